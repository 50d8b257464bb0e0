/*
 * Lists the saved work results for one day, filtered by plant, WC_MGR, facility and worker. The
 * host may call SetValue, then Start. Start takes MainForm from the parent form if unset, fills
 * empty keys from the logged-in work info, builds the grid columns from grid1_COLUMN and shows the
 * header labels. The query button, a date change and OnFncQuery all run DBQuery, which copies each
 * result row into the grid by column name. The previous and next buttons scroll the grid one
 * visible page at a time.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MES_APP_P31
{
    /// <summary>
    /// 실적조회: 일자 / 공정 / 설비(작업자)별로 저장된 작업실적 목록
    /// </summary>
    public class APP_P3101Q1 : UserControl
    {
        #region --------------- 컨트롤 및 전역 변수 선언부 ---------------
        private IContainer components = null;
        private TableLayoutPanel Panel_Doc;
        private TableLayoutPanel Panel_Doc1;
        private TableLayoutPanel Panel_Doc2;
        private BranoVia.TLabel lbl_WcMgrNm;
        private BranoVia.TLabel lbl_FacilityCd;
        private BranoVia.TDateTime tDateTime;
        private DataGridView Grid1;
        private BranoVia.TButton btn_Before;
        private BranoVia.TButton btn_Next;
        private BranoVia.TButton btn_Query;

        private Form sMainForm;
        private string sPLANT_CD = "";
        private string sWC_MGR = "";
        private string sWC_MGR_NM = "";
        private string sFACILITY_CD = "";
        private string sWORKER_CD = "";
        private string sPROGRAM_ID = "";

        /// <summary>
        /// 그리드 컬럼 (조회 결과 컬럼명, 제목, 넓이)
        /// </summary>
        private static readonly string[,] grid1_COLUMN = {
            { "REAL_END_DT", "실적일시", "150" },
            { "RESULT_NO", "실적번호", "130" },
            { "WK_ORD_NO", "지시번호", "130" },
            { "ITEM_CD", "품번", "130" },
            { "ITEM_NM", "품명", "180" },
            { "PROD_QTY", "생산", "80" },
            { "BAD_QTY", "불량", "70" },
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
            // With no ID set, the full type name is returned, here MES_APP_P31.APP_P3101Q1.
            get { return sPROGRAM_ID == "" ? this.GetType().ToString() : sPROGRAM_ID; }
            set { sPROGRAM_ID = value; }
        }
        #endregion

        public APP_P3101Q1()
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
            // Taken from the parent only when the host set none; ParentForm is null until the
            // control sits on a form.
            if (MainForm == null && this.ParentForm != null)
                MainForm = this.ParentForm;
            // Only empty keys are filled, so values from SetValue survive; WORKER_CD and WC_MGR_NM
            // get no default.
            if (sPLANT_CD == "") sPLANT_CD = PririRix.nsGlobal.Global.workinfo.szFactoryCD;
            if (sFACILITY_CD == "") sFACILITY_CD = PririRix.nsGlobal.Global.workinfo.szFacilityCD;
            if (sWC_MGR == "") sWC_MGR = PririRix.nsGlobal.Global.workinfo.szProcessCD;
            // DBQuery fills only the columns that exist in Grid1, so Start must run before the
            // first query.
            InitSpreadSheet();
            InitData();
        }

        // 작업자(WORKER_CD) 가 비어 있으면 모든 작업자의 실적을 조회한다
        public void SetValue(string pValueName, string pValue)
        {
            // Unknown names are ignored; WC_MGR_NM is used only for the header label.
            switch (pValueName)
            {
                case "PLANT_CD": sPLANT_CD = pValue; break;
                case "WC_MGR": sWC_MGR = pValue; break;
                case "WC_MGR_NM": sWC_MGR_NM = pValue; break;
                case "FACILITY_CD": sFACILITY_CD = pValue; break;
                case "WORKER_CD": sWORKER_CD = pValue; break;
            }
        }

        // 화면 초기값 (공정 / 설비 표시)
        public void InitData()
        {
            // The process shows by name, the facility by its code.
            lbl_WcMgrNm.Caption = sWC_MGR_NM;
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
                // The width text is parsed, e.g. "150" becomes 150.
                col.Width = Convert.ToInt32(grid1_COLUMN[i, 2]);
                // PROD_QTY and BAD_QTY match; their N0 format is also the marker DBQuery uses to
                // store values as numbers.
                if (col.Name.EndsWith("_QTY"))
                {
                    col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                    col.DefaultCellStyle.Format = "N0";
                }
                Grid1.Columns.Add(col);
            }
        }

        // 일자 / 공정 / 설비 / 작업자별 실적 조회
        private bool DBQuery()
        {
            try
            {
                // Rows are cleared before the call, so a failed query leaves the grid empty;
                // InitData refreshes the labels in case SetValue changed them.
                Grid1.Rows.Clear();
                InitData();
                DataTable dt = new DataTable();
                // @WK_DT is the date control's text as it stands, and an empty WORKER_CD is passed
                // through unchanged.
                string sql = PririRix.DataBase.Packet("dbo.XUSP_MES_P3101Q1_GET", "Q", "@PLANT_CD", "V(4)", sPLANT_CD, "@WC_MGR", "V(7)", sWC_MGR,
                    "@FACILITY_CD", "V(18)", sFACILITY_CD, "@WORKER_CD", "V(10)", sWORKER_CD, "@WK_DT", "V(10)", tDateTime.Value);
                int iRtn = 0;
                string sRet = PririRix.DataBase.GetDataSqlProcedur(sMainForm, sql, ref dt, ref iRtn);
                if (!sRet.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(sRet.Substring(2), "실적 조회");
                    return false;
                }
                // Grid row i matches dt row i, since the grid was emptied and rows are added in
                // order.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Grid1.Rows.Add();
                    foreach (DataGridViewColumn col in Grid1.Columns)
                    {
                        // Each column pulls the field of the same name; a field missing from the
                        // result throws and ends in the catch below.
                        string v = dt.Rows[i][col.Name].ToString();
                        decimal d;
                        // E.g. "1234.000" is stored as 1234 and shown as "1,234"; text that does
                        // not parse, such as an empty value, is stored as the raw string.
                        if (col.DefaultCellStyle.Format == "N0" && decimal.TryParse(v, out d))
                            Grid1.Rows[i].Cells[col.Name].Value = d;
                        else
                            Grid1.Rows[i].Cells[col.Name].Value = v;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception while reading or filling shows its message and returns false.
                nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "실적 조회");
                return false;
            }
            return true;
        }
        #endregion

        #region --------------- 이벤트 처리부 ---------------
        private void btn_Query_ButtonClick(object sender, EventArgs e)
        {
            DBQuery();
        }

        private void tDateTime_EditValue(object sender, EventArgs e)
        {
            // Every date change queries at once, with no separate confirm step.
            DBQuery();
        }

        private void btn_Before_ButtonClick(object sender, EventArgs e)
        {
            // DisplayedRowCount(false) counts fully visible rows, the page size; e.g. 10 visible
            // with row 4 on top moves to row 0, as Math.Max stops at the start.
            int icnt = Grid1.DisplayedRowCount(false);
            if (icnt > 0)
                Grid1.FirstDisplayedScrollingRowIndex = Math.Max(0, Grid1.FirstDisplayedScrollingRowIndex - icnt);
        }

        private void btn_Next_ButtonClick(object sender, EventArgs e)
        {
            int icnt = Grid1.DisplayedRowCount(false);
            // E.g. 25 rows, row 20 on top and 10 visible gives Math.Min(24, 30) = 24; an empty
            // grid shows no rows, so nothing moves.
            if (icnt > 0)
                Grid1.FirstDisplayedScrollingRowIndex = Math.Min(Grid1.Rows.Count - 1, Grid1.FirstDisplayedScrollingRowIndex + icnt);
        }
        #endregion

        #region --------------- 화면 구성 (디자이너 코드) ---------------
        private BranoVia.TLabel NewLabel(string caption, bool title)
        {
            BranoVia.TLabel l = new BranoVia.TLabel();
            // Title labels get a pink background and centered text; value labels stay
            // left-aligned.
            if (title) l.BackColor = Color.FromArgb(251, 230, 229);
            l.Caption = caption;
            l.Dock = DockStyle.Fill;
            l.FontSize = 14.25F;
            l.TextAlign = title ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            return l;
        }

        private BranoVia.TButton NewButton(string caption, string name, EventHandler click)
        {
            BranoVia.TButton b = new BranoVia.TButton();
            b.Caption = caption;
            b.Dock = DockStyle.Fill;
            b.FontSize = 14.25F;
            b.Name = name;
            b.ButtonClick += click;
            return b;
        }

        /// <summary>
        /// Three stacked rows: a 46-pixel header of three label/value pairs, each label 80 pixels
        /// and each value a third of the rest, then the grid filling the middle, then a 60-pixel
        /// button strip. The date starts at today in yyyy-MM-dd form and queries on each edit.
        /// </summary>
        private void InitializeComponent()
        {
            this.Panel_Doc = new TableLayoutPanel();
            this.Panel_Doc1 = new TableLayoutPanel();
            this.Panel_Doc2 = new TableLayoutPanel();
            this.lbl_WcMgrNm = NewLabel("", false);
            this.lbl_FacilityCd = NewLabel("", false);
            this.tDateTime = new BranoVia.TDateTime();
            this.Grid1 = new DataGridView();
            this.btn_Before = NewButton("이전", "btn_Before", this.btn_Before_ButtonClick);
            this.btn_Next = NewButton("다음", "btn_Next", this.btn_Next_ButtonClick);
            this.btn_Query = NewButton("조회", "btn_Query", this.btn_Query_ButtonClick);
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
            // Panel_Doc1 : 공정 / 설비 / 일자
            this.Panel_Doc1.BackColor = Color.FromArgb(224, 238, 246);
            this.Panel_Doc1.ColumnCount = 6;
            for (int i = 0; i < 3; i++)
            {
                this.Panel_Doc1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 80F));
                this.Panel_Doc1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333F));
            }
            this.Panel_Doc1.Controls.Add(NewLabel("공정", true), 0, 0);
            this.Panel_Doc1.Controls.Add(this.lbl_WcMgrNm, 1, 0);
            this.Panel_Doc1.Controls.Add(NewLabel("설비", true), 2, 0);
            this.Panel_Doc1.Controls.Add(this.lbl_FacilityCd, 3, 0);
            this.Panel_Doc1.Controls.Add(NewLabel("일자", true), 4, 0);
            this.Panel_Doc1.Controls.Add(this.tDateTime, 5, 0);
            this.Panel_Doc1.Dock = DockStyle.Fill;
            this.Panel_Doc1.Name = "Panel_Doc1";
            this.Panel_Doc1.RowCount = 1;
            this.Panel_Doc1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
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
            // APP_P3101Q1
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.Panel_Doc);
            this.Name = "APP_P3101Q1";
            this.Size = new Size(1000, 600);
            ((ISupportInitialize)this.Grid1).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
