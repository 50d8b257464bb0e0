/*
 * Handles the events of the main work screen: loading the form, switching tabs, checking rows in
 * the order grids, choosing facilities, showing the virtual keypad and checking data when work
 * ends. Form_Load reads configuration, sets up controls and grids, shapes the tab pages by process
 * code, loads work orders and only then sets bFormLoaded, which the tab and operator handlers
 * check before doing anything. Handlers share state held in Global.workinfo (process, workspace,
 * facility and operator codes and names) and in szCurrentTabControl, the name of the last accepted
 * tab. Row selection in the grids is kept as a checkbox image in column 0 whose Tag is "Y" or "N".
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using nsUsrFunction;
using nsFuncUtil;
using nsGlobal;

namespace BRANEFEN
{
    public partial class JALVIZA : System.Windows.Forms.Form
    {
        private void Form_Load(object sender, System.EventArgs e)
        {
            // Configuration is read before any other setup, so the Global.workinfo process code
            // tested below is loaded before it is used.
            global.ConfigFileReadAll();      // 환경파일 읽기
            this.InitWorking();              // 설비(6개) 초기화

            this.DownloadCheckStart();       // 자료받기 체크시작

            ssmVirtualKeyBoard1.Visible = false; // 가상 키패드 보이지 않게 초기화

            InitControl();                   // 컨트롤 초기화
            Get_Basic_Data();                // 공통코드 가져오기
            InitGrid();                      // 그리드 초기화
            SetControl();                    // 공정, 설비여부에 따른 컨틀롤 설정

            // 공정에 따라 텝페이지 생성

            if (Global.workinfo.szProcessCD != "30")     // 성형이 아니면 성형메뉴를 제외시킨다.
            {
                // Only process "30" keeps the forming tab; for any other code it is removed and
                // the shared work tab is labeled as results entry.
                this.tabActualOupputs.TabPages.Remove(tabActualOupputs.TabPages["tabForming"]);

                this.tabActualOupputs.TabPages["tabWorkProcess"].Text = "실적등록";
                this.btnWPWorkEnd.Caption = "작업완료";
            }
            else
            {
                // For process "30" the same tab and its end button are relabeled for part input,
                // and the forming PLC job state is read during load.
                this.tabActualOupputs.TabPages["tabWorkProcess"].Text = "부품투입";
                this.btnWPWorkEnd.Caption = "투입완료";
                this.PO_FM_PLC_INFO_JOB_STATE();
            }

            Work_Order_RetriveData();        // 작업 지시서 불러오기

            // Set last, so tab and operator change events raised while the form is still loading
            // are ignored.
            bFormLoaded = true;
        }

        private void Form_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Releases the form's resources while the form closes.
            Dispose(true);
        }

        private void Form_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Every typed key is turned into upper case before the focused control receives it;
            // Enter also hides the virtual keypad.
            e.KeyChar = char.Parse(e.KeyChar.ToString().ToUpper());

            if (e.KeyChar == '\r')  // Return
            {
                ssmVirtualKeyBoard1.Visible = false;
            }
        }

        private void ssmtpcTempleate1_Close(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            this.Close();
        }

        private void ssmtpcTempleate1_MenuOpen(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The workspace code is saved before the dialog opens so it can be compared after the
            // user's choice.
            string szProCd = Global.workinfo.szProcessCD;
            string szWorkSpaceCD = Global.workinfo.szWorkSpaceCD;

            // 공장 작업장 설비 선택
            JALVIZA_PROCESS frmProcess = new JALVIZA_PROCESS();
            // ShowDialog blocks until the selection form closes; that form updates
            // Global.workinfo, which is read below.
            frmProcess.ShowDialog();

            // 공정 표시
            lblProcessNm.Text = Global.workinfo.szProcessNM;
            // The process name is always refreshed, but labels, facility buttons, grids and
            // forming data are reset only when the workspace has really changed; choosing the same
            // workspace keeps the current work.
            if (szWorkSpaceCD != Global.workinfo.szWorkSpaceCD)
            {
                // 작업장 표시
                lblSRWorkSpace.Caption = Global.workinfo.szWorkSpaceNM;
                lblLPWorkSpace.Caption = Global.workinfo.szWorkSpaceNM;
                lblWPWorkSpace.Caption = Global.workinfo.szWorkSpaceNM;
                lblWRWorkSpace.Caption = Global.workinfo.szWorkSpaceNM;
                lblFMWorkSpace.Caption = Global.workinfo.szWorkSpaceNM;

                // 설비명 초기화
                btnWRFacility1.Caption = "";
                btnWRFacility2.Caption = "";
                btnWRFacility3.Caption = "";
                btnWRFacility4.Caption = "";
                btnWRFacility5.Caption = "";
                btnWRFacility6.Caption = "";

                // 각종 그리드 초기화
                nsGridUtil.GridUtil.SetGridClear(this.gridWRDW11);
                nsGridUtil.GridUtil.SetGridClear(this.gridWPDW12);
                nsGridUtil.GridUtil.SetGridClear(this.gridWPDW13);
                nsGridUtil.GridUtil.SetGridClear(this.gridFMDW41);
                nsGridUtil.GridUtil.SetGridClear(this.gridFMDW42);

                // 설비, 작업지시서, 스캔 초기화
                this.lblWRFacilityNM.Caption = "";
                this.lblWROrderCount.Text = "0";
                this.lblWPFacilityNM.Caption = "";
                this.lblWPFacilityNM.Caption = "";
                this.lblFMFacilityNM.Caption = "";

                Forming_Information_Clear();  // 성형설비관련 초기화
                Retrive_Operator();           // 작업자 다시 불러오기
                // Clears the in-progress facility button state so no facility of the old workspace
                // stays selected.
                nWorkingButton = 0; // 작업중 상태 초기화

            }
        }

        // 텝이 바꿀때 각종 설정
        private void tabActualOupputs_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
        {
            // Ignores tab events until Form_Load has finished, because the pages' data and labels
            // are not ready before then.
            if (!this.bFormLoaded)
                return;

            // Hides the loading indicator whenever the tab changes.
            LoadingForm(false);

            // 성형 설비선택이 아닐때 성형작업 선택시
            if (e.TabPage.Text == "작업지시서")
            {
                this.szCurrentTabControl = "tabWorkReview";
            }
            else if (e.TabPage.Text == "실적등록")
            {
                this.szCurrentTabControl = "tabWorkProcess";
            }
            else if (e.TabPage.Text == "성형작업")
            {
                // Forming is blocked for any process other than "30": the previous tab is
                // reselected from szCurrentTabControl, and the method returns before that field is
                // overwritten.
                if (Global.workinfo.szProcessCD != "30")
                {
                    UsrFunction.MessageBoxErr("성형공정에서만 사용 가능합니다.", "성형작업");
                    this.tabActualOupputs.SelectTab(this.szCurrentTabControl);
                    return;
                }

                this.szCurrentTabControl = "tabForming";

                this.lblFMFacilityNM.Caption = Global.workinfo.szFacilityNM;
                this.lblFMOperatorNM.Caption = Global.workinfo.szOperatorNM;
                this.lblFMWorkSpace.Caption = Global.workinfo.szWorkSpaceNM;

                // The forming tab always opens in manual mode.
                this.rdoFMAuto.Checked = false;
                this.rdoFMManual.Checked = true;

                Work_Order_Forming_RetriveData(); // 작업지시서 불러오기
                // After the forming orders are reloaded, the forming grid's row-check routine is
                // called with (1, 1).
                gridFMDW41_RowCheck(1,1);

                // 데이터 갱신 시 계속 선택되어 있게
                g_TIMER_STEP = 0;

                // The tick handler is run once directly so the forming data refreshes at once
                // instead of after the first timer interval, and then the timer keeps it
                // refreshing.
                tmAutoWorking_Tick(null, null);
                tmAutoWorking.Enabled = true;
            }
            else if (e.TabPage.Text == "실적현황")
            {
                this.szCurrentTabControl = "tabLabelPrint";

                this.lblLPWorkSpace.Caption = Global.workinfo.szWorkSpaceNM;
                this.lblLPFacilityCD.Text = Global.workinfo.szFacilityCD;

                LabelPrint_Work_RetriveData();  // LOT 공정 데이터 리스트 불러오기
            }
            else if (e.TabPage.Text == "작업표준서")
            {
                // The item code for the standard sheet comes from the first grid with a checked
                // row, looked up in this order: work order grid, forming grid, work grid; each
                // grid reads ITEM_CD from its own data object.
                string szItemCD = "";
                int nChkRow = CheckedRow(gridWRDW11, 0);

                if (nChkRow < 0)
                {
                    if (this.gridFMDW41 != null)
                    {
                        nChkRow = CheckedRow(gridFMDW41, 0);
                    }

                    if (nChkRow < 0)
                    {
                        if (this.gridWPDW12 != null)
                        {
                            nChkRow = CheckedRow(gridWPDW12, 0);
                        }

                        if (nChkRow < 0)
                        {
                            // If no row is checked in any of the three grids, an error is shown
                            // and the current tab name is not changed.
                            UsrFunction.MessageBoxErr("선택된 항목이 없습니다.", "작업표준서");
                            return;
                        }
                        else
                        {
                            szItemCD = this.dgWorking[nChkRow, "ITEM_CD"].ToString();
                        }
                    }
                    else
                    {
                        szItemCD = this.dgFormingWorkOrder[nChkRow, "ITEM_CD"].ToString();
                    }
                }
                else
                {
                    szItemCD = this.dgWorkOrder[nChkRow, "ITEM_CD"].ToString();
                }

                szCurrentTabControl = "tabWorkStandard";

                // The process code picks the report document: "50" also passes the workspace code
                // and revision "001", "30" and "10" pass only plant and item; for any other code
                // the browser keeps its previous page.
                if (Global.workinfo.szProcessCD == "50")
                {
                    string szUrl = "http://reportserver.example/OZReport/reportcall.asp?doc=MES_P_W&runvar=dbAliasName|unierp5|PLANT_CD|" + Global.workinfo.szFactoryCD + "|ITEM_CD|" + szItemCD + "|WC_CD|" + Global.workinfo.szWorkSpaceCD + "|REV_NO|001" + "|&DDLanguage=ko/KR&VDName=OZReport";

                    Uri u1 = new Uri(szUrl);
                    webBrowser1.Url = u1;
                }
                else if (Global.workinfo.szProcessCD == "30")
                {
                    string szUrl = "http://reportserver.example/OZReport/reportcall.asp?doc=MES_P_J&runvar=dbAliasName|unierp5|PLANT_CD|" + Global.workinfo.szFactoryCD + "|ITEM_CD|" + szItemCD + "|&DDLanguage=ko/KR&VDName=OZReport";
                    Uri u1 = new Uri(szUrl);
                    webBrowser1.Url = u1;
                }
                else if (Global.workinfo.szProcessCD == "10")
                {
                    string szUrl = "http://reportserver.example/OZReport/reportcall.asp?doc=MES_P_S&runvar=dbAliasName|unierp5|PLANT_CD|" + Global.workinfo.szFactoryCD + "|ITEM_CD|" + szItemCD + "|&DDLanguage=ko/KR&VDName=OZReport";
                    Uri u1 = new Uri(szUrl);
                    webBrowser1.Url = u1;
                }

            }
            else if (e.TabPage.Text == "재고현황")
            {
                this.szCurrentTabControl = "tabStockReview";

                this.lblSRWorkSpace.Caption = Global.workinfo.szWorkSpaceNM;
                this.lblSRWorkPlaceCD.Text = Global.workinfo.szWorkSpaceCD;
                Stock_RetriveData();        // 재고 현황 리스트 불러오기

            }
            else if (e.TabPage.Text == "재고이동")
            {
                this.szCurrentTabControl = "tabMove";

                this.lblSRWorkSpace.Caption = Global.workinfo.szWorkSpaceNM;
                this.lblSRWorkPlaceCD.Text = Global.workinfo.szWorkSpaceCD;

                // 재고이동 화면은 PririRix 의 전역값(작업정보, DB 접속문자열)을 쓴다
                PririRix.nsGlobal.Global.szHomeDir = Global.szHomeDir;
                new PririRix.nsGlobal.Global().ConfigFileReadAll("30");
                DataTable dtDB = new DataTable(); int nDB = 0;
                // The connection string is looked up by a query built as "CM97" plus the server
                // IP; if the query does not return "OK", the PririRix connection string is left as
                // it was and the page still starts.
                if (FuncUtil.GetDataSql(this, "CM97" + Global.workinfo.szServerIP, ref dtDB, ref nDB, Global.workinfo.szServerIP, Global.workinfo.szPortNo) == "OK")
                    PririRix.nsGlobal.Global.szDBConnectStr = dtDB.Rows[0]["DB_CONNECT_STR"].ToString();
                this.cP10_Move1.Start();
            }
        }

        private void txtWRCavity_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // This field shows the keypad where it already is, without moving it; Enter hides it
            // again.
            if (!this.ssmVirtualKeyBoard1.Visible)
            {
                this.ssmVirtualKeyBoard1.Visible = true;  // 가상 키패드
            }

            // 입력완료
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                this.ssmVirtualKeyBoard1.Visible = false;  // 가상 키패드
            }
        }

        private void txtWRLotDeep_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Places the keypad at (3, 113) and brings it above other controls before showing it.
            ssmVirtualKeyBoard1.Location = new System.Drawing.Point(3, 113);
            this.ssmVirtualKeyBoard1.BringToFront();  // 가상 키패드

            if (!this.ssmVirtualKeyBoard1.Visible)
            {
                this.ssmVirtualKeyBoard1.Visible = true;  // 가상 키패드
            }

            // 입력완료
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                this.ssmVirtualKeyBoard1.Visible = false;  // 가상 키패드
            }
        }

        private void txtWRItemCD_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Fields lower on the screen place the keypad at (3, 400) instead.
            ssmVirtualKeyBoard1.Location = new System.Drawing.Point(3, 400);
            this.ssmVirtualKeyBoard1.BringToFront();  // 가상 키패드

            if (!this.ssmVirtualKeyBoard1.Visible)
            {
                this.ssmVirtualKeyBoard1.Visible = true;  // 가상 키패드
            }
        }

        private void txtWRItemCD_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Enter)
            {
                // Enter runs the same search as the search button; nulls are passed because that
                // handler does not use its arguments.
                btnWRSearch_MouseDown(null, null);
            }
        }

        private void chkItemSort_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void chkItemSort_CheckedChanged(object sender, System.EventArgs e)
        {

            // Checked sorts the work order grid ascending by column 5; unchecked sorts it
            // descending by column 10.
            if (this.chkItemSort.Checked)
            {
                ((C1.Win.C1FlexGrid.C1FlexGridBase)this.dgWorkOrder).Sort(C1.Win.C1FlexGrid.SortFlags.Ascending, 5);
            }
            else
            {
                ((C1.Win.C1FlexGrid.C1FlexGridBase)this.dgWorkOrder).Sort(C1.Win.C1FlexGrid.SortFlags.Descending, 10);
            }
        }

        // 작업지시서 그리드 클릭 시, 체크상태 만들기
        private void gridWRDW11_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // MouseRow and MouseCol give the cell under the pointer; clicks on fixed header rows
            // or outside the data rows are ignored, for example with one fixed row and Count 5
            // only rows 1 to 4 are handled.
            int row = this.dgWorkOrder.MouseRow;
            int col = this.dgWorkOrder.MouseCol;

            if (row < dgWorkOrder.Rows.Fixed || row > dgWorkOrder.Rows.Count - dgWorkOrder.Rows.Fixed)
            {
                return;
            }

            // Only clicks in column 0 toggle the check image; its Tag ("Y" or "N") is the checked
            // state read elsewhere. This grid allows several checked rows.
            if (col == 0)
            {
                System.Drawing.Image img = this.gridWRDW11.GetCellImage(row, 0);

                if (img.Tag.ToString() == "N")
                {
                    System.Drawing.Image ImgOk = BRANEFEN.Properties.Resources.CheckBoxChecked;
                    ImgOk.Tag = "Y";
                    this.gridWRDW11.SetCellImage(row, 0, ImgOk);
                }
                else
                {
                    System.Drawing.Image ImgOk = BRANEFEN.Properties.Resources.CheckBoxUnChecked;
                    ImgOk.Tag = "N";
                    this.gridWRDW11.SetCellImage(row, 0, ImgOk);
                }
            }
        }

        private void gridWRDW11_AfterResizeRow(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
        {

        }

        private void cboWPOperator_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // Ignored during loading so filling the combo does not overwrite the saved operator.
            if (!bFormLoaded)
                return;

            if (cboWPOperator.getSelectedItemIndex() < 0)
            {
                return;
            }

            // The chosen operator code and name go into Global.workinfo and are written to the
            // configuration file at once, so the choice is kept for the next start.
            Global.workinfo.szOperatorCD = nsFuncUtil.FuncUtil.GetComboValue(cboWPOperator);
            Global.workinfo.szOperatorNM = nsFuncUtil.FuncUtil.GetComboText(cboWPOperator);

            global.ConfigFileWriteAll();

        }

        // 공정 작업 시작
        private void btnWRWorkStart_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Work_Start();
        }

        // 설비별 LOT 정보 삭제
        private void btnWPWorkCancel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Work_Cancel();
        }


        // 작업지시 정보 다시 불러오기
        private void btnWRWorkReview_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            Work_Order_RetriveData();
        }

        private void btnWRSearch_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // The typed code is trimmed for the empty check, but the comparison below trims
                // only the cell value, so leading or trailing spaces in the input prevent a match.
                if (txtWRItemCD.text.Trim().Length == 0)
                {
                    UsrFunction.MessageBoxErr("검색할 ITEM-CD를 입력하세요.", "ITEM검색");
                    txtWRItemCD.Focus();
                    return;
                }
                ssmVirtualKeyBoard1.Visible = false;

                int i;
                // Starts at row 1 to skip the header, scrolls to the first exact match and stops;
                // if no row matches, an error is shown.
                for (i = 1; i < this.dgWorkOrder.Rows.Count; i++)
                {
                    if (txtWRItemCD.text.Equals(this.dgWorkOrder[i, "ITEM_CD"].ToString().Trim()))
                    {
                        nsGridUtil.GridUtil.SetScrollPosition(gridWRDW11, i);
                        return;
                    }
                }

                UsrFunction.MessageBoxErr("ITEM-CD를 찾을 수 없습니다.", "ITEM검색");

            }
            catch (Exception k)
            {
                UsrFunction.MessageBoxErr(k.Message, "ITEM검색");
            }
        }

        private void btnWRFacility1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // An empty caption means no facility is set in that slot, so the click does nothing;
            // slots 1 to 6 pass their number to SelectFacility_rtn.
            if (this.btnWRFacility1.Caption == "")
                return;

            SelectFacility_rtn(1);
        }

        private void btnWRFacility2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (this.btnWRFacility2.Caption == "")
                return;

            SelectFacility_rtn(2);
        }

        private void btnWRFacility3_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (this.btnWRFacility3.Caption == "")
                return;

            SelectFacility_rtn(3);
        }

        private void btnWRFacility4_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (this.btnWRFacility4.Caption == "")
                return;

            SelectFacility_rtn(4);
        }

        private void btnWRFacility5_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (this.btnWRFacility5.Caption == "")
                return;

            SelectFacility_rtn(5);
        }

        private void btnWRFacility6_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (this.btnWRFacility6.Caption == "")
                return;

            SelectFacility_rtn(6);
        }

        // 공정평가 스캔 일때 생성한 데이타는 저장 또는 캔슬
        private void btnWPWorkEnd_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The checked row of the work grid picks the work order whose quantities are checked.
            int nChkRow = CheckedRow(gridWPDW12, 0); // 체크상태 알기

            int nRetcode = 0;

            try
            {
                LoadingForm(true);
                // 폼 마지막에 쿼리문 스트링으로 받아서!
                string strQuery = "";

                // 수량체크(RE_WORK_FLG체크해서 - N일때
                strQuery = "CM21";
                // The order lookup query is "CM21" followed by the work order number of the
                // checked row.
                strQuery += this.dgWorking[nChkRow, "WK_ORD_NO"].ToString();   // 작업지시No
                this.dtData1 = null;
                this.dtData1 = new DataTable();

                string retRunSQL = FuncUtil.GetDataSql(this, strQuery, ref this.dtData1, ref nRetcode, Global.workinfo.szServerIP, Global.workinfo.szPortNo);

                if (!retRunSQL.Equals("OK"))
                {
                    // On failure the returned text is shown without its first two characters.
                    UsrFunction.MessageBoxErr((string)retRunSQL.Substring(2), "작업지시서 정보 조회");
                    return;
                }

                if (this.dtData1.Rows.Count != 0)    // 오더테이블에서 뽑아온것이 0이 아니면
                {
                    // Quantity checks run only when the order exists and RE_WORK_FLG is "N": there
                    // must be at least one scanned row besides the header, and no lot may use more
                    // than its stock, for example USE_QTY 12 against INV_QTY 10 stops the save.
                    if (this.dtData1.Rows[0]["RE_WORK_FLG"].ToString() == "N") // 재작업 하지 않을 경우 수량 체크
                    {
                        // 데이타 수량체크
                        if (dgScanning.Rows.Count == 1)
                        {
                            UsrFunction.MessageBoxErr("저장할 데이타가 없습니다.", "작업완료");
                            return;
                        }

                        double dUseQty = 0.0;

                        for (int i = 1; i < dgScanning.Rows.Count; i++)
                        {
                            string szQty = this.dgScanning[i, "USE_QTY"].ToString();
                            double dInvQty = Double.Parse(this.dgScanning[i, "INV_QTY"].ToString());
                            // An empty USE_QTY is padded to "0", so it counts as zero instead of
                            // failing to parse.
                            double dQty = double.Parse(szQty.PadLeft(1, '0'));

                            if (dQty > dInvQty)
                            {
                                UsrFunction.MessageBoxErr("출고수량이 재고수량을 초과하는 LOT가 있습니다..","작업완료");
                                return;
                            }
                            else
                            {
                                dUseQty += dQty;
                            }
                        }
                    }
                }
                else // 작업지시가 없으면 리턴
                {
                    // When no order row is found, the save can go on only if scanned rows exist.
                    if (dgScanning.Rows.Count == 1)
                    {
                        UsrFunction.MessageBoxErr("제조오더 정보가 없습니다.","제조오더를 확인하세요");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "작업지시서 정보조회");
                return;
            }
            finally
            {
                // Runs on every exit from the try block, including the early returns, so the
                // loading indicator is always hidden.
                LoadingForm(false);
            }

            // 2015.02.12
            // 성형에서는 작업완료 버튼을 눌러도 실적등록이 되지 않게

            if (Global.workinfo.szProcessCD == "30")
            {
                tabActualOupputs.SelectTab("tabForming");
            }
            else
            {
                tabActualOupputs.Enabled = false;
                
                pnlMaterialConfirm.BringToFront();
                pnlMaterialConfirm.Location = new System.Drawing.Point(112, 113);
                pnlMaterialConfirm.Visible = true;

                Work_Material_Retrive();
            }
        }

        private void btnWRFacilitySetting_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            JALVIZA_FACILITY frmSelectFacilityWorking = new JALVIZA_FACILITY();
            frmSelectFacilityWorking.ShowDialog();

            // 설비 화면에 표시
            this.btnWRFacility1.Caption = ((Hashtable)Global.alWorking[0])["FACILITYNM"].ToString();
            this.btnWRFacility2.Caption = ((Hashtable)Global.alWorking[1])["FACILITYNM"].ToString();
            this.btnWRFacility3.Caption = ((Hashtable)Global.alWorking[2])["FACILITYNM"].ToString();
            this.btnWRFacility4.Caption = ((Hashtable)Global.alWorking[3])["FACILITYNM"].ToString();
            this.btnWRFacility5.Caption = ((Hashtable)Global.alWorking[4])["FACILITYNM"].ToString();
            this.btnWRFacility6.Caption = ((Hashtable)Global.alWorking[5])["FACILITYNM"].ToString();

            global.WorkingFileWriteAll();

        }

        // 작업중(공정/공정평가/저장/성형) 작업지시내역서를 체크하면 스캔리스트 조회
        private void gridWPDW12_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int row = this.dgWorking.MouseRow;
            int col = this.dgWorking.MouseCol;

            if (row < dgWorking.Rows.Fixed || row > dgWorking.Rows.Count - dgWorking.Rows.Fixed)
            {
                return;
            }

            if (col == 0)
            {
                System.Drawing.Image img = this.gridWPDW12.GetCellImage(row, 0);

                if (img.Tag.ToString() == "N")
                {
                    // A row can be checked only when no other row in this grid is checked, so at
                    // most one work order is selected at a time.
                    int nRtn = CheckedRow(gridWPDW12, 0); // 체크상태 알기

                    if (nRtn > 0)
                        return;


                    System.Drawing.Image ImgOk = BRANEFEN.Properties.Resources.CheckBoxChecked;
                    ImgOk.Tag = "Y";
                    this.gridWPDW12.SetCellImage(row, 0, ImgOk);

                    // Checking a work order loads its scanned lots into the scan grid; unchecking
                    // clears that grid.
                    Scan_Lot_RetriveData();
                }
                else
                {
                    System.Drawing.Image ImgOk = BRANEFEN.Properties.Resources.CheckBoxUnChecked;
                    ImgOk.Tag = "N";
                    this.gridWPDW12.SetCellImage(row, 0, ImgOk);
                    nsGridUtil.GridUtil.SetGridClear(this.gridWPDW13);
                }
            }
        }

        // 스캔내역서 그리드에서 체크
        private void gridWPDW13_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Same check toggle as the other grids; several scanned lots can be checked at once.
            int row = this.dgScanning.MouseRow;
            int col = this.dgScanning.MouseCol;

            if (row < dgWorking.Rows.Fixed || row > dgScanning.Rows.Count - dgScanning.Rows.Fixed)
            {
                return;
            }

            if (col == 0)
            {
                System.Drawing.Image img = this.gridWPDW13.GetCellImage(row, 0);

                if (img.Tag.ToString() == "N")
                {
                    System.Drawing.Image ImgOk = BRANEFEN.Properties.Resources.CheckBoxChecked;
                    ImgOk.Tag = "Y";
                    this.gridWPDW13.SetCellImage(row, 0, ImgOk);
                }
                else
                {
                    System.Drawing.Image ImgOk = BRANEFEN.Properties.Resources.CheckBoxUnChecked;
                    ImgOk.Tag = "N";
                    this.gridWPDW13.SetCellImage(row, 0, ImgOk);
                }
            }
        }

        private void txtWPScanData_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Places the keypad at (3, 400) and brings it to the front before showing it for the
            // scan field.
            ssmVirtualKeyBoard1.Location = new System.Drawing.Point(3, 400);
            this.ssmVirtualKeyBoard1.BringToFront();  // 가상 키패드

            if (!this.ssmVirtualKeyBoard1.Visible)
            {
                this.ssmVirtualKeyBoard1.Visible = true;  // 가상 키패드
            }
        }
    }
}
