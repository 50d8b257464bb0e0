/*
 * Runs the forming-lot result screen's operator actions: booking finished lot quantities to the
 * server, completing work orders, choosing a mold (cast) from a popup list, and polling the
 * equipment's PLC readings on a timer. Each server exchange builds one text request from a
 * four-character code followed by fields joined with nsCommON.fldSep, sends it through FuncUtil,
 * and treats any reply other than "OK" as a failure; most paths show the reply text from its third
 * character. Loops over gridFMDW41 start at row 1 and read quantities through dgFormingWorkOrder,
 * and bookings or failures call PO_FM_GET_INFO to reload that data. The timer refreshes PLC
 * readings and, in automatic mode, adds a lot whenever a row's current work quantity reaches its
 * per-container quantity. State shared between calls lives in form fields such as dtData1,
 * g_PLC_STATE_NM and g_TIMER_STEP.
 */
using System;
using System.Drawing;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms;
using nsUsrFunction;
using nsDateControl;
using nsGridUtil;
using nsComUtil;
using nsLoginUtil;
using nsComboUtil;
using nsFuncUtil;

namespace BRANEFEN
{
    public partial class JALVIZA : Form
    {
        /// <summary>
        /// 화면의 모든 상수를 정의하는 부분
        /// </summary>
        #region ========== 상수 ==========

        /// <summary>
        /// 메인 탭페이지 명칭으로 사용되는 상수
        /// </summary>
        public struct TABCONTROL_NAME
        {
            /// <summary>
            /// Tab page names passed to tabActualOupputs.SelectTab; they must equal the Name of the
            /// tab pages, because selection is by this string.
            /// </summary>
            public const string WorkReview = "tabWorkReview";
            public const string WorkProcess = "tabWorkProcess";
            public const string Forming = "tabForming";
            public const string LabelPrint = "tabLabelPrint";
            public const string WorkStandard = "tabWorkStandard";
            public const string StockReview = "tabStockReview";
            public const string Move = "tabMove";
        }

        #endregion

        #region gridFMDW41의 컬럼명 및 컬럼 Index 정의
        #region gridFMDW41의 컬럼명 및 컬럼 Index 정의

        /// <summary>
        /// Grid control에서 쓰이는 column명칭을 지정하는 부분
        /// </summary>
        public struct gridFMDW41_COLUMN
        {
            /// <summary>
            /// Column keys used when reading cells by name; each value must match the grid's column
            /// key, not the constant's own name.
            /// </summary>
            public const string CHECKFLAG = "CHKFLAG";
            public const string WK_ORD_NO = "WK_ORD_NO";
            public const string ITEM_CD = "ITEM_CD";
            public const string ITEM_NM = "ITEM_NM";
            public const string GOAL_QTY = "GOAL_QTY";
            public const string NOW_RESULT_QTY = "NOW_RESULT_QTY";
            public const string RESULT_QTY = "RESULT_QTY";
            public const string WK_ORD_QTY = "WK_ORD_QTY";
            public const string PROD_QTY = "PROD_QTY";
            public const string PRODT_ORDER_QTY = "PRODT_ORDER_QTY";
            public const string PROD_GOOD_QTY = "PROD_GOOD_QTY";
            public const string PLAN_START_TIME = "PLAN_START_TIME";
            public const string PLAN_END_TIME = "PLAN_END_TIME";
            public const string REAL_START_TM = "REAL_START_TM";
            public const string RESULT_NO = "RESULT_NO";
            public const string CAVITY = "CAVITY";
            public const string LOT_DEEP = "LOT_DEEP";
            public const string WORKER_ID = "WORKER_ID";
            public const string CAST_CD = "CAST_CD";
            public const string ST = "ST";
            public const string NOW_SHOT_CNT = "NOW_SHOT_CNT";
            public const string NOW_SHOT_REV_CNT = "NOW_SHOT_REV_CNT";
            public const string NOW_WORK_QTY = "NOW_WORK_QTY";
            public const string TOT_SHOT_CNT = "TOT_SHOT_CNT";
            public const string TOT_SHOT_REV_CNT = "TOT_SHOT_REV_CNT";
        }

        /// <summary>
        /// Grid control에서 쓰이는 column명칭 Index를 지정하는 부분
        /// </summary>
        public struct gridFMDW41_COLUMN_INDEX
        {
            /// <summary>
            /// Positions of the same columns by number; these must follow the grid's actual column
            /// order, and CHECKFLAG at 0 is the column CheckedRow scans to find the selected work
            /// order.
            /// </summary>
            public const int CHECKFLAG = 0;
            public const int WK_ORD_NO = 1;
            public const int ITEM_CD = 2;
            public const int ITEM_NM = 3;
            public const int GOAL_QTY = 4;
            public const int RESULT_QTY = 5;
            public const int NOW_RESULT_QTY = 6;
            public const int WK_ORD_QTY = 7;
            public const int PROD_QTY = 8;
            public const int PRODT_ORDER_QTY = 9;
            public const int PROD_GOOD_QTY = 10;
            public const int PLAN_START_TIME = 11;
            public const int PLAN_END_TIME = 12;
            public const int REAL_START_TM = 13;
            public const int RESULT_NO = 14;
            public const int CAVITY = 15;
            public const int LOT_DEEP = 16;
            public const int WORKER_ID = 17;
            public const int CAST_CD = 18;
            public const int ST = 19;
            public const int NOW_SHOT_CNT = 20;
            public const int NOW_SHOT_REV_CNT = 21;
            public const int NOW_WORK_QTY = 22;
            public const int TOT_SHOT_CNT = 23;
            public const int TOT_SHOT_REV_CNT = 24;
        }
        #endregion

