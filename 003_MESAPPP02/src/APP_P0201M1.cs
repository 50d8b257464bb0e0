/*
 * Hosts nine child inventory screens, one per tab page, and drives them from one shared set of
 * plant and work-center values. Those values come from SetValue, or from the PririRix global work
 * info when no plant code has been set. Start runs initControl and then InitData. InitData removes
 * the tab pages that do not apply to the value in sWC_MGR, then passes the shared values to the
 * child on each remaining page and starts it. Query commands, whether from CommandRun, OnFncQuery
 * or a tab change, go to the child on the selected tab. Switching from 소요자재롯트 to 창고별재고 carries the
 * chosen item code across.
 */
using System;
using System.Data;
using PririRix;

namespace MES_APP_P02
{
    public partial class APP_P0201M1 : System.Windows.Forms.UserControl
    {
        #region ============ EVENT HANDLE FUNCTIONS ============
        /// <summary>
        /// Raised by CommandRun_Event(DataSet) with this control as sender and the DataSet wrapped
        /// in CommandRunEventArgs.
        /// </summary>
        public event PririRix.CommandRunEventHandler CommandRuned;
        #endregion

        #region ============ GLOBAL VARIABLES ============
        #region ======= TGS TOOLKIT =======
        /// <summary>
        /// Used only in SetLocalDefaultValue, which calls ConfigFileReadAll on it when the static
        /// work info still gives an empty plant code.
        /// </summary>
        PririRix.nsGlobal.Global global = new PririRix.nsGlobal.Global();
        #endregion

        #region ======= 시작변수 =======
        /// <summary>
        /// The shared context values. SetValue or SetLocalDefaultValue fills them, and InitData
        /// copies them into the children. sWC_MGR also decides which tab pages InitData removes.
        /// </summary>
        string sUNIT_CD = "";
        string sPLANT_CD = "";
        string sWC_MGR = "";
        string sWC_MGR_NM = "";
        string sWC_CD = "";
        string sWC_NM = "";
        string sFACILITY_CD = "";
        string sWK_ORD_NO = "";
        /// <summary>
        /// Each flag records whether its tab page is still in tabMenu: 0 소요자재롯트, 1 준비공정재고, 2 숙성실재고,
        /// 3 원료용기재고, 4 창고별재고, 5 투입대기재고, 6 재공재고, 7 재고조정, 8 롯트생성. InitData clears flags 1, 2, 3, 5
        /// and 6 only, and only when it removes the page. A cleared flag stops a second removal
        /// attempt and keeps that child from being started.
        /// </summary>
        bool sTabVisuble0 = true;
        bool sTabVisuble1 = true;
        bool sTabVisuble2 = true;
        bool sTabVisuble3 = true;
        bool sTabVisuble4 = true;
        bool sTabVisuble5 = true;
        bool sTabVisuble6 = true;
        bool sTabVisuble7 = true;
        bool sTabVisuble8 = true;
        /// <summary>
        /// Name of the tab that was selected before the current change. It starts as 소요자재롯트 to
        /// match the designer's first page at SelectedIndex 0. tabMenu_SelectedIndexChanged reads
        /// it to choose where the item code comes from, then overwrites it.
        /// </summary>
        string szCurrentTabControl = "소요자재롯트";
        #endregion

        #region ======= DECLARE VARIABLES =======
        #endregion

        #region ======= DECLARE STRUCTURES =======
        /// <summary>
        /// GetValue 에 사용되는 매개변수를 정의합니다.
        /// </summary>
        public struct GetValueName
        {
            /// <summary>
            /// GetValue handles only PLANT_CD. The other keys here fall through to an empty string.
            /// </summary>
            public const string PLANT_CD = "PLANT_CD";
            public const string ITEM_CD = "ITEM_CD";
            public const string RESULT_NO = "RESULT_NO";
            public const string ORD_NO = "ORD_NO";
        }

        /// <summary>
        /// SetValue 에 사용되는 매개변수를 정의합니다.
        /// </summary>
        public struct SetValueName
        {
            /// <summary>
            /// These strings must match the case labels in SetValue exactly. The switch compares
            /// them case-sensitively, so "plant_cd" is ignored.
            /// </summary>
            public const string UNIT_CD = "UNIT_CD";
            public const string PLANT_CD = "PLANT_CD";
            public const string FACILITY_CD = "FACILITY_CD";
            public const string WC_MGR = "WC_MGR";
            public const string WC_MGR_NM = "WC_MGR_NM";
            public const string WC_CD = "WC_CD";
            public const string WC_NM = "WC_NM";
            public const string WK_ORD_NO = "WK_ORD_NO";
        }

