/*
 * Handles the touch-screen events of a production form. In the forming tab it switches between
 * manual and automatic mode after checking the work order and quantities, and toggles between the
 * work panel and a results panel. In the label-print grids it gives checkbox-style selection and
 * queues the checked lots as label data for print preview. Grid check state lives in each cell
 * image's Tag ("Y" or "N"), which the click handlers write and the reprint and toggle code read.
 * The helpers query the server through FuncUtil.GetDataSql with coded query strings into the
 * shared dtData1 table, and copy operator and workplace data into Global.workinfo.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

using nsFormUtil;
using nsGridUtil;
using nsUsrFunction;
using nsFuncUtil;

using PririRix.nsSplashFormDlg;
using PririRix.nsLoginForm;
using PririRix.nsGlobal;

using C1.Win.C1FlexGrid;


namespace BRANEFEN
{
    public partial class JALVIZA : Form
    {
        #region 이벤트함수

        /// <summary>
        /// 금형 번호 입력 완료
        /// </summary>
        private void txtFMCastCD_KeyDown(object sender, KeyEventArgs e)
        {
            // Only the Enter key acts. Any exception is shown under the "판수입력" caption, and the
            // finally block hides the loading form whatever happens.
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    
                }
                catch (Exception ex)
                {
                    UsrFunction.MessageBoxErr(ex.Message, "판수입력");
                }
                finally
                {
                    LoadingForm(false);
                }
            }
        }



        private void rdoFMAuto_MouseDown(object sender, EventArgs e)
        {
            // Clicking the mode that is already selected does nothing. FM_Auto_driving sets both
            // radio buttons itself, and does so only after its checks pass.
            if (!rdoFMAuto.Checked)
            {
                // Auto mode is entered only through the checks in FM_Auto_driving, so a failed
                // check leaves the button states as they were.
                FM_Auto_driving(true);
            }
        }


        private void rdoFMManual_MouseDown(object sender, EventArgs e)
        {
            if (!rdoFMManual.Checked)
            {
                FM_Auto_driving(false);
            }
        }


        /// <summary>
        /// In auto mode the checks run in a fixed order, and the first one that fails shows a
        /// message, focuses or opens the field to fix, and returns before anything changes. First a
        /// work order must be checked in gridFMDW41. Then the lot quantity and cavity must be
        /// numeric, the mold code label must be filled, both numbers must parse as Int32, and
        /// neither may be zero. Manual mode needs no checks.
        /// </summary>
        private void FM_Auto_driving(bool AutoFlag)
        {
            /// 자동으로 바뀔 때 유효성 체크해준다.. 안전빵..
            if (AutoFlag)
            {
                // A negative index from CheckedRow is taken to mean no row in column 0 is checked.
                int Index = CheckedRow(gridFMDW41, 0);
                if (Index < 0)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("작업할 지시서가 없습니다.", "AUTO");
                    return;
                }
                // Commas are stripped before the test, so "1,200" is checked as "1200". A blank
                // field is refused by the length test.
                if (!UsrFunction.IsNumeric(txtFMLotDeepQty.text.Trim().Replace(",", "")) ||
                    txtFMLotDeepQty.text.Trim().Replace(",", "").Length == 0)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("숫자을 입력하세요..", "AUTO");
                    txtFMLotDeepQty.Focus();
                    return;
                }

                if (!UsrFunction.IsNumeric(txtFMCavity.text.Trim().Replace(",", "")) ||
                    txtFMCavity.text.Trim().Replace(",", "").Length == 0)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("숫자을 입력하세요..", "AUTO");
                    txtFMCavity.Focus();
                    return;
                }

                // The mold code is read from a label, not the text box. When it is blank,
                // Show_FM43_CAST is opened so the user can pick one.
                if (lblFMCastCD.Caption.Trim().Replace(",", "").Length == 0)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("금형번호를 입력하세요..", "AUTO");
                    Show_FM43_CAST();
                    return;
                }

                // Values that pass IsNumeric but lie outside the Int32 range, or have decimals,
                // are refused here. Zero is refused just below.
                int nloadqty;
                int ncavity;
                // For "1,200" the stripped text "1200" gives nloadqty = 1200.
                if (!Int32.TryParse(txtFMLotDeepQty.text.Trim().Replace(",", ""), out nloadqty))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("숫자을 입력하세요..", "AUTO");
                    txtFMLotDeepQty.Focus();
                    return;
                }
                if (!Int32.TryParse(txtFMCavity.text.Trim().Replace(",", ""), out ncavity))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("숫자을 입력하세요..", "AUTO");
                    txtFMCavity.Focus();
                    return;
                }

                if (nloadqty == 0)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("작업판수를 입력하세요.", "성형LOT저장");
                    txtFMLotDeepQty.Focus();
                    return;
                }

                if (ncavity == 0)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("캐비티를 입력하세요.", "성형LOT저장");
                    txtFMCavity.Focus();
                    return;
                }
                
                // 자동일 때 수정, LOT추가 잠시 끈다.. 수정
                btnFMWorkEdit.Visible = false;
                btnFMLotAdd.Visible = false;
                // Both radio buttons are set explicitly, so the two modes can never be checked at
                // the same time.
                rdoFMAuto.Checked = true;
                rdoFMManual.Checked = false;
                
            }
            else
            {
                // 수동일 때 수정, LOT추가 켜준다. 수정
                btnFMWorkEdit.Visible = true;
                btnFMLotAdd.Visible = true;
                rdoFMManual.Checked = true;
                rdoFMAuto.Checked = false;
            }


        }


        /// <summary>
        /// The button's own text holds the toggle state. "실적현황" means the work panel is showing. A
        /// click then collapses row 1 to 0% and gives row 2 65%, and the reverse click swaps them
        /// back.
        /// </summary>
        private void btnFMWorkResult_Click(object sender, EventArgs e)
        {
            if (btnFMWorkResult.Text == "실적현황")
            {
                tabLPanel_DWForming3.RowStyles[1].SizeType = SizeType.Percent;
                tabLPanel_DWForming3.RowStyles[1].Height = 0;
                tabLPanel_DWForming3.RowStyles[2].SizeType = SizeType.Percent;
                tabLPanel_DWForming3.RowStyles[2].Height = 65;
                btnFMWorkResult.Text = "작업창";
                // Only the switch to the results view reloads data. Going back to the work panel
                // shows whatever was loaded before.
                Forming_Information_Display();
                Work_Lot_Forming_RetriveData();
            }
            else
            {
                tabLPanel_DWForming3.RowStyles[1].SizeType = SizeType.Percent;
                tabLPanel_DWForming3.RowStyles[1].Height = 65;
                tabLPanel_DWForming3.RowStyles[2].SizeType = SizeType.Percent;
                tabLPanel_DWForming3.RowStyles[2].Height = 0;
                btnFMWorkResult.Text = "실적현황";
            }
        }



        private void gridLPDW21_MouseDown(object sender, MouseEventArgs e)
        {
            // The row and column come from dgLabelPrintWork, while the check images are read from
            // and written to gridLPDW21.
            int nRow = dgLabelPrintWork.MouseRow;
            int nCol = dgLabelPrintWork.MouseCol;

            // Clicks on fixed rows are ignored, and so is a MouseRow below zero (outside any
            // cell). With 10 rows and 1 fixed row, rows 1 to 9 are accepted.
            if (nRow < dgLabelPrintWork.Rows.Fixed || nRow > dgLabelPrintWork.Rows.Count - dgLabelPrintWork.Rows.Fixed)
            {
                return;
            }

            if (nCol == 0)
            {
                Image img = gridLPDW21.GetCellImage(nRow, 0);
                if (img.Tag.ToString() == "N")
                {
                    // If a row is already checked (index above zero), checking another one does
                    // nothing. Clicking the checked row again still unchecks it.
                    int nIndex = CheckedRow(gridLPDW21, 0);
                    if (nIndex > 0) return;

                    Image imgChk = BRANEFEN.Properties.Resources.CheckBoxChecked;
                    imgChk.Tag = "Y";
                    gridLPDW21.SetCellImage(nRow, 0, imgChk);
                    // Checking a work row loads its lots into gridLPDW22. Unchecking it clears
                    // that grid, so lots never show without their work row.
                    LabelPrint_Work_Lot_RetriveData(true);
                }
                else
                {
                    Image imgChk = BRANEFEN.Properties.Resources.CheckBoxUnChecked;
                    imgChk.Tag = "N";
                    gridLPDW21.SetCellImage(nRow, 0, imgChk);
                    GridUtil.SetGridClear(gridLPDW22);
                }
            }
        }


        private void gridLPDW22_MouseDown(object sender, MouseEventArgs e)
        {
            int nRow = dgLabelPrintLot.MouseRow;
            int nCol = dgLabelPrintLot.MouseCol;

            // Row 0 is let through here on purpose, because a click on the header cell of column 0
            // acts as select-all.
            if (nRow < 0 || nRow > dgLabelPrintLot.Rows.Count - dgLabelPrintLot.Rows.Fixed)
            {
                return;
            }

            // The Tag on each image is what marks a cell as checked ("Y") or unchecked ("N"). The
            // handlers below and the reprint code read it back.
            Image imgTrue = BRANEFEN.Properties.Resources.CheckBoxChecked;
            imgTrue.Tag = "Y";
            Image imgFalse = BRANEFEN.Properties.Resources.CheckBoxUnChecked;
            imgFalse.Tag = "N";
            
            if (nRow == 0)
            {
                if (nCol == 0)
                {
                    for (int i = 1; i < dgLabelPrintLot.Rows.Count; i++)
                    {
                        // bDW22_ALLCHECK records the last select-all action. With the flag false,
                        // a header click checks every row and then sets the flag to true, and the
                        // next header click unchecks them all.
                        if (bDW22_ALLCHECK)
                            gridLPDW22.SetCellImage(i, 0, imgFalse);
                        else
                            gridLPDW22.SetCellImage(i, 0, imgTrue);
                    }

                    if (bDW22_ALLCHECK) bDW22_ALLCHECK = false;
                    else bDW22_ALLCHECK = true;
                }
            }
            else
            {
                if (nCol == 0)
                {
                    // Clicking a single row flips only that row's image. It does not change
                    // bDW22_ALLCHECK.
                    Image img = gridLPDW22.GetCellImage(nRow, 0);
                    if (img.Tag.ToString() == "N")
                    {
                        gridLPDW22.SetCellImage(nRow, 0, imgTrue);
                    }
                    else
                    {
                        gridLPDW22.SetCellImage(nRow, 0, imgFalse);
                    }
                }
            }

        }

        /// <summary>
        /// 일자 선택 
        /// </summary>
        private void dtpkLPDate_onSelectedDate(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Clears alBarcode and then fills it with one Hashtable per lot checked in gridLPDW22,
        /// holding the fields the label needs. Print preview opens only when at least one lot was
        /// queued and no exception occurred.
        /// </summary>
        private void btnLPRePrint_MouseDown(object sender, MouseEventArgs e)
        {
            // 선택된 LOT 발행하기
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                // nCurrentIndex and alBarcode are reset first, so labels from an earlier run are
                // never printed again.
                nCurrentIndex = 0;
                alBarcode.Clear();

                int nIndex = CheckedRow(gridLPDW22, 0);
                if (nIndex < 0)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("발행할 LOT를 체크하세요.", "라벨발행");
                    return;
                }

                // Rows start at 1 because row 0 is the header. Each checked row is copied by
                // column name from dgLabelPrintLot.
                for (int i = 1; i < dgLabelPrintLot.Rows.Count; i++)
                {
                    Image img = gridLPDW22.GetCellImage(i, 0);
                    if (img.Tag.ToString() == "Y")
                    {
                        Hashtable htData = new Hashtable();
                        htData.Add("LOT_NO", dgLabelPrintLot[i, "LOT_NO"].ToString());
                        htData.Add("ITEM_CD", dgLabelPrintLot[i, "ITEM_CD"].ToString());
                        htData.Add("ITEM_NM", dgLabelPrintLot[i, "ITEM_NM"].ToString());
                        htData.Add("QTY", dgLabelPrintLot[i, "PROD_QTY"].ToString());
                        htData.Add("FACILITY_CD", dgLabelPrintLot[i, "FACILITY_CD"].ToString());
                        htData.Add("FACILITY_NM", dgLabelPrintLot[i, "FACILITY_NM"].ToString()); 
                        // The workplace name comes from Global.workinfo, not from the grid row.
                        // Every label in a batch therefore shows the same workplace.
                        htData.Add("WORKPLACE", Global.workinfo.szWorkSpaceNM);
                       
                        // REAL_END_TM must parse as a date, or the exception ends the whole batch
                        // and no label prints. The time uses the 24-hour clock, so 14:30 prints
                        // as "14:30".
                        DateTime dtWorkDate = DateTime.Parse(dgLabelPrintLot[i, "REAL_END_TM"].ToString());
                        htData.Add("WORKDATE", dtWorkDate.ToString("yy-MM-dd HH:mm"));
                        double nAddDay;
                        // Process code "10" and every other code both add 14 days. A lot that
                        // ended at 14:30 gets a valid-until time 14 days later, also at 14:30.
                        if (Global.workinfo.szProcessCD == "10")
                        {
                            nAddDay = 14;
                            dtWorkDate = dtWorkDate.AddDays(nAddDay);
                            htData.Add("VALIDDATE", dtWorkDate.ToString("yy-MM-dd HH:mm"));
                        }
                        else
                        {
                            nAddDay = 14; 
                            dtWorkDate = dtWorkDate.AddDays(nAddDay);
                            htData.Add("VALIDDATE", dtWorkDate.ToString("yy-MM-dd HH:mm"));
                        }
                        
                        htData.Add("OPERATOR", dgLabelPrintLot[i, "EMP_DESC"].ToString());

                        

                        // The label is queued only after every field has been read. A row that
                        // throws partway is never added.
                        alBarcode.Add(htData);
                    }

                }
            }
            catch (Exception ex)
            {
                // On an error the method returns here, so the preview below is never opened for a
                // partly built queue.
                nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "라벨발행");
                Cursor.Current = Cursors.Default;
                return;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }

            if (alBarcode.Count == 0)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr("출력할 항목을 선택하세요.", "라벨발행");
                return;
            }
            // bSelectedPrinted is set only when the queue is not empty, just before the preview
            // opens.
            bSelectedPrinted = true;

            // The printer comes from Global.workinfo.szPrinterName and is set on printDialog1's
            // settings before the preview is shown.
            printDialog1.PrinterSettings.PrinterName = Global.workinfo.szPrinterName;
            printPreviewDialog1.ShowDialog();
        }





        #region 라벨발행관것들

        private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Rewinding the index at the start of each print run makes both the preview pass and a
            // later real print start from the first queued label.
            nCurrentIndex = 0;
        }

        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            Cursor.Current = Cursors.Default;
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Each page is drawn by Barcode_Print from the page event arguments it is given.
            Barcode_Print(e);
        }

        #endregion
        private void gridSRDW31_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void btnSRReview_MouseDown(object sender, MouseEventArgs e)
        {
            Stock_RetriveData();
        }

        private void txtSTItemNo_MouseDown(object sender, MouseEventArgs e)
        {
            // The virtual keyboard is moved to a fixed spot at (3, 400) and brought to the front,
            // so it is not hidden behind other controls.
            ssmVirtualKeyBoard1.Location = new Point(3, 400);
            ssmVirtualKeyBoard1.BringToFront();
            if (!ssmVirtualKeyBoard1.Visible)
            {
                ssmVirtualKeyBoard1.Visible = true;
            }
        }

        private void txtSTItemNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // A blank entry is refused before the keyboard is hidden, so the user can keep
                    // typing.
                    if (txtSTItemNo.text.Trim().Length == 0)
                    {
                        nsUsrFunction.UsrFunction.MessageBoxErr("검색할 ITEM-CD를 입력하세요.", "ITEM검색");
                        txtSTItemNo.Focus();
                        return;
                    }

                    ssmVirtualKeyBoard1.Visible = false;

                    // The search stops at the first grid row whose trimmed ITEM_CD exactly equals
                    // the typed text, with case counted. It scrolls gridSRDW31 to that row and
                    // clears the box for the next search.
                    for (int i = 1; i < dgStockReview.Rows.Count; i++)
                    {
                        if (txtSTItemNo.text.Equals( dgStockReview[i, "ITEM_CD"].ToString().Trim()))
                        {
                            GridUtil.SetScrollPosition(gridSRDW31, i);
                            txtSTItemNo.text = "";
                            return;
                        }
                    }
                    // When nothing matches, the typed text is kept so it can be corrected. The
                    // keyboard stays hidden.
                    nsUsrFunction.UsrFunction.MessageBoxErr("ITEM-CD를 찾을 수 없습니다.", "ITEM검색");
                        return;
                }
                catch (Exception ex)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "ITEM검색");
                    return;
                }
                finally
                {
                }


            }
        }

        #region SW화면

        private void cboSWProcess_MouseDown(object sender, MouseEventArgs e)
        {
            // Unlike the item box, these combos show the keyboard wherever it was last placed,
            // without moving it or bringing it to the front.
            if (!ssmVirtualKeyBoard1.Visible)
            {
                ssmVirtualKeyBoard1.Visible = true;
            }
        }

        private void cboSWFacility_MouseDown(object sender, MouseEventArgs e)
        {
            if (!ssmVirtualKeyBoard1.Visible)
            {
                ssmVirtualKeyBoard1.Visible = true;
            }
        }

        private void gridSWDW51_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void gridSWDW52_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void btnSWSave_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void btnSWCancel_MouseDown(object sender, MouseEventArgs e)
        {

        }
        #endregion
        
        #endregion

        #region 선행함수
        /// <summary>
        /// Form의 초기값 갖는다.
        /// </summary>
        private void Get_Basic_Data()
        {
            // Only the operator list is loaded at start-up.
            Retrive_Operator();
        }


        /// <summary>
        /// 설비정보를 가져온다.
        /// </summary>
        private int Retrive_Facility()
        {
            return 0;
        }


        private int Retrive_Operator()
        {
            string szQuery = string.Empty;
            int nRow = 0;

            try
            {
                // The matching LoadingForm(false) is in the finally block, so the loading form is
                // hidden on every return path.
                LoadingForm(true);

                // This clears the table the combo was bound to on an earlier call. dtData1 is
                // later pointed at new tables, but the combo keeps its reference to the old one.
                DataTable dtTemp = (DataTable)cboWPOperator.DataSource;
                if (dtTemp != null)
                    dtTemp.Clear();

                szQuery = "";

                //  작업자 조회
                szQuery = "CM04";
                szQuery += Global.workinfo.szFactoryCD + '\u0004';
                szQuery += Global.workinfo.szProcessCD;

                //작업프로그램에 DataSet 생성
                dtData1 = null;
                dtData1 = new DataTable();

                string szRet = FuncUtil.GetDataSql(this, szQuery, ref dtData1, ref nRow, Global.workinfo.szServerIP, Global.workinfo.szPortNo);

                if (szRet.Equals("OK") == false)
                {
                    // On failure the first two characters of the reply are cut off before the text
                    // is shown.
                    UsrFunction.MessageBoxErr(szRet.Substring(2) + "(" + this.ToString() + ")", "작업자조회");
                    return -1;
                }

                cboWPOperator.Caption = "";
                if (dtData1 != null && dtData1.Rows.Count > 0)
                {
                    cboWPOperator.DataMode = WinControl.SSMComboBox.DataModeEnum.DataTable;
                    cboWPOperator.DataSource = dtData1;
                    cboWPOperator.DisplayMember = "EMP_DESC";
                    cboWPOperator.ValueMember = "USER_ID";

                    szQuery = "";
                    //  설비명 조회 - 도메인에서 셋트를 자동 지정함.. 즉 도메인 속성으로 입력..
                    szQuery = "CM06";
                    // The second query, "CM06" plus the facility code, reuses dtData1. Assigning a
                    // new table to the field does not rebind the combo, which keeps the operator
                    // list.
                    szQuery += Global.workinfo.szFacilityCD;
                    dtData1 = null;
                    dtData1 = new DataTable();
                    szRet = FuncUtil.GetDataSql(this, szQuery, ref dtData1, ref nRow, Global.workinfo.szServerIP, Global.workinfo.szPortNo);

                    if (szRet.Equals("OK"))
                    {
                        // The combo selects the value in the first cell of the first returned row.
                        // A result with no rows throws here, the catch reports it, and the method
                        // returns -1.
                        FuncUtil.SetComboValueByBinding(cboWPOperator, dtData1.Rows[0][0].ToString());
                    }

                    // The global operator fields always follow the combo. They are blanked when
                    // nothing is selected, so no stale operator from an earlier load remains.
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

                    // 0 means operators were loaded. Every other path, including an empty operator
                    // list, ends at return -1.
                    return 0;
                }
            }
            catch (Exception e)
            {
                UsrFunction.MessageBoxErr(e.Message + "(" + this.ToString() + ")", "작업자조회");
            }
            finally
            {
                LoadingForm(false);
            }
            return -1;
        }


        /// <summary>
        /// Looks up the workplace for a facility with "CM05" plus the facility code. When
        /// bQueryOnly is true, the result is returned only through the two ref parameters.
        /// Otherwise it goes into Global.workinfo and the five workplace labels and is written out
        /// by global.WorkingFileWriteAll, and the ref parameters are left as they were.
        /// </summary>
        private void ProcessInform_Review(
            string szFacilityCD, 
            ref string szWOrkSpaceCD, 
            ref string szWOrkSpaceNM,
            bool bQueryOnly)                    ////  조회만 가능
        {
            string szQuery = string.Empty;
            int nRow = 0;
            try
            {
                LoadingForm(true);
             
                //  설비 명 조회
                szQuery = "";
                szQuery = "CM05";
                szQuery += szFacilityCD;

                dtData1 = null;
                dtData1 = new DataTable();

                string szRet = FuncUtil.GetDataSql(this, szQuery, ref dtData1, ref nRow, Global.workinfo.szServerIP, Global.workinfo.szPortNo);

                if (szRet.Equals("OK") == false)
                {
                    // After a failed query, neither the globals nor the ref parameters are
                    // changed.
                    UsrFunction.MessageBoxErr(szRet.Substring(2), "작업장정보 조회");
                    return;
                }

                if (!bQueryOnly)
                {

                    // Only the first returned row is used. An empty result throws on Rows[0], and
                    // the catch below reports it.
                    Global.workinfo.szWorkSpaceCD = dtData1.Rows[0]["WC_CD"].ToString();
                    Global.workinfo.szWorkSpaceNM = dtData1.Rows[0]["WC_NM"].ToString();

                    lblWRWorkSpace.Caption = Global.workinfo.szWorkSpaceNM;
                    lblWPWorkSpace.Caption = Global.workinfo.szWorkSpaceNM;
                    lblLPWorkSpace.Caption = Global.workinfo.szWorkSpaceNM;
                    lblSRWorkSpace.Caption = Global.workinfo.szWorkSpaceNM;
                    lblFMWorkSpace.Caption = Global.workinfo.szWorkSpaceNM;

                    // The globals are saved only after all five labels have been updated from
                    // them.
                    global.WorkingFileWriteAll();
                }
                else
                {
                    szWOrkSpaceCD = dtData1.Rows[0]["WC_CD"].ToString();
                    szWOrkSpaceNM = dtData1.Rows[0]["WC_NM"].ToString();
                }

            }
            catch (Exception e)
            {
                UsrFunction.MessageBoxErr(e.Message, "작업장정보조회");
                return;
            }
            finally
            {
                LoadingForm(false);
            }
        }


        #endregion
    }

    

}
