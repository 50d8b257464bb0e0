/*
 * Handles the work-end, work-edit, cast and automatic-result steps of a production screen. Grid1
 * lists work orders per facility and Grid2 lists work cycles. Changes to the facility and worker
 * combos are stored in fields and in PririRix.nsGlobal.Global.workinfo, then persisted, and the
 * facility chosen in cboFacility decides which Grid1 rows work end touches. Popups receive a
 * one-row "PassData" DataTable in ResultData and, on OK, return a "Result" table whose first row
 * is copied back into the current Grid1 row. The tmAutoWorking timer polls PLC and result info,
 * extends the cycle list and, when sAUTO_SAVE is set, finishes lots automatically; handlers that
 * open modal popups switch that timer off around the dialog.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace MES_APP_P30
{
    public partial class APP_P3001M1 : UserControl
    {
        /// <summary>
        /// Ends work for every Grid1 row of the facility in cboFacility in three passes. First a
        /// guard refuses if any of those rows still holds current quantity. Then each result is
        /// ended on the server and refreshed. Finally those rows are dropped from the grid before
        /// DBQuery reloads it.
        /// </summary>
        private void DBSave_WorkEnd()
        {
            // Guard pass: nothing is sent to the server unless every row of this facility has
            // NOW_WORK_QTY of zero or less.
            for (int n = 0; n < Grid1.Rows.Count; n++)
            {
                if (Grid1.Rows[n].Cells["FACILITY_CD"].Value.ToString() == cboFacility.Value)
                {
                    string strValue = "0";
                    strValue = Grid1.Rows[n].Cells["NOW_WORK_QTY"].Value.ToString();
                    // An empty cell counts as 0 and thousands separators are stripped, so "1,200"
                    // parses as 1200; that value is above 0 and blocks work end.
                    if (strValue == "") { strValue = "0"; }
                    decimal pQty = Convert.ToDecimal(strValue.Trim().Replace(",", ""));
                    if (pQty > 0)
                    {
                        nsUsrFunction.UsrFunction.MessageBoxInfo("현생산량에 대한 실적처리 하지 않은 지시서가 있습니다. LOT실적처리를 선행하십시요", "작업완료");
                        return;
                    }
                }
            }
            
            //워킹작업이 연속적으로 이루어질 경우
            string Old_work_id = "";
            // Old_work_id keeps the first work order whose end succeeded; New_work_id is
            // overwritten by each later success. With rows A, B and C all succeeding it ends as C,
            // and it stays empty when only one row succeeds.
            string New_work_id = "";
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                if (Grid1.Rows[i].Cells["FACILITY_CD"].Value.ToString() == cboFacility.Value)
                {
                    string szResultNo = "";
                    szResultNo = Grid1.Rows[i].Cells["RESULT_NO"].Value.ToString();
                    // Rows whose end call fails are skipped; DBSave_PO_FM_SET_WORK_END has already
                    // shown the error, and the loop goes on with the next row.
                    if (DBSave_PO_FM_SET_WORK_END(szResultNo))
                    {
                        if (Old_work_id == "") { Old_work_id = Grid1.Rows[i].Cells["WK_ORD_NO"].Value.ToString(); }
                        else
                        {
                            New_work_id = Grid1.Rows[i].Cells["WK_ORD_NO"].Value.ToString();
                        }
                        // If the refresh after a successful end fails, the method leaves at once,
                        // so no scan clear, success message, row removal or DBQuery happens in
                        // this run.
                        if (!DBSave_PO_FM_GET_INFO(szResultNo)) { return; }
                    }
                }
            }

            // Show_ScanClear receives the first and the last ended work order numbers collected
            // above.
            Show_ScanClear(Old_work_id, New_work_id);
            nsUsrFunction.UsrFunction.MessageBoxInfo("완료처리 되었습니다.", "작업완료");
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                // Removing row i shifts the next row into index i, so i is stepped back to check
                // that index again; without this, adjacent rows of the same facility would be
                // skipped.
                if (Grid1.Rows[i].Cells["FACILITY_CD"].Value.ToString() == cboFacility.Value)
                {
                    Grid1.Rows.RemoveAt(i);
                    i--;
                }
            }
            // DBQuery reloads the screen after the local rows are removed.
            DBQuery();
        }

        /// <summary>
        /// Sends the work-end command for one result number and returns true on success; any server
        /// reply other than "OK", or any exception, gives false after a message.
        /// </summary>
        private bool DBSave_PO_FM_SET_WORK_END(string RESULT_NO)
        {
            try
            {
                this.LoadingForm(true);
                //조회 PROCEDURE 호출 준비 ------------------------------------
                string szQuery = "PO58";						
                szQuery += sPLANT_CD + "\u0004";	//플랜트코드
                szQuery += RESULT_NO + "\u0004";	//실적관리번호
                szQuery += sWORKER_CD;									//작업자코드
                // ExcuteSql goes to the server IP and port kept in the global workinfo.
                string resultValue = nsFuncUtil.FuncUtil.ExcuteSql(MainForm, szQuery, PririRix.nsGlobal.Global.workinfo.szServerIP, PririRix.nsGlobal.Global.workinfo.szPortNo);
                if (!resultValue.Equals("OK"))
                {
                    // The first two characters of a non-OK reply are dropped before it is shown.
                    nsUsrFunction.UsrFunction.MessageBoxErr(resultValue.Substring(2), "완료오류");
                    // On a server-side refusal the row's info is re-read from the server before
                    // returning false; an exception takes the catch path, which does not re-read.
                    DBSave_PO_FM_GET_INFO(RESULT_NO);
                    return false;
                }
            }
            catch (Exception ex)
            {
                nsUsrFunction.UsrFunction.MessageBoxInfo(ex.Message, "오류발생");
                return false;
            }
            finally
            {
                // The finally block restores the default cursor on every path, including the early
                // returns.
                this.LoadingForm(false);
            }
            return true;
        }

        #region  ○ Loading화면 있는/ 없는 걸 선택
        /// <summary>
        /// Only switches the mouse cursor between wait and default; no separate loading form is
        /// shown.
        /// </summary>
        private void LoadingForm(Boolean bVisible)
        {
            Cursor.Current = bVisible ? Cursors.WaitCursor : Cursors.Default;
            // DoEvents lets the UI process pending messages, so the cursor change is painted
            // before the blocking database call that follows.
            Application.DoEvents();
        }
        #endregion

        /// <summary>
        /// Looks up the work center (WC_CD, WC_NM) linked to a facility through P_RESOURCE.EXT2_CD.
        /// With bQueryOnly false the result goes only into the global workinfo, the
        /// lbl_WorkCenterNm label and the working file, and the ref arguments are left unchanged.
        /// With bQueryOnly true only the ref arguments are set.
        /// </summary>
        private void ProcessInform_Review(string szFacilityCD, ref string szWOrkSpaceCD, ref string szWOrkSpaceNM, bool bQueryOnly)
        {
            string szQuery = string.Empty;
            Int32 iRow = 0;
            try
            {
                this.LoadingForm(true);
                szQuery = "SELECT B.WC_CD,       B.WC_NM FROM P_RESOURCE AS A (NOLOCK)" +
                         "      INNER JOIN P_WORK_CENTER AS B (NOLOCK) ON A.EXT2_CD = B.WC_CD " +
                         " WHERE A.RESOURCE_CD = '" + (szFacilityCD ?? "").Replace("'", "''") + "'";
                DataTable dt = null;
                dt = new DataTable();
                string sRtn = PririRix.DataBase.GetDataSql(sMainForm, szQuery, ref dt, ref iRow);
                if (!sRtn.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(sRtn.Substring(2), "작업장정보 조회");
                    // A non-OK reply shows the text after its first two characters and returns
                    // without touching the globals or the ref arguments; the finally block still
                    // resets the cursor.
                    return;
                }
                if (bQueryOnly == false)
                {
                    // Only the first returned row is used; when no row comes back, the work center
                    // is cleared to empty strings.
                    if (dt.Rows.Count > 0)
                    {
                        PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD = dt.Rows[0]["WC_CD"].ToString();
                        PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM = dt.Rows[0]["WC_NM"].ToString();
                    }
                    else
                    {
                        PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD = "";
                        PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM = "";
                    }
                    lbl_WorkCenterNm.Caption = PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM;
                    // WorkingFileWriteAll persists the updated workinfo.
                    global.WorkingFileWriteAll();
                }
                else
                {
                    if (dt.Rows.Count > 0)
                    {
                        szWOrkSpaceCD = dt.Rows[0]["WC_CD"].ToString();
                        szWOrkSpaceNM = dt.Rows[0]["WC_NM"].ToString();
                    }
                    else
                    {
                        szWOrkSpaceCD = "";
                        szWOrkSpaceNM = "";
                    }
                }
            }
            catch (Exception ex)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "작업장정보조회");
            }
            finally
            {
                this.LoadingForm(false);
            }
        }

        private void cboWorker_SelectedValueChanged(object sender, EventArgs e)
        {
            // A SelectedIndex below 0 means no worker is selected, so nothing is stored.
            if (cboWorker.SelectedIndex < 0) { return; }
            sWORKER_CD = cboWorker.Value;
            //작업자정보 저장
            PririRix.nsGlobal.Global.workinfo.szOperatorCD = cboWorker.Value;
            PririRix.nsGlobal.Global.workinfo.szOperatorNM = cboWorker.ValueName;
            lbl_Worker_NM.Value = cboWorker.ValueName;
            // ConfigFileWriteAll persists the new operator code and name.
            global.ConfigFileWriteAll();
        }

        private void cboFacility_SelectedValueChanged(object sender, EventArgs e)
        {
            // Work center, PLC address and status label are reloaded only when the facility
            // actually changed; DBQuery below runs on every call.
            if (cboFacility.Value != sFACILITY_CD)
            {
                
                sFACILITY_CD = cboFacility.Value;
                // Passes false for bQueryOnly, so this call updates the global work center and the
                // label but does not assign sWC_CD or sWC_NM.
                ProcessInform_Review(sFACILITY_CD, ref sWC_CD, ref sWC_NM, false);
                sPLC_IP = DBQuery_FACILITY_IP(cboFacility.Value);
                // The Tag holds the "[facility] " prefix text that both branches below prepend to
                // the status label.
                lblFacStatus.Tag = "[" + sFACILITY_CD + "] 상태 ";
                // sFAC_STATE_CD is not set here. When it is "0" the label shows entry 0 of
                // sPLC_STATE_NM; otherwise it shows the PLC IP just fetched.
                if (sFAC_STATE_CD == "0")
                {
                    this.lblFacStatus.Value = this.lblFacStatus.Tag?.ToString() + "(" + sPLC_STATE_NM[Convert.ToInt32(sFAC_STATE_CD)] + ")";
                }
                else
                {
                    this.lblFacStatus.Value = this.lblFacStatus.Tag?.ToString() + "(" + sPLC_IP + ")";
                }
            }
            DBQuery();
        }

        /// <summary>
        /// Pages the focused grid up by one screenful: Grid2 when it has focus, otherwise Grid1.
        /// With the first shown row at 25 and 10 rows fully visible, the view moves to 15; from row
        /// 5 it would reach -5, so it is clamped to 0.
        /// </summary>
        private void btn_Before_ButtonClick(object sender, EventArgs e)
        {
            int cRow;
            if (this.ActiveControl == Grid2)
            {
                cRow = Grid2.DisplayedRowCount(false);
                // DisplayedRowCount(false) counts only fully visible rows; when it is 0 the view
                // does not move.
                if (cRow > 0)
                {
                    int iRow = Grid2.FirstDisplayedScrollingRowIndex - cRow;
                    if (iRow < 0)
                    {
                        Grid2.FirstDisplayedScrollingRowIndex = 0;
                    }
                    else
                    {
                        Grid2.FirstDisplayedScrollingRowIndex = Grid2.FirstDisplayedScrollingRowIndex - cRow;
                    }
                }
            }
            else
            {
                cRow = Grid1.DisplayedRowCount(false);
                if (cRow > 0)
                {
                    int iRow = Grid1.FirstDisplayedScrollingRowIndex - cRow;
                    if (iRow < 0)
                    {
                        Grid1.FirstDisplayedScrollingRowIndex = 0;
                    }
                    else
                    {
                        Grid1.FirstDisplayedScrollingRowIndex = Grid1.FirstDisplayedScrollingRowIndex - cRow;
                    }
                }
            }
        }

        /// <summary>
        /// Pages the focused grid down by one screenful. With 95 rows, the first shown row at 90
        /// and 10 visible, the target 100 is past the end, so the view goes to the last row, 94;
        /// otherwise it moves to the first row plus the visible count.
        /// </summary>
        private void btn_Next_ButtonClick(object sender, EventArgs e)
        {
            int cRow;
            if (this.ActiveControl == Grid2)
            {
                cRow = Grid2.DisplayedRowCount(false);
                if (cRow > 0)
                {
                    int iRow = Grid2.FirstDisplayedScrollingRowIndex + cRow;
                    if (iRow >= Grid2.Rows.Count)
                    {
                        Grid2.FirstDisplayedScrollingRowIndex = Grid2.Rows.Count - 1;
                    }
                    else
                    {
                        Grid2.FirstDisplayedScrollingRowIndex = iRow;
                    }
                }
            }
            else
            {
                cRow = Grid1.DisplayedRowCount(false);
                if (cRow > 0)
                {
                    int iRow = Grid1.FirstDisplayedScrollingRowIndex + cRow;
                    if (iRow >= Grid1.Rows.Count)
                    {
                        Grid1.FirstDisplayedScrollingRowIndex = Grid1.Rows.Count - 1;
                    }
                    else
                    {
                        Grid1.FirstDisplayedScrollingRowIndex = iRow;
                    }
                }
            }
        }

        /// <summary>
        /// The auto timer is stopped while the modal dialog is open, because a WinForms timer still
        /// ticks during ShowDialog and its tick rewrites Grid1 rows; it is restarted after the
        /// dialog closes.
        /// </summary>
        private void btnFMWorkEdit_Click(object sender, EventArgs e)
        {
            tmAutoWorking.Enabled = false;
            Show_WorkEdit();
            tmAutoWorking.Enabled = true;
        }

        /// <summary>
        /// Opens POP_P3001P2 for the current Grid1 row and, on OK, writes the returned counts back
        /// into that row; without a current row it only shows an error.
        /// </summary>
        private void Show_WorkEdit()
        {
            if (Grid1.CurrentRow == null)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr("선택된 작업지시 정보가 없습니다. ", "생산량 변경");
                return;
            }
            POP_P3001P2 resultForm = new POP_P3001P2();
            //Popup으로 넘길Data 만들기 ===============================
            DataTable pt = new DataTable("PassData");
            pt.Columns.Add("PLANT_CD");
            pt.Columns.Add("WC_MGR");
            pt.Columns.Add("FACILITY_CD");
            pt.Columns.Add("WORKER_CD");
            pt.Columns.Add("CURR_PAN_QTY");
            pt.Columns.Add("EDIT_PAN_QTY");
            pt.Columns.Add("CURR_QTY");
            pt.Columns.Add("EDIT_QTY");
            pt.Columns.Add("CAVITY");
            pt.Columns.Add("RESULT_NO");
            pt.Columns.Add("ITEM_CD");

            // PassData carries exactly one row. The CURR and EDIT fields start with the same
            // current shot count and work quantity, so the dialog opens with no change applied.
            pt.Rows.Add();
            pt.Rows[0]["PLANT_CD"] = sPLANT_CD;
            pt.Rows[0]["WC_MGR"] = sWC_MGR;
            pt.Rows[0]["FACILITY_CD"] = sFACILITY_CD;
            pt.Rows[0]["WORKER_CD"] = sWORKER_CD;
            pt.Rows[0]["CURR_PAN_QTY"] = Grid1.CurrentRow.Cells["NOW_SHOT_CNT"].Value.ToString();
            pt.Rows[0]["EDIT_PAN_QTY"] = Grid1.CurrentRow.Cells["NOW_SHOT_CNT"].Value.ToString();
            pt.Rows[0]["CURR_QTY"] = Grid1.CurrentRow.Cells["NOW_WORK_QTY"].Value.ToString();
            pt.Rows[0]["EDIT_QTY"] = Grid1.CurrentRow.Cells["NOW_WORK_QTY"].Value.ToString();
            pt.Rows[0]["CAVITY"] = Grid1.CurrentRow.Cells["CAVITY"].Value.ToString();
            pt.Rows[0]["RESULT_NO"] = Grid1.CurrentRow.Cells["RESULT_NO"].Value.ToString();
            pt.Rows[0]["ITEM_CD"] = Grid1.CurrentRow.Cells["ITEM_CD"].Value.ToString();

            resultForm.ResultData.Tables.Add(pt);
            resultForm.MainForm = MainForm;

            resultForm.Start();
            DialogResult dialogResult = resultForm.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                // On OK, the first row of the popup's "Result" table replaces the counts in the
                // current row, and quantities are reformatted with thousands separators.
                Grid1.CurrentRow.Cells["CAVITY"].Value = resultForm.ResultData.Tables["Result"].Rows[0]["CAVITY"].ToString();
                Grid1.CurrentRow.Cells["NOW_SHOT_CNT"].Value = resultForm.ResultData.Tables["Result"].Rows[0]["NOW_SHOT_CNT"].ToString();
                Grid1.CurrentRow.Cells["NOW_SHOT_REV_CNT"].Value = resultForm.ResultData.Tables["Result"].Rows[0]["NOW_SHOT_REV_CNT"].ToString();
                Grid1.CurrentRow.Cells["NOW_WORK_QTY"].Value = Convert.ToDecimal(resultForm.ResultData.Tables["Result"].Rows[0]["NOW_WORK_QTY"].ToString()).ToString("N0");
                Grid1.CurrentRow.Cells["TOT_SHOT_CNT"].Value = resultForm.ResultData.Tables["Result"].Rows[0]["TOT_SHOT_CNT"].ToString();
                Grid1.CurrentRow.Cells["TOT_SHOT_REV_CNT"].Value = resultForm.ResultData.Tables["Result"].Rows[0]["TOT_SHOT_REV_CNT"].ToString();
                // PadLeft(1, '0') turns an empty value into "0" so Convert.ToDecimal never gets an
                // empty string; longer text is unchanged. "###,###,##0" prints 1234567 as
                // "1,234,567" and 0 as "0".
                Grid1.CurrentRow.Cells["NOW_RESULT_QTY"].Value = Convert.ToDecimal(resultForm.ResultData.Tables["Result"].Rows[0]["NOW_RESULT_QTY"].ToString().PadLeft(1, '0')).ToString("###,###,##0");
                Grid1.CurrentRow.Cells["RESULT_QTY"].Value = Convert.ToDecimal(resultForm.ResultData.Tables["Result"].Rows[0]["RESULT_QTY"].ToString().PadLeft(1, '0')).ToString("###,###,##0");
                Grid1.CurrentRow.Cells["PROD_QTY"].Value = Convert.ToDecimal(resultForm.ResultData.Tables["Result"].Rows[0]["PROD_QTY"].ToString().PadLeft(1, '0')).ToString("###,###,##0");
                Grid1.CurrentRow.Cells["GOOD_QTY"].Value = Convert.ToDecimal(resultForm.ResultData.Tables["Result"].Rows[0]["GOOD_QTY"].ToString().PadLeft(1, '0')).ToString("###,###,##0");
                Grid1.CurrentRow.Cells["BAD_QTY"].Value = Convert.ToDecimal(resultForm.ResultData.Tables["Result"].Rows[0]["BAD_QTY"].ToString().PadLeft(1, '0')).ToString("###,###,##0");
                Grid1.CurrentRow.Cells["LOT_DEEP"].Value = Convert.ToDecimal(resultForm.ResultData.Tables["Result"].Rows[0]["LOT_DEEP"].ToString().PadLeft(1, '0')).ToString("###,###,##0");
            }
            // The popup is disposed and Forming_Information_Display runs whether or not the dialog
            // returned OK.
            resultForm.Dispose();
            Forming_Information_Display();
        }

        private void Show_WorkEditError()
        {
            if (Grid1.CurrentRow == null)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr("선택된 작업지시 정보가 없습니다. ", "판수 오류 정정");
                return;
            }
            POP_P3001P4 resultForm = new POP_P3001P4();
            //Popup으로 넘길Data 만들기 ===============================
            DataTable pt = new DataTable("PassData");
            pt.Columns.Add("PLANT_CD");
            pt.Columns.Add("WC_MGR");
            pt.Columns.Add("FACILITY_CD");
            pt.Columns.Add("WORKER_CD");
            pt.Columns.Add("CURR_PAN_QTY");
            pt.Columns.Add("EDIT_PAN_QTY");
            pt.Columns.Add("CURR_QTY");
            pt.Columns.Add("EDIT_QTY");
            pt.Columns.Add("CAVITY");
            pt.Columns.Add("RESULT_NO");
            pt.Columns.Add("ITEM_CD");

            pt.Rows.Add();
            pt.Rows[0]["PLANT_CD"] = sPLANT_CD;
            pt.Rows[0]["WC_MGR"] = sWC_MGR;
            pt.Rows[0]["FACILITY_CD"] = sFACILITY_CD;
            pt.Rows[0]["WORKER_CD"] = sWORKER_CD;
            pt.Rows[0]["CURR_PAN_QTY"] = Grid1.CurrentRow.Cells["NOW_SHOT_CNT"].Value.ToString();
            pt.Rows[0]["EDIT_PAN_QTY"] = Grid1.CurrentRow.Cells["NOW_SHOT_CNT"].Value.ToString();
            pt.Rows[0]["CURR_QTY"] = Grid1.CurrentRow.Cells["NOW_WORK_QTY"].Value.ToString();
            pt.Rows[0]["EDIT_QTY"] = Grid1.CurrentRow.Cells["NOW_WORK_QTY"].Value.ToString();
            pt.Rows[0]["CAVITY"] = Grid1.CurrentRow.Cells["CAVITY"].Value.ToString();
            pt.Rows[0]["RESULT_NO"] = Grid1.CurrentRow.Cells["RESULT_NO"].Value.ToString();
            pt.Rows[0]["ITEM_CD"] = Grid1.CurrentRow.Cells["ITEM_CD"].Value.ToString();

            resultForm.ResultData.Tables.Add(pt);
            resultForm.MainForm = MainForm;

            resultForm.Start();
            // Unlike Show_WorkEdit, this popup's OnFncQuery is called after Start and before
            // ShowDialog, once PassData is attached.
            resultForm.OnFncQuery();
            DialogResult dialogResult = resultForm.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                // Returned values are copied back exactly as in Show_WorkEdit, including the
                // empty-to-"0" padding.
                Grid1.CurrentRow.Cells["CAVITY"].Value = resultForm.ResultData.Tables["Result"].Rows[0]["CAVITY"].ToString();
                Grid1.CurrentRow.Cells["NOW_SHOT_CNT"].Value = resultForm.ResultData.Tables["Result"].Rows[0]["NOW_SHOT_CNT"].ToString();
                Grid1.CurrentRow.Cells["NOW_SHOT_REV_CNT"].Value = resultForm.ResultData.Tables["Result"].Rows[0]["NOW_SHOT_REV_CNT"].ToString();
                Grid1.CurrentRow.Cells["NOW_WORK_QTY"].Value = Convert.ToDecimal(resultForm.ResultData.Tables["Result"].Rows[0]["NOW_WORK_QTY"].ToString()).ToString("N0");
                Grid1.CurrentRow.Cells["TOT_SHOT_CNT"].Value = resultForm.ResultData.Tables["Result"].Rows[0]["TOT_SHOT_CNT"].ToString();
                Grid1.CurrentRow.Cells["TOT_SHOT_REV_CNT"].Value = resultForm.ResultData.Tables["Result"].Rows[0]["TOT_SHOT_REV_CNT"].ToString();
                Grid1.CurrentRow.Cells["NOW_RESULT_QTY"].Value = Convert.ToDecimal(resultForm.ResultData.Tables["Result"].Rows[0]["NOW_RESULT_QTY"].ToString().PadLeft(1, '0')).ToString("###,###,##0");
                Grid1.CurrentRow.Cells["RESULT_QTY"].Value = Convert.ToDecimal(resultForm.ResultData.Tables["Result"].Rows[0]["RESULT_QTY"].ToString().PadLeft(1, '0')).ToString("###,###,##0");
                Grid1.CurrentRow.Cells["PROD_QTY"].Value = Convert.ToDecimal(resultForm.ResultData.Tables["Result"].Rows[0]["PROD_QTY"].ToString().PadLeft(1, '0')).ToString("###,###,##0");
                Grid1.CurrentRow.Cells["GOOD_QTY"].Value = Convert.ToDecimal(resultForm.ResultData.Tables["Result"].Rows[0]["GOOD_QTY"].ToString().PadLeft(1, '0')).ToString("###,###,##0");
                Grid1.CurrentRow.Cells["BAD_QTY"].Value = Convert.ToDecimal(resultForm.ResultData.Tables["Result"].Rows[0]["BAD_QTY"].ToString().PadLeft(1, '0')).ToString("###,###,##0");
                Grid1.CurrentRow.Cells["LOT_DEEP"].Value = Convert.ToDecimal(resultForm.ResultData.Tables["Result"].Rows[0]["LOT_DEEP"].ToString().PadLeft(1, '0')).ToString("###,###,##0");
            }
            resultForm.Dispose();
            Forming_Information_Display();
        }

        private void opnCavity_EnterKeyDown(object sender, EventArgs e)
        {
            // Commas are stripped only for this numeric check; the save below receives
            // opnCavity.Value as typed.
            if (!nsUsrFunction.UsrFunction.IsNumeric(opnCavity.Value.Trim().Replace(",", ""))) { nsUsrFunction.UsrFunction.MessageBoxErr("숫자을 입력하세요..", "캐비티"); return; }
            // Without a current row, nothing is saved and FM_Auto_driving_Check is not called.
            if (Grid1.CurrentRow != null)
            {
                DBSave_PO_FM_SET_CAVITY(Grid1.CurrentRow.Cells["RESULT_NO"].Value.ToString(), this.opnCavity.Value);
                FM_Auto_driving_Check();
            }
        }

        private void opnCavity_ValueChanged(object sender, EventArgs e)
        {

        }

        private void opnDEEP_QTY_ValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Stops the auto timer around the cast dialog in the same way as btnFMWorkEdit_Click.
        /// </summary>
        private void btnFMCast_Click(object sender, EventArgs e)
        {
            tmAutoWorking.Enabled = false;
            Show_FM43_CAST();
            tmAutoWorking.Enabled = true;
        }

        /// <summary>
        /// Opens the cast popup POP_P3001P1 with plant, facility, work center, worker and the
        /// current cast code. Item code and name come from the current Grid1 row, or are empty when
        /// there is none.
        /// </summary>
        private void Show_FM43_CAST()
        {
            POP_P3001P1 resultForm = new POP_P3001P1();
            DataTable pt = new DataTable("PassData");
            pt.Columns.Add("PLANT_CD");
            pt.Columns.Add("ITEM_CD");
            pt.Columns.Add("ITEM_NM");
            pt.Columns.Add("FACILITY_CD");
            pt.Columns.Add("WC_MGR");
            pt.Columns.Add("WC_CD");
            pt.Columns.Add("WORKER_CD");
            pt.Columns.Add("CAST_CD");

            pt.Rows.Add();
            pt.Rows[0]["PLANT_CD"] = sPLANT_CD;
            if (Grid1.CurrentRow == null)
            {
                pt.Rows[0]["ITEM_CD"] = "";
                pt.Rows[0]["ITEM_NM"] = "";
            }
            else
            {
                pt.Rows[0]["ITEM_CD"] = Grid1.CurrentRow.Cells["ITEM_CD"].Value;
                pt.Rows[0]["ITEM_NM"] = Grid1.CurrentRow.Cells["ITEM_NM"].Value;
            }
            pt.Rows[0]["FACILITY_CD"] = sFACILITY_CD;
            pt.Rows[0]["WC_MGR"] = sWC_MGR;
            pt.Rows[0]["WC_CD"] = sWC_CD;
            pt.Rows[0]["WORKER_CD"] = sWORKER_CD;
            pt.Rows[0]["CAST_CD"] = lblCAST_CD.Value;

            resultForm.ResultData.Tables.Add(pt);
            resultForm.MainForm = MainForm;

            resultForm.Start();
            DialogResult dialogResult = resultForm.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                // An OK with no "Result" table clears the cast code. Otherwise the chosen cast and
                // cavity are shown and saved with DBSave_CAST for the selected facility and
                // worker.
                if (resultForm.ResultData.Tables["Result"] == null)
                {
                    lblCAST_CD.Value = "";
                }
                else
                {
                    lblCAST_CD.Value = resultForm.ResultData.Tables["Result"].Rows[0]["CAST_CD"].ToString();
                    opnCavity.Value = resultForm.ResultData.Tables["Result"].Rows[0]["CAVITY"].ToString();
                    DBSave_CAST(sPLANT_CD, cboFacility.Value, lblCAST_CD.Value, cboWorker.Value);
                }
                // Grid1 is reloaded for the current work center, facility and worker after either
                // outcome.
                DBQuery_UNITWorking(sWC_CD, cboFacility.Value, cboWorker.Value);

                // Reselects the row whose RESULT_NO equals sVIEW_RESULT_NO; Convert.ToString turns
                // a null cell into an empty string instead of throwing. When a match is found the
                // method returns at once, so Dispose and FM_Auto_driving_Check below run only when
                // no row matches or the dialog was not OK.
                for (int i = 0; i < Grid1.Rows.Count; i++)
                {
                    if (Convert.ToString(Grid1.Rows[i].Cells["RESULT_NO"].Value) == sVIEW_RESULT_NO)
                    {
                        Grid1.Rows[i].Selected = true;
                        return;
                    }
                }
            }
            resultForm.Dispose();
            FM_Auto_driving_Check();
        }

        /// <summary>
        /// Polling cycle. The timer is off for the whole tick so a slow pass cannot overlap the
        /// next one, and layout is suspended while the grids change; both are restored at the end.
        /// Automatic lot results run only when sAUTO_SAVE is set.
        /// </summary>
        private void tmAutoWorking_Tick(object sender, EventArgs e)
        {
            tmAutoWorking.Enabled = false;
            this.SuspendLayout();
            DBQuery_PO_FM_PLC_INFO_GET();
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                // Every Grid1 row's result info is refreshed, whatever its facility.
                DBSave_PO_FM_GET_INFO(Grid1.Rows[i].Cells["RESULT_NO"].Value.ToString());
            }

            // When Grid2 has rows, the cycle list is queried with false from the first row's
            // LAST_DT, joined by a space to its WK_END_TIME; if that LAST_DT is null, no cycle
            // query runs. An empty Grid2 is loaded with true from today's date.
            if (Grid2.Rows.Count > 0)
            {
                if (Grid2.Rows[0].Cells["LAST_DT"].Value != null)
                {
                    DBQuery_WorkCycleList(false, Grid2.Rows[0].Cells["LAST_DT"].Value.ToString() + " " + Grid2.Rows[0].Cells["WK_END_TIME"].Value.ToString());
                }
            }
            else
            {
                DateTime dt;
                dt = new DateTime();
                dt = DateTime.Today;
                // Builds today as year-month-day with month and day padded to two digits, so month
                // 3 becomes "03".
                string sToday = dt.Year.ToString() + "-" + dt.Month.ToString().PadLeft(2, '0').ToString() + "-" + dt.Day.ToString().PadLeft(2, '0').ToString();
                DBQuery_WorkCycleList(true, sToday);
            }

            // ─────────────────────────────────────────
            // ● ○ W/D 데이터(자동생성)
            // ─────────────────────────────────────────
            if (sAUTO_SAVE) { PO_FM_AutoResult(); }
            this.ResumeLayout(true);
            this.PerformLayout();
            tmAutoWorking.Enabled = true;
        }

        /// <summary>
        /// For each Grid1 row flagged AUTO_FLAG "Y" (any case), finishes the lot once the current
        /// work quantity reaches the lot depth and FMCheckWORK_LOT_IN(i) allows it. If any lot
        /// finished, it then reloads Grid1 and restores the selection.
        /// </summary>
        private void PO_FM_AutoResult()
        {
            //Auto경우에만 로트별 실적처리 및 라우팅 이동
            try
            {
                bool bRtn = false;
                for (int i = 0; i < Grid1.Rows.Count; i++)
                {
                    if (Grid1.Rows[i].Cells["AUTO_FLAG"].Value.ToString().ToUpper() == "Y")
                    {
                        string strValue = "";
                        strValue = Grid1.Rows[i].Cells["LOT_DEEP"].Value.ToString();
                        decimal pDeep = Convert.ToDecimal(strValue.Trim().Replace(",", ""));
                        strValue = Grid1.Rows[i].Cells["NOW_WORK_QTY"].Value.ToString();
                        decimal pQty = Convert.ToDecimal(strValue.Trim().Replace(",", ""));
                        // Both cells are parsed after removing commas: LOT_DEEP "500" and
                        // NOW_WORK_QTY "1,000" give 500 and 1000, so the lot qualifies, and a
                        // depth of 0 makes every such row qualify. An empty cell makes
                        // Convert.ToDecimal throw, which ends the whole pass in the catch below.
                        if (pQty >= pDeep)
                        {
                            if (FMCheckWORK_LOT_IN(i))
                            {
                                DBSave_PO_FM_SET_WORK_LOT_FINISH(i);
                                // bRtn records that at least one lot finished; only then does the
                                // reload below happen.
                                bRtn = true;
                            }
                        }
                    }
                }
                //Auto Package Progress 실행시 Auto_Lot_Progress에 해당 건 있으면..
                if (bRtn)
                {
                    int cRow;
                    // With no current row, the ITEM_CD cell of the first visible row is selected;
                    // an empty grid ends the method without a reload.
                    if (Grid1.CurrentRow == null)
                    {
                        if (Grid1.Rows.Count > 0)
                        {
                            for (int i = 0; i < Grid1.Rows.Count; i++)
                            {
                                if (Grid1.Rows[i].Visible)
                                {
                                    Grid1.Rows[i].Cells["ITEM_CD"].Selected = true;
                                    break;
                                }
                            }
                        }
                        else
                        {
                            return;
                        }
                    }
                    // The row index is captured before DBQuery_UNITWorking rebuilds Grid1, and it
                    // is reapplied only if the reloaded grid still has that many rows.
                    cRow = Grid1.CurrentRow.Index;
                    DBQuery_UNITWorking(sWC_CD, sFACILITY_CD, sWORKER_CD);
                    if (cRow < Grid1.Rows.Count)
                    {
                        Grid1.Rows[cRow].Cells["ITEM_CD"].Selected = true;
                    }
                    Forming_Information_Display();
                }
            }
            catch (Exception e)
            {
                // Showing the error is itself wrapped, so a failure while displaying it is ignored
                // and the timer tick can continue.
                try
                {
                    nsUsrFunction.UsrFunction.MessageBoxInfo(e.Message, "자동실적처리");
                }
                catch (Exception)
                {
                }
            }
        }
    }
}
