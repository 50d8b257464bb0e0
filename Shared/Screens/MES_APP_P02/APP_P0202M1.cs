/*
 * Shows per-lot stock returned by a stored procedure whose name and screen caption come from the
 * constructor. The public constructor uses the preparation-process procedure. Subclasses pass
 * their own procedure through the protected constructor and share the item filter, grid and paging
 * buttons. Start fills plant and WC_MGR from global work info when SetValue left them empty. Every
 * query path (the button, Enter in the item field, OnFncQuery) runs DBQuery with those values and
 * the item filter.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BranoVia;

namespace MES_APP_P02
{
    /// <summary>
    /// 준비공정재고: 준비공정(대공정) 창고에 있는 롯트별 재고
    /// (숙성실 / 투입 / 재공 / 원료용기 재고 화면은 프로시저와 제목만 바꿔 상속)
    /// </summary>
    public class APP_P0202M1 : UserControl
    {
        private TableLayoutPanel Panel_Main;
        private TLabel tLabel1;
        private TOpenCombo opn_ITEM_CD;
        private TButton btnQuery;
        private TButton btn_Before;
        private TButton btn_Next;
        /// <summary>
        /// Protected so that subclasses can reach the grid.
        /// </summary>
        protected DataGridView Grid1;

        private Form sMainForm;
        private string sPROGRAM_ID = "";
        private string sPLANT_CD = "";
        private string sWC_MGR = "";
        /// <summary>
        /// Stored without a schema; DBQuery prefixes "DBO." when it builds the call.
        /// </summary>
        private string sPROC_NM;
        /// <summary>
        /// Used in the error box title as the caption followed by " 조회".
        /// </summary>
        private string sCAPTION;

        public Form MainForm
        {
            get { return sMainForm; }
            set { sMainForm = value; }
        }

        public string PROGRAM_ID
        {
            get { return (sPROGRAM_ID == "") ? this.GetType().ToString() : sPROGRAM_ID; }
            set { sPROGRAM_ID = value; }
        }

        /// <summary>
        /// 조회 품번 (빈값 = 전체)
        /// </summary>
        public string ITEM_CD
        {
            get { return opn_ITEM_CD.Value; }
            set { opn_ITEM_CD.Value = value; }
        }

        public string PLANT_CD
        {
            get { return sPLANT_CD; }
            set { sPLANT_CD = value; }
        }

        public APP_P0202M1() : this("XUSP_MES_P0202M1_GET", "준비공정재고")
        {
        }

        /// <summary>
        /// Subclasses pass their procedure name, without schema, and their caption here.
        /// </summary>
        protected APP_P0202M1(string pPROC_NM, string pCAPTION)
        {
            sPROC_NM = pPROC_NM;
            sCAPTION = pCAPTION;
            InitializeComponent();
        }

        public void SetValue(string pValueName, string pValue)
        {
            switch (pValueName)
            {
                case "PLANT_CD": sPLANT_CD = pValue; break;
                case "WC_MGR": sWC_MGR = pValue; break;
            }
        }

        public void Start()
        {
            // Values from SetValue take precedence; only empty ones fall back to the factory and
            // process codes of the logged-in work info.
            if (sPLANT_CD == "") sPLANT_CD = PririRix.nsGlobal.Global.workinfo.szFactoryCD;
            if (sWC_MGR == "") sWC_MGR = PririRix.nsGlobal.Global.workinfo.szProcessCD;
            Grid1.Rows.Clear();
        }

        public bool OnFncQuery()
        {
            return DBQuery();
        }

        private bool DBQuery()
        {
            // An empty item filter is passed to the procedure unchanged.
            string sql = PririRix.DataBase.Packet("DBO." + sPROC_NM, "Q", "@PLANT_CD", "V(4)", sPLANT_CD, "@WC_MGR", "V(10)", sWC_MGR, "@ITEM_CD", "V(30)", opn_ITEM_CD.Value);
            DataTable dt = new DataTable();
            int nCnt = 0;
            string rtn_msg = PririRix.DataBase.GetDataSqlProcedur(sMainForm, sql, ref dt, ref nCnt);
            if (rtn_msg != "OK")
            {
                BranoVia.UsrFunction.MessageBoxErr(rtn_msg.Substring(2), sCAPTION + " 조회");
                return false;
            }
            Grid1.Rows.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                // Adds the warehouse name as a sixth column, matching the SL_NM column created in
                // InitializeComponent.
                Grid1.Rows.Add(dr["LOT_NO"], dr["ITEM_CD"], dr["ITEM_NM"], Convert.ToDecimal(dr["INV_QTY"]).ToString("N2"), dr["INV_UNIT"], dr["SL_NM"]);
            }
            return true;
        }

        protected void btnQuery_ButtonClick(object sender, EventArgs e)
        {
            DBQuery();
        }

        private void btn_Before_ButtonClick(object sender, EventArgs e)
        {
            // Pages back by one screenful. With row 20 at the top and 8 rows fully shown, the top
            // becomes 12; from row 3 it would be -5 and is clamped to 0.
            int nRow = Grid1.FirstDisplayedScrollingRowIndex - Grid1.DisplayedRowCount(false);
            // The empty-grid guard avoids setting the scroll index when there is no row to show.
            if (Grid1.Rows.Count > 0) Grid1.FirstDisplayedScrollingRowIndex = Math.Max(nRow, 0);
        }

        private void btn_Next_ButtonClick(object sender, EventArgs e)
        {
            int nRow = Grid1.FirstDisplayedScrollingRowIndex + Grid1.DisplayedRowCount(false);
            // Pages forward the same way, clamped to the last row: with row 20 at the top, 8 rows
            // shown and 25 rows in all, 28 is cut to 24.
            if (Grid1.Rows.Count > 0) Grid1.FirstDisplayedScrollingRowIndex = Math.Min(nRow, Grid1.Rows.Count - 1);
        }

        private void APP_P0202M1_Resize(object sender, EventArgs e)
        {
            PririRix.Util.Grid_Resize(Grid1);
        }

        /// <summary>
        /// The control's Name is taken from the runtime type, so each subclass gets its own name.
        /// Enter in the item field runs the same handler as the query button.
        /// </summary>
        private void InitializeComponent()
        {
            Panel_Main = new TableLayoutPanel();
            tLabel1 = new TLabel();
            opn_ITEM_CD = new TOpenCombo();
            btnQuery = new TButton();
            btn_Before = new TButton();
            btn_Next = new TButton();
            Grid1 = new DataGridView();
            Panel_Main.SuspendLayout();
            SuspendLayout();

            Panel_Main.Dock = DockStyle.Fill;
            Panel_Main.ColumnCount = 5;
            Panel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            Panel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            Panel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            Panel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            Panel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            Panel_Main.RowCount = 2;
            Panel_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            Panel_Main.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

            tLabel1.Caption = "품번";
            tLabel1.Dock = DockStyle.Fill;
            opn_ITEM_CD.DefaultPopup = "TEXT";
            opn_ITEM_CD.Dock = DockStyle.Fill;
            opn_ITEM_CD.EnterKeyDown += new EventHandler(btnQuery_ButtonClick);
            btnQuery.Caption = "조회";
            btnQuery.Dock = DockStyle.Fill;
            btnQuery.ButtonClick += new EventHandler(btnQuery_ButtonClick);
            btn_Before.Caption = "이전";
            btn_Before.Dock = DockStyle.Fill;
            btn_Before.ButtonClick += new EventHandler(btn_Before_ButtonClick);
            btn_Next.Caption = "다음";
            btn_Next.Dock = DockStyle.Fill;
            btn_Next.ButtonClick += new EventHandler(btn_Next_ButtonClick);

            Grid1.Dock = DockStyle.Fill;
            Grid1.AllowUserToAddRows = false;
            Grid1.ReadOnly = true;
            Grid1.RowHeadersVisible = false;
            Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid1.RowTemplate.Height = 40;
            Grid1.ColumnHeadersDefaultCellStyle.BackColor = Color.Beige;
            Grid1.ColumnHeadersDefaultCellStyle.Font = new Font("맑은 고딕", 12F);
            Grid1.DefaultCellStyle.Font = new Font("맑은 고딕", 12F);
            Grid1.Columns.Add("LOT_NO", "LOT NO");
            Grid1.Columns.Add("ITEM_CD", "품번");
            Grid1.Columns.Add("ITEM_NM", "품명");
            Grid1.Columns.Add("INV_QTY", "재고량");
            Grid1.Columns.Add("INV_UNIT", "단위");
            Grid1.Columns.Add("SL_NM", "창고");
            Grid1.Columns["INV_QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

            Panel_Main.Controls.Add(tLabel1, 0, 0);
            Panel_Main.Controls.Add(opn_ITEM_CD, 1, 0);
            Panel_Main.Controls.Add(btnQuery, 2, 0);
            Panel_Main.Controls.Add(btn_Before, 3, 0);
            Panel_Main.Controls.Add(btn_Next, 4, 0);
            Panel_Main.Controls.Add(Grid1, 0, 1);
            Panel_Main.SetColumnSpan(Grid1, 5);

            Controls.Add(Panel_Main);
            Name = GetType().Name;
            Size = new Size(1000, 600);
            Resize += new EventHandler(APP_P0202M1_Resize);
            Panel_Main.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
