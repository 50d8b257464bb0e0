/*
 * Lists the per-lot stock of one receiving warehouse and lets the operator open the return-lot
 * scan dialog. A host sets MainForm and calls SetValue for PLANT_CD and WC_MGR before Start,
 * because Start uses both to load the warehouse list into cbo_LOC_NO. OnFncQuery reads the
 * selected warehouse's LOT_NO, ITEM_CD, ITEM_NM, INV_QTY and INV_UNIT into Grid1. It runs from the
 * query button, from a change of warehouse selection, and after the dialog closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BranoVia;

namespace MES_APP_P01
{
    /// <summary>
    /// 반납입고: 입고창고의 롯트재고를 보고, 반납 롯트 스캔(POP_P0101P1) 후 다시 조회
    /// </summary>
    public class APP_P0101M1 : UserControl
    {
        private TableLayoutPanel Panel_Main;
        private TLabel tLabel1;
        private TCombo cbo_LOC_NO;
        private TButton btnQuery;
        private TButton btn_Return;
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
            // Falls back to the full type name, namespace included (for example
            // "MES_APP_P01.APP_P0101M1"), while no id has been assigned.
            get { return (sPROGRAM_ID == "") ? this.GetType().ToString() : sPROGRAM_ID; }
            set { sPROGRAM_ID = value; }
        }

        public APP_P0101M1()
        {
            InitializeComponent();
        }

        public void SetValue(string pValueName, string pValue)
        {
            // Names other than PLANT_CD and WC_MGR are ignored without error.
            switch (pValueName)
            {
                case "PLANT_CD": sPLANT_CD = pValue; break;
                case "WC_MGR": sWC_MGR = pValue; break;
            }
        }

        public void Start()
        {
            string strSql = PririRix.DataBase.Packet("DBO.XUSP_MES_P0101P1_GET_LOC", "Q", "@PLANT_CD", "V(4)", sPLANT_CD, "@WC_MGR", "V(10)", sWC_MGR);
            DataTable dt = new DataTable();
            int nCnt = 0;
            cbo_LOC_NO.Clear();
            PririRix.DataBase.GetDataSqlProcedur(sMainForm, strSql, ref dt, ref nCnt);
            cbo_LOC_NO.DataSource = dt;
            cbo_LOC_NO.ValueMember = "LOC_NO";
            cbo_LOC_NO.DisplayMember = "SL_NM";
            cbo_LOC_NO.ValueCaption = "창고";
            cbo_LOC_NO.DisplayCaption = "입고창고명";
            cbo_LOC_NO.Caption = "입고창고 선택";
            // Selecting the first row picks a default warehouse; with an empty list nothing is
            // selected and the combo stays empty.
            if (dt.Rows.Count > 0) cbo_LOC_NO.SelectedIndex = 0;
        }

        public bool OnFncQuery()
        {
            string strSql = PririRix.DataBase.Packet("DBO.XUSP_MES_P0101M1_GET", "Q", "@PLANT_CD", "V(4)", sPLANT_CD, "@LOC_NO", "V(20)", cbo_LOC_NO.Value);
            DataTable dt = new DataTable();
            int nCnt = 0;
            string rtn_msg = PririRix.DataBase.GetDataSqlProcedur(sMainForm, strSql, ref dt, ref nCnt);
            // Any result other than "OK" is treated as an error; the first two characters are
            // dropped before it is shown, and the grid keeps its previous rows.
            if (rtn_msg != "OK")
            {
                BranoVia.UsrFunction.MessageBoxErr(rtn_msg.Substring(2), "창고재고 조회");
                return false;
            }
            Grid1.Rows.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                // Quantity is formatted with two decimals and group separators, so 1234.5 becomes
                // "1,234.50" under a culture with comma grouping.
                Grid1.Rows.Add(dr["LOT_NO"], dr["ITEM_CD"], dr["ITEM_NM"], Convert.ToDecimal(dr["INV_QTY"]).ToString("N2"), dr["INV_UNIT"]);
            }
            return true;
        }

        private void btn_Return_ButtonClick(object sender, EventArgs e)
        {
            POP_P0101P1 pop = new POP_P0101P1();
            DataTable dt_PassData = new DataTable("PassData");
            dt_PassData.Columns.Add("PLANT_CD");
            dt_PassData.Columns.Add("WC_MGR");
            dt_PassData.Columns.Add("WORKER_CD");
            // The dialog receives its inputs as a one-row table named PassData in ResultData:
            // plant, WC_MGR and the logged-in operator code from global work info.
            dt_PassData.Rows.Add(sPLANT_CD, sWC_MGR, PririRix.nsGlobal.Global.workinfo.szOperatorCD);
            pop.ResultData.Tables.Add(dt_PassData);
            pop.MainForm = MainForm;
            pop.Start();
            pop.ShowDialog();
            pop.Dispose();
            // The grid is requeried whatever the dialog returned, after the dialog has been
            // disposed.
            OnFncQuery();
        }

        private void btnQuery_ButtonClick(object sender, EventArgs e)
        {
            OnFncQuery();
        }

        private void APP_P0101M1_Resize(object sender, EventArgs e)
        {
            PririRix.Util.Grid_Resize(Grid1);
        }

        private void InitializeComponent()
        {
            Panel_Main = new TableLayoutPanel();
            tLabel1 = new TLabel();
            cbo_LOC_NO = new TCombo();
            btnQuery = new TButton();
            btn_Return = new TButton();
            Grid1 = new DataGridView();
            Panel_Main.SuspendLayout();
            SuspendLayout();

            Panel_Main.Dock = DockStyle.Fill;
            Panel_Main.ColumnCount = 4;
            Panel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            Panel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            Panel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            Panel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 180F));
            Panel_Main.RowCount = 2;
            Panel_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            Panel_Main.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

            tLabel1.Caption = "입고창고";
            tLabel1.Dock = DockStyle.Fill;
            cbo_LOC_NO.Dock = DockStyle.Fill;
            cbo_LOC_NO.SelectedValueChanged += new EventHandler(btnQuery_ButtonClick);
            btnQuery.Caption = "조회";
            btnQuery.Dock = DockStyle.Fill;
            btnQuery.ButtonClick += new EventHandler(btnQuery_ButtonClick);
            btn_Return.Caption = "반납 롯트스캔";
            btn_Return.Dock = DockStyle.Fill;
            btn_Return.ButtonClick += new EventHandler(btn_Return_ButtonClick);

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

            Panel_Main.Controls.Add(tLabel1, 0, 0);
            Panel_Main.Controls.Add(cbo_LOC_NO, 1, 0);
            Panel_Main.Controls.Add(btnQuery, 2, 0);
            Panel_Main.Controls.Add(btn_Return, 3, 0);
            Panel_Main.Controls.Add(Grid1, 0, 1);
            Panel_Main.SetColumnSpan(Grid1, 4);

            Controls.Add(Panel_Main);
            Name = "APP_P0101M1";
            Size = new Size(1000, 600);
            Resize += new EventHandler(APP_P0101M1_Resize);
            Panel_Main.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
