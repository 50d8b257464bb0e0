/*
 * Runs a touch-screen panel for one packing station: it lists the lots fed to the chosen facility
 * and worker, totals their quantities, shows the customer packing spec for the chosen item, and
 * sends lot scans, lot clears and the packing result to the database. Start runs initControl and
 * then InitData. initControl fills the plant, work center, facility and worker fields from
 * Global.workinfo, loads the worker and facility combos and builds the grid columns; InitData then
 * matches the combos and work-center label to those fields. DBQuery and DBSave_PackingWorkLotScan
 * fill Grid1 and the total labels. Grid1_CellClick then turns the current row's item into packing
 * values: partner, box type, fill quantity, production quantity and box count. The string fields,
 * the combos and Global.workinfo are all shared state, and several handlers write to both the
 * fields and Global.workinfo.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using PririRix;
using PririRix.nsGlobal;
using BranoVia;
using nsFuncUtil;
using UsrFunction = nsUsrFunction.UsrFunction;

namespace MES_APP_P50
{
    /// <summary>
    /// A UserControl that a host program places on its form; the host sets values through SetValue
    /// or the properties, then calls Start, and may later trigger queries through CommandRun or
    /// OnFncQuery.
    /// </summary>
    public class APP_P5002M1 : UserControl
    {
        #region --------------- 전역 구조체 선언부 시작 ---------------

        /// <summary>
        /// Keys that GetValue accepts. RESULT_NO has no case in GetValue, so it returns an empty
        /// string.
        /// </summary>
        public struct GetValueName
        {
            public const string PLANT_CD = "PLANT_CD";
            public const string ITEM_CD = "ITEM_CD";
            public const string RESULT_NO = "RESULT_NO";
        }

        /// <summary>
        /// Keys that SetValue accepts. UNIT_CD and RESULT_NO have no case in SetValue, so passing
        /// them changes nothing.
        /// </summary>
        public struct SetValueName
        {
            public const string UNIT_CD = "UNIT_CD";
            public const string PLANT_CD = "PLANT_CD";
            public const string RESULT_NO = "RESULT_NO";
            public const string FACILITY_CD = "FACILITY_CD";
            public const string WC_CD = "WC_CD";
            public const string WC_MGR = "WC_MGR";
            public const string WORKER_CD = "WORKER_CD";
            public const string WC_NM = "WC_NM";
        }

        /// <summary>
        /// Grid column names. InitSpreadSheet builds the columns under these names, and every cell
        /// access in this class indexes by them, so renaming one means changing both places.
        /// </summary>
        public struct grid1_COLUMN
        {
            public const string TYPE_NM = "TYPE_NM";
            public const string LOT_NO = "LOT_NO";
            public const string ITEM_CD = "ITEM_CD";
            public const string ITEM_NM = "ITEM_NM";
            public const string GOOD_QTY = "GOOD_QTY"; 
            
            public const string LOT_QTY = "LOT_QTY";
            public const string INV_UNIT = "INV_UNIT";
            public const string OUT_QTY = "OUT_QTY";
            public const string LOC_NO = "LOC_NO";
            public const string LOC_NM = "LOC_NM";
            public const string CMD_DEL = "CMD_DEL";
        }

        #endregion ------------- 전역 구조체 선언부 끝 ---------------

        #region --------------- 컨트롤 및 전역 변수 선언부 ---------------

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel Panel_Doc;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private BranoVia.TButton btn_WORK_CANCEL;
        private BranoVia.TButton btn_LOT_SCAN;
        private BranoVia.TButton btn_WORK_RESULT;
        private BranoVia.TButton btn_Next;
        private BranoVia.TButton btn_Before;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private BranoVia.TLabel tLabel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private BranoVia.TLabel lbl_BP_ITEM_CD;
        private BranoVia.TLabel tLabel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private BranoVia.TLabel tLabel7;
        private BranoVia.TLabel tLabel8;
        private BranoVia.TLabel tLabel9;
        private BranoVia.TLabel tLabel10;
        private BranoVia.TLabel lbl_BOX;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private BranoVia.TLabel tLabel5;
        private BranoVia.TLabel tLabel4;
        private BranoVia.TLabel tLabel2;
        private BranoVia.TCombo cboFacility;
        private BranoVia.TCombo cboWorker;
        private BranoVia.TLabel lbl_WorkCenterNm;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private BranoVia.TLabel tLabel14;
        private System.Windows.Forms.DataGridView Grid1;
        private BranoVia.TLabel lbl_ITEM_NM;
        private BranoVia.TLabel lbl_ITEM_CD;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private BranoVia.TLabel tLabel17;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private BranoVia.TLabel tLabel18;
        private BranoVia.TLabel tLabel20;
        private BranoVia.TLabel tLabel1;
        private BranoVia.TOpenPopup opn_BOX_CNT;
        private BranoVia.TOpenPopup opn_DEEP_QTY;
        private BranoVia.TOpenPopup opn_WORK_QTY;
        private BranoVia.TOpenCombo opn_BP_CD;
        private BranoVia.TLabel tLabel15;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private BranoVia.TLabel tLabel11;
        private BranoVia.TOpenCombo opn_LOT_SCAN;
        private BranoVia.TOpenCombo opn_LOT_SCAN_QTY_MOD;
        private BranoVia.TLabel tLabel16;
        private BranoVia.TLabel tLabel12;
        private BranoVia.TLabel lbl_LOT_SCAN_QTY;

        /// <summary>
        /// Owner form handed to every PririRix.DataBase.GetDataSql call and to the popups;
        /// SetLocalDefaultValue fills it from ParentForm when the host has not set it.
        /// </summary>
        private Form sMainForm;

        /// <summary>
        /// Instance used only to persist settings: WorkingFileWriteAll after a work-center lookup
        /// and ConfigFileWriteAll after a worker change.
        /// </summary>
        private Global global = new Global();
        /// <summary>
        /// These fields hold the station context (plant, work-center group, work center, facility,
        /// worker, work-center name). An empty string means "not yet set", and SetLocalDefaultValue
        /// then fills it from Global.workinfo.
        /// </summary>
        private string sPLANT_CD = "";
        private string sWC_MGR = "";
        private string sWC_CD = "";
        private string sFACILITY_CD = "";
        private string sWORKER_CD = "";
        private string sWC_NM = "";
        private string sPROGRAM_ID = "";

        /// <summary>
        /// Raised by CommandRun_Event(DataSet) so a host can react to commands from this control.
        /// </summary>
        public event CommandRunEventHandler CommandRuned;

        #endregion

        #region --------------- 외부 공개 속성 ---------------

        /// <summary>
        /// Owner form for database calls and popups; when null at Start, the parent form is used
        /// instead.
        /// </summary>
        public Form MainForm
        {
            get { return sMainForm; }
            set { sMainForm = value; }
        }

        /// <summary>
        /// When no ID has been set, the getter returns the control's full runtime type name, so it
        /// never returns an empty string.
        /// </summary>
        [Category("시작변수")]
        [Description("프로그램 메뉴 ID 입니다.")]
        public string PROGRAM_ID
        {
            get
            {
                if (sPROGRAM_ID == "")
                    return this.GetType().ToString();
                return sPROGRAM_ID;
            }
            set { sPROGRAM_ID = value; }
        }

        [Category("시작변수")]
        [Description("프로그램 Type 입니다.")]
        public string PROGRAM_TYPE
        {
            // Always the full runtime type name; it has no setter.
            get { return this.GetType().ToString(); }
        }

        [Description("공장코드 값을 입력 및 조회합니다.")]
        [Category("시작변수")]
        public string PLANT_CD
        {
            get { return sPLANT_CD; }
            set { sPLANT_CD = value.ToString(); }
        }

        [Description("작업장코드 값을 입력 및 조회합니다.")]
        [Category("시작변수")]
        public string WC_CD
        {
            get { return sWC_CD; }
            set { sWC_CD = value.ToString(); }
        }

        [Description("작업장그룹코드 값을 입력 및 조회합니다.")]
        [Category("시작변수")]
        public string WC_MGR
        {
            get { return sWC_MGR; }
            set { sWC_MGR = value.ToString(); }
        }

        /// <summary>
        /// Unlike SetValue(FACILITY_CD), this setter also selects the facility in the combo and,
        /// for a non-empty code, looks up its work center, which updates sWC_CD and
        /// Global.workinfo.
        /// </summary>
        public string FACILITY_CD
        {
            get { return sFACILITY_CD; }
            set
            {
                sFACILITY_CD = value.ToString();
                cboFacility.Value = sFACILITY_CD;
                if (sFACILITY_CD != "")
                {
                    string sWorkCenterNm = "";
                    // The work-center name from the lookup goes into a local and is dropped; only
                    // sWC_CD and the values written to Global.workinfo keep the result.
                    ProcessInform_Review(sFACILITY_CD, ref sWC_CD, ref sWorkCenterNm, false);
                }
            }
        }

        #endregion

        #region --------------- UserControl Event 처리부 시작 ---------------

        public APP_P5002M1()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void Form_Load(object sender, EventArgs e)
        {
        }

        #endregion ------------- UserControl Event 처리부 Start ---------------

        #region --------------- UserControl 초기화 함수 처리 시작 --------------

        // 현재 Local 변수 초기화
        private void initControl()
        {
            // Order matters: the defaults must be filled before GatheringComboData, because the
            // worker and facility queries use sPLANT_CD, sWC_MGR, sWC_CD and sFACILITY_CD.
            InitLocalVariables();                              // 1.로컬변수 초기화
            SetLocalDefaultValue();                            // 2.로컬기본값 처리
            GatheringComboData();                              // 3.기타 파라메타 변수 처리
            InitSpreadSheet();                                 // 4.SpreadSheet 초기화
        }

        // 외부 프로그램 호출에서 데이터 조회 실행
        public void Start()
        {
            // Calling Start again re-reads the defaults, reloads both combos and rebuilds the grid
            // columns; fields that are already non-empty keep their values.
            initControl();    // 프로그램 시작하는 시점마다 호출함
            InitData();
        }


        #endregion ------------ UserControl 초기화 함수 처리 부분 끝 -------------

        #region ----------- 외부 프로그램과 Interface Method  시작 -------------

        // 모듈에서  COMMAND 값을 수신하는 함수 (Dataset으로 CommandLine 라 COMMAND TABLE RUN)
        public void CommandRun(DataSet ds)
        {
            // Each row of the COMMAND table is one command, read from its first column without
            // regard to case; only DBQUERY is acted on and other names are skipped. A DataSet
            // without a COMMAND table does nothing.
            if (ds.Tables["COMMAND"] != null)
            {
                for (int i = 0; i < ds.Tables["COMMAND"].Rows.Count; i++)
                {
                    switch (ds.Tables["COMMAND"].Rows[i][0].ToString().ToUpper())
                    {
                        case "DBQUERY":   //// 조회
                            DBQuery();
                            break;
                    }
                }
            }
        }

        // 모듈에서  COMMAND 값을 수신하는 함수 (Delimiter H04 로 Command Name을 구분함)
        public void CommandRun(string CommandString)
        {
            string[] str = CommandString.Split('\u0004');

            DataSet ds = new DataSet();
            // Builds a one-row COMMAND table holding DBQUERY, so this overload always ends in a
            // grid query.
            ds.Tables.Add("COMMAND");
            ds.Tables["COMMAND"].Columns.Add("COMMAND_ID");
            ds.Tables["COMMAND"].Rows.Add("DBQUERY");

            CommandRun(ds);
        }

        //// Event 처리 함수 Selecte, DBQuery , DBSave, DBDeleta, Print 
        private void CommandRun_Event(DataSet ds)
        {
            CommandRunEventArgs processArgs = new CommandRunEventArgs(ds);
            // Raises CommandRuned only when a handler is attached, wrapping the DataSet in
            // CommandRunEventArgs.
            if (CommandRuned != null)
                CommandRuned(this, processArgs);
        }

        private void CommandRun_Event(int index)
        {
        }

        // 모듈에서 값을 요청할시 (단건 텍스트 값 추출)
        public string GetValue(string pValueName)
        {
            // PLANT_CD comes from the field and ITEM_CD from the item label that Grid1_CellClick
            // fills; any other name gives an empty string.
            switch (pValueName)
            {
                case GetValueName.PLANT_CD:
                    return sPLANT_CD;
                case GetValueName.ITEM_CD:
                    return lbl_ITEM_CD.Value;
            }

            return "";
        }

        // 모듈에서 값을 전송할시 (단건 텍스트 값 추출)
        public void SetValue(string pValueName, string pValue)
        {
            // Only writes the field; it does not touch combos or labels. The new values reach the
            // screen when Start or InitData runs next.
            switch (pValueName)
            {
                case SetValueName.PLANT_CD:
                    sPLANT_CD = pValue;
                    return;
                case SetValueName.WC_CD:
                    sWC_CD = pValue;
                    return;
                case SetValueName.WC_NM:
                    sWC_NM = pValue;
                    return;
                case SetValueName.WC_MGR:
                    sWC_MGR = pValue;
                    return;
                case SetValueName.WORKER_CD:
                    sWORKER_CD = pValue;
                    return;
                case SetValueName.FACILITY_CD:
                    // Unlike the FACILITY_CD property, this branch does no work-center lookup;
                    // InitData does that lookup later when the combo differs from this value.
                    sFACILITY_CD = pValue;
                    return;
            }
        }

        //// 조회
        public bool OnFncQuery()
        {
            // The command text is not used; both overloads run the same grid query and return
            // true.
            return OnFncQuery("");
        }

        // 조회
        public bool OnFncQuery(string command)
        {
            return DBQuery();
        }

        //// 저장
        public bool OnFncSave()
        {
            // Returns DBSave's result, which is always true.
            return DBSave();
        }

        #endregion -------- 외부 프로그램과 Interface Method End ---------------

        #region --------------- Private 유저정의 Method 처리부 시작 -------------

        // SQL 문자열 값의 따옴표 처리
        private static string SqlValue(string value)
        {
            // Doubles single quotes so a value stays inside the '…' literals of the built SQL
            // strings: A'B becomes A''B. Null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        // 로컬 변수 초기화
        protected void InitLocalVariables()
        {
        }

        // 기본값 처리
        protected void SetLocalDefaultValue()
        {

            // Takes the parent form as owner only if the host has not set MainForm; ParentForm is
            // null until the control sits on a form.
            if (MainForm == null && this.ParentForm != null)
            {
                MainForm = this.ParentForm;
            }

            // Quantities are reset to "0" rather than empty, because the popup handlers and
            // Grid1_CellClick parse these texts with Convert.ToDecimal.
            opn_BOX_CNT.Value = "0";
            opn_BOX_CNT.ValueName = "0";
            opn_WORK_QTY.Value = "0";
            opn_WORK_QTY.ValueName = "0";
            opn_DEEP_QTY.Value = "0";
            opn_DEEP_QTY.ValueName = "0";
            lbl_BP_ITEM_CD.Caption = "";
            lbl_ITEM_CD.Caption = "";
            lbl_ITEM_NM.Caption = "";
            lbl_BOX.Caption = "";

            // -------------------------------
            // 공장 Item Key 초기값 추출
            // -------------------------------
            if (sPLANT_CD == "")
                sPLANT_CD = PririRix.nsGlobal.Global.workinfo.szFactoryCD;

            // Each default is copied only when the field is still empty, so values given through
            // SetValue or the properties before Start take precedence over Global.workinfo.
            if (sFACILITY_CD == "")
                sFACILITY_CD = PririRix.nsGlobal.Global.workinfo.szFacilityCD;


            if (sWC_CD == "")
                sWC_CD = PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD;

            if (sWC_MGR == "")
                sWC_MGR =  PririRix.nsGlobal.Global.workinfo.szProcessCD;

            if (sWORKER_CD == "")
                sWORKER_CD = PririRix.nsGlobal.Global.workinfo.szOperatorCD;

            if (sWC_NM == "")
                sWC_NM = PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM;

        }

        // COMBO 콤보아이템 가져오기
        protected void GatheringComboData()
        {
            // With no server IP in Global.workinfo, both combo loads are skipped and the combos
            // keep whatever list they had.
            if (Global.workinfo.szServerIP == "")
                return;

            // The worker list goes first; its follow-up query uses sFACILITY_CD, which
            // SetLocalDefaultValue has already filled.
            Load_Operator();

            Load_Facility();
        }

        // COMBO 항목 생성
        private void Fnc_crt_combo(TCombo combo, String MAJOR_CD, String FLAG, int idx)
        {
            // Fills in the default column captions and the prompt caption for the combo's list.
            Fnc_crt_combo(combo, MAJOR_CD, FLAG, idx, "코드", "코드명", "코드선택");
        }
        /// <summary>
        /// Fills a code combo from the code tables: UD_MAJOR_CD reads B_USER_DEFINED_MINOR, any
        /// other FLAG reads B_MINOR, in both cases filtered by MAJOR_CD. The result is bound with
        /// "code" as value and "name" as display, and idx becomes the selected index.
        /// </summary>
        private void Fnc_crt_combo(TCombo combo, String MAJOR_CD, String FLAG, int idx, string p_ValueCaption, string p_DisplayCaption, string p_Caption)
        {
            combo.Clear();
            DataTable DT = null;
            DT = new DataTable();

            String sQry = "";
            switch (FLAG)
            {
                case "UD_MAJOR_CD":

                    #region //// 상세정보 쿼리
                    sQry = " SELECT DISTINCT RTRIM(AA.code) AS code, RTRIM(AA.name) AS name "; 
                    sQry += " FROM ( ";
                    // The inner query adds a level-1 row with an empty code and name to the
                    // level-2 code rows.
                    sQry += " SELECT  '1' AS LVL, '' AS code, '' AS name ";
                    sQry += " UNION ALL ";
                    sQry += " SELECT '2' AS LVL, RTRIM(AA.UD_MINOR_CD) AS code, RTRIM(AA.UD_MINOR_NM) AS name ";
                    sQry += " FROM B_USER_DEFINED_MINOR AA (NOLOCK) ";
                    sQry += " WHERE RTRIM(AA.UD_MAJOR_CD) = RTRIM('" + SqlValue(MAJOR_CD) + "')  ) AA ";
                    // This branch keeps only level-2 rows, so the blank row is dropped; the
                    // default branch below has no such filter and keeps one blank entry.
                    sQry += " WHERE AA.LVL = '2' ";
                    #endregion
                    break;

                default:

                    #region //// 상세정보 쿼리
                    sQry = " SELECT DISTINCT RTRIM(AA.code) AS code, RTRIM(AA.name) AS name "; sQry += " FROM ( ";
                    sQry += " SELECT  '1' AS LVL, '' AS code, '' AS name ";
                    sQry += " UNION ALL ";
                    sQry += " SELECT '2' AS LVL, RTRIM(AA.MINOR_CD) AS code, RTRIM(AA.MINOR_NM) AS name ";
                    sQry += " FROM B_MINOR AA (NOLOCK) ";
                    sQry += " WHERE RTRIM(AA.MAJOR_CD) = RTRIM('" + SqlValue(MAJOR_CD) + "')  ) AA ";
                    #endregion
                    break;
            }

            try
            {
                int irtncode = 0;
                // The return text from GetDataSql is not checked here; only an exception stops the
                // binding, after a message, with the combo already cleared.
                PririRix.DataBase.GetDataSql(sMainForm, sQry, ref DT, ref irtncode);
            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "기준정보조회");
                return;
            }
            if (DT != null)
            {
                combo.DataSource = DT;
                combo.ValueMember = "code";
                combo.DisplayMember = "name";
                combo.DisplayCaption = p_DisplayCaption;
                combo.ValueCaption = p_ValueCaption;
                combo.Caption = p_Caption;
                combo.SelectedIndex = idx;
            }
        }

        // 오퍼레이터 콤보 재조회
        private int Load_Operator()
        {
            // Reloads the worker combo for the plant and work-center group and then preselects a
            // worker. It returns 0 when workers were found, and -1 on a query error, an exception
            // or an empty list.
            string sqlstr = string.Empty;
            int irtncode = 0;
            try
            {
                LoadingForm(true);
                // Empties the rows of the table that is currently bound, so the old list does not
                // stay visible if the new query fails.
                DataTable dt = cboWorker.DataSource;
                if (dt != null)
                    dt.Clear();

                sqlstr = "";
                sqlstr = " EXEC dbo.XUSP_MESSVR_CM_OPERTOR_GET  @PLANT_CD = '" + SqlValue(sPLANT_CD) + "',@WC_MGR = '" + SqlValue(sWC_MGR) + "'";

                DataTable dt1 = null;
                dt1 = new DataTable();
                string sRet = PririRix.DataBase.GetDataSql(sMainForm, sqlstr, ref dt1, ref irtncode);
                // GetDataSql returns "OK" on success. Otherwise the message shows the returned
                // text without its first two characters.
                if (!sRet.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(sRet.Substring(2) + "(" + this.ToString() + ")", "작업자조회");
                    return -1;
                }

                cboWorker.Caption = "";
                // When no worker rows come back, the old, emptied table stays bound and the method
                // falls through to return -1 without touching Global.workinfo.
                if (dt1 != null && dt1.Rows.Count > 0)
                {
                    cboWorker.DataSource = dt1;
                    cboWorker.DisplayMember = "EMP_DESC";
                    cboWorker.ValueMember = "USER_ID";
                    cboWorker.DisplayCaption = "작업자명";
                    cboWorker.ValueCaption = "작업자ID";
                    cboWorker.Caption = "작업자 선택";

                    // Finds the worker on the newest open work result for this plant and facility,
                    // meaning REAL_END_DT is null and the row has the latest WK_DT. That worker is
                    // then preselected.
                    sqlstr = "SELECT TOP 1 WORKER_ID FROM MES_P_WORK_RESULT AS A (NOLOCK) " +
                    "WHERE A.PLANT_CD = '" + SqlValue(sPLANT_CD) + "'" +
                    "   AND A.FACILITY_CD = '" + SqlValue(sFACILITY_CD) + "'" +
                    "   AND A.REAL_END_DT IS NULL ORDER BY WK_DT DESC";

                    DataTable dt2 = null;
                    dt2 = new DataTable();
                    sRet = PririRix.DataBase.GetDataSql(sMainForm, sqlstr, ref dt2, ref irtncode);
                    if (sRet.Equals("OK") && dt2 != null)
                    {
                        if (dt2.Rows.Count > 0)
                            cboWorker.Value = dt2.Rows[0][0].ToString();
                    }
                    // Global.workinfo always ends up matching the combo: the selected worker's ID
                    // and name, or empty strings when nothing is selected.
                    if (cboWorker.SelectedIndex > -1)
                    {
                        Global.workinfo.szOperatorCD = cboWorker.Value;
                        Global.workinfo.szOperatorNM = cboWorker.ValueName;
                    }
                    else
                    {
                        Global.workinfo.szOperatorCD = "";
                        Global.workinfo.szOperatorNM = "";
                    }

                    return 0;
                }

            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message + "(" + this.ToString() + ")", "작업자조회");
            }
            finally
            {
                LoadingForm(false);
            }

            return -1;
        }

        // 설비 콤보 재조회
        private int Load_Facility()
        {
            // Reloads the facility combo for the plant, work-center group and current work center
            // (sWC_CD), with JOB_CD empty. It returns 0 when facilities were bound and -1
            // otherwise.
            string sqlstr = string.Empty;
            DataTable dt = new DataTable();
            int irtncode = 0;
            try
            {
                // Without a process code in Global.workinfo nothing is loaded; the finally block
                // still resets the cursor.
                if (PririRix.nsGlobal.Global.workinfo.szProcessCD == "")
                    return -1;

                LoadingForm(true);
                dt = cboFacility.DataSource;
                if (dt != null)
                    dt.Clear();

                // Uses the current sWC_CD, so after a facility from another work center has been
                // looked up, this returns that work center's facilities.
                sqlstr = "EXEC DBO.XUSP_MESSVR_GET_FACILITY " +
                " @PLANT_CD='" + SqlValue(sPLANT_CD) + "', @WC_MGR='" + SqlValue(sWC_MGR) + "', @WC_CD='" + SqlValue(sWC_CD) + "', @JOB_CD=''";

                DataTable dt1 = null;
                dt1 = new DataTable();
                string sRet = PririRix.DataBase.GetDataSql(sMainForm, sqlstr, ref dt1, ref irtncode);

                if (!sRet.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(sRet.Substring(2), "설비정보 조회");
                    return -1;
                }

                cboFacility.Caption = "";

                if (dt1 != null && dt1.Rows.Count > 0)
                {
                    cboFacility.DataSource = dt1;
                    cboFacility.DisplayMember = "FACILITY_NM";
                    cboFacility.ValueMember = "FACILITY_CD";
                    cboFacility.DisplayCaption = "설비명";
                    cboFacility.ValueCaption = "설비코드";
                    cboFacility.Caption = "설비정보조회";
                    // Selects the first facility, then switches to the facility saved in
                    // Global.workinfo when there is one. The combo's final value is written back
                    // to Global.workinfo.
                    cboFacility.SelectedIndex = 0;
                    if (PririRix.nsGlobal.Global.workinfo.szFacilityCD != "")
                        cboFacility.Value = PririRix.nsGlobal.Global.workinfo.szFacilityCD;
                    PririRix.nsGlobal.Global.workinfo.szFacilityCD = cboFacility.Value;
                    PririRix.nsGlobal.Global.workinfo.szFacilityNM = cboFacility.ValueName;
                    LoadingForm(false);
                    return 0;
                }
            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "설비조회");
            }
            finally
            {
                LoadingForm(false);
            }

            return -1;
        }
        //// Spread 초기화
        private void InitSpreadSheet()
        {
            InitSpreadSheet(1);
        }
        /// <summary>
        /// Rebuilds Grid1's columns from scratch, so calling it again drops all existing rows.
        /// </summary>
        private void InitSpreadSheet(int p_GridIndex)
        {
            if (p_GridIndex == 1)
            {
                // The columns are cleared first because initControl calls this on every Start and
                // after each packing result; without this the columns would be added twice.
                this.Grid1.Columns.Clear();

                DataGridViewCellStyle style = new DataGridViewCellStyle();
                style.BackColor = Color.Beige;
                style.Font = new Font("맑은 고딕", 11F);
                Grid1.ColumnHeadersDefaultCellStyle = style;

                Grid1.RowHeadersVisible = false;
                // Column order on screen follows the order of these Add calls; a width of 0 would
                // hide a column through the Set* helpers.
                Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.TYPE_NM, "구분", 80));
                Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.LOT_NO, "롯트", 180));
                Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.ITEM_CD, "품번", 180));
                Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.ITEM_NM, "품명", 160));
                Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.GOOD_QTY, "재고량", 90));
                Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.INV_UNIT, "단위", 60));                
                Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.LOT_QTY, "롯트량", 90));
                Grid1.Columns.Add(SetColumnButton(grid1_COLUMN.CMD_DEL, "삭제", 70));

                // The numeric columns align right with format N0. The cells are actually filled
                // with text already formatted as N0 by the query code.
                Grid1.Columns[grid1_COLUMN.LOT_QTY].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid1.Columns[grid1_COLUMN.LOT_QTY].DefaultCellStyle.Format = "N0";
                Grid1.Columns[grid1_COLUMN.GOOD_QTY].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid1.Columns[grid1_COLUMN.GOOD_QTY].DefaultCellStyle.Format = "N0"; 
            }
        }

        public void InitData() 
        {

            // Brings the worker combo in line with sWORKER_CD only when they differ.
            if (cboWorker.Value != sWORKER_CD)
            {
                cboWorker.Value = sWORKER_CD;
            }

            // On a facility change, the work-center lookup runs first. That updates sWC_CD, which
            // the Load_Facility fallback below uses to fetch that work center's list.
            if(cboFacility.Value != sFACILITY_CD)
            {
                ProcessInform_Review(sFACILITY_CD, ref sWC_CD, ref sWC_NM, false);
                cboFacility.Value = sFACILITY_CD;
                // A SelectedIndex of -1 means the facility is not in the loaded list, so the list
                // is reloaded for the new sWC_CD and the value is set again.
                if(cboFacility.SelectedIndex == -1)
                {
                    Load_Facility();
                    cboFacility.Value = sFACILITY_CD;
                }
            }

            lbl_WorkCenterNm.Value = sWC_NM;
            // Puts the cursor in the lot-scan box so a barcode scanner can type into it at once.
            this.opn_LOT_SCAN.Focus();
        }


        // SPREAD SHEET에 색 변경하기 (Method)호출하는 시점에서만 사용가능
        private void SetSpreadColor(int pvStartRow, int pvEndRow)
        {
        }


        /// <summary>
        /// Builds a text column with the given name, header and width. A width of 0 gives a hidden
        /// column; any other width gives a visible one.
        /// </summary>
        private DataGridViewColumn SetColumnEdit( string ColumnName, string HeaderText, int Width)
        {
            DataGridViewColumn col = new DataGridViewColumn();
           
            col.Name = ColumnName;
            col.HeaderText = HeaderText;
            col.Width = Width;

            DataGridViewCell objCell = new DataGridViewTextBoxCell();
            col.CellTemplate = objCell;

            if (col.Width == 0) col.Visible = false;
            else col.Visible = true;

            return col;
        }

        /// <summary>
        /// Builds an image column the same way as SetColumnEdit, with the same rule that width 0
        /// hides it.
        /// </summary>
        private DataGridViewColumn SetColumnImage(string ColumnName, string HeaderText, int Width)
        {
            DataGridViewImageColumn col = new DataGridViewImageColumn();

            col.Name = ColumnName;
            col.HeaderText = HeaderText;
            col.Width = Width;

            DataGridViewCell objCell = new DataGridViewImageCell();
            col.CellTemplate = objCell;

            if (col.Width == 0) col.Visible = false;
            else col.Visible = true;

            return col;
        }

        /// <summary>
        /// Builds a button column. In Grid1 the delete column uses it, and Grid1_CellClick reacts
        /// to clicks on it by the column name.
        /// </summary>
        private DataGridViewColumn SetColumnButton(string ColumnName, string HeaderText, int Width)
        {
            DataGridViewButtonColumn col = new DataGridViewButtonColumn();

            col.Name = ColumnName;
            col.HeaderText = HeaderText;
            col.Width = Width;

            DataGridViewButtonCell objCell = new DataGridViewButtonCell();
            col.CellTemplate = objCell;

            if (col.Width == 0) col.Visible = false;
            else col.Visible = true;

            return col;
        }

        #endregion ------------ Private 유저정의 Method 처리부 끝 ---------------

        #region --------------- Private Computer별 버튼 처리부 Start ---------------

        //// 조회
        private bool DBQuery()
        {           
            // Reads the facility and worker from the combos, not from the fields, and always
            // returns true, even when the query fails and shows a message.
            DBQuery_WorkPackingList( sWC_CD, cboFacility.Value, cboWorker.Value) ;

            return true;
        }

        /// <summary>
        /// Replaces the grid with the lots for this plant, work-center group, work center, facility
        /// and worker. It then sets the lot total, the scrap total and the production quantity of
        /// the item shown, and loads the current row's item.
        /// </summary>
        private void DBQuery_WorkPackingList(string p_WC_CD, string p_FACILITY_CD, string p_WORKER_CD)
        {
            int irtncode = 0;
            try
            {
                // The grid is cleared before the query, so on a query error the grid stays empty.
                Grid1.Rows.Clear();

                //// DBQuery------------
                string sqlstr = "";
                sqlstr += "EXEC DBO.XUSP_MES_P5002M1_GET @PLANT_CD='" + SqlValue(sPLANT_CD) + "', ";
                sqlstr += "@WC_MGR='" + SqlValue(sWC_MGR) + "',";
                sqlstr += "@WC_CD='" + SqlValue(p_WC_CD) + "',";
                sqlstr += "@FACILITY_CD='" + SqlValue(p_FACILITY_CD) + "',";
                sqlstr += "@WORKER_CD='" + SqlValue(p_WORKER_CD) + "'";

                DataTable dt = null;
                dt = new DataTable();
                string sRet = PririRix.DataBase.GetDataSql(sMainForm, sqlstr, ref dt, ref irtncode);
                if (!sRet.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(sRet.Substring(2), "투입품목 롯트 조회");
                    return;
                }

                decimal decTemp = 0;
                decimal decTmpLotAcc = 0;
                decimal decTmpQty = 0;
                decimal decTmpScrap = 0;

                decimal decItemAcc = 0;
                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Grid1.Rows.Add();
                        Grid1.Rows[i].Cells[grid1_COLUMN.TYPE_NM].Value = dt.Rows[i]["TYPE_NM"].ToString();
                        Grid1.Rows[i].Cells[grid1_COLUMN.LOT_NO].Value  = dt.Rows[i]["LOT_NO"].ToString();
                        Grid1.Rows[i].Cells[grid1_COLUMN.ITEM_CD].Value = dt.Rows[i]["ITEM_CD"].ToString();
                        Grid1.Rows[i].Cells[grid1_COLUMN.ITEM_NM].Value = dt.Rows[i]["ITEM_NM"].ToString();
                       
                        // GOOD_QTY and LOT_QTY are parsed from text; a null or non-numeric value
                        // throws, and the catch shows the message with the grid only partly
                        // filled.
                        decTemp = Convert.ToDecimal(dt.Rows[i]["GOOD_QTY"].ToString());
                        Grid1.Rows[i].Cells[grid1_COLUMN.GOOD_QTY].Value = decTemp.ToString("N0");
                      

                        Grid1.Rows[i].Cells[grid1_COLUMN.INV_UNIT].Value = dt.Rows[i]["INV_UNIT"].ToString();
                        decTmpQty = Convert.ToDecimal(dt.Rows[i]["LOT_QTY"].ToString());
                        Grid1.Rows[i].Cells[grid1_COLUMN.LOT_QTY].Value = decTmpQty.ToString("N0");

                        // Every row's GOOD_QTY adds to the lot total; rows where LOT_QTY differs
                        // from GOOD_QTY also add to the scrap total. Example: rows (LOT 100, GOOD
                        // 100) and (LOT 100, GOOD 40) give a lot total of 140 and a scrap total of
                        // 40.
                        if (Convert.ToDecimal(dt.Rows[i]["LOT_QTY"].ToString()) == Convert.ToDecimal(dt.Rows[i]["GOOD_QTY"].ToString()))
                        {
                            decTmpLotAcc += decTemp;
                        }
                        else
                        {
                            decTmpLotAcc += decTemp;
                            decTmpScrap += decTemp;
                        }

                        // The production quantity sums GOOD_QTY only over rows whose item code
                        // matches the item label, ignoring case. With the label empty, only rows
                        // with an empty item code would count.
                        if (lbl_ITEM_CD.Value.ToUpper() == Grid1.Rows[i].Cells[grid1_COLUMN.ITEM_CD].Value.ToString().ToUpper())
                        {
                            decItemAcc += decTemp;
                        }

                        Grid1.Rows[i].Cells[grid1_COLUMN.CMD_DEL].Value = "삭제";
                    }
                }

                // Totals are stored as N0 text, with whole numbers and group separators.
                // DBSave_PackingWorkLotScan later parses these texts back and adds to them.
                lbl_LOT_SCAN_QTY.Value = decTmpLotAcc.ToString("N0"); 
                opn_LOT_SCAN_QTY_MOD.Value = decTmpScrap.ToString("N0"); 

                opn_WORK_QTY.Value = decItemAcc.ToString("N0");

                if (Grid1.Rows.Count > 0)
                {
                    // When there is no current row, the first row's item cell is marked selected
                    // before the item is loaded.
                    if (Grid1.CurrentRow == null)
                        Grid1.Rows[0].Cells[grid1_COLUMN.ITEM_CD].Selected = true;
                    // Null arguments make Grid1_CellClick skip the delete branch and only load the
                    // current row's item when it differs from the one shown.
                    Grid1_CellClick(null, null);
                }
            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "투입품목 롯트 조회");
                return;
            }
        }

        //// 삭제
        private bool DBDelete()
        {
            return true;
        }

        //// 저장
        private bool DBSave()
        {
            return true;
        }

        private void LoadingForm(bool bVisible)
        {
            // Sets the wait cursor or the normal cursor and pumps pending messages so the change
            // shows before a blocking database call.
            Cursor.Current = bVisible ? System.Windows.Forms.Cursors.WaitCursor : System.Windows.Forms.Cursors.Default;
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Sends one scanned lot to the database and appends the rows that come back to the grid.
        /// It adds their quantities onto the current totals and returns false on a database error
        /// or an exception.
        /// </summary>
        private bool DBSave_PackingWorkLotScan(string p_LOT_NO) 
        {
            try
            {
                // These locals hide the fields of the same names inside this method: the work
                // center comes from the field, while the facility and worker come from the combos.
                string sWC_CD = this.sWC_CD;
                string sFACILITY_CD = this.cboFacility.Value;
                string sWORKER_CD = this.cboWorker.Value;

                string sqlstr = "";
                string sITEM_CD = "";
                string sLOT_NO = "";
                string sLOC_NO = "";

                LoadingForm(true);

                sITEM_CD = "";
                sLOT_NO = "";
                sLOC_NO = "";
                // SQL 구문 작성하기
                sqlstr += "EXEC DBO.XUSP_MES_P5002P2_SET ";
                sqlstr += "@PLANT_CD='" + SqlValue(sPLANT_CD) + "', ";
                sqlstr += "@WC_MGR='" + SqlValue(sWC_MGR) + "',";
                sqlstr += "@WC_CD='" + SqlValue(sWC_CD) + "',";
                sqlstr += "@FACILITY_CD='" + SqlValue(sFACILITY_CD) + "',";
                sqlstr += "@WORKER_CD='" + SqlValue(sWORKER_CD) + "',";
                // Item and location are always sent as empty strings; only the lot number comes
                // from the caller.
                sqlstr += "@ITEM_CD='" + SqlValue(sITEM_CD) + "',";
                sqlstr += "@LOT_NO='" + SqlValue(p_LOT_NO) + "',";
                sqlstr += "@LOC_NO='" + SqlValue(sLOC_NO) + "'";

                int irtncode = 0;

                DataTable dt = null;
                dt = new DataTable();

                string sRet = PririRix.DataBase.GetDataSql(sMainForm, sqlstr, ref dt, ref irtncode);
                if (!sRet.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(sRet.Substring(2), "투입롯트 저장 에러");
                    LoadingForm(false);
                    return false;
                }

                decimal decItemQty = 0;
                decimal decItemScrap = 0;
                // Starts from the totals already on screen, parsed from N0 text, so every scan
                // adds to them instead of recounting the grid. Example: a lot total of 1,200 plus
                // a returned row with GOOD 300 gives 1,500.
                decimal decItemAcc = Convert.ToDecimal(lbl_LOT_SCAN_QTY.Value);
                decimal decScrapAcc = Convert.ToDecimal(opn_LOT_SCAN_QTY_MOD.Value);
                decimal decItemTmpAcc = Convert.ToDecimal(opn_WORK_QTY.Value);
                
                
                // 재조회
                if (dt != null)
                {
                    int decRowCount = 0;
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                             
                        // Returned rows are appended after the existing rows. The grid is not
                        // cleared, so a lot that is already listed can appear twice.
                        Grid1.Rows.Add();
                        decRowCount = Grid1.Rows.Count - 1;
                        Grid1.Rows[decRowCount].Cells[grid1_COLUMN.TYPE_NM].Value = dt.Rows[i]["TYPE_NM"].ToString();
                        Grid1.Rows[decRowCount].Cells[grid1_COLUMN.LOT_NO].Value  = dt.Rows[i]["LOT_NO"].ToString();
                        Grid1.Rows[decRowCount].Cells[grid1_COLUMN.ITEM_CD].Value = dt.Rows[i]["ITEM_CD"].ToString();
                        Grid1.Rows[decRowCount].Cells[grid1_COLUMN.ITEM_NM].Value = dt.Rows[i]["ITEM_NM"].ToString();

                        decItemQty = Convert.ToDecimal(dt.Rows[i]["GOOD_QTY"].ToString());
                        Grid1.Rows[decRowCount].Cells[grid1_COLUMN.GOOD_QTY].Value = decItemQty.ToString("N0");

                        Grid1.Rows[decRowCount].Cells[grid1_COLUMN.INV_UNIT].Value = dt.Rows[i]["INV_UNIT"].ToString();
                        decItemScrap = Convert.ToDecimal(dt.Rows[i]["LOT_QTY"].ToString());
                        Grid1.Rows[decRowCount].Cells[grid1_COLUMN.LOT_QTY].Value = decItemScrap.ToString("N0");


                        if (Convert.ToDecimal(dt.Rows[i]["LOT_QTY"].ToString()) == Convert.ToDecimal(dt.Rows[i]["GOOD_QTY"].ToString()))
                        {
                            decItemAcc += decItemQty;
                        }
                        else
                        {
                            decItemAcc += decItemQty;
                            decScrapAcc += decItemQty;
                        }

                        if (lbl_ITEM_CD.Value.ToUpper() == dt.Rows[i]["ITEM_CD"].ToString().ToUpper())
                        {
                            decItemTmpAcc += decItemQty;
                        }

                        Grid1.Rows[decRowCount].Cells[grid1_COLUMN.CMD_DEL].Value = "삭제";
                    }                   
                }
                lbl_LOT_SCAN_QTY.Value = decItemAcc.ToString("N0");
                opn_LOT_SCAN_QTY_MOD.Value = decScrapAcc.ToString("N0");                

                opn_WORK_QTY.Value = decItemTmpAcc.ToString("N0");

                // Loads an item only when none is shown yet: it marks the last row, the one just
                // added, if there is no current row, and then runs the same load as a row click.
                if (lbl_ITEM_CD.Value == "" &&  Grid1.Rows.Count > 0)
                {
                    if (Grid1.CurrentRow == null)
                        Grid1.Rows[Grid1.Rows.Count - 1].Cells[grid1_COLUMN.ITEM_CD].Selected = true;
                    Grid1_CellClick(null, null);
                }
            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "투입롯트 저장");
                return false;
            }
            finally
            {
                LoadingForm(false);
            }

            return true;
        }
        /// <summary>
        /// Clears work data for the facility and worker through XUSP_MES_P5002M1_SET_CLEAR, either
        /// for one lot or, with an empty lot number, as the clear button sends. It returns false on
        /// an error or an exception.
        /// </summary>
        private bool DBSave_Work_Cancel(string p_WC_CD, string p_FACILITY_CD, string p_WORKER_CD, string p_LOT_NO)
        {
            try
            {
                LoadingForm(true);
                
                // The command text starts with a fixed prefix before the EXEC statement and is
                // sent through FuncUtil.ExcuteSql, together with the server IP and port from
                // Global.workinfo, rather than through GetDataSql.
                string sqlString = "CM99";
                sqlString += "EXEC DBO.XUSP_MES_P5002M1_SET_CLEAR @PLANT_CD='" + SqlValue(sPLANT_CD) + "', ";
                sqlString += "@WC_MGR='" + SqlValue(sWC_MGR) + "',";
                sqlString += "@WC_CD='" + SqlValue(p_WC_CD) + "',";
                sqlString += "@FACILITY_CD='" + SqlValue(p_FACILITY_CD) + "',";
                sqlString += "@WORKER_CD='" + SqlValue(p_WORKER_CD) + "',";
                sqlString += "@LOT_NO='" + SqlValue(p_LOT_NO) + "'";
                string strRet = FuncUtil.ExcuteSql(MainForm, sqlString, Global.workinfo.szServerIP, Global.workinfo.szPortNo);
                
                if (!strRet.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(strRet.Substring(2), "초기화");
                    return false;
                }
            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "작업저장");
                return false;
            }
            finally
            {
                LoadingForm(false);
            }

            return true;
        }

        /// <summary>
        /// Looks up the work center of a facility through P_RESOURCE.EXT2_CD joined to
        /// P_WORK_CENTER. It returns the code and name through the ref parameters and, unless
        /// bQueryOnly is set, also stores them in Global.workinfo and the label and writes the
        /// working file.
        /// </summary>
        private void ProcessInform_Review(string szFacilityCD, ref string szWOrkSpaceCD, ref string szWOrkSpaceNM, Boolean bQueryOnly)
        {
            string sqlstr = string.Empty;
            int irtncode = 0;
            try
            {
                LoadingForm(true);
                sqlstr = "SELECT B.WC_CD,       B.WC_NM " +
                "FROM P_RESOURCE AS A (NOLOCK) " +
                "    INNER JOIN P_WORK_CENTER AS B ON A.EXT2_CD = B.WC_CD  " +
                "WHERE A.RESOURCE_CD = '" + SqlValue(szFacilityCD) + "'";

                DataTable dt = null;
                dt = new DataTable();
                string sRet = PririRix.DataBase.GetDataSql(sMainForm, sqlstr, ref dt,ref irtncode);
                if (!sRet.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(sRet.Substring(2), "작업장정보 조회");
                    return ;
                }

                // Every call in this class passes false, so each lookup also changes
                // Global.workinfo and the label and rewrites the working file.
                if (!bQueryOnly)
                {
                    Global.workinfo.szWorkSpaceCD = dt.Rows[0]["WC_CD"].ToString();
                    Global.workinfo.szWorkSpaceNM = dt.Rows[0]["WC_NM"].ToString();
                    lbl_WorkCenterNm.Caption = Global.workinfo.szWorkSpaceNM;
                    global.WorkingFileWriteAll();
                }

                // Reads row 0 without a row-count check: when the facility has no work center, the
                // indexing throws, the catch shows a message, and the ref values stay as they
                // were.
                szWOrkSpaceCD = dt.Rows[0]["WC_CD"].ToString();
                szWOrkSpaceNM = dt.Rows[0]["WC_NM"].ToString();
            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "작업장정보조회");
            }
            finally
            {
                LoadingForm(false);
            }
        }



        #endregion

        /// <summary>
        /// Wired to lbl_ITEM_CD's Click in InitializeComponent; the body does nothing.
        /// </summary>
        private void tLabel11_Click(object sender, EventArgs e)
        {

        }

        private void tLabel19_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Edits the box count in a numeric dialog, then sets the production quantity to boxes
        /// times fill quantity. Example: 3 boxes × 100 gives 300. On Cancel the old box count is
        /// used in the calculation.
        /// </summary>
        private void opn_BOX_CNT_OpenPopup(object sender, EventArgs e)
        {
            // Empty texts are turned into "0" first so the Convert.ToDecimal calls below do not
            // throw.
            if (opn_BOX_CNT.Value == "")
                opn_BOX_CNT.Value = "0";

            if (opn_WORK_QTY.Value == "")
                opn_WORK_QTY.Value = "0";
            if (opn_DEEP_QTY.Value == "")
                opn_DEEP_QTY.Value = "0";
            frmEditNumeric fnum = new frmEditNumeric();
            fnum.Value = opn_BOX_CNT.Value;
            fnum.Caption = "박스 수 수정";
            DialogResult dlgRtn = fnum.ShowDialog();
            if (dlgRtn == DialogResult.OK)
                opn_BOX_CNT.Value = fnum.Value;

            fnum.Dispose();

            decimal decBoxCnt = 0;
            decimal decWorkQty = 0;
            decimal decDeepQty = 0;
            decBoxCnt = Convert.ToDecimal(opn_BOX_CNT.Value);
            decWorkQty = Convert.ToDecimal(opn_WORK_QTY.Value);
            decDeepQty = Convert.ToDecimal(opn_DEEP_QTY.Value);
            // The production quantity read above is replaced by the product; a fill quantity of 0
            // gives a production quantity of 0.
            decWorkQty = decBoxCnt * decDeepQty;
            opn_WORK_QTY.Value = decWorkQty.ToString("N0");

        }

        /// <summary>
        /// Edits the production quantity, then derives the box count from it as the production
        /// quantity divided by the fill quantity, rounded up.
        /// </summary>
        private void opn_WORK_QTY_OpenPopup(object sender, EventArgs e)
        {
            if (opn_BOX_CNT.Value == "")
                opn_BOX_CNT.Value = "0";

            if (opn_WORK_QTY.Value == "")
                opn_WORK_QTY.Value = "0";
            if (opn_DEEP_QTY.Value == "")
                opn_DEEP_QTY.Value = "0";

            frmEditNumeric fnum = new frmEditNumeric();
            fnum.Value = opn_WORK_QTY.Value;
            fnum.Caption = "생산량 수정";
            DialogResult dlgRtn = fnum.ShowDialog();
            if (dlgRtn == DialogResult.OK)
                opn_WORK_QTY.Value = fnum.Value;

            fnum.Dispose();

            decimal decBoxCnt = 0;
            decimal decWorkQty = 0;
            decimal decDeepQty = 0;
            decBoxCnt = Convert.ToDecimal(opn_BOX_CNT.Value);
            decWorkQty = Convert.ToDecimal(opn_WORK_QTY.Value);
            decDeepQty = Convert.ToDecimal(opn_DEEP_QTY.Value);

            // With no fill quantity the box count is left unchanged, which also avoids dividing by
            // zero.
            if (decDeepQty == 0)
                return;
            decBoxCnt = Decimal.Truncate(decWorkQty / decDeepQty);

            // A remainder means a partly filled box, which still counts as one. Example: 250 with
            // 100 per box truncates to 2, and the remainder of 50 makes it 3; 200 gives exactly 2.
            if ((decWorkQty % decDeepQty) > 0)
                opn_BOX_CNT.Value = (decBoxCnt + 1).ToString("N0");
            else
                opn_BOX_CNT.Value = (decBoxCnt).ToString("N0");

        }

        /// <summary>
        /// Edits the fill quantity and then rounds the box count up the same way as the
        /// production-quantity popup. Example: 250 with 120 per box gives 2 with a remainder, so 3
        /// boxes.
        /// </summary>
        private void opn_DEEP_QTY_OpenPopup(object sender, EventArgs e)
        {
            if (opn_BOX_CNT.Value == "")
                opn_BOX_CNT.Value = "0";

            if (opn_WORK_QTY.Value == "")
                opn_WORK_QTY.Value = "0";
            if (opn_DEEP_QTY.Value == "")
                opn_DEEP_QTY.Value = "0";

            frmEditNumeric fnum = new frmEditNumeric();
            fnum.Value = opn_DEEP_QTY.Value;
            fnum.Caption = "적입량 수정";
            DialogResult dlgRtn = fnum.ShowDialog();
            if (dlgRtn == DialogResult.OK)
                opn_DEEP_QTY.Value = fnum.Value;

            fnum.Dispose();

            decimal decBoxCnt = 0;
            decimal decWorkQty = 0;
            decimal decDeepQty = 0;
            decBoxCnt = Convert.ToDecimal(opn_BOX_CNT.Value);
            decWorkQty = Convert.ToDecimal(opn_WORK_QTY.Value);
            decDeepQty = Convert.ToDecimal(opn_DEEP_QTY.Value);

            if (decDeepQty == 0)
                return;
            decBoxCnt = Decimal.Truncate(decWorkQty / decDeepQty);

            if ((decWorkQty % decDeepQty) > 0)
                opn_BOX_CNT.Value = (decBoxCnt + 1).ToString("N0");
            else
                opn_BOX_CNT.Value = (decBoxCnt).ToString("N0");
        }

        /// <summary>
        /// Pages up by one screen: the first shown row moves back by the number of fully shown rows
        /// and stops at 0. Example: first row 12 with 5 shown becomes 7; first row 3 becomes 0.
        /// </summary>
        private void btn_Before_ButtonClick(object sender, EventArgs e)
        {
            int icnt = this.Grid1.DisplayedRowCount(false);
            if (icnt > 0)
            {
                int i = Grid1.FirstDisplayedScrollingRowIndex - icnt;
                if (i < 0)
                {
                    Grid1.FirstDisplayedScrollingRowIndex = 0;
                    return;
                }
                else
                    Grid1.FirstDisplayedScrollingRowIndex = Grid1.FirstDisplayedScrollingRowIndex - icnt;
            }

        }

        /// <summary>
        /// Pages down by one screen, stopping at the last row. Example: 12 rows with first row 10
        /// and 5 shown would reach 15, so the first shown row becomes 11.
        /// </summary>
        private void btn_Next_ButtonClick(object sender, EventArgs e)
        {
            int icnt = this.Grid1.DisplayedRowCount(false);
            if (icnt > 0)
            {
                int i = Grid1.FirstDisplayedScrollingRowIndex + icnt;
                if (i >= Grid1.Rows.Count)
                {
                    Grid1.FirstDisplayedScrollingRowIndex = Grid1.Rows.Count - 1;

                    return;
                }
                else
                    Grid1.FirstDisplayedScrollingRowIndex = i;
            }

        }

        /// <summary>
        /// Sends the clear with an empty lot number. Only on success are the grid and the packing
        /// fields emptied; the lot and scrap total labels keep their values.
        /// </summary>
        private void btn_WORK_CANCEL_ButtonClick(object sender, EventArgs e)
        {
            if (DBSave_Work_Cancel(sWC_CD, cboFacility.Value, cboWorker.Value, ""))
            {
                Grid1.Rows.Clear();
                ClearItemPackingInfo();
            }
        }

        /// <summary>
        /// Resets the item and packing area to empty texts and zero quantities. The zeros matter
        /// because later code parses these fields as decimals.
        /// </summary>
        private void ClearItemPackingInfo() 
        {
            lbl_ITEM_CD.Caption = "";
            lbl_ITEM_NM.Caption = "";
            opn_BP_CD.Clear();
            lbl_BOX.Caption = "";
            lbl_BP_ITEM_CD.Caption = "";
            opn_BOX_CNT.Value = "0";
            opn_WORK_QTY.Value = "0";
            opn_DEEP_QTY.Value = "0";
            
        }

        /// <summary>
        /// Passes the shown item, partner, quantities and station context to the result popup
        /// POP_P5002P3 in a one-row table named PassData.
        /// </summary>
        private void btn_WORK_RESULT_ButtonClick(object sender, EventArgs e)
        {
            if (lbl_ITEM_CD.Value == "")
            {
                UsrFunction.MessageBoxInfo("품번을 선택하세요", "실적처리 완료");
                return;
            }
            POP_P5002P3 p_pop = new POP_P5002P3();

            DataTable dt = new DataTable("PassData");
            dt.Columns.Add("ITEM_CD");
            dt.Columns.Add("ITEM_NM");
            dt.Columns.Add("BP_CD");
            dt.Columns.Add("BP_NM");
            dt.Columns.Add("PLANT_CD");          
            dt.Columns.Add("FACILITY_CD");
            dt.Columns.Add("WC_MGR");
            dt.Columns.Add("WC_CD");
            dt.Columns.Add("WORK_QTY");
            dt.Columns.Add("DEEP_QTY");
            dt.Columns.Add("WORKER_CD");

            dt.Rows.Add();
            dt.Rows[0]["ITEM_CD"] = lbl_ITEM_CD.Caption;
            dt.Rows[0]["ITEM_NM"] = lbl_ITEM_NM.Caption;
            dt.Rows[0]["BP_CD"] = opn_BP_CD.Value;
            dt.Rows[0]["BP_NM"] = opn_BP_CD.ValueName;
            // Plant and work-center group come from Global.workinfo here, while the work center
            // comes from the field and the facility and worker from the combos.
            dt.Rows[0]["PLANT_CD"] = Global.workinfo.szFactoryCD;
            dt.Rows[0]["FACILITY_CD"] = cboFacility.Value;        
            dt.Rows[0]["WC_MGR"] = Global.workinfo.szProcessCD;
            dt.Rows[0]["WC_CD"] = sWC_CD;
            dt.Rows[0]["WORK_QTY"] = opn_WORK_QTY.Value;
            dt.Rows[0]["DEEP_QTY"] = opn_DEEP_QTY.Value;
            dt.Rows[0]["WORKER_CD"] = cboWorker.Value;

            p_pop.ResultData.Tables.Add(dt);
            p_pop.MainForm = MainForm;
            p_pop.Start();
            DialogResult dlgRtn = p_pop.ShowDialog();

            if (dlgRtn == DialogResult.OK)
            {
                // After a confirmed result, the whole control is reset the way Start does it
                // (defaults, combos, columns, combo sync) and the lot list is queried again.
                initControl();
                InitData();
                UsrFunction.MessageBoxInfo("실적저장 및 바코드를 출력 하였습니다.", "실적처리 완료");
                DBQuery();
            }

            p_pop.Dispose();            
        }
        /// <summary>
        /// Handles both user clicks and the calls with null arguments from the query code. A click
        /// on the delete column clears that lot; otherwise a change of row loads the new item's
        /// packing data.
        /// </summary>
        private void Grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Grid1.CurrentRow != null)
            {
              
                // The delete branch needs real event arguments with a data row index of 0 or more;
                // header clicks and calls with null arguments go on to the item branch.
                if (e != null && e.RowIndex >= 0 && Grid1.Columns[e.ColumnIndex].Name == grid1_COLUMN.CMD_DEL)
                {
                   if (DBSave_Work_Cancel(sWC_CD, cboFacility.Value, cboWorker.Value, Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.LOT_NO].Value.ToString()))
                    {
                       ClearItemPackingInfo();
                       DBQuery();
                   }
                    return;
                }
                else
                if (lbl_ITEM_CD.Value != Grid1.CurrentRow.Cells[grid1_COLUMN.ITEM_CD].Value.ToString())
                {
                    // Clears the packing fields before loading the new item, so values of the
                    // previous item do not stay when the spec lookup finds nothing.
                    ClearItemPackingInfo();
                    lbl_ITEM_CD.Value = Grid1.CurrentRow.Cells[grid1_COLUMN.ITEM_CD].Value.ToString();
                    lbl_ITEM_NM.Value = Grid1.CurrentRow.Cells[grid1_COLUMN.ITEM_NM].Value.ToString();


                    DBQuery_WorkItemDeepInfo(lbl_ITEM_CD.Value);

                    decimal decTmpAcc = 0;
                    // The production quantity is the sum of GOOD_QTY over every grid row with the
                    // same item code, ignoring case, parsed back from its N0 text. Example: two
                    // rows of 1,000 and 500 give 1,500.
                    for (int i = 0; i < Grid1.Rows.Count; i++)
                    {
                        if (lbl_ITEM_CD.Value.ToUpper() == Grid1.Rows[i].Cells[grid1_COLUMN.ITEM_CD].Value.ToString().ToUpper())
                        {
                            decTmpAcc += Convert.ToDecimal(Grid1.Rows[i].Cells[grid1_COLUMN.GOOD_QTY].Value.ToString());
                        }
                    }
                    opn_WORK_QTY.Value = decTmpAcc.ToString("N0");

                    decimal decBoxCnt = 0;                    
                    decimal decDeepQty = 0;
                    decBoxCnt = Convert.ToDecimal(opn_BOX_CNT.Value);
                    decDeepQty = Convert.ToDecimal(opn_DEEP_QTY.Value);

                    // Without a fill quantity, for example because the spec lookup found no row,
                    // the method stops with the box count left at 0.
                    if (decDeepQty == 0)
                        return;
                    // Rounds up to whole boxes: 1,500 with 400 per box is 3 with a remainder of
                    // 300, so 4 boxes.
                    decBoxCnt = Decimal.Truncate(decTmpAcc / decDeepQty);

                    if ((decTmpAcc % decDeepQty) > 0)
                        opn_BOX_CNT.Value = (decBoxCnt + 1).ToString("N0");
                    else
                        opn_BOX_CNT.Value = (decBoxCnt).ToString("N0");
                }
            }
        }

        /// <summary>
        /// Loads the first packing-spec row for the item into the partner, box type, customer item
        /// code and fill quantity fields. It returns false on a database error or when no row
        /// exists.
        /// </summary>
        private bool DBQuery_WorkItemDeepInfo(string p_ITEM_CD) 
        {
            int irtncode = 0;
            try
            {          

                //// DBQuery------------
                string sqlstr = "";
                sqlstr += "EXEC DBO.XUSP_MESSVR_ITEM_PACKING_GET @PLANT_CD='" + SqlValue(Global.workinfo.szFactoryCD) + "', ";
                sqlstr += "@ITEM_CD='" + SqlValue(p_ITEM_CD) + "'";

                DataTable dt = null;
                dt = new DataTable();
                string sRet = PririRix.DataBase.GetDataSql(sMainForm, sqlstr, ref dt, ref irtncode);
                if (!sRet.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(sRet.Substring(2), "포장규격정보 조회");
                    return false;
                }


                if (dt != null)
                {
                    if (dt.Rows.Count >= 1)
                    {                        
                        opn_BP_CD.Value = dt.Rows[0]["BP_CD"].ToString();
                        opn_BP_CD.ValueName = dt.Rows[0]["BP_NM"].ToString();                    
                        lbl_BOX.Value = dt.Rows[0]["BOX_NM"].ToString();
                        lbl_BP_ITEM_CD.Value = dt.Rows[0]["BP_ITEM_CD"].ToString();
                        // The fill quantity is stored as N0 text, which later code parses back
                        // with Convert.ToDecimal.
                        opn_DEEP_QTY.Value = Convert.ToDecimal(dt.Rows[0]["QTY_IN"].ToString()).ToString("N0");
                    }
                    else
                    {                      
                        return false;
                    }

                }
            }
            catch (Exception ex)
            {
                // After an exception the method still returns true; only the message tells the
                // user something went wrong.
                UsrFunction.MessageBoxErr(ex.Message, "포장규격정보 조회");
            }           

            return true;
        }

        /// <summary>
        /// Opens the partner-spec popup POP_P5002P1 for the shown item. On OK it takes row 0 of the
        /// popup's Result table as the new partner, box type, customer item and fill quantity, then
        /// recalculates the box count.
        /// </summary>
        private void opn_BP_CD_OpenPopup(object sender, EventArgs e)
        {
            POP_P5002P1 p_pop = new POP_P5002P1();

            DataTable dt = new DataTable("PassData");
            dt.Columns.Add("PLANT_CD");
            dt.Columns.Add("ITEM_CD");
            dt.Columns.Add("ITEM_NM");
          
            dt.Rows.Add();

            dt.Rows[0]["PLANT_CD"] = sPLANT_CD;
            dt.Rows[0]["ITEM_CD"] = lbl_ITEM_CD.Value;
            dt.Rows[0]["ITEM_NM"] = lbl_ITEM_NM.Value;           
            
            p_pop.ResultData.Tables.Add(dt);
            p_pop.MainForm = MainForm;
            p_pop.Start();
            DialogResult dlgRtn = p_pop.ShowDialog();

            if (dlgRtn == DialogResult.OK)
            {
                opn_BP_CD.Value = p_pop.ResultData.Tables["Result"].Rows[0]["BP_CD"].ToString();
                opn_BP_CD.ValueName = p_pop.ResultData.Tables["Result"].Rows[0]["BP_NM"].ToString();
                lbl_BOX.Caption = p_pop.ResultData.Tables["Result"].Rows[0]["BOX_NM"].ToString();
                lbl_BP_ITEM_CD.Caption = p_pop.ResultData.Tables["Result"].Rows[0]["BP_ITEM_CD"].ToString();
                opn_DEEP_QTY.Value = p_pop.ResultData.Tables["Result"].Rows[0]["QTY_IN"].ToString();
                
                decimal decBoxCnt = 0;
                decimal decWorkQty = 0;
                decimal decDeepQty = 0;
                decBoxCnt = Convert.ToDecimal(opn_BOX_CNT.Value);
                decWorkQty = Convert.ToDecimal(opn_WORK_QTY.Value);
                decDeepQty = Convert.ToDecimal(opn_DEEP_QTY.Value);

                // Unlike the other handlers, a fill quantity of 0 only skips the box recalculation
                // here; it does not return early, so the popup is still disposed.
                if (decDeepQty != 0)
                {
                    decBoxCnt = Decimal.Truncate(decWorkQty / decDeepQty);

                    if ((decWorkQty % decDeepQty) > 0)
                        opn_BOX_CNT.Value = (decBoxCnt + 1).ToString("N0");
                    else
                        opn_BOX_CNT.Value = (decBoxCnt).ToString("N0");
                }
            }

            p_pop.Dispose();

        }

        private void btn_LOT_SCAN_ButtonClick(object sender, EventArgs e)
        {
            Open_LOT_SCAN(false);
        }

        /// <summary>
        /// Opens the lot-scan popup POP_P5002P2 with the station context and the current row's
        /// item. CheckModFlag is sent as CHK_MOD "Y" or "N", and a confirmed popup triggers a new
        /// query.
        /// </summary>
        private void Open_LOT_SCAN(bool CheckModFlag) 
        {
            // The popup needs both a facility and a worker; without either, it is not opened.
            if (cboFacility.Value == "")
            {
                UsrFunction.MessageBoxErr("설비를 입력하십시오", "투입롯트 스캔");
                return;
            }        
            if (cboWorker.Value == "")
            {
                UsrFunction.MessageBoxErr("작업자를 입력하십시오", "투입롯트 스캔");
                return;
            }

            POP_P5002P2 p_pop = new POP_P5002P2();

            DataTable dt = new DataTable("PassData");
            dt.Columns.Add("ITEM_CD");
            dt.Columns.Add("ITEM_NM");
            dt.Columns.Add("PLANT_CD");
            dt.Columns.Add("FACILITY_CD");        
            dt.Columns.Add("WC_MGR");
            dt.Columns.Add("WC_CD");
            dt.Columns.Add("WORKER_CD");
            dt.Columns.Add("CHK_MOD");

            dt.Rows.Add();
            // With no current row the item is sent empty; otherwise the current grid row's item
            // code and name are sent.
            if (Grid1.CurrentRow == null)
            {
                dt.Rows[0]["ITEM_CD"] = "";
                dt.Rows[0]["ITEM_NM"] = "";
            }
            else
            {
                dt.Rows[0]["ITEM_CD"] = Grid1.CurrentRow.Cells[grid1_COLUMN.ITEM_CD].Value.ToString();
                dt.Rows[0]["ITEM_NM"] = Grid1.CurrentRow.Cells[grid1_COLUMN.ITEM_NM].Value.ToString();
            }
            dt.Rows[0]["PLANT_CD"] = sPLANT_CD;
            // The facility sent here is the sFACILITY_CD field, while the worker comes from the
            // combo.
            dt.Rows[0]["FACILITY_CD"] = sFACILITY_CD;          
            dt.Rows[0]["WC_MGR"] = sWC_MGR;
            dt.Rows[0]["WC_CD"] = sWC_CD;            
            dt.Rows[0]["WORKER_CD"] = cboWorker.Value;
            if (CheckModFlag)
                dt.Rows[0]["CHK_MOD"] = "Y";
            else
                dt.Rows[0]["CHK_MOD"] = "N";

            p_pop.ResultData.Tables.Add(dt);
            p_pop.MainForm = MainForm;
            p_pop.Start();
            DialogResult dlgRtn = p_pop.ShowDialog();

            if (dlgRtn == DialogResult.OK)
            {
                DBQuery();
            }

            p_pop.Dispose();

        }

        /// <summary>
        /// The comparison stops a second work-center lookup when InitData sets the combo to the
        /// facility already held in the field. A facility not in the list (another work center)
        /// clears the combo; that change is ignored and InitData reloads the list.
        /// </summary>
        private void cboFacility_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboFacility.SelectedIndex < 0) return;

            if (cboFacility.Value != sFACILITY_CD)
                {
                sFACILITY_CD = cboFacility.Value;

                ProcessInform_Review(sFACILITY_CD, ref sWC_CD, ref sWC_NM, false);
            }

        }
        /// <summary>
        /// Ignores a deselection. Otherwise it stores the worker in the field and in
        /// Global.workinfo, saves the config file and reloads the lot list for that worker.
        /// </summary>
        private void cboWorker_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cboWorker.SelectedIndex < 0) return;

            sWORKER_CD = cboWorker.Value;
            Global.workinfo.szOperatorCD = cboWorker.Value;
            Global.workinfo.szOperatorNM = cboWorker.ValueName;
            global.ConfigFileWriteAll();
            DBQuery();
        }

        /// <summary>
        /// InitializeComponent wires this to the scrap field's EnterKeyDown; it opens the scan
        /// popup with the change flag set.
        /// </summary>
        private void opn_LOT_SCAN_QTY_MOD_OpenPopup(object sender, EventArgs e)
        {
            Open_LOT_SCAN(true);
        }

        private void opn_LOT_SCAN_OpenPopup(object sender, EventArgs e)
        {
            Open_LOT_SCAN(false);
        }

        /// <summary>
        /// Handles a scanned or typed lot when Enter is pressed: it normalizes the text, checks the
        /// facility and worker, saves the lot and empties the box for the next scan.
        /// </summary>
        private void opn_LOT_SCAN_EnterKeyDown(object sender, EventArgs e)
        {
        
            string sLOT_NO = opn_LOT_SCAN.Value;
            // The text is normalized with PririRix.Util.ScanLotReplace and upper-cased, then
            // written back before the checks, so the cleaned lot stays visible even when a check
            // fails.
            sLOT_NO = PririRix.Util.ScanLotReplace(sLOT_NO);
            opn_LOT_SCAN.Value = sLOT_NO.ToUpper();

            if (cboFacility.Value == "")
            {
                UsrFunction.MessageBoxErr("설비를 입력하십시오", "투입롯트 스캔");
                return;
            }

            if (cboWorker.Value == "")
            {
                UsrFunction.MessageBoxErr("작업자를 입력하십시오", "투입롯트 스캔");
                return;
            }

            // The box is emptied whether or not the save succeeded; on failure only the error
            // message remains.
            DBSave_PackingWorkLotScan(opn_LOT_SCAN.Value);
            opn_LOT_SCAN.Value = "";

        }

        #region --------------- 화면 구성 (디자이너 코드) ---------------

        /// <summary>
        /// Builds the layout: a top row with the work center, worker and facility, a middle area
        /// with the lot-scan row, Grid1 and the packing-spec rows, and a bottom row with the
        /// paging, clear, lot-scan and result buttons. It also attaches the event handlers in this
        /// class.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(APP_P5002M1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Panel_Doc = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_WORK_CANCEL = new BranoVia.TButton();
            this.btn_LOT_SCAN = new BranoVia.TButton();
            this.btn_WORK_RESULT = new BranoVia.TButton();
            this.btn_Next = new BranoVia.TButton();
            this.btn_Before = new BranoVia.TButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tLabel5 = new BranoVia.TLabel();
            this.tLabel4 = new BranoVia.TLabel();
            this.tLabel2 = new BranoVia.TLabel();
            this.cboFacility = new BranoVia.TCombo();
            this.cboWorker = new BranoVia.TCombo();
            this.lbl_WorkCenterNm = new BranoVia.TLabel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tLabel15 = new BranoVia.TLabel();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.tLabel11 = new BranoVia.TLabel();
            this.opn_LOT_SCAN = new BranoVia.TOpenCombo();
            this.opn_LOT_SCAN_QTY_MOD = new BranoVia.TOpenCombo();
            this.tLabel16 = new BranoVia.TLabel();
            this.tLabel12 = new BranoVia.TLabel();
            this.lbl_LOT_SCAN_QTY = new BranoVia.TLabel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.opn_BOX_CNT = new BranoVia.TOpenPopup();
            this.tLabel17 = new BranoVia.TLabel();
            this.tLabel3 = new BranoVia.TLabel();
            this.lbl_BP_ITEM_CD = new BranoVia.TLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tLabel1 = new BranoVia.TLabel();
            this.lbl_ITEM_NM = new BranoVia.TLabel();
            this.lbl_ITEM_CD = new BranoVia.TLabel();
            this.tLabel6 = new BranoVia.TLabel();
            this.tLabel20 = new BranoVia.TLabel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tLabel18 = new BranoVia.TLabel();
            this.opn_WORK_QTY = new BranoVia.TOpenPopup();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.opn_DEEP_QTY = new BranoVia.TOpenPopup();
            this.tLabel7 = new BranoVia.TLabel();
            this.tLabel8 = new BranoVia.TLabel();
            this.tLabel9 = new BranoVia.TLabel();
            this.tLabel10 = new BranoVia.TLabel();
            this.lbl_BOX = new BranoVia.TLabel();
            this.opn_BP_CD = new BranoVia.TOpenCombo();
            this.tLabel14 = new BranoVia.TLabel();
            this.Panel_Doc.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Doc
            // 
            this.Panel_Doc.ColumnCount = 1;
            this.Panel_Doc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc.Controls.Add(this.tableLayoutPanel8, 0, 2);
            this.Panel_Doc.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.Panel_Doc.Controls.Add(this.tableLayoutPanel4, 0, 1);
            this.Panel_Doc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Doc.Location = new System.Drawing.Point(0, 0);
            this.Panel_Doc.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Doc.Name = "Panel_Doc";
            this.Panel_Doc.RowCount = 3;
            this.Panel_Doc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 41F));
            this.Panel_Doc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.Panel_Doc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_Doc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_Doc.Size = new System.Drawing.Size(1000, 650);
            this.Panel_Doc.TabIndex = 4;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tableLayoutPanel8.ColumnCount = 7;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.38705F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18.38705F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.22978F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20.23424F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.76187F));
            this.tableLayoutPanel8.Controls.Add(this.btn_WORK_CANCEL, 3, 0);
            this.tableLayoutPanel8.Controls.Add(this.btn_LOT_SCAN, 4, 0);
            this.tableLayoutPanel8.Controls.Add(this.btn_WORK_RESULT, 6, 0);
            this.tableLayoutPanel8.Controls.Add(this.btn_Next, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.btn_Before, 0, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(0, 600);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 1;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(1000, 50);
            this.tableLayoutPanel8.TabIndex = 52;
            // 
            // btn_WORK_CANCEL
            // 
            this.btn_WORK_CANCEL.BackColor = System.Drawing.SystemColors.Control;
            this.btn_WORK_CANCEL.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_WORK_CANCEL.BorderBottom = true;
            this.btn_WORK_CANCEL.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_WORK_CANCEL.BorderLeft = true;
            this.btn_WORK_CANCEL.BorderRight = true;
            this.btn_WORK_CANCEL.BorderTop = true;
            this.btn_WORK_CANCEL.ButtonSelected = false;
            this.btn_WORK_CANCEL.Caption = "초기화";
            this.btn_WORK_CANCEL.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_WORK_CANCEL.FontSize = 13F;
            this.btn_WORK_CANCEL.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_WORK_CANCEL.IConViewFlag = false;
            this.btn_WORK_CANCEL.Location = new System.Drawing.Point(375, 3);
            this.btn_WORK_CANCEL.Name = "btn_WORK_CANCEL";
            this.btn_WORK_CANCEL.Padding = new System.Windows.Forms.Padding(1);
            this.btn_WORK_CANCEL.Size = new System.Drawing.Size(188, 44);
            this.btn_WORK_CANCEL.TabIndex = 178;
            this.btn_WORK_CANCEL.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_WORK_CANCEL.ButtonClick += new System.EventHandler(this.btn_WORK_CANCEL_ButtonClick);
            // 
            // btn_LOT_SCAN
            // 
            this.btn_LOT_SCAN.BackColor = System.Drawing.SystemColors.Control;
            this.btn_LOT_SCAN.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_LOT_SCAN.BorderBottom = true;
            this.btn_LOT_SCAN.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_LOT_SCAN.BorderLeft = true;
            this.btn_LOT_SCAN.BorderRight = true;
            this.btn_LOT_SCAN.BorderTop = true;
            this.btn_LOT_SCAN.ButtonSelected = false;
            this.btn_LOT_SCAN.Caption = "창고입고 롯트스캔";
            this.btn_LOT_SCAN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_LOT_SCAN.FontSize = 13F;
            this.btn_LOT_SCAN.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_LOT_SCAN.IConViewFlag = false;
            this.btn_LOT_SCAN.Location = new System.Drawing.Point(569, 3);
            this.btn_LOT_SCAN.Name = "btn_LOT_SCAN";
            this.btn_LOT_SCAN.Padding = new System.Windows.Forms.Padding(1);
            this.btn_LOT_SCAN.Size = new System.Drawing.Size(188, 44);
            this.btn_LOT_SCAN.TabIndex = 174;
            this.btn_LOT_SCAN.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_LOT_SCAN.ButtonClick += new System.EventHandler(this.btn_LOT_SCAN_ButtonClick);
            // 
            // btn_WORK_RESULT
            // 
            this.btn_WORK_RESULT.BackColor = System.Drawing.SystemColors.Control;
            this.btn_WORK_RESULT.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_WORK_RESULT.BorderBottom = true;
            this.btn_WORK_RESULT.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_WORK_RESULT.BorderLeft = true;
            this.btn_WORK_RESULT.BorderRight = true;
            this.btn_WORK_RESULT.BorderTop = true;
            this.btn_WORK_RESULT.ButtonSelected = false;
            this.btn_WORK_RESULT.Caption = "창고입고 등록/바코드";
            this.btn_WORK_RESULT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_WORK_RESULT.FontSize = 13F;
            this.btn_WORK_RESULT.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_WORK_RESULT.ForeColor = System.Drawing.Color.Blue;
            this.btn_WORK_RESULT.IConViewFlag = false;
            this.btn_WORK_RESULT.Location = new System.Drawing.Point(783, 3);
            this.btn_WORK_RESULT.Name = "btn_WORK_RESULT";
            this.btn_WORK_RESULT.Padding = new System.Windows.Forms.Padding(1);
            this.btn_WORK_RESULT.Size = new System.Drawing.Size(214, 44);
            this.btn_WORK_RESULT.TabIndex = 175;
            this.btn_WORK_RESULT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_WORK_RESULT.ButtonClick += new System.EventHandler(this.btn_WORK_RESULT_ButtonClick);
            // 
            // btn_Next
            // 
            this.btn_Next.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Next.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_Next.BorderBottom = true;
            this.btn_Next.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_Next.BorderLeft = true;
            this.btn_Next.BorderRight = true;
            this.btn_Next.BorderTop = true;
            this.btn_Next.ButtonSelected = false;
            this.btn_Next.Caption = "다음";
            this.btn_Next.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Next.FontSize = 13F;
            this.btn_Next.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_Next.IConViewFlag = false;
            this.btn_Next.Location = new System.Drawing.Point(179, 3);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Next.Size = new System.Drawing.Size(170, 44);
            this.btn_Next.TabIndex = 176;
            this.btn_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Next.ButtonClick += new System.EventHandler(this.btn_Next_ButtonClick);
            // 
            // btn_Before
            // 
            this.btn_Before.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Before.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_Before.BorderBottom = true;
            this.btn_Before.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_Before.BorderLeft = true;
            this.btn_Before.BorderRight = true;
            this.btn_Before.BorderTop = true;
            this.btn_Before.ButtonSelected = false;
            this.btn_Before.Caption = "이전";
            this.btn_Before.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Before.FontSize = 13F;
            this.btn_Before.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_Before.IConViewFlag = false;
            this.btn_Before.Location = new System.Drawing.Point(3, 3);
            this.btn_Before.Name = "btn_Before";
            this.btn_Before.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Before.Size = new System.Drawing.Size(170, 44);
            this.btn_Before.TabIndex = 177;
            this.btn_Before.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Before.ButtonClick += new System.EventHandler(this.btn_Before_ButtonClick);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.tLabel5, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.tLabel4, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.tLabel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cboFacility, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.cboWorker, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_WorkCenterNm, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(994, 35);
            this.tableLayoutPanel1.TabIndex = 47;
            // 
            // tLabel5
            // 
            this.tLabel5.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel5.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel5.BorderBottom = true;
            this.tLabel5.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel5.BorderLeft = true;
            this.tLabel5.BorderRight = true;
            this.tLabel5.BorderTop = true;
            this.tLabel5.Caption = "작업자";
            this.tLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel5.FontSize = 14.25F;
            this.tLabel5.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel5.Location = new System.Drawing.Point(340, 2);
            this.tLabel5.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel5.Name = "tLabel5";
            this.tLabel5.Size = new System.Drawing.Size(86, 31);
            this.tLabel5.TabIndex = 16;
            this.tLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel5.Value = "작업자";
            // 
            // tLabel4
            // 
            this.tLabel4.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel4.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel4.BorderBottom = true;
            this.tLabel4.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel4.BorderLeft = true;
            this.tLabel4.BorderRight = true;
            this.tLabel4.BorderTop = true;
            this.tLabel4.Caption = "설비";
            this.tLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel4.FontSize = 14.25F;
            this.tLabel4.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel4.Location = new System.Drawing.Point(678, 2);
            this.tLabel4.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(86, 31);
            this.tLabel4.TabIndex = 15;
            this.tLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel4.Value = "설비";
            // 
            // tLabel2
            // 
            this.tLabel2.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel2.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel2.BorderBottom = true;
            this.tLabel2.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel2.BorderLeft = true;
            this.tLabel2.BorderRight = true;
            this.tLabel2.BorderTop = true;
            this.tLabel2.Caption = "작업장";
            this.tLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel2.FontSize = 14.25F;
            this.tLabel2.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel2.Location = new System.Drawing.Point(2, 2);
            this.tLabel2.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(86, 31);
            this.tLabel2.TabIndex = 9;
            this.tLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel2.Value = "작업장";
            // 
            // cboFacility
            // 
            this.cboFacility.BackColor = System.Drawing.SystemColors.Window;
            this.cboFacility.BorderBackColor = System.Drawing.SystemColors.Window;
            this.cboFacility.BorderBottom = true;
            this.cboFacility.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cboFacility.BorderLeft = true;
            this.cboFacility.BorderRight = false;
            this.cboFacility.BorderTop = true;
            this.cboFacility.Caption = "";
            this.cboFacility.DisplayCaption = "Code Name";
            this.cboFacility.DisplayMember = "CODE_NM";
            this.cboFacility.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboFacility.FontSize = 14.25F;
            this.cboFacility.FontStyle = System.Drawing.FontStyle.Regular;
            this.cboFacility.Location = new System.Drawing.Point(769, 3);
            this.cboFacility.Name = "cboFacility";
            this.cboFacility.SelectedIndex = -1;
            this.cboFacility.Size = new System.Drawing.Size(222, 29);
            this.cboFacility.TabIndex = 19;
            this.cboFacility.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboFacility.Value = "";
            this.cboFacility.ValueCaption = "Code";
            this.cboFacility.ValueMember = "CODE_ID";
            this.cboFacility.ValueName = "";
            this.cboFacility.SelectedValueChanged += new System.EventHandler(this.cboFacility_SelectedValueChanged);
            // 
            // cboWorker
            // 
            this.cboWorker.BackColor = System.Drawing.SystemColors.Window;
            this.cboWorker.BorderBackColor = System.Drawing.SystemColors.Window;
            this.cboWorker.BorderBottom = true;
            this.cboWorker.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cboWorker.BorderLeft = true;
            this.cboWorker.BorderRight = false;
            this.cboWorker.BorderTop = true;
            this.cboWorker.Caption = "";
            this.cboWorker.DisplayCaption = "Code Name";
            this.cboWorker.DisplayMember = "CODE_NM";
            this.cboWorker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboWorker.FontSize = 14.25F;
            this.cboWorker.FontStyle = System.Drawing.FontStyle.Regular;
            this.cboWorker.Location = new System.Drawing.Point(431, 3);
            this.cboWorker.Name = "cboWorker";
            this.cboWorker.SelectedIndex = -1;
            this.cboWorker.Size = new System.Drawing.Size(222, 29);
            this.cboWorker.TabIndex = 20;
            this.cboWorker.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboWorker.Value = "";
            this.cboWorker.ValueCaption = "Code";
            this.cboWorker.ValueMember = "CODE_ID";
            this.cboWorker.ValueName = "";
            this.cboWorker.SelectedValueChanged += new System.EventHandler(this.cboWorker_SelectedValueChanged);
            // 
            // lbl_WorkCenterNm
            // 
            this.lbl_WorkCenterNm.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbl_WorkCenterNm.BorderBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbl_WorkCenterNm.BorderBottom = true;
            this.lbl_WorkCenterNm.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_WorkCenterNm.BorderLeft = true;
            this.lbl_WorkCenterNm.BorderRight = true;
            this.lbl_WorkCenterNm.BorderTop = true;
            this.lbl_WorkCenterNm.Caption = "";
            this.lbl_WorkCenterNm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_WorkCenterNm.FontSize = 14.25F;
            this.lbl_WorkCenterNm.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_WorkCenterNm.Location = new System.Drawing.Point(92, 2);
            this.lbl_WorkCenterNm.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_WorkCenterNm.Name = "lbl_WorkCenterNm";
            this.lbl_WorkCenterNm.Size = new System.Drawing.Size(224, 31);
            this.lbl_WorkCenterNm.TabIndex = 21;
            this.lbl_WorkCenterNm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_WorkCenterNm.Value = "";
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.tLabel15, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel11, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel5, 0, 6);
            this.tableLayoutPanel4.Controls.Add(this.Grid1, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel6, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel3, 0, 5);
            this.tableLayoutPanel4.Controls.Add(this.tLabel14, 0, 3);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 44);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 7;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 38F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(994, 553);
            this.tableLayoutPanel4.TabIndex = 50;
            // 
            // tLabel15
            // 
            this.tLabel15.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.tLabel15.BorderBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.tLabel15.BorderBottom = true;
            this.tLabel15.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel15.BorderLeft = true;
            this.tLabel15.BorderRight = true;
            this.tLabel15.BorderTop = true;
            this.tLabel15.Caption = "투입품목 롯트 정보";
            this.tLabel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel15.FontSize = 12F;
            this.tLabel15.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel15.Location = new System.Drawing.Point(0, 0);
            this.tLabel15.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.tLabel15.Name = "tLabel15";
            this.tLabel15.Size = new System.Drawing.Size(993, 24);
            this.tLabel15.TabIndex = 10;
            this.tLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel15.Value = "투입품목 롯트 정보";
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tableLayoutPanel11.ColumnCount = 8;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel11.Controls.Add(this.tLabel11, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.opn_LOT_SCAN, 1, 0);
            this.tableLayoutPanel11.Controls.Add(this.opn_LOT_SCAN_QTY_MOD, 7, 0);
            this.tableLayoutPanel11.Controls.Add(this.tLabel16, 6, 0);
            this.tableLayoutPanel11.Controls.Add(this.tLabel12, 3, 0);
            this.tableLayoutPanel11.Controls.Add(this.lbl_LOT_SCAN_QTY, 4, 0);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(3, 27);
            this.tableLayoutPanel11.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 1;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(988, 37);
            this.tableLayoutPanel11.TabIndex = 54;
            // 
            // tLabel11
            // 
            this.tLabel11.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel11.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel11.BorderBottom = true;
            this.tLabel11.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel11.BorderLeft = true;
            this.tLabel11.BorderRight = true;
            this.tLabel11.BorderTop = true;
            this.tLabel11.Caption = "롯트스캔";
            this.tLabel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel11.FontSize = 12F;
            this.tLabel11.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel11.Location = new System.Drawing.Point(2, 2);
            this.tLabel11.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel11.Name = "tLabel11";
            this.tLabel11.Size = new System.Drawing.Size(86, 33);
            this.tLabel11.TabIndex = 15;
            this.tLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel11.Value = "롯트스캔";
            // 
            // opn_LOT_SCAN
            // 
            this.opn_LOT_SCAN.BackColor = System.Drawing.SystemColors.Window;
            this.opn_LOT_SCAN.BorderBackColor = System.Drawing.SystemColors.Window;
            this.opn_LOT_SCAN.BorderBottom = true;
            this.opn_LOT_SCAN.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.opn_LOT_SCAN.BorderLeft = true;
            this.opn_LOT_SCAN.BorderRight = false;
            this.opn_LOT_SCAN.BorderTop = true;
            this.opn_LOT_SCAN.Caption = "";
            this.opn_LOT_SCAN.DefaultPopup = "";
            this.opn_LOT_SCAN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opn_LOT_SCAN.FontSize = 14.25F;
            this.opn_LOT_SCAN.FontStyle = System.Drawing.FontStyle.Regular;
            this.opn_LOT_SCAN.Location = new System.Drawing.Point(92, 2);
            this.opn_LOT_SCAN.Margin = new System.Windows.Forms.Padding(2);
            this.opn_LOT_SCAN.Name = "opn_LOT_SCAN";
            this.opn_LOT_SCAN.Size = new System.Drawing.Size(222, 33);
            this.opn_LOT_SCAN.TabIndex = 30;
            this.opn_LOT_SCAN.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.opn_LOT_SCAN.TextColor = System.Drawing.SystemColors.ControlText;
            this.opn_LOT_SCAN.Value = "";
            this.opn_LOT_SCAN.ValueName = "";
            this.opn_LOT_SCAN.EnterKeyDown += new System.EventHandler(this.opn_LOT_SCAN_EnterKeyDown);
            this.opn_LOT_SCAN.OpenPopup += new System.EventHandler(this.opn_LOT_SCAN_OpenPopup);
            // 
            // opn_LOT_SCAN_QTY_MOD
            // 
            this.opn_LOT_SCAN_QTY_MOD.BackColor = System.Drawing.SystemColors.Window;
            this.opn_LOT_SCAN_QTY_MOD.BorderBackColor = System.Drawing.SystemColors.Window;
            this.opn_LOT_SCAN_QTY_MOD.BorderBottom = true;
            this.opn_LOT_SCAN_QTY_MOD.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.opn_LOT_SCAN_QTY_MOD.BorderLeft = true;
            this.opn_LOT_SCAN_QTY_MOD.BorderRight = false;
            this.opn_LOT_SCAN_QTY_MOD.BorderTop = true;
            this.opn_LOT_SCAN_QTY_MOD.Caption = "";
            this.opn_LOT_SCAN_QTY_MOD.DefaultPopup = "";
            this.opn_LOT_SCAN_QTY_MOD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opn_LOT_SCAN_QTY_MOD.FontSize = 14.25F;
            this.opn_LOT_SCAN_QTY_MOD.FontStyle = System.Drawing.FontStyle.Regular;
            this.opn_LOT_SCAN_QTY_MOD.Location = new System.Drawing.Point(764, 2);
            this.opn_LOT_SCAN_QTY_MOD.Margin = new System.Windows.Forms.Padding(2);
            this.opn_LOT_SCAN_QTY_MOD.Name = "opn_LOT_SCAN_QTY_MOD";
            this.opn_LOT_SCAN_QTY_MOD.Size = new System.Drawing.Size(222, 33);
            this.opn_LOT_SCAN_QTY_MOD.TabIndex = 32;
            this.opn_LOT_SCAN_QTY_MOD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.opn_LOT_SCAN_QTY_MOD.TextColor = System.Drawing.SystemColors.ControlText;
            this.opn_LOT_SCAN_QTY_MOD.Value = "0";
            this.opn_LOT_SCAN_QTY_MOD.ValueName = "0";
            this.opn_LOT_SCAN_QTY_MOD.EnterKeyDown += new System.EventHandler(this.opn_LOT_SCAN_QTY_MOD_OpenPopup);
            // 
            // tLabel16
            // 
            this.tLabel16.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel16.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel16.BorderBottom = true;
            this.tLabel16.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel16.BorderLeft = true;
            this.tLabel16.BorderRight = true;
            this.tLabel16.BorderTop = true;
            this.tLabel16.Caption = "자투리";
            this.tLabel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel16.FontSize = 12F;
            this.tLabel16.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel16.Location = new System.Drawing.Point(674, 2);
            this.tLabel16.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel16.Name = "tLabel16";
            this.tLabel16.Size = new System.Drawing.Size(86, 33);
            this.tLabel16.TabIndex = 31;
            this.tLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel16.Value = "자투리";
            // 
            // tLabel12
            // 
            this.tLabel12.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel12.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel12.BorderBottom = true;
            this.tLabel12.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel12.BorderLeft = true;
            this.tLabel12.BorderRight = true;
            this.tLabel12.BorderTop = true;
            this.tLabel12.Caption = "수량";
            this.tLabel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel12.FontSize = 12F;
            this.tLabel12.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel12.Location = new System.Drawing.Point(338, 2);
            this.tLabel12.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel12.Name = "tLabel12";
            this.tLabel12.Size = new System.Drawing.Size(86, 33);
            this.tLabel12.TabIndex = 33;
            this.tLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel12.Value = "수량";
            // 
            // lbl_LOT_SCAN_QTY
            // 
            this.lbl_LOT_SCAN_QTY.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbl_LOT_SCAN_QTY.BorderBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbl_LOT_SCAN_QTY.BorderBottom = true;
            this.lbl_LOT_SCAN_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_LOT_SCAN_QTY.BorderLeft = true;
            this.lbl_LOT_SCAN_QTY.BorderRight = true;
            this.lbl_LOT_SCAN_QTY.BorderTop = true;
            this.lbl_LOT_SCAN_QTY.Caption = "0";
            this.lbl_LOT_SCAN_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_LOT_SCAN_QTY.FontSize = 14.25F;
            this.lbl_LOT_SCAN_QTY.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_LOT_SCAN_QTY.Location = new System.Drawing.Point(428, 2);
            this.lbl_LOT_SCAN_QTY.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_LOT_SCAN_QTY.Name = "lbl_LOT_SCAN_QTY";
            this.lbl_LOT_SCAN_QTY.Size = new System.Drawing.Size(222, 33);
            this.lbl_LOT_SCAN_QTY.TabIndex = 34;
            this.lbl_LOT_SCAN_QTY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_LOT_SCAN_QTY.Value = "0";
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tableLayoutPanel5.ColumnCount = 8;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33482F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33704F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.32815F));
            this.tableLayoutPanel5.Controls.Add(this.tableLayoutPanel9, 7, 0);
            this.tableLayoutPanel5.Controls.Add(this.tLabel17, 6, 0);
            this.tableLayoutPanel5.Controls.Add(this.tLabel3, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.lbl_BP_ITEM_CD, 4, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 515);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(994, 38);
            this.tableLayoutPanel5.TabIndex = 52;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tableLayoutPanel9.ColumnCount = 2;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel9.Controls.Add(this.opn_BOX_CNT, 0, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(766, 0);
            this.tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(228, 38);
            this.tableLayoutPanel9.TabIndex = 48;
            // 
            // opn_BOX_CNT
            // 
            this.opn_BOX_CNT.BackColor = System.Drawing.SystemColors.Window;
            this.opn_BOX_CNT.BorderBackColor = System.Drawing.SystemColors.Window;
            this.opn_BOX_CNT.BorderBottom = true;
            this.opn_BOX_CNT.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.opn_BOX_CNT.BorderLeft = true;
            this.opn_BOX_CNT.BorderNameBackColor = System.Drawing.SystemColors.Window;
            this.opn_BOX_CNT.BorderRight = false;
            this.opn_BOX_CNT.BorderTop = true;
            this.opn_BOX_CNT.Caption = "";
            this.opn_BOX_CNT.DefaultPopup = "";
            this.opn_BOX_CNT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opn_BOX_CNT.FontSize = 14.25F;
            this.opn_BOX_CNT.FontStyle = System.Drawing.FontStyle.Regular;
            this.opn_BOX_CNT.Location = new System.Drawing.Point(2, 2);
            this.opn_BOX_CNT.Margin = new System.Windows.Forms.Padding(2);
            this.opn_BOX_CNT.Name = "opn_BOX_CNT";
            this.opn_BOX_CNT.Size = new System.Drawing.Size(176, 34);
            this.opn_BOX_CNT.TabIndex = 49;
            this.opn_BOX_CNT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.opn_BOX_CNT.TextColor = System.Drawing.SystemColors.ControlText;
            this.opn_BOX_CNT.TextNameColor = System.Drawing.SystemColors.ControlText;
            this.opn_BOX_CNT.Value = "0";
            this.opn_BOX_CNT.ValueName = "";
            this.opn_BOX_CNT.ValueName_Visuble = false;
            this.opn_BOX_CNT.OpenPopup += new System.EventHandler(this.opn_BOX_CNT_OpenPopup);
            // 
            // tLabel17
            // 
            this.tLabel17.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel17.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel17.BorderBottom = true;
            this.tLabel17.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel17.BorderLeft = true;
            this.tLabel17.BorderRight = true;
            this.tLabel17.BorderTop = true;
            this.tLabel17.Caption = "박스 수";
            this.tLabel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel17.FontSize = 12F;
            this.tLabel17.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel17.Location = new System.Drawing.Point(678, 2);
            this.tLabel17.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel17.Name = "tLabel17";
            this.tLabel17.Size = new System.Drawing.Size(86, 34);
            this.tLabel17.TabIndex = 9;
            this.tLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel17.Value = "박스 수";
            // 
            // tLabel3
            // 
            this.tLabel3.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel3.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel3.BorderBottom = true;
            this.tLabel3.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel3.BorderLeft = true;
            this.tLabel3.BorderRight = true;
            this.tLabel3.BorderTop = true;
            this.tLabel3.Caption = "업체품번";
            this.tLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel3.FontSize = 12F;
            this.tLabel3.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel3.Location = new System.Drawing.Point(340, 2);
            this.tLabel3.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(86, 34);
            this.tLabel3.TabIndex = 15;
            this.tLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel3.Value = "업체품번";
            // 
            // lbl_BP_ITEM_CD
            // 
            this.lbl_BP_ITEM_CD.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbl_BP_ITEM_CD.BorderBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbl_BP_ITEM_CD.BorderBottom = true;
            this.lbl_BP_ITEM_CD.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_BP_ITEM_CD.BorderLeft = true;
            this.lbl_BP_ITEM_CD.BorderRight = true;
            this.lbl_BP_ITEM_CD.BorderTop = true;
            this.lbl_BP_ITEM_CD.Caption = "";
            this.lbl_BP_ITEM_CD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_BP_ITEM_CD.FontSize = 13F;
            this.lbl_BP_ITEM_CD.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_BP_ITEM_CD.Location = new System.Drawing.Point(430, 2);
            this.lbl_BP_ITEM_CD.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_BP_ITEM_CD.Name = "lbl_BP_ITEM_CD";
            this.lbl_BP_ITEM_CD.Size = new System.Drawing.Size(224, 34);
            this.lbl_BP_ITEM_CD.TabIndex = 23;
            this.lbl_BP_ITEM_CD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_BP_ITEM_CD.Value = "";
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid1.Location = new System.Drawing.Point(0, 64);
            this.Grid1.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Grid1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.Grid1.RowTemplate.Height = 42;
            this.Grid1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new System.Drawing.Size(993, 351);
            this.Grid1.TabIndex = 51;
            this.Grid1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid1_CellClick);
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tableLayoutPanel6.ColumnCount = 8;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel6.Controls.Add(this.tLabel1, 3, 0);
            this.tableLayoutPanel6.Controls.Add(this.lbl_ITEM_NM, 4, 0);
            this.tableLayoutPanel6.Controls.Add(this.lbl_ITEM_CD, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.tLabel6, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.tLabel20, 6, 0);
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel2, 7, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 439);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 1;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(994, 38);
            this.tableLayoutPanel6.TabIndex = 51;
            // 
            // tLabel1
            // 
            this.tLabel1.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel1.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel1.BorderBottom = true;
            this.tLabel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel1.BorderLeft = true;
            this.tLabel1.BorderRight = true;
            this.tLabel1.BorderTop = true;
            this.tLabel1.Caption = "품명";
            this.tLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel1.FontSize = 12F;
            this.tLabel1.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel1.Location = new System.Drawing.Point(340, 2);
            this.tLabel1.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(86, 34);
            this.tLabel1.TabIndex = 51;
            this.tLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel1.Value = "품명";
            // 
            // lbl_ITEM_NM
            // 
            this.lbl_ITEM_NM.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbl_ITEM_NM.BorderBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbl_ITEM_NM.BorderBottom = true;
            this.lbl_ITEM_NM.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_ITEM_NM.BorderLeft = true;
            this.lbl_ITEM_NM.BorderRight = true;
            this.lbl_ITEM_NM.BorderTop = true;
            this.lbl_ITEM_NM.Caption = "";
            this.lbl_ITEM_NM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_ITEM_NM.FontSize = 13F;
            this.lbl_ITEM_NM.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_ITEM_NM.Location = new System.Drawing.Point(430, 2);
            this.lbl_ITEM_NM.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_ITEM_NM.Name = "lbl_ITEM_NM";
            this.lbl_ITEM_NM.Size = new System.Drawing.Size(224, 34);
            this.lbl_ITEM_NM.TabIndex = 50;
            this.lbl_ITEM_NM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_ITEM_NM.Value = "";
            // 
            // lbl_ITEM_CD
            // 
            this.lbl_ITEM_CD.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbl_ITEM_CD.BorderBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbl_ITEM_CD.BorderBottom = true;
            this.lbl_ITEM_CD.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_ITEM_CD.BorderLeft = true;
            this.lbl_ITEM_CD.BorderRight = true;
            this.lbl_ITEM_CD.BorderTop = true;
            this.lbl_ITEM_CD.Caption = "";
            this.lbl_ITEM_CD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_ITEM_CD.FontSize = 13F;
            this.lbl_ITEM_CD.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_ITEM_CD.Location = new System.Drawing.Point(92, 2);
            this.lbl_ITEM_CD.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_ITEM_CD.Name = "lbl_ITEM_CD";
            this.lbl_ITEM_CD.Size = new System.Drawing.Size(224, 34);
            this.lbl_ITEM_CD.TabIndex = 49;
            this.lbl_ITEM_CD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_ITEM_CD.Value = "";
            this.lbl_ITEM_CD.Click += new System.EventHandler(this.tLabel11_Click);
            // 
            // tLabel6
            // 
            this.tLabel6.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel6.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel6.BorderBottom = true;
            this.tLabel6.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel6.BorderLeft = true;
            this.tLabel6.BorderRight = true;
            this.tLabel6.BorderTop = true;
            this.tLabel6.Caption = "품번";
            this.tLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel6.FontSize = 12F;
            this.tLabel6.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel6.Location = new System.Drawing.Point(2, 2);
            this.tLabel6.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel6.Name = "tLabel6";
            this.tLabel6.Size = new System.Drawing.Size(86, 34);
            this.tLabel6.TabIndex = 9;
            this.tLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel6.Value = "품번";
            // 
            // tLabel20
            // 
            this.tLabel20.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel20.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel20.BorderBottom = true;
            this.tLabel20.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel20.BorderLeft = true;
            this.tLabel20.BorderRight = true;
            this.tLabel20.BorderTop = true;
            this.tLabel20.Caption = "생산량";
            this.tLabel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel20.FontSize = 12F;
            this.tLabel20.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel20.Location = new System.Drawing.Point(678, 2);
            this.tLabel20.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel20.Name = "tLabel20";
            this.tLabel20.Size = new System.Drawing.Size(86, 34);
            this.tLabel20.TabIndex = 15;
            this.tLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel20.Value = "생산량";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Controls.Add(this.tLabel18, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.opn_WORK_QTY, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(766, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(228, 38);
            this.tableLayoutPanel2.TabIndex = 48;
            // 
            // tLabel18
            // 
            this.tLabel18.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tLabel18.BorderBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tLabel18.BorderBottom = true;
            this.tLabel18.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel18.BorderLeft = true;
            this.tLabel18.BorderRight = true;
            this.tLabel18.BorderTop = true;
            this.tLabel18.Caption = "EA";
            this.tLabel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel18.FontSize = 14.25F;
            this.tLabel18.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel18.Location = new System.Drawing.Point(180, 2);
            this.tLabel18.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
            this.tLabel18.Name = "tLabel18";
            this.tLabel18.Size = new System.Drawing.Size(46, 34);
            this.tLabel18.TabIndex = 22;
            this.tLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel18.Value = "EA";
            // 
            // opn_WORK_QTY
            // 
            this.opn_WORK_QTY.BackColor = System.Drawing.SystemColors.Window;
            this.opn_WORK_QTY.BorderBackColor = System.Drawing.SystemColors.Window;
            this.opn_WORK_QTY.BorderBottom = true;
            this.opn_WORK_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.opn_WORK_QTY.BorderLeft = true;
            this.opn_WORK_QTY.BorderNameBackColor = System.Drawing.SystemColors.Window;
            this.opn_WORK_QTY.BorderRight = false;
            this.opn_WORK_QTY.BorderTop = true;
            this.opn_WORK_QTY.Caption = "";
            this.opn_WORK_QTY.DefaultPopup = "";
            this.opn_WORK_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opn_WORK_QTY.FontSize = 14.25F;
            this.opn_WORK_QTY.FontStyle = System.Drawing.FontStyle.Regular;
            this.opn_WORK_QTY.Location = new System.Drawing.Point(2, 2);
            this.opn_WORK_QTY.Margin = new System.Windows.Forms.Padding(2);
            this.opn_WORK_QTY.Name = "opn_WORK_QTY";
            this.opn_WORK_QTY.Size = new System.Drawing.Size(176, 34);
            this.opn_WORK_QTY.TabIndex = 23;
            this.opn_WORK_QTY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.opn_WORK_QTY.TextColor = System.Drawing.SystemColors.ControlText;
            this.opn_WORK_QTY.TextNameColor = System.Drawing.SystemColors.ControlText;
            this.opn_WORK_QTY.Value = "0";
            this.opn_WORK_QTY.ValueName = "";
            this.opn_WORK_QTY.ValueName_Visuble = false;
            this.opn_WORK_QTY.OpenPopup += new System.EventHandler(this.opn_WORK_QTY_OpenPopup);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tableLayoutPanel3.ColumnCount = 8;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel7, 7, 0);
            this.tableLayoutPanel3.Controls.Add(this.tLabel8, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.tLabel9, 6, 0);
            this.tableLayoutPanel3.Controls.Add(this.tLabel10, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.lbl_BOX, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.opn_BP_CD, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 477);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(994, 38);
            this.tableLayoutPanel3.TabIndex = 49;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.Controls.Add(this.opn_DEEP_QTY, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.tLabel7, 1, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(766, 0);
            this.tableLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(228, 38);
            this.tableLayoutPanel7.TabIndex = 49;
            // 
            // opn_DEEP_QTY
            // 
            this.opn_DEEP_QTY.BackColor = System.Drawing.SystemColors.Window;
            this.opn_DEEP_QTY.BorderBackColor = System.Drawing.SystemColors.Window;
            this.opn_DEEP_QTY.BorderBottom = true;
            this.opn_DEEP_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.opn_DEEP_QTY.BorderLeft = true;
            this.opn_DEEP_QTY.BorderNameBackColor = System.Drawing.SystemColors.Window;
            this.opn_DEEP_QTY.BorderRight = false;
            this.opn_DEEP_QTY.BorderTop = true;
            this.opn_DEEP_QTY.Caption = "";
            this.opn_DEEP_QTY.DefaultPopup = "";
            this.opn_DEEP_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opn_DEEP_QTY.FontSize = 14.25F;
            this.opn_DEEP_QTY.FontStyle = System.Drawing.FontStyle.Regular;
            this.opn_DEEP_QTY.Location = new System.Drawing.Point(2, 2);
            this.opn_DEEP_QTY.Margin = new System.Windows.Forms.Padding(2);
            this.opn_DEEP_QTY.Name = "opn_DEEP_QTY";
            this.opn_DEEP_QTY.Size = new System.Drawing.Size(176, 34);
            this.opn_DEEP_QTY.TabIndex = 51;
            this.opn_DEEP_QTY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.opn_DEEP_QTY.TextColor = System.Drawing.SystemColors.ControlText;
            this.opn_DEEP_QTY.TextNameColor = System.Drawing.SystemColors.ControlText;
            this.opn_DEEP_QTY.Value = "0";
            this.opn_DEEP_QTY.ValueName = "";
            this.opn_DEEP_QTY.ValueName_Visuble = false;
            this.opn_DEEP_QTY.OpenPopup += new System.EventHandler(this.opn_DEEP_QTY_OpenPopup);
            // 
            // tLabel7
            // 
            this.tLabel7.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tLabel7.BorderBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.tLabel7.BorderBottom = true;
            this.tLabel7.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel7.BorderLeft = true;
            this.tLabel7.BorderRight = true;
            this.tLabel7.BorderTop = true;
            this.tLabel7.Caption = "EA";
            this.tLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel7.FontSize = 14.25F;
            this.tLabel7.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel7.Location = new System.Drawing.Point(180, 2);
            this.tLabel7.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
            this.tLabel7.Name = "tLabel7";
            this.tLabel7.Size = new System.Drawing.Size(46, 34);
            this.tLabel7.TabIndex = 22;
            this.tLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel7.Value = "EA";
            // 
            // tLabel8
            // 
            this.tLabel8.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel8.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel8.BorderBottom = true;
            this.tLabel8.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel8.BorderLeft = true;
            this.tLabel8.BorderRight = true;
            this.tLabel8.BorderTop = true;
            this.tLabel8.Caption = "용기형태";
            this.tLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel8.FontSize = 12F;
            this.tLabel8.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel8.Location = new System.Drawing.Point(340, 2);
            this.tLabel8.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel8.Name = "tLabel8";
            this.tLabel8.Size = new System.Drawing.Size(86, 34);
            this.tLabel8.TabIndex = 16;
            this.tLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel8.Value = "용기형태";
            // 
            // tLabel9
            // 
            this.tLabel9.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel9.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel9.BorderBottom = true;
            this.tLabel9.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel9.BorderLeft = true;
            this.tLabel9.BorderRight = true;
            this.tLabel9.BorderTop = true;
            this.tLabel9.Caption = "적입량";
            this.tLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel9.FontSize = 12F;
            this.tLabel9.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel9.Location = new System.Drawing.Point(678, 2);
            this.tLabel9.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel9.Name = "tLabel9";
            this.tLabel9.Size = new System.Drawing.Size(86, 34);
            this.tLabel9.TabIndex = 15;
            this.tLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel9.Value = "적입량";
            // 
            // tLabel10
            // 
            this.tLabel10.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel10.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel10.BorderBottom = true;
            this.tLabel10.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel10.BorderLeft = true;
            this.tLabel10.BorderRight = true;
            this.tLabel10.BorderTop = true;
            this.tLabel10.Caption = "거래처";
            this.tLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel10.FontSize = 12F;
            this.tLabel10.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel10.Location = new System.Drawing.Point(2, 2);
            this.tLabel10.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel10.Name = "tLabel10";
            this.tLabel10.Size = new System.Drawing.Size(86, 34);
            this.tLabel10.TabIndex = 9;
            this.tLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel10.Value = "거래처";
            // 
            // lbl_BOX
            // 
            this.lbl_BOX.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbl_BOX.BorderBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.lbl_BOX.BorderBottom = true;
            this.lbl_BOX.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_BOX.BorderLeft = true;
            this.lbl_BOX.BorderRight = true;
            this.lbl_BOX.BorderTop = true;
            this.lbl_BOX.Caption = "";
            this.lbl_BOX.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_BOX.FontSize = 11F;
            this.lbl_BOX.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_BOX.Location = new System.Drawing.Point(430, 2);
            this.lbl_BOX.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_BOX.Name = "lbl_BOX";
            this.lbl_BOX.Size = new System.Drawing.Size(224, 34);
            this.lbl_BOX.TabIndex = 21;
            this.lbl_BOX.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_BOX.Value = "";
            // 
            // opn_BP_CD
            // 
            this.opn_BP_CD.BackColor = System.Drawing.SystemColors.Window;
            this.opn_BP_CD.BorderBackColor = System.Drawing.SystemColors.Window;
            this.opn_BP_CD.BorderBottom = true;
            this.opn_BP_CD.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.opn_BP_CD.BorderLeft = true;
            this.opn_BP_CD.BorderRight = false;
            this.opn_BP_CD.BorderTop = true;
            this.opn_BP_CD.Caption = "";
            this.opn_BP_CD.DefaultPopup = "";
            this.opn_BP_CD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opn_BP_CD.FontSize = 14.25F;
            this.opn_BP_CD.FontStyle = System.Drawing.FontStyle.Regular;
            this.opn_BP_CD.Location = new System.Drawing.Point(93, 3);
            this.opn_BP_CD.Name = "opn_BP_CD";
            this.opn_BP_CD.Size = new System.Drawing.Size(222, 32);
            this.opn_BP_CD.TabIndex = 50;
            this.opn_BP_CD.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.opn_BP_CD.TextColor = System.Drawing.SystemColors.ControlText;
            this.opn_BP_CD.Value = "";
            this.opn_BP_CD.ValueName = "";
            this.opn_BP_CD.OpenPopup += new System.EventHandler(this.opn_BP_CD_OpenPopup);
            // 
            // tLabel14
            // 
            this.tLabel14.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.tLabel14.BorderBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.tLabel14.BorderBottom = true;
            this.tLabel14.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel14.BorderLeft = true;
            this.tLabel14.BorderRight = true;
            this.tLabel14.BorderTop = true;
            this.tLabel14.Caption = "고객사 포장 규격";
            this.tLabel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel14.FontSize = 12F;
            this.tLabel14.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel14.Location = new System.Drawing.Point(1, 415);
            this.tLabel14.Margin = new System.Windows.Forms.Padding(1, 0, 0, 0);
            this.tLabel14.Name = "tLabel14";
            this.tLabel14.Size = new System.Drawing.Size(993, 24);
            this.tLabel14.TabIndex = 11;
            this.tLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel14.Value = "고객사 포장 규격";
            // 
            // APP_P5002M1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Panel_Doc);
            this.Name = "APP_P5002M1";
            this.Size = new System.Drawing.Size(1000, 650);
            this.Panel_Doc.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

    }

}
