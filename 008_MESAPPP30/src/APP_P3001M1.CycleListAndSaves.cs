using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using PririRix.nsGlobal;
using nsFuncUtil;
using nsUsrFunction;

namespace MES_APP_P30
{
    public partial class APP_P3001M1 : System.Windows.Forms.UserControl
    {
        #region "DB 처리부분 ::: DBManager_BatchService"

        /// <summary>
        /// 성형기별 상태코드를 조회한다.
        /// </summary>
        private void DBQuery_PO_FM_PLC_INFO_JOB_STATE()
        {
            DataTable PLC_List;
            int LowerBound, rData;

            try
            {
                LowerBound = 0;

                // Starts as an empty table, so the copy loop below does nothing when neither
                // source fills it.
                PLC_List = new DataTable();

                string szSqlSelect = "";
                string szRtnValue = "";

                // A non-empty connection string selects a direct call to the stored procedure.
                // Otherwise a coded request beginning with PO73 and carrying the plant and
                // facility codes is sent to the server IP and port held in Global.workinfo.
                if ((Global.szDBConnectStr != ""))
                {
                    szSqlSelect = "";
                    szSqlSelect = "EXEC DBO.XUSP_MESSVR_PO_FM_PLC_INFO_GET";
                    // Only @FLG carries a value here; @P and @F are sent as empty strings.
                    szSqlSelect = szSqlSelect + " @P='', @F='', @FLG='JOBSTATE' ";

                    DataSet rDs = new DataSet();

                    PririRix.DataBase rDataBase = new PririRix.DataBase(Global.szDBConnectStr);

                    rDataBase.DBOpen();
                    // On success the first returned table is taken. On failure the helper's error
                    // text gets a "99" prefix, so both branches yield a result with a
                    // two-character code ahead of the message, which the error handling below
                    // strips with Substring(2).
                    if ((rDataBase.QueryOpen(szSqlSelect, ref rDs) == true))
                    {
                        PLC_List = rDs.Tables[0];
                        szRtnValue = "OK";
                    }
                    else
                    {
                        szRtnValue = "99" + rDataBase.szErrMgs.ToString();
                    }
                    // The connection is closed after either outcome of QueryOpen.
                    rDataBase.DBClose();
                }
                else
                {
                    szSqlSelect = "PO73";
                    szSqlSelect = szSqlSelect + sPLANT_CD + "\u0004";
                    szSqlSelect = szSqlSelect + sFACILITY_CD;

                    // LowerBound is passed by ref to the FuncUtil helper and is not read again in
                    // this method.
                    szRtnValue = nsFuncUtil.FuncUtil.GetDataSql(sMainForm, szSqlSelect, ref PLC_List, ref LowerBound, Global.workinfo.szServerIP, Global.workinfo.szPortNo);
                }

                // Connection errors and unrecognised errors show a message box. Receive errors and
                // "(Exception 2)" results return without any message.
                if (!szRtnValue.Equals("OK"))
                {
                    if (szRtnValue.Substring(2, 7) == "서버 연결오류")
                    {
                        UsrFunction.MessageBoxInfo(szRtnValue.Substring(2), "상태코드 조회");
                    }
                    else if ((szRtnValue.Substring(2, 7) == "서버 수신오류") || (szRtnValue.Substring(2, 13) == "(Exception 2)"))
                    {
                    }
                    else
                    {
                        UsrFunction.MessageBoxInfo(szRtnValue.Substring(2), "상태코드 조회");
                    }

                    return;
                }

                // Only the first five rows are kept, filling sPLC_STATE_NM[0] to [4] in the order
                // the server returns them. Extra rows are ignored, and with fewer rows the
                // remaining entries keep whatever they held before.
                for (rData = 0; rData <= PLC_List.Rows.Count - 1; rData++)
                {
                    if ((rData < 5))
                    {
                        sPLC_STATE_NM[rData] = PLC_List.Rows[rData]["JOBSTATE_NM"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // The message box call is wrapped in its own try, so a failure while reporting the
                // error cannot escape this method.
                try
                {
                    UsrFunction.MessageBoxInfo(ex.Message, "상태코드 조회");
                }
                catch (Exception)
                {
                }
            }
        }
        /// <summary>
        /// 성형작업 현황 사이클 그리드 조회
        /// </summary>
        private void DBQuery_WorkCycleList(bool p_ALL_LOAD_FLAG, string p_WK_END_DT)
        {
            // Needed only for the ref parameter of GetDataSql; its value is not read afterwards.
            int LowerBound = 0;

            try
            {
                string sSqlSelect = "";
                // Each value gets + "" so a null becomes an empty string, and its single quotes
                // are doubled, so a value such as O'K is sent as 'O''K' inside the quoted literal.
                // p_WK_END_DT is handled the same way; which cycles it selects is decided by the
                // procedure.
                sSqlSelect = sSqlSelect + "EXEC DBO.XUSP_MES_P3001M1_GET_CYCLE @PLANT_CD='" + (this.sPLANT_CD + "").Replace("'", "''") + "', ";
                sSqlSelect = sSqlSelect + "@FACILITY_CD='" + (cboFacility.Value + "").Replace("'", "''") + "', ";
                sSqlSelect = sSqlSelect + "@WK_END_TIME = '" + (p_WK_END_DT + "").Replace("'", "''") + "' ";

                DataTable rDt = new DataTable();
                // This call goes through PririRix.DataBase rather than FuncUtil, and it takes no
                // server IP or port.
                string szRtn = PririRix.DataBase.GetDataSql(this.sMainForm, sSqlSelect, ref rDt, ref LowerBound);

                // Same routing as the state query: the two-character code is stripped for display,
                // and receive errors and "(Exception 2)" return silently.
                if (!szRtn.Equals("OK"))
                {
                    if (szRtn.Substring(2, 7) == "서버 연결오류")
                    {
                        UsrFunction.MessageBoxInfo(szRtn.Substring(2), "성형 CYCLE 조회");
                    }
                    else if ((szRtn.Substring(2, 7) == "서버 수신오류") || (szRtn.Substring(2, 13) == "(Exception 2)"))
                    {
                    }
                    else
                    {
                        UsrFunction.MessageBoxInfo(szRtn.Substring(2), "성형 CYCLE 조회");
                    }

                    return;
                }

                // With p_ALL_LOAD_FLAG true the grid is cleared and rebuilt in result order.
                // Otherwise existing rows are refreshed in place and new ones are inserted at the
                // top.
                if ((p_ALL_LOAD_FLAG == true)) //Full 로드
                {
                    Grid2.Rows.Clear();
                    if ((rDt != null))
                    {
                        for (int nRow = 0; nRow < rDt.Rows.Count; nRow++)
                        {
                            // The grid was just cleared, so the row appended here has index nRow,
                            // which is why cells are addressed with nRow.
                            Grid2.Rows.Add();

                            Grid2.Rows[nRow].Cells["WK_START_TIME"].Value = rDt.Rows[nRow]["WK_START_TIME"].ToString();
                            Grid2.Rows[nRow].Cells["WK_END_TIME"].Value = rDt.Rows[nRow]["WK_END_TIME"].ToString();

                            Grid2.Rows[nRow].Cells["JOBSTATE"].Value = rDt.Rows[nRow]["JOBSTATE"].ToString();
                            // The five time columns are stored as decimals. A DBNull or empty
                            // value becomes "" through ToString, which makes Convert.ToDecimal
                            // throw; the outer catch reports it and leaves the rows already added
                            // in place.
                            Grid2.Rows[nRow].Cells["TIME_SC"].Value = Convert.ToDecimal(rDt.Rows[nRow]["TIME_SC"].ToString());
                            Grid2.Rows[nRow].Cells["TIME_GW"].Value = Convert.ToDecimal(rDt.Rows[nRow]["TIME_GW"].ToString());
                            Grid2.Rows[nRow].Cells["TIME_GP"].Value = Convert.ToDecimal(rDt.Rows[nRow]["TIME_GP"].ToString());
                            Grid2.Rows[nRow].Cells["CYCLE_TIME_1"].Value = Convert.ToDecimal(rDt.Rows[nRow]["CYCLE_TIME_1"].ToString());
                            Grid2.Rows[nRow].Cells["CYCLE_TIME_2"].Value = Convert.ToDecimal(rDt.Rows[nRow]["CYCLE_TIME_2"].ToString());
                            Grid2.Rows[nRow].Cells["WORK_FLAG"].Value = rDt.Rows[nRow]["WORK_FLAG"].ToString();
                            // WK_CNT "0" paints the WORK_FLAG text red and any other value paints
                            // it blue. The color belongs to the cell, so it must be set again
                            // whenever values move between rows.
                            if (rDt.Rows[nRow]["WK_CNT"].ToString() == "0")
                            {
                                Grid2.Rows[nRow].Cells["WORK_FLAG"].Style.ForeColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                Grid2.Rows[nRow].Cells["WORK_FLAG"].Style.ForeColor = System.Drawing.Color.Blue;
                            }
                            Grid2.Rows[nRow].Cells["TEMP_UPPER"].Value = rDt.Rows[nRow]["TEMP_UPPER"].ToString();
                            Grid2.Rows[nRow].Cells["TEMP_UNDER"].Value = rDt.Rows[nRow]["TEMP_UNDER"].ToString();
                            Grid2.Rows[nRow].Cells["TEMP_CRB"].Value = rDt.Rows[nRow]["TEMP_CRB"].ToString();
                            Grid2.Rows[nRow].Cells["WK_CNT"].Value = rDt.Rows[nRow]["WK_CNT"].ToString();

                            // YYMM, DDHH and MMSS together form the key that the incremental load
                            // uses to find an existing row.
                            Grid2.Rows[nRow].Cells["YYMM"].Value = rDt.Rows[nRow]["YYMM"].ToString();
                            Grid2.Rows[nRow].Cells["DDHH"].Value = rDt.Rows[nRow]["DDHH"].ToString();
                            Grid2.Rows[nRow].Cells["MMSS"].Value = rDt.Rows[nRow]["MMSS"].ToString();
                            Grid2.Rows[nRow].Cells["LAST_DT"].Value = rDt.Rows[nRow]["LAST_DT"].ToString();
                        }
                    }
                }
                else //Grid 행추가 로드
                {

                    string szYYMM, szDDHH, szMMSS;
                    int nRowIndex;
                    //구해온 행의 개수만큼.
                    if ((rDt != null))
                    {
                        // Result rows are walked from last to first, and each unmatched one is
                        // inserted at the top, so the first result row ends up on top. Example:
                        // new results A then B insert B first and then A above it, giving A, B,
                        // then the older rows.
                        for (int nLoadRow = rDt.Rows.Count - 1; nLoadRow >= 0; nLoadRow--)
                        {
                            szYYMM = rDt.Rows[nLoadRow]["YYMM"].ToString();
                            szDDHH = rDt.Rows[nLoadRow]["DDHH"].ToString();
                            szMMSS = rDt.Rows[nLoadRow]["MMSS"].ToString();
                            nRowIndex = -1;
                            // The search compares as strings and does not stop at the first hit,
                            // so every grid row with the same key is refreshed; nRowIndex keeps
                            // the last match.
                            for (int i = 0; i < Grid2.Rows.Count; i++)
                            {
                                if (Grid2.Rows[i].Cells["YYMM"].Value.ToString() == szYYMM
                                && Grid2.Rows[i].Cells["DDHH"].Value.ToString() == szDDHH
                                && Grid2.Rows[i].Cells["MMSS"].Value.ToString() == szMMSS)
                                {
                                    nRowIndex = i;
                                    // Matched rows keep their WK_START_TIME and key cells; only
                                    // the other columns are refreshed from the result.
                                    Grid2.Rows[i].Cells["WK_END_TIME"].Value = rDt.Rows[nLoadRow]["WK_END_TIME"].ToString();
                                    Grid2.Rows[i].Cells["JOBSTATE"].Value = rDt.Rows[nLoadRow]["JOBSTATE"].ToString();
                                    Grid2.Rows[i].Cells["TIME_SC"].Value = Convert.ToDecimal(rDt.Rows[nLoadRow]["TIME_SC"].ToString());
                                    Grid2.Rows[i].Cells["TIME_GW"].Value = Convert.ToDecimal(rDt.Rows[nLoadRow]["TIME_GW"].ToString());
                                    Grid2.Rows[i].Cells["TIME_GP"].Value = Convert.ToDecimal(rDt.Rows[nLoadRow]["TIME_GP"].ToString());
                                    Grid2.Rows[i].Cells["CYCLE_TIME_1"].Value = Convert.ToDecimal(rDt.Rows[nLoadRow]["CYCLE_TIME_1"].ToString());
                                    Grid2.Rows[i].Cells["CYCLE_TIME_2"].Value = Convert.ToDecimal(rDt.Rows[nLoadRow]["CYCLE_TIME_2"].ToString());
                                    Grid2.Rows[i].Cells["WORK_FLAG"].Value = rDt.Rows[nLoadRow]["WORK_FLAG"].ToString();
                                    if (rDt.Rows[nLoadRow]["WK_CNT"].ToString() == "0")
                                    {
                                        Grid2.Rows[i].Cells["WORK_FLAG"].Style.ForeColor = System.Drawing.Color.Red;
                                    }
                                    else
                                    {
                                        Grid2.Rows[i].Cells["WORK_FLAG"].Style.ForeColor = System.Drawing.Color.Blue;
                                    }
                                    Grid2.Rows[i].Cells["TEMP_UPPER"].Value = rDt.Rows[nLoadRow]["TEMP_UPPER"].ToString();
                                    Grid2.Rows[i].Cells["TEMP_UNDER"].Value = rDt.Rows[nLoadRow]["TEMP_UNDER"].ToString();
                                    Grid2.Rows[i].Cells["TEMP_CRB"].Value = rDt.Rows[nLoadRow]["TEMP_CRB"].ToString();
                                    Grid2.Rows[i].Cells["WK_CNT"].Value = rDt.Rows[nLoadRow]["WK_CNT"].ToString();

                                    Grid2.Rows[i].Cells["LAST_DT"].Value = rDt.Rows[nLoadRow]["LAST_DT"].ToString();
                                }
                            }
                            //nRowIndex = -1 => 없는 행이니 추가
                            if (nRowIndex == -1)
                            {
                                // A row is added at the end and every existing row is shifted down
                                // by one, freeing row 0 for the new data. Example: with 3 rows,
                                // Add makes 4 and r runs 2, 1, 0, copying row 2 to 3, row 1 to 2
                                // and row 0 to 1.
                                Grid2.Rows.Add();
                                //최종추가된 행을 다시 첫행으로 위치변경
                                for (int r = Grid2.Rows.Count - 2; r >= 0; r--)
                                {
                                    Grid2.Rows[r + 1].Cells["WK_START_TIME"].Value = Grid2.Rows[r].Cells["WK_START_TIME"].Value;
                                    Grid2.Rows[r + 1].Cells["WK_END_TIME"].Value = Grid2.Rows[r].Cells["WK_END_TIME"].Value;
                                    Grid2.Rows[r + 1].Cells["JOBSTATE"].Value = Grid2.Rows[r].Cells["JOBSTATE"].Value;
                                    Grid2.Rows[r + 1].Cells["TIME_SC"].Value = Grid2.Rows[r].Cells["TIME_SC"].Value;
                                    Grid2.Rows[r + 1].Cells["TIME_GW"].Value = Grid2.Rows[r].Cells["TIME_GW"].Value;
                                    Grid2.Rows[r + 1].Cells["TIME_GP"].Value = Grid2.Rows[r].Cells["TIME_GP"].Value;
                                    Grid2.Rows[r + 1].Cells["CYCLE_TIME_1"].Value = Grid2.Rows[r].Cells["CYCLE_TIME_1"].Value;
                                    Grid2.Rows[r + 1].Cells["CYCLE_TIME_2"].Value = Grid2.Rows[r].Cells["CYCLE_TIME_2"].Value;
                                    Grid2.Rows[r + 1].Cells["WORK_FLAG"].Value = Grid2.Rows[r].Cells["WORK_FLAG"].Value;
                                    Grid2.Rows[r + 1].Cells["TEMP_UPPER"].Value = Grid2.Rows[r].Cells["TEMP_UPPER"].Value;
                                    Grid2.Rows[r + 1].Cells["TEMP_UNDER"].Value = Grid2.Rows[r].Cells["TEMP_UNDER"].Value;
                                    Grid2.Rows[r + 1].Cells["TEMP_CRB"].Value = Grid2.Rows[r].Cells["TEMP_CRB"].Value;
                                    Grid2.Rows[r + 1].Cells["WK_CNT"].Value = Grid2.Rows[r].Cells["WK_CNT"].Value;
                                    Grid2.Rows[r + 1].Cells["YYMM"].Value = Grid2.Rows[r].Cells["YYMM"].Value;
                                    Grid2.Rows[r + 1].Cells["DDHH"].Value = Grid2.Rows[r].Cells["DDHH"].Value;
                                    Grid2.Rows[r + 1].Cells["MMSS"].Value = Grid2.Rows[r].Cells["MMSS"].Value;
                                    Grid2.Rows[r + 1].Cells["LAST_DT"].Value = Grid2.Rows[r].Cells["LAST_DT"].Value;

                                    // The WORK_FLAG color does not move with copied values, so it
                                    // is recomputed from the WK_CNT just copied into row r + 1.
                                    if (Grid2.Rows[r + 1].Cells["WK_CNT"].Value.ToString() == "0")
                                    {
                                        Grid2.Rows[r + 1].Cells["WORK_FLAG"].Style.ForeColor = System.Drawing.Color.Red;
                                    }
                                    else
                                    {
                                        Grid2.Rows[r + 1].Cells["WORK_FLAG"].Style.ForeColor = System.Drawing.Color.Blue;
                                    }
                                }
                                //첫행에 행추가
                                Grid2.Rows[0].Cells["WK_START_TIME"].Value = rDt.Rows[nLoadRow]["WK_START_TIME"].ToString();
                                Grid2.Rows[0].Cells["WK_END_TIME"].Value = rDt.Rows[nLoadRow]["WK_END_TIME"].ToString();
                                Grid2.Rows[0].Cells["JOBSTATE"].Value = rDt.Rows[nLoadRow]["JOBSTATE"].ToString();
                                Grid2.Rows[0].Cells["TIME_SC"].Value = Convert.ToDecimal(rDt.Rows[nLoadRow]["TIME_SC"].ToString());
                                Grid2.Rows[0].Cells["TIME_GW"].Value = Convert.ToDecimal(rDt.Rows[nLoadRow]["TIME_GW"].ToString());
                                Grid2.Rows[0].Cells["TIME_GP"].Value = Convert.ToDecimal(rDt.Rows[nLoadRow]["TIME_GP"].ToString());
                                Grid2.Rows[0].Cells["CYCLE_TIME_1"].Value = Convert.ToDecimal(rDt.Rows[nLoadRow]["CYCLE_TIME_1"].ToString());
                                Grid2.Rows[0].Cells["CYCLE_TIME_2"].Value = Convert.ToDecimal(rDt.Rows[nLoadRow]["CYCLE_TIME_2"].ToString());
                                Grid2.Rows[0].Cells["WORK_FLAG"].Value = rDt.Rows[nLoadRow]["WORK_FLAG"].ToString();
                                if (rDt.Rows[nLoadRow]["WK_CNT"].ToString() == "0")
                                {
                                    Grid2.Rows[0].Cells["WORK_FLAG"].Style.ForeColor = System.Drawing.Color.Red;
                                }
                                else
                                {
                                    Grid2.Rows[0].Cells["WORK_FLAG"].Style.ForeColor = System.Drawing.Color.Blue;
                                }
                                Grid2.Rows[0].Cells["TEMP_UPPER"].Value = rDt.Rows[nLoadRow]["TEMP_UPPER"].ToString();
                                Grid2.Rows[0].Cells["TEMP_UNDER"].Value = rDt.Rows[nLoadRow]["TEMP_UNDER"].ToString();
                                Grid2.Rows[0].Cells["TEMP_CRB"].Value = rDt.Rows[nLoadRow]["TEMP_CRB"].ToString();
                                Grid2.Rows[0].Cells["WK_CNT"].Value = rDt.Rows[nLoadRow]["WK_CNT"].ToString();

                                Grid2.Rows[0].Cells["YYMM"].Value = rDt.Rows[nLoadRow]["YYMM"].ToString();
                                Grid2.Rows[0].Cells["DDHH"].Value = rDt.Rows[nLoadRow]["DDHH"].ToString();
                                Grid2.Rows[0].Cells["MMSS"].Value = rDt.Rows[nLoadRow]["MMSS"].ToString();
                                Grid2.Rows[0].Cells["LAST_DT"].Value = rDt.Rows[nLoadRow]["LAST_DT"].ToString();
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception from the query or from filling the grid ends here with a message
                // box; the grid keeps whatever was written before the failure.
                UsrFunction.MessageBoxInfo(ex.Message, "성형작업 설비별 조회");
            }
        }
        #endregion
        #region "DB 처리부분 ::: DBManager"
        private bool DBDelete()
        {
            return true;
        }
        private bool DBSave()
        {
            return true;
        }
        private void DBSave_CAST(string PLANT_CD, string FACILITY_CD, string CAST_CD, string WORKER_CD)
        {
            // Sends plant, facility, cast and worker codes as a coded PO62 request through
            // FuncUtil. The returned table is not used, and the method returns nothing, so success
            // shows only as the absence of an error box.
            int LowerBound = 0;
            string szRtnValue;

            try
            {
                // The busy indicator is shown before the empty-cast check; the finally block hides
                // it on every path, including that early return.
                LoadingForm(true);

                if (CAST_CD == "")
                {
                    UsrFunction.MessageBoxErr("금형이 선택되지 않았습니다.", "금형선택");
                    return;
                }

                string sSqlSelect = "";
                sSqlSelect = "PO62";
                sSqlSelect = sSqlSelect + PLANT_CD + "\u0004";
                sSqlSelect = sSqlSelect + FACILITY_CD + "\u0004";
                sSqlSelect = sSqlSelect + CAST_CD + "\u0004";
                sSqlSelect = sSqlSelect + WORKER_CD;

                DataTable rDt = new DataTable();
                szRtnValue = nsFuncUtil.FuncUtil.GetDataSql(MainForm, sSqlSelect, ref rDt, ref LowerBound, Global.workinfo.szServerIP, Global.workinfo.szPortNo);
                if (!szRtnValue.Equals("OK"))
                {
                    // On failure the two-character code is stripped and the message is shown as an
                    // error box.
                    UsrFunction.MessageBoxErr(szRtnValue.Substring(2), "선택 금형저장");
                    return;
                }

                return;
            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "선택 금형저장");
                return;
            }
            finally
            {
                LoadingForm(false);
            }
        }
        //---실적조회화면 데이터 Update---
        private bool DBSave_PO_FM_SET_VALUE(string WORK_CD, string RESULT_NO, string SET_VALUE)
        {
            // Sends one value change, or an info query, for a result number to the status
            // procedure. On success it copies the returned counts into each Grid1 row whose
            // RESULT_NO matches and then refreshes the forming display. Returns false when the
            // procedure reports an error or anything throws, and true otherwise, including when no
            // row matches.
            int LowerBound;
            string szRtnValue;

            try
            {
                LoadingForm(true);

                // Thousands separators from the grid display are removed, so "1,200" is sent as
                // "1200".
                SET_VALUE = SET_VALUE.Replace(",", "");
                LowerBound = 0;
                string szSqlSelect;
                szSqlSelect = "XUSP_MESSVR_PO_FM_RESULT_STATUS_SET";
                szSqlSelect = szSqlSelect + "\u0008" + "Q" + "\u0004";
                szSqlSelect = szSqlSelect + "@CMD_FLAG" + "\u0008";
                szSqlSelect = szSqlSelect + "@RESULT_NO" + "\u0008";

                szSqlSelect = szSqlSelect + "@PLANT_CD" + "\u0008";
                szSqlSelect = szSqlSelect + "@SET_VALUE" + "\u0008";
                szSqlSelect = szSqlSelect + "@RTN_MSG" + "\u0004";
                szSqlSelect = szSqlSelect + "V(10)" + "\u0008"; //CMD_FLAG 'INFO-작업지시조회정보,AUTO-작업시작, CAVITY-캐비티 변경 SHOT_CNT-사이클수변경 SHOT_RCNT-사이클잔수변경 WORK_QTY-출고수변경
                szSqlSelect = szSqlSelect + "V(30)" + "\u0008";
                szSqlSelect = szSqlSelect + "V(4)" + "\u0008";
                szSqlSelect = szSqlSelect + "V(30)" + "\u0008";
                szSqlSelect = szSqlSelect + "V(200) OUTPUT" + "\u0004";
                string CMD_FLAG;
                CMD_FLAG = "";
                // Work codes map to command flags: PO50 INFO, PO51 AUTO, PO52 SHOT_CNT, PO53
                // SHOT_RCNT, PO54 CAVITY, PO55 LOT_DEEP, PO56 WORK_QTY. An unlisted code leaves
                // CMD_FLAG empty, and the request is still sent.
                if (WORK_CD == "PO50")
                {
                    CMD_FLAG = "INFO";
                }
                if (WORK_CD == "PO51")
                {
                    CMD_FLAG = "AUTO";
                }
                if (WORK_CD == "PO54")
                {
                    CMD_FLAG = "CAVITY";
                }
                if (WORK_CD == "PO52")
                {
                    CMD_FLAG = "SHOT_CNT";
                }
                if (WORK_CD == "PO53")
                {
                    CMD_FLAG = "SHOT_RCNT";
                }
                if (WORK_CD == "PO55")
                {
                    CMD_FLAG = "LOT_DEEP";
                }
                if ((WORK_CD == "PO56"))
                {
                    CMD_FLAG = "WORK_QTY";
                }
                szSqlSelect = szSqlSelect + CMD_FLAG + "\u0008";
                szSqlSelect = szSqlSelect + RESULT_NO + "\u0008";
                // The plant always comes from the control's sPLANT_CD, not from a parameter.
                szSqlSelect = szSqlSelect + sPLANT_CD + "\u0008";
                szSqlSelect = szSqlSelect + SET_VALUE + "\u0008";

                szSqlSelect = szSqlSelect + "\u0004";
                szSqlSelect = szSqlSelect + "\u0004";
                szSqlSelect = szSqlSelect + "\u0004";

                if (szSqlSelect == null)
                {
                    szSqlSelect = "";
                }

                DataTable rDt = new DataTable();
                // A result other than "OK" has its two-character code stripped and is shown as an
                // error box, and the method returns false without touching Grid1.
                szRtnValue = PririRix.DataBase.GetDataSqlProcedur(MainForm, szSqlSelect, ref rDt, ref LowerBound);
                if (!szRtnValue.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(szRtnValue.Substring(2), "가동실적 상세조회");
                    return false;
                }

                if ((rDt != null))
                {
                    if ((rDt.Rows.Count > 0))
                    {
                        // Every Grid1 row whose RESULT_NO matches, ignoring case, is updated. If
                        // the procedure returns several rows, each overwrites the previous one, so
                        // the last row's values remain.
                        for (int nRow = 0; nRow <= Grid1.Rows.Count - 1; nRow++)
                        {
                            if ((Grid1.Rows[nRow].Cells["RESULT_NO"].Value.ToString().ToUpper() == RESULT_NO.ToUpper()))
                            {
                                //'-- 해당행의 실적 내역 Query ---
                                for (int r = 0; r < rDt.Rows.Count; r++)
                                {
                                    Grid1.Rows[nRow].Cells["CAVITY"].Value = rDt.Rows[r]["CAVITY"].ToString();
                                    Grid1.Rows[nRow].Cells["NOW_SHOT_CNT"].Value = rDt.Rows[r]["NOW_SHOT_CNT"].ToString();
                                    Grid1.Rows[nRow].Cells["NOW_SHOT_REV_CNT"].Value = rDt.Rows[r]["NOW_SHOT_REV_CNT"].ToString();
                                    // Quantity columns are parsed to decimal and written back as
                                    // N0 text, e.g. 1200.000000 becomes "1,200" under comma
                                    // grouping. This is the display form whose commas are removed
                                    // from incoming values above.
                                    Grid1.Rows[nRow].Cells["NOW_WORK_QTY"].Value = Convert.ToDecimal(rDt.Rows[r]["NOW_WORK_QTY"].ToString()).ToString("N0");
                                    Grid1.Rows[nRow].Cells["TOT_SHOT_CNT"].Value = rDt.Rows[r]["TOT_SHOT_CNT"].ToString();
                                    Grid1.Rows[nRow].Cells["TOT_SHOT_REV_CNT"].Value = rDt.Rows[r]["TOT_SHOT_REV_CNT"].ToString();
                                    Grid1.Rows[nRow].Cells["NOW_RESULT_QTY"].Value = Convert.ToDecimal(rDt.Rows[r]["NOW_RESULT_QTY"].ToString()).ToString("N0");
                                    Grid1.Rows[nRow].Cells["RESULT_QTY"].Value = Convert.ToDecimal(rDt.Rows[r]["RESULT_QTY"].ToString()).ToString("N0");
                                    Grid1.Rows[nRow].Cells["PROD_QTY"].Value = Convert.ToDecimal(rDt.Rows[r]["PROD_QTY"].ToString()).ToString("N0");
                                    // PadLeft(1, '0') changes only an empty string, turning it
                                    // into "0", so an empty or DBNull LOT_DEEP converts to 0
                                    // instead of throwing.
                                    Grid1.Rows[nRow].Cells["LOT_DEEP"].Value = Convert.ToDecimal(rDt.Rows[r]["LOT_DEEP"].ToString().PadLeft(1, '0')).ToString("N0");
                                    Grid1.Rows[nRow].Cells["AUTO_FLAG"].Value = rDt.Rows[r]["AUTO_FLAG"].ToString();
                                }
                            }
                        }
                    }
                }

                // Runs after every successful call, whether or not any Grid1 row matched.
                this.Forming_Information_Display();
            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxInfo(ex.Message, "오류발생");
                return false;
            }
            finally
            {
                LoadingForm(false);
            }

            return true;
        }
        //---결재SHOT수 Update---
        private bool DBSave_PO_FM_SET_SHOT_CNT(string RESULT_NO, string SET_VALUE)
        {
            // PO52 becomes the SHOT_CNT command inside DBSave_PO_FM_SET_VALUE.
            return DBSave_PO_FM_SET_VALUE("PO52", RESULT_NO, SET_VALUE);
        }
        //---결재잔량SHOT수 Update---
        private bool PO_FM_SET_SHOT_REV_CNT(string RESULT_NO, string SET_VALUE)
        {
            // PO53 becomes the SHOT_RCNT command.
            return DBSave_PO_FM_SET_VALUE("PO53", RESULT_NO, SET_VALUE);
        }
        //---결재수량 Update---
        private bool DBSave_PO_FM_SET_WORK_QTY(string RESULT_NO, string SET_VALUE)
        {
            // PO56 becomes the WORK_QTY command.
            return DBSave_PO_FM_SET_VALUE("PO56", RESULT_NO, SET_VALUE);
        }
        //---결재캐비티 Update---
        private bool DBSave_PO_FM_SET_CAVITY(string RESULT_NO, string SET_VALUE)
        {
            // PO54 becomes the CAVITY command.
            return this.DBSave_PO_FM_SET_VALUE("PO54", RESULT_NO, SET_VALUE);
        }
        //---결재깊이 Update---
        private bool DBSave_PO_FM_SET_LOT_DEEP(string RESULT_NO, string SET_VALUE)
        {
            // PO55 becomes the LOT_DEEP command.
            return this.DBSave_PO_FM_SET_VALUE("PO55", RESULT_NO, SET_VALUE);
        }
        //---AUTO_FLAG Update---
        private bool DBSave_PO_FM_SET_AUTO(string RESULT_NO, string SET_VALUE)
        {
            // PO51 becomes the AUTO command; the lot-finish error paths call it with "N" to switch
            // a row's auto mode off.
            return this.DBSave_PO_FM_SET_VALUE("PO51", RESULT_NO, SET_VALUE);
        }
        //--- 작업 지시 정보 조회 ---
        private bool DBSave_PO_FM_GET_INFO(string RESULT_NO)
        {
            // PO50 becomes the INFO command, with SET_VALUE fixed at "0". After a lot insert it
            // reloads the row's counts into Grid1.
            return this.DBSave_PO_FM_SET_VALUE("PO50", RESULT_NO, "0");
        }
        //---LOT마감설정(성형LOT) Save----
        private void DBSave_PO_FM_SET_WORK_LOT_FINISH(int nCheckedRow)
        {
            // Passes false for flag_WORK_IN_QTY, so the produced quantity is cut to whole LOT_DEEP
            // multiples.
            DBSave_PO_FM_SET_WORK_LOT_FINISH(nCheckedRow, false);
        }
        private void DBSave_PO_FM_SET_WORK_LOT_FINISH(int nCheckedRow, bool flag_WORK_IN_QTY)
        {
            //DEEP의 수량배수로 생산수량 생성

            try
            {
                LoadingForm(true);

                string szValue;

                //--DEEP수량
                szValue = Grid1.Rows[nCheckedRow].Cells["LOT_DEEP"].Value.ToString();
                // Grid cells hold display text, so whitespace and commas are stripped before
                // conversion. Any conversion or null-cell failure lands in the catch below.
                decimal dLotDeep = Convert.ToDecimal(szValue.Trim().Replace(",", ""));
                //DEEP의 수량배수 생산수량
                szValue = Grid1.Rows[nCheckedRow].Cells["CAVITY"].Value.ToString();
                decimal dCavity = Convert.ToDecimal(szValue.Trim().Replace(",", ""));
                szValue = Grid1.Rows[nCheckedRow].Cells["NOW_SHOT_CNT"].Value.ToString();
                decimal dNowShotCnt = Convert.ToDecimal(szValue.Trim().Replace(",", ""));
                //--행의 진행수량중 DEEP수량의 배수량을 구함
                szValue = Grid1.Rows[nCheckedRow].Cells["NOW_WORK_QTY"].Value.ToString();
                decimal dNowWorkQty = Convert.ToDecimal(szValue.Trim().Replace(",", ""));
                decimal dDeepQty;
                decimal dProdQty;

                dDeepQty = 0;
                dProdQty = 0;

                // With flag_WORK_IN_QTY true the whole NOW_WORK_QTY is produced; otherwise it is
                // cut to full LOT_DEEP multiples. Example: NOW_WORK_QTY 1,250 with LOT_DEEP 100
                // gives 12 multiples and 1200. A LOT_DEEP of 0 leaves the quantity at 0.
                if (flag_WORK_IN_QTY)
                {
                    dProdQty = dNowWorkQty;
                }
                else
                {
                    if (dLotDeep != 0)
                    {
                        dDeepQty = decimal.Truncate(dNowWorkQty / dLotDeep);
                        dProdQty = dDeepQty * dLotDeep;
                    }
                }

                // Nothing is saved when the computed quantity is not positive, e.g. 80 in progress
                // with LOT_DEEP 100 truncates to 0 multiples.
                if (dProdQty > 0)
                {
                    string szResult_No = Grid1.Rows[nCheckedRow].Cells["RESULT_NO"].Value.ToString();
                    string szWK_ORD_NO = Grid1.Rows[nCheckedRow].Cells["WK_ORD_NO"].Value.ToString();
                    string szFACILITY_CD = Grid1.Rows[nCheckedRow].Cells["FACILITY_CD"].Value.ToString();
                    string szWC_CD = Grid1.Rows[nCheckedRow].Cells["WC_CD"].Value.ToString();
                    string szWORKER_ID = Grid1.Rows[nCheckedRow].Cells["WORKER_ID"].Value.ToString();
                    string szREAL_START_DT = Grid1.Rows[nCheckedRow].Cells["REAL_START_DT"].Value.ToString();
                    // LOT_DEEP is read a second time with PadLeft. It goes to nDeepQty, while
                    // dLotDeep goes to nLotQty, so both procedure parameters come from the same
                    // LOT_DEEP cell.
                    decimal dLOT_DEEP = Convert.ToDecimal(Grid1.Rows[nCheckedRow].Cells["LOT_DEEP"].Value.ToString().PadLeft(1, '0'));

                    // The called method runs its own LoadingForm pair, so its finally hides the
                    // busy indicator before this method's finally hides it again.
                    this.DBSave_PO_FM_SET_WORK_LOT_FINISH(nCheckedRow,
                        szResult_No, szWK_ORD_NO, szFACILITY_CD, szWC_CD, szWORKER_ID, szREAL_START_DT,
                        dLotDeep, dProdQty, dCavity, dLOT_DEEP);


                }
            }
            catch (Exception ex)
            {
                // On any exception the error is shown with the facility name. For a row in auto
                // mode (AUTO_FLAG "Y" in any case), auto is then switched off with PO51 "N". If
                // that succeeds and the row is the current one, the edit and lot-add buttons are
                // shown again.
                UsrFunction.MessageBoxInfo(ex.Message, "성형LOT저장(" + Grid1.Rows[nCheckedRow].Cells["FACILITY_NM"].Value.ToString() + ")");
                //자동작업 마감
                if (Grid1.Rows[nCheckedRow].Cells["AUTO_FLAG"].Value.ToString().ToUpper() == "Y")
                {
                    if (DBSave_PO_FM_SET_AUTO(Grid1.Rows[nCheckedRow].Cells["RESULT_NO"].Value.ToString(), "N"))
                    {
                        if (Grid1.CurrentRow.Index == nCheckedRow)
                        {
                            btnFMWorkEdit.Visible = true;
                            btnFMLotAdd.Visible = true;
                        }
                    }
                }
            }
            finally
            {
                LoadingForm(false);
            }
        }
        private void DBSave_PO_FM_SET_WORK_LOT_FINISH(int nCheckedRow,
            string nResult_No, string nWK_ORD_NO, string nFACILITY_CD, string nWC_CD, string nWORKER_ID, string nREAL_START_DT,
            decimal nLotQty, decimal nProdQty, decimal nCavity, decimal nDeepQty)
        {
            // Inserts the finished lot through the work insert procedure. It then prints a label
            // when a printer name is set and re-queries the row with the INFO command, so Grid1
            // shows the updated counts.
            int LowerBound;
            string szRtnValue;
            //DEEP의 수량배수로 생산수량 생성

            try
            {
                LoadingForm(true);

                if ((nProdQty > 0))
                {
                    string szSqlSelect;
                    szSqlSelect = "";
                    // Same sectioned layout as the status update, with mode letter N. There are
                    // thirteen parameter names and thirteen type entries, followed by twelve
                    // values, leaving @RTN_MSG empty.
                    szSqlSelect += "dbo.XUSP_MESSVR_PO_FM_WORK_INSERT_SET";
                    szSqlSelect += "\u0008" + "N" + "\u0004";
                    szSqlSelect += "@PLANT_CD" + "\u0008";
                    szSqlSelect += "@WK_ORD_NO" + "\u0008";
                    szSqlSelect += "@WC_CD" + "\u0008";
                    szSqlSelect += "@FACILITY_CD" + "\u0008";
                    szSqlSelect += "@PROD_QTY" + "\u0008";
                    szSqlSelect += "@LOT_QTY" + "\u0008";
                    szSqlSelect += "@START_DT" + "\u0008";
                    szSqlSelect += "@JOB_CD" + "\u0008";
                    szSqlSelect += "@PAN_QTY" + "\u0008";
                    szSqlSelect += "@CAVITYT" + "\u0008";
                    szSqlSelect += "@USER_ID" + "\u0008";
                    szSqlSelect += "@RESULT_NO" + "\u0008";
                    szSqlSelect += "@RTN_MSG" + "\u0004";
                    szSqlSelect += "V(4)" + "\u0008";
                    szSqlSelect += "V(30)" + "\u0008";
                    szSqlSelect += "V(7)" + "\u0008";
                    szSqlSelect += "V(18)" + "\u0008";
                    szSqlSelect += "N(18,6)" + "\u0008";
                    szSqlSelect += "N(18,6)" + "\u0008";
                    szSqlSelect += "D" + "\u0008";
                    szSqlSelect += "V(10)" + "\u0008";
                    szSqlSelect += "N(4,0)" + "\u0008";
                    szSqlSelect += "N(4,0)" + "\u0008";
                    szSqlSelect += "V(10)" + "\u0008";
                    szSqlSelect += "V(20)" + "\u0008";
                    szSqlSelect += "V(200) OUTPUT" + "\u0004";
                    szSqlSelect = szSqlSelect + sPLANT_CD + "\u0008";
                    szSqlSelect = szSqlSelect + nWK_ORD_NO + "\u0008";
                    szSqlSelect = szSqlSelect + nWC_CD + "\u0008";
                    szSqlSelect = szSqlSelect + nFACILITY_CD + "\u0008";
                    // Quantities use plain ToString(), so 1200 is sent as "1200"; the start date
                    // is sent exactly as the grid text.
                    szSqlSelect = szSqlSelect + nProdQty.ToString() + "\u0008";
                    szSqlSelect = szSqlSelect + nLotQty.ToString() + "\u0008";
                    szSqlSelect = szSqlSelect + nREAL_START_DT + "\u0008";
                    // JOB_CD is always sent as "*".
                    szSqlSelect = szSqlSelect + "*" + "\u0008";
                    // N0 rounds to a whole number and adds group separators, so a cavity of 4 is
                    // sent as "4".
                    szSqlSelect = szSqlSelect + nDeepQty.ToString("N0") + "\u0008";
                    szSqlSelect = szSqlSelect + nCavity.ToString("N0") + "\u0008";
                    szSqlSelect = szSqlSelect + nWORKER_ID + "\u0008";
                    szSqlSelect = szSqlSelect + nResult_No + "\u0008";
                    szSqlSelect = szSqlSelect + "\u0004";
                    szSqlSelect = szSqlSelect + "\u0004";
                    szSqlSelect = szSqlSelect + "\u0004";
                    if (szSqlSelect == null)
                    {
                        szSqlSelect = "";
                    }
                    DataTable rDt = new DataTable();
                    LowerBound = 0;
                    szRtnValue = PririRix.DataBase.GetDataSqlProcedur(MainForm, szSqlSelect, ref rDt, ref LowerBound);
                    // On failure the same recovery runs as on the exception path: an error box
                    // with the facility name, auto mode switched off for an auto row, and the
                    // buttons restored when that row is current. The INFO refresh is skipped.
                    if (!szRtnValue.Equals("OK"))
                    {
                        UsrFunction.MessageBoxErr(szRtnValue.Substring(2), "성형LOT저장(" + Grid1.Rows[nCheckedRow].Cells["FACILITY_NM"].Value.ToString() + ")");

                        //자동작업 마감
                        if (Grid1.Rows[nCheckedRow].Cells["AUTO_FLAG"].Value.ToString().ToUpper() == "Y")
                        {
                            if (DBSave_PO_FM_SET_AUTO(Grid1.Rows[nCheckedRow].Cells["RESULT_NO"].Value.ToString(), "N"))
                            {
                                if (Grid1.CurrentRow.Index == nCheckedRow)
                                {
                                    btnFMWorkEdit.Visible = true;
                                    btnFMLotAdd.Visible = true;
                                }
                            }
                        }

                        return;
                    }

                    // Printing happens only when a printer name is configured. Label data for the
                    // plant and result number is loaded first, bSelectedPrinted is set, and
                    // printDocument1 prints to the named printer.
                    if ((Global.workinfo.szPrinterName.Trim().Length > 0))
                    {
                        this.LabelPrint_Work_Lot_RetriveData(sPLANT_CD, nResult_No);
                        bSelectedPrinted = true;

                        if (Global.workinfo.szPrinterName == "")
                        {
                            this.printPreviewDialog1.ShowDialog();
                        }
                        else
                        {
                            this.printDialog1.PrinterSettings.PrinterName = Global.workinfo.szPrinterName;
                            this.printDocument1.Print();
                        }
                    }

                    // Runs after every successful insert, printed or not, and opens its own
                    // LoadingForm pair.
                    DBSave_PO_FM_GET_INFO(nResult_No);
                }
            }
            catch (Exception ex)
            {
                // Same recovery as the failed-procedure branch: the error box, auto switched off
                // for an auto row, and the buttons restored for the current row.
                UsrFunction.MessageBoxInfo(ex.Message, "성형LOT저장(" + Grid1.Rows[nCheckedRow].Cells["FACILITY_NM"].Value.ToString() + ")");
                //자동작업 마감
                if (Grid1.Rows[nCheckedRow].Cells["AUTO_FLAG"].Value.ToString().ToUpper() == "Y")
                {
                    if (DBSave_PO_FM_SET_AUTO(Grid1.Rows[nCheckedRow].Cells["RESULT_NO"].Value.ToString(), "N"))
                    {
                        if (Grid1.CurrentRow.Index == nCheckedRow)
                        {
                            btnFMWorkEdit.Visible = true;
                            btnFMLotAdd.Visible = true;
                        }
                    }
                }

            }
            finally
            {
                LoadingForm(false);
            }
        }
        #endregion 
    }
}
