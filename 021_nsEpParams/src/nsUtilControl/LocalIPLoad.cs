/*
 * Builds a title string from one of this host's DNS-resolved IP addresses, once, at construction.
 */
using System; using System.Collections.Generic; using System.Text;
using System.Net;
using System.Net.Sockets;

namespace nsUtilControl
{
    public class LocalIPLoad
    {
        private string t_getIpTitle = string.Empty;
        public LocalIPLoad()
        {
            IPHostEntry ipentry = Dns.GetHostEntry(Dns.GetHostName());
            for (int i = 0; i < ipentry.AddressList.Length; i++)
            {
                if (ipentry.AddressList[i].ToString().Length < 14)
                {
                    t_getIpTitle = "부재 JALTETOR [" + ipentry.AddressList[i].ToString() + "] - LINE";
                }
            }
        }
        public string GetIPTitle
        {
            get { return t_getIpTitle; }
        }
    }
}
