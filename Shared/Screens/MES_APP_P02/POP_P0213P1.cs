/*
 * Modal dialog that moves part of a lot's good stock into defective stock. The caller fills a
 * one-row PassData table with PLANT_CD, WC_MGR, LOT_NO, WORKER_ID, GOOD_QTY, ITEM_CD and ITEM_NM,
 * sets MainForm and calls Start, which shows the lot and fills the quantity box. The confirm
 * button runs DBSave, which checks the quantity against the stored good stock and calls the move
 * procedure. The dialog closes with OK only when both steps succeed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BranoVia;

namespace MES_APP_P02
{
    /// <summary>
    /// 재고불량처리: 선택한 롯트의 양품재고 중 입력한 수량을 불량재고로 옮긴다
    /// </summary>
    public class POP_P0213P1 : Form
    {
        private WindowsForm windowsForm1;
        private TableLayoutPanel Panel_Doc;
        private TLabel tLabel1;
        private TLabel tLabel2;
        private TLabel tLabel3;
        private TLabel tLabel4;
        private TLabel lbl_LOT_NO;
        private TLabel lbl_ITEM;
        private TLabel lbl_GOOD_QTY;
        private TOpenCombo opn_BAD_QTY;
        private TButton btn_Submit;
        private TButton btn_Cencel;

        private Form sMainForm;
        private DataSet sResultData = new DataSet();
        private string sPLANT_CD = "";
        private string sWC_MGR = "";
        private string sLOT_NO = "";
        private string sWORKER_ID = "";
        /// <summary>
        /// Upper bound for the defective quantity, read once in Start.
        /// </summary>
        private decimal dGOOD_QTY = 0;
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

        public POP_P0213P1()
        {
            InitializeComponent();
        }

        public void Start()
        {
            DataRow dr = sResultData.Tables["PassData"].Rows[0];
            sPLANT_CD = dr["PLANT_CD"].ToString();
            sWC_MGR = dr["WC_MGR"].ToString();
            sLOT_NO = dr["LOT_NO"].ToString();
            sWORKER_ID = dr["WORKER_ID"].ToString();
            // A blank WORKER_ID falls back to the logged-in operator code.
            if (sWORKER_ID == "") sWORKER_ID = PririRix.nsGlobal.Global.workinfo.szOperatorCD;
            // Throws if GOOD_QTY is not a number, and a DBNull becomes an empty string and fails
            // here as well.
            dGOOD_QTY = Convert.ToDecimal(dr["GOOD_QTY"].ToString());
            lbl_LOT_NO.Value = sLOT_NO;
            lbl_ITEM.Value = dr["ITEM_CD"].ToString() + " " + dr["ITEM_NM"].ToString();
            lbl_GOOD_QTY.Value = dGOOD_QTY.ToString("N2");
            // Defaults to the full good stock, e.g. 12.50 shows as 12.5 and 3 as 3.
            opn_BAD_QTY.Value = dGOOD_QTY.ToString("0.##");
        }

        private bool DBSave()
        {
            decimal dBAD_QTY = 0;
            // Rejects text that does not parse, zero, negatives and anything above the good stock:
            // with 10.5 in stock, 0 and 11 fail while 4.25 passes.
            if (!decimal.TryParse(opn_BAD_QTY.Value, out dBAD_QTY) || dBAD_QTY <= 0 || dBAD_QTY > dGOOD_QTY)
            {
                BranoVia.UsrFunction.MessageBoxErr("불량수량은 0보다 크고 양품재고 이하여야 합니다.", "불량수량 확인");
                return false;
            }
            // The records go in this order: the name with mode N, then the parameter names, the
            // types and the values. @BAD_QTY is written with up to six decimals to fit N(18,6),
            // and the @RTN_MSG value is left empty.
            string strSQL = "DBO.XUSP_MES_P0213P1_SET_BAD_MOVE" + SPLIT_FIELD + "N" + SPLIT_RECORD
                + "@PLANT_CD" + SPLIT_FIELD + "@WC_MGR" + SPLIT_FIELD + "@LOT_NO" + SPLIT_FIELD + "@BAD_QTY" + SPLIT_FIELD
                + "@USER_ID" + SPLIT_FIELD + "@RTN_MSG" + SPLIT_RECORD
                + "V(4)" + SPLIT_FIELD + "V(10)" + SPLIT_FIELD + "V(30)" + SPLIT_FIELD + "N(18,6)" + SPLIT_FIELD
                + "V(50)" + SPLIT_FIELD + "V(200) OUTPUT" + SPLIT_RECORD
                + sPLANT_CD + SPLIT_FIELD + sWC_MGR + SPLIT_FIELD + sLOT_NO + SPLIT_FIELD + dBAD_QTY.ToString("0.######") + SPLIT_FIELD
                + sWORKER_ID + SPLIT_FIELD + SPLIT_RECORD + SPLIT_RECORD + SPLIT_RECORD;
            DataTable dt = new DataTable();
            int nCnt = 0;
            string rtn_msg = PririRix.DataBase.GetDataSqlProcedur(sMainForm, strSQL, ref dt, ref nCnt);
            if (rtn_msg != "OK")
            {
                BranoVia.UsrFunction.MessageBoxErr(rtn_msg.Substring(2), "양품재고 불량처리");
                return false;
            }
            return true;
        }

        private void btn_Submit_ButtonClick(object sender, EventArgs e)
        {
            // A failed check or save keeps the dialog open for another try.
            if (DBSave()) this.DialogResult = DialogResult.OK;
        }

        private void btn_Cencel_ButtonClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void POP_P0213P1_Activated(object sender, EventArgs e)
        {
            windowsForm1.BorderColor = Color.DarkOrange;
        }

        private void POP_P0213P1_Deactivate(object sender, EventArgs e)
        {
            windowsForm1.BorderColor = Color.Gray;
        }

        /// <summary>
        /// Lays out the ten controls in pairs, with control i in column i % 2 and row i / 2, so the
        /// two buttons share the last row.
        /// </summary>
        private void InitializeComponent()
        {
            windowsForm1 = new WindowsForm();
            Panel_Doc = new TableLayoutPanel();
            tLabel1 = new TLabel();
            tLabel2 = new TLabel();
            tLabel3 = new TLabel();
            tLabel4 = new TLabel();
            lbl_LOT_NO = new TLabel();
            lbl_ITEM = new TLabel();
            lbl_GOOD_QTY = new TLabel();
            opn_BAD_QTY = new TOpenCombo();
            btn_Submit = new TButton();
            btn_Cencel = new TButton();
            Panel_Doc.SuspendLayout();
            SuspendLayout();

            windowsForm1.BorderColor = Color.DarkOrange;
            windowsForm1.BorderWidth = 5;
            windowsForm1.Caption = "양품재고 불량처리";
            windowsForm1.Close_Visible = true;
            windowsForm1.Dock = DockStyle.Fill;
            windowsForm1.Font = new Font("맑은 고딕", 22F, FontStyle.Bold);
            windowsForm1.ForeColor = Color.White;
            windowsForm1.Title_Height = 50;
            windowsForm1.Title_Visible = true;
            windowsForm1.CloseClick += new EventHandler(btn_Cencel_ButtonClick);

            Panel_Doc.Location = new Point(10, 60);
            Panel_Doc.Size = new Size(580, 330);
            Panel_Doc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Panel_Doc.ColumnCount = 2;
            Panel_Doc.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40F));
            Panel_Doc.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60F));
            Panel_Doc.RowCount = 5;
            for (int i = 0; i < 5; i++) Panel_Doc.RowStyles.Add(new RowStyle(SizeType.Percent, 20F));

            tLabel1.Caption = "LOT NO";
            tLabel2.Caption = "품번/품명";
            tLabel3.Caption = "양품재고";
            tLabel4.Caption = "불량수량";
            opn_BAD_QTY.DefaultPopup = "NUMERIC";
            btn_Submit.Caption = "불량처리";
            btn_Submit.ButtonClick += new EventHandler(btn_Submit_ButtonClick);
            btn_Cencel.Caption = "취소";
            btn_Cencel.ButtonClick += new EventHandler(btn_Cencel_ButtonClick);

            Control[] cells = { tLabel1, lbl_LOT_NO, tLabel2, lbl_ITEM, tLabel3, lbl_GOOD_QTY, tLabel4, opn_BAD_QTY, btn_Submit, btn_Cencel };
            for (int i = 0; i < cells.Length; i++)
            {
                cells[i].Dock = DockStyle.Fill;
                Panel_Doc.Controls.Add(cells[i], i % 2, i / 2);
            }

            ClientSize = new Size(600, 400);
            Controls.Add(Panel_Doc);
            Controls.Add(windowsForm1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "POP_P0213P1";
            StartPosition = FormStartPosition.CenterParent;
            Text = "POP_P0213P1";
            Activated += new EventHandler(POP_P0213P1_Activated);
            Deactivate += new EventHandler(POP_P0213P1_Deactivate);
            Panel_Doc.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
