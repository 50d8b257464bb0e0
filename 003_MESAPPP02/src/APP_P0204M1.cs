/*
 * Shows the parts a work order needs, with their required, total-stock and reserved quantities,
 * and for the selected part either its stock per lot or its totals per warehouse. The host sets
 * context values through SetValue, then calls Start, which builds the grids and fills any context
 * left empty from the global work info. A query (CommandRun, OnFncQuery or the order popup) runs
 * DBQuery: it looks up a work order if none is chosen, loads the order's part list into Grid1,
 * then loads the first part's stock into the right-hand panel. Two mode buttons keep
 * ButtonSelected flags that the query and click handlers read to pick between the lot grid (Grid2)
 * and the warehouse grid (Grid3). The previous and next buttons page through whichever grid last
 * took focus.
 */
namespace MES_APP_P02
{
    using Microsoft.VisualBasic;
    using Microsoft.Win32;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Data.OleDb;
    using System.Threading;
    using PririRix;
    using PririRix.nsGlobal;
    using BranoVia;
    using nsUsrFunction;

    /// <summary>
    /// User control hosted by a main form; the host drives it through Start, SetValue/GetValue and
    /// CommandRun, and can subscribe to CommandRuned.
    /// </summary>
    public class APP_P0204M1 : UserControl
    {
        private IContainer components;
        private TableLayoutPanel Panel_Main;
        private TableLayoutPanel Panel_Cmd;
        private TButton btn_Query1;
        private TButton btn_Next;
        private TButton btn_Before;

        private TableLayoutPanel Panel_Condition;
        private TLabel tLabel3;
        private TLabel tLabel2;
        private TLabel tLabel1;
        private DataGridView Grid1;
        private TLabel tLabel4;
        private DataGridView Grid2;
        private TOpenCombo opn_WK_ORD_NO;
        /// <summary>
        /// Backing delegate for the CommandRuned event; the add and remove accessors swap it
        /// atomically, and CommandRun_Event invokes it.
        /// </summary>
        private CommandRunEventHandler h;
        private Form sMainForm;
        private TableLayoutPanel tableLayoutPanel1;
        private DataGridView Grid3;
        private TButton btn_Query2;
        private TLabel lblITEM_NM;
        private TLabel lblITEM_CD;

        private PririRix.nsGlobal.Global global = new PririRix.nsGlobal.Global();

        /// <summary>
        /// Context values for the queries; SetValue writes them, and SetLocalDefaultValue fills
        /// only those still empty from the global work info.
        /// </summary>
        private string sPLANT_CD = "";
        private string sWC_MGR = "";
        private string sWC_CD = "";
        private string sFACILITY_CD = "";
        private string sWORKER_CD = "";
        private string sWC_NM = "";
        private string sWK_ORD_NO = "";
        private string sITEM_CD = "";
        private string sITEM_NM = "";
        /// <summary>
        /// Grid the paging buttons act on: 1, 2 or 3, set by each grid's Enter handler, and Grid1
        /// until another grid takes focus.
        /// </summary>
        private int sGrid_Current_id = 1;

        /// <summary>
        /// Empty means PROGRAM_ID reports the type name instead.
        /// </summary>
        private string sPROGRAM_ID = "";

        public APP_P0204M1()
        {
            this.InitializeComponent();
        }

        private void Form_Load(object sender, EventArgs e)
        {
        }

        private void initControl()
        {
            this.InitLocalVariables();
            this.SetLocalDefaultValue();
            this.GatheringComboData();
            this.InitSpreadSheet();
        }

        /// <summary>
        /// Setup comes before InitData, so the grids and default context exist before the
        /// work-order field and item labels are synced. Values passed through SetValue must arrive
        /// before this call to win over the defaults.
        /// </summary>
        public void Start()
        {
            this.initControl();
            this.InitData();
        }

        /// <summary>
        /// Runs one query for each row of the COMMAND table whose first column reads DBQUERY in any
        /// letter case; two such rows query twice, and a missing table does nothing.
        /// </summary>
        public void CommandRun(DataSet ds)
        {
            if (ds.Tables["COMMAND"] != null)
            {
                for (int i = 0; i < ds.Tables["COMMAND"].Rows.Count; i++)
                {
                    // Upper-casing lets "dbquery" or "DbQuery" match the same case.
                    string str = ds.Tables["COMMAND"].Rows[i][0].ToString().ToUpper();
                    string str2 = str;
                    if ((str2 != null) && (str2 == "DBQUERY"))
                    {
                        this.DBQuery();
                    }
                }
            }
        }

        /// <summary>
        /// Whatever the string holds, this builds a one-row COMMAND table containing DBQUERY, so
        /// every call leads to exactly one query.
        /// </summary>
        public void CommandRun(string CommandString)
        {
            string[] strArray = CommandString.Split(new char[] { '\x0004' });
            DataSet ds = new DataSet();
            ds.Tables.Add("COMMAND");
            ds.Tables["COMMAND"].Columns.Add("COMMAND_ID");
            ds.Tables["COMMAND"].Rows.Add(new object[] { "DBQUERY" });
            this.CommandRun(ds);
        }

        /// <summary>
        /// Wraps the data set in CommandRunEventArgs and calls every subscribed handler with this
        /// control as sender.
        /// </summary>
        private void CommandRun_Event(DataSet ds)
        {
            CommandRunEventArgs e = new CommandRunEventArgs(ds);
            this.h(this, e);
        }

        private void CommandRun_Event(int index)
        {
        }

        /// <summary>
        /// Both accessors use a compare-and-swap loop instead of a lock to add or remove a handler.
        /// </summary>
        public event CommandRunEventHandler CommandRuned
        {
            add
            {
                CommandRunEventHandler handler2;
                CommandRunEventHandler h = this.h;
                // Combines the handler into the snapshot and stores the result only if h still
                // holds that snapshot; if another thread changed h in between, CompareExchange
                // returns the newer delegate and the loop retries on it.
                do
                {
                    handler2 = h;
                    CommandRunEventHandler handler3 = (CommandRunEventHandler) Delegate.Combine(handler2, value);
                    h = Interlocked.CompareExchange<CommandRunEventHandler>(ref this.h, handler3, handler2);
                }
                while (h != handler2);
            }
            remove
            {
                CommandRunEventHandler handler2;
                CommandRunEventHandler h = this.h;
                do
                {
                    handler2 = h;
                    CommandRunEventHandler handler3 = (CommandRunEventHandler) Delegate.Remove(handler2, value);
                    h = Interlocked.CompareExchange<CommandRunEventHandler>(ref this.h, handler3, handler2);
                }
                while (h != handler2);
            }
        }

