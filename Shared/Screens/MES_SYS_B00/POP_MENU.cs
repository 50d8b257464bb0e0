/*
 * Terminal settings dialog with four cascading lists: plant, process, workspace and UNIT. One
 * procedure fills all of them, with a different CMD_FLAG per list, filtered by the codes selected
 * in the lists above. Load fills the lists top to bottom so that each query sees the selection
 * just made above it, and a change of plant or process reloads workspace and UNIT. bLoading mutes
 * that reload while FillList is itself changing a selection. Submit requires plant and process,
 * copies each code and name into Global.workinfo, and saves the settings.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PririRix.nsGlobal;
using UsrFunction = nsUsrFunction.UsrFunction;

namespace MES_SYS_B00
{
    /// <summary>
    /// 단말 설정 메뉴: 서버의 목록에서 공장 / 공정 / 작업장 / UNIT 을 골라 Global.workinfo 와 설정 파일에 쓴다.
    /// 부른 쪽은 닫힌 뒤 workinfo 의 코드를 다시 읽어 바뀌었으면 화면을 다시 시작한다.
    /// </summary>
    public class POP_MENU : Form
    {
        private Label[] lblItem = new Label[4];
        private ComboBox cboPLANT;
        private ComboBox cboWC_MGR;
        private ComboBox cboWC;
        private ComboBox cboUNIT;
        private Button btn_Submit;
        private Button btn_Cancel;
        /// <summary>
        /// True while FillList swaps a list's DataSource and selection, so SelectedIndexChanged
        /// does not start nested queries.
        /// </summary>
        private bool bLoading = false;

        private Form sMainForm;
        public Form MainForm { get { return sMainForm; } set { sMainForm = value; } }

        /// <summary>
        /// Instance used only to call ConfigFileWriteAll; workinfo and config are reached through
        /// the type.
        /// </summary>
        private Global global = new Global();

        public POP_MENU()
        {
            Text = "단말 설정";
            Font = new Font("맑은 고딕", 14.25F);
            ClientSize = new Size(520, 350);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            string[] caption = { "공 장", "공 정", "작업장", "UNIT" };
            ComboBox[] cbo = new ComboBox[4];
            for (int i = 0; i < 4; i++)
            {
                lblItem[i] = new Label { Text = caption[i], Location = new Point(20, 20 + i * 60), Size = new Size(110, 40), TextAlign = ContentAlignment.MiddleLeft };
                // Every list binds NAME for display and CODE as value, so each CMD_FLAG result
                // must return those two columns.
                cbo[i] = new ComboBox { Location = new Point(140, 25 + i * 60), Size = new Size(360, 40), DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "NAME", ValueMember = "CODE" };
                Controls.Add(lblItem[i]);
                Controls.Add(cbo[i]);
            }
            cboPLANT = cbo[0]; cboPLANT.Name = "cboPLANT";
            cboWC_MGR = cbo[1]; cboWC_MGR.Name = "cboWC_MGR";
            cboWC = cbo[2]; cboWC.Name = "cboWC";
            cboUNIT = cbo[3]; cboUNIT.Name = "cboUNIT";
            cboPLANT.SelectedIndexChanged += new EventHandler(cboPLANT_SelectedIndexChanged);
            // Plant and process share the reload handler; a workspace change does not reload UNIT.
            cboWC_MGR.SelectedIndexChanged += new EventHandler(cboPLANT_SelectedIndexChanged);
            btn_Submit = new Button { Name = "btn_Submit", Text = "확 인", Location = new Point(220, 275), Size = new Size(135, 55) };
            btn_Cancel = new Button { Name = "btn_Cancel", Text = "취 소", Location = new Point(365, 275), Size = new Size(135, 55) };
            btn_Submit.Click += new EventHandler(btn_Submit_Click);
            btn_Cancel.Click += (s, e) => { DialogResult = DialogResult.Cancel; Close(); };
            Controls.Add(btn_Submit);
            Controls.Add(btn_Cancel);
            Load += new EventHandler(POP_MENU_Load);
        }

        private void POP_MENU_Load(object sender, EventArgs e)
        {
            // Order matters: FillList sends Code() of the upper lists, so plant must be chosen
            // before process is queried, and so on. For plant itself all filters are still empty.
            FillList(cboPLANT, "PLANT", Global.workinfo.szFactoryCD);
            FillList(cboWC_MGR, "WC_MGR", Global.workinfo.szProcessCD);
            FillList(cboWC, "WC", Global.workinfo.szWorkSpaceCD);
            FillList(cboUNIT, "UNIT", Global.workinfo.szUNIT_CD);
        }

        // 공장 / 공정이 바뀌면 작업장, UNIT 목록을 다시 읽는다
        private void cboPLANT_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips events raised inside FillList; e.g. filling process during Load would
            // otherwise reload workspace and UNIT before Load reaches them.
            if (bLoading) return;
            // The preferred pick is the saved workinfo value, not the previous combo choice; if it
            // is absent from the new list, the first row is taken.
            FillList(cboWC, "WC", Global.workinfo.szWorkSpaceCD);
            // Runs after the workspace reload, so the UNIT query uses the workspace just selected.
            FillList(cboUNIT, "UNIT", Global.workinfo.szUNIT_CD);
        }

        // 목록 조회 (CMD_FLAG: PLANT / WC_MGR / WC / UNIT) 후 현재 값 선택
        private void FillList(ComboBox cbo, string pCMD_FLAG, string pCurrent)
        {
            DataTable dt = new DataTable();
            int nCnt = 0;
            // All three upper codes are sent for every flag, each empty when its list has no
            // selection.
            string sPacket = PririRix.DataBase.Packet("XUSP_MES_POP_MENU_GET", "Q", "@CMD_FLAG", "V(10)", pCMD_FLAG, "@PLANT_CD", "V(4)", Code(cboPLANT), "@WC_MGR", "V(10)", Code(cboWC_MGR), "@WC_CD", "V(7)", Code(cboWC));
            string sRtn = PririRix.DataBase.GetDataSqlProcedur(sMainForm, sPacket, ref dt, ref nCnt);
            if (!sRtn.Equals("OK"))
            {
                // On failure the list keeps its old rows and selection.
                UsrFunction.MessageBoxErr(sRtn.Substring(2), "설정 목록 조회");
                return;
            }
            // Set before DataSource is assigned, because binding and the selection changes below
            // can raise SelectedIndexChanged.
            bLoading = true;
            cbo.DataSource = dt;
            // Cleared first so that when no row matches, the check below falls back to the first
            // row.
            cbo.SelectedIndex = -1;
            for (int i = 0; i < dt.Rows.Count; i++)
                if (dt.Rows[i]["CODE"].ToString() == pCurrent) cbo.SelectedIndex = i;
            // An empty result leaves index -1, which Code and CodeNm turn into "".
            if (cbo.SelectedIndex < 0 && dt.Rows.Count > 0) cbo.SelectedIndex = 0;
            bLoading = false;
        }

        private static string Code(ComboBox cbo)
        {
            // Returns "" when nothing is selected; Submit treats that as a missing choice for
            // plant and process.
            return cbo.SelectedIndex < 0 ? "" : ((DataRowView)cbo.SelectedItem)["CODE"].ToString();
        }

        private static string CodeNm(ComboBox cbo)
        {
            return cbo.SelectedIndex < 0 ? "" : ((DataRowView)cbo.SelectedItem)["NAME"].ToString();
        }

        private void btn_Submit_Click(object sender, EventArgs e)
        {
            // Workspace and UNIT may stay empty and are saved as empty strings.
            if (Code(cboPLANT) == "" || Code(cboWC_MGR) == "")
            {
                UsrFunction.MessageBoxErr("공장과 공정을 선택하세요.", "단말 설정");
                return;
            }
            Global.workinfo.szFactoryCD = Code(cboPLANT);
            Global.workinfo.szFactoryNM = CodeNm(cboPLANT);
            Global.workinfo.szProcessCD = Code(cboWC_MGR);
            Global.workinfo.szProcessNM = CodeNm(cboWC_MGR);
            Global.workinfo.szWorkSpaceCD = Code(cboWC);
            Global.workinfo.szWorkSpaceNM = CodeNm(cboWC);
            Global.workinfo.szUNIT_CD = Code(cboUNIT);
            Global.workinfo.szUNIT_NM = CodeNm(cboUNIT);

            // ConfigFileWriteAll 은 UNIT 을 쓰지 않으므로 먼저 담아 둔다
            Global.config.ConfigWriteData("WORK INFORMATION", "UNIT_CD", Global.workinfo.szUNIT_CD);
            Global.config.ConfigWriteData("WORK INFORMATION", "UNIT_NM", Global.workinfo.szUNIT_NM);
            global.ConfigFileWriteAll();

            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
