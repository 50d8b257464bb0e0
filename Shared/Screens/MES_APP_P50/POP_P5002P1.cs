/*
 * Lets the user pick one packing spec for an item and returns it to the caller. The caller puts a
 * PassData table holding PLANT_CD, ITEM_CD and ITEM_NM into ResultData and calls Start. Start
 * builds the grid columns from grid1_COLUMN and fills them through a stored procedure. Confirming
 * with the button or a double-click copies the current row into a Result table in the same
 * ResultData and closes with OK; the cancel button or the title close closes with Cancel.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace MES_APP_P50
{
    /// <summary>
    /// 고객사 포장규격 선택: 품목의 포장규격(거래처, 용기, 적입량) 중 하나를 골라 Result 로 돌려준다.
    /// </summary>
    public class POP_P5002P1 : Form
    {
        private IContainer components = null;
        private TableLayoutPanel Panel_Doc;
        private TableLayoutPanel Panel_Doc1;
        private BranoVia.WindowsForm windowsForm1;
        private BranoVia.TLabel lbl_ITEM;

        private DataGridView Grid1;
        private BranoVia.TButton btn_OK;
        private BranoVia.TButton btn_Cancel;

        private Form sMainForm = null;
        /// <summary>
        /// Carries data both ways: the caller's PassData in and the Result table out.
        /// </summary>
        private DataSet sResultData = new DataSet();
        private string sPLANT_CD = "";
        private string sITEM_CD = "";

        /// <summary>
        /// 그리드 컬럼 (조회 결과 컬럼명, 제목, 넓이)
        /// </summary>
        private static readonly string[,] grid1_COLUMN = {
            { "BP_CD", "거래처", "100" },
            { "BP_NM", "거래처명", "180" },
            { "BOX_NM", "용기형태", "150" },
            { "BP_ITEM_CD", "업체품번", "170" },
            { "QTY_IN", "적입량", "100" }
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

        public POP_P5002P1()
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
            // Only the first PassData row is read, so that table must be added before Start is
            // called.
            DataRow row = sResultData.Tables["PassData"].Rows[0];
            sPLANT_CD = row["PLANT_CD"].ToString();
            sITEM_CD = row["ITEM_CD"].ToString();
            lbl_ITEM.Caption = sITEM_CD + "  " + row["ITEM_NM"].ToString();

            // Columns are rebuilt on each Start, so calling it again does not duplicate them.
            Grid1.Columns.Clear();
            Grid1.RowHeadersVisible = false;
            for (int i = 0; i < grid1_COLUMN.GetLength(0); i++)
            {
                DataGridViewColumn col = new DataGridViewColumn(new DataGridViewTextBoxCell());
                col.Name = grid1_COLUMN[i, 0];
                col.HeaderText = grid1_COLUMN[i, 1];
                col.Width = Convert.ToInt32(grid1_COLUMN[i, 2]);
                Grid1.Columns.Add(col);
            }
            DBQuery();
        }

        // 파라메터 프로시저 호출 (이름 0x08 Q 0x04 파라메터명 0x04 형식 0x04 값 0x04 0x04 0x04)
        private string DBProcedure(string p_PROC, string[] p_NAMES, string[] p_VALUES, ref DataTable dt)
        {
            // Every parameter is sent with the same type "V(50)"; names and values are matched by
            // index.
            string[] types = new string[p_NAMES.Length];
            for (int i = 0; i < types.Length; i++) types[i] = "V(50)";
            int iRtn = 0;
            return PririRix.DataBase.GetDataSqlProcedur(sMainForm, PririRix.DataBase.Packet(p_PROC, "Q", p_NAMES, types, p_VALUES), ref dt, ref iRtn);
        }

        private void DBQuery()
        {
            // The grid is cleared before querying, so a failed query leaves it empty.
            Grid1.Rows.Clear();
            DataTable dt = new DataTable();
            string sRet = DBProcedure("dbo.XUSP_MES_P5002P1_GET", new string[] { "@PLANT_CD", "@ITEM_CD" }, new string[] { sPLANT_CD, sITEM_CD }, ref dt);
            if (!sRet.Equals("OK"))
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(sRet.Substring(2), "포장규격 조회");
                return;
            }
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Row i takes, for each grid column, the result value of the same name as text.
                Grid1.Rows.Add();
                foreach (DataGridViewColumn col in Grid1.Columns)
                    Grid1.Rows[i].Cells[col.Name].Value = dt.Rows[i][col.Name].ToString();
            }
        }

        // 선택한 규격을 Result 테이블로 돌려준다
        private void btn_OK_ButtonClick(object sender, EventArgs e)
        {
            // CurrentRow is null when the grid has no rows.
            if (Grid1.CurrentRow == null)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr("포장규격을 선택하세요", "포장규격 선택");
                return;
            }
            DataTable dt = new DataTable("Result");
            DataRow row = dt.NewRow();
            foreach (DataGridViewColumn col in Grid1.Columns)
            {
                // Result columns are created in grid column order, each holding that cell's value.
                dt.Columns.Add(col.Name);
                row[col.Name] = Grid1.CurrentRow.Cells[col.Name].Value;
            }
            dt.Rows.Add(row);
            // Removing any earlier Result table leaves exactly one after repeated selections.
            if (sResultData.Tables.Contains("Result")) sResultData.Tables.Remove("Result");
            sResultData.Tables.Add(dt);
            this.DialogResult = DialogResult.OK;
        }

        private void Grid1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks have RowIndex -1 and are ignored.
            if (e.RowIndex >= 0) btn_OK_ButtonClick(null, null);
        }

        private void btn_Cancel_ButtonClick(object sender, EventArgs e)
        {
            // Also wired to the title bar's CloseClick.
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Row 1 of Panel_Doc has zero height and holds no control; the grid sits in row 2.
        /// </summary>
        private void InitializeComponent()
        {
            this.Panel_Doc = new TableLayoutPanel();
            this.Panel_Doc1 = new TableLayoutPanel();
            this.windowsForm1 = new BranoVia.WindowsForm();
            this.lbl_ITEM = new BranoVia.TLabel();

            this.Grid1 = new DataGridView();
            this.btn_OK = new BranoVia.TButton();
            this.btn_Cancel = new BranoVia.TButton();
            ((ISupportInitialize)this.Grid1).BeginInit();
            this.SuspendLayout();
            // windowsForm1
            this.windowsForm1.Caption = "고객사 포장규격 선택";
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

            this.Panel_Doc.Controls.Add(this.Grid1, 0, 2);
            this.Panel_Doc.SetColumnSpan(this.Grid1, 2);
            this.Panel_Doc.Controls.Add(this.btn_OK, 0, 3);
            this.Panel_Doc.Controls.Add(this.btn_Cancel, 1, 3);
            this.Panel_Doc.Dock = DockStyle.Fill;
            this.Panel_Doc.Name = "Panel_Doc";
            this.Panel_Doc.RowCount = 4;
            this.Panel_Doc.RowStyles.Add(new RowStyle(SizeType.Absolute, 46F));
            this.Panel_Doc.RowStyles.Add(new RowStyle(SizeType.Absolute, 0F));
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
            this.btn_OK.Caption = "선택";
            this.btn_OK.Dock = DockStyle.Fill;
            this.btn_OK.FontSize = 14.25F;
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.ButtonClick += new EventHandler(this.btn_OK_ButtonClick);
            this.btn_Cancel.Caption = "취소";
            this.btn_Cancel.Dock = DockStyle.Fill;
            this.btn_Cancel.FontSize = 14.25F;
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.ButtonClick += new EventHandler(this.btn_Cancel_ButtonClick);
            // POP_P5002P1
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(800, 560);
            this.Controls.Add(this.Panel_Doc);
            this.Controls.Add(this.windowsForm1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "POP_P5002P1";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "고객사 포장규격 선택";
            ((ISupportInitialize)this.Grid1).EndInit();
            this.ResumeLayout(false);
        }
    }
}