        #region gridFMDW42의 컬럼명 정의
        /// <summary>
        /// gridFMDW42의 컬럼명 정의
        /// </summary>
        public struct gridFMDW42_COLUMN
        {
            public const string CHECKFLAG = "CHKFLAG";
            /// <summary>
            /// The WORK_TM constant maps to the REAL_START_DT column key, so code that uses it
            /// reads the start date column.
            /// </summary>
            public const string WORK_TM = "REAL_START_DT";
            public const string LOT_NO = "LOT_NO";
            public const string ITEM_CD = "ITEM_CD";
            public const string EMP_DESC = "EMP_DESC";
            public const string LOT_DEEP = "LOT_DEEP";
            public const string PROD_QTY = "PROD_QTY";
            public const string CAVITY = "CAVITY";
            public const string RESULT_NO = "RESULT_NO";
            public const string RESULT_SEQ = "RESULT_SEQ";
        }
        #endregion

        #region gridFMDW43의 컬럼명 정의
        /// <summary>
        /// gridFMDW43의 컬럼명 정의
        /// </summary>
        public struct gridFMDW43_COLUMN
        {
            /// <summary>
            /// Column names of the cast popup grid; Get_FM_CAST_LIST adds rows in this same order
            /// (code, name, formatted cavity, facility name).
            /// </summary>
            public const string CAST_CD = "CAST_CD";
            public const string CAST_NM = "CAST_NM";
            public const string CAVITY = "CAVITY";
            public const string USE_FACILITY_NM = "USE_FACILITY_NM";
        }
        #endregion

        #region gridFMDW44의 컬럼명 정의
        /// <summary>
        /// gridFMDW44의 컬럼명 정의
        /// </summary>
        public struct gridFMDW44_COLUMN
        {
            /// <summary>
            /// Unlike the other grids, the check column key here is spelled CHECKFLAG rather than
            /// CHKFLAG.
            /// </summary>
            public const string CHECKFLAG = "CHECKFLAG";
            public const string ITEM_CD = "ITEM_CD";
            public const string NOW_RESULT_QTY = "NOW_RESULT_QTY";
            public const string NOW_LOTDEEP_QTY = "NOW_LOTDEEP_QTY";
            public const string NOW_BOX_CNT = "NOW_BOX_CNT";
        }
        #endregion
        #endregion



        /// <summary>
        /// FM41 작업진척 체크박스 클릭한 경우
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridFMDW44_MouseDown(object sender, MouseEventArgs e)
        {

            // The clicked position is taken from dgFormingWorkInsert, while the checkbox images
            // are read and written on gridFMDW44 at that same row.
            int nRow = dgFormingWorkInsert.MouseRow;
            int nCol = dgFormingWorkInsert.MouseCol;


            // Clicks on fixed header rows or past the last data row are ignored, so no image is
            // toggled.
            if (nRow < dgFormingWorkInsert.Rows.Fixed || nRow > dgFormingWorkInsert.Rows.Count - dgFormingWorkInsert.Rows.Fixed)
            {
                return;
            }

            // The check state is held in the Tag of the image in column 0: "N" means unchecked and
            // "Y" checked.
            Image Img = this.gridFMDW44.GetCellImage(nRow, 0);

            // Toggle: an unchecked image is replaced by the checked resource tagged "Y", anything
            // else by the unchecked resource tagged "N".
            if (Img.Tag.ToString() == "N")
            {
                Image CheckImg = global::BRANEFEN.Properties.Resources.CheckBoxChecked;
                CheckImg.Tag = "Y";

                this.gridFMDW44.SetCellImage(nRow, 0, CheckImg);
            }
            else
            {
                Image CheckImg = global::BRANEFEN.Properties.Resources.CheckBoxUnChecked;
                CheckImg.Tag = "N";

                this.gridFMDW44.SetCellImage(nRow, 0, CheckImg);
            }

            // After the toggle, every row is scanned, header included; the select radio is turned
            // on only when no row's image is tagged "N", so one unchecked row turns it off.
            bool blChecked = true;
            for (int i = 0; i < gridFMDW44.Rows.Count; i++)
            {
                Img = this.gridFMDW44.GetCellImage(i, 0);
                if (Img.Tag == (object)"N")
                {
                    blChecked = false;
                }
            }

            if (blChecked)
            {
                // The radio is only assigned when its value changes, which avoids raising its
                // change event without need.
                if (rdoFM_WORK_IN_Select.Checked == false) rdoFM_WORK_IN_Select.Checked = true;
            }
            else
            {
                if (rdoFM_WORK_IN_Select.Checked == true) rdoFM_WORK_IN_Select.Checked = false;
            }
        }