        /// <summary>
        /// TabControl명을 정의합니다.
        /// </summary>
        public struct TABCONTROL_NAME
        {
            /// <summary>
            /// Each value equals the Name the designer gives a TabPage. TabPages[name] in InitData
            /// and the switches on SelectedTab.Name depend on that match. 재고조정 has no constant
            /// here, and 롯트생성 has one but no case in DBQuery or the tab-change handler.
            /// </summary>
            public const string 소요자재롯트 = "소요자재롯트";
            public const string 준비공정재고 = "준비공정재고";
            public const string 숙성실재고 = "숙성실재고";
            public const string 원료용기재고 = "원료용기재고";
            public const string 창고별재고 = "창고별재고";
            public const string 투입대기재고 = "투입대기재고";
            public const string 재공재고 = "재공재고";
            public const string 롯트생성 = "롯트생성";
        }
        #endregion
        #endregion

        #region ============ PROPERTY FUNCTIONS ============
        public System.Windows.Forms.Form MainForm { get; set; }

        /// <summary>
        /// When nothing has been assigned (empty string), the getter returns the runtime type name,
        /// for example "MES_APP_P02.APP_P0201M1". PROGRAM_TYPE always returns that name.
        /// </summary>
        [System.ComponentModel.Description("프로그램 메뉴 ID 입니다.")]
        [System.ComponentModel.Category("시작변수")]
        public string PROGRAM_ID { get { return sPROGRAM_ID == "" ? this.GetType().ToString() : sPROGRAM_ID; } set { sPROGRAM_ID = value; } }
        string sPROGRAM_ID = "";
        [System.ComponentModel.Description("프로그램 Type 입니다.")]
        [System.ComponentModel.Category("시작변수")]
        public string PROGRAM_TYPE { get { return this.GetType().ToString(); } }
        #endregion

        #region ============ CONSTRUCTORS ============
        public APP_P0201M1()
        {
            // Builds the tab pages and the nine child controls. The designer sets each child's
            // MainForm to null, so InitData must hand its own MainForm down.
            InitializeComponent();
        }
        #endregion

        #region ============ FORM EVENT FUNCTIONS ============
        private void Form_Load(object sender, System.EventArgs e)
        {
        }
        #endregion

        #region ============ COMMON FUNCTIONS ============
        /// <summary>
        /// 폼이 보여지기 바로되기 전에 실행되는 함수
        /// </summary>
        private void initControl()
        {
            // Only SetLocalDefaultValue does work here. The other three methods have empty bodies,
            // so their place in the order has no effect.
            InitLocalVariables();
            SetLocalDefaultValue();
            GatheringComboData();
            InitSpreadSheet();
        }

