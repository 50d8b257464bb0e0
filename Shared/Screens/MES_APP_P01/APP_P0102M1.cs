/*
 * Moves a scanned lot into the issue warehouse selected in cbo_LOC_NO and shows that warehouse's
 * per-lot stock. After SetValue supplies PLANT_CD, WC_MGR and WC_CD, Start loads the warehouse
 * list. A selection change reruns OnFncQuery, which reuses the receiving-stock procedure
 * XUSP_MES_P0101M1_GET with the chosen LOC_NO. Each Enter in the scan field looks the lot up,
 * picks a stocked row in another warehouse, sends a hand-built move packet through ExcuteSql and,
 * on success, refreshes the grid. Scan results and errors go to lbl_Message rather than to message
 * boxes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BranoVia;

namespace MES_APP_P01
{
    /// <summary>
    /// 자재불출: 스캔한 롯트를 공정의 불출창고로 옮기고(CM98 USP_MES_M_INV_MAST_MOVE) 불출창고 재고를 다시 조회
    /// </summary>
    public class APP_P0102M1 : UserControl
    {
        private TableLayoutPanel Panel_Main;
        private TLabel tLabel1;
        private TCombo cbo_LOC_NO;
        private TLabel tLabel2;
        private TOpenCombo opn_LOT_SCAN;
        private TLabel lbl_Message;
        private DataGridView Grid1;

        private Form sMainForm;
        private string sPROGRAM_ID = "";
        private string sPLANT_CD = "";
        private string sWC_MGR = "";
        private string sWC_CD = "";
        /// <summary>
        /// Separates the items inside one group of the move packet built in
        /// opn_LOT_SCAN_EnterKeyDown.
        /// </summary>
        private const char PARAM_SEP = '\u0008';
        /// <summary>
        /// Separates the groups of that packet: the procedure header, the parameter names, the
        /// parameter types and the values.
        /// </summary>
        private const char GROUP_SEP = '\u0004';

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

        public APP_P0102M1()
        {
            InitializeComponent();
        }

        public void SetValue(string pValueName, string pValue)
        {
            switch (pValueName)
            {
                case "PLANT_CD": sPLANT_CD = pValue; break;
                case "WC_MGR": sWC_MGR = pValue; break;
                case "WC_CD": sWC_CD = pValue; break;
            }
        }

        public void Start()
        {
            // Unlike the return screen, WC_CD is also sent, so the list depends on all three
            // values set through SetValue.
            string strSql = PririRix.DataBase.Packet("DBO.XUSP_MES_P0102M1_GET_LOC", "Q", "@PLANT_CD", "V(4)", sPLANT_CD, "@WC_MGR", "V(10)", sWC_MGR, "@WC_CD", "V(10)", sWC_CD);
            DataTable dt = new DataTable();
            int nCnt = 0;
            cbo_LOC_NO.Clear();
            PririRix.DataBase.GetDataSqlProcedur(sMainForm, strSql, ref dt, ref nCnt);
            cbo_LOC_NO.DataSource = dt;
            cbo_LOC_NO.ValueMember = "LOC_NO";
            cbo_LOC_NO.DisplayMember = "SL_NM";
            cbo_LOC_NO.ValueCaption = "창고";
            cbo_LOC_NO.DisplayCaption = "불출창고명";
            cbo_LOC_NO.Caption = "불출창고 선택";
            if (dt.Rows.Count > 0) cbo_LOC_NO.SelectedIndex = 0;
        }

        public bool OnFncQuery()
        {
            string strSql = PririRix.DataBase.Packet("DBO.XUSP_MES_P0101M1_GET", "Q", "@PLANT_CD", "V(4)", sPLANT_CD, "@LOC_NO", "V(20)", cbo_LOC_NO.Value);
            DataTable dt = new DataTable();
            int nCnt = 0;
            string rtn_msg = PririRix.DataBase.GetDataSqlProcedur(sMainForm, strSql, ref dt, ref nCnt);
            if (rtn_msg != "OK")
            {
                BranoVia.UsrFunction.MessageBoxErr(rtn_msg.Substring(2), "불출창고 재고조회");
                return false;
            }
            Grid1.Rows.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                Grid1.Rows.Add(dr["LOT_NO"], dr["ITEM_CD"], dr["ITEM_NM"], Convert.ToDecimal(dr["INV_QTY"]).ToString("N2"), dr["INV_UNIT"]);
            }
            return true;
        }

        private void opn_LOT_SCAN_EnterKeyDown(object sender, EventArgs e)
        {
            // The field is cleared before any check, so a failed or blank scan never stays in it
            // for the next one; a blank result returns without a message.
            string sLOT_NO = PririRix.Util.ScanLotReplace(opn_LOT_SCAN.Value).ToUpper().Trim();
            opn_LOT_SCAN.Value = "";
            if (sLOT_NO == "") return;
            // Red is set first so every early exit below shows its message in red; only a
            // completed move switches the colour to blue.
            lbl_Message.ForeColor = Color.Red;
            string strSql = PririRix.DataBase.Packet("DBO.XUSP_MES_P0101P1_GET", "Q", "@PLANT_CD", "V(4)", sPLANT_CD, "@LOT_NO", "V(30)", sLOT_NO);
            DataTable dt = new DataTable();
            int nCnt = 0;
            string rtn_msg = PririRix.DataBase.GetDataSqlProcedur(sMainForm, strSql, ref dt, ref nCnt);
            if (rtn_msg != "OK")
            {
                lbl_Message.Value = rtn_msg.Substring(2);
                return;
            }
            // Keeps the rows with positive stock outside the chosen warehouse. With rows (LOC A,
            // 5) and (selected LOC B, 0), only A is left and 5 is moved; a single row (LOC B, 5)
            // leaves nothing.
            DataRow[] rows = Array.FindAll(dt.Select("INV_QTY > 0"), r => r["LOC_NO"].ToString() != cbo_LOC_NO.Value);
            if (rows.Length == 0)
            {
                // An empty lookup means the lot is unknown. If rows came back but all were
                // filtered out, the lot already sits in this warehouse or has no stock, and the
                // message reports it as already issued.
                lbl_Message.Value = (dt.Rows.Count == 0) ? "롯트 재고 및 정보가 없습니다." : "이미 불출된 롯트입니다.";
                return;
            }
            // The seven parameters appear in the same order in the name, type and value groups.
            // @RTN_MSG and @ISSUE_BP_CD get empty values, @SCAN_NO1 is the lot, @SCAN_NO2 is the
            // target warehouse, and @ISSUE_QTY is the whole stock of the first kept row only.
            string SQL = "CM98" + "DBO.USP_MES_M_INV_MAST_MOVE" + PARAM_SEP + "N" + GROUP_SEP
                + "@PLANT_CD" + PARAM_SEP + "@SCAN_NO1" + PARAM_SEP + "@SCAN_NO2" + PARAM_SEP + "@USER_ID" + PARAM_SEP
                + "@RTN_MSG" + PARAM_SEP + "@ISSUE_BP_CD" + PARAM_SEP + "@ISSUE_QTY" + GROUP_SEP
                + "V(4)" + PARAM_SEP + "V(20)" + PARAM_SEP + "V(10)" + PARAM_SEP + "V(10)" + PARAM_SEP
                + "V(200) OUTPUT" + PARAM_SEP + "V(20)" + PARAM_SEP + "N(18,6)" + GROUP_SEP
                + sPLANT_CD + PARAM_SEP + sLOT_NO + PARAM_SEP + cbo_LOC_NO.Value + PARAM_SEP + PririRix.nsGlobal.Global.workinfo.szOperatorCD + PARAM_SEP
                + PARAM_SEP + PARAM_SEP + rows[0]["INV_QTY"].ToString() + GROUP_SEP + GROUP_SEP + GROUP_SEP;
            // The packet goes to the server address and port held in global work info, not through
            // the Packet helper used for the queries.
            rtn_msg = nsFuncUtil.FuncUtil.ExcuteSql(sMainForm, SQL, PririRix.nsGlobal.Global.workinfo.szServerIP, PririRix.nsGlobal.Global.workinfo.szPortNo);
            if (rtn_msg != "OK")
            {
                lbl_Message.Value = rtn_msg.Substring(2);
                return;
            }
            lbl_Message.ForeColor = Color.Blue;
            lbl_Message.Value = sLOT_NO + " 불출!! 다음 롯트를 입력하세요.";
            // The grid is refreshed only after a successful move, so it shows the selected
            // warehouse's stock after the move.
            OnFncQuery();
        }

        private void cbo_LOC_NO_SelectedValueChanged(object sender, EventArgs e)
        {
            OnFncQuery();
        }

        private void APP_P0102M1_Resize(object sender, EventArgs e)
        {
            PririRix.Util.Grid_Resize(Grid1);
        }

        private void InitializeComponent()
        {
            Panel_Main = new TableLayoutPanel();
            tLabel1 = new TLabel();
            cbo_LOC_NO = new TCombo();
            tLabel2 = new TLabel();
            opn_LOT_SCAN = new TOpenCombo();
            lbl_Message = new TLabel();
            Grid1 = new DataGridView();
            Panel_Main.SuspendLayout();
            SuspendLayout();

            Panel_Main.Dock = DockStyle.Fill;
            Panel_Main.ColumnCount = 4;
            Panel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            Panel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            Panel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
            Panel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            Panel_Main.RowCount = 3;
            Panel_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            Panel_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            Panel_Main.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

            tLabel1.Caption = "불출창고";
            tLabel1.Dock = DockStyle.Fill;
            cbo_LOC_NO.Dock = DockStyle.Fill;
            cbo_LOC_NO.SelectedValueChanged += new EventHandler(cbo_LOC_NO_SelectedValueChanged);
            tLabel2.Caption = "롯트스캔";
            tLabel2.Dock = DockStyle.Fill;
            opn_LOT_SCAN.DefaultPopup = "TEXT";
            opn_LOT_SCAN.Dock = DockStyle.Fill;
            opn_LOT_SCAN.EnterKeyDown += new EventHandler(opn_LOT_SCAN_EnterKeyDown);
            lbl_Message.Dock = DockStyle.Fill;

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
            Panel_Main.Controls.Add(tLabel2, 2, 0);
            Panel_Main.Controls.Add(opn_LOT_SCAN, 3, 0);
            Panel_Main.Controls.Add(lbl_Message, 0, 1);
            Panel_Main.SetColumnSpan(lbl_Message, 4);
            Panel_Main.Controls.Add(Grid1, 0, 2);
            Panel_Main.SetColumnSpan(Grid1, 4);

            Controls.Add(Panel_Main);
            Name = "APP_P0102M1";
            Size = new Size(1000, 600);
            Resize += new EventHandler(APP_P0102M1_Resize);
            Panel_Main.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
