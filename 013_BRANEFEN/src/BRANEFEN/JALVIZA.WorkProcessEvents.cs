/*
 * Handles operator input on several screens of this form. Scanning a lot (Enter in the scan box,
 * or the add button) builds a request from the checked work-order row, appends the returned lot to
 * the scanning grid and adds its quantity to the running total. Deleting lots and editing
 * quantities in the grid also go to the server, then reload or recount the same grid. The material
 * and lot confirmation panels form a two-step chain that ends in Work_Save. Stop and defect
 * buttons copy the shared Global.workinfo and the checked row into a 19-slot argument array and
 * launch another program.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using nsFuncUtil;
using nsGlobal;
using nsUsrFunction;
using BranoVia;
using WinControl;
using UsrFunction = nsUsrFunction.UsrFunction;

namespace BRANEFEN
{
    public partial class JALVIZA : Form
    {
        /// <summary>
        /// Acts only on Enter. A scan is rejected when the box is empty, when the lot is already
        /// listed, or when no work-order row is checked; each of these cases returns before the
        /// server call.
        /// </summary>
        private void txtWPScanData_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Return)
                return;

            // Early returns also run the finally block, so LoadingForm(false) runs even when
            // LoadingForm(true) was never reached.
            try
            {
                int iRow = 0;

                if (this.txtWPScanData.text.Length == 0)
                {
                    UsrFunction.MessageBoxErr("스캔한 데이타가 없습니다.", "스캔작업");
                    this.txtWPScanData.Focus();
                    return;
                }

                // Starts at row 1 so row 0 is skipped, and compares the raw scanned text with each
                // listed LOT_NO to stop the same lot being added twice.
                for (int i = 1; i < this.dgScanning.Rows.Count; i++)

                    if (this.txtWPScanData.text == this.dgScanning[i, "LOT_NO"].ToString())
                    {
                        UsrFunction.MessageBoxErr("스캔한 LOT가 중복되었습니다.", "스캔작업");
                        this.txtWPScanData.Focus();
                        return;
                    }

                // CheckedRow returns a negative index when nothing in gridWPDW12 is checked; that
                // index is then used to read dgWorking.
                int CheckedRowIndex = CheckedRow(this.gridWPDW12, 0);
                if (CheckedRowIndex < 0)
                {
                    UsrFunction.MessageBoxErr("작업할 데이타를 체크하세요.", "스캔작업");
                    return;
                }

                LoadingForm(true);

                // The request is the code "PO22" followed directly by the factory code, with no
                // separator between them. After that, fields are divided by the 0x04 character and
                // the operator code ends the string without a separator. The fields carry no
                // names, so only their position tells them apart.
                string szSendString = "PO22";
                szSendString = szSendString + Global.workinfo.szFactoryCD + ((char)0x04).ToString();
                szSendString = szSendString + this.dgWorking[CheckedRowIndex, "PRODT_ORDER_NO"].ToString() + ((char)0x04).ToString();
                szSendString = szSendString + this.dgWorking[CheckedRowIndex, "OPR_NO"].ToString() + ((char)0x04).ToString();
                szSendString = szSendString + this.dgWorking[CheckedRowIndex, "WK_ORD_NO"].ToString() + ((char)0x04).ToString();
                szSendString = szSendString + this.txtWPScanData.text + ((char)0x04).ToString();
                szSendString = szSendString + Global.workinfo.szOperatorCD;

                // A fresh table replaces the previous result, so Rows[0] below can only come from
                // this reply.
                this.dtData1 = null;
                this.dtData1 = new DataTable();

                string szResult = FuncUtil.GetDataSql(
                    this, szSendString, ref this.dtData1, ref iRow,
                    Global.workinfo.szServerIP,
                    Global.workinfo.szPortNo);

                // A reply starting with "OK" means success; otherwise everything after the first
                // two characters is shown as the error text. A reply shorter than two characters,
                // or an empty result table, throws, and the catch shows that as a message.
                if (!szResult.Substring(0, 2).Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(szResult.Substring(2),
                                  "스캔작업");
                    return;
                }

                // The index is taken before Add, so it points at the row being added. For example,
                // with one fixed row and two data rows, Count is 3 and newIndex is 2. After Add,
                // Fixed + newIndex = 3, the new last row.
                int newIndex = this.dgScanning.Rows.Count - 1;
                this.dgScanning.Rows.Add();
                Image objImage = Properties.Resources.CheckBoxUnChecked;
                objImage.Tag = "N";
                // The check state is kept in the image's Tag ("N" = unchecked) and read back
                // elsewhere, so the Tag must be set along with the picture.
                this.dgScanning.SetCellImage(this.dgScanning.Rows.Fixed + newIndex, this.dgScanning.Cols.Fixed, objImage);
                this.dgScanning.SetData(this.dgScanning.Rows.Fixed + newIndex, this.dgScanning.Cols.Fixed + 1, this.dtData1.Rows[0]["LOT_NO"]);
                this.dgScanning.SetData(this.dgScanning.Rows.Fixed + newIndex, this.dgScanning.Cols.Fixed + 2, this.dtData1.Rows[0]["ITEM_CD"]);
                this.dgScanning.SetData(this.dgScanning.Rows.Fixed + newIndex, this.dgScanning.Cols.Fixed + 3, this.dtData1.Rows[0]["ITEM_NM"]);

                double fWKQty = double.Parse(this.dgWorking[CheckedRowIndex, "WK_ORD_QTY"].ToString().PadLeft(1, '0'));
                double fTotalQty = double.Parse(this.lblWPTotalQty.Text.ToString().Replace(",", "")) + double.Parse(this.dgWorking[CheckedRowIndex, "PROD_QTY"].ToString().PadLeft(1, '0').Replace(",", ""));

                // PadLeft(1, '0') turns an empty string into "0", so a blank field parses as 0;
                // any non-empty value such as "12" is unchanged. Commas are removed before
                // parsing.
                double fINVQty = double.Parse(this.dtData1.Rows[0]["INV_QTY"].ToString().PadLeft(1, '0').Replace(",", ""));
                double fLotQty = double.Parse(this.dtData1.Rows[0]["USE_QTY"].ToString().PadLeft(1, '0').Replace(",", ""));

                // Quantities are shown with thousands separators, for example 1500 becomes
                // "1,500"; any code that reads these cells must strip the commas again.
                this.dgScanning.SetData(this.dgScanning.Rows.Fixed + newIndex, this.dgScanning.Cols.Fixed + 4, fINVQty.ToString("###,###,##0"));
                this.dgScanning.SetData(this.dgScanning.Rows.Fixed + newIndex, this.dgScanning.Cols.Fixed + 5, fLotQty.ToString("###,###,##0"));

                this.dgScanning.SetData(this.dgScanning.Rows.Fixed + newIndex, this.dgScanning.Cols.Fixed + 6, this.dtData1.Rows[0]["SEQ_NO"].ToString());

                // Sends the lot's USE_QTY for this work order, lot and sequence, using the values
                // just written to the new grid row.
                Scan_Lot_Qty_Update(
                    this.dgWorking[CheckedRowIndex, "WK_ORD_NO"].ToString(),
                    this.dgScanning[this.dgScanning.Rows.Fixed + newIndex, "LOT_NO"].ToString(),
                    this.dgScanning[this.dgScanning.Rows.Fixed + newIndex, "SEQ_NO"].ToString(),
                    fLotQty.ToString());

                this.txtWPScanData.text = "";
                // The label is a running total. Its commas are stripped, the lot quantity is added
                // and the result is reformatted; for example "1,200" plus 300 gives "1,500".
                this.lblWPTotalQty.Text = (double.Parse(this.lblWPTotalQty.Text.ToString().Replace(",", "")) + fLotQty).ToString("###,###,##0");
            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "스캔작업");
            }
            finally
            {
                LoadingForm(false);
            }


        }
        /// <summary>
        /// Positions the on-screen keyboard near the bottom of the screen, raises it above other
        /// controls and shows it if hidden.
        /// </summary>
        private void txtLotQty_MouseDown(object sender, MouseEventArgs e)
        {
            this.ssmVirtualKeyBoard1.Location = new Point(3, 400);
            this.ssmVirtualKeyBoard1.BringToFront();
            if (!this.ssmVirtualKeyBoard1.Visible) this.ssmVirtualKeyBoard1.Visible = true;
        }

        private void txtLotQty_KeyDown(object sender, KeyEventArgs e)
        {

        }
        /// <summary>
        /// Same keyboard placement as for the lot quantity box.
        /// </summary>
        private void txtProdQty_MouseDown(object sender, MouseEventArgs e)
        {
            this.ssmVirtualKeyBoard1.Location = new Point(3, 400);
            this.ssmVirtualKeyBoard1.BringToFront();
            if (!this.ssmVirtualKeyBoard1.Visible) this.ssmVirtualKeyBoard1.Visible = true;
        }

        private void txtProdQty_KeyDown(object sender, KeyEventArgs e)
        {

        }

        /// <summary>
        /// Sends a synthetic Enter key to the scan handler, so the button and the Enter key share
        /// one path. Passing null as the sender is fine because that handler never reads it.
        /// </summary>
        private void btnWPScanDataAdd_MouseDown(object sender, MouseEventArgs e)
        {
            KeyEventArgs k = new KeyEventArgs(Keys.Return);
            txtWPScanData_KeyDown(null, k);
        }

        private void btnWPScanDataDel_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                int i;
                // The array is filled by the CheckedRow overload with the indexes of checked rows
                // in gridWPDW13, and its return value is how many of those entries are valid.
                int[] iDelScanIndex = new int[MAX_CHECK_ROW];
                int iCount;
                int iWorkIndex = CheckedRow(this.gridWPDW12, 0);
                iCount = CheckedRow(this.gridWPDW13, 0, ref iDelScanIndex);
                if (iCount == 0)
                {
                    UsrFunction.MessageBoxErr("삭제할 데이타를 체크하세요.", "LOT삭제");
                    return;
                }

                LoadingForm(true);

                // Each checked lot is removed with its own "PO23" request, keyed by work order,
                // LOT_NO and SEQ_NO. The grid is not changed during the loop, so the stored
                // indexes stay valid.
                for (i = 0; i < iCount; i++)
                {
                    string szSendString = "PO23";
                    szSendString = szSendString + Global.workinfo.szFactoryCD + ((char)0x04).ToString();
                    szSendString = szSendString + this.dgWorking[iWorkIndex, "WK_ORD_NO"].ToString() + ((char)0x04).ToString();
                    szSendString = szSendString + this.dgScanning[iDelScanIndex[i], "LOT_NO"].ToString() + ((char)0x04).ToString();
                    szSendString = szSendString + this.dgScanning[iDelScanIndex[i], "SEQ_NO"].ToString();

                    string szResult = FuncUtil.ExcuteSql(
                        this, szSendString,
                        Global.workinfo.szServerIP,
                        Global.workinfo.szPortNo);

                    // On the first failure the loop stops. Deletions sent before it are not
                    // undone, and the grid is reloaded so it matches the server again.
                    if (!szResult.Substring(0, 2).Equals("OK"))
                    {
                        UsrFunction.MessageBoxErr(szResult.Substring(2),
                                      "LOT삭제");
                        Scan_Lot_RetriveData();
                        return;
                    }
                }

                // After all deletions succeed, the grid is reloaded from the server instead of
                // removing rows locally.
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
        /// Checks the lot quantity (numeric after removing commas, and not zero) and then the
        /// production quantity. Only when both pass does it call Work_Save, close the panel and
        /// re-enable the output tabs.
        /// </summary>
        private void btnLotConfirmY_MouseDown(object sender, MouseEventArgs e)
        {
            if (!FuncUtil.IsNumeric(this.txtLotQty.text.Trim().Replace(",", "")))
            {
                UsrFunction.MessageBoxErr("LOT당 할당된 수량은 숫자만 입력해야 합니다.", "작업완료");
                this.txtLotQty.Focus();
            }
            else
            {
                int ichkNum = int.Parse(this.txtLotQty.text.Trim().Replace(",", ""));
                if (ichkNum == 0)
                {
                    UsrFunction.MessageBoxErr("LOT당 할당된 수량은 0보다 커야 합니다.", "작업완료");
                    this.txtLotQty.Focus();
                    return;
                }
                if (!FuncUtil.IsNumeric(this.txtProdQty.text.Trim().Replace(",", "")))
                {
                    UsrFunction.MessageBoxErr("생산 수량은 숫자만 입력해야 합니다.", "작업완료");
                    this.txtProdQty.Focus();
                }
                else
                {
                    Work_Save();

                    this.pnlLotConfirm.Visible = false;
                    this.tabActualOupputs.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Cancels the lot confirmation and re-enables the output tabs that the material
        /// confirmation disabled.
        /// </summary>
        private void btnLotConfirmN_MouseDown(object sender, MouseEventArgs e)
        {
            this.pnlLotConfirm.Visible = false;
            this.tabActualOupputs.Enabled = true;
        }
        /// <summary>
        /// For any process code other than "30", this prefills the lot confirmation panel and opens
        /// it with the output tabs disabled; that panel's Y/N buttons re-enable them. For "30", it
        /// closes the panel and switches to the tabForming tab.
        /// </summary>
        private void btnMaterialConfirmY_MouseDown(object sender, MouseEventArgs e)
        {
            if (Global.workinfo.szProcessCD != "30")
            {
                string szURQty = Lot_Qty_Retrive();
                // An empty result from Lot_Qty_Retrive becomes "0", and commas are removed so the
                // value passes the numeric check in btnLotConfirmY_MouseDown.
                this.txtLotQty.text = szURQty.PadLeft(1, '0').Replace(",", "");
                // The production quantity starts as the running total built up by scanning.
                this.txtProdQty.text = this.lblWPTotalQty.Text.Trim().Replace(",", "");

                this.pnlMaterialConfirm.Visible = false;
                this.pnlLotConfirm.BringToFront();
                this.pnlLotConfirm.Location = new Point(257, 214);
                this.pnlLotConfirm.Visible = true;
                this.tabActualOupputs.Enabled = false;
            }
            else
            {
                this.pnlMaterialConfirm.Visible = false;
                this.tabActualOupputs.Enabled = true;
                this.tabActualOupputs.SelectTab("tabForming");
            }
        }

        private void btnMaterialConfirmN_MouseDown(object sender, MouseEventArgs e)
        {
            this.pnlMaterialConfirm.Visible = false;
            this.tabActualOupputs.Enabled = true;
        }

        /// <summary>
        /// Shows the keyboard in the top-left corner and blanks the cell being edited, so the
        /// operator types a whole new value instead of editing the formatted one.
        /// </summary>
        private void gridWPDW13_StartEdit(object sender, RowColEventArgs e)
        {
            this.ssmVirtualKeyBoard1.Location = new Point(-32, 8);
            this.ssmVirtualKeyBoard1.BringToFront();
            if (!this.ssmVirtualKeyBoard1.Visible) this.ssmVirtualKeyBoard1.Visible = true;

            int g_nRow = e.Row;
            int g_nCol = e.Col;

            this.dgScanning.SetData(g_nRow, g_nCol, "");
        }

        /// <summary>
        /// After a quantity edit, it checks the new value against the row's INV_QTY, recomputes the
        /// column total, sends the new value to the server and updates the total label.
        /// </summary>
        private void gridWPDW13_AfterEdit(object sender, RowColEventArgs e)
        {
            int g_nRow = e.Row;
            int g_nCol = e.Col;

            try
            {
                // A null cell means nothing was entered, so nothing is sent.
                if (this.dgScanning[g_nRow, g_nCol] == null) return;

                string szNewValue = this.dgScanning[g_nRow, g_nCol].ToString();
                int iNewValue = int.Parse(szNewValue.PadLeft(1, '0'));

                if (!FuncUtil.IsNumeric(szNewValue))
                {
                    UsrFunction.MessageBoxErr("수량은 숫자만 입력해야 합니다.", "출고수량UPDATE");
                    return;
                }

                // INV_QTY is displayed with commas, so they are removed before int.Parse.
                string szOldValue = this.dgScanning[g_nRow, "INV_QTY"].ToString().Replace(",", "");
                int iOldValue = int.Parse(szOldValue);
                // A value above stock is refused, and the grid is reloaded, which throws away the
                // edit.
                if (iNewValue > iOldValue)
                {
                    UsrFunction.MessageBoxErr("재고수량보다 많은수를 입력할 수 없습니다.", "출고수량UPDATE");
                    Scan_Lot_RetriveData();
                    return;
                }

                double fTotalQty = 0;

                // Sums the edited column across all rows from 1, treating blank cells as 0; for
                // example "1,000", "" and "250" give 1250.
                for (int i = 1; i < this.dgScanning.Rows.Count; i++)
                {
                    string szQty = this.dgScanning[i, g_nCol].ToString().Replace(",", "");
                    fTotalQty = fTotalQty + double.Parse(szQty.PadLeft(1, '0'));
                }

                // The checked work-order row supplies WK_ORD_NO for the update.
                int WorkindiCation = CheckedRow(this.gridWPDW12, 0);
                LoadingForm(true);

                Scan_Lot_Qty_Update(
                    this.dgWorking[WorkindiCation, "WK_ORD_NO"].ToString(),
                    this.dgScanning[g_nRow, "LOT_NO"].ToString(),
                    this.dgScanning[g_nRow, "SEQ_NO"].ToString(),
                    szNewValue);

                this.lblWPTotalQty.Text = fTotalQty.ToString("###,###,##0");

            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "출고수량UPDATE");
                return;
            }
            finally
            {
                LoadingForm(false);
            }
        }
        /// <summary>
        /// Slots 0–12 hold the shared work context. The facility name comes from the label caption
        /// rather than from Global.workinfo.
        /// </summary>
        private void btnWPWorkStop_MouseDown(object sender, MouseEventArgs e)
        {
            string[] sArgs1 = new string[19];

            sArgs1[0] = Global.szHomeDir;
            sArgs1[1] = Global.workinfo.szServerIP;
            sArgs1[2] = Global.workinfo.szPortNo;
            sArgs1[3] = Global.workinfo.szFactoryCD;
            sArgs1[4] = Global.workinfo.szFactoryNM;
            sArgs1[5] = Global.workinfo.szProcessCD;
            sArgs1[6] = Global.workinfo.szProcessNM;
            sArgs1[7] = Global.workinfo.szWorkSpaceCD;
            sArgs1[8] = Global.workinfo.szWorkSpaceNM;
            sArgs1[9] = Global.workinfo.szFacilityCD;
            sArgs1[10] = this.lblWRFacilityNM.Caption;
            sArgs1[11] = Global.workinfo.szOperatorCD;
            sArgs1[12] = Global.workinfo.szOperatorNM;

            // With no checked work order, slots 13–16 are sent as empty strings; slots 17 and 18
            // are never filled in this method.
            int WorkindiCation = CheckedRow(this.gridWPDW12, 0);

            if (WorkindiCation < 0)
            {
                sArgs1[13] = "";
                sArgs1[14] = "";
                sArgs1[15] = "";
                sArgs1[16] = "";
            }
            else
            {
                sArgs1[13] = this.dgWorking[WorkindiCation, "WK_ORD_NO"].ToString();
                sArgs1[14] = this.dgWorking[WorkindiCation, "RESULT_NO"].ToString();
                sArgs1[15] = "";
                sArgs1[16] = "";
            }

            // Launches "VELDERIA" from the home directory with the packed arguments.
            UsrFunction.NewForm_Exec(Global.szHomeDir, "VELDERIA", sArgs1, true);          
        }

        /// <summary>
        /// Identical to btnWPWorkStop_MouseDown: the same slots, the same source grid
        /// (gridWPDW12/dgWorking) and the same target program.
        /// </summary>
        private void btnWRWorkStop_MouseDown(object sender, MouseEventArgs e)
        {
            string[] sArgs1 = new string[19];

            sArgs1[0] = Global.szHomeDir;
            sArgs1[1] = Global.workinfo.szServerIP;
            sArgs1[2] = Global.workinfo.szPortNo;
            sArgs1[3] = Global.workinfo.szFactoryCD;
            sArgs1[4] = Global.workinfo.szFactoryNM;
            sArgs1[5] = Global.workinfo.szProcessCD;
            sArgs1[6] = Global.workinfo.szProcessNM;
            sArgs1[7] = Global.workinfo.szWorkSpaceCD;
            sArgs1[8] = Global.workinfo.szWorkSpaceNM;
            sArgs1[9] = Global.workinfo.szFacilityCD;
            sArgs1[10] = this.lblWRFacilityNM.Caption;
            sArgs1[11] = Global.workinfo.szOperatorCD;
            sArgs1[12] = Global.workinfo.szOperatorNM;

            int WorkindiCation = CheckedRow(this.gridWPDW12, 0);

            if (WorkindiCation < 0)
            {
                sArgs1[13] = "";
                sArgs1[14] = "";
                sArgs1[15] = "";
                sArgs1[16] = "";
            }
            else
            {
                sArgs1[13] = this.dgWorking[WorkindiCation, "WK_ORD_NO"].ToString();
                sArgs1[14] = this.dgWorking[WorkindiCation, "RESULT_NO"].ToString();
                sArgs1[15] = "";
                sArgs1[16] = "";
            }

            UsrFunction.NewForm_Exec(Global.szHomeDir, "VELDERIA", sArgs1, true);          
        }

        /// <summary>
        /// Same argument layout as the other stop buttons, but the work order and result number
        /// come from the forming grid (gridFMDW41/dgFormingWorkOrder).
        /// </summary>
        private void btnFMWorkStop_Click(object sender, EventArgs e)
        {
            string[] sArgs1 = new string[19];

            sArgs1[0] = Global.szHomeDir;
            sArgs1[1] = Global.workinfo.szServerIP;
            sArgs1[2] = Global.workinfo.szPortNo;
            sArgs1[3] = Global.workinfo.szFactoryCD;
            sArgs1[4] = Global.workinfo.szFactoryNM;
            sArgs1[5] = Global.workinfo.szProcessCD;
            sArgs1[6] = Global.workinfo.szProcessNM;
            sArgs1[7] = Global.workinfo.szWorkSpaceCD;
            sArgs1[8] = Global.workinfo.szWorkSpaceNM;
            sArgs1[9] = Global.workinfo.szFacilityCD;
            sArgs1[10] = this.lblWRFacilityNM.Caption;
            sArgs1[11] = Global.workinfo.szOperatorCD;
            sArgs1[12] = Global.workinfo.szOperatorNM;

            int WorkindiCation = CheckedRow(this.gridFMDW41, 0);

            if (WorkindiCation < 0)
            {
                sArgs1[13] = "";
                sArgs1[14] = "";
                sArgs1[15] = "";
                sArgs1[16] = "";
            }
            else
            {
                sArgs1[13] = this.dgFormingWorkOrder[WorkindiCation, "WK_ORD_NO"].ToString();
                sArgs1[14] = this.dgFormingWorkOrder[WorkindiCation, "RESULT_NO"].ToString();
                sArgs1[15] = "";
                sArgs1[16] = "";
            }

            UsrFunction.NewForm_Exec(Global.szHomeDir, "VELDERIA", sArgs1, true);          
        }

        /// <summary>
        /// Needs a checked row in gridLPDW22. Unlike the stop buttons, it fills all 19 slots,
        /// adding the lot's sequence, lot number, item and quantity from dgLabelPrintLot, and
        /// launches "BRANEFEN_CM02".
        /// </summary>
        private void btnWPBadProcess_MouseDown(object sender, MouseEventArgs e)
        {
            int WorkindiCation = CheckedRow(this.gridLPDW22, 0);

            if (WorkindiCation < 0)
            {
                UsrFunction.MessageBoxErr("불량등록할 LOT를선택하세요.", "불량등록");
            }
            else
            {
                string[] sArgs1 = new string[19];

                sArgs1[0] = Global.szHomeDir;
                sArgs1[1] = Global.workinfo.szServerIP;
                sArgs1[2] = Global.workinfo.szPortNo;
                sArgs1[3] = Global.workinfo.szFactoryCD;
                sArgs1[4] = Global.workinfo.szFactoryNM;
                sArgs1[5] = Global.workinfo.szProcessCD;
                sArgs1[6] = Global.workinfo.szProcessNM;
                sArgs1[7] = Global.workinfo.szWorkSpaceCD;
                sArgs1[8] = Global.workinfo.szWorkSpaceNM;
                sArgs1[9] = Global.workinfo.szFacilityCD;
                sArgs1[10] = this.lblWRFacilityNM.Caption;
                sArgs1[11] = Global.workinfo.szOperatorCD;
                sArgs1[12] = Global.workinfo.szOperatorNM;
                sArgs1[13] = this.dgLabelPrintLot[WorkindiCation, "WK_ORD_NO"].ToString();
                sArgs1[14] = this.dgLabelPrintLot[WorkindiCation, "RESULT_NO"].ToString();
                sArgs1[15] = this.dgLabelPrintLot[WorkindiCation, "RESULT_SEQ"].ToString();
                sArgs1[16] = this.dgLabelPrintLot[WorkindiCation, "LOT_NO"].ToString();
                sArgs1[17] = this.dgLabelPrintLot[WorkindiCation, "ITEM_CD"].ToString();
                sArgs1[18] = this.dgLabelPrintLot[WorkindiCation, "PROD_QTY"].ToString();

                UsrFunction.NewForm_Exec(Global.szHomeDir, "BRANEFEN_CM02", sArgs1, true);          
            }
        }

        #region 성형공정

        /// <summary>
        /// Reads the row and column under the mouse from dgFormingWorkOrder and passes them to the
        /// shared row-check logic.
        /// </summary>
        private void gridFMDW41_MouseDown(object sender, MouseEventArgs e)
        {
            int g_nRow = this.dgFormingWorkOrder.MouseRow;
            int g_nCol = this.dgFormingWorkOrder.MouseCol;

            this.gridFMDW41_RowCheck(g_nRow, g_nCol);
        }

        /// <summary>
        /// Rows outside the range checked here are ignored. Clicking an unchecked row first
        /// unchecks every row, so at most one row stays checked. A checked row is unchecked only
        /// when the click is in column 0, so clicks on other columns keep the selection.
        /// </summary>
        private void gridFMDW41_RowCheck(int nRow, int nCol)
        {
            if ((nRow < this.dgFormingWorkOrder.Rows.Fixed) ||
                (nRow > (this.dgFormingWorkOrder.Rows.Count - this.dgFormingWorkOrder.Rows.Fixed)))
                return;

            Image objImage = this.gridFMDW41.GetCellImage(nRow, 0);

            if (objImage.Tag.ToString() == "N")
            {
                int iCount = CheckedRow(this.gridFMDW41, 0);
                if (iCount > 0)
                {
                    // A new resource image is created for each row and tagged "N", because the
                    // Tag, not the picture, is what CheckedRow and this method read.
                    for (int i = 1; i < this.gridFMDW41.Rows.Count; i++)
                    {
                        Image unCheckObj = Properties.Resources.CheckBoxUnChecked;
                        unCheckObj.Tag = "N";

                        this.gridFMDW41.SetCellImage(i, 0, unCheckObj);
                    }
                }

                Image objCheckImage = Properties.Resources.CheckBoxChecked;
                objCheckImage.Tag = "Y";

                this.gridFMDW41.SetCellImage(nRow, 0, objCheckImage);
            }
            else
            {
                if (nCol == 0)
                {
                    Image objCheckImage = Properties.Resources.CheckBoxUnChecked;
                    objCheckImage.Tag = "N";

                    this.gridFMDW41.SetCellImage(nRow, 0, objCheckImage);
                }
            }

            // After any change, the detail view is refreshed: Forming_Information_Display when the
            // button caption matches the compared text, otherwise Work_Lot_Forming_RetriveData.
            if (this.btnFMWorkResult.Text == "실적현황") Forming_Information_Display();
            else Work_Lot_Forming_RetriveData();
        }

        /// <summary>
        /// Only column 0 toggles the check. Unlike gridFMDW41, checking is refused while another
        /// row is already checked, so the operator must uncheck it first.
        /// </summary>
        private void gridFMDW42_MouseDown(object sender, MouseEventArgs e)
        {
            int g_nRow = this.dgFormingWorkLot.MouseRow;
            int g_nCol = this.dgFormingWorkLot.MouseCol;

            if ((g_nRow < this.dgFormingWorkLot.Rows.Fixed) ||
         (g_nRow > (this.dgFormingWorkLot.Rows.Count - this.dgFormingWorkLot.Rows.Fixed)))
                return;

            if (g_nCol == 0)
            {
                Image objImage = this.gridFMDW42.GetCellImage(g_nRow, 0);

                if (objImage.Tag.ToString() == "N")
                {
                    int iCount = CheckedRow(this.gridFMDW42, 0);
                    if (iCount > 0) return;

                    Image objCheckImage = Properties.Resources.CheckBoxChecked;
                    objCheckImage.Tag = "Y";

                    this.gridFMDW42.SetCellImage(g_nRow, 0, objCheckImage);
                }
                else
                {
                    Image objCheckImage = Properties.Resources.CheckBoxUnChecked;
                    objCheckImage.Tag = "N";

                    this.gridFMDW42.SetCellImage(g_nRow, 0, objCheckImage);
                }
            }
        }

        /// <summary>
        /// Shows the keyboard and gives the lot depth box focus, so the keyboard's input goes to
        /// this box.
        /// </summary>
        private void txtFMLotDeepQty_MouseDown(object sender, MouseEventArgs e)
        {
            this.ssmVirtualKeyBoard1.Location = new Point(3, 400);
            this.ssmVirtualKeyBoard1.BringToFront();
            if (!this.ssmVirtualKeyBoard1.Visible) this.ssmVirtualKeyBoard1.Visible = true;
            this.txtFMLotDeepQty.Focus();
        }

        /// <summary>
        /// On Enter, the current text is saved in Tag as the last value sent, then sent with the
        /// item code held in lblFMItem_Cd.Tag.
        /// </summary>
        private void txtFMLotDeepQty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    this.txtFMLotDeepQty.Tag = this.txtFMLotDeepQty.text.ToString();
                    PO_FM_SET_LOT_DEEP(this.lblFMItem_Cd.Tag.ToString(), this.txtFMLotDeepQty.text.ToString());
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

        /// <summary>
        /// Leaving the box sends the value only if it differs from the last value stored in Tag, so
        /// pressing Enter and then leaving does not send twice. On the first leave, when Tag is
        /// still null, the value is only recorded.
        /// </summary>
        private void txtFMLotDeepQty_Leave(object sender, EventArgs e)
        {
            if (this.txtFMLotDeepQty.Tag == null)
            {
                this.txtFMLotDeepQty.Tag = this.txtFMLotDeepQty.text.ToString();
            }
            else
            {

                if (this.txtFMLotDeepQty.Tag.ToString() != this.txtFMLotDeepQty.text.ToString())
                {
                    this.txtFMLotDeepQty.Tag = this.txtFMLotDeepQty.text.ToString();
                    PO_FM_SET_LOT_DEEP(this.lblFMItem_Cd.Tag.ToString(), this.txtFMLotDeepQty.text.ToString());
                }
            }
        }

        /// <summary>
        /// The keyboard is placed higher here (y = 100) than for the other quantity boxes, and the
        /// cavity box gets focus.
        /// </summary>
        private void txtFMCavity_MouseDown(object sender, MouseEventArgs e)
        {
            this.ssmVirtualKeyBoard1.Location = new Point(3, 100);
            this.ssmVirtualKeyBoard1.BringToFront();
            if (!this.ssmVirtualKeyBoard1.Visible) this.ssmVirtualKeyBoard1.Visible = true;
            this.txtFMCavity.Focus();
        }
        #endregion
    }
}
