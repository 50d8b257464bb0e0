/*
 * Runs a dialog for correcting one facility's pan (shot-cycle) count. It takes its inputs from a
 * "PassData" table in ResultData and shows the cycle list that a stored procedure returns for the
 * plant, the facility and today's date. Clicking a cycle's WORK_FLAG button toggles that cycle
 * between "정상" and "오류". Each toggle raises or lowers the edited pan count by one and the edited
 * quantity by the cavity. On apply, DBSave writes every toggled cycle flag and then, if the pan
 * count changed, sends the new pan count. It copies the returned totals into a "Result" table that
 * is appended to ResultData. Start must run after ResultData is assigned, and the grid fills only
 * once OnFncQuery is called.
 */
#region <<Usings Info>>
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using nsGlobal = PririRix.nsGlobal;
using nsUserFunction = nsUsrFunction.UsrFunction;

#endregion

namespace MES_APP_P30
{
    public partial class POP_P3001P4 : Form
    {
        /// <summary>
        /// Holds the owner form that DBQuery_WorkCycleList passes to the database helper; it stays
        /// null unless the caller sets MainForm.
        /// </summary>
        private Form sMainForm;
        /// <summary>
        /// MainForm
        /// </summary>
        public Form MainForm
        {
            get { return sMainForm; }
            set { sMainForm = value; }
        }

        /// <summary>
        /// These attributes only group and describe the property in a designer property grid; they
        /// do not change how it behaves at run time.
        /// </summary>
        [Category("시작변수")]
        [Description("프로그램 메뉴 ID 입니다.")]
        public String PROGRAM_ID
        {
            // An empty backing value makes the getter fall back to the full type name, so
            // assigning "" is the same as never assigning.
            set { sPROGRAM_ID = value; }
            get
            {
                // With no explicit ID this returns the namespace-qualified class name,
                // "MES_APP_P30.POP_P3001P4".
                return sPROGRAM_ID == "" ? this.GetType().ToString() : sPROGRAM_ID;
            }
        }

        [Category("시작변수")]
        [Description("프로그램 Type 입니다.")]
        public String PROGRAM_TYPE
        {
            // Always the runtime type name; there is no setter, so it cannot be overridden per
            // instance.
            get { return this.GetType().ToString(); }
        }

        /// <summary>
        /// Serves as both the input and the output channel: SetLocalDefaultValue reads its
        /// "PassData" table, and btn_Submit_ButtonClick adds the "Result" table to it on success.
        /// </summary>
        [Category("시작변수")]
        [Description("파라메터 전달 및 결과값 반환을 위해 사용합니다.")]
        public DataSet ResultData
        {
            get
            {
                // Returns the same DataSet instance the caller assigned, so tables added later by
                // this form are visible to the caller through its own reference.
                return sResultData;
            }
            set
            {
                // Must be assigned, with a "PassData" table holding at least one row, before Start
                // runs, because SetLocalDefaultValue indexes Rows[0] directly.
                sResultData = value;
            }
        }

        #region << 사용자 선언영역 >>

        /// <summary>
        /// Global Class 생성
        /// </summary>
        PririRix.nsGlobal.Global global = new PririRix.nsGlobal.Global();
               
        // 공장코드
        string sPLANT_CD = "";
        // 조편성 작업조 코드
        string sWC_MGR = "";
        // 설비 코드
        string sFACILITY_CD = "";
        // 작업자 코드
        string sWORKER_CD = "";
        // 실적번호
        string sRESULT_NO = "";
        // 품목
        string sITEM_CD = "";
        // 현재판수
        private decimal sCURR_PAN_QTY;
        // 수정판수
        private decimal sEDIT_PAN_QTY;
        // 현재 생산량
        private decimal sCURR_QTY;
        // 수정 생산량
        private decimal sEDIT_QTY;
        // Cavity
        private decimal sCAVITY;
        // ResultData
        private DataSet sResultData = new DataSet();
        // 실적 정보
        private DataTable sResultDataTable = new DataTable("Result");
        // 그리드 스프레드 유지를 위한 프로퍼티, by 2019.07.18 (수정시 본폼 CustomForm.cs에 유지필요)
        private String sPROGRAM_ID = "";

        /// <summary>
        /// Pass_COLUMN 정보
        /// </summary>
        public struct Pass_COLUMN
        {
            /// <summary>
            /// Pass_COLUMN 정보 - PLANT_CD
            /// </summary>
            public const string PLANT_CD = "PLANT_CD";
            /// <summary>
            /// Pass_COLUMN 정보 - WC_MGR
            /// </summary>
            public const string WC_MGR = "WC_MGR";
            /// <summary>
            /// Pass_COLUMN 정보 - FACILITY_CD
            /// </summary>
            public const string FACILITY_CD = "FACILITY_CD";
            /// <summary>
            /// Pass_COLUMN 정보 - WORKER_CD
            /// </summary>
            public const string WORKER_CD = "WORKER_CD";
            /// <summary>
            /// Pass_COLUMN 정보 - CURR_PAN_QTY
            /// </summary>
            public const string CURR_PAN_QTY = "CURR_PAN_QTY";
            /// <summary>
            /// Pass_COLUMN 정보 - EDIT_PAN_QTY
            /// </summary>
            public const string EDIT_PAN_QTY = "EDIT_PAN_QTY";
            /// <summary>
            /// Pass_COLUMN 정보 - CURR_QTY
            /// </summary>
            public const string CURR_QTY = "CURR_QTY";
            /// <summary>
            /// Pass_COLUMN 정보 - EDIT_QTY
            /// </summary>
            public const string EDIT_QTY = "EDIT_QTY";
            /// <summary>
            /// Pass_COLUMN 정보 - CAVITY
            /// </summary>
            public const string CAVITY = "CAVITY";
            /// <summary>
            /// Pass_COLUMN 정보 - RESULT_NO
            /// </summary>
            public const string RESULT_NO = "RESULT_NO";
            /// <summary>
            /// Pass_COLUMN 정보 - ITEM_CD
            /// </summary>
            public const string ITEM_CD = "ITEM_CD";
        }

        /// <summary>
        /// Result_COLUMN 정보
        /// </summary>
        public struct Result_COLUMN
        {
            /// <summary>
            /// Result_COLUMN 정보 - PLANT_CD
            /// </summary>
            public const string PLANT_CD = "PLANT_CD";
            /// <summary>
            /// Result_COLUMN 정보 - RESULT_NO
            /// </summary>
            public const string RESULT_NO = "RESULT_NO";
            /// <summary>
            /// Result_COLUMN 정보 - CAVITY
            /// </summary>
            public const string CAVITY = "CAVITY";
            /// <summary>
            /// Result_COLUMN 정보 - NOW_SHOT_CNT
            /// </summary>
            public const string NOW_SHOT_CNT = "NOW_SHOT_CNT";
            /// <summary>
            /// Result_COLUMN 정보 - NOW_SHOT_REV_CNT
            /// </summary>
            public const string NOW_SHOT_REV_CNT = "NOW_SHOT_REV_CNT";
            /// <summary>
            /// Result_COLUMN 정보 - NOW_WORK_QTY
            /// </summary>
            public const string NOW_WORK_QTY = "NOW_WORK_QTY";
            /// <summary>
            /// Result_COLUMN 정보 - TOT_SHOT_CNT
            /// </summary>
            public const string TOT_SHOT_CNT = "TOT_SHOT_CNT";
            /// <summary>
            /// Result_COLUMN 정보 - TOT_SHOT_REV_CNT
            /// </summary>
            public const string TOT_SHOT_REV_CNT = "TOT_SHOT_REV_CNT";
            /// <summary>
            /// Result_COLUMN 정보 - NOW_RESULT_QTY
            /// </summary>
            public const string NOW_RESULT_QTY = "NOW_RESULT_QTY";
            /// <summary>
            /// Result_COLUMN 정보 - RESULT_QTY
            /// </summary>
            public const string RESULT_QTY = "RESULT_QTY";
            /// <summary>
            /// Result_COLUMN 정보 - PROD_QTY
            /// </summary>
            public const string PROD_QTY = "PROD_QTY";
            /// <summary>
            /// Result_COLUMN 정보 - GOOD_QTY
            /// </summary>
            public const string GOOD_QTY = "GOOD_QTY";
            /// <summary>
            /// Result_COLUMN 정보 - BAD_QTY
            /// </summary>
            public const string BAD_QTY = "BAD_QTY";
            /// <summary>
            /// Result_COLUMN 정보 - LOT_DEEP
            /// </summary>
            public const string LOT_DEEP = "LOT_DEEP";
        }

