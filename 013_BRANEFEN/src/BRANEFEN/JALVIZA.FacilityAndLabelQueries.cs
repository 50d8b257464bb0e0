/*
 * Drives facility selection and the data views of a production-floor form. Six facility slots in
 * Global.alWorking are built by InitWorking, named onto buttons by InitControl, and picked by
 * SelectFacility_rtn, which then refreshes whichever tab is open. A row counts as checked when the
 * Tag of its check-column image is "Y", and CheckedRow uses that to feed both the forming detail
 * panel and the label queries. Label data comes from a request string made of a code plus fields
 * separated by character 4, sent through FuncUtil.GetDataSql into the shared dtData1 table; any
 * reply other than "OK" is shown from its third character on, and the lot query either fills the
 * reprint grid or rebuilds alBarcode as one Hashtable per lot.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using C1.Win.C1FlexGrid;

using nsGlobal;
using nsUsrFunction;
using nsFuncUtil;
using nsGridUtil;

using WinControl;

namespace BRANEFEN
{
    public partial class JALVIZA : Form
    {
        /// <summary>
        /// Maps button number nSeq (1 to 6) to slot nSeq-1 of Global.alWorking and then acts by
        /// tab. The three work tabs make that facility the current one, while the label, standard
        /// and stock tabs only look it up to fill their own views. Any other nSeq shows an error
        /// and returns, though on the work tabs gridWRDW11 has already been cleared by then; on any
        /// other tab nothing happens.
        /// </summary>
        private void SelectFacility_rtn(Int32 nSeq)
        {
            string szPLACE_CD = "";
            string szPLACE_DESC = "";

            Hashtable htFacility;
            // The cases are tab Name strings, so a tab page whose Name differs from these falls to
            // default, which does nothing.
            switch (tabActualOupputs.SelectedTab.Name)
            {
                case "tabWorkReview":
                case "tabWorkProcess":
                case "tabForming":
                    gridWRDW11_Clear();
                    switch (nSeq)
                    {
                        // nWorkingButton keeps the zero-based slot, one less than nSeq; for
                        // example, button 3 sets 2.
                        case 1:
                            htFacility = (Hashtable)Global.alWorking[0];
                            nWorkingButton = 0;
                            break;
                        case 2:
                            htFacility = (Hashtable)Global.alWorking[1];
                            nWorkingButton = 1;
                            break;
                        case 3:
                            htFacility = (Hashtable)Global.alWorking[2];
                            nWorkingButton = 2;
                            break;
                        case 4:
                            htFacility = (Hashtable)Global.alWorking[3];
                            nWorkingButton = 3;
                            break;
                        case 5:
                            htFacility = (Hashtable)Global.alWorking[4];
                            nWorkingButton = 4;
                            break;
                        case 6:
                            htFacility = (Hashtable)Global.alWorking[5];
                            nWorkingButton = 5;
                            break;
                        default:
                            UsrFunction.MessageBoxErr("설비선택 버튼에 오류가 있습니다. ", "설비선택");
                            return;
                    }

                    // Only the work tabs change the current facility in Global.workinfo; the
                    // label, standard and stock branch leaves it as it was.
                    Global.workinfo.szFacilityCD = htFacility["FACILITYCD"].ToString();
                    Global.workinfo.szFacilityNM = htFacility["FACILITYNM"].ToString();

                    // The place code and description written into the ref strings are not used in
                    // this branch; only the second branch puts them on screen.
                    ProcessInform_Review(Global.workinfo.szFacilityCD, ref szPLACE_CD, ref szPLACE_DESC, false);

                    // The same name goes to the labels on all three work tabs, so switching among
                    // them shows the facility just chosen. global.ConfigFileWriteAll runs after
                    // workinfo already holds the new facility.
                    lblWRFacilityNM.Caption = Global.workinfo.szFacilityNM;
                    lblWPFacilityNM.Caption = Global.workinfo.szFacilityNM;
                    lblFMFacilityNM.Caption = Global.workinfo.szFacilityNM;
                    global.ConfigFileWriteAll();

                    // btonWorking 설정
                    FuncFacilityButton();

                    // Operator and work-order lists are reloaded after the new facility is stored,
                    // on each of the three work tabs.
                    Retrive_Operator();
                    Work_Order_RetriveData();

                    if (tabActualOupputs.SelectedTab.Name == "tabForming")
                    {
                        Work_Order_Forming_RetriveData();

                        // 타이머
                        g_TIMER_STEP = 0;
                        // The tick handler is called directly with null sender and args, so one
                        // automatic step runs at once from step 0 instead of waiting for the timer
                        // interval.
                        tmAutoWorking_Tick(null, null);
                    }
                    
                    break;
                case "tabLabelPrint":
                case "tabWorkStandard":
                case "tabStockReview":
                    // The lookup mirrors the one above but leaves nWorkingButton and
                    // Global.workinfo untouched.
                    switch (nSeq)
                    {
                        case 1:
                            htFacility = (Hashtable)Global.alWorking[0];
                            break;
                        case 2:
                            htFacility = (Hashtable)Global.alWorking[1];
                            break;
                        case 3:
                            htFacility = (Hashtable)Global.alWorking[2];
                            break;
                        case 4:
                            htFacility = (Hashtable)Global.alWorking[3];
                            break;
                        case 5:
                            htFacility = (Hashtable)Global.alWorking[4];
                            break;
                        case 6:
                            htFacility = (Hashtable)Global.alWorking[5];
                            break;
                        default:
                            UsrFunction.MessageBoxErr("설비선택 버튼에 오류가 있습니다. ", "설비선택");
                            return;
                    }
                    // Here the place code and description come back through the ref strings and
                    // feed the label print or stock labels below; tabWorkStandard gets only this
                    // call.
                    ProcessInform_Review(htFacility["FACILITYCD"].ToString(),
                        ref szPLACE_CD, ref szPLACE_DESC, true);

                    if (tabActualOupputs.SelectedTab.Name == "tabLabelPrint")
                    {
                        lblLPWorkSpace.Caption = szPLACE_DESC;
                        // lblLPFacilityCD.Text is set before LabelPrint_Work_RetriveData runs
                        // because that method reads it to build its request.
                        lblLPFacilityCD.Text = htFacility["FACILITYCD"].ToString(); ;
                        LabelPrint_Work_RetriveData();
                    }
                    else if (tabActualOupputs.SelectedTab.Name == "tabStockReview")
                    {
                        lblSRWorkPlaceCD.Text = szPLACE_CD;
                        lblSRWorkSpace.Caption = szPLACE_DESC;
                        Stock_RetriveData();
                    }

                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Fills labels and facility buttons from Global.workinfo and Global.alWorking. It needs
        /// alWorking to hold at least six Hashtables with a FACILITYNM key, as InitWorking leaves
        /// it; fewer entries throw ArgumentOutOfRangeException at the button lines.
        /// </summary>
        private void InitControl()
        {
            lblProcessNm.Text = Global.workinfo.szProcessNM;
            lblWRWorkSpace.Caption = Global.workinfo.szWorkSpaceNM;
            lblWPTotalQty.Text = "0";

            pnlLotConfirm.Visible = false;
            pnlMaterialConfirm.Visible = false;
            pnlFM41_WEDIT.Visible = false;
            pnlFM43_CAST.Visible = false;

            lblWRFacilityNM.Caption = Global.workinfo.szFacilityNM;
            btnWRFacility1.Caption = ((Hashtable)Global.alWorking[0])["FACILITYNM"].ToString();
            btnWRFacility2.Caption = ((Hashtable)Global.alWorking[1])["FACILITYNM"].ToString();
            btnWRFacility3.Caption = ((Hashtable)Global.alWorking[2])["FACILITYNM"].ToString();
            btnWRFacility4.Caption = ((Hashtable)Global.alWorking[3])["FACILITYNM"].ToString();
            btnWRFacility5.Caption = ((Hashtable)Global.alWorking[4])["FACILITYNM"].ToString();
            btnWRFacility6.Caption = ((Hashtable)Global.alWorking[5])["FACILITYNM"].ToString();

            lblWPWorkSpace.Caption = Global.workinfo.szWorkSpaceNM;
            lblWPFacilityNM.Caption = Global.workinfo.szFacilityNM;
            // The date picker starts on today as yyyy-MM-dd; LabelPrint_Work_RetriveData sends
            // this picker's Text in its request.
            dtpkLPDate.SelectedDate = DateTime.Now.ToString("yyyy-MM-dd");
            tabActualOupputs.SelectTab("tabWorkReview");

            // g_PLC_STATE_NM gives display names to PLC state codes 0 to 4; a code outside that
            // range has no name set here.
            g_PLC_STATE_NM[0] = "초기화";
            g_PLC_STATE_NM[1] = "준비대기";
            g_PLC_STATE_NM[2] = "성형";
            g_PLC_STATE_NM[3] = "개폐";
            g_PLC_STATE_NM[4] = "비가동";
        }

        private void gridWRDW11_Clear()
        {
            GridUtil.SetGridClear(gridWRDW11);
            lblWROrderCount.Text = "0";
        }

        /// <summary>
        /// Resets the forming summary labels; the current lot depth goes back to "0" rather than
        /// blank.
        /// </summary>
        private void Forming_Information_Clear()
        {
            lblFMItem_Cd.Caption = "";
            lblFMTotalWorkQty.Caption = "";
            lblFMTotalPanQty.Caption = "";
            lblFMCurrLotDeep.Caption = "0";
        }

        /// <summary>
        /// Shows the first checked forming order from gridFMDW41 and derives two figures: units per
        /// lot as LOT_DEEP / CAVITY, and the number of lot cycles needed to reach GOAL_QTY. If no
        /// row is checked, CheckedRow gives -1 and the method returns without changing anything.
        /// </summary>
        private void Forming_Information_Display()
        {
            int nRow = CheckedRow(gridFMDW41, 0);

            if (nRow <= 0) return;

            // The RESULT_NO of the order on display is kept in lblFMItem_Cd.Tag.
            lblFMItem_Cd.Tag = dgFormingWorkOrder[nRow, "RESULT_NO"].ToString();
            lblFMItem_Cd.Caption = dgFormingWorkOrder[nRow, "ITEM_CD"].ToString();
            lblFMItem_Nm.Caption = dgFormingWorkOrder[nRow, "ITEM_NM"].ToString();
            // PadLeft(1, '0') only changes an empty value, turning it into "0" so
            // Convert.ToDecimal does not throw. N0 then adds group separators, so 1234 becomes
            // "1,234".
            txtFMLotDeepQty.text = Convert.ToDecimal(dgFormingWorkOrder[nRow, "LOT_DEEP"].ToString().PadLeft(1, '0')).ToString("N0"); // 로트깊이
            txtFMCavity.text = Convert.ToDecimal(dgFormingWorkOrder[nRow, "CAVITY"].ToString().PadLeft(1, '0')).ToString("N0"); // 캐비티 // 84

            lblFMCurrLotDeep.Caption = Convert.ToDecimal(dgFormingWorkOrder[nRow, "NOW_SHOT_CNT"].ToString().PadLeft(1, '0')).ToString("N0");
            lblFMLotRevQty.Caption = Convert.ToDecimal(dgFormingWorkOrder[nRow, "NOW_SHOT_REV_CNT"].ToString().PadLeft(1, '0')).ToString("N0");
            lblFMCurr_Work_Qty.Caption = Convert.ToDecimal(dgFormingWorkOrder[nRow, "NOW_WORK_QTY"].ToString().PadLeft(1, '0')).ToString("N0");
            

            // 로트 단위수량 = 로트깊이/캐비티
            if (txtFMLotDeepQty.text.ToString() == "") txtFMLotDeepQty.text = "0";
            // An empty cavity becomes 1 rather than 0. Commas are stripped before int.Parse
            // because N0 inserted them.
            if (txtFMCavity.text.ToString() == "") txtFMCavity.text = "1";
            int LD = int.Parse(txtFMLotDeepQty.text.Replace(",", ""));  // 84
            int CV = int.Parse(txtFMCavity.text.Replace(",", ""));  // 4

            Decimal Unit_qty;
            int result;

            // With LD 84 and CV 4 the result is 21 with remainder 0, shown as "21"; with LD 86 and
            // CV 4 it is 21.5 with remainder 2, shown as "21.50". A zero cavity turns the text box
            // red and shows 0 instead of dividing.
            if (CV != 0)
            {
                Unit_qty = (decimal)LD / CV;
                result = LD % CV;

                if (result == 0)
                    lblFMLotUnitQty.Caption = Unit_qty.ToString("###,##0");
                else
                    lblFMLotUnitQty.Caption = Unit_qty.ToString("###,##0.00");

                txtFMCavity.BackColor = Color.White;
            }
            else
            {
                lblFMLotUnitQty.Caption = "0";
                txtFMCavity.BackColor = Color.Red;
            }

            lblFMCastCD.Caption = dgFormingWorkOrder[nRow, "CAST_CD"].ToString();
            lblFMTotalWorkQty.Caption = Convert.ToDecimal(dgFormingWorkOrder[nRow, "NOW_RESULT_QTY"].ToString().PadLeft(1, '0')).ToString("N0"); // 22,280
            lblFMTotalPanQty.Caption = Convert.ToDecimal(dgFormingWorkOrder[nRow, "TOT_SHOT_CNT"].ToString().PadLeft(1, '0')).ToString("N0"); // 성형총판수
            lblFMLotRevTotQty.Caption = Convert.ToDecimal(dgFormingWorkOrder[nRow, "TOT_SHOT_REV_CNT"].ToString().PadLeft(1, '0')).ToString("N0");
            lblFMGoalWorkQty.Caption = Convert.ToDecimal(dgFormingWorkOrder[nRow, "GOAL_QTY"].ToString().PadLeft(1, '0')).ToString("N0"); // 계획수량 // 120,000

            // The goal is read back from the label text with commas removed, so it depends on the
            // N0 string set above.
            int nGoalQty = int.Parse(lblFMGoalWorkQty.Caption.Replace(",", ""));
            int nGoalCnt;

            // This is round-up division: a goal of 120,000 with LD 84 gives 1,428 full lots and a
            // remainder of 48, so the count becomes 1,429. A zero depth shows 0 and marks the lot
            // depth box red.
            if (LD != 0)
            {
                nGoalCnt = nGoalQty / LD;

                // 목표수량/로트깊이 => 루프가 2회 돌면 2판 생산되는것
                if (nGoalQty % LD > 0)
                    nGoalCnt++;

                lblFMGoalCnt.Caption = nGoalCnt.ToString("N0");
                txtFMLotDeepQty.BackColor = Color.White;
            }
            else
            {
                lblFMGoalCnt.Caption = "0";
                txtFMLotDeepQty.BackColor = Color.Red;
            }
        }

        /// <summary>
        /// Resets Global.alWorking to six slots, each a new Hashtable with WORKING "N" and empty
        /// FACILITYCD, FACILITYNM and OPERATOR, then calls global.WorkingFileReadAll. Creating a
        /// fresh Hashtable per slot keeps the slots from sharing one object, and Global.htFacilitys
        /// ends up referring to the sixth slot. InitControl and SelectFacility_rtn index slots 0 to
        /// 5 and rely on this count.
        /// </summary>
        private void InitWorking()
        {
            lblWROrderCount.Text = "0";

            Global.alWorking.Clear();

            Global.htFacilitys = new Hashtable();
            Global.htFacilitys.Add("WORKING", "N");
            Global.htFacilitys.Add("FACILITYCD", "");
            Global.htFacilitys.Add("FACILITYNM", "");
            Global.htFacilitys.Add("OPERATOR", "");
            Global.alWorking.Add(Global.htFacilitys);

            Global.htFacilitys = new Hashtable();
            Global.htFacilitys.Add("WORKING", "N");
            Global.htFacilitys.Add("FACILITYCD", "");
            Global.htFacilitys.Add("FACILITYNM", "");
            Global.htFacilitys.Add("OPERATOR", "");
            Global.alWorking.Add(Global.htFacilitys);

            Global.htFacilitys = new Hashtable();
            Global.htFacilitys.Add("WORKING", "N");
            Global.htFacilitys.Add("FACILITYCD", "");
            Global.htFacilitys.Add("FACILITYNM", "");
            Global.htFacilitys.Add("OPERATOR", "");
            Global.alWorking.Add(Global.htFacilitys);

            Global.htFacilitys = new Hashtable();
            Global.htFacilitys.Add("WORKING", "N");
            Global.htFacilitys.Add("FACILITYCD", "");
            Global.htFacilitys.Add("FACILITYNM", "");
            Global.htFacilitys.Add("OPERATOR", "");
            Global.alWorking.Add(Global.htFacilitys);

            Global.htFacilitys = new Hashtable();
            Global.htFacilitys.Add("WORKING", "N");
            Global.htFacilitys.Add("FACILITYCD", "");
            Global.htFacilitys.Add("FACILITYNM", "");
            Global.htFacilitys.Add("OPERATOR", "");
            Global.alWorking.Add(Global.htFacilitys);

            Global.htFacilitys = new Hashtable();
            Global.htFacilitys.Add("WORKING", "N");
            Global.htFacilitys.Add("FACILITYCD", "");
            Global.htFacilitys.Add("FACILITYNM", "");
            Global.htFacilitys.Add("OPERATOR", "");
            Global.alWorking.Add(Global.htFacilitys);

            // The six default entries are all in place before this call.
            global.WorkingFileReadAll();
        }

        /// <summary>
        /// Scans from row 1 and returns the first row whose check-column image Tag is "Y", or -1
        /// when none is. Every scanned row must carry an image with a Tag, as the retrieval methods
        /// set; a row without an image makes img.Tag throw.
        /// </summary>
        private Int32 CheckedRow(SSMFlexGrid grid, Int32 CHECK_COL)
        {
            for (Int32 nRow = 1; nRow < grid.Rows.Count; nRow++)
            {
                Image img = grid.GetCellImage(nRow, CHECK_COL);
                if (img.Tag.ToString() == "Y")
                {
                    return nRow;
                }
            }
            return -1;
        }

        /// <summary>
        /// Collects checked rows into nCheckRow in grid order and returns how many it found, using
        /// the caller's array length as the cap. As soon as the array fills, a message naming
        /// MAX_CHECK_ROW is shown and the scan stops, even if no further row is checked. For
        /// example, a length-3 array with five checked rows keeps the first three and returns 3.
        /// </summary>
        private Int32 CheckedRow(SSMFlexGrid grid, Int32 CHECK_COL, ref Int32[] nCheckRow)
        {
            Int32 nCount = 0;

            for (Int32 nRow = 1; nRow < grid.Rows.Count; nRow++)
            {
                Image img = grid.GetCellImage(nRow, CHECK_COL);
                if (img.Tag.ToString() == "Y")
                {
                    nCheckRow[nCount++] = nRow;
                    if (nCount >= nCheckRow.Length)
                    {
                        UsrFunction.MessageBoxErr(MAX_CHECK_ROW + "개까지만 작업시작하겠습니다.", "체크ROW확인");
                        return nCount;
                    }
                }
            }
            return nCount;
        }

        private Boolean CheckRowSelect(ref Int32 nCnt)
        {
            return true;
        }

        #region 라벨발행

        /// <summary>
        /// Lists completed results for the facility in lblLPFacilityCD on the date in dtpkLPDate,
        /// adding one unchecked row per record to gridLPDW21. gridLPDW22 is cleared too, so no lot
        /// rows from an earlier result remain.
        /// </summary>
        private void LabelPrint_Work_RetriveData()
        {
            const Int32 CHECK_COL = 0;

            string szRESULT_NO = "";

            Int32 nRow = 0;
            Int32 rowCount = 0;
            string sTrxData = "";

            try
            {
                // LoadingForm(false) in the finally block runs on every exit, including the early
                // return on a server error and any exception caught below.
                LoadingForm(true);

                GridUtil.SetGridClear(gridLPDW21);
                GridUtil.SetGridClear(gridLPDW22);

                // The request is "LP01" followed by the factory code, facility code and date text,
                // with character 4 between fields.
                sTrxData = "LP01";
                sTrxData += Global.workinfo.szFactoryCD + (char)4;
                sTrxData += lblLPFacilityCD.Text + (char)4;
                sTrxData += dtpkLPDate.Text;

                // 실적발행의 예)
                // LP01▣231▣W350●2007-04-24
                rowCount = 0;
                // dtData1 is a form field shared with LabelPrint_Work_Lot_RetriveData; each query
                // replaces it with a new table before GetDataSql fills it.
                dtData1 = null; dtData1 = new DataTable();
                string szReturnData = FuncUtil.GetDataSql(this, sTrxData, ref dtData1, ref rowCount, Global.workinfo.szServerIP, Global.workinfo.szPortNo);
                // Any reply but "OK" is shown from its third character on, and the grid stays
                // empty.
                if (!szReturnData.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(szReturnData.Substring(2), "LABEL WORK조회");
                    return;
                }

                // One Image object with Tag "N" is placed in each row's check column; CheckedRow
                // reads that Tag.
                Image img = BRANEFEN.Properties.Resources.CheckBoxUnChecked;
                img.Tag = "N";

                for (nRow = 0; nRow < dtData1.Rows.Count; nRow++)  // 커런트데이텔블 없으면 end
                {
                    // 실적 완료건
                    gridLPDW21.Rows.Add();

                    gridLPDW21.SetCellImage(gridLPDW22.Rows.Fixed + nRow, gridLPDW22.Cols.Fixed + CHECK_COL, img);

                    gridLPDW21.SetData(gridLPDW21.Rows.Fixed + nRow, gridLPDW21.Cols.Fixed + (CHECK_COL + 1), dtData1.Rows[nRow]["RESULT_NO"]); // 실적번호
                    gridLPDW21.SetData(gridLPDW21.Rows.Fixed + nRow, gridLPDW21.Cols.Fixed + (CHECK_COL + 2), dtData1.Rows[nRow]["WK_ORD_NO"]);  // 작업지시번호
                    gridLPDW21.SetData(gridLPDW21.Rows.Fixed + nRow, gridLPDW21.Cols.Fixed + (CHECK_COL + 3), dtData1.Rows[nRow]["ITEM_CD"]);  // 품목코드
                    gridLPDW21.SetData(gridLPDW21.Rows.Fixed + nRow, gridLPDW21.Cols.Fixed + (CHECK_COL + 4), dtData1.Rows[nRow]["ITEM_NM"]);  // 품목내역
                    gridLPDW21.SetData(gridLPDW21.Rows.Fixed + nRow, gridLPDW21.Cols.Fixed + (CHECK_COL + 5), dtData1.Rows[nRow]["EMP_DESC"]);  // 직원명
                    // Empty quantities become "0" through PadLeft before parsing. The format
                    // ###,###,##0 prints 1234 as "1,234" and 0 as "0".
                    Double WK_ORD_QTY = Double.Parse(dtData1.Rows[nRow]["WK_ORD_QTY"].ToString().PadLeft(1, '0'));
                    Double PROD_QTY = Double.Parse(dtData1.Rows[nRow]["PROD_QTY"].ToString().PadLeft(1, '0'));
                    gridLPDW21.SetData(gridLPDW21.Rows.Fixed + nRow, gridLPDW21.Cols.Fixed + (CHECK_COL + 6), WK_ORD_QTY.ToString("###,###,##0"));  // 지시수량
                    gridLPDW21.SetData(gridLPDW21.Rows.Fixed + nRow, gridLPDW21.Cols.Fixed + (CHECK_COL + 7), PROD_QTY.ToString("###,###,##0"));  // 실적수량
                    // Only the hour and minute of the start and end are shown. An unparsable time
                    // throws, the catch reports it, and rows added so far stay in the grid.
                    gridLPDW21.SetData(gridLPDW21.Rows.Fixed + nRow, gridLPDW21.Cols.Fixed + (CHECK_COL + 8), DateTime.Parse(dtData1.Rows[nRow]["REAL_START_DT"].ToString()).ToString("HH:mm"));  // 시작시간
                    gridLPDW21.SetData(gridLPDW21.Rows.Fixed + nRow, gridLPDW21.Cols.Fixed + (CHECK_COL + 9), DateTime.Parse(dtData1.Rows[nRow]["REAL_END_DT"].ToString()).ToString("HH:mm"));  // 종료시간
                }
            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "LABEL WORK조회");
            }
            finally
            {
                LoadingForm(false);
            }
        }

        /// <summary>
        /// Fetches the lots recorded under one result number. With bReprint true, the result number
        /// comes from the checked row of gridLPDW21 and the lots fill gridLPDW22. Otherwise it
        /// comes from the checked row of gridWPDW12 and each lot becomes a Hashtable in alBarcode
        /// for label output.
        /// </summary>
        private void LabelPrint_Work_Lot_RetriveData(Boolean bReprint)
        {
            const Int32 CHECK_COL = 0;

            string szRESULT_NO = "";

            Int32 nRow = 0;
            Int32 rowCount = 0;
            string sTrxData = "";
            Int32 wRow = 0;

            try
            {
                LoadingForm(true);

                if (bReprint)
                {
                    // With nothing checked, CheckedRow gives -1 and the method stops here; the
                    // finally block still hides the loading form.
                    wRow = CheckedRow(gridLPDW21, CHECK_COL);
                    if (wRow < 0)
                    {
                        UsrFunction.MessageBoxErr("작업할 데이타가 없습니다.", "LABEL LOT조회");
                        return;
                    }
                    szRESULT_NO = dgLabelPrintWork[wRow, "RESULT_NO"].ToString();
                    // Only reprint mode clears gridLPDW22; the other mode leaves both grids as
                    // they are.
                    GridUtil.SetGridClear(gridLPDW22);
                }
                else
                {
                    wRow = CheckedRow(gridWPDW12, CHECK_COL);
                    if (wRow < 0)
                    {
                        UsrFunction.MessageBoxErr("작업할 데이타가 없습니다.", "LABEL LOT조회");
                        return;
                    }
                    szRESULT_NO = dgWorking[wRow, "RESULT_NO"].ToString();  // dgWorking
                }
                // 실적번호로 등록된 로트수만큼 조회
                sTrxData = "LP02";
                // The request is "LP02", the factory code, character 4, then the result number.
                sTrxData += Global.workinfo.szFactoryCD + (char)4;
                sTrxData += szRESULT_NO;

                // 실적발행의 예)
                // LP02▣231▣WRK-ON200400000086● 

                rowCount = 0;
                dtData1 = null; dtData1 = new DataTable();
                string szReturnData = FuncUtil.GetDataSql((Form)this, sTrxData, ref dtData1, ref rowCount, Global.workinfo.szServerIP, Global.workinfo.szPortNo);
                if (!szReturnData.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(szReturnData.Substring(2), "LABEL LOT조회");
                    return;
                }

                Image img = BRANEFEN.Properties.Resources.CheckBoxUnChecked;
                img.Tag = "N";
                // These resets come after the server check, so a failed query leaves the previous
                // alBarcode and nCurrentIndex in place.
                nCurrentIndex = 0;
                alBarcode.Clear();

                for (nRow = 0; nRow < dtData1.Rows.Count; nRow++)  // 커런트데이텔블 없으면 end
                {
                    if (bReprint)
                    {
                        gridLPDW22.Rows.Add();
                        DateTime wDt = DateTime.Parse(dtData1.Rows[nRow]["REAL_END_DT"].ToString());
                        gridLPDW22.SetCellImage(gridLPDW22.Rows.Fixed + nRow, gridLPDW22.Cols.Fixed + CHECK_COL, img);
                        // The date column holds yyyy-MM-dd and the time column holds the full
                        // default DateTime string of the same end time.
                        gridLPDW22.SetData(gridLPDW22.Rows.Fixed + nRow, gridLPDW22.Cols.Fixed + (CHECK_COL + 1), wDt.ToString("yyyy-MM-dd"));  // 실적일자
                        gridLPDW22.SetData(gridLPDW22.Rows.Fixed + nRow, gridLPDW22.Cols.Fixed + (CHECK_COL + 2), wDt.ToString()); // 시간
                        gridLPDW22.SetData(gridLPDW22.Rows.Fixed + nRow, gridLPDW22.Cols.Fixed + (CHECK_COL + 3), dtData1.Rows[nRow]["LOT_NO"]); // 로트번호
                        gridLPDW22.SetData(gridLPDW22.Rows.Fixed + nRow, gridLPDW22.Cols.Fixed + (CHECK_COL + 4), dtData1.Rows[nRow]["WK_ORD_NO"]); // 지시번호
                        gridLPDW22.SetData(gridLPDW22.Rows.Fixed + nRow, gridLPDW22.Cols.Fixed + (CHECK_COL + 5), dtData1.Rows[nRow]["ITEM_CD"]); // 품목코드
                        gridLPDW22.SetData(gridLPDW22.Rows.Fixed + nRow, gridLPDW22.Cols.Fixed + (CHECK_COL + 6), dtData1.Rows[nRow]["ITEM_NM"]); // 품목명
                        Double PROD_QTY = Double.Parse(dtData1.Rows[nRow]["PROD_QTY"].ToString().PadLeft(1, '0'));
                        gridLPDW22.SetData(gridLPDW22.Rows.Fixed + nRow, gridLPDW22.Cols.Fixed + (CHECK_COL + 7), PROD_QTY.ToString("###,###,##0"));
                        gridLPDW22.SetData(gridLPDW22.Rows.Fixed + nRow, gridLPDW22.Cols.Fixed + (CHECK_COL + 8), dtData1.Rows[nRow]["FACILITY_CD"]); // 설비코드
                        gridLPDW22.SetData(gridLPDW22.Rows.Fixed + nRow, gridLPDW22.Cols.Fixed + (CHECK_COL + 9), dtData1.Rows[nRow]["FACILITY_NM"]); // 설비명
                        gridLPDW22.SetData(gridLPDW22.Rows.Fixed + nRow, gridLPDW22.Cols.Fixed + (CHECK_COL + 10), dtData1.Rows[nRow]["EMP_DESC"]); // 직원명
                        gridLPDW22.SetData(gridLPDW22.Rows.Fixed + nRow, gridLPDW22.Cols.Fixed + (CHECK_COL + 11), dtData1.Rows[nRow]["RESULT_NO"]); // 실적번호
                        gridLPDW22.SetData(gridLPDW22.Rows.Fixed + nRow, gridLPDW22.Cols.Fixed + (CHECK_COL + 12), dtData1.Rows[nRow]["RESULT_SEQ"]); // 실적연번
                    }
                    else
                    {   // 바코드 출력정보담기
                        DateTime wDt = DateTime.Parse(dtData1.Rows[nRow]["REAL_END_DT"].ToString());
                        // Each Hashtable holds string values only. QTY is the raw PROD_QTY text
                        // without formatting, and WORKPLACE comes from Global.workinfo, not from
                        // the query.
                        Hashtable ht = new Hashtable();
                        ht.Add("LOT_NO", dtData1.Rows[nRow]["LOT_NO"].ToString());    // 로트번호
                        ht.Add("ITEM_CD", dtData1.Rows[nRow]["ITEM_CD"].ToString());    // 품목코드
                        ht.Add("ITEM_NM", dtData1.Rows[nRow]["ITEM_NM"].ToString());    // 품목명
                        ht.Add("QTY", dtData1.Rows[nRow]["PROD_QTY"].ToString());   // 수량
                        ht.Add("FACILITY_CD", dtData1.Rows[nRow]["FACILITY_CD"].ToString()); // 설비코드
                        ht.Add("FACILITY_NM", dtData1.Rows[nRow]["FACILITY_NM"].ToString()); // 설비명
                        ht.Add("WORKPLACE", Global.workinfo.szWorkSpaceNM); // 공정(사업장) 작업장명
                        ht.Add("WORKDATE", wDt.ToString("yy-MM-dd HH:mm"));  // 실적일시
                        // 유효일자 추가
                        if (Global.workinfo.szProcessCD == "10")  // 마스크
                        {
                            // Both process branches set VALIDDATE to the end time plus 14 days at
                            // the same clock time, formatted yy-MM-dd HH:mm; process code "10"
                            // only selects which branch runs.
                            Double vv3 = 14; // 2주일
                            wDt = wDt.AddDays(vv3);

                            ht.Add("VALIDDATE", wDt.ToString("yy-MM-dd HH:mm"));
                        }
                        else   // 필터 
                        {
                            Double vv3 = 14;  // 2주일
                            wDt = wDt.AddDays(vv3);

                            ht.Add("VALIDDATE", wDt.ToString("yy-MM-dd HH:mm"));
                        }

                        // alBarcode receives the lots in query order, one entry per returned row.
                        ht.Add("OPERATOR", dtData1.Rows[nRow]["EMP_DESC"].ToString());   // 작업자명
                        alBarcode.Add(ht);
                    }
                }
            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "LABEL LOT조회");
            }
            finally
            {
                LoadingForm(false);
            }
        }
        #endregion
    }
}
