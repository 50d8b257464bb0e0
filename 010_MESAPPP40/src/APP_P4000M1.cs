/*
 * Hosts a set of MES child screens, one per tab page, and keeps them in step with one shared
 * working context: plant, unit, facility, workplace, process and worker. The context lives in the
 * static workinfo of the shared Global class, and this control copies it into its own fields and
 * pushes it into each child with SetValue. Start must be called before use: it reads the defaults,
 * rebuilds the local working slots, starts every child, enables the disabled tabs and buttons, and
 * then selects the first facility button. Clicking a facility button rewrites workinfo, saves it
 * and refreshes the children, but queries only the one on the visible tab. Changing tabs queries
 * the newly shown screen.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PririRix;
using nsUsrFunction;
using MES_APP_P00;
using MES_APP_P02;
using MES_APP_P04;
using MES_APP_P06;
using MES_APP_P50;
using MES_APP_P51;
using MES_APP_P52;
using MES_APP_P01;
using MES_SYS_B00;

namespace MES_APP_P40
{
    public partial class APP_P4000M1 : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Instance used for the config and working-file reads and writes; alWorking, htFacilitys
        /// and workinfo are reached as static members of the same class and are shared with every
        /// other user of it.
        /// </summary>
        private PririRix.nsGlobal.Global global = new PririRix.nsGlobal.Global();

        /// <summary>
        /// Key names accepted by GetValue; only PLANT_CD returns a stored value, and any other key
        /// gives "".
        /// </summary>
        public struct GetValueName
        {
            public const string PLANT_CD = "PLANT_CD";
            public const string ITEM_CD = "ITEM_CD";
            public const string RESULT_NO = "RESULT_NO";
        }
        /// <summary>
        /// Key names accepted by SetValue. UNIT_CD, PLANT_CD and FACILITY_CD are stored, RESULT_NO
        /// is accepted without effect, and names with no case in SetValue are dropped silently.
        /// </summary>
        public struct SetValueName
        {
            public const string UNIT_CD = "UNIT_CD";
            public const string PLANT_CD = "PLANT_CD";
            public const string RESULT_NO = "RESULT_NO";
            public const string FACILITY_CD = "FACILITY_CD";
            public const string WC_CD = "WC_CD";
            public const string WC_NM = "WC_NM";
            public const string WC_MGR = "WC_MGR";
            public const string WORKER_CD = "WORKER_CD";
            
        }
        /// <summary>
        /// Values are compared with TabPage.Name of the pages in tabMenu, so each must equal the
        /// Name given in InitializeComponent. No page there is named 작업표준 or 불량재고, and the switch
        /// statements put those labels with their default branch.
        /// </summary>
        public struct TABCONTROL_NAME
        {
            public const string 지시현황 = "지시현황";
            public const string 조립실적 = "조립실적";
            public const string 창고입고 = "창고입고";
            public const string 조립실적조회 = "조립실적조회";
            public const string 창고입고조회 = "창고입고조회";
            public const string 작업표준 = "작업표준";
            public const string 재고현황 = "재고현황";
            public const string 재고이동 = "재고이동";
            public const string 불량재고 = "불량재고";
            public const string 롯트분할 = "롯트분할";
            public const string 부품불량 = "부품불량";
            public const string 자재불출 = "자재불출";

        }
        /// <summary>
        /// Raised through CommandRun_Event(DataSet) with the DataSet wrapped in
        /// CommandRunEventArgs.
        /// </summary>
        public event PririRix.CommandRunEventHandler CommandRuned;

        // Check Box Max Row Count Define - 선택가능한 최대 Row 개수 정의
        private const int MAX_CHECK_ROW = 10;

        //인스턴스 설정 - global 변수
        private Form sMainForm;

        //Arg: A form that contains this user control. (only if the form is parent level.)
        public Form MainForm
        {
            get { return sMainForm; }
            set { sMainForm = value; }
        }

        /// <summary>
        /// Empty means "not set": PROGRAM_ID then reports the runtime type name instead.
        /// </summary>
        private string sPROGRAM_ID = "";

        [System.ComponentModel.Description("프로그램 메뉴 ID 입니다.")]
        [System.ComponentModel.Category("시작변수")]
        public string PROGRAM_ID
        {
            get
            {
                // With nothing assigned this returns the full type name, for example
                // "MES_APP_P40.APP_P4000M1"; a subclass would report its own type name.
                if (sPROGRAM_ID == "") return this.GetType().ToString();
                return sPROGRAM_ID;
            }
            set { sPROGRAM_ID = value; }
        }

        [System.ComponentModel.Description("프로그램 Type 입니다.")]
        [System.ComponentModel.Category("시작변수")]
        public string PROGRAM_TYPE
        {
            // Always the runtime type name, even after PROGRAM_ID has been given a different
            // value.
            get { return this.GetType().ToString(); }
        }

        // <Frame Dock>
        private string sUNIT_CD = "";
        /// <summary>
        /// Empty until SetLocalDefaultValue or SetValue assigns it; InitData runs OnFncQuery on
        /// child screens only when this is non-empty, and SetLocalDefaultValue overwrites any
        /// earlier SetValue.
        /// </summary>
        private string sPLANT_CD = "";
        /// <summary>
        /// Holds "40" until SetLocalDefaultValue replaces it with workinfo.szProcessCD; the config
        /// and working files are read under whatever value it holds at that moment.
        /// </summary>
        private string sWC_MGR = "40";

        // <작업환경>
        private string sWC_CD = "";
        private string sWC_NM = "";
        private string sFACILITY_CD = "";
        private string sWORKER_CD = "";
        private int nWorkingButton = 0;

        /// <summary>
        /// Name of the tab shown before the current one. It starts as 지시현황 to match SelectedIndex 0
        /// in the designer and is read when 재고현황 opens to decide which screen supplies the work
        /// order number.
        /// </summary>
        private string szCurrentTabControl = TABCONTROL_NAME.지시현황;

        //바코드
        System.Collections.ArrayList alBarcode = new System.Collections.ArrayList();

        public APP_P4000M1()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Reads the config file for the current sWC_MGR when the control loads; if Start has not
        /// run yet this is the initializer value "40".
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            global.ConfigFileReadAll(sWC_MGR);
        }

        //실행 초기화
        private void initControl()
        {
            // The order matters: SetLocalDefaultValue sets sWC_MGR before InitWorking reads the
            // working file under it, and SetBottomButton needs both sUNIT_CD and the rebuilt
            // alWorking slots, so it runs last.
            InitLocalVariables();       // Local Variable 를 초기화 한다.
            SetLocalDefaultValue();     // 관련된 기본설정을 수행한다.
            GatheringComboData();		// 콤보 박스 값을 채운다.
            InitSpreadSheet();          // 스프레드 시트 설정

            InitWorking();

            SetBottomButton();
        }

        //화면에 들어가기 전에 호출되는 이벤트 (초기화)
        public void Start()
        {
            // Start is the entry point the host calls; the child screens and the disabled tabs and
            // buttons are only initialised and enabled through this path.
            initControl();	//우선 컨트롤 초기화

            // InitData calls InitWorking again, so the working slots are cleared and reread from
            // the file once more before the children are started.
            InitData();

            // Picks the first button row whose first column is non-empty and selects it, which is
            // how the initial facility is chosen. ButtonClick on this control is wired to
            // tMatrixButtonV1_ButtonClick. With no such row, no facility is selected and the
            // children keep the context InitData gave them.
            for (int i = 0; i < tMatrixButtonV1.DataSource.Rows.Count; i++)
            {
                if (tMatrixButtonV1.DataSource.Rows[i][0].ToString() != "")
                {
                    tMatrixButtonV1.ClickButton(i);
                    break;
                }
            }

        }

        /// <summary>
        /// Resets the shared alWorking list to exactly six slots, each a separate Hashtable with
        /// WORKING "N" and empty FACILITYCD, FACILITYNM and OPERATOR, and then lets
        /// WorkingFileReadAll fill them from the saved file. SetBottomButton indexes slots 0 to 5
        /// directly, so at least six entries are required. For a slot with a non-empty FACILITYCD
        /// it also reads WC_CD, WC_NM and OPERATOR, so those keys must be present in that slot by
        /// then.
        /// </summary>
        private void InitWorking()
        {
            PririRix.nsGlobal.Global.alWorking.Clear();

            // A new Hashtable for every slot keeps the six slots independent; htFacilitys ends up
            // referring to the last one.
            PririRix.nsGlobal.Global.htFacilitys = new System.Collections.Hashtable();
            PririRix.nsGlobal.Global.htFacilitys.Add("WORKING", "N");
            PririRix.nsGlobal.Global.htFacilitys.Add("FACILITYCD", "");
            PririRix.nsGlobal.Global.htFacilitys.Add("FACILITYNM", "");
            PririRix.nsGlobal.Global.htFacilitys.Add("OPERATOR", "");
            PririRix.nsGlobal.Global.alWorking.Add(PririRix.nsGlobal.Global.htFacilitys);

            PririRix.nsGlobal.Global.htFacilitys = new System.Collections.Hashtable();
            PririRix.nsGlobal.Global.htFacilitys.Add("WORKING", "N");
            PririRix.nsGlobal.Global.htFacilitys.Add("FACILITYCD", "");
            PririRix.nsGlobal.Global.htFacilitys.Add("FACILITYNM", "");
            PririRix.nsGlobal.Global.htFacilitys.Add("OPERATOR", "");
            PririRix.nsGlobal.Global.alWorking.Add(PririRix.nsGlobal.Global.htFacilitys);

            PririRix.nsGlobal.Global.htFacilitys = new System.Collections.Hashtable();
            PririRix.nsGlobal.Global.htFacilitys.Add("WORKING", "N");
            PririRix.nsGlobal.Global.htFacilitys.Add("FACILITYCD", "");
            PririRix.nsGlobal.Global.htFacilitys.Add("FACILITYNM", "");
            PririRix.nsGlobal.Global.htFacilitys.Add("OPERATOR", "");
            PririRix.nsGlobal.Global.alWorking.Add(PririRix.nsGlobal.Global.htFacilitys);

            PririRix.nsGlobal.Global.htFacilitys = new System.Collections.Hashtable();
            PririRix.nsGlobal.Global.htFacilitys.Add("WORKING", "N");
            PririRix.nsGlobal.Global.htFacilitys.Add("FACILITYCD", "");
            PririRix.nsGlobal.Global.htFacilitys.Add("FACILITYNM", "");
            PririRix.nsGlobal.Global.htFacilitys.Add("OPERATOR", "");
            PririRix.nsGlobal.Global.alWorking.Add(PririRix.nsGlobal.Global.htFacilitys);

            PririRix.nsGlobal.Global.htFacilitys = new System.Collections.Hashtable();
            PririRix.nsGlobal.Global.htFacilitys.Add("WORKING", "N");
            PririRix.nsGlobal.Global.htFacilitys.Add("FACILITYCD", "");
            PririRix.nsGlobal.Global.htFacilitys.Add("FACILITYNM", "");
            PririRix.nsGlobal.Global.htFacilitys.Add("OPERATOR", "");
            PririRix.nsGlobal.Global.alWorking.Add(PririRix.nsGlobal.Global.htFacilitys);

            PririRix.nsGlobal.Global.htFacilitys = new System.Collections.Hashtable();
            PririRix.nsGlobal.Global.htFacilitys.Add("WORKING", "N");
            PririRix.nsGlobal.Global.htFacilitys.Add("FACILITYCD", "");
            PririRix.nsGlobal.Global.htFacilitys.Add("FACILITYNM", "");
            PririRix.nsGlobal.Global.htFacilitys.Add("OPERATOR", "");
            PririRix.nsGlobal.Global.alWorking.Add(PririRix.nsGlobal.Global.htFacilitys);

            // Reads saved facility settings for the process code in sWC_MGR, which is why
            // SetLocalDefaultValue has to run before this.
            global.WorkingFileReadAll(sWC_MGR);
        }

        /// <summary>
        /// Walks the COMMAND table and runs DBQuery once for each row whose first column is DBQUERY
        /// in any letter case; other commands are ignored, and nothing happens when the table is
        /// absent.
        /// </summary>
        public void CommandRun(System.Data.DataSet ds)
        {
            if (ds.Tables["COMMAND"] != null)
            {
                for (int inx = 0; inx < ds.Tables["COMMAND"].Rows.Count; inx++)
                {
                    switch (ds.Tables["COMMAND"].Rows[inx][0].ToString().ToUpper())
                    {
                        case "DBQUERY":
                            DBQuery();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Builds a one-column COMMAND table holding the single row DBQUERY and hands it to
        /// CommandRun(DataSet). A null CommandString throws at Split.
        /// </summary>
        public void CommandRun(string CommandString)
        {
            DataSet ds = new DataSet();
            string[] commands = CommandString.Split('\x04');

            ds.Tables.Add("COMMAND");
            ds.Tables["COMMAND"].Columns.Add("COMMAND_ID");
            ds.Tables["COMMAND"].Rows.Add(new object[] { "DBQUERY" });

            CommandRun(ds);
        }

        /// <summary>
        /// Forwards a DataSet to subscribers of CommandRuned; with no subscriber the call does
        /// nothing.
        /// </summary>
        private void CommandRun_Event(System.Data.DataSet ds)
        {
            PririRix.CommandRunEventArgs args = new PririRix.CommandRunEventArgs(ds);
            if (CommandRuned != null)
            {
                CommandRuned(this, args);
            }
        }

        private void CommandRun_Event(int index)
        {
        }

        /// <summary>
        /// Only PLANT_CD is answered; every other name returns "".
        /// </summary>
        public string GetValue(string pValueName)
        {
            switch (pValueName)
            {
                case GetValueName.PLANT_CD:
                    return sPLANT_CD;
            }
            return "";
        }

        /// <summary>
        /// Stores only unit, plant and facility codes. The workplace and worker fields are set
        /// solely by SetLocalDefaultValue and by facility selection, and Start overwrites what is
        /// stored here.
        /// </summary>
        public void SetValue(string pValueName, string pValue)
        {
            switch (pValueName)
            {
                case SetValueName.UNIT_CD:
                    sUNIT_CD = pValue;
                    break;
                case SetValueName.PLANT_CD:
                    sPLANT_CD = pValue;
                    break;
                case SetValueName.RESULT_NO:
                    break;
                case SetValueName.FACILITY_CD:
                    sFACILITY_CD = pValue;
                    break;

            }
        }


        /// <summary>
        /// Local 변수 초기화 함수
        /// </summary>
        protected void InitLocalVariables()
        {

        }
        protected void SetLocalDefaultValue()
        {
            // Falls back to the form that hosts this control; if the control is not on a form yet,
            // MainForm stays null and InitData passes null on to every child.
            if (MainForm == null && this.ParentForm != null) MainForm = this.ParentForm;

            //2014-07-16 MES 리뉴얼(디폴트 설비)
            sUNIT_CD = PririRix.nsGlobal.Global.workinfo.szUNIT_CD;
            // Copies the shared context into the local fields, replacing anything set earlier
            // through SetValue.
            sPLANT_CD = PririRix.nsGlobal.Global.workinfo.szFactoryCD;
            sFACILITY_CD = PririRix.nsGlobal.Global.workinfo.szFacilityCD;
            sWC_CD = PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD;
            sWC_NM = PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM;
            sWC_MGR = PririRix.nsGlobal.Global.workinfo.szProcessCD;
            sWORKER_CD = PririRix.nsGlobal.Global.workinfo.szOperatorCD;

        }
        protected void GatheringComboData()
        {
            
        }

        /// <summary>
        /// SpreadSheet 초기화 함수
        /// </summary>
        private void InitSpreadSheet()
        {
           
           
            
        }

        private void InitSpreadSheet(int p_GridIndex)
        {
            
        }

        /// <summary>
        /// Starts each child screen the same way: MainForm first, then the context values, then
        /// Start, and for some screens an immediate query when a plant code is known. The screens
        /// do not all receive the same keys; apP_P5200M11 gets no WC_NM or WORKER_CD, and
        /// apP_P0201M11 gets plant, process, workplace and facility only.
        /// </summary>
        private void InitData()
        {
            InitWorking();

            apP_P1001M11.MainForm = MainForm;
            apP_P1001M11.SetValue("PLANT_CD", sPLANT_CD);
            apP_P1001M11.SetValue("FACILITY_CD", sFACILITY_CD);
            apP_P1001M11.SetValue("WC_MGR", sWC_MGR);
            apP_P1001M11.SetValue("WC_CD", sWC_CD);
            apP_P1001M11.SetValue("WC_NM", sWC_NM);
            apP_P1001M11.SetValue("WORKER_CD", sWORKER_CD);
            apP_P1001M11.Start();
            // With no plant code the first query is left for the first tab change or facility
            // click.
            if (sPLANT_CD != "")
            {
                apP_P1001M11.OnFncQuery();
            }
            

            apP_P5001M11.MainForm = MainForm;
            apP_P5001M11.SetValue("PLANT_CD", sPLANT_CD);
            apP_P5001M11.SetValue("FACILITY_CD", sFACILITY_CD);
            apP_P5001M11.SetValue("WC_MGR", sWC_MGR);
            apP_P5001M11.SetValue("WC_CD", sWC_CD);
            apP_P5001M11.SetValue("WC_NM", sWC_NM);
            apP_P5001M11.SetValue("WORKER_CD", sWORKER_CD);
            apP_P5001M11.Start();

            apP_P5002M11.MainForm = MainForm;
            apP_P5002M11.SetValue("PLANT_CD", sPLANT_CD);
            apP_P5002M11.SetValue("FACILITY_CD", sFACILITY_CD);
            apP_P5002M11.SetValue("WC_MGR", sWC_MGR);
            apP_P5002M11.SetValue("WC_CD", sWC_CD);
            apP_P5002M11.SetValue("WC_NM", sWC_NM);
            apP_P5002M11.SetValue("WORKER_CD", sWORKER_CD);
            apP_P5002M11.Start();

            apP_P5102M11.MainForm = MainForm;
            apP_P5102M11.SetValue("PLANT_CD", sPLANT_CD);
            apP_P5102M11.SetValue("FACILITY_CD", sFACILITY_CD);
            apP_P5102M11.SetValue("WC_MGR", sWC_MGR);
            apP_P5102M11.SetValue("WC_CD", sWC_CD);
            apP_P5102M11.SetValue("WC_NM", sWC_NM);
            apP_P5102M11.SetValue("WORKER_CD", sWORKER_CD);
            apP_P5102M11.Start();

            apP_P5101M11.MainForm = MainForm;
            apP_P5101M11.SetValue("PLANT_CD", sPLANT_CD);
            apP_P5101M11.SetValue("FACILITY_CD", sFACILITY_CD);
            apP_P5101M11.SetValue("WC_MGR", sWC_MGR);
            apP_P5101M11.SetValue("WC_CD", sWC_CD);
            apP_P5101M11.SetValue("WC_NM", sWC_NM);
            apP_P5101M11.SetValue("WORKER_CD", sWORKER_CD);
            apP_P5101M11.Start();

            apP_P5200M11.MainForm = MainForm;
            apP_P5200M11.SetValue("PLANT_CD", sPLANT_CD);
            apP_P5200M11.SetValue("FACILITY_CD", sFACILITY_CD);
            apP_P5200M11.SetValue("WC_MGR", sWC_MGR);
            apP_P5200M11.SetValue("WC_CD", sWC_CD);
            apP_P5200M11.Start();

            apP_P0201M11.MainForm = MainForm;
            apP_P0201M11.SetValue("PLANT_CD", sPLANT_CD);
            apP_P0201M11.SetValue("WC_MGR", sWC_MGR);
            apP_P0201M11.SetValue("WC_CD", sWC_CD);
            apP_P0201M11.SetValue("FACILITY_CD", sFACILITY_CD);
            apP_P0201M11.Start();

            // These last three screens take plant, facility, process and workplace straight from
            // workinfo; right after SetLocalDefaultValue those equal the local fields, and they
            // also receive UNIT_CD.
            apP_P1004M11.MainForm = MainForm;
            apP_P1004M11.SetValue("UNIT_CD", sUNIT_CD);
            apP_P1004M11.SetValue("PLANT_CD", PririRix.nsGlobal.Global.workinfo.szFactoryCD);
            apP_P1004M11.SetValue("FACILITY_CD", PririRix.nsGlobal.Global.workinfo.szFacilityCD);
            apP_P1004M11.SetValue("WC_MGR", PririRix.nsGlobal.Global.workinfo.szProcessCD);
            apP_P1004M11.SetValue("WC_CD", PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD);
            apP_P1004M11.Start();
            if (sPLANT_CD != "")
            {
                apP_P1004M11.OnFncQuery();
            }

            apP_P0601M11.MainForm = MainForm;
            apP_P0601M11.SetValue("UNIT_CD", sUNIT_CD);
            apP_P0601M11.SetValue("PLANT_CD", PririRix.nsGlobal.Global.workinfo.szFactoryCD);
            apP_P0601M11.SetValue("FACILITY_CD", PririRix.nsGlobal.Global.workinfo.szFacilityCD);
            apP_P0601M11.SetValue("WC_MGR", PririRix.nsGlobal.Global.workinfo.szProcessCD);
            apP_P0601M11.SetValue("WC_CD", PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD);
            apP_P0601M11.Start();
            if (sPLANT_CD != "")
            {
                apP_P0601M11.OnFncQuery();
            }

            apP_P0102M11.MainForm = MainForm;
            apP_P0102M11.SetValue("UNIT_CD", sUNIT_CD);
            apP_P0102M11.SetValue("PLANT_CD", PririRix.nsGlobal.Global.workinfo.szFactoryCD);
            apP_P0102M11.SetValue("FACILITY_CD", PririRix.nsGlobal.Global.workinfo.szFacilityCD);
            apP_P0102M11.SetValue("WC_MGR", PririRix.nsGlobal.Global.workinfo.szProcessCD);
            apP_P0102M11.SetValue("WC_CD", PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD);
            apP_P0102M11.Start();
            if (sPLANT_CD != "")
            {
                apP_P0102M11.OnFncQuery();
            }


            // ctL_P0401C11 sits in Panel_UNWORK, which the designer leaves hidden; it is given the
            // 조립실적 tab page as its Object_Enable target.
            ctL_P0401C11.MainForm = MainForm;
            ctL_P0401C11.Object_Enable = 조립실적;


            // Tabs, facility buttons and the settings button are disabled in the designer and are
            // only enabled here, after every child has been started, so the user cannot act on a
            // screen that has no context yet.
            tMatrixButtonV1.Enabled = true;
            this.tabMenu.Enabled = true;
            this.btnBottomSet.Enabled = true;
        }

        #region Spread 생성 정의
        private void SetSpreadColor(int pvStartRow, int pvEndRow)
        {
            
        }
        #endregion

        #region 컬럼 설정
        /// <summary>
        /// Builds a plain text column; a Width of 0 makes it hidden and any other width leaves it
        /// visible, e.g. ("CODE", "코드", 0) yields a hidden column named CODE.
        /// </summary>
        private DataGridViewColumn SetColumnEdit(string ColumnName, string HeaderText, int Width)
        {
            DataGridViewColumn column = new DataGridViewColumn();
            column.Name = ColumnName;
            column.HeaderText = HeaderText;
            column.Width = Width;
            DataGridViewCell cell1 = new DataGridViewTextBoxCell();
            column.CellTemplate = cell1;
            if (column.Width == 0)
                column.Visible = false;
            else
                column.Visible = true;
            return column;
        }//end of SetColumnEdit

        /// <summary>
        /// Same as SetColumnEdit but with an image column and image cell template.
        /// </summary>
        private DataGridViewColumn SetColumnImage(string ColumnName, string HeaderText, int Width)
        {
            DataGridViewImageColumn column = new DataGridViewImageColumn();
            column.Name = ColumnName;
            column.HeaderText = HeaderText;
            column.Width = Width;
            DataGridViewCell cell1 = new DataGridViewImageCell();
            column.CellTemplate = cell1;
            if (column.Width == 0)
                column.Visible = false;
            else
                column.Visible = true;
            return column;
        }//end of SetColumnImage
        #endregion

        /// <summary>
        /// Delegates to DBQuery and returns its result.
        /// </summary>
        public bool OnFncQuery(string command)
        {
            return DBQuery();
        }

        /// <summary>
        /// Delegates to DBSave and returns its result.
        /// </summary>
        public bool OnFncSave()
        {
            return DBSave();
        }

        private bool DBQuery()
        {
            return true;
        }

        //SQL 문자열 값의 작은따옴표 처리
        private static string SqlText(string value)
        {
            // Doubles each single quote so a value can sit inside a quoted literal in the EXEC
            // strings built below, e.g. a'b becomes a''b; null becomes "".
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Looks up the workplace of one facility by running a stored procedure for sPLANT_CD and
        /// that facility, and writes the first result row into the two ref arguments.
        /// SelectFacility_rtn passes the workinfo fields themselves, so the result lands in
        /// workinfo directly. On a failed call the arguments are left unchanged and an error box is
        /// shown.
        /// </summary>
        private void DBQuery_WC_NM(string p_FACILITY_CD, ref string p_WC_CD, ref string p_WC_NM)
        {
            int iRow = 0;
            try
            {
                string szQry = "";

                szQry = "EXEC DBO.XUSP_MESSVR_GET_FACILITY_WC @PLANT_CD='" + SqlText(sPLANT_CD) + "', ";
                szQry += "@FACILITY_CD='" + SqlText(p_FACILITY_CD) + "'";

                DataTable dt = null;
                dt = new DataTable();
                // GetDataSql returns "OK" on success; any other text has its first two characters
                // dropped before display. Failures inside the try, including a too-short string at
                // Substring, are shown by the catch.
                string szCheck = PririRix.DataBase.GetDataSql(sMainForm, szQry, ref dt, ref iRow);

                if (!szCheck.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(szCheck.Substring(2), "작업장 조회");
                    return;
                }

                if (dt != null)
                {
                    // Only the first row is used; the loop ends after one pass.
                    for (int inx = 0; inx < dt.Rows.Count; inx++)
                    {
                        p_WC_CD = dt.Rows[inx]["WC_CD"].ToString();
                        p_WC_NM = dt.Rows[inx]["WC_NM"].ToString();
                        break;
                    }
                }

                // Checked after the lookup, so the notice also appears when the call failed
                // quietly or returned a row with an empty WC_CD; it names the facility held in
                // workinfo.szFacilityNM.
                if (p_WC_CD == "")
                    UsrFunction.MessageBoxInfo(PririRix.nsGlobal.Global.workinfo.szFacilityNM + " 설비의 작업장 정보가 없습니다. (수정:ERP 자원등록)", "ERP 작업장 정보 누락");

            }
            catch (Exception e)
            {
                UsrFunction.MessageBoxErr(e.Message, "작업장 조회");
                return;
            }
            finally { }
        }

        //설비별 UNIT 설비 조회
        private void DBQuery_UNIT_FACILITY()
        {
            int iRow = 0;
            try
            {
                string szQry = "";

                // Lists the facilities of the current unit for sPLANT_CD and sUNIT_CD.
                szQry = "EXEC DBO.XUSP_MESSVR_GET_UNIT_FACILITY @PLANT_CD='" + SqlText(sPLANT_CD) + "', ";
                szQry += "@UNIT_CD='" + SqlText(sUNIT_CD) + "'";

                DataTable dt = null;
                dt = new DataTable();
                string szCheck = PririRix.DataBase.GetDataSql(sMainForm, szQry, ref dt, ref iRow);

                if (!szCheck.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(szCheck.Substring(2), "UNIT 설비 조회");
                    return;
                }
                
                if(dt != null)
                {
                    // The buttons are cleared only after a successful query, so a failed query
                    // leaves the previous buttons in place.
                    tMatrixButtonV1.Clear();
                    for (int inx = 0; inx < dt.Rows.Count; inx++)
                    {
                        // A row with no FACILITY_CD becomes a button whose value is its workplace
                        // code, e.g. WC_CD "A1" with empty FACILITY_CD gives value "A1" and
                        // reference "A1". The last argument is "", so these buttons carry no
                        // operator, and SelectFacility_rtn then keeps the current one.
                        if (dt.Rows[inx]["FACILITY_CD"].ToString() != "")
                            tMatrixButtonV1.AddItem(dt.Rows[inx]["FACILITY_CD"].ToString(), dt.Rows[inx]["FACILITY_NM"].ToString(),
                                                dt.Rows[inx]["WC_CD"].ToString(), dt.Rows[inx]["WC_NM"].ToString(), "");
                        else
                            tMatrixButtonV1.AddItem(dt.Rows[inx]["WC_CD"].ToString(), dt.Rows[inx]["WC_NM"].ToString(),
                                                dt.Rows[inx]["WC_CD"].ToString(), dt.Rows[inx]["WC_NM"].ToString(), "");
                    }

                    // Shows the items added since Clear.
                    tMatrixButtonV1.DataBind();
                }

            }
            catch (Exception e)
            {
                UsrFunction.MessageBoxErr(e.Message, "UNIT 설비 조회");
                return;
            }
            finally { }
        }

        //공정별 UI 저장설정 조회
        private bool DBQuery_GetConfig(string pPLANT_CD, string pUNIT_CD, string pCONFIG_GRP_KEY, string pCONFIG_ID_KEY, ref string pCONFIG_VALUE)
        {
            // Returns true only when the first result row has a non-empty CONFIG_VALUE, which is
            // left in pCONFIG_VALUE. Any empty key returns false before querying and leaves
            // pCONFIG_VALUE unchanged; a failed call or an exception sets it to "".
            int iRow = 0;
            try
            {
                if (pPLANT_CD == "") return false;
                if (pUNIT_CD == "") return false;
                if (pCONFIG_GRP_KEY == "") return false;
                if (pCONFIG_ID_KEY == "") return false;

                string szQry = "";

                // Built as plain text with each argument escaped by SqlText.
                szQry += "EXEC DBO.XUSP_MES_B_POP_UNIT_CONFIG_GET ";
                szQry += "@PLANT_CD='" + SqlText(pPLANT_CD) + "',";
                szQry += "@UNIT_CD='" + SqlText(pUNIT_CD) + "',";
                szQry += "@CONFIG_GRP_KEY='" + SqlText(pCONFIG_GRP_KEY) + "',";
                szQry += "@CONFIG_ID_KEY='" + SqlText(pCONFIG_ID_KEY) + "' ";

                DataTable dt = null;
                dt = new DataTable();
                string szCheck = PririRix.DataBase.GetDataSql(sMainForm, szQry, ref dt, ref iRow);

                if (!szCheck.Equals("OK"))
                {
                    pCONFIG_VALUE = "";
                    return false;
                }

                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        pCONFIG_VALUE = dt.Rows[0]["CONFIG_VALUE"].ToString();
                        if (pCONFIG_VALUE == "") return false;
                        return true;
                    }
                    else
                        return false;
                }
                return false;

            }
            catch (Exception)
            {
                pCONFIG_VALUE = "";
                return false;
            }
            finally { }
        }

        private bool DBDelete()
        {
            return true;
        }

        private bool DBSave()
        {
            return true;
        }

        #region LoadingForm 정의
        /// <summary>
        /// Switches between the wait cursor and the default cursor; DoEvents lets the cursor change
        /// show before long work on the UI thread.
        /// </summary>
        private void LoadingForm(bool bVisible)
        {

            Cursor.Current = bVisible ? Cursors.WaitCursor : Cursors.Default;
            Application.DoEvents();
        }
        #endregion

        /// <summary>
        /// Opens the facility settings dialog modally for the current plant and process with empty
        /// workplace and job codes. On OK the facility buttons are rebuilt from the current shared
        /// data and the working file is written from alWorking.
        /// </summary>
        private void btnBottomSet_ButtonClick(object sender, EventArgs e)
        {
            string ProgramID = PririRix.nsGlobal.Global.workinfo.szProcessCD;
            string WorkSpace = PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD;

            POP_FAC_SET POPDlg = new POP_FAC_SET();
            POPDlg.MainForm = MainForm;
            POPDlg.PLANT_CD = sPLANT_CD;
            POPDlg.WC_MGR = sWC_MGR;
            POPDlg.WC_CD = "";
            POPDlg.JOB_CD = "";           
            POPDlg.ShowDialog();

            if (POPDlg.DialogResult == DialogResult.OK)
            {
                SetBottomButton();
                global.WorkingFileWriteAll();
            }
        }

        /// <summary>
        /// With a unit code the buttons come from the database through DBQuery_UNIT_FACILITY.
        /// Otherwise they come from the six local working slots, each added only when its
        /// FACILITYCD is non-empty; e.g. with slots 0 and 3 filled, two buttons appear in that
        /// order. Unlike the database path, these buttons carry the slot's OPERATOR as their third
        /// reference.
        /// </summary>
        private void SetBottomButton()
        {
            if (sUNIT_CD != "") //설비콤보에 뿌려주는 기준정보에서 UNIT 설비를 조회
            {
                DBQuery_UNIT_FACILITY();
            }
            else //로컬 저장한 설비정보에서 뿌림
            {
                // Guards against an empty list; any non-empty list must hold six slots, because
                // slots 0 to 5 are indexed without checks.
                if (PririRix.nsGlobal.Global.alWorking.Count > 0)
                {
                    tMatrixButtonV1.Clear();

                    if (((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[0])["FACILITYCD"].ToString() != "")
                        tMatrixButtonV1.AddItem(((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[0])["FACILITYCD"].ToString(), ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[0])["FACILITYNM"].ToString(),
                                                ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[0])["WC_CD"].ToString(), ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[0])["WC_NM"].ToString(), ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[0])["OPERATOR"].ToString());

                    if (((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[1])["FACILITYCD"].ToString() != "")
                        tMatrixButtonV1.AddItem(((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[1])["FACILITYCD"].ToString(), ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[1])["FACILITYNM"].ToString(),
                                                ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[1])["WC_CD"].ToString(), ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[1])["WC_NM"].ToString(), ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[1])["OPERATOR"].ToString());

                    if (((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[2])["FACILITYCD"].ToString() != "")
                        tMatrixButtonV1.AddItem(((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[2])["FACILITYCD"].ToString(), ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[2])["FACILITYNM"].ToString(),
                                                ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[2])["WC_CD"].ToString(), ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[2])["WC_NM"].ToString(), ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[2])["OPERATOR"].ToString());

                    if (((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[3])["FACILITYCD"].ToString() != "")
                        tMatrixButtonV1.AddItem(((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[3])["FACILITYCD"].ToString(), ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[3])["FACILITYNM"].ToString(),
                                                ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[3])["WC_CD"].ToString(), ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[3])["WC_NM"].ToString(), ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[3])["OPERATOR"].ToString());

                    if (((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[4])["FACILITYCD"].ToString() != "")
                        tMatrixButtonV1.AddItem(((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[4])["FACILITYCD"].ToString(), ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[4])["FACILITYNM"].ToString(),
                                                ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[4])["WC_CD"].ToString(), ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[4])["WC_NM"].ToString(), ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[4])["OPERATOR"].ToString());

                    if (((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[5])["FACILITYCD"].ToString() != "")
                        tMatrixButtonV1.AddItem(((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[5])["FACILITYCD"].ToString(), ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[5])["FACILITYNM"].ToString(),
                                                ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[5])["WC_CD"].ToString(), ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[5])["WC_NM"].ToString(), ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[5])["OPERATOR"].ToString());

                    // Shows the items added since Clear.
                    tMatrixButtonV1.DataBind();
                }
            }
            
        }

        /// <summary>
        /// Ignores clicks that leave no value selected. Layout of this control and the three main
        /// screens is suspended while SelectFacility_rtn updates them, so they are not laid out
        /// again after every change; ResumeLayout(false) does not force an immediate layout pass.
        /// </summary>
        private void tMatrixButtonV1_ButtonClick(object sender, EventArgs e)
        {
            if (tMatrixButtonV1.Value == "")
                return;

            apP_P1001M11.SuspendLayout();
            apP_P5001M11.SuspendLayout();
            apP_P5002M11.SuspendLayout();
            // 작업 끝나면 레이아웃 실행
            this.SuspendLayout();

            SelectFacility_rtn();

            apP_P1001M11.ResumeLayout(false);
            apP_P5001M11.ResumeLayout(false);
            apP_P5002M11.ResumeLayout(false);
            // 작업 끝나면 레이아웃 실행
            this.ResumeLayout(false); 
        }

        //설비 클릭 시 해당 설비 카운터 하단에 작업장 공통코드로 GET HERE.
        private void SelectFacility_rtn()
        {
            // The selected button's value and name become the facility, and the first two
            // references become the workplace code and name, in the order AddItem received them.
            PririRix.nsGlobal.Global.workinfo.szFacilityCD = tMatrixButtonV1.Value;
            PririRix.nsGlobal.Global.workinfo.szFacilityNM = tMatrixButtonV1.ValueName;

            PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD = tMatrixButtonV1.Reference1;
            PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM = tMatrixButtonV1.Reference2;

            // The operator changes only when the button carries a non-empty one that differs, so
            // buttons built from the database, which carry "", keep the current operator.
            if (PririRix.nsGlobal.Global.workinfo.szOperatorCD != tMatrixButtonV1.Reference3 && tMatrixButtonV1.Reference3 != "")
                PririRix.nsGlobal.Global.workinfo.szOperatorCD = tMatrixButtonV1.Reference3;

            // Refreshes the local fields that ctL_P0401C11.DBQuery and
            // tabMenu_SelectedIndexChanged read.
            sFACILITY_CD = PririRix.nsGlobal.Global.workinfo.szFacilityCD;
            sWC_CD = PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD;
            sWC_NM = PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM;
            sWORKER_CD = PririRix.nsGlobal.Global.workinfo.szOperatorCD;

            // The lookup writes into workinfo through ref, and workinfo is what the child screens
            // receive below. The local workplace fields are refreshed after the lookup.
            if (PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM == "")
            {
                DBQuery_WC_NM(PririRix.nsGlobal.Global.workinfo.szFacilityCD, ref PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD, ref PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM);
                sWC_CD = PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD;
                sWC_NM = PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM;
            }

            // Saved after workinfo holds the new facility and any workplace found by the lookup,
            // so the config file records the full selection.
            global.ConfigFileWriteAll();

                // Each of the five main screens gets the new context and InitData, but only the
                // screen on the visible tab queries now; the others query when their tab is opened
                // through tabMenu_SelectedIndexChanged.
                apP_P1001M11.SetValue("WC_CD", PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD);
                apP_P1001M11.SetValue("WC_NM", PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM);
                apP_P1001M11.SetValue("WORKER_CD", PririRix.nsGlobal.Global.workinfo.szOperatorCD);
                apP_P1001M11.SetValue("FACILITY_CD", PririRix.nsGlobal.Global.workinfo.szFacilityCD);


                apP_P1001M11.InitData();
                if (tabMenu.SelectedTab.Name == TABCONTROL_NAME.지시현황) apP_P1001M11.OnFncQuery();

                apP_P5001M11.SetValue("WC_CD", PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD);
                apP_P5001M11.SetValue("WC_NM", PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM);
                apP_P5001M11.SetValue("WORKER_CD", PririRix.nsGlobal.Global.workinfo.szOperatorCD);
                apP_P5001M11.SetValue("FACILITY_CD", PririRix.nsGlobal.Global.workinfo.szFacilityCD);
                
                apP_P5001M11.InitData();
                if (tabMenu.SelectedTab.Name == TABCONTROL_NAME.조립실적) apP_P5001M11.OnFncQuery();

                apP_P5002M11.SetValue("WC_CD", PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD);
                apP_P5002M11.SetValue("WC_NM", PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM);
                apP_P5002M11.SetValue("WORKER_CD", PririRix.nsGlobal.Global.workinfo.szOperatorCD);
                apP_P5002M11.SetValue("FACILITY_CD", PririRix.nsGlobal.Global.workinfo.szFacilityCD);
                apP_P5002M11.InitData();
                if (tabMenu.SelectedTab.Name == TABCONTROL_NAME.창고입고) apP_P5002M11.OnFncQuery();

                apP_P5101M11.SetValue("WC_CD", PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD);
                apP_P5101M11.SetValue("WC_NM", PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM);
                apP_P5101M11.SetValue("WORKER_CD", PririRix.nsGlobal.Global.workinfo.szOperatorCD);
                apP_P5101M11.SetValue("FACILITY_CD", PririRix.nsGlobal.Global.workinfo.szFacilityCD);
                apP_P5101M11.InitData();
                if (tabMenu.SelectedTab.Name == TABCONTROL_NAME.조립실적조회) apP_P5101M11.OnFncQuery();

                apP_P5102M11.SetValue("WC_CD", PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD);
                apP_P5102M11.SetValue("WC_NM", PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM);
                apP_P5102M11.SetValue("WORKER_CD", PririRix.nsGlobal.Global.workinfo.szOperatorCD);
                apP_P5102M11.SetValue("FACILITY_CD", PririRix.nsGlobal.Global.workinfo.szFacilityCD);
                apP_P5102M11.InitData();
                if (tabMenu.SelectedTab.Name == TABCONTROL_NAME.창고입고조회) apP_P5102M11.OnFncQuery();

                // Updates ctL_P0401C11 for the visible tab. Only 조립실적 reloads it with the new
                // context, and the other work tabs clear its OP_NM. 재고현황 also pushes the workplace
                // and facility to its screen and queries again.
                switch (tabMenu.SelectedTab.Name)
                {
                    case TABCONTROL_NAME.지시현황:
                    case TABCONTROL_NAME.조립실적:
                    case TABCONTROL_NAME.창고입고:
                    case TABCONTROL_NAME.조립실적조회:
                    case TABCONTROL_NAME.창고입고조회:
                        if (tabMenu.SelectedTab.Name == TABCONTROL_NAME.조립실적)
                            ctL_P0401C11.DBQuery(sPLANT_CD, sFACILITY_CD, sWC_MGR, sWC_CD, sWORKER_CD);
                        else
                            ctL_P0401C11.OP_NM = "";
                        break;
                    case TABCONTROL_NAME.재고현황:
                        ctL_P0401C11.OP_NM = "";                        
                        apP_P0201M11.SetValue("WC_CD", PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD);
                        apP_P0201M11.SetValue("WC_NM", PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM);
                        apP_P0201M11.SetValue("FACILITY_CD", PririRix.nsGlobal.Global.workinfo.szFacilityCD);
                        apP_P0201M11.InitData();
                        if (tabMenu.SelectedTab.Name == TABCONTROL_NAME.재고현황)
                            apP_P0201M11.OnFncQuery();
                        break;
                    // The remaining tabs, including 재고이동, 롯트분할, 부품불량 and 자재불출, only clear OP_NM
                    // here; their screens keep the context they got in InitData.
                    case TABCONTROL_NAME.작업표준:
                    case TABCONTROL_NAME.재고이동:
                    case TABCONTROL_NAME.불량재고:
                    default:
                        ctL_P0401C11.OP_NM = "";
                        break;
                }
            
        }
        
        /// <summary>
        /// Handles commands from the 지시현황 screen. An APP_RUN row whose second column names the 조립실적
        /// screen's program ID passes the whole DataSet to that screen and then switches to its
        /// tab. CommandRun runs first, so the data is there before the tab change runs
        /// tabMenu_SelectedIndexChanged and its query. A non-null SendData must hold a COMMAND
        /// table with at least two columns.
        /// </summary>
        private void apP_P1001M11_CommandRuned(object sender, PririRix.CommandRunEventArgs e)
        {
            if (e.SendData != null)
            {
                for (int inx = 0; inx < e.SendData.Tables["COMMAND"].Rows.Count; inx++)
                {
                    switch (e.SendData.Tables["COMMAND"].Rows[inx][0].ToString())
                    {
                        case "APP_RUN":
                            switch (e.SendData.Tables["COMMAND"].Rows[inx][1].ToString())
                            {
                                case "MES_APP_P50.APP_P5001M1":
                                    apP_P5001M11.CommandRun(e.SendData);
                                    // TabPages is indexed by page Name here, which is why
                                    // TABCONTROL_NAME values must match the designer's Name
                                    // values.
                                    this.tabMenu.SelectedTab = this.tabMenu.TabPages[TABCONTROL_NAME.조립실적];
                                    break;
                            }
                            break;
                    }
                }
            }
        }

        //탭컨트롤 메뉴 선택변경 시
        private void tabMenu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Queries the screen of the newly shown tab. 조립실적 also reloads ctL_P0401C11 with the
            // local context, and the other tabs clear its OP_NM.
            switch (tabMenu.SelectedTab.Name)
            {
                case TABCONTROL_NAME.지시현황:
                    ctL_P0401C11.OP_NM = "";
                    apP_P1001M11.OnFncQuery();
                    break;
                case TABCONTROL_NAME.조립실적:
                    ctL_P0401C11.DBQuery(sPLANT_CD, sFACILITY_CD, sWC_MGR, sWC_CD, sWORKER_CD);
                    apP_P5001M11.OnFncQuery();
                    break;
                case TABCONTROL_NAME.창고입고:
                    ctL_P0401C11.OP_NM = "";
                    // The worker is cleared and the screen reinitialised each time this tab opens,
                    // so a worker pushed by facility selection does not stay on it.
                    apP_P5002M11.SetValue("WORKER_CD", "");
                    apP_P5002M11.InitData();
                    apP_P5002M11.OnFncQuery();
                    break;
                case TABCONTROL_NAME.조립실적조회:
                    ctL_P0401C11.OP_NM = "";
                    apP_P5101M11.OnFncQuery();
                    break;
                case TABCONTROL_NAME.창고입고조회:
                    ctL_P0401C11.OP_NM = "";
                    apP_P5102M11.OnFncQuery();
                    break;
                case TABCONTROL_NAME.재고현황:
                    ctL_P0401C11.OP_NM = "";
                    string wk_ord_no = "";
                    // The work order number comes from the tab left behind: leaving 지시현황 reads it
                    // from that screen, and leaving any other tab, 창고입고 for example, reads it from
                    // the 조립실적 screen.
                    if (szCurrentTabControl == TABCONTROL_NAME.지시현황) wk_ord_no = apP_P1001M11.GetValue("WK_ORD_NO");
                    else wk_ord_no = apP_P5001M11.GetValue("WK_ORD_NO");
                    apP_P0201M11.SetValue("FACILITY_CD", sFACILITY_CD);
                    apP_P0201M11.SetValue("WK_ORD_NO", wk_ord_no);
                    apP_P0201M11.InitData();
                    apP_P0201M11.OnFncQuery();
                    break;
                case TABCONTROL_NAME.작업표준:
                case TABCONTROL_NAME.재고이동:
                case TABCONTROL_NAME.불량재고:
                default:
                    ctL_P0401C11.OP_NM = "";
                    break;
            }

            // Must stay last, so the 재고현황 branch above still sees the previous tab's name.
            szCurrentTabControl = tabMenu.SelectedTab.Name;
        }

    }
}
