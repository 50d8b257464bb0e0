/*
 * Shows the manually created lots for one plant, process and work center in a read-only grid, and
 * opens POP_P0211P1 as a modal dialog with a create flag or with the selected lot and an update
 * flag. The host sets MainForm and, optionally, codes through SetValue, then calls Start, which
 * fills any blank code from the global work info and runs the first query. OpenLotPopup hands the
 * dialog a one-row PassData table and queries again only when the dialog returns OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BranoVia;

namespace MES_APP_P02
{
    /// <summary>
    /// 롯트생성: 수기로 만든 롯트 목록, 신규등록 / 수정·삭제(POP_P0211P1) 후 다시 조회
    /// </summary>
    public class APP_P0211M1 : UserControl
    {
        private TableLayoutPanel Panel_Main;
        private TButton btn_New;
        private TButton btn_Edit;
        private TButton btnQuery;
        private DataGridView Grid1;

        private Form sMainForm;
        /// <summary>
        /// Empty means unset, and the PROGRAM_ID getter then falls back to the full type name,
        /// MES_APP_P02.APP_P0211M1.
        /// </summary>
        private string sPROGRAM_ID = "";
        private string sPLANT_CD = "";
        private string sWC_MGR = "";
        private string sWC_CD = "";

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

        public APP_P0211M1()
        {
            InitializeComponent();
        }

        public void SetValue(string pValueName, string pValue)
        {
            // Unknown names are ignored, and values set here before Start take priority over the
            // global work info defaults.
            switch (pValueName)
            {
                case "PLANT_CD": sPLANT_CD = pValue; break;
                case "WC_MGR": sWC_MGR = pValue; break;
                case "WC_CD": sWC_CD = pValue; break;
            }
        }

        public void Start()
        {
            if (sPLANT_CD == "") sPLANT_CD = PririRix.nsGlobal.Global.workinfo.szFactoryCD;
            if (sWC_MGR == "") sWC_MGR = PririRix.nsGlobal.Global.workinfo.szProcessCD;
            if (sWC_CD == "") sWC_CD = PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD;
            DBQuery();
        }

        private void DBQuery()
        {
            string strSql = PririRix.DataBase.Packet("DBO.XUSP_MES_P0211M1_GET", "Q", "@PLANT_CD", "V(4)", sPLANT_CD, "@WC_MGR", "V(10)", sWC_MGR, "@WC_CD", "V(10)", sWC_CD);
            DataTable dt = new DataTable();
            int nCnt = 0;
            // Any reply other than OK is shown without its first two characters, and the grid
            // keeps its old rows.
            string rtn_msg = PririRix.DataBase.GetDataSqlProcedur(sMainForm, strSql, ref dt, ref nCnt);
            if (rtn_msg != "OK")
            {
                BranoVia.UsrFunction.MessageBoxErr(rtn_msg.Substring(2), "롯트생성 조회");
                return;
            }
            Grid1.Rows.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                // Cells are added by position, so this order must match the column order in
                // InitializeComponent; LOT_QTY is shown with grouping and two decimals, e.g.
                // 1234.5 as 1,234.50.
                Grid1.Rows.Add(dr["CREATE_DT"], dr["LOT_NO"], dr["ITEM_CD"], dr["ITEM_NM"], Convert.ToDecimal(dr["LOT_QTY"]).ToString("N2"),
                    dr["BASIC_UNIT"], dr["SL_NM"], dr["LOC_NO"]);
            }
        }

        /// <summary>
        /// CUD_TYPE "C" = 신규등록, 그 외 = 선택한 롯트 수정/삭제
        /// </summary>
        private void OpenLotPopup(string pCUD_TYPE)
        {
            DataGridViewRow row = Grid1.CurrentRow;
            // A new lot needs no selection, but edit/delete with no current row returns without
            // opening the dialog.
            if (pCUD_TYPE != "C" && row == null) return;
            POP_P0211P1 pop = new POP_P0211P1();
            DataTable dt_PassData = new DataTable("PassData");
            foreach (string col in new string[] { "CUD_TYPE", "PLANT_CD", "WC_MGR", "WORKER_ID", "WC_CD", "LOC_NO",
                "CREATE_DT", "LOT_NO", "ITEM_CD", "ITEM_NM", "BASIC_UNIT", "LOT_QTY" })
                dt_PassData.Columns.Add(col);
            // Only the first five columns get values here, and the other seven stay DBNull for a
            // new lot.
            DataRow dr = dt_PassData.Rows.Add(pCUD_TYPE, sPLANT_CD, sWC_MGR, PririRix.nsGlobal.Global.workinfo.szOperatorCD, sWC_CD);
            if (pCUD_TYPE != "C")
            {
                // Copies cells by grid column name, which is why the hidden LOC_NO column is kept
                // in the grid.
                foreach (string col in new string[] { "LOC_NO", "CREATE_DT", "LOT_NO", "ITEM_CD", "ITEM_NM", "BASIC_UNIT", "LOT_QTY" })
                    dr[col] = row.Cells[col].Value.ToString();
                // Undoes the grid's display format: with comma grouping, 1,234.50 parses to
                // 1234.50 and is sent as 1234.5.
                dr["LOT_QTY"] = Convert.ToDecimal(dr["LOT_QTY"]).ToString("0.##");
            }
            pop.ResultData.Tables.Add(dt_PassData);
            pop.MainForm = MainForm;
            pop.Start();
            if (pop.ShowDialog() == DialogResult.OK)
            {
                // A cancelled dialog leaves the grid untouched.
                DBQuery();
            }
            pop.Dispose();
        }

        private void btn_New_ButtonClick(object sender, EventArgs e)
        {
            OpenLotPopup("C");
        }

        private void btn_Edit_ButtonClick(object sender, EventArgs e)
        {
            OpenLotPopup("U");
        }

        private void btnQuery_ButtonClick(object sender, EventArgs e)
        {
            DBQuery();
        }

        private void APP_P0211M1_Resize(object sender, EventArgs e)
        {
            PririRix.Util.Grid_Resize(Grid1);
        }

        private void InitializeComponent()
        {
            Panel_Main = new TableLayoutPanel();
            btn_New = new TButton();
            btn_Edit = new TButton();
            btnQuery = new TButton();
            Grid1 = new DataGridView();
            Panel_Main.SuspendLayout();
            SuspendLayout();

            Panel_Main.Dock = DockStyle.Fill;
            Panel_Main.ColumnCount = 4;
            Panel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            Panel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));
            Panel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));
            Panel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));
            Panel_Main.RowCount = 2;
            Panel_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            Panel_Main.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

            btnQuery.Caption = "조회";
            btnQuery.Dock = DockStyle.Fill;
            btnQuery.ButtonClick += new EventHandler(btnQuery_ButtonClick);
            btn_New.Caption = "신규등록";
            btn_New.Dock = DockStyle.Fill;
            btn_New.ButtonClick += new EventHandler(btn_New_ButtonClick);
            btn_Edit.Caption = "수정/삭제";
            btn_Edit.Dock = DockStyle.Fill;
            btn_Edit.ButtonClick += new EventHandler(btn_Edit_ButtonClick);

            Grid1.Dock = DockStyle.Fill;
            Grid1.AllowUserToAddRows = false;
            Grid1.ReadOnly = true;
            Grid1.RowHeadersVisible = false;
            Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid1.RowTemplate.Height = 40;
            Grid1.ColumnHeadersDefaultCellStyle.BackColor = Color.Beige;
            Grid1.ColumnHeadersDefaultCellStyle.Font = new Font("맑은 고딕", 12F);
            Grid1.DefaultCellStyle.Font = new Font("맑은 고딕", 12F);
            Grid1.Columns.Add("CREATE_DT", "생성일");
            Grid1.Columns.Add("LOT_NO", "LOT NO");
            Grid1.Columns.Add("ITEM_CD", "품번");
            Grid1.Columns.Add("ITEM_NM", "품명");
            Grid1.Columns.Add("LOT_QTY", "롯트수량");
            Grid1.Columns.Add("BASIC_UNIT", "단위");
            Grid1.Columns.Add("SL_NM", "창고");
            Grid1.Columns.Add("LOC_NO", "창고");
            Grid1.Columns["LOC_NO"].Visible = false;

            Panel_Main.Controls.Add(btnQuery, 1, 0);
            Panel_Main.Controls.Add(btn_New, 2, 0);
            Panel_Main.Controls.Add(btn_Edit, 3, 0);
            Panel_Main.Controls.Add(Grid1, 0, 1);
            Panel_Main.SetColumnSpan(Grid1, 4);

            Controls.Add(Panel_Main);
            Name = "APP_P0211M1";
            Size = new Size(1000, 600);
            Resize += new EventHandler(APP_P0211M1_Resize);
            Panel_Main.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
