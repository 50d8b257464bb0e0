/*
 * Item lookup dialog. The caller puts a "PassData" table into ResultData whose first row holds
 * PLANT_CD, ITEM_CD and ITEM_NM, then calls Start. Start copies those values into the search
 * fields and runs the first query. DBQuery sends the plant and the two field texts to the
 * procedure and refills the grid, and Enter in either field or the query button runs it again.
 * Selecting, by button or double-click, stores the current grid row as a "Result" table in the
 * same DataSet and sets DialogResult to OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BranoVia;

namespace MES_SYS_B00
{
    /// <summary>
    /// 품목 선택: PassData(PLANT_CD, ITEM_CD, ITEM_NM) 로 품목을 찾아 Result(ITEM_CD, ITEM_NM) 로 돌려준다
    /// </summary>
    public class POP_ITEM : Form
    {
        private WindowsForm windowsForm1;
        private TableLayoutPanel Panel_Doc;
        private TLabel tLabel1;
        private TLabel tLabel2;
        private TOpenCombo opn_ITEM_CD;
        private TOpenCombo opn_ITEM_NM;
        private TButton btnQuery;
        private DataGridView Grid1;
        private TButton btn_Submit;
        private TButton btn_Cencel;

        private Form sMainForm;
        /// <summary>
        /// Carries both directions: input PassData and output Result live in this one DataSet, so
        /// the caller reads the answer from the object it passed in.
        /// </summary>
        private DataSet sResultData = new DataSet();
        /// <summary>
        /// Set only by Start, so every later requery keeps the plant taken from PassData.
        /// </summary>
        private string sPLANT_CD = "";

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

        public POP_ITEM()
        {
            InitializeComponent();
        }

        public void Start()
        {
            // Needs a PassData table with at least one row; Start must therefore run after
            // ResultData has been assigned.
            DataRow dr = sResultData.Tables["PassData"].Rows[0];
            sPLANT_CD = dr["PLANT_CD"].ToString();
            opn_ITEM_CD.Value = dr["ITEM_CD"].ToString();
            opn_ITEM_NM.Value = dr["ITEM_NM"].ToString();
            DBQuery();
        }

        private void DBQuery()
        {
            string strSql = PririRix.DataBase.Packet("DBO.XUSP_MES_POP_ITEM_GET", "Q", "@PLANT_CD", "V(4)", sPLANT_CD, "@ITEM_CD", "V(30)", opn_ITEM_CD.Value, "@ITEM_NM", "V(50)", opn_ITEM_NM.Value);
            DataTable dt = new DataTable();
            int nCnt = 0;
            // On a non-OK reply the message is shown without its first two characters, and the
            // grid keeps its previous rows.
            string rtn_msg = PririRix.DataBase.GetDataSqlProcedur(sMainForm, strSql, ref dt, ref nCnt);
            if (rtn_msg != "OK")
            {
                BranoVia.UsrFunction.MessageBoxErr(rtn_msg.Substring(2), "품목 조회");
                return;
            }
            // Cleared only after a successful query.
            Grid1.Rows.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                Grid1.Rows.Add(dr["ITEM_CD"], dr["ITEM_NM"], dr["BASIC_UNIT"]);
            }
        }

        private void btnQuery_ButtonClick(object sender, EventArgs e)
        {
            DBQuery();
        }

        private void btn_Submit_ButtonClick(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows, e.g. after a query that found nothing.
            if (Grid1.CurrentRow == null)
            {
                BranoVia.UsrFunction.MessageBoxErr("품목을 선택하세요.", "품목 선택");
                return;
            }
            DataTable dt_Result = new DataTable("Result");
            dt_Result.Columns.Add("ITEM_CD");
            dt_Result.Columns.Add("ITEM_NM");
            dt_Result.Rows.Add(Grid1.CurrentRow.Cells["ITEM_CD"].Value, Grid1.CurrentRow.Cells["ITEM_NM"].Value);
            // The earlier Result is removed first because Tables.Add rejects a second table with
            // the same name, so repeated selection replaces the answer.
            if (sResultData.Tables.Contains("Result")) sResultData.Tables.Remove("Result");
            sResultData.Tables.Add(dt_Result);
            // When the form is shown with ShowDialog, setting DialogResult closes it.
            this.DialogResult = DialogResult.OK;
        }

        private void btn_Cencel_ButtonClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void POP_ITEM_Activated(object sender, EventArgs e)
        {
            // A coloured border marks the dialog as active, and Deactivate sets it back to gray.
            windowsForm1.BorderColor = Color.DarkOrange;
        }

        private void POP_ITEM_Deactivate(object sender, EventArgs e)
        {
            windowsForm1.BorderColor = Color.Gray;
        }

        private void InitializeComponent()
        {
            windowsForm1 = new WindowsForm();
            Panel_Doc = new TableLayoutPanel();
            tLabel1 = new TLabel();
            tLabel2 = new TLabel();
            opn_ITEM_CD = new TOpenCombo();
            opn_ITEM_NM = new TOpenCombo();
            btnQuery = new TButton();
            Grid1 = new DataGridView();
            btn_Submit = new TButton();
            btn_Cencel = new TButton();
            Panel_Doc.SuspendLayout();
            SuspendLayout();

            windowsForm1.BorderColor = Color.DarkOrange;
            windowsForm1.BorderWidth = 5;
            windowsForm1.Caption = "품목 선택";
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
            Panel_Doc.ColumnCount = 4;
            Panel_Doc.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 100F));
            Panel_Doc.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            Panel_Doc.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            Panel_Doc.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 140F));
            Panel_Doc.RowCount = 4;
            Panel_Doc.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            Panel_Doc.RowStyles.Add(new RowStyle(SizeType.Absolute, 50F));
            Panel_Doc.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            Panel_Doc.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));

            tLabel1.Caption = "품번";
            tLabel1.Dock = DockStyle.Fill;
            tLabel2.Caption = "품명";
            tLabel2.Dock = DockStyle.Fill;
            opn_ITEM_CD.DefaultPopup = "TEXT";
            opn_ITEM_CD.Dock = DockStyle.Fill;
            opn_ITEM_CD.EnterKeyDown += new EventHandler(btnQuery_ButtonClick);
            opn_ITEM_NM.DefaultPopup = "TEXT";
            opn_ITEM_NM.Dock = DockStyle.Fill;
            opn_ITEM_NM.EnterKeyDown += new EventHandler(btnQuery_ButtonClick);
            btnQuery.Caption = "조회";
            btnQuery.Dock = DockStyle.Fill;
            btnQuery.ButtonClick += new EventHandler(btnQuery_ButtonClick);
            btn_Submit.Caption = "선택";
            btn_Submit.Dock = DockStyle.Fill;
            btn_Submit.ButtonClick += new EventHandler(btn_Submit_ButtonClick);
            btn_Cencel.Caption = "취소";
            btn_Cencel.Dock = DockStyle.Fill;
            btn_Cencel.ButtonClick += new EventHandler(btn_Cencel_ButtonClick);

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
            Grid1.Columns.Add("ITEM_CD", "품번");
            Grid1.Columns.Add("ITEM_NM", "품명");
            Grid1.Columns.Add("BASIC_UNIT", "단위");
            Grid1.CellDoubleClick += new DataGridViewCellEventHandler(btn_Submit_ButtonClick);

            Panel_Doc.Controls.Add(tLabel1, 0, 0);
            Panel_Doc.Controls.Add(opn_ITEM_CD, 1, 0);
            Panel_Doc.SetColumnSpan(opn_ITEM_CD, 2);
            Panel_Doc.Controls.Add(btnQuery, 3, 0);
            Panel_Doc.Controls.Add(tLabel2, 0, 1);
            Panel_Doc.Controls.Add(opn_ITEM_NM, 1, 1);
            Panel_Doc.SetColumnSpan(opn_ITEM_NM, 2);
            Panel_Doc.Controls.Add(Grid1, 0, 2);
            Panel_Doc.SetColumnSpan(Grid1, 4);
            Panel_Doc.Controls.Add(btn_Submit, 1, 3);
            Panel_Doc.Controls.Add(btn_Cencel, 2, 3);

            ClientSize = new Size(800, 600);
            Controls.Add(Panel_Doc);
            Controls.Add(windowsForm1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "POP_ITEM";
            StartPosition = FormStartPosition.CenterParent;
            Text = "POP_ITEM";
            Activated += new EventHandler(POP_ITEM_Activated);
            Deactivate += new EventHandler(POP_ITEM_Deactivate);
            Panel_Doc.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
