/*
 * Lists the molds usable for one item and hands back the chosen one's CAST_CD and CAVITY. The
 * caller puts a PassData table into ResultData and calls Start. Start reads plant, item, facility
 * and current mold, sets the title and loads the list, and only then is the dialog shown. Grid1 is
 * bound directly to the returned table, so headers, hidden columns and preselection of the current
 * mold are applied in the DataBindingComplete handler. On select, a one-row table named Result
 * replaces any earlier one in ResultData for the caller to read.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using UsrFunction = nsUsrFunction.UsrFunction;

namespace MES_APP_P30
{
    /// <summary>
    /// 금형 선택: PassData(PLANT_CD, ITEM_CD, ITEM_NM, FACILITY_CD, WC_MGR, WC_CD, WORKER_CD, CAST_CD) 의 품목에 쓰는 금형 중 하나를 골라 Result(CAST_CD, CAVITY) 로 돌려준다
    /// </summary>
    public class POP_P3001P1 : Form
    {
        private Label lblTitle;
        private DataGridView Grid1;
        private Button btn_Submit;
        private Button btn_Cancel;

        private Form sMainForm;
        private DataSet sResultData = new DataSet();
        /// <summary>
        /// Filled by Start from PassData; sCAST_CD is the mold in use, shown in the title and used
        /// to preselect its row.
        /// </summary>
        private string sPLANT_CD = "", sITEM_CD = "", sFACILITY_CD = "", sCAST_CD = "";

        public Form MainForm { get { return sMainForm; } set { sMainForm = value; } }
        public DataSet ResultData { get { return sResultData; } set { sResultData = value; } }

        public POP_P3001P1()
        {
            Text = "금형 선택";
            Font = new Font("맑은 고딕", 12F);
            ClientSize = new Size(620, 460);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            lblTitle = new Label { Location = new Point(10, 10), Size = new Size(600, 30) };
            // Full-row selection with MultiSelect off keeps SelectedRows to one row, which the
            // submit reads at index 0.
            Grid1 = new DataGridView { Name = "Grid1", Location = new Point(10, 45), Size = new Size(600, 340), ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            Grid1.RowTemplate.Height = 35;
            Grid1.DataBindingComplete += Grid1_DataBindingComplete;
            btn_Submit = new Button { Name = "btn_Submit", Text = "선 택", Location = new Point(330, 395), Size = new Size(135, 55) };
            btn_Cancel = new Button { Name = "btn_Cancel", Text = "취 소", Location = new Point(475, 395), Size = new Size(135, 55) };
            btn_Submit.Click += btn_Submit_Click;
            // Cancel closes without adding anything to ResultData.
            btn_Cancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            Controls.AddRange(new Control[] { lblTitle, Grid1, btn_Submit, btn_Cancel });
        }

        public void Start()
        {
            DataRow dr = sResultData.Tables["PassData"].Rows[0];
            sPLANT_CD = dr["PLANT_CD"].ToString();
            sITEM_CD = dr["ITEM_CD"].ToString();
            sFACILITY_CD = dr["FACILITY_CD"].ToString();
            sCAST_CD = dr["CAST_CD"].ToString();
            // E.g. item A1 named Bolt with current mold C9 gives "[A1] Bolt  현재 금형: C9".
            lblTitle.Text = "[" + sITEM_CD + "] " + dr["ITEM_NM"] + "  현재 금형: " + sCAST_CD;
            DBQuery();
        }

        // 품목(없으면 설비)에 쓰는 금형 목록
        private void DBQuery()
        {
            DataTable dt = new DataTable();
            int nCnt = 0;
            // Inputs go as V(4) and V(18); @RTN_MSG is sent as an empty V(200) OUTPUT value.
            string sRtn = PririRix.DataBase.GetDataSqlProcedur(sMainForm, PririRix.DataBase.Packet("XUSP_MES_P3001P1_GET_CAST", "Q",
                "@PLANT_CD", "V(4)", sPLANT_CD, "@ITEM_CD", "V(18)", sITEM_CD, "@FACILITY_CD", "V(18)", sFACILITY_CD, "@RTN_MSG", "V(200) OUTPUT", ""), ref dt, ref nCnt);
            if (!sRtn.Equals("OK"))
            {
                // After a failed read, the grid keeps whatever source it had.
                UsrFunction.MessageBoxErr(sRtn.Substring(2), "금형 조회");
                return;
            }
            // Binding raises DataBindingComplete, where headers and selection are applied.
            Grid1.DataSource = dt;
        }

        // mono 는 창을 보일 때에야 열을 만든다: 제목과 숨김(출력 매개변수 열)은 바인딩이 끝난 뒤에
        private void Grid1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Runs after each binding; a header is renamed only if the procedure returned that
            // column, so absent columns are skipped.
            foreach (DataGridViewColumn c in Grid1.Columns) if (c.Name.StartsWith("@")) c.Visible = false;
            if (Grid1.Columns.Contains("CAST_CD")) Grid1.Columns["CAST_CD"].HeaderText = "금형번호";
            if (Grid1.Columns.Contains("CAST_NM")) Grid1.Columns["CAST_NM"].HeaderText = "금형명";
            if (Grid1.Columns.Contains("CAVITY")) Grid1.Columns["CAVITY"].HeaderText = "캐비티";
            // Rows whose CAST_CD equals the current mold are marked selected.
            foreach (DataGridViewRow r in Grid1.Rows)
                if (r.Cells["CAST_CD"].Value.ToString() == sCAST_CD) r.Selected = true;
        }

        private void btn_Submit_Click(object sender, EventArgs e)
        {
            // With nothing selected, e.g. an empty list, a message is shown and the dialog stays
            // open.
            if (Grid1.SelectedRows.Count == 0)
            {
                UsrFunction.MessageBoxErr("금형을 선택하세요.", "금형 선택");
                return;
            }
            DataTable rt = new DataTable("Result");
            rt.Columns.Add("CAST_CD");
            rt.Columns.Add("CAVITY");
            rt.Rows.Add(Grid1.SelectedRows[0].Cells["CAST_CD"].Value.ToString(), Grid1.SelectedRows[0].Cells["CAVITY"].Value.ToString());
            // Any earlier Result table is removed first, because a DataSet refuses a second table
            // of the same name.
            if (sResultData.Tables.Contains("Result")) sResultData.Tables.Remove("Result");
            sResultData.Tables.Add(rt);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
