/*
 * Validates a molding grid row before its lot is saved, loads lot results for label printing,
 * draws each label page and records every print, and opens modal popups for stopping work,
 * standard sheets, work orders, defect entry and scan clearing. Label printing works in two steps:
 * LabelPrint_Work_Lot_RetriveData rebuilds alBarcode and resets nCurrentIndex, then each PrintPage
 * event calls Barcode_Print, which draws alBarcode[nCurrentIndex] and moves the index on. Every
 * popup built here gets its context from a one-row DataTable named PassData added to its
 * ResultData. Several button handlers turn tmAutoWorking off while their popup is open and turn it
 * back on afterwards.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;

namespace MES_APP_P30
{
    public partial class APP_P3001M1 : System.Windows.Forms.UserControl
    {
        #region Form Main Grid Event Methods   ----------------------------------------------------------------

        /// <summary>
        /// Checks one Grid1 row in a fixed order: CAST_CD, RESULT_NO, LOT_DEEP, CAVITY. The first
        /// failing check writes its message into the row's MESSAGE cell and returns false. A row
        /// whose AUTO_FLAG is not "Y" is treated as manual, so the user also gets a message box and
        /// focus moves to the matching input. When every check passes, MESSAGE is cleared and the
        /// method returns true.
        /// </summary>
        private bool FMCheckWORK_LOT_IN(int nCheckedRow)
        {
            String strValue = "";
            bool sAutoFlag = true;
            String sMessage = "";

            // Any AUTO_FLAG value other than exactly "Y", including an empty one, makes the row
            // manual, so failures show dialogs.
            if (Grid1.Rows[nCheckedRow].Cells["AUTO_FLAG"].Value.ToString() == "Y") sAutoFlag = true;
            else sAutoFlag = false;

            if (Grid1.Rows[nCheckedRow].Cells["CAST_CD"].Value.ToString().Trim().Length == 0)
            {
                sMessage = "금형번호를 입력하세요";
                Grid1.Rows[nCheckedRow].Cells["MESSAGE"].Value = sMessage;

                // Automatic rows only get the MESSAGE cell text, so no modal box interrupts
                // unattended runs.
                if (!sAutoFlag)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(sMessage, "성형LOT저장(" + Grid1.Rows[nCheckedRow].Cells["FACILITY_NM"].Value.ToString() + ")");
                    Show_FM43_CAST();
                }
                return false;
            }

            strValue = Grid1.Rows[nCheckedRow].Cells["RESULT_NO"].Value.ToString();
            if (strValue == "")
            {
                sMessage = "작업내역을 선택하십시요";
                Grid1.Rows[nCheckedRow].Cells["MESSAGE"].Value = sMessage;
                if (!sAutoFlag)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(sMessage, "성형LOT저장(" + Grid1.Rows[nCheckedRow].Cells["FACILITY_NM"].Value.ToString() + ")");
                    Grid1.Rows[nCheckedRow].Cells["ITEM_CD"].Selected = true;
                }
                return false;
            }

            strValue = Grid1.Rows[nCheckedRow].Cells["LOT_DEEP"].Value.ToString();
            // Commas are removed before conversion, so "1,200" becomes 1200. An empty or
            // non-numeric value throws a FormatException, which this method does not catch. Only
            // an exact zero counts as missing.
            if (Convert.ToDecimal(strValue.Trim().Replace(",", "")) == 0)
            {
                // The prompt uses the caption currently shown in lbl_DEEP_NM, so the wording
                // follows that label.
                sMessage = "표준 " + lbl_DEEP_NM.Value.ToString() + "를 입력하세요..";
                Grid1.Rows[nCheckedRow].Cells["MESSAGE"].Value = sMessage;
                if (!sAutoFlag)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(sMessage, "성형LOT저장(" + Grid1.Rows[nCheckedRow].Cells["FACILITY_NM"].Value.ToString() + ")");
                    Grid1.Rows[nCheckedRow].Cells["ITEM_CD"].Selected = true;
                    opnDEEP_QTY.Focus();
                }
                return false;
            }

            strValue = Grid1.Rows[nCheckedRow].Cells["CAVITY"].Value.ToString();
            if (Convert.ToDecimal(strValue.Trim().Replace(",", "")) == 0)
            {
                sMessage = "CAVITY를 입력하세요..";
                Grid1.Rows[nCheckedRow].Cells["MESSAGE"].Value = sMessage;
                if (!sAutoFlag)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(sMessage, "성형LOT저장(" + Grid1.Rows[nCheckedRow].Cells["FACILITY_NM"].Value.ToString() + ")");
                    Grid1.Rows[nCheckedRow].Cells["ITEM_CD"].Selected = true;
                    opnCavity.Focus();
                }
                return false;
            }

            // Clears any earlier failure message, so a row that now passes no longer shows an old
            // error.
            Grid1.Rows[nCheckedRow].Cells["MESSAGE"].Value = "";
            return true;
        }


        private void btnFMWorkResult_ButtonClick(object sender, System.EventArgs e)
        {
        }

        private void btnFMWorkStop_ButtonClick(object sender, System.EventArgs e)
        {
            // A worker must be chosen first. The facility name of the current row, if there is
            // one, is added to the dialog title.
            if (cboWorker.Value == "")
            {
                string pGridAdditionalText = "";
                if (Grid1.CurrentRow != null) pGridAdditionalText = "(" + Grid1.CurrentRow.Cells["FACILITY_NM"].Value.ToString() + ")";
                nsUsrFunction.UsrFunction.MessageBoxErr("작업자를 선택 후 등록하세요.", "작업자 선택" + pGridAdditionalText);
                return;
            }

            // The popup reads plant, work center, manager, facility and worker from the one-row
            // PassData table before Start is called.
            MES_APP_P04.POP_P0401P1 POP_P0401P1 = new MES_APP_P04.POP_P0401P1();
            System.Data.DataTable IndexTable = new System.Data.DataTable("PassData");
            IndexTable.Columns.Add("WC_CD");
            IndexTable.Columns.Add("PLANT_CD");
            IndexTable.Columns.Add("WC_MGR");
            IndexTable.Columns.Add("FACILITY_CD");
            IndexTable.Columns.Add("WORKER_CD");
            IndexTable.Rows.Add();
            IndexTable.Rows[0]["WC_CD"] = sWC_CD;
            IndexTable.Rows[0]["PLANT_CD"] = sPLANT_CD;
            IndexTable.Rows[0]["WC_MGR"] = sWC_MGR;
            IndexTable.Rows[0]["FACILITY_CD"] = sFACILITY_CD;
            IndexTable.Rows[0]["WORKER_CD"] = sWORKER_CD;
            POP_P0401P1.ResultData.Tables.Add(IndexTable);
            POP_P0401P1.MainForm = MainForm;
            POP_P0401P1.Start();
            POP_P0401P1.ShowDialog();
            // Runs after the modal popup closes, whatever the dialog result was.
            CommandRun_Event(2);
        }

        /// <summary>
        /// Runs XUSP_MES_P3001M1_GET_LOT_RESULT for one plant and result number and turns each
        /// returned row into a Hashtable of label fields in alBarcode. Barcode_Print later reads
        /// these entries one per page. If the call fails, alBarcode is left unchanged and the error
        /// is shown; the loading overlay is always removed in finally.
        /// </summary>
        private void LabelPrint_Work_Lot_RetriveData(string pPLANT_CD, string pRESULT_NO)
        {
            int nWK_ROWS = 0;
            try
            {
                this.LoadingForm(true);
                String sSql = "";
                sSql += "EXEC DBO.XUSP_MES_P3001M1_GET_LOT_RESULT ";
                // Each single quote is doubled and null becomes an empty string, so a value such
                // as A'B is sent as 'A''B' inside the T-SQL literal.
                sSql += "@PLANT_CD='" + (pPLANT_CD ?? "").Replace("'", "''") + "',";
                sSql += "@RESULT_NO='" + (pRESULT_NO ?? "").Replace("'", "''") + "'";

                System.Data.DataTable pData = null;
                pData = new System.Data.DataTable();
                String szResult = PririRix.DataBase.GetDataSql(sMainForm, sSql, ref pData, ref nWK_ROWS);
                // GetDataSql returns "OK" on success. Otherwise the text after its first two
                // characters is shown as the error.
                if (!szResult.Equals("OK"))
                {
                    string pGridAdditionalText = "";
                    if (Grid1.CurrentRow != null) pGridAdditionalText = "(" + Grid1.CurrentRow.Cells["FACILITY_NM"].Value.ToString() + ")";
                    nsUsrFunction.UsrFunction.MessageBoxErr(szResult.Substring(2), "LABEL LOT조회" + pGridAdditionalText);
                    return;
                }
                // Printing restarts from the first label, and the old list is dropped before the
                // new rows are added.
                nCurrentIndex = 0;
                alBarcode.Clear();
                for (int i = 0; i < pData.Rows.Count; i++)
                {
                    // REAL_END_DT and LIMIT_DT must parse as dates. A value that does not parse
                    // throws, which leaves alBarcode holding only the rows added before it; the
                    // catch below reports the error.
                    DateTime tmData = System.DateTime.Parse(pData.Rows[i]["REAL_END_DT"].ToString());
                    System.Collections.Hashtable hashParm = new System.Collections.Hashtable();
                    hashParm.Add("LOT_NO", pData.Rows[i]["LOT_NO"].ToString());
                    hashParm.Add("ITEM_CD", pData.Rows[i]["ITEM_CD"].ToString());
                    hashParm.Add("ITEM_NM", pData.Rows[i]["ITEM_NM"].ToString());
                    hashParm.Add("QTY", pData.Rows[i]["PROD_QTY"].ToString());
                    hashParm.Add("FACILITY_CD", pData.Rows[i]["FACILITY_CD"].ToString());
                    hashParm.Add("FACILITY_NM", pData.Rows[i]["FACILITY_NM"].ToString());
                    hashParm.Add("WORKPLACE", sWC_NM);
                    // Dates are reformatted to a two-digit year, month, day, hour and minute,
                    // which fits the narrow value column of the label.
                    hashParm.Add("WORKDATE", tmData.ToString("yy-MM-dd HH:mm"));

                    tmData = System.DateTime.Parse(pData.Rows[i]["LIMIT_DT"].ToString());
                    hashParm.Add("VALIDDATE", tmData.ToString("yy-MM-dd HH:mm"));
                    hashParm.Add("OPERATOR", pData.Rows[i]["EMP_DESC"].ToString());
                    alBarcode.Add(hashParm);
                }

                return;
            }
            catch (System.Exception e)
            {
                string pGridAdditionalText = "";
                if (Grid1.CurrentRow != null) pGridAdditionalText = "(" + Grid1.CurrentRow.Cells["FACILITY_NM"].Value.ToString() + ")";
                nsUsrFunction.UsrFunction.MessageBoxErr(e.Message, "LABEL LOT조회" + pGridAdditionalText);
                return;
            }
            finally
            {
                this.LoadingForm(false);
            }
        }


        /// <summary>
        /// Records one printed label by calling XUSP_MESSVR_BL_LABEL_PRINTOUT with the current
        /// plant, lot, item, user and work center. Failures are only shown in a message box and are
        /// never rethrown, so Barcode_Print goes on to its page logic even when recording fails.
        /// </summary>
        private void DBSave_LabelPrint(string szLotNo, string szItem_CD,string szOperator, string szWC_CD)
        {
            try
            {
                this.LoadingForm(true);
                string sSql = "";
                sSql += "EXEC DBO.XUSP_MESSVR_BL_LABEL_PRINTOUT ";
                sSql += "@PLANT_CD='" + (sPLANT_CD ?? "").Replace("'", "''") + "',";
                sSql += "@LOT_NO='" + (szLotNo ?? "").Replace("'", "''") + "',";
                sSql += "@USER_ID='" + (szOperator ?? "").Replace("'", "''") + "',";
                sSql += "@ITEM_CD='" + (szItem_CD ?? "").Replace("'", "''") + "',";
                sSql += "@WC_CD='" + (szWC_CD ?? "").Replace("'", "''") + "'";

                System.Data.DataTable pData = new System.Data.DataTable();
                int nRowCounter = 0;
                string szResult = PririRix.DataBase.GetDataSql(MainForm, sSql, ref pData, ref nRowCounter);
                if (!szResult.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(szResult.Substring(2), "라벨출력정보저장");
                }
                return;
            }
            catch (System.Exception e)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(e.Message, "라벨출력정보저장");
                return;
            }
            finally
            {
                this.LoadingForm(false);
            }
        }
        /// <summary>
        /// Draws one label for alBarcode[nCurrentIndex] on the page in e, records the print, then
        /// decides whether another page follows. With bSelectedPrinted set and three entries, pages
        /// draw indexes 0, 1 and 2. After the third page the index reaches 3, which is not less
        /// than 3, so it resets to 0 and HasMorePages becomes false. With bSelectedPrinted clear,
        /// only the entry at the current index prints and the index resets.
        /// </summary>
        private void Barcode_Print(System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                System.Drawing.Graphics imgPrint = e.Graphics;
                // All coordinates and sizes below are in millimetres, so the label is a frame 76
                // mm wide drawn from 1 mm in.
                imgPrint.PageUnit = System.Drawing.GraphicsUnit.Millimeter;
                // Both offsets are zeroed on each page, so every label is drawn at the same page
                // origin.
                XGab = 0;
                YGab = 0;

                System.Drawing.Font _7B = new Font("맑은고딕", 7, FontStyle.Bold);
                System.Drawing.Font _8B = new Font("맑은고딕", 8, FontStyle.Bold);
                System.Drawing.Font _9B = new Font("맑은고딕", 9, FontStyle.Bold);
                System.Drawing.Font _10B = new Font("맑은고딕", 10, FontStyle.Bold);
                System.Drawing.Font _11B = new Font("맑은고딕", 11, FontStyle.Bold);
                System.Drawing.Font _12B = new Font("맑은고딕", 12, FontStyle.Bold);
                System.Drawing.Font _14B = new Font("맑은고딕", 14, FontStyle.Bold);

                Brush blackBrush = new SolidBrush(Color.Black);
                Pen blackThinPen = new Pen(blackBrush, 0.3F);
                Brush brush3 = new SolidBrush(Color.Black);
                Pen pen_Raster = new Pen(brush3, 0.6F);
                // Text drawn in this font appears as barcode bars, so the string must already be
                // the encoded form from Code128.
                Font font7 = new Font("Code 128", 30);

                System.Collections.Hashtable yHash = new System.Collections.Hashtable();
                // Three stacked boxes: barcode from 1 to 15 mm, item code and quantity from 15 to
                // 25 mm, and the remaining fields from 26 to 56 mm.
                imgPrint.DrawRectangle(pen_Raster, XGab + 1, YGab + 1, 76, 14);            // 바코드 영역
                imgPrint.DrawRectangle(pen_Raster, XGab + 1, YGab + 15, 76, 10);           // 품번영역
                imgPrint.DrawRectangle(pen_Raster, XGab + 1, YGab + 26, 76, 30);           // 그외영역

                // These lines split the lower box into rows at 34, 42 and 50 mm, one per caption
                // drawn below.
                imgPrint.DrawLine(blackThinPen, XGab + 1, YGab + 34, XGab + 77, YGab + 34);
                imgPrint.DrawLine(blackThinPen, XGab + 1, YGab + 42, XGab + 77, YGab + 42);
                imgPrint.DrawLine(blackThinPen, XGab + 1, YGab + 50, XGab + 77, YGab + 50);

                // The vertical lines at 16 and 52 mm divide the item row into caption, item code
                // and quantity.
                imgPrint.DrawLine(blackThinPen, XGab + 16, YGab + 15, XGab + 16, YGab + 25);       // 품번
                imgPrint.DrawLine(blackThinPen, XGab + 52, YGab + 15, XGab + 52, YGab + 25);

                // This line separates the caption column from the values in the lower box.
                imgPrint.DrawLine(blackThinPen, XGab + 16, YGab + 26, XGab + 16, YGab + 56);       // 구분선

                imgPrint.DrawString(
                    "품  번",
                    _10B, blackBrush, XGab + 2, YGab + 18, new StringFormat());
                imgPrint.DrawString(
                    "품  명",
                    _10B, blackBrush, XGab + 2, YGab + 28, new StringFormat());

                imgPrint.DrawString(
                    "생산일",
                    _10B, blackBrush, XGab + 2, YGab + 36, new StringFormat());
                imgPrint.DrawString(
                    "작업자",
                    _10B, blackBrush, XGab + 2, YGab + 44, new StringFormat());
                imgPrint.DrawString(
                    "자  원",
                    _10B, blackBrush, XGab + 2, YGab + 51, new StringFormat());

                // Assumes LabelPrint_Work_Lot_RetriveData has filled alBarcode. An empty list
                // throws here, and the catch reports the error.
                yHash = (Hashtable)alBarcode[nCurrentIndex];
                string sOutCode128 = "";
                nsCode128.Code128 clsCode128 = new nsCode128.Code128();
                // Get_Code128 returns the encoded string in sOutCode128. If it fails, the page
                // ends with the frame and captions drawn but no values, HasMorePages stays at its
                // default false, and nCurrentIndex is not advanced.
                if (!clsCode128.Get_Code128(yHash["LOT_NO"].ToString(), ref sOutCode128))
                {
                    string pGridAdditionalText = "";
                    if (Grid1.CurrentRow != null) pGridAdditionalText = "(" + Grid1.CurrentRow.Cells["FACILITY_NM"].Value.ToString() + ")";
                    nsUsrFunction.UsrFunction.MessageBoxErr("Code128 체크디지트 계산중 오류발생하였습니다.", "바코드발행중" + pGridAdditionalText);
                    return;
                }
                imgPrint.DrawString(
                    sOutCode128,
                    font7, blackBrush, XGab + 8, YGab + 1, new StringFormat());
                // The plain lot number under the bars gives a human-readable copy of the barcode.
                imgPrint.DrawString(yHash["LOT_NO"].ToString(), _9B, blackBrush, XGab + 23, YGab + 11, new StringFormat());

                imgPrint.DrawString(
                    yHash["ITEM_CD"].ToString(), _12B, blackBrush, XGab + 17, YGab + 18, new StringFormat());
                // Quantity is grouped and padded to eight characters, so 1234 prints as "   1,234
                // EA" and 0 prints as "0", lining up in the right column.
                imgPrint.DrawString(
                    double.Parse(yHash["QTY"].ToString()).ToString("###,##0").PadLeft(8, ' ') + "  EA", _12B, blackBrush, XGab + 52, YGab + 18, new StringFormat());
                imgPrint.DrawString(
                    yHash["ITEM_NM"].ToString(), _10B, blackBrush, XGab + 17, YGab + 28, new StringFormat());
                imgPrint.DrawString(
                    yHash["WORKDATE"].ToString(), _10B, blackBrush, XGab + 17, YGab + 36, new StringFormat());
                // The null-conditional covers only a missing FACILITY_CD entry. FACILITY_NM is
                // used without that check.
                imgPrint.DrawString(
                    yHash["FACILITY_CD"]?.ToString() + "/" + yHash["FACILITY_NM"].ToString(), _10B, blackBrush, XGab + 17, YGab + 51, new StringFormat());
                imgPrint.DrawString(
                    yHash["OPERATOR"].ToString(), _10B, blackBrush, XGab + 17, YGab + 44, new StringFormat());

                imgPrint.DrawString(
                    yHash["WORKPLACE"].ToString(), _10B, blackBrush, XGab + 47, YGab + 36, new StringFormat());
                imgPrint.DrawString(
                    yHash["LOT_NO"].ToString().Substring(8), _14B, blackBrush, XGab + 47, YGab + 44, new StringFormat());

                // Each drawn page is recorded under the operator from the global work info, so
                // reprinting a page records it again.
                DBSave_LabelPrint(yHash["LOT_NO"].ToString(),
                    yHash["ITEM_CD"].ToString(),
                    PririRix.nsGlobal.Global.workinfo.szOperatorCD,
                    sWC_CD);

                // The index moves only when printing a run of labels, and the check below ends the
                // job once every entry has printed.
                if (bSelectedPrinted) nCurrentIndex++;
                if (bSelectedPrinted)
                {
                    if (nCurrentIndex >= alBarcode.Count)
                    {
                        nCurrentIndex = 0;
                        e.HasMorePages = false;
                    }
                    else
                    {
                        e.HasMorePages = true;
                    }
                }
                else
                {
                    // A single-label print always resets the index, so the next print starts from
                    // the first entry.
                    nCurrentIndex = 0;
                    e.HasMorePages = false;
                }
                return;
            }
            catch (System.Exception e1)
            {
                string pGridAdditionalText = "";
                if (Grid1.CurrentRow != null) pGridAdditionalText = "(" + Grid1.CurrentRow.Cells["FACILITY_NM"].Value.ToString() + ")";
                nsUsrFunction.UsrFunction.MessageBoxErr(e1.Message, "바코드발행중" + pGridAdditionalText);
                return;
            }
        }


        private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Shows a wait cursor for the whole job. EndPrint restores the default cursor.
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
        }

        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // PrintDocument raises this event once per page until HasMorePages is false, and
            // Barcode_Print sets that flag.
            Barcode_Print(e);
        }


        #endregion

        private void lblFacStatus_SC_Click(object sender, EventArgs e)
        {
        }

        private void opnDEEP_QTY_EnterKeyDown(object sender, EventArgs e)
        {
            // The value must be numeric after removing commas. Otherwise an error box is shown and
            // nothing is saved.
            if (!nsUsrFunction.UsrFunction.IsNumeric(opnDEEP_QTY.Value.Trim().Replace(",", ""))) { nsUsrFunction.UsrFunction.MessageBoxErr("숫자을 입력하세요..", "적입량"); return; }
            if (Grid1.CurrentRow != null)
            {
                // Saves the entered value against the current row's RESULT_NO, then
                // FM_Auto_driving_Check runs with the new value in place.
                DBSave_PO_FM_SET_LOT_DEEP(Grid1.CurrentRow.Cells["RESULT_NO"].Value.ToString(), opnDEEP_QTY.Value);
                FM_Auto_driving_Check();
            }
        }

        private void btn_SHOT_ERR_ButtonClick(object sender, EventArgs e)
        {
            // The auto-work timer is paused while the modal error editor is open, so its ticks do
            // not run during editing.
            tmAutoWorking.Enabled = false;
            Show_WorkEditError();
            tmAutoWorking.Enabled = true;
        }

        private void btn_StandardSheet_ButtonClick(object sender, EventArgs e)
        {
            // The timer is turned back on even when there is no current row and no popup opens.
            tmAutoWorking.Enabled = false;
            if (Grid1.CurrentRow != null)
            {
                MES_APP_P00.POP_P1005P1 POP_P1005P1 = new MES_APP_P00.POP_P1005P1();
                System.Data.DataTable IndexTable = new System.Data.DataTable("PassData");
                IndexTable.Columns.Add("ITEM_CD");
                IndexTable.Columns.Add("ITEM_NM");
                IndexTable.Columns.Add("PLANT_CD");
                IndexTable.Columns.Add("WC_MGR");
                IndexTable.Columns.Add("WC_CD");
                IndexTable.Rows.Add();
                IndexTable.Rows[0]["ITEM_CD"] = Grid1.CurrentRow.Cells["ITEM_CD"].Value.ToString();
                IndexTable.Rows[0]["ITEM_NM"] = Grid1.CurrentRow.Cells["ITEM_NM"].Value.ToString();
                IndexTable.Rows[0]["PLANT_CD"] = sPLANT_CD;
                IndexTable.Rows[0]["WC_MGR"] = sWC_MGR;
                IndexTable.Rows[0]["WC_CD"] = sWC_CD;
                POP_P1005P1.ResultData.Tables.Add(IndexTable);
                POP_P1005P1.MainForm = MainForm;
                POP_P1005P1.Caption = "작업표준서";
                POP_P1005P1.Start();
                // The popup runs its query before ShowDialog, so it opens with the standard sheet
                // for the selected item already loaded.
                POP_P1005P1.OnFncQuery();
                POP_P1005P1.ShowDialog();
            }
            tmAutoWorking.Enabled = true;
        }

        private void btn_WorkOrder_Info_ButtonClick(object sender, EventArgs e)
        {
            tmAutoWorking.Enabled = false;
            if (Grid1.CurrentRow != null)
            {
                // Passes only the plant and the current row's WK_ORD_NO, which is all this work
                // order viewer receives.
                MES_SYS_B00.POP_B0004P1 POP_B0004P1 = new MES_SYS_B00.POP_B0004P1();
                System.Data.DataTable IndexTable = new System.Data.DataTable("PassData");
                IndexTable.Columns.Add("PLANT_CD");
                IndexTable.Columns.Add("WK_ORD_NO");
                IndexTable.Rows.Add();
                IndexTable.Rows[0]["PLANT_CD"] = sPLANT_CD;
                IndexTable.Rows[0]["WK_ORD_NO"] = Grid1.CurrentRow.Cells["WK_ORD_NO"].Value.ToString();
                POP_B0004P1.ResultData.Tables.Add(IndexTable);
                POP_B0004P1.MainForm = MainForm;
                POP_B0004P1.Start();
                POP_B0004P1.ShowDialog();
            }
            tmAutoWorking.Enabled = true;
        }

        private void btn_BAD_INSERT_ButtonClick(object sender, EventArgs e)
        {
            // Does nothing for an empty grid. Each early return below turns the timer back on
            // before leaving.
            if (Grid1.Rows.Count == 0) return;
            tmAutoWorking.Enabled = false;
            if (Grid1.CurrentRow == null)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr("불량등록할 지시서를 선택하세요.", "불량등록");
                tmAutoWorking.Enabled = true;
                return;
            }
            // An empty quantity and a zero quantity both count as nothing to register. The empty
            // check runs first because Convert.ToDecimal would throw on "".
            if (Grid1.CurrentRow.Cells["NOW_WORK_QTY"].Value.ToString() == "")
            {
                nsUsrFunction.UsrFunction.MessageBoxErr("불량등록할 수량이 없습니다.", "불량등록(" + Grid1.CurrentRow.Cells["FACILITY_NM"].Value.ToString() + ")");
                tmAutoWorking.Enabled = true;
                return;
            }
            if (Convert.ToDecimal(Grid1.CurrentRow.Cells["NOW_WORK_QTY"].Value) == 0)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr("불량등록할 수량이 없습니다.", "불량등록(" + Grid1.CurrentRow.Cells["FACILITY_NM"].Value.ToString() + ")");
                tmAutoWorking.Enabled = true;
                return;
            }
            MES_APP_P00.POP_P0013P1 POP_P0013P1 = new MES_APP_P00.POP_P0013P1();
            try
            {
                System.Data.DataTable IndexTable = new System.Data.DataTable("PassData");
                IndexTable.Columns.Add("PLANT_CD");
                IndexTable.Columns.Add("FACILITY_CD");
                IndexTable.Columns.Add("FACILITY_NM");
                IndexTable.Columns.Add("WC_MGR");
                IndexTable.Columns.Add("WC_MGR_NM");
                IndexTable.Columns.Add("WC_CD");
                IndexTable.Columns.Add("RESULT_NO");
                IndexTable.Columns.Add("RESULT_SEQ");
                IndexTable.Columns.Add("WK_ORD_NO");
                IndexTable.Columns.Add("WORKER_ID");
                IndexTable.Columns.Add("ITEM_CD");
                IndexTable.Columns.Add("ITEM_NM");
                IndexTable.Columns.Add("WK_ORD_QTY");
                IndexTable.Columns.Add("PROD_QTY");
                IndexTable.Columns.Add("GOOD_QTY");
                IndexTable.Columns.Add("BAD_QTY");
                IndexTable.Columns.Add("WORK_END_FLAG");
                IndexTable.Columns.Add("RESULT_USER_FLAG");
                IndexTable.Columns.Add("RESULT_USER_DT");
                IndexTable.Rows.Add();
                IndexTable.Rows[0]["PLANT_CD"] = sPLANT_CD;
                IndexTable.Rows[0]["FACILITY_CD"] = sFACILITY_CD;
                IndexTable.Rows[0]["FACILITY_NM"] = cboFacility.ValueName;
                IndexTable.Rows[0]["WC_MGR"] = sWC_MGR;
                IndexTable.Rows[0]["WC_MGR_NM"] = sWC_MGR_NM;
                IndexTable.Rows[0]["WC_CD"] = sWC_CD;
                IndexTable.Rows[0]["RESULT_NO"] = Grid1.CurrentRow.Cells["RESULT_NO"].Value.ToString();
                IndexTable.Rows[0]["WK_ORD_NO"] = Grid1.CurrentRow.Cells["WK_ORD_NO"].Value.ToString();
                IndexTable.Rows[0]["WORKER_ID"] = Grid1.CurrentRow.Cells["WORKER_ID"].Value.ToString();
                IndexTable.Rows[0]["ITEM_CD"] = Grid1.CurrentRow.Cells["ITEM_CD"].Value.ToString();
                IndexTable.Rows[0]["ITEM_NM"] = Grid1.CurrentRow.Cells["ITEM_NM"].Value.ToString();
                IndexTable.Rows[0]["WK_ORD_QTY"] = Grid1.CurrentRow.Cells["WK_ORD_QTY"].Value.ToString();
                IndexTable.Rows[0]["PROD_QTY"] = Grid1.CurrentRow.Cells["PROD_QTY"].Value.ToString();
                IndexTable.Rows[0]["GOOD_QTY"] = Grid1.CurrentRow.Cells["GOOD_QTY"].Value.ToString();
                IndexTable.Rows[0]["BAD_QTY"] = Grid1.CurrentRow.Cells["BAD_QTY"].Value.ToString();
                // WORK_END_FLAG is always sent as "N". The other values come from the current row
                // and from this control's fields.
                IndexTable.Rows[0]["WORK_END_FLAG"] = "N";
                IndexTable.Rows[0]["RESULT_USER_FLAG"] = sRESULT_USER_FLAG;
                IndexTable.Rows[0]["RESULT_USER_DT"] = sRESULT_USER_DT;
                POP_P0013P1.ResultData.Tables.Add(IndexTable);
                POP_P0013P1.MainForm = MainForm;
                POP_P0013P1.Start();
                System.Windows.Forms.DialogResult flag = POP_P0013P1.ShowDialog();
                // The grid is queried again only when the popup returns OK, so a cancelled entry
                // does not reload it.
                if (flag == System.Windows.Forms.DialogResult.OK)
                {
                    DBQuery();
                }
            }
            catch (System.Exception e1)
            {
                string pGridAdditionalText = "";
                if (Grid1.CurrentRow != null) pGridAdditionalText = "(" + Grid1.CurrentRow.Cells["FACILITY_NM"].Value.ToString() + ")";
                nsUsrFunction.UsrFunction.MessageBoxErr(e1.Message, "불량등록" + pGridAdditionalText);
            }
            finally
            {
                // The popup is disposed in finally even when the setup above throws. The timer
                // turns back on after this, including after a caught error.
                POP_P0013P1.Dispose();
            }
            tmAutoWorking.Enabled = true;
        }


        #region Form Method

        /// <summary>
        /// ScanClear Pop-Up
        /// </summary>
        /// <param name="p_WK_ORDER_NO1">Barcode Data</param>
        /// <param name="p_WK_ORDER_NO2">Barcode Data</param>
        private void Show_ScanClear(string p_WK_ORDER_NO1, string p_WK_ORDER_NO2)
        {
            // Opens the scan-clear popup with the plant, manager, facility, worker and both
            // scanned work order numbers. It queries before ShowDialog and is disposed once the
            // dialog closes.
            POP_P3001P5 POP_P3001P5 = new POP_P3001P5();
            System.Data.DataTable IndexTable = new System.Data.DataTable("PassData");
            IndexTable.Columns.Add("PLANT_CD");
            IndexTable.Columns.Add("WC_MGR");
            IndexTable.Columns.Add("FACILITY_CD");
            IndexTable.Columns.Add("WORKER_CD");
            IndexTable.Columns.Add("WK_ORD_NO1");
            IndexTable.Columns.Add("WK_ORD_NO2");
            IndexTable.Rows.Add();
            IndexTable.Rows[0]["PLANT_CD"] = sPLANT_CD;
            IndexTable.Rows[0]["WC_MGR"] = sWC_MGR;
            IndexTable.Rows[0]["FACILITY_CD"] = sFACILITY_CD;
            IndexTable.Rows[0]["WORKER_CD"] = sWORKER_CD;
            IndexTable.Rows[0]["WK_ORD_NO1"] = p_WK_ORDER_NO1;
            IndexTable.Rows[0]["WK_ORD_NO2"] = p_WK_ORDER_NO2;
            POP_P3001P5.ResultData.Tables.Add(IndexTable);
            POP_P3001P5.MainForm = MainForm;
            POP_P3001P5.Start();
            POP_P3001P5.OnFncQuery();
            DialogResult flag = POP_P3001P5.ShowDialog();
            POP_P3001P5.Dispose();
        }
        #endregion

        /// <summary>
        /// Disposes the designer components only when called from Dispose(), not from a finalizer,
        /// then lets the base class release the control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
