using System;
using System.Data;
using System.Windows.Forms;

using nsGlobal;
using nsFuncUtil;
using nsUsrFunction;
using nsGridUtil;

using BRANEFEN.Properties;

namespace BRANEFEN
{
    public partial class JALVIZA : System.Windows.Forms.Form
    {
        /// <summary>
        /// Fills the scan grid with the LOTs recorded for the checked job's work order and shows
        /// the sum of their USE_QTY in lblWPTotalQty. The request fields are the factory code, then
        /// the work order number from dgWorking.
        /// </summary>
        private void Scan_Lot_RetriveData()                         //스캔데이터 조회
        {
            //작업목록에서 작업선택시 출고리스트에 있는 리스트를 조회링
            int nRow = 0;
            // Running total of USE_QTY; it stays at 0 and is shown as "0" when the query fails.
            double dTotalQty = 0;
            
            try
            {
                LoadingForm(true);
                //작업표준 정보를 조회한다.
                int nWorkRow = CheckedRow(gridWPDW12, 0);

                GridUtil.SetGridClear(gridWPDW13);
                string sSql = ""; 

                sSql = "PO21";                                      //스캔LOT 조회
                sSql += nsGlobal.Global.workinfo.szFactoryCD + '\u0004';
                sSql += dgWorking[nWorkRow, "WK_ORD_NO"].ToString();

                dtData1 = null;
                dtData1 = new DataTable();

                string sRet = FuncUtil.GetDataSql(this, sSql, ref dtData1, ref nRow, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);
                // A failed query shows no message here; only the total label is reset before
                // returning.
                if (sRet.Equals("OK") == false)
                {
                    lblWPTotalQty.Text = dTotalQty.ToString("###,###,###0");
                    return;
                }
                // Each scanned row starts with the unchecked image, and Tag "N" marks that state
                // on the image.
                System.Drawing.Image image = Properties.Resources.CheckBoxUnChecked;
                image.Tag = "N";

                for (int i = 0; i < dtData1.Rows.Count; i++)
                {
                    dgScanning.Rows.Add();
                    string szInvQty = dtData1.Rows[i]["INV_QTY"].ToString();
                    string szUseQty = dtData1.Rows[i]["USE_QTY"].ToString();
                    // Rows.Fixed + i places result row i just below the fixed rows. Cols.Fixed
                    // holds the check image, so the six data columns follow at Cols.Fixed + 1 to +
                    // 6.
                    dgScanning.SetCellImage(gridWPDW13.Rows.Fixed + i, gridWPDW13.Cols.Fixed, image);
                    dgScanning.SetData(dgScanning.Rows.Fixed + i, dgScanning.Cols.Fixed + 1, dtData1.Rows[i]["LOT_NO"]);
                    dgScanning.SetData(dgScanning.Rows.Fixed + i, dgScanning.Cols.Fixed + 2, dtData1.Rows[i]["ITEM_CD"]);
                    dgScanning.SetData(dgScanning.Rows.Fixed + i, dgScanning.Cols.Fixed + 3, dtData1.Rows[i]["ITEM_NM"]);
                    dgScanning.SetData(dgScanning.Rows.Fixed + i, dgScanning.Cols.Fixed + 4, szInvQty);
                    dgScanning.SetData(dgScanning.Rows.Fixed + i, dgScanning.Cols.Fixed + 5, szUseQty);
                    dgScanning.SetData(dgScanning.Rows.Fixed + i, dgScanning.Cols.Fixed + 6, dtData1.Rows[i]["SEQ_NO"]);
                    // PadLeft(1, '0') turns an empty USE_QTY into "0" so Parse does not throw,
                    // while "12" stays "12". With USE_QTY values "5", "" and "7", the total
                    // becomes 12.
                    dTotalQty += double.Parse(szUseQty.PadLeft(1, '0'));
                }

                // The final 0 in the format keeps a zero total visible as "0"; 1234567 shows as
                // "1,234,567" using the current culture's group separator.
                lblWPTotalQty.Text = dTotalQty.ToString("###,###,###0");
            }
            catch (Exception f)
            {
                UsrFunction.MessageBoxErr(f.Message, "스캔LOT조회");
            }
            finally
            {
                LoadingForm(false);
            }
        }
        /// <summary>
        /// Starts each checked order in gridWRDW11 that has not been started yet, once an operator
        /// is selected. It then refreshes the order list, calls FuncWRWorkStart and switches to the
        /// work-process tab.
        /// </summary>
        private void Work_Start()                                   //작업시작
        {
            //DB에 접속해서 작업 정보를 UPDATE 한다....
            int nRow = 0;

            try
            {
                // CheckedRow fills aiRow with the indexes of the checked rows and returns how many
                // it filled; only the first nCnt entries are used.
                int[] aiRow = new int[MAX_CHECK_ROW];

                int nCnt = CheckedRow(gridWRDW11, 0, ref aiRow);
                if (nCnt == 0)
                {
                    UsrFunction.MessageBoxErr("작업할 데이타를 체크하세요.", "작업시작");
                    return;
                }

                // Both checks run before LoadingForm(true), but the finally block still calls
                // LoadingForm(false) on these early returns.
                if (cboWPOperator.getSelectedItemIndex() < 0)
                {
                    UsrFunction.MessageBoxErr("작업자를 선택하세요.", "작업시작");
                    return;
                }

                LoadingForm(true);

                GridUtil.SetGridClear(gridWPDW12);

                for (int i = 0; i < nCnt; i++)
                {
                    // A non-blank STATUS means the order was already started, so no request is
                    // sent for it; only orders with a blank STATUS get CM10.
                    if (dgWorkOrder[aiRow[i], "STATUS"].ToString().Trim().Length > 0) continue;   //이미 시작한 작업

                    string sSql = "CM10";
                    sSql += nsGlobal.Global.workinfo.szFactoryCD + '\u0004';
                    sSql += nsGlobal.Global.workinfo.szProcessCD + '\u0004';
                    sSql += nsGlobal.Global.workinfo.szWorkSpaceCD + '\u0004';
                    sSql += nsGlobal.Global.workinfo.szFacilityCD + '\u0004';
                    sSql += nsGlobal.Global.workinfo.szOperatorCD + '\u0004';
                    sSql += dgWorkOrder[aiRow[i], "WK_ORD_NO"].ToString() + '\u0004';
                    // The fields in order are factory, process, workspace, facility, operator,
                    // work order number, and "0" for the raw-material kind.
                    sSql += "0";	                    //원재료 종류

                    string sRet = FuncUtil.ExcuteSql(this, sSql, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);
                    if (sRet.Equals("OK") == false)
                    {
                        // A failed order is reported with its order number, and the loop moves on
                        // to the next checked row, so one failure does not stop the others.
                        UsrFunction.MessageBoxErr(dgWorkOrder[aiRow[i], "WK_ORD_NO"].ToString() + " " + sRet.Substring(2), "작업시작");
                    }
                }

                lblWPWorkSpace.Caption = nsGlobal.Global.workinfo.szWorkSpaceNM;
                lblWPFacilityNM.Caption = nsGlobal.Global.workinfo.szFacilityNM;

                // Runs after all requests, even when some of them failed, so the list shows
                // whatever the server accepted.
                Work_Order_RetriveData();

                FuncWRWorkStart();

                tabActualOupputs.SelectTab("tabWorkProcess");
            }
            catch (Exception f)
            {
                UsrFunction.MessageBoxErr(f.Message, "작업시작");
            }
            finally
            {
                LoadingForm(false);
            }
        }
        /// <summary>
        /// Cancels the checked running job, but only when nothing has been scanned for it and it
        /// has no REAL_END_TM yet.
        /// </summary>
        private void Work_Cancel()                                  //작업취소
        {
            //DB에 접속해서 작업 정보를 UPDATE 한다....
            try
            {
                int nRow = CheckedRow(gridWPDW12, 0);

                if (nRow < 0)
                {
                    UsrFunction.MessageBoxErr("작업할 데이타를 체크하세요.", "작업취소");
                    return;
                }

                // Row 0 is not counted as a scanned LOT, which matches Work_Save, whose loop
                // starts at row 1; any row after it blocks the cancel.
                if (dgScanning.Rows.Count > 1)
                {
                    UsrFunction.MessageBoxErr("스캔한 데이타가 있어서 삭제 할수가 없습니다.", "작업취소");
                    return;
                }

                // A non-empty REAL_END_TM marks the job as finished, and that also blocks the
                // cancel.
                if (dgWorking[nRow, "REAL_END_TM"].ToString().Length > 0)
                {
                    UsrFunction.MessageBoxErr("작업이 완료되어서 취소 할 수 업습니다.", "작업취소");
                    return;
                }

                LoadingForm(true);

                // The field order differs from CM10: the work order number comes second, a literal
                // "0" sits between facility and operator, and RESULT_NO ends the request with no
                // trailing separator.
                string sSql = "CM11";
                sSql += nsGlobal.Global.workinfo.szFactoryCD + '\u0004';
                sSql += dgWorking[nRow, "WK_ORD_NO"].ToString() + '\u0004';
                sSql += nsGlobal.Global.workinfo.szWorkSpaceCD + '\u0004';
                sSql += nsGlobal.Global.workinfo.szFacilityCD + '\u0004';
                sSql += "0" + '\u0004';
                sSql += nsGlobal.Global.workinfo.szOperatorCD + '\u0004';
                sSql += dgWorking[nRow, "RESULT_NO"].ToString();

                string sRet = FuncUtil.ExcuteSql(this, sSql, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);
                if (sRet.Equals("OK") == false)
                {
                    UsrFunction.MessageBoxErr(sRet.Substring(2), "작업저장");
                    return;
                }

                // The list is reloaded only on success; a failed CM11 returns above and leaves the
                // list as it was.
                Work_Order_RetriveData();
            }
            catch (Exception f)
            {
                UsrFunction.MessageBoxErr(f.Message, "작업저장");
            }
            finally
            {
                LoadingForm(false);
            }
        }
        /// <summary>
        /// Checks every scanned LOT, then sends the CM12 completion request for the checked job. It
        /// prints the job's label when a printer is configured, and finally resets the scan view.
        /// </summary>
        private void Work_Save()                                    //작업종료
        {
            //DB Update로 실적SAVE
            try
            {
                LoadingForm(true);

                double dTotalQty = 0;
                
                // The loop starts at row 1 and skips row 0. All checks finish before any request
                // is sent, so a LOT with USE_QTY 120 against INV_QTY 100 stops the save with
                // nothing sent.
                for (int i = 1; i < dgScanning.Rows.Count; i++)
                {
                    string strQty = dgScanning[i, "USE_QTY"].ToString();
                    double dInv_Qty = Double.Parse(dgScanning[i, "INV_QTY"].ToString());
                    // An empty USE_QTY is read as 0 through PadLeft. INV_QTY is parsed as it is,
                    // so a blank or non-numeric value throws and ends in the catch below.
                    double dUse_Qty = Double.Parse(strQty.PadLeft(1, '0'));

                    if (dUse_Qty > dInv_Qty)
                    {
                        UsrFunction.MessageBoxErr("출고수량이 재고수량을 초과하는 LOT가 있습니다..", "작업완료");
                        return;
                    }

                    dTotalQty = dTotalQty + dUse_Qty;
                }

                int nRow = CheckedRow(gridWPDW12, 0);

                string sSql = "CM12";
                sSql += nsGlobal.Global.workinfo.szFactoryCD + '\u0004';
                sSql += dgWorking[nRow, "WK_ORD_NO"].ToString() + '\u0004';
                sSql += nsGlobal.Global.workinfo.szWorkSpaceCD + '\u0004';
                sSql += nsGlobal.Global.workinfo.szFacilityCD + '\u0004';
                // Group separators are removed, so a displayed "1,200" is sent as 1200; the same
                // applies to the LOT quantity on the next line.
                sSql += txtProdQty.text.ToString().Replace(",", "") + '\u0004';
                sSql += txtLotQty.text.ToString().Replace(",", "") + '\u0004';
                sSql += dgWorking[nRow, "REAL_START_TM_B"].ToString() + '\u0004';     //작업시작일시
                // After the start time come the settlement facility "*", the worker, the result
                // number, the cavity and the base depth. The anomaly flag "N" is last and has no
                // separator after it.
                sSql += "*" + '\u0004';  //정산설비
                sSql += dgWorking[nRow, "WORKER_ID"].ToString() + '\u0004';   //작업자
                sSql += dgWorking[nRow, "RESULT_NO"].ToString() + '\u0004';   //실적번호
                sSql += dgWorking[nRow, "CAVITY"].ToString() + '\u0004'; // 성형취출시 카비티정보
                sSql += dgWorking[nRow, "LOT_DEEP"].ToString() + '\u0004'; // 성형취출시 기본깊이정보
                sSql += "N" ;   //이상유무
                
                string sRet = FuncUtil.ExcuteSql(this, sSql, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);
                if (sRet.Equals("OK") == false)
                {
                    UsrFunction.MessageBoxErr(sRet.Substring(2), "작업완료");
                    return;
                }
                // Printing is skipped when no printer name is configured; the completion has
                // already been saved by this point.
                if (nsGlobal.Global.workinfo.szPrinterName.Trim().Length > 0)
                {
                    // The label data is loaded before printing starts, and bSelectedPrinted is set
                    // before the print call.
                    LabelPrint_Work_Lot_RetriveData(false);
                    bSelectedPrinted = true;
                    printDialog1.PrinterSettings.PrinterName = nsGlobal.Global.workinfo.szPrinterName;
                    // The preview is modal, so the order list refresh and the success message wait
                    // until it is closed.
                    // mono 의 미리보기 창은 인쇄하지 못하므로 mono 에서는 설정의 프린터로 바로 출력
                    if (Type.GetType("Mono.Runtime") != null) printDocument1.Print();
                    else printPreviewDialog1.ShowDialog();
                }
            
                // Reached after every successful save, whether or not a label was printed; it
                // refreshes the list and clears the scan grid and the total.
                Work_Order_RetriveData();
                GridUtil.SetGridClear(gridWPDW13);

                lblWPTotalQty.Text = "0";

                UsrFunction.MessageBoxInfo("완료처리 되었습니다.", "작업완료");
            }
            catch (Exception f)
            {
                // Exceptions here, for example from a non-numeric INV_QTY, are shown through
                // MessageBoxInfo.
                UsrFunction.MessageBoxInfo(f.Message, "작업완료");
            }
            finally
            {
                LoadingForm(false);
            }
        }
        /// <summary>
        /// Lists the materials needed by the checked job's production order and operation at this
        /// facility in the material grid.
        /// </summary>
        private void Work_Material_Retrive()                        //소요자재 조회
        {
            int nRow = 0;

            try
            {
                LoadingForm(true);

                int nWorkRow = CheckedRow(gridWPDW12, 0);

                GridUtil.SetGridClear(gridWPDW14);
                string sSql = "";
                
                // The fields are the production order number, the operation number and the
                // facility code; unlike most requests here, no factory code is sent.
                sSql = "PO26";
                sSql += dgWorking[nWorkRow, "PRODT_ORDER_NO"].ToString() + '\u0004';
                sSql += dgWorking[nWorkRow, "OPR_NO"].ToString() + '\u0004';
                sSql += nsGlobal.Global.workinfo.szFacilityCD;

                dtData1 = null;
                dtData1 = new DataTable();

                string sRet = FuncUtil.GetDataSql(this, sSql, ref dtData1, ref nRow, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);
                if (sRet.Equals("OK") == false)
                {
                    UsrFunction.MessageBoxErr(sRet.Substring(2), "LOT수량조회");
                    return;
                }

                for (int i = 0; i < dtData1.Rows.Count; i++)
                {
                    dgMaterial.Rows.Add();
                    dgMaterial.SetData(dgMaterial.Rows.Fixed + i, dgMaterial.Cols.Fixed, dtData1.Rows[i]["ITEM_CD"]);
                    dgMaterial.SetData(dgMaterial.Rows.Fixed + i, dgMaterial.Cols.Fixed + 1, dtData1.Rows[i]["ITEM_NM"]);
                    dgMaterial.SetData(dgMaterial.Rows.Fixed + i, dgMaterial.Cols.Fixed + 2, dtData1.Rows[i]["LOT_NO"]);

                    // A blank INV_QTY or RESV_QTY becomes 0 through PadLeft, and the value is
                    // shown with grouping, e.g. 2500 as "2,500".
                    double dInv_Qty = double.Parse(dtData1.Rows[i]["INV_QTY"].ToString().PadLeft(1, '0'));
                    double dResv_Qty = double.Parse(dtData1.Rows[i]["RESV_QTY"].ToString().PadLeft(1, '0'));
                    dgMaterial.SetData(dgMaterial.Rows.Fixed + i, dgMaterial.Cols.Fixed + 3, dInv_Qty.ToString("###,###,##0"));
                    dgMaterial.SetData(dgMaterial.Rows.Fixed + i, dgMaterial.Cols.Fixed + 4, dResv_Qty.ToString("###,###,##0"));
                    double dOut_Qty = double.Parse(dtData1.Rows[i]["OUT_QTY"].ToString());
                    // Only a positive OUT_QTY is shown; zero or a negative value leaves the cell
                    // blank.
                    if (dOut_Qty > 0d) dgMaterial.SetData(dgMaterial.Rows.Fixed + i, dgMaterial.Cols.Fixed + 5, dOut_Qty.ToString("###,###,##0"));
                    else dgMaterial.SetData(dgMaterial.Rows.Fixed + i, dgMaterial.Cols.Fixed + 5, "");

                    dgMaterial.SetData(dgMaterial.Rows.Fixed + i, dgMaterial.Cols.Fixed + 6, dtData1.Rows[i]["STATE_NM"]);
                }
            }
            catch (Exception f)
            {
                UsrFunction.MessageBoxErr(f.Message, "LOT수량조회");
            }
            finally
            {
                LoadingForm(false);
            }
        }
        /// <summary>
        /// Returns the LOT quantity for the checked job in this workspace as text, taken from the
        /// first column of the first row. It returns "0" when the server reports a failure or the
        /// lookup throws.
        /// </summary>
        private string Lot_Qty_Retrive()                            //현 작업장의 LOT수량을 조회하낟.
        {
            int nRow = 0;

            try
            {
                LoadingForm(true);

                int nWorkRow = CheckedRow(gridWPDW12, 0);
                
                string sSql = "";

                // The PO25 fields are the factory, the checked job's work order number, and the
                // workspace code.
                sSql = "PO25";
                sSql += nsGlobal.Global.workinfo.szFactoryCD + '\u0004';
                sSql += dgWorking[nWorkRow, "WK_ORD_NO"].ToString() + '\u0004';
                sSql += nsGlobal.Global.workinfo.szWorkSpaceCD;

                dtData1 = null;
                dtData1 = new DataTable();

                string sRet = FuncUtil.GetDataSql(this, sSql, ref dtData1, ref nRow, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);
                if (sRet.Equals("OK") == false)
                {
                    // The message is shown before "0" is returned, so the return value alone does
                    // not separate a real zero from a failure.
                    UsrFunction.MessageBoxErr(sRet.Substring(2), "LOT수량조회");
                    return "0";
                }
                // An empty result table also gives "0".
                return (dtData1 != null && dtData1.Rows.Count > 0) ? dtData1.Rows[0][0].ToString() : "0";
            }
            catch (Exception f)
            {
                UsrFunction.MessageBoxErr(f.Message, "LOT수량조회");
            }
            finally
            {
                LoadingForm(false);
            }
            // Reached only after the catch has reported an exception.
            return "0";
        }
        /// <summary>
        /// Loads stock rows into gridSRDW31 in one of two modes. With chkSRAllReview checked it
        /// asks for the selected workplace and facility; otherwise it asks for the checked job's
        /// production order and operation. Both modes send the trimmed item number text as the last
        /// field.
        /// </summary>
        private void Stock_RetriveData()                            //재고 조회
        {
            int nRow = 0;

            try
            {
                LoadingForm(true);
                
                GridUtil.SetGridClear(gridSRDW31);
                string sSql = "";
                if (chkSRAllReview.Checked)
                {
                    sSql = "PO32";
                    sSql += nsGlobal.Global.workinfo.szFactoryCD + '\u0004';
                    sSql += lblSRWorkPlaceCD.Text + '\u0004';
                    sSql += nsGlobal.Global.workinfo.szFacilityCD + '\u0004';
                    sSql += txtSTItemNo.text.Trim();
                }
                else
                {
                    int nWorkRow = CheckedRow(gridWPDW12, 0);
                    // Only the per-job mode needs a checked job; the all-stock mode runs without
                    // one.
                    if (nWorkRow < 0)
                    {
                        UsrFunction.MessageBoxErr("조회할 작업을 선택하세요.", "원재고 조회");
                        return;
                    }

                    sSql = "PO31";
                    sSql += dgWorking[nWorkRow, "PRODT_ORDER_NO"].ToString() + '\u0004';
                    sSql += dgWorking[nWorkRow, "OPR_NO"].ToString() + '\u0004';
                    sSql += txtSTItemNo.text.Trim();
                }
                
                dtData1 = null;
                dtData1 = new DataTable();

                string sRet = FuncUtil.GetDataSql(this, sSql, ref dtData1, ref nRow, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);
                if (sRet.Equals("OK") == false)
                {
                    UsrFunction.MessageBoxErr(sRet.Substring(2), "원재고 조회");
                    return;
                }

                for (int i = 0; i < dtData1.Rows.Count; i++)
                {
                    gridSRDW31.Rows.Add();
                    gridSRDW31.SetData(gridSRDW31.Rows.Fixed + i, gridSRDW31.Cols.Fixed, dtData1.Rows[i]["ITEM_CD"]);
                    gridSRDW31.SetData(gridSRDW31.Rows.Fixed + i, gridSRDW31.Cols.Fixed + 1, dtData1.Rows[i]["ITEM_NM"]);
                    gridSRDW31.SetData(gridSRDW31.Rows.Fixed + i, gridSRDW31.Cols.Fixed + 2, dtData1.Rows[i]["INV_GB"]);
                    if (dtData1.Rows[i]["INV_DT"].ToString().Length > 0)
                    {
                        // An 8-character yyyyMMdd INV_DT is rewritten as yyyy-MM-dd, and an empty
                        // value leaves the cell blank.
                        string strValidDt = dtData1.Rows[i]["INV_DT"].ToString().Substring(0, 4) + "-" + dtData1.Rows[i]["INV_DT"].ToString().Substring(4, 2) + "-" + dtData1.Rows[i]["INV_DT"].ToString().Substring(6, 2);
                        gridSRDW31.SetData(gridSRDW31.Rows.Fixed + i, gridSRDW31.Cols.Fixed + 3, strValidDt);
                    }
                    else
                        gridSRDW31.SetData(gridSRDW31.Rows.Fixed + i, gridSRDW31.Cols.Fixed + 3, "");

                    gridSRDW31.SetData(gridSRDW31.Rows.Fixed + i, gridSRDW31.Cols.Fixed + 4, dtData1.Rows[i]["LOC_NO"]);
                    gridSRDW31.SetData(gridSRDW31.Rows.Fixed + i, gridSRDW31.Cols.Fixed + 5, dtData1.Rows[i]["LOT_NO"]);

                    // Blank quantities become 0. Reserved goes in column +6 and inventory in +7,
                    // the reverse of their order in the material grid.
                    double dResv_Qty = double.Parse(dtData1.Rows[i]["RESV_QTY"].ToString().PadLeft(1, '0'));
                    double dInv_Qty = double.Parse(dtData1.Rows[i]["INV_QTY"].ToString().PadLeft(1, '0'));

                    gridSRDW31.SetData(gridSRDW31.Rows.Fixed + i, gridSRDW31.Cols.Fixed + 6, dResv_Qty.ToString("###,###,##0"));
                    gridSRDW31.SetData(gridSRDW31.Rows.Fixed + i, gridSRDW31.Cols.Fixed + 7, dInv_Qty.ToString("###,###,##0"));
                }
            }
            catch (Exception f)
            {
                UsrFunction.MessageBoxErr(f.Message, "원재고 조회");
            }
            finally
            {
                LoadingForm(false);
            }
        }
        /// <summary>
        /// Returns the number in the first cell of the LP03 result for the current workspace, or -1
        /// when the query fails or throws.
        /// </summary>
        private double ValidDate_retriveData()                      // 유효기간을 조회한다.
        {
            int nRow = 0;

            try
            {
                LoadingForm(true);

                string sSql = "";
                sSql = "LP03";
                sSql += nsGlobal.Global.workinfo.szWorkSpaceCD;

                // Uses dtData2, so whatever another action left in dtData1 stays in place.
                dtData2 = null;
                dtData2 = new DataTable();

                string sRet = FuncUtil.GetDataSql(this, sSql, ref dtData2, ref nRow, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);
                if (sRet.Equals("OK") == false)
                {
                    // A failed query returns -1 with no message, while an exception is reported
                    // first and then also gives -1.
                    return -1d;
                }

                // An empty result throws on Rows[0] and ends in the catch, which gives -1.
                string sHour = dtData2.Rows[0][0].ToString();

                // A blank cell becomes 0, which callers can tell apart from the -1 failure value.
                return double.Parse(sHour.PadLeft(1, '0'));
            }
            catch (Exception f)
            {
                UsrFunction.MessageBoxErr(f.Message, "유효기간조회");
            }
            finally
            {
                LoadingForm(false);
            }
            return -1d;
        }