        /// <summary>
        /// 폼이 보여지 수 있도록 시작되게 하는 함수(화면을 Display)
        /// </summary>
        public void Start()
        {
            // initControl must run first because InitData relies on sWC_MGR and MainForm, which
            // SetLocalDefaultValue may fill. Callers should call SetValue before Start, because
            // tab removal happens here and is not undone.
            initControl();
            InitData();
        }
        /// <summary>
        /// 조회등의 명령을 수행합니다.
        /// </summary>
        /// <param name="ds">실행에 필요한 Dataset</param>
        public void CommandRun(DataSet ds)
        {
            // With no COMMAND table nothing happens. Otherwise each row's first column is
            // upper-cased and matched, so a row holding "dbQuery" becomes "DBQUERY" and calls
            // DBQuery. Any other ID is ignored, and two DBQUERY rows query twice. The REFERENCE
            // columns are never read.
            if (ds.Tables["COMMAND"] != null)
            {
                for (int i = 0; i < ds.Tables["COMMAND"].Rows.Count; i++)
                {
                    string szCommand_ID = ds.Tables["COMMAND"].Rows[i][0].ToString().ToUpper();
                    switch (szCommand_ID)
                    {
                        case "DBQUERY":
                            DBQuery();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// 조회등의 명령을 수행합니다.
        /// </summary>
        /// <param name="CommandString">CommandString</param>
        public void CommandRun(string CommandString)
        {
            // Fields are separated by the character 0x04. "DBQuery" alone gives one part, with an
            // empty command ID suffix and four empty references. "DBQuery" + 0x04 + "A" gives two
            // parts, with ID "DBQuery" and REFERENCE1 "A". Parts beyond the fifth are dropped.
            string[] szArrCommand = CommandString.Split((char)(0x04));
            string szCommand_ID;
            string szReference1;
            string szReference2;
            string szReference3;
            string szReference4;
            if (szArrCommand.Length == 1)
            {
                szCommand_ID = szArrCommand[0].ToString();
                szReference1 = "";
                szReference2 = "";
                szReference3 = "";
                szReference4 = "";
            }
            else if (szArrCommand.Length == 2)
            {
                szCommand_ID = szArrCommand[0].ToString();
                szReference1 = szArrCommand[1].ToString();
                szReference2 = "";
                szReference3 = "";
                szReference4 = "";
            }
            else if (szArrCommand.Length == 3)
            {
                szCommand_ID = szArrCommand[0].ToString();
                szReference1 = szArrCommand[1].ToString();
                szReference2 = szArrCommand[2].ToString();
                szReference3 = "";
                szReference4 = "";
            }
            else if (szArrCommand.Length == 4)
            {
                szCommand_ID = szArrCommand[0].ToString();
                szReference1 = szArrCommand[1].ToString();
                szReference2 = szArrCommand[2].ToString();
                szReference3 = szArrCommand[3].ToString();
                szReference4 = "";
            }
            else
            {
                szCommand_ID = szArrCommand[0].ToString();
                szReference1 = szArrCommand[1].ToString();
                szReference2 = szArrCommand[2].ToString();
                szReference3 = szArrCommand[3].ToString();
                szReference4 = szArrCommand[4].ToString();
            }

            // Packs the parsed fields into a one-row COMMAND table with the same shape the DataSet
            // overload reads. That overload then upper-cases column 0 to choose the action.
            DataSet ds = new DataSet();
            ds.Tables.Add("COMMAND");
            ds.Tables["COMMAND"].Columns.Add("COMMAND_ID");
            ds.Tables["COMMAND"].Columns.Add("REFERENCE1");
            ds.Tables["COMMAND"].Columns.Add("REFERENCE2");
            ds.Tables["COMMAND"].Columns.Add("REFERENCE3");
            ds.Tables["COMMAND"].Columns.Add("REFERENCE4");
            ds.Tables["COMMAND"].Rows.Add(new object[] { szCommand_ID, szReference1, szReference2, szReference3, szReference4 });
            CommandRun(ds);
        }

        private void CommandRun_Event(DataSet ds)
        {
            // Forwards the given DataSet unchanged to handlers of CommandRuned.
            CommandRunEventArgs commandRunEventArgs = new CommandRunEventArgs(ds);
            CommandRuned(this, commandRunEventArgs);
        }

        private void CommandRun_Event(int index)
        {
        }

        /// <summary>
        /// 폼에 정의된 다양한 값을 외부에서 Get합니다.
        /// </summary>
        /// <param name="pValueName">GetValueName 클래스를 참고하여 확인하세요.</param>
        /// <returns>pValueName에 요청한 문자열을 반환합니다.</returns>
        public string GetValue(string pValueName)
        {
            // Only PLANT_CD is returned. Any other name, known or not, yields an empty string
            // rather than an error.
            switch (pValueName)
            {
                case GetValueName.PLANT_CD:
                    return sPLANT_CD;
            }
            return "";
        }

        /// <summary>
        /// 폼에 정의된 다양한 값을 외부에서 Set합니다.
        /// </summary>
        /// <param name="pValueName">SetValueName 클래스를 참고하여 확인하세요.</param>
        /// <param name="pValue">pValueName 에 정의된 항목에 Setting할 문자열</param>
        public void SetValue(string pValueName, string pValue)
        {
            // Unknown names are ignored silently. To take effect, values must be set before Start.
            // After that, InitData has already passed them to the children and removed tabs
            // according to WC_MGR.
            switch (pValueName)
            {
                case SetValueName.UNIT_CD:
                    sUNIT_CD = pValue;
                    break;
                case SetValueName.PLANT_CD:
                    sPLANT_CD = pValue;
                    break;
                case SetValueName.WC_MGR:
                    sWC_MGR = pValue;
                    break;
                case SetValueName.WC_MGR_NM:
                    sWC_MGR_NM = pValue;
                    break;
                case SetValueName.WC_CD:
                    sWC_CD = pValue;
                    break;
                case SetValueName.WC_NM:
                    sWC_NM = pValue;
                    break;
                case SetValueName.FACILITY_CD:
                    sFACILITY_CD = pValue;
                    break;
                case SetValueName.WK_ORD_NO:
                    sWK_ORD_NO = pValue;
                    break;
            }
        }

        /// <summary>
        /// Window 내에서 사용하는 지역변수를 초기화한다.
        /// </summary>
        protected void InitLocalVariables()
        {
        }

        /// <summary>
        /// Dataset 을 Setting 한다.
        /// </summary>
        protected void SetLocalDefaultValue()
        {
            // ParentForm is null until the control sits on a form. In that case MainForm stays
            // null and InitData passes null to every child.
            if (MainForm == null && this.ParentForm != null)
            {
                MainForm = this.ParentForm;
            }

            // When no plant code was set, five values (plant, facility, WC_MGR, WC_CD and unit)
            // are replaced from the static work info. This also replaces any of them already given
            // through SetValue. WC_MGR_NM, WC_NM and WK_ORD_NO are left alone.
            if (sPLANT_CD == "")
            {
                sPLANT_CD = PririRix.nsGlobal.Global.workinfo.szFactoryCD;
                sFACILITY_CD = PririRix.nsGlobal.Global.workinfo.szFacilityCD;
                sWC_MGR = PririRix.nsGlobal.Global.workinfo.szProcessCD;
                sWC_CD = PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD;
                sUNIT_CD = PririRix.nsGlobal.Global.workinfo.szUNIT_CD;
            }

            // Second attempt: rereads the configuration and copies the same five fields again. If
            // the plant code is still empty, the values simply stay empty.
            if (sPLANT_CD == "" && global != null)
            {
                global.ConfigFileReadAll();
                sPLANT_CD = PririRix.nsGlobal.Global.workinfo.szFactoryCD;
                sFACILITY_CD = PririRix.nsGlobal.Global.workinfo.szFacilityCD;
                sWC_MGR = PririRix.nsGlobal.Global.workinfo.szProcessCD;
                sWC_CD = PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD;
                sUNIT_CD = PririRix.nsGlobal.Global.workinfo.szUNIT_CD;
            }
        }

        /// <summary>
        /// Combo Data 을 DBMS에서 Loading 한다.
        /// </summary>
        protected void GatheringComboData()
        {
        }

        /// <summary>
        /// SpreadSheet 을 초기화한다.
        /// </summary>
        void InitSpreadSheet()
        {
        }

        /// <summary>
        /// SpreadSheet 을 초기화한다.
        /// </summary>
        void InitSpreadSheet(int p_GridIndex)
        {
        }

        /// <summary>
        /// 자료를 최초 조회한다.
        /// nsSystem.INIT_QUERY_LIMIT_CNT 에 설정된 Limit 만큼 자료조회합니다.
        /// </summary>
        public void InitData()
        {
            // Layout stays suspended on both this control and tabMenu while pages are removed and
            // children are started. It is resumed at the end.
            this.SuspendLayout();
            tabMenu.SuspendLayout();

            // "10" removes 숙성실재고 and 원료용기재고. "20" removes 준비공정재고 and 투입대기재고. "30" removes 원료용기재고
            // and 재공재고. "40" and "50" both remove 준비공정재고, 숙성실재고 and 원료용기재고. Any other value keeps
            // all nine pages. Each removal is guarded by its flag, so a repeated InitData does not
            // look up a page that is already gone.
            switch (sWC_MGR)
            {
                case "10":
                    if (sTabVisuble2)
                    {
                        tabMenu.TabPages.Remove(tabMenu.TabPages[TABCONTROL_NAME.숙성실재고]);
                        sTabVisuble2 = false;
                    }
                    if (sTabVisuble3)
                    {
                        tabMenu.TabPages.Remove(tabMenu.TabPages[TABCONTROL_NAME.원료용기재고]);
                        sTabVisuble3 = false;
                    }
                    // No branch removes 소요자재롯트, and the designer adds it first, so index 0 is
                    // always that page.
                    tabMenu.TabPages[0].Select();
                    break;
                case "20":
                    if (sTabVisuble1)
                    {
                        tabMenu.TabPages.Remove(tabMenu.TabPages[TABCONTROL_NAME.준비공정재고]);
                        sTabVisuble1 = false;
                    }
                    if (sTabVisuble5)
                    {
                        tabMenu.TabPages.Remove(tabMenu.TabPages[TABCONTROL_NAME.투입대기재고]);
                        sTabVisuble5 = false;
                    }
                    tabMenu.TabPages[0].Select();
                    break;
                case "30":
                    if (sTabVisuble3)
                    {
                        tabMenu.TabPages.Remove(tabMenu.TabPages[TABCONTROL_NAME.원료용기재고]);
                        sTabVisuble3 = false;
                    }
                    if (sTabVisuble6)
                    {
                        tabMenu.TabPages.Remove(tabMenu.TabPages[TABCONTROL_NAME.재공재고]);
                        sTabVisuble6 = false;
                    }
                    tabMenu.TabPages[0].Select();
                    break;
                case "40":
                    if (sTabVisuble1)
                    {
                        tabMenu.TabPages.Remove(tabMenu.TabPages[TABCONTROL_NAME.준비공정재고]);
                        sTabVisuble1 = false;
                    }
                    if (sTabVisuble2)
                    {
                        tabMenu.TabPages.Remove(tabMenu.TabPages[TABCONTROL_NAME.숙성실재고]);
                        sTabVisuble2 = false;
                    }
                    if (sTabVisuble3)
                    {
                        tabMenu.TabPages.Remove(tabMenu.TabPages[TABCONTROL_NAME.원료용기재고]);
                        sTabVisuble3 = false;
                    }
                    tabMenu.TabPages[0].Select();
                    break;
                case "50":
                    if (sTabVisuble1)
                    {
                        tabMenu.TabPages.Remove(tabMenu.TabPages[TABCONTROL_NAME.준비공정재고]);
                        sTabVisuble1 = false;
                    }
                    if (sTabVisuble2)
                    {
                        tabMenu.TabPages.Remove(tabMenu.TabPages[TABCONTROL_NAME.숙성실재고]);
                        sTabVisuble2 = false;
                    }
                    if (sTabVisuble3)
                    {
                        tabMenu.TabPages.Remove(tabMenu.TabPages[TABCONTROL_NAME.원료용기재고]);
                        sTabVisuble3 = false;
                    }
                    tabMenu.TabPages[0].Select();
                    break;
                default:
                    tabMenu.TabPages[0].Select();
                    break;
            }

            // A child starts only if its page survived. Example: with sWC_MGR "20", flags 1 and 5
            // are false, so the 준비공정재고 and 투입대기재고 children are skipped and the other seven start.
            if (sTabVisuble0)
            {
                // The keys sent differ by child. Only the 소요자재롯트 and 창고별재고 children get
                // FACILITY_CD. Only these two and the next two get ORD_NO, taken from sWK_ORD_NO.
                apP_P0201M41.MainForm = this.MainForm;
                apP_P0201M41.SetValue("PLANT_CD", this.sPLANT_CD);
                apP_P0201M41.SetValue("WC_MGR", this.sWC_MGR);
                apP_P0201M41.SetValue("WC_CD", this.sWC_CD);
                apP_P0201M41.SetValue("FACILITY_CD", this.sFACILITY_CD);
                apP_P0201M41.SetValue("ORD_NO", this.sWK_ORD_NO);
                apP_P0201M41.Start();
            }

            if (sTabVisuble1)
            {
                apP_P0201M21.MainForm = this.MainForm;
                apP_P0201M21.SetValue("PLANT_CD", this.sPLANT_CD);
                apP_P0201M21.SetValue("WC_MGR", this.sWC_MGR);
                apP_P0201M21.SetValue("WC_CD", this.sWC_CD);
                apP_P0201M21.SetValue("ORD_NO", this.sWK_ORD_NO);
                apP_P0201M21.Start();
            }

            if (sTabVisuble2)
            {
                apP_P0201M51.MainForm = this.MainForm;
                apP_P0201M51.SetValue("PLANT_CD", this.sPLANT_CD);
                apP_P0201M51.SetValue("WC_MGR", this.sWC_MGR);
                apP_P0201M51.SetValue("WC_CD", this.sWC_CD);
                apP_P0201M51.SetValue("ORD_NO", this.sWK_ORD_NO);
                apP_P0201M51.Start();
            }

            if (sTabVisuble3)
            {
                apP_P0208M11.MainForm = this.MainForm;
                apP_P0208M11.SetValue("PLANT_CD", this.sPLANT_CD);
                apP_P0208M11.SetValue("WC_MGR", this.sWC_MGR);
                apP_P0208M11.SetValue("WC_CD", this.sWC_CD);
                apP_P0208M11.Start();
            }

            if (sTabVisuble4)
            {
                apP_P0201M31.MainForm = this.MainForm;
                apP_P0201M31.SetValue("PLANT_CD", this.sPLANT_CD);
                apP_P0201M31.SetValue("WC_MGR", this.sWC_MGR);
                apP_P0201M31.SetValue("WC_CD", this.sWC_CD);
                apP_P0201M31.SetValue("FACILITY_CD", this.sFACILITY_CD);
                apP_P0201M31.Start();
            }

            if (sTabVisuble5)
            {
                apP_P0206M11.MainForm = this.MainForm;
                apP_P0206M11.SetValue("PLANT_CD", this.sPLANT_CD);
                apP_P0206M11.SetValue("WC_MGR", this.sWC_MGR);
                apP_P0206M11.SetValue("WC_CD", this.sWC_CD);
                // This child alone receives POPUP_VIEW, always as an empty string.
                apP_P0206M11.SetValue("POPUP_VIEW", "");
                apP_P0206M11.Start();
            }

            if (sTabVisuble6)
            {
                apP_P0207M11.MainForm = this.MainForm;
                apP_P0207M11.SetValue("PLANT_CD", this.sPLANT_CD);
                apP_P0207M11.SetValue("WC_MGR", this.sWC_MGR);
                // Only this child is given WC_MGR_NM.
                apP_P0207M11.SetValue("WC_MGR_NM", this.sWC_MGR_NM);
                apP_P0207M11.SetValue("WC_CD", this.sWC_CD);
                apP_P0207M11.Start();
            }

            if (sTabVisuble7)
            {
                apP_P0210M11.MainForm = this.MainForm;
                apP_P0210M11.SetValue("PLANT_CD", this.sPLANT_CD);
                apP_P0210M11.SetValue("WC_MGR", this.sWC_MGR);
                apP_P0210M11.SetValue("WC_CD", this.sWC_CD);
                apP_P0210M11.Start();
            }

            if (sTabVisuble8)
            {
                apP_P0211M11.MainForm = this.MainForm;
                apP_P0211M11.SetValue("PLANT_CD", this.sPLANT_CD);
                apP_P0211M11.SetValue("WC_MGR", this.sWC_MGR);
                apP_P0211M11.SetValue("WC_CD", this.sWC_CD);
                apP_P0211M11.Start();
            }

            // Resuming with true and then calling PerformLayout makes the tab strip and pages lay
            // out again after pages were removed.
            tabMenu.ResumeLayout(true);
            tabMenu.PerformLayout();
            this.ResumeLayout(true);
            this.PerformLayout();
        }

        /// <summary>
        /// 스프레드를 제공되는 인수값의 행부터 색변경
        /// </summary>
        /// <param name="pvStartRow">변경당하는 행 index</param>
        /// <param name="pvEndRow">변경당하는 행 index</param>
        void SetSpreadColor(int pvStartRow, int pvEndRow)
        {
        }
        #endregion

        #region ============ WINDOW FUNCTIONS ============
        public bool OnFncQuery()
        {
            return OnFncQuery("");
        }

        /// <summary>
        /// The command argument is ignored. Both overloads run DBQuery on the selected tab.
        /// </summary>
        public bool OnFncQuery(string command)
        {
            return DBQuery();
        }

        public bool OnFncSave()
        {
            // DBSave returns true without further action, so this always reports success.
            return DBSave();
        }
        #endregion

        #region ============ DBMS FUNCTIONS ============
        bool DBQuery()
        {
            // Sends OnFncQuery to the child on the selected tab. 재고조정 and 롯트생성 have no case, so
            // selecting them does nothing. The method returns true whatever the child's query
            // returns.
            switch (this.tabMenu.SelectedTab.Name)
            {
                case TABCONTROL_NAME.소요자재롯트:
                    apP_P0201M41.OnFncQuery();
                    break;
                case TABCONTROL_NAME.준비공정재고:
                    apP_P0201M21.OnFncQuery();
                    break;
                case TABCONTROL_NAME.숙성실재고:
                    apP_P0201M51.OnFncQuery();
                    break;
                case TABCONTROL_NAME.원료용기재고:
                    apP_P0208M11.OnFncQuery();
                    break;
                case TABCONTROL_NAME.창고별재고:
                    apP_P0201M31.OnFncQuery();
                    break;
                case TABCONTROL_NAME.투입대기재고:
                    apP_P0206M11.OnFncQuery();
                    break;
                case TABCONTROL_NAME.재공재고:
                    apP_P0207M11.OnFncQuery();
                    break;
            }
            return true;
        }

        bool DBSave()
        {
            return true;
        }
        #endregion

        #region ======= EVENT HANDLE FUNCTION =======

        private void LoadingForm(bool bVisible)
        {
            // Sets the wait or default cursor, then pumps pending messages so the cursor change
            // shows before the next long call.
            System.Windows.Forms.Cursor.Current = (bVisible ? System.Windows.Forms.Cursors.WaitCursor : System.Windows.Forms.Cursors.Default);
            System.Windows.Forms.Application.DoEvents();
        }

        private void tabMenu_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            string recvItemCD;
            string recvItemNM;

            // Runs on every tab change, including the removals in InitData if they change the
            // selection. It queries the child on the newly selected page.
            switch (this.tabMenu.SelectedTab.Name)
            {
                case TABCONTROL_NAME.소요자재롯트:
                    apP_P0201M41.OnFncQuery();
                    break;

                case TABCONTROL_NAME.준비공정재고:
                    apP_P0201M21.OnFncQuery();
                    break;

                case TABCONTROL_NAME.숙성실재고:
                    apP_P0201M51.OnFncQuery();
                    break;

                case TABCONTROL_NAME.원료용기재고:
                    apP_P0208M11.OnFncQuery();
                    break;

                case TABCONTROL_NAME.창고별재고:
                    recvItemCD = "";
                    recvItemNM = "";
                    // The item comes from the previously selected tab. Coming from 소요자재롯트, the
                    // code and name are read from that child. If 창고별재고 was already current, its
                    // own code is reused with an empty name. From any other tab the code stays
                    // empty and the warehouse child is neither refreshed nor queried.
                    if (szCurrentTabControl == TABCONTROL_NAME.소요자재롯트)
                    {
                        recvItemCD = this.apP_P0201M41.GetValue("ITEM_CD");
                        recvItemNM = this.apP_P0201M41.GetValue("ITEM_NM");
                    }
                    else if (szCurrentTabControl == TABCONTROL_NAME.창고별재고)
                    {
                        recvItemCD = this.apP_P0201M31.GetValue("ITEM_CD");
                    }
                    // Example: the user picks an item on 소요자재롯트 and switches here. The warehouse
                    // child receives plant, WC_MGR, WC_CD, ITEM_CD and ITEM_NM, runs its InitData
                    // so it picks up these values, and only then queries.
                    if (recvItemCD != "")
                    {
                        apP_P0201M31.SetValue("PLANT_CD", this.sPLANT_CD);
                        apP_P0201M31.SetValue("WC_MGR", this.sWC_MGR);
                        apP_P0201M31.SetValue("WC_CD", this.sWC_CD);
                        apP_P0201M31.SetValue("ITEM_CD", recvItemCD);
                        apP_P0201M31.SetValue("ITEM_NM", recvItemNM);
                        apP_P0201M31.InitData();
                        apP_P0201M31.OnFncQuery();
                    }
                    break;

                case TABCONTROL_NAME.투입대기재고:
                    apP_P0206M11.OnFncQuery();
                    break;

                case TABCONTROL_NAME.재공재고:
                    apP_P0207M11.OnFncQuery();
                    break;
            }

            // Runs after every case, including tabs with no case, so the next change knows which
            // tab it left.
            szCurrentTabControl = this.tabMenu.SelectedTab.Name;
        }
        #endregion
    }
}