        /// <summary>
        /// grid1_COLUMN 정보
        /// </summary>
        public struct grid1_COLUMN
        {
            /// <summary>
            /// grid1_COLUMN 정보 - WK_START_DT
            /// </summary>
            public const String WK_START_DT = "WK_START_DT";
            /// <summary>
            /// grid1_COLUMN 정보 - WK_START_TIME
            /// </summary>
            public const String WK_START_TIME = "WK_START_TIME";
            /// <summary>
            /// grid1_COLUMN 정보 - WK_END_TIME
            /// </summary>
            public const String WK_END_TIME = "WK_END_TIME";
            /// <summary>
            /// grid1_COLUMN 정보 - JOBSTATE
            /// </summary>
            public const String JOBSTATE = "JOBSTATE";
            /// <summary>
            /// grid1_COLUMN 정보 - TIME_SC
            /// </summary>
            public const String TIME_SC = "TIME_SC";
            /// <summary>
            /// grid1_COLUMN 정보 - TIME_GW
            /// </summary>
            public const String TIME_GW = "TIME_GW";
            /// <summary>
            /// grid1_COLUMN 정보 - TIME_GP
            /// </summary>
            public const String TIME_GP = "TIME_GP";
            /// <summary>
            /// grid1_COLUMN 정보 - CYCLE_TIME_1
            /// </summary>
            public const String CYCLE_TIME_1 = "CYCLE_TIME_1";
            /// <summary>
            /// grid1_COLUMN 정보 - CYCLE_TIME_2
            /// </summary>
            public const String CYCLE_TIME_2 = "CYCLE_TIME_2";
            /// <summary>
            /// grid1_COLUMN 정보 - WORK_FLAG
            /// </summary>
            public const String WORK_FLAG = "WORK_FLAG";
            /// <summary>
            /// grid1_COLUMN 정보 - WK_CNT
            /// </summary>
            public const String WK_CNT = "WK_CNT";
            /// <summary>
            /// grid1_COLUMN 정보 - WK_CNT_CHANGE
            /// </summary>
            public const String WK_CNT_CHANGE = "WK_CNT_CHANGE";
            /// <summary>
            /// grid1_COLUMN 정보 - TEMP_UPPER
            /// </summary>
            public const String TEMP_UPPER = "TEMP_UPPER";
            /// <summary>
            /// grid1_COLUMN 정보 - TEMP_UNDER
            /// </summary>
            public const String TEMP_UNDER = "TEMP_UNDER";
            /// <summary>
            /// grid1_COLUMN 정보 - TEMP_CRB
            /// </summary>
            public const String TEMP_CRB = "TEMP_CRB";
            /// <summary>
            /// grid1_COLUMN 정보 - YYMM
            /// </summary>
            public const String YYMM = "YYMM";
            /// <summary>
            /// grid1_COLUMN 정보 - DDHH
            /// </summary>
            public const String DDHH = "DDHH";
            /// <summary>
            /// grid1_COLUMN 정보 - MMSS
            /// </summary>
            public const String MMSS = "MMSS";
            /// <summary>
            /// grid1_COLUMN 정보 - LAST_DT
            /// </summary>
            public const String LAST_DT = "LAST_DT";
        }
        #endregion

        #region << Form Event 정의 >>

        /// <summary>
        /// POP_P3001P4 생성자
        /// </summary>
        public POP_P3001P4()
        {
            // The constructor only builds the designer controls; no fields are read and the grid
            // has no columns until Start calls initControl.
            InitializeComponent();
        }

        /// <summary>
        /// POP_P3001P4 Form OnLoad 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_Load(object sender, EventArgs e)
        {
        }

        #endregion

        #region << 사용자 함수 정의 >>

        /// <summary>
        /// Order matters here: the PassData fields are loaded before the grid columns are built,
        /// and the columns must exist before DBQuery fills any rows.
        /// </summary>
        private void initControl()
        {
            // Currently does nothing; it is kept as the first step of the shared initialisation
            // sequence.
            InitLocalVariables();
            // Copies the PassData values into fields and prepares the single-row result table that
            // DBSave_SET_VALUE writes into.
            SetLocalDefaultValue();
            // Currently does nothing; nothing in this form depends on preloaded combo data.
            GatheringComboData();

            // Builds the column set for Grid1, the only grid index this method handles.
            InitSpreadSheet(1);
        }
        /// <summary>
        /// Public entry point for the caller after it assigns ResultData; it sets up fields,
        /// columns and labels but does not query the cycle list, which only OnFncQuery does.
        /// </summary>
        public void Start()
        {
            // Must come before InitData, because InitData formats the pan and quantity fields that
            // this step loads from PassData.
            initControl();

            // Shows the current and edited pan counts and quantities taken from PassData in the
            // four header labels.
            InitData();
        }

        /// <summary>
        /// 로컬 변수 초기화 함수입니다.
        /// </summary>
        protected void InitLocalVariables()
        {
        }

        /// <summary>
        /// 일부 기본값 할당 함수입니다.
        /// </summary>
        protected void SetLocalDefaultValue()
        {
            // Only a null DataSet is skipped; when ResultData is set it must contain a "PassData"
            // table with a first row holding every column read below.
            if (sResultData != null)
            {
                // Only the first PassData row is used; any further rows are ignored.
                sPLANT_CD = sResultData.Tables["PassData"].Rows[0]["PLANT_CD"].ToString();
                sWC_MGR = sResultData.Tables["PassData"].Rows[0]["WC_MGR"].ToString();
                sFACILITY_CD = sResultData.Tables["PassData"].Rows[0]["FACILITY_CD"].ToString();
                sWORKER_CD = sResultData.Tables["PassData"].Rows[0]["WORKER_CD"].ToString();
                // The decimal fields are parsed from each value's string form, so an empty or
                // DBNull value becomes "" and Convert.ToDecimal throws a FormatException here.
                sCURR_PAN_QTY = Convert.ToDecimal(sResultData.Tables["PassData"].Rows[0]["CURR_PAN_QTY"].ToString());
                sEDIT_PAN_QTY = Convert.ToDecimal(sResultData.Tables["PassData"].Rows[0]["EDIT_PAN_QTY"].ToString());
                sCURR_QTY = Convert.ToDecimal(sResultData.Tables["PassData"].Rows[0]["CURR_QTY"].ToString());
                sEDIT_QTY = Convert.ToDecimal(sResultData.Tables["PassData"].Rows[0]["EDIT_QTY"].ToString());
                // Cavity is the step added to or removed from the edited quantity each time a
                // cycle is toggled, e.g. a cavity of 4 moves the quantity by 4 per pan.
                sCAVITY = Convert.ToDecimal(sResultData.Tables["PassData"].Rows[0]["CAVITY"].ToString());                
                // The result number is later written into the returned row and sent with the
                // pan-count save.
                sRESULT_NO = sResultData.Tables["PassData"].Rows[0]["RESULT_NO"].ToString();
                sITEM_CD = sResultData.Tables["PassData"].Rows[0]["ITEM_CD"].ToString();
            }

            // The column names match the Result_COLUMN constants and the columns DBSave_SET_VALUE
            // fills; they are added as plain string-typed columns.
            sResultDataTable.Columns.Add("PLANT_CD");
            sResultDataTable.Columns.Add("RESULT_NO");
            sResultDataTable.Columns.Add("CAVITY");
            sResultDataTable.Columns.Add("NOW_SHOT_CNT");
            sResultDataTable.Columns.Add("NOW_SHOT_REV_CNT");
            sResultDataTable.Columns.Add("NOW_WORK_QTY");
            sResultDataTable.Columns.Add("TOT_SHOT_CNT");
            sResultDataTable.Columns.Add("TOT_SHOT_REV_CNT");
            sResultDataTable.Columns.Add("NOW_RESULT_QTY");
            sResultDataTable.Columns.Add("RESULT_QTY");
            sResultDataTable.Columns.Add("PROD_QTY");
            sResultDataTable.Columns.Add("GOOD_QTY");
            sResultDataTable.Columns.Add("BAD_QTY");
            sResultDataTable.Columns.Add("LOT_DEEP");

            // Guarantees that row 0 exists so that DBSave_SET_VALUE can assign into Rows[0]
            // without adding a row; the new row starts with every column empty.
            if (sResultDataTable.Rows.Count == 0)
            {
                // An empty value array adds a row whose columns all take their default (DBNull)
                // values.
                sResultDataTable.Rows.Add(new object[] { });
            }
        }

