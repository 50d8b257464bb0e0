/*
 * Modal picker for a work order. The caller puts a one-row PassData table into ResultData, sets
 * MainForm and calls Start before showing the form, and Start copies the four codes and loads the
 * grid. Choosing a row with the button or by double-click writes a one-row Result table back into
 * the same DataSet and closes with OK. The cancel button and the title-bar close button end with
 * Cancel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using BranoVia;

namespace MES_APP_P02
{
    /// <summary>
    /// 작업지시 선택: PassData(PLANT_CD, FACILITY_CD, WC_MGR, WC_CD) 의 작업지시 목록에서 골라 Result(WK_ORD_NO, ITEM_CD, ITEM_NM) 로 돌려준다
    /// </summary>
    public class POP_P0204P1 : Form
    {
        private WindowsForm windowsForm1;
        private TableLayoutPanel Panel_Doc;
        private DataGridView Grid1;
        private TButton btn_Submit;
        private TButton btn_Cencel;

        private Form sMainForm;
        private DataSet sResultData = new DataSet();
        private string sPLANT_CD = "";
        private string sFACILITY_CD = "";
        private string sWC_MGR = "";
        private string sWC_CD = "";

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

        public POP_P0204P1()
        {
            InitializeComponent();
        }

        public void Start()
        {
            // Throws if PassData is missing or empty, and only its first row is read.
            DataRow dr = sResultData.Tables["PassData"].Rows[0];
            sPLANT_CD = dr["PLANT_CD"].ToString();
            sFACILITY_CD = dr["FACILITY_CD"].ToString();
            sWC_MGR = dr["WC_MGR"].ToString();
            sWC_CD = dr["WC_CD"].ToString();
            DBQuery();
        }

        private void DBQuery()
        {
            string strSql = PririRix.DataBase.Packet("DBO.XUSP_MES_P0204P1_GET", "Q", "@PLANT_CD", "V(4)", sPLANT_CD, "@FACILITY_CD", "V(20)", sFACILITY_CD, "@WC_MGR", "V(10)", sWC_MGR, "@WC_CD", "V(10)", sWC_CD);
            DataTable dt = new DataTable();
            int nCnt = 0;
            string rtn_msg = PririRix.DataBase.GetDataSqlProcedur(sMainForm, strSql, ref dt, ref nCnt);
            // On failure the message is shown without its first two characters, and the grid keeps
            // its old rows.
            if (rtn_msg != "OK")
            {
                BranoVia.UsrFunction.MessageBoxErr(rtn_msg.Substring(2), "작업지시 조회");
                return;
            }
            Grid1.Rows.Clear();
            foreach (DataRow dr in dt.Rows)
            {
                // PLAN_QTY is rounded to a whole number with grouping, e.g. 1499.6 as 1,500.
                Grid1.Rows.Add(dr["WK_ORD_NO"], dr["ITEM_CD"], dr["ITEM_NM"], Convert.ToDecimal(dr["PLAN_QTY"]).ToString("N0"), dr["PLAN_DT"]);
            }
        }

        /// <summary>
        /// Handles both the select button and a double-click on any grid cell.
        /// </summary>
        private void btn_Submit_ButtonClick(object sender, EventArgs e)
        {
            // With no current row the dialog stays open and nothing is written.
            if (Grid1.CurrentRow == null)
            {
                BranoVia.UsrFunction.MessageBoxErr("작업지시를 선택하세요.", "작업지시 선택");
                return;
            }
            DataTable dt_Result = new DataTable("Result");
            dt_Result.Columns.Add("WK_ORD_NO");
            dt_Result.Columns.Add("ITEM_CD");
            dt_Result.Columns.Add("ITEM_NM");
            dt_Result.Rows.Add(Grid1.CurrentRow.Cells["WK_ORD_NO"].Value, Grid1.CurrentRow.Cells["ITEM_CD"].Value, Grid1.CurrentRow.Cells["ITEM_NM"].Value);
            // Drops a Result table left by an earlier pick so that Add does not fail on a
            // duplicate table name.
            if (sResultData.Tables.Contains("Result")) sResultData.Tables.Remove("Result");
            sResultData.Tables.Add(dt_Result);
            // Setting DialogResult on a modal form closes it and makes ShowDialog return OK.
            this.DialogResult = DialogResult.OK;
        }

        private void btn_Cencel_ButtonClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        private void POP_P0204P1_Activated(object sender, EventArgs e)
        {
            // The orange border marks the focused dialog, and Deactivate turns it gray.
            windowsForm1.BorderColor = Color.DarkOrange;
        }

        private void POP_P0204P1_Deactivate(object sender, EventArgs e)
        {
            windowsForm1.BorderColor = Color.Gray;
        }

        private void InitializeComponent()
        {
            windowsForm1 = new WindowsForm();
            Panel_Doc = new TableLayoutPanel();
            Grid1 = new DataGridView();
            btn_Submit = new TButton();
            btn_Cencel = new TButton();
            Panel_Doc.SuspendLayout();
            SuspendLayout();

            windowsForm1.BorderColor = Color.DarkOrange;
            windowsForm1.BorderWidth = 5;
            windowsForm1.Caption = "작업지시 선택";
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
            Panel_Doc.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            Panel_Doc.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            Panel_Doc.RowCount = 2;
            Panel_Doc.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            Panel_Doc.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));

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
            Grid1.Columns.Add("WK_ORD_NO", "지시번호");
            Grid1.Columns.Add("ITEM_CD", "품번");
            Grid1.Columns.Add("ITEM_NM", "품명");
            Grid1.Columns.Add("PLAN_QTY", "지시수량");
            Grid1.Columns.Add("PLAN_DT", "계획일");
            Grid1.CellDoubleClick += new DataGridViewCellEventHandler(btn_Submit_ButtonClick);

            Panel_Doc.Controls.Add(Grid1, 0, 0);
            Panel_Doc.SetColumnSpan(Grid1, 2);
            Panel_Doc.Controls.Add(btn_Submit, 0, 1);
            Panel_Doc.Controls.Add(btn_Cencel, 1, 1);

            ClientSize = new Size(800, 600);
            Controls.Add(Panel_Doc);
            Controls.Add(windowsForm1);
            FormBorderStyle = FormBorderStyle.None;
            Name = "POP_P0204P1";
            StartPosition = FormStartPosition.CenterParent;
            Text = "POP_P0204P1";
            Activated += new EventHandler(POP_P0204P1_Activated);
            Deactivate += new EventHandler(POP_P0204P1_Deactivate);
            Panel_Doc.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