        /// <summary>
        /// 실적입고 등록
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFM_WORK_IN_Submit_Click(object sender, EventArgs e)
        {

            // With the select radio off, every work order row from 1 is booked; with it on, only
            // the row CheckedRow reports as checked. Each row runs its own server request and
            // refresh.
            if (rdoFM_WORK_IN_Select.Checked == false)
            {
                for (int i = 1; i < gridFMDW41.Rows.Count; i++)
                {
                    PO_FM_SET_WORK_LOT_FINISH(i);
                }
            }
            else
            {
                int nCheckedRow = CheckedRow(gridFMDW41, gridFMDW41_COLUMN_INDEX.CHECKFLAG);

                PO_FM_SET_WORK_LOT_FINISH(nCheckedRow);
            }

        }

        /// <summary>
        /// 실적입고 등록 화면 닫기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFM_WORK_IN_Cancel_Click(object sender, EventArgs e)
        {
            // Hiding the panel only closes the entry popup; nothing already booked is reverted.
            pnlFM41_WORK_INSERT.Visible = false;
        }

        /// <summary>
        /// 실적입고 유효성 검사
        /// </summary>
        /// <returns></returns>
        private bool FMCheckWORK_LOT_IN()
        {
            // In automatic mode every row must pass and the first failing row ends the check with
            // false; otherwise only the checked row is validated and its result returned directly.
            if (rdoFMAuto.Checked == true)
            {
                for (int i = 1; i < gridFMDW41.Rows.Count; i++)
                {
                    if (FMCheckWORK_LOT_IN(i) == false)
                    {
                        return false;
                    }
                }

            }
            else
            {
                int nCheckedRow = CheckedRow(gridFMDW41, gridFMDW41_COLUMN_INDEX.CHECKFLAG);
                return FMCheckWORK_LOT_IN(nCheckedRow);
            }

            return true;
        }

        /// <summary>
        /// 실적입고 유효성 검사
        /// </summary>
        /// <param name="nCheckedRow"></param>
        /// <returns></returns>
        private bool FMCheckWORK_LOT_IN(int nCheckedRow)
        {
            // Per-row checks in order: cast code, result number, per-container quantity, cavity.
            // The first failing check shows a message, selects the row or focuses the matching
            // text box, and returns false.
            string strTmp = "";

            // The cast code label counts as empty once spaces and commas are removed; the cast
            // popup is then opened so the operator can pick one.
            if (lblFMCastCD.Caption.Trim().Replace(",", "").Length == 0)
            {
                UsrFunction.MessageBoxErr("금형번호를 입력하세요..", "성형LOT저장");
                Show_FM43_CAST();
                return false;
            }

            // An empty result number means the row has no booking target yet.
            strTmp = (dgFormingWorkOrder[nCheckedRow, "RESULT_NO"]).ToString();

            if (strTmp == "")
            {
                UsrFunction.MessageBoxErr("조회할 ITEM을 체크하세요.", "성형LOT저장");
                gridFMDW41.Rows[nCheckedRow].Selected = true;
                return false;
            }

            strTmp = (dgFormingWorkOrder[nCheckedRow, "LOT_DEEP"]).ToString();
            if (UsrFunction.IsNumeric(strTmp.Trim().Replace(",", "")) == true &&
                strTmp.Trim().Replace(",", "").Length == 0)
            {
                UsrFunction.MessageBoxErr("표준용기당 수량을 입력하세요..", "성형LOT저장");
                gridFMDW41.Rows[nCheckedRow].Selected = true;
                txtFMLotDeepQty.Focus();
                return false;
            }

            // This compares the raw cell text, so only the exact text "0" is refused here.
            if (strTmp == "0")
            {
                UsrFunction.MessageBoxErr("용기당 표준수량를 입력하세요.", "성형LOT저장");
                gridFMDW41.Rows[nCheckedRow].Selected = true;
                txtFMLotDeepQty.Focus();
                return false;
            }

            //금형 검사
            strTmp = (dgFormingWorkOrder[nCheckedRow, "CAVITY"]).ToString();
            if (UsrFunction.IsNumeric(strTmp.Trim().Replace(",", "")) == true &&
                strTmp.Trim().Replace(",", "").Length == 0)
            {
                UsrFunction.MessageBoxErr("CAVITY를 입력하세요..", "성형LOT저장");
                gridFMDW41.Rows[nCheckedRow].Selected = true;
                txtFMCavity.Focus();
                return false;
            }

            // Same rule as the quantity check: the cell text exactly "0" is refused.
            if (strTmp == "0")
            {
                UsrFunction.MessageBoxErr("CAVITY를 입력하세요.", "성형LOT저장");
                gridFMDW41.Rows[nCheckedRow].Selected = true;
                txtFMCavity.Focus();
                return false;
            }

            return true;
        }

