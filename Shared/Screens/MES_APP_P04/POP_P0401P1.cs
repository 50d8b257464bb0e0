/*
 * Modal dialog for starting or ending downtime on one facility. The constructor builds the
 * controls. The caller fills a one-row PassData table in ResultData, sets MainForm and calls
 * Start, which copies the codes and runs DBQuery to bind the reason list and show the current
 * state in the title. The start and end buttons both go through DBSave with a command flag, and
 * DBSave closes the dialog with OK on success; the close button gives Cancel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using UsrFunction = nsUsrFunction.UsrFunction;

namespace MES_APP_P04
{
    /// <summary>
    /// 비가동 등록: PassData(WC_CD, PLANT_CD, WC_MGR, FACILITY_CD, WORKER_CD) 설비의 비가동을 사유를 골라 시작하고, 진행 중인 비가동을 종료한다
    /// </summary>
    public class POP_P0401P1 : Form
    {
        private Label lblTitle;
        private DataGridView Grid1;
        private Button btn_Start;
        private Button btn_End;
        private Button btn_Cancel;

        private Form sMainForm;
        private DataSet sResultData = new DataSet();
        private string sPLANT_CD = "", sWC_MGR = "", sWC_CD = "", sFACILITY_CD = "", sWORKER_CD = "";

        public Form MainForm { get { return sMainForm; } set { sMainForm = value; } }
        public DataSet ResultData { get { return sResultData; } set { sResultData = value; } }

        public POP_P0401P1()
        {
            Text = "비가동 등록";
            Font = new Font("맑은 고딕", 12F);
            ClientSize = new Size(620, 460);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            lblTitle = new Label { Name = "lblTitle", Location = new Point(10, 10), Size = new Size(600, 30) };
            // MultiSelect is off, so at most one reason row is selected when DBSave reads
            // SelectedRows[0].
            Grid1 = new DataGridView { Name = "Grid1", Location = new Point(10, 45), Size = new Size(600, 340), ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            Grid1.RowTemplate.Height = 35;
            Grid1.DataBindingComplete += Grid1_DataBindingComplete;
            btn_Start = new Button { Name = "btn_Start", Text = "비가동 시작", Location = new Point(185, 395), Size = new Size(135, 55) };
            btn_End = new Button { Name = "btn_End", Text = "비가동 종료", Location = new Point(330, 395), Size = new Size(135, 55) };
            btn_Cancel = new Button { Name = "btn_Cancel", Text = "닫 기", Location = new Point(475, 395), Size = new Size(135, 55) };
            btn_Start.Click += (s, e) => DBSave("START");
            btn_End.Click += (s, e) => DBSave("END");
            // Cancel closes without touching the database.
            btn_Cancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            Controls.AddRange(new Control[] { lblTitle, Grid1, btn_Start, btn_End, btn_Cancel });
        }

        public void Start()
        {
            DataRow dr = sResultData.Tables["PassData"].Rows[0];
            sPLANT_CD = dr["PLANT_CD"].ToString();
            sWC_MGR = dr["WC_MGR"].ToString();
            sWC_CD = dr["WC_CD"].ToString();
            sFACILITY_CD = dr["FACILITY_CD"].ToString();
            sWORKER_CD = dr["WORKER_CD"].ToString();
            DBQuery();
        }

        // 비가동 사유 목록과 설비의 진행 중 비가동
        private void DBQuery()
        {
            DataTable dt = new DataTable();
            int nCnt = 0;
            string sRtn = PririRix.DataBase.GetDataSqlProcedur(sMainForm, PririRix.DataBase.Packet("XUSP_MES_P0401P1_GET_CODE", "Q", "@PLANT_CD", "V(4)", sPLANT_CD, "@WC_MGR", "V(10)", sWC_MGR, "@RTN_MSG", "V(200) OUTPUT", ""), ref dt, ref nCnt);
            // On failure the reason grid keeps its old source and the facility status is not
            // queried.
            if (!sRtn.Equals("OK"))
            {
                UsrFunction.MessageBoxErr(sRtn.Substring(2), "비가동사유 조회");
                return;
            }
            // Binding the table lets the grid build its columns from the result, including any
            // whose names start with @.
            Grid1.DataSource = dt;

            // Uses a fresh table because the reason list is still bound to the previous one.
            dt = new DataTable();
            sRtn = PririRix.DataBase.GetDataSqlProcedur(sMainForm, PririRix.DataBase.Packet("XUSP_MES_P0401P1_GET_UNWORK", "Q", "@PLANT_CD", "V(4)", sPLANT_CD, "@FACILITY_CD", "V(18)", sFACILITY_CD, "@RTN_MSG", "V(200) OUTPUT", ""), ref dt, ref nCnt);
            // A failed status query, no row, or a blank UNWORK_NM all show the running title.
            // Otherwise the title shows the facility code, the reason name and its START_DT.
            if (sRtn.Equals("OK") && dt.Rows.Count > 0 && dt.Rows[0]["UNWORK_NM"].ToString() != "")
                lblTitle.Text = "[" + sFACILITY_CD + "] 비가동 중: " + dt.Rows[0]["UNWORK_NM"] + " (" + dt.Rows[0]["START_DT"] + " ~)";
            else
                lblTitle.Text = "[" + sFACILITY_CD + "] 가동 중";
        }

        // mono 는 창을 보일 때에야 열을 만든다: 제목과 숨김(출력 매개변수 열)은 바인딩이 끝난 뒤에
        private void Grid1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // The Contains checks keep a result without UNWORK_CD or UNWORK_NM from throwing.
            foreach (DataGridViewColumn c in Grid1.Columns) if (c.Name.StartsWith("@")) c.Visible = false;
            if (Grid1.Columns.Contains("UNWORK_CD")) Grid1.Columns["UNWORK_CD"].HeaderText = "코드";
            if (Grid1.Columns.Contains("UNWORK_NM")) Grid1.Columns["UNWORK_NM"].HeaderText = "비가동 사유";
        }

        private void DBSave(string pCMD_FLAG)
        {
            // Only START needs a reason, and END sends an empty UNWORK_CD.
            if (pCMD_FLAG == "START" && Grid1.SelectedRows.Count == 0)
            {
                UsrFunction.MessageBoxErr("비가동 사유를 선택하세요.", "비가동 등록");
                return;
            }
            // The reason comes from the UNWORK_CD cell of the selected row, so that column must be
            // in the bound result.
            string sUNWORK_CD = pCMD_FLAG == "START" ? Grid1.SelectedRows[0].Cells["UNWORK_CD"].Value.ToString() : "";
            DataTable dt = new DataTable();
            int nCnt = 0;
            // The worker code from PassData is sent as @USER_ID.
            string sRtn = PririRix.DataBase.GetDataSqlProcedur(sMainForm, PririRix.DataBase.Packet("XUSP_MES_P0401P1_SET", "N", "@CMD_FLAG", "V(10)", pCMD_FLAG, "@PLANT_CD", "V(4)", sPLANT_CD, "@WC_MGR", "V(10)", sWC_MGR,
                "@WC_CD", "V(7)", sWC_CD, "@FACILITY_CD", "V(18)", sFACILITY_CD, "@UNWORK_CD", "V(10)", sUNWORK_CD, "@USER_ID", "V(10)", sWORKER_CD, "@RTN_MSG", "V(200) OUTPUT", ""), ref dt, ref nCnt);
            if (!sRtn.Equals("OK"))
            {
                UsrFunction.MessageBoxErr(sRtn.Substring(2), "비가동 등록");
                // On failure the dialog stays open so the operator can choose again or close.
                return;
            }
            // Success is the only path that returns OK.
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