        /// <summary>
        /// Sends a PO24 update setting quantity szQty for one scanned LOT line, identified by work
        /// order, LOT number and sequence number.
        /// </summary>
        private void Scan_Lot_Qty_Update(string szWorkOrderNo, string szLotNo, string szSeqNo, string szQty)
        {
            string sSql = "PO24";
            sSql += nsGlobal.Global.workinfo.szFactoryCD + '\u0004';
            sSql += szWorkOrderNo + '\u0004';
            sSql += szLotNo + '\u0004';
            sSql += szSeqNo + '\u0004';
            sSql += szQty;

            // Runs without LoadingForm, and a failure is only shown in a message; the method
            // returns nothing, so callers cannot tell that the update failed.
            string sRet = FuncUtil.ExcuteSql(this, sSql, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);
            if (sRet.Equals("OK") == false)
            {
                UsrFunction.MessageBoxErr(sRet.Substring(2), "출고수량UPDATE");
            }
        }
        /// <summary>
        /// Shows or hides the wait overlay and the wait cursor around the blocking server calls.
        /// </summary>
        private void LoadingForm(bool bVisible)
        {
            Cursor.Current = (bVisible ? Cursors.WaitCursor : Cursors.Default);
            this.waitLoading.Visible = bVisible;

            // DoEvents handles pending messages, so the cursor and overlay are painted before the
            // synchronous request that follows blocks the UI thread.
            Application.DoEvents();
        }
        private void SetControl()
        {
            // Lets the form receive key events before the focused control does.
            this.KeyPreview = true;
            tabLPanel_DWForming3.RowStyles[1].SizeType = SizeType.Percent;
            tabLPanel_DWForming3.RowStyles[1].Height   = 65;
            tabLPanel_DWForming3.RowStyles[2].SizeType = SizeType.Percent;
            // Both rows use percent sizing: row 1 gets 65 and row 2 gets 0, which collapses row 2.
            tabLPanel_DWForming3.RowStyles[2].Height   = 0;

            this.btnFMWorkResult.Text = this.btnFMWorkResult.Caption = "실적현황";
        }
    }
}
