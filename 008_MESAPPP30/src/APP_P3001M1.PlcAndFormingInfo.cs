/*
 * Polls the forming machine's PLC state, per-state timers and temperatures, and recolours the
 * status and temperature labels. It reads either through a stored procedure, when a database
 * connection string is set, or through a request to the application server. The other methods show
 * the selected work-order row's quantities and rates, switch that row between automatic and manual
 * mode after checking depth, cavity and cast code, and run the result-registration popup.
 * sTIMER_STEP decides whether a poll is a full read that includes set temperatures, sFAC_STATE_CD
 * keeps the last PLC state so status colours repaint only on a change, and sRUN_ERROR keeps the
 * last validation result so CommandRun_Event(1) fires only when it flips. The button handlers stop
 * tmAutoWorking while they run and restart it on each of their returns.
 */
namespace MES_APP_P30
{
    using System;
    using System.Data;
    using System.Windows.Forms;
    using System.Drawing;
    using PririRix;
    using PririRix.nsGlobal;
    using nsUsrFunction;
    using nsFuncUtil;

    public partial class APP_P3001M1 : UserControl
    {
        /// <summary>
        /// DB에서 PLC 데이터 연계를 위한 Data 가져오기
        /// </summary>
        private void DBQuery_PO_FM_PLC_INFO_GET()
        {
            int iRow = 0;
            try
            {
                string strSql = "";
                DataTable dt = null;
                dt = new DataTable();
                string pvCmdResult = "";
                // A non-empty connection string selects the direct stored-procedure call;
                // otherwise the same data comes from the server at szServerIP/szPortNo. The code
                // below reads the same columns either way: JS, PA–PD, PT, TU, TD, TJ and SU, SD,
                // SC.
                if (Global.szDBConnectStr != "")
                {
                    strSql = "";
                    strSql = "EXEC DBO.XUSP_MESSVR_PO_FM_PLC_INFO_GET";
                    // 1초 주기로 읽는 경우에는 주조코드,금형수정시간 정보는 제외한다
                    if (sTIMER_STEP > 0)
                    {
                        // Light read: only plant and facility are passed, each through SqlQuote
                        // because the value is spliced into a quoted literal.
                        strSql += " @P='" + SqlQuote(sPLANT_CD) + "',";
                        strSql += " @F='" + SqlQuote(sFACILITY_CD) + "'";
                    }
                    else
                    {
                        // Full read, on step zero or below: @FLG='A' is added, and only these
                        // reads refresh the set-temperature labels further down.
                        strSql += " @P='" + SqlQuote(sPLANT_CD) + "',";
                        strSql += " @F='" + SqlQuote(sFACILITY_CD) + "',";
                        strSql += " @FLG='A' ";
                    }

                    DataSet ds = new DataSet();
                    DataBase dbconn = new DataBase(Global.szDBConnectStr);
                    dbconn.DBOpen();
                    // QueryOpen fills ds and only Tables[0] is used; on failure the error text
                    // goes into pvCmdResult behind a "99" prefix.
                    if (dbconn.QueryOpen(strSql, ref ds))
                    {
                        dt = ds.Tables[0];
                        pvCmdResult = "OK";
                    }
                    else
                    {
                        pvCmdResult = "99" + dbconn.szErrMgs.ToString();
                    }
                    dbconn.DBClose();
                }
                else
                {
                    if (sTIMER_STEP <= 0)
                    {
                        // PO72 is the full request and PO71 the light one, chosen by the same
                        // sTIMER_STEP test as the @FLG branch above.
                        strSql = "PO72";
                    }
                    else
                    {
                        // 1초 주기로 읽는 경우에는 주조코드,금형수정시간 정보는 제외한다
                        strSql = "PO71";
                    }
                    strSql += sPLANT_CD + "\u0004";
                    strSql += sFACILITY_CD;

                    pvCmdResult = FuncUtil.GetDataSql(sMainForm, strSql, ref dt, ref iRow, Global.workinfo.szServerIP, Global.workinfo.szPortNo);
                }

                // Any result other than exactly "OK" ends the poll silently; this return also
                // skips the sTIMER_STEP update at the bottom, so the counter does not advance
                // after a failed read.
                if (pvCmdResult.Equals("OK") == false)
                {
                    return;
                }

                // An empty result leaves every label as it was; only the counter moves on.
                if (dt.Rows.Count > 0)
                {
                    // JS carries the PLC state code. Colours and the status caption are rebuilt
                    // only when it differs from the remembered sFAC_STATE_CD, so steady polling
                    // does not repaint them.
                    if (sFAC_STATE_CD != dt.Rows[0]["JS"].ToString())
                    {
                        // 상태가 정지일 때 P/L/Z Timer 값을 초기화 시켜준다
                        if (sFAC_STATE_CD != "1" && dt.Rows[0]["JS"].ToString() == "1")
                        {
                            lblFacStatus_Time1.Value = "0";
                            lblFacStatus_Time2.Value = "0";
                            lblFacStatus_Time3.Value = "0";
                            lblFacStatus_Time4.Value = "0";
                        }

                        // Stored before the switches so both of them, and later polls, see the new
                        // state.
                        sFAC_STATE_CD = dt.Rows[0]["JS"].ToString();

                        // 상태 표시 컨트롤 초기화
                        lblFacStatus_Time1.BorderBackColor = Color.White;
                        lblFacStatus_Time1.ForeColor = Color.Black;
                        lblFacStatus_Time2.BorderBackColor = Color.White;
                        lblFacStatus_Time2.ForeColor = Color.Black;
                        lblFacStatus_Time3.BorderBackColor = Color.White;
                        lblFacStatus_Time3.ForeColor = Color.Black;
                        lblFacStatus_Time4.BorderBackColor = Color.White;
                        lblFacStatus_Time4.ForeColor = Color.Black;

                        // The default caption shows the PLC address; state 0 and any unknown code
                        // replace it with the first entry of sPLC_STATE_NM.
                        lblFacStatus.Value = lblFacStatus.Tag.ToString() + "(" + sPLC_IP + ")";

                        // For states 1–4 exactly one of the four timer labels is highlighted;
                        // alarm state 4 uses red/yellow instead of lime/red.
                        switch (sFAC_STATE_CD)
                        {
                            case "0":    // 통신중
                                lblFacStatus.Value = lblFacStatus.Tag.ToString() + "(" + sPLC_STATE_NM[0] + ")";

                                lblFacStatus_Time1.Value = "0";
                                lblFacStatus_Time2.Value = "0";
                                lblFacStatus_Time3.Value = "0";
                                lblFacStatus_Time4.Value = "0";
                                break;
                            case "1":    // 성형정지
                                lblFacStatus_Time1.BorderBackColor = Color.Lime;
                                lblFacStatus_Time1.ForeColor = Color.Red;
                                break;
                            case "2":    // 성형작업
                                lblFacStatus_Time2.BorderBackColor = Color.Lime;
                                lblFacStatus_Time2.ForeColor = Color.Red;
                                break;
                            case "3":    // 휴식상태
                                lblFacStatus_Time3.BorderBackColor = Color.Lime;
                                lblFacStatus_Time3.ForeColor = Color.Red;
                                break;
                            case "4":    // 성형알람
                                lblFacStatus_Time4.BorderBackColor = Color.Red;
                                lblFacStatus_Time4.ForeColor = Color.Yellow;
                                break;
                            default:    // 이상치
                                lblFacStatus.Value = lblFacStatus.Tag.ToString() + "(" + sPLC_STATE_NM[0] + ")";
                                break;
                        }

                        // CommandRun_Event(3) is raised once per state change, after the new
                        // colours are in place.
                        CommandRun_Event(3);
                    }

                    // PA–PD are second counts for the four states, turned into text by
                    // Get_TimeString. Convert.ToInt32 throws on non-numeric text, which lands in
                    // the catch below.
                    lblFacStatus_Time1.Value = Get_TimeString(Convert.ToInt32(dt.Rows[0]["PA"].ToString()));
                    lblFacStatus_Time2.Value = Get_TimeString(Convert.ToInt32(dt.Rows[0]["PB"].ToString()));
                    lblFacStatus_Time3.Value = Get_TimeString(Convert.ToInt32(dt.Rows[0]["PC"].ToString()));
                    lblFacStatus_Time4.Value = Get_TimeString(Convert.ToInt32(dt.Rows[0]["PD"].ToString()));

                    // PLC현재상태정보 표시
                    // 1:성형정지시간표시,2:성형작업시간표시,3:휴식상태표시,4:성형알람
                    int iTime = int.Parse(dt.Rows[0]["PT"].ToString());
                    // PT is the running time of the current state and overwrites the matching
                    // PA–PD text just written, so the highlighted label shows live time; state 0
                    // and unknown codes keep the PA–PD values.
                    switch (sFAC_STATE_CD)
                    {
                        case "1":    // 성형정지
                            lblFacStatus_Time1.Value = Get_TimeString(iTime);
                            break;
                        case "2":    // 성형작업
                            lblFacStatus_Time2.Value = Get_TimeString(iTime);
                            break;
                        case "3":    // 휴식상태
                            lblFacStatus_Time3.Value = Get_TimeString(iTime); ;
                            break;
                        case "4":    // 성형알람
                            lblFacStatus_Time4.Value = Get_TimeString(iTime);
                            break;
                        case "0":
                            break;
                    }
                    // The TJ column feeds the TC label; TU, TD and TC hold current temperatures
                    // compared below with SU, SD and SC.
                    lblFacStatus_TU.Value = dt.Rows[0]["TU"].ToString();
                    lblFacStatus_TD.Value = dt.Rows[0]["TD"].ToString();
                    lblFacStatus_TC.Value = dt.Rows[0]["TJ"].ToString();

                    // Set temperatures arrive only with full reads; between them the SU/SD/SC
                    // labels keep the last full-read values, and those are what the comparisons
                    // use.
                    if (sTIMER_STEP <= 0)
                    {
                        lblFacStatus_SU.Value = dt.Rows[0]["SU"].ToString();
                        lblFacStatus_SD.Value = dt.Rows[0]["SD"].ToString();
                        lblFacStatus_SC.Value = dt.Rows[0]["SC"].ToString();
                    }

                    int iPstr = 0;
                    int iPend = 0;
                    // Both label texts must parse as integers; an empty or decimal value throws,
                    // stops the colouring, and the error is shown from the catch.
                    iPstr = int.Parse(lblFacStatus_TU.Value.ToString());
                    iPend = int.Parse(lblFacStatus_SU.Value.ToString());
                    // 현재온도와 설정온도를 비교해서 차이가 5도 초과나면 경고를 함
                    if (iPstr != iPend)
                    {
                        // A difference over 5 in either direction alarms: actual 200 against set
                        // 206 gives 6, red background and yellow text; 204 against 206 gives 2,
                        // white background and red text; equal values give blue text.
                        if ((iPstr - iPend) > 5 || (iPend - iPstr) > 5)
                        {
                            lblFacStatus_TU.BorderBackColor = Color.Red;
                            lblFacStatus_TU.ForeColor = Color.Yellow;
                        }
                        else
                        {
                            lblFacStatus_TU.BorderBackColor = Color.White;
                            lblFacStatus_TU.ForeColor = Color.Red;
                        }
                    }
                    else
                    {
                        lblFacStatus_TU.BorderBackColor = Color.White;
                        lblFacStatus_TU.ForeColor = Color.Blue;
                    }

                    // Same three-way colouring for the TD/SD pair.
                    iPstr = int.Parse(lblFacStatus_TD.Value.ToString());
                    iPend = int.Parse(lblFacStatus_SD.Value.ToString());
                    // 현재온도와 설정온도를 비교해서 차이가 5도 초과나면 경고를 함
                    if (iPstr != iPend)
                    {
                        if ((iPstr - iPend) > 5 || (iPend - iPstr) > 5)
                        {
                            lblFacStatus_TD.BorderBackColor = Color.Red;
                            lblFacStatus_TD.ForeColor = Color.Yellow;
                        }
                        else
                        {
                            lblFacStatus_TD.BorderBackColor = Color.White;
                            lblFacStatus_TD.ForeColor = Color.Red;
                        }
                    }
                    else
                    {
                        lblFacStatus_TD.BorderBackColor = Color.White;
                        lblFacStatus_TD.ForeColor = Color.Blue;
                    }

                    // Same three-way colouring for the TC/SC pair.
                    iPstr = int.Parse(lblFacStatus_TC.Value.ToString());
                    iPend = int.Parse(lblFacStatus_SC.Value.ToString());
                    // 현재온도와 설정온도를 비교해서 차이가 5도 초과나면 경고를 함
                    if (iPstr != iPend)
                    {
                        if ((iPstr - iPend) > 5 || (iPend - iPstr) > 5)
                        {
                            lblFacStatus_TC.BorderBackColor = Color.Red;
                            lblFacStatus_TC.ForeColor = Color.Yellow;
                        }
                        else
                        {
                            lblFacStatus_TC.BorderBackColor = Color.White;
                            lblFacStatus_TC.ForeColor = Color.Red;
                        }
                    }
                    else
                    {
                        lblFacStatus_TC.BorderBackColor = Color.White;
                        lblFacStatus_TC.ForeColor = Color.Blue;
                    }
                }
            }
            catch (Exception err)
            {
                // Showing the message is itself wrapped, so a failure while reporting the error
                // cannot escape the polling routine.
                try
                {
                    UsrFunction.MessageBoxInfo(err.Message, "작업PLC정보조회");
                }
                catch (Exception) { }
            }

            // Runs after success and after a caught error, but not after the early return above.
            // Left to this method, the counter goes 0, 1, …, 11 and back to 0, so one poll in
            // twelve is a full read.
            if (sTIMER_STEP > 10)
            {
                sTIMER_STEP = 0;
            }
            else
            {
                sTIMER_STEP++;
            }
        }

