/*
 * A read-only popup that shows one work order as a two-column list of names and values. The
 * constructor builds the grid and close button in code. The caller fills ResultData with a
 * PassData table and calls Start, which runs the query and fills the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using UsrFunction = nsUsrFunction.UsrFunction;

namespace MES_SYS_B00
{
    /// <summary>
    /// 작업지시서 정보: PassData(PLANT_CD, WK_ORD_NO) 작업지시의 항목을 이름/값 목록으로 보여 준다
    /// </summary>
    public class POP_B0004P1 : Form
    {
        private DataGridView Grid1;
        private Button btn_Cancel;

        private Form sMainForm;
        private DataSet sResultData = new DataSet();

        public Form MainForm { get { return sMainForm; } set { sMainForm = value; } }
        public DataSet ResultData { get { return sResultData; } set { sResultData = value; } }

        public POP_B0004P1()
        {
            Text = "작업지시서 정보";
            Font = new Font("맑은 고딕", 12F);
            ClientSize = new Size(620, 520);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            Grid1 = new DataGridView { Name = "Grid1", Location = new Point(10, 10), Size = new Size(600, 435), ReadOnly = true, AllowUserToAddRows = false, RowHeadersVisible = false, ColumnHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
            Grid1.Columns.Add("NAME", "항목");
            Grid1.Columns.Add("VALUE", "값");
            btn_Cancel = new Button { Name = "btn_Cancel", Text = "닫 기", Location = new Point(475, 455), Size = new Size(135, 55) };
            // Setting Cancel and then calling Close lets the caller see Cancel however the popup
            // was shown.
            btn_Cancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            Controls.AddRange(new Control[] { Grid1, btn_Cancel });
        }

        public void Start()
        {
            // PassData must hold at least one row, and only row 0 is read.
            DataRow dr = sResultData.Tables["PassData"].Rows[0];
            // Arguments follow the pattern name, type, value. @RTN_MSG is declared as an output
            // parameter with an empty input.
            string packet = PririRix.DataBase.Packet("XUSP_MES_B0004P1_GET", "Q", "@PLANT_CD", "V(4)", dr["PLANT_CD"].ToString(), "@WK_ORD_NO", "V(30)", dr["WK_ORD_NO"].ToString(), "@RTN_MSG", "V(200) OUTPUT", "");
            DataTable dt = new DataTable();
            int nCnt = 0;
            string sRtn = PririRix.DataBase.GetDataSqlProcedur(sMainForm, packet, ref dt, ref nCnt);
            // On failure the grid is not touched, and the message is shown from its third
            // character onward.
            if (!sRtn.Equals("OK"))
            {
                UsrFunction.MessageBoxErr(sRtn.Substring(2), "작업지시서 조회");
                return;
            }
            Grid1.Rows.Clear();
            // Only the first result row is shown. Each of its columns becomes one grid row,
            // skipping names that begin with "@". For example, columns A, @B and C give rows A and
            // C. An empty result leaves the grid empty.
            if (dt.Rows.Count == 0) return;
            foreach (DataColumn c in dt.Columns)
                if (!c.ColumnName.StartsWith("@")) Grid1.Rows.Add(c.ColumnName, dt.Rows[0][c].ToString());
        }
    }
}
