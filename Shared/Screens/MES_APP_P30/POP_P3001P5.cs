/*
 * Shows the barcodes scanned against one or two finished work orders on a facility and clears them
 * in a single call. The caller puts PassData into ResultData, calls Start to read the keys and set
 * the title, then calls OnFncQuery to bind the list. Start does not query by itself. The clear
 * call is packed with "N" rather than the query's "Q". It passes plant, facility, both order
 * numbers and the worker as user, and closes with OK only on success. Close ends with Cancel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using UsrFunction = nsUsrFunction.UsrFunction;

namespace MES_APP_P30
{
    /// <summary>
    /// 작업완료 뒤 스캔 해제: PassData(PLANT_CD, WC_MGR, FACILITY_CD, WORKER_CD, WK_ORD_NO1, WK_ORD_NO2) 의 지시서에 스캔(투입)된 바코드를 보여 주고 해제한다
    /// </summary>
    public class POP_P3001P5 : Form
    {
        private Label lblTitle;
        private DataGridView Grid1;
        private Button btn_Submit;
        private Button btn_Cancel;

        private Form sMainForm;
        private DataSet sResultData = new DataSet();
        /// <summary>
        /// sWK_ORD_NO2 may be empty when only one order was completed.
        /// </summary>
        private string sPLANT_CD = "", sFACILITY_CD = "", sWORKER_CD = "", sWK_ORD_NO1 = "", sWK_ORD_NO2 = "";

        public Form MainForm { get { return sMainForm; } set { sMainForm = value; } }
        public DataSet ResultData { get { return sResultData; } set { sResultData = value; } }

        public POP_P3001P5()
        {
            Text = "스캔 해제";
            Font = new Font("맑은 고딕", 12F);
            ClientSize = new Size(620, 460);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            lblTitle = new Label { Location = new Point(10, 10), Size = new Size(600, 30) };
            // The grid is for viewing only; clearing acts on the order pair, not on any selected
            // rows.
            Grid1 = new DataGridView { Name = "Grid1", Location = new Point(10, 45), Size = new Size(600, 340), ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            btn_Submit = new Button { Name = "btn_Submit", Text = "스캔 해제", Location = new Point(330, 395), Size = new Size(135, 55) };
            btn_Cancel = new Button { Name = "btn_Cancel", Text = "닫 기", Location = new Point(475, 395), Size = new Size(135, 55) };
            btn_Submit.Click += btn_Submit_Click;
            Grid1.DataBindingComplete += Grid1_DataBindingComplete;
            btn_Cancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            Controls.AddRange(new Control[] { lblTitle, Grid1, btn_Submit, btn_Cancel });
        }

        public void Start()
        {
            // Precondition: the first PassData row holds PLANT_CD, FACILITY_CD, WORKER_CD,
            // WK_ORD_NO1 and WK_ORD_NO2.
            DataRow dr = sResultData.Tables["PassData"].Rows[0];
            sPLANT_CD = dr["PLANT_CD"].ToString();
            sFACILITY_CD = dr["FACILITY_CD"].ToString();
            sWORKER_CD = dr["WORKER_CD"].ToString();
            sWK_ORD_NO1 = dr["WK_ORD_NO1"].ToString();
            sWK_ORD_NO2 = dr["WK_ORD_NO2"].ToString();
            // E.g. orders A and B give "완료 지시서: A, B"; with an empty second order only "완료 지시서:
            // A".
            lblTitle.Text = "완료 지시서: " + sWK_ORD_NO1 + (sWK_ORD_NO2 == "" ? "" : ", " + sWK_ORD_NO2);
        }

        public bool OnFncQuery()
        {
            DataTable dt = new DataTable();
            int nCnt = 0;
            // An empty second order number is passed as is, alongside the empty V(200) OUTPUT
            // value for @RTN_MSG.
            string sRtn = PririRix.DataBase.GetDataSqlProcedur(sMainForm, PririRix.DataBase.Packet("XUSP_MES_P3001P5_GET_SCAN", "Q", "@PLANT_CD", "V(4)", sPLANT_CD,
                "@FACILITY_CD", "V(18)", sFACILITY_CD, "@WK_ORD_NO1", "V(30)", sWK_ORD_NO1, "@WK_ORD_NO2", "V(30)", sWK_ORD_NO2, "@RTN_MSG", "V(200) OUTPUT", ""), ref dt, ref nCnt);
            if (!sRtn.Equals("OK"))
            {
                UsrFunction.MessageBoxErr(sRtn.Substring(2), "스캔내역 조회");
                return false;
            }
            // Binding raises DataBindingComplete, which hides parameter columns.
            Grid1.DataSource = dt;
            return true;
        }

        // mono 는 창을 보일 때에야 열을 만든다: 출력 매개변수 열 숨김은 바인딩이 끝난 뒤에
        private void Grid1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after each binding, so any column whose name starts with @ is hidden again.
            foreach (DataGridViewColumn c in Grid1.Columns) if (c.Name.StartsWith("@")) c.Visible = false;
        }

        private void btn_Submit_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable();
            int nCnt = 0;
            // One call clears the whole order pair, whatever the grid shows; the worker read from
            // PassData is sent as @USER_ID.
            string sRtn = PririRix.DataBase.GetDataSqlProcedur(sMainForm, PririRix.DataBase.Packet("XUSP_MES_P3001P5_SET_CLEAR", "N", "@PLANT_CD", "V(4)", sPLANT_CD,
                "@FACILITY_CD", "V(18)", sFACILITY_CD, "@WK_ORD_NO1", "V(30)", sWK_ORD_NO1, "@WK_ORD_NO2", "V(30)", sWK_ORD_NO2, "@USER_ID", "V(10)", sWORKER_CD, "@RTN_MSG", "V(200) OUTPUT", ""), ref dt, ref nCnt);
            if (!sRtn.Equals("OK"))
            {
                // On failure the dialog stays open and the list is not read again.
                UsrFunction.MessageBoxErr(sRtn.Substring(2), "스캔 해제");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
