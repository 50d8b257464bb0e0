/*
 * Starts a Windows Forms program that allows one running copy at a time, loads global settings,
 * and checks whether the common module files need updating before it shows the main form.
 * DownloadCheckStart reads JaltetorFiles.ini to pick one of two checks: DownloadVersionCheck asks
 * the server for files newer than the last recorded version, and FileVersionCheck sends the local
 * file versions over a socket and collects the files that differ. If files must be fetched,
 * JaltetorFilesDownload.exe is launched with the file list, the server address and the ini name,
 * and the process exits. Errors and empty results let startup continue. In every message, char 4
 * separates fields and char 6 separates records.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using PririRix;
using PririRix.nsGlobal;
using nsUsrFunction;
using nsFuncUtil;
using System.Data;
using nsConfig;
using nsSocketClient;

namespace BRANEFEN_A031
{
	internal static class Program
	{
		/// <summary>
		/// 해당 애플리케이션의 주 진입점입니다.
		/// </summary>
		[STAThread]
		static void Main()
		{
			//중복실행 방지
			bool createdNew;
			// The mutex is owned on creation, and createdNew is false when another process already
			// holds this name, so a second copy only shows the message below.
			System.Threading.Mutex mutex = new System.Threading.Mutex(true,
				  "BRANEFEN_A031", out createdNew);
			if (createdNew)
			{
				DD.init();

				Application.EnableVisualStyles();
				Application.SetCompatibleTextRenderingDefault(false);

				//전역변수 인스턴스 생성
				Global gl = new Global();
				string 	szFileName = "30";
				// The checks below read Global.szHomeDir and the server IP and port in
				// Global.workinfo, so this global setup has to run before DownloadCheckStart.
				gl.ConfigFileReadAll(szFileName);

				// Both checks return true when startup should go on. When a download is launched,
				// they end the process before they return.
				if (DownloadCheckStart() == true)
				{
					UsrFunction.MessageBoxInfo("프로그램 로딩 중입니다.", "프로그램 로딩", 2);
					Application.Run(new BRANEFEN_A031());
				}
				else
				{
					Application.Exit();
				}

				// The mutex is released only on the path that created it.
				mutex.ReleaseMutex();
			}
			else
			{
				MessageBox.Show("중복실행 입니다 프로그램을 종료합니다.");
			}
		}

		#region "버젼 체크 "

		private static bool DownloadCheckStart()
		{
			Config cfg = new Config();										
			cfg.strConfigFile = Global.szHomeDir + "JaltetorFiles.ini";
			cfg.ConfigFileRead();

			// If the key is missing, the default is DownVerCheck. Any other value selects
			// FileVersionCheck.
			string 	szDownType		= cfg.ConfigReadData("Download", "Download Type", "DownVerCheck");

			if (szDownType == "DownVerCheck")
			{
				return DownloadVersionCheck();
			}
			else
			{
				return FileVersionCheck();
			}
		}

		/// <summary>
		/// 최신 Download Data DIR 에서 체크
		/// </summary> 
		/// <returns></returns>
		private static bool DownloadVersionCheck()
		{
			Config cfg 					= new Config();										
			cfg.strConfigFile 			= Global.szHomeDir + "JaltetorFiles.ini";
			cfg.ConfigFileRead();

			string 	szLastVersion		= cfg.ConfigReadData("Download", "Last Version",  "0");

			try
			{
				string 	Query 				= "";
				string 	sqlname 			= "VS11";
				
				int 	_count 				= 0;

				//Select
				Query =  sqlname + "JALTETOR" + Convert.ToChar(4) + szLastVersion;
				
				#region "조회를 먼저 하시오!"
				DataTable rsData 	= null;
				rsData = new DataTable();

				Form frm = new Form();
				// A throwaway Form is passed to the query helper and disposed of right after. Any
				// result other than "OK" carries the error text after its first two characters.
				string szResult = FuncUtil.GetDataSql(frm, Query, ref rsData, ref _count, Global.workinfo.szServerIP, Global.workinfo.szPortNo);
				frm.Close();
				frm.Dispose();
				if (szResult.Equals("OK") == false)
				{
					// A failed query shows the error and still returns true, so the program starts
					// with its current files.
					UsrFunction.MessageBoxErr(szResult.Substring(2), "최신 다운로드 파일정보 조회");
					return true;
				}

				
				string 	szSendMsg 			= "";
				string	szLastUpdt			= "";

				//19.03.23 다운로드 대상파일을 가져온다
				if (rsData != null)
				{
					for (int i = 0; i < rsData.Rows.Count; i++)
					{
						string szFileName	= rsData.Rows[i]["FILE_NM"].ToString(); 
						string szFileVer	= rsData.Rows[i]["FILE_VER"].ToString(); 
						string szIDX		= rsData.Rows[i]["ID"].ToString();

						szLastUpdt 			= rsData.Rows[i]["UPDT_DT"].ToString(); 

						szSendMsg 			+= szFileName + Convert.ToChar(4) + 
												szFileVer + Convert.ToChar(4) +
												szIDX + Convert.ToChar(6);
					}
				}
				else
				{
					return true;
				}
				#endregion  

				if (szSendMsg.Length == 0) return true;
				
				szSendMsg 				= szSendMsg.Substring(0, szSendMsg.Length - 1);

				string[] args 			= new string[4];
				args[0]					= System.Environment.GetCommandLineArgs()[0];
				args[1]					= szSendMsg;
				// The IP and the port are each followed by char 4.
				args[2] = Global.workinfo.szServerIP + Convert.ToChar(4) + Global.workinfo.szPortNo + Convert.ToChar(4);
				args[3] = "JaltetorFiles.ini";

				UsrFunction.MessageBoxInfo("공통모듈 프로그램을 다운로드 하겠습니다.\n잠시만 기다려 주세요.", "최신 다운로드 파일정보 조회");
				// Each argument is quoted, so a value with spaces or quotes still reaches the
				// updater as a single argv entry.
				Process.Start(Global.szHomeDir + "JaltetorFilesDownload.exe", 
							" " + QuoteArgument(args[0]) + 
							" " + QuoteArgument(args[1]) + 
							" " + QuoteArgument(args[2]) +
							" " + QuoteArgument(args[3]) + " ");

				Application.ExitThread();
				// The process ends here, so the main form never opens. The operating system frees
				// the mutex when the process exits.
				Environment.Exit(0);

				return false;
			}
			catch (Exception ex)
			{
				UsrFunction.MessageBoxErr(ex.Message, "최신 다운로드 파일정보 조회");
				return true;
			}
		}

		/// <summary>
		/// 파일버젼을 FN_JALTETOR_FDOWN_INFO 에서 체크
		/// </summary> 
		/// <returns></returns>
		private static bool FileVersionCheck()
		{
			Config cfg 					= new Config();										
			cfg.strConfigFile 			= Global.szHomeDir + "JaltetorFiles.ini";
			cfg.ConfigFileRead();

			string 	szFlashFiles		= cfg.ConfigReadData("Flash Disk", "Flash Disk",  "");
			string 	szCmnFiles			= cfg.ConfigReadData("Common Files", "Files",  "");
			string 	szDownFiles			= cfg.ConfigReadData("Download", "Files",  "");

			string[]	szSplitFile = szCmnFiles.Split('~');
			string 		szSendMsg = "";

			for (int i = 0; i < szSplitFile.Length; i++)
			{
				szSendMsg += szSplitFile[i].ToString() + Convert.ToChar(4);
				szSendMsg += cfg.ConfigReadData("Common Files", szSplitFile[i].ToString(),  "0") + Convert.ToChar(6);
			}

			szSendMsg 					= szSendMsg.Substring(0, szSendMsg.Length - 1);
			
			string szFileInfo			= "";
			// For example, a.dll~b.dll with versions 3 and 5 gives VS01a.dll\x043\x06b.dll\x045.
			szFileInfo					= "VS01";
			szFileInfo					+= szSendMsg;


			//19.03.23 서버와 통신해서 버젼비교
			SocketClient	socket		= new SocketClient();
			
			//공통모듈 버젼체크 해서 다운로드 받을 파일을 가져온다.
			if (socket.SocketSendRecv(Global.workinfo.szServerIP, Global.workinfo.szPortNo, szFileInfo) == false)
			{
				//파일이 없습니다...
				return true;
			}

			string[] szCmnFileVer		= new string[0];
			// The first two characters of the reply are dropped before the records are split, so
			// the reply must be at least two characters long.
			string szRecvFlashFile		= socket.szRecvData.Substring(2, socket.szRecvData.Length-2);

			szCmnFileVer				= szRecvFlashFile.Split(Convert.ToChar(6));

			int 	nCmnFileCnt			= 0;
			string 	szCmnDownMsg		= "";
			string[]	szRecvSplitFile = new string[0];

			foreach (string szRecvCmnFile in szCmnFileVer)
			{
				// Each entry is name, version and ID separated by char 4. An entry with fewer
				// fields is skipped.
				szRecvSplitFile = szRecvCmnFile.Split(Convert.ToChar(4));
				if (szRecvSplitFile.Length < 3) continue;

				string szRecvFileName	= szRecvSplitFile[0];
				string szRecvFileVer	= szRecvSplitFile[1];
				string szRecvFileIDX	= szRecvSplitFile[2];

				// A version of "-1" marks a file that is already current, so it is not queued.
				if (szRecvFileVer.Equals("-1"))
				{
					//가져온 파일과 동일 경우 
					nCmnFileCnt = nCmnFileCnt + 1;
				}
				else
				{
					string 	szCurrFileVer	= cfg.ConfigReadData("Common Files", szRecvFileName,  "0");


					// This is a plain string comparison, so any difference, whether older, newer
					// or "1.0" against "1", queues the file for download.
					if (szRecvFileVer.Equals(szCurrFileVer) == false)
					{
						//가져온 파일과처럼다운로드 대상에 넣는다
						szCmnDownMsg 		+= (szRecvFileName 	+ Convert.ToChar(4) + 
												szRecvFileVer 	+ Convert.ToChar(4) + 
												szRecvFileIDX 	+ Convert.ToChar(6));

					}

					nCmnFileCnt 			= nCmnFileCnt + 1;
				}
			}

			//다운파일정보가 없다
			if (szCmnDownMsg.Length == 0) return true;

			szCmnDownMsg 				= szCmnDownMsg.Substring(0, szCmnDownMsg.Length - 1);
			
			string[] args;
			args						= new string[4];
			args[0]						= System.Environment.GetCommandLineArgs()[0];
			args[1]						= szCmnDownMsg;
			args[2]						= Global.workinfo.szServerIP + 
											Convert.ToChar(4) + Global.workinfo.szPortNo + Convert.ToChar(4);
			args[3]						= "JaltetorFiles.ini";

			UsrFunction.MessageBoxInfo("공통모듈 프로그램을 다운로드 하겠습니다.\n잠시만 기다려 주세요.", "최신 다운로드 파일정보 조회");
			Process.Start(Global.szHomeDir + "JaltetorFilesDownload.exe", " " + 
					QuoteArgument(args[0]) + " " + 
					QuoteArgument(args[1]) + " " + 
					QuoteArgument(args[2]) + " " + 
					QuoteArgument(args[3]) + " ");

			Application.ExitThread();
			Environment.Exit(0);

			return false;
		}

		/// <summary>
		/// Quotes an argument using Windows command-line parsing rules. A non-empty value with no
		/// space, tab, newline, vertical tab or quote is returned unchanged. Otherwise the value is
		/// wrapped in quotes: backslashes before a quote are doubled and one more escapes the
		/// quote, and trailing backslashes are doubled so the closing quote stays unescaped. For
		/// example, a"b becomes "a\"b", and a b\ becomes "a b\\".
		/// </summary>
		private static string QuoteArgument(string arg)
		{
			// A null or empty value becomes "", which keeps its place as an empty argument instead
			// of disappearing.
			if (arg == null) arg = "";
			if (arg.Length > 0 && arg.IndexOfAny(new char[] { ' ', '\t', '\n', '\v', '"' }) < 0) return arg;

			StringBuilder sb = new StringBuilder("\"");
			int backslashes = 0;
			foreach (char c in arg)
			{
				if (c == '\\') { backslashes++; continue; }
				if (c == '"') sb.Append('\\', backslashes * 2 + 1);
				else sb.Append('\\', backslashes);
				backslashes = 0;
				sb.Append(c);
			}
			sb.Append('\\', backslashes * 2);
			sb.Append('"');
			return sb.ToString();
		}

		

		#endregion 
	}
}
