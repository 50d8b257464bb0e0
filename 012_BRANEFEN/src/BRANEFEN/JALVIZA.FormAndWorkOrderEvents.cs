/*
 * Handles the work-order form's load, close, key, tab, text box, checkbox and button events, and
 * turns each one into calls on helpers and on state held elsewhere in the partial form class.
 * Loading reads the configuration, builds controls and grids, and shapes the tab set by the global
 * process code before it fetches work orders; the bFormLoaded flag it sets last gates the tab and
 * operator handlers. The process, workspace, facility and operator data in
 * PririRix.nsGlobal.Global.workinfo are read throughout and are rewritten by the operator combo
 * and the selection dialogs. A grid row is checked by swapping a cell image whose Tag holds "Y" or
 * "N", and CheckedRow reads those marks back to find the row that the work-standard tab and the
 * end button act on.
 */
using System;
using System.Collections;
using System.Data;
using C1.Win.C1FlexGrid;
using BRANEFEN.Properties;
using System.Windows.Forms;
using System.Drawing;

namespace BRANEFEN
{
    public partial class JALVIZA : System.Windows.Forms.Form
    {
        #region Form 초기화

        /// <summary>
        /// Calls the setup helpers in a fixed sequence: configuration, working data and the
        /// download check first, then the keyboard is hidden, and then controls, base data, grids
        /// and control values are set up. The tab layout is decided only after SetControl and
        /// before the first work-order fetch.
        /// </summary>
        private void Form_Load(object sender, System.EventArgs e)
        {
            global.ConfigFileReadAll("10");

            InitWorking();
            DownloadCheckStart();

            ssmVirtualKeyBoard1.Visible = false;
            InitControl();              // 컨트롤 초기화
            Get_Basic_Data();           // 기준정보 가져오기
            InitGrid();                 // 그리드 초기화
            SetControl();               // 컨트롤 값 설정
            // Any process code other than "30" removes the tabForming page and gives the
            // work-process tab and the end button the result-entry caption. With "30" the forming
            // tab stays, both get the parts-input captions, and PO_FM_PLC_INFO_JOB_STATE is
            // called. These captions matter later, because tabActualOupputs_Selected switches on
            // tab text.
            if (PririRix.nsGlobal.Global.workinfo.szProcessCD != "30")
            {
                tabActualOupputs.TabPages.Remove(tabActualOupputs.TabPages["tabForming"]);
                tabActualOupputs.TabPages["tabWorkProcess"].Text = "실적등록";
                btnWPWorkEnd.Caption = "실적등록";
            }
            else
            {
                tabActualOupputs.TabPages["tabWorkProcess"].Text = "부품투입";
                btnWPWorkEnd.Caption = "투입완료";
                PO_FM_PLC_INFO_JOB_STATE();
            }
            Work_Order_RetriveData();   // 작업지시서 조회

            // Set last, so any tab or operator-combo event raised before this point returns early
            // in its handler.
            this.bFormLoaded = true;
        }

        private void Form_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Disposes the form from inside its closing event; the close is not cancelled here.
            this.Dispose(true);
        }
        private void Form_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // Replaces the typed character with its upper-case form, so 'a' becomes 'A'.
            e.KeyChar = char.Parse(e.KeyChar.ToString().ToUpper());

