/*
 * Backs a production run screen as a user control. The host pushes plant, work-center, facility
 * and worker context in through SetValue, and any field left empty is filled from
 * PririRix.nsGlobal.Global.workinfo. Start is the entry point: initControl resolves that context,
 * prepares the grids and fills the worker and facility combos, then InitData runs, and the
 * auto-working timer fires once at once before being enabled. Every database call goes through
 * PririRix.DataBase.GetDataSql with sMainForm, and text values are passed through EscapeSqlText
 * before being placed in SQL. Commands come in through CommandRun, and user events go back out to
 * the host through the CommandRuned event.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using nsUsrFunction;

namespace MES_APP_P30
{
    /// <summary>
    /// run POP
    /// </summary>
    public partial class APP_P3001M1 : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Raised only from CommandRun_Event(DataSet). If nothing has subscribed, the built DataSet
        /// is simply discarded.
        /// </summary>
        public event PririRix.CommandRunEventHandler CommandRuned;

        private string[] ArrayColumns = new string[0];

        private bool bSelectedPrinted = false;

        private float XGab;
        private float YGab;
        private int nCurrentIndex;


        #region ▼ Global Variable Declare(전역 변수 선언부)
        System.Collections.ArrayList alBarcode = new System.Collections.ArrayList();
        private PririRix.nsGlobal.Global global = new PririRix.nsGlobal.Global();
        private string sUNIT_CD = "";		            // UNIT_CD
        private string sPLC_IP  = "";                   // PLC_IP
        private string sPLANT_CD = "";			        // 공장
        private string sWC_MGR = "";                    // WC_MGR
        private string sWC_MGR_NM = "";      	        // WC_MGR명
        private string sWC_CD = "";			            // 현장명
        private string sFACILITY_CD = "";		        // 라인 CODE
        private string sWC_NM = "";		                // 현장명
        private string sWORKER_CD = "";		            // 작업자  CD
        private string sVIEW_RESULT_NO = "";            // MES_P_WORK_RESULT.RESULT_NO 
        /// <summary>
        /// Sized for five entries, indices 0 to 4.
        /// </summary>
        private string[] sPLC_STATE_NM = new string[5]; // PLC_STATE_NM
        private string sFAC_STATE_CD = "";              // 설비상태 변경
        /// <summary>
        /// Sent out as REFERENCE3 of the RUN_ERROR user event (CommandRun_Event index 1).
        /// </summary>
        private string sRUN_ERROR = "";                 // PLC_ERR CODE
        private bool sAUTO_SAVE = true;                 // 자동 저장 여부
        private string sPROGRAM_ID = "";                // Main form 에서 넘겨주는 메뉴ID
        /// <summary>
        /// Passed as the first argument to every GetDataSql call. If the host never sets it,
        /// SetLocalDefaultValue takes it from ParentForm.
        /// </summary>
        private Form sMainForm = null;                  // Main Form의 Handle
        private int sTIMER_STEP = 0;                  // 타입 스텝
        /// <summary>
        /// Defaults to "N" and changes only through SetValue("RESULT_USER_FLAG").
        /// </summary>
        private string sRESULT_USER_FLAG = "N";         // 실적일시 사용자 지정 여부 (Shell)
        private string sRESULT_USER_DT = "";            // 사용자 지정 실적일시 (Shell)
        #endregion

        #region ▼ 프로퍼티 ▼
        public System.Windows.Forms.Form MainForm
        {
            get { return sMainForm;}
            set { sMainForm = value;}
        }
        [System.ComponentModel.Category("시작변수"), System.ComponentModel.Description("프로그램 메뉴 ID 입니다.")]
        public string PROGRAM_ID
        {
            // With no ID given by the host, this returns the full type name, for example
            // "MES_APP_P30.APP_P3001M1".
            get{ if(sPROGRAM_ID == "") return this.GetType().ToString();	return sPROGRAM_ID; }
            set{ sPROGRAM_ID = value;												}
        }
        [System.ComponentModel.Category("시작변수"), System.ComponentModel.Description("프로그램 Type 입니다.")]
        public string PROGRAM_TYPE
        {
            // Always the full type name, whatever PROGRAM_ID holds.
            get{	return this.GetType().ToString();										}
        }
        #endregion

        public APP_P3001M1()
        {
            //This call is required by the Windows Form Designer.
            InitializeComponent();
        }

        //Load 시
        private void Form_Load(object sender, System.EventArgs e)
        {

        }

        #region User Method 영역
        /// <summary>
        /// SQL 문자열 값의 작은따옴표를 이스케이프
        /// </summary>
        private static string EscapeSqlText(string value)
        {
            // Null becomes an empty string, and each single quote is doubled, so a'b becomes a''b.
            // That keeps the value within the quoted SQL literal it is concatenated into.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 초기화
        /// </summary>
        private void initControl()
        {
            //전역변수 선언부 ----------------------------------------------------
            InitLocalVariables();
			
            //Local Combo Box에 기본 값 세팅 (ex-공장, 작업조회일, ....)---------
            SetLocalDefaultValue();
			
            //Spread Initialize 부 (설비 콤보를 채우면 SelectedValueChanged 가 조회하므로 먼저)
            InitSpreadSheet();			

            //Combo Box에 DropDownList 를 가져옴---------------------------------			
            GatheringComboData();
        }
        /// <summary>
        /// 시작
        /// </summary>
        public void Start()
        {
            // Context fields must be resolved and the combos filled here before InitData and the
            // timer run.
            initControl();
            InitData();
            // The step counter is reset first so the direct tick below and all later ticks start
            // from step 0.
            sTIMER_STEP = 0;
            // Calling the handler directly with null sender and args runs the first step now
            // instead of after one timer interval.
            tmAutoWorking_Tick(null, null); //이것 한번도누름.
            // The timer is enabled only after the first manual tick has finished, so scheduled
            // ticks never overlap initialization.
            tmAutoWorking.Enabled = true;
        }
        
        /// <summary>
        /// Walks the COMMAND table row by row and upper-cases the first column, so "dbquery" also
        /// matches. Each DBQUERY row triggers one DBQuery call, and other commands are skipped. If
        /// there is no COMMAND table, nothing happens.
        /// </summary>
        public  void CommandRun(System.Data.DataSet ds)
		{	
			if (ds.Tables["COMMAND"] != null)
			{
				for (int i = 0 ; i < ds.Tables["COMMAND"].Rows.Count ; i++)
				{
					string sCommandString = ds.Tables["COMMAND"].Rows[i][0].ToString().ToUpper();
					if (sCommandString == "DBQUERY")
					{
						DBQuery();
						continue;
					}
				}
			}
		}
        /// <summary>
        /// Whatever the string holds, the DataSet built here carries one DBQUERY row, so every call
        /// ends in exactly one DBQuery through the DataSet overload.
        /// </summary>
        public  void CommandRun(string CommandString)
		{
			string[] ArrCommandString;
			System.Data.DataSet ds = new DataSet();

			ArrCommandString = CommandString.Split('\x04');
			
			ds.Tables.Add("COMMAND");
			ds.Tables["COMMAND"].Columns.Add("COMMAND_ID");
			ds.Tables["COMMAND"].Rows.Add(new object[]{"DBQUERY"});
			
			CommandRun(ds);
		}
        /// <summary>
        /// CommandRun_Event      이벤트발생
        /// </summary>
        /// <param name="ds"></param>
        private void CommandRun_Event(System.Data.DataSet ds)
        {
            PririRix.CommandRunEventArgs c = new PririRix.CommandRunEventArgs(ds);
            // The null test keeps the raise from throwing when the host has not attached a
            // handler.
            if (CommandRuned != null)
            {
                CommandRuned(this, c);	//이벤트 발생			
            }
        }
        /// <summary>
        /// CommandRun_Event    이벤트발생
        /// </summary>
        /// <param name="index"></param>
        private void CommandRun_Event(int index)
        {
            System.Data.DataSet ds = new DataSet();
            ds.Tables.Add("COMMAND");
            ds.Tables["COMMAND"].Columns.Add("COMMAND_ID");
            ds.Tables["COMMAND"].Columns.Add("REFERENCE1");
            ds.Tables["COMMAND"].Columns.Add("REFERENCE2");
            ds.Tables["COMMAND"].Columns.Add("REFERENCE3");
            ds.Tables["COMMAND"].Columns.Add("REFERENCE4");


            if (index == 0)
            {
                ds.Tables["COMMAND"].Rows.Add(new object[] { "USER_EVENT", "AUTO_FLAG", sFACILITY_CD, tgl_AutoMenual.Value.ToString(), "" });
            }

            if (index == 1)
            {
                ds.Tables["COMMAND"].Rows.Add(new object[] { "USER_EVENT", "RUN_ERROR", sFACILITY_CD, sRUN_ERROR, "" });
            }

            if (index == 2)
            {
                ds.Tables["COMMAND"].Rows.Add(new object[] { "USER_EVENT", "RUN_UNWORK", sFACILITY_CD, "", "" });

            }
            
            if (index == 3)
            {
                ds.Tables["COMMAND"].Rows.Add(new object[] { "USER_EVENT", "STATUS_CHANGE", sFACILITY_CD, "", "" });
            }

           
            CommandRun_Event(ds);
        }
        /// <summary>
        /// 조회조건 항목 값을 반환한다
        /// </summary>
        public string GetValue(string pValueName)
        {
            // Names are matched case-sensitively, and any name not listed returns "".
            switch (pValueName)
            {
                case "PLANT_CD":
                    return sPLANT_CD;

                case "WORKER_CD":
                    // Reads the combo's current value rather than sWORKER_CD, so it reflects what
                    // the operator picked on screen.
                    return cboWorker.Value;

                case "ITEM_CD":
                    // With no current row but rows present, this tries to make row 0 current by
                    // selecting its ITEM_CD cell. CurrentRow is then checked again, and if it is
                    // still null the method falls through to return "".
                    if (Grid1.CurrentRow == null) //아무것도 안잡혀있으면
                    {
                        if (Grid1.Rows.Count > 0) //로우가 0개가 아니면
                        {                   
                            Grid1.Rows[0].Cells["ITEM_CD"].Selected = true;
                        }
                    }
                    if (Grid1.CurrentRow != null) //선택된 로우가 있으면
                    {
                        return Grid1.CurrentRow.Cells["ITEM_CD"].Value.ToString();
                    }
                    break;
            }
            return "";
        }
        /// <summary>
        /// 외부에서 조회조건 설정하는 곳
        /// </summary>
        public void SetValue(string pValueName, string pValue)
        {
            // Keys are case-sensitive, and unknown keys are ignored without error. Values set here
            // survive SetLocalDefaultValue only when they are non-empty.
            switch (pValueName)
            {
                case "UNIT_CD":
                    sUNIT_CD = pValue;
                    break;
                case "PLANT_CD":
                    sPLANT_CD = pValue;
                    break;
                case "WC_CD":
                    sWC_CD = pValue;
                    break;
                case "WC_NM":
                    sWC_NM = pValue;
                    break;
                case "WC_MGR":
                    sWC_MGR = pValue;
                    break;
                case "WC_MGR_NM":
                    sWC_MGR_NM = pValue;
                    break;
                case "WORKER_CD":
                    sWORKER_CD = pValue;
                    break;
                case "FACILITY_CD":
                    sFACILITY_CD = pValue;
                    break;
                case "RESULT_USER_FLAG":
                    sRESULT_USER_FLAG = pValue;
                    break;
                case "RESULT_USER_DT":
                    sRESULT_USER_DT = pValue;
                    break;
                case "AUTO_SAVE":
                    // The comparison is case-insensitive, so "y" and "Y" enable auto save. Any
                    // other text turns it off.
                    if (pValue.ToUpper() == "Y")
                        sAUTO_SAVE = true;
                    else
                        sAUTO_SAVE = false;
                    break;
            }
        }

        /// <summary>
        /// 전역변수 선언부
        /// </summary>
        protected void InitLocalVariables()
        {
        }

        /// <summary>
        /// form내 공통 Variable 기본값을 정의
        /// </summary>
        protected void SetLocalDefaultValue()
        {
            //기본세팅
            if (this.MainForm == null)
            {
                // Takes ParentForm only when the host has not supplied MainForm. If the control is
                // not yet on a form, sMainForm stays null for the later queries.
                if (this.ParentForm != null)
                {
                    this.MainForm = this.ParentForm;
                }
            }            

            //기초정보 넘어온 것이 없을때 기본 정보 세팅
            if (sUNIT_CD == "")
            {
                // Each of these checks fills one field from workinfo only when it is still empty.
                // For example, if the host set PLANT_CD to "P1" and nothing else, the plant stays
                // "P1" while unit, facility, work center, manager, names and worker come from
                // workinfo.
                sUNIT_CD = PririRix.nsGlobal.Global.workinfo.szUNIT_CD;
            }

            if(sPLANT_CD == "")
            {
				sPLANT_CD = PririRix.nsGlobal.Global.workinfo.szFactoryCD;
            }

            if (sFACILITY_CD == "")
            {
                sFACILITY_CD = PririRix.nsGlobal.Global.workinfo.szFacilityCD;
            }

            if (sWC_CD == "")
            {
                sWC_CD = PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD;
            }

            if (sWC_MGR == "")
            {
                sWC_MGR = PririRix.nsGlobal.Global.workinfo.szProcessCD;
            }

            if (sWC_MGR_NM == "")
            {
                sWC_MGR_NM = PririRix.nsGlobal.Global.workinfo.szProcessNM;
            }

            if (sWC_NM == "")
            {
                sWC_NM = PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM;
            }

            if (sWORKER_CD == "")
            {
                sWORKER_CD = PririRix.nsGlobal.Global.workinfo.szOperatorCD;
            }
            // Runs after every context field above has been resolved, so it sees the final plant
            // and facility values.
            DBQuery_PO_FM_PLC_INFO_JOB_STATE();
        }

        /// <summary>
        /// Combo 아이템 셋팅('공장'콤보 생성,(전역DataTable에 dropdown리스트가 있으면 그것을 쓰고 없으면 query) )
        /// </summary>
        protected void GatheringComboData()
        {
            // Worker comes before facility. Load_Operator's last-worker lookup uses the resolved
            // sFACILITY_CD field, not the facility combo, which is filled only after it.
            Load_Operator();  // 작업자
            Load_Facility(); // 설비
        }
        #region -------- 콤보채우기
        /// <summary>
        /// Uses default captions: value "코드", display "코드명", header "코드선택".
        /// </summary>
        private void Fnc_crt_combo(BranoVia.TCombo combo, string MAJOR_CD, string FLAG, int idx)
        {
            Fnc_crt_combo(combo, MAJOR_CD, FLAG, idx, "코드", "코드명", "코드선택");
        }
        /// <summary>
        /// Fills a combo with code/name pairs for one major code. Both queries union a blank
        /// level-1 row with level-2 rows. The UD_MAJOR_CD branch then keeps only LVL '2', so its
        /// list has no blank entry. The B_MINOR branch keeps the blank row, so its list starts with
        /// an empty code and name. idx picks the initial selection.
        /// </summary>
        private void Fnc_crt_combo(BranoVia.TCombo combo, string MAJOR_CD, string FLAG, int idx, string p_ValueCaption, string p_DisplayCaption, string p_Caption)
        {
            // The combo is cleared before querying, so an exception in the query leaves it empty
            // rather than showing stale items.
            combo.Clear();
            System.Data.DataTable dt = null;
            dt = new System.Data.DataTable();
            string SQL;
            
            if (FLAG == "UD_MAJOR_CD")
            {
                 SQL = " SELECT DISTINCT RTRIM(AA.code) AS code, RTRIM(AA.name) AS name ";
                 SQL = SQL + " FROM ( ";
                 SQL = SQL + " SELECT  '1' AS LVL, '' AS code, '' AS name ";
                 SQL = SQL + " UNION ALL ";
                 SQL = SQL + " SELECT '2' AS LVL, RTRIM(AA.UD_MINOR_CD) AS code, RTRIM(AA.UD_MINOR_NM) AS name ";
                 SQL = SQL + " FROM B_USER_DEFINED_MINOR AA (NOLOCK) ";
                 SQL = SQL + " WHERE RTRIM(AA.UD_MAJOR_CD) = RTRIM('" + EscapeSqlText(MAJOR_CD) + "')  ) AA ";
                 SQL = SQL + " WHERE AA.LVL = '2' ";
            }
            else
            {
                SQL = " SELECT DISTINCT RTRIM(AA.code) AS code, RTRIM(AA.name) AS name ";
                SQL = SQL + " FROM ( ";
                SQL = SQL + " SELECT  '1' AS LVL, '' AS code, '' AS name ";
                SQL = SQL + " UNION ALL ";
                SQL = SQL + " SELECT '2' AS LVL, RTRIM(AA.MINOR_CD) AS code, RTRIM(AA.MINOR_NM) AS name ";
                SQL = SQL + " FROM B_MINOR AA (NOLOCK) ";
                SQL = SQL + " WHERE RTRIM(AA.MAJOR_CD) = RTRIM('" + EscapeSqlText(MAJOR_CD) + "')  ) AA ";
            }

            try
            {
                int effectedRow = 0;
                string returnCode     = PririRix.DataBase.GetDataSql(sMainForm, SQL, ref dt, ref effectedRow);

              
            }
            catch (System.Exception e)
            {
                // On an exception the message is shown and the method returns without binding
                // anything.
                nsUsrFunction.UsrFunction.MessageBoxErr(e.Message, "기준정보조회");
                return;
            }
            if (dt != null)
            {
                combo.DataSource = dt;
                combo.ValueMember = "code";
                combo.DisplayMember = "name";
                combo.DisplayCaption = p_DisplayCaption;
                combo.ValueCaption = p_ValueCaption;
                combo.Caption = p_Caption;
                combo.SelectedIndex = idx; //-1이면 combo 값 출력안함
            }
        }
        #endregion
        //작업자 정보 가져오는 곳
        private int Load_Operator()
        {
            string qry = string.Empty;
            int iRowCount = 0;
            try
            {
                LoadingForm(true);
                System.Data.DataTable dt = cboWorker.DataSource;
                if (dt != null)
                {
                    // Clears the table currently bound to the combo so old workers disappear even
                    // if the new query returns nothing.
                    dt.Clear();
                }

                qry = "";

                
                qry = " EXEC dbo.XUSP_MESSVR_CM_OPERTOR_GET " + " @PLANT_CD = '" + EscapeSqlText(sPLANT_CD) + "'";
                qry += ",@WC_MGR = '" + EscapeSqlText(sWC_MGR) + "'";

                System.Data.DataTable dtNEW2 = null;
                dtNEW2 = new System.Data.DataTable();
                string retCode = PririRix.DataBase.GetDataSql(sMainForm, qry, ref dtNEW2, ref iRowCount);
                if (!retCode.Equals("OK"))
                {
                    // The first two characters of the return code are dropped before the rest is
                    // shown as the error text.
                    nsUsrFunction.UsrFunction.MessageBoxErr(retCode.Substring(2) + "(" + this.ToString() + ")", "작업자조회");
                    return -1;
                }


                cboWorker.Caption = "";
                if (dtNEW2 != null && dtNEW2.Rows.Count > 0)
                {
                    cboWorker.DataSource = dtNEW2;
                    cboWorker.DisplayMember = "EMP_DESC";        //사용자 명
                    cboWorker.ValueMember = "USER_ID";           //사용자 ID
                    cboWorker.DisplayCaption = "작업자명";
                    cboWorker.ValueCaption = "작업자ID";
                    cboWorker.Caption = "작업자 선택";

                    dt = null;
                    dt = new DataTable();
                    // Preselects the worker of the newest open work result for this plant and
                    // facility. "Open" means REAL_END_DT and RESULT_FLAG are both null, and
                    // "newest" is highest WK_DT. If this lookup fails or finds nothing, the combo
                    // keeps whatever selection the binding gave it.
                    qry = " SELECT TOP 1 WORKER_ID" + "  FROM MES_P_WORK_RESULT AS A (NOLOCK) " + " WHERE A.PLANT_CD = '" + EscapeSqlText(sPLANT_CD) + "'" +
                        "        AND A.FACILITY_CD = '" + EscapeSqlText(sFACILITY_CD) + "'" +
                        "        AND A.REAL_END_DT IS NULL" +
                        "        AND A.RESULT_FLAG IS NULL" +
                        " ORDER BY A.WK_DT DESC";
                    retCode = PririRix.DataBase.GetDataSql(sMainForm, qry, ref dt, ref iRowCount);
                    if (retCode.Equals("OK"))
                    {
                        if (dt != null)
                        {
                            if (dt.Rows.Count > 0)
                            {
                                cboWorker.Value = dt.Rows[0][0].ToString();
                            }
                        }
                    }

                    // Publishes the selection to the shared workinfo, or blanks both operator
                    // fields when nothing is selected, so other readers never see a stale
                    // operator.
                    if (cboWorker.SelectedIndex > -1)
                    {
                        PririRix.nsGlobal.Global.workinfo.szOperatorCD = cboWorker.Value;
                        PririRix.nsGlobal.Global.workinfo.szOperatorNM = cboWorker.ValueName;
                    }
                    else
                    {
                        PririRix.nsGlobal.Global.workinfo.szOperatorCD = "";
                        PririRix.nsGlobal.Global.workinfo.szOperatorNM = "";
                    }

                    return 0;
                }
            }
            catch (System.Exception e)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(e.Message + "(" + this.ToString() + ")", "작업자조회");
            }
            finally
            {
                // Runs on every exit, including the early returns, so the loading indicator is
                // always switched off.
                LoadingForm(false);
            }
            return -1;
        }

        //최종작업자로 콤보박스 채워지는 함수
        private int DBQuery_LastOperator()
        {
            string qry = string.Empty;
            int iRowCount = 0;
            try
            {
                LoadingForm(true);
                qry = " SELECT TOP 1 WORKER_ID" + "  FROM MES_P_WORK_RESULT AS A (NOLOCK) " + " WHERE  A.PLANT_CD = '" + EscapeSqlText(sPLANT_CD) + "'" +
                    "        AND A.FACILITY_CD = '" + EscapeSqlText(sFACILITY_CD) + "'" +
                    "        AND A.REAL_END_DT IS NULL" + "        AND A.RESULT_FLAG IS NULL" +
                    " ORDER BY A.WK_DT DESC";
                System.Data.DataTable dt = null;
                dt = new System.Data.DataTable();
                string retCode = PririRix.DataBase.GetDataSql(sMainForm, qry, ref dt, ref iRowCount);
                if (!retCode.Equals("OK"))
                {
                    return -1;
                }
                else
                {
                    cboWorker.Value = "";
                    if (dt != null && dt.Rows.Count > 0)
                    {
                        cboWorker.Value = dt.Rows[0][0].ToString();
                        sWORKER_CD = cboWorker.Value;
                    }
                    else
                    {
                        return -1;
                    }
                    return 0;
                }
            }
            catch (System.Exception e)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(e.Message + "(" + this.ToString() + ")", "최종 작업자조회");
            }
            finally
            {
                LoadingForm(false);
            }
            return -1;
        }

        // 라인코드로 설비구하기
        private int Load_Facility()
        {
            string qry = string.Empty;
            int iRowCount = 0;
            try
            {
                // Without a work-center manager, the method returns -1 before showing the loading
                // indicator and leaves the facility combo untouched.
                if (sWC_MGR == "") return -1;

                LoadingForm(true);
                System.Data.DataTable dt = cboFacility.DataSource;
                if (dt != null) dt.Clear();

                // The procedure is called with the resolved plant, manager and work center, and
                // with an empty @JOB_CD.
                qry =  "EXEC DBO.XUSP_MESSVR_GET_FACILITY " +
                      " @PLANT_CD='" + EscapeSqlText(sPLANT_CD) + "', @WC_MGR='" + EscapeSqlText(sWC_MGR) + "', @WC_CD='" + EscapeSqlText(sWC_CD) + "', @JOB_CD=''";

                System.Data.DataTable dtNEW2 = null;
                dtNEW2 = new System.Data.DataTable();
                string retCode = PririRix.DataBase.GetDataSql(sMainForm, qry, ref dtNEW2, ref iRowCount);
                if (!retCode.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(retCode.Substring(2), "설비정보 조회");
                    return -1;
                }

                cboFacility.Caption = "";
                if (dtNEW2 != null && dtNEW2.Rows.Count > 0)
                {
                    cboFacility.DataSource = dtNEW2;
                    cboFacility.DisplayMember = "FACILITY_NM";                                   //설비명 
                    cboFacility.ValueMember = "FACILITY_CD";                                     //설비 코드 
                    cboFacility.DisplayCaption = "설비명";
                    cboFacility.ValueCaption = "설비코드";
                    cboFacility.Caption = "설비정보조회";
                    // Row 0 is selected first as a fallback. A non-empty sFACILITY_CD then
                    // overrides it, so a facility supplied by the host or workinfo takes priority.
                    cboFacility.SelectedIndex = 0;

                    if (sFACILITY_CD != "")
                    {
                        cboFacility.Value = sFACILITY_CD;
                    }

                    // Writes the final facility code and name back to the shared workinfo.
                    PririRix.nsGlobal.Global.workinfo.szFacilityCD = cboFacility.Value;
                    PririRix.nsGlobal.Global.workinfo.szFacilityNM = cboFacility.ValueName;
                    LoadingForm(false);

                    return 0;
                }
            }
            catch (System.Exception e)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(e.Message, "설비조회");
            }
            finally
            {
                LoadingForm(false);
            }
            return -1;
        }
        // 그리드 초기화
        private void InitSpreadSheet()
        {
            // The grid setup overload is called for indices 1, 2 and 3, in that order.
            InitSpreadSheet(1);
            InitSpreadSheet(2);
            InitSpreadSheet(3);
        }             
        #endregion
    }
}
