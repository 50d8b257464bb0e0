/*
 * Starts, cancels and completes work and loads scanned lots, materials, stock, a lot quantity and
 * a validity value from a server. Each server call builds a text request from a four-character
 * code followed by fields separated by character 4, with no separator after the last field.
 * Queries go through FuncUtil.GetDataSql into a DataTable and updates through FuncUtil.ExcuteSql,
 * and any reply other than "OK" counts as failure, usually shown minus its first two characters.
 * Most methods read the work order from dgWorking at the row checked in gridWPDW12, and the
 * queries replace the shared dtData1 (dtData2 for the validity value). Most methods wrap their
 * work in LoadingForm(true) and release it with LoadingForm(false) in a finally block.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;



using WinControl;
using C1.Win.C1FlexGrid;

using nsLogInUtil;
using nsFuncUtil;
using nsGridUtil;
using nsConfig;
using nsUsrFunction;

namespace BRANEFEN
{
    public partial class JALVIZA : System.Windows.Forms.Form
    {
        /// <summary>
        /// Loads the lots recorded for the work order checked in gridWPDW12 into dgScanning and
        /// shows the sum of their USE_QTY values in lblWPTotalQty. A failed query sets the total to
        /// 0 and shows no message, while exceptions are reported.
        /// </summary>
        private void Scan_Lot_RetriveData()
        {
            int iSelectRow = 0;
            // Running total of USE_QTY across the returned lots; it stays 0.0 when the query fails
            // or returns no rows.
            double iTotQty=0.0;

            try
            {
                LoadingForm(true);

                int iCheckRow = CheckedRow(gridWPDW12, 0);

                GridUtil.SetGridClear(gridWPDW13);

                string szSvrMesg = "";
                // Request PO21 carries the factory code and the checked row's WK_ORD_NO.
                szSvrMesg = "PO21";
                szSvrMesg += PririRix.nsGlobal.Global.workinfo.szFactoryCD + (char)4;
                szSvrMesg += dgWorking[iCheckRow, "WK_ORD_NO"].ToString();

                // dtData1 is shared with other queries and replaced here, so its rows hold only
                // the latest result.
                dtData1 = null;
                dtData1 = new DataTable();
                string szOK = FuncUtil.GetDataSql(this, szSvrMesg, ref dtData1, ref iSelectRow, PririRix.nsGlobal.Global.workinfo.szServerIP, PririRix.nsGlobal.Global.workinfo.szPortNo);
                // On a non-OK reply the label is still written, so it shows "0" rather than an
                // earlier sum; the return still passes through finally.
                if (szOK.Equals("OK") == false)
                {
                    lblWPTotalQty.Text = iTotQty.ToString("###,###,###0");
                    return;
                }

                // The same image object, tagged "N", is set as the first-column image of every
                // added row.
                Image Unchecked = BRANEFEN.Properties.Resources.CheckBoxUnChecked;
                ((Image)Unchecked).Tag = "N";
                
                for (int i = 0; i < dtData1.Rows.Count; i++)
                {
                    // Data row i is written at Rows.Fixed + i, below the fixed rows, with the
                    // fields filled from Cols.Fixed + 1 onward.
                    dgScanning.Rows.Add();
                 
                    string szInvQty = dtData1.Rows[i]["INV_QTY"].ToString();
                    string szUseQty = dtData1.Rows[i]["USE_QTY"].ToString();

                    dgScanning.SetCellImage(gridWPDW13.Rows.Fixed + i, gridWPDW13.Cols.Fixed, Unchecked);
                    dgScanning.SetData(dgScanning.Rows.Fixed + i, dgScanning.Cols.Fixed + 1, dtData1.Rows[i]["LOT_NO"]);
                    dgScanning.SetData(dgScanning.Rows.Fixed + i, dgScanning.Cols.Fixed + 2, dtData1.Rows[i]["ITEM_CD"]);
                    dgScanning.SetData(dgScanning.Rows.Fixed + i, dgScanning.Cols.Fixed + 3, dtData1.Rows[i]["ITEM_NM"]);
                    dgScanning.SetData(dgScanning.Rows.Fixed + i, dgScanning.Cols.Fixed + 4, szInvQty);
                    dgScanning.SetData(dgScanning.Rows.Fixed + i, dgScanning.Cols.Fixed + 5, szUseQty);
                    dgScanning.SetData(dgScanning.Rows.Fixed + i, dgScanning.Cols.Fixed + 6, dtData1.Rows[i]["SEQ_NO"]);

                    // PadLeft(1, '0') turns an empty USE_QTY into "0" so double.Parse does not
                    // throw, and leaves any non-empty text unchanged: "" adds 0 and "12.5" adds
                    // 12.5.
                    iTotQty+= double.Parse(szUseQty.PadLeft(1, '0'));
                   
                }

                // The format groups digits by three and always keeps the last digit, so 1234.0
                // shows "1,234" and 0 shows "0"; fractions are rounded in the display only.
                lblWPTotalQty.Text = iTotQty.ToString("###,###,###0");
            }
            catch (Exception e)
            {
                UsrFunction.MessageBoxErr(e.Message, "스캔LOT조회");
            }
            finally
            {
                LoadingForm(false);
            }
        }

        /// <summary>
        /// Sends a start request for every row checked in gridWRDW11 whose STATUS is blank, then
        /// calls Work_Order_RetriveData and FuncWRWorkStart and switches to the tabWorkProcess tab.
        /// It needs at least one checked row and a selected operator. A failure for one order is
        /// reported with its order number, and the loop goes on with the rest.
        /// </summary>
        private void Work_Start()
        {
            int iSelectRow = 0;
            try
            {
                // CheckedRow is given an array of MAX_CHECK_ROW slots and its result is used as
                // the count of checked row indexes, so only the first iRow entries are read below.
                int[] arrCheckRow=new int[MAX_CHECK_ROW];
                int iRow=CheckedRow(gridWRDW11,0,ref arrCheckRow);
                // These checks return before LoadingForm(true) is called, but the finally block
                // still calls LoadingForm(false).
                if (iRow == 0)
                {
                    UsrFunction.MessageBoxErr("작업할 데이타를 체크하세요.", "작업시작");
                    return;
                }

                if (cboWPOperator.getSelectedItemIndex() < 0)
                {
                    UsrFunction.MessageBoxErr("작업자를 선택하세요.", "작업시작");
                    return;
                }

                

                LoadingForm(true);
                
                GridUtil.SetGridClear(gridWPDW12);

                for (int i = 0; i < iRow; i++)
                {
                    // Only rows whose STATUS is empty after Trim get a CM10 request; rows with any
                    // status text are skipped.
                    if (((SSMGrid)dgWorkOrder)[arrCheckRow[i], "STATUS"].ToString().Trim().Length == 0)
                    {
                        // CM10 fields are factory, process, workspace, facility, operator,
                        // WK_ORD_NO and a final "0".
                        string szSvrMesg = "CM10";
                        szSvrMesg += PririRix.nsGlobal.Global.workinfo.szFactoryCD + (char)4;
                        szSvrMesg += PririRix.nsGlobal.Global.workinfo.szProcessCD + (char)4;
                        szSvrMesg += PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD + (char)4;
                        szSvrMesg += PririRix.nsGlobal.Global.workinfo.szFacilityCD + (char)4;
                        szSvrMesg += PririRix.nsGlobal.Global.workinfo.szOperatorCD + (char)4;
                        szSvrMesg += ((SSMGrid)dgWorkOrder)[arrCheckRow[i], "WK_ORD_NO"].ToString() + (char)4;
                        szSvrMesg += "0";

                        string szOK = FuncUtil.ExcuteSql(this, szSvrMesg, PririRix.nsGlobal.Global.workinfo.szServerIP, PririRix.nsGlobal.Global.workinfo.szPortNo);
                        if (szOK.Equals("OK") == false)
                        {
                            // The reply minus its first two characters is shown next to the order
                            // number, and the loop does not stop.
                            UsrFunction.MessageBoxErr(((SSMGrid)dgWorkOrder)[arrCheckRow[i], "WK_ORD_NO"].ToString() + " " + szOK.Substring(2), "작업시작");
                        }
                    }
                    
                }

                // The labels and reload run after the loop even when some requests failed.
                lblWPWorkSpace.Caption = PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM;
                lblWPFacilityNM.Caption = PririRix.nsGlobal.Global.workinfo.szFacilityNM;

                Work_Order_RetriveData();

                FuncWRWorkStart();

                tabActualOupputs.SelectTab("tabWorkProcess");
            }
            catch (Exception e)
            {
                UsrFunction.MessageBoxErr(e.Message, "작업시작");
            }
            finally
            {
                LoadingForm(false);
            }
        }

        /// <summary>
        /// Sends a cancel request for the work checked in gridWPDW12 and reloads the order list on
        /// success. It refuses when no row is checked, when dgScanning lists any lot, or when
        /// REAL_END_TM is filled.
        /// </summary>
        private void Work_Cancel()
        {
            try
            {

                int iRow = CheckedRow(gridWPDW12, 0);
                // A negative index is treated as nothing checked.
                if (iRow < 0)
                {
                    UsrFunction.MessageBoxErr("작업할 데이타를 체크하세요.", "작업취소");
                    return;
                }

                // Rows.Count includes the header row, so a count above 1 means at least one
                // scanned lot is listed.
                if (dgScanning.Rows.Count > 1)
                {
                     UsrFunction.MessageBoxErr("스캔한 데이타가 있어서 삭제 할수가 없습니다.", "작업취소");
                    return;
                }

                // A non-empty REAL_END_TM marks the work as completed, which blocks the cancel.
                if (dgWorking[iRow, "REAL_END_TM"].ToString().Length > 0)
                {
                    UsrFunction.MessageBoxErr("작업이 완료되어서 취소 할 수 업습니다.", "작업취소");
                    return;
                }

                LoadingForm(true);

                // CM11 field order differs from CM10: factory, WK_ORD_NO, workspace, facility,
                // "0", operator, then RESULT_NO.
                string szSvrMesg = "CM11";
                szSvrMesg += PririRix.nsGlobal.Global.workinfo.szFactoryCD + (char)4;
                szSvrMesg += dgWorking[iRow, "WK_ORD_NO"].ToString() + (char)4;
                szSvrMesg += PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD + (char)4;
                szSvrMesg += PririRix.nsGlobal.Global.workinfo.szFacilityCD + (char)4;
                szSvrMesg += "0" + (char)4;
                szSvrMesg += PririRix.nsGlobal.Global.workinfo.szOperatorCD + (char)4;
                szSvrMesg += dgWorking[iRow, "RESULT_NO"].ToString();

                string szOK = FuncUtil.ExcuteSql(this, szSvrMesg, PririRix.nsGlobal.Global.workinfo.szServerIP, PririRix.nsGlobal.Global.workinfo.szPortNo);
                if (szOK.Equals("OK") == false)
                {
                    // Returning here skips the reload, so the grids keep their current rows.
                    UsrFunction.MessageBoxErr(szOK.Substring(2), "작업저장");
                    return;
                }

                Work_Order_RetriveData();
            }
            catch (Exception e)
            {
                UsrFunction.MessageBoxErr(e.Message, "작업저장");
            }
            finally
            {
                LoadingForm(false);
            }
        }


        /// <summary>
        /// Checks every scanned lot, sends a completion request for the work checked in gridWPDW12,
        /// previews a label print when a printer is set, then reloads the order list and clears the
        /// scan grid and total. A lot whose use quantity exceeds its inventory stops the save
        /// before anything is sent.
        /// </summary>
        private void Work_Save()
        {
            try
            {
                LoadingForm(true);

                double iOutQty = 0.0;
                // Row 0 is the header, so data rows run from 1 to Rows.Count - 1.
                for (int i = 1; i < dgScanning.Rows.Count; i++)
                {
                    string szOutQty=dgScanning[i, "USE_QTY"].ToString();
                    // INV_QTY is parsed without padding, so an empty value throws into the catch
                    // block, while an empty USE_QTY counts as 0. With INV_QTY "10", USE_QTY "12"
                    // fails the check below and USE_QTY "" passes.
                    double iInvQty = double.Parse(dgScanning[i, "INV_QTY"].ToString());
                    double iOQty = double.Parse(szOutQty.PadLeft(1, '0'));

                    if (iOQty > iInvQty)
                    {
                        UsrFunction.MessageBoxErr("출고수량이 재고수량을 초과하는 LOT가 있습니다..", "작업완료");
                        return;
                    }

                    iOutQty += iOQty;
                }
                // The work order, start time, worker, result number, cavity and layer values all
                // come from this dgWorking row.
                int iRow = CheckedRow(gridWPDW12, 0);

                string szSvrMesg = "CM12";
                szSvrMesg += PririRix.nsGlobal.Global.workinfo.szFactoryCD + (char)4;
                szSvrMesg += dgWorking[iRow, "WK_ORD_NO"].ToString() + (char)4;
                szSvrMesg += PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD + (char)4;
                szSvrMesg += PririRix.nsGlobal.Global.workinfo.szFacilityCD + (char)4;

                // Commas from the displayed grouping are stripped, so "1,200" is sent as "1200".
                szSvrMesg += txtProdQty.text.ToString().Replace(",","") + (char)4;
                szSvrMesg += txtLotQty.text.ToString().Replace(",", "") + (char)4;
                szSvrMesg += dgWorking[iRow, "REAL_START_TM_B"].ToString() + (char)4;
                szSvrMesg += "*" + (char)4;                                           //실적종료시간
                szSvrMesg += dgWorking[iRow, "WORKER_ID"].ToString() + (char)4;
                szSvrMesg += dgWorking[iRow, "RESULT_NO"].ToString() + (char)4;

                szSvrMesg += dgWorking[iRow, "CAVITY"].ToString() + (char)4;  //Cavity
                szSvrMesg += dgWorking[iRow, "LOT_DEEP"].ToString() + (char)4;  //적층수
                szSvrMesg += "N"; //완료문자열

                string szOK = FuncUtil.ExcuteSql(this, szSvrMesg, PririRix.nsGlobal.Global.workinfo.szServerIP, PririRix.nsGlobal.Global.workinfo.szPortNo);
                if (szOK.Equals("OK") == false)
                {
                    // On failure nothing below runs, so the scan grid and total keep their values.
                    UsrFunction.MessageBoxErr(szOK.Substring(2), "작업완료");
                    return;
                }

                // The preview appears only when a printer name is configured; ShowDialog blocks
                // until it is closed, so the reload and clearing below wait for it.
                if(PririRix.nsGlobal.Global.workinfo.szPrinterName.Trim().Length > 0) 
                {
                    LabelPrint_Work_Lot_RetriveData(false);
                    bSelectedPrinted = true;
                    printDialog1.PrinterSettings.PrinterName = PririRix.nsGlobal.Global.workinfo.szPrinterName;
                    printPreviewDialog1.ShowDialog();
                }

                Work_Order_RetriveData();
                GridUtil.SetGridClear(gridWPDW13);
                lblWPTotalQty.Text = "0";

                UsrFunction.MessageBoxInfo("완료처리 되었습니다.", "작업완료");

            }
            catch (Exception e)
            {
                UsrFunction.MessageBoxInfo(e.Message, "작업완료");
            }
            finally
            {
                LoadingForm(false);
            }
        }

        /// <summary>
        /// Fills dgMaterial with the lots returned by PO26 for the checked row's PRODT_ORDER_NO and
        /// OPR_NO at the current facility. Inventory and reserved quantities are always shown
        /// formatted; the out quantity only when above zero.
        /// </summary>
        private void Work_Material_Retrive()
        {
            int iSelectRow = 0;
            try
            {
                LoadingForm(true);

                int iCheckRow = CheckedRow(gridWPDW12, 0);

                GridUtil.SetGridClear(gridWPDW14);

                string szSvrMesg = "";
                szSvrMesg = "PO26";
                szSvrMesg += dgWorking[iCheckRow, "PRODT_ORDER_NO"].ToString() + (char)4;
                szSvrMesg += dgWorking[iCheckRow, "OPR_NO"].ToString() + (char)4;
                szSvrMesg += PririRix.nsGlobal.Global.workinfo.szFacilityCD;

                dtData1 = null;
                dtData1 = new DataTable();
                string szOK = FuncUtil.GetDataSql(this, szSvrMesg, ref dtData1, ref iSelectRow, PririRix.nsGlobal.Global.workinfo.szServerIP, PririRix.nsGlobal.Global.workinfo.szPortNo);
                if (szOK.Equals("OK") == false)
                {
                    UsrFunction.MessageBoxErr(szOK.Substring(2), "LOT수량조회");
                    return;
                }

                for (int i = 0; i < dtData1.Rows.Count; i++)
                {
                    dgMaterial.Rows.Add();
                    dgMaterial.SetData(dgMaterial.Rows.Fixed + i, dgMaterial.Cols.Fixed,     dtData1.Rows[i]["ITEM_CD"]);
                    dgMaterial.SetData(dgMaterial.Rows.Fixed + i, dgMaterial.Cols.Fixed + 1, dtData1.Rows[i]["ITEM_NM"]);
                    dgMaterial.SetData(dgMaterial.Rows.Fixed + i, dgMaterial.Cols.Fixed + 2, dtData1.Rows[i]["LOT_NO"]);

                    // Empty INV_QTY and RESV_QTY become 0 through PadLeft; "###,###,##0" shows 0
                    // as "0" and 1234567 as "1,234,567".
                    double iInvQty = double.Parse(dtData1.Rows[i]["INV_QTY"].ToString().PadLeft(1, '0'));
                    double iResvQty = double.Parse(dtData1.Rows[i]["RESV_QTY"].ToString().PadLeft(1, '0'));
                    dgMaterial.SetData(dgMaterial.Rows.Fixed + i, dgMaterial.Cols.Fixed + 3, iInvQty.ToString("###,###,##0"));
                    dgMaterial.SetData(dgMaterial.Rows.Fixed + i, dgMaterial.Cols.Fixed + 4, iResvQty.ToString("###,###,##0"));

                    // OUT_QTY is parsed without padding, so an empty value throws into the catch
                    // block; zero or a negative value leaves the cell blank instead of "0".
                    double iOutQty = double.Parse(dtData1.Rows[i]["OUT_QTY"].ToString());
                    if (iOutQty > 0) dgMaterial.SetData(dgMaterial.Rows.Fixed + i, dgMaterial.Cols.Fixed + 5, iOutQty.ToString("###,###,##0"));
                    else dgMaterial.SetData(dgMaterial.Rows.Fixed + i, dgMaterial.Cols.Fixed + 5, "");
                    dgMaterial.SetData(dgMaterial.Rows.Fixed + i, dgMaterial.Cols.Fixed + 6, dtData1.Rows[i]["STATE_NM"]);
                }

            }
            catch (Exception e)
            {
                UsrFunction.MessageBoxErr(e.Message, "LOT수량조회");
            }
            finally
            {
                LoadingForm(false);
            }
        }

        /// <summary>
        /// Returns, as text, the first cell of the first row PO25 gives for the checked work order
        /// and the workspace. It returns "0" when the reply is not OK, when no rows come back, or
        /// after an exception is reported.
        /// </summary>
        private string Lot_Qty_Retrive()
        {
            int iSelectRow = 0;
            try
            {
                LoadingForm(true);

                int iCheckRow = CheckedRow(gridWPDW12, 0);

                string szSvrMesg = "";
                szSvrMesg = "PO25";
                szSvrMesg += PririRix.nsGlobal.Global.workinfo.szFactoryCD + (char)4;
                szSvrMesg += dgWorking[iCheckRow, "WK_ORD_NO"].ToString() + (char)4;
                szSvrMesg += PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD;

                dtData1 = null;
                dtData1 = new DataTable();
                string szOK = FuncUtil.GetDataSql(this, szSvrMesg, ref dtData1, ref iSelectRow, PririRix.nsGlobal.Global.workinfo.szServerIP, PririRix.nsGlobal.Global.workinfo.szPortNo);
                if (szOK.Equals("OK") == false)
                {
                    UsrFunction.MessageBoxErr(szOK.Substring(2), "LOT수량조회");
                    return "0";
                }

                // Rows[0][0] is read only when at least one row exists.
                return dtData1.Rows.Count > 0 ? dtData1.Rows[0][0].ToString() : "0";
            }
            catch (Exception e)
            {
                UsrFunction.MessageBoxErr(e.Message, "LOT수량조회");
            }
            finally
            {
                LoadingForm(false);
            }

            // Reached only after the catch block; the finally block has already turned off the
            // loading indicator.
            return "0";
        }

        /// <summary>
        /// Fills gridSRDW31 with stock rows filtered by the item text in txtSTItemNo. With
        /// chkSRAllReview checked it queries PO32 by factory, lblSRWorkPlaceCD text and facility;
        /// otherwise it needs a checked row in gridWPDW12 and queries PO31 by its PRODT_ORDER_NO
        /// and OPR_NO.
        /// </summary>
        private void Stock_RetriveData()
        {
            int iSelectRow = 0;
            try
            {
                LoadingForm(true);

                GridUtil.SetGridClear(gridSRDW31);

                string szSvrMesg = "";
                if (chkSRAllReview.Checked == true)
                {
                    szSvrMesg = "PO32";
                    szSvrMesg += PririRix.nsGlobal.Global.workinfo.szFactoryCD + (char)4;
                    szSvrMesg += lblSRWorkPlaceCD.Text + (char)4;
                    szSvrMesg += PririRix.nsGlobal.Global.workinfo.szFacilityCD + (char)4;
                    szSvrMesg += txtSTItemNo.text.Trim();
                }
                else
                {
                      // Only this branch needs a checked work row; the other branch runs without
                      // one.
                      int iCheckRow = CheckedRow(gridWPDW12, 0);
                      if (iCheckRow < 0)
                      {
                          UsrFunction.MessageBoxErr("조회할 작업을 선택하세요.", "원재고 조회");
                          return;
                      }

                      szSvrMesg = "PO31";
                      szSvrMesg += dgWorking[iCheckRow, "PRODT_ORDER_NO"].ToString() + (char)4;
                      szSvrMesg += dgWorking[iCheckRow, "OPR_NO"].ToString() + (char)4;
                      szSvrMesg += txtSTItemNo.text.Trim();
                }

                dtData1 = null;
                dtData1 = new DataTable();
                string szOK = FuncUtil.GetDataSql(this, szSvrMesg, ref dtData1, ref iSelectRow, PririRix.nsGlobal.Global.workinfo.szServerIP, PririRix.nsGlobal.Global.workinfo.szPortNo);
                if (szOK.Equals("OK") == false)
                {
                    UsrFunction.MessageBoxErr(szOK.Substring(2), "원재고 조회");
                    return;
                }

                for (int i = 0; i < dtData1.Rows.Count; i++)
                {
                    gridSRDW31.Rows.Add();
                    gridSRDW31.SetData(gridSRDW31.Rows.Fixed + i, gridSRDW31.Cols.Fixed,     dtData1.Rows[i]["ITEM_CD"]);
                    gridSRDW31.SetData(gridSRDW31.Rows.Fixed + i, gridSRDW31.Cols.Fixed + 1, dtData1.Rows[i]["ITEM_NM"]);
                    gridSRDW31.SetData(gridSRDW31.Rows.Fixed + i, gridSRDW31.Cols.Fixed + 2, dtData1.Rows[i]["INV_GB"]);
                    // INV_DT is cut into four, two and two characters joined by hyphens, so a
                    // non-empty value shorter than eight characters throws into the catch and
                    // stops filling the grid; an empty INV_DT leaves the cell blank.
                    if (dtData1.Rows[i]["INV_DT"].ToString().Length > 0)
                    {
                        string szDt = dtData1.Rows[i]["INV_DT"].ToString().Substring(0, 4) + "-" + dtData1.Rows[i]["INV_DT"].ToString().Substring(4, 2) + "-" + dtData1.Rows[i]["INV_DT"].ToString().Substring(6, 2);
                        gridSRDW31.SetData(gridSRDW31.Rows.Fixed + i, gridSRDW31.Cols.Fixed + 3, szDt);
                    }
                    else gridSRDW31.SetData(gridSRDW31.Rows.Fixed + i, gridSRDW31.Cols.Fixed + 3, "");
                    gridSRDW31.SetData(gridSRDW31.Rows.Fixed + i, gridSRDW31.Cols.Fixed + 4, dtData1.Rows[i]["LOC_NO"]);
                    gridSRDW31.SetData(gridSRDW31.Rows.Fixed + i, gridSRDW31.Cols.Fixed + 5, dtData1.Rows[i]["LOT_NO"]);

                    // Column 6 gets RESV_QTY and column 7 INV_QTY, each with empty read as 0 and
                    // shown with digit grouping.
                    double iRealQty = double.Parse(dtData1.Rows[i]["RESV_QTY"].ToString().PadLeft(1, '0'));
                    double iInvQty = double.Parse(dtData1.Rows[i]["INV_QTY"].ToString().PadLeft(1, '0'));
                    gridSRDW31.SetData(gridSRDW31.Rows.Fixed + i, gridSRDW31.Cols.Fixed + 6, iRealQty.ToString("###,###,##0"));
                    gridSRDW31.SetData(gridSRDW31.Rows.Fixed + i, gridSRDW31.Cols.Fixed + 7, iInvQty.ToString("###,###,##0"));
                }

            }
            catch (Exception e)
            {
                UsrFunction.MessageBoxErr(e.Message, "원재고 조회");
            }
            finally
            {
                LoadingForm(false);
            }
        }

        /// <summary>
        /// Queries LP03 for the workspace and returns the first cell of the first row as a number,
        /// with an empty value read as 0. It returns -1 silently on a non-OK reply, and also after
        /// showing an exception, which includes an empty result where Rows[0] throws.
        /// </summary>
        private double ValidDate_retriveData()
        {
            int iSelectRow = 0;
            try
            {
                LoadingForm(true);
                string szSvrMesg = "";
                szSvrMesg = "LP03";
                szSvrMesg += PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD;

                // This query fills dtData2, so the dtData1 result of other queries is left as it
                // was.
                dtData2 = null;
                dtData2 = new DataTable();
                string szOK = FuncUtil.GetDataSql(this, szSvrMesg, ref dtData2, ref iSelectRow, PririRix.nsGlobal.Global.workinfo.szServerIP, PririRix.nsGlobal.Global.workinfo.szPortNo);
                if (szOK.Equals("OK") == false)
                {
                    return -1;
                }

                // A non-numeric first cell makes double.Parse throw, so the method returns -1.
                string szDt=dtData2.Rows[0][0].ToString();
                return double.Parse(szDt.PadLeft(1, '0'));
            }
            catch (Exception e)
            {
                UsrFunction.MessageBoxErr(e.Message, "유효기간조회");
            }
            finally
            {
                LoadingForm(false);
            }
            return -1;
        }

        /// <summary>
        /// Sends PO24 with the factory, work order, lot, sequence number and quantity. It has no
        /// try block and no loading indicator, so exceptions reach the caller, and a non-OK reply
        /// is only shown, not returned.
        /// </summary>
        private void Scan_Lot_Qty_Update(string szWorkOrderNo, string szLotNo, string szSeqNo, string szQty)
        {
            string szSvrMesg = "PO24";
            szSvrMesg += PririRix.nsGlobal.Global.workinfo.szFactoryCD + (char)4;
            szSvrMesg += szWorkOrderNo + (char)4;
            szSvrMesg += szLotNo + (char)4;
            szSvrMesg += szSeqNo + (char)4;
            szSvrMesg += szQty;
            string szOK = FuncUtil.ExcuteSql(this, szSvrMesg, PririRix.nsGlobal.Global.workinfo.szServerIP, PririRix.nsGlobal.Global.workinfo.szPortNo);
            if (szOK.Equals("OK") == false)
            {
                UsrFunction.MessageBoxErr(szOK.Substring(2), "출고수량UPDATE");
            }
        }

        /// <summary>
        /// Reads JaltetorFiles.ini from the home directory and chooses the update check from the
        /// "Download Type" entry of section "Download". Only the exact value "DownVerCheck" runs
        /// DownloadVersionCheck; any other value runs FileVersionCheck.
        /// </summary>
        private void DownloadCheckStart()
        {
            Config config = new Config();
            config.strConfigFile = PririRix.nsGlobal.Global.szHomeDir + "JaltetorFiles.ini";
            config.ConfigFileRead();

            string szChecked = config.ConfigReadData("Download", "Download Type", "DownVerCheck");
            if (szChecked == "DownVerCheck")
            {
                DownloadVersionCheck();
            }
            else
            {
                FileVersionCheck();
            }
        }
    }
}