        /// <summary>
        /// Disposes the designer's component container, when there is one, before the base control
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Panel_Main has two columns split 65/35 and four rows: a 40-pixel order
        /// and item bar, a 30-pixel caption row, grids that fill the rest, and a 55-pixel button
        /// bar. Grid2 and Grid3 share one table whose column widths SetLocalDefaultValue and the
        /// mode buttons toggle. The grids are read-only, single-select, full-row-select and scroll
        /// vertically only. btn_Query2 starts selected and red, so the warehouse-summary mode is
        /// active at first.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(APP_P0204M1));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            this.Panel_Main = new TableLayoutPanel();
            this.tLabel4 = new TLabel();
            this.Panel_Cmd = new TableLayoutPanel();
            this.btn_Query1 = new TButton();
            this.btn_Next = new TButton();
            this.btn_Before = new TButton();
            this.btn_Query2 = new TButton();
            this.Panel_Condition = new TableLayoutPanel();
            this.lblITEM_NM = new TLabel();
            this.lblITEM_CD = new TLabel();
            this.tLabel3 = new TLabel();
            this.tLabel2 = new TLabel();
            this.opn_WK_ORD_NO = new TOpenCombo();
            this.tLabel1 = new TLabel();
            this.Grid1 = new DataGridView();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.Grid3 = new DataGridView();
            this.Grid2 = new DataGridView();
            this.Panel_Main.SuspendLayout();
            this.Panel_Cmd.SuspendLayout();
            this.Panel_Condition.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).BeginInit();
            this.SuspendLayout();
            // 
            // Panel_Main
            // 
            this.Panel_Main.ColumnCount = 2;
            this.Panel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 65F));
            this.Panel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 35F));
            this.Panel_Main.Controls.Add(this.tLabel4, 1, 1);
            this.Panel_Main.Controls.Add(this.Panel_Cmd, 0, 3);
            this.Panel_Main.Controls.Add(this.Panel_Condition, 0, 0);
            this.Panel_Main.Controls.Add(this.tLabel1, 0, 1);
            this.Panel_Main.Controls.Add(this.Grid1, 0, 2);
            this.Panel_Main.Controls.Add(this.tableLayoutPanel1, 1, 2);
            this.Panel_Main.Dock = DockStyle.Fill;
            this.Panel_Main.Location = new Point(0, 0);
            this.Panel_Main.Margin = new Padding(0);
            this.Panel_Main.Name = "Panel_Main";
            this.Panel_Main.RowCount = 4;
            this.Panel_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 40F));
            this.Panel_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 30F));
            this.Panel_Main.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.Panel_Main.RowStyles.Add(new RowStyle(SizeType.Absolute, 55F));
            this.Panel_Main.Size = new Size(1005, 602);
            this.Panel_Main.TabIndex = 3;
            // 
            // tLabel4
            // 
            this.tLabel4.BackColor = Color.FromArgb(192, 255, 192);
            this.tLabel4.BorderBackColor = Color.FromArgb(192, 255, 192);
            this.tLabel4.BorderBottom = true;
            this.tLabel4.BorderColor = SystemColors.ActiveBorder;
            this.tLabel4.BorderLeft = true;
            this.tLabel4.BorderRight = true;
            this.tLabel4.BorderTop = true;
            this.tLabel4.Caption = "롯트별 재고현황";
            this.tLabel4.Dock = DockStyle.Fill;
            this.tLabel4.FontSize = 12F;
            this.tLabel4.FontStyle = FontStyle.Regular;
            this.tLabel4.Location = new Point(653, 40);
            this.tLabel4.Margin = new Padding(0, 0, 3, 0);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new Size(349, 30);
            this.tLabel4.TabIndex = 60;
            this.tLabel4.TextAlign = ContentAlignment.MiddleCenter;
            this.tLabel4.Value = "롯트별 재고현황";
            // 
            // Panel_Cmd
            // 
            this.Panel_Cmd.BackColor = Color.FromArgb(224, 238, 246);
            this.Panel_Cmd.ColumnCount = 5;
            this.Panel_Main.SetColumnSpan(this.Panel_Cmd, 2);
            this.Panel_Cmd.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 17.85714F));
            this.Panel_Cmd.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 17.85714F));
            this.Panel_Cmd.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.Panel_Cmd.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 32.14285F));
            this.Panel_Cmd.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 32.14285F));
            this.Panel_Cmd.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.Panel_Cmd.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.Panel_Cmd.Controls.Add(this.btn_Query1, 3, 0);
            this.Panel_Cmd.Controls.Add(this.btn_Next, 1, 0);
            this.Panel_Cmd.Controls.Add(this.btn_Before, 0, 0);
            this.Panel_Cmd.Controls.Add(this.btn_Query2, 4, 0);
            this.Panel_Cmd.Dock = DockStyle.Fill;
            this.Panel_Cmd.Location = new Point(0, 547);
            this.Panel_Cmd.Margin = new Padding(0);
            this.Panel_Cmd.Name = "Panel_Cmd";
            this.Panel_Cmd.RowCount = 1;
            this.Panel_Cmd.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.Panel_Cmd.Size = new Size(1005, 55);
            this.Panel_Cmd.TabIndex = 58;
            // 
            // btn_Query1
            // 
            this.btn_Query1.BackColor = SystemColors.Control;
            this.btn_Query1.BorderBackColor = SystemColors.Control;
            this.btn_Query1.BorderBottom = true;
            this.btn_Query1.BorderColor = SystemColors.Control;
            this.btn_Query1.BorderLeft = true;
            this.btn_Query1.BorderRight = true;
            this.btn_Query1.BorderTop = true;
            this.btn_Query1.BorderWidth = 0;
            this.btn_Query1.ButtonSelected = false;
            this.btn_Query1.Caption = "롯트별 조회";
            this.btn_Query1.Dock = DockStyle.Fill;
            this.btn_Query1.Font = new Font("맑은 고딕", 14.25F);
            this.btn_Query1.FontSize = 14.25F;
            this.btn_Query1.FontStyle = FontStyle.Regular;
            this.btn_Query1.ForeColor = Color.Black;
            this.btn_Query1.IConImage1 = null;
            this.btn_Query1.IConImage2 = null;
            this.btn_Query1.IConViewFlag = false;
            this.btn_Query1.ImageButton = ((Image)(resources.GetObject("btn_Query1.ImageButton")));
            this.btn_Query1.ImageButtonViewFlag = false;
            this.btn_Query1.Location = new Point(373, 3);
            this.btn_Query1.Name = "btn_Query1";
            this.btn_Query1.Padding = new Padding(1);
            this.btn_Query1.SelectedWidth = 3;
            this.btn_Query1.Size = new Size(310, 49);
            this.btn_Query1.TabIndex = 180;
            this.btn_Query1.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_Query1.ButtonClick += new EventHandler(this.btn_Query1_ButtonClick);
            // 
            // btn_Next
            // 
            this.btn_Next.BackColor = SystemColors.Control;
            this.btn_Next.BorderBackColor = SystemColors.Control;
            this.btn_Next.BorderBottom = true;
            this.btn_Next.BorderColor = SystemColors.Control;
            this.btn_Next.BorderLeft = true;
            this.btn_Next.BorderRight = true;
            this.btn_Next.BorderTop = true;
            this.btn_Next.BorderWidth = 0;
            this.btn_Next.ButtonSelected = false;
            this.btn_Next.Caption = "다음";
            this.btn_Next.Dock = DockStyle.Fill;
            this.btn_Next.Font = new Font("맑은 고딕", 14.25F);
            this.btn_Next.FontSize = 14.25F;
            this.btn_Next.FontStyle = FontStyle.Regular;
            this.btn_Next.ForeColor = Color.Black;
            this.btn_Next.IConImage1 = null;
            this.btn_Next.IConImage2 = null;
            this.btn_Next.IConViewFlag = false;
            this.btn_Next.ImageButton = ((Image)(resources.GetObject("btn_Next.ImageButton")));
            this.btn_Next.ImageButtonViewFlag = false;
            this.btn_Next.Location = new Point(178, 3);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Padding = new Padding(1);
            this.btn_Next.SelectedWidth = 3;
            this.btn_Next.Size = new Size(169, 49);
            this.btn_Next.TabIndex = 179;
            this.btn_Next.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_Next.ButtonClick += new EventHandler(this.btn_Next_ButtonClick);
            // 
            // btn_Before
            // 
            this.btn_Before.BackColor = SystemColors.Control;
            this.btn_Before.BorderBackColor = SystemColors.Control;
            this.btn_Before.BorderBottom = true;
            this.btn_Before.BorderColor = SystemColors.Control;
            this.btn_Before.BorderLeft = true;
            this.btn_Before.BorderRight = true;
            this.btn_Before.BorderTop = true;
            this.btn_Before.BorderWidth = 0;
            this.btn_Before.ButtonSelected = false;
            this.btn_Before.Caption = "이전";
            this.btn_Before.Dock = DockStyle.Fill;
            this.btn_Before.Font = new Font("맑은 고딕", 14.25F);
            this.btn_Before.FontSize = 14.25F;
            this.btn_Before.FontStyle = FontStyle.Regular;
            this.btn_Before.ForeColor = Color.Black;
            this.btn_Before.IConImage1 = null;
            this.btn_Before.IConImage2 = null;
            this.btn_Before.IConViewFlag = false;
            this.btn_Before.ImageButton = ((Image)(resources.GetObject("btn_Before.ImageButton")));
            this.btn_Before.ImageButtonViewFlag = false;
            this.btn_Before.Location = new Point(3, 3);
            this.btn_Before.Name = "btn_Before";
            this.btn_Before.Padding = new Padding(1);
            this.btn_Before.SelectedWidth = 3;
            this.btn_Before.Size = new Size(169, 49);
            this.btn_Before.TabIndex = 178;
            this.btn_Before.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_Before.ButtonClick += new EventHandler(this.btn_Before_ButtonClick);
            // 
            // btn_Query2
            // 
            this.btn_Query2.BackColor = SystemColors.Control;
            this.btn_Query2.BorderBackColor = SystemColors.Control;
            this.btn_Query2.BorderBottom = true;
            this.btn_Query2.BorderColor = SystemColors.Control;
            this.btn_Query2.BorderLeft = true;
            this.btn_Query2.BorderRight = true;
            this.btn_Query2.BorderTop = true;
            this.btn_Query2.BorderWidth = 0;
            this.btn_Query2.ButtonSelected = true;
            this.btn_Query2.Caption = "창고별 집계 조회";
            this.btn_Query2.Dock = DockStyle.Fill;
            this.btn_Query2.Font = new Font("맑은 고딕", 14.25F);
            this.btn_Query2.FontSize = 14.25F;
            this.btn_Query2.FontStyle = FontStyle.Regular;
            this.btn_Query2.ForeColor = Color.Red;
            this.btn_Query2.IConImage1 = null;
            this.btn_Query2.IConImage2 = null;
            this.btn_Query2.IConViewFlag = false;
            this.btn_Query2.ImageButton = ((Image)(resources.GetObject("btn_Query2.ImageButton")));
            this.btn_Query2.ImageButtonViewFlag = false;
            this.btn_Query2.Location = new Point(689, 3);
            this.btn_Query2.Name = "btn_Query2";
            this.btn_Query2.Padding = new Padding(1);
            this.btn_Query2.SelectedWidth = 3;
            this.btn_Query2.Size = new Size(313, 49);
            this.btn_Query2.TabIndex = 174;
            this.btn_Query2.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_Query2.ButtonClick += new EventHandler(this.btn_Query2_ButtonClick);
            // 
            // Panel_Condition
            // 
            this.Panel_Condition.BackColor = Color.FromArgb(224, 238, 246);
            this.Panel_Condition.ColumnCount = 6;
            this.Panel_Main.SetColumnSpan(this.Panel_Condition, 2);
            this.Panel_Condition.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.06952F));
            this.Panel_Condition.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 42.8075F));
            this.Panel_Condition.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 11.06952F));
            this.Panel_Condition.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 17.52674F));
            this.Panel_Condition.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.Panel_Condition.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 17.52674F));
            this.Panel_Condition.Controls.Add(this.lblITEM_NM, 5, 0);
            this.Panel_Condition.Controls.Add(this.lblITEM_CD, 3, 0);
            this.Panel_Condition.Controls.Add(this.tLabel3, 2, 0);
            this.Panel_Condition.Controls.Add(this.tLabel2, 0, 0);
            this.Panel_Condition.Controls.Add(this.opn_WK_ORD_NO, 1, 0);
            this.Panel_Condition.Dock = DockStyle.Fill;
            this.Panel_Condition.Location = new Point(0, 0);
            this.Panel_Condition.Margin = new Padding(0);
            this.Panel_Condition.Name = "Panel_Condition";
            this.Panel_Condition.RowCount = 1;
            this.Panel_Condition.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.Panel_Condition.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.Panel_Condition.Size = new Size(1005, 40);
            this.Panel_Condition.TabIndex = 57;
            // 
            // lblITEM_NM
            // 
            this.lblITEM_NM.BackColor = Color.White;
            this.lblITEM_NM.BorderBackColor = Color.White;
            this.lblITEM_NM.BorderBottom = true;
            this.lblITEM_NM.BorderColor = SystemColors.ActiveBorder;
            this.lblITEM_NM.BorderLeft = true;
            this.lblITEM_NM.BorderRight = true;
            this.lblITEM_NM.BorderTop = true;
            this.lblITEM_NM.Caption = "";
            this.lblITEM_NM.Dock = DockStyle.Fill;
            this.lblITEM_NM.FontSize = 14.25F;
            this.lblITEM_NM.FontStyle = FontStyle.Regular;
            this.lblITEM_NM.Location = new Point(833, 2);
            this.lblITEM_NM.Margin = new Padding(2);
            this.lblITEM_NM.Name = "lblITEM_NM";
            this.lblITEM_NM.Size = new Size(170, 36);
            this.lblITEM_NM.TabIndex = 12;
            this.lblITEM_NM.TextAlign = ContentAlignment.MiddleCenter;
            this.lblITEM_NM.Value = "";
            // 
            // lblITEM_CD
            // 
            this.lblITEM_CD.BackColor = Color.White;
            this.lblITEM_CD.BorderBackColor = Color.White;
            this.lblITEM_CD.BorderBottom = true;
            this.lblITEM_CD.BorderColor = SystemColors.ActiveBorder;
            this.lblITEM_CD.BorderLeft = true;
            this.lblITEM_CD.BorderRight = true;
            this.lblITEM_CD.BorderTop = true;
            this.lblITEM_CD.Caption = "";
            this.lblITEM_CD.Dock = DockStyle.Fill;
            this.lblITEM_CD.FontSize = 14.25F;
            this.lblITEM_CD.FontStyle = FontStyle.Regular;
            this.lblITEM_CD.Location = new Point(641, 2);
            this.lblITEM_CD.Margin = new Padding(2);
            this.lblITEM_CD.Name = "lblITEM_CD";
            this.lblITEM_CD.Size = new Size(168, 36);
            this.lblITEM_CD.TabIndex = 11;
            this.lblITEM_CD.TextAlign = ContentAlignment.MiddleCenter;
            this.lblITEM_CD.Value = "";
            // 
            // tLabel3
            // 
            this.tLabel3.BackColor = Color.FromArgb(251, 230, 229);
            this.tLabel3.BorderBackColor = Color.FromArgb(251, 230, 229);
            this.tLabel3.BorderBottom = true;
            this.tLabel3.BorderColor = SystemColors.ActiveBorder;
            this.tLabel3.BorderLeft = true;
            this.tLabel3.BorderRight = true;
            this.tLabel3.BorderTop = true;
            this.tLabel3.Caption = "지시품번";
            this.tLabel3.Dock = DockStyle.Fill;
            this.tLabel3.FontSize = 14.25F;
            this.tLabel3.FontStyle = FontStyle.Regular;
            this.tLabel3.Location = new Point(532, 2);
            this.tLabel3.Margin = new Padding(2);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new Size(105, 36);
            this.tLabel3.TabIndex = 9;
            this.tLabel3.TextAlign = ContentAlignment.MiddleCenter;
            this.tLabel3.Value = "지시품번";
            // 
            // tLabel2
            // 
            this.tLabel2.BackColor = Color.FromArgb(251, 230, 229);
            this.tLabel2.BorderBackColor = Color.FromArgb(251, 230, 229);
            this.tLabel2.BorderBottom = true;
            this.tLabel2.BorderColor = SystemColors.ActiveBorder;
            this.tLabel2.BorderLeft = true;
            this.tLabel2.BorderRight = true;
            this.tLabel2.BorderTop = true;
            this.tLabel2.Caption = "지시번호";
            this.tLabel2.Dock = DockStyle.Fill;
            this.tLabel2.FontSize = 14.25F;
            this.tLabel2.FontStyle = FontStyle.Regular;
            this.tLabel2.Location = new Point(2, 2);
            this.tLabel2.Margin = new Padding(2);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new Size(105, 36);
            this.tLabel2.TabIndex = 8;
            this.tLabel2.TextAlign = ContentAlignment.MiddleCenter;
            this.tLabel2.Value = "지시번호";
            // 
            // opn_WK_ORD_NO
            // 
            this.opn_WK_ORD_NO.BackColor = SystemColors.Window;
            this.opn_WK_ORD_NO.BorderBackColor = SystemColors.Window;
            this.opn_WK_ORD_NO.BorderBottom = true;
            this.opn_WK_ORD_NO.BorderColor = SystemColors.ActiveBorder;
            this.opn_WK_ORD_NO.BorderLeft = true;
            this.opn_WK_ORD_NO.BorderRight = false;
            this.opn_WK_ORD_NO.BorderTop = true;
            this.opn_WK_ORD_NO.Caption = "";
            this.opn_WK_ORD_NO.DefaultPopup = "";
            this.opn_WK_ORD_NO.Dock = DockStyle.Fill;
            this.opn_WK_ORD_NO.FontSize = 14.25F;
            this.opn_WK_ORD_NO.FontStyle = FontStyle.Regular;
            this.opn_WK_ORD_NO.Location = new Point(112, 3);
            this.opn_WK_ORD_NO.Name = "opn_WK_ORD_NO";
            this.opn_WK_ORD_NO.SelectedText = "";
            this.opn_WK_ORD_NO.SelectionLength = 0;
            this.opn_WK_ORD_NO.SelectionStart = 0;
            this.opn_WK_ORD_NO.Size = new Size(415, 34);
            this.opn_WK_ORD_NO.TabIndex = 10;
            this.opn_WK_ORD_NO.TextAlign = HorizontalAlignment.Left;
            this.opn_WK_ORD_NO.TextColor = SystemColors.ControlText;
            this.opn_WK_ORD_NO.Value = "";
            this.opn_WK_ORD_NO.ValueName = "";
            this.opn_WK_ORD_NO.OpenPopup += new EventHandler(this.opn_WK_ORD_NO_OpenPopup);
            this.opn_WK_ORD_NO.ValueChanged += new EventHandler(this.opn_WK_ORD_NO_ValueChanged);
            // 
            // tLabel1
            // 
            this.tLabel1.BackColor = Color.FromArgb(192, 255, 192);
            this.tLabel1.BorderBackColor = Color.FromArgb(192, 255, 192);
            this.tLabel1.BorderBottom = true;
            this.tLabel1.BorderColor = SystemColors.ActiveBorder;
            this.tLabel1.BorderLeft = true;
            this.tLabel1.BorderRight = true;
            this.tLabel1.BorderTop = true;
            this.tLabel1.Caption = "부품소요량";
            this.tLabel1.Dock = DockStyle.Fill;
            this.tLabel1.FontSize = 12F;
            this.tLabel1.FontStyle = FontStyle.Regular;
            this.tLabel1.Location = new Point(2, 40);
            this.tLabel1.Margin = new Padding(2, 0, 0, 0);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new Size(651, 30);
            this.tLabel1.TabIndex = 55;
            this.tLabel1.TextAlign = ContentAlignment.MiddleCenter;
            this.tLabel1.Value = "부품소요량";
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.AllowUserToDeleteRows = false;
            this.Grid1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new Font("맑은 고딕", 12.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = SystemColors.Control;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("맑은 고딕", 12.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Window;
            dataGridViewCellStyle3.Font = new Font("맑은 고딕", 12.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = Color.FromArgb(255, 192, 255);
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.Dock = DockStyle.Fill;
            this.Grid1.Location = new Point(3, 73);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("맑은 고딕", 12.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.Font = new Font("맑은 고딕", 12.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.Grid1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.Grid1.RowTemplate.Height = 42;
            this.Grid1.ScrollBars = ScrollBars.Vertical;
            this.Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new Size(647, 471);
            this.Grid1.TabIndex = 46;
            this.Grid1.CellClick += new DataGridViewCellEventHandler(this.Grid1_CellClick);
            this.Grid1.Enter += new EventHandler(this.Grid1_Enter);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.Grid3, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.Grid2, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(653, 70);
            this.tableLayoutPanel1.Margin = new Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new Size(352, 477);
            this.tableLayoutPanel1.TabIndex = 61;
            // 
            // Grid3
            // 
            this.Grid3.AllowUserToAddRows = false;
            this.Grid3.AllowUserToDeleteRows = false;
            this.Grid3.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.Font = new Font("맑은 고딕", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.Grid3.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.Grid3.BackgroundColor = SystemColors.Control;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = SystemColors.Control;
            dataGridViewCellStyle7.Font = new Font("맑은 고딕", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle7.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = DataGridViewTriState.False;
            this.Grid3.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.Grid3.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = SystemColors.Window;
            dataGridViewCellStyle8.Font = new Font("맑은 고딕", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle8.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = Color.FromArgb(255, 192, 255);
            dataGridViewCellStyle8.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = DataGridViewTriState.False;
            this.Grid3.DefaultCellStyle = dataGridViewCellStyle8;
            this.Grid3.Dock = DockStyle.Fill;
            this.Grid3.Location = new Point(179, 3);
            this.Grid3.MultiSelect = false;
            this.Grid3.Name = "Grid3";
            this.Grid3.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = SystemColors.Control;
            dataGridViewCellStyle9.Font = new Font("맑은 고딕", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle9.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.Grid3.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            dataGridViewCellStyle10.Font = new Font("맑은 고딕", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.Grid3.RowsDefaultCellStyle = dataGridViewCellStyle10;
            this.Grid3.RowTemplate.Height = 42;
            this.Grid3.ScrollBars = ScrollBars.Vertical;
            this.Grid3.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid3.Size = new Size(170, 471);
            this.Grid3.TabIndex = 60;
            this.Grid3.CellClick += new DataGridViewCellEventHandler(this.Grid3_CellClick);
            this.Grid3.Enter += new EventHandler(this.Grid3_Enter);
            // 
            // Grid2
            // 
            this.Grid2.AllowUserToAddRows = false;
            this.Grid2.AllowUserToDeleteRows = false;
            this.Grid2.AllowUserToResizeRows = false;
            dataGridViewCellStyle11.Font = new Font("맑은 고딕", 12.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.Grid2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle11;
            this.Grid2.BackgroundColor = SystemColors.Control;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = SystemColors.Control;
            dataGridViewCellStyle12.Font = new Font("맑은 고딕", 12.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle12.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle12.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = DataGridViewTriState.False;
            this.Grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle12;
            this.Grid2.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle13.BackColor = SystemColors.Window;
            dataGridViewCellStyle13.Font = new Font("맑은 고딕", 12.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle13.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle13.SelectionBackColor = Color.FromArgb(255, 192, 255);
            dataGridViewCellStyle13.SelectionForeColor = SystemColors.ControlText;
            dataGridViewCellStyle13.WrapMode = DataGridViewTriState.False;
            this.Grid2.DefaultCellStyle = dataGridViewCellStyle13;
            this.Grid2.Dock = DockStyle.Fill;
            this.Grid2.Location = new Point(3, 3);
            this.Grid2.MultiSelect = false;
            this.Grid2.Name = "Grid2";
            this.Grid2.ReadOnly = true;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = SystemColors.Control;
            dataGridViewCellStyle14.Font = new Font("맑은 고딕", 12.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle14.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle14.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = DataGridViewTriState.True;
            this.Grid2.RowHeadersDefaultCellStyle = dataGridViewCellStyle14;
            dataGridViewCellStyle15.Font = new Font("맑은 고딕", 12.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.Grid2.RowsDefaultCellStyle = dataGridViewCellStyle15;
            this.Grid2.RowTemplate.Height = 42;
            this.Grid2.ScrollBars = ScrollBars.Vertical;
            this.Grid2.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid2.Size = new Size(170, 471);
            this.Grid2.TabIndex = 59;
            this.Grid2.CellClick += new DataGridViewCellEventHandler(this.Grid2_CellClick);
            this.Grid2.Enter += new EventHandler(this.Grid2_Enter);
            // 
            // APP_P0204M1
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.Panel_Main);
            this.Name = "APP_P0204M1";
            this.Size = new Size(1005, 602);
            this.Resize += new EventHandler(this.APP_P0204M1_Resize);
            this.Panel_Main.ResumeLayout(false);
            this.Panel_Cmd.ResumeLayout(false);
            this.Panel_Condition.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Accepts PLANT_CD, ITEM_CD and ITEM_NM; any other name, including RESULT_NO from
        /// GetValueName, returns an empty string.
        /// </summary>
        public string GetValue(string pValueName)
        {
            switch (pValueName)
            {
                case "PLANT_CD":
                    return this.sPLANT_CD;

                case "ITEM_CD":
                    // When no row is current but rows exist, the first row's cell is selected
                    // before the current row is read; if CurrentRow is still null afterwards, the
                    // result is an empty string.
                    if ((this.Grid1.CurrentRow == null) && (this.Grid1.Rows.Count > 0))
                    {
                        this.Grid1.Rows[0].Cells["ITEM_CD"].Selected = true;
                    }
                    if (this.Grid1.CurrentRow != null)
                    {
                        return this.Grid1.CurrentRow.Cells["ITEM_CD"].Value.ToString();
                    }
                    return "";

                case "ITEM_NM":
                    if ((this.Grid1.CurrentRow == null) && (this.Grid1.Rows.Count > 0))
                    {
                        this.Grid1.Rows[0].Cells["ITEM_NM"].Selected = true;
                    }
                    if (this.Grid1.CurrentRow != null)
                    {
                        return this.Grid1.CurrentRow.Cells["ITEM_NM"].Value.ToString();
                    }
                    return "";
            }
            return "";
        }

        /// <summary>
        /// Only these seven names change state; any other name, such as UNIT_CD or RESULT_NO from
        /// SetValueName, is ignored without error.
        /// </summary>
        public void SetValue(string pValueName, string pValue)
        {
            switch (pValueName)
            {
                case "PLANT_CD":
                    this.sPLANT_CD = pValue;
                    break;
                case "WC_CD":
                    this.sWC_CD = pValue;
                    break;
                case "WC_NM":
                    this.sWC_NM = pValue;
                    break;
                case "WC_MGR":
                    this.sWC_MGR = pValue;
                    break;
                case "WORKER_CD":
                    this.sWORKER_CD = pValue;
                    break;
                case "FACILITY_CD":
                    this.sFACILITY_CD = pValue;
                    break;
                // The key is "ORD_NO", which is the value of SetValueName.WK_ORD_NO, and it sets
                // the work order that InitData shows in the order field.
                case "ORD_NO":
                    this.sWK_ORD_NO = pValue;
                    break;
            }
        }

        protected void InitLocalVariables()
        {
        }

        /// <summary>
        /// Falls back to the parent form as MainForm so that the database calls and the popup have
        /// a form to use. Then it copies each empty context value from the global work info.
        /// </summary>
        protected void SetLocalDefaultValue()
        {
            if ((this.MainForm == null) && (this.ParentForm != null))
            {
                this.MainForm = this.ParentForm;
            }
            // An empty check instead of an unconditional assignment lets values from SetValue take
            // precedence over the global defaults.
            if (this.sPLANT_CD == "")
            {
                this.sPLANT_CD = PririRix.nsGlobal.Global.workinfo.szFactoryCD;
            }
            if (this.sFACILITY_CD == "")
            {
                this.sFACILITY_CD = PririRix.nsGlobal.Global.workinfo.szFacilityCD;
            }
            if (this.sWC_CD == "")
            {
                this.sWC_CD = PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD;
            }
            if (this.sWC_MGR == "")
            {
                this.sWC_MGR = PririRix.nsGlobal.Global.workinfo.szProcessCD;
            }
            if (this.sWORKER_CD == "")
            {
                this.sWORKER_CD = PririRix.nsGlobal.Global.workinfo.szOperatorCD;
            }
            if (this.sWC_NM == "")
            {
                this.sWC_NM = PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM;
            }

            // Shows one of the two stock grids at full width: column 0 holds Grid2 (lots) and
            // column 1 holds Grid3 (warehouses). With the designer defaults, btn_Query1 is not
            // selected, so Grid3 gets 100 percent and Grid2 gets 0.
            this.tableLayoutPanel1.SuspendLayout();

            if (this.btn_Query1.ButtonSelected == true)
            {
                this.tableLayoutPanel1.ColumnStyles[0].SizeType = SizeType.Percent;
                this.tableLayoutPanel1.ColumnStyles[0].Width = 100;
                this.tableLayoutPanel1.ColumnStyles[1].SizeType = SizeType.Percent;
                this.tableLayoutPanel1.ColumnStyles[1].Width = 0;
            }
            else
            {
                this.tableLayoutPanel1.ColumnStyles[0].SizeType = SizeType.Percent;
                this.tableLayoutPanel1.ColumnStyles[0].Width = 0;
                this.tableLayoutPanel1.ColumnStyles[1].SizeType = SizeType.Percent;
                this.tableLayoutPanel1.ColumnStyles[1].Width = 100;
            }
            this.tableLayoutPanel1.ResumeLayout(true);
            this.tableLayoutPanel1.PerformLayout();

        }

        protected void GatheringComboData()
        {
            if (PririRix.nsGlobal.Global.workinfo.szServerIP != "")
            {
            }
        }

        private void Fnc_crt_combo(TCombo combo, string MAJOR_CD, string FLAG, int idx)
        {
            this.Fnc_crt_combo(combo, MAJOR_CD, FLAG, idx, "코드", "코드명", "코드선택");
        }

        private void Fnc_crt_combo(TCombo combo, string MAJOR_CD, string FLAG, int idx, string p_ValueCaption, string p_DisplayCaption, string p_Caption)
        {
        }

        /// <summary>
        /// Builds the columns of all three grids; the buttons call the single-grid overload to
        /// rebuild one grid on its own.
        /// </summary>
        private void InitSpreadSheet()
        {
            this.InitSpreadSheet(1);
            this.InitSpreadSheet(2);
            this.InitSpreadSheet(3);
        }

        /// <summary>
        /// Each branch clears the columns, applies a beige 12-point header style that replaces the
        /// designer's header style, hides row headers, and adds named text columns whose names must
        /// match the cell keys that the query methods write.
        /// </summary>
        private void InitSpreadSheet(int p_GridIndex)
        {
            if (p_GridIndex == 1)
            {
                this.Grid1.Columns.Clear();

                DataGridViewCellStyle cs = new DataGridViewCellStyle();
                cs.BackColor = Color.Beige;
                cs.Font = new Font("맑은 고딕", 12);
                this.Grid1.ColumnHeadersDefaultCellStyle = cs;

                this.Grid1.RowHeadersVisible = false;

                this.Grid1.Columns.Add(this.SetColumnEdit("ITEM_CD", "품번", 120));
                this.Grid1.Columns.Add(this.SetColumnEdit("ITEM_NM", "품명", 140));

                this.Grid1.Columns.Add(this.SetColumnEdit("RESV_QTY", "소요량", 70));
                this.Grid1.Columns.Add(this.SetColumnEdit("INV_QTY", "총재고", 80));
                this.Grid1.Columns.Add(this.SetColumnEdit("OUT_QTY", "예약량(SCAN)", 80));
                this.Grid1.Columns.Add(this.SetColumnEdit("BASE_UNIT", "단위", 50));
                // A width of 0 makes SetColumnEdit create a hidden column; these three hold order
                // references for each row without showing them.
                this.Grid1.Columns.Add(this.SetColumnEdit("WK_ORD_NO", "지시번호", 0));
                this.Grid1.Columns.Add(this.SetColumnEdit("PRODT_ORDER_NO", "제조오더번호", 0));
                this.Grid1.Columns.Add(this.SetColumnEdit("OPR_NO", "공순", 0));


                // N0 applies only to non-string values, so decimals from the query show with no
                // decimals, while the preformatted strings for KG and G rows show as they come.
                this.Grid1.Columns["RESV_QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.Grid1.Columns["RESV_QTY"].DefaultCellStyle.Format = "N0";

                this.Grid1.Columns["INV_QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.Grid1.Columns["INV_QTY"].DefaultCellStyle.Format = "N0";

                this.Grid1.Columns["OUT_QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.Grid1.Columns["OUT_QTY"].DefaultCellStyle.Format = "N0";


                this.Grid1.Columns["WK_ORD_NO"].Visible = false;
                this.Grid1.Columns["PRODT_ORDER_NO"].Visible = false;
                this.Grid1.Columns["OPR_NO"].Visible = false;


                // Runs after the columns exist, so PririRix.Util.Grid_Resize works on the finished
                // column set.
                PririRix.Util.Grid_Resize(Grid1);
            }
            if (p_GridIndex == 2)
            {
                this.Grid2.Columns.Clear();

                DataGridViewCellStyle cs = new DataGridViewCellStyle();
                cs.BackColor = Color.Beige;
                cs.Font = new Font("맑은 고딕", 12);
                this.Grid2.ColumnHeadersDefaultCellStyle = cs;

                this.Grid2.RowHeadersVisible = false;

                // LOC_NO and INV_UNT are filled by DBQuery_Stock_Lot but hidden below; only the
                // lot, quantity and warehouse name show.
                this.Grid2.Columns.Add(this.SetColumnEdit("LOC_NO", "위치", 80));
                this.Grid2.Columns.Add(this.SetColumnEdit("LOT_NO", "롯트", 190));
                this.Grid2.Columns.Add(this.SetColumnEdit("INV_QTY", "재고량", 70));
                this.Grid2.Columns.Add(this.SetColumnEdit("INV_UNT", "단위", 50));
                this.Grid2.Columns.Add(this.SetColumnEdit("LOC_NM", "창고명", 120));

                this.Grid2.Columns["INV_QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.Grid2.Columns["INV_QTY"].DefaultCellStyle.Format = "N0";

                this.Grid2.Columns["LOC_NO"].Visible = false;
                this.Grid2.Columns["INV_UNT"].Visible = false;

                PririRix.Util.Grid_Resize(Grid2);
            }

            if (p_GridIndex == 3)
            {
                this.Grid3.Columns.Clear();

                DataGridViewCellStyle cs = new DataGridViewCellStyle();
                cs.BackColor = Color.Beige;
                cs.Font = new Font("맑은 고딕", 12);
                this.Grid3.ColumnHeadersDefaultCellStyle = cs;

                this.Grid3.RowHeadersVisible = false;

                // Grid3 keeps INV_UNIT as a hidden column; DBQuery_Stock_Work writes both of its
                // visible values as preformatted strings.
                this.Grid3.Columns.Add(this.SetColumnEdit("LOC_NM", "창고", 160));
                this.Grid3.Columns.Add(this.SetColumnEdit("INV_QTY", "재고량", 90));
                this.Grid3.Columns.Add(this.SetColumnEdit("INV_UNIT", "단위", 50));

                this.Grid3.Columns["INV_QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.Grid3.Columns["INV_QTY"].DefaultCellStyle.Format = "N0";

                this.Grid3.Columns["INV_UNIT"].Visible = false;


                PririRix.Util.Grid_Resize(Grid3);
            }


        }

        /// <summary>
        /// Syncs the order field and item labels with the stored values, writing a control only
        /// when its value differs. It also re-reads the facility code from the global work info, so
        /// a facility set earlier through SetValue is replaced here when the two differ.
        /// </summary>
        public void InitData()
        {
            if (opn_WK_ORD_NO.Value != sWK_ORD_NO)
                opn_WK_ORD_NO.Value = sWK_ORD_NO;

            // The item name is copied only together with the code, so a different name under an
            // unchanged code leaves lblITEM_NM as it is.
            if (lblITEM_CD.Value != sITEM_CD)
            {
                lblITEM_CD.Value = sITEM_CD;
                lblITEM_NM.Value = sITEM_NM;
            }

            if (sFACILITY_CD != PririRix.nsGlobal.Global.workinfo.szFacilityCD)
            {
                sFACILITY_CD = PririRix.nsGlobal.Global.workinfo.szFacilityCD;
            }
        }

        private void SetSpreadColor(int pvStartRow, int pvEndRow)
        {
        }

        /// <summary>
        /// Creates a plain column with a text-box cell template. A width of 0 requests a hidden
        /// column; Math.Max lifts the stored width to the column's minimum, so Width 0 gives the
        /// minimum width with Visible false, and Width 120 gives 120 and visible.
        /// </summary>
        private DataGridViewColumn SetColumnEdit(string ColumnName, string HeaderText, int Width)
        {
            DataGridViewColumn dataGridViewTextBoxColumn = new DataGridViewColumn();

            dataGridViewTextBoxColumn.Name = ColumnName;
            dataGridViewTextBoxColumn.HeaderText = HeaderText;

            dataGridViewTextBoxColumn.Width = Math.Max(Width, dataGridViewTextBoxColumn.MinimumWidth);    // mono: MinimumWidth 보다 작으면 예외

            DataGridViewCell dataGridViewCell = new DataGridViewTextBoxCell();
            dataGridViewTextBoxColumn.CellTemplate = dataGridViewCell;

            if (Width == 0)
            {
                dataGridViewTextBoxColumn.Visible = false;
            }
            else
            {
                dataGridViewTextBoxColumn.Visible = true;
            }

            return dataGridViewTextBoxColumn;
        }

        /// <summary>
        /// Same pattern as SetColumnEdit, but with image cells; width 0 again means hidden at the
        /// minimum width.
        /// </summary>
        private DataGridViewColumn SetColumnImage(string ColumnName, string HeaderText, int Width)
        {
            DataGridViewImageColumn dataGridViewImageColumn = new DataGridViewImageColumn();

            dataGridViewImageColumn.Name = ColumnName;
            dataGridViewImageColumn.HeaderText = HeaderText;

            dataGridViewImageColumn.Width = Math.Max(Width, dataGridViewImageColumn.MinimumWidth);    // mono: MinimumWidth 보다 작으면 예외

            DataGridViewImageCell dataGridViewCell = new DataGridViewImageCell();
            dataGridViewImageColumn.CellTemplate = dataGridViewCell;

            if (Width == 0)
            {
                dataGridViewImageColumn.Visible = false;
            }
            else
            {
                dataGridViewImageColumn.Visible = true;
            }

            return dataGridViewImageColumn;
        }

        /// <summary>
        /// Host entry point for a query; it returns DBQuery's result, which is always true.
        /// </summary>
        public bool OnFncQuery()
        {
            return this.OnFncQuery("");
        }

        /// <summary>
        /// The command text does not affect what runs; every call goes to DBQuery.
        /// </summary>
        public bool OnFncQuery(string command)
        {
            return this.DBQuery();
        }

        public bool OnFncSave()
        {
            return this.DBSave();
        }

        /// <summary>
        /// Full refresh with layout suspended and the wait cursor shown. It fills the order field
        /// when empty, then loads the order's parts, or clears the part grids when no order could
        /// be found.
        /// </summary>
        private bool DBQuery()
        {
            this.SuspendLayout();
            LoadingForm(true);

            // An empty order field first asks the server for a work order matching the plant, work
            // center and facility; DBQuery_WorkOrder writes it into opn_WK_ORD_NO when one is
            // found.
            if (this.opn_WK_ORD_NO.Value == "")
            {
                DBQuery_WorkOrder();
            }

            // Checked again on purpose, because DBQuery_WorkOrder may have just filled the field.
            if (this.opn_WK_ORD_NO.Value != "")
            {
                DBQuery_WorkReservation(this.opn_WK_ORD_NO.Value.ToString());
            }
            else
            {
                // No order found: the part and lot grids are emptied and the code label falls back
                // to the stored item code.
                lblITEM_CD.Value = this.sITEM_CD;
                lblITEM_NM.Value = "";

                this.Grid1.Rows.Clear();
                this.Grid2.Rows.Clear();
            }


            LoadingForm(false);
            this.ResumeLayout();
            this.PerformLayout();

            return true;
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, and maps null
        /// to an empty string; for example A'B becomes A''B.
        /// </summary>
        private string SqlText(string pValue)
        {
            return (pValue ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Fetches work orders for the current context and keeps only the first returned row,
        /// copying its order number, item code and item name into the bar.
        /// </summary>
        private void DBQuery_WorkOrder()
        {
            int setRowCount = 0;
            string sSql = "";

            try
            {
                this.LoadingForm(true);

                sSql += "EXEC DBO.XUSP_MES_P5001P1_GET @PLANT_CD='" + this.SqlText(this.sPLANT_CD) + "', ";
                sSql += "@WC_MGR='" + this.SqlText(this.sWC_MGR) + "',";
                sSql += "@WC_CD='" + this.SqlText(this.sWC_CD) + "',";
                sSql += "@FACILITY_CD ='" + this.SqlText(this.sFACILITY_CD) + "'";

                System.Data.DataTable dt = null;
                dt = new System.Data.DataTable();

                // GetDataSql fills dt and reports "OK" on success; otherwise it returns a message
                // whose readable text starts at index 2, which is why every error path shows
                // Substring(2).
                string Result = PririRix.DataBase.GetDataSql(this.sMainForm, sSql, ref dt, ref setRowCount);
                if (!Result.Equals("OK"))
                {
                    // Seven characters from index 2 are compared with a fixed connection-error
                    // caption; a match gets an information box and any other failure gets an error
                    // box.
                    if (Result.Substring(2, 7) == "서버 연결오류")
                        nsUsrFunction.UsrFunction.MessageBoxInfo(Result.Substring(2), "작업지시정보조회");
                    else
                        nsUsrFunction.UsrFunction.MessageBoxErr(Result.Substring(2), "작업지시정보조회");
                    return;
                }

                // No matching order leaves the order field and labels unchanged, so DBQuery then
                // takes its empty-order branch.
                if (dt == null || dt.Rows.Count <= 0)
                {
                    this.LoadingForm(false);
                    return;
                }

                if (dt.Rows.Count > 0)
                {
                    this.opn_WK_ORD_NO.Value = dt.Rows[0]["WK_ORD_NO"].ToString();
                    lblITEM_CD.Value = dt.Rows[0]["ITEM_CD"].ToString();
                    lblITEM_NM.Value = dt.Rows[0]["ITEM_NM"].ToString();
                }
            }
            catch (Exception ex)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "작업지시정보조회");
            }
            finally
            {
                // Runs on every exit, including the early returns, so the cursor is always reset
                // to default here.
                LoadingForm(false);
            }
        }

        /// <summary>
        /// Loads the parts reserved for one work order into Grid1, then shows the stock for the
        /// first part in the grid chosen by the current mode.
        /// </summary>
        private void DBQuery_WorkReservation(string p_WK_ORD_NO)
        {
            int setRowCount = 0;
            string sSql = "";

            try
            {
                this.Grid1.SuspendLayout();

                sSql += "EXEC DBO.XUSP_MESSVR_PO_STOCK_WORK_GET2 @WK_ORD_NO='" + this.SqlText(p_WK_ORD_NO) + "', ";
                sSql += "@FACILITY_CD='" + this.SqlText(this.sFACILITY_CD) + "'";

                System.Data.DataTable dt = null;
                dt = new System.Data.DataTable();

                string Result = PririRix.DataBase.GetDataSql(this.sMainForm, sSql, ref dt, ref setRowCount);
                if (!Result.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(Result.Substring(2), "자재소요현황 조회");
                    return;
                }

                // All three grids are cleared only after a successful call, so a failed query
                // leaves the previous rows on screen.
                this.Grid1.Rows.Clear();
                this.Grid2.Rows.Clear();
                this.Grid3.Rows.Clear();

                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        this.Grid1.Rows.Add();
                        this.Grid1.Rows[i].Cells["ITEM_CD"].Value = dt.Rows[i]["ITEM_CD"].ToString();
                        this.Grid1.Rows[i].Cells["ITEM_NM"].Value = dt.Rows[i]["ITEM_NM"].ToString();
                        this.Grid1.Rows[i].Cells["WK_ORD_NO"].Value = dt.Rows[i]["WK_ORD_NO"].ToString();
                        this.Grid1.Rows[i].Cells["PRODT_ORDER_NO"].Value = dt.Rows[i]["PRODT_ORDER_NO"].ToString();
                        this.Grid1.Rows[i].Cells["OPR_NO"].Value = dt.Rows[i]["OPR_NO"].ToString();
                        this.Grid1.Rows[i].Cells["BASE_UNIT"].Value = dt.Rows[i]["BASE_UNIT"].ToString();

                        // The unit check is exact for "KG" but case-insensitive for "G". Matching
                        // rows get two-decimal strings, for example 1234.5 becomes 1,234.50 under
                        // a culture using comma grouping; strings bypass the column's N0 format.
                        if (dt.Rows[i]["BASE_UNIT"].ToString() == "KG" || dt.Rows[i]["BASE_UNIT"].ToString().ToUpper() == "G")
                        {
                            this.Grid1.Rows[i].Cells["RESV_QTY"].Value = Convert.ToDecimal(dt.Rows[i]["RESV_QTY"].ToString()).ToString("N2");
                            this.Grid1.Rows[i].Cells["INV_QTY"].Value = Convert.ToDecimal(dt.Rows[i]["INV_QTY"].ToString()).ToString("N2");
                            this.Grid1.Rows[i].Cells["OUT_QTY"].Value = Convert.ToDecimal(dt.Rows[i]["OUT_QTY"].ToString()).ToString("N2");
                        }
                        else
                        {
                            // Other units store decimals, so the column's N0 format rounds them
                            // for display; for example 12.4 shows as 12.
                            this.Grid1.Rows[i].Cells["RESV_QTY"].Value = Convert.ToDecimal(dt.Rows[i]["RESV_QTY"].ToString());
                            this.Grid1.Rows[i].Cells["INV_QTY"].Value = Convert.ToDecimal(dt.Rows[i]["INV_QTY"].ToString());
                            this.Grid1.Rows[i].Cells["OUT_QTY"].Value = Convert.ToDecimal(dt.Rows[i]["OUT_QTY"].ToString());
                        }
                    }

                    // Selecting the first row's item cell picks the part whose stock fills the
                    // right-hand panel after a reload.
                    if (this.Grid1.Rows.Count > 0)
                    {
                        this.Grid1.Rows[0].Cells["ITEM_CD"].Selected = true;

                        // btn_Query1's flag chooses between lot and warehouse stock, and the
                        // caption above the panel is set to match the grid being filled.
                        if (this.btn_Query1.ButtonSelected == true)
                        {
                            this.tLabel4.Caption = "롯트별 재고현황";
                            this.DBQuery_Stock_Lot(this.Grid1.CurrentRow.Cells["ITEM_CD"].Value.ToString());
                        }
                        else
                        {
                            this.tLabel4.Caption = "창고별 집계 조회";
                            this.DBQuery_Stock_Work(this.Grid1.CurrentRow.Cells["ITEM_CD"].Value.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "자재소요현황 조회");
            }
            finally
            {
                // Runs even after an exception, so Grid1's layout is never left suspended.
                this.Grid1.ResumeLayout();
                this.Grid1.PerformLayout();
            }
        }

        /// <summary>
        /// Fills Grid2 with lot rows for one part in the current plant. A failed call empties the
        /// grid; exceptions only show a message.
        /// </summary>
        private void DBQuery_Stock_Lot(string p_ITEM_CD)
        {
            int setRowCount = 0;
            string sSql = "";

            try
            {
                sSql += "EXEC DBO.XUSP_MES_P0204M1_GET_LIST @PLANT_CD='" + this.SqlText(this.sPLANT_CD) + "', ";
                sSql += "@ITEM_CD='" + this.SqlText(p_ITEM_CD) + "'";

                System.Data.DataTable dt = null;
                dt = new System.Data.DataTable();

                string Result = PririRix.DataBase.GetDataSql(this.sMainForm, sSql, ref dt, ref setRowCount);
                if (!Result.Equals("OK"))
                {
                    // A non-OK result clears Grid2 and shows the message text, so no rows of the
                    // previously chosen part stay visible.
                    this.Grid2.Rows.Clear();
                    nsUsrFunction.UsrFunction.MessageBoxErr(Result.Substring(2), "롯트 재고현황 조회");
                    return;
                }

                // Cleared again on success so rows from the previously chosen part are replaced,
                // not appended.
                this.Grid2.Rows.Clear();

                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        this.Grid2.Rows.Add();
                        this.Grid2.Rows[i].Cells["LOC_NO"].Value = dt.Rows[i]["LOC_NO"].ToString();
                        this.Grid2.Rows[i].Cells["LOC_NM"].Value = dt.Rows[i]["LOC_NM"].ToString();
                        this.Grid2.Rows[i].Cells["LOT_NO"].Value = dt.Rows[i]["LOT_NO"].ToString();
                        // Same unit rule as the part list: KG, or G in any letter case, gets a
                        // two-decimal string, and anything else stays a decimal for the N0 column
                        // format.
                        if (dt.Rows[i]["INV_UNT"].ToString() == "KG" || dt.Rows[i]["INV_UNT"].ToString().ToUpper() == "G")
                        {
                            this.Grid2.Rows[i].Cells["INV_QTY"].Value = Convert.ToDecimal(dt.Rows[i]["INV_QTY"].ToString()).ToString("N2");
                        }
                        else
                        {
                            this.Grid2.Rows[i].Cells["INV_QTY"].Value = Convert.ToDecimal(dt.Rows[i]["INV_QTY"].ToString());
                        }
                        this.Grid2.Rows[i].Cells["INV_UNT"].Value = dt.Rows[i]["INV_UNT"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "롯트 재고현황 조회");
            }
        }

        /// <summary>
        /// Fills Grid3 with per-warehouse totals for one part, filtered by plant, part and the
        /// stored WC_MGR value.
        /// </summary>
        private void DBQuery_Stock_Work(string p_ITEM_CD)
        {
            int setRowCount = 0;
            string sSql = "";

            try
            {
                sSql += "EXEC DBO.XUSP_MESSVR_PO_STOCK_ITEM_GET @PLANT_CD='" + this.SqlText(this.sPLANT_CD) + "', ";
                sSql += "@ITEM_CD='" + this.SqlText(p_ITEM_CD) + "',";
                sSql += "@WC_MGR='" + this.SqlText(this.sWC_MGR) + "'";

                System.Data.DataTable dt = null;
                dt = new System.Data.DataTable();

                string Result = PririRix.DataBase.GetDataSql(this.sMainForm, sSql, ref dt, ref setRowCount);
                if (!Result.Equals("OK"))
                {
                    // As with the lot query, a non-OK result clears Grid3 and shows the message text.
                    this.Grid3.Rows.Clear();
                    nsUsrFunction.UsrFunction.MessageBoxErr(Result.Substring(2), "창고별재고 조회");
                    return;
                }

                this.Grid3.Rows.Clear();

                if (dt != null)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        this.Grid3.Rows.Add();
                        this.Grid3.Rows[i].Cells["LOC_NM"].Value = dt.Rows[i]["LOC_NM"].ToString();
                        // Unlike the other two grids, both branches here store strings, N2 for KG
                        // or G and N0 otherwise; for example 7.6 in another unit shows as 8.
                        if (dt.Rows[i]["INV_UNIT"].ToString() == "KG" || dt.Rows[i]["INV_UNIT"].ToString().ToUpper() == "G")
                        {
                            this.Grid3.Rows[i].Cells["INV_QTY"].Value = Convert.ToDecimal(dt.Rows[i]["INV_QTY"].ToString()).ToString("N2");
                        }
                        else
                        {
                            this.Grid3.Rows[i].Cells["INV_QTY"].Value = Convert.ToDecimal(dt.Rows[i]["INV_QTY"].ToString()).ToString("N0");
                        }
                        this.Grid3.Rows[i].Cells["INV_UNIT"].Value = dt.Rows[i]["INV_UNIT"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "창고별재고 조회");
            }
        }

        private bool DBSave()
        {
            return true;
        }

        /// <summary>
        /// Opens the order picker with the current plant, facility and work-center values. On OK it
        /// copies the chosen order and item into the bar; either way it then runs a full query.
        /// </summary>
        private void opn_WK_ORD_NO_OpenPopup(object sender, EventArgs e)
        {
            POP_P0204P1 P0204P1 = new POP_P0204P1();
            // Named PassData, this one-row table carries the context values into the popup through
            // its ResultData data set.
            DataTable ResultData = new DataTable("PassData");

            ResultData.Columns.Add("PLANT_CD");
            ResultData.Columns.Add("FACILITY_CD");
            ResultData.Columns.Add("WC_MGR");
            ResultData.Columns.Add("WC_CD");

            ResultData.Rows.Add();

            ResultData.Rows[0]["PLANT_CD"] = this.sPLANT_CD;
            ResultData.Rows[0]["FACILITY_CD"] = this.sFACILITY_CD;
            ResultData.Rows[0]["WC_MGR"] = this.sWC_MGR;
            ResultData.Rows[0]["WC_CD"] = this.sWC_CD;

            P0204P1.ResultData.Tables.Add(ResultData);
            P0204P1.MainForm = this.MainForm;

            // Called after ResultData and MainForm are set, so the popup has its inputs before it
            // starts.
            P0204P1.Start();

            DialogResult ret = P0204P1.ShowDialog();
            // On OK, the popup's "Result" table is expected to hold the chosen row at index 0 with
            // WK_ORD_NO, ITEM_CD and ITEM_NM.
            if (ret == DialogResult.OK)
            {
                lblITEM_CD.Value = P0204P1.ResultData.Tables["Result"].Rows[0]["ITEM_CD"].ToString();
                lblITEM_NM.Value = P0204P1.ResultData.Tables["Result"].Rows[0]["ITEM_NM"].ToString();

                opn_WK_ORD_NO.Value = P0204P1.ResultData.Tables["Result"].Rows[0]["WK_ORD_NO"].ToString();
            }

            // Runs whether or not the popup returned OK, so cancelling still refreshes with
            // whatever order is in the field.
            this.DBQuery();

            P0204P1.Dispose();
        }

        /// <summary>
        /// Switches between the wait cursor and the default cursor; DoEvents lets pending window
        /// messages run so the change shows before a blocking database call.
        /// </summary>
        private void LoadingForm(bool bVisible)
        {
            Cursor.Current = (bVisible) ? Cursors.WaitCursor : Cursors.Default;
            Application.DoEvents();
        }

        /// <summary>
        /// Switches to lot mode: Grid2 takes the full width of the stock panel, the flags and
        /// caption are updated, and the lots of the current part are loaded.
        /// </summary>
        private void btn_Query1_ButtonClick(object sender, EventArgs e)
        {
            this.tableLayoutPanel1.SuspendLayout();

            this.tableLayoutPanel1.ColumnStyles[0].SizeType = SizeType.Percent;
            this.tableLayoutPanel1.ColumnStyles[0].Width = 100;
            this.tableLayoutPanel1.ColumnStyles[1].SizeType = SizeType.Percent;
            this.tableLayoutPanel1.ColumnStyles[1].Width = 0;


            this.tableLayoutPanel1.ResumeLayout(true);
            this.tableLayoutPanel1.PerformLayout();


            // These flags are the mode state that DBQuery_WorkReservation and Grid1_CellClick read
            // to choose the lot or warehouse query.
            this.btn_Query1.ButtonSelected = true;
            this.btn_Query2.ButtonSelected = false;

            this.tLabel4.Caption = "롯트별 재고현황";

            // Rebuilding Grid2's columns resets it before the lot query refills it.
            this.InitSpreadSheet(2);

            if (this.Grid1.CurrentRow != null)
            {
                DBQuery_Stock_Lot(this.Grid1.CurrentRow.Cells["ITEM_CD"].Value.ToString());
            }
        }

        /// <summary>
        /// Mirror of btn_Query1 for warehouse mode: Grid3 takes the full width, and the current
        /// part's warehouse totals are loaded.
        /// </summary>
        private void btn_Query2_ButtonClick(object sender, EventArgs e)
        {
            this.tableLayoutPanel1.SuspendLayout();

            this.tableLayoutPanel1.ColumnStyles[1].SizeType = SizeType.Percent;
            this.tableLayoutPanel1.ColumnStyles[1].Width = 100;
            this.tableLayoutPanel1.ColumnStyles[0].SizeType = SizeType.Percent;
            this.tableLayoutPanel1.ColumnStyles[0].Width = 0;

            this.tableLayoutPanel1.ResumeLayout(true);
            this.tableLayoutPanel1.PerformLayout();


            this.btn_Query1.ButtonSelected = false;
            this.btn_Query2.ButtonSelected = true;

            this.tLabel4.Caption = "창고별 집계 조회";

            this.InitSpreadSheet(3);

            if (this.Grid1.CurrentRow != null)
            {
                DBQuery_Stock_Work(this.Grid1.CurrentRow.Cells["ITEM_CD"].Value.ToString());
            }
        }

        /// <summary>
        /// Scrolls the last-focused grid up by one page, a page being the number of rows fully in
        /// view. For example, with row 12 at the top and 5 rows shown, row 7 moves to the top; with
        /// row 3 at the top, 3 - 5 = -2, so row 0 goes to the top.
        /// </summary>
        private void btn_Before_ButtonClick(object sender, EventArgs e)
        {
            if (this.sGrid_Current_id == 2)
            {
                // An empty or fully hidden grid reports 0 displayed rows, and then nothing
                // scrolls.
                int displayCount = this.Grid2.DisplayedRowCount(false);

                if (displayCount > 0)
                {
                    int scrollRow = this.Grid2.FirstDisplayedScrollingRowIndex - displayCount;

                    if (scrollRow < 0)
                    {
                        this.Grid2.FirstDisplayedScrollingRowIndex = 0;
                        return;
                    }

                    this.Grid2.FirstDisplayedScrollingRowIndex = this.Grid2.FirstDisplayedScrollingRowIndex - displayCount;
                }
            }
            else if (this.sGrid_Current_id == 3)
            {
                int displayCount = this.Grid3.DisplayedRowCount(false);

                if (displayCount > 0)
                {
                    int scrollRow = this.Grid3.FirstDisplayedScrollingRowIndex - displayCount;

                    if (scrollRow < 0)
                    {
                        this.Grid3.FirstDisplayedScrollingRowIndex = 0;
                        return;
                    }

                    this.Grid3.FirstDisplayedScrollingRowIndex = this.Grid3.FirstDisplayedScrollingRowIndex - displayCount;
                }
            }
            else
            {
                int displayCount = this.Grid1.DisplayedRowCount(false);

                if (displayCount > 0)
                {
                    int scrollRow = this.Grid1.FirstDisplayedScrollingRowIndex - displayCount;

                    if (scrollRow <= 0)
                    {
                        this.Grid1.FirstDisplayedScrollingRowIndex = 0;
                        return;
                    }

                    this.Grid1.FirstDisplayedScrollingRowIndex = this.Grid1.FirstDisplayedScrollingRowIndex - displayCount;
                }
            }
        }

        /// <summary>
        /// Scrolls the last-focused grid down by one page. For example, with 10 rows, row 4 at the
        /// top and 5 shown, row 9 goes to the top; with row 6 at the top, 6 + 5 = 11 is past the
        /// end, so the last row (9) goes to the top.
        /// </summary>
        private void btn_Next_ButtonClick(object sender, EventArgs e)
        {
            if (this.sGrid_Current_id == 2)
            {
                int displayCount = this.Grid2.DisplayedRowCount(false);

                if (displayCount > 0)
                {
                    int scrollRow = this.Grid2.FirstDisplayedScrollingRowIndex + displayCount;

                    if (scrollRow >= this.Grid2.Rows.Count)
                    {
                        this.Grid2.FirstDisplayedScrollingRowIndex = this.Grid2.Rows.Count - 1;

                        return;
                    }

                    this.Grid2.FirstDisplayedScrollingRowIndex = scrollRow;
                }
            }
            else if (this.sGrid_Current_id == 3)
            {
                int displayCount = this.Grid3.DisplayedRowCount(false);

                if (displayCount > 0)
                {
                    int scrollRow = this.Grid3.FirstDisplayedScrollingRowIndex + displayCount;

                    if (scrollRow >= this.Grid3.Rows.Count)
                    {
                        this.Grid3.FirstDisplayedScrollingRowIndex = this.Grid3.Rows.Count - 1;

                        return;
                    }

                    this.Grid3.FirstDisplayedScrollingRowIndex = scrollRow;
                }
            }
            else
            {
                int displayCount = this.Grid1.DisplayedRowCount(false);

                if (displayCount > 0)
                {
                    int scrollRow = this.Grid1.FirstDisplayedScrollingRowIndex + displayCount;

                    if (scrollRow >= this.Grid1.Rows.Count)
                    {
                        this.Grid1.FirstDisplayedScrollingRowIndex = this.Grid1.Rows.Count - 1;

                        return;
                    }

                    this.Grid1.FirstDisplayedScrollingRowIndex = scrollRow;
                }
            }
        }

        /// <summary>
        /// Reloads the right-hand stock grid for the clicked part according to the current mode;
        /// with no current row, it only resets Grid2.
        /// </summary>
        private void Grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (this.Grid1.CurrentRow != null)
            {
                if (this.btn_Query1.ButtonSelected == true)
                {
                    this.tLabel4.Caption = "롯트별 재고현황";
                    DBQuery_Stock_Lot(this.Grid1.CurrentRow.Cells["ITEM_CD"].Value.ToString());
                }
                else
                {
                    this.tLabel4.Caption = "창고별 집계 조회";
                    DBQuery_Stock_Work(this.Grid1.CurrentRow.Cells["ITEM_CD"].Value.ToString());
                }
            }
            else
            {
                this.InitSpreadSheet(2);
            }
        }

        private void Grid1_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            Grid_RowMove((DataGridView)sender, e);
        }

        private void Grid2_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {

            Grid_RowMove((DataGridView)sender, e);
        }

        /// <summary>
        /// For a left click, compares the current row with the clicked row: a row above the current
        /// one pages back and a row below pages forward, by calling the paging handlers with null
        /// arguments.
        /// </summary>
        private void Grid_RowMove(DataGridView Grid, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (Grid.CurrentRow != null)
                {
                    if (Grid.CurrentRow.Index > e.RowIndex)
                    {
                        this.btn_Before_ButtonClick(null, null);
                    }
                    else if (Grid.CurrentRow.Index < e.RowIndex)
                    {
                        this.btn_Next_ButtonClick(null, null);
                    }
                }
            }
        }

        /// <summary>
        /// Each change to the order field reloads the part list for the new order number, including
        /// an empty one.
        /// </summary>
        private void opn_WK_ORD_NO_ValueChanged(object sender, EventArgs e)
        {
            this.DBQuery_WorkReservation(this.opn_WK_ORD_NO.Value.ToString());

        }

        private void Grid2_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void Grid3_CellClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Re-runs PririRix.Util.Grid_Resize on every grid after the control changes size.
        /// </summary>
        private void APP_P0204M1_Resize(object sender, EventArgs e)
        {
            PririRix.Util.Grid_Resize(Grid1);
            PririRix.Util.Grid_Resize(Grid2);
            PririRix.Util.Grid_Resize(Grid3);
        }




        /// <summary>
        /// The three Enter handlers record which grid last had focus, so the paging buttons know
        /// which grid to scroll.
        /// </summary>
        private void Grid1_Enter(object sender, EventArgs e)
        {
            this.sGrid_Current_id = 1;
        }

        private void Grid2_Enter(object sender, EventArgs e)
        {
            this.sGrid_Current_id = 2;
        }

        private void Grid3_Enter(object sender, EventArgs e)
        {
            this.sGrid_Current_id = 3;
        }



        /// <summary>
        /// The form passed as the first argument of every GetDataSql call and handed to the order
        /// popup; SetLocalDefaultValue fills it from ParentForm when it is unset.
        /// </summary>
        public Form MainForm
        {
            get
            {
                return this.sMainForm;
            }
            set
            {
                sMainForm = value;
            }
        }

        [Category("시작변수"), Description("프로그램 메뉴 ID 입니다.")]
        public string PROGRAM_ID
        {
            get
            {
                // An unset ID reports the full type name, for example MES_APP_P02.APP_P0204M1.
                if (this.sPROGRAM_ID == "")
                {
                    return this.GetType().ToString();
                }
                return this.sPROGRAM_ID;
            }
            set { this.sPROGRAM_ID = value; }
        }

        [Category("시작변수"), Description("프로그램 Type 입니다.")]
        public string PROGRAM_TYPE
        {
            // Always the full type name of the running control; it cannot be set.
            get
            {
                return this.GetType().ToString();
            }
        }

        /// <summary>
        /// Names the host can pass to GetValue; RESULT_NO has no case there and yields an empty
        /// string.
        /// </summary>
        public struct GetValueName
        {
            public const string PLANT_CD = "PLANT_CD";
            public const string ITEM_CD = "ITEM_CD";
            public const string RESULT_NO = "RESULT_NO";
            public const string ITEM_NM = "ITEM_NM";
        }

        /// <summary>
        /// Names the host can pass to SetValue; UNIT_CD and RESULT_NO have no case there and are
        /// ignored.
        /// </summary>
        public struct SetValueName
        {
            public const string UNIT_CD = "UNIT_CD";
            public const string PLANT_CD = "PLANT_CD";
            public const string RESULT_NO = "RESULT_NO";
            public const string FACILITY_CD = "FACILITY_CD";
            public const string WC_CD = "WC_CD";
            public const string WC_MGR = "WC_MGR";
            public const string WORKER_CD = "WORKER_CD";
            public const string WC_NM = "WC_NM";
            /// <summary>
            /// The constant's value is "ORD_NO", the key SetValue matches, even though the
            /// constant's own name is WK_ORD_NO.
            /// </summary>
            public const string WK_ORD_NO = "ORD_NO";
        }

        public struct TABCONTROL_TAB_NAME
        {
            public const string RESERVATION = "tabPage_RESERVATION";
            public const string SCAN = "tabPage_SCAN";
            public const string SCAN_PUBLIC = "tabPage_SCAN_PUBLIC";
        }

        /// <summary>
        /// Key names of Grid1's cells, matching the columns that InitSpreadSheet(1) adds.
        /// </summary>
        public struct grid1_COLUMN
        {
            public const string WK_ORD_NO = "WK_ORD_NO";
            public const string PRODT_ORDER_NO = "PRODT_ORDER_NO";
            public const string OPR_NO = "OPR_NO";
            public const string ITEM_CD = "ITEM_CD";
            public const string ITEM_NM = "ITEM_NM";
            public const string RESV_QTY = "RESV_QTY";
            public const string BASE_UNIT = "BASE_UNIT";
            public const string INV_QTY = "INV_QTY";
            public const string INV_UNIT = "INV_UNIT";
            public const string OUT_QTY = "OUT_QTY";

        }

        /// <summary>
        /// Grid2's unit column is spelled INV_UNT, matching the lot query's result field, while
        /// Grid3 uses INV_UNIT like its own query.
        /// </summary>
        public struct grid2_COLUMN
        {
            public const string LOC_NO = "LOC_NO";
            public const string LOC_NM = "LOC_NM";
            public const string LOT_NO = "LOT_NO";
            public const string INV_QTY = "INV_QTY";
            public const string INV_UNT = "INV_UNT";
        }

        public struct grid3_COLUMN
        {
            public const string LOC_NM = "LOC_NM";
            public const string INV_QTY = "INV_QTY";
            public const string INV_UNIT = "INV_UNIT";

        }


    }
}
