/*
 * Work-order list screen for a plant, work centre and facility. The host sets codes through
 * SetValue and calls Start, which fills any empty codes from the global work info, builds the grid
 * columns and shows the labels. Querying happens only through the Query button or OnFncQuery,
 * which call a stored procedure and copy the rows into the grid by column name. Running an order
 * packs the selected row into a DataSet and raises CommandRuned, so the host can open the results
 * screen that matches the process code.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MES_APP_P00
{
    /// <summary>
    /// 지시현황: 공장 / 작업장 / 설비의 작업지시 목록. 선택한 지시를 실행하면 실적 화면으로 넘긴다.
    /// </summary>
    public class APP_P1001M1 : UserControl
    {
        #region --------------- 컨트롤 및 전역 변수 선언부 ---------------
        private IContainer components = null;
        private TableLayoutPanel Panel_Doc;
        private TableLayoutPanel Panel_Doc1;
        private TableLayoutPanel Panel_Doc2;
        private BranoVia.TLabel tLabel1;
        private BranoVia.TLabel lbl_WorkCenterNm;
        private BranoVia.TLabel tLabel2;
        private BranoVia.TLabel lbl_FacilityCd;
        private DataGridView Grid1;
        private BranoVia.TButton btn_Before;
        private BranoVia.TButton btn_Next;
        private BranoVia.TButton btn_Query;
        private BranoVia.TButton btn_Run;

        /// <summary>
        /// Passed to every database call. It is set by the host, or else taken from ParentForm in
        /// SetLocalDefaultValue.
        /// </summary>
        private Form sMainForm;
        /// <summary>
        /// These codes stay empty until SetValue or SetLocalDefaultValue assigns them. They feed
        /// the query parameters and the PassData row.
        /// </summary>
        private string sUNIT_CD = "";
        private string sPLANT_CD = "";
        private string sWC_MGR = "";
        private string sWC_CD = "";
        private string sWC_NM = "";
        private string sFACILITY_CD = "";
        private string sWORKER_CD = "";
        private string sPROGRAM_ID = "";

        /// <summary>
        /// Raised by WorkOrder_Run with the COMMAND and PassData tables, and only when a handler is
        /// attached.
        /// </summary>
        public event PririRix.CommandRunEventHandler CommandRuned;

        /// <summary>
        /// 그리드 컬럼명 (조회 결과 컬럼명과 같음)
        /// </summary>
        public struct grid1_COLUMN
        {
            /// <summary>
            /// Each constant is both a grid column name and a column name in the query result.
            /// DBQuery copies values by these names, so the result has to contain every one of
            /// them.
            /// </summary>
            public const string WK_ORD_NO = "WK_ORD_NO";
            public const string ITEM_CD = "ITEM_CD";
            public const string ITEM_NM = "ITEM_NM";
            public const string WK_ORD_QTY = "WK_ORD_QTY";
            public const string PROD_QTY = "PROD_QTY";
            public const string REMAIN_QTY = "REMAIN_QTY";
            public const string PLAN_START_DT = "PLAN_START_DT";
            public const string STATUS_NM = "STATUS_NM";
        }
        #endregion

        #region --------------- 외부 공개 속성 ---------------
        public Form MainForm
        {
            get { return sMainForm; }
            set { sMainForm = value; }
        }

        [Category("시작변수")]
        [Description("프로그램 메뉴 ID 입니다.")]
        public string PROGRAM_ID
        {
            // Falls back to the full type name, "MES_APP_P00.APP_P1001M1", when no ID was set.
            get { return sPROGRAM_ID == "" ? this.GetType().ToString() : sPROGRAM_ID; }
            set { sPROGRAM_ID = value; }
        }
        #endregion

        public APP_P1001M1()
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

        #region ----------- 외부 프로그램과 Interface Method -------------
        // 외부 프로그램 호출에서 데이터 조회 실행
        public void Start()
        {
            // Defaults come first so that InitData shows filled-in codes, and the columns must
            // exist before any query can fill rows.
            SetLocalDefaultValue();
            InitSpreadSheet();
            InitData();
        }

        // 모듈에서 값을 요청할시 (선택된 작업지시)
        public string GetValue(string pValueName)
        {
            switch (pValueName)
            {
                case "PLANT_CD":
                    return sPLANT_CD;
                case "WORKER_CD":
                    return sWORKER_CD;
                case "WK_ORD_NO":
                    if (Grid1.CurrentRow == null) return "";
                    // Reads from the highlighted row, so the value follows the user's current
                    // selection.
                    return Grid1.CurrentRow.Cells[grid1_COLUMN.WK_ORD_NO].Value.ToString();
            }
            return "";
        }

        // 모듈에서 값을 전송할시
        public void SetValue(string pValueName, string pValue)
        {
            // Unknown names are ignored. Values take effect only if set before Start, because
            // Start fills only the empty ones.
            switch (pValueName)
            {
                case "UNIT_CD": sUNIT_CD = pValue; break;
                case "PLANT_CD": sPLANT_CD = pValue; break;
                case "WC_MGR": sWC_MGR = pValue; break;
                case "WC_CD": sWC_CD = pValue; break;
                case "WC_NM": sWC_NM = pValue; break;
                case "FACILITY_CD": sFACILITY_CD = pValue; break;
                case "WORKER_CD": sWORKER_CD = pValue; break;
            }
        }

        // 작업장 / 설비 표시
        public void InitData()
        {
            lbl_WorkCenterNm.Caption = sWC_NM;
            lbl_FacilityCd.Caption = sFACILITY_CD;
        }

        //// 조회
        public bool OnFncQuery()
        {
            return DBQuery();
        }
        #endregion

        #region --------------- Private 유저정의 Method ---------------
        // 기본값 처리: 비어 있는 값만 작업정보에서 가져온다
        private void SetLocalDefaultValue()
        {
            // Each code is replaced only when it is still empty, so values injected by the host
            // win over the global work info.
            if (MainForm == null && this.ParentForm != null)
                MainForm = this.ParentForm;
            if (sPLANT_CD == "") sPLANT_CD = PririRix.nsGlobal.Global.workinfo.szFactoryCD;
            if (sFACILITY_CD == "") sFACILITY_CD = PririRix.nsGlobal.Global.workinfo.szFacilityCD;
            if (sWC_MGR == "") sWC_MGR = PririRix.nsGlobal.Global.workinfo.szProcessCD;
            if (sWC_CD == "") sWC_CD = PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD;
            if (sWC_NM == "") sWC_NM = PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM;
            if (sWORKER_CD == "") sWORKER_CD = PririRix.nsGlobal.Global.workinfo.szOperatorCD;
        }

        private void InitSpreadSheet()
        {
            // Clearing first keeps a repeated Start from adding the eight columns twice.
            Grid1.Columns.Clear();
            Grid1.RowHeadersVisible = false;
            Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.WK_ORD_NO, "지시번호", 170));
            Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.ITEM_CD, "품번", 160));
            Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.ITEM_NM, "품명", 200));
            Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.WK_ORD_QTY, "지시수량", 90));
            Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.PROD_QTY, "실적수량", 90));
            Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.REMAIN_QTY, "잔량", 90));
            Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.PLAN_START_DT, "계획일", 110));
            Grid1.Columns.Add(SetColumnEdit(grid1_COLUMN.STATUS_NM, "상태", 80));
            Grid1.Columns[grid1_COLUMN.WK_ORD_QTY].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid1.Columns[grid1_COLUMN.PROD_QTY].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            Grid1.Columns[grid1_COLUMN.REMAIN_QTY].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        private DataGridViewColumn SetColumnEdit(string ColumnName, string HeaderText, int Width)
        {
            DataGridViewColumn col = new DataGridViewColumn(new DataGridViewTextBoxCell());
            col.Name = ColumnName;
            col.HeaderText = HeaderText;
            col.Width = Width;
            return col;
        }

        // 작업지시 조회
        private bool DBQuery()
        {
            try
            {
                // Rows are cleared before the call, so an error leaves the grid empty rather than
                // showing stale orders.
                Grid1.Rows.Clear();
                DataTable dt = new DataTable();
                string sRet = DBProcedure("dbo.XUSP_MES_P1001M1_GET",
                    new string[] { "@PLANT_CD", "@WC_MGR", "@WC_CD", "@FACILITY_CD" },
                    new string[] { sPLANT_CD, sWC_MGR, sWC_CD, sFACILITY_CD }, ref dt);
                if (!sRet.Equals("OK"))
                {
                    // A reply other than "OK" has its first two characters removed before it is
                    // shown.
                    nsUsrFunction.UsrFunction.MessageBoxErr(sRet.Substring(2), "작업지시 조회");
                    return false;
                }
                // Each cell gets the result value as a string. DBNull becomes "", because its
                // ToString returns an empty string.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Grid1.Rows.Add();
                    foreach (DataGridViewColumn col in Grid1.Columns)
                        Grid1.Rows[i].Cells[col.Name].Value = dt.Rows[i][col.Name].ToString();
                }
            }
            catch (Exception ex)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "작업지시 조회");
                return false;
            }
            return true;
        }

        // 파라메터 프로시저 호출 (이름 0x08 Q 0x04 파라메터명 0x04 형식 0x04 값 0x04 0x04 0x04)
        private string DBProcedure(string p_PROC, string[] p_NAMES, string[] p_VALUES, ref DataTable dt)
        {
            string[] types = new string[p_NAMES.Length];
            // Every parameter is sent as V(50), whatever its real type.
            for (int i = 0; i < types.Length; i++) types[i] = "V(50)";
            int iRtn = 0;
            return PririRix.DataBase.GetDataSqlProcedur(sMainForm, PririRix.DataBase.Packet(p_PROC, "Q", p_NAMES, types, p_VALUES), ref dt, ref iRtn);
        }

        /// <summary>
        /// 선택된 지시로 실적 화면 실행: COMMAND (APP_RUN, 대상화면) 과 지시 행(PassData) 을 보낸다.
        /// 공정 10 은 실적등록(APP_P1003M1), 그 외는 완성/조립실적(APP_P5001M1).
        /// </summary>
        private void WorkOrder_Run()
        {
            // Needs a highlighted row. Without one, it only shows an error and raises nothing.
            if (Grid1.CurrentRow == null)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr("작업지시를 선택하세요", "작업실행");
                return;
            }
            DataSet ds = new DataSet();
            DataTable cmd = ds.Tables.Add("COMMAND");
            cmd.Columns.Add("COMMAND_ID");
            cmd.Columns.Add("REFERENCE1");
            // The target screen depends on sWC_MGR: "10" opens MES_APP_P00.APP_P1003M1, and any
            // other value, such as "40", opens MES_APP_P50.APP_P5001M1.
            cmd.Rows.Add("APP_RUN", sWC_MGR == "10" ? "MES_APP_P00.APP_P1003M1" : "MES_APP_P50.APP_P5001M1");

            DataTable dt = ds.Tables.Add("PassData");
            // PassData has one column per grid column plus PLANT_CD, FACILITY_CD and WORKER_CD,
            // and a single row holding the selected order and these codes.
            foreach (DataGridViewColumn col in Grid1.Columns)
                dt.Columns.Add(col.Name);
            dt.Columns.Add("PLANT_CD");
            dt.Columns.Add("FACILITY_CD");
            dt.Columns.Add("WORKER_CD");
            DataRow row = dt.Rows.Add();
            foreach (DataGridViewColumn col in Grid1.Columns)
                row[col.Name] = Grid1.CurrentRow.Cells[col.Name].Value;
            row["PLANT_CD"] = sPLANT_CD;
            row["FACILITY_CD"] = sFACILITY_CD;
            row["WORKER_CD"] = sWORKER_CD;

            if (CommandRuned != null)
                CommandRuned(this, new PririRix.CommandRunEventArgs(ds));
        }
        #endregion

        #region --------------- 이벤트 처리부 ---------------
        private void btn_Query_ButtonClick(object sender, EventArgs e)
        {
            DBQuery();
        }

        private void btn_Run_ButtonClick(object sender, EventArgs e)
        {
            WorkOrder_Run();
        }

        private void Grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A row index of -1 means the header was double-clicked, so no order is run.
            if (e.RowIndex >= 0) WorkOrder_Run();
        }

        private void btn_Before_ButtonClick(object sender, EventArgs e)
        {
            // Pages back by the number of fully visible rows. With 8 rows visible, a first row of
            // 20 becomes 12, and a first row of 5 is clamped to 0. An empty grid shows 0 rows, so
            // nothing scrolls.
            int icnt = Grid1.DisplayedRowCount(false);
            if (icnt > 0)
                Grid1.FirstDisplayedScrollingRowIndex = Math.Max(0, Grid1.FirstDisplayedScrollingRowIndex - icnt);
        }

        private void btn_Next_ButtonClick(object sender, EventArgs e)
        {
            int icnt = Grid1.DisplayedRowCount(false);
            // Pages forward the same way but stops at the last row. With 10 rows and 8 visible, a
            // first row of 5 gives min(9, 13) = 9.
            if (icnt > 0)
                Grid1.FirstDisplayedScrollingRowIndex = Math.Min(Grid1.Rows.Count - 1, Grid1.FirstDisplayedScrollingRowIndex + icnt);
        }
        #endregion

        #region --------------- 화면 구성 (디자이너 코드) ---------------
        /// <summary>
        /// Builds a three-row layout: a 46-pixel band with the work-centre and facility labels, the
        /// grid filling the middle, and a 60-pixel band of four equal buttons. Only the grid's
        /// double-click and the four button clicks are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.Panel_Doc = new TableLayoutPanel();
            this.Panel_Doc1 = new TableLayoutPanel();
            this.Panel_Doc2 = new TableLayoutPanel();
            this.tLabel1 = new BranoVia.TLabel();
            this.lbl_WorkCenterNm = new BranoVia.TLabel();
            this.tLabel2 = new BranoVia.TLabel();
            this.lbl_FacilityCd = new BranoVia.TLabel();
            this.Grid1 = new DataGridView();
            this.btn_Before = new BranoVia.TButton();
            this.btn_Next = new BranoVia.TButton();
            this.btn_Query = new BranoVia.TButton();
            this.btn_Run = new BranoVia.TButton();
            ((ISupportInitialize)this.Grid1).BeginInit();
            this.SuspendLayout();
            // Panel_Doc
            this.Panel_Doc.ColumnCount = 1;
            this.Panel_Doc.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.Panel_Doc.Controls.Add(this.Panel_Doc1, 0, 0);
            this.Panel_Doc.Controls.Add(this.Grid1, 0, 1);
            this.Panel_Doc.Controls.Add(this.Panel_Doc2, 0, 2);
            this.Panel_Doc.Dock = DockStyle.Fill;
            this.Panel_Doc.Name = "Panel_Doc";
            this.Panel_Doc.RowCount = 3;
            this.Panel_Doc.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            this.Panel_Doc.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.Panel_Doc.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            // Panel_Doc1 : 작업장 / 설비
            this.Panel_Doc1.BackColor = Color.FromArgb(224, 238, 246);
            this.Panel_Doc1.ColumnCount = 4;
            this.Panel_Doc1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.Panel_Doc1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.Panel_Doc1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.Panel_Doc1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.Panel_Doc1.Controls.Add(this.tLabel1, 0, 0);
            this.Panel_Doc1.Controls.Add(this.lbl_WorkCenterNm, 1, 0);
            this.Panel_Doc1.Controls.Add(this.tLabel2, 2, 0);
            this.Panel_Doc1.Controls.Add(this.lbl_FacilityCd, 3, 0);
            this.Panel_Doc1.Dock = DockStyle.Fill;
            this.Panel_Doc1.Name = "Panel_Doc1";
            this.Panel_Doc1.RowCount = 1;
            this.Panel_Doc1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tLabel1.BackColor = Color.FromArgb(251, 230, 229);
            this.tLabel1.Caption = "작업장";
            this.tLabel1.Dock = DockStyle.Fill;
            this.tLabel1.FontSize = 14.25F;
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.TextAlign = ContentAlignment.MiddleCenter;
            this.lbl_WorkCenterNm.Caption = "";
            this.lbl_WorkCenterNm.Dock = DockStyle.Fill;
            this.lbl_WorkCenterNm.FontSize = 14.25F;
            this.lbl_WorkCenterNm.Name = "lbl_WorkCenterNm";
            this.lbl_WorkCenterNm.TextAlign = ContentAlignment.MiddleLeft;
            this.tLabel2.BackColor = Color.FromArgb(251, 230, 229);
            this.tLabel2.Caption = "설비";
            this.tLabel2.Dock = DockStyle.Fill;
            this.tLabel2.FontSize = 14.25F;
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.TextAlign = ContentAlignment.MiddleCenter;
            this.lbl_FacilityCd.Caption = "";
            this.lbl_FacilityCd.Dock = DockStyle.Fill;
            this.lbl_FacilityCd.FontSize = 14.25F;
            this.lbl_FacilityCd.Name = "lbl_FacilityCd";
            this.lbl_FacilityCd.TextAlign = ContentAlignment.MiddleLeft;
            // Grid1
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.AllowUserToDeleteRows = false;
            this.Grid1.AllowUserToResizeRows = false;
            this.Grid1.BackgroundColor = SystemColors.Control;
            this.Grid1.DefaultCellStyle.Font = new Font("맑은 고딕", 12F);
            this.Grid1.ColumnHeadersDefaultCellStyle.Font = new Font("맑은 고딕", 11F);
            this.Grid1.Dock = DockStyle.Fill;
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowTemplate.Height = 36;
            this.Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.CellDoubleClick += new DataGridViewCellEventHandler(this.Grid1_CellDoubleClick);
            // Panel_Doc2 : 이전 / 다음 / 조회 / 작업실행
            this.Panel_Doc2.BackColor = Color.FromArgb(224, 238, 246);
            this.Panel_Doc2.ColumnCount = 4;
            for (int i = 0; i < 4; i++)
                this.Panel_Doc2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.Panel_Doc2.Controls.Add(this.btn_Before, 0, 0);
            this.Panel_Doc2.Controls.Add(this.btn_Next, 1, 0);
            this.Panel_Doc2.Controls.Add(this.btn_Query, 2, 0);
            this.Panel_Doc2.Controls.Add(this.btn_Run, 3, 0);
            this.Panel_Doc2.Dock = DockStyle.Fill;
            this.Panel_Doc2.Name = "Panel_Doc2";
            this.Panel_Doc2.RowCount = 1;
            this.Panel_Doc2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.btn_Before.Caption = "이전";
            this.btn_Before.Dock = DockStyle.Fill;
            this.btn_Before.FontSize = 14.25F;
            this.btn_Before.Name = "btn_Before";
            this.btn_Before.ButtonClick += new EventHandler(this.btn_Before_ButtonClick);
            this.btn_Next.Caption = "다음";
            this.btn_Next.Dock = DockStyle.Fill;
            this.btn_Next.FontSize = 14.25F;
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.ButtonClick += new EventHandler(this.btn_Next_ButtonClick);
            this.btn_Query.Caption = "조회";
            this.btn_Query.Dock = DockStyle.Fill;
            this.btn_Query.FontSize = 14.25F;
            this.btn_Query.Name = "btn_Query";
            this.btn_Query.ButtonClick += new EventHandler(this.btn_Query_ButtonClick);
            this.btn_Run.Caption = "작업실행";
            this.btn_Run.Dock = DockStyle.Fill;
            this.btn_Run.FontSize = 14.25F;
            this.btn_Run.Name = "btn_Run";
            this.btn_Run.ButtonClick += new EventHandler(this.btn_Run_ButtonClick);
            // APP_P1001M1
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.Panel_Doc);
            this.Name = "APP_P1001M1";
            this.Size = new Size(1000, 600);
            ((ISupportInitialize)this.Grid1).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
