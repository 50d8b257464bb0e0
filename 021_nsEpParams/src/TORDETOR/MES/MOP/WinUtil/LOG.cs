/*
 * Builds a text message and sends it over a socket to the given ip and port with
 * SocketClient.SocketSendRecv. The message is "SL01" directly followed by the program ID, then the
 * menu name, user ID and the enum name of deviceType, each set off by the 0x04 character.
 */
using System;

using nsSocketClient;
using nsUsrFunction;

namespace TORDETOR.MES.MOP.WinUtil
{
    public class Log
    {
        /// <summary>
        /// 설비모니터링 화면 사용이력 DB저장
        /// </summary>
        /// <param name="programID"></param>
        /// <param name="menuName"></param>
        /// <param name="userID"></param>
        /// <param name="deviceType"></param>
        /// <param name="ip"></param>
        /// <param name="port"></param>
        public static void CreateScreenOpenLog(string programID, string menuName, string userID, DeviceType deviceType, string ip, string port)
        {
            string sendMsg = null;
            SocketClient scl = null;

            try
            {
                sendMsg = "SL01" +
                            programID + '\x04' +
                            menuName + '\x04' +
                            userID + '\x04' +
                            deviceType.ToString();

                scl = new SocketClient();
                scl.SocketSendRecv(ip, port, sendMsg);
            }
            catch (Exception ex)
            {
                // Any failure in building or sending goes to the caller; nothing is retried or
                // logged here.
                throw ex;
            }
        }
    }
}
