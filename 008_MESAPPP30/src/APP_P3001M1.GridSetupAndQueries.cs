/*
 * Sets up the two data grids of a forming work screen and runs the database lookups that fill them
 * and their side labels. InitData reacts to a change of the selected facility: it reloads process
 * information, resolves the facility's PLC address and writes a status label. InitSpreadSheet
 * builds each grid's columns through SetColumnEdit, and the query code later reads and writes
 * Grid1 cells by those column names, so the names must match on both sides. DBQuery is the refresh
 * path: it pauses the tmAutoWorking timer, refills Grid1 from a stored procedure, resets
 * sTIMER_STEP, reloads related data and restarts the timer. Each stored-procedure call is built as
 * SQL text with its values passed through SqlText, and each query here catches its own exceptions
 * and reports most failures in a message box instead of throwing.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using WinUtil;
using System.Data;
using BranoVia;
using PririRix;
using nsUsrFunction;
using UsrFunction = nsUsrFunction.UsrFunction;

namespace MES_APP_P30
{
    public partial class APP_P3001M1 : UserControl
    {
        /// <summary>
        /// The facility-dependent reload runs only when the combo box no longer shows sFACILITY_CD,
        /// so calling this again for the same facility just refreshes the work-center label and the
        /// last-operator lookup.
        /// </summary>
        public void InitData()
		{
            if(cboFacility.Value != sFACILITY_CD)
            {
                // Clears the forming display first; ProcessInform_Review then receives sWC_CD and
                // sWC_NM by reference and may rewrite them for the new facility, which is why
                // lbl_WorkCenterNm is set from sWC_NM afterwards.
                Forming_Information_Clear();

                ProcessInform_Review(sFACILITY_CD, ref sWC_CD, ref sWC_NM, false);

                cboFacility.Value = sFACILITY_CD;
                // SelectedIndex -1 after assigning the value means the code was not in the combo's
                // current list, so the list is reloaded and the value is assigned again.
                if (cboFacility.SelectedIndex == -1)
                {
                    Load_Facility();
                    cboFacility.Value = sFACILITY_CD;
                }
                // The address is looked up from the combo's value after it has been set, not from
                // sFACILITY_CD directly. DBQuery_FACILITY_IP returns an empty string when there is
                // no row or the lookup fails, and the else branch below then shows empty
                // parentheses after the prefix.
                sPLC_IP = DBQuery_FACILITY_IP(cboFacility.Value);

                // The prefix is kept in Tag so both branches build the label from the same text.
                lblFacStatus.Tag = "[" + sFACILITY_CD + "] 상태 ";
                // Only state "0" shows a state name, taken from sPLC_STATE_NM at index 0
                // (Convert.ToInt32 of "0"). Any other state code shows the PLC address instead.
                if (sFAC_STATE_CD == "0")
                    lblFacStatus.Value = lblFacStatus.Tag.ToString() + "(" + sPLC_STATE_NM[Convert.ToInt32(sFAC_STATE_CD)] + ")";
                else
                    lblFacStatus.Value = lblFacStatus.Tag.ToString() + "(" + sPLC_IP + ")";
            }

            // Runs on every call, including calls where the facility did not change.
            lbl_WorkCenterNm.Value = sWC_NM;

            DBQuery_LastOperator();
        }

        /// <summary>
        /// Rebuilds the columns of one grid from scratch: 1 selects Grid1, 2 selects Grid2, and any
        /// other value changes nothing. Columns.Clear runs first so a repeat call starts from an
        /// empty column set.
        /// </summary>
        private void InitSpreadSheet(int p_GridIndex)
        {
            if (p_GridIndex == 1)
            {
                Grid1.Columns.Clear();

                // One header style object carries the background color and font for all column
                // headers of this grid.
                DataGridViewCellStyle gridStyle = new DataGridViewCellStyle();
                gridStyle.BackColor = Color.Beige;                              // 행머리글 배경색
                gridStyle.Font = new Font("맑은 고딕", 12);                     // 행머리글 폰트크기
                Grid1.ColumnHeadersDefaultCellStyle = gridStyle;
                Grid1.RowHeadersVisible = false;                                // Row Header 안보이게
                Grid1.AllowUserToResizeRows = false;                            // Row Size 조절 불가
                // Applies to rows added after this point, so it must be set before the query adds
                // rows.
                Grid1.RowTemplate.Height = 35;                                  // Row Hegiht  

                // The trailing numbers give the position in add order. The code here and in the
                // queries below looks columns up by Name. A width of 0 makes SetColumnEdit hide
                // the column; for example FACILITY_CD, FACILITY_NM and RESULT_NO start hidden that
                // way.
                Grid1.Columns.Add(SetColumnEdit("FACILITY_CD", "설비번호", 0));         //0
                Grid1.Columns.Add(SetColumnEdit("FACILITY_NM", "설비명", 0));           //1
                Grid1.Columns.Add(SetColumnEdit("WC_CD", "작업장", 0));                 //2
                Grid1.Columns.Add(SetColumnEdit("WK_ORD_NO", "작업지시번호", 0));       //3
                Grid1.Columns.Add(SetColumnEdit("ITEM_CD", "품번", 150));               //4
                Grid1.Columns.Add(SetColumnEdit("ITEM_NM", "품명", 0));                 //5
                Grid1.Columns.Add(SetColumnEdit("PRODT_ORDER_QTY", "총계획량", 90));    //6
                Grid1.Columns.Add(SetColumnEdit("PROD_GOOD_QTY", "총생산량", 80));      //7
                Grid1.Columns.Add(SetColumnEdit("NOW_WORK_QTY", "미발행량", 80));       //8
                Grid1.Columns.Add(SetColumnEdit("WK_ORD_QTY", "지시량", 80));           //9
                Grid1.Columns.Add(SetColumnEdit("GOAL_QTY", "일목표량", 80));           //10
                Grid1.Columns.Add(SetColumnEdit("RESULT_QTY", "일생산량(양품)", 80));   //11
                Grid1.Columns.Add(SetColumnEdit("NOW_RESULT_QTY", "현생산량(양품)", 80));//12
                Grid1.Columns.Add(SetColumnEdit("PROD_QTY", "완료량", 0));               //13
                Grid1.Columns.Add(SetColumnEdit("GOOD_QTY", "양품량", 0));               //14
                Grid1.Columns.Add(SetColumnEdit("BAD_QTY", "불량", 60));                //15
                Grid1.Columns.Add(SetColumnEdit("PLAN_START_TIME", "계획시작", 80));    //16
                Grid1.Columns.Add(SetColumnEdit("PLAN_END_TIME", "계획종료", 80));      //17
                Grid1.Columns.Add(SetColumnEdit("REAL_START_TM", "착수시각", 110));     //18
                Grid1.Columns.Add(SetColumnEdit("REAL_START_DT", "착수시각", 0));       //19
                Grid1.Columns.Add(SetColumnEdit("RESULT_NO", "실적번호", 0));           //20
                Grid1.Columns.Add(SetColumnEdit("CAVITY", "캐비티", 0));                //21
                Grid1.Columns.Add(SetColumnEdit("LOT_QTY", "적입량", 0));               //22
                Grid1.Columns.Add(SetColumnEdit("LOT_DEEP", "적입량", 0));              //23
                Grid1.Columns.Add(SetColumnEdit("WORKER_ID", "작업자", 0));             //24
                Grid1.Columns.Add(SetColumnEdit("CAST_CD", "금형번호", 0));             //25
                Grid1.Columns.Add(SetColumnEdit("ST", "개당시간(초)", 0));              //26
                Grid1.Columns.Add(SetColumnEdit("NOW_SHOT_CNT", "현타수", 0));          //27
                Grid1.Columns.Add(SetColumnEdit("NOW_SHOT_REV_CNT", "판수보정", 0));    //28
                Grid1.Columns.Add(SetColumnEdit("TOT_SHOT_CNT", "총판수", 0));          //29
                Grid1.Columns.Add(SetColumnEdit("TOT_SHOT_REV_CNT", "총보정판수", 0));  //30
                Grid1.Columns.Add(SetColumnEdit("AUTO_FLAG", "자동", 50));              //31
                Grid1.Columns.Add(SetColumnEdit("MESSAGE", "정보", 120));               //32
                Grid1.Columns.Add(SetColumnEdit("BOX_NM", "용기", 0));                  //33

                // Time columns are centered. The quantity and count columns below are
                // right-aligned and given the N0 format (group separators, no decimals).
                Grid1.Columns["PLAN_START_TIME"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;         //셀 가운만 정렬
                Grid1.Columns["PLAN_END_TIME"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Grid1.Columns["REAL_START_TM"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Grid1.Columns["PRODT_ORDER_QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;          //셀 우측정렬
                Grid1.Columns["PRODT_ORDER_QTY"].DefaultCellStyle.Format = "N0";
                Grid1.Columns["PROD_GOOD_QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;          //셀 우측정렬
                Grid1.Columns["PROD_GOOD_QTY"].DefaultCellStyle.Format = "N0";
                Grid1.Columns["GOAL_QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;          //셀 우측정렬
                Grid1.Columns["GOAL_QTY"].DefaultCellStyle.Format = "N0";
                Grid1.Columns["RESULT_QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;           //셀 우측정렬
                Grid1.Columns["RESULT_QTY"].DefaultCellStyle.Format = "N0";
                Grid1.Columns["NOW_RESULT_QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;           //셀 우측정렬
                Grid1.Columns["NOW_RESULT_QTY"].DefaultCellStyle.Format = "N0";
                Grid1.Columns["WK_ORD_QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;           //셀 우측정렬
                Grid1.Columns["WK_ORD_QTY"].DefaultCellStyle.Format = "N0";
                Grid1.Columns["PROD_QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;              //셀 우측정렬
                Grid1.Columns["PROD_QTY"].DefaultCellStyle.Format = "N0";
                Grid1.Columns["GOOD_QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;              //셀 우측정렬
                Grid1.Columns["GOOD_QTY"].DefaultCellStyle.Format = "N0";
                Grid1.Columns["BAD_QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;              //셀 우측정렬
                Grid1.Columns["BAD_QTY"].DefaultCellStyle.Format = "N0";
                Grid1.Columns["CAVITY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;                //셀 우측정렬
                Grid1.Columns["CAVITY"].DefaultCellStyle.Format = "N0";
                Grid1.Columns["LOT_QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;                //셀 우측정렬
                Grid1.Columns["LOT_QTY"].DefaultCellStyle.Format = "N0";
                Grid1.Columns["LOT_DEEP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;                //셀 우측정렬
                Grid1.Columns["LOT_DEEP"].DefaultCellStyle.Format = "N0";
                Grid1.Columns["ST"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;                 //셀 우측정렬
                Grid1.Columns["ST"].DefaultCellStyle.Format = "N0";
                Grid1.Columns["NOW_SHOT_CNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;                 //셀 우측정렬
                Grid1.Columns["NOW_SHOT_CNT"].DefaultCellStyle.Format = "N0";
                Grid1.Columns["NOW_SHOT_REV_CNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;              //셀 우측정렬
                Grid1.Columns["NOW_SHOT_REV_CNT"].DefaultCellStyle.Format = "N0";
                Grid1.Columns["NOW_WORK_QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;              //셀 우측정렬
                Grid1.Columns["NOW_WORK_QTY"].DefaultCellStyle.Format = "N0";
                Grid1.Columns["TOT_SHOT_CNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;                 //셀 우측정렬
                Grid1.Columns["TOT_SHOT_CNT"].DefaultCellStyle.Format = "N0";
                Grid1.Columns["TOT_SHOT_REV_CNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;              //셀 우측정렬
                Grid1.Columns["TOT_SHOT_REV_CNT"].DefaultCellStyle.Format = "N0";
                // AUTO_FLAG is centered like the time columns rather than right-aligned like the
                // numbers.
                Grid1.Columns["AUTO_FLAG"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;        //셀 가운만 정렬

                // Many of these columns already have width 0 and were hidden by SetColumnEdit.
                // WK_ORD_QTY, GOAL_QTY, RESULT_QTY and NOW_RESULT_QTY were given a width of 80 and
                // are hidden only here, so removing one of those lines makes that column appear at
                // its set width.
                Grid1.Columns["FACILITY_CD"].Visible = false;
                Grid1.Columns["WC_CD"].Visible = false;
                Grid1.Columns["WK_ORD_NO"].Visible = false;
                Grid1.Columns["ITEM_NM"].Visible = false;
                Grid1.Columns["WK_ORD_QTY"].Visible = false;
                Grid1.Columns["GOAL_QTY"].Visible = false;
                Grid1.Columns["RESULT_QTY"].Visible = false;
                Grid1.Columns["NOW_RESULT_QTY"].Visible = false;
                Grid1.Columns["RESULT_NO"].Visible = false;
                Grid1.Columns["PROD_QTY"].Visible = false;
                Grid1.Columns["GOOD_QTY"].Visible = false;
                Grid1.Columns["CAVITY"].Visible = false;
                Grid1.Columns["LOT_QTY"].Visible = false;
                Grid1.Columns["LOT_DEEP"].Visible = false;
                Grid1.Columns["WORKER_ID"].Visible = false;
                Grid1.Columns["CAST_CD"].Visible = false;
                Grid1.Columns["REAL_START_DT"].Visible = false;
                Grid1.Columns["ST"].Visible = false;
                Grid1.Columns["NOW_SHOT_CNT"].Visible = false;
                Grid1.Columns["NOW_SHOT_REV_CNT"].Visible = false;
                Grid1.Columns["TOT_SHOT_CNT"].Visible = false;
                Grid1.Columns["TOT_SHOT_REV_CNT"].Visible = false;
                Grid1.Columns["BOX_NM"].Visible = false;

                // Colors are set on the column default style, so they apply to every row,
                // including rows added by later queries.
                Grid1.Columns["NOW_RESULT_QTY"].DefaultCellStyle.ForeColor = Color.Blue;
                Grid1.Columns["PROD_QTY"].DefaultCellStyle.ForeColor = Color.Blue;
                Grid1.Columns["BAD_QTY"].DefaultCellStyle.ForeColor = Color.Red;

                // MESSAGE is one of the few visible Grid1 columns. Its text is drawn in red, the
                // same as BAD_QTY.
                Grid1.Columns["MESSAGE"].DefaultCellStyle.ForeColor = Color.Red;
            }
            else if (p_GridIndex == 2)
            {
                // Grid2 gets the same header color as Grid1 but a smaller header font (11 against
                // 12) and shorter rows (30 against 35).
                Grid2.Columns.Clear();

                DataGridViewCellStyle gridStyle = new DataGridViewCellStyle();
                gridStyle.BackColor = Color.Beige;                              // 행머리글 배경색
                gridStyle.Font = new Font("맑은 고딕", 11);                     // 행머리글 폰트크기
                Grid2.ColumnHeadersDefaultCellStyle = gridStyle;
                Grid2.RowHeadersVisible = false;                                // Row Header 안보이게
                Grid2.AllowUserToResizeRows = false;                            // Row Size 조절 불가
                Grid2.RowTemplate.Height = 30;                                  // Row Hegiht  


                // Columns WK_START_TIME through TEMP_CRB are visible. WK_CNT, YYMM, DDHH, MMSS and
                // LAST_DT have width 0 and start hidden.
                Grid2.Columns.Add(SetColumnEdit("WK_START_TIME", "시작시각", 120));     //0
                Grid2.Columns.Add(SetColumnEdit("WK_END_TIME", "종료시각", 120));       //1
                Grid2.Columns.Add(SetColumnEdit("JOBSTATE", "상태", 60));               //2
                Grid2.Columns.Add(SetColumnEdit("TIME_SC", "사출(초)", 70));            //3
                Grid2.Columns.Add(SetColumnEdit("TIME_GW", "가류(초)", 70));            //4
                Grid2.Columns.Add(SetColumnEdit("TIME_GP", "개폐(초)", 70));            //5
                Grid2.Columns.Add(SetColumnEdit("CYCLE_TIME_1", "사이클타임", 80));     //6
                Grid2.Columns.Add(SetColumnEdit("CYCLE_TIME_2", "경과시간", 80));       //7
                Grid2.Columns.Add(SetColumnEdit("WORK_FLAG", "실적", 60));              //8
                Grid2.Columns.Add(SetColumnEdit("TEMP_UPPER", "상)온도", 70));          //9
                Grid2.Columns.Add(SetColumnEdit("TEMP_UNDER", "하)온도", 70));          //10
                Grid2.Columns.Add(SetColumnEdit("TEMP_CRB", "CRB온도", 70));            //11
                Grid2.Columns.Add(SetColumnEdit("WK_CNT", "WK_CNT", 0));                //12
                Grid2.Columns.Add(SetColumnEdit("YYMM", "YYMM", 0));                    //13
                Grid2.Columns.Add(SetColumnEdit("DDHH", "DDHH", 0));                    //14
                Grid2.Columns.Add(SetColumnEdit("MMSS", "MMSS", 0));                    //15
                Grid2.Columns.Add(SetColumnEdit("LAST_DT", "LAST_DT", 0));              //16

                // Start, end and state columns are centered. The three time columns and both
                // cycle-time columns are right-aligned with N0.
                Grid2.Columns["WK_START_TIME"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;          //셀 가운만 정렬
                Grid2.Columns["WK_END_TIME"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;            //셀 가운만 정렬
                Grid2.Columns["JOBSTATE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;               //셀 가운만 정렬
                Grid2.Columns["TIME_SC"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;                 //셀 우측정렬
                Grid2.Columns["TIME_SC"].DefaultCellStyle.Format = "N0";
                Grid2.Columns["TIME_GW"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;                 //셀 우측정렬
                Grid2.Columns["TIME_GW"].DefaultCellStyle.Format = "N0";
                Grid2.Columns["TIME_GP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;                 //셀 우측정렬
                Grid2.Columns["TIME_GP"].DefaultCellStyle.Format = "N0";
                Grid2.Columns["CYCLE_TIME_1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;            //셀 우측정렬
                Grid2.Columns["CYCLE_TIME_1"].DefaultCellStyle.Format = "N0";
                Grid2.Columns["CYCLE_TIME_2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;            //셀 우측정렬
                Grid2.Columns["CYCLE_TIME_2"].DefaultCellStyle.Format = "N0";
                // Flag and temperature columns are centered and get no number format.
                Grid2.Columns["WORK_FLAG"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;             //셀 가운만 정렬
                Grid2.Columns["TEMP_UPPER"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;             //셀 가운만 정렬
                Grid2.Columns["TEMP_UNDER"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;             //셀 가운만 정렬
                Grid2.Columns["TEMP_CRB"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;               //셀 가운만 정렬
                // WK_CNT is hidden, yet it still gets a numeric alignment and the N0 format.
                Grid2.Columns["WK_CNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;                  //셀 우측정렬
                Grid2.Columns["WK_CNT"].DefaultCellStyle.Format = "N0";

                // This repeats the hiding that width 0 already caused in SetColumnEdit. It keeps
                // these columns hidden if their widths are changed later.
                Grid2.Columns["WK_CNT"].Visible = false;
                Grid2.Columns["YYMM"].Visible = false;
                Grid2.Columns["DDHH"].Visible = false;
                Grid2.Columns["MMSS"].Visible = false;
                Grid2.Columns["LAST_DT"].Visible = false;
            }
        }

        private void SetSpreadColor(int pvStartRow, int pvEndRow)
        {

        }

        /// <summary>
        /// Builds one text-box column with a name, a header and a width. A width of 0 is the signal
        /// to hide the column.
        /// </summary>
        private DataGridViewColumn SetColumnEdit(string ColumnName, string HeaderText, int Width)
        {
            DataGridViewColumn workCol = new DataGridViewColumn();

            workCol.Name = ColumnName;
            workCol.HeaderText = HeaderText;
            // Example: a width of 0 is raised to MinimumWidth and the column is then hidden by the
            // check below, while a width such as 150 passes through unchanged.
            workCol.Width = Math.Max(Width, workCol.MinimumWidth);    // mono: MinimumWidth 보다 작으면 예외

            //column cell 의 type 정한다.
            DataGridViewCell workCell = new DataGridViewTextBoxCell();
            // The cell template sets the cell type that DataGridView uses for every row added to
            // this column.
            workCol.CellTemplate = workCell;

            // Only exactly 0 hides the column. Any positive width leaves it visible, even when it
            // is below MinimumWidth and was raised above.
            if (Width == 0)
                workCol.Visible = false;
            else
                workCol.Visible = true;

            return workCol;
        }
        /// <summary>
        /// Same width clamping and width-0 hiding as SetColumnEdit, but builds an image column with
        /// image cells.
        /// </summary>
        private DataGridViewColumn SetColumnImage(string ColumnName, string HeaderText, int Width)
        {
            DataGridViewImageColumn workCol = new DataGridViewImageColumn();

            workCol.Name = ColumnName;
            workCol.HeaderText = HeaderText;
            workCol.Width = Math.Max(Width, workCol.MinimumWidth);    // mono: MinimumWidth 보다 작으면 예외

            //column cell 의 type 정한다.
            DataGridViewCell workCell = new DataGridViewImageCell();
            workCol.CellTemplate = workCell;

            if (Width == 0)
                workCol.Visible = false;
            else
                workCol.Visible = true;

            return workCol;
        }

        /// <summary>
        /// Query entry point with no argument; it forwards an empty command string.
        /// </summary>
        public bool OnFncQuery()
        {
            return OnFncQuery("");
        }

        /// <summary>
        /// The command argument is not read, so every call runs DBQuery and returns its result.
        /// </summary>
        public bool OnFncQuery(string command)
        {
            return DBQuery();
        }

        /// <summary>
        /// Save entry point; the result comes straight from DBSave.
        /// </summary>
        public bool OnFncSave()
        {
            return DBSave();
        }

        /// <summary>
        /// Full refresh. The steps run in a fixed order: stop the timer, reload Grid1, reset the
        /// timer step, reload related data, reload today's cycle list, select a row, redisplay,
        /// then restart the timer. The method returns true whatever the queries inside report.
        /// </summary>
        private bool DBQuery()
        {
            // The timer stays off while Grid1 is cleared and refilled. Timer work does not run
            // against a half-filled grid.
            tmAutoWorking.Enabled = false;
            // Grid1 receives every row the procedure returns. Rows of other facilities are hidden
            // rather than left out.
            DBQuery_UNITWorking(sWC_CD, cboFacility.Value, cboWorker.Value);
            // Resets the timer step so the next timer cycle starts from step 0.
            sTIMER_STEP = 0;
            DBQuery_PO_FM_PLC_INFO_GET();

            DateTime pPLAN_DATE = new DateTime();
            pPLAN_DATE = DateTime.Today;
            // Builds today's date as year-month-day joined by dashes, with month and day padded to
            // two digits; for example, month 7 becomes "07".
            string pYYYYMMDD = pPLAN_DATE.Year.ToString() + "-" + pPLAN_DATE.Month.ToString().PadLeft(2, '0') + "-" + pPLAN_DATE.Day.ToString().PadLeft(2, '0');
            // Passes true together with today's date string built above.
            DBQuery_WorkCycleList(true, pYYYYMMDD);

            // Marks the ITEM_CD cell of rows whose facility matches the combo box. The condition
            // also requires the grid to have no current row, so no selection is made once a
            // current row exists.
            if (Grid1.Rows.Count > 0)
            {
                for (int i = 0; i < Grid1.Rows.Count; i++)
                {
                    // The cell value is never null here, because DBQuery_UNITWorking fills every
                    // FACILITY_CD cell with a ToString result.
                    if (Grid1.Rows[i].Cells["FACILITY_CD"].Value.ToString() == cboFacility.Value
                        && Grid1.CurrentRow == null)
                    {
                        Grid1.Rows[i].Cells["ITEM_CD"].Selected = true;
                    }
                }
                
            }
            // Runs after Grid1 has been refilled and a row has been marked.
            Forming_Information_Display();

            // Restarts the timer paused above. This is the only exit of the method, so the timer
            // is always re-enabled.
            tmAutoWorking.Enabled = true;
            return true;
        }

        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal. Null becomes an empty string, and
        /// each quote is doubled; for example a'b becomes a''b.
        /// </summary>
        private static string SqlText(string p_Value)
        {
            return p_Value == null ? "" : p_Value.Replace("'", "''");
        }

        /// <summary>
        /// Refills Grid1 from a stored procedure. If no returned row matches the selected facility,
        /// the mould and cavity labels are loaded by a separate lookup. The worker argument does
        /// not appear in the SQL text.
        /// </summary>
        private void DBQuery_UNITWorking(string p_WC_CD, string p_FACILITY_CD, string p_WORKER_CD)
        {
            int RowsCount = 0;

            try
            {
                // Clearing first keeps row index i in the loop below equal to the index of the row
                // just added.
                Grid1.Rows.Clear();

                string pSQL = "";
                // Every value is quoted and escaped through SqlText. sPLANT_CD, sWC_MGR and
                // sUNIT_CD are fields, not arguments.
                pSQL = pSQL + "EXEC DBO.XUSP_MES_P3001M1_GET_WORK @PLANT_CD='" + SqlText(sPLANT_CD) + "', ";
                pSQL = pSQL + "@PROCESSCD='" + SqlText(sWC_MGR) + "'," ;
                pSQL = pSQL + "@WC_CD='" + SqlText(p_WC_CD) + "'," ;
                pSQL = pSQL + "@FACILITY_CD='" + SqlText(p_FACILITY_CD) + "'," ;
                pSQL = pSQL + "@UNIT_CD='" + SqlText(sUNIT_CD) + "'";

                DataTable RecvTable = null;
                RecvTable = new DataTable();
                // GetDataSql fills RecvTable and RowsCount by reference, and its return string is
                // "OK" on success.
                string returnStr = DataBase.GetDataSql(sMainForm, pSQL, ref RecvTable, ref RowsCount);
                // On failure, the first two characters of returnStr are skipped and the rest is
                // compared and shown. A connection error always shows a box. A receive error or an
                // "(Exception 2)" text shows nothing. Any other text is shown under the work-order
                // title. A message too short for these Substring calls throws, and the catch below
                // handles it.
                if (!returnStr.Equals("OK"))
                {
                    if (returnStr.Substring(2, 7) == "서버 연결오류")
                        UsrFunction.MessageBoxInfo(returnStr.Substring(2), "금형 조회");
                    else if (returnStr.Substring(2, 7) != "서버 수신오류" && returnStr.Substring(2, 13) != "(Exception 2)")
                        UsrFunction.MessageBoxInfo(returnStr.Substring(2), "성형작업지시 현황 조회");

                    // Returns with Grid1 already cleared, so a failed query leaves the grid empty.
                    return;
                }
                if (RecvTable != null)
                {
                    bool b_Find = false;
                    // Zero rows skips the loop and leaves b_Find false, so the cast lookup below
                    // runs.
                    if (RecvTable.Rows.Count > 0)
                    {
                        for (int i = 0; i < RecvTable.Rows.Count; i++)
                        {
                            // Adds one empty row, then fills its cells by column name; the column
                            // names must match those created in InitSpreadSheet.
                            Grid1.Rows.Add();
                            Grid1.Rows[i].Cells["FACILITY_CD"].Value = RecvTable.Rows[i]["FACILITY_CD"].ToString();
                            Grid1.Rows[i].Cells["FACILITY_NM"].Value = RecvTable.Rows[i]["FACILITY_NM"].ToString();
                            Grid1.Rows[i].Cells["WC_CD"].Value = RecvTable.Rows[i]["WC_CD"].ToString();
                            Grid1.Rows[i].Cells["WK_ORD_NO"].Value = RecvTable.Rows[i]["WK_ORD_NO"].ToString();
                            Grid1.Rows[i].Cells["ITEM_CD"].Value = RecvTable.Rows[i]["ITEM_CD"].ToString();
                            Grid1.Rows[i].Cells["ITEM_NM"].Value = RecvTable.Rows[i]["ITEM_NM"].ToString();
                            // Numbers are parsed from text and stored as formatted strings; for
                            // example 1234 becomes "1,234" (the separator depends on the culture).
                            // A DBNull value becomes an empty string, which Convert.ToDecimal
                            // rejects, and the catch below then shows the error with the grid only
                            // partly filled.
                            Grid1.Rows[i].Cells["PRODT_ORDER_QTY"].Value = Convert.ToDecimal(RecvTable.Rows[i]["PRODT_ORDER_QTY"].ToString()).ToString("N0");
                            Grid1.Rows[i].Cells["PROD_GOOD_QTY"].Value = Convert.ToDecimal(RecvTable.Rows[i]["PROD_GOOD_QTY"].ToString()).ToString("N0");
                            Grid1.Rows[i].Cells["NOW_WORK_QTY"].Value = Convert.ToDecimal(RecvTable.Rows[i]["NOW_WORK_QTY"].ToString()).ToString("N0");
                            Grid1.Rows[i].Cells["WK_ORD_QTY"].Value = Convert.ToDecimal(RecvTable.Rows[i]["WK_ORD_QTY"].ToString()).ToString("N0");
                            Grid1.Rows[i].Cells["GOAL_QTY"].Value = Convert.ToDecimal(RecvTable.Rows[i]["GOAL_QTY"].ToString()).ToString("N0");
                            Grid1.Rows[i].Cells["RESULT_QTY"].Value = Convert.ToDecimal(RecvTable.Rows[i]["RESULT_QTY"].ToString()).ToString("N0");
                            Grid1.Rows[i].Cells["NOW_RESULT_QTY"].Value = Convert.ToDecimal(RecvTable.Rows[i]["NOW_RESULT_QTY"].ToString()).ToString("N0");
                            Grid1.Rows[i].Cells["PROD_QTY"].Value = Convert.ToDecimal(RecvTable.Rows[i]["PROD_QTY"].ToString()).ToString("N0");
                            Grid1.Rows[i].Cells["GOOD_QTY"].Value = Convert.ToDecimal(RecvTable.Rows[i]["GOOD_QTY"].ToString()).ToString("N0");
                            Grid1.Rows[i].Cells["BAD_QTY"].Value = Convert.ToDecimal(RecvTable.Rows[i]["BAD_QTY"].ToString()).ToString("N0");
                            Grid1.Rows[i].Cells["PLAN_START_TIME"].Value = RecvTable.Rows[i]["PLAN_START_TIME"].ToString();
                            Grid1.Rows[i].Cells["PLAN_END_TIME"].Value = RecvTable.Rows[i]["PLAN_END_TIME"].ToString();
                            Grid1.Rows[i].Cells["REAL_START_TM"].Value = RecvTable.Rows[i]["REAL_START_TM"].ToString();
                            Grid1.Rows[i].Cells["REAL_START_DT"].Value = RecvTable.Rows[i]["REAL_START_DT"].ToString();
                            Grid1.Rows[i].Cells["RESULT_NO"].Value = RecvTable.Rows[i]["RESULT_NO"].ToString();
                            Grid1.Rows[i].Cells["CAVITY"].Value = Convert.ToDecimal(RecvTable.Rows[i]["CAVITY"].ToString()).ToString("N0");
                            // PadLeft(1, '0') turns an empty string into "0", so a null LOT_QTY or
                            // LOT_DEEP becomes 0 instead of throwing.
                            Grid1.Rows[i].Cells["LOT_QTY"].Value = Convert.ToDecimal(RecvTable.Rows[i]["LOT_QTY"].ToString().PadLeft(1, '0')).ToString("N0");
                            Grid1.Rows[i].Cells["LOT_DEEP"].Value = Convert.ToDecimal(RecvTable.Rows[i]["LOT_DEEP"].ToString().PadLeft(1, '0')).ToString("N0");
                            Grid1.Rows[i].Cells["WORKER_ID"].Value = RecvTable.Rows[i]["WORKER_ID"].ToString();
                            Grid1.Rows[i].Cells["CAST_CD"].Value = RecvTable.Rows[i]["CAST_CD"].ToString();
                            Grid1.Rows[i].Cells["ST"].Value = Convert.ToDecimal(RecvTable.Rows[i]["ST"].ToString()).ToString("N0");
                            Grid1.Rows[i].Cells["NOW_SHOT_CNT"].Value = Convert.ToDecimal(RecvTable.Rows[i]["NOW_SHOT_CNT"].ToString()).ToString("N0");
                            Grid1.Rows[i].Cells["NOW_SHOT_REV_CNT"].Value = Convert.ToDecimal(RecvTable.Rows[i]["NOW_SHOT_REV_CNT"].ToString()).ToString("N0");
                            Grid1.Rows[i].Cells["TOT_SHOT_CNT"].Value = Convert.ToDecimal(RecvTable.Rows[i]["TOT_SHOT_CNT"].ToString()).ToString("N0");
                            Grid1.Rows[i].Cells["TOT_SHOT_REV_CNT"].Value = Convert.ToDecimal(RecvTable.Rows[i]["TOT_SHOT_REV_CNT"].ToString()).ToString("N0");
                            Grid1.Rows[i].Cells["AUTO_FLAG"].Value = RecvTable.Rows[i]["AUTO_FLAG"].ToString();
                            Grid1.Rows[i].Cells["BOX_NM"].Value = RecvTable.Rows[i]["BOX_NM"].ToString();

                            // Keeps all rows but shows only those of the facility in the combo
                            // box; b_Find records whether at least one row matched.
                            if (RecvTable.Rows[i]["FACILITY_CD"].ToString() == cboFacility.Value)
                            {
                                Grid1.Rows[i].Visible = true;
                                b_Find = true;
                            }
                            else
                                Grid1.Rows[i].Visible = false;
                        }
                    }
                    // The lookup uses the facility argument, while the match above used the combo
                    // box value; DBQuery passes the combo value, so the two agree on that path.
                    if (b_Find == false)
                    {
                        DBQuery_FACILITY_CAST(p_FACILITY_CD);
                    }
                }
            }
            catch (Exception ex)
            {
                // The inner try silently swallows anything the message box itself throws.
                try
                {
                    UsrFunction.MessageBoxInfo(ex.Message, "성형작업지시 현황 조회");
                    return;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Fills lblCAST_CD and opnCavity from the first row returned for a facility. When no row
        /// is returned it resets them to an empty code and cavity "0".
        /// </summary>
        private void DBQuery_FACILITY_CAST(string p_FACILITY_CD)
        {
            int RowsCount = 0;

            try
            {
                string pSQL = "";
                // Uses a stored procedure with a different prefix from the work query, and passes
                // the plant code and the escaped facility code.
                pSQL = pSQL + "EXEC DBO.XUSP_MES_P3101Q1_GET_CAST ";
                pSQL = pSQL + "@PLANT_CD='" + SqlText(sPLANT_CD) + "',";
                pSQL = pSQL + "@FACILITY_CD='" + SqlText(p_FACILITY_CD) + "'";
                DataTable RecvTable = new DataTable();
                string returnStr = DataBase.GetDataSql(sMainForm, pSQL, ref RecvTable, ref RowsCount);
                // Same error handling as the work query, except that both visible branches use the
                // mould title. On failure the labels keep their previous values.
                if (!returnStr.Equals("OK"))
                {
                    if (returnStr.Substring(2, 7) == "서버 연결오류")
                        UsrFunction.MessageBoxInfo(returnStr.Substring(2), "금형 조회");
                    else if (returnStr.Substring(2, 7) != "서버 수신오류" && returnStr.Substring(2, 13) != "(Exception 2)")
                        UsrFunction.MessageBoxInfo(returnStr.Substring(2), "금형 조회");
                    return;
                }
                // Only the first row is read, even if more are returned.
                if (RecvTable.Rows.Count > 0)
                {
                    lblCAST_CD.Value = RecvTable.Rows[0]["CAST_CD"].ToString();
                    opnCavity.Value = RecvTable.Rows[0]["CAVITY"].ToString();
                }
                else
                {
                    // Cavity is reset to the text "0", not to an empty string.
                    lblCAST_CD.Value = "";
                    opnCavity.Value = "0";
                }
            }
            catch (Exception ex)
            {
                // As in the work query, an error from the message box itself is silently
                // swallowed.
                try
                {
                    UsrFunction.MessageBoxInfo(ex.Message, "금형 조회");
                    return;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Returns the PLC_IP of the first row for the facility, or an empty string when there is
        /// no row, the query reports an error, or an exception occurs, so callers never receive
        /// null from this method.
        /// </summary>
        private string DBQuery_FACILITY_IP(string p_FACILITY_CD)
        {
            int RowsCount = 0;

            try
            {
                string pSQL = "";
                // The only parameter is the escaped facility code; no plant code is passed.
                pSQL = pSQL + "EXEC DBO.XUSP_MES_P3101Q1_GET_PLC_IP ";
                pSQL = pSQL + "@FACILITY_CD='" + SqlText(p_FACILITY_CD) + "'";
                DataTable RecvTable = new DataTable();
                string returnStr = DataBase.GetDataSql(sMainForm, pSQL, ref RecvTable, ref RowsCount);
                if (!returnStr.Equals("OK"))
                {
                    // A connection error shows an info box. Other errors shown here use
                    // MessageBoxErr. Receive errors and "(Exception 2)" texts are silent.
                    if (returnStr.Substring(2, 7) == "서버 연결오류")
                        UsrFunction.MessageBoxInfo(returnStr.Substring(2), "설비IP 조회");
                    else if (returnStr.Substring(2, 7) != "서버 수신오류" && returnStr.Substring(2, 13) != "(Exception 2)")
                        UsrFunction.MessageBoxErr(returnStr.Substring(2), "설비IP 조회");

                    return "";
                }
                // Only the first row's PLC_IP is used.
                if (RecvTable.Rows.Count > 0)
                    return RecvTable.Rows[0]["PLC_IP"].ToString();
                else
                    return "";
            }
            catch (Exception ex)
            {
                // Every exception path also ends in an empty string. If the message box itself
                // throws, the inner catch still returns an empty string.
                try
                {
                    UsrFunction.MessageBoxInfo(ex.Message, "설비IP 조회");
                    return "";
                }
                catch (Exception)
                {
                    return "";
                }
            }
        }
    }
}