        /// <summary>
        /// 실적입고 등록
        /// </summary>
        private void PO_FM_SET_WORK_LOT_FINISH(int nCheckedRow)
        {
            string strTmp = "";

            try
            {
                // The loading form stays up for the whole request, label print and refresh; the
                // finally block hides it on every exit, including the early return after a server
                // error.
                LoadingForm(true);


                // Grid values may carry thousands separators, so commas and spaces are stripped
                // before parsing; text that still does not parse throws and lands in the catch
                // below as an info message.
                strTmp = (dgFormingWorkOrder[nCheckedRow, "LOT_DEEP"]).ToString();
                int nLOT_DEEP = int.Parse(strTmp.Trim().Replace(",", ""));

                strTmp = (dgFormingWorkOrder[nCheckedRow, "CAVITY"]).ToString();
                int nCAVITY = int.Parse(strTmp.Trim().Replace(",", ""));

                strTmp = (dgFormingWorkOrder[nCheckedRow, "NOW_SHOT_CNT"]).ToString();
                int nNOW_SHOT_CNT = int.Parse(strTmp.Trim().Replace(",", ""));

                strTmp = (dgFormingWorkOrder[nCheckedRow, "NOW_WORK_QTY"]).ToString();
                int nNOW_WORK_QTY = int.Parse(strTmp.Trim().Replace(",", ""));

                int nINPUT_SHOT_CNT = 0;
                int nPROD_QTY = 0;

                // Quantity mode books everything produced so far as one container: container count
                // 1, quantity and container size both set to the current work quantity.
                if (rdoFM_WORK_IN_qty.Checked == true)
                {
                    nINPUT_SHOT_CNT = 1;
                    nPROD_QTY = nNOW_WORK_QTY;

                    nLOT_DEEP = nPROD_QTY;
                }
                else
                {
                    // Shot mode derives whole containers by integer division of shots times cavity
                    // by the per-container quantity. Example: 50 shots, cavity 2, 30 per container
                    // gives 100 / 30 = 3. With a per-container quantity of 0 the count stays 0, so
                    // 0 is booked.
                    if (nLOT_DEEP != 0)
                    {
                        nINPUT_SHOT_CNT = nNOW_SHOT_CNT * nCAVITY / nLOT_DEEP;
                    }

                    // The booked quantity is the whole containers times the per-container
                    // quantity. With 3 containers of 30 parts that is 90.
                    nPROD_QTY = nINPUT_SHOT_CNT * nLOT_DEEP;
                    
                    // The booked quantity is capped at the current work quantity; with 90 derived
                    // and 80 produced, 80 is sent.
                    if (nNOW_WORK_QTY < nPROD_QTY)
                    {
                        nPROD_QTY = nNOW_WORK_QTY;
                    }

                }

                string strArgument = "";
                string strResultNo = "";

                strResultNo = (dgFormingWorkOrder[nCheckedRow, "RESULT_NO"]).ToString();

                // Request order: code, factory, work order, workspace, facility, quantity,
                // container size, real start time, "*", worker, result number, then the cavity and
                // per-container quantity typed in the text boxes. The last field has no trailing
                // separator.
                strArgument = "PO57";
                strArgument = strArgument + global::PririRix.nsGlobal.Global.workinfo.szFactoryCD + nsCommON.nsCommON.fldSep;
                strArgument = strArgument + (dgFormingWorkOrder[nCheckedRow, "WK_ORD_NO"]).ToString() + nsCommON.nsCommON.fldSep;
                strArgument = strArgument + global::PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD + nsCommON.nsCommON.fldSep;
                strArgument = strArgument + global::PririRix.nsGlobal.Global.workinfo.szFacilityCD + nsCommON.nsCommON.fldSep;
                strArgument = strArgument + nPROD_QTY.ToString() + nsCommON.nsCommON.fldSep;
                strArgument = strArgument + nLOT_DEEP.ToString() + nsCommON.nsCommON.fldSep;
                strArgument = strArgument + (dgFormingWorkOrder[nCheckedRow, "REAL_START_TM"]).ToString() + nsCommON.nsCommON.fldSep;
                strArgument = strArgument + "*" + nsCommON.nsCommON.fldSep;
                strArgument = strArgument + (dgFormingWorkOrder[nCheckedRow, "WORKER_ID"]).ToString() + nsCommON.nsCommON.fldSep;
                strArgument = strArgument + (dgFormingWorkOrder[nCheckedRow, "RESULT_NO"]).ToString() + nsCommON.nsCommON.fldSep;
                strArgument = strArgument + txtFMCavity.text.Trim().Replace(",", "") + nsCommON.nsCommON.fldSep;
                strArgument = strArgument + txtFMLotDeepQty.text.Trim().Replace(",", "");

                string strRes = FuncUtil.ExcuteSql(this, strArgument, global::PririRix.nsGlobal.Global.workinfo.szServerIP, global::PririRix.nsGlobal.Global.workinfo.szPortNo);

                // Any reply other than "OK" shows the text after its first two characters and
                // stops before printing or refreshing.
                if (strRes.Equals("OK") == false)
                {
                    UsrFunction.MessageBoxErr(strRes.Substring(2), "성형LOT저장");
                    return;
                }

                // Labels are printed only when a printer name is configured: label data is loaded,
                // bSelectedPrinted is set, and the preview dialog opens on that printer.
                if (global::PririRix.nsGlobal.Global.workinfo.szPrinterName.Trim().Length > 0)
                {
                    LabelPrint_Work_Lot_RetriveData(false);
                    bSelectedPrinted = true;

                    //프린트 미리보기
                    printDialog1.PrinterSettings.PrinterName = global::PririRix.nsGlobal.Global.workinfo.szPrinterName;
                    printPreviewDialog1.ShowDialog();
                }

                // The result number was read before the request, so the refresh targets the same
                // result even after the row data changes.
                PO_FM_GET_INFO(strResultNo);
            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxInfo(ex.Message, "성형LOT저장");
                return;
            }
            finally
            {
                LoadingForm(false);
            }
        }

