/*
 * Event handlers and helpers for a touch-screen production form. The forming tab switches between
 * auto and manual modes after validating its inputs, and toggles a results panel. The label tab
 * picks one work order and some of its lots, turns each checked lot into a Hashtable in alBarcode,
 * and prints them through printDocument1. Other handlers search the stock grid and show the
 * on-screen keyboard. The lookup helpers send short command strings through FuncUtil.GetDataSql,
 * which fills the shared dtData1 table that the operator combo and the global workinfo values are
 * then set from.
 */
#region 사용하는 using 선언
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Win32;
using WinControl;
using BranoVia;
using nsGlobal;
using nsFuncUtil;
using nsGridUtil;
using nsUsrFunction;
using System.Drawing.Printing;
using C1.Win.C1FlexGrid;
using System.Collections;
using UsrFunction = nsUsrFunction.UsrFunction;
#endregion

namespace BRANEFEN
{
    public partial class JALVIZA : System.Windows.Forms.Form
    {
        private void txtFMCavity_KeyDown(object sender, KeyEventArgs e)
        {
            // Return is the only key acted on; pressing it runs nothing but the finally block,
            // which calls LoadingForm(false).
            if (e.KeyCode == Keys.Return)           //판수
            {
                try
                {

                }
                catch (Exception ex)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "판수입력");
                    return;
                }
                finally
                {
                    LoadingForm(false);
                }
            }
        }
        private void txtFMCastCD_KeyDown(object sender, KeyEventArgs e)
        {
            // Same handling as the cavity box: on Return only LoadingForm(false) runs, from the
            // finally block.
            if (e.KeyCode == Keys.Return)           //판수
            {
                try
                {

                }
                catch (Exception ex)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "판수입력");
                    return;
                }
                finally
                {
                    LoadingForm(false);
                }
            }
        }

        private void rdoFMAuto_MouseDown(object sender, EventArgs e)
        {
            // The check is read before anything changes it, so pressing Auto while Auto is already
            // selected does nothing. FM_Auto_driving decides whether the switch happens and sets
            // both radios itself.
            if (rdoFMAuto.Checked != true) //자동을 체크하면
            {
                FM_Auto_driving(true);
            }
        }



        private void rdoFMManual_MouseDown(object sender, EventArgs e)
        {
            // Mirrors the Auto handler. Switching to manual needs no validation, so once Manual is
            // not already checked it always takes effect.
            if (rdoFMManual.Checked != true)  //수동을 체크 하면
            {
                FM_Auto_driving(false);
            }
        }
        /// <summary>
        /// Sets the forming mode. Auto needs all of the following: a checked work order in
        /// gridFMDW41, a numeric lot count and cavity that parse to non-zero ints, and a mold code.
        /// Any failed check shows a message, focuses the field at fault and returns before any
        /// control changes, so the previous mode stays. Manual applies at once and shows the edit
        /// and lot-add buttons again.
        /// </summary>
        private void FM_Auto_driving(bool AutoFlag)
        {

            if (AutoFlag == true)
            {
                // CheckedRow returns a negative index when no row in column 0 is checked, which
                // means there is no work order to run.
                int nIndex = CheckedRow(gridFMDW41, 0);

                if (nIndex < 0)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("작업할 지시서가 없습니다.", "AUTO");
                    return;
                }

                // Thousands separators are stripped before the numeric test, so "1,200" is
                // accepted. An empty string is rejected separately, so a blank box never reaches
                // int.TryParse below.
                if (nsUsrFunction.UsrFunction.IsNumeric(txtFMLotDeepQty.text.Trim().Replace(",", "")) == false || (txtFMLotDeepQty.text.Trim().Replace(",", "").Length == 0))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("숫자을 입력하세요..", "AUTO");
                    txtFMLotDeepQty.Focus();
                    return;
                }

                if (nsUsrFunction.UsrFunction.IsNumeric(txtFMCavity.text.Trim().Replace(",", "")) == false || (txtFMCavity.text.Trim().Replace(",", "").Length == 0))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("숫자을 입력하세요..", "AUTO");
                    txtFMCavity.Focus();
                    return;
                }

                // The mold code is a label, not a text box, so an empty code opens the mold
                // picker, Show_FM43_CAST, instead of taking focus.
                if (lblFMCastCD.Caption.Trim().Replace(",", "").Length == 0)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("금형번호를 입력하세요..", "AUTO");
                    Show_FM43_CAST();
                    return;
                }

                // A value that IsNumeric accepts but that does not fit an int, such as a decimal
                // like "3.5" or a number above int.MaxValue, is refused here.
                int nQty;
                int nCavity;
                if (int.TryParse(txtFMLotDeepQty.text.Trim().Replace(",", ""), out nQty) == false)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("숫자을 입력하세요..", "AUTO");
                    txtFMLotDeepQty.Focus();
                    return;
                }
                if (int.TryParse(txtFMCavity.text.Trim().Replace(",", ""), out nCavity) == false)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("숫자을 입력하세요..", "AUTO");
                    txtFMCavity.Focus();
                    return;
                }

                /// 판수가 0일시 작업대기 Return 시킴

                if (nQty == 0)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("작업판수를 입력하세요.", "성형LOT저장");
                    txtFMLotDeepQty.Focus();
                    return;
                }
                if (nCavity == 0)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("캐비티를 입력하세요.", "성형LOT저장");
                    txtFMCavity.Focus();
                    return;
                }

                // Both radios are set explicitly so they stay mutually exclusive. Auto hides the
                // buttons that edit work or add lots by hand.
                this.btnFMWorkEdit.Visible = false;
                this.btnFMLotAdd.Visible = false;
                this.rdoFMAuto.Checked = true;
                this.rdoFMManual.Checked = false;

            }
            else
            {
                this.btnFMWorkEdit.Visible = true;
                this.btnFMLotAdd.Visible = true;
                this.rdoFMManual.Checked = true;
                this.rdoFMAuto.Checked = false;

            }
        }
        /// <summary>
        /// The button's own text holds the panel state. While it reads "실적현황", a press collapses
        /// row 1 of tabLPanel_DWForming3 to 0% and grows row 2 to 65%. It then relabels the button
        /// "작업창" and loads the forming information and lot results. The next press reverses the row
        /// heights and the label without reloading anything.
        /// </summary>
        private void btnFMWorkResult_Click(object sender, EventArgs e)
        {
            // Layout is suspended on the form and both panels while the row styles change, so the
            // rows are laid out once at the end.
            this.SuspendLayout();
            tabLPanel_DWForming3.SuspendLayout();
            tabLPanel_MainForming.SuspendLayout();

            if (btnFMWorkResult.Text == "실적현황")
            {
                tabLPanel_DWForming3.RowStyles[1].SizeType = System.Windows.Forms.SizeType.Percent;
                tabLPanel_DWForming3.RowStyles[1].Height = 0;
                tabLPanel_DWForming3.RowStyles[2].SizeType = System.Windows.Forms.SizeType.Percent;
                tabLPanel_DWForming3.RowStyles[2].Height = 65;

                this.btnFMWorkResult.Text = this.btnFMWorkResult.Caption = "작업창";
                Forming_Information_Display();
                Work_Lot_Forming_RetriveData();

            }
            else
            {
                tabLPanel_DWForming3.RowStyles[1].SizeType = System.Windows.Forms.SizeType.Percent;
                tabLPanel_DWForming3.RowStyles[1].Height = 65;
                tabLPanel_DWForming3.RowStyles[2].SizeType = System.Windows.Forms.SizeType.Percent;
                tabLPanel_DWForming3.RowStyles[2].Height = 0;

                this.btnFMWorkResult.Text = this.btnFMWorkResult.Caption = "실적현황";

            }
            // Resumed in the reverse order of suspension. Only the form forces a layout pass,
            // through ResumeLayout(true) and PerformLayout.
            tabLPanel_MainForming.ResumeLayout();
            tabLPanel_DWForming3.ResumeLayout();
            this.ResumeLayout(true);
            this.PerformLayout();
        }

        #region 라벨발행 Event

        #region LABEL PRINT 오른쪽 작업지시 항목 체크

        /// <summary>
        /// Single-choice check on the work-order grid. The row and column are read from
        /// dgLabelPrintWork's mouse position, while the images are read from and set on gridLPDW21.
        /// Each checkbox image's Tag, "Y" or "N", is the checked state.
        /// </summary>
        private void gridLPDW21_MouseDown(object sender, MouseEventArgs e)
        {
            int nRow = this.dgLabelPrintWork.MouseRow;
            int nCol = this.dgLabelPrintWork.MouseCol;

            // Rows from Fixed to Count - Fixed are accepted. With one fixed row and Count 5,
            // clicks on rows 1 to 4 pass and a click on the header row 0 is ignored.
            if (nRow < dgLabelPrintWork.Rows.Fixed || nRow > dgLabelPrintWork.Rows.Count - dgLabelPrintWork.Rows.Fixed) return;

            if (nCol == 0)  //chk
            {
                System.Drawing.Image check = gridLPDW21.GetCellImage(nRow, 0);

                if (check.Tag.ToString().Equals("N") == true)
                {
                    int nCheckRow = CheckedRow(gridLPDW21, 0);

                    // Only one work order may be checked at a time. If another row is already
                    // checked, the click is ignored until that row is unchecked.
                    if (nCheckRow > 0) return;

                    Image Image01 = BRANEFEN.Properties.Resources.CheckBoxChecked;

                    Image01.Tag = "Y";

                    gridLPDW21.SetCellImage(nRow, 0, Image01);

                    // Checking a work order loads its lots into the lot grid, and unchecking it
                    // clears gridLPDW22 below. The lot grid therefore always belongs to the single
                    // checked order, or is empty.
                    LabelPrint_Work_Lot_RetriveData(true);
                }
                else
                {
                    Image Image01 = BRANEFEN.Properties.Resources.CheckBoxUnChecked;

                    Image01.Tag = "N";

                    gridLPDW21.SetCellImage(nRow, 0, Image01);

                    GridUtil.SetGridClear(gridLPDW22);
                }
            }

        }

        #endregion

        #region LABEL PRINT 왼쪽 작업지시 별 LOT항목 체크

        /// <summary>
        /// Multi-select check on the lot grid. Column 0 of the header row toggles every lot, and
        /// column 0 of a data row toggles that lot only. As in the work-order grid, the image Tag
        /// "Y"/"N" is the state that printing reads later.
        /// </summary>
        private void gridLPDW22_MouseDown(object sender, MouseEventArgs e)
        {
            int nRow = this.dgLabelPrintLot.MouseRow;
            int nCol = this.dgLabelPrintLot.MouseCol;

            // A click outside the rows (row -1) is ignored. Row 0, the header, is handled below
            // as select-all.
            if (nRow < 0 || nRow > dgLabelPrintLot.Rows.Count - dgLabelPrintLot.Rows.Fixed) return;

            // Two image instances are prepared up front: Image01 tagged "Y" (checked) and Image02
            // tagged "N". The same instance may be set on many cells.
            Image Image01 = BRANEFEN.Properties.Resources.CheckBoxChecked;

            Image01.Tag = "Y";

            Image Image02 = BRANEFEN.Properties.Resources.CheckBoxUnChecked;

            Image02.Tag = "N";

            if (nRow == 0)
            {
                if (nCol == 0)
                {
                    // Every data row is set to the opposite of bDW22_ALLCHECK, and then the flag
                    // flips. From false, a header click checks all rows and sets the flag to true;
                    // the next header click unchecks them all. Single-row clicks never update the
                    // flag, so the header always acts on the last header action, not on the rows'
                    // current look.
                    for (int i = 1; i < dgLabelPrintLot.Rows.Count; i++)
                    {
                        if (bDW22_ALLCHECK == true)
                            gridLPDW22.SetCellImage(i, 0, Image02);
                        else
                            gridLPDW22.SetCellImage(i, 0, Image01);
                    }
                    if (bDW22_ALLCHECK == true)
                        bDW22_ALLCHECK = false;
                    else
                        bDW22_ALLCHECK = true;
                }
            }
            else
            {
                if (nCol == 0)
                {
                    Image check = gridLPDW22.GetCellImage(nRow, 0);

                    if (check.Tag.ToString().Equals("N") == true)
                        gridLPDW22.SetCellImage(nRow, 0, Image01);
                    else
                        gridLPDW22.SetCellImage(nRow, 0, Image02);
                }
            }
        }

        #endregion

        #region 라벨재발행 이벤트
        private void dtpkLPDate_onSelectedDate(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Collects every checked lot into alBarcode and starts printing. Each lot becomes one
        /// Hashtable with the keys LOT_NO, ITEM_CD, ITEM_NM, QTY, FACILITY_CD, FACILITY_NM,
        /// WORKPLACE, WORKDATE, VALIDDATE and OPERATOR. Any exception, for example an unparsable
        /// REAL_END_TM, shows a message and returns before printing, even if part of the list was
        /// already built.
        /// </summary>
        private void btnLPRePrint_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                
                Cursor.Current = Cursors.WaitCursor;
                // Both the print index and the label list are reset first, so labels from an
                // earlier press are never printed again.
                nCurrentIndex = 0;


                alBarcode.Clear();

                

                int nIndex = CheckedRow(gridLPDW22, 0);

                if (nIndex < 0)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("발행할 LOT를 체크하세요.", "라벨발행");
                    return;
                }

                // Starts at 1 to skip the single header row. Only cells whose image Tag is "Y"
                // become labels.
                for (int i = 1; i < dgLabelPrintLot.Rows.Count; i++)
                {
                    Image check = gridLPDW22.GetCellImage(i, 0);

                    if (check.Tag.ToString().Equals("Y") == true)
                    {
                        Hashtable BarcodeData = new Hashtable();

                        // 워크 데이터
                        BarcodeData.Add("LOT_NO", dgLabelPrintLot[i, "LOT_NO"].ToString());
                        BarcodeData.Add("ITEM_CD", dgLabelPrintLot[i, "ITEM_CD"].ToString());
                        BarcodeData.Add("ITEM_NM", dgLabelPrintLot[i, "ITEM_NM"].ToString());
                        BarcodeData.Add("QTY", dgLabelPrintLot[i, "PROD_QTY"].ToString());
                        BarcodeData.Add("FACILITY_CD", dgLabelPrintLot[i, "FACILITY_CD"].ToString());
                        BarcodeData.Add("FACILITY_NM", dgLabelPrintLot[i, "FACILITY_NM"].ToString());
                        BarcodeData.Add("WORKPLACE", nsGlobal.Global.workinfo.szWorkSpaceNM);
                        // REAL_END_TM is parsed with DateTime.Parse, so its text must be a date
                        // the current culture can read; otherwise the catch below ends the press.
                        DateTime work_date = DateTime.Parse(dgLabelPrintLot[i, "REAL_END_TM"].ToString());
                        BarcodeData.Add("WORKDATE", work_date.ToString("yy-MM-dd HH:mm"));
                        
                        // Both branches add the same 14 days, so an end time of 08:30 gives a
                        // valid date 14 days later, also at 08:30. Both dates are stored as
                        // two-digit-year text, not as DateTime values.
                        if (nsGlobal.Global.workinfo.szProcessCD == "10")
                        {
                            double dValidDate = 14;
                            work_date = work_date.AddDays(dValidDate);
                            BarcodeData.Add("VALIDDATE", work_date.ToString("yy-MM-dd HH:mm"));
                        }
                        else
                        {
                            double dValidDate = 14;
                            work_date = work_date.AddDays(dValidDate);
                            BarcodeData.Add("VALIDDATE", work_date.ToString("yy-MM-dd HH:mm"));
                        }
                        BarcodeData.Add("OPERATOR", dgLabelPrintLot[i, "EMP_DESC"].ToString());

                        alBarcode.Add(BarcodeData);
                    }
                }
            }

            catch (Exception ex)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "라벨발행");
                Cursor.Current = Cursors.Default;
                return;
            }
            finally
            {

                Cursor.Current = Cursors.Default;
                
            }

            // This second check catches the case where rows were found checked but none gave an
            // entry to the list.
            if (alBarcode.Count == 0)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr("출력할 항목을 선택하세요.", "라벨발행");
                return;
            }


            // The printer comes from the saved work settings; it is set on printDialog1's settings
            // before printing or previewing.
            bSelectedPrinted = true;
            printDialog1.PrinterSettings.PrinterName = nsGlobal.Global.workinfo.szPrinterName;


            // mono 의 미리보기 창은 인쇄하지 못하므로 mono 에서는 설정의 프린터로 바로 출력
            if (Type.GetType("Mono.Runtime") != null) printDocument1.Print();
            else printPreviewDialog1.ShowDialog();

        }

        /// <summary>
        /// Runs at the start of each print job, so the preview's render pass and a later print from
        /// the preview both start again at nCurrentIndex 0.
        /// </summary>
        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            nCurrentIndex = 0;
        }

        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Each page is drawn by Barcode_Print with these same arguments. Printing continues to
        /// another page only if e.HasMorePages is true when it returns.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Barcode_Print(e);
        }

        #endregion

        #endregion

        #region 실적검토

        private void gridSRDW31_MouseDown(object sender, MouseEventArgs e)
        {
        }

        #region 실적검토 조회버튼

        /// <summary>
        /// Reloads the stock review grid through Stock_RetriveData.
        /// </summary>
        private void btnSRReview_MouseDown(object sender, MouseEventArgs e)
        {
            Stock_RetriveData();
        }

        #endregion

        #endregion

        #region 재공현황

        private void txtSTItemNo_MouseDown(object sender, MouseEventArgs e)
        {
            // The on-screen keyboard is moved to a fixed spot (3, 400) and brought to the front,
            // so it is not hidden behind the stock grid while the item code is typed.
            ssmVirtualKeyBoard1.Location = new Point(3, 400);
            ssmVirtualKeyBoard1.BringToFront();
            if (ssmVirtualKeyBoard1.Visible != true)
            {
                ssmVirtualKeyBoard1.Visible = true;
            }
        }

        /// <summary>
        /// On Return, scrolls the stock grid to the first row whose ITEM_CD matches the typed text
        /// and clears the box. The grid cell is trimmed but the typed text is compared as entered,
        /// so the match is exact and case-sensitive. A code with no match leaves the text in place
        /// and shows a message.
        /// </summary>
        private void txtSTItemNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                   
                    if (txtSTItemNo.text.Trim().Length == 0)
                    {
                        nsUsrFunction.UsrFunction.MessageBoxErr("검색할 ITEM-CD를 입력하세요.", "ITEM검색");
                        txtSTItemNo.Focus();
                        return;
                    }
                    // The keyboard is hidden before the search starts, whether or not a row is
                    // found.
                    ssmVirtualKeyBoard1.Visible = false;
                    for (int i = 1; i < dgStockReview.Rows.Count; i++)
                    {
                        if (txtSTItemNo.text.Equals(dgStockReview[i, "ITEM_CD"].ToString().Trim()) == true)
                        {
                            GridUtil.SetScrollPosition(gridSRDW31, i);
                            txtSTItemNo.text = "";
                            return;
                        }
                    }
                    nsUsrFunction.UsrFunction.MessageBoxErr("ITEM-CD를 찾을 수 없습니다.", "ITEM검색");
                }
                catch (Exception ex)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "ITEM검색");
                    return;
                }
            }
        }

        #endregion

        #region 설비점검이력조회

        /// <summary>
        /// Tapping either inspection-history combo only shows the on-screen keyboard. Unlike the
        /// item box, its position is left as it was.
        /// </summary>
        private void cboSWProcess_MouseDown(object sender, MouseEventArgs e)
        {
            if (ssmVirtualKeyBoard1.Visible != true)
            {
                ssmVirtualKeyBoard1.Visible = true;
            }
        }

        private void cboSWFacility_MouseDown(object sender, MouseEventArgs e)
        {
            if (ssmVirtualKeyBoard1.Visible != true)
            {
                ssmVirtualKeyBoard1.Visible = true;
            }
        }


        #endregion

        #region 설비 일상 점검 기록 조회
        private void gridSWDW51_MouseDown(object sender, MouseEventArgs e)
        {
        }
        private void gridSWDW52_MouseDown(object sender, MouseEventArgs e)
        {
        }
        #endregion


        #region 설비 일상 점검 기록 저장

        private void btnSWSave_MouseDown(object sender, MouseEventArgs e)
        {
        }

        #endregion

        #region 설비 일상 점검 기록 조회 취소

        private void btnSWCancel_MouseDown(object sender, MouseEventArgs e)
        {
        }

        #endregion

        #region 라벨발행 User Function

        #region 작업장 작업자 조회
        /// <summary>
        /// Loads the operator list for the current factory and process. The return code of
        /// Retrive_Operator is not checked here.
        /// </summary>
        private void Get_Basic_Data()
        {
            Retrive_Operator();
        }


      
        private int Retrive_Facility()
        {
            return 0;
        }
        #region 작업자명 조회

        /// <summary>
        /// Fills the operator combo and sets the current operator. Returns 0 only when the operator
        /// list has rows; it returns -1 on a failed request, an exception or an empty list. The
        /// CM04 request lists the operators for the factory and process, and the CM06 request gives
        /// the facility's operator in the first row and column, which becomes the combo's
        /// selection.
        /// </summary>
        private int Retrive_Operator()
        {
            string szSend = string.Empty;
            int nTotCnt = 0;
            try
            {

                LoadingForm(true);

                // Clears the table still bound to the combo from the last call. Because dtData1 is
                // replaced before each new request, that bound table is the operator list from the
                // previous run.
                DataTable dt = (DataTable)cboWPOperator.DataSource;
                if (dt != null) dt.Clear();

                //조회명
                szSend = "";
                szSend = "CM04";
                szSend += Global.workinfo.szFactoryCD + '\u0004';
                szSend += Global.workinfo.szProcessCD;

                dtData1 = null;
                dtData1 = new DataTable();

                string result = FuncUtil.GetDataSql(this, szSend, ref dtData1, ref nTotCnt, Global.workinfo.szServerIP, Global.workinfo.szPortNo);

                if (!result.Equals("OK"))
                {
                    // A failed reply is shown without its first two characters. A reply shorter
                    // than two characters throws here and is reported by the catch instead.
                    UsrFunction.MessageBoxErr(result.Substring(2) + "(" + this.ToString() + ")", "작업자조회");
                    return -1;
                }

                cboWPOperator.Caption = "";

                if (dtData1 != null && dtData1.Rows.Count > 0)
                {

                    cboWPOperator.DataMode = SSMComboBox.DataModeEnum.DataSource;
                    cboWPOperator.DataSource = dtData1;
                    cboWPOperator.DisplayMember = "EMP_DESC";
                    cboWPOperator.ValueMember = "USER_ID";

                    szSend = "";
                    szSend = "CM06";
                    szSend += Global.workinfo.szFacilityCD;

                    // dtData1 is pointed at a new table, so the CM06 reply does not overwrite the
                    // operator list the combo is bound to.
                    dtData1 = null;
                    dtData1 = new DataTable();

                    result = FuncUtil.GetDataSql(this, szSend, ref dtData1, ref nTotCnt, Global.workinfo.szServerIP, Global.workinfo.szPortNo);

                    if (result.Equals("OK"))
                    {
                        // A CM06 reply with no rows throws on Rows[0]; the catch then reports it
                        // and returns -1 after the combo has already been filled.
                        FuncUtil.SetComboValueByBinding(cboWPOperator, dtData1.Rows[0][0].ToString());
                    }

                    // The global operator code and name follow the combo's selection. When CM06
                    // matched no one, both are cleared rather than kept from before.
                    if (cboWPOperator.getSelectedItemIndex() > -1)
                    {
                        Global.workinfo.szOperatorCD = FuncUtil.GetComboValue(cboWPOperator);
                        Global.workinfo.szOperatorNM = FuncUtil.GetComboText(cboWPOperator);
                    }
                    else
                    {
                        Global.workinfo.szOperatorCD = "";
                        Global.workinfo.szOperatorNM = "";
                    }

                    return 0;
                }
            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message + "(" + this.ToString() + ")", "작업자조회");
                return -1;
            }
            finally
            {
                LoadingForm(false);
            }

            // Reached only when CM04 succeeded but returned no rows; the combo is then left empty.
            return -1;

        }

        #endregion

        #region 공정정보 조회 함수

        /// <summary>
        /// Looks up the workplace (WC_CD, WC_NM) that a facility belongs to, using the CM05
        /// request. With bQueryOnly set, only the two ref arguments are filled and the global state
        /// is left alone. Otherwise the global workplace, the five tab labels and the saved working
        /// file are updated, and the ref arguments are left as they came in. On failure neither is
        /// changed.
        /// </summary>
        private void ProcessInform_Review(string szFacilityCD, ref string szWOrkSpaceCD, ref string szWOrkSpaceNM, bool bQueryOnly)
        {
            string szSend = string.Empty;
            int nTotCnt = 0;

            try
            {

                LoadingForm(true);

                szSend = "";
                szSend = "CM05";
                szSend += szFacilityCD;

                dtData1 = null;
                dtData1 = new DataTable();

                string result = FuncUtil.GetDataSql(this, szSend, ref dtData1, ref nTotCnt, Global.workinfo.szServerIP, Global.workinfo.szPortNo);

                if (!result.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(result.Substring(2), "작업장정보 조회");
                    return;
                }

                if (!bQueryOnly)
                {
                    // Only the first row is used. An empty reply throws on Rows[0] and is reported
                    // by the catch as a lookup error.
                    nsGlobal.Global.workinfo.szWorkSpaceCD = dtData1.Rows[0]["WC_CD"].ToString();
                    nsGlobal.Global.workinfo.szWorkSpaceNM = dtData1.Rows[0]["WC_NM"].ToString();

                    lblWRWorkSpace.Caption = nsGlobal.Global.workinfo.szWorkSpaceNM;
                    lblWPWorkSpace.Caption = nsGlobal.Global.workinfo.szWorkSpaceNM;
                    lblLPWorkSpace.Caption = nsGlobal.Global.workinfo.szWorkSpaceNM;
                    lblSRWorkSpace.Caption = nsGlobal.Global.workinfo.szWorkSpaceNM;
                    lblFMWorkSpace.Caption = nsGlobal.Global.workinfo.szWorkSpaceNM;
                    // Called after the global fields are set, so it runs with the new workplace
                    // values.
                    global.WorkingFileWriteAll();
                }
                else
                {
                    szWOrkSpaceCD = dtData1.Rows[0]["WC_CD"].ToString();
                    szWOrkSpaceNM = dtData1.Rows[0]["WC_NM"].ToString();
                }
            }
            catch (Exception ex)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "작업장정보조회");
                return;
            }
            finally
            {
                LoadingForm(false);
            }
        }

        #endregion
        #endregion
        #endregion
    }
}
