/*
 * The control shows stock per item and per lot for one location. A location combo and an item-code
 * box feed stored procedures whose rows fill Grid1 with item totals, and the selected Grid1 row
 * then fills Grid2 with that item's lots. Start must run after construction: it copies plant,
 * work-center and related codes from the global work info into private fields that every SQL
 * command embeds, and it builds the combo and the grid columns that later code indexes by name.
 * From the current Grid2 lot the user can open a popup that moves good stock to defect, or reprint
 * the lot's labels; these are loaded into alBarcode and drawn one label per page by the PrintPage
 * handler. Paging buttons scroll whichever grid last took focus, and typing in the item box either
 * filters Grid1 locally or reruns the query.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Collections;
using PririRix;
using PririRix.nsGlobal;
using BranoVia;
using nsFuncUtil;
using nsCode128;
using nsUsrFunction;
using MES_SYS_B00;
using UsrFunction = nsUsrFunction.UsrFunction;

namespace MES_APP_P02
{
    /// <summary>
    /// Grid contents are written cell by cell from DataTable rows rather than bound, so the column
    /// Name constants below must match both the columns created in InitSpreadSheet and the cell
    /// lookups in the query methods.
    /// </summary>
    public class APP_P0203M1 : System.Windows.Forms.UserControl
    {            
        /// <summary>
        /// Control Event 처리부분 사용함
        /// (CommandRun_Event)
        /// </summary>
        public struct GetValueName
        {
            /// <summary>
            /// GetValue answers only PLANT_CD and ITEM_CD; RESULT_NO matches no case there and,
            /// like any unknown key, yields an empty string.
            /// </summary>
            public const string PLANT_CD = "PLANT_CD";
            public const string ITEM_CD = "ITEM_CD";
            public const string RESULT_NO = "RESULT_NO";
        }

        /// <summary>
        /// 품목정보 상세정보 바인딩 사용
        /// (OnAfterRowChange event procedure내에서 바인딩 사용)
        /// </summary>
        public struct SetValueName
        {
            /// <summary>
            /// SetValue handles eight of these names; UNIT_CD and RESULT_NO match no case and are
            /// ignored without error.
            /// </summary>
            public const string UNIT_CD = "UNIT_CD";
            public const string PLANT_CD = "PLANT_CD";
            public const string RESULT_NO = "RESULT_NO";
            public const string FACILITY_CD = "FACILITY_CD";
            public const string WC_CD = "WC_CD";
            public const string WC_MGR = "WC_MGR";
            public const string WORKER_CD = "WORKER_CD";
            public const string WC_NM = "WC_NM";
            public const string ITEM_CD = "ITEM_CD";
            public const string ITEM_NM = "ITEM_NM";
        }

        /// <summary>
        /// TABCONTROL의 tabPage NAME정의
        /// </summary>
        public struct TABCONTROL_TAB_NAME
        {
            public const string RESERVATION = "tabPage_RESERVATION";
            public const string SCAN = "tabPage_SCAN";
            public const string SCAN_PUBLIC = "tabPage_SCAN_PUBLIC";
        }

        public struct barcode_COLUMN
        {
            /// <summary>
            /// Column names of the lot-result rows read by LabelPrint_Work_Lot_RetriveData. Several
            /// also serve as keys of the per-label Hashtables in alBarcode, beside literal keys
            /// such as QTY, WORKPLACE, ITEM_NO and WEIGHT that only the loader and the two label
            /// painters share.
            /// </summary>
            public const string LOT_NO = "LOT_NO";
            public const string ITEM_CD = "ITEM_CD";
            public const string ITEM_NM = "ITEM_NM";
            public const string PROD_QTY = "PROD_QTY";
            public const string BAD_QTY = "BAD_QTY";
            public const string REAL_END_DT = "REAL_END_DT";
            public const string FACILITY_CD = "FACILITY_CD";
            public const string FACILITY_NM = "FACILITY_NM";
            public const string EMP_DESC = "EMP_DESC";
            public const string ERROR_NM = "ERROR_NM";
            public const string REPRINT_FLAG = "REPRINT_FLAG";
            public const string LIMIT_DT = "LIMIT_DT";
            public const string LOT_QTY = "LOT_QTY";
            public const string WORKDATE = "WORKDATE";
            public const string UNIT = "UNIT";
            public const string ISSUED_CD = "ISSUED_CD";
            public const string ITEM_ACCT_NM = "ITEM_ACCT_NM";
            public const string BARCODE_FLAG = "BARCODE_FLAG";
            public const string WC_NM = "WC_NM";
            public const string INV_YN = "INV_YN";
            public const string INV_YN_NM = "INV_YN_NM";
        }

        /// <summary>
        /// grid1의 Column 영문 정의
        /// </summary>
        public struct grid1_COLUMN
        {
            /// <summary>
            /// Each value is the Name of a Grid1 column, so the Cells[...] lookups in the query and
            /// event code depend on these exact strings.
            /// </summary>
            public const string ITEM_CD = "ITEM_CD";
            public const string ITEM_NM = "ITEM_NM";
            public const string SUM_QTY = "SUM_QTY";
            public const string BAD_QTY = "BAD_QTY";
            public const string INV_UNIT = "INV_UNIT";
        }

        /// <summary>
        /// grid2의 Column 영문 정의
        /// </summary>
        public struct grid2_COLUMN
        {
            /// <summary>
            /// Grid2 column names; btn_BAD_MOVE_ButtonClick reads GOOD_QTY and LOT_NO through
            /// literal strings that must stay equal to these values.
            /// </summary>
            public const string LOC_NO = "LOC_NO";
            public const string LOC_NM = "LOC_NM";
            public const string LOT_NO = "LOT_NO";
            public const string GOOD_QTY = "GOOD_QTY";
            public const string BAD_QTY = "BAD_QTY";
            public const string INV_UNIT = "INV_UNIT";
        }

        #region Local Variables
        /// <summary>
        /// Each element is a Hashtable describing one label; the loader clears and refills the
        /// list, and Barcode_Print reads the element at nCurrentIndex for each printed page.
        /// </summary>
        private System.Collections.ArrayList       alBarcode             = new System.Collections.ArrayList();          // 바코드 발행을 위한 ArrayList
        private PririRix.nsGlobal.Global            global                  = new PririRix.nsGlobal.Global();       // Global 정보 처리
        private System.Windows.Forms.Form           sMainForm;                  // Main Form
        /// <summary>
        /// Empty means not yet set: SetValue may fill it before Start, and SetLocalDefaultValue
        /// only takes the global value while it is still empty.
        /// </summary>
        private String                                sPLANT_CD                = "";       // 사업장
        /// <summary>
        /// Passed to the location, item and lot procedures, and also compared with "30", "40" and
        /// "50" in BarcodePrint_1030 to choose which captions and values go on the lower label
        /// rows.
        /// </summary>
        private String                                sWC_MGR                  = "";       // 상세정보 WC_MGR
        private String                                sWC_CD                   = "";       // 작업장 코드
        private String                                sFACILITY_CD             = "";       // 설비코드
        private String                                sWORKER_CD               = "";       // 작업자
        private String                                sWC_NM                   = "";       // 작업장명
        private String                                sWK_ORD_NO               = "";       // 작업지시
        /// <summary>
        /// Item-code text of the last DBQuery_Get_Item call. Filter_ITEM treats it as a prefix and
        /// requeries when the box text no longer extends it, and the Enter-key handler tries a
        /// lot-to-item lookup only while it is empty.
        /// </summary>
        private String                                sFIND_ITEM_CD  = "";       // 조회한 품번
        /// <summary>
        /// Holds 1 or 2. The grids' Enter handlers set it and it is kept after focus moves on, so
        /// the Before and Next buttons scroll the grid entered last; Grid1 is the target until
        /// Grid2 is entered.
        /// </summary>
        private Int32                                 sGrid_Current_id         = 1;
        #endregion

        #region Designer Controls
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TableLayoutPanel Panel_Main;
        private BranoVia.TLabel tLabel1;
        private System.Windows.Forms.TableLayoutPanel Panel_Condition;
        private BranoVia.TLabel tLabel3;
        private BranoVia.TLabel tLabel2;
        private BranoVia.TOpenPopup opn_ITEM_CD;
        private BranoVia.TCombo cbo_LOC_NO;
        private System.Windows.Forms.TableLayoutPanel Panel_Cmd;
        private BranoVia.TButton btn_Next;
        private BranoVia.TButton btn_Before;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.DataGridView Grid2;
        private BranoVia.TButton btnQuery;
        private BranoVia.TButton btnFind;
        private BranoVia.TButton btn_BAD_MOVE;
        private BranoVia.TButton btn_Label_Print;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        #endregion

        #region Event 정의
        /// <summary>
        /// Raised by CommandRun_Event, which wraps a DataSet in CommandRunEventArgs for listeners
        /// in other controls.
        /// </summary>
        public event PririRix.CommandRunEventHandler     CommandRuned;     // Command실행후 다른 Control Link용
        /// <summary>
        /// Every GetDataSql call and both popups receive this form; SetLocalDefaultValue falls back
        /// to ParentForm when it is still null at Start.
        /// </summary>
        public System.Windows.Forms.Form MainForm
        {
            get { return sMainForm; }
            set { sMainForm = value; }
        }

        #endregion

        #region 시작변수
        /// <summary>
        /// When sPROGRAM_ID is empty the getter returns the runtime type name, here
        /// "MES_APP_P02.APP_P0203M1", so an unset ID still yields a usable value.
        /// </summary>
        [System.ComponentModel.Category("시작변수")]
        [System.ComponentModel.Description("프로그램 메뉴 ID 입니다.")]
        public string PROGRAM_ID
        {
            set { sPROGRAM_ID = value; }
            get
            {
                if (sPROGRAM_ID == "")
                    return this.GetType().ToString();
                else
                    return sPROGRAM_ID;
            }
        }

        [System.ComponentModel.Description("프로그램 Type 입니다.")]
        [System.ComponentModel.Category("시작변수")]
        public string PROGRAM_TYPE
        {
            // Read-only, and always the runtime type's full name regardless of PROGRAM_ID.
            get { return this.GetType().ToString(); }
        }

        /// <summary>
        /// 프로그램 ID 변수
        /// </summary>
        private string sPROGRAM_ID = "";
        #endregion

        #region Global Query Parameter 가져오기
        private string[] ArrayColumns = new string[0];
        #endregion

        #region 함수정의
        /// <summary>
        /// Only the designer controls are created here; grid columns, the location combo and the
        /// context fields stay empty until Start runs.
        /// </summary>
        public APP_P0203M1()
        {
            InitializeComponent();            
        }

        private void Form_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The order matters. SetLocalDefaultValue must fill sPLANT_CD and sWC_MGR before
        /// GatheringComboData embeds them in the location query, and InitSpreadSheet must create
        /// the named columns before any query writes cells by name.
        /// </summary>
        private void initControl()
        {
            InitLocalVariables();
            SetLocalDefaultValue();
            GatheringComboData();
            InitSpreadSheet();
        }
        
        /// <summary>
        /// 프로그램 시작시에 호출
        /// (Designer상에서는 Form.Show() )
        /// (Main폼 으로 선언후 Sub폼에 로드하는경우는 Form.MdiParent=masterform ; Form.Show() )
        /// 사용예)
        ///(1) Program programPage = new Program(한글코드전환에 사용);
        ///(2) programPage.MdiParent = this;
        ///(3) programPage.Start();
        ///(4) programPage.Show();
        /// </summary>
        public void Start()
        {
            // Values passed through SetValue before this call survive it, because initialisation
            // only fills fields that are still empty.
            initControl();
            InitData();
        }

        /// <summary>
        /// Command문을 받아 처리
        /// (예)
        /// "DBQUERY^QRY004" - DBQuery()실행후 QRY004를 조회조건으로 조회함(SQL에서 값이 있으면 셋팅됨)
        /// </summary>
        /// <param name="ds"></param>
        public void CommandRun(System.Data.DataSet ds)
        {
            // A missing COMMAND table makes the call do nothing. Each row's first column is
            // upper-cased, so "dbquery" also runs DBQuery. Other commands are ignored, and several
            // DBQUERY rows run the query several times.
            if(ds.Tables["COMMAND"] != null )
            {
                for(int i = 0 ; i < ds.Tables["COMMAND"].Rows.Count ; i++)
                {
                    string v_Command =ds.Tables["COMMAND"].Rows[i][0].ToString().ToUpper();
                    switch(v_Command)
                    {
                        case "DBQUERY":
                            DBQuery();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Command문을 받아 처리
        /// (예)
        /// "DBQUERY^QRY004" - DBQuery()실행후 QRY004를 조회조건으로 조회함(SQL에서 값이 있으면 셋팅됨)
        /// </summary>
        /// <param name="?"></param>
        public void CommandRun(string CommandString)
        {
            // Whatever CommandString contains, the built table receives one DBQUERY row, so each
            // call runs DBQuery exactly once.
            System.Data.DataSet ds = new System.Data.DataSet();
            char[] delimiterChars = {Convert.ToChar(4)};
            string[] Commands = CommandString.Split(delimiterChars);
            ds.Tables.Add("COMMAND");
            ds.Tables["COMMAND"].Columns.Add("COMMAND_ID");
            ds.Tables["COMMAND"].Rows.Add("DBQUERY");
            CommandRun(ds);
        }

        private void CommandRun_Event(System.Data.DataSet ds)
        {
            // The caller's DataSet is handed on unchanged as the payload of the CommandRuned
            // event.
            CommandRunEventArgs eventArgs = new CommandRunEventArgs(ds);
            CommandRuned(this, eventArgs);
        }

        private void CommandRun_Event(int index)
        {
        }

        /// <summary>
        /// 외부폼에서 Control데이터 찾아옴
        /// </summary>
        /// <param name="?"></param>
        public String GetValue(string pValueName)
        {
            // ITEM_CD is read live from the item box on each call, while PLANT_CD comes from the
            // field that Start or SetValue filled.
            switch (pValueName)
            {
                case GetValueName.PLANT_CD:
                    return sPLANT_CD;                
                case GetValueName.ITEM_CD:
                    return opn_ITEM_CD.Value.ToString();
                default:
                    return "";
            }

        }

        /// <summary>
        /// 상위폼에서 Set되는 변수들 처리
        /// </summary>
        /// <param name="?"></param>
        public void SetValue(string pValueName, string pValue)
        {
            // Names without a case are ignored. ITEM_CD and ITEM_NM write straight to the item box
            // and so act at once, while the other names only change fields that later queries and
            // labels read.
            switch (pValueName)
            {
                case SetValueName.PLANT_CD:
                    sPLANT_CD = pValue;
                    break;
                case SetValueName.WC_CD:
                    sWC_CD = pValue;
                    break;
                case SetValueName.WC_NM:
                    sWC_NM = pValue;
                    break;
                case SetValueName.WC_MGR:
                    sWC_MGR = pValue;
                    break;
                case SetValueName.WORKER_CD:
                    sWORKER_CD = pValue;
                    break;
                case SetValueName.FACILITY_CD:
                    sFACILITY_CD = pValue;
                    break;
                case SetValueName.ITEM_CD:
                    opn_ITEM_CD.Value = pValue;
                    break;
                case SetValueName.ITEM_NM:
                    opn_ITEM_CD.ValueName = pValue;
                    break;
                 
            }
        }

        /// <summary>
        /// 프로그램의 지역변수 초기화 부분
        /// 상태변수, nullString등
        /// </summary>
        protected void InitLocalVariables()
        {
        }

        /// <summary>
        /// ConnectionString, ServerInf, LanguageInf, loginInf에 대한 전역변수 가져오기
        /// </summary>
        protected void SetLocalDefaultValue()
        {
            // The parent form is used only when no MainForm was assigned; a control not yet placed
            // on a form keeps MainForm null.
            if (MainForm == null && this.ParentForm != null)
            {
                MainForm = this.ParentForm;
            }
            #region Global Value Setting
            // 프로그램 시작부에 넘어오는 초기값 저장
            // 지역변수에 담지 않은 값은 매번 global에서 읽어옴
            if (sPLANT_CD == "")
                sPLANT_CD = PririRix.nsGlobal.Global.workinfo.szFactoryCD;
            // A field already set through SetValue is non-empty here and keeps its value. A field
            // whose global value is also empty stays empty and is sent to the queries as an empty
            // parameter.
            if (sFACILITY_CD == "")
                sFACILITY_CD = PririRix.nsGlobal.Global.workinfo.szFacilityCD;
            if (sWC_CD == "")
                sWC_CD = PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD;
            if (sWC_MGR == "")
                sWC_MGR = PririRix.nsGlobal.Global.workinfo.szProcessCD;
            if (sWORKER_CD == "")
                sWORKER_CD = PririRix.nsGlobal.Global.workinfo.szOperatorCD;
            if (sWC_NM == "")
                sWC_NM = PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM;
            #endregion
        }

        /// <summary>
        /// ComboBox같은 경우 Item을 조회하여 일괄셋팅
        /// </summary>
        protected 	void GatheringComboData()
		{
            // Loads the location list with index 0 preselected, so the first location returned
            // becomes the query filter.
            Fnc_crt_combo(cbo_LOC_NO, "", "LOC_NO", 0, "창고", "출고창고명", "출고창고 선택");
        }

        /// <summary>
        /// Convenience overload that passes generic captions to the full Fnc_crt_combo.
        /// </summary>
        private void Fnc_crt_combo(BranoVia.TCombo combo, string MAJOR_CD, string FLAG, int idx)
        {
            Fnc_crt_combo(combo, MAJOR_CD, FLAG, idx, "코드", "코드명", "코드선택");
        }

        /// <summary>
        /// Chooses the SQL text and the value and display column names by FLAG, runs the text
        /// through GetDataSql and binds the result to the combo. LOC_NO and WORKER call stored
        /// procedures with the plant and sWC_MGR; UD_MAJOR_CD and any other flag select code/name
        /// pairs for MAJOR_CD from a minor-code table.
        /// </summary>
        private void Fnc_crt_combo(BranoVia.TCombo combo, string MAJOR_CD, string FLAG, int idx, string p_ValueCaption, string p_DisplayCaption, string p_Caption)
        {
            // The combo is cleared first, so a failed query leaves it empty rather than holding
            // the previous list.
            combo.Clear();
            string strValueMember_ID = "code";
            string strDisplayMember_NM = "name";
            System.Data.DataTable pdt_Result = null;
            pdt_Result = new DataTable();
            string strSql = "";

            switch (FLAG)
            {
                case "LOC_NO":                    
                    strSql = "EXEC DBO.XUSP_MES_P0203M1_GET_SL_FR ";
                    strSql = strSql + "@PLANT_CD='" + SqlValue(sPLANT_CD) + "',";
                    strSql = strSql + "@WC_MGR='" + SqlValue(sWC_MGR) + "'";
                    strValueMember_ID = "LOC_NO";
                    strDisplayMember_NM = "SL_NM";
                    break;
                case "WORKER":
                    strSql = "EXEC DBO.XUSP_MES_P3101Q1_GET_WORKER ";
                    strSql = strSql + "@PLANT_CD='" + SqlValue(sPLANT_CD) + "',";
                    strSql = strSql + "@WC_MGR='" + SqlValue(sWC_MGR) + "'";
                    strValueMember_ID = "USER_ID";
                    strDisplayMember_NM = "EMP_DESC";
                    break;
                case "UD_MAJOR_CD":
                    // The inner union adds a blank level-1 row, but the outer LVL = '2' filter
                    // drops it, so only real minor codes are listed.
                    strSql = " SELECT DISTINCT RTRIM(AA.code) AS code, RTRIM(AA.name) AS name ";
                    strSql = strSql + " FROM ( ";
                    strSql = strSql + " SELECT  '1' AS LVL, '' AS code, '' AS name ";
                    strSql = strSql + " UNION ALL ";
                    strSql = strSql + " SELECT '2' AS LVL, RTRIM(AA.UD_MINOR_CD) AS code, RTRIM(AA.UD_MINOR_NM) AS name ";
                    strSql = strSql + " FROM B_USER_DEFINED_MINOR AA (NOLOCK) ";
                    strSql = strSql + " WHERE RTRIM(AA.UD_MAJOR_CD) = RTRIM('" + SqlValue(MAJOR_CD) + "')  ) AA ";
                    strSql = strSql + " WHERE AA.LVL = '2' ";
                    break;
                default:                    
                    // Unlike the UD_MAJOR_CD text, this one has no outer level filter. The blank
                    // code/name row therefore stays in the result as an empty choice, and DISTINCT
                    // merges it with any other row that is blank after trimming.
                    strSql = " SELECT DISTINCT RTRIM(AA.code) AS code, RTRIM(AA.name) AS name ";
                    strSql = strSql + " FROM ( ";
                    strSql = strSql + " SELECT  '1' AS LVL, '' AS code, '' AS name ";
                    strSql = strSql + " UNION ALL ";
                    strSql = strSql + " SELECT '2' AS LVL, RTRIM(AA.MINOR_CD) AS code, RTRIM(AA.MINOR_NM) AS name ";
                    strSql = strSql + " FROM B_MINOR AA (NOLOCK) ";
                    strSql = strSql + " WHERE RTRIM(AA.MAJOR_CD) = RTRIM('" + SqlValue(MAJOR_CD) + "')  ) AA ";
                    break;
            }
             
            try
            {
                Int32 pn_SqlLength = 0;
                // Only an exception ends the method early here. The returned message is not
                // checked, so whatever pdt_Result holds is bound below.
                PririRix.DataBase.GetDataSql(sMainForm, strSql, ref pdt_Result, ref pn_SqlLength);
            }
            catch (Exception e_data)
            {
                // After the message the combo stays cleared and nothing is bound.
                UsrFunction.MessageBoxErr(e_data.Message, "기준정보조회");
                return;
            }

            if (pdt_Result != null)
            {
                combo.DataSource = pdt_Result;
                combo.ValueMember = strValueMember_ID;
                combo.DisplayMember = strDisplayMember_NM;
                combo.DisplayCaption = p_DisplayCaption;
                combo.ValueCaption = p_ValueCaption;
                combo.Caption = p_Caption;
                // A negative idx leaves the combo without a selection; index 0 picks the first row
                // of the bound table.
                if (idx >= 0)
                {
                    combo.SelectedIndex = idx;
                }
            }
        }

        /// <summary>
        /// User ID 정보 가져오기
        /// </summary>
        public void LoadCustomInfTB19029()
        {
        }

        #region SpreadSheet 초기화
        /// <summary>
        /// Builds the column sets of both grids. Each call clears the grid's columns first, so
        /// running Start again does not duplicate them.
        /// </summary>
        private void InitSpreadSheet()
        {
            InitSpreadSheet(1);
            InitSpreadSheet(2);
        }
        /// <summary>
        /// Spread 기본포멧 셋팅
        /// </summary>
        private void InitSpreadSheet(int p_GridIndex)
        {
            switch (p_GridIndex)
            {
                case 1:
                    // Clearing first means the column layout is rebuilt from scratch on every
                    // call, dropping any rows tied to the old columns.
                    Grid1.Columns.Clear();
                    //컬럼 해더 색상 변경
                    DataGridViewCellStyle header1Style = new DataGridViewCellStyle();
                    header1Style.BackColor = Color.Beige;
                    header1Style.Font = new Font("맑은 고딕", 12);
                    // This header style replaces the one set in InitializeComponent, changing the
                    // background and font of Grid1's headers.
                    Grid1.ColumnHeadersDefaultCellStyle = header1Style;

                    this.Grid1.RowHeadersVisible = false;
                    this.Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.ITEM_CD, "품번", 130));
                    this.Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.ITEM_NM, "품명", 100));
                    this.Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.SUM_QTY, "총양품", 80));
                    this.Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.BAD_QTY, "불량", 80));
                    this.Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.INV_UNIT, "단위", 0));

                    // DefaultCellStyle.Format applies only to formattable values. The query code
                    // stores already formatted strings, which display as given, so this format
                    // takes effect only for the integer 0 written for empty quantities.
                    this.Grid1.Columns[grid1_COLUMN.SUM_QTY].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.Grid1.Columns[grid1_COLUMN.SUM_QTY].DefaultCellStyle.Format = "N0";
                    this.Grid1.Columns[grid1_COLUMN.BAD_QTY].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.Grid1.Columns[grid1_COLUMN.BAD_QTY].DefaultCellStyle.Format = "N0";
                    // Width 0 already hid this column in SetColumnEdit. The cell still exists, so
                    // code can read or write INV_UNIT without showing it.
                    this.Grid1.Columns[grid1_COLUMN.INV_UNIT].Visible = false;

                    Util.Grid_Resize(this.Grid1);
                    break;
                case 2:
                    Grid2.Columns.Clear();
                    //컬럼 해더 색상 변경
                    DataGridViewCellStyle header2Style = new DataGridViewCellStyle();
                    header2Style.BackColor = Color.Beige;
                    header2Style.Font = new Font("맑은 고딕", 12);
                    Grid2.ColumnHeadersDefaultCellStyle = header2Style;

                    this.Grid2.RowHeadersVisible = false;
                    this.Grid2.Columns.Add(SetColumnEdit(grid2_COLUMN.LOT_NO, "LOT NO", 185));
                    this.Grid2.Columns.Add(SetColumnEdit(grid2_COLUMN.GOOD_QTY, "양품량", 80));
                    this.Grid2.Columns.Add(SetColumnEdit(grid2_COLUMN.BAD_QTY, "불량", 70));
                    this.Grid2.Columns.Add(SetColumnEdit(grid2_COLUMN.INV_UNIT, "단위", 50));
                    this.Grid2.Columns.Add(SetColumnEdit(grid2_COLUMN.LOC_NM, "적치장", 160));
                    // LOC_NO is created hidden with width 0, so each row keeps the location code
                    // beside the visible LOC_NM name.
                    this.Grid2.Columns.Add(SetColumnEdit(grid2_COLUMN.LOC_NO, "적치장", 0));

                    this.Grid2.Columns[grid2_COLUMN.GOOD_QTY].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.Grid2.Columns[grid2_COLUMN.GOOD_QTY].DefaultCellStyle.Format = "N0";
                    this.Grid2.Columns[grid2_COLUMN.BAD_QTY].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    this.Grid2.Columns[grid2_COLUMN.BAD_QTY].DefaultCellStyle.Format = "N0";

                    this.Grid2.Columns[grid2_COLUMN.LOC_NO].Visible = false;

                    Util.Grid_Resize(this.Grid2);
                    break;
           }
        }
        #endregion

        /// <summary>
        /// 데이터 초기화
        /// </summary>
        public void InitData()
        {
	    }

        private void SetSpreadColor(int pvStartRow, int pvEndRow)
        {

        }

        /// <summary>
        /// Spread Column Edit 설정
        /// </summary>
        /// <param name="ColumnName"></param>
        /// <param name="HeaderText"></param>
        /// <param name="Width"></param>
        /// <returns></returns>
        private DataGridViewColumn SetColumnEdit(string ColumnName, string HeaderText, int Width)
        {
            // Builds an unbound text column. Example: SetColumnEdit("LOC_NO", "적치장", 0) yields a
            // column whose Width is raised to MinimumWidth and whose Visible is false.
            DataGridViewColumn oColumn = new DataGridViewColumn();
            oColumn.Name = ColumnName;
            oColumn.HeaderText = HeaderText;
            // MinimumWidth defaults to 5 in WinForms, so a requested width of 0 becomes 5, and the
            // column is hidden below instead.
            oColumn.Width = Math.Max(Width, oColumn.MinimumWidth);    // mono: MinimumWidth 보다 작으면 예외
            DataGridViewCell t = new DataGridViewTextBoxCell();
            // A plain DataGridViewColumn has no cell template, and adding rows to a grid with such
            // a column throws, so a text box cell is attached here.
            oColumn.CellTemplate = t;
            if (Width == 0)
                oColumn.Visible = false;
            else
                oColumn.Visible = true;

            return oColumn;
        }

        /// <summary>
        /// Spread Column Image 설정
        /// </summary>
        /// <param name="ColumnName"></param>
        /// <param name="HeaderText"></param>
        /// <param name="Width"></param>
        /// <returns></returns>
        private DataGridViewColumn SetColumnImage(string ColumnName, string HeaderText, int Width)
        {
            // Same steps as SetColumnEdit but with image cells, so a column built here shows
            // images rather than text.
            DataGridViewImageColumn oColumn = new DataGridViewImageColumn();
            oColumn.Name = ColumnName;
            oColumn.HeaderText = HeaderText;
            oColumn.Width = Math.Max(Width, oColumn.MinimumWidth);    // mono: MinimumWidth 보다 작으면 예외
            DataGridViewCell t = new DataGridViewImageCell();
            oColumn.CellTemplate = t;
            if (Width == 0)
                oColumn.Visible = false;
            else
                oColumn.Visible = true;

            return oColumn;
        }
        #region Query & User Function
        /// <summary>
        /// SQL 문자열 값의 작은따옴표 처리
        /// </summary>
        private string SqlValue(string pValue)
        {
            // Null becomes an empty string, so callers can pass unset fields directly into the
            // quoted SQL parameters.
            if (pValue == null)
                return "";
            // Doubling each quote keeps the value inside its quoted literal; for example A'B
            // becomes A''B.
            return pValue.Replace("'", "''");
        }

        /// <summary>
        ///  DB의 Query
        /// </summary>
        public bool OnFncQuery()
        {
            // Both overloads end in DBQuery and return true; the command text is not read.
            return OnFncQuery("");
        }

        public bool OnFncQuery(string command)
        {
            return DBQuery();
        }

        public bool OnFncSave()
        {
            // DBSave performs no work and always reports success.
            return DBSave();
        }

        private bool DBQuery()
        {
            // Reads the location combo's value and the item box text, and always returns true;
            // DBQuery_Get_Item deals with its own failures and shows no message.
            DBQuery_Get_Item(this.cbo_LOC_NO.Value.ToString(), opn_ITEM_CD.Value.ToString());
            return true;
        }

        /// <summary>
        /// Runs the item procedure for the plant, location, item text and sWC_MGR, then fills Grid1
        /// with one row per result row and formats the quantities by unit. Finally it selects the
        /// first row and loads that item's lots into Grid2.
        /// </summary>
        private void DBQuery_Get_Item(string p_LOC_NO, string p_ITEM_CD)
        {
            Int32 pn_SqlLength=0;
            try
            {
                string strSql = "";
                strSql = strSql + "EXEC DBO.XUSP_MES_P0203M1_GET_ITEM @PLANT_CD='" + SqlValue(sPLANT_CD) + "', ";
                strSql = strSql + "@LOC_NO='" + SqlValue(p_LOC_NO) + "',";
                strSql = strSql + "@ITEM_CD='" + SqlValue(p_ITEM_CD) + "',";
                strSql = strSql + "@WC_MGR='" + SqlValue(sWC_MGR) + "'";

                // Recorded before the query runs, so even a failed query updates the baseline that
                // Filter_ITEM compares against.
                sFIND_ITEM_CD = p_ITEM_CD;

                DataTable pdt_Result = null;
                pdt_Result = new DataTable();
                string rtn_msg = PririRix.DataBase.GetDataSql(sMainForm, strSql, ref pdt_Result, ref pn_SqlLength);
                // On a non-OK message Grid1 and Grid2 keep their previous rows, and no message is
                // shown.
                if (rtn_msg.Equals("OK") == false)
                {
                    return;
                }

                // Clearing first, together with AllowUserToAddRows being false in the designer,
                // keeps Rows.Add() and the index i in step, so Rows[i] is always the row just
                // added.
                Grid1.Rows.Clear();
                if (pdt_Result != null)
                {
                    for (int i = 0; i < pdt_Result.Rows.Count; i++)
                    {
                        this.Grid1.Rows.Add();
                        this.Grid1.Rows[i].Cells[grid1_COLUMN.ITEM_CD].Value = pdt_Result.Rows[i]["ITEM_CD"].ToString();
                        this.Grid1.Rows[i].Cells[grid1_COLUMN.ITEM_NM].Value = pdt_Result.Rows[i]["ITEM_NM"].ToString();

                        // KG or G units, in any letter case, get two decimals; other units get
                        // none. In a culture that groups with commas, 1234.5 shows as "1,234.50"
                        // for KG, and 1234 shows as "1,234" for any other unit.
                        if (pdt_Result.Rows[i]["INV_UNIT"].ToString().ToUpper() == "KG" || pdt_Result.Rows[i]["INV_UNIT"].ToString().ToUpper() == "G")
                        {
                            this.Grid1.Rows[i].Cells[grid1_COLUMN.SUM_QTY].Value = Convert.ToDecimal(pdt_Result.Rows[i]["SUM_QTY"].ToString()).ToString("N2");
                            this.Grid1.Rows[i].Cells[grid1_COLUMN.BAD_QTY].Value = Convert.ToDecimal(pdt_Result.Rows[i]["BAD_QTY"].ToString()).ToString("N2");
                        }
                        else if (pdt_Result.Rows[i]["SUM_QTY"].ToString() == "")
                        {
                            // Only this non-weight path checks for an empty SUM_QTY. An empty
                            // weight-unit SUM_QTY or an empty BAD_QTY makes Convert.ToDecimal
                            // throw FormatException; the catch below absorbs it, leaving the rows
                            // added so far.
                            this.Grid1.Rows[i].Cells[grid1_COLUMN.SUM_QTY].Value = 0;
                            this.Grid1.Rows[i].Cells[grid1_COLUMN.BAD_QTY].Value = 0;
                        }
                        else
                        {
                            this.Grid1.Rows[i].Cells[grid1_COLUMN.SUM_QTY].Value = Convert.ToDecimal(pdt_Result.Rows[i]["SUM_QTY"].ToString()).ToString("N0");
                            this.Grid1.Rows[i].Cells[grid1_COLUMN.BAD_QTY].Value = Convert.ToDecimal(pdt_Result.Rows[i]["BAD_QTY"].ToString()).ToString("N0");
                        }
                    }

                    // Grid2 is reloaded only when Grid1 has rows, so an empty result leaves Grid2
                    // showing older lots unless the caller cleared it, as the location handler
                    // does.
                    if (Grid1.Rows.Count > 0)
                    {
                        this.Grid1.Rows[0].Cells[grid1_COLUMN.ITEM_CD].Selected = true;
                        // The first row becomes both the selection and the source of the lot list,
                        // so after every requery Grid2 shows the first item, not the one selected
                        // before.
                        DBQuery_GetList(this.Grid1.Rows[0].Cells[grid1_COLUMN.ITEM_CD].Value.ToString(), cbo_LOC_NO.Value);
                    }
                }
            }
            catch (Exception e1)
            {
                //C0636 DataBase 조회중 Error 발생했습니다.
            }
        }

        /// <summary>
        /// Maps a scanned lot number to its item code. The input itself is returned when the
        /// procedure reports a non-OK message, returns no rows or throws, so text that is not a
        /// known lot passes through unchanged and is used as an item code.
        /// </summary>
        private string DBQuery_Get_LOT2ITEM(string p_LOT_NO)
        {
            Int32 pn_SqlLength = 0;
            string rtnItem_CD = p_LOT_NO;
            try
            {
                string strSql = "";
                strSql = strSql + "EXEC DBO.XUSP_MES_P0203M1_GET_LOT2ITEM @PLANT_CD='" + SqlValue(sPLANT_CD) + "', ";
                strSql = strSql + "@LOT_NO='" + SqlValue(p_LOT_NO) + "'";                

                DataTable pdt_Result = null;
                pdt_Result = new DataTable();
                string rtn_msg = PririRix.DataBase.GetDataSql(sMainForm, strSql, ref pdt_Result, ref pn_SqlLength);
                if (rtn_msg.Equals("OK") == false)
                {
                    return rtnItem_CD;
                }

                if (pdt_Result != null)
                {
                    // Only the first row's ITEM_CD is taken.
                    if (pdt_Result.Rows.Count > 0)
                    {
                        rtnItem_CD = pdt_Result.Rows[0]["ITEM_CD"].ToString();
                    }
                }
                return rtnItem_CD;
            }
            catch (Exception e1)
            {
                return rtnItem_CD;
            }
        }

        /// <summary>
        /// Runs the lot procedure for one item, location and sWC_MGR, and fills Grid2 with one row
        /// per lot. GOOD_QTY and BAD_QTY follow the same unit rule as Grid1, and the location name,
        /// unit and code are stored as text.
        /// </summary>
        private void DBQuery_GetList(string pITEM_CD, string pLOC_NO)
        {
            Int32 pn_SqlLength = 0;
            try
            {
                string strSql = "";
                strSql = strSql + "EXEC DBO.XUSP_MES_P0203M1_GET_LIST @PLANT_CD='" + SqlValue(sPLANT_CD) + "', ";
                strSql = strSql + "@ITEM_CD='" + SqlValue(pITEM_CD) + "', ";
                strSql = strSql + "@LOC_NO='" + SqlValue(pLOC_NO) + "',";
                strSql = strSql + "@WC_MGR='" + SqlValue(sWC_MGR) + "'";

                DataTable pdt_Result = null;
                pdt_Result = new DataTable();
                string rtn_msg = PririRix.DataBase.GetDataSql(sMainForm, strSql, ref pdt_Result, ref pn_SqlLength);
                if (rtn_msg.Equals("OK") == false)
                {
                    return;
                }

                // Grid2 is cleared only after an OK message, so a failed query leaves the previous
                // lot list visible.
                Grid2.Rows.Clear();
                if (pdt_Result != null)
                {
                    decimal sRealQty = 0;
                    for (int i = 0; i < pdt_Result.Rows.Count; i++)
                    {
                        this.Grid2.Rows.Add();
                        this.Grid2.Rows[i].Cells[grid2_COLUMN.LOT_NO].Value = pdt_Result.Rows[i]["LOT_NO"].ToString();

                        // Here there is no empty check, so an empty GOOD_QTY or BAD_QTY throws
                        // FormatException; the catch absorbs it, and Grid2 keeps only the rows
                        // written before that lot.
                        if (pdt_Result.Rows[i]["INV_UNIT"].ToString().ToUpper() == "KG" || pdt_Result.Rows[i]["INV_UNIT"].ToString().ToUpper() == "G")
                        {
                            this.Grid2.Rows[i].Cells[grid2_COLUMN.GOOD_QTY].Value = Convert.ToDecimal(pdt_Result.Rows[i]["GOOD_QTY"].ToString()).ToString("N2");
                            this.Grid2.Rows[i].Cells[grid2_COLUMN.BAD_QTY].Value = Convert.ToDecimal(pdt_Result.Rows[i]["BAD_QTY"].ToString()).ToString("N2");
                        }
                        else
                        {
                            this.Grid2.Rows[i].Cells[grid2_COLUMN.GOOD_QTY].Value = Convert.ToDecimal(pdt_Result.Rows[i]["GOOD_QTY"].ToString()).ToString("N0");
                            this.Grid2.Rows[i].Cells[grid2_COLUMN.BAD_QTY].Value = Convert.ToDecimal(pdt_Result.Rows[i]["BAD_QTY"].ToString()).ToString("N0");
                        }
                        this.Grid2.Rows[i].Cells[grid2_COLUMN.LOC_NM].Value = pdt_Result.Rows[i]["LOC_NM"].ToString();
                        this.Grid2.Rows[i].Cells[grid2_COLUMN.INV_UNIT].Value = pdt_Result.Rows[i]["INV_UNIT"].ToString();
                        this.Grid2.Rows[i].Cells[grid2_COLUMN.LOC_NO].Value = pdt_Result.Rows[i]["LOC_NO"].ToString();
                        sRealQty = sRealQty + Convert.ToDecimal(pdt_Result.Rows[i]["GOOD_QTY"].ToString());
                    }
                }
            }
            catch (Exception e1)
            {
                //C0636 DataBase 조회중 Error 발생했습니다.
            }
        }

        //DB의 Save
        private bool DBSave()
        {
            return true;
        }        
        #endregion

        /// <summary>
        /// Clearing Grid2 first keeps lots from the old location off screen, because DBQuery
        /// reloads Grid2 only when the new query returns at least one item.
        /// </summary>
        private void cboLOC_NO_SelectedValueChanged(object sender, EventArgs e)
        {
            Grid2.Rows.Clear();
            DBQuery();
        }

        /// <summary>
        /// Opening the popup and changing the value both go through Filter_ITEM, which decides
        /// between local filtering and a new query.
        /// </summary>
        private void opn_ITEM_CD_OpenPopup(object sender, EventArgs e)
        {
            Filter_ITEM();
        }

        private void opn_ITEM_CD_ValueChanged(object sender, EventArgs e)
        {
            Filter_ITEM();            
        }

        /// <summary>
        /// Passes the plant, item code and item name to the item search popup in a one-row PassData
        /// table. On OK, the first row of the popup's Result table replaces the item box's code and
        /// name, so that table must then hold at least one row.
        /// </summary>
        private void btnFind_ButtonClick(object sender, EventArgs e)
        {
            POP_ITEM dlg = new POP_ITEM();
            //Input
            System.Data.DataTable dt_ValueName = new System.Data.DataTable("PassData");
            dt_ValueName.Columns.Add("PLANT_CD");
            dt_ValueName.Columns.Add("ITEM_CD");
            dt_ValueName.Columns.Add("ITEM_NM");

            dt_ValueName.Rows.Add();
            dt_ValueName.Rows[0]["PLANT_CD"] = sPLANT_CD;            //공장코드
            dt_ValueName.Rows[0]["ITEM_CD"] = opn_ITEM_CD.Value;        //품번
            dt_ValueName.Rows[0]["ITEM_NM"] = opn_ITEM_CD.ValueName;

            dlg.ResultData.Tables.Add(dt_ValueName);   //--- parameter 전달
            //
            dlg.MainForm = MainForm;        //--- Main Frame to Pass Parameter
            dlg.Start();

            DialogResult result = dlg.ShowDialog();
            if (result == DialogResult.OK)
            {                
                 this.opn_ITEM_CD.Value = dlg.ResultData.Tables["Result"].Rows[0]["ITEM_CD"].ToString();
                 this.opn_ITEM_CD.ValueName = dlg.ResultData.Tables["Result"].Rows[0]["ITEM_NM"].ToString();
            }
            // The popup is disposed whatever the dialog result, so a cancelled search does not
            // keep it alive.
            dlg.Dispose();
        }

        private void LoadingForm(bool bVisible)
        {
            // DoEvents lets the cursor change show before the caller blocks on a database call.
            Cursor.Current = (bVisible) ? Cursors.WaitCursor : Cursors.Default;
            Application.DoEvents();
        }

        /// <summary>
        /// Visible이 True인 Row 중 첫 번째 Row를 반환
        /// </summary>
        /// <param name="pRowIndex"></param>
        /// <returns></returns>
        private int GetFirstRowIndex(int pRowIndex)
        {
            // Searches forward in Grid1 from pRowIndex for a row the item filter has not hidden.
            // When none is left, it searches back from pRowIndex instead.
            int rtnIndex = 0;
            rtnIndex = pRowIndex;

            // Example with 10 rows where rows 7 to 9 are hidden and pRowIndex is 8: the forward
            // scan reaches 10, equal to the row count, so the backward scan starts again at 8 and
            // stops at row 6.
            while (rtnIndex < Grid1.Rows.Count)
            {
                if (Grid1.Rows[rtnIndex].Visible)
                    break;
                rtnIndex++;
            }
            // When every row from pRowIndex down is hidden, the backward loop stops at 0 whether
            // or not row 0 is visible. For an empty grid, pRowIndex 0 equals the count of 0 and 0
            // is returned. Callers pass an index below Rows.Count.
            if (rtnIndex == Grid1.Rows.Count)
            {
                rtnIndex = pRowIndex;
                while (rtnIndex > 0 && !Grid1.Rows[rtnIndex].Visible)
                    rtnIndex--;
            }

            return rtnIndex;
        }

        private void btn_Before_ButtonClick(object sender, EventArgs e)
        {
            // Grid1 paging routes its target through GetFirstRowIndex so the scroll position lands
            // on a row the item filter left visible. Grid2 rows are never hidden in this code, so
            // its index is used as computed.
            if (sGrid_Current_id == 1)
            {
                // DisplayedRowCount(false) counts only fully shown rows. It is 0 for an empty
                // grid, and then the button does nothing.
                int rowCount = Grid1.DisplayedRowCount(false);
                if (rowCount > 0)
                {
                    // Example: a first shown row of 25 with 10 rows on screen gives 15; a first
                    // shown row of 8 gives -2, so the grid goes to the top.
                    int BeforeRowIndex = this.Grid1.FirstDisplayedScrollingRowIndex - rowCount;
                    if (BeforeRowIndex <= 0)
                    {
                        this.Grid1.FirstDisplayedScrollingRowIndex = GetFirstRowIndex(0);
                    }
                    else
                    {
                        this.Grid1.FirstDisplayedScrollingRowIndex = GetFirstRowIndex(this.Grid1.FirstDisplayedScrollingRowIndex - rowCount);
                    }
                }
            }
            if (sGrid_Current_id == 2)
            {
                int rowCount = Grid2.DisplayedRowCount(false);
                if (rowCount > 0)
                {
                    int BeforeRowIndex = this.Grid2.FirstDisplayedScrollingRowIndex - rowCount;
                    if (BeforeRowIndex <= 0)
                    {
                        this.Grid2.FirstDisplayedScrollingRowIndex = 0;
                    }
                    else
                    {
                        this.Grid2.FirstDisplayedScrollingRowIndex = this.Grid2.FirstDisplayedScrollingRowIndex - rowCount;
                    }
                }
            }
        }

        private void btn_Next_ButtonClick(object sender, EventArgs e)
        {
            // Example with 35 rows and 10 on screen: a first shown row of 10 gives 20, while a
            // first shown row of 30 gives 40, which is past the end, so the last row is used
            // instead.
            if (sGrid_Current_id == 1)
            {
                int rowCount = Grid1.DisplayedRowCount(false);
                if (rowCount > 0)
                {
                    int NextRowIndex = this.Grid1.FirstDisplayedScrollingRowIndex + rowCount;
                    if (NextRowIndex >= Grid1.Rows.Count)
                    {
                        // GetFirstRowIndex searches backward from the last row when that row is
                        // hidden, so the target stays visible.
                        this.Grid1.FirstDisplayedScrollingRowIndex = GetFirstRowIndex(Grid1.Rows.Count - 1);
                    }
                    else
                    {
                        this.Grid1.FirstDisplayedScrollingRowIndex = GetFirstRowIndex(NextRowIndex);
                    }
                }
            }
            if (sGrid_Current_id == 2)
            {
                int rowCount = Grid2.DisplayedRowCount(false);
                if (rowCount > 0)
                {
                    int NextRowIndex = this.Grid2.FirstDisplayedScrollingRowIndex + rowCount;
                    if (NextRowIndex >= Grid2.Rows.Count)
                    {
                        this.Grid2.FirstDisplayedScrollingRowIndex = Grid2.Rows.Count - 1;
                    }
                    else
                    {
                        this.Grid2.FirstDisplayedScrollingRowIndex = NextRowIndex;
                    }
                }
            }
        }

        private void Grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Reloads the lots for whichever row is current after the click, using the location
            // combo's value; clicks on an empty grid do nothing.
            if (Grid1.Rows.Count > 0)
            {
                if (Grid1.CurrentRow != null)
                {
                    DBQuery_GetList(this.Grid1.CurrentRow.Cells[grid1_COLUMN.ITEM_CD].Value.ToString(), 
                        this.cbo_LOC_NO.Value.ToString());
                }
            }
        }

        private void btnQuery_ButtonClick(object sender, EventArgs e)
        {
            DBQuery();
        }

        private void opn_ITEM_CD_EnterKeyDown(object sender, EventArgs e)
        {
            // With no earlier item query and more than two characters, the text is first treated
            // as a lot number. Example: after a query with an empty item box, sFIND_ITEM_CD is
            // still empty, so a scanned lot number is replaced by its item code before the query
            // runs.
            if (sFIND_ITEM_CD == "" && opn_ITEM_CD.Value.Length > 2)
            {
                opn_ITEM_CD.Value = DBQuery_Get_LOT2ITEM(opn_ITEM_CD.Value); // p_LOT_NO과 동일 LOT_NO는 있어도 두개이상 품번이 나올 수 없음                
                // The lookup returns its input when nothing matches, so this test stays true for
                // unmatched text, and that text is queried as an item code; only an item code of
                // two characters or fewer stops here.
                if (opn_ITEM_CD.Value.Length > 2)
                {
                    DBQuery();
                    return;
                }
            }
            else
            {
                // Reached when an item query has already run, or when the text has two characters
                // or fewer.
                Filter_ITEM();
            }
        }

        private void Filter_ITEM()
        {
            //선조회된 조건과 비교하여 다른 품번이 입력되면 품번을 새로 조회한다
            if (sFIND_ITEM_CD != "")
            {
                // Example with sFIND_ITEM_CD "AB12": "AB123" extends it and is filtered locally,
                // "AB1" is shorter and requeries, and "AC12" differs in its first four characters
                // and requeries. The length test also keeps Substring from throwing on text
                // shorter than the baseline.
                if (sFIND_ITEM_CD.Length > opn_ITEM_CD.Value.Length)
                {
                    DBQuery();
                    return;
                }
                else if (sFIND_ITEM_CD != opn_ITEM_CD.Value.Substring(0, sFIND_ITEM_CD.Length))
                {
                    DBQuery();
                    return;
                }
            }

            // Blank or whitespace-only text shows every row again and returns focus to the item
            // box without querying.
            if (this.opn_ITEM_CD.Value.Trim().Length == 0)
            {
                for(int i=0; i<Grid1.Rows.Count; i++)
                {
                    if (Grid1.Rows[i].Visible == false)
                        Grid1.Rows[i].Visible = true;
                }
                this.opn_ITEM_CD.Focus();
                return;
            }

            // Matching is case-insensitive and may fall anywhere in the code, so "b12" keeps
            // "AB123" visible.
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                if (Grid1.Rows[i].Cells[grid1_COLUMN.ITEM_CD].Value.ToString().ToUpper()
                    .IndexOf(this.opn_ITEM_CD.Value.ToString().ToUpper()) >= 0)
                {
                    this.Grid1.Rows[i].Visible = true;
                }
                else
                {
                    this.Grid1.Rows[i].Visible = false;
                }
            }
            // Row를 이동하지 않기 위해 OnMouseClick Event를 실행
            this.OnMouseClick(null);
        }

        private void btn_BAD_MOVE_ButtonClick(object sender, EventArgs e)
        {
            // With no lots, nothing happens and no message appears.
            if (Grid2.Rows.Count == 0)
                return;

            // A grid with rows but no current row gets a message instead of the popup.
            if (Grid2.CurrentRow == null)
            {
		        UsrFunction.MessageBoxErr("불량등록할 재고를 선택하세요.", "재고롯트 선택");
                return;
            }
            
            // The cell holds the formatted text from DBQuery_GetList. Convert.ToDecimal parses it
            // with the current culture, which accepts group separators, so "1,234" reads as 1234.
            if (Convert.ToDecimal(Grid2.CurrentRow.Cells["GOOD_QTY"].Value.ToString()) <= 0)
            {
                UsrFunction.MessageBoxErr("양품재고가 없습니다.", "재고부족");
                return;
            }
            // Created before the try so the finally block can dispose it even when building the
            // input table fails.
            POP_P0213P1 popP0213P1 = new POP_P0213P1();
            try
            {
                //Input
                System.Data.DataTable dt_ValueName = new System.Data.DataTable("PassData");
                dt_ValueName.Columns.Add("PLANT_CD");
                dt_ValueName.Columns.Add("WC_MGR");
                dt_ValueName.Columns.Add("FACILITY_CD");
                dt_ValueName.Columns.Add("LOT_NO");
                dt_ValueName.Columns.Add("WORKER_ID");
                dt_ValueName.Columns.Add("WC_CD");
                dt_ValueName.Columns.Add("ITEM_CD");
                dt_ValueName.Columns.Add("ITEM_NM");
                dt_ValueName.Columns.Add("INV_QTY");
                dt_ValueName.Columns.Add("GOOD_QTY");
                dt_ValueName.Columns.Add("BAD_QTY");
                dt_ValueName.Columns.Add("PRNT_RESULT_NO");
                dt_ValueName.Columns.Add("PRNT_ITEM_CD");
        
                dt_ValueName.Rows.Add();
                dt_ValueName.Rows[0]["PLANT_CD"] = sPLANT_CD;
                dt_ValueName.Rows[0]["FACILITY_CD"] = sFACILITY_CD;
                dt_ValueName.Rows[0]["WC_MGR"] = sWC_MGR;
                // The lot and quantities come from Grid2's current row, but the item comes from
                // Grid1's. GOOD_QTY and INV_QTY both receive the displayed good quantity, BAD_QTY
                // starts at "0", and WORKER_ID, PRNT_RESULT_NO and PRNT_ITEM_CD are sent empty.
                dt_ValueName.Rows[0]["LOT_NO"] = this.Grid2.CurrentRow.Cells["LOT_NO"].Value.ToString();
                dt_ValueName.Rows[0]["WORKER_ID"] = "";
                dt_ValueName.Rows[0]["WC_CD"] = sWC_CD;
                // If Grid1 has no current row, reading it throws, and the catch below shows the
                // message instead of opening the popup.
                dt_ValueName.Rows[0]["ITEM_CD"] =  this.Grid1.CurrentRow.Cells["ITEM_CD"].Value.ToString();
                dt_ValueName.Rows[0]["ITEM_NM"] =  this.Grid1.CurrentRow.Cells["ITEM_NM"].Value.ToString();
                dt_ValueName.Rows[0]["INV_QTY"] = this.Grid2.CurrentRow.Cells["GOOD_QTY"].Value.ToString();
                dt_ValueName.Rows[0]["GOOD_QTY"] = this.Grid2.CurrentRow.Cells["GOOD_QTY"].Value.ToString();
                dt_ValueName.Rows[0]["BAD_QTY"] = "0";
                dt_ValueName.Rows[0]["PRNT_RESULT_NO"] = ""; 
                dt_ValueName.Rows[0]["PRNT_ITEM_CD"] = "";

                popP0213P1.ResultData.Tables.Add(dt_ValueName);   //--- parameter 전달
                //
                popP0213P1.MainForm = MainForm;        //--- Main Frame to Pass Parameter
                popP0213P1.Start();

                DialogResult result = popP0213P1.ShowDialog();
                // Only an OK result requeries. That rebuilds Grid1 and reselects its first row, so
                // the user's selected item is not kept.
                if (result == DialogResult.OK)
                {
                    DBQuery();
                }
            }
            catch ( Exception e1)
            {
                UsrFunction.MessageBoxErr(e1.Message, "양품재고 불량처리");
            }
            finally
            {
                // Disposed whether the dialog returned OK, was cancelled, or an exception was
                // shown.
                popP0213P1.Dispose();
            }
        }

        private void APP_P0203M1_Resize(object sender, EventArgs e)
        {
            // Both grids are resized whenever the control's size changes, in addition to the
            // resize done when the columns are created.
            PririRix.Util.Grid_Resize(this.Grid1);
            PririRix.Util.Grid_Resize(this.Grid2);
        }

        private void Grid1_Enter(object sender, EventArgs e)
        {
            // Entering a grid sets the paging target; leaving it does not reset the value.
            sGrid_Current_id = 1;
        }

        private void Grid2_Enter(object sender, EventArgs e)
        {
            sGrid_Current_id = 2;
        }

        private void btn_Label_Print_ButtonClick(object sender, EventArgs e)
        {
            // Without a current Grid2 row there is no lot to reprint, so the click is ignored.
            if (Grid2.CurrentRow == null)
                return;
            Label_Print(Grid2.CurrentRow.Cells[grid2_COLUMN.LOT_NO].Value.ToString());
        }

        private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // BeginPrint and EndPrint bracket the whole job, so the wait cursor stays up across
            // all pages.
            Cursor.Current = Cursors.WaitCursor;
        }

        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            Cursor.Current = Cursors.Default;
        }

        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Each PrintPage event draws one label; Barcode_Print decides whether another page
            // follows.
            Barcode_Print(e);
        }

        private void Label_Print(string szNewLotNo)
        {
            // Labels are printed only when the lot query filled alBarcode with at least one entry.
            if (LabelPrint_Work_Lot_RetriveData(sPLANT_CD, szNewLotNo))
            {
                // Set before printing so Barcode_Print advances through every entry of alBarcode
                // instead of stopping after the current one.
                bSelectedPrinted = true;
                // An empty printer name in the global work info sends the job to the preview
                // dialog, which draws pages through the same PrintPage handler. Otherwise the job
                // goes straight to the named printer.
                if (PririRix.nsGlobal.Global.workinfo.szPrinterName == "")
                {
                    printPreviewDialog1.ShowDialog();
                }
                else
                {
                    // printDialog1 was given printDocument1 as its Document in
                    // InitializeComponent. The name is set through the dialog's PrinterSettings,
                    // and Print is then called without showing the dialog.
                    printDialog1.PrinterSettings.PrinterName = PririRix.nsGlobal.Global.workinfo.szPrinterName;
                    this.printDocument1.Print();
                }
            }
        }

        /// <summary>
        /// When false, Barcode_Print ends the job after the current label and resets nCurrentIndex;
        /// Label_Print sets it to true before every job.
        /// </summary>
        bool bSelectedPrinted = false;          // 발행중 Cancel을 구별하기위하여
        /// <summary>
        /// Index into alBarcode of the label the next PrintPage event draws; it is reset to 0 by
        /// the loader and after the last page.
        /// </summary>
        Int32 nCurrentIndex = 0;

        /// <summary>
        /// Queries all label rows for one lot and turns each into a Hashtable in alBarcode, with
        /// the key set chosen by BARCODE_FLAG. Returns true only when at least one row was read. A
        /// non-OK message or an exception shows an error and returns false; zero rows return false
        /// silently.
        /// </summary>
        private bool LabelPrint_Work_Lot_RetriveData(string pPLANT_CD, string pLOT_NO)
        {
            Int32 pn_SqlLength = 0;
            try
            {
                // The finally block restores the cursor on every path, including the early
                // returns.
                this.LoadingForm(true);
                string strSql = "";
                strSql += "EXEC DBO.XUSP_MES_P0203M1_GET_LOT_RESULT ";
                strSql = strSql + "@PLANT_CD='" + SqlValue(pPLANT_CD) + "',";
                strSql = strSql + "@LOT_NO='" + SqlValue(pLOT_NO) + "'";

                //Data Binding
                DataTable pdt_Result = null;
                pdt_Result = new DataTable();
                string rtn_msg = PririRix.DataBase.GetDataSql(sMainForm, strSql, ref pdt_Result, ref pn_SqlLength);
                // A non-OK message is shown from its third character on. This happens before
                // alBarcode is cleared, so the previous list stays.
                if (rtn_msg.Equals("OK") == false)
                {
                    UsrFunction.MessageBoxErr(rtn_msg.Substring(2), "LABEL LOT조회");
                    return false;
                }

                // The index is reset and the list cleared before adding, so a reprint never mixes
                // in labels of the previous lot and always starts with the first entry.
                nCurrentIndex = 0;
                alBarcode.Clear();

                if (pdt_Result.Rows.Count > 0)
                {
                    for (int i = 0; i < pdt_Result.Rows.Count; i++)
                    {
                        Hashtable htTemp = new Hashtable();
                        string strTemp = "PD";
                        // Rows flagged "PD" get the key set read by BarcodePrint_1030; every other
                        // flag value, including an empty one, gets the set read by
                        // BarcodePrint_20.
                        strTemp = pdt_Result.Rows[i][barcode_COLUMN.BARCODE_FLAG].ToString();
                        if (strTemp == "PD")    // 포장
                        {
                            htTemp.Add(barcode_COLUMN.LOT_NO, pdt_Result.Rows[i][barcode_COLUMN.LOT_NO].ToString());
                            htTemp.Add(barcode_COLUMN.ITEM_CD, pdt_Result.Rows[i][barcode_COLUMN.ITEM_CD].ToString());
                            htTemp.Add(barcode_COLUMN.ITEM_NM, pdt_Result.Rows[i][barcode_COLUMN.ITEM_NM].ToString());
                            // An empty ERROR_NM takes PROD_QTY as the printed quantity; any error
                            // name takes BAD_QTY instead.
                            if (pdt_Result.Rows[i][barcode_COLUMN.ERROR_NM].ToString() == "")
                                htTemp.Add("QTY", pdt_Result.Rows[i][barcode_COLUMN.PROD_QTY].ToString());
                            else
                                htTemp.Add("QTY", pdt_Result.Rows[i][barcode_COLUMN.BAD_QTY].ToString());

                            htTemp.Add(barcode_COLUMN.FACILITY_CD, pdt_Result.Rows[i][barcode_COLUMN.FACILITY_CD].ToString());
                            htTemp.Add(barcode_COLUMN.FACILITY_NM, pdt_Result.Rows[i][barcode_COLUMN.FACILITY_NM].ToString());
                            htTemp.Add("WORKPLACE", pdt_Result.Rows[i][barcode_COLUMN.WC_NM].ToString());
                            // DateTime.Parse uses the current culture and throws on empty or
                            // unparsable text. The catch then returns false, leaving alBarcode
                            // with only the rows added before. The stored text uses a two-digit
                            // year and 24-hour time.
                            DateTime dt = DateTime.Parse(pdt_Result.Rows[i][barcode_COLUMN.REAL_END_DT].ToString());
                            htTemp.Add(barcode_COLUMN.WORKDATE, dt.ToString("yy-MM-dd HH:mm"));
                            htTemp.Add(barcode_COLUMN.ERROR_NM, pdt_Result.Rows[i][barcode_COLUMN.ERROR_NM].ToString());
                            dt = DateTime.Parse(pdt_Result.Rows[i][barcode_COLUMN.LIMIT_DT].ToString());
                            htTemp.Add("VALIDDATE", dt.ToString("yy-MM-dd HH:mm"));
                            htTemp.Add("OPERATOR", pdt_Result.Rows[i][barcode_COLUMN.EMP_DESC].ToString());
                            htTemp.Add(barcode_COLUMN.REPRINT_FLAG, pdt_Result.Rows[i][barcode_COLUMN.REPRINT_FLAG].ToString());
                            htTemp.Add(barcode_COLUMN.BARCODE_FLAG, pdt_Result.Rows[i][barcode_COLUMN.BARCODE_FLAG].ToString());
                            htTemp.Add(barcode_COLUMN.INV_YN, pdt_Result.Rows[i][barcode_COLUMN.INV_YN].ToString());
                            htTemp.Add(barcode_COLUMN.INV_YN_NM, pdt_Result.Rows[i][barcode_COLUMN.INV_YN_NM].ToString());
                            htTemp.Add(barcode_COLUMN.ISSUED_CD, pdt_Result.Rows[i][barcode_COLUMN.ISSUED_CD].ToString());
                        }
                        else 
                        {
                            // The item code goes under ITEM_NO, and LIMIT_DT and WORKDATE are kept
                            // as returned, because BarcodePrint_20 removes the dashes and cuts the
                            // date text itself.
                            htTemp.Add(barcode_COLUMN.LOT_NO, pdt_Result.Rows[i][barcode_COLUMN.LOT_NO].ToString());
                            htTemp.Add("ITEM_NO", pdt_Result.Rows[i][barcode_COLUMN.ITEM_CD].ToString());
                            htTemp.Add(barcode_COLUMN.LOT_QTY, pdt_Result.Rows[i][barcode_COLUMN.LOT_QTY].ToString());
                            // Example: a PROD_QTY of 12.5 is stored as "12.50"; BarcodePrint_20
                            // later strips "." and "," from this text to form barcode digits.
                            htTemp.Add("WEIGHT", Convert.ToDecimal(pdt_Result.Rows[i][barcode_COLUMN.PROD_QTY].ToString()).ToString("N2"));
                            htTemp.Add(barcode_COLUMN.WORKDATE, pdt_Result.Rows[i][barcode_COLUMN.WORKDATE].ToString());
                            htTemp.Add(barcode_COLUMN.UNIT, pdt_Result.Rows[i][barcode_COLUMN.UNIT].ToString());
                            htTemp.Add(barcode_COLUMN.ISSUED_CD, pdt_Result.Rows[i][barcode_COLUMN.ISSUED_CD].ToString());
                            htTemp.Add(barcode_COLUMN.ITEM_ACCT_NM, pdt_Result.Rows[i][barcode_COLUMN.ITEM_ACCT_NM].ToString());
                            htTemp.Add("LIMITDATE", pdt_Result.Rows[i][barcode_COLUMN.LIMIT_DT].ToString());
                            htTemp.Add(barcode_COLUMN.BARCODE_FLAG, pdt_Result.Rows[i][barcode_COLUMN.BARCODE_FLAG].ToString());
                        }          

                        alBarcode.Add(htTemp);
                    }
                    return true;
                }
                else
                    return false;
            }
            catch (Exception e1)
            {
                UsrFunction.MessageBoxErr(e1.Message, "LABEL LOT조회");
                return false;
            }
            finally
            {
                this.LoadingForm(false);
            }
        }

        /// <summary>
        /// 바코드 발행
        /// </summary>
        /// <param name="e"></param>
        private void Barcode_Print(System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                // Millimetre units make every coordinate in the two painters a distance in
                // millimetres from the page origin.
                Graphics g = e.Graphics;
                g.PageUnit = GraphicsUnit.Millimeter;
                Hashtable htTmp = new Hashtable();
                // An empty list makes this index throw; the catch below then shows the error.
                htTmp = (Hashtable)alBarcode[nCurrentIndex];

                // Uses the same flag test as the loader, so each entry reaches the painter that
                // knows its key set.
                if (htTmp[barcode_COLUMN.BARCODE_FLAG].ToString() == "PD")
                {
                    BarcodePrint_1030(g, htTmp);
                }
                else
                {
                    BarcodePrint_20(g, htTmp);
                }

                // Example with three labels: the pages draw entries 0, 1 and 2. After the third,
                // the index reaches 3, equal to the count, so it resets to 0 and HasMorePages
                // becomes false. The reset lets the same list be drawn again when a previewed job
                // is then printed.
                if (bSelectedPrinted)
                    nCurrentIndex++;
                if (bSelectedPrinted)
                {
                    if (nCurrentIndex >= alBarcode.Count)
                    {
                        nCurrentIndex = 0;
                        e.HasMorePages = false;
                    }
                    else
                        e.HasMorePages = true;
                }
                else
                {
                    // Without bSelectedPrinted only one label is drawn, and the index returns to
                    // 0.
                    nCurrentIndex = 0;
                    e.HasMorePages = false;
                }
            }
            catch (Exception ex2)
            {
                // An exception thrown inside BarcodePrint_1030 lands here before the paging step,
                // so nCurrentIndex is not advanced. BarcodePrint_20 catches its own errors, so
                // paging continues after a failed label.
                UsrFunction.MessageBoxErr(ex2.Message, "바코드발행중");
            }
        }

        /// <summary>
        /// Records a printed label through FuncUtil.ExcuteSql, sending the command text to the
        /// server address and port from the global work info. Both painters call it after drawing,
        /// so every rendering of a label, including one drawn for preview, is saved.
        /// </summary>
        private void LabelPrint_Save(string szLotNo, string szItem_CD, string szOperator)
        {
            try
            {
                LoadingForm(true);
                // A fixed prefix followed by the plant, lot, operator, item and work-center codes,
                // separated by the character with code 4. The field order differs from the
                // parameter order: the operator comes before the item.
                string strSql = "LP04";
                strSql += sPLANT_CD + (Char)4;
                strSql += szLotNo + (Char)4;
                strSql += szOperator + (Char)4;
                strSql += szItem_CD + (Char)4;
                strSql += sWC_CD;
                // A non-OK reply is shown from its third character on. Errors are only reported,
                // so printing continues either way.
                string rtn_msg = FuncUtil.ExcuteSql(sMainForm, strSql,
                    PririRix.nsGlobal.Global.workinfo.szServerIP, PririRix.nsGlobal.Global.workinfo.szPortNo);
                if (rtn_msg.Equals("OK") == false)
                {
                    UsrFunction.MessageBoxErr(rtn_msg.Substring(2), "라벨출력정보저장");
                }
            }
            catch (Exception e1)
            {
                UsrFunction.MessageBoxErr(e1.Message, "라벨출력정보저장");
            }
            finally
            {
                LoadingForm(false);
            }
        }

        // 10 x 30 발행
        float XGab = 0;
        /// <summary>
        /// Offsets in millimetres added to every coordinate of both layouts. BarcodePrint_1030 sets
        /// both to 0; BarcodePrint_20 resets only YGab and uses XGab as the previous painter left
        /// it.
        /// </summary>
        float YGab = 0;
        /// <summary>
        /// Draws the layout for entries flagged "PD": a 76 mm wide frame with a barcode band, an
        /// item and quantity band, and a body of four text rows at 28, 36, 44 and 51 mm, with
        /// captions at x 2 and values from x 17. The lower rows depend on ERROR_NM, on sWC_MGR
        /// being "30", "40" or "50", and on INV_YN. The method ends by saving the print.
        /// </summary>
        private void BarcodePrint_1030(Graphics g, Hashtable htTmp)
        {
            XGab = 0;
            YGab = 0;

            Font f7 = new Font("맑은고딕", 7, FontStyle.Bold);
            Font f8 = new Font("맑은고딕", 8, FontStyle.Bold);
            Font f9 = new Font("맑은고딕", 9, FontStyle.Bold);
            Font f10 = new Font("맑은고딕", 10, FontStyle.Bold);
            Font f11 = new Font("맑은고딕", 11, FontStyle.Bold);
            Font f12 = new Font("맑은고딕", 12, FontStyle.Bold);
            Font f14 = new Font("맑은고딕", 14, FontStyle.Bold);

            // The barcode is drawn as text in a font named "Code 128"; if that family is missing,
            // GDI+ substitutes another font and the barcode prints as plain characters.
            Font f128_30 = new Font("Code 128", 30);

            Brush brush = new SolidBrush(Color.Black);
            Pen p = new Pen(brush, 0.3f);

            Brush brush1 = new SolidBrush(Color.Black);
            Pen p1 = new Pen(brush1, 0.6f);



            // The three frames span y 1 to 15 for the barcode, 15 to 25 for item and quantity, and
            // 26 to 56 for the body, which the lines at 34, 42 and 50 divide into four rows.
            g.DrawRectangle(p1, XGab + 1, YGab + 1, 76, 14);
            g.DrawRectangle(p1, XGab + 1, YGab + 1 + 14, 76, 10);
            g.DrawRectangle(p1, XGab + 1, YGab + 26, 76, 30);

            g.DrawLine(p, XGab + 1, YGab + 34, XGab + 77, YGab + 34);
            g.DrawLine(p, XGab + 1, YGab + 42, XGab + 77, YGab + 42);
            g.DrawLine(p, XGab + 1, YGab + 50, XGab + 77, YGab + 50);

            // Dividers at x 16 and x 52 split the item band into caption, item code and quantity.
            g.DrawLine(p, XGab + 16, YGab + 1 + 14 + 0, XGab + 16, YGab + 1 + 14 + 10);
            g.DrawLine(p, XGab + 52, YGab + 1 + 14 + 0, XGab + 52, YGab + 1 + 14 + 10);

            g.DrawLine(p, XGab + 16, YGab + 26, XGab + 16, YGab + 56);
            // The x 46 divider between the 34 and 50 mm lines is drawn for every sWC_MGR except
            // "30".
            if (sWC_MGR != "30")
            {
                g.DrawLine(p, XGab + 46, YGab + 34, XGab + 46, YGab + 50);
            }

            g.DrawString("품  번", f10, brush, XGab + 2, YGab + 18, new StringFormat());
            g.DrawString("품  명", f10, brush, XGab + 2, YGab + 28, new StringFormat());
            g.DrawString("생산일", f10, brush, XGab + 2, YGab + 36, new StringFormat());
            // A non-empty ERROR_NM puts the defect caption on the 44 mm row for every sWC_MGR, and
            // the values drawn later follow the same test.
            if (htTmp[barcode_COLUMN.ERROR_NM].ToString() != "")
            {
                g.DrawString("★불량", f10, brush, XGab + 2, YGab + 44, new StringFormat());
            }
            else
            {
                if (sWC_MGR == "30")
                {
                    g.DrawString("작업자", f10, brush, XGab + 2, YGab + 44, new StringFormat());
                }
                else if (sWC_MGR == "40" || sWC_MGR == "50")
                {
                    // For "40" and "50", an INV_YN of "Y" in any case selects packing, delivery
                    // and customer captions on three rows; other INV_YN values select production
                    // date, state and resource.
                    if (htTmp[barcode_COLUMN.INV_YN].ToString().ToUpper() == "Y")
                    {
                        g.DrawString("포장일", f10, brush, XGab + 2, YGab + 36, new StringFormat());
                        g.DrawString("납품일", f10, brush, XGab + 2, YGab + 44, new StringFormat());
                        g.DrawString("납품처", f10, brush, XGab + 2, YGab + 51, new StringFormat());
                    }
                    else
                    {
                        g.DrawString("생산일", f10, brush, XGab + 2, YGab + 36, new StringFormat());
                        g.DrawString("상  태", f10, brush, XGab + 2, YGab + 44, new StringFormat());
                        g.DrawString("자  원", f10, brush, XGab + 2, YGab + 51, new StringFormat());
                    }
                }
                else
                {
                    g.DrawString("유효일", f10, brush, XGab + 2, YGab + 44, new StringFormat());
                }
            }
            // The resource caption on the 51 mm row is drawn in every case except "40" or "50"
            // with INV_YN "Y", where that row already holds another caption.
            if (!((sWC_MGR == "40" || sWC_MGR == "50") && htTmp[barcode_COLUMN.INV_YN].ToString().ToUpper() == "Y")) g.DrawString("자  원", f10, brush, XGab + 2, YGab + 51, new StringFormat());

            // REPRINT_FLAG is printed in 14 pt at the top right, x 73.
            g.DrawString(htTmp[barcode_COLUMN.REPRINT_FLAG].ToString(), f14, brush, XGab + 73, YGab + 1, new StringFormat());

            string strbarcode = "";
            Code128 bclass = new Code128();
            // Get_Code128 returns false on failure and otherwise fills strbarcode through ref. On
            // failure the method returns after the message, so the label keeps only its frame and
            // captions and no save is made.
            if (!bclass.Get_Code128(htTmp[barcode_COLUMN.LOT_NO].ToString(), ref strbarcode))
            {
                UsrFunction.MessageBoxErr("Code128 체크디지트 계산중 오류발생하였습니다.", "바코드발행중");
                return;
            }

            // 포장바코드를 제일 위에 넣기
            g.DrawString(strbarcode, f128_30, brush, XGab + 8, YGab + 1, new StringFormat());

            // The lot number is repeated as readable text under the barcode.
            g.DrawString(htTmp[barcode_COLUMN.LOT_NO].ToString(), f9, brush, XGab + 23, YGab + 11, new StringFormat());

            g.DrawString(htTmp[barcode_COLUMN.ITEM_CD].ToString(), f12, brush, XGab + 17, YGab + 18, new StringFormat());
            // Double.Parse throws on an empty QTY, which ends this label through Barcode_Print's
            // catch. Example: a QTY of "1500" formats to "1,500", is padded to "   1,500" and is
            // printed with the "  EA" suffix.
            g.DrawString(Double.Parse(htTmp["QTY"].ToString()).ToString("###,##0").PadLeft(8) + "  EA", f12, brush, XGab + 52, YGab + 18, new StringFormat());

            // The item name is cut to 9 characters when ISSUED_CD is filled and is neither of the
            // two listed values. In the branch for the remaining sWC_MGR values, the same test
            // prints up to 7 characters of ISSUED_CD at x 47 on this row. Example: a 12-character
            // name prints its first 9.
            if (htTmp[barcode_COLUMN.ISSUED_CD].ToString() != "사내"
                && htTmp[barcode_COLUMN.ISSUED_CD].ToString() != "샘플"
                && htTmp[barcode_COLUMN.ISSUED_CD].ToString() != ""
                && htTmp[barcode_COLUMN.ITEM_NM].ToString().Length > 9)
            {
                g.DrawString(htTmp[barcode_COLUMN.ITEM_NM].ToString().Substring(0, 9), f10, brush, XGab + 17, YGab + 28, new StringFormat());
            }
            else
            {
                g.DrawString(htTmp[barcode_COLUMN.ITEM_NM].ToString(), f10, brush, XGab + 17, YGab + 28, new StringFormat());
            }
            g.DrawString(htTmp[barcode_COLUMN.WORKDATE].ToString(), f10, brush, XGab + 17, YGab + 36, new StringFormat());
            if (htTmp[barcode_COLUMN.ERROR_NM].ToString() != "")
            {
                g.DrawString(htTmp[barcode_COLUMN.ERROR_NM].ToString(), f10, brush, XGab + 17, YGab + 44, new StringFormat());
            }
            else
            {
                // For "30", the operator and the lot tail share the 44 mm row, with the tail at x
                // 47 in 14 pt.
                if (sWC_MGR == "30")
                {
                    g.DrawString(htTmp["OPERATOR"].ToString(), f10, brush, XGab + 17, YGab + 44, new StringFormat());
                    // Substring(8) keeps everything from the ninth character, so a lot of
                    // "ABCDEFGH1234" prints "1234". A lot shorter than 8 characters throws, which
                    // ends this label through Barcode_Print's catch.
                    g.DrawString(htTmp[barcode_COLUMN.LOT_NO].ToString().Substring(8), f14, brush, XGab + 17 + 30, YGab + 44, new StringFormat());
                }
                else if (sWC_MGR == "40" || sWC_MGR == "50")
                {
                    // With INV_YN "Y", ISSUED_CD goes on the 51 mm row and the operator goes
                    // beside the date at x 53.
                    if (htTmp[barcode_COLUMN.INV_YN].ToString().ToUpper() == "Y")
                    {
                        g.DrawString(htTmp[barcode_COLUMN.ISSUED_CD].ToString(), f10, brush, XGab + 17, YGab + 51, new StringFormat());
                        g.DrawString(htTmp["OPERATOR"].ToString(), f10, brush, XGab + 17 + 36, YGab + 36, new StringFormat());
                    }
                    else
                    {
                        // Otherwise the state name, facility code and name, work place and
                        // operator fill the body.
                        g.DrawString(htTmp[barcode_COLUMN.INV_YN_NM].ToString(), f10, brush, XGab + 17, YGab + 44, new StringFormat());
                        g.DrawString(htTmp[barcode_COLUMN.FACILITY_CD].ToString() + "/" + htTmp[barcode_COLUMN.FACILITY_NM].ToString(), f10, brush, XGab + 17, YGab + 51, new StringFormat());
                        g.DrawString(htTmp["WORKPLACE"].ToString(), f10, brush, XGab + 17 + 30, YGab + 36, new StringFormat());
                        g.DrawString(htTmp["OPERATOR"].ToString(), f10, brush, XGab + 17 + 30, YGab + 44, new StringFormat());
                    }
                }
                else
                {
                    // The remaining sWC_MGR values show the valid date and the operator on the 44
                    // mm row.
                    g.DrawString(htTmp["VALIDDATE"].ToString(), f10, brush, XGab + 17, YGab + 44, new StringFormat());
                    g.DrawString(htTmp["OPERATOR"].ToString(), f10, brush, XGab + 17 + 30, YGab + 44, new StringFormat());
                    if (htTmp[barcode_COLUMN.ISSUED_CD].ToString() != "사내"
                        && htTmp[barcode_COLUMN.ISSUED_CD].ToString() != "샘플"
                        && htTmp[barcode_COLUMN.ISSUED_CD].ToString() != "")
                    {
                        // An ISSUED_CD longer than 7 characters is cut to 7, so 10 characters
                        // print the first 7, and the extra divider at x 46 is added to the
                        // item-name row.
                        if (htTmp[barcode_COLUMN.ISSUED_CD].ToString().Length > 7)
                            g.DrawString(htTmp[barcode_COLUMN.ISSUED_CD].ToString().Substring(0, 7), f10, brush, XGab + 17 + 30, YGab + 28, new StringFormat());
                        else
                            g.DrawString(htTmp[barcode_COLUMN.ISSUED_CD].ToString(), f10, brush, XGab + 17 + 30, YGab + 28, new StringFormat());
                        g.DrawLine(p, XGab + 46, YGab + 26, XGab + 46, YGab + 34);
                    }
                    else if (htTmp[barcode_COLUMN.ITEM_NM].ToString().Length < 11)
                    {
                        // With no ISSUED_CD to show, names shorter than 11 characters leave room
                        // for the lot tail, printed from the ninth character at x 54.
                        g.DrawString(htTmp[barcode_COLUMN.LOT_NO].ToString().Substring(8), f14, brush, XGab + 17 + 30 + 7, YGab + 28, new StringFormat());
                    }
                }
            }
            // The facility code and name go on the 51 mm row in every case except "40" or "50"
            // with INV_YN "Y", matching the caption test above.
            if (!((sWC_MGR == "40" || sWC_MGR == "50") && htTmp[barcode_COLUMN.INV_YN].ToString().ToUpper() == "Y")) g.DrawString(htTmp[barcode_COLUMN.FACILITY_CD].ToString() + "/" + htTmp[barcode_COLUMN.FACILITY_NM].ToString(), f10, brush, XGab + 17, YGab + 51, new StringFormat());
            // WORKPLACE is drawn at x 47 on the 36 mm row in every case.
            g.DrawString(htTmp["WORKPLACE"].ToString(), f10, brush, XGab + 17 + 30, YGab + 36, new StringFormat());

            // The saved operator is the operator name from the global work info, not the OPERATOR
            // value printed on the label.
            LabelPrint_Save(htTmp[barcode_COLUMN.LOT_NO].ToString(), htTmp[barcode_COLUMN.ITEM_CD].ToString(), PririRix.nsGlobal.Global.workinfo.szOperatorNM);
        }

        // 20 x 30 발행
        private void BarcodePrint_20(Graphics g, Hashtable htTmp)
        {
            // Draws the layout for entries not flagged "PD": a frame with item code and weight on
            // top, the lot barcode in the middle, and the receipt and limit dates below. Under the
            // frame, BARCODE_FLAG selects the extra content. The method's own catch reports any
            // error, so Barcode_Print still advances to the next label.
            try
            {
                g.PageUnit = GraphicsUnit.Millimeter;
                YGab = 0;

                Font f7 = new Font("견고딕", 7, FontStyle.Bold);
                Font f8 = new Font("견고딕", 8, FontStyle.Bold);
                Font f9 = new Font("견고딕", 9, FontStyle.Bold);
                Font f10 = new Font("견고딕", 10, FontStyle.Bold);
                Font f11 = new Font("견고딕", 11, FontStyle.Bold);
                Font f13 = new Font("견고딕", 13, FontStyle.Bold);
                Font f30 = new Font("견고딕", 30, FontStyle.Bold);
                Font f34 = new Font("견고딕", 34, FontStyle.Bold);
                Font f40 = new Font("견고딕", 40, FontStyle.Bold);

                Font f6 = new Font("Verdana", 9);
                Font f7_1 = new Font("Verdana", 10);

                Brush brush = new SolidBrush(Color.Black);
                Pen p = new Pen(brush, 0.3f);

                Brush brush1 = new SolidBrush(Color.Black);
                Pen p1 = new Pen(brush1, 0.6f);

                Font f128_25 = new Font("Code 128", 25);
                Font f128_26 = new Font("Code 128", 26);
                Font f128_27 = new Font("Code 128", 27);
                Font f128_29 = new Font("Code 128", 29);
                Font f128_30 = new Font("Code 128", 30);

                // The width and height include the offsets; with both at 0, the frame runs from x
                // 1 to 76 and y 1 to 32.5 mm.
                g.DrawRectangle(p1, XGab + 1, YGab + 1 , XGab + 75, YGab + 31.5F);

                // Horizontal lines at 8, 22 and 27 mm separate the top band, the barcode area and
                // the two date rows.
                g.DrawLine(p, XGab + 1, YGab + 8, XGab + 76, YGab + 8);
                g.DrawLine(p, XGab + 1, YGab + 22, XGab + 76, YGab + 22);
                g.DrawLine(p, XGab + 1, YGab + 27, XGab + 76, YGab + 27);

                // Dividers in the top band at x 16, 45 and 55.5 form the caption, item-code,
                // weight-caption and weight cells.
                g.DrawLine(p, XGab + 16, YGab + 1, XGab + 16, YGab + 8);
                g.DrawLine(p, XGab + 45, YGab + 1, XGab + 45, YGab + 8);
                g.DrawLine(p, XGab + 55.5F, YGab + 1, XGab + 55.5F, YGab + 8);

                g.DrawLine(p, XGab + 16, YGab + 8, XGab + 16, YGab + 32.5F);

                g.DrawString("품  번", f10, brush, XGab + 2, YGab + 1 + 2, new StringFormat());
                g.DrawString("중량", f10, brush, XGab + 45.2F, YGab + 1 + 2, new StringFormat());
                g.DrawString("입  고", f10, brush, XGab + 2, YGab + 8 + 3, new StringFormat());
                g.DrawString("롯  트", f10, brush, XGab + 2, YGab + 8 + 8, new StringFormat());
                g.DrawString("입고일", f9, brush, XGab + 2, YGab + 8 + 15, new StringFormat());
                g.DrawString("유효일", f9, brush, XGab + 2, YGab + 8 + 20, new StringFormat());

                // Yields the same element Barcode_Print passed in, since nCurrentIndex does not
                // change between the two calls.
                htTmp = (Hashtable)alBarcode[nCurrentIndex];

                // Codes longer than 8 characters start 1.5 mm further left, at x 17, to fit the
                // cell.
                if (htTmp["ITEM_NO"].ToString().Length > 8)
                    g.DrawString(htTmp["ITEM_NO"].ToString().ToUpper(), f11, brush, XGab + 17, YGab + 2.9F, new StringFormat());
                else
                    g.DrawString(htTmp["ITEM_NO"].ToString().ToUpper(), f11, brush, XGab + 18.5F, YGab + 2.9F, new StringFormat());

                // Example: "12.50" is 5 characters and starts at x 58; "123.45" is 6 and starts at
                // x 57.
                if (htTmp["WEIGHT"].ToString().Length > 5)
                {
                    g.DrawString(htTmp["WEIGHT"].ToString() + " " + htTmp[barcode_COLUMN.UNIT].ToString(), f10, brush, XGab + 57, YGab + 1 + 2, new StringFormat());
                }
                else
                {
                    g.DrawString(htTmp["WEIGHT"].ToString() + " " + htTmp[barcode_COLUMN.UNIT].ToString(), f10, brush, XGab + 58, YGab + 1 + 2, new StringFormat());
                }
                string strbarcode = "";
                Code128 bclass = new Code128();
                // The lot number is upper-cased before encoding, while the readable copy drawn at
                // 18.2 mm keeps its original case.
                if (!bclass.Get_Code128(htTmp[barcode_COLUMN.LOT_NO].ToString().ToUpper(), ref strbarcode))
                {
                    UsrFunction.MessageBoxErr("Code128 체크디지트 계산중 오류발생하였습니다.", "바코드발행중");
                    return;
                }

                // An encoded string longer than 17 characters uses the 27 pt barcode font and
                // shorter ones use 30 pt, so long lots stay within the frame width.
                if (strbarcode.ToString().Length > 17)
                {
                    g.DrawString(strbarcode, f128_27, brush, XGab + 1.5F + 14, YGab + 8 + 0.5F, new StringFormat());
                }
                else
                {
                    g.DrawString(strbarcode, f128_30, brush, XGab + 1.5F + 14.5F, YGab + 8, new StringFormat());
                }
                g.DrawString(htTmp[barcode_COLUMN.LOT_NO].ToString(), f9, brush, XGab + 18 + 3, YGab + 18.2F, new StringFormat());
                g.DrawString("(" + htTmp[barcode_COLUMN.ITEM_ACCT_NM].ToString() + ")", f8, brush, XGab + 55, YGab + 18.2F, new StringFormat());
                g.DrawString(htTmp[barcode_COLUMN.WORKDATE].ToString(), f10, brush, XGab + 25 + 1, YGab + 22.5F, new StringFormat());
                g.DrawString(htTmp["LIMITDATE"].ToString(), f10, brush, XGab + 25 + 1, YGab + 28, new StringFormat());

                string strBarCode = "";
                string strCode = "";
                // Flags "00" and "02" add a second barcode under the frame, "" and "01" print the
                // item code in large type, and any other flag adds nothing below.
                switch (htTmp[barcode_COLUMN.BARCODE_FLAG].ToString())
                {
                    case "00":
                        strbarcode = "";
                        // The "00" barcode joins the upper-case item code, the weight text without
                        // "." and ",", and LIMITDATE without dashes. For example, item "ab12" with
                        // weight "1,234.50" gives a code that starts with "AB12123450".
                        strBarCode = htTmp["ITEM_NO"].ToString().ToUpper()
                                + htTmp["WEIGHT"].ToString().Replace(".", "").Replace(",", "")
                                + htTmp["LIMITDATE"].ToString().Replace("-", "");
                        // The readable line inserts six spaces after the item code and keeps only
                        // the first 8 characters of the dash-free date, while the barcode keeps
                        // the whole date text. A shorter date text makes Substring throw, which
                        // the catch reports.
                        strCode = htTmp["ITEM_NO"].ToString().ToUpper()
                                + "      "
                                + htTmp["WEIGHT"].ToString().Replace(".", "").Replace(",", "")
                                + htTmp["LIMITDATE"].ToString().Replace("-", "").Substring(0,8);
                        // A failed encode returns early, so neither this barcode nor the print
                        // record is written.
                        if (!bclass.Get_Code128(strBarCode, ref strbarcode))
                        {
                            nsUsrFunction.UsrFunction.MessageBoxErr("Code128 체크디지트 계산중 오류발생하였습니다.", "바코드발행중");
                            return;
                        }
                        g.DrawString(strbarcode, f128_27, brush, XGab + 3, YGab + 33.5F, new StringFormat());
                        g.DrawString(strCode, f9, brush, XGab + 17, YGab + 43.5F, new StringFormat());
                        break;
                    case "":
                    case "01":
                        strCode = htTmp["ITEM_NO"].ToString().ToUpper();
                        // The size follows the code length: up to 6 characters print at 40 pt from
                        // x 6, 7 to 8 at 40 pt, 9 to 10 at 34 pt, and longer ones at 30 pt, all
                        // three from x 0.
                        if (strCode.Length > 6)
                        {
                            if (strCode.Length <= 8)
                            {
                                g.DrawString(strCode, f40, brush, XGab + 0 - 0, YGab + 34, new StringFormat());
                            }
                            else if (strCode.Length <= 10)
                            {
                                g.DrawString(strCode, f34, brush, XGab + 0 - 0, YGab + 34, new StringFormat());
                            }
                            else
                            {
                                g.DrawString(strCode, f30, brush, XGab + 0 - 0, YGab + 34, new StringFormat());
                            }
                        }
                        else
                        {
                            g.DrawString(strCode, f40, brush, XGab + 6 - 0, YGab + 34, new StringFormat());
                        }
                        break;
                    case "02":
                        strbarcode = "";
                        strCode = htTmp["ITEM_NO"].ToString().ToUpper();
                        // Fixed-width fields: the item code is padded on the right with spaces to
                        // 10 characters, and longer codes are kept whole. Example: "AB12" becomes
                        // "AB12" followed by six spaces.
                        int iTemp = strCode.Length;
                        int n;
                        for (n = 10; n > iTemp; n--)
                        {
                            strCode += " ";
                        }
                        strBarCode = strCode;
                        strCode = htTmp["WEIGHT"].ToString().Replace(".", "").Replace(",", "");
                        iTemp = strCode.Length;
                        // The weight digits are padded on the left with zeros to 5, so "12.50"
                        // gives "1250" and then "01250"; longer digit strings are not cut.
                        for (n = 5; n > iTemp; n--)
                        {
                            strCode = "0" + strCode;
                        }
                        strBarCode += strCode;
                        // Adds the first 8 characters of the dash-free limit date, so an item code
                        // of up to 10 characters and a 4-digit weight give a 23-character code.
                        strBarCode += htTmp["LIMITDATE"].ToString().Replace("-", "").Substring(0, 8);
                        // strCode is reused and now holds the issued-to text printed under the
                        // readable code.
                        strCode = "사용처 : " + htTmp[barcode_COLUMN.ISSUED_CD].ToString();

                        if (!bclass.Get_Code128(strBarCode, ref strbarcode))
                        {
                            nsUsrFunction.UsrFunction.MessageBoxErr("Code128 체크디지트 계산중 오류발생하였습니다.", "바코드발행중");
                            return;
                        }
                        // The barcode starts 2 mm left of the page origin; the readable code and
                        // the issued-to line follow at 44.5 and 48.5 mm.
                        g.DrawString(strbarcode, f128_29, brush, XGab + -2, YGab + 33.5F, new StringFormat());
                        g.DrawString(strBarCode, f9, brush, XGab + 17, YGab + 44.5F, new StringFormat());
                        g.DrawString(strCode, f9, brush, XGab + 17, YGab + 48.5F, new StringFormat());
                        break;
                }

                // The saved operator is a fixed text rather than the operator name used by
                // BarcodePrint_1030.
                LabelPrint_Save(htTmp[barcode_COLUMN.LOT_NO].ToString(), htTmp["ITEM_NO"].ToString(), "창고재고 재출력");
            }
            catch (Exception ex2)
            {
                // Any drawing or parsing error is shown here and the method returns normally, so
                // Barcode_Print advances as if the label had printed.
                nsUsrFunction.UsrFunction.MessageBoxErr(ex2.Message, "바코드발행중");
            }
        }
        #endregion

        #region Designer
        /// <summary>
        /// Standard designer disposal of the components container before the base control is
        /// disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: Panel_Main stacks a 40-pixel condition row, a 25-pixel title, the two
        /// grids side by side at a width ratio of about 3 to 4, and a 55-pixel button row. The
        /// method wires the button, combo and item-box events, the grid Enter events, Grid1's
        /// CellClick, the three print document events and the control's Resize handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(APP_P0203M1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Panel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.Panel_Cmd = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Next = new BranoVia.TButton();
            this.btn_Before = new BranoVia.TButton();
            this.btnQuery = new BranoVia.TButton();
            this.btn_BAD_MOVE = new BranoVia.TButton();
            this.Panel_Condition = new System.Windows.Forms.TableLayoutPanel();
            this.btnFind = new BranoVia.TButton();
            this.cbo_LOC_NO = new BranoVia.TCombo();
            this.tLabel3 = new BranoVia.TLabel();
            this.tLabel2 = new BranoVia.TLabel();
            this.opn_ITEM_CD = new BranoVia.TOpenPopup();
            this.tLabel1 = new BranoVia.TLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Grid2 = new System.Windows.Forms.DataGridView();
            this.btn_Label_Print = new BranoVia.TButton();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.Panel_Main.SuspendLayout();
            this.Panel_Cmd.SuspendLayout();
            this.Panel_Condition.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Main
            // 
            this.Panel_Main.ColumnCount = 1;
            this.Panel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Main.Controls.Add(this.Panel_Cmd, 0, 3);
            this.Panel_Main.Controls.Add(this.Panel_Condition, 0, 0);
            this.Panel_Main.Controls.Add(this.tLabel1, 0, 1);
            this.Panel_Main.Controls.Add(this.tableLayoutPanel1, 0, 2);
            this.Panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Main.Location = new System.Drawing.Point(0, 0);
            this.Panel_Main.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Main.Name = "Panel_Main";
            this.Panel_Main.RowCount = 4;
            this.Panel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.Panel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.Panel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.Panel_Main.Size = new System.Drawing.Size(1000, 600);
            this.Panel_Main.TabIndex = 2;
            // 
            // Panel_Cmd
            // 
            this.Panel_Cmd.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.Panel_Cmd.ColumnCount = 8;
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.66667F));
            this.Panel_Cmd.Controls.Add(this.btn_Label_Print, 5, 0);
            this.Panel_Cmd.Controls.Add(this.btn_Next, 1, 0);
            this.Panel_Cmd.Controls.Add(this.btn_Before, 0, 0);
            this.Panel_Cmd.Controls.Add(this.btnQuery, 4, 0);
            this.Panel_Cmd.Controls.Add(this.btn_BAD_MOVE, 7, 0);
            this.Panel_Cmd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Cmd.Location = new System.Drawing.Point(0, 545);
            this.Panel_Cmd.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Cmd.Name = "Panel_Cmd";
            this.Panel_Cmd.RowCount = 1;
            this.Panel_Cmd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Cmd.Size = new System.Drawing.Size(1000, 55);
            this.Panel_Cmd.TabIndex = 58;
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
            this.btn_Next.BorderWidth = 0;
            this.btn_Next.ButtonSelected = false;
            this.btn_Next.Caption = "다음";
            this.btn_Next.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Next.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.btn_Next.FontSize = 14.25F;
            this.btn_Next.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_Next.ForeColor = System.Drawing.Color.Black;
            this.btn_Next.IConImage1 = null;
            this.btn_Next.IConImage2 = null;
            this.btn_Next.IConViewFlag = false;
            this.btn_Next.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_Next.ImageButton")));
            this.btn_Next.ImageButtonViewFlag = false;
            this.btn_Next.Location = new System.Drawing.Point(163, 3);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Next.SelectedWidth = 3;
            this.btn_Next.Size = new System.Drawing.Size(154, 49);
            this.btn_Next.TabIndex = 179;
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
            this.btn_Before.BorderWidth = 0;
            this.btn_Before.ButtonSelected = false;
            this.btn_Before.Caption = "이전";
            this.btn_Before.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Before.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.btn_Before.FontSize = 14.25F;
            this.btn_Before.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_Before.ForeColor = System.Drawing.Color.Black;
            this.btn_Before.IConImage1 = null;
            this.btn_Before.IConImage2 = null;
            this.btn_Before.IConViewFlag = false;
            this.btn_Before.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_Before.ImageButton")));
            this.btn_Before.ImageButtonViewFlag = false;
            this.btn_Before.Location = new System.Drawing.Point(3, 3);
            this.btn_Before.Name = "btn_Before";
            this.btn_Before.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Before.SelectedWidth = 3;
            this.btn_Before.Size = new System.Drawing.Size(154, 49);
            this.btn_Before.TabIndex = 178;
            this.btn_Before.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Before.ButtonClick += new System.EventHandler(this.btn_Before_ButtonClick);
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor = System.Drawing.SystemColors.Control;
            this.btnQuery.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btnQuery.BorderBottom = true;
            this.btnQuery.BorderColor = System.Drawing.SystemColors.Control;
            this.btnQuery.BorderLeft = true;
            this.btnQuery.BorderRight = true;
            this.btnQuery.BorderTop = true;
            this.btnQuery.BorderWidth = 0;
            this.btnQuery.ButtonSelected = false;
            this.btnQuery.Caption = "조회";
            this.btnQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnQuery.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.btnQuery.FontSize = 14.25F;
            this.btnQuery.FontStyle = System.Drawing.FontStyle.Regular;
            this.btnQuery.ForeColor = System.Drawing.Color.Black;
            this.btnQuery.IConImage1 = null;
            this.btnQuery.IConImage2 = null;
            this.btnQuery.IConViewFlag = false;
            this.btnQuery.ImageButton = ((System.Drawing.Image)(resources.GetObject("btnQuery.ImageButton")));
            this.btnQuery.ImageButtonViewFlag = false;
            this.btnQuery.Location = new System.Drawing.Point(503, 3);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Padding = new System.Windows.Forms.Padding(1);
            this.btnQuery.SelectedWidth = 3;
            this.btnQuery.Size = new System.Drawing.Size(154, 49);
            this.btnQuery.TabIndex = 181;
            this.btnQuery.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnQuery.ButtonClick += new System.EventHandler(this.btnQuery_ButtonClick);
            // 
            // btn_BAD_MOVE
            // 
            this.btn_BAD_MOVE.BackColor = System.Drawing.SystemColors.Control;
            this.btn_BAD_MOVE.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_BAD_MOVE.BorderBottom = true;
            this.btn_BAD_MOVE.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_BAD_MOVE.BorderLeft = true;
            this.btn_BAD_MOVE.BorderRight = true;
            this.btn_BAD_MOVE.BorderTop = true;
            this.btn_BAD_MOVE.BorderWidth = 0;
            this.btn_BAD_MOVE.ButtonSelected = false;
            this.btn_BAD_MOVE.Caption = "재고불량처리";
            this.btn_BAD_MOVE.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_BAD_MOVE.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.btn_BAD_MOVE.FontSize = 14.25F;
            this.btn_BAD_MOVE.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_BAD_MOVE.ForeColor = System.Drawing.Color.Black;
            this.btn_BAD_MOVE.IConImage1 = null;
            this.btn_BAD_MOVE.IConImage2 = null;
            this.btn_BAD_MOVE.IConViewFlag = false;
            this.btn_BAD_MOVE.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_BAD_MOVE.ImageButton")));
            this.btn_BAD_MOVE.ImageButtonViewFlag = false;
            this.btn_BAD_MOVE.Location = new System.Drawing.Point(843, 3);
            this.btn_BAD_MOVE.Name = "btn_BAD_MOVE";
            this.btn_BAD_MOVE.Padding = new System.Windows.Forms.Padding(1);
            this.btn_BAD_MOVE.SelectedWidth = 3;
            this.btn_BAD_MOVE.Size = new System.Drawing.Size(154, 49);
            this.btn_BAD_MOVE.TabIndex = 182;
            this.btn_BAD_MOVE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_BAD_MOVE.ButtonClick += new System.EventHandler(this.btn_BAD_MOVE_ButtonClick);
            // 
            // Panel_Condition
            // 
            this.Panel_Condition.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.Panel_Condition.ColumnCount = 6;
            this.Panel_Condition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.Panel_Condition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.Panel_Condition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.Panel_Condition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_Condition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.Panel_Condition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.Panel_Condition.Controls.Add(this.btnFind, 2, 0);
            this.Panel_Condition.Controls.Add(this.cbo_LOC_NO, 5, 0);
            this.Panel_Condition.Controls.Add(this.tLabel3, 4, 0);
            this.Panel_Condition.Controls.Add(this.tLabel2, 0, 0);
            this.Panel_Condition.Controls.Add(this.opn_ITEM_CD, 1, 0);
            this.Panel_Condition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Condition.Location = new System.Drawing.Point(0, 0);
            this.Panel_Condition.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Condition.Name = "Panel_Condition";
            this.Panel_Condition.RowCount = 1;
            this.Panel_Condition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Condition.Size = new System.Drawing.Size(1000, 40);
            this.Panel_Condition.TabIndex = 57;
            // 
            // btnFind
            // 
            this.btnFind.BackColor = System.Drawing.SystemColors.Control;
            this.btnFind.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btnFind.BorderBottom = true;
            this.btnFind.BorderColor = System.Drawing.SystemColors.Control;
            this.btnFind.BorderLeft = true;
            this.btnFind.BorderRight = true;
            this.btnFind.BorderTop = true;
            this.btnFind.BorderWidth = 0;
            this.btnFind.ButtonSelected = false;
            this.btnFind.Caption = "품번검색";
            this.btnFind.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFind.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.btnFind.FontSize = 12F;
            this.btnFind.FontStyle = System.Drawing.FontStyle.Regular;
            this.btnFind.ForeColor = System.Drawing.Color.Black;
            this.btnFind.IConImage1 = null;
            this.btnFind.IConImage2 = null;
            this.btnFind.IConViewFlag = false;
            this.btnFind.ImageButton = ((System.Drawing.Image)(resources.GetObject("btnFind.ImageButton")));
            this.btnFind.ImageButtonViewFlag = false;
            this.btnFind.Location = new System.Drawing.Point(442, 2);
            this.btnFind.Margin = new System.Windows.Forms.Padding(2);
            this.btnFind.Name = "btnFind";
            this.btnFind.Padding = new System.Windows.Forms.Padding(1);
            this.btnFind.SelectedWidth = 3;
            this.btnFind.Size = new System.Drawing.Size(94, 36);
            this.btnFind.TabIndex = 23;
            this.btnFind.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFind.ButtonClick += new System.EventHandler(this.btnFind_ButtonClick);
            // 
            // cbo_LOC_NO
            // 
            this.cbo_LOC_NO.BackColor = System.Drawing.SystemColors.Window;
            this.cbo_LOC_NO.BorderBackColor = System.Drawing.SystemColors.Window;
            this.cbo_LOC_NO.BorderBottom = true;
            this.cbo_LOC_NO.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cbo_LOC_NO.BorderLeft = true;
            this.cbo_LOC_NO.BorderRight = false;
            this.cbo_LOC_NO.BorderTop = true;
            this.cbo_LOC_NO.Caption = "";
            this.cbo_LOC_NO.DisplayCaption = "Code Name";
            this.cbo_LOC_NO.DisplayMember = "CODE_NM";
            this.cbo_LOC_NO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo_LOC_NO.FontSize = 14.25F;
            this.cbo_LOC_NO.FontStyle = System.Drawing.FontStyle.Regular;
            this.cbo_LOC_NO.Location = new System.Drawing.Point(678, 3);
            this.cbo_LOC_NO.Name = "cbo_LOC_NO";
            this.cbo_LOC_NO.SelectedIndex = -1;
            this.cbo_LOC_NO.SelectedText = "";
            this.cbo_LOC_NO.SelectionLength = 0;
            this.cbo_LOC_NO.SelectionStart = 0;
            this.cbo_LOC_NO.Size = new System.Drawing.Size(319, 34);
            this.cbo_LOC_NO.TabIndex = 22;
            this.cbo_LOC_NO.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cbo_LOC_NO.Value = "";
            this.cbo_LOC_NO.ValueCaption = "Code";
            this.cbo_LOC_NO.ValueMember = "CODE_ID";
            this.cbo_LOC_NO.ValueName = "";
            this.cbo_LOC_NO.SelectedValueChanged += new System.EventHandler(this.cboLOC_NO_SelectedValueChanged);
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
            this.tLabel3.Caption = "창고";
            this.tLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel3.FontSize = 14.25F;
            this.tLabel3.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel3.Location = new System.Drawing.Point(560, 2);
            this.tLabel3.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(113, 36);
            this.tLabel3.TabIndex = 9;
            this.tLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel3.Value = "창고";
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
            this.tLabel2.Caption = "품번";
            this.tLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel2.FontSize = 14.25F;
            this.tLabel2.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel2.Location = new System.Drawing.Point(2, 2);
            this.tLabel2.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(113, 36);
            this.tLabel2.TabIndex = 8;
            this.tLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel2.Value = "품번";
            // 
            // opn_ITEM_CD
            // 
            this.opn_ITEM_CD.BackColor = System.Drawing.SystemColors.Window;
            this.opn_ITEM_CD.BorderBackColor = System.Drawing.SystemColors.Window;
            this.opn_ITEM_CD.BorderBottom = true;
            this.opn_ITEM_CD.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.opn_ITEM_CD.BorderLeft = true;
            this.opn_ITEM_CD.BorderNameBackColor = System.Drawing.SystemColors.Window;
            this.opn_ITEM_CD.BorderRight = true;
            this.opn_ITEM_CD.BorderTop = true;
            this.opn_ITEM_CD.Caption = "";
            this.opn_ITEM_CD.DefaultPopup = "TEXT";
            this.opn_ITEM_CD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opn_ITEM_CD.FontSize = 14.25F;
            this.opn_ITEM_CD.FontStyle = System.Drawing.FontStyle.Regular;
            this.opn_ITEM_CD.Location = new System.Drawing.Point(120, 3);
            this.opn_ITEM_CD.Name = "opn_ITEM_CD";
            this.opn_ITEM_CD.SelectedText = "";
            this.opn_ITEM_CD.SelectionLength = 0;
            this.opn_ITEM_CD.SelectionStart = 0;
            this.opn_ITEM_CD.Size = new System.Drawing.Size(317, 34);
            this.opn_ITEM_CD.TabIndex = 6;
            this.opn_ITEM_CD.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.opn_ITEM_CD.TextColor = System.Drawing.SystemColors.ControlText;
            this.opn_ITEM_CD.TextNameColor = System.Drawing.SystemColors.ControlText;
            this.opn_ITEM_CD.Value = "";
            this.opn_ITEM_CD.ValueName = "";
            this.opn_ITEM_CD.ValueName_Visuble = true;
            this.opn_ITEM_CD.EnterKeyDown += new System.EventHandler(this.opn_ITEM_CD_EnterKeyDown);
            this.opn_ITEM_CD.OpenPopup += new System.EventHandler(this.opn_ITEM_CD_OpenPopup);
            this.opn_ITEM_CD.ValueChanged += new System.EventHandler(this.opn_ITEM_CD_ValueChanged);
            // 
            // tLabel1
            // 
            this.tLabel1.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.tLabel1.BorderBackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.tLabel1.BorderBottom = true;
            this.tLabel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel1.BorderLeft = true;
            this.tLabel1.BorderRight = true;
            this.tLabel1.BorderTop = true;
            this.tLabel1.Caption = "창고재고현황 조회";
            this.tLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel1.FontSize = 12F;
            this.tLabel1.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel1.Location = new System.Drawing.Point(0, 40);
            this.tLabel1.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(1000, 25);
            this.tLabel1.TabIndex = 55;
            this.tLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel1.Value = "창고재고현황 조회";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 42.85714F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 57.14286F));
            this.tableLayoutPanel1.Controls.Add(this.Grid1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.Grid2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 68);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(994, 474);
            this.tableLayoutPanel1.TabIndex = 59;
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.AllowUserToDeleteRows = false;
            this.Grid1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid1.Location = new System.Drawing.Point(3, 3);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Grid1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.Grid1.RowTemplate.Height = 42;
            this.Grid1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new System.Drawing.Size(419, 468);
            this.Grid1.TabIndex = 48;
            this.Grid1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid1_CellClick);
            this.Grid1.Enter += new System.EventHandler(this.Grid1_Enter);
            // 
            // Grid2
            // 
            this.Grid2.AllowUserToAddRows = false;
            this.Grid2.AllowUserToDeleteRows = false;
            this.Grid2.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Grid2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.Grid2.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.Grid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid2.DefaultCellStyle = dataGridViewCellStyle8;
            this.Grid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid2.Location = new System.Drawing.Point(428, 3);
            this.Grid2.MultiSelect = false;
            this.Grid2.Name = "Grid2";
            this.Grid2.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid2.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Grid2.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.Grid2.RowTemplate.Height = 42;
            this.Grid2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grid2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid2.Size = new System.Drawing.Size(563, 468);
            this.Grid2.TabIndex = 47;
            this.Grid2.Enter += new System.EventHandler(this.Grid2_Enter);
            // 
            // btn_Label_Print
            // 
            this.btn_Label_Print.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Label_Print.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_Label_Print.BorderBottom = true;
            this.btn_Label_Print.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_Label_Print.BorderLeft = true;
            this.btn_Label_Print.BorderRight = true;
            this.btn_Label_Print.BorderTop = true;
            this.btn_Label_Print.BorderWidth = 0;
            this.btn_Label_Print.ButtonSelected = false;
            this.btn_Label_Print.Caption = "바코드 재발행";
            this.btn_Label_Print.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Label_Print.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.btn_Label_Print.FontSize = 14.25F;
            this.btn_Label_Print.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_Label_Print.ForeColor = System.Drawing.Color.Black;
            this.btn_Label_Print.IConImage1 = null;
            this.btn_Label_Print.IConImage2 = null;
            this.btn_Label_Print.IConViewFlag = false;
            this.btn_Label_Print.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_Label_Print.ImageButton")));
            this.btn_Label_Print.ImageButtonViewFlag = false;
            this.btn_Label_Print.Location = new System.Drawing.Point(663, 3);
            this.btn_Label_Print.Name = "btn_Label_Print";
            this.btn_Label_Print.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Label_Print.SelectedWidth = 3;
            this.btn_Label_Print.Size = new System.Drawing.Size(154, 49);
            this.btn_Label_Print.TabIndex = 183;
            this.btn_Label_Print.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Label_Print.ButtonClick += new System.EventHandler(this.btn_Label_Print_ButtonClick);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.printDocument1;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // APP_P0203M1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Panel_Main);
            this.Name = "APP_P0203M1";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Resize += new System.EventHandler(this.APP_P0203M1_Resize);
            this.Panel_Main.ResumeLayout(false);
            this.Panel_Cmd.ResumeLayout(false);
            this.Panel_Condition.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