        /// <summary>
        /// 작업완료 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFMWorkEnd_Click(object sender, EventArgs e)
        {
            string strTmp = "";

            // Completion is refused if any row still has unbooked current production; the first
            // such row stops the whole action before any server call.
            for (int i = 1; i < gridFMDW41.Rows.Count; i++)
            {
                strTmp = (dgFormingWorkOrder[i, "NOW_WORK_QTY"]).ToString();
                int nNOW_WORK_QTY = int.Parse(strTmp.Trim().Replace(",", ""));

                if (nNOW_WORK_QTY > 0)
                {
                    UsrFunction.MessageBoxInfo("현생산량에 대한 실적처리 하지 않은 지시서가 있습니다. LOT실적처리를 선행하십시요", "작업완료");
                    return;
                }
            }

            // Rows are completed one by one; on the first failure the loop refreshes that result
            // and stops, and rows before it have already been sent.
            for (int i = 1; i < gridFMDW41.Rows.Count; i++)
            {
                strTmp = (dgFormingWorkOrder[i, "RESULT_NO"]).ToString();
                if (PO_FM_SET_WORK_END(strTmp) == false)
                {
                    PO_FM_GET_INFO(strTmp);
                    return;
                }
            }

            UsrFunction.MessageBoxInfo("완료처리 되었습니다.", "작업완료");
            // Only when every row completes is the grid cleared and the screen returned to the
            // work review tab.
            GridUtil.SetGridClear(gridFMDW41);
            tabActualOupputs.SelectTab(TABCONTROL_NAME.WorkReview);
        }

        /// <summary>
        /// 작업완료 처리
        /// </summary>
        private bool PO_FM_SET_WORK_END(string RESULT_NO)
        {
            // Sends the completion request for one result number and returns true only on an "OK"
            // reply. A server error also refreshes that result before returning false; an
            // exception only shows its message.
            try
            {
                LoadingForm(true);


                string strArgument = "";

                // Request fields: code, factory, result number, operator, each followed by the
                // separator, including the last.
                strArgument = "PO58";
                strArgument = strArgument + global::PririRix.nsGlobal.Global.workinfo.szFactoryCD + nsCommON.nsCommON.fldSep;
                strArgument = strArgument + RESULT_NO + nsCommON.nsCommON.fldSep;
                strArgument = strArgument + global::PririRix.nsGlobal.Global.workinfo.szOperatorCD + nsCommON.nsCommON.fldSep;

                string strRes = FuncUtil.ExcuteSql(this, strArgument, global::PririRix.nsGlobal.Global.workinfo.szServerIP, global::PririRix.nsGlobal.Global.workinfo.szPortNo);

                if (strRes.Equals("OK") == false)
                {
                    UsrFunction.MessageBoxErr(strRes.Substring(2), "완료오류");
                    PO_FM_GET_INFO(RESULT_NO);
                    return false;
                }
            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxInfo(ex.Message, "오류발생");
                return false;
            }
            finally
            {
                LoadingForm(false);
            }

            return true;
        }

        /// <summary>
        /// 작업자료 금형 조회
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFMCast_Click(object sender, EventArgs e)
        {
            Show_FM43_CAST();
        }

        /// <summary>
        /// FM43 금형 팝업화면 Show
        /// </summary>
        private void Show_FM43_CAST()
        {
            // The popup is brought to the front and the submenu panel disabled until Submit or
            // Cancel re-enables it.
            this.pnlFM43_CAST.BringToFront();
            this.pnlFM43_CAST.Visible = true;
            this.tabLPanelFM41_Submenu.Enabled = false;

            // The cast list is reloaded for the item shown in the label every time the popup
            // opens.
            Get_FM_CAST_LIST(lblFMItem_Cd.Caption.ToString());

            // The row whose cast code equals the current label is preselected; the first match
            // wins, and with no match nothing is selected.
            for (int nRow = 0; nRow < gridFMDW43_CAST.Rows.Count; nRow++)
            {
                if (Convert.ToString(gridFMDW43_CAST.Rows[nRow].Cells["CAST_CD"].Value) == lblFMCastCD.Caption.ToString())
                {
                    gridFMDW43_CAST.Rows[nRow].Selected = true;
                    break;
                }
            }
        }

        /// <summary>
        /// FM43 금형 선택
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFM43_CAST_Submit_Click(object sender, EventArgs e)
        {
            // With no current row the handler returns and leaves the popup open and the submenu
            // disabled.
            if (gridFMDW43_CAST.CurrentRow == null)
            {
                return;
            }

            // The chosen cast code goes to the label and to the CAST_CD cell of the checked work
            // order row, then is sent to the server if it is not empty.
            lblFMCastCD.Caption = gridFMDW43_CAST.CurrentRow.Cells["CAST_CD"].Value.ToString();

            int nCheckedRow = 0;
            nCheckedRow = CheckedRow(gridFMDW41, gridFMDW41_COLUMN_INDEX.CHECKFLAG);

            gridFMDW41.ssmGrid[nCheckedRow, "CAST_CD"] = lblFMCastCD.Caption.ToString();

            if (lblFMCastCD.Caption != "")
            {
                Set_FM_CAST(lblFMCastCD.Caption.ToString());
            }

            pnlFM43_CAST.Visible = false;
            tabLPanelFM41_Submenu.Enabled = true;
        }

