/*
 * Moves a quantity from a lot in a process's stock to a chosen return location, recording it
 * through a stored procedure. Before Start, the caller puts a PassData table into ResultData.
 * Start reads plant, WC_MGR and item from its first row, loads the location combo, then fills
 * Grid1 with that item's lots. Each database call goes through DBProcedure, which reports its own
 * errors. Saving sends the selected row, the chosen location and the typed quantity, and the
 * dialog closes with OK only if the call succeeds. Cancel and the title-bar close both end with
 * Cancel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BranoVia;

namespace MES_APP_P11
{
    /// <summary>
    /// 자재 반납등록: PassData(ITEM_CD, ITEM_NM, PLANT_CD, WC_MGR, WC_CD) 공정 창고의 롯트를 골라 반납창고로 수량을 반납(수불 기록)한다
    /// </summary>
    public class POP_P1101P1 : Form
    {
        private WindowsForm windowsForm1;
        private TableLayoutPanel Panel_Doc;
        private DataGridView Grid1;
        private TLabel tLabel1;
        private TCombo cboLoc;
        private TLabel tLabel2;
        private TOpenCombo opn_IO_QTY;
        private TButton btn_Submit;
        private TButton btn_Cencel;

        private Form sMainForm;
        /// <summary>
        /// Starts empty; the caller adds the PassData table before calling Start.
        /// </summary>
        private DataSet sResultData = new DataSet();
        private string sPLANT_CD = "";
        private string sWC_MGR = "";
        private string sITEM_CD = "";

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
            set { windowsForm1.Caption = value; }
        }

        public POP_P1101P1()
        {
            InitializeComponent();
        }

        public void Start()
        {
            // Precondition: a PassData table whose first row holds PLANT_CD, WC_MGR and ITEM_CD;
            // later rows are never read.
            DataRow dr = sResultData.Tables["PassData"].Rows[0];
            sPLANT_CD = dr["PLANT_CD"].ToString();
            sWC_MGR = dr["WC_MGR"].ToString();
            sITEM_CD = dr["ITEM_CD"].ToString();
            DataTable dt = new DataTable();
            // When the location lookup fails, its error has already been shown and the lot grid is
            // left unloaded.
            if (!DBProcedure("dbo.XUSP_MES_P1101P1_GET_LOC", new string[] { "@PLANT_CD", "@WC_MGR" }, new string[] { sPLANT_CD, sWC_MGR }, ref dt, "반납창고 조회")) return;
            cboLoc.DataSource = dt;
            cboLoc.ValueMember = "LOC_NO";
            cboLoc.DisplayMember = "SL_NM";
            cboLoc.Caption = "반납창고 선택";
            // The first location is preselected so cboLoc.Value is ready for saving; with no rows
            // the combo stays unselected.
            if (dt.Rows.Count > 0) cboLoc.SelectedIndex = 0;
            DBQuery();
        }

        // 파라메터 프로시저 호출 (이름 0x08 Q 0x04 파라메터명 0x04 형식 0x04 값 0x04 0x04 0x04)
        private bool DBProcedure(string p_PROC, string[] p_NAMES, string[] p_VALUES, ref DataTable dt, string p_Title)
        {
            string[] types = new string[p_NAMES.Length];
            // Every parameter is typed V(50) whatever the field, e.g. three names give three
            // "V(50)" entries.
            for (int i = 0; i < types.Length; i++) types[i] = "V(50)";
            int nCnt = 0;
            string rtn_msg = PririRix.DataBase.GetDataSqlProcedur(sMainForm, PririRix.DataBase.Packet(p_PROC, "Q", p_NAMES, types, p_VALUES), ref dt, ref nCnt);
            // Any reply other than "OK" is shown without its first two characters and false is
            // returned, so each caller simply stops.
            if (rtn_msg != "OK")
            {
                BranoVia.UsrFunction.MessageBoxErr(rtn_msg.Substring(2), p_Title);
                return false;
            }
            return true;
        }

        // 공정 창고의 재고 롯트 조회
        private void DBQuery()
        {
            DataTable dt = new DataTable();
            if (!DBProcedure("dbo.XUSP_MES_P1101P1_GET", new string[] { "@PLANT_CD", "@WC_MGR", "@ITEM_CD" }, new string[] { sPLANT_CD, sWC_MGR, sITEM_CD }, ref dt, "반납 롯트 조회")) return;
            // The grid is cleared only after a successful read, keeping the old rows on failure.
            Grid1.Rows.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                // LOC_NO goes into the hidden column so saving can read the source location;
                // GOOD_QTY shows as a whole number, e.g. 1500 becomes "1,500".
                Grid1.Rows.Add(dr["LOT_NO"], dr["ITEM_CD"], dr["ITEM_NM"], dr["LOC_NO"], dr["SL_NM"], Convert.ToDecimal(dr["GOOD_QTY"]).ToString("N0"));
            }
        }

        private void btn_Submit_ButtonClick(object sender, EventArgs e)
        {
            // With full-row selection and MultiSelect off, the current row is the one highlighted
            // lot.
            if (Grid1.CurrentRow == null)
            {
                BranoVia.UsrFunction.MessageBoxErr("반납할 롯트를 선택하세요.", "자재 반납등록");
                return;
            }
            DataGridViewRow row = Grid1.CurrentRow;
            DataTable dt = new DataTable();
            // The source location comes from the hidden LOC_NO cell and the target from
            // cboLoc.Value; commas are stripped from the quantity, e.g. "1,200" is sent as "1200".
            if (!DBProcedure("dbo.XUSP_MES_P1101P1_SET",
                new string[] { "@PLANT_CD", "@WC_MGR", "@LOT_NO", "@ITEM_CD", "@LOC_NO", "@TRNS_LOC_NO", "@IO_QTY", "@USER_ID" },
                new string[] { sPLANT_CD, sWC_MGR, row.Cells["LOT_NO"].Value.ToString(), row.Cells["ITEM_CD"].Value.ToString(), row.Cells["LOC_NO"].Value.ToString(),
                               cboLoc.Value, opn_IO_QTY.Value.Replace(",", ""), PririRix.nsGlobal.Global.workinfo.szOperatorCD }, ref dt, "자재 반납등록")) return;
            // Setting DialogResult closes the modal dialog; after a failed save it stays open for
            // another try.
            this.DialogResult = DialogResult.OK;
        }

        private void btn_Cencel_ButtonClick(object sender, EventArgs e)
        {
            // Also wired to the title-bar close of windowsForm1.
            this.DialogResult = DialogResult.Cancel;
        }

        private void InitializeComponent()
        {
            windowsForm1 = new WindowsForm();
            Panel_Doc = new TableLayoutPanel();
            Grid1 = new DataGridView();
            tLabel1 = new TLabel();
            cboLoc = new TCombo();
            tLabel2 = new TLabel();
            opn_IO_QTY = new TOpenCombo();
            btn_Submit = new TButton();
            btn_Cencel = new TButton();
            Panel_Doc.SuspendLayout();
            SuspendLayout();

            windowsForm1.BorderColor = Color.DarkOrange;
            windowsForm1.BorderWidth = 5;
            windowsForm1.Caption = "자재 반납등록";
            windowsForm1.Close_Visible = true;
            windowsForm1.Dock = DockStyle.Fill;
            windowsForm1.Font = new Font("맑은 고딕", 22F, FontStyle.Bold);
            windowsForm1.ForeColor = Color.White;
            windowsForm1.Title_Height = 50;
            windowsForm1.Title_Visible = true;
            windowsForm1.CloseClick += new EventHandler(btn_Cencel_ButtonClick);

            Panel_Doc.Location = new Point(10, 60);
            Panel_Doc.Size = new Size(780, 530);
            Panel_Doc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Panel_Doc.ColumnCount = 2;
            Panel_Doc.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 30F));
            Panel_Doc.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 70F));
            Panel_Doc.RowCount = 4;
            Panel_Doc.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            Panel_Doc.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            Panel_Doc.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            Panel_Doc.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));

            Grid1.Dock = DockStyle.Fill;
            Grid1.AllowUserToAddRows = false;
            Grid1.ReadOnly = true;
            Grid1.MultiSelect = false;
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
            Grid1.Columns.Add("LOC_NO", "창고");
            Grid1.Columns.Add("SL_NM", "창고");
            Grid1.Columns.Add("GOOD_QTY", "재고");
            Grid1.Columns["LOC_NO"].Visible = false;

            tLabel1.Caption = "반납창고";
            tLabel1.Dock = DockStyle.Fill;
            cboLoc.Dock = DockStyle.Fill;
            tLabel2.Caption = "반납수량";
            tLabel2.Dock = DockStyle.Fill;
            opn_IO_QTY.DefaultPopup = "NUMERIC";
            opn_IO_QTY.Caption = "반납수량";
            opn_IO_QTY.Dock = DockStyle.Fill;

            btn_Submit.Caption = "저장";
            btn_Submit.Dock = DockStyle.Fill;
            btn_Submit.ButtonClick += new EventHandler(btn_Submit_ButtonClick);
            btn_Cencel.Caption = "취소";
            btn_Cencel.Dock = DockStyle.Fill;
            btn_Cencel.ButtonClick += new EventHandler(btn_Cencel_ButtonClick);

            Panel_Doc.Controls.Add(Grid1, 0, 0);
            Panel_Doc.SetColumnSpan(Grid1, 2);
            Panel_Doc.Controls.Add(tLabel1, 0, 1);
            Panel_Doc.Controls.Add(cboLoc, 1, 1);
            Panel_Doc.Controls.Add(tLabel2, 0, 2);
            Panel_Doc.Controls.Add(opn_IO_QTY, 1, 2);
            Panel_Doc.Controls.Add(btn_Submit, 0, 3);
            Panel_Doc.Controls.Add(btn_Cencel, 1, 3);

            ClientSize = new Size(800, 600);
            Controls.Add(Panel_Doc);
            Controls.Add(windowsForm1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "POP_P1101P1";
            StartPosition = FormStartPosition.CenterParent;
            Text = "POP_P1101P1";
            Panel_Doc.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
