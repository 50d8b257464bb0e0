/*
 * Wraps WinINet FTP calls as static P/Invoke helpers. A caller first gets a session handle from
 * Ftp_Internet_connect and passes it to Ftp_connect for a connection handle. That connection
 * handle is then used for uploads and for checking or creating directories. Both handles are
 * finally passed to ftp_DisConnect. The helpers return the raw native result, so a zero handle or
 * false signals failure.
 */
using System;
using System.Runtime.InteropServices;


namespace nsHanFtp
{
    public class HanFtp
    {
        //인터넷 접속
        [DllImport("wininet.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr InternetOpen ( String strAppName, UInt32 ulAccessType, String strProxy, String strProxyBypass, UInt32 ulFlags );

        //FTP 접속
        [DllImport("wininet.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr InternetConnect ( IntPtr ulSession, String strServer, UInt32 ulPort, String strUser, String strPassword, UInt32 ulService, UInt32 ulFlags, UInt32 ulContext );

        //File Download
        [DllImport("wininet.dll", CharSet = CharSet.Auto)]
        public static extern bool FtpGetFile ( IntPtr l_Connect, String from_file, String to_file, Boolean Bfalse, UInt32 INTERNET_FLAG_RELOAD, UInt32 FTP_TRANSFER_TYPE_BINARY, UInt32 ulFlags );

        //File Upload
        [DllImport("wininet.dll", CharSet = CharSet.Auto)]
        public static extern bool FtpPutFile(IntPtr l_Connect, String from_file, String to_file, UInt32 FTP_TRANSFER_TYPE_BINARY, UInt32 ulFlags);

        //Create Directory
        [DllImport("wininet.dll", CharSet = CharSet.Auto)]
        public static extern bool FtpCreateDirectory ( IntPtr l_Connect, String dir_name );

        //Check Directory
        [DllImport("wininet.dll", CharSet = CharSet.Auto)]
        public static extern bool FtpSetCurrentDirectory ( IntPtr l_Connect, String dir_name );

        //FTP 접속 해제
        [DllImport("wininet.dll", CharSet = CharSet.Auto)]
        public static extern IntPtr InternetCloseHandle ( IntPtr l_Connect );

        public HanFtp()
        {
        }

        //ftp 접속 Open 핸들 리턴, 실패 '0' 리턴
        public static IntPtr Ftp_Internet_connect()
        {
            IntPtr l_open = InternetOpen("FTP", 0, "", "", 0);
            return l_open;
        }

        //ftp 접속 핸들 리턴, 실패 '0' 리턴
        public static IntPtr Ftp_connect(IntPtr il_open, String ftp_ip, String ftp_port, String ftp_id, String ftp_pwd)
        {
            // The port text goes through UInt32.Parse, which throws for non-numeric or negative
            // text instead of returning a zero handle.
            IntPtr l_connect = InternetConnect(il_open, ftp_ip, UInt32.Parse(ftp_port), ftp_id, ftp_pwd, 1, 0x08000000 | 0x08000000, 0);
            return l_connect;
        }

        //ftp 파일 업로드, 성공 true 리턴
        public static bool ftp_upload(IntPtr il_Connect, String FromFile, String ToFile)
        {
            // Both trailing flags are passed as 0; the result is the native BOOL, true when the
            // local file FromFile was stored as ToFile on the server.
            return FtpPutFile(il_Connect, FromFile, ToFile, 0, 0);
        }

        public static bool ftp_createDir(IntPtr il_Connect, String dir_name)
        {
            return FtpCreateDirectory(il_Connect, dir_name);
        }

        public static bool ftp_isDir(IntPtr il_Connect, String dir_name)
        {
            // Existence is checked by changing the server-side current directory, so a true result
            // also leaves that directory current for later relative paths on this connection.
            return FtpSetCurrentDirectory(il_Connect, dir_name);
        }

        /// <summary>
        /// Closes the connection handle before the session handle and reports which were closed:
        /// 'A', plus 'B' for the connection and 'C' for the session; both non-zero gives "ABC",
        /// both zero gives "A".
        /// </summary>
        public static String ftp_DisConnect(IntPtr il_open, IntPtr il_Connect)
        {
            String GetResult = "A";
            if (il_Connect.ToString() != "0") { InternetCloseHandle(il_Connect); GetResult += "B"; }
            if (il_open.ToString() != "0") { InternetCloseHandle(il_open); GetResult += "C"; }
            return GetResult;
        }
    }
}