        /// <summary>
        /// 컨트롤 데이터를 미리 로드하는 함수입니다.
        /// </summary>
        protected void GatheringComboData()
        {
        }

        /// <summary>
        /// SpreadSheet 색 셋팅
        /// </summary>
        /// <param name="pvStartRow">Start Row</param>
        /// <param name="pvEndRow">End Row</param>
		private void SetSpreadColor(int pvStartRow, int pvEndRow)
        {

        }

        /// <summary>
        /// SpreadSheet 초기화 설정
        /// </summary>
        private void InitSpreadSheet()
        {
        }

        /// <summary>
        /// Only index 1 has any effect; the three blocks build the columns, then set their
        /// alignment and formats, then hide the helper columns, and each later block relies on the
        /// columns from the first.
        /// </summary>
        private void InitSpreadSheet(int p_GridIndex)
        {
            if (p_GridIndex == 1)
            {
                // Clearing first means a repeated call rebuilds the column list instead of
                // appending duplicate names.
                Grid1.Columns.Clear();

                // This header style replaces the one set in the designer, so the headers use a
                // beige background and an 11pt font.
                DataGridViewCellStyle sheetStyle = new DataGridViewCellStyle();
                sheetStyle.BackColor = Color.Beige;
                sheetStyle.Font = new Font("맑은 고딕", 11);

                // Assigning a new style object overrides the designer's header font and colors.
                Grid1.ColumnHeadersDefaultCellStyle = sheetStyle;
                Grid1.RowHeadersVisible = false;
                Grid1.AllowUserToResizeRows = false;
                // Only rows created after this assignment use height 30; the designer's template
                // height of 42 is replaced before any rows are added.
                Grid1.RowTemplate.Height = 30;

                //                                           columnName                     HeaderText           width
                Grid1.Columns.Add(SetColumnEdit( "WK_START_TIME", "시작시각",        110));
                // Columns are added in display order; a width of 0 in SetColumnEdit produces a
                // hidden column.
                Grid1.Columns.Add(SetColumnEdit( "WK_END_TIME", "종료시각",           110));
                Grid1.Columns.Add(SetColumnEdit( "JOBSTATE", "상태",                    60));
                Grid1.Columns.Add(SetColumnEdit( "TIME_SC", "사출(초)",              70));
                Grid1.Columns.Add(SetColumnEdit( "TIME_GW", "가류(초)",             70));
                Grid1.Columns.Add(SetColumnEdit( "TIME_GP", "개폐(초)",             70));
                Grid1.Columns.Add(SetColumnEdit( "CYCLE_TIME_1", "사이클타임",      80));
                Grid1.Columns.Add(SetColumnEdit( "CYCLE_TIME_2", "경과시간",           80));
                // WORK_FLAG is the only button column; its cell text is shown on the button, and
                // clicks on it are handled in Grid1_CellClick.
                Grid1.Columns.Add(SetColumnButton( "WORK_FLAG", "실적",          90));
                Grid1.Columns.Add(SetColumnEdit( "TEMP_UPPER", "상)온도",            70));
                Grid1.Columns.Add(SetColumnEdit( "TEMP_UNDER", "하)온도",             70));
                Grid1.Columns.Add(SetColumnEdit( "TEMP_CRB", "CRB온도",               70));
                // WK_CNT keeps the flag as loaded and WK_CNT_CHANGE keeps the user's edit; DBSave
                // compares the two to find changed rows.
                Grid1.Columns.Add(SetColumnEdit( "WK_CNT", "WK_CNT",                     0));
                // YYMM, DDHH, MMSS and WK_START_DT are hidden keys that DBSave passes back to
                // identify a cycle row.
                Grid1.Columns.Add(SetColumnEdit( "YYMM", "YYMM",                            0));
                Grid1.Columns.Add(SetColumnEdit( "DDHH", "DDHH",                            0));
                Grid1.Columns.Add(SetColumnEdit( "MMSS", "MMSS",                            0));
                Grid1.Columns.Add(SetColumnEdit( "LAST_DT", "LAST_DT",                    0));
                Grid1.Columns.Add(SetColumnEdit( "WK_CNT_CHANGE", "WK_CNT_CHANGE",    0));
                Grid1.Columns.Add(SetColumnEdit( "WK_START_DT", "WK_START_DT",      0));


            }

            if (p_GridIndex == 1)
            {
                // Column lookups by name here depend on every column having been added in the
                // first block; a missing name would throw.
                Grid1.Columns["WK_START_TIME"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Grid1.Columns["WK_END_TIME"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Grid1.Columns["JOBSTATE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Grid1.Columns["TIME_SC"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // N0 shows the decimal values from DBQuery with group separators and no decimals,
                // e.g. 1234.4 appears as "1,234".
                Grid1.Columns["TIME_SC"].DefaultCellStyle.Format = "N0";
                Grid1.Columns["TIME_GW"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid1.Columns["TIME_GW"].DefaultCellStyle.Format = "N0";
                Grid1.Columns["TIME_GP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid1.Columns["TIME_GP"].DefaultCellStyle.Format = "N0";
                Grid1.Columns["CYCLE_TIME_1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid1.Columns["CYCLE_TIME_1"].DefaultCellStyle.Format = "N0";
                Grid1.Columns["CYCLE_TIME_2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid1.Columns["CYCLE_TIME_2"].DefaultCellStyle.Format = "N0";
                Grid1.Columns["WORK_FLAG"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Grid1.Columns["TEMP_UPPER"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Grid1.Columns["TEMP_UNDER"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Grid1.Columns["TEMP_CRB"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                Grid1.Columns["WK_CNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid1.Columns["WK_CNT"].DefaultCellStyle.Format = "N0";
            }

            if (p_GridIndex == 1)
            {
                // These columns are already hidden by their zero width in SetColumnEdit; this
                // block states the hidden set explicitly.
                Grid1.Columns["WK_CNT"].Visible = false;
                Grid1.Columns["YYMM"].Visible = false;
                Grid1.Columns["DDHH"].Visible = false;
                Grid1.Columns["MMSS"].Visible = false;
                Grid1.Columns["LAST_DT"].Visible = false;
                Grid1.Columns["WK_CNT_CHANGE"].Visible = false;
                Grid1.Columns["WK_START_DT"].Visible = false;
            }

        }


        #endregion

        #region << 상태바 관련 함수 정의 >>

        /// <summary>
        /// InitData 화면이 조회되고 나서 실행되는 이벤트
        /// </summary>
        private void InitData()
        {
            // N0 adds group separators, so a pan count of 1500 is shown as "1,500".
            lbl_CurrPanQty.Value = sCURR_PAN_QTY.ToString("N0");
            lbl_CurrQty.Value = sCURR_QTY.ToString("N0");

            // The edited values start out equal to what PassData supplied and then change through
            // the add and minus handlers.
            lbl_EditPanQty.Value = sEDIT_PAN_QTY.ToString("N0");
            lbl_EditQty.Value = sEDIT_QTY.ToString("N0");
            
        }
        /// <summary>
        /// Builds a plain text column; it is the shared factory for every column here except
        /// WORK_FLAG.
        /// </summary>
        private DataGridViewColumn SetColumnEdit(string ColumnName, string HeaderText, int Width)
        {
            //          공통 ColumnEdit
            DataGridViewColumn col = new DataGridViewColumn();
            col.Name = ColumnName;
            col.HeaderText = HeaderText;
            // A requested width of 0 is raised to the column's minimum width; the column is then
            // hidden below, so the raised width is never shown.
            col.Width = Math.Max(Width, col.MinimumWidth);    // mono: MinimumWidth 보다 작으면 예외
            DataGridViewCell cell1 = new DataGridViewTextBoxCell();
            // A column created without a type needs an explicit cell template before rows can be
            // added to the grid.
            col.CellTemplate = cell1;

            // Zero width is the signal for a hidden helper column; any positive width gives a
            // visible one.
            if (Width == 0)
            {
                col.Visible = false;
            }
            else
            {
                col.Visible = true;
            }

            return col;
        }

        /// <summary>
        /// Same pattern as SetColumnEdit but with image cells.
        /// </summary>
        private DataGridViewColumn SetColumnImage(string ColumnName, string HeaderText, int Width)
        {
            //          공통 ColumnImage
            DataGridViewImageColumn col = new DataGridViewImageColumn();
            col.Name = ColumnName;
            col.HeaderText = HeaderText;
            col.Width = Math.Max(Width, col.MinimumWidth);    // mono: MinimumWidth 보다 작으면 예외 
            DataGridViewCell cell1 = new DataGridViewImageCell();
            col.CellTemplate = cell1;
            if (Width == 0)
            {
                col.Visible = false;
            }
            else
            {
                col.Visible = true;
            }

            return col;
        }

        /// <summary>
        /// Button cells display their Value as the button caption, which is how the "정상"/"오류" text
        /// in WORK_FLAG appears on the button.
        /// </summary>
        private DataGridViewColumn SetColumnButton(string ColumnName, string HeaderText, int Width)
        {
            //          공통 ColumnButton
            DataGridViewButtonColumn col = new DataGridViewButtonColumn();
            col.Name = ColumnName;
            col.HeaderText = HeaderText;
            col.Width = Math.Max(Width, col.MinimumWidth);    // mono: MinimumWidth 보다 작으면 예외
            DataGridViewButtonCell cell1 = new DataGridViewButtonCell();
            col.CellTemplate = cell1;
            if (Width == 0)
            {
                col.Visible = false;
            }
            else
            {
                col.Visible = true;
            }

            return col;
        }
       
        #endregion

        #region << 버튼 이벤트 처리 >>

        //	조회버튼 이벤트 처리
        public bool OnFncQuery()
        {
            // The parameterless overload passes an empty command, which the overload below does
            // not use.
            return OnFncQuery("");
        }
        //	조회버튼 이벤트 처리
        public bool OnFncQuery(string command)
        {
            // The command text is ignored; every query reloads the whole cycle list for today.
            return DBQuery();
        }

        //	저장버튼 이벤트 처리 (본폼에서 직접 호출됨)
        public bool OnFncSave()
        {
            // Runs only the database writes; unlike btn_Submit_ButtonClick it neither appends the
            // Result table to ResultData nor sets DialogResult.
            return DBSave();
        }
        #region << 쿼리 처리 메소드 >>

        private bool DBQuery()
        {
            // Only the date part is used; DateTime.Today carries midnight as its time.
            DateTime now;
            now = new DateTime();
            now = DateTime.Today;

            // Month and day are padded to two digits, so a month of 3 becomes "03" and the string
            // has the form year-MM-dd.
            string NOW_DATE = now.Year.ToString() + "-" + now.Month.ToString().PadLeft(2, '0').ToString() + "-" + now.Day.ToString().PadLeft(2, '0').ToString();

            // 성형작업 > 성형작업 설비별 조회            
            DBQuery_WorkCycleList(true, NOW_DATE);
            
            // Returns true even when the query reported an error, because DBQuery_WorkCycleList
            // reports problems by message box instead of a return value.
            return true;
        }

        /// <summary>
        /// 조회 기본처리
        /// </summary>
        private void DBQuery_WorkCycleList(bool p_ALL_LOAD_FLAG, string p_WK_END_DT)
        {
            // Passed by reference to the database helper; its value is not read afterwards.
            int nCursor = 0;

            try
            {
                string sSql = "";

                sSql = "";
                // Each value is embedded inside single quotes after SqlValue doubles any quote it
                // contains, e.g. O'K becomes O''K.
                sSql += "EXEC DBO.XUSP_MES_P3001M1_GET_CYCLE @PLANT_CD='" + SqlValue(sPLANT_CD) + "', ";
                sSql += "@FACILITY_CD='" + SqlValue(sFACILITY_CD) + "', ";
                // The end-time parameter receives the date string built in DBQuery.
                sSql += "@WK_END_TIME = '" + SqlValue(p_WK_END_DT) + "' ";

                DataTable poRsTable = null;
                poRsTable = new DataTable();
                
                // The helper fills poRsTable and returns "OK" on success; any other text is
                // treated as an error.
                string QueryResult = PririRix.DataBase.GetDataSql(sMainForm, sSql, ref poRsTable, ref nCursor);
                if (!(QueryResult.Equals("OK")))
                {
                    // The first two characters of the returned text are dropped before it is
                    // shown; the grid keeps its previous rows.
                    MessageBox.Show(QueryResult.Substring(2));
                    return;
                }

                // With false the query still runs but the grid is left untouched; DBQuery always
                // passes true.
                if (p_ALL_LOAD_FLAG == true)
                {
                    // Clearing before the loop keeps grid row i aligned with poRsTable row i.
                    Grid1.Rows.Clear();

                    if (poRsTable != null)
                    {
                        for (int i = 0; i < poRsTable.Rows.Count; i++)
                        {
                            // Because AllowUserToAddRows is false and the grid was just cleared,
                            // the row added here has index i.
                            Grid1.Rows.Add();
                            Grid1.Rows[i].Cells["WK_START_TIME"].Value = poRsTable.Rows[i]["WK_START_TIME"].ToString();
                            Grid1.Rows[i].Cells["WK_END_TIME"].Value = poRsTable.Rows[i]["WK_END_TIME"].ToString();
                            Grid1.Rows[i].Cells["JOBSTATE"].Value = poRsTable.Rows[i]["JOBSTATE"].ToString();

                            // Timing columns are stored as decimals so the N0 column formats
                            // apply; an empty value throws and the catch below stops filling the
                            // remaining rows.
                            Grid1.Rows[i].Cells["TIME_SC"].Value = Convert.ToDecimal(poRsTable.Rows[i]["TIME_SC"].ToString());
                            Grid1.Rows[i].Cells["TIME_GW"].Value = Convert.ToDecimal(poRsTable.Rows[i]["TIME_GW"].ToString());
                            Grid1.Rows[i].Cells["TIME_GP"].Value = Convert.ToDecimal(poRsTable.Rows[i]["TIME_GP"].ToString());
                            Grid1.Rows[i].Cells["CYCLE_TIME_1"].Value = Convert.ToDecimal(poRsTable.Rows[i]["CYCLE_TIME_1"].ToString());
                            Grid1.Rows[i].Cells["CYCLE_TIME_2"].Value = Convert.ToDecimal(poRsTable.Rows[i]["CYCLE_TIME_2"].ToString());
                            
                            // The flag text shown on the button decides the branch in
                            // Grid1_CellClick: exactly "정상" toggles to the error state, and any
                            // other text toggles to "정상".
                            Grid1.Rows[i].Cells["WORK_FLAG"].Value = poRsTable.Rows[i]["WORK_FLAG"].ToString();

                            // A stored count of "0" marks a cycle that does not count, and its
                            // whole row is drawn red; any other value draws it black with a blue
                            // flag button.
                            if (poRsTable.Rows[i]["WK_CNT"].ToString() == "0")
                            {
                                Grid1.Rows[i].Cells["WK_START_TIME"].Style.ForeColor = Color.Red;
                                Grid1.Rows[i].Cells["WK_END_TIME"].Style.ForeColor = Color.Red;
                                Grid1.Rows[i].Cells["JOBSTATE"].Style.ForeColor = Color.Red;
                                Grid1.Rows[i].Cells["TIME_SC"].Style.ForeColor = Color.Red;
                                Grid1.Rows[i].Cells["TIME_GW"].Style.ForeColor = Color.Red;
                                Grid1.Rows[i].Cells["TIME_GP"].Style.ForeColor = Color.Red;
                                Grid1.Rows[i].Cells["CYCLE_TIME_1"].Style.ForeColor = Color.Red;
                                Grid1.Rows[i].Cells["CYCLE_TIME_2"].Style.ForeColor = Color.Red;
                                Grid1.Rows[i].Cells["WORK_FLAG"].Style.ForeColor = Color.Red;
                                Grid1.Rows[i].Cells["TEMP_UPPER"].Style.ForeColor = Color.Red;
                                Grid1.Rows[i].Cells["TEMP_UNDER"].Style.ForeColor = Color.Red;
                                Grid1.Rows[i].Cells["TEMP_CRB"].Style.ForeColor = Color.Red;

                                // Setting the selection color as well keeps the red text when the
                                // row is selected against the pink selection background from the
                                // default style.
                                Grid1.Rows[i].Cells["WK_START_TIME"].Style.SelectionForeColor = Color.Red;
                                Grid1.Rows[i].Cells["WK_END_TIME"].Style.SelectionForeColor = Color.Red;
                                Grid1.Rows[i].Cells["JOBSTATE"].Style.SelectionForeColor = Color.Red;
                                Grid1.Rows[i].Cells["TIME_SC"].Style.SelectionForeColor = Color.Red;
                                Grid1.Rows[i].Cells["TIME_GW"].Style.SelectionForeColor = Color.Red;
                                Grid1.Rows[i].Cells["TIME_GP"].Style.SelectionForeColor = Color.Red;
                                Grid1.Rows[i].Cells["CYCLE_TIME_1"].Style.SelectionForeColor = Color.Red;
                                Grid1.Rows[i].Cells["CYCLE_TIME_2"].Style.SelectionForeColor = Color.Red;
                                Grid1.Rows[i].Cells["WORK_FLAG"].Style.SelectionForeColor = Color.Red;
                                Grid1.Rows[i].Cells["TEMP_UPPER"].Style.SelectionForeColor = Color.Red;
                                Grid1.Rows[i].Cells["TEMP_UNDER"].Style.SelectionForeColor = Color.Red;
                                Grid1.Rows[i].Cells["TEMP_CRB"].Style.SelectionForeColor = Color.Red;
                            }
                            else
                            {
                                Grid1.Rows[i].Cells["WK_START_TIME"].Style.ForeColor = Color.Black;
                                Grid1.Rows[i].Cells["WK_END_TIME"].Style.ForeColor = Color.Black;
                                Grid1.Rows[i].Cells["JOBSTATE"].Style.ForeColor = Color.Black;
                                Grid1.Rows[i].Cells["TIME_SC"].Style.ForeColor = Color.Black;
                                Grid1.Rows[i].Cells["TIME_GW"].Style.ForeColor = Color.Black;
                                Grid1.Rows[i].Cells["TIME_GP"].Style.ForeColor = Color.Black;
                                Grid1.Rows[i].Cells["CYCLE_TIME_1"].Style.ForeColor = Color.Black;
                                Grid1.Rows[i].Cells["CYCLE_TIME_2"].Style.ForeColor = Color.Black;
                                Grid1.Rows[i].Cells["WORK_FLAG"].Style.ForeColor = Color.Blue;
                                Grid1.Rows[i].Cells["TEMP_UPPER"].Style.ForeColor = Color.Black;
                                Grid1.Rows[i].Cells["TEMP_UNDER"].Style.ForeColor = Color.Black;
                                Grid1.Rows[i].Cells["TEMP_CRB"].Style.ForeColor = Color.Black;

                                Grid1.Rows[i].Cells["WK_START_TIME"].Style.SelectionForeColor = Color.Black;
                                Grid1.Rows[i].Cells["WK_END_TIME"].Style.SelectionForeColor = Color.Black;
                                Grid1.Rows[i].Cells["JOBSTATE"].Style.SelectionForeColor = Color.Black;
                                Grid1.Rows[i].Cells["TIME_SC"].Style.SelectionForeColor = Color.Black;
                                Grid1.Rows[i].Cells["TIME_GW"].Style.SelectionForeColor = Color.Black;
                                Grid1.Rows[i].Cells["TIME_GP"].Style.SelectionForeColor = Color.Black;
                                Grid1.Rows[i].Cells["CYCLE_TIME_1"].Style.SelectionForeColor = Color.Black;
                                Grid1.Rows[i].Cells["CYCLE_TIME_2"].Style.SelectionForeColor = Color.Black;
                                Grid1.Rows[i].Cells["WORK_FLAG"].Style.SelectionForeColor = Color.Blue;
                                Grid1.Rows[i].Cells["TEMP_UPPER"].Style.SelectionForeColor = Color.Black;
                                Grid1.Rows[i].Cells["TEMP_UNDER"].Style.SelectionForeColor = Color.Black;
                                Grid1.Rows[i].Cells["TEMP_CRB"].Style.SelectionForeColor = Color.Black;
                            }

                            // The temperatures are kept as strings, so no numeric format applies
                            // to them.
                            Grid1.Rows[i].Cells["TEMP_UPPER"].Value = poRsTable.Rows[i]["TEMP_UPPER"].ToString();
                            Grid1.Rows[i].Cells["TEMP_UNDER"].Value = poRsTable.Rows[i]["TEMP_UNDER"].ToString();
                            Grid1.Rows[i].Cells["TEMP_CRB"].Value = poRsTable.Rows[i]["TEMP_CRB"].ToString();
                            Grid1.Rows[i].Cells["WK_CNT"].Value = poRsTable.Rows[i]["WK_CNT"].ToString();
                            Grid1.Rows[i].Cells["YYMM"].Value = poRsTable.Rows[i]["YYMM"].ToString();
                            Grid1.Rows[i].Cells["DDHH"].Value = poRsTable.Rows[i]["DDHH"].ToString();
                            Grid1.Rows[i].Cells["MMSS"].Value = poRsTable.Rows[i]["MMSS"].ToString();
                            Grid1.Rows[i].Cells["LAST_DT"].Value = poRsTable.Rows[i]["LAST_DT"].ToString();
                            // WK_CNT_CHANGE starts equal to WK_CNT, so a freshly loaded row counts
                            // as unchanged until its flag button is clicked.
                            Grid1.Rows[i].Cells["WK_CNT_CHANGE"].Value = poRsTable.Rows[i]["WK_CNT"].ToString();
                            Grid1.Rows[i].Cells["WK_START_DT"].Value = poRsTable.Rows[i]["WK_START_DT"].ToString();
                        }
                    }
                    
                }
            }
            catch (System.Exception e)
            {
                // Any exception while reading or converting rows is shown in a message box; rows
                // already added stay in the grid.
                nsUsrFunction.UsrFunction.MessageBoxErr(e.Message, "성형작업 설비별 조회");
            }
        }

        #endregion

        #region << 쿼리 저장 메소드 >>
        /// <summary>
        /// 일반업무화면 전용 삭제메소드
        /// </summary>
        /// <returns>성공:true/실패:false</returns>
        private bool DBDelete()
        {
            // Performs no database work and always reports success.
            return true;
        }

        /// <summary>
        /// Returns true only when the last cycle-flag save it attempted succeeded, the edited pan
        /// count differs from the current one, and the pan-count save then succeeded.
        /// </summary>
        bool DBSave()
        {
            bool bResult = false;
            bool bChange = false;
            String YYMM;
            String DDHH;
            String MMSS;
            String WK_START_DT;
            String WORK_FLAG;

            // Every grid row is checked; unchanged rows are skipped without a database call.
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                // A row is changed when the edited flag differs from the value loaded in
                // DBQuery_WorkCycleList, e.g. WK_CNT "1" with WK_CNT_CHANGE "0".
                if (Grid1.Rows[i].Cells["WK_CNT"].Value.ToString() != Grid1.Rows[i].Cells["WK_CNT_CHANGE"].Value.ToString())
                {
                    // The hidden key columns identify the cycle record for the stored procedure.
                    YYMM = Grid1.Rows[i].Cells["YYMM"].Value.ToString();
                    DDHH = Grid1.Rows[i].Cells["DDHH"].Value.ToString();
                    MMSS = Grid1.Rows[i].Cells["MMSS"].Value.ToString();
                    WK_START_DT = Grid1.Rows[i].Cells["WK_START_DT"].Value.ToString();

                    // An edited value of "1" (set when the user marks the row "정상") is sent as
                    // "Y"; anything else is sent as "N".
                    if (Grid1.Rows[i].Cells["WK_CNT_CHANGE"].Value.ToString() == "1")
                        WORK_FLAG = "Y";
                    else
                        WORK_FLAG = "N";

                    // Each changed row is written on its own; rows before a failing one have
                    // already been sent when the loop stops.
                    bChange = DBSave_CYCLE_WORK_FLAG(YYMM, DDHH, MMSS, WK_START_DT, WORK_FLAG);
                    // The first failure ends the loop, so later changed rows are not sent and
                    // bChange stays false.
                    if (bChange == false)
                        break;
                }
            }
            // bChange is still false when no row differed, so in that case the pan count is not
            // sent and DBSave returns false.
            if (bChange == true)
            {
                // The pan count is sent only when the toggles left it different from the current
                // count, e.g. 120 current versus 118 edited.
                if (sCURR_PAN_QTY != sEDIT_PAN_QTY)
                {
                    // N0 may insert group separators such as "1,234"; DBSave_SET_VALUE removes the
                    // commas before sending.
                    bResult = DBSave_SHOT_REV_CNT(sRESULT_NO, sEDIT_PAN_QTY.ToString("N0"));
                }
            }
            // bResult becomes true only through the pan-count save above.
            return bResult;
        }

        /// <summary>
        /// 샷트수 적용(Point 7번)
        /// </summary>        
        /// <param name="RESULT_NO"></param>
        /// <param name="SET_VALUE"></param>
        private bool DBSave_SHOT_CNT(string RESULT_NO, string SET_VALUE)
        {
            // Like the other thin wrappers below, this only fixes the work code given to
            // DBSave_SET_VALUE.
            return DBSave_SET_VALUE("PO52", RESULT_NO, SET_VALUE);
        }

        /// <summary>
        /// 샷트판수 적용(Point 8번)
        /// </summary>
        /// <param name="RESULT_NO"></param>
        /// <param name="SET_VALUE"></param>
        private bool DBSave_SHOT_REV_CNT(string RESULT_NO, string SET_VALUE)
        {
            // This is the wrapper DBSave calls, passing the edited pan count as SET_VALUE.
            return DBSave_SET_VALUE("PO53", RESULT_NO, SET_VALUE);            
        }

        /// <summary>
        /// 생산수량 적용(Point 10번)
        /// </summary>        
        /// <param name="RESULT_NO"></param>
        /// <param name="SET_VALUE"></param>
        private bool DBSave_WORK_QTY(string RESULT_NO, string SET_VALUE)
        {
            return DBSave_SET_VALUE("PO56", RESULT_NO, SET_VALUE);
        }

        /// <summary>
        /// Cavity 적용(Point 11번)
        /// </summary>        
        /// <param name="RESULT_NO"></param>
        /// <param name="SET_VALUE"></param>
        private bool DBSave_CAVITY(string RESULT_NO, string SET_VALUE)
        {
            return DBSave_SET_VALUE("PO54", RESULT_NO, SET_VALUE);
        }

        /// <summary>
        /// LOT 심도 적용(Point 12번)
        /// </summary>        
        /// <param name="RESULT_NO"></param>
        /// <param name="SET_VALUE"></param>
        private bool DBSave_LOT_DEEP(string RESULT_NO, string SET_VALUE)
        {
            return DBSave_SET_VALUE("PO55", RESULT_NO, SET_VALUE);
        }

        /// <summary>
        /// 실적정보 조회
        /// </summary>        
        /// <param name="RESULT_NO"></param>
        private bool DBSave_GET_INFO(string RESULT_NO)
        {
            // Sends a value of "0" with the work code, so the returned totals can be read into the
            // result row.
            return DBSave_SET_VALUE("PO50", RESULT_NO, "0");
        }

        /// <summary>
        /// 실적정보 설정
        /// </summary>        
        /// <param name="RESULT_NO"></param>
        /// <param name="WORK_CD"></param>
        private bool DBSave_SET_VALUE(string WORK_CD, string RESULT_NO, string SET_VALUE)
        {
            // The finally block restores the cursor on every path, including the early return on
            // an error reply.
            try
            {
                LoadingForm(true);

                // Removes grouping commas, so "1,234" is sent as "1234".
                SET_VALUE = SET_VALUE.Replace(",", "");

                // The work code is placed directly in front of RESULT_NO with no separator after
                // it.
                String sSqlCmd = WORK_CD;
                // Each field after the work code ends with character code 4, e.g. work code W,
                // result R1, plant P and value 12 give W + "R1" + char4 + "P" + char4 + "12" +
                // char4.
                sSqlCmd += RESULT_NO + ((char)4);
                sSqlCmd += sPLANT_CD + ((char)4);
                sSqlCmd += SET_VALUE + ((char)4);

                int nCursor = 0;
                DataTable poRsTable = new DataTable();

                // This call uses the server IP and port from the global work info rather than the
                // owner form used by DBQuery_WorkCycleList.
                string qryResult = nsFuncUtil.FuncUtil.GetDataSql(this, sSqlCmd, ref poRsTable, ref nCursor, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);
                // A non-"OK" reply is shown without its first two characters, and the method
                // returns false, leaving the result row unchanged.
                if (!(qryResult.Equals("OK")))
                {
                    nsUserFunction.MessageBoxErr(qryResult.Substring(2), "실적오류");
                    return false;
                }


                // Every returned row is written into the same row 0, so with several rows the last
                // one wins; with none, the result row keeps its earlier contents and true is still
                // returned.
                for (int i = 0; i < poRsTable.Rows.Count; i++)
                {
                    // 반환 데이터셋에 대한 정보를 가져옴
                    sResultDataTable.Rows[0]["PLANT_CD"] = sPLANT_CD;
                    // The stored result number is written here rather than the RESULT_NO
                    // parameter; DBSave passes the same stored value, so they match.
                    sResultDataTable.Rows[0]["RESULT_NO"] = sRESULT_NO;
                    sResultDataTable.Rows[0]["CAVITY"] = poRsTable.Rows[i]["CAVITY"].ToString();
                    sResultDataTable.Rows[0]["NOW_SHOT_CNT"] = poRsTable.Rows[i]["NOW_SHOT_CNT"].ToString();
                    sResultDataTable.Rows[0]["NOW_SHOT_REV_CNT"] = poRsTable.Rows[i]["NOW_SHOT_REV_CNT"].ToString();
                    sResultDataTable.Rows[0]["NOW_WORK_QTY"] = poRsTable.Rows[i]["NOW_WORK_QTY"].ToString();
                    sResultDataTable.Rows[0]["TOT_SHOT_CNT"] = poRsTable.Rows[i]["TOT_SHOT_CNT"].ToString();
                    sResultDataTable.Rows[0]["TOT_SHOT_REV_CNT"] = poRsTable.Rows[i]["TOT_SHOT_REV_CNT"].ToString();
                    sResultDataTable.Rows[0]["NOW_RESULT_QTY"] = poRsTable.Rows[i]["NOW_RESULT_QTY"].ToString();
                    sResultDataTable.Rows[0]["RESULT_QTY"] = poRsTable.Rows[i]["RESULT_QTY"].ToString();
                    sResultDataTable.Rows[0]["PROD_QTY"] = poRsTable.Rows[i]["PROD_QTY"].ToString();
                    sResultDataTable.Rows[0]["GOOD_QTY"] = poRsTable.Rows[i]["GOOD_QTY"].ToString();
                    sResultDataTable.Rows[0]["BAD_QTY"] = poRsTable.Rows[i]["BAD_QTY"].ToString();
                    sResultDataTable.Rows[0]["LOT_DEEP"] = poRsTable.Rows[i]["LOT_DEEP"].ToString();
                }
            }
            catch (System.Exception e)
            {
                // Exceptions, including a missing column in the reply, are shown to the user and
                // reported as false.
                nsUserFunction.MessageBoxErr(e.Message, "수량조정 오류");
                return false;
            }
            finally
            {
                // Restores the default cursor after both success and failure.
                LoadingForm(false);
            }

            // Reached only when the reply was "OK" and no exception occurred.
            return true;
        }

        /// <summary>
        /// Sends one cycle row's flag; it returns false on an error reply or an exception, and
        /// DBSave then stops its loop.
        /// </summary>
        private bool DBSave_CYCLE_WORK_FLAG(string pYYMM, string pDDHH, string pMMSS, string pWK_START_DT, string pWORK_FLAG)
        {   
            try
            {
                LoadingForm(true);

                string sSqlPlan = "";

                // The command starts with a fixed four-character code followed directly by the
                // procedure call text, and it goes through the same helper as the work-code
                // requests.
                sSqlPlan = "CM99";
                sSqlPlan += "EXEC DBO.XUSP_MES_P3001M1_SET_CYCLE ";

                // Every value is quoted and passed through SqlValue; the parameters are separated
                // by commas with no trailing comma after the last one.
                sSqlPlan += "@PLANT_CD='" + SqlValue(sPLANT_CD) + "',";
                sSqlPlan += "@FACILITY_CD='" + SqlValue(sFACILITY_CD) + "',";
                sSqlPlan += "@YYMM='" + SqlValue(pYYMM) + "',";
                sSqlPlan += "@DDHH='" + SqlValue(pDDHH) + "',";
                sSqlPlan += "@MMSS='" + SqlValue(pMMSS) + "',";
                sSqlPlan += "@WK_START_DT='" + SqlValue(pWK_START_DT) + "',";
                // pWORK_FLAG is "Y" or "N", as chosen in DBSave.
                sSqlPlan += "@WORK_FLAG='" + SqlValue(pWORK_FLAG) + "'";

                int nCursor = 0;
                DataTable poRsTable = new DataTable();

                // Any table returned is ignored; only the status text decides success.
                string qryResult = nsFuncUtil.FuncUtil.GetDataSql(this, sSqlPlan, ref poRsTable, ref nCursor, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);
                if (!(qryResult.Equals("OK")))
                {
                    // Same error display as DBSave_SET_VALUE: the reply without its first two
                    // characters.
                    nsUserFunction.MessageBoxErr(qryResult.Substring(2), "실적오류");
                    return false;
                }
            }
            catch (System.Exception e)
            {
                nsUserFunction.MessageBoxErr(e.Message, "수량조정 오류");
                return false;
            }
            finally
            {
                // Resets the cursor even though DBSave may call this method once per changed row.
                LoadingForm(false);
            }

            return true;
        }
        #endregion

        #endregion

        #region << 기타 함수들 >>

        /// <summary>
        /// 화면 Loading 전시/숨김
        /// </summary>
        /// <param name="bVisible">뷰/숨김 여부</param>
        private void LoadingForm(Boolean bVisible)
        {
            // 마우스 커서 
            Cursor.Current = bVisible ? Cursors.WaitCursor : Cursors.Default;

            //Forms all Messages are processed.
            Application.DoEvents();
        }

        /// <summary>
        /// SQL 문자열 값의 작은따옴표 처리
        /// </summary>
        /// <param name="pValue">값</param>
        private string SqlValue(string pValue)
        {
            // Null becomes an empty string and each single quote is doubled, so a'b becomes a''b
            // before it is placed inside quotes.
            return pValue == null ? "" : pValue.Replace("'", "''");
        }

        #endregion

        #region <<윈도우 메세지 정의>>

        /// <summary>
        /// 닫기 버튼 클릭 처리
        /// </summary>
        private void windowsForm1_CloseClick(object sender, EventArgs e)
        {
            // Setting DialogResult closes a form shown with ShowDialog; ResultData receives no
            // "Result" table on this path.
            this.DialogResult = DialogResult.Cancel;
        }

        #endregion

        private void Form_Resize(object sender, EventArgs e)
        {
            // The left offset is used as the margin on both sides, e.g. 984 - 5 - 5 = 974, which
            // matches the designer width.
            Panel_Doc_s1.Width = (this.windowsForm1.Width - Panel_Doc_s1.Left) - Panel_Doc_s1.Left;
            // The left offset also serves as the bottom margin, e.g. 700 - 50 - 5 = 645, which
            // matches the designer height.
            Panel_Doc_s1.Height = (windowsForm1.Height - Panel_Doc_s1.Top) - Panel_Doc_s1.Left;
        }

        /// <summary>
        /// Called from Grid1_CellClick when a row is marked "정상"; the pan count rises by one and
        /// the quantity by one cavity's worth.
        /// </summary>
        private void btn_PanQty_Add_ButtonClick(object sender, EventArgs e)
        {
            sEDIT_PAN_QTY += 1;
            // Keeps the quantity in step with the pan count, e.g. 10 pans at cavity 4 (quantity
            // 40) become 11 pans and 44.
            sEDIT_QTY += sCAVITY;

            // This format shows group separators and still prints "0" for zero, e.g. 1234 becomes
            // "1,234".
            lbl_EditPanQty.Value = sEDIT_PAN_QTY.ToString("###,###,##0");
            lbl_EditQty.Value = sEDIT_QTY.ToString("###,###,##0");
        }

        /// <summary>
        /// Called from Grid1_CellClick when a row is marked "오류"; it undoes one pan and one
        /// cavity's worth of quantity.
        /// </summary>
        private void btn_PanQty_Minus_ButtonClick(object sender, EventArgs e)
        {
            // At zero nothing changes, so the pan count never goes negative; the grid row is still
            // flagged as an error by the caller.
            if (sEDIT_PAN_QTY > 0)
            {
                sEDIT_PAN_QTY -= 1;
                // For example, 10 pans at cavity 4 (quantity 40) become 9 pans and 36.
                sEDIT_QTY -= sCAVITY;

                lbl_EditPanQty.Value = sEDIT_PAN_QTY.ToString("###,###,##0");
                lbl_EditQty.Value = sEDIT_QTY.ToString("###,###,##0");
            }
        }

        /// <summary>
        /// Apply button: on success it hands the result row back through ResultData and closes the
        /// dialog with OK.
        /// </summary>
        private void btn_Submit_ButtonClick(object sender, EventArgs e)
        {
            // DBSave writes the changed cycle flags and the new pan count and fills the result
            // row.
            if(DBSave() == true)
            {
                // Adds the single-row "Result" table next to "PassData", so the caller reads the
                // returned totals from the same DataSet.
                sResultData.Tables.Add(sResultDataTable);
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                // On failure the dialog stays open, the grid keeps the user's edits, and
                // ResultData gets no "Result" table.
                nsUsrFunction.UsrFunction.MessageBoxErr("생산량 변경 실패하였습니다.", "생산량 변경");
            }
        }

        /// <summary>
        /// Closes without saving; edits made in the grid are discarded with the form.
        /// </summary>
        private void btn_Cancel_ButtonClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Pages the grid up by one screen of rows.
        /// </summary>
        private void btn_Before_Click(object sender, EventArgs e)
        {
            // Passing false counts only fully visible rows, so a partly visible bottom row is not
            // included in the page size.
            int dsiplayedRowCount = Grid1.DisplayedRowCount(false);

            // With no rows displayed there is nothing to page through, and the grid is left alone.
            if (dsiplayedRowCount > 0)
            {
                // For example, with 10 rows shown and the first displayed row at 5, the target is
                // -5, so the grid is pinned to the top instead.
                int scrollingRowIndex = Grid1.FirstDisplayedScrollingRowIndex - dsiplayedRowCount;
                if (scrollingRowIndex < 0)
                {
                    Grid1.FirstDisplayedScrollingRowIndex = 0;
                    return;
                }

                // Moves the first displayed row back by one page; the value equals
                // scrollingRowIndex computed above.
                Grid1.FirstDisplayedScrollingRowIndex = Grid1.FirstDisplayedScrollingRowIndex - dsiplayedRowCount;
            }
        }

        /// <summary>
        /// Pages the grid down by one screen of rows.
        /// </summary>
        private void btn_Next_Click(object sender, EventArgs e)
        {
            int dsiplayedRowCount = Grid1.DisplayedRowCount(false);
            
            if (dsiplayedRowCount > 0)
            {
                // For example, 50 rows, 10 shown, and the first displayed row at 45 give a target
                // of 55.
                int scrollingRowIndex = Grid1.FirstDisplayedScrollingRowIndex + dsiplayedRowCount;
                // A target past the last row is clamped to the last row index, 49 in that example,
                // instead of being rejected by the grid.
                if (scrollingRowIndex >= Grid1.Rows.Count)
                {
                    Grid1.FirstDisplayedScrollingRowIndex = Grid1.Rows.Count - 1;
                    return;
                }

                // Inside the range, the first displayed row moves forward by one full page.
                Grid1.FirstDisplayedScrollingRowIndex = scrollingRowIndex;
            }
        }

        /// <summary>
        /// Toggles a cycle between "정상" and "오류" when its WORK_FLAG button is clicked, updating the
        /// row's colors and the edited pan count and quantity.
        /// </summary>
        private void Grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 means the header was clicked, which is ignored.
            if (Grid1.CurrentRow != null && e.RowIndex >= 0)
            {
                // Clicks on any other column do nothing.
                if(Grid1.Columns[e.ColumnIndex].Name == grid1_COLUMN.WORK_FLAG)
                {
                    // Only the exact text "정상" leads to the error state; any other flag text is
                    // switched to "정상".
                    if (Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.WORK_FLAG].Value.ToString() == "정상")
                    {
                        Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.WORK_FLAG].Value = "오류";
                        // The tag records the new state as "E" or "G" next to the displayed text.
                        Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.WORK_FLAG].Tag = "E";
                        // Setting "0" makes the row differ from a loaded WK_CNT of "1", which is
                        // how DBSave finds rows to send.
                        Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.WK_CNT_CHANGE].Value = "0";

                        // The whole visible row turns red, the same color DBQuery_WorkCycleList
                        // uses for rows loaded with a count of 0.
                        Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.WORK_FLAG].Style.ForeColor = Color.Red;
                        Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.WK_START_TIME].Style.ForeColor = Color.Red;
                        Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.WK_END_TIME].Style.ForeColor = Color.Red;
                        Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.JOBSTATE].Style.ForeColor = Color.Red;
                        Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TIME_SC].Style.ForeColor = Color.Red;
                        Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TIME_GW].Style.ForeColor = Color.Red;
                        Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TIME_GP].Style.ForeColor = Color.Red;
                        Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.CYCLE_TIME_1].Style.ForeColor = Color.Red;
                        Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.CYCLE_TIME_2].Style.ForeColor = Color.Red;
                        Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.WORK_FLAG].Style.ForeColor = Color.Red;
                        Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TEMP_UPPER].Style.ForeColor = Color.Red;
                        Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TEMP_UNDER].Style.ForeColor = Color.Red;
                        Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TEMP_CRB].Style.ForeColor = Color.Red;

                        Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.WK_START_TIME].Style.SelectionForeColor = Color.Red;
                        Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.WK_END_TIME].Style.SelectionForeColor = Color.Red;
                        Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.JOBSTATE].Style.SelectionForeColor = Color.Red;
                        Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TIME_SC].Style.SelectionForeColor = Color.Red;
                        Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TIME_GW].Style.SelectionForeColor = Color.Red;
                        Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TIME_GP].Style.SelectionForeColor = Color.Red;
                        Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.CYCLE_TIME_1].Style.SelectionForeColor = Color.Red;
                        Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.CYCLE_TIME_2].Style.SelectionForeColor = Color.Red;
                        Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.WORK_FLAG].Style.SelectionForeColor = Color.Red;
                        Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TEMP_UPPER].Style.SelectionForeColor = Color.Red;
                        Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TEMP_UNDER].Style.SelectionForeColor = Color.Red;
                        Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TEMP_CRB].Style.SelectionForeColor = Color.Red;

                        // Sender and arguments are not used by the handler, so nulls are passed;
                        // this removes one pan and one cavity's worth of quantity.
                        btn_PanQty_Minus_ButtonClick(null, null);
                    }
                    else
                    {
                        // The flag text switches to "정상" regardless of its previous value.
                        Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.WORK_FLAG].Value = "정상";
                        Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.WORK_FLAG].Tag = "G";
                        // Setting "1" makes the row differ from a loaded WK_CNT of "0".
                        Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.WK_CNT_CHANGE].Value = "1";

                        Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.WORK_FLAG].Style.ForeColor = Color.Blue;

                        // When the edit restores the loaded value, the row goes back to its loaded
                        // colors; when it differs, the row is drawn blue to show a pending change.
                        if (Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.WK_CNT].Value.ToString() == Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.WK_CNT_CHANGE].Value.ToString())
                        {
                            // Black text with a blue flag matches how DBQuery_WorkCycleList draws
                            // a row loaded with a non-zero count.
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.WK_START_TIME].Style.ForeColor = Color.Black;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.WK_END_TIME].Style.ForeColor = Color.Black;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.JOBSTATE].Style.ForeColor = Color.Black;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TIME_SC].Style.ForeColor = Color.Black;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TIME_GW].Style.ForeColor = Color.Black;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TIME_GP].Style.ForeColor = Color.Black;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.CYCLE_TIME_1].Style.ForeColor = Color.Black;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.CYCLE_TIME_2].Style.ForeColor = Color.Black;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.WORK_FLAG].Style.ForeColor = Color.Blue;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TEMP_UPPER].Style.ForeColor = Color.Black;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TEMP_UNDER].Style.ForeColor = Color.Black;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TEMP_CRB].Style.ForeColor = Color.Black;

                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.WK_START_TIME].Style.SelectionForeColor = Color.Black;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.WK_END_TIME].Style.SelectionForeColor = Color.Black;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.JOBSTATE].Style.SelectionForeColor = Color.Black;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TIME_SC].Style.SelectionForeColor = Color.Black;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TIME_GW].Style.SelectionForeColor = Color.Black;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TIME_GP].Style.SelectionForeColor = Color.Black;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.CYCLE_TIME_1].Style.SelectionForeColor = Color.Black;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.CYCLE_TIME_2].Style.SelectionForeColor = Color.Black;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.WORK_FLAG].Style.SelectionForeColor = Color.Blue;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TEMP_UPPER].Style.SelectionForeColor = Color.Black;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TEMP_UNDER].Style.SelectionForeColor = Color.Black;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TEMP_CRB].Style.SelectionForeColor = Color.Black;
                        }
                        else
                        {
                            // Blue marks a row that was loaded with a count of 0 and will be sent
                            // as "Y" on save.
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.WK_START_TIME].Style.ForeColor = Color.Blue;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.WK_END_TIME].Style.ForeColor = Color.Blue;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.JOBSTATE].Style.ForeColor = Color.Blue;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TIME_SC].Style.ForeColor = Color.Blue;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TIME_GW].Style.ForeColor = Color.Blue;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TIME_GP].Style.ForeColor = Color.Blue;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.CYCLE_TIME_1].Style.ForeColor = Color.Blue;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.CYCLE_TIME_2].Style.ForeColor = Color.Blue;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.WORK_FLAG].Style.ForeColor = Color.Blue;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TEMP_UPPER].Style.ForeColor = Color.Blue;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TEMP_UNDER].Style.ForeColor = Color.Blue;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TEMP_CRB].Style.ForeColor = Color.Blue;

                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.WK_START_TIME].Style.SelectionForeColor = Color.Blue;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.WK_END_TIME].Style.SelectionForeColor = Color.Blue;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.JOBSTATE].Style.SelectionForeColor = Color.Blue;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TIME_SC].Style.SelectionForeColor = Color.Blue;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TIME_GW].Style.SelectionForeColor = Color.Blue;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TIME_GP].Style.SelectionForeColor = Color.Blue;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.CYCLE_TIME_1].Style.SelectionForeColor = Color.Blue;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.CYCLE_TIME_2].Style.SelectionForeColor = Color.Blue;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.WORK_FLAG].Style.SelectionForeColor = Color.Blue;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TEMP_UPPER].Style.SelectionForeColor = Color.Blue;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TEMP_UNDER].Style.SelectionForeColor = Color.Blue;
                            Grid1.Rows[e.RowIndex].Cells[grid1_COLUMN.TEMP_CRB].Style.SelectionForeColor = Color.Blue;
                        }

                        // Adds one pan and one cavity's worth of quantity, mirroring the minus
                        // call in the error branch.
                        btn_PanQty_Add_ButtonClick(null, null);
                    }
                }
            }
        }
    }
}
