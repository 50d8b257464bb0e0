/*
 * Handles the JALVIZA form's touch-screen events for a production work screen: scanning material
 * lots against the checked work order, editing their issued quantities, deleting lots, confirming
 * lot and production quantities, opening other forms, and toggling checkboxes in the forming
 * grids. A scan is checked locally, sent to the server as a request string of fields joined by the
 * U+0004 character, appended to dgScanning, saved through Scan_Lot_Qty_Update, and added to the
 * running total in lblWPTotalQty. The checked row of gridWPDW12, found through CheckedRow, picks
 * the dgWorking work order that scan, edit and delete all use. Confirming runs in order: the
 * material panel, then the lot panel (skipped for process code "30"), then Work_Save. A checkbox's
 * state is held in its cell image's Tag as "N" or "Y", not in the picture.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using C1.Win.C1FlexGrid;

using nsUsrFunction;
using PririRix.nsGlobal;
using nsFuncUtil;

namespace BRANEFEN
{
    public partial class JALVIZA : Form
    {
        /// <summary>
        /// Checks in order that the scan is not empty, that the LOT is not already in dgScanning,
        /// and that a work order is checked, and only then queries the server, so an invalid scan
        /// sends no request. btnWPScanDataAdd_MouseDown also calls this with a made-up Return key
        /// and a null sender, so the sender must not be used here.
        /// </summary>
        private void txtWPScanData_KeyDown(object sender, KeyEventArgs e)
        {
            // Any key other than Enter is ignored, so characters build up in the box until Enter
            // arrives.
            if (e.KeyCode != Keys.Return) return;
            try
            {
                int nRow, nCount, nAddRow;
                string szSqlID;
                nCount = 0;

                // An empty scan stops before the loading overlay is shown.
                if (txtWPScanData.text.Length == 0)
                {
                    UsrFunction.MessageBoxErr("스캔한 데이타가 없습니다.", "스캔작업");
                    txtWPScanData.Focus();
                    return;
                }
                //***************************************************************************************
                // 이미 읽어들인 자료와 겹치는지 체크한다
                //***************************************************************************************
                for (int row = 1; row < dgScanning.Rows.Count; row++)
                {
                    // The loop starts at row 1, so row 0 is skipped. The comparison is exact and
                    // case-sensitive, so "lot1" and "LOT1" count as different lots.
                    if (txtWPScanData.text == dgScanning[row, "LOT_NO"].ToString())
                    {
                        UsrFunction.MessageBoxErr("스캔한 LOT가 중복되었습니다.", "스캔작업");
                        txtWPScanData.Focus();
                        return;
                    }
                }

                // The result is used as a dgWorking row index, and a negative value means no work
                // order is checked.
                nRow = CheckedRow(gridWPDW12, 0);

                if (nRow < 0)
                {
                    UsrFunction.MessageBoxErr("작업할 데이타를 체크하세요.", "스캔작업");
                    return;
                }
                // From here on, every exit, including the early returns below, goes through
                // finally, which hides the overlay again.
                LoadingForm(true);
                //***************************************************************************************
                szSqlID = "PO22";
                szSqlID += Global.workinfo.szFactoryCD + '\u0004';
                szSqlID += dgWorking[nRow, "PRODT_ORDER_NO"].ToString() + '\u0004';
                szSqlID += dgWorking[nRow, "OPR_NO"].ToString() + '\u0004';
                szSqlID += dgWorking[nRow, "WK_ORD_NO"].ToString() + '\u0004';
                szSqlID += txtWPScanData.text + '\u0004';
                szSqlID += Global.workinfo.szOperatorCD;
                dtData1 = null;
                // A new table is made for every scan, so rows from an earlier reply are never read
                // here.
                dtData1 = new DataTable();
                string sMsg = FuncUtil.GetDataSql(this, szSqlID, ref dtData1, ref nCount, Global.workinfo.szServerIP, Global.workinfo.szPortNo);
                // A reply starting with "OK" means success; any other reply is shown to the user
                // without its first two characters.
                if (!sMsg.Substring(0, 2).Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(sMsg.Substring(2), "스캔작업");
                    return;
                }
                // nAddRow is the row count before the add, less one, and the new row's index is
                // Rows.Fixed + nAddRow. With one fixed row and one lot already listed, Count is 2,
                // nAddRow is 1, and the data goes to row 2, the row just added.
                nAddRow = dgScanning.Rows.Count - 1;
                dgScanning.Rows.Add();
                // New scanned rows start unchecked; the Tag "N" is what the checkbox logic reads.
                Image img = Properties.Resources.CheckBoxUnChecked;
                img.Tag = "N";
                dgScanning.SetCellImage(dgScanning.Rows.Fixed + nAddRow, dgScanning.Cols.Fixed, img);
                // Only the first reply row is used, and its columns go by position after the fixed
                // column: LOT_NO, ITEM_CD, ITEM_NM, then inventory, used quantity and SEQ_NO. An
                // empty reply table throws here and the catch below shows the error.
                dgScanning.SetData(dgScanning.Rows.Fixed + nAddRow, dgScanning.Cols.Fixed + 1, dtData1.Rows[0]["LOT_NO"]);
                dgScanning.SetData(dgScanning.Rows.Fixed + nAddRow, dgScanning.Cols.Fixed + 2, dtData1.Rows[0]["ITEM_CD"]);
                dgScanning.SetData(dgScanning.Rows.Fixed + nAddRow, dgScanning.Cols.Fixed + 3, dtData1.Rows[0]["ITEM_NM"]);


                double dPrev_qty = double.Parse(dgWorking[nRow, "WK_ORD_QTY"].ToString().PadLeft(1, '0'));
                double dTotal_qty = (double.Parse(lblWPTotalQty.Text.ToString().Replace(",", ""))) + (double.Parse(dgWorking[nRow, "PROD_QTY"].ToString().PadLeft(1, '0').Replace(",", "")));
                // PadLeft(1, '0') changes only an empty string, turning it into "0", so blank
                // quantities parse as zero; commas are then removed so "1,200" parses as 1200.
                double dInv_qty = double.Parse(dtData1.Rows[0]["INV_QTY"].ToString().PadLeft(1, '0').Replace(",", ""));
                double dOut_qty = double.Parse(dtData1.Rows[0]["USE_QTY"].ToString().PadLeft(1, '0').Replace(",", ""));

                // The format "###,###,##0" groups thousands and keeps at least one digit, so 1200
                // shows as "1,200" and 0 shows as "0".
                dgScanning.SetData(dgScanning.Rows.Fixed + nAddRow, dgScanning.Cols.Fixed + 4, dInv_qty.ToString("###,###,##0"));
                dgScanning.SetData(dgScanning.Rows.Fixed + nAddRow, dgScanning.Cols.Fixed + 5, dOut_qty.ToString("###,###,##0"));
                // SEQ_NO is stored as text and read back from this row, together with the work
                // order, LOT and used quantity, for the Scan_Lot_Qty_Update call that follows.
                dgScanning.SetData(dgScanning.Rows.Fixed + nAddRow, dgScanning.Cols.Fixed + 6, dtData1.Rows[0]["SEQ_NO"].ToString());

                // 스캔한 자료를 스캔까지 All Update한다.
                Scan_Lot_Qty_Update(dgWorking[nRow, "WK_ORD_NO"].ToString(), dgScanning[dgScanning.Rows.Fixed + nAddRow, "LOT_NO"].ToString(), dgScanning[dgScanning.Rows.Fixed + nAddRow, "SEQ_NO"].ToString(), dOut_qty.ToString());
                
                // The box is cleared for the next scan, and the total label is raised by this
                // lot's used quantity: a total of "1,000" plus 250 becomes "1,250".
                txtWPScanData.text = "";
                lblWPTotalQty.Text = (double.Parse(lblWPTotalQty.Text.ToString().Replace(",", "")) + dOut_qty).ToString("###,###,##0");
            }
            catch (Exception f)
            {
                UsrFunction.MessageBoxErr(f.Message, "스캔작업");
            }
            finally
            {
                // This also runs on the early validation returns that happen before
                // LoadingForm(true) is called.
                LoadingForm(false);
            }
        }

        //***************************************************************
        // 실적확인 팝업창 안의 텍스트에 직접쓰기 불가
        //***************************************************************
        private void txtLotQty_MouseDown(object sender, MouseEventArgs e)
        {
            // The virtual keyboard is placed at (3, 400) and brought to the front before it is
            // shown, so it sits above the confirmation panel.
            ssmVirtualKeyBoard1.Location = new System.Drawing.Point(3, 400);
            ssmVirtualKeyBoard1.BringToFront();
            if (!this.ssmVirtualKeyBoard1.Visible) { this.ssmVirtualKeyBoard1.Visible = true; }
        }
        private void txtLotQty_KeyDown(object sender, KeyEventArgs e)// Enter event
        {
        }
        private void txtProdQty_MouseDown(object sender, MouseEventArgs e)
        {
            // Uses the same keyboard placement as the lot quantity box.
            ssmVirtualKeyBoard1.Location = new System.Drawing.Point(3, 400);
            ssmVirtualKeyBoard1.BringToFront();
            if (!this.ssmVirtualKeyBoard1.Visible) { this.ssmVirtualKeyBoard1.Visible = true; }
        }
        private void txtProdQty_KeyDown(object sender, KeyEventArgs e) // Enter event
        {
        }

        //***************************************************************
        private void btnWPScanDataAdd_MouseDown(object sender, MouseEventArgs e)
        {
            // Reuses the Enter handler so the button and the scanner's Enter follow the same
            // checks; the sender is passed as null.
            KeyEventArgs kev = new KeyEventArgs(Keys.Return);
            txtWPScanData_KeyDown(null, kev);
        }

        private void btnWPScanDataDel_MouseDown(object sender, MouseEventArgs e)
        {
            // Sends one delete request per checked scanned row, in order, and stops at the first
            // failure. Before it stops it reloads the list and shows the server message, and
            // requests already sent in the loop are not undone here.
            try
            {
                int nRow;
                string szSqlID, szResult;
                // The work order comes from the checked row of gridWPDW12, the same source the
                // scan handler uses.
                nRow = CheckedRow(gridWPDW12, 0);
                int[] result_row = new int[MAX_CHECK_ROW];
                // This overload fills result_row with the checked row indexes and returns how many
                // there are, and the loop below uses that count; the array can hold up to
                // MAX_CHECK_ROW entries.
                int res_row = CheckedRow(gridWPDW13, 0, ref result_row);
                if (res_row == 0)
                {
                    UsrFunction.MessageBoxErr("삭제할 데이타를 체크하세요.", "LOT삭제");
                    return;
                }
                LoadingForm(true);

                for (int row = 0; row < res_row; row++)
                {
                    //***********************************************************************
                    szSqlID = "PO23";
                    // The request is "PO23" followed by factory, work order, LOT and sequence
                    // number, joined by U+0004, with the same layout as the scan request.
                    szSqlID += Global.workinfo.szFactoryCD + '\u0004'; //공장코드
                    szSqlID += dgWorking[nRow, "WK_ORD_NO"].ToString() + '\u0004'; //생산오더번호
                    szSqlID += dgScanning[result_row[row], "LOT_NO"].ToString() + '\u0004'; //LOT번호
                    szSqlID += dgScanning[result_row[row], "SEQ_NO"].ToString(); //작업지시일련번호
                    szResult = FuncUtil.ExcuteSql(this, szSqlID, Global.workinfo.szServerIP, Global.workinfo.szPortNo);
                    // ExcuteSql uses the same reply rule as GetDataSql: a leading "OK" means
                    // success, otherwise the rest is the message.
                    if (!szResult.Substring(0, 2).Equals("OK"))
                    {
                        UsrFunction.MessageBoxErr(szResult.Substring(2), "LOT삭제");
                        Scan_Lot_RetriveData();
                        return;
                    }
                }
                // After all deletions the list is reloaded by Scan_Lot_RetriveData rather than
                // removing grid rows locally.
                Scan_Lot_RetriveData();
                UsrFunction.MessageBoxInfo("자재LOT가 삭제 되었습니다.", "LOT삭제");
            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "LOT삭제");
            }
            finally
            {
                LoadingForm(false);
            }
        }
        /// <summary>
        /// Checks in order that the lot quantity is numeric, that it is not zero, and that the
        /// production quantity is numeric. Only when all three pass does Work_Save run, after which
        /// the panel closes and the tabs are enabled again.
        /// </summary>
        private void btnLotConfirmY_MouseDown(object sender, MouseEventArgs e)
        {
            if (!FuncUtil.IsNumeric(txtLotQty.text.Trim().Replace(",", "")))
            {
                UsrFunction.MessageBoxErr("LOT당 할당된 수량은 숫자만 입력해야 합니다.", "작업완료");
                txtLotQty.Focus();
                return;
            }
            // Commas are removed so "1,000" parses as 1000. Only exactly zero is rejected below,
            // and the production quantity has no zero check.
            int nLotQty = int.Parse(txtLotQty.text.Trim().Replace(",", ""));
            if (nLotQty == 0)
            {
                UsrFunction.MessageBoxErr("LOT당 할당된 수량은 0보다 커야 합니다.", "작업완료");
                txtLotQty.Focus();
                return;
            }
            if (!FuncUtil.IsNumeric(txtProdQty.text.Trim().Replace(",", "")))
            {
                UsrFunction.MessageBoxErr("생산 수량은 숫자만 입력해야 합니다.", "작업완료");
                txtProdQty.Focus();
                return;
            }

            // Work_Save runs before the panel is hidden; if it throws, the two lines after it do
            // not run.
            Work_Save();
            pnlLotConfirm.Visible = false;
            tabActualOupputs.Enabled = true;
        }

        private void btnLotConfirmN_MouseDown(object sender, MouseEventArgs e)
        {
            // Cancel closes the lot panel without saving and enables the tabs again that the
            // material step disabled.
            pnlLotConfirm.Visible = false;
            tabActualOupputs.Enabled = true;
        }

        private void btnMaterialConfirmY_MouseDown(object sender, MouseEventArgs e)
        {
            // For any process code other than "30", fills in the lot quantity from Lot_Qty_Retrive
            // and the production quantity from the running scan total, then shows the lot
            // confirmation panel with the tabs disabled. For "30" it skips that panel and switches
            // to tabForming.
            if (Global.workinfo.szProcessCD != "30")
            {
                String szLotQty = Lot_Qty_Retrive();
                // An empty lot quantity becomes "0", and commas are removed so the field holds a
                // plain number for the IsNumeric check at confirmation.
                txtLotQty.text = szLotQty.PadLeft(1, '0').Replace(",", "");
                txtProdQty.text = lblWPTotalQty.Text.Trim().Replace(",", "");
                pnlMaterialConfirm.Visible = false;
                // Bringing the panel to the front and disabling tabActualOupputs keeps the user on
                // the panel until Y or N is pressed.
                pnlLotConfirm.BringToFront();
                pnlLotConfirm.Location = new System.Drawing.Point(257, 214);
                pnlLotConfirm.Visible = true;
                tabActualOupputs.Enabled = false;
            }
            else
            {
                pnlMaterialConfirm.Visible = false;
                tabActualOupputs.Enabled = true;
                tabActualOupputs.SelectTab("tabForming");
            }
        }

        private void btnMaterialConfirmN_MouseDown(object sender, MouseEventArgs e)
        {
            // Closes the material panel without going on to the lot step.
            pnlMaterialConfirm.Visible = false;
            tabActualOupputs.Enabled = true;
        }

        private void gridWPDW13_StartEdit(object sender, RowColEventArgs e)
        {
            // The keyboard is placed at (-32, 8) over the grid, and the cell is cleared so the new
            // value replaces the old one instead of being added to it.
            ssmVirtualKeyBoard1.Location = new System.Drawing.Point(-32, 8);
            ssmVirtualKeyBoard1.BringToFront();
            if (!this.ssmVirtualKeyBoard1.Visible) { this.ssmVirtualKeyBoard1.Visible = true; }
            int nRow = e.Row;
            int nCol = e.Col;
            dgScanning.SetData(nRow, nCol, "");
        }
        private void gridWPDW13_AfterEdit(object sender, RowColEventArgs e)
        {
            // Checks the edited quantity, rejecting non-numeric input and values above the row's
            // INV_QTY. It then sums the edited column over all rows, saves this lot through
            // Scan_Lot_Qty_Update, and shows the sum as the new total.
            int nRow = e.Row;
            int nCol = e.Col;
            try
            {
                // A null cell is ignored, so the saved quantity and the total stay unchanged.
                if (dgScanning[nRow, nCol] == null) return;

                string szValue = dgScanning[nRow, nCol].ToString();

                if (!FuncUtil.IsNumeric(szValue))
                {
                    UsrFunction.MessageBoxErr("수량은 숫자만 입력해야 합니다.", "출고수량UPDATE");
                    return;
                }
                int nNewVal = int.Parse(szValue.PadLeft(1, '0'));
                // INV_QTY is shown with grouping commas, so they are removed before parsing:
                // "1,500" becomes 1500, and an entry of 2000 against it is rejected.
                string szInvQty = dgScanning[nRow, "INV_QTY"].ToString().Replace(",", "");
                int n_inv_qty = int.Parse(szInvQty);
                if (nNewVal > n_inv_qty)
                {
                    UsrFunction.MessageBoxErr("재고수량보다 많은수를 입력할 수 없습니다.", "출고수량UPDATE");
                    dgScanning.SetData(nRow, nCol, szValue);
                    return;
                }
                double dTotal = 0;
                // The loop starts at row 1, and blank cells count as 0 through PadLeft, so cells
                // of 100, "" and 250 give 350. The edited cell already holds its new value, so it
                // is part of the sum.
                for (int row = 1; row < dgScanning.Rows.Count; row++)
                {
                    string szUseQty = dgScanning[row, nCol].ToString().Replace(",", "");
                    dTotal += double.Parse(szUseQty.PadLeft(1, '0'));
                }

                // The work order for the save comes from the checked row of gridWPDW12.
                int nRow2 = CheckedRow(gridWPDW12, 0);
                LoadingForm(true);
                Scan_Lot_Qty_Update(dgWorking[nRow2, "WK_ORD_NO"].ToString() , dgScanning[nRow, "LOT_NO"].ToString(), dgScanning[nRow, "SEQ_NO"].ToString(), szValue);
                // The label is set to the recomputed column sum, not changed by the difference, so
                // repeated edits of one row do not add up.
                lblWPTotalQty.Text = dTotal.ToString("###,###,##0");
            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "출고수량UPDATE");
            }
            finally
            {
                LoadingForm(false);
            }
        }

        private void btnWPWorkStop_MouseDown(object sender, MouseEventArgs e)
        {
            // Builds the 19-slot parameter array for VELDERIA. Slots 0 to 12 come from the global
            // work info and the facility label, and slots 13 and 14 come from the checked work
            // order, or are empty strings when none is checked. Slots 15 and 16 are always empty
            // strings, and 17 and 18 are never set, so they stay null.
            String[] sPara = new String[19];
            int row;
            sPara[00] = Global.szHomeDir;                                          //홈디렉토리
            sPara[01] = Global.workinfo.szServerIP;                                //서버IP번호
            sPara[02] = Global.workinfo.szPortNo;                                  //Port번호
            sPara[03] = Global.workinfo.szFactoryCD;                               //공장코드
            sPara[04] = Global.workinfo.szFactoryNM;                               //공장명
            sPara[05] = Global.workinfo.szProcessCD;                               //공정코드
            sPara[06] = Global.workinfo.szProcessNM;                               //공정명
            sPara[07] = Global.workinfo.szWorkSpaceCD;                             //작업장코드
            sPara[08] = Global.workinfo.szWorkSpaceNM;                             //작업장명
            sPara[09] = Global.workinfo.szFacilityCD;                              //설비소코드
            sPara[10] = lblWRFacilityNM.Caption;                                   //설비소명
            sPara[11] = Global.workinfo.szOperatorCD;                              //작업반장코드
            sPara[12] = Global.workinfo.szOperatorNM;                              //작업반장명
            // The work order and result number are read from dgWorking at the row checked in
            // gridWPDW12.
            row = CheckedRow(gridWPDW12, 0);                                       //선택된 Row
            if (row < 0)
            {
                sPara[13] = "";                                                    //작업지시번호
                sPara[14] = "";                                                    //실적번호
                sPara[15] = "";                                                    //작업반장명
                sPara[16] = "";                                                    //설비명
                
            }
            else
            {
                sPara[13] = dgWorking[row, "WK_ORD_NO"].ToString();                //작업지시번호
                sPara[14] = dgWorking[row, "RESULT_NO"].ToString();                //실적번호
                sPara[15] = "";                                                    //작업반장명
                sPara[16] = "";
            }
            UsrFunction.NewForm_Exec(Global.szHomeDir, "VELDERIA", sPara, true);
        }
        private void btnWRWorkStop_MouseDown(object sender, MouseEventArgs e)
        {
            // Builds the same array as btnWPWorkStop_MouseDown, also from the checked row of
            // gridWPDW12, and opens the same VELDERIA form.
            String[] sPara = new String[19];
            int row;
            sPara[00] = Global.szHomeDir;                                          //홈디렉토리
            sPara[01] = Global.workinfo.szServerIP;                                //서버IP번호
            sPara[02] = Global.workinfo.szPortNo;                                  //Port번호
            sPara[03] = Global.workinfo.szFactoryCD;                               //공장코드
            sPara[04] = Global.workinfo.szFactoryNM;                               //공장명
            sPara[05] = Global.workinfo.szProcessCD;                               //공정코드
            sPara[06] = Global.workinfo.szProcessNM;                               //공정명
            sPara[07] = Global.workinfo.szWorkSpaceCD;                             //작업장코드
            sPara[08] = Global.workinfo.szWorkSpaceNM;                             //작업장명
            sPara[09] = Global.workinfo.szFacilityCD;                              //설비소코드
            sPara[10] = lblWRFacilityNM.Caption;                                   //설비소명
            sPara[11] = Global.workinfo.szOperatorCD;                              //작업반장코드
            sPara[12] = Global.workinfo.szOperatorNM;                              //작업반장명
            row = CheckedRow(gridWPDW12, 0);                                       //선택된 Row
            if (row < 0)
            {
                sPara[13] = "";                                                    //작업지시번호
                sPara[14] = "";                                                    //실적번호
                sPara[15] = "";                                                    //작업반장명
                sPara[16] = "";                                                    //설비명
            }
            else
            {
                sPara[13] = dgWorking[row, "WK_ORD_NO"].ToString();                //작업지시번호
                sPara[14] = dgWorking[row, "RESULT_NO"].ToString();                //실적번호
                sPara[15] = "";                                                    //작업반장명
                sPara[16] = "";                                                    //설비명
            }
            UsrFunction.NewForm_Exec(Global.szHomeDir, "VELDERIA", sPara, true);
        }

        private void btnWPBadProcess_MouseDown(object sender, MouseEventArgs e)
        {
            // Needs a checked LOT in gridLPDW22 before anything is built. Unlike the work-stop
            // handlers it fills all 19 slots, taking the work order, result number, result
            // sequence, LOT, item code and produced quantity from that row of dgLabelPrintLot and
            // passing them to BRANEFEN_CM02.
            int row = CheckedRow(gridLPDW22, 0);
            if (row < 0)
            {
                UsrFunction.MessageBoxErr("불량등록할 LOT를선택하세요.", "불량등록");
                return;
            }
            String[] sPara = new String[19];
            sPara[00] = Global.szHomeDir;                                          //홈디렉토리
            sPara[01] = Global.workinfo.szServerIP;                                //서버IP번호
            sPara[02] = Global.workinfo.szPortNo;                                  //Port번호
            sPara[03] = Global.workinfo.szFactoryCD;                               //공장코드
            sPara[04] = Global.workinfo.szFactoryNM;                               //공장명
            sPara[05] = Global.workinfo.szProcessCD;                               //공정코드
            sPara[06] = Global.workinfo.szProcessNM;                               //공정명
            sPara[07] = Global.workinfo.szWorkSpaceCD;                             //작업장코드
            sPara[08] = Global.workinfo.szWorkSpaceNM;                             //작업장명
            sPara[09] = Global.workinfo.szFacilityCD;                              //설비소코드
            sPara[10] = lblWRFacilityNM.Caption;                                   //설비소명
            sPara[11] = Global.workinfo.szOperatorCD;                              //작업반장코드
            sPara[12] = Global.workinfo.szOperatorNM;                              //작업반장명
            sPara[13] = dgLabelPrintLot[row, "WK_ORD_NO"].ToString();              //작업지시번호
            sPara[14] = dgLabelPrintLot[row, "RESULT_NO"].ToString();              //실적번호
            sPara[15] = dgLabelPrintLot[row, "RESULT_SEQ"].ToString();
            sPara[16] = dgLabelPrintLot[row, "LOT_NO"].ToString();
            sPara[17] = dgLabelPrintLot[row, "ITEM_CD"].ToString();
            sPara[18] = dgLabelPrintLot[row, "PROD_QTY"].ToString();
            UsrFunction.NewForm_Exec(Global.szHomeDir, "BRANEFEN_CM02", sPara, true);
        }
        private void gridFMDW41_MouseDown(object sender, MouseEventArgs e)
        {
            // The row and column under the mouse at the press are passed to gridFMDW41_RowCheck,
            // so the check logic can be called with any cell.
            int nRow = dgFormingWorkOrder.MouseRow;
            int nCol = dgFormingWorkOrder.MouseCol;
            gridFMDW41_RowCheck(nRow, nCol);
        }
        private void gridFMDW41_RowCheck(int nRow, int nCol)
        {
            // Clicks on fixed rows, such as the header, return before any cell image is read.
            if (nRow < dgFormingWorkOrder.Rows.Fixed || nRow > dgFormingWorkOrder.Rows.Count - dgFormingWorkOrder.Rows.Fixed)
            {
                return;
            }

            // The image's Tag, "N" or "Y", holds the checked state that this method toggles.
            Image chk = gridFMDW41.GetCellImage(nRow, 0);

            // Allows one checked row at a time: clicking an unchecked row first clears the row
            // already checked, then checks this one. Clicking a checked row unchecks it only when
            // column 0 was clicked.
            if (chk.Tag.ToString() == "N")
            {
                int nCheckedRow = CheckedRow(gridFMDW41, 0);
                // Only a result above 0 is treated as an earlier checked row to clear.
                if (nCheckedRow > 0)
                {
                    Image img = Properties.Resources.CheckBoxUnChecked;
                    img.Tag = "N";
                    gridFMDW41.SetCellImage(nCheckedRow, 0, img);
                }
                Image img1 = Properties.Resources.CheckBoxChecked;
                img1.Tag = "Y";
                gridFMDW41.SetCellImage(nRow, 0, img1);
            }
            else
            {
                if (nCol == 0)
                {
                    Image img = Properties.Resources.CheckBoxUnChecked;
                    img.Tag = "N";
                    gridFMDW41.SetCellImage(nRow, 0, img);
                }
            }


            // The detail area is refreshed after every valid click: Forming_Information_Display
            // runs when the result button reads "실적현황", otherwise Work_Lot_Forming_RetriveData.
            if (btnFMWorkResult.Text == "실적현황") Forming_Information_Display();
            else Work_Lot_Forming_RetriveData();
        }
        private void gridFMDW42_MouseDown(object sender, MouseEventArgs e)
        {
            // Unlike gridFMDW41, this grid reacts only to column 0 and will not move the check: if
            // another row is already checked, the click is ignored. No refresh follows a toggle
            // here.
            int nRow = dgFormingWorkLot.MouseRow;
            int nCol = dgFormingWorkLot.MouseCol;
            if (nRow < dgFormingWorkLot.Rows.Fixed || nRow > dgFormingWorkLot.Rows.Count - dgFormingWorkLot.Rows.Fixed)
            {
                return;
            }
            if (nCol == 0)
            {
                Image chk = gridFMDW42.GetCellImage(nRow, 0);

                if (chk.Tag.ToString() == "N")
                {
                    int nRes = CheckedRow(gridFMDW42, 0);
                    if (nRes > 0)
                    {
                        return;
                    }
                    Image img = Properties.Resources.CheckBoxChecked;
                    img.Tag = "Y";
                    gridFMDW42.SetCellImage(nRow, 0, img);
                }
                else
                {
                    Image img = Properties.Resources.CheckBoxUnChecked;
                    img.Tag = "N";
                    gridFMDW42.SetCellImage(nRow, 0, img);
                }
            }
        }

        private void txtFMLotDeepQty_MouseDown(object sender, MouseEventArgs e)
        {
            // The keyboard is shown at (3, 400) and focus is moved to the box so keyboard input
            // goes into it.
            ssmVirtualKeyBoard1.Location = new System.Drawing.Point(3, 400);
            ssmVirtualKeyBoard1.BringToFront();
            if (!this.ssmVirtualKeyBoard1.Visible) { this.ssmVirtualKeyBoard1.Visible = true; }
            txtFMLotDeepQty.Focus();
        }

        private void txtFMLotDeepQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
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

        private void txtFMCavity_MouseDown(object sender, MouseEventArgs e)
        {
            // Uses the same pattern as txtFMLotDeepQty, but the keyboard is placed higher, at (3,
            // 100).
            ssmVirtualKeyBoard1.Location = new System.Drawing.Point(3, 100);
            ssmVirtualKeyBoard1.BringToFront();
            if (!this.ssmVirtualKeyBoard1.Visible) { this.ssmVirtualKeyBoard1.Visible = true; }
            txtFMCavity.Focus();
        }

        private void txtFMCavity_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return) return;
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

        private void btnFMWorkStop_Click(object sender, EventArgs e)
        {
            // Uses the same parameter layout as the other work-stop handlers, but slots 13 and 14
            // come from the checked row of gridFMDW41, read from dgFormingWorkOrder; slots 17 and
            // 18 stay null.
            String[] sPara = new String[19];
            int row;
            sPara[00] = Global.szHomeDir;                                          //홈디렉토리
            sPara[01] = Global.workinfo.szServerIP;                                //서버IP번호
            sPara[02] = Global.workinfo.szPortNo;                                  //Port번호
            sPara[03] = Global.workinfo.szFactoryCD;                               //공장코드
            sPara[04] = Global.workinfo.szFactoryNM;                               //공장명
            sPara[05] = Global.workinfo.szProcessCD;                               //공정코드
            sPara[06] = Global.workinfo.szProcessNM;                               //공정명
            sPara[07] = Global.workinfo.szWorkSpaceCD;                             //작업장코드
            sPara[08] = Global.workinfo.szWorkSpaceNM;                             //작업장명
            sPara[09] = Global.workinfo.szFacilityCD;                              //설비소코드
            sPara[10] = lblWRFacilityNM.Caption;                                   //설비소명
            sPara[11] = Global.workinfo.szOperatorCD;                              //작업반장코드
            sPara[12] = Global.workinfo.szOperatorNM;                              //작업반장명
            row = CheckedRow(gridFMDW41, 0);                                       //선택된 Row
            if (row < 0)
            {
                sPara[13] = "";                                                    //작업지시번호
                sPara[14] = "";                                                    //실적번호
                sPara[15] = "";                                                    //작업반장명
                sPara[16] = "";
            }
            else
            {
                sPara[13] = dgFormingWorkOrder[row, "WK_ORD_NO"].ToString();       //작업지시번호
                sPara[14] = dgFormingWorkOrder[row, "RESULT_NO"].ToString();       //실적번호
                sPara[15] = "";                                                    //작업반장명
                sPara[16] = "";
            }
            UsrFunction.NewForm_Exec(Global.szHomeDir, "VELDERIA", sPara, true);          
        }
	}
}
