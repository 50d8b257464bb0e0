using System;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using PririRix.nsGlobal;
using PririRix;
using System.Diagnostics;
using System.Text;

namespace BRANEFEN_A051
{
    static class Program
    {
        /// <summary>
        /// 해당 응용 프로그램의 주 진입점입니다.
        /// </summary>
        [STAThread]
        static void Main()
        {
            bool bCreatedNew;

            //중복실행 방지
            Mutex mutext = new Mutex(true, "BRANEFEN_A051", out bCreatedNew);

            if (bCreatedNew == true)
            {
                DD.init();

                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                Global g = new Global();

                //환경 설정 파일 읽기
                string sysCode = "50";
                // The settings must be loaded before the version check, which reads
                // Global.szHomeDir and the server address from them.
                g.ConfigFileReadAll(sysCode);

                //다운로드 설정 읽기
                if (DownloadCheckStart())
                {
                    Application.Run(new BRANEFEN_A051());
                }
                else
                {
                    Application.Exit();
                }

                mutext.ReleaseMutex();
            }
            else
            {
                MessageBox.Show("중복실행 입니다 프로그램을 종료합니다.");
            }
        }

        //DownloadCheck Start
        private static bool DownloadCheckStart()
        {
            nsConfig.Config conf = new nsConfig.Config();
            conf.strConfigFile = Global.szHomeDir + "JaltetorFiles.ini";
            conf.ConfigFileRead();

            string DownType = conf.ConfigReadData("Download", "Download Type", "DownVerCheck");

            // Any value other than "DownVerCheck", including a mistyped one, falls back to the
            // per-file version comparison.
            if (DownType == "DownVerCheck")
            {
                return DownloadVersionCheck();
            }
            else
            {
                return FileVersionCheck();
            }
        }