        /// <summary>
        /// 금형선택 취소
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnFM43_CAST_Cancel_Click(object sender, EventArgs e)
        {
            // Cancel leaves the label and grid unchanged; it only closes the popup and re-enables
            // the submenu.
            pnlFM43_CAST.Visible = false;
            tabLPanelFM41_Submenu.Enabled = true;
        }

        /// <summary>
        /// 작업자료 금형목록 조회
        /// </summary>
        /// <returns></returns>
        private void Get_FM_CAST_LIST(string ITEM_CD)
        {
            int nRow = 0;
            try
            {
                LoadingForm(true);

                // An empty item code shows a message and returns before the list is cleared, so
                // the previous list stays; the finally block still hides the loading form.
                if (ITEM_CD == "")
                {
                    UsrFunction.MessageBoxErr("품번이 선택되지 않았습니다.", "금형조회");
                    return;
                }

                // The list is cleared before the request, so a server error or exception leaves it
                // empty.
                gridFMDW43_CAST.Rows.Clear();

                string strArgument = "";
                strArgument = "PO61";
                strArgument = strArgument + global::PririRix.nsGlobal.Global.workinfo.szFactoryCD + nsCommON.nsCommON.fldSep;
                strArgument = strArgument + ITEM_CD;

                // dtData1 is a form field shared by the server-query methods; each call replaces
                // it with a new table.
                dtData1 = null;
                dtData1 = new DataTable();
                string strRes = FuncUtil.GetDataSql(this, strArgument, ref dtData1, ref nRow,
                    global::PririRix.nsGlobal.Global.workinfo.szServerIP,
                    global::PririRix.nsGlobal.Global.workinfo.szPortNo
                    );

                if (strRes.Equals("OK") == false)
                {
                    UsrFunction.MessageBoxErr(strRes.Substring(2), "금형조회");
                    return;
                }

                double dVal;

                for (int i = 0; i < dtData1.Rows.Count; i++)
                {
                    // Cavity is parsed as a double and shown with group separators and at least
                    // one digit: 1234 becomes "1,234", 0 becomes "0".
                    dVal = double.Parse(dtData1.Rows[i]["CAVITY"].ToString());

                    gridFMDW43_CAST.Rows.Add(
                        dtData1.Rows[i]["CAST_CD"].ToString(),
                        dtData1.Rows[i]["CAST_NM"].ToString(),
                        dVal.ToString("###,###,##0"),
                        dtData1.Rows[i]["USE_FACILITY_NM"].ToString()
                        );
                }
            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "금형조회");
                return;
            }
            finally
            {
                LoadingForm(false);
            }
        }

