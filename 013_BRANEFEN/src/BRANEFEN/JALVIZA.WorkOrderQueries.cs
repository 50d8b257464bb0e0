/*
 * Loads work-order data from a server into the form's grids and refreshes the related labels. Each
 * of the three loaders follows the same steps. It shows the loading form, clears its target grid,
 * and builds a request string from a four-character code and values separated by character code 4.
 * It then calls GetDataSql into the shared dtData1 table and copies each returned row into grid
 * cells. All three overwrite dtData1, so it holds only the most recent query's result. The lot
 * loader depends on the forming loader having filled gridFMDW41 first, because it needs a checked
 * row there to pick its RESULT_NO.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BRANEFEN
{
	public partial class JALVIZA : System.Windows.Forms.Form
	{
#region "기존 WORK_ORDER_RetriveData 작업영역" 

        /// <summary>
        /// Fills gridWRDW11 with every returned work order. It also fills gridWPDW12 with only the
        /// orders that have a start time but no end time, and sets the order count label. Server
        /// errors and exceptions both end in an error box, and the finally block always hides the
        /// loading form, including after the early return.
        /// </summary>
        private void Work_Order_RetriveData() 
        {
            int dtNum = 0;
            try 
            {
                // Paired with LoadingForm(false) in the finally block, so the loading form is
                // hidden on success, on the early return and on an exception.
                LoadingForm(true);
                // Both grids are cleared before filling, because rows are then added one at a time
                // and addressed as Rows.Fixed plus a counter; leftover rows would shift that
                // addressing.
                nsGridUtil.GridUtil.SetGridClear(gridWRDW11);
                nsGridUtil.GridUtil.SetGridClear(gridWPDW12);

                string inputData = "";
							
                // The request is the code followed by factory, process, workspace and facility
                // codes, with character code 4 between the values and none after the last.
                inputData = "PO01";
                inputData += nsGlobal.Global.workinfo.szFactoryCD + Convert.ToChar(4);
                inputData += nsGlobal.Global.workinfo.szProcessCD + Convert.ToChar(4);
                inputData += nsGlobal.Global.workinfo.szWorkSpaceCD + Convert.ToChar(4);
                inputData += nsGlobal.Global.workinfo.szFacilityCD;

                // dtData1 is a form field shared with the other loaders, so each query replaces
                // whatever table it held before.
                dtData1 = null;
                dtData1 = new System.Data.DataTable();

                string returnString = nsFuncUtil.FuncUtil.GetDataSql(this, inputData, ref dtData1, ref dtNum, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);

                // Any reply other than "OK" is treated as an error text whose first two characters
                // are dropped before display; a reply shorter than two characters makes Substring
                // throw, which lands in the catch below.
                if (!returnString.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(returnString.Substring(2), "작업지시정보조회");
                    return;
                }

                // The unchecked image is fetched again for each row below and tagged "N" before it
                // is put in the check column.
                Image imgCheck = global::BRANEFEN.Properties.Resources.CheckBoxUnChecked;
                imgCheck.Tag="N";

                int WaitCount = 0;
                for (int i=0;i<dtData1.Rows.Count;i++) 
                {
                    // One row is appended per data row, and the new row is written at Rows.Fixed +
                    // i. This relies on the grid holding only its fixed rows after clearing.
                    gridWRDW11.Rows.Add();

                    imgCheck = global::BRANEFEN.Properties.Resources.CheckBoxUnChecked;
                    imgCheck.Tag="N";

                    gridWRDW11.SetCellImage(gridWRDW11.Rows.Fixed + i, gridWRDW11.Cols.Fixed, imgCheck );

                    // A SEQ value equal to the literal "긴급" is shown as-is; otherwise the column
                    // shows the grid row number. For example, if Rows.Fixed were 1, data row 0
                    // would show "1" and data row 4 would show "5".
                    if (dtData1.Rows[i]["SEQ"].ToString() == "긴급")
                        gridWRDW11.SetData(gridWRDW11.Rows.Fixed + i, gridWRDW11.Cols.Fixed + 1, dtData1.Rows[i]["SEQ"] );
                    else
                        gridWRDW11.SetData(gridWRDW11.Rows.Fixed + i, gridWRDW11.Cols.Fixed + 1, (gridWRDW11.Rows.Fixed + i).ToString() );

                    gridWRDW11.SetData(gridWRDW11.Rows.Fixed + i, gridWRDW11.Cols.Fixed + 2, dtData1.Rows[i]["PRODT_ORDER_NO"] );
                    gridWRDW11.SetData(gridWRDW11.Rows.Fixed + i, gridWRDW11.Cols.Fixed + 3, dtData1.Rows[i]["OPR_NO"] );
                    gridWRDW11.SetData(gridWRDW11.Rows.Fixed + i, gridWRDW11.Cols.Fixed + 4, dtData1.Rows[i]["WK_ORD_NO"] );
                    gridWRDW11.SetData(gridWRDW11.Rows.Fixed + i, gridWRDW11.Cols.Fixed + 5, dtData1.Rows[i]["ITEM_CD"] );
                    gridWRDW11.SetData(gridWRDW11.Rows.Fixed + i, gridWRDW11.Cols.Fixed + 6, dtData1.Rows[i]["ITEM_NM"] );
                    gridWRDW11.SetData(gridWRDW11.Rows.Fixed + i, gridWRDW11.Cols.Fixed + 7, dtData1.Rows[i]["WK_ORD_QTY"] );
                    gridWRDW11.SetData(gridWRDW11.Rows.Fixed + i, gridWRDW11.Cols.Fixed + 8, dtData1.Rows[i]["PROD_QTY"] );
                    gridWRDW11.SetData(gridWRDW11.Rows.Fixed + i, gridWRDW11.Cols.Fixed + 9, dtData1.Rows[i]["EMP_DESC"] );

                    // A row counts as in progress when REAL_START_TM is non-empty and REAL_END_TM
                    // is empty. Such rows get the "작업중" status text, and all others get a blank.
                    if (dtData1.Rows[i]["REAL_START_TM"].ToString().Length > 0 &&
                        dtData1.Rows[i]["REAL_END_TM"].ToString().Length == 0)
                        gridWRDW11.SetData(gridWRDW11.Rows.Fixed + i, gridWPDW12.Cols.Fixed + MAX_CHECK_ROW, "작업중" );
                    else
                        gridWRDW11.SetData(gridWRDW11.Rows.Fixed + i, gridWPDW12.Cols.Fixed + MAX_CHECK_ROW, "" );

                    gridWRDW11.SetData(gridWRDW11.Rows.Fixed + i, gridWPDW12.Cols.Fixed + 11, dtData1.Rows[i]["REAL_START_TM"] );
                    gridWRDW11.SetData(gridWRDW11.Rows.Fixed + i, gridWPDW12.Cols.Fixed + 12, dtData1.Rows[i]["REAL_END_TM"] );

                    string realStartTime = dtData1.Rows[i]["REAL_START_TM"].ToString();
                    string realEndTime = dtData1.Rows[i]["REAL_END_TM"].ToString();

                    // In-progress rows are also copied into gridWPDW12 at a compact index kept by
                    // WaitCount rather than at i. For example, if only data rows 1 and 3 qualify,
                    // they land at Rows.Fixed + 0 and Rows.Fixed + 1.
                    if (dtData1.Rows[i]["REAL_START_TM"].ToString().Length > 0 &&
                        dtData1.Rows[i]["REAL_END_TM"].ToString().Length == 0)
                    {
                        gridWPDW12.Rows.Add();

                        imgCheck = global::BRANEFEN.Properties.Resources.CheckBoxUnChecked;
                        imgCheck.Tag="N";

                        gridWPDW12.SetCellImage(gridWPDW12.Rows.Fixed + WaitCount, gridWPDW12.Cols.Fixed, imgCheck );

                        gridWPDW12.SetData(gridWPDW12.Rows.Fixed + WaitCount, gridWPDW12.Cols.Fixed + 1, dtData1.Rows[i]["SEQ"] );
                        gridWPDW12.SetData(gridWPDW12.Rows.Fixed + WaitCount, gridWPDW12.Cols.Fixed + 2, dtData1.Rows[i]["PRODT_ORDER_NO"] );
                        gridWPDW12.SetData(gridWPDW12.Rows.Fixed + WaitCount, gridWPDW12.Cols.Fixed + 3, dtData1.Rows[i]["OPR_NO"] );
                        gridWPDW12.SetData(gridWPDW12.Rows.Fixed + WaitCount, gridWPDW12.Cols.Fixed + 4, dtData1.Rows[i]["WK_ORD_NO"] );
                        gridWPDW12.SetData(gridWPDW12.Rows.Fixed + WaitCount, gridWPDW12.Cols.Fixed + 5, dtData1.Rows[i]["ITEM_CD"] );
                        gridWPDW12.SetData(gridWPDW12.Rows.Fixed + WaitCount, gridWPDW12.Cols.Fixed + 6, dtData1.Rows[i]["ITEM_NM"] );
                        gridWPDW12.SetData(gridWPDW12.Rows.Fixed + WaitCount, gridWPDW12.Cols.Fixed + 7, dtData1.Rows[i]["WK_ORD_QTY"] );
                        gridWPDW12.SetData(gridWPDW12.Rows.Fixed + WaitCount, gridWPDW12.Cols.Fixed + 8, dtData1.Rows[i]["PROD_QTY"] );
                        gridWPDW12.SetData(gridWPDW12.Rows.Fixed + WaitCount, gridWPDW12.Cols.Fixed + 9, dtData1.Rows[i]["EMP_DESC"] );

                        // Inside this block the start time is always non-empty, so it is parsed
                        // and shown as hours and minutes, e.g. "2:05 PM" would become "14:05". A
                        // value DateTime.Parse cannot read throws, and the grids stay partly
                        // filled when the catch runs.
                        if (dtData1.Rows[i]["REAL_START_TM"].ToString().Length > 0)
                            gridWPDW12.SetData(gridWPDW12.Rows.Fixed + WaitCount, gridWPDW12.Cols.Fixed + MAX_CHECK_ROW, DateTime.Parse(dtData1.Rows[i]["REAL_START_TM"].ToString()).ToString("HH:mm") );
                        else
                            gridWPDW12.SetData(gridWPDW12.Rows.Fixed + WaitCount, gridWPDW12.Cols.Fixed + MAX_CHECK_ROW, "" );

                        // Inside this block the end time is always empty, so this check always
                        // takes the blank branch.
                        if (dtData1.Rows[i]["REAL_END_TM"].ToString().Length > 0)
                            gridWPDW12.SetData(gridWPDW12.Rows.Fixed + WaitCount, gridWPDW12.Cols.Fixed + 11, DateTime.Parse(dtData1.Rows[i]["REAL_END_TM"].ToString()).ToString("HH:mm") );
                        else
                            gridWPDW12.SetData(gridWPDW12.Rows.Fixed + WaitCount, gridWPDW12.Cols.Fixed + 11, "" );

                        // The raw start time is also kept unformatted beside the HH:mm display,
                        // together with RESULT_NO, CAVITY, LOT_DEEP and WORKER_ID.
                        gridWPDW12.SetData(gridWPDW12.Rows.Fixed + WaitCount, gridWPDW12.Cols.Fixed + 12, dtData1.Rows[i]["REAL_START_TM"] );
                        gridWPDW12.SetData(gridWPDW12.Rows.Fixed + WaitCount, gridWPDW12.Cols.Fixed + 13, dtData1.Rows[i]["RESULT_NO"] );
                        gridWPDW12.SetData(gridWPDW12.Rows.Fixed + WaitCount, gridWPDW12.Cols.Fixed + 14, "" );
                        gridWPDW12.SetData(gridWPDW12.Rows.Fixed + WaitCount, gridWPDW12.Cols.Fixed + 15, dtData1.Rows[i]["CAVITY"] );
                        gridWPDW12.SetData(gridWPDW12.Rows.Fixed + WaitCount, gridWPDW12.Cols.Fixed + 16, dtData1.Rows[i]["LOT_DEEP"] );
                        gridWPDW12.SetData(gridWPDW12.Rows.Fixed + WaitCount, gridWPDW12.Cols.Fixed + 17, dtData1.Rows[i]["WORKER_ID"] );

                        // WaitCount advances only for rows added to gridWPDW12, which keeps that
                        // grid's row index in step with its own Rows.Add calls.
                        WaitCount++;
                    }
                }

                // The count covers all returned rows, not only the in-progress ones, and uses
                // grouping: 1234 rows gives "1,234 건". On the error paths this line is skipped,
                // and the label keeps its previous text.
                lblWROrderCount.Text = dtData1.Rows.Count.ToString("#,##0") + " 건";
             }
             catch (Exception Err) 
             {
                 nsUsrFunction.UsrFunction.MessageBoxErr(Err.Message, "작업지시정보조회");
             }
             finally 
             {
                LoadingForm(false);
             }
        }


        /// <summary>
        /// Fills gridFMDW41 with one row per returned record, copying the columns in a fixed order
        /// after the check column. It uses the same location codes as the work-order query but a
        /// different request code, and it sets no count label.
        /// </summary>
        private void Work_Order_Forming_RetriveData() 
        {
            int dtNum = 0;

            try 
            {
                LoadingForm(true);

                // Only gridFMDW41 is cleared here; the lot grid gridFMDW42 keeps its rows until
                // the lot loader runs again.
                nsGridUtil.GridUtil.SetGridClear(gridFMDW41);

                string inputData = "";

                inputData = "PO15";
                inputData += nsGlobal.Global.workinfo.szFactoryCD + Convert.ToChar(4);
                inputData += nsGlobal.Global.workinfo.szProcessCD + Convert.ToChar(4);
                inputData += nsGlobal.Global.workinfo.szWorkSpaceCD + Convert.ToChar(4);
                inputData += nsGlobal.Global.workinfo.szFacilityCD;

                dtData1 = null;
                dtData1 = new System.Data.DataTable();

                string returnString = nsFuncUtil.FuncUtil.GetDataSql(this, inputData, ref dtData1, ref dtNum, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);

                if (!returnString.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(returnString.Substring(2), "작업시작정보 조회");
                    return;
                }

                Image imgCheck = global::BRANEFEN.Properties.Resources.CheckBoxUnChecked;
                imgCheck.Tag="N";

                // StartCount is declared but never advanced, since every returned row is added at
                // Rows.Fixed + i.
                int StartCount = 0;
                for (int i=0;i<dtData1.Rows.Count;i++) 
                {
                    gridFMDW41.Rows.Add();

                    imgCheck = global::BRANEFEN.Properties.Resources.CheckBoxUnChecked;
                    imgCheck.Tag="N";
                    
                    gridFMDW41.SetCellImage(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed, imgCheck );

                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 1, dtData1.Rows[i]["WK_ORD_NO"] );
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 2, dtData1.Rows[i]["ITEM_CD"] );
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 3, dtData1.Rows[i]["ITEM_NM"] );
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 4, dtData1.Rows[i]["GOAL_QTY"] );
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 5, dtData1.Rows[i]["RESULT_QTY"] );
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 6, dtData1.Rows[i]["NOW_RESULT_QTY"] );
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 7, dtData1.Rows[i]["WK_ORD_QTY"] );
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 8, dtData1.Rows[i]["PROD_QTY"] );
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 9, dtData1.Rows[i]["PLAN_START_TIME"] );
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + MAX_CHECK_ROW, dtData1.Rows[i]["PLAN_END_TIME"] );
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 11, dtData1.Rows[i]["PRODT_ORDER_QTY"] );
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 12, dtData1.Rows[i]["PROD_GOOD_QTY"] );
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 13, dtData1.Rows[i]["REAL_START_TM"] );
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 14, dtData1.Rows[i]["RESULT_NO"] );
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 15, dtData1.Rows[i]["CAVITY"] );
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 16, dtData1.Rows[i]["LOT_DEEP"] );
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 17, dtData1.Rows[i]["WORKER_ID"] );
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 18, dtData1.Rows[i]["CAST_CD"] );
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 19, dtData1.Rows[i]["ST"] );
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 20, dtData1.Rows[i]["NOW_SHOT_CNT"] );
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 21, dtData1.Rows[i]["NOW_SHOT_REV_CNT"] );
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 22, dtData1.Rows[i]["NOW_WORK_QTY"] );
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 23, dtData1.Rows[i]["TOT_SHOT_CNT"] );
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 24, dtData1.Rows[i]["TOT_SHOT_REV_CNT"] );
                }
            }
            catch (Exception Err) 
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(Err.Message, "작업지시정보조회");
            }
            finally 
            {
                LoadingForm(false);
            }
        }

        /// <summary>
        /// Loads the lots for the single checked forming row into gridFMDW42 and totals the
        /// production and LOT_DEEP quantities into two caption labels. It needs gridFMDW41 to have
        /// been filled and a row checked first.
        /// </summary>
        private void Work_Lot_Forming_RetriveData() 
        {

            int dtNum = 0;

            try 
            {
                // A negative result means no row in gridFMDW41 is checked. The method then warns
                // and returns before LoadingForm(true), although the finally block still calls
                // LoadingForm(false).
                int checkedRow = CheckedRow(gridFMDW41,0);
                if (checkedRow < 0)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("조회할 ITEM을 체크하세요.", "성형작업");
                    return;
                }

                LoadingForm(true);

                nsGridUtil.GridUtil.SetGridClear(gridFMDW42);

                string inputData = "";

                // Unlike the other two requests, this one carries only the factory code and the
                // RESULT_NO taken from the checked row, separated by character code 4.
                inputData = "PO16";
                inputData += nsGlobal.Global.workinfo.szFactoryCD + Convert.ToChar(4);
                // The row index found in gridFMDW41 is used directly to read RESULT_NO from
                // dgFormingWorkOrder, so the lookup assumes the two line up row for row.
                inputData += dgFormingWorkOrder[checkedRow,"RESULT_NO"].ToString();

                dtData1 = null;
                dtData1 = new System.Data.DataTable();

                string returnString = nsFuncUtil.FuncUtil.GetDataSql(this, inputData, ref dtData1, ref dtNum, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);

                if (!returnString.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(returnString.Substring(2), "작업LOT정보 조회");
                    return;
                }

                Image imgCheck = global::BRANEFEN.Properties.Resources.CheckBoxUnChecked;
                imgCheck.Tag="N";

                // Running totals start at zero, so an empty result sets both captions to "0".
                double totalWorkQty = 0, totalPanQty = 0;

                for (int i=0;i<dtData1.Rows.Count;i++) 
                {
                    gridFMDW42.Rows.Add();

                    imgCheck = global::BRANEFEN.Properties.Resources.CheckBoxUnChecked;
                    imgCheck.Tag="N";

                    gridFMDW42.SetCellImage(gridFMDW42.Rows.Fixed + i, gridFMDW42.Cols.Fixed, imgCheck );

                    // REAL_START_DT must parse as a date for every row; one bad value throws, and
                    // the grid is left holding the rows added so far. Parsed values are shown as
                    // "yyyy-MM-dd HH:mm", e.g. "2024-03-05 08:30".
                    DateTime realStartDt = DateTime.Parse(dtData1.Rows[i]["REAL_START_DT"].ToString());

                    gridFMDW42.SetData(gridFMDW42.Rows.Fixed + i, gridFMDW42.Cols.Fixed + 1, realStartDt.ToString("yyyy-MM-dd HH:mm") );
                    gridFMDW42.SetData(gridFMDW42.Rows.Fixed + i, gridFMDW42.Cols.Fixed + 2, dtData1.Rows[i]["LOT_NO"] );
                    gridFMDW42.SetData(gridFMDW42.Rows.Fixed + i, gridFMDW42.Cols.Fixed + 3, dtData1.Rows[i]["ITEM_CD"] );
                    gridFMDW42.SetData(gridFMDW42.Rows.Fixed + i, gridFMDW42.Cols.Fixed + 4, dtData1.Rows[i]["EMP_DESC"] );

                    // PadLeft(1,'0') turns an empty string into "0", so a blank quantity parses as
                    // 0. Non-empty strings are unchanged, so "12" stays "12", while non-numeric
                    // text still throws.
                    double prodQty = double.Parse(dtData1.Rows[i]["PROD_QTY"].ToString().PadLeft(1,'0'));
                    double panQty = double.Parse(dtData1.Rows[i]["LOT_DEEP"].ToString().PadLeft(1,'0'));

                    // The display format groups thousands and keeps at least one digit: 1500
                    // becomes "1,500" and 0 becomes "0". Column 7 also gets the raw LOT_DEEP value
                    // unformatted.
                    gridFMDW42.SetData(gridFMDW42.Rows.Fixed + i, gridFMDW42.Cols.Fixed + 5, panQty.ToString("###,##0") );
                    gridFMDW42.SetData(gridFMDW42.Rows.Fixed + i, gridFMDW42.Cols.Fixed + 6, prodQty.ToString("###,##0") );
                    gridFMDW42.SetData(gridFMDW42.Rows.Fixed + i, gridFMDW42.Cols.Fixed + 7, dtData1.Rows[i]["LOT_DEEP"] );
                    gridFMDW42.SetData(gridFMDW42.Rows.Fixed + i, gridFMDW42.Cols.Fixed + 8, dtData1.Rows[i]["RESULT_NO"] );
                    gridFMDW42.SetData(gridFMDW42.Rows.Fixed + i, gridFMDW42.Cols.Fixed + 9, dtData1.Rows[i]["RESULT_SEQ"] );

                    // Totals add up the parsed values, not the formatted strings. For example, two
                    // lots with PROD_QTY 1200 and 800 give 2000, which the caption shows as
                    // "2,000".
                    totalWorkQty += prodQty;
                    totalPanQty += panQty;
                }

                lblFMTotalWorkQty.Caption = totalWorkQty.ToString("###,###,##0");
                lblFMTotalPanQty.Caption = totalPanQty.ToString("###,###,##0");
            }
            catch (Exception Err) 
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(Err.Message, "작업LOT정보조회");
            }
            finally 
            {
                LoadingForm(false);
            }
        }

#endregion



	}
}
