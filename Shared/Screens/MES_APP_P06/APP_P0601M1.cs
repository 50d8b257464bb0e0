/*
 * Lists the lots produced by splitting for one plant and WC_MGR, and reads the list again after a
 * split is made in the POP_P0601P1 dialog. The host may call SetValue first. Start then fills any
 * value still empty from the logged-in work info and clears the grid. OnFncQuery runs the stored
 * procedure with those two values and rebuilds Grid1 row by row. The split button passes the same
 * two values to the dialog, then queries again once the dialog closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BranoVia;

namespace MES_APP_P06
{
    /// <summary>
    /// 롯트분할: 분할로 생긴 롯트 목록을 보고, 롯트분할(POP_P0601P1) 후 다시 조회
    /// </summary>
    public class APP_P0601M1 : UserControl
    {
        private TableLayoutPanel Panel_Main;
        private TButton btnQuery;
        private TButton btn_Split;
        private DataGridView Grid1;

        private Form sMainForm;
        private string sPROGRAM_ID = "";
        private string sPLANT_CD = "";
        private string sWC_MGR = "";

        public Form MainForm
        {
            get { return sMainForm; }
            set { sMainForm = value; }
        }

        public string PROGRAM_ID
        {
            // With no ID set, the full type name is returned, here MES_APP_P06.APP_P0601M1.
            get { return (sPROGRAM_ID == "") ? this.GetType().ToString() : sPROGRAM_ID; }
            set { sPROGRAM_ID = value; }
        }

        public APP_P0601M1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Unknown names are ignored. Start fills only empty values, so anything set here before
        /// Start wins over the work-info defaults.
        /// </summary>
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
            if (sPLANT_CD == "") sPLANT_CD = PririRix.nsGlobal.Global.workinfo.szFactoryCD;
            if (sWC_MGR == "") sWC_MGR = PririRix.nsGlobal.Global.workinfo.szProcessCD;
            Grid1.Rows.Clear();
        }

        public bool OnFncQuery()
        {
            string strSql = PririRix.DataBase.Packet("DBO.XUSP_MES_P0601M1_GET", "Q", "@PLANT_CD", "V(4)", sPLANT_CD, "@WC_MGR", "V(10)", sWC_MGR);
            DataTable dt = new DataTable();
            int nCnt = 0;
            string rtn_msg = PririRix.DataBase.GetDataSqlProcedur(sMainForm, strSql, ref dt, ref nCnt);
            // Any reply other than exactly "OK" counts as failure; its first two characters are
            // cut off before the message is shown.
            if (rtn_msg != "OK")
            {
                BranoVia.UsrFunction.MessageBoxErr(rtn_msg.Substring(2), "롯트분할 조회");
                return false;
            }
            // Cleared only after a successful call, so a failed query leaves the previous list on
            // screen.
            Grid1.Rows.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                // Values go in by position and must follow the seven columns added in
                // InitializeComponent; INV_QTY gets two decimals and group separators, e.g. 1234.5
                // becomes "1,234.50" under a comma-and-dot culture.
                Grid1.Rows.Add(dr["INSRT_DT"], dr["PRNT_LOT_NO"], dr["LOT_NO"], dr["ITEM_CD"], dr["ITEM_NM"], Convert.ToDecimal(dr["INV_QTY"]).ToString("N2"), dr["INV_UNIT"]);
            }
            return true;
        }

        private void btn_Split_ButtonClick(object sender, EventArgs e)
        {
            POP_P0601P1 pop = new POP_P0601P1();
            DataTable dt_PassData = new DataTable("PassData");
            dt_PassData.Columns.Add("PLANT_CD");
            dt_PassData.Columns.Add("WC_MGR");
            // The plant and WC_MGR travel as the single row of a table named PassData in the
            // dialog's ResultData, added before its Start is called.
            dt_PassData.Rows.Add(sPLANT_CD, sWC_MGR);
            pop.ResultData.Tables.Add(dt_PassData);
            pop.MainForm = MainForm;
            pop.Start();
            // ShowDialog blocks until the dialog closes; its result is not checked, so the list is
            // read again after both save and cancel.
            pop.ShowDialog();
            pop.Dispose();
            OnFncQuery();
        }

        private void btnQuery_ButtonClick(object sender, EventArgs e)
        {
            OnFncQuery();
        }

        private void APP_P0601M1_Resize(object sender, EventArgs e)
        {
            PririRix.Util.Grid_Resize(Grid1);
        }

        private void InitializeComponent()
        {
            Panel_Main = new TableLayoutPanel();
            btnQuery = new TButton();
            btn_Split = new TButton();
            Grid1 = new DataGridView();
            Panel_Main.SuspendLayout();
            SuspendLayout();

            Panel_Main.Dock = DockStyle.Fill;
            Panel_Main.ColumnCount = 3;
            Panel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            Panel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            Panel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 180F));
            Panel_Main.RowCount = 2;
            Panel_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            Panel_Main.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

            btnQuery.Caption = "조회";
            btnQuery.Dock = DockStyle.Fill;
            btnQuery.ButtonClick += new EventHandler(btnQuery_ButtonClick);
            btn_Split.Caption = "롯트분할";
            btn_Split.Dock = DockStyle.Fill;
            btn_Split.ButtonClick += new EventHandler(btn_Split_ButtonClick);

            Grid1.Dock = DockStyle.Fill;
            Grid1.AllowUserToAddRows = false;
            Grid1.ReadOnly = true;
            Grid1.RowHeadersVisible = false;
            Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid1.RowTemplate.Height = 40;
            Grid1.ColumnHeadersDefaultCellStyle.BackColor = Color.Beige;
            Grid1.ColumnHeadersDefaultCellStyle.Font = new Font("맑은 고딕", 12F);
            Grid1.DefaultCellStyle.Font = new Font("맑은 고딕", 12F);
            Grid1.Columns.Add("INSRT_DT", "분할일시");
            Grid1.Columns.Add("PRNT_LOT_NO", "원롯트");
            Grid1.Columns.Add("LOT_NO", "분할롯트");
            Grid1.Columns.Add("ITEM_CD", "품번");
            Grid1.Columns.Add("ITEM_NM", "품명");
            Grid1.Columns.Add("INV_QTY", "재고량");
            Grid1.Columns.Add("INV_UNIT", "단위");

            Panel_Main.Controls.Add(btnQuery, 1, 0);
            Panel_Main.Controls.Add(btn_Split, 2, 0);
            Panel_Main.Controls.Add(Grid1, 0, 1);
            Panel_Main.SetColumnSpan(Grid1, 3);

            Controls.Add(Panel_Main);
            Name = "APP_P0601M1";
            Size = new Size(1000, 600);
            Resize += new EventHandler(APP_P0601M1_Resize);
            Panel_Main.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
