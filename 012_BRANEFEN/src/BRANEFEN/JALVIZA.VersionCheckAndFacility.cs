/*
 * Checks for newer program files at startup and handles facility selection and screen setup for
 * the main production form. The two update checks read local versions from JaltetorFiles.ini and
 * send them to the server, either through GetDataSql (VS11) or a raw socket (VS01). They build a
 * list of name/version/id records from the reply, and if the list is not empty they start
 * JaltetorFilesDownload.exe with it and close the application. Global.alWorking holds one
 * Hashtable per facility button. InitWorking fills it with six entries, InitControl reads those
 * six for the button captions, and SelectFacility_rtn picks one by button number and reloads the
 * current tab. Check state in the grids is kept in each check cell's image Tag ("Y" or "N"), which
 * the CheckedRow helpers scan.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using MES_APP_P00;
using MES_APP_P00.Properties;
using BRANEFEN.Properties;
using PririRix.nsGlobal;
using WinControl;
using System.Drawing;
using nsGlobal = PririRix.nsGlobal;

namespace BRANEFEN
{
    public partial class JALVIZA : Form
    {
        #region UpDate(Download) 프로그램 버전 Check --------------------------------------------------------------------------
        /// <summary>
        /// Asks the server which download files are newer than the "Last Version" recorded in the
        /// [Download] section, with "0" as the default when the key is absent. If the server
        /// reports any, it hands them to the external downloader and exits.
        /// </summary>
        private void DownloadVersionCheck()
        {
            nsConfig.Config ConfigInfo = new nsConfig.Config();

            // The file name is appended straight to szHomeDir with no separator added between
            // them.
            ConfigInfo.strConfigFile = nsGlobal.Global.szHomeDir + "JaltetorFiles.ini";
            ConfigInfo.ConfigFileRead();

            //** Download 파일 버전 가져오기
            string szVer = ConfigInfo.ConfigReadData("Download", "Last Version", "0");

            try
            {
                int nRow = 0;

                string szCSndData = "";
                // Request layout: command code "VS11", the program name, a \x0004 field separator,
                // then the local version. For example, version "3" gives "VS11JALTETOR\x00043".
                szCSndData = "VS11";
                szCSndData = szCSndData + "JALTETOR" + '\x0004';
                szCSndData = szCSndData + szVer;

                DataTable dt = null;
                dt = new DataTable();

                // dt and nRow are passed by ref and filled by GetDataSql. Any return value other
                // than exactly "OK" is treated as a failure.
                string szRet = nsFuncUtil.FuncUtil.GetDataSql(this, szCSndData, ref dt, ref nRow, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);

                if (szRet.Equals("OK") == false)
                {
                    // The message shown skips the first two characters of the returned string.
                    nsUsrFunction.UsrFunction.MessageBoxErr(szRet.Substring(2), "최신 다운로드 파일정보 조회");
                    return;
                }

                string szDownloads = "";

                // dt is passed by ref, so GetDataSql can replace it. If it comes back null, the
                // method returns without downloading or showing anything.
                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string szFileNm = dt.Rows[i]["FILE_NM"].ToString();
                        string szFIleVer = dt.Rows[i]["FILE_VER"].ToString();
                        string sId = dt.Rows[i]["ID"].ToString();

                        // Each record is FILE_NM, FILE_VER and ID joined by \x0004, with \x0006
                        // ending each record. This is the same record format FileVersionCheck
                        // builds.
                        szDownloads = szDownloads + szFileNm + '\x0004' + szFIleVer + '\x0004' + sId + '\x0006';
                    }
                }
                else
                {
                    return;
                }

                // An empty list means the server returned no rows, so the program keeps running
                // without a download.
                if (szDownloads.Length == 0) return;

                string[] strarr = new string[4];

                // Element 0 of the command-line arguments is the path of the running program. It
                // is passed to the downloader as its first argument.
                strarr[0] = Environment.GetCommandLineArgs()[0];
                // Drops the trailing \x0006 and also stores the trimmed list back into
                // szDownloads. For example, "A\x00041\x0004X\x0006B\x00042\x0004Y\x0006" becomes
                // "A\x00041\x0004X\x0006B\x00042\x0004Y".
                strarr[1] = szDownloads = szDownloads.Substring(0, szDownloads.Length - 1);
                // Server IP and port, each followed by \x0004, including after the port.
                strarr[2] = nsGlobal.Global.workinfo.szServerIP + '\x0004' + nsGlobal.Global.workinfo.szPortNo + '\x0004';
                strarr[3] = "JaltetorFiles.ini";

                nsUsrFunction.UsrFunction.MessageBoxInfo("공통모듈 프로그램을 다운로드 하겠습니다.\n잠시만 기다려 주세요.", "최신 다운로드 파일정보 조회");

                string pgm = nsGlobal.Global.szHomeDir + "JaltetorFilesDownload.exe";
                string param = " " + strarr[0] + " " + strarr[1] + " " + strarr[2] + " " + strarr[3] + " ";

                // The downloader is started first and then this application is told to exit.
                // Application.Exit returns to the caller, and the forms close once control reaches
                // the message loop.
                Process.Start(pgm, param);

                Application.Exit();
            }
            catch (Exception ex)
            {
                // Any exception from config reading, the request, row access or Process.Start is
                // shown in a message box and swallowed, so the program keeps running.
                nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "최신 다운로드 파일정보 조회");
            }
            finally    //(보장블록구문)
            {

            }
        }

        #endregion


        #region UpDate(이미지) 프로그램 버전 Check --------------------------------------------------------------------------
        /// <summary>
        /// Sends the local version of every file listed under [Common Files] "Files" to the server
        /// as a VS01 request. It compares each version the server returns with the ini value and
        /// launches the downloader for those that differ. Unlike DownloadVersionCheck, it has no
        /// try/catch, so exceptions go to the caller.
        /// </summary>
        private void FileVersionCheck()
        {
            nsConfig.Config ConfigInfo = new nsConfig.Config();

            ConfigInfo.strConfigFile = nsGlobal.Global.szHomeDir + "JaltetorFiles.ini";
            ConfigInfo.ConfigFileRead();

            //** Common Path Info
            string szFlashDisk = ConfigInfo.ConfigReadData("Flash Disk", "Flash Disk", "");
            string szCommonFiles = ConfigInfo.ConfigReadData("Common Files", "Files", "");
            string szDownload = ConfigInfo.ConfigReadData("Download", "Files", "");

            // The list is '~'-separated. Splitting an empty string still yields one empty element,
            // so the loop always runs at least once.
            string[] s = szCommonFiles.Split('~');
            string szResult = "";

            for (int i = 0; i < s.Length; i++)
            {
                szResult = szResult + s[i].ToString() + '\x0004';
                // Each pair is name\x0004version followed by \x0006. A name with no entry gets
                // version "0". For example, "a.dll~b.dll" with versions 3 and 5 gives
                // "a.dll\x00043\x0006b.dll\x00045\x0006" before the trim.
                szResult = szResult + ConfigInfo.ConfigReadData("Common Files", s[i], "0") + '\x0006';     //'\x0006' = Chr(6)
            }

            // Removes the final \x0006. Because the loop runs at least once, the string always has
            // at least one character here.
            szResult = szResult.Substring(0, szResult.Length - 1);

            string szSndData = "";
            szSndData = "VS01";
            szSndData = szSndData + szResult;

            nsSocketClient.SocketClient sock = new nsSocketClient.SocketClient();

            // A failed send/receive returns silently, without a message, and no download happens.
            if (sock.SocketSendRecv(nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo, szSndData) == false)
            {
                return;
            }
            else
            {
                string[] szRecvData = new string[0];

                // The first two characters of the reply are skipped. The rest is split into
                // records on \x0006.
                string szRecvData2 = sock.szRecvData.Substring(2, sock.szRecvData.Length - 2);
                szRecvData = szRecvData2.Split('\x0006');

                int nCnt = 0;
                string szDownloads = "";
                string[] outStringArr = new String[0];

                foreach (string sbRecvData in szRecvData)
                {
                    // Each record must have at least three \x0004-separated fields (name, version,
                    // id). With fewer, indexing throws IndexOutOfRangeException, which propagates
                    // to the caller.
                    outStringArr = sbRecvData.Split('\x0004');

                    string szFileNm = outStringArr[0];
                    string szFIleVer = outStringArr[1];
                    string sId = outStringArr[2];

                    // A server version of "-1" never causes a download for that file.
                    if (szFIleVer.Equals("-1"))
                    {
                        nCnt++;
                    }
                    else
                    {
                        string szVer = ConfigInfo.ConfigReadData("Common Files", szFileNm, "0");

                        // This is a plain string comparison, not a numeric one. For example, local
                        // "1" and server "1.0" count as different and trigger a download, while an
                        // older server version also triggers one.
                        if (szFIleVer.Equals(szVer) == false)
                        {
                            szDownloads = szDownloads + szFileNm + '\x0004' + szFIleVer + '\x0004' + sId + '\x0006';
                        }
                        nCnt++;
                    }
                }

                // If every version matched or was "-1", the method returns and the application
                // keeps running.
                if (szDownloads.Length == 0) return;

                string[] strarr = new string[4];

                strarr[0] = Environment.GetCommandLineArgs()[0];
                // Same trailing-separator trim and argument layout as in DownloadVersionCheck,
                // passed to the same downloader.
                strarr[1] = szDownloads = szDownloads.Substring(0, szDownloads.Length - 1);
                strarr[2] = nsGlobal.Global.workinfo.szServerIP + '\x0004' + nsGlobal.Global.workinfo.szPortNo + '\x0004';
                strarr[3] = "JaltetorFiles.ini";

                nsUsrFunction.UsrFunction.MessageBoxInfo("공통모듈 프로그램을 다운로드 하겠습니다.\n잠시만 기다려 주세요.", "최신 다운로드 파일정보 조회");

                string pgm = nsGlobal.Global.szHomeDir + "JaltetorFilesDownload.exe";
                string param = " " + strarr[0] + " " + strarr[1] + " " + strarr[2] + " " + strarr[3] + " ";

                Process.Start(pgm, param);

                // As above, Application.Exit only requests shutdown, and the method then returns
                // normally.
                Application.Exit();
            }
        }

        #endregion


        /// <summary>
        /// Loading form show
        /// </summary>
        /// <param name="bVisible"></param>
        private void LoadingForm(bool bVisible)
        {
            // The wait cursor and the waitLoading control are switched together. The true/false
            // calls are meant to be paired, as LabelPrint_Work_RetriveData does with its finally
            // block.
            Cursor.Current = bVisible == true ? Cursors.WaitCursor : Cursors.Default;

            waitLoading.Visible = bVisible;
            // DoEvents processes pending messages so the cursor and panel repaint before the
            // caller starts its blocking server call.
            Application.DoEvents();
        }


        #region 컨트롤 설정 ---------------------------------------------------------------------------
        /// <summary>
        /// 컨트롤 설정
        /// </summary>
        private void SetControl()
        {
            // With KeyPreview on, the form receives key events before the focused control does.
            KeyPreview = true;

            //** 성형 레이아웃
            tabLPanel_DWForming3.RowStyles[1].SizeType = SizeType.Percent;
            // Row 1 of the forming layout takes 65 percent of the percent-sized space. Row 2 is
            // collapsed to 0 percent.
            tabLPanel_DWForming3.RowStyles[1].Height = 65f;
            tabLPanel_DWForming3.RowStyles[2].SizeType = SizeType.Percent;
            tabLPanel_DWForming3.RowStyles[2].Height = 0f;

            btnFMWorkResult.Text = "실적현황";
        }
        #endregion


        #region 설비선택버튼 클릭 ---------------------------------------------------------------------
        /// <summary>
        /// 설비선택버튼 클릭
        /// </summary>
        /// <param name="nSeq"></param>
        private void SelectFacility_rtn(int nSeq)
        {
            // nSeq 1 to 6 selects Global.alWorking[nSeq - 1]. On the work review, work process and
            // forming tabs, the choice becomes the global current facility. On the label print and
            // stock tabs, it is used only to refresh that tab. Any other tab, or nSeq outside 1 to
            // 6, does nothing beyond the error message.
            string szWorkPlaceCD = "";
            string szWorkSpace = "";

            Hashtable ht;

            TabPage currentTab = tabActualOupputs.SelectedTab;

            //** TAB선택
            switch (currentTab.Name)
            {
                case "tabWorkReview":
                case "tabWorkProcess":
                case "tabForming":

                    // The grid is cleared before nSeq is checked, so an invalid button number
                    // still leaves gridWRDW11 empty.
                    gridWRDW11_Clear();

                    //** BUTTON 선택
                    switch (nSeq)
                    {
                        // For example, nSeq 3 reads alWorking[2] and records nWorkingButton = 2.
                        // The button index stored is always nSeq - 1.
                        case 1: ht = (Hashtable)Global.alWorking[0]; nWorkingButton = 0; break;
                        case 2: ht = (Hashtable)Global.alWorking[1]; nWorkingButton = 1; break;
                        case 3: ht = (Hashtable)Global.alWorking[2]; nWorkingButton = 2; break;
                        case 4: ht = (Hashtable)Global.alWorking[3]; nWorkingButton = 3; break;
                        case 5: ht = (Hashtable)Global.alWorking[4]; nWorkingButton = 4; break;
                        case 6: ht = (Hashtable)Global.alWorking[5]; nWorkingButton = 5; break;
                        default:
                            nsUsrFunction.UsrFunction.MessageBoxErr("설비선택 버튼에 오류가 있습니다. ", "설비선택");
                            return;
                    }

                    // Casting and ToString assume the entry has FACILITYCD and FACILITYNM keys
                    // with non-null values, as InitWorking creates them.
                    Global.workinfo.szFacilityCD = ht["FACILITYCD"].ToString();
                    Global.workinfo.szFacilityNM = ht["FACILITYNM"].ToString();

                    // false is passed here; the work place code and work space filled into the ref
                    // strings are not used on this path.
                    ProcessInform_Review(Global.workinfo.szFacilityCD, ref szWorkPlaceCD, ref szWorkSpace, false);

                    lblWRFacilityNM.Caption = Global.workinfo.szFacilityNM;
                    lblWPFacilityNM.Caption = Global.workinfo.szFacilityNM;
                    lblFMFacilityNM.Caption = Global.workinfo.szFacilityNM;

                    //** 전역변수를 파일로 쓴다
                    global.ConfigFileWriteAll();

                    FuncFacilityButton();
                    Retrive_Operator();
                    Work_Order_RetriveData();

                    if (currentTab.Name == "tabForming")
                    {
                        Work_Order_Forming_RetriveData();
                        // Resets the auto-working step to 0 and calls the timer handler directly
                        // with null sender and args. This runs one cycle immediately instead of
                        // waiting for the next tick.
                        g_TIMER_STEP = 0;
                        tmAutoWorking_Tick(null, null);
                    }

                    break;

                case "tabLabelPrint":
                case "tabWorkStandard":
                case "tabStockReview":

                    switch (nSeq)
                    {
                        case 1: ht = (Hashtable)Global.alWorking[0]; break;
                        case 2: ht = (Hashtable)Global.alWorking[1]; break;
                        case 3: ht = (Hashtable)Global.alWorking[2]; break;
                        case 4: ht = (Hashtable)Global.alWorking[3]; break;
                        case 5: ht = (Hashtable)Global.alWorking[4]; break;
                        case 6: ht = (Hashtable)Global.alWorking[5]; break;
                        default:
                            nsUsrFunction.UsrFunction.MessageBoxErr("설비선택 버튼에 오류가 있습니다. ", "설비선택");
                            return;
                    }

                    // true is passed on this path, and the returned work place code and work space
                    // are shown on the current tab. Global.workinfo is not changed here.
                    ProcessInform_Review(ht["FACILITYCD"].ToString(), ref szWorkPlaceCD, ref szWorkSpace, true);

                    if (currentTab.Name == "tabLabelPrint")
                    {
                        lblLPWorkSpace.Caption = szWorkSpace;
                        // LabelPrint_Work_RetriveData reads the facility code from
                        // lblLPFacilityCD.Text for its request, so this assignment must come
                        // before the call.
                        lblLPFacilityCD.Text = ht["FACILITYCD"].ToString();
                        LabelPrint_Work_RetriveData();
                    }
                    else if (currentTab.Name == "tabStockReview")
                    {
                        lblSRWorkPlaceCD.Text = szWorkPlaceCD;
                        lblSRWorkSpace.Caption = szWorkSpace;
                        Stock_RetriveData();
                    }

                    break;

                default:
                    return;
            }
        }
        #endregion


        #region 화면초기화 -----------------------------------------------------------------------------
        /// <summary>
        /// 화면초기화
        /// </summary>
        private void InitControl()
        {
            //** 상단 SIDE PANEL
            lblProcessNm.Text = Global.workinfo.szProcessNM;             //** 공정명
            // Fills the side panel, hides the confirm and forming panels, and labels the six
            // facility buttons from Global.alWorking. It then selects the work review tab and sets
            // the PLC state names.
            lblWRWorkSpace.Caption = Global.workinfo.szWorkSpaceNM;       //** 작업장

            //** 작업검토
            lblWPTotalQty.Text = "0";

            //** 작업지시정보(LOT재료정보)/작업자,실적현황
            pnlLotConfirm.Visible = false;
            pnlMaterialConfirm.Visible = false;

            //** 성형정보
            pnlFM41_WEDIT.Visible = false;
            pnlFM43_CAST.Visible = false;

            //** 설비공정작업검토
            lblWRFacilityNM.Caption = Global.workinfo.szFacilityNM;       //** 선택된 설비명

            // Indexes 0 to 5 directly. If Global.alWorking has fewer than six entries, for example
            // before InitWorking has run, this throws ArgumentOutOfRangeException.
            btnWRFacility1.Caption = ((Hashtable)Global.alWorking[0])["FACILITYNM"].ToString();
            btnWRFacility2.Caption = ((Hashtable)Global.alWorking[1])["FACILITYNM"].ToString();
            btnWRFacility3.Caption = ((Hashtable)Global.alWorking[2])["FACILITYNM"].ToString();
            btnWRFacility4.Caption = ((Hashtable)Global.alWorking[3])["FACILITYNM"].ToString();
            btnWRFacility5.Caption = ((Hashtable)Global.alWorking[4])["FACILITYNM"].ToString();
            btnWRFacility6.Caption = ((Hashtable)Global.alWorking[5])["FACILITYNM"].ToString();

            //** 작업표준
            lblWPWorkSpace.Caption = Global.workinfo.szWorkSpaceNM;       //** 작업장
            lblWPFacilityNM.Caption = Global.workinfo.szFacilityNM;       //** 선택된 설비명

            //** LABEL_PRINT
            dtpkLPDate.SelectedDate = DateTime.Now.ToString("yyyy-MM-dd");      //** 작업일자

            //** 생산현황조회 Tab 초기화
            tabActualOupputs.SelectTab("tabWorkReview");

            // g_PLC_STATE_NM is indexed by the CONNECT_STATE values cast to int, so the array must
            // be long enough for the largest of these five values.
            g_PLC_STATE_NM[(int)TGSPLCClass.CONNECT_STATE.INDEX_DEVICE_INIT] = "초기화";
            g_PLC_STATE_NM[(int)TGSPLCClass.CONNECT_STATE.INDEX_DEVICE_READY] = "준비대기";
            g_PLC_STATE_NM[(int)TGSPLCClass.CONNECT_STATE.INDEX_DEVICE_DIE_CLOSE] = "성형";
            g_PLC_STATE_NM[(int)TGSPLCClass.CONNECT_STATE.INDEX_DEVICE_DIE_OPEN] = "개폐";
            g_PLC_STATE_NM[(int)TGSPLCClass.CONNECT_STATE.INDEX_DEVICE_DEADTIME] = "비가동";
            
        }
        #endregion

        #region 작업검토 그리드 초기화 ------------------------------------------------------------------
        /// <summary>
        /// 작업검토 그리드 초기화
        /// </summary>
        private void gridWRDW11_Clear()
        {
            // Clears the work review grid and resets its order count to "0".
            nsGridUtil.GridUtil.SetGridClear(gridWRDW11);
            lblWROrderCount.Text = "0";
        }
        #endregion

        #region 성형정보 ---------------------------------------------------------------------------------
        /// <summary>
        /// 성형정보 초기화
        /// </summary>
        private void Forming_Information_Clear()
        {
            // Only the item code, totals and current lot depth are reset. The current lot depth
            // shows "0" while the others become empty.
            lblFMItem_Cd.Caption = "";
            lblFMTotalWorkQty.Caption = "";
            lblFMTotalPanQty.Caption = "";
            lblFMCurrLotDeep.Caption = "0";
        }

        /// <summary>
        /// 성형정보 표시(체크된 작업지시)
        /// </summary>
        private void Forming_Information_Display()
        {
            // Uses the first checked row in column 0 of gridFMDW41 and reads the same row index
            // from dgFormingWorkOrder. CheckedRow returns -1 when nothing is checked, which this
            // test covers.
            int nRow = CheckedRow(gridFMDW41, 0);

            if (nRow <= 0) return;

            lblFMItem_Cd.Tag = dgFormingWorkOrder[nRow, "RESULT_NO"].ToString();
            lblFMItem_Cd.Caption = dgFormingWorkOrder[nRow, "ITEM_CD"].ToString();
            lblFMItem_Nm.Caption = dgFormingWorkOrder[nRow, "ITEM_NM"].ToString();

            // PadLeft(1, '0') changes only an empty string, turning it into "0". Any non-empty
            // value is left as it is.
            txtFMLotDeepQty.text = dgFormingWorkOrder[nRow, "LOT_DEEP"].ToString().PadLeft(1, '0');
            txtFMCavity.text = dgFormingWorkOrder[nRow, "CAVITY"].ToString().PadLeft(1, '0');

            lblFMCurrLotDeep.Caption = dgFormingWorkOrder[nRow, "NOW_SHOT_CNT"].ToString().PadLeft(1, '0');
            lblFMLotRevQty.Caption = dgFormingWorkOrder[nRow, "NOW_SHOT_REV_CNT"].ToString().PadLeft(1, '0');
            lblFMCurr_Work_Qty.Caption = dgFormingWorkOrder[nRow, "NOW_WORK_QTY"].ToString().PadLeft(1, '0');

            if (txtFMLotDeepQty.text.ToString() == "") txtFMLotDeepQty.text = "0";
            if (txtFMCavity.text.ToString() == "") txtFMCavity.text = "1";

            // Thousands separators are removed before parsing. Any other non-numeric text makes
            // int.Parse throw, and this method does not catch it.
            int nLotDeep = int.Parse(txtFMLotDeepQty.text.Replace(",", ""));
            int nCavity = int.Parse(txtFMCavity.text.Replace(",", ""));

            //** LOT 단위수량
            if (nCavity != 0)
            {
                // Lot unit quantity is lot depth divided by cavity. For example, 12 / 4 gives 3
                // and shows "3", while 10 / 4 gives 2.5 with remainder 2 and shows "2.50". A
                // cavity of 0 leaves the label unchanged.
                decimal dLotUnit = (decimal)nLotDeep / (decimal)nCavity;
                int nRemain = nLotDeep % nCavity;

                if (nRemain == 0)
                    lblFMLotUnitQty.Caption = dLotUnit.ToString("###,##0");
                else
                    lblFMLotUnitQty.Caption = dLotUnit.ToString("###,##0.00");
            }

            lblFMCastCD.Caption = dgFormingWorkOrder[nRow, "CAST_CD"].ToString();
            lblFMTotalWorkQty.Caption = dgFormingWorkOrder[nRow, "NOW_RESULT_QTY"].ToString().PadLeft(1, '0');
            lblFMTotalPanQty.Caption = dgFormingWorkOrder[nRow, "TOT_SHOT_CNT"].ToString().PadLeft(1, '0');
            lblFMLotRevTotQty.Caption = dgFormingWorkOrder[nRow, "TOT_SHOT_REV_CNT"].ToString().PadLeft(1, '0');
            lblFMGoalWorkQty.Caption = dgFormingWorkOrder[nRow, "GOAL_QTY"].ToString().PadLeft(1, '0');

            //** 목표 횟수
            int nGoalQty = int.Parse(lblFMGoalWorkQty.Caption.Replace(",", ""));

            if (nLotDeep != 0)
            {
                int nGoalCnt = nGoalQty / nLotDeep;
                if (nGoalQty % nLotDeep > 0) nGoalCnt++;

                lblFMGoalCnt.Caption = nGoalCnt.ToString();
            }
        }
        #endregion

        #region workingfile--------------------------------------------------------------------
        /// <summary>
        /// Rebuilds Global.alWorking as exactly six separate Hashtables, each with WORKING "N" and
        /// empty FACILITYCD, FACILITYNM and OPERATOR, then calls global.WorkingFileReadAll.
        /// Afterwards Global.htFacilitys refers to the sixth entry, index 5. InitControl and
        /// SelectFacility_rtn index all six.
        /// </summary>
        private void InitWorking()
        {
            lblWROrderCount.Text = "0";
            Global.alWorking.Clear();

            Global.htFacilitys = new Hashtable();
            Global.htFacilitys.Add("WORKING", "N");                 //** 작업상태
            Global.htFacilitys.Add("FACILITYCD", "");               //** 설비코드
            Global.htFacilitys.Add("FACILITYNM", "");               //** 설비명
            Global.htFacilitys.Add("OPERATOR", "");                 //** 작업원
            Global.alWorking.Add(Global.htFacilitys);

            Global.htFacilitys = new Hashtable();
            Global.htFacilitys.Add("WORKING", "N");                 //** 작업상태
            Global.htFacilitys.Add("FACILITYCD", "");               //** 설비코드
            Global.htFacilitys.Add("FACILITYNM", "");               //** 설비명
            Global.htFacilitys.Add("OPERATOR", "");                 //** 작업원
            Global.alWorking.Add(Global.htFacilitys);

            Global.htFacilitys = new Hashtable();
            Global.htFacilitys.Add("WORKING", "N");                 //** 작업상태
            Global.htFacilitys.Add("FACILITYCD", "");               //** 설비코드
            Global.htFacilitys.Add("FACILITYNM", "");               //** 설비명
            Global.htFacilitys.Add("OPERATOR", "");                 //** 작업원
            Global.alWorking.Add(Global.htFacilitys);

            Global.htFacilitys = new Hashtable();
            Global.htFacilitys.Add("WORKING", "N");                 //** 작업상태
            Global.htFacilitys.Add("FACILITYCD", "");               //** 설비코드
            Global.htFacilitys.Add("FACILITYNM", "");               //** 설비명
            Global.htFacilitys.Add("OPERATOR", "");                 //** 작업원
            Global.alWorking.Add(Global.htFacilitys);

            Global.htFacilitys = new Hashtable();
            Global.htFacilitys.Add("WORKING", "N");                 //** 작업상태
            Global.htFacilitys.Add("FACILITYCD", "");               //** 설비코드
            Global.htFacilitys.Add("FACILITYNM", "");               //** 설비명
            Global.htFacilitys.Add("OPERATOR", "");                 //** 작업원
            Global.alWorking.Add(Global.htFacilitys);

            Global.htFacilitys = new Hashtable();
            Global.htFacilitys.Add("WORKING", "N");                 //** 작업상태
            Global.htFacilitys.Add("FACILITYCD", "");               //** 설비코드
            Global.htFacilitys.Add("FACILITYNM", "");               //** 설비명
            Global.htFacilitys.Add("OPERATOR", "");                 //** 작업원
            Global.alWorking.Add(Global.htFacilitys);

            global.WorkingFileReadAll();
        }
        #endregion workingfile

        #region 체크된 ROW 가져오기----------------------------------------------------------
        /// <summary>
        /// 체크된 ROW 가져오기(체크가 하나있을때의 ROW를 반환한다)
        /// </summary>
        ///<param name="CHECK_COL">체크 체크 여부를 확인할 COLUMN 번호</param>
        ///<param name="grid">체크할 Grid 명</param>
        ///<returns>
        ///체크된 ROW : 0보다 큰값
        ///체크되지 않은 상태 : -1
        ///</returns>
        private int CheckedRow(SSMFlexGrid grid, int CHECK_COL)
        {
            // Starts at row 1 and returns the first row whose check image Tag is "Y", or -1 if
            // none. A row with no image in that cell makes img null and throws
            // NullReferenceException.
            for (int row = 1; row < grid.Rows.Count; row++)
            {
                Image img = grid.GetCellImage(row, CHECK_COL);
                
                if (img.Tag.ToString() == "Y") return row;
            }
            return -1;
        }

        /// <summary>
        /// 체크된 ROW 가져오기(시작버튼을 누를때만)
        /// </summary>
        ///<param name="CHECK_COL">체크 체크 여부를 확인할 COLUMN 번호</param>
        ///<param name="grid">체크할 Grid 명</param>
        ///<param name="nCheckRow">체크된 ROW가 저장될 배열</param>
        ///<returns>
        ///체크된 ROW 의 갯수
        ///</returns>
        private int CheckedRow(SSMFlexGrid grid, int CHECK_COL, ref int[] nCheckRow)
        {
            // Fills nCheckRow with checked row numbers in grid order and returns how many were
            // stored. The array length sets the limit. For example, with a length-3 array and five
            // checked rows, rows 1 to 3 are stored, the message is shown and 3 is returned. The
            // message also appears when exactly Length rows are checked, because the test runs
            // after each store.
            int nCnt = 0;
            for (int row = 1; row < grid.Rows.Count; row++)
            {
                Image img = grid.GetCellImage(row, CHECK_COL);
                if (img.Tag.ToString() == "Y")
                {
                    nCheckRow[nCnt++] = row;
                    if (nCnt >= nCheckRow.Length)
                    {
                        nsUsrFunction.UsrFunction.MessageBoxErr(MAX_CHECK_ROW + "개까지만 작업시작하겠습니다.", "체크ROW확인");
                        return nCnt;
                    }
                }
            }

            return nCnt;
        }
        #endregion 체크된 ROW 가져오기

        #region 설비 1개도 선택되어 있지 않을 시 예외처리 -----------------------------------------------------------------
        /// <summary>
        /// 설비 1개도 선택되어 있지 않을 시 예외처리
        /// </summary>
        /// <param name="nCnt"></param>
        /// <returns></returns>
        private bool CheckRowSelect(ref int nCnt)
        {
            return true;
        }
        #endregion


        #region 라벨발행조회 ---------------------------------------------------------------------
        /// <summary>
        /// 라벨발행조회
        /// </summary>
        private void LabelPrint_Work_RetriveData()
        {
            // Loads the label print work list for the factory, the facility in lblLPFacilityCD and
            // the chosen date with request "LP01". Each returned row goes into gridLPDW21 with an
            // unchecked image.
            int nRow = 0;
            int nCol = 0;

            string szData = "";

            try
            {
                LoadingForm(true);

                // Both label grids are cleared before the request, so a failed request leaves them
                // empty.
                nsGridUtil.GridUtil.SetGridClear(gridLPDW21);
                nsGridUtil.GridUtil.SetGridClear(gridLPDW22);

                string szCSndData = "";
                szCSndData = "LP01";
                szCSndData = szCSndData + Global.workinfo.szFactoryCD + '\x0004';        //FACTORY CD
                szCSndData = szCSndData + lblLPFacilityCD.Text + '\x0004';             //FACILITY CD
                szCSndData = szCSndData + dtpkLPDate.Text;

                // dtData1 is a form-level field that is replaced on each call and keeps the last
                // result for other code on the form.
                dtData1 = null;
                dtData1 = new DataTable();

                string szRet = nsFuncUtil.FuncUtil.GetDataSql(this, szCSndData, ref dtData1, ref nRow, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);

                if (szRet.Equals("OK") == false)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(szRet.Substring(2), "LABEL WORK조회");
                    return;
                }
                // One image object, tagged "N", is set into every row's check cell. CheckedRow
                // reads this Tag to tell checked from unchecked rows.
                Image img = Properties.Resources.CheckBoxUnChecked;
                img.Tag = "N";

                for (int i = 0; i < dtData1.Rows.Count; i++)
                {
                    gridLPDW21.Rows.Add();

                    gridLPDW21.SetCellImage(gridLPDW22.Rows.Fixed + i, gridLPDW22.Cols.Fixed, img);

                    gridLPDW21.SetData(gridLPDW21.Rows.Fixed + i, gridLPDW21.Cols.Fixed + 1, dtData1.Rows[i]["RESULT_NO"]);
                    gridLPDW21.SetData(gridLPDW21.Rows.Fixed + i, gridLPDW21.Cols.Fixed + 2, dtData1.Rows[i]["WK_ORD_NO"]);
                    gridLPDW21.SetData(gridLPDW21.Rows.Fixed + i, gridLPDW21.Cols.Fixed + 3, dtData1.Rows[i]["ITEM_CD"]);
                    gridLPDW21.SetData(gridLPDW21.Rows.Fixed + i, gridLPDW21.Cols.Fixed + 4, dtData1.Rows[i]["ITEM_NM"]);
                    gridLPDW21.SetData(gridLPDW21.Rows.Fixed + i, gridLPDW21.Cols.Fixed + 5, dtData1.Rows[i]["EMP_DESC"]);

                    // Empty quantities become "0" through PadLeft before double.Parse. The format
                    // "###,###,##0" shows, for example, 1234567 as "1,234,567" and 0 as "0".
                    double dbQty = double.Parse(dtData1.Rows[i]["WK_ORD_QTY"].ToString().PadLeft(1, '0'));
                    double dbPQty = double.Parse(dtData1.Rows[i]["PROD_QTY"].ToString().PadLeft(1, '0'));
                    gridLPDW21.SetData(gridLPDW21.Rows.Fixed + i, gridLPDW21.Cols.Fixed + 6, dbQty.ToString("###,###,##0"));
                    gridLPDW21.SetData(gridLPDW21.Rows.Fixed + i, gridLPDW21.Cols.Fixed + 7, dbPQty.ToString("###,###,##0"));

                    // Only hour and minute of the start and end times are shown. An empty or
                    // unparsable time throws, and the catch reports it, leaving the rows added so
                    // far in the grid.
                    gridLPDW21.SetData(gridLPDW21.Rows.Fixed + i, gridLPDW21.Cols.Fixed + 8, DateTime.Parse(dtData1.Rows[i]["REAL_START_DT"].ToString()).ToString("HH:mm"));
                    gridLPDW21.SetData(gridLPDW21.Rows.Fixed + i, gridLPDW21.Cols.Fixed + 9, DateTime.Parse(dtData1.Rows[i]["REAL_END_DT"].ToString()).ToString("HH:mm"));
                }
            }
            catch (Exception ex)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "LABEL WORK조회");
            }
            finally
            {
                // The finally block also runs after the early return on a server error, so the
                // loading panel and wait cursor are always cleared.
                LoadingForm(false);
            }
        }
        #endregion
    }
}