        /// <summary>
        /// 작업자료 금형 선택
        /// </summary>
        /// <returns></returns>
        private void Set_FM_CAST(string CAST_CD)
        {
            // Records the chosen cast for the current facility and operator. The returned table is
            // not read here; only the "OK" reply matters.
            int nRow = 0;
            try
            {
                LoadingForm(true);

                // An empty code shows a message and sends nothing.
                if (CAST_CD == "")
                {
                    UsrFunction.MessageBoxErr("금형이 선택되지 않았습니다.", "금형선택");
                    return;
                }

                string strArgument = "";

                // Request fields: code, factory, facility, cast code, operator, with no separator
                // after the last.
                strArgument = "PO62";
                strArgument = strArgument + global::PririRix.nsGlobal.Global.workinfo.szFactoryCD + nsCommON.nsCommON.fldSep;
                strArgument = strArgument + global::PririRix.nsGlobal.Global.workinfo.szFacilityCD + nsCommON.nsCommON.fldSep;
                strArgument = strArgument + CAST_CD + nsCommON.nsCommON.fldSep;
                strArgument = strArgument + global::PririRix.nsGlobal.Global.workinfo.szOperatorCD;

                dtData1 = null;
                dtData1 = new DataTable();
                string strRes = FuncUtil.GetDataSql(this, strArgument, ref dtData1, ref nRow,
                    global::PririRix.nsGlobal.Global.workinfo.szServerIP,
                    global::PririRix.nsGlobal.Global.workinfo.szPortNo
                    );

                if (strRes.Equals("OK") == false)
                {
                    UsrFunction.MessageBoxErr(strRes.Substring(2), "금형선택");
                    return;
                }
            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "금형선택");
                return;
            }
            finally
            {
                LoadingForm(false);
            }
        }

        /// <summary>
        /// 성형-->성형LOT별 작업자료 조회 후 Plc정보(상태, 설정값, 생산량) 조회
        /// </summary>
        /// <returns></returns>
        private void PO_FM_PLC_INFO_JOB_STATE()
        {
            // Loads the display names of the PLC job states used by PO_FM_PLC_INFO_GET; it must
            // have run for those captions to show names.
            int nRow = 0;
            try
            {
                string strArgument = "";

                strArgument = "PO73";
                strArgument = strArgument + global::PririRix.nsGlobal.Global.workinfo.szFactoryCD + nsCommON.nsCommON.fldSep;
                strArgument = strArgument + global::PririRix.nsGlobal.Global.workinfo.szFacilityCD;

                dtData1 = null;
                dtData1 = new DataTable();
                string strRes = FuncUtil.GetDataSql(this, strArgument, ref dtData1, ref nRow,
                    global::PririRix.nsGlobal.Global.workinfo.szServerIP,
                    global::PririRix.nsGlobal.Global.workinfo.szPortNo
                    );

                if (strRes.Equals("OK") == false)
                {
                    UsrFunction.MessageBoxErr(strRes.Substring(2), "상태코드 조회");
                    return;
                }

                // Only the first five rows fill g_PLC_STATE_NM[0..4]; extra rows are ignored, and
                // with fewer rows the remaining entries keep whatever they held.
                for (int i = 0; i < dtData1.Rows.Count; i++)
                {
                    if (i < 5)
                    {
                        g_PLC_STATE_NM[i] = dtData1.Rows[i]["JOBSTATE_NM"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "상태코드 조회");
                return;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Plc상태정보 조회
        /// </summary>
        /// <returns></returns>
        private void PO_FM_PLC_INFO_GET()
        {
            // Called from the timer. g_TIMER_STEP picks the request: step 0 or below sends PO72
            // and also refreshes the set values, any other step sends PO71.
            int nRow = 0;
            try
            {
                //성형-->성형LOT별 작업자료 조회 후 Plc정보(상태, 설정값, 생산량) 조회

                string strArgument = "";

                if (g_TIMER_STEP > 0)
                {
                    strArgument = "PO71";
                }
                else
                {
                    strArgument = "PO72";
                }

                strArgument = strArgument + global::PririRix.nsGlobal.Global.workinfo.szFactoryCD + nsCommON.nsCommON.fldSep;
                strArgument = strArgument + global::PririRix.nsGlobal.Global.workinfo.szFacilityCD;

                dtData1 = null;
                dtData1 = new DataTable();
                string strRes = FuncUtil.GetDataSql(this, strArgument, ref dtData1, ref nRow,
                    global::PririRix.nsGlobal.Global.workinfo.szServerIP,
                    global::PririRix.nsGlobal.Global.workinfo.szPortNo
                    );

                // A failed reply returns silently without a message, since this runs on every
                // tick; the step counter is also left unchanged.
                if (strRes.Equals("OK") == false)
                {
                    return;
                }

                if (dtData1.Rows.Count > 0)
                {
                    // The label's Tag keeps the last job state code so the caption is rewritten
                    // only when the code changes.
                    if (this.labFMFacStatus.Tag == null) this.labFMFacStatus.Tag = "";

                    string strTag = this.labFMFacStatus.Tag.ToString();

                    if (strTag != dtData1.Rows[0]["JS"].ToString())
                    {
                        this.labFMFacStatus.Tag = dtData1.Rows[0]["JS"].ToString();
                        // Codes "0" to "4" index the state names directly; any other code shows
                        // the name at index 0.
                        switch (this.labFMFacStatus.Tag.ToString())
                        {
                            case "0":
                                labFMFacStatus.Caption = g_PLC_STATE_NM[0];
                                break;
                            case "1":
                                labFMFacStatus.Caption = g_PLC_STATE_NM[1];
                                break;
                            case "2":
                                labFMFacStatus.Caption = g_PLC_STATE_NM[2];
                                break;
                            case "3":
                                labFMFacStatus.Caption = g_PLC_STATE_NM[3];
                                break;
                            case "4":
                                labFMFacStatus.Caption = g_PLC_STATE_NM[4];
                                break;
                            default:
                                labFMFacStatus.Caption = g_PLC_STATE_NM[0];
                                break;
                        }
                    }

                    int nSecond;

                    // PT is a number of seconds shown as a clock string by Get_TimeString.
                    nSecond = int.Parse(dtData1.Rows[0]["PT"].ToString());
                    labFMFacStatus_Time.Caption = Get_TimeString(nSecond);

                    labFMFacStatus_TU.Caption = dtData1.Rows[0]["TU"].ToString();
                    labFMFacStatus_TD.Caption = dtData1.Rows[0]["TD"].ToString();
                    labFMFacStatus_TJ.Caption = dtData1.Rows[0]["TJ"].ToString();

                    // Set values SU, SD and SC are written only on PO72 steps; on PO71 steps the
                    // comparisons below use the captions left from the last PO72 reply.
                    if (g_TIMER_STEP <= 0)
                    {
                        labFMFacStatus_SU.Caption = dtData1.Rows[0]["SU"].ToString();
                        labFMFacStatus_SD.Caption = dtData1.Rows[0]["SD"].ToString();
                        labFMFacStatus_SC.Caption = dtData1.Rows[0]["SC"].ToString();
                    }

                    int nTempA = 0;
                    int nTempB = 0;

                    // Each reading is compared with its set value. A difference of more than 3
                    // either way gives a red background with yellow text, 1 to 3 ends with red
                    // text, and equal gives blue text. Example: 205 against 200 is 5, so the alarm
                    // colours.
                    nTempA = int.Parse(labFMFacStatus_TU.Caption.ToString());
                    nTempB = int.Parse(labFMFacStatus_SU.Caption.ToString());

                    if (nTempA != nTempB)
                    {
                        if (nTempA - nTempB > 3 || nTempB - nTempA > 3)
                        {
                            labFMFacStatus_TU.BackColor = Color.Red; ;
                            labFMFacStatus_TU.ForeColor = Color.Yellow;
                        }
                        else
                        {
                            labFMFacStatus_TU.ForeColor = Color.White; ;
                            labFMFacStatus_TU.ForeColor = Color.Red;
                        }
                    }
                    else
                    {
                        labFMFacStatus_TU.ForeColor = Color.Blue; ;
                    }

                    // Same comparison for TD against SD.
                    nTempA = int.Parse(labFMFacStatus_TD.Caption.ToString());
                    nTempB = int.Parse(labFMFacStatus_SD.Caption.ToString());

                    if (nTempA != nTempB)
                    {
                        if (nTempA - nTempB > 3 || nTempB - nTempA > 3)
                        {
                            labFMFacStatus_TD.BackColor = Color.Red; ;
                            labFMFacStatus_TD.ForeColor = Color.Yellow;
                        }
                        else
                        {
                            labFMFacStatus_TD.ForeColor = Color.White; ;
                            labFMFacStatus_TD.ForeColor = Color.Red;
                        }
                    }
                    else
                    {
                        labFMFacStatus_TD.ForeColor = Color.Blue; ;
                    }

                    // Same comparison for TJ against SC.
                    nTempA = int.Parse(labFMFacStatus_TJ.Caption.ToString());
                    nTempB = int.Parse(labFMFacStatus_SC.Caption.ToString());

                    if (nTempA != nTempB)
                    {
                        if (nTempA - nTempB > 3 || nTempB - nTempA > 3)
                        {
                            labFMFacStatus_TJ.BackColor = Color.Red; ;
                            labFMFacStatus_TJ.ForeColor = Color.Yellow;
                        }
                        else
                        {
                            labFMFacStatus_TJ.ForeColor = Color.White; ;
                            labFMFacStatus_TJ.ForeColor = Color.Red;
                        }
                    }
                    else
                    {
                        labFMFacStatus_TJ.ForeColor = Color.Blue; ;
                    }
                }
            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "작업PLC정보조회");
                return;
            }
            finally
            {
            }

            // The step counter cycles 0, 1, ... MAX_CHECK_ROW + 1, then back to 0, so the set
            // values are refreshed once per cycle. An exception returns above and skips this
            // update.
            if (g_TIMER_STEP > MAX_CHECK_ROW)
            {
                g_TIMER_STEP = 0;
            }
            else
            {
                g_TIMER_STEP++;
            }
        }

        /// <summary>
        /// Formats seconds as "HH:MM" when there is at least one hour (seconds dropped), otherwise
        /// "MM:SS". Examples: 3725 gives "01:02", 125 gives "02:05", 45 gives "00:45".
        /// </summary>
        private string Get_TimeString(int pSecond)
        {
            int nH, nM, nS;
            string sRetvalue;

            nH = pSecond / 3600;
            nM = (pSecond % 3600) / 60;
            nS = (pSecond % 3600) % 60;

            if (nH > 0)
            {
                sRetvalue = nH.ToString("#00") + ":" + nM.ToString("#00");
            }
            else
            {
                if (nM > 0)
                {
                    sRetvalue = nM.ToString("#00") + ":";
                }
                else
                {
                    sRetvalue = "00:";
                }

                sRetvalue = sRetvalue + nS.ToString("#00");
            }

            return sRetvalue;
        }

        /// <summary>
        /// 성형LOT별 자동실적 처리
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tmAutoWorking_Tick(object sender, EventArgs e)
        {
            // The timer is stopped while the server calls and any message boxes run, so a slow
            // tick cannot start another one, then restarted at the end.
            tmAutoWorking.Enabled = false;

            PO_FM_PLC_INFO_GET();

            if (rdoFMAuto.Checked == true)
            {
                // Automatic booking runs only when the auto radio is on; PLC readings refresh on
                // every tick.
                PO_FM_AutoResult();
            }

            tmAutoWorking.Enabled = true;
        }

        /// <summary>
        /// 성형LOT별 작업자료를 조회해서 자동실적 처리
        /// </summary>
        private void PO_FM_AutoResult()
        {
            string strTmp;

            // Rows whose per-container quantity or current work quantity does not parse as an
            // integer are skipped.
            for (int i = 1; i < gridFMDW41.Rows.Count; i++)
            {
                strTmp = (dgFormingWorkOrder[i, "LOT_DEEP"]).ToString();
                int nLOT_DEEP;
                if (int.TryParse(strTmp.Trim().Replace(",", ""), out nLOT_DEEP) == false) continue;
                
                strTmp = (dgFormingWorkOrder[i, "NOW_WORK_QTY"]).ToString();
                int nNOW_WORK_QTY;
                if (int.TryParse(strTmp.Trim().Replace(",", ""), out nNOW_WORK_QTY) == false) continue;

                // Once current production reaches the per-container quantity, the lot add handler
                // is invoked with null sender and arguments. The row index is not passed, so the
                // handler runs once for each qualifying row; a per-container quantity of 0 always
                // qualifies.
                if (nNOW_WORK_QTY >= nLOT_DEEP)
                {
                    btnFMLotAdd_Click(null, null);
                }
            }
        }

        /// <summary>
        /// ssmLabelTable7의 Load시 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ssmLabelTable7_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// cboWPOperator의 Load시 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboWPOperator_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty form load handler; loading the form runs no code here.
        /// </summary>
        private void BRANEFEN_A011_Load(object sender, EventArgs e)
        {

        }
    }
}
