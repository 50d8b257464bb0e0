/*
 * Screen for entering production results against one work order. The order number arrives through
 * CommandRun, usually as an APP_RUN command from the work-order list carrying a PassData row.
 * DBQuery then loads the order and stores its single row in drWorkOrder, and ShowWorkOrder fills
 * the labels and prefills the keypad with the remaining quantity. DBSave checks the order, worker
 * and quantity, saves under the RESULT_NO from that row, and queries again to refresh the totals.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MES_APP_P00
{
    /// <summary>
    /// 실적등록(공정 10): 지시현황에서 넘어온 작업지시를 보여 주고 생산수량을 입력해 실적을 저장한다.
    /// </summary>
    public class APP_P1003M1 : UserControl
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
        private BranoVia.TLabel lbl_WORKER_CD;
        private BranoVia.TEditNumeric txt_PROD_QTY;
        private BranoVia.TButton btn_Query;
        private BranoVia.TButton btn_Save;

        /// <summary>
        /// Passed to every database call. It is set by the host, or else taken from ParentForm in
        /// Start.
        /// </summary>
        private Form sMainForm;
        private string sPLANT_CD = "";
        private string sWC_MGR = "";
        private string sWC_MGR_NM = "";
        private string sWC_CD = "";
        private string sWC_NM = "";
        private string sFACILITY_CD = "";
        private string sWORKER_CD = "";
        /// <summary>
        /// Set only by CommandRun. While it is empty, DBQuery loads nothing and saving is refused.
        /// </summary>
        private string sWK_ORD_NO = "";
        private string sPROGRAM_ID = "";
        /// <summary>
        /// 마지막으로 조회한 작업지시 행 (RESULT_NO = 다음 실적번호)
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
            get { return sPROGRAM_ID == "" ? this.GetType().ToString() : sPROGRAM_ID; }
            set { sPROGRAM_ID = value; }
        }
        #endregion

        public APP_P1003M1()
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
        /// <summary>
        /// Fills only the empty codes from the global work info, then refreshes the header labels.
        /// It neither queries nor touches the work order.
        /// </summary>
        public void Start()
        {
            if (MainForm == null && this.ParentForm != null)
                MainForm = this.ParentForm;
            if (sPLANT_CD == "") sPLANT_CD = PririRix.nsGlobal.Global.workinfo.szFactoryCD;
            if (sFACILITY_CD == "") sFACILITY_CD = PririRix.nsGlobal.Global.workinfo.szFacilityCD;
            if (sWC_MGR == "") sWC_MGR = PririRix.nsGlobal.Global.workinfo.szProcessCD;
            if (sWC_CD == "") sWC_CD = PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD;
            if (sWC_NM == "") sWC_NM = PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM;
            if (sWORKER_CD == "") sWORKER_CD = PririRix.nsGlobal.Global.workinfo.szOperatorCD;
            InitData();
        }

        /// <summary>
        /// COMMAND 의 APP_RUN 은 PassData 의 작업지시(와 작업자)를 받아 조회하고, DBQUERY 는 다시 조회한다.
        /// </summary>
        public void CommandRun(DataSet ds)
        {
            // Commands run in row order. Only the first column is read, and it is upper-cased, so
            // "app_run" also matches.
            if (ds.Tables["COMMAND"] == null) return;
            for (int i = 0; i < ds.Tables["COMMAND"].Rows.Count; i++)
            {
                switch (ds.Tables["COMMAND"].Rows[i][0].ToString().ToUpper())
                {
                    case "APP_RUN":
                        // Only the first PassData row is read. The worker code is replaced only
                        // when that row has a non-empty WORKER_CD column.
                        DataRow dr = ds.Tables["PassData"].Rows[0];
                        sWK_ORD_NO = dr["WK_ORD_NO"].ToString();
                        if (dr.Table.Columns.Contains("WORKER_CD") && dr["WORKER_CD"].ToString() != "")
                            sWORKER_CD = dr["WORKER_CD"].ToString();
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
            return "";
        }

        /// <summary>
        /// Unknown names are ignored. Unlike the list screen, this one also accepts WC_MGR_NM,
        /// which appears only in the header label.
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
            }
        }

        // 공정 / 작업장 / 설비 / 작업자 표시 (작업지시는 그대로 둔다)
        public void InitData()
        {
            // With sWC_NM "A" and sFACILITY_CD "F1", the label reads "A / F1". Adding sWC_MGR_NM
            // "P" makes it "P / A / F1".
            lbl_WorkCenterNm.Caption = (sWC_MGR_NM == "" ? "" : sWC_MGR_NM + " / ") + sWC_NM + " / " + sFACILITY_CD;
            lbl_WORKER_CD.Caption = sWORKER_CD;
        }

        public bool OnFncQuery()
        {
            return DBQuery();
        }
        #endregion

        #region --------------- Private 유저정의 Method ---------------
        // 파라메터 프로시저 전문 (이름 0x08 모드 0x04 파라메터명 0x04 형식 0x04 값 0x04 0x04 0x04)
        private string DBProcedure(string p_PROC, string p_MODE, string[] p_NAMES, string[] p_TYPES, string[] p_VALUES, ref DataTable dt)
        {
            int iRtn = 0;
            // Mode and parameter types pass straight to the packet, so each caller declares its
            // own SQL types.
            return PririRix.DataBase.GetDataSqlProcedur(sMainForm, PririRix.DataBase.Packet(p_PROC, p_MODE, p_NAMES, p_TYPES, p_VALUES), ref dt, ref iRtn);
        }

        // 작업지시 조회 (지시수량, 실적누계, 다음 실적번호)
        private bool DBQuery()
        {
            // The previous row is dropped and the labels are reset before the call, so a failed or
            // empty query never leaves an old order on screen.
            drWorkOrder = null;
            ShowWorkOrder();
            // With no order number, there is nothing to load, and this still counts as success.
            if (sWK_ORD_NO == "") return true;
            try
            {
                DataTable dt = new DataTable();
                string sRet = DBProcedure("dbo.XUSP_MES_P1003M1_GET", "Q",
                    new string[] { "@PLANT_CD", "@FACILITY_CD", "@WK_ORD_NO" },
                    new string[] { "V(4)", "V(18)", "V(30)" },
                    new string[] { sPLANT_CD, sFACILITY_CD, sWK_ORD_NO }, ref dt);
                if (!sRet.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(sRet.Substring(2), "작업지시 조회");
                    return false;
                }
                // Only the first result row is kept. Zero rows leave drWorkOrder null, so only the
                // typed order number is shown and saving is refused.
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
            // Without a loaded row, the label shows the number received through CommandRun.
            lbl_WK_ORD_NO.Caption = r == null ? sWK_ORD_NO : r["WK_ORD_NO"].ToString();
            lbl_ITEM_CD.Caption = r == null ? "" : r["ITEM_CD"].ToString();
            lbl_ITEM_NM.Caption = r == null ? "" : r["ITEM_NM"].ToString();
            // N0 shows the quantity with no decimals and with group separators, for example 12500
            // as "12,500" in a culture that groups with commas.
            lbl_WK_ORD_QTY.Caption = r == null ? "" : Convert.ToDecimal(r["WK_ORD_QTY"]).ToString("N0");
            lbl_PROD_QTY.Caption = r == null ? "" : Convert.ToDecimal(r["PROD_QTY"]).ToString("N0");
            lbl_REMAIN_QTY.Caption = r == null ? "" : Convert.ToDecimal(r["REMAIN_QTY"]).ToString("N0");
            // The keypad is prefilled with the remaining quantity clamped at zero, so a remainder
            // of -3 shows "0" and 40 shows "40".
            txt_PROD_QTY.Value = r == null ? "" : Math.Max(0, Convert.ToDecimal(r["REMAIN_QTY"])).ToString("0");
        }

        // 실적 저장 (생산수량 = 양품수량)
        private bool DBSave()
        {
            // Checks run in order: a loaded order, a worker code, then a quantity that parses and
            // is greater than zero. "0" and "abc" are both rejected.
            decimal dQty;
            if (drWorkOrder == null)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr("작업지시를 선택하세요", "실적등록");
                return false;
            }
            if (sWORKER_CD == "")
            {
                nsUsrFunction.UsrFunction.MessageBoxErr("작업자를 입력하십시오", "실적등록");
                return false;
            }
            if (!decimal.TryParse(txt_PROD_QTY.Value, out dQty) || dQty <= 0)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr("생산수량을 입력하세요", "실적등록");
                return false;
            }
            DataTable dt = new DataTable();
            // RESULT_NO comes from the loaded row, so each save uses the next result number
            // returned by the last query. @RTN_MSG is sent empty as an output parameter.
            string sRet = DBProcedure("dbo.XUSP_MES_P1003M1_SET", "N",
                new string[] { "@PLANT_CD", "@WK_ORD_NO", "@RESULT_NO", "@WC_CD", "@FACILITY_CD", "@PROD_QTY", "@USER_ID", "@RTN_MSG" },
                new string[] { "V(4)", "V(30)", "V(20)", "V(7)", "V(18)", "N(18,6)", "V(10)", "V(200) OUTPUT" },
                new string[] { sPLANT_CD, sWK_ORD_NO, drWorkOrder["RESULT_NO"].ToString(), sWC_CD, sFACILITY_CD, dQty.ToString(), sWORKER_CD, "" }, ref dt);
            if (!sRet.Equals("OK"))
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(sRet.Substring(2), "실적등록");
                return false;
            }
            // The message shows the result number that was just saved, read before the query below
            // replaces the row.
            nsUsrFunction.UsrFunction.MessageBoxInfo("저장되었습니다: " + drWorkOrder["RESULT_NO"], "실적등록");
            // Querying again reloads the totals and the next RESULT_NO, and its outcome becomes
            // the result of the save.
            return DBQuery();
        }
        #endregion

        #region --------------- 이벤트 처리부 ---------------
        private void btn_Query_ButtonClick(object sender, EventArgs e)
        {
            DBQuery();
        }

        private void btn_Save_ButtonClick(object sender, EventArgs e)
        {
            DBSave();
        }
        #endregion

        #region --------------- 화면 구성 (디자이너 코드) ---------------
        /// <summary>
        /// Title labels get the pink background and centred text. Value labels keep the default
        /// background and are left-aligned.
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
        /// Builds a 2×2 layout: order details take 62% and the keypad 38% of the top row, and the
        /// 70-pixel button row spans both columns. The details panel pairs eight title labels with
        /// the value labels, each row at 100/8 = 12.5% of the height. The keypad's EnterKeyShow is
        /// turned off, and saving is done only through the Save button.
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
            this.lbl_WORKER_CD = NewLabel("", false);
            this.txt_PROD_QTY = new BranoVia.TEditNumeric();
            this.btn_Query = new BranoVia.TButton();
            this.btn_Save = new BranoVia.TButton();
            this.SuspendLayout();
            // Panel_Doc : 작업지시 정보 | 생산수량 키패드
            this.Panel_Doc.ColumnCount = 2;
            this.Panel_Doc.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 62F));
            this.Panel_Doc.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 38F));
            this.Panel_Doc.Controls.Add(this.Panel_Doc1, 0, 0);
            this.Panel_Doc.Controls.Add(this.txt_PROD_QTY, 1, 0);
            this.Panel_Doc.Controls.Add(this.Panel_Doc2, 0, 1);
            this.Panel_Doc.SetColumnSpan(this.Panel_Doc2, 2);
            this.Panel_Doc.Dock = DockStyle.Fill;
            this.Panel_Doc.Name = "Panel_Doc";
            this.Panel_Doc.RowCount = 2;
            this.Panel_Doc.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.Panel_Doc.RowStyles.Add(new RowStyle(SizeType.Absolute, 70F));
            // Panel_Doc1 : 작업지시 정보
            string[] titles = { "공정/작업장/설비", "지시번호", "품번", "품명", "지시수량", "실적수량", "잔량", "작업자" };
            BranoVia.TLabel[] values = { lbl_WorkCenterNm, lbl_WK_ORD_NO, lbl_ITEM_CD, lbl_ITEM_NM, lbl_WK_ORD_QTY, lbl_PROD_QTY, lbl_REMAIN_QTY, lbl_WORKER_CD };
            this.Panel_Doc1.BackColor = Color.FromArgb(224, 238, 246);
            this.Panel_Doc1.ColumnCount = 2;
            this.Panel_Doc1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 180F));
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
            // txt_PROD_QTY : 생산수량
            this.txt_PROD_QTY.Dock = DockStyle.Fill;
            this.txt_PROD_QTY.EnterKeyShow = false;
            this.txt_PROD_QTY.Name = "txt_PROD_QTY";
            // Panel_Doc2 : 조회 / 실적저장
            this.Panel_Doc2.ColumnCount = 2;
            this.Panel_Doc2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.Panel_Doc2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.Panel_Doc2.Controls.Add(this.btn_Query, 0, 0);
            this.Panel_Doc2.Controls.Add(this.btn_Save, 1, 0);
            this.Panel_Doc2.Dock = DockStyle.Fill;
            this.Panel_Doc2.Name = "Panel_Doc2";
            this.Panel_Doc2.RowCount = 1;
            this.Panel_Doc2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.btn_Query.Caption = "조회";
            this.btn_Query.Dock = DockStyle.Fill;
            this.btn_Query.FontSize = 14.25F;
            this.btn_Query.Name = "btn_Query";
            this.btn_Query.ButtonClick += new EventHandler(this.btn_Query_ButtonClick);
            this.btn_Save.Caption = "실적저장";
            this.btn_Save.Dock = DockStyle.Fill;
            this.btn_Save.FontSize = 14.25F;
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.ButtonClick += new EventHandler(this.btn_Save_ButtonClick);
            // APP_P1003M1
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.Panel_Doc);
            this.Name = "APP_P1003M1";
            this.Size = new Size(1000, 600);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
