/*
 * Hosts a tabbed screen that embeds eight child screens, one per tab page, with a bottom row of
 * facility buttons and a settings button. Start copies the shared
 * PririRix.nsGlobal.Global.workinfo into local fields and rebuilds the six shared working slots.
 * It then builds the facility buttons, from the database when a unit code is set and otherwise
 * from those slots. Next it starts and fills each child screen, enables the controls the designer
 * left disabled, and clicks the first non-empty button. Selecting a facility writes it back into
 * workinfo and the config file, pushes it to four child screens and queries only the visible one.
 * Tab changes query the newly shown screen and carry the worker or work order across from the
 * previous tab, and TIMER_TIC values sent to SetValue refresh the 지시현황 screen after a run of idle
 * ticks.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using BranoVia;
using PririRix;
using nsUsrFunction;

using MES_APP_P01;
using MES_APP_P00;
using UsrFunction = nsUsrFunction.UsrFunction;

namespace MES_APP_P10
{
    /// <summary>
    /// APP_P1000M1에 대한 요약 설명입니다.
    /// </summary>
    public class APP_P1000M1 : System.Windows.Forms.UserControl
    {
        #region 변수/Enum 정의
        /// <summary>
        /// Instance used to read and write the config and working files; alWorking, htFacilitys and
        /// workinfo are reached through the type name, so they are static and shared by every
        /// instance of this control.
        /// </summary>
        PririRix.nsGlobal.Global global = new PririRix.nsGlobal.Global();
        private const int MAX_CHECK_ROW = 10;  // nSpread_Chk 의 Const 값 
        /// <summary>
        /// Names accepted by GetValue; only PLANT_CD and PROGRAM_ID_PATH get an answer, and ITEM_CD
        /// and RESULT_NO return an empty string.
        /// </summary>
        public struct GetValueName
        {
            public const string PLANT_CD = "PLANT_CD";
            public const string ITEM_CD = "ITEM_CD";
            public const string RESULT_NO = "RESULT_NO";
            public const string PROGRAM_ID_PATH = "PROGRAM_ID_PATH";
        }
        /// <summary>
        /// Names accepted by SetValue; only UNIT_CD, PLANT_CD, FACILITY_CD and TIMER_TIC change
        /// anything, and the rest fall through the switch without effect.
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
            public const string WC_MGR_NM = "WC_MGR_NM";
            public const string WORKER_CD = "WORKER_CD";
            public const string TIMER_TIC = "TIMER_TIC";
        }
        /// <summary>
        /// Each constant must equal the Name of a TabPage built in InitializeComponent, because
        /// every switch compares against tabMenu.SelectedTab.Name; 작업표준 has no matching page, so
        /// its cases never run.
        /// </summary>
        public struct TABCONTROL_NAME
        {
            public const string 지시현황 = "지시현황";
            public const string 실적등록 = "실적등록";
            public const string 실적조회 = "실적조회";
            public const string 작업표준 = "작업표준";
            public const string 재고현황 = "재고현황";
            public const string 이동출고 = "이동출고";
            public const string 반납입고 = "반납입고";
            public const string 롯트분할 = "롯트분할";
            public const string 자재불출 = "자재불출";
        }
        /// <summary>
        /// A non-empty unit code makes SetBottomButton load the buttons from the database instead
        /// of the working slots.
        /// </summary>
        private string sUNIT_CD = "";
        private string sPLANT_CD = "";
        /// <summary>
        /// Starts as "10" and is overwritten from workinfo in SetLocalDefaultValue; Form_Load and
        /// InitWorking pass whatever it holds at that moment to the file readers.
        /// </summary>
        private string sWC_MGR = "10";
        private string sWC_MGR_NM = "";
        private string sWC_CD = "";
        private string sWC_NM = "";
        private string sFACILITY_CD = "";
        private string sWORKER_CD = "";
        /// <summary>
        /// Work order number handed to the 재고현황 screen, taken in tabMenu_SelectedIndexChanged from
        /// the screen the user came from.
        /// </summary>
        private string sWK_ORD_NO = "";
        /// <summary>
        /// Name of the tab shown before the current change; tabMenu_SelectedIndexChanged reads it
        /// in its branches and overwrites it only at the end, which is how it knows the previous
        /// tab.
        /// </summary>
        private string szCurrentTabControl = TABCONTROL_NAME.지시현황;
        System.Collections.ArrayList alBarcode = new System.Collections.ArrayList();
        private string sPROGRAM_ID = "";
        /// <summary>
        /// Passed to every child screen, to ctL_P0401C11, to the settings dialog and to each
        /// database call.
        /// </summary>
        private System.Windows.Forms.Form sMainForm = null;
        private int nWorkingButton = 0;
        /// <summary>
        /// Idle tick counter for the automatic 지시현황 refresh in SetValue(TIMER_TIC); mouse clicks on
        /// wired child screens and each facility selection reset it to 0.
        /// </summary>
        private int sTimerCount = 0;

        /// <summary>
        /// Raised by CommandRun_Event(DataSet) with the dataset wrapped in CommandRunEventArgs, and
        /// only when a handler is attached.
        /// </summary>
        public event PririRix.CommandRunEventHandler CommandRuned;

        // 컴포넌트 변수
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel Panel_DocumentMain;
        private System.Windows.Forms.TableLayoutPanel Panel_Document1;
        private System.Windows.Forms.TabControl tabMenu;
        private System.Windows.Forms.TabPage 지시현황;
        /// <summary>
        /// The 지시현황 screen; its CommandRuned event can push data into the 실적등록 screen and switch to
        /// that tab.
        /// </summary>
        private MES_APP_P00.APP_P1001M1 apP_P1001M11;
        private System.Windows.Forms.TabPage 실적등록;
        private MES_APP_P00.APP_P1003M1 apP_P1003M11;
        private System.Windows.Forms.TabPage 실적조회;
        private System.Windows.Forms.TabPage 재고현황;
        private TableLayoutPanel tableLayoutPanel1;
        private TMatrixButtonV tMatrixButtonV1;
        private TButton btnBottomSet;
        private System.Windows.Forms.TabPage 이동출고;
        private MES_APP_P00.APP_P1004M1 apP_P1004M11;
        private System.Windows.Forms.TabPage 반납입고;
        private MES_APP_P01.APP_P0101M1 apP_P0101M11;
        private MES_APP_P31.APP_P3101Q1 apP_P3101Q11;
        private MES_APP_P02.APP_P0201M1 apP_P0201M11;
        private System.Windows.Forms.Panel Panel_UNWORK;
        /// <summary>
        /// Sits in Panel_UNWORK, which the designer hides; this control queries it when 실적등록 is
        /// shown and clears its OP_NM on other tabs.
        /// </summary>
        private MES_APP_P04.CTL_P0401C1 ctL_P0401C11;
        private System.Windows.Forms.TabPage 롯트분할;
        private MES_APP_P06.APP_P0601M1 apP_P0601M11;
        private System.Windows.Forms.TabPage 자재불출;
        private MES_APP_P01.APP_P0102M1 apP_P0102M11;
        #endregion

        /// <summary>
        /// 메인 폼
        /// </summary>
        public Form MainForm
        {
            get
            {
                return this.sMainForm;
            }
            set
            {
                this.sMainForm = value;
            }
        }

        /// <summary>
        /// 프로그래머 메뉴ID
        /// </summary>
        [System.ComponentModel.Category("시작변수"), System.ComponentModel.Description("프로그램 메뉴 ID 입니다.")]
        public string PROGRAM_ID
        {
            // An empty value falls back to the full type name, MES_APP_P10.APP_P1000M1, which
            // GetValue then uses as the left half of PROGRAM_ID_PATH.
            get
            {
                if (this.sPROGRAM_ID == "")
                    return this.GetType().ToString();
                else
                    return this.sPROGRAM_ID;
            }
            set
            {
                this.sPROGRAM_ID = value;
            }
        }


        [System.ComponentModel.Category("시작변수"), System.ComponentModel.Description("프로그램 Type 입니다.")]
        public string PROGRAM_TYPE
        {
            // Always the full type name, whatever PROGRAM_ID has been set to.
            get
            {
                return this.GetType().ToString();
            }
        }

        /// <summary>
        /// Only builds the controls; nothing is queried until Start is called, and tabMenu, the
        /// facility buttons and btnBottomSet stay disabled until InitData enables them.
        /// </summary>
        public APP_P1000M1()
        {
            InitializeComponent();
        }

        #region 컨트롤 메니지드_자원을 사용하는 모든 항목을 정리합니다.
        /// <summary>
        /// Disposes the designer container only when called from Dispose(), then lets the base
        /// class release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 폼 디자이너에서 생성한 코드
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(APP_P1000M1));
            this.Panel_DocumentMain = new System.Windows.Forms.Panel();
            this.Panel_Document1 = new System.Windows.Forms.TableLayoutPanel();
            this.tabMenu = new System.Windows.Forms.TabControl();
            this.지시현황 = new System.Windows.Forms.TabPage();
            this.apP_P1001M11 = new MES_APP_P00.APP_P1001M1();
            this.실적등록 = new System.Windows.Forms.TabPage();
            this.apP_P1003M11 = new MES_APP_P00.APP_P1003M1();
            this.실적조회 = new System.Windows.Forms.TabPage();
            this.apP_P3101Q11 = new MES_APP_P31.APP_P3101Q1();
            this.재고현황 = new System.Windows.Forms.TabPage();
            this.apP_P0201M11 = new MES_APP_P02.APP_P0201M1();
            this.이동출고 = new System.Windows.Forms.TabPage();
            this.apP_P1004M11 = new MES_APP_P00.APP_P1004M1();
            this.반납입고 = new System.Windows.Forms.TabPage();
            this.apP_P0101M11 = new MES_APP_P01.APP_P0101M1();
            this.롯트분할 = new System.Windows.Forms.TabPage();
            this.apP_P0601M11 = new MES_APP_P06.APP_P0601M1();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tMatrixButtonV1 = new BranoVia.TMatrixButtonV();
            this.btnBottomSet = new BranoVia.TButton();
            this.Panel_UNWORK = new System.Windows.Forms.Panel();
            this.ctL_P0401C11 = new MES_APP_P04.CTL_P0401C1();
            this.자재불출 = new System.Windows.Forms.TabPage();
            this.apP_P0102M11 = new MES_APP_P01.APP_P0102M1();
            this.Panel_DocumentMain.SuspendLayout();
            this.Panel_Document1.SuspendLayout();
            this.tabMenu.SuspendLayout();
            this.지시현황.SuspendLayout();
            this.실적등록.SuspendLayout();
            this.실적조회.SuspendLayout();
            this.재고현황.SuspendLayout();
            this.이동출고.SuspendLayout();
            this.반납입고.SuspendLayout();
            this.롯트분할.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.Panel_UNWORK.SuspendLayout();
            this.자재불출.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_DocumentMain
            // 
            this.Panel_DocumentMain.Controls.Add(this.Panel_Document1);
            this.Panel_DocumentMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_DocumentMain.Location = new System.Drawing.Point(0, 0);
            this.Panel_DocumentMain.Name = "Panel_DocumentMain";
            this.Panel_DocumentMain.Size = new System.Drawing.Size(1023, 705);
            this.Panel_DocumentMain.TabIndex = 4;
            // 
            // Panel_Document1
            // 
            this.Panel_Document1.ColumnCount = 1;
            this.Panel_Document1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Document1.Controls.Add(this.tabMenu, 0, 0);
            this.Panel_Document1.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.Panel_Document1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Document1.Location = new System.Drawing.Point(0, 0);
            this.Panel_Document1.Name = "Panel_Document1";
            this.Panel_Document1.RowCount = 2;
            this.Panel_Document1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Document1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.Panel_Document1.Size = new System.Drawing.Size(1023, 705);
            this.Panel_Document1.TabIndex = 1;
            // 
            // tabMenu
            // 
            this.tabMenu.Controls.Add(this.지시현황);
            this.tabMenu.Controls.Add(this.실적등록);
            this.tabMenu.Controls.Add(this.실적조회);
            this.tabMenu.Controls.Add(this.재고현황);
            this.tabMenu.Controls.Add(this.이동출고);
            this.tabMenu.Controls.Add(this.반납입고);
            this.tabMenu.Controls.Add(this.롯트분할);
            this.tabMenu.Controls.Add(this.자재불출);
            this.tabMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMenu.Enabled = false;
            this.tabMenu.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabMenu.ItemSize = new System.Drawing.Size(116, 35);
            this.tabMenu.Location = new System.Drawing.Point(0, 0);
            this.tabMenu.Margin = new System.Windows.Forms.Padding(0);
            this.tabMenu.Name = "tabMenu";
            this.tabMenu.SelectedIndex = 0;
            this.tabMenu.Size = new System.Drawing.Size(1023, 645);
            this.tabMenu.TabIndex = 0;
            this.tabMenu.SelectedIndexChanged += new System.EventHandler(this.tabMenu_SelectedIndexChanged);
            // 
            // 지시현황
            // 
            this.지시현황.Controls.Add(this.apP_P1001M11);
            this.지시현황.Location = new System.Drawing.Point(4, 39);
            this.지시현황.Name = "지시현황";
            this.지시현황.Padding = new System.Windows.Forms.Padding(3);
            this.지시현황.Size = new System.Drawing.Size(1015, 602);
            this.지시현황.TabIndex = 6;
            this.지시현황.Text = "  지시현황  ";
            this.지시현황.UseVisualStyleBackColor = true;
            // 
            // apP_P1001M11
            // 
            this.apP_P1001M11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apP_P1001M11.Location = new System.Drawing.Point(3, 3);
            this.apP_P1001M11.MainForm = null;
            this.apP_P1001M11.Name = "apP_P1001M11";
            this.apP_P1001M11.PROGRAM_ID = "MES_APP_P00.APP_P1001M1";
            this.apP_P1001M11.Size = new System.Drawing.Size(1009, 596);
            this.apP_P1001M11.TabIndex = 0;
            this.apP_P1001M11.CommandRuned += new PririRix.CommandRunEventHandler(this.apP_P1001M11_CommandRuned);
            this.apP_P1001M11.MouseClick += new System.Windows.Forms.MouseEventHandler(this.apP_P1001M11_MouseClick);
            // 
            // 실적등록
            // 
            this.실적등록.Controls.Add(this.apP_P1003M11);
            this.실적등록.Font = new System.Drawing.Font("맑은 고딕", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.실적등록.Location = new System.Drawing.Point(4, 39);
            this.실적등록.Margin = new System.Windows.Forms.Padding(0);
            this.실적등록.Name = "실적등록";
            this.실적등록.Padding = new System.Windows.Forms.Padding(3);
            this.실적등록.Size = new System.Drawing.Size(1015, 602);
            this.실적등록.TabIndex = 0;
            this.실적등록.Text = "  실적등록  ";
            this.실적등록.UseVisualStyleBackColor = true;
            // 
            // apP_P1003M11
            // 
            this.apP_P1003M11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apP_P1003M11.Location = new System.Drawing.Point(3, 3);
            this.apP_P1003M11.MainForm = null;
            this.apP_P1003M11.Name = "apP_P1003M11";
            this.apP_P1003M11.PROGRAM_ID = "MES_APP_P00.APP_P1003M1";
            this.apP_P1003M11.Size = new System.Drawing.Size(1009, 596);
            this.apP_P1003M11.TabIndex = 0;
            this.apP_P1003M11.MouseClick += new System.Windows.Forms.MouseEventHandler(this.apP_P1003M11_MouseClick);
            // 
            // 실적조회
            // 
            this.실적조회.Controls.Add(this.apP_P3101Q11);
            this.실적조회.Location = new System.Drawing.Point(4, 39);
            this.실적조회.Name = "실적조회";
            this.실적조회.Size = new System.Drawing.Size(1015, 602);
            this.실적조회.TabIndex = 2;
            this.실적조회.Text = "  실적조회  ";
            this.실적조회.UseVisualStyleBackColor = true;
            // 
            // apP_P3101Q11
            // 
            this.apP_P3101Q11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apP_P3101Q11.Location = new System.Drawing.Point(0, 0);
            this.apP_P3101Q11.MainForm = null;
            this.apP_P3101Q11.Name = "apP_P3101Q11";
            this.apP_P3101Q11.PROGRAM_ID = "MES_APP_P31.APP_P3101Q1";
            this.apP_P3101Q11.Size = new System.Drawing.Size(1015, 602);
            this.apP_P3101Q11.TabIndex = 1;
            this.apP_P3101Q11.MouseClick += new System.Windows.Forms.MouseEventHandler(this.apP_P3101Q11_MouseClick);
            // 
            // 재고현황
            // 
            this.재고현황.Controls.Add(this.apP_P0201M11);
            this.재고현황.Location = new System.Drawing.Point(4, 39);
            this.재고현황.Name = "재고현황";
            this.재고현황.Size = new System.Drawing.Size(1015, 602);
            this.재고현황.TabIndex = 4;
            this.재고현황.Text = "  재고현황  ";
            this.재고현황.UseVisualStyleBackColor = true;
            // 
            // apP_P0201M11
            // 
            this.apP_P0201M11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apP_P0201M11.Location = new System.Drawing.Point(0, 0);
            this.apP_P0201M11.MainForm = null;
            this.apP_P0201M11.Name = "apP_P0201M11";
            this.apP_P0201M11.PROGRAM_ID = "MES_APP_P02.APP_P0201M1";
            this.apP_P0201M11.Size = new System.Drawing.Size(1015, 602);
            this.apP_P0201M11.TabIndex = 0;
            this.apP_P0201M11.MouseClick += new System.Windows.Forms.MouseEventHandler(this.apP_P0201M11_MouseClick);
            // 
            // 이동출고
            // 
            this.이동출고.Controls.Add(this.apP_P1004M11);
            this.이동출고.Location = new System.Drawing.Point(4, 39);
            this.이동출고.Name = "이동출고";
            this.이동출고.Size = new System.Drawing.Size(1015, 602);
            this.이동출고.TabIndex = 5;
            this.이동출고.Text = "  이동출고  ";
            this.이동출고.UseVisualStyleBackColor = true;
            // 
            // apP_P1004M11
            // 
            this.apP_P1004M11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apP_P1004M11.Location = new System.Drawing.Point(0, 0);
            this.apP_P1004M11.MainForm = null;
            this.apP_P1004M11.Name = "apP_P1004M11";
            this.apP_P1004M11.PROGRAM_ID = "MES_APP_P00.APP_P1004M1";
            this.apP_P1004M11.Size = new System.Drawing.Size(1015, 602);
            this.apP_P1004M11.TabIndex = 0;
            this.apP_P1004M11.MouseClick += new System.Windows.Forms.MouseEventHandler(this.apP_P1004M11_MouseClick);
            // 
            // 반납입고
            // 
            this.반납입고.Controls.Add(this.apP_P0101M11);
            this.반납입고.Location = new System.Drawing.Point(4, 39);
            this.반납입고.Name = "반납입고";
            this.반납입고.Size = new System.Drawing.Size(1015, 602);
            this.반납입고.TabIndex = 8;
            this.반납입고.Text = "  반납입고  ";
            this.반납입고.UseVisualStyleBackColor = true;
            // 
            // apP_P0101M11
            // 
            this.apP_P0101M11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apP_P0101M11.Location = new System.Drawing.Point(0, 0);
            this.apP_P0101M11.MainForm = null;
            this.apP_P0101M11.Name = "apP_P0101M11";
            this.apP_P0101M11.PROGRAM_ID = "MES_APP_P01.APP_P0101M1";
            this.apP_P0101M11.Size = new System.Drawing.Size(1015, 602);
            this.apP_P0101M11.TabIndex = 0;
            this.apP_P0101M11.MouseClick += new System.Windows.Forms.MouseEventHandler(this.apP_P0101M11_MouseClick);
            // 
            // 롯트분할
            // 
            this.롯트분할.Controls.Add(this.apP_P0601M11);
            this.롯트분할.Location = new System.Drawing.Point(4, 39);
            this.롯트분할.Name = "롯트분할";
            this.롯트분할.Size = new System.Drawing.Size(1015, 602);
            this.롯트분할.TabIndex = 9;
            this.롯트분할.Text = "  롯트분할  ";
            this.롯트분할.UseVisualStyleBackColor = true;
            // 
            // apP_P0601M11
            // 
            this.apP_P0601M11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apP_P0601M11.Location = new System.Drawing.Point(0, 0);
            this.apP_P0601M11.MainForm = null;
            this.apP_P0601M11.Name = "apP_P0601M11";
            this.apP_P0601M11.PROGRAM_ID = "MES_APP_P06.APP_P0601M1";
            this.apP_P0601M11.Size = new System.Drawing.Size(1015, 602);
            this.apP_P0601M11.TabIndex = 0;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.Controls.Add(this.tMatrixButtonV1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnBottomSet, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 645);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1023, 60);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tMatrixButtonV1
            // 
            this.tMatrixButtonV1.ButtonCount = 0;
            this.tMatrixButtonV1.DisplayMember = "CODE_NM";
            this.tMatrixButtonV1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tMatrixButtonV1.Enabled = false;
            this.tMatrixButtonV1.FontSize = 12F;
            this.tMatrixButtonV1.FontStyle = System.Drawing.FontStyle.Regular;
            this.tMatrixButtonV1.Location = new System.Drawing.Point(0, 0);
            this.tMatrixButtonV1.Margin = new System.Windows.Forms.Padding(0);
            this.tMatrixButtonV1.Name = "tMatrixButtonV1";
            this.tMatrixButtonV1.ReferenceMember1 = "REF1";
            this.tMatrixButtonV1.ReferenceMember2 = "REF2";
            this.tMatrixButtonV1.ReferenceMember3 = "REF3";
            this.tMatrixButtonV1.ReferenceMember4 = "REF4";
            this.tMatrixButtonV1.RowTopIndex = -1;
            this.tMatrixButtonV1.Size = new System.Drawing.Size(913, 60);
            this.tMatrixButtonV1.TabIndex = 1;
            this.tMatrixButtonV1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tMatrixButtonV1.Value = "";
            this.tMatrixButtonV1.ValueMember = "CODE_ID";
            this.tMatrixButtonV1.ButtonClick += new System.EventHandler(this.tMatrixButtonV1_ButtonClick);
            // 
            // btnBottomSet
            // 
            this.btnBottomSet.BackColor = System.Drawing.SystemColors.Control;
            this.btnBottomSet.BackgroundImage = (System.Drawing.Image)resources.GetObject("btnBottomSet.BackgroundImage");
            this.btnBottomSet.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btnBottomSet.BorderBottom = true;
            this.btnBottomSet.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnBottomSet.BorderLeft = true;
            this.btnBottomSet.BorderRight = true;
            this.btnBottomSet.BorderTop = true;
            this.btnBottomSet.BorderWidth = 0;
            this.btnBottomSet.ButtonSelected = false;
            this.btnBottomSet.Caption = "설비설정";
            this.btnBottomSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBottomSet.Enabled = false;
            this.btnBottomSet.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.btnBottomSet.FontSize = 12F;
            this.btnBottomSet.FontStyle = System.Drawing.FontStyle.Regular;
            this.btnBottomSet.ForeColor = System.Drawing.Color.Black;
            this.btnBottomSet.IConImage1 = null;
            this.btnBottomSet.IConImage2 = null;
            this.btnBottomSet.IConViewFlag = false;
            this.btnBottomSet.ImageButton = ((System.Drawing.Image)(resources.GetObject("btnBottomSet.ImageButton")));
            this.btnBottomSet.ImageButtonViewFlag = false;
            this.btnBottomSet.Location = new System.Drawing.Point(915, 3);
            this.btnBottomSet.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnBottomSet.Name = "btnBottomSet";
            this.btnBottomSet.Padding = new System.Windows.Forms.Padding(1);
            this.btnBottomSet.SelectedWidth = 3;
            this.btnBottomSet.Size = new System.Drawing.Size(106, 54);
            this.btnBottomSet.TabIndex = 2;
            this.btnBottomSet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBottomSet.ButtonClick += new System.EventHandler(this.btnBottomSet_ButtonClick);
            // 
            // Panel_UNWORK
            // 
            this.Panel_UNWORK.Controls.Add(this.ctL_P0401C11);
            this.Panel_UNWORK.Location = new System.Drawing.Point(996, 31);
            this.Panel_UNWORK.Name = "Panel_UNWORK";
            this.Panel_UNWORK.Size = new System.Drawing.Size(684, 312);
            this.Panel_UNWORK.TabIndex = 154;
            this.Panel_UNWORK.Visible = false;
            // 
            // ctL_P0401C11
            // 
            this.ctL_P0401C11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctL_P0401C11.FACILITY_CD = "";
            this.ctL_P0401C11.Location = new System.Drawing.Point(0, 0);
            this.ctL_P0401C11.MainForm = null;
            this.ctL_P0401C11.Name = "ctL_P0401C11";
            this.ctL_P0401C11.Object_Enable = null;
            this.ctL_P0401C11.OP_CD = "";
            this.ctL_P0401C11.Size = new System.Drawing.Size(684, 312);
            this.ctL_P0401C11.TabIndex = 0;
            this.ctL_P0401C11.WC_CD = "";
            this.ctL_P0401C11.WORKER_CD = "";
            // 
            // 자재불출
            // 
            this.자재불출.Controls.Add(this.apP_P0102M11);
            this.자재불출.Location = new System.Drawing.Point(4, 39);
            this.자재불출.Name = "자재불출";
            this.자재불출.Size = new System.Drawing.Size(1015, 602);
            this.자재불출.TabIndex = 10;
            this.자재불출.Text = "  자재불출  ";
            this.자재불출.UseVisualStyleBackColor = true;
            // 
            // apP_P0102M11
            // 
            this.apP_P0102M11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apP_P0102M11.Location = new System.Drawing.Point(0, 0);
            this.apP_P0102M11.MainForm = null;
            this.apP_P0102M11.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.apP_P0102M11.Name = "apP_P0102M11";
            this.apP_P0102M11.PROGRAM_ID = "MES_APP_P01.APP_P0102M1";
            this.apP_P0102M11.Size = new System.Drawing.Size(1015, 602);
            this.apP_P0102M11.TabIndex = 0;
            // 
            // APP_P1000M1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_UNWORK);
            this.Controls.Add(this.Panel_DocumentMain);
            this.Name = "APP_P1000M1";
            this.Size = new System.Drawing.Size(1023, 705);
            this.Load += new System.EventHandler(this.Form_Load);
            this.Panel_DocumentMain.ResumeLayout(false);
            this.Panel_Document1.ResumeLayout(false);
            this.tabMenu.ResumeLayout(false);
            this.지시현황.ResumeLayout(false);
            this.실적등록.ResumeLayout(false);
            this.실적조회.ResumeLayout(false);
            this.재고현황.ResumeLayout(false);
            this.이동출고.ResumeLayout(false);
            this.반납입고.ResumeLayout(false);
            this.롯트분할.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.Panel_UNWORK.ResumeLayout(false);
            this.자재불출.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        #endregion

        #region 폼 이벤트
        /// <summary>
        /// Runs when the control first loads and reads the config file for the current sWC_MGR,
        /// which still holds "10" unless Start has already replaced it from workinfo.
        /// </summary>
        private void Form_Load(object sender, System.EventArgs e)
        {
            global.ConfigFileReadAll(sWC_MGR);
        }
        #endregion

        #region 컨트롤 초기화 및 데이터 설정/이벤트
        /// <summary>
        /// 컨트롤 초기화
        /// </summary>
        private void initControl()
        {
            //************************************
            // 화면 초기화
            //************************************
            // 지역변수 초기화
            this.InitLocalVariables();

            // 지역변수에 기본값 설정
            this.SetLocalDefaultValue();

            // 기본 콤보 박스 데이터 설정
            this.GatheringComboData();

            // 시트 초기화
            this.InitSpreadSheet();

            //작업대 초기화
            this.InitWorking();

            //버튼 셋
            this.SetBottomButton();
        }

        /// <summary>
        /// Entry point the host calls after placing the control. The order matters:
        /// SetLocalDefaultValue fills the fields that InitWorking and SetBottomButton read, and
        /// InitData enables the controls only after every child screen is started.
        /// </summary>
        public void Start()
        {
            this.initControl();

            // 초기값을 셋팅한다.
            this.InitData();

            // Clicks the first facility button whose first column is non-empty, so the screen
            // opens on a facility; with no rows nothing is selected, and the child screens keep
            // the values from InitData.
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
        /// Resets the shared working list to six slots, each with WORKING "N" and blank FACILITYCD,
        /// FACILITYNM and OPERATOR, then passes sWC_MGR to global.WorkingFileReadAll.
        /// SetBottomButton reads slots 0 to 5 by fixed index, so the six Add calls here and the
        /// indexes there must stay in step.
        /// </summary>
        private void InitWorking()
        {
            // Clearing first keeps a second Start from appending six more slots after the old
            // ones.
            PririRix.nsGlobal.Global.alWorking.Clear();

            #region 작업대
            // htFacilitys gets a new table before each group of Add calls, so every slot is a
            // separate Hashtable; after the last block the shared field points at slot 5.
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
            #endregion

            global.WorkingFileReadAll(sWC_MGR);
        }

        /// <summary>
        /// Walks the COMMAND table and calls DBQuery once for each row whose first column,
        /// upper-cased, is DBQUERY; a dataset without a COMMAND table does nothing. Example: rows
        /// "dbquery" and "SAVE" give one DBQuery call.
        /// </summary>
        public void CommandRun(DataSet ds)
        {
            if (ds.Tables["COMMAND"] != null)
            {
                for (int i = 0; i < ds.Tables["COMMAND"].Rows.Count; i++)
                {
                    string COMMAND = ds.Tables["COMMAND"].Rows[i][0].ToString().ToUpper();
                    if (COMMAND == "DBQUERY")
                    {
                        DBQuery();
                    }
                }
            }
        }
        /// <summary>
        /// Whatever the string holds, builds a one-column COMMAND table with a single DBQUERY row
        /// and hands it to the DataSet overload, so each call ends in exactly one DBQuery.
        /// </summary>
        public void CommandRun(string CommandString)
        {
            string[] commands = CommandString.Split(new char[] { '\x0004' });

            DataSet ds = new DataSet();
            ds.Tables.Add("COMMAND");
            ds.Tables["COMMAND"].Columns.Add("COMMAND");
            ds.Tables["COMMAND"].Rows.Add(new string[] { "DBQUERY" });

            this.CommandRun(ds);
        }
        /// <summary>
        /// Wraps ds in CommandRunEventArgs and raises CommandRuned to the host when a handler is
        /// attached.
        /// </summary>
        private void CommandRun_Event(DataSet ds)
        {
            CommandRunEventArgs e = new CommandRunEventArgs(ds);
            if (CommandRuned != null)
                CommandRuned(this, e);
        }
        private void CommandRun_Event(int index)
        {
        }

        /// <summary>
        /// Value Return
        /// </summary>
        /// <param name="pValueName"></param>
        /// <returns></returns>
        public string GetValue(string pValueName)
        {
            // Names with no case here, including ITEM_CD and RESULT_NO, reach the final return and
            // get an empty string.
            switch (pValueName)
            {
                case GetValueName.PLANT_CD:
                    return this.sPLANT_CD;
                // Joins this screen's id and the visible child's id with '>'. Example: with
                // PROGRAM_ID unset and 실적등록 showing, the result is
                // MES_APP_P10.APP_P1000M1>MES_APP_P00.APP_P1003M1; a tab with no case leaves the
                // right side empty.
                case GetValueName.PROGRAM_ID_PATH:
                    string currentProgram = "";
                    switch (tabMenu.SelectedTab.Name)
                    {
                        case TABCONTROL_NAME.지시현황:
                            currentProgram = apP_P1001M11.PROGRAM_ID;
                            break;
                        case TABCONTROL_NAME.실적등록:
                            //실적등록
                            currentProgram = apP_P1003M11.PROGRAM_ID;
                            break;
                        case TABCONTROL_NAME.실적조회:
                            //실적조회
                            currentProgram = apP_P3101Q11.PROGRAM_ID;
                            break;
                        case TABCONTROL_NAME.재고현황:
                            currentProgram = apP_P0201M11.PROGRAM_ID;
                            break;
                        case TABCONTROL_NAME.이동출고:
                            currentProgram = apP_P1004M11.PROGRAM_ID;
                            break;
                        case TABCONTROL_NAME.반납입고:
                            currentProgram = apP_P0101M11.PROGRAM_ID;
                            break;
                        case TABCONTROL_NAME.롯트분할:
                            currentProgram = apP_P0601M11.PROGRAM_ID;
                            break;
                        case TABCONTROL_NAME.자재불출:
                            currentProgram = apP_P0102M11.PROGRAM_ID;
                            break;
                    }
                    currentProgram = this.PROGRAM_ID + ">" + currentProgram;
                    return currentProgram;
            }

            return "";
        }

        /// <summary>
        /// Value Set
        /// </summary>
        /// <param name="pValueName"></param>
        /// <param name="pValue"></param>
        public void SetValue(string pValueName, string pValue)
        {
            // Stores plant and unit codes only in the fields; they reach the child screens again
            // only on a later Start.
            switch (pValueName)
            {
                case SetValueName.UNIT_CD:
                    this.sUNIT_CD = pValue;
                    break;
                case SetValueName.PLANT_CD:
                    this.sPLANT_CD = pValue;
                    break;
                // Stores the facility and calls DBQuery, which returns true; the child screens are
                // not updated by this path, only by SelectFacility_rtn.
                case SetValueName.FACILITY_CD:
                    sFACILITY_CD = pValue;

                    this.DBQuery();
                    break;
                // Counts ticks only while 지시현황 is showing, and ticks on other tabs leave the count
                // as it is. Trace from 0: ticks 1 to 61 raise it to 61, and tick 62 finds 61 > 60,
                // queries the screen and resets to 0, so a refresh comes every 62 idle ticks.
                case SetValueName.TIMER_TIC:
                    if (tabMenu.SelectedTab.Name == TABCONTROL_NAME.지시현황)
                    {
                        if (sTimerCount > 60)
                        {
                            apP_P1001M11.OnFncQuery();

                            sTimerCount = 0;
                        }
                        else
                        {
                            sTimerCount++;
                        }
                    }
                    break;
            }
        }

        /// <summary>
        /// 폼 전체의 지역변수 초기화
        /// </summary>
        protected void InitLocalVariables()
        {
        }

        /// <summary>
        /// 폼 전체의 지역변수에 기본값 설정
        /// </summary>
        protected void SetLocalDefaultValue()
        {
            // Borrows the hosting form when the host did not set MainForm; that form is then
            // handed to every child screen and dialog.
            if (this.MainForm == null && this.ParentForm != null)
            {
                this.MainForm = this.ParentForm;
            }

            // Copies the shared workinfo into the local fields; InitData and the tab handlers push
            // these values to the child screens.
            sUNIT_CD = PririRix.nsGlobal.Global.workinfo.szUNIT_CD;
            sPLANT_CD = PririRix.nsGlobal.Global.workinfo.szFactoryCD;
            sFACILITY_CD = PririRix.nsGlobal.Global.workinfo.szFacilityCD;
            sWC_CD = PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD;
            sWC_NM = PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM;
            sWC_MGR = PririRix.nsGlobal.Global.workinfo.szProcessCD;
            sWC_MGR_NM = PririRix.nsGlobal.Global.workinfo.szProcessNM;
            sWORKER_CD = PririRix.nsGlobal.Global.workinfo.szOperatorCD;
        }

        /// <summary>
        /// 폼 전체의 기본 콤보 박스 데이터 설정
        /// </summary>
        protected void GatheringComboData()
        {
        }

        /// <summary>
        /// 스프레드 시트의 초기화
        /// </summary>
        private void InitSpreadSheet()
        {
        }

        /// <summary>
        /// 스프레드 시트의 초기화
        /// </summary>
        /// <param name="p_GridIndex">시트 인덱스</param>
        private void InitSpreadSheet(int p_GridIndex)
        {
        }
        #endregion

        /// <summary>
        /// Hands each child screen the main form and its codes, then calls its Start and, when a
        /// plant code is known, its OnFncQuery; 실적조회 and 재고현황 are started but not queried here. The
        /// last steps give ctL_P0401C11 the main form and the 실적등록 page, then enable the three
        /// controls the designer left disabled.
        /// </summary>
        private void InitData()
        {
            //지시현황
            apP_P1001M11.MainForm = MainForm;
            apP_P1001M11.SetValue("UNIT_CD", sUNIT_CD);
            apP_P1001M11.SetValue("PLANT_CD", sPLANT_CD);
            apP_P1001M11.SetValue("WC_MGR", sWC_MGR);
            apP_P1001M11.SetValue("WC_CD", sWC_CD);
            apP_P1001M11.SetValue("WC_NM", sWC_NM);
            apP_P1001M11.SetValue("WORKER_CD", sWORKER_CD);
            apP_P1001M11.SetValue("FACILITY_CD", sFACILITY_CD);
            apP_P1001M11.Start();
            
            // An empty plant code skips the first query; this screen is then first queried on a
            // tab change or a facility selection.
            if (sPLANT_CD != "")
            {
                apP_P1001M11.OnFncQuery();
            }

            //실적등록
            apP_P1003M11.MainForm = MainForm;
            apP_P1003M11.SetValue("UNIT_CD", sUNIT_CD);
            apP_P1003M11.SetValue("PLANT_CD", sPLANT_CD);
            apP_P1003M11.SetValue("WC_MGR", sWC_MGR);
            apP_P1003M11.SetValue("WC_MGR_NM", sWC_MGR_NM); 
            apP_P1003M11.SetValue("WC_CD", sWC_CD);
            apP_P1003M11.SetValue("WC_NM", sWC_NM);
            apP_P1003M11.SetValue("WORKER_CD", sWORKER_CD);
            apP_P1003M11.SetValue("FACILITY_CD", sFACILITY_CD);
            apP_P1003M11.Start();
            
            if (sPLANT_CD != "")
            {
                apP_P1003M11.OnFncQuery();
            }

            //실적조회
            apP_P3101Q11.MainForm = MainForm;
            apP_P3101Q11.SetValue("PLANT_CD", sPLANT_CD);
            apP_P3101Q11.SetValue("WC_MGR", sWC_MGR);
            apP_P3101Q11.SetValue("WC_MGR_NM", sWC_MGR_NM);
            // 실적조회 는 작업자를 WORKER_CD 로 받는다 (탭 전환 때 같은 이름으로 지운다).
            apP_P3101Q11.SetValue("WORKER_CD", sWORKER_CD); 
            apP_P3101Q11.SetValue("FACILITY_CD", sFACILITY_CD);            
            apP_P3101Q11.Start();

            //재고현황
            apP_P0201M11.MainForm = MainForm;
            apP_P0201M11.SetValue("PLANT_CD", sPLANT_CD);
            apP_P0201M11.SetValue("WC_MGR", sWC_MGR);
            apP_P0201M11.SetValue("WC_CD", sWC_CD);
            apP_P0201M11.SetValue("FACILITY_CD", sFACILITY_CD);
            apP_P0201M11.Start();

            //이동출고
            apP_P1004M11.MainForm = MainForm;
            apP_P1004M11.SetValue("UNIT_CD", sUNIT_CD);
            // From here on the screens read plant, facility, process and workspace codes straight
            // from workinfo instead of the local fields, and they receive no WC_NM or WORKER_CD.
            apP_P1004M11.SetValue("PLANT_CD", PririRix.nsGlobal.Global.workinfo.szFactoryCD);
            apP_P1004M11.SetValue("FACILITY_CD", PririRix.nsGlobal.Global.workinfo.szFacilityCD);
            apP_P1004M11.SetValue("WC_MGR", PririRix.nsGlobal.Global.workinfo.szProcessCD);
            apP_P1004M11.SetValue("WC_CD", PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD);            
            apP_P1004M11.Start();

            if (sPLANT_CD != "")
            {
                apP_P1004M11.OnFncQuery();
            }

            //반납입고
            apP_P0101M11.MainForm = MainForm;
            apP_P0101M11.SetValue("UNIT_CD", sUNIT_CD);
            apP_P0101M11.SetValue("PLANT_CD", PririRix.nsGlobal.Global.workinfo.szFactoryCD);
            apP_P0101M11.SetValue("FACILITY_CD", PririRix.nsGlobal.Global.workinfo.szFacilityCD);
            apP_P0101M11.SetValue("WC_MGR", PririRix.nsGlobal.Global.workinfo.szProcessCD);
            apP_P0101M11.SetValue("WC_CD", PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD);
            apP_P0101M11.Start();

            if (sPLANT_CD != "")
            {
                apP_P0101M11.OnFncQuery();
            }


            //롯트분할
            apP_P0601M11.MainForm = MainForm;       //MES_APP_P06::APP_P0601M1            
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

            //자재불출
            apP_P0102M11.MainForm = MainForm;       //MES_APP_P01::APP_P0102M1            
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



            ctL_P0401C11.MainForm = MainForm;
            // Object_Enable is handed the 실적등록 tab page itself, not a child screen.
            ctL_P0401C11.Object_Enable = this.실적등록;

            // Enabled only now, so a facility click or tab change cannot reach a child screen
            // before its Start has run.
            tMatrixButtonV1.Enabled = true;
            tabMenu.Enabled = true;
            btnBottomSet.Enabled = true;
        }

        /// <summary>
        /// 조회구분
        /// </summary>
        /// <param name="pvStartRow"></param>
        /// <param name="pvEndRow"></param>
        private void SetSpreadColor(int pvStartRow, int pvEndRow)
        {
        }

        #region 스프레드 시트 컬럼 편집 기능
        /// <summary>
        /// 일반 컬럼 편집
        /// </summary>
        /// <param name="ColumnName">데이터 필드명</param>
        /// <param name="HeaderText">컬럼내 표시글</param>
        /// <param name="Width">칼럼 폭</param>
        private System.Windows.Forms.DataGridViewColumn SetColumnEdit(string ColumnName, string HeaderText, int Width)
        {
            // Builds a text column in which Width 0 means hidden. Example: ("ITEM_CD", "Item", 0)
            // returns an invisible column, while a width of 120 returns a visible one 120 wide.
            System.Windows.Forms.DataGridViewColumn dgvColumn = new System.Windows.Forms.DataGridViewColumn();
            dgvColumn.Name = ColumnName;
            dgvColumn.HeaderText = HeaderText;
            dgvColumn.Width = Width;
            System.Windows.Forms.DataGridViewCell cell = new System.Windows.Forms.DataGridViewTextBoxCell();
            dgvColumn.CellTemplate = cell;

            if (dgvColumn.Width == 0)
                dgvColumn.Visible = false;
            else
                dgvColumn.Visible = true;

            return dgvColumn;
        }

        /// <summary>
        /// 이미지 컬럼 편집
        /// </summary>
        /// <param name="ColumnName">데이터 필드명</param>
        /// <param name="HeaderText">컬럼내 표시글</param>
        /// <param name="Width">칼럼 폭</param>
        private System.Windows.Forms.DataGridViewColumn SetColumnImage(string ColumnName, string HeaderText, int Width)
        {
            // Works like SetColumnEdit but with image cells, and the same Width 0 rule hides the
            // column.
            System.Windows.Forms.DataGridViewImageColumn dgvColumn = new System.Windows.Forms.DataGridViewImageColumn();
            dgvColumn.Name = ColumnName;
            dgvColumn.HeaderText = HeaderText;
            dgvColumn.Width = Width;
            System.Windows.Forms.DataGridViewCell cell = new System.Windows.Forms.DataGridViewImageCell();
            dgvColumn.CellTemplate = cell;

            if (dgvColumn.Width == 0)
                dgvColumn.Visible = false;
            else
                dgvColumn.Visible = true;

            return dgvColumn;
        }		
        #endregion

        #region 폼 발생 이벤트에 대한 처리 기능
        /// <summary>
        /// 조회 기능
        /// </summary>
        public bool OnFncQuery(string command)
        {
            // Delegates to DBQuery, which returns true, so callers always see success.
            return this.DBQuery();
        }

        /// <summary>
        /// 저장 기능
        /// </summary>
        public bool OnFncSave()
        {
            // Delegates to DBSave, which returns true.
            return this.DBSave();
        }
        #endregion

        #region 데이터베이스 연결 기능 정의
        /// <summary>
        /// 조회
        /// </summary>
        private bool DBQuery()
        {
            // Returns true and does nothing else; CommandRun, SetValue(FACILITY_CD) and OnFncQuery
            // all end here.
            return true;
        }

        /// <summary>
        /// 작업장 조회
        /// </summary>
        private void DBQuery_WC_NM(string p_FACILITY_CD, ref string p_WC_CD, ref string p_WC_NM)
        {
            // Looks up the workspace of a facility through a stored procedure and writes the first
            // row's WC_CD and WC_NM into the ref arguments; SelectFacility_rtn passes workinfo
            // fields directly, so those change in place.
            int RowCnt = 0;
            try
            {
                string szQuery = "";
                // Single quotes are doubled before the values go into the EXEC text, so a code
                // like A'B is sent as 'A''B', and a null plant or facility code becomes an empty
                // string.
                szQuery = "EXEC DBO.XUSP_MESSVR_GET_FACILITY_WC @PLANT_CD='" + (sPLANT_CD ?? "").Replace("'", "''") + "', ";
                szQuery += "@FACILITY_CD='" + (p_FACILITY_CD ?? "").Replace("'", "''") + "'";

                DataTable dt = null;
                dt = new DataTable();
                string Result;
                // GetDataSql returns "OK" on success; any other string is shown from its third
                // character on, and the ref arguments stay unchanged on that path.
                Result = DataBase.GetDataSql(sMainForm, szQuery, ref dt, ref RowCnt);

                if (!Result.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(Result.Substring(2), "작업장 조회");
                    return;
                }

                if (dt != null)
                {
                    // Only the first row is used, because the break ends the loop after it.
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        p_WC_CD = dt.Rows[i]["WC_CD"].ToString();
                        p_WC_NM = dt.Rows[i]["WC_NM"].ToString();
                        break;
                    }
                }

                // An empty code after the call, whether from no row, an empty column or an empty
                // value passed in, raises an information box naming the current facility; nothing
                // is thrown.
                if (p_WC_CD == "")
                {
                    UsrFunction.MessageBoxInfo(PririRix.nsGlobal.Global.workinfo.szFacilityNM + " 설비의 작업장 정보가 없습니다. (수정:ERP 자원등록)", "ERP 작업장 정보 누락");
                }
            }
            catch (System.Exception Exception)
            {
                // Exceptions end in an error box, and the caller carries on with whatever the ref
                // arguments hold.
                UsrFunction.MessageBoxErr(Exception.Message, "작업장 조회");
            }
        }

        /// <summary>
        /// 조회
        /// </summary>
        private void DBQuery_UNIT_FACILITY()
        {
            // Rebuilds the facility buttons from the stored procedure for the current plant and
            // unit codes, with quotes doubled as in DBQuery_WC_NM.
            int RowCnt = 0;
            try
            {
                string szQuery = "";

                szQuery = "EXEC DBO.XUSP_MESSVR_GET_UNIT_FACILITY @PLANT_CD='" + (sPLANT_CD ?? "").Replace("'", "''") + "', ";
                szQuery += "@UNIT_CD='" + (sUNIT_CD ?? "").Replace("'", "''") + "'";

                DataTable dt = null;
                dt = new DataTable();
                string Result;
                Result = DataBase.GetDataSql(sMainForm, szQuery, ref dt, ref RowCnt);

                // On a failed call the method returns before Clear, so the buttons from the last
                // build stay.
                if (!Result.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(Result.Substring(2), "UNIT 설비 조회");
                    return;
                }

                if (dt != null)
                {
                    tMatrixButtonV1.Clear();
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Rows without a facility code become workspace buttons, with the WC code
                        // and name filling both the value and label and the first two references;
                        // Reference3 is always empty here, so SelectFacility_rtn keeps the current
                        // operator.
                        if (dt.Rows[i]["FACILITY_CD"].ToString() != "")
                            tMatrixButtonV1.AddItem(dt.Rows[i]["FACILITY_CD"].ToString(), dt.Rows[i]["FACILITY_NM"].ToString(), dt.Rows[i]["WC_CD"].ToString(), dt.Rows[i]["WC_NM"].ToString(), "");
                        else
                            tMatrixButtonV1.AddItem(dt.Rows[i]["WC_CD"].ToString(), dt.Rows[i]["WC_NM"].ToString(), dt.Rows[i]["WC_CD"].ToString(), dt.Rows[i]["WC_NM"].ToString(), "");
                    }

                    // Called once after all AddItem calls, on the freshly cleared list.
                    tMatrixButtonV1.DataBind();
                }
            }
            catch (System.Exception Exception)
            {
                UsrFunction.MessageBoxErr(Exception.Message, "UNIT 설비 조회");
            }

        }

        /// <summary>
        /// Config 환경설정 조회
        /// </summary>
        private bool DBQuery_GetConfig(string pPLANT_CD, string pUNIT_CD, string pCONFIG_GRP_KEY, string pCONFIG_ID_KEY, ref string pCONFIG_VALUE)
        {
            // Returns true only when all four keys are non-empty, the call answers OK, at least
            // one row comes back and that row's CONFIG_VALUE is non-empty; pCONFIG_VALUE then
            // holds that value.
            int RowCnt = 0;
            try
            {
                // An empty key returns false at once and leaves pCONFIG_VALUE as the caller passed
                // it; a null key passes this test, fails on Replace and ends in the catch.
                if (pPLANT_CD == "") return false;
                if (pUNIT_CD == "") return false;
                if (pCONFIG_GRP_KEY == "") return false;
                if (pCONFIG_ID_KEY == "") return false;

                string szQuery = "";
                szQuery += "EXEC DBO.XUSP_MES_B_POP_UNIT_CONFIG_GET ";
                szQuery += "@PLANT_CD='" + pPLANT_CD.Replace("'", "''") + "',";
                szQuery += "@UNIT_CD='" + pUNIT_CD.Replace("'", "''") + "',";
                szQuery += "@CONFIG_GRP_KEY='" + pCONFIG_GRP_KEY.Replace("'", "''") + "',";
                szQuery += "@CONFIG_ID_KEY='" + pCONFIG_ID_KEY.Replace("'", "''") + "' ";

                DataTable dt = null;
                dt = new DataTable();
                string Result;
                Result = DataBase.GetDataSql(sMainForm, szQuery, ref dt, ref RowCnt);

                // A failed call clears pCONFIG_VALUE and shows no message, unlike the other
                // queries here.
                if (!Result.Equals("OK"))
                {
                    pCONFIG_VALUE = "";
                    return false;
                }

                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        // A row with an empty CONFIG_VALUE still sets pCONFIG_VALUE to "" and
                        // returns false, so the caller cannot tell it from a missing row.
                        pCONFIG_VALUE = dt.Rows[0]["CONFIG_VALUE"].ToString();
                        if (pCONFIG_VALUE == "")
                            return false;
                        else
                            return true;
                    }
                    else return false;
                }
                else return false;
            }
            catch (System.Exception)
            {
                // Any exception clears the value and returns false without a message.
                pCONFIG_VALUE = "";
                return false;
            }
        }

        /// <summary>
        /// 삭제
        /// </summary>
        private bool DBDelete()
        {
            return true;
        }

        /// <summary>
        /// 저장
        /// </summary>
        private bool DBSave()
        {
            return true;
        }
        #endregion

        #region 부가 기능
        /// <summary>
        /// 로딩 화면의 표시 여부
        /// </summary>
        /// <param name="bVisible">화면에 표시할 지 결정</param>
        private void LoadingForm(bool bVisible)
        {
            // Switches between the wait cursor and the default one; DoEvents lets pending window
            // messages run so the change shows before the caller goes on.
            System.Windows.Forms.Cursor.Current = (bVisible == true) ? System.Windows.Forms.Cursors.WaitCursor : System.Windows.Forms.Cursors.Default;
            System.Windows.Forms.Application.DoEvents();
        }
        #endregion

        #region 작업장별 버튼
        /// <summary>
        /// Opens the POP_FAC_SET dialog modally with the current plant and process codes and blank
        /// workspace and job codes. Only an OK result rebuilds the buttons and calls
        /// WorkingFileWriteAll; any other result leaves both untouched.
        /// </summary>
        private void btnBottomSet_ButtonClick(object sender, System.EventArgs e)
        {
            string szWCMGR = PririRix.nsGlobal.Global.workinfo.szProcessCD;
            string szWCCD = PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD;

            MES_SYS_B00.POP_FAC_SET oPU2 = new MES_SYS_B00.POP_FAC_SET();
            oPU2.MainForm = MainForm;
            oPU2.PLANT_CD = sPLANT_CD;

            oPU2.WC_MGR = sWC_MGR;
            oPU2.WC_CD = "";
            oPU2.JOB_CD = "";
            oPU2.ShowDialog();

            if (oPU2.DialogResult == DialogResult.OK)
            {
                this.SetBottomButton();
                global.WorkingFileWriteAll();
            }
        }

        /// <summary>
        /// With a unit code, the buttons come from the database; without one, they come from the
        /// six shared working slots, skipping slots whose FACILITYCD is empty. The three references
        /// set here reach SelectFacility_rtn as Reference1 to Reference3: workspace code, workspace
        /// name and operator.
        /// </summary>
        private void SetBottomButton()
        {
            if (sUNIT_CD != "")
            {
                this.DBQuery_UNIT_FACILITY();
            }
            else
            {
                // The Count check only guards against an empty list; slots 0 to 5 are then read by
                // fixed index, which needs the six slots InitWorking adds.
                if (PririRix.nsGlobal.Global.alWorking.Count > 0)
                {
                    tMatrixButtonV1.Clear();

                    // Example: with slots 0 and 3 filled and the rest blank, two buttons are
                    // added, in slot order.
                    if (((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[0])["FACILITYCD"].ToString() != "")
                    {
                        this.tMatrixButtonV1.AddItem(
                                        ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[0])["FACILITYCD"].ToString(), //코드
                                        ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[0])["FACILITYNM"].ToString(), //코드명
                                        ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[0])["WC_CD"].ToString(), //REF1
                                        ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[0])["WC_NM"].ToString(), //REF2
                                        ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[0])["OPERATOR"].ToString() //REF3
                                        );
                    }

                    if (((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[1])["FACILITYCD"].ToString() != "")
                    {
                        this.tMatrixButtonV1.AddItem(
                                        ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[1])["FACILITYCD"].ToString(), //코드
                                        ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[1])["FACILITYNM"].ToString(), //코드명
                                        ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[1])["WC_CD"].ToString(), //REF1
                                        ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[1])["WC_NM"].ToString(), //REF2
                                        ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[1])["OPERATOR"].ToString() //REF3
                                        );
                    }

                    if (((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[2])["FACILITYCD"].ToString() != "")
                    {
                        this.tMatrixButtonV1.AddItem(
                                        ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[2])["FACILITYCD"].ToString(), //코드
                                        ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[2])["FACILITYNM"].ToString(), //코드명
                                        ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[2])["WC_CD"].ToString(), //REF1
                                        ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[2])["WC_NM"].ToString(), //REF2
                                        ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[2])["OPERATOR"].ToString() //REF3
                                        );
                    }

                    if (((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[3])["FACILITYCD"].ToString() != "")
                    {
                        this.tMatrixButtonV1.AddItem(
                                        ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[3])["FACILITYCD"].ToString(), //코드
                                        ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[3])["FACILITYNM"].ToString(), //코드명
                                        ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[3])["WC_CD"].ToString(), //REF1
                                        ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[3])["WC_NM"].ToString(), //REF2
                                        ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[3])["OPERATOR"].ToString() //REF3
                                        );
                    }

                    if (((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[4])["FACILITYCD"].ToString() != "")
                    {
                        this.tMatrixButtonV1.AddItem(
                                        ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[4])["FACILITYCD"].ToString(), //코드
                                        ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[4])["FACILITYNM"].ToString(), //코드명
                                        ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[4])["WC_CD"].ToString(), //REF1
                                        ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[4])["WC_NM"].ToString(), //REF2
                                        ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[4])["OPERATOR"].ToString() //REF3
                                        );
                    }

                    if (((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[5])["FACILITYCD"].ToString() != "")
                    {
                        this.tMatrixButtonV1.AddItem(
                                        ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[5])["FACILITYCD"].ToString(), //코드
                                        ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[5])["FACILITYNM"].ToString(), //코드명
                                        ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[5])["WC_CD"].ToString(), //REF1
                                        ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[5])["WC_NM"].ToString(), //REF2
                                        ((System.Collections.Hashtable)PririRix.nsGlobal.Global.alWorking[5])["OPERATOR"].ToString() //REF3
                                        );
                    }

                    tMatrixButtonV1.DataBind();
                }
            }
        }

        /// <summary>
        /// Suspends layout on this control and on the 지시현황 and 실적등록 screens while the selection is
        /// applied; both the early return and the normal path resume all three.
        /// </summary>
        private void tMatrixButtonV1_ButtonClick(object sender, System.EventArgs e)
        {
            apP_P1001M11.SuspendLayout();
            apP_P1003M11.SuspendLayout();

            this.SuspendLayout();

            // An empty Value means no facility is chosen, so layout is resumed and the idle
            // counter keeps running.
            if (tMatrixButtonV1.Value == "")
            {
                apP_P1001M11.ResumeLayout(false);
                apP_P1003M11.ResumeLayout(false);
                this.ResumeLayout(false);
                return;
            }

            SelectFacility_rtn();

            apP_P1001M11.ResumeLayout(false);
            apP_P1003M11.ResumeLayout(false);
            this.ResumeLayout(false);

            // A facility selection counts as activity, so the automatic 지시현황 refresh waits another
            // 62 ticks.
            sTimerCount = 0;
        }

        /// <summary>
        /// 버튼 클릭 실행 코드
        /// </summary>
        private void SelectFacility_rtn()
        {
            // Copies the chosen button into the shared workinfo, so anything reading it sees the
            // same facility, workspace and operator.
            PririRix.nsGlobal.Global.workinfo.szFacilityCD = this.tMatrixButtonV1.Value;
            PririRix.nsGlobal.Global.workinfo.szFacilityNM = this.tMatrixButtonV1.ValueName;
            PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD = this.tMatrixButtonV1.Reference1;
            PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM = this.tMatrixButtonV1.Reference2;
            // The operator is replaced only when the button carries a non-empty, different one; a
            // blank Reference3 keeps the current operator.
            if (PririRix.nsGlobal.Global.workinfo.szOperatorCD != this.tMatrixButtonV1.Reference3 && this.tMatrixButtonV1.Reference3 != "")
            {
                PririRix.nsGlobal.Global.workinfo.szOperatorCD = this.tMatrixButtonV1.Reference3;
            }

            // The local fields are copied before the workspace lookup below, so when that lookup
            // runs they keep the button's values, while workinfo gets the looked-up ones.
            sFACILITY_CD = PririRix.nsGlobal.Global.workinfo.szFacilityCD;
            sWC_CD = PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD;
            sWC_NM = PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM;
            sWORKER_CD = PririRix.nsGlobal.Global.workinfo.szOperatorCD;

            // A button without a workspace name triggers the database lookup, which writes
            // straight into workinfo through the ref arguments.
            if (PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM == "")
            {
                this.DBQuery_WC_NM(PririRix.nsGlobal.Global.workinfo.szFacilityCD, ref PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD, ref PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM);
            }

            // Saves the new selection to the config file before the child screens are refreshed.
            global.ConfigFileWriteAll();

            //지시현황
            apP_P1001M11.SetValue("WC_CD", PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD);
            apP_P1001M11.SetValue("WC_NM", PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM);
            apP_P1001M11.SetValue("FACILITY_CD", PririRix.nsGlobal.Global.workinfo.szFacilityCD);
            // Each of the four screens here first gets the new codes and InitData, and only the
            // visible one is queried; 이동출고, 반납입고, 롯트분할 and 자재불출 keep what InitData gave them.
            apP_P1001M11.InitData();
            if (tabMenu.SelectedTab.Name == TABCONTROL_NAME.지시현황)
            {
                apP_P1001M11.OnFncQuery();
            }

            //실적등록
            apP_P1003M11.SetValue("WC_CD", PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD);
            apP_P1003M11.SetValue("WC_NM", PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM);
            apP_P1003M11.SetValue("FACILITY_CD", PririRix.nsGlobal.Global.workinfo.szFacilityCD);
            apP_P1003M11.InitData();

            if (tabMenu.SelectedTab.Name == TABCONTROL_NAME.실적등록)
            {
                apP_P1003M11.OnFncQuery();
            }

            //실적조회
            apP_P3101Q11.SetValue("FACILITY_CD", sFACILITY_CD);            
            // 실적조회 gets only the facility code, taken from the local field rather than from
            // workinfo.
            apP_P3101Q11.InitData();
            if (tabMenu.SelectedTab.Name == TABCONTROL_NAME.실적조회)
            {
                apP_P3101Q11.OnFncQuery();                
            }

            //재고현황
            apP_P0201M11.SetValue("WC_CD", PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD);
            apP_P0201M11.SetValue("WC_NM", PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM);
            apP_P0201M11.SetValue("FACILITY_CD", PririRix.nsGlobal.Global.workinfo.szFacilityCD);            
            apP_P0201M11.InitData();
            if (tabMenu.SelectedTab.Name == TABCONTROL_NAME.재고현황)
            {
                apP_P0201M11.OnFncQuery();
            }
            

            //공정작업대
            switch (tabMenu.SelectedTab.Name)
            {
                // Only with 실적등록 showing is ctL_P0401C11 queried for the new facility and codes;
                // every other tab clears its OP_NM.
                case TABCONTROL_NAME.지시현황:
                case TABCONTROL_NAME.실적등록:
                case TABCONTROL_NAME.실적조회:
                    if (tabMenu.SelectedTab.Name == TABCONTROL_NAME.실적등록)
                    {
                        ctL_P0401C11.DBQuery(sPLANT_CD, sFACILITY_CD, sWC_MGR, sWC_CD, sWORKER_CD);
                    }
                    else
                    {
                        ctL_P0401C11.OP_NM = "";
                    }
                    break;
                case TABCONTROL_NAME.재고현황:
                    //설비변경시 자재정보잠시 숨김
                    ctL_P0401C11.OP_NM = "";      

                    //설비정보만 재고팝업에 공유하는 로직 (전제조건 선택한작업번호가 없어야 한다!)
                    apP_P0201M11.SetValue("WC_CD", PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD);
                    apP_P0201M11.SetValue("WC_NM", PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM);
                    apP_P0201M11.SetValue("FACILITY_CD", PririRix.nsGlobal.Global.workinfo.szFacilityCD);
                    apP_P0201M11.InitData();

                    if (tabMenu.SelectedTab.Name == TABCONTROL_NAME.재고현황)
                    {
                        apP_P0201M11.OnFncQuery();
                    }
                    break;
                case TABCONTROL_NAME.이동출고:
                    ctL_P0401C11.OP_NM = "";
                    break;
                case TABCONTROL_NAME.작업표준:
                    ctL_P0401C11.OP_NM = "";
                    break;
                case TABCONTROL_NAME.반납입고:
                    ctL_P0401C11.OP_NM = "";
                    break;
                default:
                    ctL_P0401C11.OP_NM = "";
                    break;

            }

        }

        /// <summary>
        /// 지시현황 화면에서 보낸 명령을 실적등록 화면으로 전달
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e">명령 데이터</param>
        /// <remarks>
        /// 실적등록 화면 실행 명령이면 데이터를 넘기고 실적등록 탭으로 이동한다.
        /// </remarks>
        private void apP_P1001M11_CommandRuned(object sender, PririRix.CommandRunEventArgs e)
        {
            // Handles commands from the 지시현황 screen. Each APP_RUN row whose second column is
            // MES_APP_P00.APP_P1003M1 forwards the whole dataset to the 실적등록 screen and switches
            // to its tab, and other rows are ignored; a null SendData does nothing.
            if (e.SendData != null)
            {
                for (int i = 0; i < e.SendData.Tables["COMMAND"].Rows.Count; i++)
                {
                    string COMMAND = e.SendData.Tables["COMMAND"].Rows[i][0].ToString();
                    if (COMMAND == "APP_RUN")
                    {
                        string command = e.SendData.Tables["COMMAND"].Rows[i][1].ToString();
                        if (command == "MES_APP_P00.APP_P1003M1") //등록화면으로 이동시
                        {
                            // The data reaches the screen before the tab switch. Setting
                            // SelectedTab raises SelectedIndexChanged when the index changes, and
                            // its 실적등록 branch then copies the worker, reruns InitData and queries
                            // that screen.
                            apP_P1003M11.CommandRun(e.SendData);
                            tabMenu.SelectedTab = tabMenu.TabPages["실적등록"];

                        }
                    }                    
                }
            }            
        }

        /// <summary>
        /// 탭 선택 변경 이벤트
        /// </summary>
        /// <remarks>
        /// 선택된 탭 화면의 데이터 조회
        /// </remarks>
        private void tabMenu_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Queries the newly shown screen; szCurrentTabControl still names the previous tab
            // here, which the 실적등록 and 재고현황 branches use.
            switch (tabMenu.SelectedTab.Name)
            {
                case TABCONTROL_NAME.지시현황:
                    //설비변경시 자재정보잠시 숨김
                    ctL_P0401C11.OP_NM = "";
                    
                    apP_P1001M11.OnFncQuery();
                    break;
                case TABCONTROL_NAME.실적등록:
                    // ctL_P0401C11 is queried on every visit with the current local codes, before
                    // the 실적등록 screen is refreshed.
                    ctL_P0401C11.DBQuery(sPLANT_CD, sFACILITY_CD, sWC_MGR, sWC_CD, sWORKER_CD);

                    // Coming straight from 지시현황, the worker chosen there is copied over and
                    // InitData rerun before the query; from any other tab the 실적등록 screen keeps
                    // its current worker.
                    if (szCurrentTabControl == TABCONTROL_NAME.지시현황)
                    {
                        apP_P1003M11.SetValue("WORKER_CD", apP_P1001M11.GetValue("WORKER_CD"));
                        apP_P1003M11.InitData();
                    }
                    apP_P1003M11.OnFncQuery();
                    break;
                case TABCONTROL_NAME.실적조회:
                    //설비변경시 자재정보잠시 숨김
                    ctL_P0401C11.OP_NM = "";

                    // The WORKER_CD given in InitData is replaced by an empty one on every visit
                    // to this tab, before the query.
                    apP_P3101Q11.SetValue("WORKER_CD", "");
                    apP_P3101Q11.OnFncQuery();
                    break;
                case TABCONTROL_NAME.재고현황:
                    //설비변경시 자재정보잠시 숨김
                    ctL_P0401C11.OP_NM = "";

                    // Only a switch straight from 지시현황 takes its work order; from any other tab,
                    // 이동출고 or 반납입고 included, the order comes from the 실적등록 screen.
                    if (szCurrentTabControl == TABCONTROL_NAME.지시현황)
                    {
                        //지시현황에서 선택된 작업번호를 가지고 온다.
                        sWK_ORD_NO = apP_P1001M11.GetValue("WK_ORD_NO");
                    }
                    else
                    {
                        //그 외
                        sWK_ORD_NO = apP_P1003M11.GetValue("WK_ORD_NO");
                    }                    
                    apP_P0201M11.SetValue("FACILITY_CD", sFACILITY_CD);
                    apP_P0201M11.SetValue("WK_ORD_NO", sWK_ORD_NO);
                    apP_P0201M11.InitData();
                    apP_P0201M11.OnFncQuery();
                    break;
                case TABCONTROL_NAME.이동출고:                    
                    //설비변경시 자재정보잠시 숨김
                    ctL_P0401C11.OP_NM = "";
                    break;
                case TABCONTROL_NAME.작업표준:
                    //설비변경시 자재정보잠시 숨김
                    ctL_P0401C11.OP_NM = "";
                    break;
                case TABCONTROL_NAME.반납입고:
                    //설비변경시 자재정보잠시 숨김
                    ctL_P0401C11.OP_NM = "";                    
                    break;
                default:
                    ctL_P0401C11.OP_NM = "";
                    break;
            }

            // Updated last so the branches above saw the previous tab.
            szCurrentTabControl = tabMenu.SelectedTab.Name;
        }
        #endregion

        #region 공정작업대 표시
        /// <summary>
        /// Clicks on the six wired child screens count as activity and reset the idle counter; 롯트분할
        /// and 자재불출 have no such handler.
        /// </summary>
        private void apP_P1001M11_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            sTimerCount = 0;
        }

        /// <summary>
        /// Same reset for the 실적등록 screen.
        /// </summary>
        private void apP_P1003M11_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            sTimerCount = 0;
        }

        /// <summary>
        /// Same reset for the 실적조회 screen.
        /// </summary>
        private void apP_P3101Q11_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            sTimerCount = 0;
        }

        private void apP_P0201M11_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            sTimerCount = 0;
        }

        private void apP_P1004M11_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            sTimerCount = 0;
        }

        private void apP_P0101M11_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            sTimerCount = 0;
        }
        #endregion

    }
}
