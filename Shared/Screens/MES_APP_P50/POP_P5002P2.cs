/*
 * A caller fills ResultData with a PassData table, calls Start, then shows the form. Start copies
 * the first PassData row into the s-prefixed fields, builds the grid columns from grid1_COLUMN and
 * runs DBQuery. Three inputs end in DBSave_LotScan: the scan box, the OK button and a double-click
 * on a row. On success DBSave_LotScan counts the save in nSaved and reloads the list. Every
 * database call goes through DBProcedure. Closing returns OK when at least one lot was saved and
 * Cancel otherwise, so the caller can tell whether anything changed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MES_APP_P50
{
    /// <summary>
    /// 투입 롯트 스캔: 작업장 재고 롯트(자투리 여부별)를 보여 주고, 스캔하거나 고른 롯트를 포장 투입으로 저장한다.
    /// </summary>
    public class POP_P5002P2 : Form
    {
        private IContainer components = null;
        private TableLayoutPanel Panel_Doc;
        private TableLayoutPanel Panel_Doc1;
        private BranoVia.WindowsForm windowsForm1;
        private BranoVia.TLabel lbl_ITEM;
        private BranoVia.TLabel tLabel1;
        private BranoVia.TOpenCombo opn_LOT_SCAN;
        private DataGridView Grid1;
        private BranoVia.TButton btn_OK;
        private BranoVia.TButton btn_Cancel;

        private Form sMainForm = null;
        private DataSet sResultData = new DataSet();
        private string sPLANT_CD = "";
        private string sITEM_CD = "";
        private string sFACILITY_CD = "";
        private string sWC_MGR = "";
        private string sWC_CD = "";
        private string sWORKER_CD = "";
        private string sCHK_MOD = "N";
        /// <summary>
        /// 이 팝업에서 저장한 롯트 수 (0 이면 취소로 닫는다)
        /// </summary>
        private int nSaved = 0;

        /// <summary>
        /// 그리드 컬럼 (조회 결과 컬럼명, 제목, 넓이)
        /// </summary>
        private static readonly string[,] grid1_COLUMN = {
            { "LOT_NO", "롯트", "200" },
            { "ITEM_CD", "품번", "160" },
            { "ITEM_NM", "품명", "190" },
            { "GOOD_QTY", "재고량", "90" },
            { "LOT_QTY", "롯트량", "90" }
        };

        public Form MainForm
        {
            get { return sMainForm; }
            set { sMainForm = value; }
        }

        /// <summary>
        /// 파라메터 전달(PassData) 및 결과값 반환(Result)
        /// </summary>
        public DataSet ResultData
        {
            get { return sResultData; }
            set { sResultData = value; }
        }

        public POP_P5002P2()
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

        // ResultData 의 PassData 를 읽고 조회
        public void Start()
        {
            // The PassData table must exist and hold at least one row, and only row 0 is read. A
            // missing table, row or column throws here, before any field or the grid is set.
            DataRow row = sResultData.Tables["PassData"].Rows[0];
            sPLANT_CD = row["PLANT_CD"].ToString();
            sITEM_CD = row["ITEM_CD"].ToString();
            lbl_ITEM.Caption = sITEM_CD + "  " + row["ITEM_NM"].ToString();
            sFACILITY_CD = row["FACILITY_CD"].ToString();
            sWC_MGR = row["WC_MGR"].ToString();
            sWC_CD = row["WC_CD"].ToString();
            sWORKER_CD = row["WORKER_CD"].ToString();
            sCHK_MOD = row["CHK_MOD"].ToString();
            windowsForm1.Caption = sCHK_MOD == "Y" ? "자투리 롯트 스캔" : "투입 롯트 스캔";
            // Columns are cleared first so that calling Start again rebuilds the grid instead of
            // appending a second set of columns.
            Grid1.Columns.Clear();
            Grid1.RowHeadersVisible = false;
            for (int i = 0; i < grid1_COLUMN.GetLength(0); i++)
            {
                DataGridViewColumn col = new DataGridViewColumn(new DataGridViewTextBoxCell());
                col.Name = grid1_COLUMN[i, 0];
                col.HeaderText = grid1_COLUMN[i, 1];
                // The width is stored as text and parsed here; for example, "200" gives a
                // 200-pixel column.
                col.Width = Convert.ToInt32(grid1_COLUMN[i, 2]);
                Grid1.Columns.Add(col);
            }
            DBQuery();
        }

        // 파라메터 프로시저 호출 (이름 0x08 Q 0x04 파라메터명 0x04 형식 0x04 값 0x04 0x04 0x04)
        private string DBProcedure(string p_PROC, string[] p_NAMES, string[] p_VALUES, ref DataTable dt)
        {
            // Every parameter is declared as "V(50)", so callers pass only names and values. The
            // two arrays must have the same length and are matched by index.
            string[] types = new string[p_NAMES.Length];
            for (int i = 0; i < types.Length; i++) types[i] = "V(50)";
            int iRtn = 0;
            // Callers treat "OK" as success. Any other string is an error whose message text
            // starts after its first two characters.
            return PririRix.DataBase.GetDataSqlProcedur(sMainForm, PririRix.DataBase.Packet(p_PROC, "Q", p_NAMES, types, p_VALUES), ref dt, ref iRtn);
        }

        private void DBQuery()
        {
            // The rows are cleared before the query, so a failed query leaves an empty list rather
            // than lots from the previous load.
            Grid1.Rows.Clear();
            DataTable dt = new DataTable();
            string sRet = DBProcedure("dbo.XUSP_MES_P5002P2_GET", new string[] { "@PLANT_CD", "@WC_CD", "@ITEM_CD", "@CHK_MOD" }, new string[] { sPLANT_CD, sWC_CD, sITEM_CD, sCHK_MOD }, ref dt);
            if (!sRet.Equals("OK"))
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(sRet.Substring(2), "투입롯트 조회");
                return;
            }
            // Each result row becomes one grid row, and values are copied by grid column name. The
            // result therefore needs a column for every name in grid1_COLUMN, and every value is
            // stored as text.
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                Grid1.Rows.Add();
                foreach (DataGridViewColumn col in Grid1.Columns)
                    Grid1.Rows[i].Cells[col.Name].Value = dt.Rows[i][col.Name].ToString();
            }
        }

        /// <summary>
        /// 롯트 하나를 포장 투입으로 저장 (APP_P5002M1 의 스캔과 같은 프로시저). 저장되면 목록을 다시 조회한다.
        /// </summary>
        private bool DBSave_LotScan(string p_LOT_NO)
        {
            DataTable dt = new DataTable();
            string sRet = DBProcedure("dbo.XUSP_MES_P5002P2_SET",
                new string[] { "@PLANT_CD", "@WC_MGR", "@WC_CD", "@FACILITY_CD", "@WORKER_CD", "@ITEM_CD", "@LOT_NO", "@LOC_NO" },
                new string[] { sPLANT_CD, sWC_MGR, sWC_CD, sFACILITY_CD, sWORKER_CD, "", p_LOT_NO, "" }, ref dt);
            // On failure the message is shown and nothing is counted or reloaded.
            if (!sRet.Equals("OK"))
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(sRet.Substring(2), "투입롯트 저장 에러");
                return false;
            }
            // btn_Cancel reads nSaved to choose the dialog result. The reload then shows the list
            // as the server now returns it.
            nSaved++;
            DBQuery();
            return true;
        }

        private void opn_LOT_SCAN_EnterKeyDown(object sender, EventArgs e)
        {
            // The scanned text is passed through ScanLotReplace and upper-cased. The box is
            // emptied before saving, so it is ready for the next scan whether or not the save
            // succeeds. A blank result is ignored.
            string sLOT_NO = PririRix.Util.ScanLotReplace(opn_LOT_SCAN.Value).ToUpper();
            opn_LOT_SCAN.Value = "";
            if (sLOT_NO != "") DBSave_LotScan(sLOT_NO);
        }

        private void btn_OK_ButtonClick(object sender, EventArgs e)
        {
            // CurrentRow is null when the list is empty, for example after a query returned no
            // lots.
            if (Grid1.CurrentRow == null)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr("롯트를 선택하세요", "투입롯트 스캔");
                return;
            }
            // The LOT_NO cell holds the string DBQuery wrote, so the selected lot number is passed
            // as shown.
            DBSave_LotScan(Grid1.CurrentRow.Cells["LOT_NO"].Value.ToString());
        }

        private void Grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // RowIndex is -1 for the column header, so double-clicking a header does not save
            // anything.
            if (e.RowIndex >= 0) btn_OK_ButtonClick(null, null);
        }

        private void btn_Cancel_ButtonClick(object sender, EventArgs e)
        {
            // The title bar's close button is also wired here. Setting DialogResult closes a form
            // shown modally. The result is OK if any lot was saved during this popup, even if
            // later saves failed.
            this.DialogResult = nSaved > 0 ? DialogResult.OK : DialogResult.Cancel;
        }

        /// <summary>
        /// From top to bottom the layout is: a title bar, the item label, the scan label with its
        /// box, the grid, and the two buttons. The grid is read-only with single full-row
        /// selection, so CurrentRow is the one lot btn_OK saves.
        /// </summary>
        private void InitializeComponent()
        {
            this.Panel_Doc = new TableLayoutPanel();
            this.Panel_Doc1 = new TableLayoutPanel();
            this.windowsForm1 = new BranoVia.WindowsForm();
            this.lbl_ITEM = new BranoVia.TLabel();
            this.tLabel1 = new BranoVia.TLabel();
            this.opn_LOT_SCAN = new BranoVia.TOpenCombo();
            this.Grid1 = new DataGridView();
            this.btn_OK = new BranoVia.TButton();
            this.btn_Cancel = new BranoVia.TButton();
            ((ISupportInitialize)this.Grid1).BeginInit();
            this.SuspendLayout();
            // windowsForm1
            this.windowsForm1.Caption = "투입 롯트 스캔";
            this.windowsForm1.Close_Visible = true;
            this.windowsForm1.Dock = DockStyle.Top;
            this.windowsForm1.Height = 50;
            this.windowsForm1.Name = "windowsForm1";
            this.windowsForm1.CloseClick += new EventHandler(this.btn_Cancel_ButtonClick);
            // Panel_Doc
            this.Panel_Doc.ColumnCount = 2;
            this.Panel_Doc.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.Panel_Doc.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.Panel_Doc.Controls.Add(this.lbl_ITEM, 0, 0);
            this.Panel_Doc.SetColumnSpan(this.lbl_ITEM, 2);
            this.Panel_Doc.Controls.Add(this.tLabel1, 0, 1);
            this.Panel_Doc.Controls.Add(this.opn_LOT_SCAN, 1, 1);
            this.tLabel1.BackColor = Color.FromArgb(251, 230, 229);
            this.tLabel1.Caption = "롯트스캔";
            this.tLabel1.Dock = DockStyle.Fill;
            this.tLabel1.FontSize = 14.25F;
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.TextAlign = ContentAlignment.MiddleCenter;
            this.opn_LOT_SCAN.Dock = DockStyle.Fill;
            this.opn_LOT_SCAN.Name = "opn_LOT_SCAN";
            this.opn_LOT_SCAN.EnterKeyDown += new EventHandler(this.opn_LOT_SCAN_EnterKeyDown);
            this.Panel_Doc.Controls.Add(this.Grid1, 0, 2);
            this.Panel_Doc.SetColumnSpan(this.Grid1, 2);
            this.Panel_Doc.Controls.Add(this.btn_OK, 0, 3);
            this.Panel_Doc.Controls.Add(this.btn_Cancel, 1, 3);
            this.Panel_Doc.Dock = DockStyle.Fill;
            this.Panel_Doc.Name = "Panel_Doc";
            this.Panel_Doc.RowCount = 4;
            this.Panel_Doc.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            this.Panel_Doc.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            this.Panel_Doc.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.Panel_Doc.RowStyles.Add(new RowStyle(SizeType.Absolute, 64F));
            this.lbl_ITEM.Caption = "";
            this.lbl_ITEM.Dock = DockStyle.Fill;
            this.lbl_ITEM.FontSize = 14.25F;
            this.lbl_ITEM.Name = "lbl_ITEM";
            this.lbl_ITEM.TextAlign = ContentAlignment.MiddleLeft;
            // Grid1
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.AllowUserToDeleteRows = false;
            this.Grid1.AllowUserToResizeRows = false;
            this.Grid1.BackgroundColor = SystemColors.Control;
            this.Grid1.DefaultCellStyle.Font = new Font("맑은 고딕", 12F);
            this.Grid1.Dock = DockStyle.Fill;
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            this.Grid1.RowTemplate.Height = 36;
            this.Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.CellDoubleClick += new DataGridViewCellEventHandler(this.Grid1_CellDoubleClick);
            // btn_OK / btn_Cancel
            this.btn_OK.Caption = "선택 롯트 투입";
            this.btn_OK.Dock = DockStyle.Fill;
            this.btn_OK.FontSize = 14.25F;
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.ButtonClick += new EventHandler(this.btn_OK_ButtonClick);
            this.btn_Cancel.Caption = "닫기";
            this.btn_Cancel.Dock = DockStyle.Fill;
            this.btn_Cancel.FontSize = 14.25F;
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.ButtonClick += new EventHandler(this.btn_Cancel_ButtonClick);
            // POP_P5002P2
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(800, 560);
            this.Controls.Add(this.Panel_Doc);
            this.Controls.Add(this.windowsForm1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "POP_P5002P2";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "투입 롯트 스캔";
            ((ISupportInitialize)this.Grid1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
