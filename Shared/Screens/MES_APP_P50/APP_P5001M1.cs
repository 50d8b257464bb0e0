/*
 * Shows one work order and hands it to the result-entry popup POP_P5001P3. Start fills any
 * still-empty plant, facility, process, work-center and worker codes from the global work info and
 * shows the work-center line. CommandRun or the Query button then loads the order through a stored
 * procedure into drWorkOrder, and ShowWorkOrder renders it into the labels. The Result button
 * packs drWorkOrder and the screen's codes into a one-row PassData table for the popup, and
 * reloads the order when the popup returns OK. SetValue calls should come before Start, because
 * Start fills only codes that are still empty.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MES_APP_P50
{
    /// <summary>
    /// 완성(조립)실적: 지시현황에서 넘어온 작업지시를 보여 주고 실적 저장 팝업(POP_P5001P3)을 연다.
    /// </summary>
    public class APP_P5001M1 : UserControl
    {
        #region --------------- 컨트롤 및 전역 변수 선언부 ---------------
        private IContainer components = null;
        private TableLayoutPanel Panel_Doc;
        private TableLayoutPanel Panel_Doc1;
        private TableLayoutPanel Panel_Doc2;
        private BranoVia.TLabel lbl_WorkCenterNm;
        private BranoVia.TLabel lbl_WK_ORD_NO;
        private BranoVia.TLabel lbl_ITEM_CD;
        private BranoVia.TLabel lbl_ITEM_NM;
        private BranoVia.TLabel lbl_WK_ORD_QTY;
        private BranoVia.TLabel lbl_PROD_QTY;
        private BranoVia.TLabel lbl_REMAIN_QTY;
        private BranoVia.TLabel lbl_DEEP_QTY;
        private BranoVia.TButton btn_Query;
        private BranoVia.TButton btn_Result;

        /// <summary>
        /// Used as the owner for database calls and is passed on to the popup; Start defaults it to
        /// the parent form when it is unset.
        /// </summary>
        private Form sMainForm;
        private string sPLANT_CD = "";
        private string sWC_MGR = "";
        private string sWC_MGR_NM = "";
        private string sWC_CD = "";
        private string sWC_NM = "";
        private string sFACILITY_CD = "";
        private string sWORKER_CD = "";
        private string sWK_ORD_NO = "";
        /// <summary>
        /// Defaults to "N" and is forwarded unchanged to the result popup.
        /// </summary>
        private string sRESULT_USER_FLAG = "N";
        private string sRESULT_USER_DT = "";
        private string sPROGRAM_ID = "";
        /// <summary>
        /// 마지막으로 조회한 작업지시 행 (RESULT_NO, REAL_START_DT, BP_CD, BP_NM 포함)
        /// </summary>
        private DataRow drWorkOrder = null;
        #endregion

        #region --------------- 외부 공개 속성 ---------------
        public Form MainForm
        {
            get { return sMainForm; }
            set { sMainForm = value; }
        }

        [Category("시작변수")]
        [Description("프로그램 메뉴 ID 입니다.")]
        public string PROGRAM_ID
        {
            // An empty id falls back to the full type name, "MES_APP_P50.APP_P5001M1".
            get { return sPROGRAM_ID == "" ? this.GetType().ToString() : sPROGRAM_ID; }
            set { sPROGRAM_ID = value; }
        }
        #endregion

        public APP_P5001M1()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region ----------- 외부 프로그램과 Interface Method -------------
        public void Start()
        {
            if (MainForm == null && this.ParentForm != null)
                MainForm = this.ParentForm;
            // Only empty codes are filled from the global work info, so values given earlier
            // through SetValue win.
            if (sPLANT_CD == "") sPLANT_CD = PririRix.nsGlobal.Global.workinfo.szFactoryCD;
            if (sFACILITY_CD == "") sFACILITY_CD = PririRix.nsGlobal.Global.workinfo.szFacilityCD;
            if (sWC_MGR == "") sWC_MGR = PririRix.nsGlobal.Global.workinfo.szProcessCD;
            if (sWC_CD == "") sWC_CD = PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD;
            if (sWC_NM == "") sWC_NM = PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM;
            if (sWORKER_CD == "") sWORKER_CD = PririRix.nsGlobal.Global.workinfo.szOperatorCD;
            // InitData touches only the work-center label; the order labels stay as they are until
            // a query runs.
            InitData();
        }

        /// <summary>
        /// COMMAND 의 APP_RUN 은 PassData 의 작업지시를 받아 조회하고, DBQUERY 는 다시 조회한다.
        /// </summary>
        public void CommandRun(DataSet ds)
        {
            // Commands run in row order. Each row's first column is compared after upper-casing,
            // and unknown commands are ignored.
            if (ds.Tables["COMMAND"] == null) return;
            for (int i = 0; i < ds.Tables["COMMAND"].Rows.Count; i++)
            {
                switch (ds.Tables["COMMAND"].Rows[i][0].ToString().ToUpper())
                {
                    case "APP_RUN":
                        // Only the first PassData row is read, and it replaces the current order
                        // number before reloading.
                        sWK_ORD_NO = ds.Tables["PassData"].Rows[0]["WK_ORD_NO"].ToString();
                        DBQuery();
                        break;
                    case "DBQUERY":
                        DBQuery();
                        break;
                }
            }
        }

        public string GetValue(string pValueName)
        {
            switch (pValueName)
            {
                case "PLANT_CD":
                    return sPLANT_CD;
                case "WK_ORD_NO":
                    return sWK_ORD_NO;
            }
            // Any other name yields an empty string.
            return "";
        }

        /// <summary>
        /// Unknown names are ignored; the order number cannot be set here, only through CommandRun
        /// APP_RUN.
        /// </summary>
        public void SetValue(string pValueName, string pValue)
        {
            switch (pValueName)
            {
                case "PLANT_CD": sPLANT_CD = pValue; break;
                case "WC_MGR": sWC_MGR = pValue; break;
                case "WC_MGR_NM": sWC_MGR_NM = pValue; break;
                case "WC_CD": sWC_CD = pValue; break;
                case "WC_NM": sWC_NM = pValue; break;
                case "FACILITY_CD": sFACILITY_CD = pValue; break;
                case "WORKER_CD": sWORKER_CD = pValue; break;
                case "RESULT_USER_FLAG": sRESULT_USER_FLAG = pValue; break;
                case "RESULT_USER_DT": sRESULT_USER_DT = pValue; break;
            }
        }

        // 공정 / 작업장 / 설비 표시 (작업지시는 그대로 둔다)
        public void InitData()
        {
            // Start does not fill sWC_MGR_NM, so it comes only from SetValue. With "Assy", "Line1"
            // and "F01" this shows "Assy / Line1 / F01"; with an empty manager name the first part
            // is dropped, giving "Line1 / F01".
            lbl_WorkCenterNm.Caption = (sWC_MGR_NM == "" ? "" : sWC_MGR_NM + " / ") + sWC_NM + " / " + sFACILITY_CD;
        }

        public bool OnFncQuery()
        {
            return DBQuery();
        }
        #endregion

        #region --------------- Private 유저정의 Method ---------------
        // 작업지시 조회 (지시수량, 실적누계, 다음 실적번호, 포장규격)
        private bool DBQuery()
        {
            // Clearing and repainting first means a failed load leaves only the order number
            // shown, and the Result button refuses until a load succeeds.
            drWorkOrder = null;
            ShowWorkOrder();
            // With no order number there is nothing to load, and this still counts as success.
            if (sWK_ORD_NO == "") return true;
            try
            {
                DataTable dt = new DataTable();
                string sql = PririRix.DataBase.Packet("dbo.XUSP_MES_P5001M1_GET", "Q", "@PLANT_CD", "V(4)", sPLANT_CD,
                    "@FACILITY_CD", "V(18)", sFACILITY_CD, "@WK_ORD_NO", "V(30)", sWK_ORD_NO);
                int iRtn = 0;
                string sRet = PririRix.DataBase.GetDataSqlProcedur(sMainForm, sql, ref dt, ref iRtn);
                // Any return other than "OK" is shown as an error with its first two characters
                // dropped, and drWorkOrder stays null.
                if (!sRet.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(sRet.Substring(2), "작업지시 조회");
                    return false;
                }
                // Only the first returned row is used; an empty result leaves drWorkOrder null.
                if (dt.Rows.Count > 0) drWorkOrder = dt.Rows[0];
                ShowWorkOrder();
            }
            catch (Exception ex)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "작업지시 조회");
                return false;
            }
            return true;
        }

        private void ShowWorkOrder()
        {
            DataRow r = drWorkOrder;
            // Without a loaded row, the order number label still shows the requested number.
            lbl_WK_ORD_NO.Caption = r == null ? sWK_ORD_NO : r["WK_ORD_NO"].ToString();
            lbl_ITEM_CD.Caption = r == null ? "" : r["ITEM_CD"].ToString();
            lbl_ITEM_NM.Caption = r == null ? "" : r["ITEM_NM"].ToString();
            // Quantities are formatted with N0, i.e. thousands separators and no decimals; for
            // example, 12345 is shown as "12,345".
            lbl_WK_ORD_QTY.Caption = r == null ? "" : Convert.ToDecimal(r["WK_ORD_QTY"]).ToString("N0");
            lbl_PROD_QTY.Caption = r == null ? "" : Convert.ToDecimal(r["PROD_QTY"]).ToString("N0");
            lbl_REMAIN_QTY.Caption = r == null ? "" : Convert.ToDecimal(r["REMAIN_QTY"]).ToString("N0");
            lbl_DEEP_QTY.Caption = r == null ? "" : Convert.ToDecimal(r["DEEP_QTY"]).ToString("N0");
        }
        #endregion

        #region --------------- 이벤트 처리부 ---------------
        private void btn_Query_ButtonClick(object sender, EventArgs e)
        {
            DBQuery();
        }

        /// <summary>
        /// 실적 저장 팝업을 열고, 저장(OK)되면 작업지시를 다시 조회한다.
        /// </summary>
        private void btn_Result_ButtonClick(object sender, EventArgs e)
        {
            // The checks run in order: first a loaded order, then a worker code.
            if (drWorkOrder == null)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr("작업지시를 선택하세요", "실적등록");
                return;
            }
            if (sWORKER_CD == "")
            {
                nsUsrFunction.UsrFunction.MessageBoxErr("작업자를 입력하십시오", "실적등록");
                return;
            }
            POP_P5001P3 p_pop = new POP_P5001P3();
            DataTable dt = new DataTable("PassData");
            // Columns.Add(name) creates string columns, so every value passed to the popup is
            // text.
            string[] cols = { "WK_ORD_NO", "RESULT_NO", "ITEM_CD", "ITEM_NM", "BP_CD", "BP_NM", "PLANT_CD", "FACILITY_CD", "WC_MGR", "WC_CD", "WC_NM",
                "WK_ORD_QTY", "WORK_QTY", "DEEP_QTY", "WORKER_CD", "REAL_START_DT", "RESULT_USER_FLAG", "RESULT_USER_DT" };
            foreach (string c in cols) dt.Columns.Add(c);
            DataRow row = dt.Rows.Add();
            // These seven values come straight from the loaded row, including RESULT_NO, BP_CD,
            // BP_NM and REAL_START_DT, which are not shown on screen.
            foreach (string c in new string[] { "WK_ORD_NO", "RESULT_NO", "ITEM_CD", "ITEM_NM", "BP_CD", "BP_NM", "REAL_START_DT" })
                row[c] = drWorkOrder[c].ToString();
            row["PLANT_CD"] = sPLANT_CD;
            row["FACILITY_CD"] = sFACILITY_CD;
            row["WC_MGR"] = sWC_MGR;
            row["WC_CD"] = sWC_CD;
            row["WC_NM"] = sWC_NM;
            // WK_ORD_QTY and DEEP_QTY are passed as the formatted label text, e.g. "1,200", not as
            // raw numbers.
            row["WK_ORD_QTY"] = lbl_WK_ORD_QTY.Caption;
            // The default work quantity is the remaining quantity clamped at zero: -30 gives "0",
            // and 150 gives "150".
            row["WORK_QTY"] = Math.Max(0, Convert.ToDecimal(drWorkOrder["REMAIN_QTY"])).ToString("N0");
            row["DEEP_QTY"] = lbl_DEEP_QTY.Caption;
            row["WORKER_CD"] = sWORKER_CD;
            row["RESULT_USER_FLAG"] = sRESULT_USER_FLAG;
            row["RESULT_USER_DT"] = sRESULT_USER_DT;

            p_pop.ResultData.Tables.Add(dt);
            p_pop.MainForm = MainForm;
            p_pop.Start();
            // Only an OK result triggers a reload, so the labels then show the updated cumulative
            // quantity; the popup is disposed in either case.
            if (p_pop.ShowDialog() == DialogResult.OK)
                DBQuery();
            p_pop.Dispose();
        }
        #endregion

        #region --------------- 화면 구성 (디자이너 코드) ---------------
        /// <summary>
        /// Title labels get a pink background and centred text, while value labels are left-aligned
        /// on the default background.
        /// </summary>
        private BranoVia.TLabel NewLabel(string caption, bool title)
        {
            BranoVia.TLabel l = new BranoVia.TLabel();
            if (title) l.BackColor = Color.FromArgb(251, 230, 229);
            l.Caption = caption;
            l.Dock = DockStyle.Fill;
            l.FontSize = 14.25F;
            l.TextAlign = title ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            return l;
        }

        /// <summary>
        /// Panel_Doc1 pairs titles[i] with values[i] row by row, so both arrays must keep the same
        /// order and length.
        /// </summary>
        private void InitializeComponent()
        {
            this.Panel_Doc = new TableLayoutPanel();
            this.Panel_Doc1 = new TableLayoutPanel();
            this.Panel_Doc2 = new TableLayoutPanel();
            this.lbl_WorkCenterNm = NewLabel("", false);
            this.lbl_WK_ORD_NO = NewLabel("", false);
            this.lbl_ITEM_CD = NewLabel("", false);
            this.lbl_ITEM_NM = NewLabel("", false);
            this.lbl_WK_ORD_QTY = NewLabel("", false);
            this.lbl_PROD_QTY = NewLabel("", false);
            this.lbl_REMAIN_QTY = NewLabel("", false);
            this.lbl_DEEP_QTY = NewLabel("", false);
            this.btn_Query = new BranoVia.TButton();
            this.btn_Result = new BranoVia.TButton();
            this.SuspendLayout();
            // Panel_Doc
            this.Panel_Doc.ColumnCount = 1;
            this.Panel_Doc.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.Panel_Doc.Controls.Add(this.Panel_Doc1, 0, 0);
            this.Panel_Doc.Controls.Add(this.Panel_Doc2, 0, 1);
            this.Panel_Doc.Dock = DockStyle.Fill;
            this.Panel_Doc.Name = "Panel_Doc";
            this.Panel_Doc.RowCount = 2;
            this.Panel_Doc.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.Panel_Doc.RowStyles.Add(new RowStyle(SizeType.Absolute, 70F));
            // Panel_Doc1 : 작업지시 정보
            string[] titles = { "공정/작업장/설비", "지시번호", "품번", "품명", "지시수량", "실적수량", "잔량", "표준 적입량" };
            BranoVia.TLabel[] values = { lbl_WorkCenterNm, lbl_WK_ORD_NO, lbl_ITEM_CD, lbl_ITEM_NM, lbl_WK_ORD_QTY, lbl_PROD_QTY, lbl_REMAIN_QTY, lbl_DEEP_QTY };
            this.Panel_Doc1.BackColor = Color.FromArgb(224, 238, 246);
            this.Panel_Doc1.ColumnCount = 2;
            this.Panel_Doc1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 200F));
            this.Panel_Doc1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.Panel_Doc1.RowCount = titles.Length;
            for (int i = 0; i < titles.Length; i++)
            {
                this.Panel_Doc1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F / titles.Length));
                this.Panel_Doc1.Controls.Add(NewLabel(titles[i], true), 0, i);
                this.Panel_Doc1.Controls.Add(values[i], 1, i);
            }
            this.Panel_Doc1.Dock = DockStyle.Fill;
            this.Panel_Doc1.Name = "Panel_Doc1";
            // Panel_Doc2 : 조회 / 실적등록
            this.Panel_Doc2.ColumnCount = 2;
            this.Panel_Doc2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.Panel_Doc2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.Panel_Doc2.Controls.Add(this.btn_Query, 0, 0);
            this.Panel_Doc2.Controls.Add(this.btn_Result, 1, 0);
            this.Panel_Doc2.Dock = DockStyle.Fill;
            this.Panel_Doc2.Name = "Panel_Doc2";
            this.Panel_Doc2.RowCount = 1;
            this.Panel_Doc2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.btn_Query.Caption = "조회";
            this.btn_Query.Dock = DockStyle.Fill;
            this.btn_Query.FontSize = 14.25F;
            this.btn_Query.Name = "btn_Query";
            this.btn_Query.ButtonClick += new EventHandler(this.btn_Query_ButtonClick);
            this.btn_Result.Caption = "실적등록";
            this.btn_Result.Dock = DockStyle.Fill;
            this.btn_Result.FontSize = 14.25F;
            this.btn_Result.Name = "btn_Result";
            this.btn_Result.ButtonClick += new EventHandler(this.btn_Result_ButtonClick);
            // APP_P5001M1
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.Panel_Doc);
            this.Name = "APP_P5001M1";
            this.Size = new Size(1000, 600);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
