/*
 * Shows the stock lots of the current work center in a grid with a check column, and moves the
 * checked lots to another work center picked in a combo. A host may call SetValue to override
 * codes, then calls Start. Start fills any blank codes from the global work info, builds the grid
 * columns, loads the destination list and runs the first query. Every database call goes through
 * DBProcedure with string parameters. DBQuery rebuilds the grid from scratch, and DBSave_Move
 * calls the save procedure once for each checked row and then queries again.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MES_APP_P00
{
    /// <summary>
    /// 재고이동(이동출고): 현 작업장 재고 롯트를 골라 다른 작업장으로 이동출고한다.
    /// </summary>
    public class APP_P1004M1 : UserControl
    {
        #region --------------- 컨트롤 및 전역 변수 선언부 ---------------
        private IContainer components = null;
        private TableLayoutPanel Panel_Doc;
        private TableLayoutPanel Panel_Doc1;
        private TableLayoutPanel Panel_Doc2;
        private BranoVia.TLabel tLabel1;
        private BranoVia.TCombo cboMoveWc;
        private DataGridView Grid1;
        private BranoVia.TButton btn_Query;
        private BranoVia.TButton btn_Move;

        /// <summary>
        /// Host form handed to every database call; Start uses the parent form when the host never
        /// set one.
        /// </summary>
        private Form sMainForm;
        private string sUNIT_CD = "";
        /// <summary>
        /// Plant, work-center group, work-center and facility codes. An empty string means not set,
        /// so Start replaces it with the global work info value, while a value given earlier
        /// through SetValue is kept.
        /// </summary>
        private string sPLANT_CD = "";
        private string sWC_MGR = "";
        private string sWC_CD = "";
        private string sFACILITY_CD = "";
        private string sPROGRAM_ID = "";

        /// <summary>
        /// 그리드 컬럼 (조회 결과 컬럼명, 제목, 넓이). CHK 는 선택 컬럼.
        /// </summary>
        private static readonly string[,] grid1_COLUMN = {
            { "LOT_NO", "롯트", "200" }, { "ITEM_CD", "품번", "170" }, { "ITEM_NM", "품명", "220" },
            { "GOOD_QTY", "재고량", "100" }, { "INV_UNIT", "단위", "60" }, { "LOC_NM", "위치", "120" }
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
            // When no ID was assigned, the full type name, MES_APP_P00.APP_P1004M1, is returned
            // instead.
            get { return sPROGRAM_ID == "" ? this.GetType().ToString() : sPROGRAM_ID; }
            set { sPROGRAM_ID = value; }
        }
        #endregion

        public APP_P1004M1()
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
        /// The order matters: the codes must be filled before Load_MoveWc and DBQuery read them,
        /// and InitSpreadSheet must create the columns before DBQuery writes cells by column name.
        /// </summary>
        public void Start()
        {
            if (MainForm == null && this.ParentForm != null)
                MainForm = this.ParentForm;
            if (sPLANT_CD == "") sPLANT_CD = PririRix.nsGlobal.Global.workinfo.szFactoryCD;
            if (sFACILITY_CD == "") sFACILITY_CD = PririRix.nsGlobal.Global.workinfo.szFacilityCD;
            if (sWC_MGR == "") sWC_MGR = PririRix.nsGlobal.Global.workinfo.szProcessCD;
            if (sWC_CD == "") sWC_CD = PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD;
            InitSpreadSheet();
            Load_MoveWc();
            DBQuery();
        }

        /// <summary>
        /// Unknown names are ignored. A value has effect on Start only if it is set beforehand,
        /// because Start fills only empty codes.
        /// </summary>
        public void SetValue(string pValueName, string pValue)
        {
            switch (pValueName)
            {
                case "UNIT_CD": sUNIT_CD = pValue; break;
                case "PLANT_CD": sPLANT_CD = pValue; break;
                case "WC_MGR": sWC_MGR = pValue; break;
                case "WC_CD": sWC_CD = pValue; break;
                case "FACILITY_CD": sFACILITY_CD = pValue; break;
            }
        }

        //// 조회
        public bool OnFncQuery()
        {
            // Returns false when the procedure reports an error or the grid fill throws, true
            // otherwise.
            return DBQuery();
        }
        #endregion

        #region --------------- Private 유저정의 Method ---------------
        /// <summary>
        /// Clears the columns first so that calling Start again does not duplicate them. CHK comes
        /// first, then one read-only text column per row of grid1_COLUMN, named after the
        /// result-set column so later code can address cells by that name.
        /// </summary>
        private void InitSpreadSheet()
        {
            Grid1.Columns.Clear();
            Grid1.RowHeadersVisible = false;
            DataGridViewCheckBoxColumn chk = new DataGridViewCheckBoxColumn();
            chk.Name = "CHK";
            chk.HeaderText = "선택";
            chk.Width = 60;
            chk.ReadOnly = true;    // 선택은 Grid1_CellClick 만 바꾼다 (셀이 스스로도 바꾸면 두 번 바뀐다)
            Grid1.Columns.Add(chk);
            for (int i = 0; i < grid1_COLUMN.GetLength(0); i++)
            {
                DataGridViewColumn col = new DataGridViewColumn(new DataGridViewTextBoxCell());
                col.Name = grid1_COLUMN[i, 0];
                col.HeaderText = grid1_COLUMN[i, 1];
                // The width is parsed from the third field of the table, e.g. "200" gives a
                // 200-pixel column.
                col.Width = Convert.ToInt32(grid1_COLUMN[i, 2]);
                col.ReadOnly = true;
                Grid1.Columns.Add(col);
            }
            Grid1.Columns["GOOD_QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
        }

        // 파라메터 프로시저 호출 (이름 0x08 Q 0x04 파라메터명 0x04 형식 0x04 값 0x04 0x04 0x04)
        private string DBProcedure(string p_PROC, string[] p_NAMES, string[] p_VALUES, ref DataTable dt)
        {
            // Every parameter gets the same declared type V(50) whatever its name, so all values
            // travel as strings.
            string[] types = new string[p_NAMES.Length];
            for (int i = 0; i < types.Length; i++) types[i] = "V(50)";
            int iRtn = 0;
            // The row count from the call is discarded. Callers treat exactly "OK" as success and
            // otherwise show the text after its first two characters.
            return PririRix.DataBase.GetDataSqlProcedur(sMainForm, PririRix.DataBase.Packet(p_PROC, "Q", p_NAMES, types, p_VALUES), ref dt, ref iRtn);
        }

        // 이동처(다른 작업장) 콤보
        private void Load_MoveWc()
        {
            DataTable dt = new DataTable();
            string sRet = DBProcedure("dbo.XUSP_MES_P1004M1_GET_WC", new string[] { "@PLANT_CD", "@WC_CD" }, new string[] { sPLANT_CD, sWC_CD }, ref dt);
            // On failure the combo stays unbound, so its Value stays empty and DBSave_Move refuses
            // to run.
            if (!sRet.Equals("OK"))
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(sRet.Substring(2), "이동처 조회");
                return;
            }
            // The result must carry WC_CD and WC_NM; WC_CD becomes the Value that DBSave_Move
            // sends as the destination.
            cboMoveWc.DataSource = dt;
            cboMoveWc.ValueMember = "WC_CD";
            cboMoveWc.DisplayMember = "WC_NM";
            cboMoveWc.Caption = "이동처 선택";
        }

        // 현 작업장 재고 롯트 조회
        private bool DBQuery()
        {
            try
            {
                // Rows are cleared before the call, so a failed query leaves an empty grid and not
                // stale lots that could still be checked and moved.
                Grid1.Rows.Clear();
                DataTable dt = new DataTable();
                string sRet = DBProcedure("dbo.XUSP_MES_P1004M1_GET", new string[] { "@PLANT_CD", "@WC_CD" }, new string[] { sPLANT_CD, sWC_CD }, ref dt);
                if (!sRet.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(sRet.Substring(2), "재고 조회");
                    return false;
                }
                // Grid row i matches table row i because the grid starts empty and rows are
                // appended in order.
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    Grid1.Rows.Add();
                    // CHK starts false so that the click toggle and DBSave_Move read a defined
                    // value.
                    Grid1.Rows[i].Cells["CHK"].Value = false;
                    // Every grid column must exist in the result, or the indexer throws and the
                    // catch below reports it. DBNull values become empty text.
                    for (int c = 0; c < grid1_COLUMN.GetLength(0); c++)
                        Grid1.Rows[i].Cells[grid1_COLUMN[c, 0]].Value = dt.Rows[i][grid1_COLUMN[c, 0]].ToString();
                }
            }
            catch (Exception ex)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "재고 조회");
                return false;
            }
            return true;
        }

        // 선택된 롯트 이동출고
        private void DBSave_Move()
        {
            // Without a destination nothing is sent.
            if (cboMoveWc.Value == "")
            {
                nsUsrFunction.UsrFunction.MessageBoxErr("이동처를 선택하세요", "이동출고");
                return;
            }
            // Counts only lots whose procedure call returned "OK".
            int nCnt = 0;
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                if (!Convert.ToBoolean(Grid1.Rows[i].Cells["CHK"].Value)) continue;
                DataTable dt = new DataTable();
                // One call per lot. The source is the screen's own work center, and the worker is
                // the global operator code.
                string sRet = DBProcedure("dbo.XUSP_MES_P1004M1_SET",
                    new string[] { "@PLANT_CD", "@LOT_NO", "@FR_WC_CD", "@TO_WC_CD", "@WORKER_CD" },
                    new string[] { sPLANT_CD, Grid1.Rows[i].Cells["LOT_NO"].Value.ToString(), sWC_CD, cboMoveWc.Value, PririRix.nsGlobal.Global.workinfo.szOperatorCD }, ref dt);
                if (!sRet.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(sRet.Substring(2), "이동출고");
                    // Stops at the first failure. Lots moved before it stay moved and are counted
                    // in the message below.
                    break;
                }
                nCnt++;
            }
            // No message and no reload when nothing was moved, whether no row was checked or the
            // first call failed.
            if (nCnt == 0) return;
            nsUsrFunction.UsrFunction.MessageBoxInfo(nCnt + " 롯트를 이동출고 하였습니다.", "이동출고");
            // Reloads so the grid shows the stock after the moves with every check cleared.
            DBQuery();
        }
        #endregion

        #region --------------- 이벤트 처리부 ---------------
        private void btn_Query_ButtonClick(object sender, EventArgs e)
        {
            DBQuery();
        }

        private void btn_Move_ButtonClick(object sender, EventArgs e)
        {
            DBSave_Move();
        }

        // 행을 누르면 선택 / 해제
        private void Grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // A click on the header row arrives with RowIndex -1.
            if (e.RowIndex < 0) return;
            DataGridViewCell cell = Grid1.Rows[e.RowIndex].Cells["CHK"];
            // A click anywhere in the row flips the check. This works only because the CHK column
            // is read-only and does not toggle itself as well.
            cell.Value = !Convert.ToBoolean(cell.Value);
        }
        #endregion

        #region --------------- 화면 구성 (디자이너 코드) ---------------
        /// <summary>
        /// Three stacked rows: a fixed 46-pixel destination bar, the grid filling the middle and a
        /// fixed 60-pixel button bar. The grid click and both button clicks are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.Panel_Doc = new TableLayoutPanel();
            this.Panel_Doc1 = new TableLayoutPanel();
            this.Panel_Doc2 = new TableLayoutPanel();
            this.tLabel1 = new BranoVia.TLabel();
            this.cboMoveWc = new BranoVia.TCombo();
            this.Grid1 = new DataGridView();
            this.btn_Query = new BranoVia.TButton();
            this.btn_Move = new BranoVia.TButton();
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
            // Panel_Doc1 : 이동처
            this.Panel_Doc1.BackColor = Color.FromArgb(224, 238, 246);
            this.Panel_Doc1.ColumnCount = 2;
            this.Panel_Doc1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90F));
            this.Panel_Doc1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            this.Panel_Doc1.Controls.Add(this.tLabel1, 0, 0);
            this.Panel_Doc1.Controls.Add(this.cboMoveWc, 1, 0);
            this.Panel_Doc1.Dock = DockStyle.Fill;
            this.Panel_Doc1.Name = "Panel_Doc1";
            this.Panel_Doc1.RowCount = 1;
            this.Panel_Doc1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tLabel1.BackColor = Color.FromArgb(251, 230, 229);
            this.tLabel1.Caption = "이동처";
            this.tLabel1.Dock = DockStyle.Fill;
            this.tLabel1.FontSize = 14.25F;
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.TextAlign = ContentAlignment.MiddleCenter;
            this.cboMoveWc.Dock = DockStyle.Fill;
            this.cboMoveWc.FontSize = 14.25F;
            this.cboMoveWc.Name = "cboMoveWc";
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
            this.Grid1.RowTemplate.Height = 36;
            this.Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.CellClick += new DataGridViewCellEventHandler(this.Grid1_CellClick);
            // Panel_Doc2 : 조회 / 이동출고
            this.Panel_Doc2.BackColor = Color.FromArgb(224, 238, 246);
            this.Panel_Doc2.ColumnCount = 2;
            this.Panel_Doc2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.Panel_Doc2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.Panel_Doc2.Controls.Add(this.btn_Query, 0, 0);
            this.Panel_Doc2.Controls.Add(this.btn_Move, 1, 0);
            this.Panel_Doc2.Dock = DockStyle.Fill;
            this.Panel_Doc2.Name = "Panel_Doc2";
            this.Panel_Doc2.RowCount = 1;
            this.Panel_Doc2.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.btn_Query.Caption = "조회";
            this.btn_Query.Dock = DockStyle.Fill;
            this.btn_Query.FontSize = 14.25F;
            this.btn_Query.Name = "btn_Query";
            this.btn_Query.ButtonClick += new EventHandler(this.btn_Query_ButtonClick);
            this.btn_Move.Caption = "이동출고";
            this.btn_Move.Dock = DockStyle.Fill;
            this.btn_Move.FontSize = 14.25F;
            this.btn_Move.Name = "btn_Move";
            this.btn_Move.ButtonClick += new EventHandler(this.btn_Move_ButtonClick);
            // APP_P1004M1
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.Panel_Doc);
            this.Name = "APP_P1004M1";
            this.Size = new Size(1000, 600);
            ((ISupportInitialize)this.Grid1).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