        /// <summary>
        /// Doubles each single quote so the value stays inside the '...' literal it is placed in;
        /// for example O'K becomes O''K. Null becomes an empty string.
        /// </summary>
        private static string SqlQuote(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Formats a second count as HH:MM, dropping seconds, when it is one hour or more, and as
        /// MM:SS otherwise. 3725 splits into 1 h, 2 m, 5 s and returns "01:02"; 125 returns
        /// "02:05"; 45 returns "00:45".
        /// </summary>
        private string Get_TimeString(int pSecond)
        {
            int ih = 0;
            int im = 0;
            int ic = 0;
            string rstStr = "";

            ih = pSecond / 3600;
            im = (pSecond % 3600) / 60;
            ic = (pSecond % 3600) % 60;
            if (ih > 0)
            {
                // "#00" pads to at least two digits but does not cap them, so 360000 seconds (100
                // hours) shows as "100:00".
                rstStr = ih.ToString("#00") + ":" + im.ToString("#00");
            }
            else
            {
                if (im > 0)
                {
                    rstStr = im.ToString("#00") + ":";
                }
                else
                {
                    rstStr = "00:";
                }

                rstStr += ic.ToString("#00");
            }
            return rstStr;
        }

        /// <summary>
        /// Auto <-> Manual Button
        /// </summary>
        private void tgl_AutoMenual_ButtonClick(object sender, EventArgs e)
        {
            // Passes the toggle's new value; FM_Auto_driving may set the toggle back if validation
            // or the save fails.
            FM_Auto_driving(tgl_AutoMenual.Value);
        }

        /// <summary>
        /// PLC 작업자동실행과 연동되는 작업전 작업지시의 Data Set 점검
        /// </summary>
        /// <returns>Data 이상유무</returns>
        private bool FM_Auto_driving_Check()
        {
            // Holds a silent validation result: each failing field is painted red, no message is
            // shown, and "1" means at least one problem was found.
            string sPreRUN_ERROR = "";

            // Commas are stripped because the inputs show N0-formatted numbers such as 1,200.
            if (!UsrFunction.IsNumeric(opnDEEP_QTY.Value.Trim().Replace(",", "")) || opnDEEP_QTY.Value.Trim().Replace(",", "").Length == 0)
            {
                this.opnDEEP_QTY.BorderBackColor = Color.Red;
                sPreRUN_ERROR = "1";
            }

            if (!UsrFunction.IsNumeric(opnCavity.Value.Trim().Replace(",", "")) || opnCavity.Value.Trim().Replace(",", "").Length == 0)
            {
                this.opnCavity.BorderBackColor = Color.Red;
                sPreRUN_ERROR = "1";
            }

            // The cast code only has to be non-empty; a valid one is repainted white here.
            if (lblCAST_CD.Caption.Trim().Replace(",", "").Length == 0)
            {
                this.lblCAST_CD.BorderBackColor = Color.Red;
                sPreRUN_ERROR = "1";
            }
            else
            {
                this.lblCAST_CD.BorderBackColor = Color.White;
            }
            
            // TryParse leaves 0 on failure, so a non-numeric or empty value is caught again by the
            // zero checks below, which keep the field red.
            int iLOTDEEP_QTY; int.TryParse(opnDEEP_QTY.Value.Trim().Replace(",", ""), out iLOTDEEP_QTY);
            // An empty cavity is written back as "0" so the field is never left blank.
            if (this.opnCavity.Value.ToString() == "")
            { this.opnCavity.Value = "0"; }
            int iCAVITY; int.TryParse(opnCavity.Value.Trim().Replace(",", ""), out iCAVITY);

            if (iLOTDEEP_QTY == 0)
            {
                this.opnDEEP_QTY.BorderBackColor = Color.Red;
                sPreRUN_ERROR = "1";
            }
            else
            {
                this.opnDEEP_QTY.BorderBackColor = Color.White;
            }

            if (iCAVITY == 0)
            {
                this.opnCavity.BorderBackColor = Color.Red;
                sPreRUN_ERROR = "1";
            }
            else
            {
                this.opnCavity.BorderBackColor = Color.White;
            }

            // CommandRun_Event(1) fires only when the error state changes, for example from "" to
            // "1" when a field goes bad and back to "" once every field passes.
            if (sPreRUN_ERROR != sRUN_ERROR)
            {
                sRUN_ERROR = sPreRUN_ERROR;
                CommandRun_Event(1);
            }

            // true means the row is ready for automatic running.
            if (sPreRUN_ERROR == "1")
            {
                return false;
            }
            return true;
        }

        private void FM_Auto_driving(bool AutoFlag)
        {
            // Switching on validates with messages, turns the toggle back off and sets sRUN_ERROR
            // at the first failure; switching off only saves "N".
            if (AutoFlag == true)
            {
                // With no selected row there is nothing to save against, so the toggle is
                // reverted.
                if (Grid1.CurrentRow == null)
                {
                    tgl_AutoMenual.Value = false;
                    UsrFunction.MessageBoxErr("작업할 지시서가 없습니다.", "AUTO");
                    return;
                }
                if (!UsrFunction.IsNumeric(opnDEEP_QTY.Value.Trim().Replace(",", "")) || opnDEEP_QTY.Value.Trim().Replace(",", "").Length == 0)
                {
                    tgl_AutoMenual.Value = false;
                    UsrFunction.MessageBoxErr("숫자을 입력하세요..", "AUTO");
                    opnDEEP_QTY.Focus();
                    sRUN_ERROR = "1";
                    CommandRun_Event(1);
                    return;
                }
                if (UsrFunction.IsNumeric(opnCavity.Value.Trim().Replace(",", "")) == false || opnCavity.Value.Trim().Replace(",", "").Length == 0)
                {
                    tgl_AutoMenual.Value = false;
                    UsrFunction.MessageBoxErr("숫자을 입력하세요..", "AUTO");
                    opnCavity.Focus();
                    sRUN_ERROR = "1";
                    CommandRun_Event(1);
                    return;
                }
                // A missing cast code also opens Show_FM43_CAST after the message.
                if (lblCAST_CD.Caption.Trim().Replace(",", "").Length == 0)
                {
                    tgl_AutoMenual.Value = false;
                    UsrFunction.MessageBoxErr("금형번호를 입력하세요..", "AUTO");
                    sRUN_ERROR = "1";
                    CommandRun_Event(1);
                    Show_FM43_CAST();
                    return;
                }

                // int.Parse is reached only after the IsNumeric checks above passed on the same
                // comma-free text.
                int iLOTDEEP_QTY = int.Parse(opnDEEP_QTY.Value.Trim().Replace(",", ""));
                int iCAVITY = int.Parse(opnCavity.Value.Trim().Replace(",", ""));

                if (iLOTDEEP_QTY == 0)
                {
                    tgl_AutoMenual.Value = false;
                    // A zero depth or cavity is refused; the message title names the facility of
                    // the selected grid row.
                    UsrFunction.MessageBoxErr("표준 " + lbl_DEEP_NM.Value.ToString() + "를 입력하세요.", "성형LOT저장(" + Grid1.CurrentRow.Cells["FACILITY_NM"].Value.ToString() + ")");
                    opnDEEP_QTY.Focus();
                    sRUN_ERROR = "1";
                    CommandRun_Event(1);
                    return;
                }
                if (iCAVITY == 0)
                {
                    tgl_AutoMenual.Value = false;
                    UsrFunction.MessageBoxErr("캐비티를 입력하세요.", "성형LOT저장(" + Grid1.CurrentRow.Cells["FACILITY_NM"].Value.ToString() + ")");
                    opnCavity.Focus();
                    sRUN_ERROR = "1";
                    CommandRun_Event(1);
                    return;
                }

                // The auto flag is stored against the row's RESULT_NO. Only after a successful
                // save are the manual edit and lot buttons hidden, and a pending error flag is
                // cleared with its own CommandRun_Event(1).
                if (DBSave_PO_FM_SET_AUTO(Grid1.CurrentRow.Cells["RESULT_NO"].Value.ToString(), "Y"))
                {
                    btnFMWorkEdit.Visible = false;
                    btnFMLotAdd.Visible = false;

                    if (sRUN_ERROR == "1")
                    {
                        sRUN_ERROR = "";
                        CommandRun_Event(1);
                    }
                }
                else
                {
                    // The save failed, so the toggle goes back to manual, showing that auto mode
                    // was not set.
                    tgl_AutoMenual.Value = false;
                }
            }
            else
            {
                // Turning off stores "N": on success the manual buttons reappear, on failure the
                // toggle returns to auto.
                if (DBSave_PO_FM_SET_AUTO(Grid1.CurrentRow.Cells["RESULT_NO"].Value.ToString(), "N"))
                {
                    btnFMWorkEdit.Visible = true;
                    btnFMLotAdd.Visible = true;
                }
                else
                {
                    tgl_AutoMenual.Value = true;
                }
            }
            // Reached after every save attempt, successful or not, but not after the validation
            // returns above.
            CommandRun_Event(0);
        }
        #region << Grid1 Event >>
        /// <summary>
        /// A click redisplays the current row and reruns the silent validation, repainting fields
        /// red or white.
        /// </summary>
        private void Grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Forming_Information_Display();
            FM_Auto_driving_Check();
        }
        #endregion << Grid1 Event >>
        #region << Forming Information >>
        /// <summary>
        /// Blanks every forming field, including cast code and cavity, and forgets the viewed
        /// RESULT_NO; any exception from the controls is swallowed.
        /// </summary>
        private void Forming_Information_Clear()
        {
            try
            {
                sVIEW_RESULT_NO = "";
                lblITEM_CD.Caption = "";
                lblITEM_NM.Caption = "";
                lblCAST_CD.Caption = "";
                opnCavity.Value = "0";
                opnDEEP_QTY.Value = "0";
                lbl_BOX_NM.Value = "";
                lbl_GOAL_WORK_QTY.Value = "0";
                lbl_TOTAL_WORK_QTY.Value = "0"; lbl_PROD_QTY.Value = "0"; lbl_CURR_WORK_QTY.Value = "0";
                lbl_BAD_QTY.Value = "0"; lbl_GOOD_QTY.Value = "0";
                lbl_RATE_PROD.Value = "0.0"; lbl_RATE_BAD.Value = "0.0";
                lbl_TOTAL_PAN_CNT.Value = "0"; lbl_PROD_PAN_CNT.Value = "0"; lbl_CURR_PAN_CNT.Value = "0";
                lbl_GOAL_PAN_CNT.Value = "0";

            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Fills the forming panel from Grid1's current row, or clears and disables it when no row
        /// is selected; both paths end with FM_Auto_driving_Check, so field colours and sRUN_ERROR
        /// follow the values shown.
        /// </summary>
        private void Forming_Information_Display()
        {
            // The no-row path leaves the lblCAST_CD and opnCavity text as they were, unlike
            // Forming_Information_Clear, which resets those too.
            if (Grid1.CurrentRow == null)
            {
                sVIEW_RESULT_NO = "";
                lblITEM_CD.Caption = ""; lblITEM_NM.Caption = "";
                opnDEEP_QTY.Value = "0";
                lbl_BOX_NM.Value = "";
                lbl_GOAL_WORK_QTY.Value = "0";
                lbl_TOTAL_WORK_QTY.Value = "0"; lbl_PROD_QTY.Value = "0"; lbl_CURR_WORK_QTY.Value = "0";
                lbl_BAD_QTY.Value = "0"; lbl_GOOD_QTY.Value = "0";
                lbl_RATE_PROD.Value = "0.0"; lbl_RATE_BAD.Value = "0.0";
                lbl_TOTAL_PAN_CNT.Value = "0"; lbl_PROD_PAN_CNT.Value = "0"; lbl_CURR_PAN_CNT.Value = "0";
                lbl_GOAL_PAN_CNT.Value = "0";

                opnCavity.Enabled = false;
                opnDEEP_QTY.Enabled = false;

                btn_BAD_INSERT.Enabled = false;
                btn_SHOT_ERR.Enabled = false;
                btn_StandardSheet.Enabled = false;
                btn_WorkOrder_Info.Enabled = false;
                btnFMLotAdd.Enabled = false;
                btnFMWorkEdit.Enabled = false;
                btnFMWorkEnd.Enabled = false;

                FM_Auto_driving_Check();
                return;
            }

            opnCavity.Enabled = true;
            opnDEEP_QTY.Enabled = true;

            btn_BAD_INSERT.Enabled = true;
            btn_SHOT_ERR.Enabled = true;
            btn_StandardSheet.Enabled = true;
            btn_WorkOrder_Info.Enabled = true;
            btnFMLotAdd.Enabled = true;
            btnFMWorkEdit.Enabled = true;
            btnFMWorkEnd.Enabled = true;

            // The worker combo is reassigned only when it differs; the label then takes the
            // combo's display name.
            if (cboWorker.Value.ToString() != Grid1.CurrentRow.Cells["WORKER_ID"].Value.ToString())
            {
                cboWorker.Value = Grid1.CurrentRow.Cells["WORKER_ID"].Value.ToString();
            }
            lbl_Worker_NM.Value = cboWorker.ValueName;
            sVIEW_RESULT_NO = Grid1.CurrentRow.Cells["RESULT_NO"].Value.ToString();
            lblITEM_CD.Caption = Grid1.CurrentRow.Cells["ITEM_CD"].Value.ToString();
            lblITEM_NM.Caption = Grid1.CurrentRow.Cells["ITEM_NM"].Value.ToString();
            lblCAST_CD.Caption = Grid1.CurrentRow.Cells["CAST_CD"].Value.ToString();
            // PadLeft(1, '0') turns empty cell text into "0" so Convert.ToDecimal does not fail,
            // and longer text passes unchanged; N0 adds group separators, so 1200 shows as 1,200.
            opnCavity.Value = Convert.ToDecimal(Grid1.CurrentRow.Cells["CAVITY"].Value.ToString().PadLeft(1, '0')).ToString("N0");
            opnDEEP_QTY.Value = Convert.ToDecimal(Grid1.CurrentRow.Cells["LOT_DEEP"].Value.ToString().PadLeft(1, '0')).ToString("N0");
            lbl_BOX_NM.Value = Grid1.CurrentRow.Cells["BOX_NM"].Value.ToString();

            decimal dWK_ORD_QTY = Convert.ToDecimal(Grid1.CurrentRow.Cells["WK_ORD_QTY"].Value.ToString().PadLeft(1, '0')); // 지시량
            decimal dNOW_RESULT_QTY = Convert.ToDecimal(Grid1.CurrentRow.Cells["NOW_RESULT_QTY"].Value.ToString().PadLeft(1, '0')); // 공정합격
            decimal dPROD_QTY = Convert.ToDecimal(Grid1.CurrentRow.Cells["PROD_QTY"].Value.ToString().PadLeft(1, '0')); // 성형량
            decimal dNOW_WORK_QTY = Convert.ToDecimal(Grid1.CurrentRow.Cells["NOW_WORK_QTY"].Value.ToString().PadLeft(1, '0')); // 현LOT 생산량
            decimal dBAD_QTY = Convert.ToDecimal(Grid1.CurrentRow.Cells["BAD_QTY"].Value.ToString().PadLeft(1, '0')); // 불량량

            // Good quantity is moulded minus bad: PROD 520 and BAD 20 give 500.
            decimal dGOOD_QTY = dPROD_QTY - dBAD_QTY;  // 양품량
            decimal dRATE_PROD;  // 생산비율
            // Progress counts passed plus bad against the order: 450 passed, 50 bad and 1000
            // ordered give 50.0; an order of 0 shows 100 instead of dividing by zero.
            if (dWK_ORD_QTY == 0)
            {
                dRATE_PROD = 100;
            }
            else
            {
                dRATE_PROD = ((dNOW_RESULT_QTY + dBAD_QTY) / dWK_ORD_QTY) * 100;
            }

            decimal dRATE_BAD;  // 불량비율
            // Bad rate is bad over passed plus bad: 50 of 500 gives 10.0. With nothing passed it
            // is 0 when there is no bad and 100 when every processed piece is bad.
            if (dNOW_RESULT_QTY == 0)
            {
                if (dBAD_QTY == 0)
                    dRATE_BAD = 0;
                else
                    dRATE_BAD = 100;
            }
            else
            {
                dRATE_BAD = (dBAD_QTY / (dNOW_RESULT_QTY + dBAD_QTY)) * 100;
            }

            lbl_GOAL_WORK_QTY.Caption = dWK_ORD_QTY.ToString("N0");
            lbl_TOTAL_WORK_QTY.Value = (dNOW_RESULT_QTY + dBAD_QTY).ToString("N0");    // 합격량(생산처리량)으로 계산하고 불량량변경으로 인해 공정합격량으로 계산후 불량량을 더함
            lbl_PROD_QTY.Value = dPROD_QTY.ToString("N0");
            lbl_CURR_WORK_QTY.Value = dNOW_WORK_QTY.ToString("N0");
            lbl_BAD_QTY.Value = dBAD_QTY.ToString("N0");
            lbl_GOOD_QTY.Value = dGOOD_QTY.ToString("N0");
            lbl_RATE_PROD.Value = dRATE_PROD.ToString("N1");
            lbl_RATE_BAD.Value = dRATE_BAD.ToString("N1");

            decimal dTOT_SHOT_CNT = Convert.ToDecimal(Grid1.CurrentRow.Cells["TOT_SHOT_CNT"].Value.ToString().PadLeft(1, '0')); // 지시누적SHOT수
            decimal dNOW_SHOT_CNT = Convert.ToDecimal(Grid1.CurrentRow.Cells["NOW_SHOT_CNT"].Value.ToString().PadLeft(1, '0')); // 현재누적SHOT수
            // Difference between the total and current shot counts, for example 300 − 40 = 260.
            decimal dPROD_SHOT_CNT = dTOT_SHOT_CNT - dNOW_SHOT_CNT; // 집계금형수

            decimal dGOAL_PAN_CNT;   // 목표금형수
            // Cavity is read back from the text box just filled, with its separators removed.
            decimal dCAVITY = Convert.ToDecimal(opnCavity.Value.Replace(",", ""));  // 성형기캐비티
            if (dCAVITY != 0)
            {
                // Target shot count is the order divided by cavity, rounded up: 1000 / 3 is 333
                // with remainder 1, giving 334, while 999 / 3 gives exactly 333.
                dGOAL_PAN_CNT = Math.Floor(dWK_ORD_QTY / dCAVITY);
                if ((dWK_ORD_QTY % dCAVITY) > 0)
                {
                    dGOAL_PAN_CNT++;
                }
                lbl_GOAL_PAN_CNT.Caption = dGOAL_PAN_CNT.ToString("N0");
                opnCavity.BorderBackColor = Color.White;
            }
            else
            {
                // A zero cavity shows 0 target shots and marks the field red.
                lbl_GOAL_PAN_CNT.Caption = "0";
                opnCavity.BorderBackColor = Color.Red;
            }
            lbl_TOTAL_PAN_CNT.Value = dTOT_SHOT_CNT.ToString("N0");
            lbl_PROD_PAN_CNT.Value = dPROD_SHOT_CNT.ToString("N0");
            lbl_CURR_PAN_CNT.Value = dNOW_SHOT_CNT.ToString("N0");

            FM_Auto_driving_Check();

            // The toggle and button visibility change only when the row's AUTO_FLAG, compared in
            // upper case, differs from the toggle, so clicking a row already in the same mode
            // leaves them alone.
            if (tgl_AutoMenual.ValueChar != Grid1.CurrentRow.Cells["AUTO_FLAG"].Value.ToString().ToUpper())
            {
                tgl_AutoMenual.ValueChar = Grid1.CurrentRow.Cells["AUTO_FLAG"].Value.ToString();
                if (tgl_AutoMenual.Value == true)
                {
                    btnFMLotAdd.Visible = false;
                    btnFMWorkEdit.Visible = false;
                }
                else
                {
                    btnFMLotAdd.Visible = true;
                    btnFMWorkEdit.Visible = true;
                }
            }
        }
        #endregion << Forming Information >>

        #region << 작업종료 버튼을 누르면 호출 >>

        private void btnFMWorkEnd_ButtonClick(object sender, EventArgs e)
        {
            // The polling timer is paused so it cannot fire while the work-end save runs, and it
            // is re-enabled afterwards.
            tmAutoWorking.Enabled = false;

            DBSave_WorkEnd();

            tmAutoWorking.Enabled = true;
        }
        #endregion

        #region << 실적등록 버튼을 누르면 호출 >>
        /// <summary>
        /// 실적등록창 팝업
        /// </summary>
        private void btnFMLotAdd_ButtonClick(object sender, EventArgs e)
        {
            // The timer stays paused for the whole registration; each return below turns it back
            // on.
            tmAutoWorking.Enabled = false;

            // Manual result entry is refused silently while the toggle is in auto mode.
            if (tgl_AutoMenual.Value == true)
            {
                tmAutoWorking.Enabled = true;
                return;
            }

            #region >> LOT CHECK...
            int i = 0;
            if (Grid1.CurrentRow == null)
            {
                UsrFunction.MessageBoxErr("선택된 작업지시 정보가 없습니다. ", "실적등록");
                tmAutoWorking.Enabled = true;
                return;
            }
            // FMCheckWORK_LOT_IN receives the grid row index and can stop the popup from opening.
            if (FMCheckWORK_LOT_IN(Grid1.CurrentRow.Index) == false)
            {
                tmAutoWorking.Enabled = true;
                return;
            }
            #endregion

            #region >> POPUP WINDOWS RESULT CHECK..
            POP_P3001P3 pop1 = new POP_P3001P3();
            // PassData carries one row per grid row of the facility chosen in cboFacility.
            // ROW_INDEX keeps the grid index so results can be mapped back, and CHECKFLAG is Y
            // only for the selected row.
            DataTable dt = new DataTable("PassData");
            dt.Columns.Add("ROW_INDEX");
            dt.Columns.Add("PLANT_CD");
            dt.Columns.Add("WC_MGR");
            dt.Columns.Add("WC_CD");
            dt.Columns.Add("FACILITY_CD");
            dt.Columns.Add("WORKER_ID");
            dt.Columns.Add("ITEM_CD");
            dt.Columns.Add("RESULT_NO");
            dt.Columns.Add("WK_ORD_NO");
            dt.Columns.Add("REAL_START_DT");
            dt.Columns.Add("NOW_SHOT_CNT");
            dt.Columns.Add("NOW_WORK_QTY");
            dt.Columns.Add("CAVITY");
            dt.Columns.Add("LOT_DEEP");
            dt.Columns.Add("CHECKFLAG");

            int jj = 0;
            int _Index = Grid1.CurrentRow.Index;
            // jj counts the rows added and addresses each new one, so it advances only when a row
            // is added.
            for (i = 0; i < Grid1.Rows.Count; i++)
            {
                if (Grid1.Rows[i].Cells["FACILITY_CD"].Value.ToString() == cboFacility.Value)
                {
                    dt.Rows.Add(); // 행 수 추가
                    dt.Rows[jj]["ROW_INDEX"] = i.ToString();
                    dt.Rows[jj]["PLANT_CD"] = sPLANT_CD;
                    dt.Rows[jj]["WC_MGR"] = sWC_MGR;
                    dt.Rows[jj]["WC_CD"] = Grid1.Rows[i].Cells["WC_CD"].Value;
                    dt.Rows[jj]["FACILITY_CD"] = Grid1.Rows[i].Cells["FACILITY_CD"].Value;
                    dt.Rows[jj]["WORKER_ID"] = Grid1.Rows[i].Cells["WORKER_ID"].Value;
                    dt.Rows[jj]["ITEM_CD"] = Grid1.Rows[i].Cells["ITEM_CD"].Value;
                    dt.Rows[jj]["RESULT_NO"] = Grid1.Rows[i].Cells["RESULT_NO"].Value;
                    dt.Rows[jj]["WK_ORD_NO"] = Grid1.Rows[i].Cells["WK_ORD_NO"].Value;
                    dt.Rows[jj]["REAL_START_DT"] = Grid1.Rows[i].Cells["REAL_START_DT"].Value;
                    dt.Rows[jj]["NOW_SHOT_CNT"] = Grid1.Rows[i].Cells["NOW_SHOT_CNT"].Value;
                    dt.Rows[jj]["NOW_WORK_QTY"] = Grid1.Rows[i].Cells["NOW_WORK_QTY"].Value;
                    dt.Rows[jj]["CAVITY"] = Grid1.Rows[i].Cells["CAVITY"].Value;
                    dt.Rows[jj]["LOT_DEEP"] = Grid1.Rows[i].Cells["LOT_DEEP"].Value;
                    if (i == _Index)
                    {
                        dt.Rows[jj]["CHECKFLAG"] = "Y";
                    }
                    else
                    {
                        dt.Rows[jj]["CHECKFLAG"] = "N";
                    }
                    jj++;
                }
            }
            pop1.ResultData.Tables.Add(dt);

            pop1.MainForm = this.MainForm;
            // Start is called after ResultData and MainForm are set and before the dialog is
            // shown.
            pop1.Start();

            DialogResult win_result = pop1.ShowDialog();

            // Only OK processes the popup's Result table; each of its rows is saved by its own
            // call, using that row's values.
            if (win_result == DialogResult.OK)
            {
                for (int k = 0; k < pop1.ResultData.Tables["Result"].Rows.Count; k++)
                {
                    int iRowIndex = Convert.ToInt32(pop1.ResultData.Tables["Result"].Rows[k]["ROW_INDEX"].ToString());
                    string sRowWC_CD = pop1.ResultData.Tables["Result"].Rows[k]["WC_CD"].ToString();
                    decimal dNOW_RESULT_QTY = Convert.ToDecimal(pop1.ResultData.Tables["Result"].Rows[k]["NOW_RESULT_QTY"].ToString());
                    decimal dNOW_LOTDEEP_QTY = Convert.ToDecimal(pop1.ResultData.Tables["Result"].Rows[k]["NOW_LOTDEEP_QTY"].ToString());
                    string sRESULT_NO = pop1.ResultData.Tables["Result"].Rows[k]["RESULT_NO"].ToString();
                    string sWK_ORD_NO = pop1.ResultData.Tables["Result"].Rows[k]["WK_ORD_NO"].ToString();
                    string sRowFACILITY_CD = pop1.ResultData.Tables["Result"].Rows[k]["FACILITY_CD"].ToString();
                    string sWORKER_ID = pop1.ResultData.Tables["Result"].Rows[k]["WORKER_ID"].ToString();
                    string sREAL_START_DT = pop1.ResultData.Tables["Result"].Rows[k]["REAL_START_DT"].ToString();
                    decimal dCAVITY = Convert.ToDecimal(pop1.ResultData.Tables["Result"].Rows[k]["CAVITY"].ToString());
                    decimal dLOT_DEEP = Convert.ToDecimal(pop1.ResultData.Tables["Result"].Rows[k]["LOT_DEEP"].ToString());
                    DBSave_PO_FM_SET_WORK_LOT_FINISH(iRowIndex, sRESULT_NO, sWK_ORD_NO, sRowFACILITY_CD
                        , sRowWC_CD, sWORKER_ID, sREAL_START_DT
                        , dNOW_LOTDEEP_QTY, dNOW_RESULT_QTY
                        , dCAVITY, dLOT_DEEP
                        );
                }
            }
            // The popup is disposed whatever the dialog returned.
            pop1.Dispose();

            #endregion

            #region >> RECORD REFRESH
            // The selected index is taken before the grid is reloaded and reselected afterwards if
            // it still exists; if the list got shorter, the selection is left to the grid.
            i = Grid1.CurrentRow.Index;

            DBQuery_UNITWorking(sWC_CD, sFACILITY_CD, sWORKER_CD);

            if (i < Grid1.Rows.Count)
            {
                Grid1.Rows[i].Cells["ITEM_CD"].Selected = true;
            }
            Forming_Information_Display();
            #endregion

            tmAutoWorking.Enabled = true;
        }
        #endregion << 실적등록 버튼을 누르면 호출 >>
    }
}
