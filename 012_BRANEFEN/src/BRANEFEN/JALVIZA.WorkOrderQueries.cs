/*
 * Loads work-order data into the form's grids by sending a coded request string to a server
 * through FuncUtil.GetDataSql and copying the returned DataTable rows into grid cells. Each loader
 * builds its request as a code prefix followed by fields joined with the 0x04 character. Each
 * shows a wait display with LoadingForm while it works, and reports a server error or an exception
 * in a message box. All three reuse the form field dtData1 and replace it on each call, so its
 * contents belong to whichever query ran last. Work_Order_RetriveData fills gridWRDW11 and copies
 * in-progress orders into gridWPDW12, Work_Order_Forming_RetriveData fills gridFMDW41, and
 * Work_Lot_Forming_RetriveData needs a checked row in gridFMDW41 to list its lots in gridFMDW42
 * with totals.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using PririRix;
using nsFuncUtil;
using nsUsrFunction;
using PririRix.nsGlobal;
using nsGridUtil;
using BRANEFEN.Properties;
using WinControl;

namespace BRANEFEN
{
    public partial class JALVIZA : Form
    {
        /// <summary>
        /// Lists the work orders for the current factory, process, work space and facility in
        /// gridWRDW11. Orders that run on this facility and have started but not ended are also
        /// copied into gridWPDW12.
        /// </summary>
        private void Work_Order_RetriveData()
        {
            int iRow = 0;
            try
            {
                // LoadingForm(true) is paired with LoadingForm(false) in the finally block, which
                // runs on every exit, including the early return after a server error and any
                // caught exception.
                LoadingForm(true);

                // Both grids are cleared before the query, so a failed query leaves them empty
                // rather than showing stale rows.
                GridUtil.SetGridClear(gridWRDW11);
                GridUtil.SetGridClear(gridWPDW12);

                string strMsg = "";                               

                // The prefix is joined straight to the factory code with no separator. Separators
                // go between the four location codes, and the last code has no trailing separator.
                strMsg = "PO01";
                strMsg += Global.workinfo.szFactoryCD + '\x04';
                strMsg += Global.workinfo.szProcessCD + '\x04';
                strMsg += Global.workinfo.szWorkSpaceCD + '\x04';
                strMsg += Global.workinfo.szFacilityCD;

                // dtData1 is a shared form field, so this replaces whatever an earlier query left
                // in it.
                dtData1 = null;
                dtData1 = new DataTable();
                
                string strRst = FuncUtil.GetDataSql(this, strMsg, ref dtData1, ref iRow, Global.workinfo.szServerIP, Global.workinfo.szPortNo);
                
                // Any result other than "OK" is error text whose first two characters are dropped
                // before display. Text shorter than two characters makes Substring throw, and the
                // catch block then reports that exception instead.
                if (!strRst.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(strRst.Substring(2), "작업지시정보조회");
                    return;
                }

                Image img = BRANEFEN.Properties.Resources.CheckBoxUnChecked;
                img.Tag = "N";

                int iForm = 0;

                // Rows are added one per record, so grid row Rows.Fixed + i always matches record
                // i.
                for (int i = 0; i < dtData1.Rows.Count; i++)
                {
                    gridWRDW11.Rows.Add();
                    // Every row gets its own unchecked checkbox picture, with Tag "N" carried on
                    // the image to mark the unchecked state.
                    img = BRANEFEN.Properties.Resources.CheckBoxUnChecked;
                    img.Tag = "N";
                    gridWRDW11.SetCellImage(gridWRDW11.Rows.Fixed + i, gridWRDW11.Cols.Fixed, img);
                    // A SEQ of "긴급" is shown as-is; any other SEQ is replaced by the display row
                    // number Rows.Fixed + i. For example, with one fixed row the third record (i =
                    // 2) shows "3".
                    if (dtData1.Rows[i]["SEQ"].ToString() == "긴급") gridWRDW11.SetData(gridWRDW11.Rows.Fixed + i, gridWRDW11.Cols.Fixed + 1, dtData1.Rows[i]["SEQ"]);
                    else gridWRDW11.SetData(gridWRDW11.Rows.Fixed + i, gridWRDW11.Cols.Fixed + 1, (gridWRDW11.Rows.Fixed + i).ToString());
                    gridWRDW11.SetData(gridWRDW11.Rows.Fixed + i, gridWRDW11.Cols.Fixed + 2, dtData1.Rows[i]["PRODT_ORDER_NO"]);
                    gridWRDW11.SetData(gridWRDW11.Rows.Fixed + i, gridWRDW11.Cols.Fixed + 3, dtData1.Rows[i]["OPR_NO"]);
                    gridWRDW11.SetData(gridWRDW11.Rows.Fixed + i, gridWRDW11.Cols.Fixed + 4, dtData1.Rows[i]["WK_ORD_NO"]);
                    gridWRDW11.SetData(gridWRDW11.Rows.Fixed + i, gridWRDW11.Cols.Fixed + 5, dtData1.Rows[i]["ITEM_CD"]);
                    gridWRDW11.SetData(gridWRDW11.Rows.Fixed + i, gridWRDW11.Cols.Fixed + 6, dtData1.Rows[i]["ITEM_NM"]);
                    gridWRDW11.SetData(gridWRDW11.Rows.Fixed + i, gridWRDW11.Cols.Fixed + 7, dtData1.Rows[i]["WK_ORD_QTY"]);
                    gridWRDW11.SetData(gridWRDW11.Rows.Fixed + i, gridWRDW11.Cols.Fixed + 8, dtData1.Rows[i]["PROD_QTY"]);
                    gridWRDW11.SetData(gridWRDW11.Rows.Fixed + i, gridWRDW11.Cols.Fixed + 9, dtData1.Rows[i]["EMP_DESC"]);
                    
                    // A status word is set only when a start time exists and no end time does;
                    // finished or unstarted orders get an empty status.
                    if (dtData1.Rows[i]["REAL_START_TM"].ToString().Length > 0 && dtData1.Rows[i]["REAL_END_TM"].ToString().Length == 0 )
                        gridWRDW11.SetData(gridWRDW11.Rows.Fixed + i, gridWPDW12.Cols.Fixed + MAX_CHECK_ROW, "작업중");
                    else
                        gridWRDW11.SetData(gridWRDW11.Rows.Fixed + i, gridWPDW12.Cols.Fixed + MAX_CHECK_ROW, "");
                    gridWRDW11.SetData(gridWRDW11.Rows.Fixed + i, gridWPDW12.Cols.Fixed + 11, dtData1.Rows[i]["REAL_START_TM"]);
                    gridWRDW11.SetData(gridWRDW11.Rows.Fixed + i, gridWPDW12.Cols.Fixed + 12, dtData1.Rows[i]["REAL_END_TM"]);

                    // gridWPDW12 uses its own counter iForm, so matching rows pack together
                    // without gaps. For example, if only records 0 and 2 match, they land in
                    // gridWPDW12 rows Fixed + 0 and Fixed + 1.
                    if (dtData1.Rows[i]["FACILITY_CD"].ToString() == Global.workinfo.szFacilityCD && dtData1.Rows[i]["REAL_START_TM"].ToString().Length > 0 && dtData1.Rows[i]["REAL_END_TM"].ToString().Length == 0)
                    {
                        gridWPDW12.Rows.Add();
                        img = BRANEFEN.Properties.Resources.CheckBoxUnChecked;
                        img.Tag = "N";
                        gridWPDW12.SetCellImage(gridWPDW12.Rows.Fixed + iForm, gridWPDW12.Cols.Fixed, img);
                        gridWPDW12.SetData(gridWPDW12.Rows.Fixed + iForm, gridWPDW12.Cols.Fixed + 1, dtData1.Rows[i]["SEQ"]);
                        gridWPDW12.SetData(gridWPDW12.Rows.Fixed + iForm, gridWPDW12.Cols.Fixed + 2, dtData1.Rows[i]["PRODT_ORDER_NO"]);
                        gridWPDW12.SetData(gridWPDW12.Rows.Fixed + iForm, gridWPDW12.Cols.Fixed + 3, dtData1.Rows[i]["OPR_NO"]);
                        gridWPDW12.SetData(gridWPDW12.Rows.Fixed + iForm, gridWPDW12.Cols.Fixed + 4, dtData1.Rows[i]["WK_ORD_NO"]);
                        gridWPDW12.SetData(gridWPDW12.Rows.Fixed + iForm, gridWPDW12.Cols.Fixed + 5, dtData1.Rows[i]["ITEM_CD"]);
                        gridWPDW12.SetData(gridWPDW12.Rows.Fixed + iForm, gridWPDW12.Cols.Fixed + 6, dtData1.Rows[i]["ITEM_NM"]);
                        gridWPDW12.SetData(gridWPDW12.Rows.Fixed + iForm, gridWPDW12.Cols.Fixed + 7, dtData1.Rows[i]["WK_ORD_QTY"]);
                        gridWPDW12.SetData(gridWPDW12.Rows.Fixed + iForm, gridWPDW12.Cols.Fixed + 8, dtData1.Rows[i]["PROD_QTY"]);
                        gridWPDW12.SetData(gridWPDW12.Rows.Fixed + iForm, gridWPDW12.Cols.Fixed + 9, dtData1.Rows[i]["EMP_DESC"]);
                        // Times are shown as hour and minute only, so a stored time of 14:05:30
                        // displays "14:05". DateTime.Parse throws on text it cannot read, and the
                        // catch block then reports it with the grid partly filled.
                        if(dtData1.Rows[i]["REAL_START_TM"].ToString().Length > 0)
                            gridWPDW12.SetData(gridWPDW12.Rows.Fixed + iForm, gridWPDW12.Cols.Fixed + MAX_CHECK_ROW, DateTime.Parse(dtData1.Rows[i]["REAL_START_TM"].ToString()).ToString("HH:mm"));
                        else
                            gridWPDW12.SetData(gridWPDW12.Rows.Fixed + iForm, gridWPDW12.Cols.Fixed + MAX_CHECK_ROW, "");
                        if (dtData1.Rows[i]["REAL_END_TM"].ToString().Length > 0)
                            gridWPDW12.SetData(gridWPDW12.Rows.Fixed + iForm, gridWPDW12.Cols.Fixed + 11, DateTime.Parse(dtData1.Rows[i]["REAL_END_TM"].ToString()).ToString("HH:mm"));
                        else
                            gridWPDW12.SetData(gridWPDW12.Rows.Fixed + iForm, gridWPDW12.Cols.Fixed + 11, "");
                        // The full start-time value is kept here next to the shortened display
                        // text in the earlier column.
                        gridWPDW12.SetData(gridWPDW12.Rows.Fixed + iForm, gridWPDW12.Cols.Fixed + 12, dtData1.Rows[i]["REAL_START_TM"]);
                        gridWPDW12.SetData(gridWPDW12.Rows.Fixed + iForm, gridWPDW12.Cols.Fixed + 13, dtData1.Rows[i]["RESULT_NO"]);
                        // This column is always written empty.
                        gridWPDW12.SetData(gridWPDW12.Rows.Fixed + iForm, gridWPDW12.Cols.Fixed + 14, "");
                        gridWPDW12.SetData(gridWPDW12.Rows.Fixed + iForm, gridWPDW12.Cols.Fixed + 15, dtData1.Rows[i]["CAVITY"]);
                        gridWPDW12.SetData(gridWPDW12.Rows.Fixed + iForm, gridWPDW12.Cols.Fixed + 16, dtData1.Rows[i]["LOT_DEEP"]);
                        gridWPDW12.SetData(gridWPDW12.Rows.Fixed + iForm, gridWPDW12.Cols.Fixed + 17, dtData1.Rows[i]["WORKER_ID"]);
                        iForm++;
                    }
                }

                // The count covers every returned record, not only the in-progress ones. For
                // example, 1234 records display as "1,234 건".
                lblWROrderCount.Text = dtData1.Rows.Count.ToString("#,##0") + " 건";
            }
            catch (Exception f)
            {
                UsrFunction.MessageBoxErr(f.Message, "작업지시정보조회");
            }
            finally
            {
                LoadingForm(false);
            }
        }

        /// <summary>
        /// Lists the forming work orders for the current factory, process, work space and facility
        /// in gridFMDW41. The request uses the same four codes as Work_Order_RetriveData, under the
        /// prefix PO15.
        /// </summary>
        private void Work_Order_Forming_RetriveData()
        {
            int iRow = 0;
            try
            {
                LoadingForm(true);
                
                // Only gridFMDW41 is cleared here. gridFMDW42 keeps its lot rows until
                // Work_Lot_Forming_RetriveData runs again.
                GridUtil.SetGridClear(gridFMDW41);

                string strMsg = "";                               

                strMsg = "PO15";
                strMsg += Global.workinfo.szFactoryCD + '\x04';
                strMsg += Global.workinfo.szProcessCD + '\x04';
                strMsg += Global.workinfo.szWorkSpaceCD + '\x04';
                strMsg += Global.workinfo.szFacilityCD;

                dtData1 = null;
                dtData1 = new DataTable();
                                
                string strRst = FuncUtil.GetDataSql(this, strMsg, ref dtData1, ref iRow, Global.workinfo.szServerIP, Global.workinfo.szPortNo);
                
                if (!strRst.Equals("OK"))
                {
                    // The server's error text loses its first two characters, exactly as in
                    // Work_Order_RetriveData.
                    UsrFunction.MessageBoxErr(strRst.Substring(2), "작업시작정보 조회");
                    return;
                }

                Image img = BRANEFEN.Properties.Resources.CheckBoxUnChecked;
                img.Tag = "N";

                // Each record fills one row of 24 data columns after the checkbox column. The
                // column at offset MAX_CHECK_ROW sits between offsets 9 and 11 and holds
                // PLAN_END_TIME.
                for (int i = 0; i < dtData1.Rows.Count; i++)
                {
                    gridFMDW41.Rows.Add();
                    img = BRANEFEN.Properties.Resources.CheckBoxUnChecked;
                    img.Tag = "N";
                    gridFMDW41.SetCellImage(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed, img);
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 1, dtData1.Rows[i]["WK_ORD_NO"]);
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 2, dtData1.Rows[i]["ITEM_CD"]);                    
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 3, dtData1.Rows[i]["ITEM_NM"]);
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 4, dtData1.Rows[i]["GOAL_QTY"]);
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 5, dtData1.Rows[i]["RESULT_QTY"]);
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 6, dtData1.Rows[i]["NOW_RESULT_QTY"]);
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 7, dtData1.Rows[i]["WK_ORD_QTY"]);
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 8, dtData1.Rows[i]["PROD_QTY"]);
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 9, dtData1.Rows[i]["PLAN_START_TIME"]);
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + MAX_CHECK_ROW, dtData1.Rows[i]["PLAN_END_TIME"]);
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 11, dtData1.Rows[i]["PRODT_ORDER_QTY"]);
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 12, dtData1.Rows[i]["PROD_GOOD_QTY"]);
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 13, dtData1.Rows[i]["REAL_START_TM"]);
                    // RESULT_NO is stored in the row because the lot query in
                    // Work_Lot_Forming_RetriveData sends a RESULT_NO as its key.
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 14, dtData1.Rows[i]["RESULT_NO"]);
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 15, dtData1.Rows[i]["CAVITY"]);
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 16, dtData1.Rows[i]["LOT_DEEP"]);
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 17, dtData1.Rows[i]["WORKER_ID"]);
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 18, dtData1.Rows[i]["CAST_CD"]);
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 19, dtData1.Rows[i]["ST"]);
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 20, dtData1.Rows[i]["NOW_SHOT_CNT"]);
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 21, dtData1.Rows[i]["NOW_SHOT_REV_CNT"]);
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 22, dtData1.Rows[i]["NOW_WORK_QTY"]);
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 23, dtData1.Rows[i]["TOT_SHOT_CNT"]);
                    gridFMDW41.SetData(gridFMDW41.Rows.Fixed + i, gridFMDW41.Cols.Fixed + 24, dtData1.Rows[i]["TOT_SHOT_REV_CNT"]);
                }
            }
            catch (Exception f)
            {
                UsrFunction.MessageBoxErr(f.Message, "작업지시정보조회");
            }
            finally
            {
                LoadingForm(false);
            }
        }

        /// <summary>
        /// Lists the lots for one forming result and sums their quantities into two labels. It only
        /// proceeds when a row in gridFMDW41 is checked.
        /// </summary>
        private void Work_Lot_Forming_RetriveData()
        {
            int iRow = 0;
            try
            {
                // A negative index from CheckedRow means no row is checked. The method then
                // returns before LoadingForm(true), yet the finally block still calls
                // LoadingForm(false).
                int iIndex = CheckedRow(gridFMDW41, 0);
                if(iIndex < 0)
                {
                    UsrFunction.MessageBoxErr("조회할 ITEM을 체크하세요.", "성형작업");
                    return;
                }
                LoadingForm(true);
                                
                GridUtil.SetGridClear(gridFMDW42);

                string strMsg = "";

                strMsg = "PO16";
                strMsg += Global.workinfo.szFactoryCD + '\x04';
                // The request carries the factory code and the RESULT_NO read from
                // dgFormingWorkOrder at the checked row's index, with one separator between them.
                strMsg += dgFormingWorkOrder[iIndex, "RESULT_NO"].ToString();

                dtData1 = null;
                dtData1 = new DataTable();
                
                string strRst = FuncUtil.GetDataSql(this, strMsg, ref dtData1, ref iRow, Global.workinfo.szServerIP, Global.workinfo.szPortNo);
                
                if (!strRst.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(strRst.Substring(2), "작업LOT정보 조회");
                    return;
                }

                Image img = BRANEFEN.Properties.Resources.CheckBoxUnChecked;
                img.Tag = "N";
                
                // Running totals of PROD_QTY and LOT_DEEP over all returned lots. With no lots,
                // both labels show "0".
                double dTotalWork = 0;
                double dTotalPan = 0;
                
                for (int i = 0; i < dtData1.Rows.Count; i++)
                {
                    gridFMDW42.Rows.Add();
                    img = BRANEFEN.Properties.Resources.CheckBoxUnChecked;
                    img.Tag = "N";
                    gridFMDW42.SetCellImage(gridFMDW42.Rows.Fixed + i, gridFMDW42.Cols.Fixed, img);
                    // REAL_START_DT must parse as a date. An empty or unreadable value throws,
                    // stops filling the grid, and is reported by the catch block.
                    DateTime dtRealStartTm = DateTime.Parse(dtData1.Rows[i]["REAL_START_DT"].ToString());
                    gridFMDW42.SetData(gridFMDW42.Rows.Fixed + i, gridFMDW42.Cols.Fixed + 1, dtRealStartTm.ToString("yyyy-MM-dd HH:mm"));
                    gridFMDW42.SetData(gridFMDW42.Rows.Fixed + i, gridFMDW42.Cols.Fixed + 2, dtData1.Rows[i]["LOT_NO"]);
                    gridFMDW42.SetData(gridFMDW42.Rows.Fixed + i, gridFMDW42.Cols.Fixed + 3, dtData1.Rows[i]["ITEM_CD"]);                    
                    gridFMDW42.SetData(gridFMDW42.Rows.Fixed + i, gridFMDW42.Cols.Fixed + 4, dtData1.Rows[i]["EMP_DESC"]);

                    // PadLeft(1, '0') turns an empty string, including the text of a DBNull, into
                    // "0", so a missing quantity parses as 0. A value such as "12" is already long
                    // enough and stays unchanged. Non-numeric text still throws and is caught
                    // below.
                    double dValueQty = double.Parse(dtData1.Rows[i]["PROD_QTY"].ToString().PadLeft(1, '0'));
                    double dValuePan = double.Parse(dtData1.Rows[i]["LOT_DEEP"].ToString().PadLeft(1, '0'));
                    // The format "###,##0" shows whole numbers with thousands separators and
                    // rounds any fraction. For example, 1234.6 displays "1,235".
                    gridFMDW42.SetData(gridFMDW42.Rows.Fixed + i, gridFMDW42.Cols.Fixed + 5, dValuePan.ToString("###,##0"));
                    gridFMDW42.SetData(gridFMDW42.Rows.Fixed + i, gridFMDW42.Cols.Fixed + 6, dValueQty.ToString("###,##0"));
                    // The unformatted LOT_DEEP value is kept in this column as well as the
                    // formatted one two columns earlier.
                    gridFMDW42.SetData(gridFMDW42.Rows.Fixed + i, gridFMDW42.Cols.Fixed + 7, dtData1.Rows[i]["LOT_DEEP"]);
                    gridFMDW42.SetData(gridFMDW42.Rows.Fixed + i, gridFMDW42.Cols.Fixed + 8, dtData1.Rows[i]["RESULT_NO"]);
                    gridFMDW42.SetData(gridFMDW42.Rows.Fixed + i, gridFMDW42.Cols.Fixed + 9, dtData1.Rows[i]["RESULT_SEQ"]);
                    dTotalWork += dValueQty;
                    dTotalPan += dValuePan;
                }

                // Totals are formatted with separators, so 1234567 shows "1,234,567". They are
                // written only after every row parses; an exception leaves the labels unchanged.
                lblFMTotalWorkQty.Caption = dTotalWork.ToString("###,###,##0");
                lblFMTotalPanQty.Caption = dTotalPan.ToString("###,###,##0");
            }
            catch (Exception f)
            {
                UsrFunction.MessageBoxErr(f.Message, "작업LOT정보조회");
            }
            finally
            {
                LoadingForm(false);
            }
        }
    }
}
