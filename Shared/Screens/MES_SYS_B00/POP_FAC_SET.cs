/*
 * Lets the user assign a facility from a server-supplied list to each of six workbench slots, and
 * writes the choices back into the Hashtables held in Global.alWorking. The caller sets PLANT_CD,
 * WC_MGR, WC_CD, JOB_CD and MainForm before the form loads, because Load runs DBQuery with those
 * filters. Load gives each combo a blank first entry plus one entry per facility row, then
 * preselects the slot's current FACILITYCD. Combo index k (k ≥ 1) stands for dtFacility row k-1,
 * an offset that Load and Submit both rely on. Submit rejects duplicate non-blank picks, updates
 * the existing slots and returns OK.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PririRix.nsGlobal;
using UsrFunction = nsUsrFunction.UsrFunction;

namespace MES_SYS_B00
{
    /// <summary>
    /// 작업대(설비) 설정: 공장/공정(/작업장/JOB) 의 설비 목록에서 여섯 작업대(Global.alWorking BT1~BT6)의 설비를 고른다.
    /// 확인(OK) 하면 슬롯의 FACILITYCD/FACILITYNM/WC_CD/WC_NM 이 바뀌고, 부른 쪽이 버튼을 다시 만들고 Working 파일을 쓴다.
    /// </summary>
    public class POP_FAC_SET : Form
    {
        /// <summary>
        /// Parallel arrays indexed by slot 0..5; slot i is written back to Global.alWorking[i] only
        /// when that entry exists.
        /// </summary>
        private Label[] lblSlot = new Label[6];
        private ComboBox[] cboSlot = new ComboBox[6];
        private Button btn_Submit;
        private Button btn_Cancel;
        /// <summary>
        /// Rows from the last DBQuery; combo item k maps to row k-1, so the table must stay
        /// unchanged between Load and Submit.
        /// </summary>
        private DataTable dtFacility;

        private Form sMainForm;
        /// <summary>
        /// Filters sent to the facility procedure; they are read when the form loads, so they must
        /// be set before that.
        /// </summary>
        private string sPLANT_CD = "", sWC_MGR = "", sWC_CD = "", sJOB_CD = "";

        public Form MainForm { get { return sMainForm; } set { sMainForm = value; } }
        public string PLANT_CD { get { return sPLANT_CD; } set { sPLANT_CD = value; } }
        public string WC_MGR { get { return sWC_MGR; } set { sWC_MGR = value; } }
        public string WC_CD { get { return sWC_CD; } set { sWC_CD = value; } }
        public string JOB_CD { get { return sJOB_CD; } set { sJOB_CD = value; } }

        public POP_FAC_SET()
        {
            Text = "작업대 설비 설정";
            Font = new Font("맑은 고딕", 14.25F);
            ClientSize = new Size(520, 470);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            for (int i = 0; i < 6; i++)
            {
                lblSlot[i] = new Label { Name = "lblBT" + (i + 1), Text = "작업대 " + (i + 1), Location = new Point(20, 20 + i * 60), Size = new Size(110, 40), TextAlign = ContentAlignment.MiddleLeft };
                cboSlot[i] = new ComboBox { Name = "cboBT" + (i + 1), Location = new Point(140, 25 + i * 60), Size = new Size(360, 40), DropDownStyle = ComboBoxStyle.DropDownList };
                Controls.Add(lblSlot[i]);
                Controls.Add(cboSlot[i]);
            }
            btn_Submit = new Button { Name = "btn_Submit", Text = "확 인", Location = new Point(220, 395), Size = new Size(135, 55) };
            btn_Cancel = new Button { Name = "btn_Cancel", Text = "취 소", Location = new Point(365, 395), Size = new Size(135, 55) };
            btn_Submit.Click += new EventHandler(btn_Submit_Click);
            btn_Cancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            Controls.Add(btn_Submit);
            Controls.Add(btn_Cancel);
            Load += new EventHandler(POP_FAC_SET_Load);
        }

        private void POP_FAC_SET_Load(object sender, EventArgs e)
        {
            // On a failed query the error has already been shown and the combos stay empty.
            if (!DBQuery()) return;
            for (int i = 0; i < 6; i++)
            {
                cboSlot[i].Items.Clear();
                // Index 0 is the blank entry meaning "no facility" for the slot.
                cboSlot[i].Items.Add("");
                foreach (DataRow dr in dtFacility.Rows) cboSlot[i].Items.Add(dr["FACILITY_CD"] + " " + dr["FACILITY_NM"]);
                cboSlot[i].SelectedIndex = 0;
                // Slots past the alWorking count keep the blank; e.g. with 4 entries, slots 5 and
                // 6 stay at index 0.
                if (i >= Global.alWorking.Count) continue;
                string sFac = ((Hashtable)Global.alWorking[i])["FACILITYCD"].ToString();
                // A match on row r selects index r+1; if a code repeats, the last match wins, and
                // with no match the blank stays.
                for (int r = 0; r < dtFacility.Rows.Count; r++)
                    if (dtFacility.Rows[r]["FACILITY_CD"].ToString() == sFac) cboSlot[i].SelectedIndex = r + 1;
            }
        }

        // 설비 목록
        private bool DBQuery()
        {
            dtFacility = new DataTable();
            int nCnt = 0;
            string sPacket = PririRix.DataBase.Packet("XUSP_MES_POP_FAC_SET_GET", "Q", "@PLANT_CD", "V(4)", sPLANT_CD, "@WC_MGR", "V(10)", sWC_MGR, "@WC_CD", "V(7)", sWC_CD, "@JOB_CD", "V(10)", sJOB_CD);
            string sRtn = PririRix.DataBase.GetDataSqlProcedur(sMainForm, sPacket, ref dtFacility, ref nCnt);
            if (!sRtn.Equals("OK"))
            {
                // Any reply other than "OK" is shown without its first two characters, and false
                // stops Load from filling the combos.
                UsrFunction.MessageBoxErr(sRtn.Substring(2), "설비 조회");
                return false;
            }
            return true;
        }

        private void btn_Submit_Click(object sender, EventArgs e)
        {
            // 빈 작업대를 뺀 두 작업대에 같은 설비가 있으면 저장하지 않는다
            for (int i = 0; i < 6; i++)
                for (int j = 0; j < i; j++)
                    if (cboSlot[i].SelectedIndex > 0 && cboSlot[j].SelectedIndex > 0 && dtFacility.Rows[cboSlot[i].SelectedIndex - 1]["FACILITY_CD"].ToString() == dtFacility.Rows[cboSlot[j].SelectedIndex - 1]["FACILITY_CD"].ToString())
                    {
                        // Each pair (i, j) with j < i is checked once; e.g. slots 2 and 5 holding
                        // the same code abort here before any slot is changed.
                        UsrFunction.MessageBoxErr("중복된 설비가 있습니다.", "설비설정");
                        return;
                    }
            // Only slots present in alWorking are written; selections in any further combos are
            // dropped.
            for (int i = 0; i < 6 && i < Global.alWorking.Count; i++)
            {
                Hashtable ht = (Hashtable)Global.alWorking[i];
                // The blank entry gives r = -1, which turns all four fields into empty strings.
                int r = cboSlot[i].SelectedIndex - 1;
                string sFac = r >= 0 ? dtFacility.Rows[r]["FACILITY_CD"].ToString() : "";
                // 설비가 바뀐 작업대는 작업중 표시와 작업자를 비운다
                if (ht["FACILITYCD"] == null || ht["FACILITYCD"].ToString() != sFac)
                {
                    // A changed facility, including a change to blank or a missing key, resets the
                    // working flag and operator; an unchanged facility keeps them.
                    ht["WORKING"] = "N";
                    ht["OPERATOR"] = "";
                }
                // Written only after the comparison above, so that comparison still sees the old
                // code.
                ht["FACILITYCD"] = sFac;
                ht["FACILITYNM"] = r >= 0 ? dtFacility.Rows[r]["FACILITY_NM"].ToString() : "";
                ht["WC_CD"] = r >= 0 ? dtFacility.Rows[r]["WC_CD"].ToString() : "";
                ht["WC_NM"] = r >= 0 ? dtFacility.Rows[r]["WC_NM"].ToString() : "";
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
