/*
 * Handles the forming screen's lot result booking, order completion, mold selection, PLC status
 * polling and the startup version check. Most server actions build a request string from a
 * four-character transaction code followed by fields joined by Global.gbDELIMITER, send it through
 * FuncUtil to the configured server IP and port, and count it a success only when the reply equals
 * "OK". Work-order values are read from dgFormingWorkOrder by row index and column name, while
 * selection and clearing act on gridFMDW41, and loops over that grid start at row 1. A timer polls
 * the PLC each tick and, in auto mode, books lots once a row's current quantity reaches its count
 * per container. Several queries share the dtData1 field and each replaces it with a new DataTable
 * before its call. The version check compares JaltetorFiles.ini with the server and, when anything
 * differs, starts the downloader with quoted arguments and exits the application.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using nsGlobal;
using nsUsrFunction;
using nsFuncUtil;

namespace BRANEFEN
{
    public partial class JALVIZA : System.Windows.Forms.Form
    {
        //#############################################################################
        // 성형LOT실적
        private bool FMCheckWORK_LOT_IN(int nCheckedRow)
        {
            // Validates the checked work-order row before a lot result is booked: a mold code must
            // be chosen, the row must carry a result number, and LOT_DEEP and CAVITY must be
            // present and not "0". Each failure shows a message, points the user at the row or
            // input box and returns false.
            string strTemp = "";

            // Commas are stripped first, so a caption made only of commas counts as empty; the
            // mold picker is opened so the user can choose a mold right away.
            if (lblFMCastCD.Caption.Trim().Replace(",", "").Length == 0)
            {
                UsrFunction.MessageBoxErr("금형번호를 입력하세요..", "성형LOT저장");
                Show_FM43_CAST();
                return false;
            }
            // 실적번호 확인
            strTemp = this.dgFormingWorkOrder[nCheckedRow, "RESULT_NO"].ToString();
            // An empty RESULT_NO means the row has no result record yet, so no lot can be booked
            // against it.
            if (strTemp == "")
            {
                UsrFunction.MessageBoxErr("조회할 ITEM을 체크하세요.", "성형LOT저장");
                this.gridFMDW41.Rows[nCheckedRow].Selected = true;
               
                return false;
            }

            // LOT_DEEP 확인.
            strTemp = this.dgFormingWorkOrder[nCheckedRow, "LOT_DEEP"].ToString();
            // An empty value is not numeric; the "0" check below rejects a zero count per container.
            if (UsrFunction.IsNumeric(strTemp.Trim().Replace(",", "")) == false)
            {
                // Inside the non-numeric branch only a blank value stops the save; any other text
                // falls through to the "0" test below.
                if (strTemp.Trim().Replace(",", "").Length == 0)
                {
                    UsrFunction.MessageBoxErr("표준용기당 수량을 입력하세요..", "성형LOT저장");
                    this.gridFMDW41.Rows[nCheckedRow].Selected = true;
                    this.txtFMLotDeepQty.Focus();

                    return false;
                }
            }
            // Compared on the untrimmed cell text, so only an exact "0" matches here.
            if (strTemp == "0")
            {
                UsrFunction.MessageBoxErr("용기당 표준수량를 입력하세요.", "성형LOT저장");
                this.gridFMDW41.Rows[nCheckedRow].Selected = true;
                this.txtFMLotDeepQty.Focus();
                return false;
            }
            
            //CAVITY 확인.
        
            strTemp = this.dgFormingWorkOrder[nCheckedRow, "CAVITY"].ToString();
            // Same pattern as LOT_DEEP, but focus goes to the cavity input box.
            if (UsrFunction.IsNumeric(strTemp.Trim().Replace(",", "")) == false)
            {
                if (strTemp.Trim().Replace(",", "").Length == 0)
                {
                    UsrFunction.MessageBoxErr("CAVITY를 입력하세요..", "성형LOT저장");
                    this.gridFMDW41.Rows[nCheckedRow].Selected = true;
                    this.txtFMCavity.Focus();

                    return false;
                }
            }
            if (strTemp == "0")
            {
                UsrFunction.MessageBoxErr("CAVITY를 입력하세요.", "성형LOT저장");
                this.gridFMDW41.Rows[nCheckedRow].Selected = true;
                this.txtFMCavity.Focus();
                return false;
            }
            // Reached only when the mold code, result number, LOT_DEEP and CAVITY all passed.
            return true;
        }

        //////////PO_FM_SET_WORK_LOT_FINISH
        private void PO_FM_SET_WORK_LOT_FINISH(int nCheckedRow)
        {
            
            // Books a lot result (PO57) for the checked row: it derives the booked quantity from
            // shot count, cavity, current quantity and count per container, sends it, and on "OK"
            // reloads the row through PO_FM_GET_INFO by result number.
            string strTemp, strSndData, strRcvData , szResult_no ;

            try
            {
                // Paired with LoadingForm(false) in finally, which runs on every path including
                // the early return after a server error.
                LoadingForm(true);
                
                //LOT_DEEP
                strTemp = this.dgFormingWorkOrder[nCheckedRow, "LOT_DEEP"].ToString();
                // A blank or non-numeric cell makes Int32.Parse throw; the catch shows the message
                // and no request is sent. NOW_SHOT_CNT and NOW_WORK_QTY below are not checked by
                // FMCheckWORK_LOT_IN.
                int LotDeep = Int32.Parse(strTemp.Trim().Replace(",", ""));

                //CAVITY
                strTemp = this.dgFormingWorkOrder[nCheckedRow, "CAVITY"].ToString();
                int nCaVity = Int32.Parse(strTemp.Trim().Replace(",", ""));

                //NOW_SHOT_CNT
                strTemp = this.dgFormingWorkOrder[nCheckedRow, "NOW_SHOT_CNT"].ToString();
                int nShotCnt = Int32.Parse(strTemp.Trim().Replace(",", ""));

                //NOW_WORK_QTY(현생산량)
                strTemp = this.dgFormingWorkOrder[nCheckedRow, "NOW_WORK_QTY"].ToString();
                int nNowWorkQty = Int32.Parse(strTemp.Trim().Replace(",", ""));

                int nReWork_Cnt=0, nCnt = 0;

                // Actual-quantity mode books the whole current quantity as one lot, so the lot
                // size sent equals the quantity, e.g. NOW_WORK_QTY 37 gives nCnt 37 and LotDeep
                // 37.
                if (this.rdoFM_WORK_IN_qty.Checked == true)
                {
                    //실제수량로 처리한다
                    nReWork_Cnt = 1;
                    nCnt = nNowWorkQty;
                    LotDeep = nCnt;
                }
                else
                {
                    // With LotDeep 0 both counts stay 0, no division happens and nothing is sent.
                    if (LotDeep != 0)
                    {
                        // Shots times cavity covers the current quantity: whole containers are
                        // counted from the shot total. Example: 10 shots, cavity 4 = 40 ≥ 35,
                        // LotDeep 12 gives 40/12 = 3 and nCnt 36, which the cap below lowers to
                        // 35.
                        if (nShotCnt * nCaVity >= nNowWorkQty)
                        {
                            nReWork_Cnt = (nShotCnt * nCaVity) / LotDeep;
                            nCnt = nReWork_Cnt * LotDeep;
                        }
                        else
                        {
                            // Shot total is below the current quantity, so whole containers come
                            // from the quantity itself. Example: 5 shots, cavity 4 = 20 < 50,
                            // LotDeep 12 gives 50/12 = 4 and nCnt 48; nReWork_Cnt is then
                            // overwritten with the shot count.
                            nReWork_Cnt = nNowWorkQty / LotDeep;
                            nCnt = nReWork_Cnt * LotDeep;
                            nReWork_Cnt = nShotCnt;
                        }
                    }

                    // Keeps the booked quantity from exceeding what was actually produced.
                    if (nNowWorkQty < nCnt)
                    {
                        nCnt = nNowWorkQty; //당 재작업 수량
                    }
                }


                // Nothing is sent when no whole container results, e.g. 2 shots, cavity 4 = 8 ≥ 5,
                // LotDeep 12 gives 8/12 = 0 and nCnt 0.
                if (nCnt>0)
                {
                    //RESULT_NO
                    szResult_no = this.dgFormingWorkOrder[nCheckedRow, "RESULT_NO"].ToString();

                    // Field order is fixed: factory, order number, workspace, facility, booked
                    // quantity, lot size, start time, "*" for the shift, worker, result number,
                    // cavity and count per container. The code is joined to the factory with no
                    // delimiter, and the last field has no trailing one.
                    strSndData = "PO57";     //전송구분
                    strSndData += nsGlobal.Global.workinfo.szFactoryCD + Global.gbDELIMITER;     //사업장코드
                    strSndData += this.dgFormingWorkOrder[nCheckedRow, "WK_ORD_NO"].ToString() + Global.gbDELIMITER; // 작업지시번호
                    strSndData += nsGlobal.Global.workinfo.szWorkSpaceCD + Global.gbDELIMITER;   //작업공간코드
                    strSndData += nsGlobal.Global.workinfo.szFacilityCD + Global.gbDELIMITER;    //설비코드
                    strSndData += nCnt.ToString() + Global.gbDELIMITER;         // 생산량
                    strSndData += LotDeep.ToString() + Global.gbDELIMITER;    // 재작업수량
                    strSndData += this.dgFormingWorkOrder[nCheckedRow, "REAL_START_TM"].ToString() + Global.gbDELIMITER;   // 작업시작시간
                    strSndData += "*" + Global.gbDELIMITER;   //작업조
                    strSndData += this.dgFormingWorkOrder[nCheckedRow, "WORKER_ID"].ToString() + Global.gbDELIMITER; 
                    strSndData += this.dgFormingWorkOrder[nCheckedRow, "RESULT_NO"].ToString() + Global.gbDELIMITER; 
                    // These two fields come from the input boxes rather than the grid row, so they
                    // carry whatever is typed at the moment of sending.
                    strSndData += txtFMCavity.text.Trim().Replace(",", "") + Global.gbDELIMITER;
                    strSndData += txtFMLotDeepQty.text.Trim().Replace(",", "");  

                    strRcvData = FuncUtil.ExcuteSql(this, strSndData, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);
                    if (strRcvData.Equals("OK"))
                    {
                        if (nsGlobal.Global.workinfo.szPrinterName.Trim().Length > 0)
                        {
                            // 라벨 출력
                        }

                        // Uses the result number read before sending, so the row is refreshed with
                        // the server's updated figures.
                        PO_FM_GET_INFO(szResult_no);

                    }
                    else
                    {
                        // The reply text after its first two characters is shown as the error, and
                        // the row is not reloaded.
                        UsrFunction.MessageBoxErr(strRcvData.Substring(2), "성형LOT저장");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a parse failure above, is reported as an info message
                // and ends the booking.
                UsrFunction.MessageBoxInfo(ex.Message, "성형LOT저장");
            }
            finally
            {
                LoadingForm(false);
            }
        }
        
        /// <summary>
        /// Completes every listed order, but only when no row still has an unbooked current
        /// quantity; otherwise it tells the user to book lots first and completes nothing.
        /// </summary>
        private void btnFMWorkEnd_Click(object sender, System.EventArgs e)
        {
            // 현생산량이 0보다 크면 실적처리 요청창을 띄우고 실행 안됨.
            for(int Row=1  ; Row < this.gridFMDW41.Rows.Count ;Row ++  )
            {
                // Starts at row 1 like the other loops over this grid; the cell text must convert
                // to a decimal.
                decimal dGridCheck = Convert.ToDecimal(this.dgFormingWorkOrder[Row, "NOW_WORK_QTY"].ToString());             
                // A single positive quantity blocks the whole completion run.
                if (dGridCheck > 0)
                {
                    UsrFunction.MessageBoxInfo("현생산량에 대한 실적처리 하지 않은 지시서가 있습니다. LOT실적처리를 선행하십시요", "작업완료");
                    return;
                }
            }
            
           
            // 완료 체크
            bool blnCheck = true;
            // Orders are completed one at a time. The first failure reloads that order and stops.
            for (int i = 1; i < gridFMDW41.Rows.Count; i++)
            {
                string resultNO = this.dgFormingWorkOrder[i, "RESULT_NO"].ToString();
                // PO_FM_SET_WORK_END returns false on a server error (after its own reload) or on
                // an exception (without one); this reload covers the exception case too, and the
                // loop stops at the first failure.
                if (!this.PO_FM_SET_WORK_END(resultNO))
                {
                    this.PO_FM_GET_INFO(resultNO);
                    return;
                }
            }
            // Reached only when every order completed, since any failure returns above.
            if (blnCheck == true)
            {
                UsrFunction.MessageBoxInfo("완료처리 되었습니다.", "작업완료");
            }
            // The grid is cleared and the view switches to the review tab, found by its page name.
            nsGridUtil.GridUtil.SetGridClear(this.gridFMDW41);
            this.tabActualOupputs.SelectTab(TABCONTROL_NAME.WorkReview);
        }

        //성형 작업 완료처리
        private bool PO_FM_SET_WORK_END(string RESULT_NO)
        {
            // Completes one order (PO58) with factory, result number and operator code, and
            // returns true only when the reply is "OK".
            string strSndData, strRcvData;

            try
            {
                LoadingForm(true);

                strSndData = "PO58";     //전송구분
                strSndData += nsGlobal.Global.workinfo.szFactoryCD + Global.gbDELIMITER;     //사업장코드
                strSndData += RESULT_NO + Global.gbDELIMITER;    // 실적번호
                strSndData += nsGlobal.Global.workinfo.szOperatorCD; //사원코드

                strRcvData = FuncUtil.ExcuteSql(this, strSndData, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);
                if (!strRcvData.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(strRcvData.Substring(2), "완료오류");

                    // On a server error the row is reloaded so the screen shows the server's
                    // current state for that result number.
                    this.PO_FM_GET_INFO(RESULT_NO);
                    return false;
                }
            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxInfo(ex.Message, "오류발생");
                // An exception returns false without a reload; finally still hides the loading
                // form before the method returns.
                return false;
            }
            finally
            {
                LoadingForm(false);

            }
            return true;
        }


        private void btnFMCast_Click(object sender, System.EventArgs e)
        {
            
            this.Show_FM43_CAST();
        }

        /// <summary>
        /// Opens the mold panel on top and disables the submenu tab; only Submit or Cancel
        /// re-enables it.
        /// </summary>
        private void Show_FM43_CAST()
        {
            this.pnlFM43_CAST.BringToFront();
            this.pnlFM43_CAST.Visible = true;
            this.tabLPanelFM41_Submenu.Enabled = false;

            // Reloads the mold list for the current item code; with an empty item code the list
            // shows an error and the panel stays open.
            this.Get_FM_CAST_LIST(this.lblFMItem_Cd.Caption.ToString());

        
            // Preselects the first mold whose code equals the current mold caption.
            for (int i = 0; i < this.gridFMDW43_CAST.Rows.Count ; i++)
            {
                if (Convert.ToString(this.gridFMDW43_CAST.Rows[i].Cells["CAST_CD"].Value) == this.lblFMCastCD.Caption.ToString())
                {
                    this.gridFMDW43_CAST.Rows[i].Selected = true;
                    break;
                }
            }
        }

        private void btnFM43_CAST_Submit_Click(object sender, System.EventArgs e)
        {
            // With no current row the panel stays open and the submenu stays disabled.
            if (this.gridFMDW43_CAST.CurrentRow == null)
            {
                return;
            }
            this.lblFMCastCD.Caption = this.gridFMDW43_CAST.CurrentRow.Cells["CAST_CD"].Value.ToString();
            int nFMDW41CheckedRow = 0;
            // The chosen mold code is also written into the row returned by CheckedRow, so the
            // grid and the caption agree.
            nFMDW41CheckedRow = this.CheckedRow(this.gridFMDW41, 0);
            this.gridFMDW41.ssmGrid[nFMDW41CheckedRow, "CAST_CD"] = this.lblFMCastCD.Caption.ToString();

            // The mold is registered with the server (PO62) only when a code was picked.
            if (this.lblFMCastCD.Caption != "")
            {
                this.Set_FM_CAST(this.lblFMCastCD.Caption.ToString());
                
            }

            this.pnlFM43_CAST.Visible = false;
            this.tabLPanelFM41_Submenu.Enabled = true;
        }

        private void btnFM43_CAST_Cancel_Click(object sender, System.EventArgs e)
        {
            this.pnlFM43_CAST.Visible = false;
            this.tabLPanelFM41_Submenu.Enabled = true;
        }

        /// <summary>
        /// Page names passed to SelectTab; they must match the tab page names on the form.
        /// </summary>
        public struct TABCONTROL_NAME
        {
            public const string WorkReview = "tabWorkReview";

            public const string WorkProcess = "tabWorkProcess";

            public const string Forming = "tabForming";

            public const string LabelPrint = "tabLabelPrint";

            public const string WorkStandard = "tabWorkStandard";

            public const string StockReview = "tabStockReview";

            public const string Move = "tabMove";

        }

        /// <summary>
        /// Fills the mold grid for an item code from a PO61 query: mold code, mold name, formatted
        /// cavity and facility name.
        /// </summary>
        private void Get_FM_CAST_LIST(string ITEM_CD)
        {
            int nRow = 0;
            string strSndData = "";

            try
            {
                LoadingForm(true);

                // An empty item code shows a message and returns; finally still hides the loading
                // form.
                if (ITEM_CD == "")
                {
                    UsrFunction.MessageBoxErr("품번이 선택되지 않았습니다.", "금형조회");
                    return;
                }

                // Cleared before the request, so a failed query leaves the list empty.
                this.gridFMDW43_CAST.Rows.Clear();



                strSndData = "PO61";     //전송구분
                strSndData += nsGlobal.Global.workinfo.szFactoryCD + Global.gbDELIMITER;     //사업장코드
                strSndData += ITEM_CD;         // 품번

                dtData1 = null;
                dtData1 = new DataTable();

                string strRcvData = FuncUtil.GetDataSql(this, strSndData, ref dtData1, ref nRow, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);
                if (!strRcvData.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(strRcvData.Substring(2), "금형조회");
                    return;
                }

                for (int i = 0; i < dtData1.Rows.Count; i++)
                {
                    // CAVITY is parsed as a double and shown with thousands separators, e.g. 1234
                    // becomes "1,234"; a blank value throws and the catch shows the message,
                    // keeping rows added so far.
                    double dCheck = double.Parse(dtData1.Rows[i]["CAVITY"].ToString());
                    this.gridFMDW43_CAST.Rows.Add(new object[] { dtData1.Rows[i]["CAST_CD"].ToString(),dtData1.Rows[i]["CAST_NM"].ToString(),
                        dCheck.ToString("###,###,##0"),dtData1.Rows[i]["USE_FACILITY_NM"].ToString()                       
                        });
                }
            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "금형조회");
            }
            finally
            {
                LoadingForm(false);
            }
        }

        /// <summary>
        /// Registers the chosen mold for this facility (PO62) with factory, facility, mold code and
        /// operator; only the reply status is checked.
        /// </summary>
        private void Set_FM_CAST(string CAST_CD)
        {
            int nRow = 0;
            string strSndData = "";

            try
            {
                LoadingForm(true);

                if (CAST_CD == "")
                {
                    UsrFunction.MessageBoxErr("금형이 선택되지 않았습니다.", "금형선택");
                    return;
                }

                strSndData = "PO62";     //전송구분
                strSndData += nsGlobal.Global.workinfo.szFactoryCD + Global.gbDELIMITER;     //사업장코드
                strSndData += nsGlobal.Global.workinfo.szFacilityCD + Global.gbDELIMITER;     //설비코드
                strSndData += CAST_CD + Global.gbDELIMITER;   //금형코드
                strSndData += nsGlobal.Global.workinfo.szOperatorCD; //사원코드

                dtData1 = null;
                dtData1 = new DataTable();

                string strRcvData = FuncUtil.GetDataSql(this, strSndData, ref dtData1, ref nRow, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);
                if (!strRcvData.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(strRcvData.Substring(2), "금형선택");
                    return;
                }
            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "금형선택");
            }
            finally
            {
                LoadingForm(false);
            }
        }


        /// <summary>
        /// Loads PLC job-state names (PO73) into g_PLC_STATE_NM, which PO_FM_PLC_INFO_GET uses to
        /// label status codes 0 to 4. It does not show the loading form.
        /// </summary>
        private void PO_FM_PLC_INFO_JOB_STATE()
        {
            int nRow = 0;
            string strSndData = "";

            try
            {
                strSndData = "PO73";     //전송구분
                strSndData += nsGlobal.Global.workinfo.szFactoryCD + Global.gbDELIMITER;     //사업장코드
                strSndData += nsGlobal.Global.workinfo.szFacilityCD ;

                dtData1 = null;
                dtData1 = new DataTable();

                string strRcvData = FuncUtil.GetDataSql(this, strSndData, ref dtData1, ref nRow, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);
                if (strRcvData.Equals("OK"))
                {
                    for( int row=0 ; row < dtData1.Rows.Count ; row ++  )
                    {
                        // Only the first five rows are kept, filling indexes 0 to 4.
                        if (row < 5)
                            g_PLC_STATE_NM[row] = dtData1.Rows[row]["JOBSTATE_NM"].ToString();
                    }

                }
                else
                {
                    UsrFunction.MessageBoxErr(strRcvData.Substring(2), "상태코드 조회");
                    return;
                }                
            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "상태코드 조회");
            }
            finally
            {
            }
        }

        private void tmAutoWorking_Tick(object sender, System.EventArgs e)
        {
            // The timer is stopped while the server calls run, so a slow reply cannot start
            // overlapping ticks, and restarted afterwards.
            this.tmAutoWorking.Enabled = false;
            
            this.PO_FM_PLC_INFO_GET();

            // Lots are booked automatically only while the auto option is selected; PLC values are
            // read on every tick regardless.
            if (this.rdoFMAuto.Checked == true)
                this.PO_FM_AutoResult();

            this.tmAutoWorking.Enabled = true;
        }

        private void PO_FM_AutoResult()
        {
            for (int i = 1; i < this.gridFMDW41.Rows.Count; i++)
            {
                //LOT_DEEP
                string LotDeep = this.dgFormingWorkOrder[i, "LOT_DEEP"].ToString();
                decimal LotDeep_QTY;
                // Rows whose LOT_DEEP or current quantity is not a number are skipped. A LOT_DEEP
                // of 0 is reached by any quantity, including 0.
                if (decimal.TryParse(LotDeep.Trim().Replace(",", ""), out LotDeep_QTY) == false) continue;
                //NOW_WORK_QTY(현생산량)
                string NowWorkQty = this.dgFormingWorkOrder[i, "NOW_WORK_QTY"].ToString();
                decimal NowWorkQty_QTY;
                if (decimal.TryParse(NowWorkQty.Trim().Replace(",", ""), out NowWorkQty_QTY) == false) continue;

                // Once a row's current quantity reaches its count per container, the add-lot
                // button handler books the lots of all rows (auto mode), so it runs once per tick.
                if (NowWorkQty_QTY >= LotDeep_QTY)
                {
                    this.btnFMLotAdd_Click(null, null);
                    break;
                }

            }
        }
        

        /// <summary>
        /// Polls the facility's PLC values and updates the status labels. g_TIMER_STEP picks the
        /// request: PO72 at step 0 and below, PO71 otherwise, and SU, SD and SC are refreshed only
        /// in the PO72 case.
        /// </summary>
        private void PO_FM_PLC_INFO_GET()
        {
            int nRow = 0;
            string strSndData = "";

            try
            {
                // The step counter runs 0, 1, ..., MAX_CHECK_ROW + 1 and then wraps to 0; if
                // MAX_CHECK_ROW were 3, PO72 would be sent once every 5 ticks.
                if (this.g_TIMER_STEP > 0)
                {
                    strSndData = "PO71";     //전송구분
                }
                else
                {
                    strSndData = "PO72";     //전송구분
                }

                strSndData += nsGlobal.Global.workinfo.szFactoryCD + Global.gbDELIMITER;     //사업장코드
                strSndData += nsGlobal.Global.workinfo.szFacilityCD ;   //설비코드

                dtData1 = null;
                dtData1 = new DataTable();

                string strRcvData = FuncUtil.GetDataSql(this, strSndData, ref dtData1, ref nRow, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);
                if (!strRcvData.Equals("OK"))
                {
                    // A non-OK reply returns silently and skips the counter update at the end, so
                    // the same request is repeated on the next tick.
                    return;
                }

                if (dtData1.Rows.Count > 0)
                {
                    // Tag holds the last job-state code; the caption is rewritten only when the
                    // code changes.
                    if (this.labFMFacStatus.Tag == null) this.labFMFacStatus.Tag = "";
                    string strWorkStatus_before = this.labFMFacStatus.Tag.ToString();

                    if (strWorkStatus_before != dtData1.Rows[0]["JS"].ToString())
                    {
                        this.labFMFacStatus.Tag = dtData1.Rows[0]["JS"].ToString();

                        // Codes "0" to "4" map to the names loaded by PO_FM_PLC_INFO_JOB_STATE;
                        // any other code shows the name for "0".
                        switch (this.labFMFacStatus.Tag.ToString())
                        {
                            case "0":
                                this.labFMFacStatus.Caption = this.g_PLC_STATE_NM[0];
                                break;
                            case "1":
                                this.labFMFacStatus.Caption = this.g_PLC_STATE_NM[1];
                                break;
                            case "2":
                                this.labFMFacStatus.Caption = this.g_PLC_STATE_NM[2];
                                break;
                            case "3":
                                this.labFMFacStatus.Caption = this.g_PLC_STATE_NM[3];
                                break;
                            case "4":
                                this.labFMFacStatus.Caption = this.g_PLC_STATE_NM[4];
                                break;
                            default:
                                this.labFMFacStatus.Caption = this.g_PLC_STATE_NM[0];
                                break;
                        }

                    }
                    // PT is a number of seconds, formatted for display by Get_TimeString.
                    int nCheck = int.Parse(dtData1.Rows[0]["PT"].ToString());
                    this.labFMFacStatus_Time.Caption = Get_TimeString(nCheck);
                    this.labFMFacStatus_TU.Caption = dtData1.Rows[0]["TU"].ToString();
                    this.labFMFacStatus_TD.Caption = dtData1.Rows[0]["TD"].ToString();
                    this.labFMFacStatus_TJ.Caption = dtData1.Rows[0]["TJ"].ToString();
                    if (this.g_TIMER_STEP <= 0)
                    {
                        this.labFMFacStatus_SU.Caption = dtData1.Rows[0]["SU"].ToString();
                        this.labFMFacStatus_SD.Caption = dtData1.Rows[0]["SD"].ToString();
                        this.labFMFacStatus_SC.Caption = dtData1.Rows[0]["SC"].ToString();
                    }

                    int nTU = 0;
                    int nSU = 0;
                    // TU is compared with SU: a gap over 3 paints red with yellow text, a gap of 1
                    // to 3 white with red text, and equality only sets blue text, keeping the last
                    // back color. Example: TU 10, SU 14 is red. A non-numeric caption throws into
                    // the catch below.
                    nTU = int.Parse(this.labFMFacStatus_TU.Caption.ToString());
                    nSU = int.Parse(this.labFMFacStatus_SU.Caption.ToString());

                    if (nTU != nSU)
                    {
                        if (nTU - nSU > 3 || nSU - nTU > 3)
                        {
                            this.labFMFacStatus_TU.BackColor = System.Drawing.Color.Red;
                            this.labFMFacStatus_TU.ForeColor = System.Drawing.Color.Yellow;
                        }
                        else
                        {
                            this.labFMFacStatus_TU.BackColor = System.Drawing.Color.White;
                            this.labFMFacStatus_TU.ForeColor = System.Drawing.Color.Red;
                        }
                    }
                    else
                    {
                        this.labFMFacStatus_TU.ForeColor = System.Drawing.Color.Blue;
                    }
                    // Same coloring rule for TD against SD.
                    nTU = int.Parse(this.labFMFacStatus_TD.Caption.ToString());
                    nSU = int.Parse(this.labFMFacStatus_SD.Caption.ToString());
                    if (nTU != nSU)
                    {
                        if (nTU - nSU > 3 || nSU - nTU > 3)
                        {
                            this.labFMFacStatus_TD.BackColor = System.Drawing.Color.Red;
                            this.labFMFacStatus_TD.ForeColor = System.Drawing.Color.Yellow;
                        }
                        else
                        {
                            this.labFMFacStatus_TD.BackColor = System.Drawing.Color.White;
                            this.labFMFacStatus_TD.ForeColor = System.Drawing.Color.Red;
                        }
                    }
                    else
                    {
                        this.labFMFacStatus_TD.ForeColor = System.Drawing.Color.Blue;
                    }

                    // Same coloring rule for TJ against SC.
                    nTU = int.Parse(this.labFMFacStatus_TJ.Caption.ToString());
                    nSU = int.Parse(this.labFMFacStatus_SC.Caption.ToString());
                    if (nTU != nSU)
                    {
                        if (nTU - nSU > 3 || nSU - nTU > 3)
                        {
                            this.labFMFacStatus_TJ.BackColor = System.Drawing.Color.Red;
                            this.labFMFacStatus_TJ.ForeColor = System.Drawing.Color.Yellow;
                        }
                        else
                        {
                            this.labFMFacStatus_TJ.BackColor = System.Drawing.Color.White;
                            this.labFMFacStatus_TJ.ForeColor = System.Drawing.Color.Red;
                        }
                    }
                    else
                    {
                        this.labFMFacStatus_TJ.ForeColor = System.Drawing.Color.Blue;
                    }

                }
            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "작업PLC정보조회");
            }
            finally
            {
            }
            // Runs after a success or a caught exception, but not after the early return on a
            // non-OK reply.
            if (this.g_TIMER_STEP > MAX_CHECK_ROW)
                this.g_TIMER_STEP = 0;
            else
                this.g_TIMER_STEP++;
        }
        /// <summary>
        /// Formats seconds as "HH:MM" when there is at least one hour, otherwise as "MM:SS", so
        /// seconds are dropped once an hour is reached.
        /// </summary>
        private string Get_TimeString(int pSecond)
        {
            int nH = 0;
            int nM = 0;
            int nS = 0;
            string strTime = "";

            // Example: 3725 gives 1 hour, 2 minutes, 5 seconds, shown as "01:02"; 125 gives
            // "02:05"; 45 gives "00:45". The "#00" format pads to at least two digits.
            nH = pSecond / 3600;
            nM = (pSecond % 3600) / 60;
            nS = (pSecond % 3600) % 60;

            if (nH > 0)
            {

                strTime = nH.ToString("#00") + ":" + nM.ToString("#00");

            }
            else
            {
                if (nM > 0)
                    strTime = nM.ToString("#00") + ":";
                else
                    strTime = "00:";
                strTime += nS.ToString("#00");
            }
            return strTime;
        }
        private void BRANEFEN_A011_Load(object sender, System.EventArgs e)
        {

        }

        private void ssmLabelTable7_Load(object sender, System.EventArgs e)
        {

        }

        private void cboWPOperator_Load(object sender, System.EventArgs e)
        {

        }

        private void ssmLabelTable16_Load(object sender, System.EventArgs e)
        {

        }

        #region DownloadVersionCheck
        /// <summary>
        /// 버젼 체크 시작
        /// JaltetorFiles.ini의 내용에 따라 파일 체크방법을 결정한다.
        /// </summary>
        private void DownloadCheckStart()
        {
            // The ini file is read fresh on every call; any mode other than the exact text
            // "DownVerCheck" falls to the per-file check.
            nsConfig.Config config = new nsConfig.Config();
            config.strConfigFile = Global.szHomeDir + "JaltetorFiles.ini";
            config.ConfigFileRead();

            string strCheckMode = config.ConfigReadData("Download", "Download Type", "DownVerCheck");

            if (strCheckMode == "DownVerCheck")
            {
                // 다운로드 버젼 확인
                DownloadVersionCheck();
            }
            else
            {
                // JaltetorFiles.ini에 등록된 파일 묶음 확인
                FileVersionCheck();
            }
        }        
        /// <summary>
        /// 버젼 체크
        /// JaltetorFile.ini에 있는 다운로드 버젼을 확인한다.
        /// 버젼이 틀리면 다운로드 화면으로 이동한다.
        /// </summary>
        private void DownloadVersionCheck()
        {
            nsConfig.Config config = new nsConfig.Config();
            config.strConfigFile = Global.szHomeDir + "JaltetorFiles.ini";
            config.ConfigFileRead();

            // The locally recorded download version is sent with VS11 under the name JALTETOR.
            string strVersion = config.ConfigReadData("Download", "Last Version", "0");
            try
            {
                int nRow = 0;
                string strSndData = "";
                strSndData = "VS11";
                strSndData += "JALTETOR" + Global.gbDELIMITER;
                strSndData += strVersion;

                DataTable dt = null;
                dt = new DataTable();

                string strRcvData = FuncUtil.GetDataSql(this, strSndData, ref dt, ref nRow, Global.workinfo.szServerIP, Global.workinfo.szPortNo);
                if (!strRcvData.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(strRcvData.Substring(2), "최신 다운로드 파일정보 조회");
                    return;
                }

                string filelist = "";
                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        string szFileName = dt.Rows[i]["FILE_NM"].ToString();
                        string szFileVer = dt.Rows[i]["FILE_VER"].ToString();
                        string szFileId = dt.Rows[i]["ID"].ToString();
                        // Each entry is name, version and id joined by the delimiter and ended by
                        // gbFILE_SPLIT, the layout the downloader receives.
                        filelist += szFileName + Global.gbDELIMITER + szFileVer + Global.gbDELIMITER + szFileId + Global.gbFILE_SPLIT;
                    }
                }
                else
                {
                    return;
                }

                // No rows returned means no download and the application keeps running.
                if (filelist.Length == 0) return;

                // Downloader arguments: this program's path, the file list with its last separator
                // cut off, the server IP and port each followed by a delimiter, and the ini file
                // name.
                string[] argv = 
                {
                    System.Environment.GetCommandLineArgs()[0],
                    filelist = filelist.Substring(0,filelist.Length-1),
                    Global.workinfo.szServerIP + Global.gbDELIMITER + Global.workinfo.szPortNo + Global.gbDELIMITER ,
                    "JaltetorFiles.ini" 
                };


                UsrFunction.MessageBoxInfo("공통모듈 프로그램을 다운로드 하겠습니다.\n잠시만 기다려 주세요.", "최신 다운로드 파일정보 조회");

                //복사할 파일을 찾아 복사 실행
                string strVerPath = Global.szHomeDir + "JaltetorFilesDownload.exe";
                // Every argument is quoted with QuoteArgument, so spaces, quotes and trailing
                // backslashes reach the downloader unchanged.
                System.Diagnostics.Process.Start(strVerPath, " " + QuoteArgument(argv[0]) + " " + QuoteArgument(argv[1]) + " " + QuoteArgument(argv[2]) + " " + QuoteArgument(argv[3]) + " ");

                // The application exits right after starting the downloader, so nothing after this
                // call in the startup path runs.
                Application.Exit();                
            }
            catch (Exception ex)
            {
            	UsrFunction.MessageBoxErr(ex.Message, "최신 다운로드 파일정보 조회");
            }
            finally
            {
            }
        }
        #endregion

        #region FileVersionCheck
        //버젼 체크 하기
        //JaltetorFile.ini에 있는 파일들의 버전을 확인하고 화일을 다운로드 받는다.
        private void FileVersionCheck()
        {
            nsConfig.Config config = new nsConfig.Config();
            config.strConfigFile = Global.szHomeDir + "JaltetorFiles.ini";
            config.ConfigFileRead();

            string strVerCheckFiles = config.ConfigReadData("Flash Disk", "Flash Disk", "");
            string strCommonFiles = config.ConfigReadData("Common Files", "Files", "");
            string strDownlaodFile = config.ConfigReadData("Download", "Files", "");

            string strVersionCheckFiles = strCommonFiles;
            // The common-file names are split on '~' and each is paired with its stored version
            // from the Common Files section, "0" when not recorded; e.g. "A.dll~B.dll" becomes
            // A.dll, delimiter, version, split, B.dll, delimiter, "0".
            string[] strList = strVersionCheckFiles.Split('~');

            string strSendDatas = "";
            for (int i = 0; i < strList.Length; i++)
            {
                strSendDatas = strSendDatas + strList[i].ToString() + Global.gbDELIMITER;
                strSendDatas = strSendDatas + config.ConfigReadData("Common Files", strList[i], "0") + Global.gbFILE_SPLIT;
            }

            // Removes the final gbFILE_SPLIT so the list ends on a version.
            strSendDatas = strSendDatas.Substring(0, strSendDatas.Length - 1);

            string sendData = "";
            sendData = "VS01";
            sendData += strSendDatas;


            nsSocketClient.SocketClient client = new nsSocketClient.SocketClient();

            // A failed socket exchange ends the check silently and the application keeps running.
            if (!client.SocketSendRecv(Global.workinfo.szServerIP, Global.workinfo.szPortNo, sendData))
            {
                return;
            }

            string[] out_argv = new string[0];
            // The first two characters of the reply are dropped and the rest is split into one
            // entry per file.
            string strRec = client.szRecvData.Substring(2, client.szRecvData.Length - 2);
            out_argv = strRec.Split(Global.gbFILE_SPLIT);

            int nLoopConter = 0;
            string strNewFileList = "";
            string[] rec_argv = new string[0];
            foreach (string strTmpD in out_argv)
            {
                //파일명, 버전, 아이디
                string strTmp = strTmpD;
                // Each entry must hold name, version and id; an entry with fewer than three fields
                // throws here.
                rec_argv = strTmp.Split(Global.gbDELIMITER);
                string szTFileName = rec_argv[0];
                string szTFileVer = rec_argv[1];
                string szTFileId = rec_argv[2];

                // A version of "-1" means the file is not checked, so it is never downloaded.
                if (szTFileVer.Equals("-1"))
                {
                    nLoopConter++;
                    continue;
                }
                else
                {
                    string LastVersion = config.ConfigReadData("Common Files", szTFileName, "0");
                    // Any version text that differs from the stored one, higher or lower, queues
                    // the file for download.
                    if (!szTFileVer.Equals(LastVersion))
                    {
                        strNewFileList += szTFileName + Global.gbDELIMITER + szTFileVer + Global.gbDELIMITER + szTFileId + Global.gbFILE_SPLIT;
                    }
                    nLoopConter++;
                }
            }

            // When every file matches, no download starts and the application keeps running.
            if (strNewFileList.Length == 0) return;

            // Same argument layout as in DownloadVersionCheck, so one downloader serves both
            // modes.
            string[] argv = 
                {
                    System.Environment.GetCommandLineArgs()[0],
                    strNewFileList = strNewFileList.Substring(0,strNewFileList.Length-1),
                    Global.workinfo.szServerIP + Global.gbDELIMITER + Global.workinfo.szPortNo + Global.gbDELIMITER ,
                    "JaltetorFiles.ini" 
                };


            UsrFunction.MessageBoxInfo("공통모듈 프로그램을 다운로드 하겠습니다.\n잠시만 기다려 주세요.", "최신 다운로드 파일정보 조회");

            //복사할 파일을 찾아 복사 실행
            string strVerPath = Global.szHomeDir + "JaltetorFilesDownload.exe";
            System.Diagnostics.Process.Start(strVerPath, " " + QuoteArgument(argv[0]) + " " + QuoteArgument(argv[1]) + " " + QuoteArgument(argv[2]) + " " + QuoteArgument(argv[3]) + " ");

            Application.Exit();

        }

        /// <summary>
        /// Wraps one argument in double quotes using the Windows command-line rules: backslashes
        /// stay literal unless they precede a quote. Null becomes "". Examples: C:\dir\ becomes
        /// "C:\dir\\" and a"b becomes "a\"b".
        /// </summary>
        private static string QuoteArgument(string arg)
        {
            if (arg == null) arg = "";
            StringBuilder sb = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char c in arg)
            {
                // Backslashes are only counted here, because how many to write depends on the next
                // character.
                if (c == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (c == '"')
                {
                    // Backslashes before a quote are doubled and one more escapes the quote, e.g.
                    // a\"b becomes "a\\\"b".
                    sb.Append('\\', backslashes * 2 + 1);
                    sb.Append('"');
                }
                else
                {
                    // Before any other character, the backslashes are written as they were.
                    sb.Append('\\', backslashes);
                    sb.Append(c);
                }
                backslashes = 0;
            }
            // Trailing backslashes are doubled so the closing quote is not escaped.
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }
        #endregion DownloadVersionCheck

    }
}
