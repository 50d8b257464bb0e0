using System;

using System.IO; // File.Exists

using nsConfig;
using nsSocketClient;
using nsFormDownload;

namespace nsFormVersionCheck
{
  public class FormVersionCheck
  {
    const string strVersionFile = "JaltetorFiles.ini";
    

    /*********************************************************************************/
    /* 다운로드해야할 파일(strFileName)을  strHomeDir 디렉토리로 다운로드한다.             */
    /*                JaltetorFiles.ini                                                   */
    /*  [Download]                                                                   */
    /*    WinMenu.exe=2401211500  --> 마지막 수정된 파일의 날짜를 기록해두는 섹션          */
    /*                                                                               */
    /*********************************************************************************/
    public void FormDownload(string strHomeDir, string strFileName, string strServerIP, string strPortNo)
    {      
      // local에 version 정보가 들어있는 파일을 읽어 온다.
      Config config1  = new Config();
      // strHomeDir is joined by plain concatenation, so it must end with a path separator.
      config1.strConfigFile = strHomeDir + strVersionFile;
      config1.ConfigFileRead();

      // 기존 버전정보를 읽어 들인다.
      string strOldVer = config1.ConfigReadData("Download", strFileName, "0");

      // 서버와 통신한다.
      SocketClient socket1 = new SocketClient();

      // Request layout: work code, file name, 0x04, then the locally recorded version, which is
      // "0" when no entry exists.
      string szWork = "";
      szWork = WorkCd.FILEVERSION;
      szWork += strFileName + '\x04';     
      szWork += strOldVer;

      // If the exchange fails, no download screen is shown.
      if (!socket1.SocketSendRecv(strServerIP, strPortNo, szWork)) return;

      // 버전 정보를 읽어 온다.
      string strRecv = socket1.szRecvData.Substring(2, socket1.szRecvData.Length - 2);
      // The first two characters of the reply are dropped before splitting, so a reply shorter
      // than 2 characters throws.
      string[] strRecvs   = strRecv.Split('\x06');   // ALG + ACK(\x06)

      // ALG604060_1_1b.exe^FileName^Version^FileSize
      string[] strRecvs2  = strRecvs[0].Split('\x04');  // Head(\x04)

      // 기존 버전과 신규 버전을 비교해서 파일을 다운 받는다.
      if ((strOldVer != strRecvs2[1]) || (File.Exists(strHomeDir + strFileName) == false))
      {
        // 폼을 다운로드하고 화면에 보여준다.
        FormDownload formdown = new FormDownload();
        // The screen opens when the server version differs as a string in any way, not only when
        // it is newer, or when the local file is missing.
        formdown.strHomeDir       = strHomeDir;
        formdown.strFileName      = strFileName;
        formdown.strVersion       = strRecvs2[1];       // Version
        formdown.strServerIP      = strServerIP;
        formdown.strPortNo        = strPortNo;
        formdown.strVersionFile   = strVersionFile;     // JaltetorFiles.ini
        formdown.ShowDialog();
      }
    }
    
    public struct WorkCd
    {
      public const string FILEVERSION = "VS01";
      public const string FILEDOWN = "VS04";
    }

  }
}