        //최신 다운로드 버전체크 사용
        private static bool DownloadVersionCheck()
        {
            nsConfig.Config conf = new nsConfig.Config();
            conf.strConfigFile = Global.szHomeDir + "JaltetorFiles.ini";
            conf.ConfigFileRead();

            string downlastver = conf.ConfigReadData("Download", "Last Version", "0");

            try
            {
                int iCount = 0;
                string query_str = "";

                // The request is the code VS11, then the JALTETOR type, then the last downloaded
                // version. The server returns rows only when the version has changed, so an empty
                // result means the launcher is up to date.
                query_str = "VS11";
                query_str += "JALTETOR\u0004";
                query_str += downlastver;

                /*
                 * A051 에서 VS11, JALTETOR 를 받아서 해당 해당 설비Type 을 뽑아온다.
                 * 조회조건 : JALTETOR(JALTETOR_EQP_ROOT 에있는 VERSION 이 변경되지 않았으면 아무것도 뽑아가지 않는다.)
                 */

                DataTable dtListValue = null;
                dtListValue = new DataTable();
                // A throwaway form is passed to GetDataSql and then closed and disposed right
                // after the call.
                System.Windows.Forms.Form lblMsg = new System.Windows.Forms.Form();
                string sReturn = nsFuncUtil.FuncUtil.GetDataSql(lblMsg, query_str, ref dtListValue, ref iCount, Global.workinfo.szServerIP, Global.workinfo.szPortNo);
                lblMsg.Close();
                lblMsg.Dispose();
                // Status strings other than "OK" carry a two-character code before the message. On
                // any failure the launcher still opens the main screen rather than blocking the
                // terminal.
                if (!sReturn.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(sReturn.Substring(2), "최신 다운로드 파일정보 조회");
                    return true;
                }
                string filelist = "";
                string ver_date = "";
                if (dtListValue != null)
                {
                    for (int index = 0; index < dtListValue.Rows.Count; ++index)
                    {
                        // A051 결과값
                        string sFileName = dtListValue.Rows[index]["FILE_NM"].ToString();
                        string sFileVer = dtListValue.Rows[index]["FILE_VER"].ToString();
                        string sFileID = dtListValue.Rows[index]["ID"].ToString();
                        ver_date = dtListValue.Rows[index]["UPDT_DT"].ToString();

                        filelist += sFileName + "\u0004" + sFileVer + "\u0004" + sFileID + "\u0006";
                    }
                }
                else
                {
                    return true;
                }

                if (filelist.Length == 0)
                {
                    return true;
                }

                string[] value_list = new string[4];

                value_list[0] = Environment.GetCommandLineArgs()[0];    //JaltetorFiels.exe
                value_list[1] = filelist = filelist.Substring(0, filelist.Length - 1);  //다운로드 받을 prg 의 파일이름, Ver, 식별자
                value_list[2] = Global.workinfo.szServerIP + "\u0004" + Global.workinfo.szPortNo + "\u0004";     //SocketClient에 필요한 정보   //Server IP, Server Port, szLocalIP 는 다운로드 프로그램에서 구한다.
                value_list[3] = "JaltetorFiles.ini";   //파일 다운로드 경로를 정하기위해 필요한 페어

                nsUsrFunction.UsrFunction.MessageBoxInfo("공통모듈 프로그램을 다운로드 하겠습니다." + "\n" + "잠시만 기다려 주세요.", "최신 다운로드 파일정보 조회");
                // Every argument is quoted, because the file list and the path can contain spaces.
                // The four arguments are this exe's path, the file list, the server IP and port,
                // and the ini name.
                Process.Start(Global.szHomeDir + "JaltetorFilesDownload.exe", " " + QuoteArgument(value_list[0]) + " " + QuoteArgument(value_list[1]) + " " + QuoteArgument(value_list[2]) + " " + QuoteArgument(value_list[3]) + " ");

                // The updater is expected to replace files this process may hold open.
                // Environment.Exit ends the process at once, so Main never runs Application.Run
                // and never releases the mutex.
                Application.ExitThread();
                Environment.Exit(0);
                return false;
            }
            catch (Exception ex)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "최신 다운로드 파일정보 조회");
                return true;
            }
        }

        //공통모듈 파일 체크 사용
        private static bool FileVersionCheck()
        {
            nsConfig.Config conf = new nsConfig.Config();
            conf.strConfigFile = Global.szHomeDir + "JaltetorFiles.ini";
            conf.ConfigFileRead();

            string usbNameList = conf.ConfigReadData("Flash Disk", "Flash Disk", "");
            string fileNameList = conf.ConfigReadData("Common Files", "Files", "");
            string downFileList = conf.ConfigReadData("Download", "Files", "");

            string[] fileName = fileNameList.Split('~');

            string filelist = "";
            //fileName 에 등록된 모든 파일목록에 대해서 // 파일네임, 버젼 에 해당하는 정보를 읽어서 filelist 구성
            for (int i = 0; i < fileName.Length; i++)
            {
                filelist += fileName[i].ToString() + "\u0004";   //파일네임
                filelist += conf.ConfigReadData("Common Files", fileName[i], "0") + "\u0006"; //파일네임에 대한 버전확인
            }

            filelist = filelist.Substring(0, filelist.Length - 1);

            string sendData = "";
            sendData = "VS01";
            sendData += filelist;

            nsSocketClient.SocketClient sock = new nsSocketClient.SocketClient();
            if (!sock.SocketSendRecv(Global.workinfo.szServerIP, Global.workinfo.szPortNo, sendData))
            {
                return true;
            }

            //RecvData 00RecvDATA
            string[] strList = new string[] { };
            // The reply carries a two-character status prefix, and only the payload after it is
            // split. A reply shorter than two characters throws here, and this method has no catch
            // around it.
            string recvData = sock.szRecvData.Substring(2, sock.szRecvData.Length - 2);
            strList = recvData.Split('\u0006');
            int loop_count = 0;
            string downname = "";

            string[] tmp = new string[] { };

            foreach (string data in strList)
            {
                tmp = data.Split('\u0004');
                //tmp[0] : Common Files 에서 FileName = Files 에서 각각의 파일정보
                //tmp[1] : DB에서 가져온 Common Files 에서의 버전
                //tmp[2] : DB에서 가져온 Common Files 에서의 ORDER ID
                string filename = tmp[0];
                string ver_info = tmp[1];
                string ver_order = tmp[2].ToString();
                //Table에 파일이 없다고 나온것은 Skip 해버린다.
                if (ver_info.Equals("-1"))
                {
                    loop_count++;
                    continue;
                }
                else
                {
                    string ver = conf.ConfigReadData("Common Files", filename, "0");

                    //DownloadList 에 Download Name 과 Version 을 만들어 둔다.
                    if (ver_info.Equals(ver) != true)
                    {
                        downname += filename + "\u0004" + ver_info + "\u0004" + ver_order + "\u0006";     //downname 에다 파일이름, 파일버전, 파일 식별자 등록
                    }
                    loop_count++;
                }
            }

            if (downname.Length == 0)
            {
                return true;
            }

            string[] value = new string[4];

            value[0] = Environment.GetCommandLineArgs()[0];    //JaltetorFiels.exe
            value[1] = downname = downname.Substring(0, downname.Length - 1);  //다운로드 받을 prg 의 파일이름, Ver, 식별자
            value[2] = Global.workinfo.szServerIP + "\u0004" + Global.workinfo.szPortNo + "\u0004";     //SocketClient에 필요한 정보   //Server IP, Server Port, szLocalIP 는 다운로드 프로그램에서 구한다.
            value[3] = "JaltetorFiles.ini";   //파일 다운로드 경로를 정하기위해 필요한 페어

            MessageBox.Show("공통모듈 프로그램을 다운로드 하겠습니다." + "\n" + "잠시만 기다려 주세요.");
            Process.Start(Global.szHomeDir + "JaltetorFilesDownload.exe", " " + QuoteArgument(value[0]) + " " + QuoteArgument(value[1]) + " " + QuoteArgument(value[2]) + " " + QuoteArgument(value[3]) + " ");

            Application.ExitThread();
            Environment.Exit(0);
            return false;
        }

        //명령줄 인자 하나로 전달되도록 따옴표 처리
        private static string QuoteArgument(string arg)
        {
            if (arg == null)
            {
                arg = "";
            }
            // An argument with no whitespace and no double quote passes through as is. An empty
            // string still falls through and is quoted, so it reaches the updater as "" and not as
            // a missing argument.
            if (arg.Length > 0 && arg.IndexOfAny(new char[] { ' ', '\t', '\n', '\v', '"' }) < 0)
            {
                return arg;
            }

            StringBuilder sb = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in arg)
            {
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (c == '"')
                {
                    // Backslashes right before a quote are doubled and one more escapes the quote
                    // itself. For example, a\"b becomes "a\\\"b" inside the quotes.
                    sb.Append('\\', backslashes * 2 + 1);
                }
                else
                {
                    // Backslashes that are not before a quote are literal to the argument parser,
                    // so they are emitted unchanged.
                    sb.Append('\\', backslashes);
                }
                sb.Append(c);
                backslashes = 0;
            }
            // Trailing backslashes are doubled so the closing quote is not escaped. For example,
            // C:\dir\ becomes "C:\dir\\".
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }
    }
}
