/*
 * A date-and-facility result list screen whose procedure name, message caption and grid columns
 * are fixed at construction. The public constructor supplies the P5101 set, and derived screens
 * pass their own through the protected constructor. The host may set MainForm or use SetValue,
 * then calls Start. Start fills any still-empty codes from the global work info, builds the
 * columns and shows the facility. DBQuery sends the codes and the selected date to the procedure
 * and fills the grid; OnFncQuery, the 조회 button and every date change run it. 이전 and 다음 scroll the
 * grid one screen at a time.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MES_APP_P51
{
    /// <summary>
    /// 완성(조립)실적조회: 일자 / 설비별로 저장된 실적 롯트 목록
    /// (포장실적조회 / 부품불량 화면은 프로시저, 제목, 컬럼만 바꿔 상속)
    /// </summary>
    public class APP_P5101M1 : UserControl
    {
        #region --------------- 컨트롤 및 전역 변수 선언부 ---------------
        private IContainer components = null;
        private TableLayoutPanel Panel_Doc;
        private TableLayoutPanel Panel_Doc1;
        private TableLayoutPanel Panel_Doc2;
        private BranoVia.TLabel tLabel1;
        private BranoVia.TLabel lbl_FacilityCd;
        private BranoVia.TLabel tLabel2;
        private BranoVia.TDateTime tDateTime;
        /// <summary>
        /// This is protected so derived screens can work with the same grid.
        /// </summary>
        protected DataGridView Grid1;
        private BranoVia.TButton btn_Before;
        private BranoVia.TButton btn_Next;
        private BranoVia.TButton btn_Query;

        private Form sMainForm;
        private string sPLANT_CD = "";
        private string sWC_MGR = "";
        private string sWC_CD = "";
        private string sFACILITY_CD = "";
        private string sPROGRAM_ID = "";
        /// <summary>
        /// sPROC_NM, sCAPTION and grid1_COLUMN are set once by the constructor. sPROC_NM is used by
        /// DBQuery, grid1_COLUMN by InitSpreadSheet, and sCAPTION in both DBQuery error captions.
        /// </summary>
        private string sPROC_NM;
        private string sCAPTION;
        private string[,] grid1_COLUMN;

        /// <summary>
        /// 그리드 컬럼 (조회 결과 컬럼명, 제목, 넓이)
        /// </summary>
        private static readonly string[,] P5101_COLUMN = {
            { "REAL_END_DT", "완료일시", "150" },
            { "WK_ORD_NO", "지시번호", "160" },
            { "LOT_NO", "롯트", "180" },
            { "ITEM_CD", "품번", "150" },
            { "ITEM_NM", "품명", "170" },
            { "PROD_QTY", "수량", "80" },
            { "INV_YN_NM", "구분", "80" },
            { "EMP_DESC", "작업자", "90" }
        };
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
            // When no ID was set, this returns the full type name, for example
            // "MES_APP_P51.APP_P5102M1" for the derived screen.
            get { return sPROGRAM_ID == "" ? this.GetType().ToString() : sPROGRAM_ID; }
            set { sPROGRAM_ID = value; }
        }
        #endregion

        public APP_P5101M1() : this("XUSP_MES_P5101M1_GET", "실적", P5101_COLUMN)
        {
        }

        /// <summary>
        /// The three values are stored before InitializeComponent, so the layout code already sees
        /// the derived screen's settings.
        /// </summary>
        protected APP_P5101M1(string pPROC_NM, string pCAPTION, string[,] pCOLUMN)
        {
            sPROC_NM = pPROC_NM;
            sCAPTION = pCAPTION;
            grid1_COLUMN = pCOLUMN;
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
            // ParentForm is used only when no MainForm was supplied. It is null if the control is
            // not yet on a form.
            if (MainForm == null && this.ParentForm != null)
                MainForm = this.ParentForm;
            // Only empty codes are replaced, so values given through SetValue before Start take
            // priority over the global work info.
            if (sPLANT_CD == "") sPLANT_CD = PririRix.nsGlobal.Global.workinfo.szFactoryCD;
            if (sFACILITY_CD == "") sFACILITY_CD = PririRix.nsGlobal.Global.workinfo.szFacilityCD;
            if (sWC_MGR == "") sWC_MGR = PririRix.nsGlobal.Global.workinfo.szProcessCD;
            if (sWC_CD == "") sWC_CD = PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD;
            InitSpreadSheet();
            InitData();
        }

        public void SetValue(string pValueName, string pValue)
        {
            // Unknown names are ignored. A value set after Start is used by the next DBQuery.
            switch (pValueName)
            {
                case "PLANT_CD": sPLANT_CD = pValue; break;
                case "WC_MGR": sWC_MGR = pValue; break;
                case "WC_CD": sWC_CD = pValue; break;
                case "FACILITY_CD": sFACILITY_CD = pValue; break;
            }
        }

        // 화면 초기값 (설비 표시)
        public void InitData()
        {
            lbl_FacilityCd.Caption = sFACILITY_CD;
        }

        //// 조회
        public bool OnFncQuery()
        {
            return DBQuery();
        }
        #endregion

        #region --------------- Private 유저정의 Method ---------------
        private void InitSpreadSheet()
        {
            Grid1.Columns.Clear();
            Grid1.RowHeadersVisible = false;
            for (int i = 0; i < grid1_COLUMN.GetLength(0); i++)
            {
                DataGridViewColumn col = new DataGridViewColumn(new DataGridViewTextBoxCell());
                col.Name = grid1_COLUMN[i, 0];
                col.HeaderText = grid1_COLUMN[i, 1];
                col.Width = Convert.ToInt32(grid1_COLUMN[i, 2]);
                // Columns ending in _QTY or _CNT are right-aligned with format N0. That format is
                // also the flag DBQuery checks to store their values as numbers.
                if (col.Name.EndsWith("_QTY") || col.Name.EndsWith("_CNT"))
                {
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    col.DefaultCellStyle.Format = "N0";
                }
                Grid1.Columns.Add(col);
            }
        }

        // 일자 / 설비별 조회
        private bool DBQuery()
        {
            try
            {
                Grid1.Rows.Clear();
                lbl_FacilityCd.Caption = sFACILITY_CD;
                DataTable dt = new DataTable();
                // Arguments follow the pattern name, type, value. @WK_DT is the date control's
                // text, which defaults to today as yyyy-MM-dd.
                string sql = PririRix.DataBase.Packet("dbo." + sPROC_NM, "Q", "@PLANT_CD", "V(4)", sPLANT_CD, "@WC_MGR", "V(7)", sWC_MGR,
                    "@WC_CD", "V(7)", sWC_CD, "@FACILITY_CD", "V(18)", sFACILITY_CD, "@WK_DT", "V(10)", tDateTime.Value);
                int iRtn = 0;
                string sRet = PririRix.DataBase.GetDataSqlProcedur(sMainForm, sql, ref dt, ref iRtn);
                if (!sRet.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(sRet.Substring(2), sCAPTION + " 조회");
                    return false;
                }
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Grid1.Rows.Add();
                    foreach (DataGridViewColumn col in Grid1.Columns)
                    {
                        string v = dt.Rows[i][col.Name].ToString();
                        decimal d;
                        // N0 formats only numeric cell values, so parseable text is stored as a
                        // decimal. For example, "1200" becomes 1200 and displays as 1,200 under a
                        // culture that groups with commas, while blank or non-numeric text stays
                        // as a string.
                        if (col.DefaultCellStyle.Format == "N0" && decimal.TryParse(v, out d))
                            Grid1.Rows[i].Cells[col.Name].Value = d;
                        else
                            Grid1.Rows[i].Cells[col.Name].Value = v;
                    }
                }
            }
            catch (Exception ex)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, sCAPTION + " 조회");
                return false;
            }
            return true;
        }
        #endregion

        #region --------------- 이벤트 처리부 ---------------
        protected void btn_Query_ButtonClick(object sender, EventArgs e)
        {
            DBQuery();
        }

        /// <summary>
        /// Each edit of the date reloads the list immediately.
        /// </summary>
        private void tDateTime_EditValue(object sender, EventArgs e)
        {
            DBQuery();
        }

        private void btn_Before_ButtonClick(object sender, EventArgs e)
        {
            // DisplayedRowCount(false) counts only fully visible rows, and that count is the page
            // step. With 10 visible rows and the top at 25, the top moves to 15; from 5 it stops
            // at 0. An empty grid skips the scroll.
            int icnt = Grid1.DisplayedRowCount(false);
            if (icnt > 0)
                Grid1.FirstDisplayedScrollingRowIndex = Math.Max(0, Grid1.FirstDisplayedScrollingRowIndex - icnt);
        }

        private void btn_Next_ButtonClick(object sender, EventArgs e)
        {
            int icnt = Grid1.DisplayedRowCount(false);
            // The top row is clamped to the last row index. With 10 visible rows, the top at 15
            // and 30 rows, the top moves to 25; from 25 it would stop at 29.
            if (icnt > 0)
                Grid1.FirstDisplayedScrollingRowIndex = Math.Min(Grid1.Rows.Count - 1, Grid1.FirstDisplayedScrollingRowIndex + icnt);
        }
        #endregion

        #region --------------- 화면 구성 (디자이너 코드) ---------------
        /// <summary>
        /// The date defaults to today before its EditValue handler is attached, so that assignment
        /// cannot reach DBQuery before Start has built the columns. Name is taken from the runtime
        /// type, so each derived screen carries its own name.
        /// </summary>
        private void InitializeComponent()
        {
            this.Panel_Doc = new TableLayoutPanel();
            this.Panel_Doc1 = new TableLayoutPanel();
            this.Panel_Doc2 = new TableLayoutPanel();
            this.tLabel1 = new BranoVia.TLabel();
            this.lbl_FacilityCd = new BranoVia.TLabel();
            this.tLabel2 = new BranoVia.TLabel();
            this.tDateTime = new BranoVia.TDateTime();
            this.Grid1 = new DataGridView();
            this.btn_Before = new BranoVia.TButton();
            this.btn_Next = new BranoVia.TButton();
            this.btn_Query = new BranoVia.TButton();
            ((ISupportInitialize)this.Grid1).BeginInit();
            this.SuspendLayout();
            // Panel_Doc
            this.Panel_Doc.ColumnCount = 1;
            this.Panel_Doc.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.Panel_Doc.Controls.Add(this.Panel_Doc1, 0, 0);
            this.Panel_Doc.Controls.Add(this.Grid1, 0, 1);
            this.Panel_Doc.Controls.Add(this.Panel_Doc2, 0, 2);
            this.Panel_Doc.Dock = DockStyle.Fill;
            this.Panel_Doc.Name = "Panel_Doc";
            this.Panel_Doc.RowCount = 3;
            this.Panel_Doc.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            this.Panel_Doc.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.Panel_Doc.RowStyles.Add(new RowStyle(SizeType.Absolute, 60F));
            // Panel_Doc1 : 설비 / 일자
            this.Panel_Doc1.BackColor = Color.FromArgb(224, 238, 246);
            this.Panel_Doc1.ColumnCount = 4;
            this.Panel_Doc1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.Panel_Doc1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.Panel_Doc1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.Panel_Doc1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.Panel_Doc1.Controls.Add(this.tLabel1, 0, 0);
            this.Panel_Doc1.Controls.Add(this.lbl_FacilityCd, 1, 0);
            this.Panel_Doc1.Controls.Add(this.tLabel2, 2, 0);
            this.Panel_Doc1.Controls.Add(this.tDateTime, 3, 0);
            this.Panel_Doc1.Dock = DockStyle.Fill;
            this.Panel_Doc1.Name = "Panel_Doc1";
            this.Panel_Doc1.RowCount = 1;
            this.Panel_Doc1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tLabel1.BackColor = Color.FromArgb(251, 230, 229);
            this.tLabel1.Caption = "설비";
            this.tLabel1.Dock = DockStyle.Fill;
            this.tLabel1.FontSize = 14.25F;
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.TextAlign = ContentAlignment.MiddleCenter;
            this.lbl_FacilityCd.Caption = "";
            this.lbl_FacilityCd.Dock = DockStyle.Fill;
            this.lbl_FacilityCd.FontSize = 14.25F;
            this.lbl_FacilityCd.Name = "lbl_FacilityCd";
            this.lbl_FacilityCd.TextAlign = ContentAlignment.MiddleLeft;
            this.tLabel2.BackColor = Color.FromArgb(251, 230, 229);
            this.tLabel2.Caption = "일자";
            this.tLabel2.Dock = DockStyle.Fill;
            this.tLabel2.FontSize = 14.25F;
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.TextAlign = ContentAlignment.MiddleCenter;
            this.tDateTime.Caption = "Calendar";
            this.tDateTime.DefaultEdit = "DAY";
            this.tDateTime.Dock = DockStyle.Fill;
            this.tDateTime.FontSize = 14.25F;
            this.tDateTime.Name = "tDateTime";
            this.tDateTime.TextAlign = ContentAlignment.MiddleCenter;
            this.tDateTime.VisibleTime = false;
            this.tDateTime.Value = DateTime.Now.ToString("yyyy-MM-dd");
            this.tDateTime.EditValue += new EventHandler(this.tDateTime_EditValue);
            // Grid1
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.AllowUserToDeleteRows = false;
            this.Grid1.AllowUserToResizeRows = false;
            this.Grid1.BackgroundColor = SystemColors.Control;
            this.Grid1.DefaultCellStyle.Font = new Font("맑은 고딕", 12F);
            this.Grid1.ColumnHeadersDefaultCellStyle.Font = new Font("맑은 고딕", 11F);
            this.Grid1.Dock = DockStyle.Fill;
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowTemplate.Height = 30;
            this.Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // Panel_Doc2 : 이전 / 다음 / 조회
            this.Panel_Doc2.BackColor = Color.FromArgb(224, 238, 246);
            this.Panel_Doc2.ColumnCount = 3;
            for (int i = 0; i < 3; i++)
                this.Panel_Doc2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            this.Panel_Doc2.Controls.Add(this.btn_Before, 0, 0);
            this.Panel_Doc2.Controls.Add(this.btn_Next, 1, 0);
            this.Panel_Doc2.Controls.Add(this.btn_Query, 2, 0);
            this.Panel_Doc2.Dock = DockStyle.Fill;
            this.Panel_Doc2.Name = "Panel_Doc2";
            this.Panel_Doc2.RowCount = 1;
            this.Panel_Doc2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.btn_Before.Caption = "이전";
            this.btn_Before.Dock = DockStyle.Fill;
            this.btn_Before.FontSize = 14.25F;
            this.btn_Before.Name = "btn_Before";
            this.btn_Before.ButtonClick += new EventHandler(this.btn_Before_ButtonClick);
            this.btn_Next.Caption = "다음";
            this.btn_Next.Dock = DockStyle.Fill;
            this.btn_Next.FontSize = 14.25F;
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.ButtonClick += new EventHandler(this.btn_Next_ButtonClick);
            this.btn_Query.Caption = "조회";
            this.btn_Query.Dock = DockStyle.Fill;
            this.btn_Query.FontSize = 14.25F;
            this.btn_Query.Name = "btn_Query";
            this.btn_Query.ButtonClick += new EventHandler(this.btn_Query_ButtonClick);
            // APP_P5101M1 (상속 화면은 자기 이름)
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.Panel_Doc);
            this.Name = this.GetType().Name;
            this.Size = new Size(1000, 600);
            ((ISupportInitialize)this.Grid1).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
