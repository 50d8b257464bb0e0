/*
 * A read-only popup that shows one program's help text. The constructor lays out a label, a
 * multiline text box and a close button in code. The caller fills ResultData with a PassData table
 * and calls Start. Start shows the program code, queries the help, then fills the window title and
 * text from the first result row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using UsrFunction = nsUsrFunction.UsrFunction;

namespace MES_SYS_B00
{
    /// <summary>
    /// 도움말: PassData(PLANT_CD, WC_MGR, HELP_PRG_GRP_CD, HELP_PRG_CD, HELP_PRG_DIV_CD) 프로그램의 도움말을 서버에서 읽어 보여 준다
    /// </summary>
    public class POP_B0006P1 : Form
    {
        private Label lbl_HELP_PRG_CD;
        private TextBox txt_HELP_TEXT;
        private Button btn_Cancel;

        private Form sMainForm;
        private DataSet sResultData = new DataSet();

        public Form MainForm { get { return sMainForm; } set { sMainForm = value; } }
        public DataSet ResultData { get { return sResultData; } set { sResultData = value; } }

        public POP_B0006P1()
        {
            Text = "도움말";
            Font = new Font("맑은 고딕", 12F);
            ClientSize = new Size(720, 560);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            lbl_HELP_PRG_CD = new Label { Name = "lbl_HELP_PRG_CD", Location = new Point(10, 10), Size = new Size(700, 30), TextAlign = ContentAlignment.MiddleLeft };
            txt_HELP_TEXT = new TextBox { Name = "txt_HELP_TEXT", Location = new Point(10, 45), Size = new Size(700, 440), Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, BackColor = Color.White };
            btn_Cancel = new Button { Name = "btn_Cancel", Text = "닫 기", Location = new Point(575, 495), Size = new Size(135, 55) };
            // Setting Cancel and then calling Close lets the caller see Cancel however the popup
            // was shown.
            btn_Cancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            Controls.AddRange(new Control[] { lbl_HELP_PRG_CD, txt_HELP_TEXT, btn_Cancel });
        }

        public void Start()
        {
            // PassData must hold at least one row, and only row 0 is read. Missing columns throw
            // before any query is sent.
            DataRow dr = sResultData.Tables["PassData"].Rows[0];
            // The label is filled before the query, so the program code still shows when the query
            // fails.
            lbl_HELP_PRG_CD.Text = dr["HELP_PRG_CD"].ToString();
            // Arguments follow the pattern name, type, value, and all five PassData values are
            // sent as text.
            string packet = PririRix.DataBase.Packet("XUSP_MES_B0006P1_GET", "Q", "@PLANT_CD", "V(4)", dr["PLANT_CD"].ToString(), "@WC_MGR", "V(7)", dr["WC_MGR"].ToString(), "@HELP_PRG_GRP_CD", "V(100)", dr["HELP_PRG_GRP_CD"].ToString(), "@HELP_PRG_CD", "V(200)", dr["HELP_PRG_CD"].ToString(), "@HELP_PRG_DIV_CD", "V(20)", dr["HELP_PRG_DIV_CD"].ToString());
            DataTable dt = new DataTable();
            int nCnt = 0;
            string sRtn = PririRix.DataBase.GetDataSqlProcedur(sMainForm, packet, ref dt, ref nCnt);
            // On failure the text box stays empty, and the message is shown from its third
            // character onward.
            if (!sRtn.Equals("OK"))
            {
                UsrFunction.MessageBoxErr(sRtn.Substring(2), "도움말 조회");
                return;
            }
            // With no rows, a fixed notice replaces the text and the window title keeps its
            // default.
            if (dt.Rows.Count == 0)
            {
                txt_HELP_TEXT.Text = "등록된 도움말이 없습니다.";
                return;
            }
            // Only the first row is used for both title and text. A null HELP_TITLE adds nothing
            // to the title.
            Text = "도움말 - " + dt.Rows[0]["HELP_TITLE"];
            // Line breaks are normalised in two steps so a multiline TextBox breaks every line.
            // For example, "a\r\nb\nc" becomes "a\nb\nc" and then "a\r\nb\r\nc", without doubling
            // the existing \r.
            txt_HELP_TEXT.Text = dt.Rows[0]["HELP_TEXT"].ToString().Replace("\r\n", "\n").Replace("\n", "\r\n");
        }
    }
}
