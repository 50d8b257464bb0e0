/*
 * Looks up one scanned lot's stock and bad quantity per warehouse and opens the stock-edit dialog
 * for it. The scanned lot number is kept in sLOT_NO, which both DBQuery and the edit button read,
 * so the dialog works on whatever lot was last scanned. Start resets that lot, clears the grid and
 * prompts for a scan. The grid is reloaded after each scan and after the dialog closes with OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BranoVia;

namespace MES_APP_P02
{
    /// <summary>
    /// 재고조정: 롯트를 스캔해 재고를 보고, 재고수정(POP_P0210P1) 후 다시 조회
    /// </summary>
    public class APP_P0210M1 : UserControl
    {
        private TableLayoutPanel Panel_Main;
        private TLabel tLabel1;
        private TOpenCombo opn_LOT_SCAN;
        private TButton btn_Edit;
        private TLabel lbl_Message;
        private DataGridView Grid1;

        private Form sMainForm;
        private string sPROGRAM_ID = "";
        private string sPLANT_CD = "";
        private string sWC_MGR = "";
        /// <summary>
        /// Stays empty until a scan; Start resets it.
        /// </summary>
        private string sLOT_NO = "";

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

        public APP_P0210M1()
        {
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
            if (sPLANT_CD == "") sPLANT_CD = PririRix.nsGlobal.Global.workinfo.szFactoryCD;
            if (sWC_MGR == "") sWC_MGR = PririRix.nsGlobal.Global.workinfo.szProcessCD;
            sLOT_NO = "";
            Grid1.Rows.Clear();
            // The message label is set to red in InitializeComponent, so this prompt and every
            // later message show in red.
            lbl_Message.Value = "재고 수정할 롯트를 입력하세요";
        }

        private void DBQuery()
        {
            string strSql = PririRix.DataBase.Packet("DBO.XUSP_MES_P0210P1_GET", "Q", "@PLANT_CD", "V(4)", sPLANT_CD, "@LOT_NO", "V(30)", sLOT_NO);
            DataTable dt = new DataTable();
            int nCnt = 0;
            string rtn_msg = PririRix.DataBase.GetDataSqlProcedur(sMainForm, strSql, ref dt, ref nCnt);
            if (rtn_msg != "OK")
            {
                // On failure the box is shown and the grid keeps the rows of the previous lot.
                BranoVia.UsrFunction.MessageBoxErr(rtn_msg.Substring(2), "스캔롯트 재고현황 조회");
                return;
            }
            Grid1.Rows.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                Grid1.Rows.Add(dr["LOT_NO"], dr["ITEM_CD"], dr["ITEM_NM"], dr["SL_NM"], Convert.ToDecimal(dr["INV_QTY"]).ToString("N2"),
                    Convert.ToDecimal(dr["BAD_QTY"]).ToString("N2"), dr["INV_UNIT"]);
            }
            // A successful query with no rows reports missing lot data; otherwise the label is
            // cleared.
            lbl_Message.Value = (dt.Rows.Count == 0) ? "롯트 재고 및 정보가 없습니다." : "";
        }

        private void opn_LOT_SCAN_EnterKeyDown(object sender, EventArgs e)
        {
            // Every scan replaces sLOT_NO, even with an empty value, and the field is cleared
            // before the query runs.
            sLOT_NO = PririRix.Util.ScanLotReplace(opn_LOT_SCAN.Value).ToUpper().Trim();
            opn_LOT_SCAN.Value = "";
            DBQuery();
        }

        private void btn_Edit_ButtonClick(object sender, EventArgs e)
        {
            POP_P0210P1 pop = new POP_P0210P1();
            DataTable dt_PassData = new DataTable("PassData");
            dt_PassData.Columns.Add("PLANT_CD");
            dt_PassData.Columns.Add("WC_MGR");
            dt_PassData.Columns.Add("LOT_NO");
            // The lot is passed even when it is empty, since the button does not check for a scan.
            dt_PassData.Rows.Add(sPLANT_CD, sWC_MGR, sLOT_NO);
            pop.ResultData.Tables.Add(dt_PassData);
            pop.MainForm = MainForm;
            pop.Start();
            // The grid is reloaded only when the dialog returns OK and a lot has been scanned; any
            // other result leaves the previous rows.
            if (pop.ShowDialog() == DialogResult.OK && sLOT_NO != "")
            {
                DBQuery();
            }
            // Disposed after the result is read, since ShowDialog does not dispose a modal form
            // when it closes.
            pop.Dispose();
        }

        private void APP_P0210M1_Resize(object sender, EventArgs e)
        {
            PririRix.Util.Grid_Resize(Grid1);
        }

        private void InitializeComponent()
        {
            Panel_Main = new TableLayoutPanel();
            tLabel1 = new TLabel();
            opn_LOT_SCAN = new TOpenCombo();
            btn_Edit = new TButton();
            lbl_Message = new TLabel();
            Grid1 = new DataGridView();
            Panel_Main.SuspendLayout();
            SuspendLayout();

            Panel_Main.Dock = DockStyle.Fill;
            Panel_Main.ColumnCount = 3;
            Panel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            Panel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            Panel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 160F));
            Panel_Main.RowCount = 3;
            Panel_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            Panel_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            Panel_Main.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

            tLabel1.Caption = "롯트스캔";
            tLabel1.Dock = DockStyle.Fill;
            opn_LOT_SCAN.DefaultPopup = "TEXT";
            opn_LOT_SCAN.Dock = DockStyle.Fill;
            opn_LOT_SCAN.EnterKeyDown += new EventHandler(opn_LOT_SCAN_EnterKeyDown);
            btn_Edit.Caption = "재고수정";
            btn_Edit.Dock = DockStyle.Fill;
            btn_Edit.ButtonClick += new EventHandler(btn_Edit_ButtonClick);
            lbl_Message.Dock = DockStyle.Fill;
            lbl_Message.ForeColor = Color.Red;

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
            Grid1.Columns.Add("SL_NM", "창고");
            Grid1.Columns.Add("INV_QTY", "현재고");
            Grid1.Columns.Add("BAD_QTY", "불량");
            Grid1.Columns.Add("INV_UNIT", "단위");

            Panel_Main.Controls.Add(tLabel1, 0, 0);
            Panel_Main.Controls.Add(opn_LOT_SCAN, 1, 0);
            Panel_Main.Controls.Add(btn_Edit, 2, 0);
            Panel_Main.Controls.Add(lbl_Message, 0, 1);
            Panel_Main.SetColumnSpan(lbl_Message, 3);
            Panel_Main.Controls.Add(Grid1, 0, 2);
            Panel_Main.SetColumnSpan(Grid1, 3);

            Controls.Add(Panel_Main);
            Name = "APP_P0210M1";
            Size = new Size(1000, 600);
            Resize += new EventHandler(APP_P0210M1_Resize);
            Panel_Main.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
