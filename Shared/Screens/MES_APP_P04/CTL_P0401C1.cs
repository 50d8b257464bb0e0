/*
 * Panel that shows, in red, the name of the downtime currently open on a facility, and disables a
 * control supplied by the host while that downtime lasts. The host sets MainForm and
 * Object_Enable, then calls DBQuery with the current codes. After the call, OP_CD and OP_NM hold
 * the result.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using UsrFunction = nsUsrFunction.UsrFunction;

namespace MES_APP_P04
{
    /// <summary>
    /// 작업일보(비가동) 패널: DBQuery 로 설비의 진행 중 비가동을 읽어 OP_CD / OP_NM 에 두고,
    /// 비가동 중이면 Object_Enable (실적 탭) 을 잠근다. 컨테이너 화면의 숨은 Panel_UNWORK 안에 있다.
    /// </summary>
    public class CTL_P0401C1 : UserControl
    {
        private Label lbl_OP_NM;

        private Form sMainForm;
        private Control sObject_Enable;
        /// <summary>
        /// Filled by DBQuery from its arguments; WC_CD and WORKER_CD are only stored for the host
        /// to read back.
        /// </summary>
        private string sPLANT_CD = "", sWC_MGR = "", sFACILITY_CD = "", sWC_CD = "", sWORKER_CD = "", sOP_CD = "", sOP_NM = "";

        public Form MainForm { get { return sMainForm; } set { sMainForm = value; } }
        public Control Object_Enable { get { return sObject_Enable; } set { sObject_Enable = value; } }
        public string FACILITY_CD { get { return sFACILITY_CD; } set { sFACILITY_CD = value; } }
        public string WC_CD { get { return sWC_CD; } set { sWC_CD = value; } }
        public string WORKER_CD { get { return sWORKER_CD; } set { sWORKER_CD = value; } }
        public string OP_CD { get { return sOP_CD; } set { sOP_CD = value; } }
        /// <summary>
        /// Null becomes an empty string, and the label always shows the stored name.
        /// </summary>
        public string OP_NM { get { return sOP_NM; } set { sOP_NM = value ?? ""; lbl_OP_NM.Text = sOP_NM; } }

        public CTL_P0401C1()
        {
            lbl_OP_NM = new Label { Name = "lbl_OP_NM", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, Font = new Font("맑은 고딕", 14.25F, FontStyle.Bold), ForeColor = Color.Red };
            Controls.Add(lbl_OP_NM);
            Size = new Size(684, 312);
        }

        // 설비의 진행 중 비가동 조회
        public void DBQuery(string pPLANT_CD, string pFACILITY_CD, string pWC_MGR, string pWC_CD, string pWORKER_CD)
        {
            sPLANT_CD = pPLANT_CD; sFACILITY_CD = pFACILITY_CD; sWC_MGR = pWC_MGR; sWC_CD = pWC_CD; sWORKER_CD = pWORKER_CD;
            // Cleared first, so a blank facility or a failed query leaves the panel showing no
            // downtime.
            sOP_CD = "";
            OP_NM = "";
            if (sFACILITY_CD == "")
            {
                // Without a facility there is nothing to check, so the target control is unlocked.
                if (sObject_Enable != null) sObject_Enable.Enabled = true;
                return;
            }
            DataTable dt = new DataTable();
            int nCnt = 0;
            string sPacket = PririRix.DataBase.Packet("XUSP_MES_P0401C1_GET", "Q", "@PLANT_CD", "V(4)", sPLANT_CD, "@FACILITY_CD", "V(18)", sFACILITY_CD, "@WC_MGR", "V(10)", sWC_MGR);
            string sRtn = PririRix.DataBase.GetDataSqlProcedur(sMainForm, sPacket, ref dt, ref nCnt);
            if (!sRtn.Equals("OK"))
            {
                UsrFunction.MessageBoxErr(sRtn.Substring(2), "비가동 조회");
                // Returning here leaves Object_Enable in whatever state it had before the call.
                return;
            }
            if (dt.Rows.Count > 0)
            {
                // Only the first row counts, and an empty result means the facility is running.
                sOP_CD = dt.Rows[0]["OP_CD"].ToString();
                OP_NM = dt.Rows[0]["OP_NM"].ToString();
            }
            // 비가동 중에는 실적 등록을 막는다
            if (sObject_Enable != null) sObject_Enable.Enabled = (sOP_CD == "");
        }
    }
}
