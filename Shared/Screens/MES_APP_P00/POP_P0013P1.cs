/*
 * Dialog that records a defect against one production result. Start reads the first PassData row
 * from ResultData, shows the order summary in the title and loads the defect types for the plant
 * and work-center group into a read-only grid. The user picks one type and enters a quantity.
 * Submitting sends these with the result keys to the save procedure and closes with OK only when
 * the call returns "OK". The caller must set ResultData and MainForm before Start, and submitting
 * reads the row that Start stored.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using UsrFunction = nsUsrFunction.UsrFunction;

namespace MES_APP_P00
{
    /// <summary>
    /// 불량 등록: PassData(PLANT_CD, FACILITY_CD, FACILITY_NM, WC_MGR, WC_MGR_NM, WC_CD, RESULT_NO, RESULT_SEQ, WK_ORD_NO, WORKER_ID, ITEM_CD, ITEM_NM,
    /// WK_ORD_QTY, PROD_QTY, GOOD_QTY, BAD_QTY, WORK_END_FLAG, RESULT_USER_FLAG, RESULT_USER_DT) 실적에 불량유형과 수량을 등록한다.
    /// RESULT_USER_FLAG = "Y" 이면 RESULT_USER_DT 를 불량 일시로 쓴다.
    /// </summary>
    public class POP_P0013P1 : Form
    {
        private Label lblTitle;
        private DataGridView Grid1;
        private NumericUpDown numBadQty;
        private Button btn_Submit;
        private Button btn_Cancel;

        private Form sMainForm;
        /// <summary>
        /// The caller replaces this through ResultData. Start expects a table named PassData with
        /// at least one row.
        /// </summary>
        private DataSet sResultData = new DataSet();
        /// <summary>
        /// Set by Start and read again by btn_Submit_Click for the keys and the date flag.
        /// </summary>
        private DataRow drPass;

        public Form MainForm { get { return sMainForm; } set { sMainForm = value; } }
        public DataSet ResultData { get { return sResultData; } set { sResultData = value; } }

        public POP_P0013P1()
        {
            Text = "불량 등록";
            Font = new Font("맑은 고딕", 12F);
            ClientSize = new Size(620, 500);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            lblTitle = new Label { Location = new Point(10, 10), Size = new Size(600, 60) };
            // Single full-row selection, so SelectedRows[0] in submit is the one chosen defect
            // type.
            Grid1 = new DataGridView { Name = "Grid1", Location = new Point(10, 75), Size = new Size(600, 300), ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            Grid1.RowTemplate.Height = 35;
            Grid1.DataBindingComplete += Grid1_DataBindingComplete;
            Label lblQty = new Label { Text = "불량수량", Location = new Point(10, 395), Size = new Size(90, 30) };
            // With the default minimum of 0 and no decimal places the quantity is a whole number
            // up to 999999; submit rejects 0.
            numBadQty = new NumericUpDown { Name = "numBadQty", Location = new Point(105, 390), Size = new Size(120, 30), Maximum = 999999 };
            btn_Submit = new Button { Name = "btn_Submit", Text = "저 장", Location = new Point(330, 435), Size = new Size(135, 55) };
            btn_Cancel = new Button { Name = "btn_Cancel", Text = "취 소", Location = new Point(475, 435), Size = new Size(135, 55) };
            btn_Submit.Click += btn_Submit_Click;
            btn_Cancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            Controls.AddRange(new Control[] { lblTitle, Grid1, lblQty, numBadQty, btn_Submit, btn_Cancel });
        }

        public void Start()
        {
            // Only the first PassData row is used.
            drPass = sResultData.Tables["PassData"].Rows[0];
            lblTitle.Text = "[" + drPass["FACILITY_NM"] + "] " + drPass["WK_ORD_NO"] + "  " + drPass["ITEM_CD"] + " " + drPass["ITEM_NM"]
                + "\n지시 " + drPass["WK_ORD_QTY"] + " / 생산 " + drPass["PROD_QTY"] + " / 불량 " + drPass["BAD_QTY"];
            DataTable dt = new DataTable();
            int nCnt = 0;
            // Packet takes a flat list of name, type and value triples here; @RTN_MSG is sent as
            // an empty output parameter.
            string sRtn = PririRix.DataBase.GetDataSqlProcedur(sMainForm, PririRix.DataBase.Packet("XUSP_MES_P0013P1_GET_BAD_CD", "Q", "@PLANT_CD", "V(4)", drPass["PLANT_CD"].ToString(), "@WC_MGR", "V(10)", drPass["WC_MGR"].ToString(), "@RTN_MSG", "V(200) OUTPUT", ""), ref dt, ref nCnt);
            if (!sRtn.Equals("OK"))
            {
                UsrFunction.MessageBoxErr(sRtn.Substring(2), "불량유형 조회");
                return;
            }
            // Binding raises DataBindingComplete, which sets the headers and hides columns.
            Grid1.DataSource = dt;
        }

        // mono 는 창을 보일 때에야 열을 만든다: 제목과 숨김(출력 매개변수 열)은 바인딩이 끝난 뒤에
        private void Grid1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            foreach (DataGridViewColumn c in Grid1.Columns) if (c.Name.StartsWith("@")) c.Visible = false;
            // The Contains checks let binding succeed even when the procedure returns other column
            // names.
            if (Grid1.Columns.Contains("BAD_CD")) Grid1.Columns["BAD_CD"].HeaderText = "코드";
            if (Grid1.Columns.Contains("BAD_NM")) Grid1.Columns["BAD_NM"].HeaderText = "불량 유형";
        }

        private void btn_Submit_Click(object sender, EventArgs e)
        {
            // Both a selected type and a quantity above zero are required.
            if (Grid1.SelectedRows.Count == 0 || numBadQty.Value <= 0)
            {
                UsrFunction.MessageBoxErr("불량유형과 수량을 입력하세요.", "불량 등록");
                return;
            }
            // The flag is compared after ToUpper, so "y" also counts. A Y flag with an empty
            // RESULT_USER_DT falls back to the current time in yyyy-MM-dd HH:mm:ss.
            string sBAD_DT = drPass["RESULT_USER_FLAG"].ToString().ToUpper() == "Y" && drPass["RESULT_USER_DT"].ToString() != ""
                ? drPass["RESULT_USER_DT"].ToString() : DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            DataTable dt = new DataTable();
            int nCnt = 0;
            // The defect code comes from the selected grid row and the quantity is sent as its
            // decimal text, e.g. 3 becomes "3".
            string sRtn = PririRix.DataBase.GetDataSqlProcedur(sMainForm, PririRix.DataBase.Packet("XUSP_MES_P0013P1_SET", "N",
                "@PLANT_CD", "V(4)", drPass["PLANT_CD"].ToString(), "@RESULT_NO", "V(20)", drPass["RESULT_NO"].ToString(),
                "@RESULT_SEQ", "V(10)", drPass["RESULT_SEQ"].ToString(), "@WK_ORD_NO", "V(30)", drPass["WK_ORD_NO"].ToString(),
                "@FACILITY_CD", "V(18)", drPass["FACILITY_CD"].ToString(), "@WC_CD", "V(7)", drPass["WC_CD"].ToString(),
                "@ITEM_CD", "V(18)", drPass["ITEM_CD"].ToString(), "@BAD_CD", "V(10)", Grid1.SelectedRows[0].Cells["BAD_CD"].Value.ToString(),
                "@BAD_QTY", "N(18,6)", numBadQty.Value.ToString(), "@USER_ID", "V(10)", drPass["WORKER_ID"].ToString(),
                "@WORK_END_FLAG", "V(1)", drPass["WORK_END_FLAG"].ToString(), "@BAD_DT", "D", sBAD_DT, "@RTN_MSG", "V(200) OUTPUT", ""), ref dt, ref nCnt);
            // On failure the dialog stays open so the user can correct the input and submit again.
            if (!sRtn.Equals("OK"))
            {
                UsrFunction.MessageBoxErr(sRtn.Substring(2), "불량 등록");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
