/*
 * Modal dialog that lists the scan-in inventory of one lot and lets the operator undo the scan.
 * The caller fills a one-row PassData table in ResultData, sets Caption and MainForm, and calls
 * Start, which copies the codes and loads the grid. Each successful release reloads the grid, and
 * the reload decides whether the release button stays enabled. The dialog only ever ends with
 * Cancel, so its result does not tell the caller whether anything was released.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BranoVia;

namespace MES_APP_P02
{
    /// <summary>
    /// 공정투입(롯트스캔) 재고조회 / 해제: 롯트의 투입스캔 내역을 보고 투입스캔을 해제한다
    /// </summary>
    public class POP_P0206P1 : Form
    {
        private WindowsForm windowsForm1;
        private TableLayoutPanel Panel_Doc;
        private DataGridView Grid1;
        private TButton btn_Release;
        private TButton btn_Cencel;

        private Form sMainForm;
        private DataSet sResultData = new DataSet();
        private string sPLANT_CD = "";
        private string sWC_MGR = "";
        private string sWC_CD = "";
        private string sLOT_NO = "";
        /// <summary>
        /// Field and record separators for the request string that btn_Release_ButtonClick builds
        /// by hand.
        /// </summary>
        private const char SPLIT_FIELD = '\u0008';
        private const char SPLIT_RECORD = '\u0004';

        public Form MainForm
        {
            get { return sMainForm; }
            set { sMainForm = value; }
        }

        public DataSet ResultData
        {
            get { return sResultData; }
            set { sResultData = value; }
        }

        public string Caption
        {
            get { return windowsForm1.Caption; }
            // The title starts empty in InitializeComponent, so it shows nothing unless the caller
            // sets it.
            set { windowsForm1.Caption = value; }
        }

        public POP_P0206P1()
        {
            InitializeComponent();
        }

        public void Start()
        {
            DataRow dr = sResultData.Tables["PassData"].Rows[0];
            sPLANT_CD = dr["PLANT_CD"].ToString();
            sWC_MGR = dr["WC_MGR"].ToString();
            sWC_CD = dr["WC_CD"].ToString();
            sLOT_NO = dr["LOT_NO"].ToString();
            DBQuery();
        }

        private void DBQuery()
        {
            string strSql = PririRix.DataBase.Packet("DBO.XUSP_MES_P0206P1_GET", "Q", "@PLANT_CD", "V(4)", sPLANT_CD, "@WC_MGR", "V(10)", sWC_MGR, "@WC_CD", "V(10)", sWC_CD, "@LOT_NO", "V(30)", sLOT_NO);
            DataTable dt = new DataTable();
            int nCnt = 0;
            string rtn_msg = PririRix.DataBase.GetDataSqlProcedur(sMainForm, strSql, ref dt, ref nCnt);
            if (rtn_msg != "OK")
            {
                // On failure the grid and the release button keep their previous state.
                BranoVia.UsrFunction.MessageBoxErr(rtn_msg.Substring(2), "투입재고 조회");
                return;
            }
            Grid1.Rows.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                Grid1.Rows.Add(dr["LOT_NO"], dr["ITEM_CD"], dr["ITEM_NM"], Convert.ToDecimal(dr["INV_QTY"]).ToString("N2"), dr["INV_UNIT"], dr["LOT_SCAN_FLAG"]);
            }
            // Release is possible only while at least one returned row has LOT_SCAN_FLAG Y, and an
            // empty result disables it.
            btn_Release.Enabled = dt.Select("LOT_SCAN_FLAG = 'Y'").Length > 0;
        }

        private void btn_Release_ButtonClick(object sender, EventArgs e)
        {
            // The records go in this order: the procedure name with mode N, then the parameter
            // names, the types and the values. The value after the operator code is left empty for
            // the @RTN_MSG output, and three empty records follow.
            string strSQL = "DBO.XUSP_MES_P0206P1_SET_RELEASE" + SPLIT_FIELD + "N" + SPLIT_RECORD
                + "@PLANT_CD" + SPLIT_FIELD + "@LOT_NO" + SPLIT_FIELD + "@USER_ID" + SPLIT_FIELD + "@RTN_MSG" + SPLIT_RECORD
                + "V(4)" + SPLIT_FIELD + "V(30)" + SPLIT_FIELD + "V(50)" + SPLIT_FIELD + "V(200) OUTPUT" + SPLIT_RECORD
                + sPLANT_CD + SPLIT_FIELD + sLOT_NO + SPLIT_FIELD + PririRix.nsGlobal.Global.workinfo.szOperatorCD + SPLIT_FIELD
                + SPLIT_RECORD + SPLIT_RECORD + SPLIT_RECORD;
            DataTable dt = new DataTable();
            int nCnt = 0;
            // Only plant, lot and operator are sent, and the work center codes from PassData are
            // used by the query alone.
            string rtn_msg = PririRix.DataBase.GetDataSqlProcedur(sMainForm, strSQL, ref dt, ref nCnt);
            if (rtn_msg != "OK")
            {
                BranoVia.UsrFunction.MessageBoxErr(rtn_msg.Substring(2), "투입스캔 해제");
                return;
            }
            // Queries again after success so the grid and the button show the release, and the
            // dialog stays open.
            DBQuery();
        }

        private void btn_Cencel_ButtonClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void POP_P0206P1_Activated(object sender, EventArgs e)
        {
            windowsForm1.BorderColor = Color.DarkOrange;
        }

        private void POP_P0206P1_Deactivate(object sender, EventArgs e)
        {
            windowsForm1.BorderColor = Color.Gray;
        }

        private void InitializeComponent()
        {
            windowsForm1 = new WindowsForm();
            Panel_Doc = new TableLayoutPanel();
            Grid1 = new DataGridView();
            btn_Release = new TButton();
            btn_Cencel = new TButton();
            Panel_Doc.SuspendLayout();
            SuspendLayout();

            windowsForm1.BorderColor = Color.DarkOrange;
            windowsForm1.BorderWidth = 5;
            windowsForm1.Caption = "";
            windowsForm1.Close_Visible = true;
            windowsForm1.Dock = DockStyle.Fill;
            windowsForm1.Font = new Font("맑은 고딕", 22F, FontStyle.Bold);
            windowsForm1.ForeColor = Color.White;
            windowsForm1.Title_Height = 50;
            windowsForm1.Title_Visible = true;
            windowsForm1.CloseClick += new EventHandler(btn_Cencel_ButtonClick);

            Panel_Doc.Location = new Point(10, 60);
            Panel_Doc.Size = new Size(780, 430);
            Panel_Doc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Panel_Doc.ColumnCount = 2;
            Panel_Doc.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            Panel_Doc.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            Panel_Doc.RowCount = 2;
            Panel_Doc.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            Panel_Doc.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));

            Grid1.Dock = DockStyle.Fill;
            Grid1.AllowUserToAddRows = false;
            Grid1.ReadOnly = true;
            Grid1.RowHeadersVisible = false;
            Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            Grid1.RowTemplate.Height = 40;
            Grid1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            Grid1.ColumnHeadersDefaultCellStyle.BackColor = Color.Beige;
            Grid1.ColumnHeadersDefaultCellStyle.Font = new Font("맑은 고딕", 12F);
            Grid1.DefaultCellStyle.Font = new Font("맑은 고딕", 12F);
            Grid1.Columns.Add("LOT_NO", "LOT NO");
            Grid1.Columns.Add("ITEM_CD", "품번");
            Grid1.Columns.Add("ITEM_NM", "품명");
            Grid1.Columns.Add("INV_QTY", "재고량");
            Grid1.Columns.Add("INV_UNIT", "단위");
            Grid1.Columns.Add("LOT_SCAN_FLAG", "투입스캔");
            btn_Release.Caption = "투입스캔 해제";
            btn_Release.Dock = DockStyle.Fill;
            btn_Release.ButtonClick += new EventHandler(btn_Release_ButtonClick);
            btn_Cencel.Caption = "닫기";
            btn_Cencel.Dock = DockStyle.Fill;
            btn_Cencel.ButtonClick += new EventHandler(btn_Cencel_ButtonClick);

            Panel_Doc.Controls.Add(Grid1, 0, 0);
            Panel_Doc.SetColumnSpan(Grid1, 2);
            Panel_Doc.Controls.Add(btn_Release, 0, 1);
            Panel_Doc.Controls.Add(btn_Cencel, 1, 1);

            ClientSize = new Size(800, 500);
            Controls.Add(Panel_Doc);
            Controls.Add(windowsForm1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "POP_P0206P1";
            StartPosition = FormStartPosition.CenterParent;
            Text = "POP_P0206P1";
            Activated += new EventHandler(POP_P0206P1_Activated);
            Deactivate += new EventHandler(POP_P0206P1_Deactivate);
            Panel_Doc.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
