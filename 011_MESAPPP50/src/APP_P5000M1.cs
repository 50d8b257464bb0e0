/*
 * Hosts a tabbed screen that embeds one sub-screen in each tab page and shows a row of facility
 * buttons beneath them. Start runs the setup chain. It copies plant, unit, facility, work-center
 * and worker codes out of Global.workinfo, resets the six-slot Global.alWorking list and rereads
 * the working file, then builds the facility buttons. It then hands the codes to every sub-screen
 * and starts it, and finally presses the first button that has a value. Pressing a facility button
 * writes that facility into Global.workinfo, saves the config and re-initialises the sub-screens,
 * querying only the one whose tab is showing. Switching tabs queries the newly shown sub-screen,
 * and two branches carry a worker code or work order number over from the tab being left.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using PririRix;
using PririRix.nsGlobal;
using nsUsrFunction;
using MES_APP_P51;
using MES_APP_P00;


namespace MES_APP_P50
{
    public partial class APP_P5000M1 : System.Windows.Forms.UserControl
    {
        const int MAX_CHECK_ROW = 10;

        #region TABCONTROL_NAME  Property
        /// <summary>
        /// These are the tab page names the switches compare against SelectedTab.Name. They match
        /// the designer's control names, not the captions: the page named 창고입고 shows " 포장실적 ", 실적조회
        /// shows 완성실적조회 and 창고입고조회 shows 포장실적조회. Captions can change freely, but renaming a page
        /// stops its case from matching.
        /// </summary>
        public struct TABCONTROL_NAME
        {
            public const string 지시현황 = "지시현황";
            public const string 완성실적 = "완성실적";
            public const string 창고입고 = "창고입고";
            public const string 실적조회 = "실적조회";
            public const string 창고입고조회 = "창고입고조회";
            public const string 작업표준 = "작업표준";
            public const string 재고현황 = "재고현황";
            public const string 재고이동 = "재고이동";
            public const string 불량재고 = "불량재고";
            public const string 롯트분할 = "롯트분할";
            public const string 부품불량 = "부품불량";
            public const string 자재불출 = "자재불출";
        }
        #endregion

        /// <summary>
        /// This helper instance is used here only for its config and working-file methods:
        /// ConfigFileReadAll on load, WorkingFileReadAll in InitWorking, and the two write methods
        /// after a facility change or the settings dialog.
        /// </summary>
        PririRix.nsGlobal.Global global = new PririRix.nsGlobal.Global();

        string sUNIT_CD = "";
        string sPLANT_CD = "";
        /// <summary>
        /// Starts as "50", and that is the value Form_Load passes to ConfigFileReadAll unless
        /// SetLocalDefaultValue has already replaced it with Global.workinfo.szProcessCD.
        /// </summary>
        string sWC_MGR = "50";
        string sWC_MGR_NM = "";
        string sWC_CD = "";
        string sWC_NM = "";
        string sFACILITY_CD = "";
        string sWORKER_CD = "";
        string sWK_ORD_NO = "";
        /// <summary>
        /// Holds the name of the tab that was showing before the current SelectedIndexChanged, and
        /// is updated only at the end of that handler. Its start value matches the first page,
        /// which is the one selected at index 0.
        /// </summary>
        string szCurrentTabControl = "지시현황";
        ArrayList alBarcode = new ArrayList();

        #region Get/Set Value Name
        public struct GetValueName
        {
            public const string PLANT_CD = "PLANT_CD";
            public const string ITEM_CD = "ITEM_CD";
            public const string RESULT_NO = "RESULT_NO";
        }

        /// <summary>
        /// UNIT_CD, PLANT_CD and FACILITY_CD are stored by SetValue, and RESULT_NO is accepted with
        /// no effect. The other names here match no case there, so their values are dropped.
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
        #endregion

        /// <summary>
        /// Raised by CommandRun_Event with the DataSet wrapped in CommandRunEventArgs; listeners
        /// get this control as the sender.
        /// </summary>
        public event PririRix.CommandRunEventHandler CommandRuned;
        
        System.Windows.Forms.Form sMainForm;

        /// <summary>
        /// The owner form is passed to every sub-screen in InitData and to the settings dialog, and
        /// through sMainForm to each GetDataSql call. If it is still null when SetLocalDefaultValue
        /// runs, ParentForm is used.
        /// </summary>
        public System.Windows.Forms.Form MainForm
        {
            get { return this.sMainForm; }
            set { this.sMainForm = value; }
        }

        private string sPROGRAM_ID = "";
        [System.ComponentModel.Category("시작변수")]
        [System.ComponentModel.Description("프로그램 메뉴 ID 입니다.")]
        public string PROGRAM_ID
        {
            // An empty ID falls back to the full type name, for example "MES_APP_P50.APP_P5000M1".
            // The designer sets each embedded sub-screen's PROGRAM_ID to its own type name in the
            // same form.
            get
            {
                if (this.sPROGRAM_ID == "")
                    return this.GetType().ToString();
                return this.sPROGRAM_ID;
            }
            set
            {
                this.sPROGRAM_ID = value;
            }
        }

        [System.ComponentModel.Category("시작변수")]
        [System.ComponentModel.Description("프로그램 Type 입니다.")]
        public string PROGRAM_TYPE
        {
            // Always returns the runtime type's full name, whatever PROGRAM_ID holds.
            get
            {
                return this.GetType().ToString();
            }

        }

        public APP_P5000M1()
        {
            InitializeComponent();            
        }

        /// <summary>
        /// Reads the config for whatever process code sWC_MGR holds at load time; see that field
        /// for which value it is.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            global.ConfigFileReadAll(sWC_MGR);
        }

        /// <summary>
        /// Order matters: SetLocalDefaultValue must fill the codes before InitWorking reads the
        /// working file for sWC_MGR, and before SetBottomButton queries by plant and unit or reads
        /// the working slots.
        /// </summary>
        void initControl()
        {
            InitLocalVariables();
            SetLocalDefaultValue();
            GatheringComboData();
            InitSpreadSheet();

            InitWorking();
            SetBottomButton();
        }
        #region Start
        /// <summary>
        /// Nothing in this class calls Start, and until the host does, the tabs and buttons stay
        /// disabled. It builds the local state and the buttons through initControl, then starts
        /// every sub-screen through InitData.
        /// </summary>
        public void Start()
        {
            initControl();
            InitData();
            // ClickButton gets the index of the first row whose first column is non-empty, and the
            // loop stops there. With no such row nothing is pressed, and the codes from
            // Global.workinfo stay in effect.
            for (int i = 0; i < this.tMatrixButtonV1.DataSource.Rows.Count; i++)
            {
                if (this.tMatrixButtonV1.DataSource.Rows[i][0].ToString() != "")
                {
                    this.tMatrixButtonV1.ClickButton(i);
                    return;
                }
            }
        }

        /// <summary>
        /// Replaces the contents of the static Global.alWorking with six separate new Hashtables.
        /// Each is marked WORKING "N" with an empty facility code, name and operator, and then
        /// WorkingFileReadAll is called for sWC_MGR. SetBottomButton indexes slots 0 to 5 directly,
        /// so the list must hold six entries before it runs. Global.htFacilitys is left pointing at
        /// the sixth table.
        /// </summary>
        void InitWorking()
        {
                PririRix.nsGlobal.Global.alWorking.Clear();
                PririRix.nsGlobal.Global.htFacilitys = new Hashtable();
                PririRix.nsGlobal.Global.htFacilitys.Add("WORKING", "N");
                PririRix.nsGlobal.Global.htFacilitys.Add("FACILITYCD", "");
                PririRix.nsGlobal.Global.htFacilitys.Add("FACILITYNM", "");
                PririRix.nsGlobal.Global.htFacilitys.Add("OPERATOR", "");
                PririRix.nsGlobal.Global.alWorking.Add(PririRix.nsGlobal.Global.htFacilitys);

                PririRix.nsGlobal.Global.htFacilitys = new Hashtable();
                PririRix.nsGlobal.Global.htFacilitys.Add("WORKING", "N");
                PririRix.nsGlobal.Global.htFacilitys.Add("FACILITYCD", "");
                PririRix.nsGlobal.Global.htFacilitys.Add("FACILITYNM", "");
                PririRix.nsGlobal.Global.htFacilitys.Add("OPERATOR", "");
                PririRix.nsGlobal.Global.alWorking.Add(PririRix.nsGlobal.Global.htFacilitys);

                PririRix.nsGlobal.Global.htFacilitys = new Hashtable();
                PririRix.nsGlobal.Global.htFacilitys.Add("WORKING", "N");
                PririRix.nsGlobal.Global.htFacilitys.Add("FACILITYCD", "");
                PririRix.nsGlobal.Global.htFacilitys.Add("FACILITYNM", "");
                PririRix.nsGlobal.Global.htFacilitys.Add("OPERATOR", "");
                PririRix.nsGlobal.Global.alWorking.Add(PririRix.nsGlobal.Global.htFacilitys);

                PririRix.nsGlobal.Global.htFacilitys = new Hashtable();
                PririRix.nsGlobal.Global.htFacilitys.Add("WORKING", "N");
                PririRix.nsGlobal.Global.htFacilitys.Add("FACILITYCD", "");
                PririRix.nsGlobal.Global.htFacilitys.Add("FACILITYNM", "");
                PririRix.nsGlobal.Global.htFacilitys.Add("OPERATOR", "");
                PririRix.nsGlobal.Global.alWorking.Add(PririRix.nsGlobal.Global.htFacilitys);

                PririRix.nsGlobal.Global.htFacilitys = new Hashtable();
                PririRix.nsGlobal.Global.htFacilitys.Add("WORKING", "N");
                PririRix.nsGlobal.Global.htFacilitys.Add("FACILITYCD", "");
                PririRix.nsGlobal.Global.htFacilitys.Add("FACILITYNM", "");
                PririRix.nsGlobal.Global.htFacilitys.Add("OPERATOR", "");
                PririRix.nsGlobal.Global.alWorking.Add(PririRix.nsGlobal.Global.htFacilitys);

                PririRix.nsGlobal.Global.htFacilitys = new Hashtable();
                PririRix.nsGlobal.Global.htFacilitys.Add("WORKING", "N");
                PririRix.nsGlobal.Global.htFacilitys.Add("FACILITYCD", "");
                PririRix.nsGlobal.Global.htFacilitys.Add("FACILITYNM", "");
                PririRix.nsGlobal.Global.htFacilitys.Add("OPERATOR", "");
                PririRix.nsGlobal.Global.alWorking.Add(PririRix.nsGlobal.Global.htFacilitys);
            global.WorkingFileReadAll(sWC_MGR);
        }
       
        /// <summary>
        /// Runs each row of the COMMAND table by its first column, compared case-insensitively
        /// through ToUpper. Only DBQUERY does anything, and it calls DBQuery. A DataSet without a
        /// COMMAND table is skipped, because the name lookup returns null.
        /// </summary>
        public void CommandRun(DataSet ds)
        {
            if (ds.Tables["COMMAND"] != null)
            {
                for (int i = 0; i < ds.Tables["COMMAND"].Rows.Count; i++)
                {
                    switch (ds.Tables["COMMAND"].Rows[i][0].ToString().ToUpper())
                    {
                        case "DBQUERY":
                            this.DBQuery();
                            break;
                        default:
                            break;
                    }
                }
            }
 
        }

        /// <summary>
        /// Whatever the string holds, this builds a one-row COMMAND table containing DBQUERY and
        /// sends it through the DataSet overload.
        /// </summary>
        public void CommandRun(string CommandString)
        {
            #region RowCommandParsing
            string[] CommandArray = CommandString.Split('\u0004');

            DataSet ds = new DataSet();
            ds.Tables.Add("COMMAND");
            ds.Tables["COMMAND"].Columns.Add("COMMAND_ID");
            ds.Tables["COMMAND"].Rows.Add("DBQUERY");
            CommandRun(ds);
            #endregion
        }

        /// <summary>
        /// The event is raised only when something has subscribed; with no handler the DataSet is
        /// simply dropped.
        /// </summary>
        private void CommandRun_Event(DataSet ds)
        {
            PririRix.CommandRunEventArgs e = new PririRix.CommandRunEventArgs(ds);
             if (this.CommandRuned != null)
             {
                 this.CommandRuned(this, e);
             }
        }
        private void CommandRun_Event(int index)
        {
        }

        /// <summary>
        /// Only the plant code is readable. Any other name, including ITEM_CD and RESULT_NO,
        /// returns "" rather than throwing.
        /// </summary>
        public string GetValue(string pValueName)
        {
            switch (pValueName)
            {
                case GetValueName.PLANT_CD:
                    return this.sPLANT_CD;
                default:
                    return "";
            }
        }

        /// <summary>
        /// Values set before Start don't survive it, because SetLocalDefaultValue overwrites
        /// sUNIT_CD, sPLANT_CD and sFACILITY_CD from Global.workinfo. Names other than the four
        /// cases below are ignored without error.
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

        #endregion

        #region Local Control Define

        /// <summary>
        /// 지역 변수 초기화
        /// </summary>
        /// 
        protected void InitLocalVariables()
        {
        }
        #endregion

        #region Local Control Define

        /// <summary>
        /// 지역 변수에 Default 값을 할당한다.
        /// </summary>
        protected void SetLocalDefaultValue()
        {
            // Main Form 설정
            if (MainForm == null)
            {
                // ParentForm is null until this control sits on a form. In that case MainForm
                // stays null, and null is what the sub-screens and the GetDataSql calls receive.
                if (this.ParentForm != null)
                    MainForm = this.ParentForm;
            }
            // Every local code is refreshed from the shared Global.workinfo. This replaces values
            // passed in earlier through SetValue and changes sWC_MGR from its initial "50" to the
            // process code.
            sUNIT_CD = Global.workinfo.szUNIT_CD;
            sPLANT_CD = Global.workinfo.szFactoryCD;
            sFACILITY_CD = Global.workinfo.szFacilityCD;
            sWC_CD = Global.workinfo.szWorkSpaceCD;
            sWC_NM = Global.workinfo.szWorkSpaceNM;
            sWC_MGR = Global.workinfo.szProcessCD;
            sWC_MGR_NM = Global.workinfo.szProcessNM;
            // Employee Code
            sWORKER_CD = Global.workinfo.szOperatorCD;
        }
        #endregion

        #region ComboBox Data 가져오는 함수
        /// <summary>
        /// Infragrid의 Combo Box에 값을 저장
        /// </summary>
        protected void GatheringComboData()
        {
        }
        #endregion

        #region SpreadSheet Setting
        void InitSpreadSheet()
        {
        }

        void InitSpreadSheet(int p_GridIndex)
        {
        }
        #endregion

        #region InitData
        /// <summary>
        /// Gives each embedded sub-screen the owner form and the current codes, then calls its
        /// Start. Not every screen gets every code: 5200, 0201, 1004, 0601 and 0102 are sent no
        /// WC_NM or WORKER_CD.
        /// </summary>
        void InitData()
        {
            // Resets and rereads Global.alWorking a second time. The facility buttons built
            // earlier in initControl are not rebuilt from this read.
            InitWorking();
            // 지시현황
            this.apP_P1001M11.MainForm = this.MainForm;
            this.apP_P1001M11.SetValue("PLANT_CD", this.sPLANT_CD);
            this.apP_P1001M11.SetValue("FACILITY_CD", this.sFACILITY_CD);
            this.apP_P1001M11.SetValue("WC_MGR", this.sWC_MGR);
            this.apP_P1001M11.SetValue("WC_CD", this.sWC_CD);
            this.apP_P1001M11.SetValue("WC_NM", this.sWC_NM);
            this.apP_P1001M11.SetValue("WORKER_CD", this.sWORKER_CD);
            
            apP_P1001M11.Start();

            // A blank plant code skips the initial query, but the screen is still started; the
            // same rule applies to 1004, 0601 and 0102 below.
            if (sPLANT_CD != "")
            {
                apP_P1001M11.OnFncQuery();
            }

            this.apP_P5001M11.MainForm = this.MainForm;
            this.apP_P5001M11.SetValue("PLANT_CD", this.sPLANT_CD);
            this.apP_P5001M11.SetValue("FACILITY_CD", this.sFACILITY_CD);
            this.apP_P5001M11.SetValue("WC_MGR", this.sWC_MGR);
            this.apP_P5001M11.SetValue("WC_MGR_NM", this.sWC_MGR_NM);
            this.apP_P5001M11.SetValue("WC_CD", this.sWC_CD);
            this.apP_P5001M11.SetValue("WC_NM", this.sWC_NM);
            this.apP_P5001M11.SetValue("WORKER_CD", this.sWORKER_CD);

            this.apP_P5001M11.Start();

            this.apP_P5002M11.MainForm = this.MainForm;
            this.apP_P5002M11.SetValue("PLANT_CD", this.sPLANT_CD);
            this.apP_P5002M11.SetValue("FACILITY_CD", this.sFACILITY_CD);
            this.apP_P5002M11.SetValue("WC_MGR", this.sWC_MGR);
            this.apP_P5002M11.SetValue("WC_CD", this.sWC_CD);
            this.apP_P5002M11.SetValue("WC_NM", this.sWC_NM);
            this.apP_P5002M11.SetValue("WORKER_CD", this.sWORKER_CD);

            this.apP_P5002M11.Start();

            this.apP_P5102M11.MainForm = this.MainForm;
            this.apP_P5102M11.SetValue("PLANT_CD", this.sPLANT_CD);
            this.apP_P5102M11.SetValue("FACILITY_CD", this.sFACILITY_CD);
            this.apP_P5102M11.SetValue("WC_MGR", this.sWC_MGR);
            this.apP_P5102M11.SetValue("WC_CD", this.sWC_CD);
            this.apP_P5102M11.SetValue("WC_NM", this.sWC_NM);
            this.apP_P5102M11.SetValue("WORKER_CD", this.sWORKER_CD);

            this.apP_P5102M11.Start();

            this.apP_P5101M11.MainForm = this.MainForm;
            this.apP_P5101M11.SetValue("PLANT_CD", this.sPLANT_CD);
            this.apP_P5101M11.SetValue("FACILITY_CD", this.sFACILITY_CD);
            this.apP_P5101M11.SetValue("WC_MGR", this.sWC_MGR);
            this.apP_P5101M11.SetValue("WC_MGR_NM", this.sWC_MGR_NM);
            this.apP_P5101M11.SetValue("WC_CD", this.sWC_CD);
            this.apP_P5101M11.SetValue("WC_NM", this.sWC_NM);
            this.apP_P5101M11.SetValue("WORKER_CD", this.sWORKER_CD);

            this.apP_P5101M11.Start();

            this.apP_P5200M11.MainForm = this.MainForm;
            this.apP_P5200M11.SetValue("PLANT_CD", this.sPLANT_CD);
            this.apP_P5200M11.SetValue("FACILITY_CD", this.sFACILITY_CD);
            this.apP_P5200M11.SetValue("WC_MGR", this.sWC_MGR);
            this.apP_P5200M11.SetValue("WC_CD", this.sWC_CD);

            this.apP_P5200M11.Start();

            this.apP_P0201M11.MainForm = this.MainForm;
            this.apP_P0201M11.SetValue("PLANT_CD", this.sPLANT_CD);
            this.apP_P0201M11.SetValue("WC_MGR", this.sWC_MGR);
            this.apP_P0201M11.SetValue("WC_CD", this.sWC_CD);
            this.apP_P0201M11.SetValue("FACILITY_CD", this.sFACILITY_CD);
            this.apP_P0201M11.Start();


            this.apP_P1004M11.MainForm = this.MainForm;
            this.apP_P1004M11.SetValue("UNIT_CD", this.sUNIT_CD);
            // From here on the codes come directly from Global.workinfo rather than the local
            // copies. Right after SetLocalDefaultValue the two hold the same values.
            this.apP_P1004M11.SetValue("PLANT_CD", Global.workinfo.szFactoryCD);
            this.apP_P1004M11.SetValue("FACILITY_CD", Global.workinfo.szFacilityCD);
            this.apP_P1004M11.SetValue("WC_MGR", Global.workinfo.szProcessCD);
            this.apP_P1004M11.SetValue("WC_CD", Global.workinfo.szWorkSpaceCD);
            this.apP_P1004M11.Start();

            if (this.sPLANT_CD != "")
            {
                this.apP_P1004M11.OnFncQuery();
            }
            
            this.apP_P0601M11.MainForm = this.MainForm;
            this.apP_P0601M11.SetValue("UNIT_CD", this.sUNIT_CD);
            this.apP_P0601M11.SetValue("PLANT_CD", Global.workinfo.szFactoryCD);
            this.apP_P0601M11.SetValue("FACILITY_CD", Global.workinfo.szFacilityCD);
            this.apP_P0601M11.SetValue("WC_MGR", Global.workinfo.szProcessCD);
            this.apP_P0601M11.SetValue("WC_CD", Global.workinfo.szWorkSpaceCD);
            this.apP_P0601M11.Start();

            if (this.sPLANT_CD != "")
            {
                this.apP_P0601M11.OnFncQuery();
            }

            this.apP_P0102M11.MainForm = this.MainForm;
            this.apP_P0102M11.SetValue("UNIT_CD", this.sUNIT_CD);
            this.apP_P0102M11.SetValue("PLANT_CD", Global.workinfo.szFactoryCD);
            this.apP_P0102M11.SetValue("FACILITY_CD", Global.workinfo.szFacilityCD);
            this.apP_P0102M11.SetValue("WC_MGR", Global.workinfo.szProcessCD);
            this.apP_P0102M11.SetValue("WC_CD", Global.workinfo.szWorkSpaceCD);
            this.apP_P0102M11.Start();

            if (this.sPLANT_CD != "")
            {
                this.apP_P0102M11.OnFncQuery();
            }

            // 작업일보 Parent Control 지정
            this.ctL_P0401C11.MainForm = this.MainForm;
            // The work report control inside the hidden Panel_UNWORK gets the 완성실적 tab page as its
            // Object_Enable target.
            this.ctL_P0401C11.Object_Enable = this.완성실적;

            // The three inputs start disabled in the designer and are enabled only here. If any
            // sub-screen's Start throws first, they stay disabled and the user can't switch tabs
            // or facilities.
            this.tMatrixButtonV1.Enabled = true;
            this.tabMenu.Enabled = true;
            this.btnBottomSet.Enabled = true;
        }
        #endregion

        #region SpreadSheet Grid Color 설정
        void SetSpreadColor(int pvStartRow, int pvEndRow)
        {
        }
        #endregion

        #region Spread 조회조건 Method

        #endregion

        /// <summary>
        /// Builds a text column. A width of 0 hides it and any other width shows it; for example,
        /// Width 80 gives a visible 80-pixel column.
        /// </summary>
        private DataGridViewColumn SetColumnEdit(string ColumnName, string HeaderText, int Width)
        {
            DataGridViewColumn newColumn = new DataGridViewColumn();

            newColumn.Name = ColumnName;
            newColumn.HeaderText = HeaderText;
            newColumn.Width = Width;

            DataGridViewCell cellTemplate = new DataGridViewTextBoxCell();

            newColumn.CellTemplate = cellTemplate;

            if (newColumn.Width == 0)
                newColumn.Visible = false;
            else
                newColumn.Visible = true;


            return newColumn;
        }
        /// <summary>
        /// Works like SetColumnEdit but with an image cell template; a width of 0 again means
        /// hidden.
        /// </summary>
        private DataGridViewColumn SetColumnImage(string ColumnName, string HeaderText, int Width)
        {
            DataGridViewImageColumn newColumn = new DataGridViewImageColumn();

            newColumn.Name = ColumnName;
            newColumn.HeaderText = HeaderText;
            newColumn.Width = Width;

            DataGridViewCell cellTemplate = new DataGridViewImageCell();

            newColumn.CellTemplate = cellTemplate;

            if (newColumn.Width == 0)
                newColumn.Visible = false;
            else
                newColumn.Visible = true;


            return newColumn;
        }

        #region OnCommand
        /// <summary>
        /// The command string isn't consulted; the result is DBQuery's, which returns true.
        /// </summary>
        public Boolean OnFncQuery(string command)
        {
            return DBQuery();
        }

        /// <summary>
        /// Returns DBSave's result, which is true.
        /// </summary>
        public Boolean OnFncSave()
        {
            return DBSave();
        }

        #endregion


        #region DBQuery
        private Boolean DBQuery()
        {
            return true;
        }

        /// <summary>
        /// Looks up a facility's work center in the current plant by running a stored procedure
        /// through GetDataSql, and writes the first row's WC_CD and WC_NM into the ref arguments.
        /// On a non-OK status, an exception or no rows, the arguments keep what they held on entry.
        /// The caller passes Global.workinfo members by ref, which C# allows only because they are
        /// fields, not properties.
        /// </summary>
        private void DBQuery_WC_NM(string p_FACILITY_CD, ref string p_WC_CD, ref string p_WC_NM)
        {
            int iRow = 0;
            try
            {
                string strQuery = "";
                // Both values go through SqlText, so an apostrophe inside them can't end the
                // quoted literal early.
                strQuery = strQuery + "EXEC DBO.XUSP_MESSVR_GET_FACILITY_WC @PLANT_CD='" + SqlText(this.sPLANT_CD) + "', ";
                strQuery = strQuery + "@FACILITY_CD='" + SqlText(p_FACILITY_CD) + "'";

                DataTable dt = null;
                dt = new DataTable();
                string rtMSG = PririRix.DataBase.GetDataSql(this.sMainForm, strQuery, ref dt, ref iRow);
                // GetDataSql returns "OK" on success; otherwise its text after the first two
                // characters is shown as the error.
                if (!rtMSG.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(rtMSG.Substring(2), "작업장 조회");
                    return;
                }

                if (dt != null)
                {
                    int iTmp = 0;
                    // The break makes this read only row 0; any further rows are ignored.
                    while (iTmp < dt.Rows.Count)
                    {
                        p_WC_CD = dt.Rows[iTmp]["WC_CD"].ToString();
                        p_WC_NM = dt.Rows[iTmp]["WC_NM"].ToString();

                        break;
                    }
                }
                // This is checked after the lookup, so the message appears whenever the code is
                // still empty, whether no row came back or the row's WC_CD was blank. A non-empty
                // code passed in suppresses it even if nothing was found.
                if (p_WC_CD == "")
                    UsrFunction.MessageBoxInfo(PririRix.nsGlobal.Global.workinfo.szFacilityNM + " 설비의 작업장 정보가 없습니다. (수정:ERP 자원등록)", "ERP 작업장 정보 누락");
            }
            catch (System.Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "작업장 조회");
                return;
            }
        }

        /// <summary>
        /// Rebuilds the facility buttons from the database for the current plant and unit. Each row
        /// becomes one button holding facility code, facility name, work-center code, work-center
        /// name and an empty operator. SelectFacility_rtn later reads the pressed button's Value,
        /// ValueName and Reference1 to 3. On a non-OK status or an exception the existing buttons
        /// are left as they were, because Clear runs only after a good result.
        /// </summary>
        private void DBQuery_UNIT_FACILITY()
        {
            int iRow = 0;
            try
            {
                string strQuery = "";

                strQuery += "EXEC DBO.XUSP_MESSVR_GET_UNIT_FACILITY @PLANT_CD='" + SqlText(this.sPLANT_CD) + "', ";
                strQuery += "@UNIT_CD='" + SqlText(this.sUNIT_CD) + "'";

                DataTable dt = null;

                dt = new DataTable();
                string rtMSG = PririRix.DataBase.GetDataSql(this.sMainForm, strQuery, ref dt, ref iRow);

                if (!rtMSG.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(rtMSG.Substring(2), "UNIT 설비 조회");
                    return;
                }

                // Clear and DataBind run only when a table came back; a null table leaves the
                // current buttons in place.
                if (dt != null)
                {
                    this.tMatrixButtonV1.Clear();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // A row without a facility code is entered under its work-center pair
                        // instead. For example, FACILITY_CD "" with WC_CD "W1" and WC_NM "Line"
                        // gives a button whose first two values are "W1" and "Line", with the same
                        // pair repeated as the references.
                        if (dt.Rows[i]["FACILITY_CD"].ToString() != "")
                            tMatrixButtonV1.AddItem(dt.Rows[i]["FACILITY_CD"].ToString(), dt.Rows[i]["FACILITY_NM"].ToString(), dt.Rows[i]["WC_CD"].ToString(), dt.Rows[i]["WC_NM"].ToString(), "");
                        else
                            tMatrixButtonV1.AddItem(dt.Rows[i]["WC_CD"].ToString(), dt.Rows[i]["WC_NM"].ToString(), dt.Rows[i]["WC_CD"].ToString(), dt.Rows[i]["WC_NM"].ToString(), "");
                    }

                    tMatrixButtonV1.DataBind();
                }
            }
            catch (System.Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "UNIT 설비 조회");
                return;
            }

        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' literal: A'B becomes A''B.
        /// Null comes back as null, which string concatenation turns into an empty literal ''.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        #endregion

        #region DBDelete
        private Boolean DBDelete()
        {
            return true;
        }
        #endregion

        #region DBSave
        private Boolean DBSave()
        {
            return true;
        }
        #endregion


        /// <summary>
        /// Shows the wait cursor when true and the default cursor when false. DoEvents lets the
        /// cursor change appear before a long step blocks the UI thread.
        /// </summary>
        void LoadingForm(bool bVisible)
        {
            if (bVisible)
                Cursor.Current = Cursors.WaitCursor;
            else
                Cursor.Current = Cursors.Default;

            Application.DoEvents();
        }


        #region Control Event Define
        #endregion

        /// <summary>
        /// Opens the facility settings dialog modally for the current plant and process code, with
        /// the work-center and job codes blank. Only on OK does it rebuild the buttons and then
        /// save the working list with WorkingFileWriteAll; any other result leaves both untouched.
        /// </summary>
        void btnBottomSet_ButtonClick(object sender, EventArgs e)
        {
            #region INIT_CONFIG

            string strFac = PririRix.nsGlobal.Global.workinfo.szProcessCD;
            string strWc = PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD;

            MES_SYS_B00.POP_FAC_SET f = new MES_SYS_B00.POP_FAC_SET();
            f.MainForm = this.MainForm;
            f.PLANT_CD = this.sPLANT_CD;
            f.WC_MGR = this.sWC_MGR;
            f.WC_CD = "";
            f.JOB_CD = "";
            f.ShowDialog();
            if (f.DialogResult == DialogResult.OK)
            {
                SetBottomButton();
                global.WorkingFileWriteAll();
            }
            #endregion

            
        }


        /// <summary>
        /// Chooses where the buttons come from. With a unit code, it uses the database list from
        /// DBQuery_UNIT_FACILITY. Without one, it uses the six working slots in Global.alWorking
        /// and skips any slot whose FACILITYCD is empty; for example, if only slots 0 and 3 have
        /// codes, two buttons appear, slot 0's first. Each slot supplies its own OPERATOR, so a
        /// stored operator travels with its button.
        /// </summary>
        void SetBottomButton()
        {
            if (this.sUNIT_CD != "")
            {
                DBQuery_UNIT_FACILITY();
            }
            else
            {
                // The count check guards only against an empty list. The fixed indices 1 to 5
                // below still need six entries, which InitWorking supplies.
                if (Global.alWorking.Count > 0)
                {
                    tMatrixButtonV1.Clear();
                    if (((Hashtable)Global.alWorking[0])["FACILITYCD"].ToString() != "")
                        tMatrixButtonV1.AddItem(((Hashtable)Global.alWorking[0])["FACILITYCD"].ToString(), ((Hashtable)Global.alWorking[0])["FACILITYNM"].ToString(),
                                                ((Hashtable)Global.alWorking[0])["WC_CD"].ToString(), ((Hashtable)Global.alWorking[0])["WC_NM"].ToString(),
                                                ((Hashtable)Global.alWorking[0])["OPERATOR"].ToString());
                    if (((Hashtable)Global.alWorking[1])["FACILITYCD"].ToString() != "")
                        tMatrixButtonV1.AddItem(((Hashtable)Global.alWorking[1])["FACILITYCD"].ToString(), ((Hashtable)Global.alWorking[1])["FACILITYNM"].ToString(),
                                                ((Hashtable)Global.alWorking[1])["WC_CD"].ToString(), ((Hashtable)Global.alWorking[1])["WC_NM"].ToString(),
                                                ((Hashtable)Global.alWorking[1])["OPERATOR"].ToString());
                    if (((Hashtable)Global.alWorking[2])["FACILITYCD"].ToString() != "")
                        tMatrixButtonV1.AddItem(((Hashtable)Global.alWorking[2])["FACILITYCD"].ToString(), ((Hashtable)Global.alWorking[2])["FACILITYNM"].ToString(),
                                                ((Hashtable)Global.alWorking[2])["WC_CD"].ToString(), ((Hashtable)Global.alWorking[2])["WC_NM"].ToString(),
                                                ((Hashtable)Global.alWorking[2])["OPERATOR"].ToString());
                    if (((Hashtable)Global.alWorking[3])["FACILITYCD"].ToString() != "")
                        tMatrixButtonV1.AddItem(((Hashtable)Global.alWorking[3])["FACILITYCD"].ToString(), ((Hashtable)Global.alWorking[3])["FACILITYNM"].ToString(),
                                                ((Hashtable)Global.alWorking[3])["WC_CD"].ToString(), ((Hashtable)Global.alWorking[3])["WC_NM"].ToString(),
                                                ((Hashtable)Global.alWorking[3])["OPERATOR"].ToString());
                    if (((Hashtable)Global.alWorking[4])["FACILITYCD"].ToString() != "")
                        tMatrixButtonV1.AddItem(((Hashtable)Global.alWorking[4])["FACILITYCD"].ToString(), ((Hashtable)Global.alWorking[4])["FACILITYNM"].ToString(),
                                                ((Hashtable)Global.alWorking[4])["WC_CD"].ToString(), ((Hashtable)Global.alWorking[4])["WC_NM"].ToString(),
                                                ((Hashtable)Global.alWorking[4])["OPERATOR"].ToString());
                    if (((Hashtable)Global.alWorking[5])["FACILITYCD"].ToString() != "")
                        tMatrixButtonV1.AddItem(((Hashtable)Global.alWorking[5])["FACILITYCD"].ToString(), ((Hashtable)Global.alWorking[5])["FACILITYNM"].ToString(),
                                                ((Hashtable)Global.alWorking[5])["WC_CD"].ToString(), ((Hashtable)Global.alWorking[5])["WC_NM"].ToString(),
                                                ((Hashtable)Global.alWorking[5])["OPERATOR"].ToString());
                    tMatrixButtonV1.DataBind();
                }
            }
        }

        /// <summary>
        /// Suspends layout on this control and three of the sub-screens while SelectFacility_rtn
        /// updates them. It then resumes with false, so no immediate layout pass is forced.
        /// </summary>
        private void tMatrixButtonV1_ButtonClick(object sender, EventArgs e)
        {
            this.apP_P1001M11.SuspendLayout();
            this.apP_P5001M11.SuspendLayout();
            this.apP_P5002M11.SuspendLayout();
            this.SuspendLayout();

            #region INIT_CONFIG
            // A button with an empty value changes nothing.
            if (tMatrixButtonV1.Value == "")
                return;
            SelectFacility_rtn();
            #endregion

            this.apP_P1001M11.ResumeLayout(false);
            this.apP_P5001M11.ResumeLayout(false);
            this.apP_P5002M11.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Makes the pressed button the current facility for the whole application by writing it
        /// into the shared Global.workinfo. It then copies the codes into the local fields, saves
        /// the config and pushes the new codes into the sub-screens. Each of the five main
        /// sub-screens is re-initialised, but only the one on the selected tab is queried; the
        /// others query when their tab is next selected.
        /// </summary>
        private void SelectFacility_rtn()
        {
            Global.workinfo.szFacilityCD = tMatrixButtonV1.Value;
            Global.workinfo.szFacilityNM = tMatrixButtonV1.ValueName;
            Global.workinfo.szWorkSpaceCD = tMatrixButtonV1.Reference1;
            Global.workinfo.szWorkSpaceNM = tMatrixButtonV1.Reference2;
            // The operator changes only when the button carries a different, non-empty one. With a
            // workinfo operator of "A", a button operator of "" keeps "A" and "B" replaces it.
            // Buttons built from the database always carry "", so they never change it.
            if ((Global.workinfo.szOperatorCD != tMatrixButtonV1.Reference3) && (tMatrixButtonV1.Reference3 != ""))
            {
                Global.workinfo.szOperatorCD = tMatrixButtonV1.Reference3;
            }
            this.sFACILITY_CD = Global.workinfo.szFacilityCD;
            this.sWC_CD = Global.workinfo.szWorkSpaceCD;
            this.sWC_NM = Global.workinfo.szWorkSpaceNM;
            this.sWORKER_CD = Global.workinfo.szOperatorCD;
            // The lookup writes straight into Global.workinfo through the ref arguments. sWC_CD
            // and sWC_NM are copied again after it, so they match what the tabs below see.
            if (Global.workinfo.szWorkSpaceNM == "")
            {
                DBQuery_WC_NM(Global.workinfo.szFacilityCD, ref Global.workinfo.szWorkSpaceCD, ref Global.workinfo.szWorkSpaceNM);
                this.sWC_CD = Global.workinfo.szWorkSpaceCD;
                this.sWC_NM = Global.workinfo.szWorkSpaceNM;
            }
            // This runs after the lookup, so whatever the lookup filled into Global.workinfo is
            // already in place when the config is written.
            global.ConfigFileWriteAll();

            // 지시현황
            this.apP_P1001M11.SetValue("WC_CD", Global.workinfo.szWorkSpaceCD);
            this.apP_P1001M11.SetValue("WC_NM", Global.workinfo.szWorkSpaceNM);
            this.apP_P1001M11.SetValue("WORKER_CD", Global.workinfo.szOperatorCD);
            this.apP_P1001M11.SetValue("FACILITY_CD", Global.workinfo.szFacilityCD);
            this.apP_P1001M11.InitData();
            if ((this.tabMenu.SelectedTab.Name == "지시현황"))
            {
                this.apP_P1001M11.OnFncQuery();
            }

            //완성실적
            this.apP_P5001M11.SetValue("WC_CD", Global.workinfo.szWorkSpaceCD);
            this.apP_P5001M11.SetValue("WC_NM", Global.workinfo.szWorkSpaceNM);
            this.apP_P5001M11.SetValue("WORKER_CD", Global.workinfo.szOperatorCD);
            this.apP_P5001M11.SetValue("FACILITY_CD", Global.workinfo.szFacilityCD);
            this.apP_P5001M11.InitData();
            if ((this.tabMenu.SelectedTab.Name == "완성실적"))
            {
                this.apP_P5001M11.OnFncQuery();
            }

            //창고입고
            this.apP_P5002M11.SetValue("WC_CD", Global.workinfo.szWorkSpaceCD);
            this.apP_P5002M11.SetValue("WC_NM", Global.workinfo.szWorkSpaceNM);
            // The 창고입고 and 창고입고조회 screens are not sent a new WORKER_CD here.
            this.apP_P5002M11.SetValue("FACILITY_CD", Global.workinfo.szFacilityCD);
            this.apP_P5002M11.InitData();
            if ((this.tabMenu.SelectedTab.Name == "창고입고"))
            {
                this.apP_P5002M11.OnFncQuery();
            }

            this.apP_P5101M11.SetValue("WC_CD", Global.workinfo.szWorkSpaceCD);
            this.apP_P5101M11.SetValue("WC_NM", Global.workinfo.szWorkSpaceNM);
            this.apP_P5101M11.SetValue("WORKER_CD", Global.workinfo.szOperatorCD);
            this.apP_P5101M11.SetValue("FACILITY_CD", Global.workinfo.szFacilityCD);

            this.apP_P5101M11.InitData();
            if ((this.tabMenu.SelectedTab.Name == "실적조회"))
            {
                this.apP_P5101M11.OnFncQuery();
            }


            this.apP_P5102M11.SetValue("WC_CD", Global.workinfo.szWorkSpaceCD);
            this.apP_P5102M11.SetValue("WC_NM", Global.workinfo.szWorkSpaceNM);
            this.apP_P5102M11.SetValue("FACILITY_CD", Global.workinfo.szFacilityCD);

            this.apP_P5102M11.InitData();
            if ((this.tabMenu.SelectedTab.Name == "창고입고조회"))
            {
                this.apP_P5102M11.OnFncQuery();
            }

            // What happens next depends on the selected tab. On 완성실적 the work report control
            // reloads for the new codes. On 재고현황 the stock screen is re-initialised and queried.
            // On every other tab, and on 재고현황 too, the work report's OP_NM is cleared.
            switch (this.tabMenu.SelectedTab.Name)
            {
                case TABCONTROL_NAME.지시현황:
                case TABCONTROL_NAME.완성실적:
                case TABCONTROL_NAME.창고입고:
                case TABCONTROL_NAME.실적조회:
                case TABCONTROL_NAME.창고입고조회:
                    // 완성실적
                    if ((this.tabMenu.SelectedTab.Name == "완성실적"))
                    {
                        // Uses the local fields just refreshed from Global.workinfo, plus sWC_MGR
                        // as set by SetLocalDefaultValue.
                        ctL_P0401C11.DBQuery(sPLANT_CD, sFACILITY_CD, sWC_MGR, sWC_CD, sWORKER_CD);
                    }
                    else
                        this.ctL_P0401C11.OP_NM = "";
                    break;
                case TABCONTROL_NAME.재고현황:
                    this.ctL_P0401C11.OP_NM = "";
                    this.apP_P0201M11.SetValue("WC_CD", Global.workinfo.szWorkSpaceCD);
                    this.apP_P0201M11.SetValue("WC_NM", Global.workinfo.szWorkSpaceNM);
                    this.apP_P0201M11.SetValue("FACILITY_CD", Global.workinfo.szFacilityCD);
                    this.apP_P0201M11.InitData();
                    // This is always true inside this case, so the stock screen is queried
                    // whenever 재고현황 is showing.
                    if ((this.tabMenu.SelectedTab.Name == TABCONTROL_NAME.재고현황))
                    {
                        this.apP_P0201M11.OnFncQuery();
                    }
                    break;
                // No page in the designer is named 작업표준 or 불량재고, so only 재고이동 reaches this case
                // among current tabs.
                case TABCONTROL_NAME.작업표준:
                case TABCONTROL_NAME.재고이동:
                case TABCONTROL_NAME.불량재고:
                    this.ctL_P0401C11.OP_NM = "";
                    break;
                default:
                    this.ctL_P0401C11.OP_NM = "";
                    break;
            }

        }

        #region 전송또는수신(Event View)
        /// <summary>
        /// Relays commands raised by the 지시현황 screen. For each COMMAND row whose first column is
        /// exactly "APP_RUN" and whose second column names MES_APP_P50.APP_P5001M1, the whole
        /// DataSet goes to the 완성실적 screen and that tab is selected. This match is case-sensitive,
        /// unlike CommandRun. Other commands are ignored.
        /// </summary>
        private void apP_P1001M11_CommandRuned(object sender, PririRix.CommandRunEventArgs e)
        {
            if (e.SendData != null)
            {
                for (int i = 0; i < e.SendData.Tables["COMMAND"].Rows.Count; i++)
                {
                    switch (e.SendData.Tables["COMMAND"].Rows[i][0].ToString()) //Root
                    {
                        case "APP_RUN":
                            switch (e.SendData.Tables["COMMAND"].Rows[i][1].ToString())
                            {
                                case "MES_APP_P50.APP_P5001M1":
                                    // The command goes in before the tab switch, because selecting
                                    // the tab raises SelectedIndexChanged, whose 완성실적 branch
                                    // queries this screen. If 완성실적 is already selected, the index
                                    // doesn't change and that handler doesn't run.
                                    this.apP_P5001M11.CommandRun(e.SendData);
                                    tabMenu.SelectedTab = this.tabMenu.TabPages["완성실적"];
                                    break;
                            }
                            break;
                    }
                }
            }
        }
        #endregion

        #region 전송또는수신(Load)

        private void cP10_WorkOrderList1_Load(object sender, EventArgs e)
        {

        }

        #endregion

        /// <summary>
        /// Refreshes the sub-screen on the newly selected tab and then records its name. While the
        /// switch runs, szCurrentTabControl still holds the tab being left, and the 완성실적 and 재고현황
        /// branches depend on that. 부품불량, 롯트분할 and 자재불출 fall to the default branch and are not
        /// queried here.
        /// </summary>
        private void tabMenu_SelectedIndexChanged(object sender, EventArgs e)
        {

            switch (tabMenu.SelectedTab.Name)
            {
                case TABCONTROL_NAME.지시현황:
                    this.ctL_P0401C11.OP_NM = "";
                    this.apP_P1001M11.OnFncQuery();
                    break;
                case TABCONTROL_NAME.완성실적:
                    // The work report reloads on every entry to this tab.
                    this.ctL_P0401C11.DBQuery(sPLANT_CD, sFACILITY_CD, sWC_MGR, sWC_CD, sWORKER_CD);
                    // Coming from 지시현황, the worker chosen there is copied into the 완성실적 screen,
                    // which is re-initialised before the query. From any other tab, no worker is
                    // copied and the screen is not re-initialised.
                    if ((this.szCurrentTabControl == "지시현황"))
                    {
                        this.apP_P5001M11.SetValue("WORKER_CD", this.apP_P1001M11.GetValue("WORKER_CD"));
                        this.apP_P5001M11.InitData();
                    }
                    this.apP_P5001M11.OnFncQuery();
                    break;
                case TABCONTROL_NAME.창고입고:
                    this.ctL_P0401C11.OP_NM = "";
                    this.apP_P5002M11.OnFncQuery();
                    break;
                case TABCONTROL_NAME.실적조회:
                    this.ctL_P0401C11.OP_NM = "";
                    this.apP_P5101M11.OnFncQuery();
                    break;
                case TABCONTROL_NAME.창고입고조회:
                    this.ctL_P0401C11.OP_NM = "";

                    this.apP_P5102M11.OnFncQuery();
                    break;
                case TABCONTROL_NAME.재고현황:
                    this.ctL_P0401C11.OP_NM = "";
                    // The work order comes from 지시현황 if that was the previous tab, otherwise from
                    // 완성실적. For example, moving from 창고입고 to 재고현황 uses 완성실적's WK_ORD_NO.
                    string tmpWK = "";
                    if ((this.szCurrentTabControl == TABCONTROL_NAME.지시현황))
                    {
                        tmpWK = this.apP_P1001M11.GetValue("WK_ORD_NO");
                    }
                    else
                    {
                        tmpWK = this.apP_P5001M11.GetValue("WK_ORD_NO");
                    }
                    // Uses the local sFACILITY_CD, which SelectFacility_rtn keeps equal to the
                    // pressed facility.
                    this.apP_P0201M11.SetValue("FACILITY_CD", sFACILITY_CD);
                    this.apP_P0201M11.SetValue("WK_ORD_NO", tmpWK);
                    this.apP_P0201M11.InitData();
                    this.apP_P0201M11.OnFncQuery();
                    break;
                case TABCONTROL_NAME.작업표준:
                case TABCONTROL_NAME.재고이동:
                case TABCONTROL_NAME.불량재고:
                    this.ctL_P0401C11.OP_NM = "";
                    break;
                default:
                    this.ctL_P0401C11.OP_NM = "";
                    break;
            }


            // This must stay last, because the branches above read the previous tab from this
            // field.
            this.szCurrentTabControl = this.tabMenu.SelectedTab.Name;
        }

        private void apP_P1001M11_Load(object sender, EventArgs e)
        {

        }
    }
}