            // Character 13 is Enter, and it hides the on-screen keyboard.
            if (e.KeyChar == (char)13)
            {
                ssmVirtualKeyBoard1.Visible = false;
            }

        }
        #endregion

        #region 툴바 버튼 클릭

        private void ssmtpcTempleate1_Close(object sender, MouseEventArgs e)
        {
            this.Close();
        }

        private void ssmtpcTempleate1_MenuOpen(object sender, MouseEventArgs e)
        {
            string szProcessCD = PririRix.nsGlobal.Global.workinfo.szProcessCD;
            // The workspace code is saved before the process dialog opens, so a change made inside
            // the dialog can be detected when it returns.
            string szWorkSpaceCD = PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD;

            BRANEFEN_A011_PROCESS fr = new BRANEFEN_A011_PROCESS();
            fr.ShowDialog();

            this.lblProcessNm.Text = PririRix.nsGlobal.Global.workinfo.szProcessNM;
            // Only a workspace change resets the screen. Every workspace caption gets the new
            // name, the six facility buttons are blanked (which makes their MouseDown handlers
            // return early), the work-order, working, scanning and forming grids are cleared,
            // operators are reloaded and nWorkingButton goes back to 0.
            if (szWorkSpaceCD != PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD)
            {
                lblSRWorkSpace.Caption = PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM;
                lblLPWorkSpace.Caption = PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM;
                lblWPWorkSpace.Caption = PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM;
                lblWRWorkSpace.Caption = PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM;
                lblFMWorkSpace.Caption = PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM;
                btnWRFacility1.Caption = "";
                btnWRFacility2.Caption = "";
                btnWRFacility3.Caption = "";
                btnWRFacility4.Caption = "";
                btnWRFacility5.Caption = "";
                btnWRFacility6.Caption = "";
                nsGridUtil.GridUtil.SetGridClear(gridWRDW11);
                nsGridUtil.GridUtil.SetGridClear(gridWPDW12);
                nsGridUtil.GridUtil.SetGridClear(gridWPDW13);
                nsGridUtil.GridUtil.SetGridClear(gridFMDW41);
                nsGridUtil.GridUtil.SetGridClear(gridFMDW42);
                lblWRFacilityNM.Caption = "";
                lblWROrderCount.Text = "0";
                lblWPFacilityNM.Caption = "";
                lblWPFacilityNM.Caption = "";
                lblFMFacilityNM.Caption = "";
                Forming_Information_Clear();
                Retrive_Operator();
                nWorkingButton = 0;
            }
        }

        #endregion

        #region TabControl 선택 상태에 따른 처리
        private void tabActualOupputs_Selected(object sender, System.Windows.Forms.TabControlEventArgs e)
        {
            // Selections are ignored until Form_Load has finished.
            if (this.bFormLoaded == false) return;

            // Turns the loading indicator off before any tab's data is fetched.
            this.LoadingForm(false);
            // Matches on the visible tab text, not the page name, so the captions set in Form_Load
            // decide which case runs. szCurrentTabControl records the page name of the last
            // accepted tab, and the forming case uses it to switch back.
            switch (e.TabPage.Text)
            {
                case "작업지시서":
                    szCurrentTabControl = "tabWorkReview";
                    break;
                case "실적등록":
                    szCurrentTabControl = "tabWorkProcess";
                    break;
                case "성형작업":
                    if (PririRix.nsGlobal.Global.workinfo.szProcessCD != "30")
                    {
                        nsUsrFunction.UsrFunction.MessageBoxErr("성형공정에서만 사용 가능합니다.", "성형작업");
                        // Returns to the previously accepted tab, whose name is stored in
                        // szCurrentTabControl.
                        this.tabActualOupputs.SelectTab(szCurrentTabControl);
                    }
                    else
                    {
                        szCurrentTabControl = "tabForming";
                        lblFMFacilityNM.Caption = PririRix.nsGlobal.Global.workinfo.szFacilityNM;
                        lblFMOperatorNM.Caption = PririRix.nsGlobal.Global.workinfo.szOperatorNM;
                        lblFMWorkSpace.Caption = PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM;

                        // The forming tab always opens in manual mode.
                        rdoFMAuto.Checked = false;
                        rdoFMManual.Checked = true;

                        // After loading forming orders, checks row 1 of gridFMDW41, resets the
                        // timer step to 0 and starts tmAutoWorking.
                        Work_Order_Forming_RetriveData();
                        gridFMDW41_RowCheck(1, 1);
                        g_TIMER_STEP = 0;
                        // Calling the tick handler directly with null arguments runs step 0 at
                        // once instead of after the first timer interval.
                        tmAutoWorking_Tick(null, null);
                        tmAutoWorking.Enabled = true;
                    }
                    break;
                case "실적현황":
                    szCurrentTabControl = "tabLabelPrint";
                    lblLPWorkSpace.Caption = PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM;
                    lblLPFacilityCD.Text = PririRix.nsGlobal.Global.workinfo.szFacilityCD;
                    LabelPrint_Work_RetriveData();
                    break;
                case "작업표준서":
                    {                        
                        // Looks for a checked row in three grids in turn: work orders, then
                        // working orders, then forming orders. ITEM_CD is taken from the data grid
                        // behind the first grid that has a check; if none has one, an error is
                        // shown and the browser keeps its current page.
                        string szItemCD = "";                        
                        int rtn = CheckedRow(this.gridWRDW11, 0);
                        if (rtn < 0)
                        {
                            if (this.gridWPDW12 != null)
                            {
                                rtn = CheckedRow(this.gridWPDW12, 0);
                            }
                            if (rtn < 0)
                            {
                                if (this.gridFMDW41 != null)
                                {
                                    rtn = CheckedRow(this.gridFMDW41, 0);
                                }
                                if (rtn < 0)
                                {
                                    nsUsrFunction.UsrFunction.MessageBoxErr("선택된 항목이 없습니다.", "작업표준서");
                                    return;
                                }
                                else
                                {
                                    szItemCD = this.dgFormingWorkOrder[rtn, "ITEM_CD"].ToString();
                                }
                            }
                            else
                            {
                                szItemCD = this.dgWorking[rtn, "ITEM_CD"].ToString();
                            }
                        }
                        else
                        {
                            szItemCD = this.dgWorkOrder[rtn, "ITEM_CD"].ToString();
                        }
                        // The report page depends on the process code. "50", "30" and "10" each
                        // load a different document for the plant and item, and "50" also passes
                        // the workspace code and revision 001. Any other code leaves webBrowser1
                        // unchanged.
                        szCurrentTabControl = "tabWorkStandard";

                        if (PririRix.nsGlobal.Global.workinfo.szProcessCD == "50")
                        {
                            Uri url = new Uri("http://203.0.113.10/OZReport/reportcall.asp?doc=MES_P_W&runvar=dbAliasName|unierp5|PLANT_CD|" + PririRix.nsGlobal.Global.workinfo.szFactoryCD + "|ITEM_CD|" + szItemCD + "|WC_CD|" + PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD + "|REV_NO|001|&DDLanguage=ko/KR&VDName=OZReport");
                            webBrowser1.Url = url;
                        }
                        else if (PririRix.nsGlobal.Global.workinfo.szProcessCD == "30")
                        {
                            Uri url = new Uri("http://203.0.113.10/OZReport/reportcall.asp?doc=MES_P_J&runvar=dbAliasName|unierp5|PLANT_CD|" + PririRix.nsGlobal.Global.workinfo.szFactoryCD + "|ITEM_CD|" + szItemCD + "|&DDLanguage=ko/KR&VDName=OZReport");
                            webBrowser1.Url = url;
                        }
                        else if (PririRix.nsGlobal.Global.workinfo.szProcessCD == "10")
                        {
                            Uri url = new Uri("http://203.0.113.10/OZReport/reportcall.asp?doc=MES_P_S&runvar=dbAliasName|unierp5|PLANT_CD|" + PririRix.nsGlobal.Global.workinfo.szFactoryCD + "|ITEM_CD|" + szItemCD + "|&DDLanguage=ko/KR&VDName=OZReport");
                            webBrowser1.Url = url;
                        }
                    }
                    break;
                case "재고현황":
                    // Both stock tabs write the workspace name and code into the stock-review
                    // labels.
                    szCurrentTabControl = "tabStockReview";
                    lblSRWorkSpace.Caption = PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM;
                    lblSRWorkPlaceCD.Text = PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD;
                    Stock_RetriveData();
                    break;
                case "재고이동":
                    szCurrentTabControl = "tabMove";
                    lblSRWorkSpace.Caption = PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM;
                    lblSRWorkPlaceCD.Text = PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD;
                    // The move control is given this form as MainForm and started, and only then
                    // receives the plant, facility, process and workspace codes through SetValue.
                    cP10_Move1.MainForm = this;
                    cP10_Move1.Start();
                    cP10_Move1.SetValue("PLANT_CD", PririRix.nsGlobal.Global.workinfo.szFactoryCD);
                    cP10_Move1.SetValue("FACILITY_CD", PririRix.nsGlobal.Global.workinfo.szFacilityCD);
                    cP10_Move1.SetValue("WC_MGR", PririRix.nsGlobal.Global.workinfo.szProcessCD);
                    cP10_Move1.SetValue("WC_CD", PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD);
                    break;
                default:
                    break;
            }
        }

        #endregion

        #region TextBox 처리 부분
        private void txtWRCavity_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Any key shows the on-screen keyboard and Enter hides it, so the keyboard stays up
            // while typing.
            if (ssmVirtualKeyBoard1.Visible == false)
            {
                ssmVirtualKeyBoard1.Visible = true;
            }

            if (e.KeyCode == Keys.Enter)
            {
                ssmVirtualKeyBoard1.Visible = false;
            }

        }

        private void txtWRLotDeep_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Places the keyboard at (3, 113), in front of other controls, before showing it.
            this.ssmVirtualKeyBoard1.Location = new System.Drawing.Point(3, 113);
            this.ssmVirtualKeyBoard1.BringToFront();
            if (ssmVirtualKeyBoard1.Visible == false)
            {
                ssmVirtualKeyBoard1.Visible = true;
            }

            if (e.KeyCode == Keys.Enter)
            {
                ssmVirtualKeyBoard1.Visible = false;
            }

        }

        private void txtWRItemCD_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // A click in the item code box shows the keyboard lower down, at (3, 400).
            this.ssmVirtualKeyBoard1.Location = new System.Drawing.Point(3, 400);
            this.ssmVirtualKeyBoard1.BringToFront();
            if (ssmVirtualKeyBoard1.Visible == false)
            {
                ssmVirtualKeyBoard1.Visible = true;
            }
        }

        private void txtWRItemCD_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Enter runs the same search as the search button, passing null sender and arguments.
            if (e.KeyCode == Keys.Enter)
            {
                btnWRSearch_MouseDown(null, null);
            }
        }
        #endregion

        #region CheckBox 처리부분
        private void chkItemSort_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void chkItemSort_CheckedChanged(object sender, System.EventArgs e)
        {
            // Checked sorts the work orders ascending by column 5; unchecked sorts them descending
            // by the column whose index is MAX_CHECK_ROW.
            if (chkItemSort.Checked == true)
            {
                dgWorkOrder.Sort(C1.Win.C1FlexGrid.SortFlags.Ascending, 5);
            }
            else
            {
                dgWorkOrder.Sort(C1.Win.C1FlexGrid.SortFlags.Descending, MAX_CHECK_ROW);
            }
        }
        #endregion

        #region Mouse Down 이벤트 처리 부분
        #region 작업지시서
        /// <summary>
        /// 작업지시 체크박스 선택/해제
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridWRDW11_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // The row under the mouse must lie between the fixed header rows and Count minus
            // Fixed. With one fixed row and 10 rows, rows 1 to 9 are accepted and a click on the
            // header returns.
            int MouseRow = dgWorkOrder.MouseRow;
            int MouseCol = dgWorkOrder.MouseCol;

            //클릭된 Row 위치가 유효하지 않으면 실행 안한다.
            if (MouseRow < dgWorkOrder.Rows.Fixed || MouseRow > dgWorkOrder.Rows.Count - dgWorkOrder.Rows.Fixed) { return; }

            //0열 CheckBox 처리
            if (MouseCol == 0)
            {
                // The checkbox state lives in the image Tag: "N" is replaced by the checked image
                // tagged "Y", and any other tag by the unchecked image tagged "N".
                Image image = gridWRDW11.GetCellImage(MouseRow, 0);

                if (image.Tag.ToString() == "N")
                {
                    Image image2 = Properties.Resources.CheckBoxChecked;
                    image2.Tag = "Y";
                    gridWRDW11.SetCellImage(MouseRow, 0, image2);
                }
                else
                {
                    Image image2 = Properties.Resources.CheckBoxUnChecked;
                    image2.Tag = "N";
                    gridWRDW11.SetCellImage(MouseRow, 0, image2);
                }
            }
        }

        private void gridWRDW11_AfterResizeRow(object sender, RowColEventArgs e)
        {
        }
        #endregion 작업지시서

        #region 실적등록
        private void cboWPOperator_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // Ignores changes during load and when nothing is selected. Otherwise the operator
            // code and name are stored in the global work info and the whole configuration file is
            // written.
            if (this.bFormLoaded == false || this.cboWPOperator.getSelectedItemIndex() < 0) return;
            PririRix.nsGlobal.Global.workinfo.szOperatorCD = nsFuncUtil.FuncUtil.GetComboValue(this.cboWPOperator);
            PririRix.nsGlobal.Global.workinfo.szOperatorNM = nsFuncUtil.FuncUtil.GetComboText(this.cboWPOperator);
            global.ConfigFileWriteAll();
        }
        #endregion

        #region 공통버튼
        private void btnWRWorkStart_MouseDown(object sender, MouseEventArgs e)
        {
            Work_Start();
        }

        private void btnWPWorkCancel_MouseDown(object sender, MouseEventArgs e)
        {
            Work_Cancel();
        }
        private void btnWRWorkReview_MouseDown(object sender, MouseEventArgs e)
        {
            Work_Order_RetriveData();
        }
        private void btnWRSearch_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // A blank or spaces-only item code is rejected, and focus returns to the text box.
                if (txtWRItemCD.text.Trim().Length == 0)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("검색할 ITEM-CD를 입력하세요.", "ITEM검색");
                    txtWRItemCD.Focus();
                    return;
                }
                this.ssmVirtualKeyBoard1.Visible = false;

                // Scans the data rows from row 1 and compares the entered text exactly with each
                // trimmed ITEM_CD. The first match is scrolled into view and selected, and the
                // method returns before the not-found message.
                for (int ii = 1; ii < dgWorkOrder.Rows.Count; ii++)
                {
                    if (txtWRItemCD.text.Equals(dgWorkOrder[ii, "ITEM_CD"].ToString().Trim()))
                    {
                        //해당 항목을 선택하도록한다.
                        nsGridUtil.GridUtil.SetScrollPosition(gridWRDW11, ii);
                        gridWRDW11.ssmGrid.Rows[ii].Selected = true;
                        return;
                    }
                }

                nsUsrFunction.UsrFunction.MessageBoxErr("ITEM-CD를 찾을 수 없습니다.", "ITEM검색");
            }
            catch (Exception fe)
            {
                // Any exception raised during the search is shown as a message instead of leaving
                // the event handler.
                nsUsrFunction.UsrFunction.MessageBoxErr(fe.Message, "ITEM검색");
                return;
            }
        }

        #endregion

        #region 공장
        private void btnWRFacility1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // An empty caption marks an unused facility slot, so the click is ignored. The slots
            // are numbered 1 to 6 when passed to SelectFacility_rtn, and the same pattern repeats
            // for each button.
            if (btnWRFacility1.Caption == "") return;
            SelectFacility_rtn(1);
        }

        private void btnWRFacility2_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (btnWRFacility2.Caption == "") return;
            SelectFacility_rtn(2);
        }

        private void btnWRFacility3_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (btnWRFacility3.Caption == "") return;
            SelectFacility_rtn(3);
        }

        private void btnWRFacility4_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (btnWRFacility4.Caption == "") return;
            SelectFacility_rtn(4);
        }

        private void btnWRFacility5_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (btnWRFacility5.Caption == "") return;
            SelectFacility_rtn(5);
        }

        private void btnWRFacility6_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (btnWRFacility6.Caption == "") return;
            SelectFacility_rtn(6);
        }
        #endregion

        #region 실적등록
        private void btnWPWorkEnd_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int rtn = 0;
            string szPgmId = string.Empty;

            // The checked row of the working-order grid chooses which order is looked up before
            // the action continues.
            int iRow = CheckedRow(gridWPDW12, 0);            
            try
            {
                this.LoadingForm(true);

                // 제조오더 정보 확인 쿼리
                szPgmId = string.Empty;
                // The query key is "CM21" followed by the work order number, so an order W001
                // gives CM21W001.
                szPgmId = "CM21";
                szPgmId += dgWorking[iRow, "WK_ORD_NO"].ToString();


                dtData1 = null;
                dtData1 = new DataTable();                
                string rtMsg = nsFuncUtil.FuncUtil.GetDataSql(this, szPgmId, ref dtData1, ref rtn, PririRix.nsGlobal.Global.workinfo.szServerIP, PririRix.nsGlobal.Global.workinfo.szPortNo);

                // Any reply other than "OK" is shown without its first two characters and stops
                // the action.
                if (rtMsg.Equals("OK") == false)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(rtMsg.Substring(2), "작업지시서 정보 조회");
                    return;
                }

                if (dtData1.Rows.Count != 0)
                {
                    // The checks apply only when the order has rows and RE_WORK_FLG is "N". At
                    // least one scanned lot is required (a count of 1 means only the header row),
                    // and no lot's use quantity may exceed its stock quantity.
                    if (dtData1.Rows[0]["RE_WORK_FLG"].ToString() == "N")
                    {
                        if (this.dgScanning.Rows.Count == 1)
                        {
                            nsUsrFunction.UsrFunction.MessageBoxErr("투입자재 데이타가 없습니다.", "작업완료");
                            return;
                        }
                        else
                        {
                            Double QtySum = 0f;
                            for (int ii = 1; ii < dgScanning.Rows.Count; ii++) // 스캔한 LOT 정보의 사용량 합계
                            {
                                Double INV_QTY = 0f;
                                Double USE_QTY = 0f;
                                string strLot = dgScanning[ii, "USE_QTY"].ToString(); // 스캔한 LOT에 사용량
                                INV_QTY = double.Parse(dgScanning[ii, "INV_QTY"].ToString()); // 스캔된 LOT 재고량
                                // PadLeft(1, '0') turns an empty use quantity into "0", so a blank
                                // cell counts as zero. With INV_QTY 10 and USE_QTY 12, the check
                                // below stops the action.
                                USE_QTY = double.Parse(strLot.PadLeft(1, '0'));

                                if (USE_QTY> INV_QTY)
                                {
                                    nsUsrFunction.UsrFunction.MessageBoxErr("출고수량이 재고수량을 초과하는 LOT가 있습니다..", "작업완료");
                                    return;
                                }
                                QtySum = QtySum + USE_QTY;
                            }
                        }
                    }
                }
                else
                {
                    // When the order lookup returns no rows, only an empty scan list blocks the
                    // action, and scanned lots are not compared with stock.
                    if (this.dgScanning.Rows.Count == 1)
                    {
                        nsUsrFunction.UsrFunction.MessageBoxErr("제조오더 정보가 없습니다.", "제조오더를 확인하세요");
                        return;
                    }
                }

            }
            catch (Exception rtEx)
            {
                // After an exception the message is shown and the tab switch below is skipped.
                nsUsrFunction.UsrFunction.MessageBoxErr(rtEx.Message, "작업지시서 정보조회");
                return;
            }
            finally
            {
                // Runs on every exit from the try block, including the early returns, so the
                // loading indicator is cleared each time.
                this.LoadingForm(false);
            }

            // Reached only when no check returned early. Process "30" moves to the forming tab;
            // other processes disable the tab control, show the material confirmation panel at
            // (112, 113) and load its materials.
            if (PririRix.nsGlobal.Global.workinfo.szProcessCD == "30")
            {
                this.tabActualOupputs.SelectTab("tabForming");
            }
            else
            {
                tabActualOupputs.Enabled = false;
                this.pnlMaterialConfirm.BringToFront();
                this.pnlMaterialConfirm.Location = new System.Drawing.Point(112, 113);
                this.pnlMaterialConfirm.Visible = true;
                Work_Material_Retrive();
            }
        }
        #endregion

        /************************************************************************/
        // 공장설정 마우스 다운 이벤트
        /************************************************************************/
        #region
        private void btnWRFacilitySetting_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            BRANEFEN_A011_FACILITY fr = new BRANEFEN_A011_FACILITY();
            fr.ShowDialog();

            // After the facility dialog closes, the six facility buttons take their captions from
            // the first six entries of alWorking, each a Hashtable read by its FACILITYNM key, and
            // the working list is then written back by WorkingFileWriteAll.
            btnWRFacility1.Caption = ((Hashtable)PririRix.nsGlobal.Global.alWorking[0])["FACILITYNM"].ToString();
            btnWRFacility2.Caption = ((Hashtable)PririRix.nsGlobal.Global.alWorking[1])["FACILITYNM"].ToString();
            btnWRFacility3.Caption = ((Hashtable)PririRix.nsGlobal.Global.alWorking[2])["FACILITYNM"].ToString();
            btnWRFacility4.Caption = ((Hashtable)PririRix.nsGlobal.Global.alWorking[3])["FACILITYNM"].ToString();
            btnWRFacility5.Caption = ((Hashtable)PririRix.nsGlobal.Global.alWorking[4])["FACILITYNM"].ToString();
            btnWRFacility6.Caption = ((Hashtable)PririRix.nsGlobal.Global.alWorking[5])["FACILITYNM"].ToString();

            global.WorkingFileWriteAll();

        }
        #endregion;

        /************************************************************************/
        // 실적등록
        /************************************************************************/
        #region 실적등록
        /// <summary>
        /// 제조오더 선택시 ( dgWorking )
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridWPDW12_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {

            // Uses the same row bounds as the work-order grid: with one fixed row, only rows from
            // 1 up to Count minus 1 pass.
            int MouseRow = dgWorking.MouseRow;
            int MouseCol = dgWorking.MouseCol;

            //클릭된 Row 위치가 유효하지 않으면 실행 안한다.
            if (MouseRow < dgWorking.Rows.Fixed || MouseRow > dgWorking.Rows.Count - dgWorking.Rows.Fixed) { return; }

            //0열 CheckBox 처리
            if (MouseCol == 0)
            {
                Image image = gridWPDW12.GetCellImage(MouseRow, 0);

                if (image.Tag.ToString() == "N")
                {
                    // A new check is refused while CheckedRow returns a value above 0, so a second
                    // working order cannot be checked alongside an existing one. A new check loads
                    // that order's scanned lots, and an uncheck clears gridWPDW13.
                    int rtn = CheckedRow(this.gridWPDW12, 0);
                    if (rtn > 0) return;

                    Image image2 = Properties.Resources.CheckBoxChecked;
                    image2.Tag = "Y";
                    gridWPDW12.SetCellImage(MouseRow, 0, image2);

                    // 스캔된 LOT를 가져온다
                    Scan_Lot_RetriveData();

                }
                else
                {
                    Image image2 = Properties.Resources.CheckBoxUnChecked;
                    image2.Tag = "N";
                    gridWPDW12.SetCellImage(MouseRow, 0, image2);

                    //스캔된 LOT를 clear 한다.
                    nsGridUtil.GridUtil.SetGridClear(gridWPDW13);
                }
            }
        }

        /// <summary>
        /// 스캔 LOT  확인 체크시 ( dgScanning )
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridWPDW13_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            int MouseRow = dgScanning.MouseRow;
            int MouseCol = dgScanning.MouseCol;

            //클릭된 Row 위치가 유효하지 않으면 실행 안한다.
            if (MouseRow < dgWorking.Rows.Fixed || MouseRow > dgScanning.Rows.Count - dgScanning.Rows.Fixed) { return; }

            //0열 CheckBox 처리
            if (MouseCol == 0)
            {
                // Toggles only the check image of a scanned lot, and no other row is consulted, so
                // several lots can be checked at once.
                Image image = gridWPDW13.GetCellImage(MouseRow, 0);

                if (image.Tag.ToString() == "N")
                {
                    Image image2 = Properties.Resources.CheckBoxChecked;
                    image2.Tag = "Y";
                    gridWPDW13.SetCellImage(MouseRow, 0, image2);
                }
                else
                {
                    Image image2 = Properties.Resources.CheckBoxUnChecked;
                    image2.Tag = "N";
                    gridWPDW13.SetCellImage(MouseRow, 0, image2);
                }
            }
        }

        private void txtWPScanData_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Shows the keyboard at (3, 400) for scan entry.
            this.ssmVirtualKeyBoard1.Location = new System.Drawing.Point(3, 400);
            this.ssmVirtualKeyBoard1.BringToFront();
            if (ssmVirtualKeyBoard1.Visible == false)
            {
                ssmVirtualKeyBoard1.Visible = true;
            }
        }
        #endregion;
        #endregion

    }
}
