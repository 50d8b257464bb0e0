namespace MES_APP_P30
{
    partial class POP_P3001P4
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POP_P3001P4));
            this.Panel_Doc_s1 = new System.Windows.Forms.Panel();
            this.tabLPanelFM41_WEDIT_MAIN = new System.Windows.Forms.TableLayoutPanel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.tabLPanelFM41_WEDIT3 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Next = new BranoVia.TButton();
            this.btn_Before = new BranoVia.TButton();
            this.btn_Submit = new BranoVia.TButton();
            this.btn_Cancel = new BranoVia.TButton();
            this.tabLPanelFM41_WEDIT2 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_EditPanQty = new BranoVia.TLabel();
            this.lbl_CurrPanQty = new BranoVia.TLabel();
            this.tLabel2 = new BranoVia.TLabel();
            this.tLabel1 = new BranoVia.TLabel();
            this.tLabel3 = new BranoVia.TLabel();
            this.lbl_CurrQty = new BranoVia.TLabel();
            this.tLabel4 = new BranoVia.TLabel();
            this.lbl_EditQty = new BranoVia.TLabel();
            this.windowsForm1 = new BranoVia.WindowsForm();
            this.Panel_Doc_s1.SuspendLayout();
            this.tabLPanelFM41_WEDIT_MAIN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.tabLPanelFM41_WEDIT3.SuspendLayout();
            this.tabLPanelFM41_WEDIT2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Doc_s1
            // 
            this.Panel_Doc_s1.Controls.Add(this.tabLPanelFM41_WEDIT_MAIN);
            this.Panel_Doc_s1.Location = new System.Drawing.Point(5, 50);
            this.Panel_Doc_s1.Name = "Panel_Doc_s1";
            this.Panel_Doc_s1.Size = new System.Drawing.Size(974, 645);
            this.Panel_Doc_s1.TabIndex = 170;
            // 
            // tabLPanelFM41_WEDIT_MAIN
            // 
            this.tabLPanelFM41_WEDIT_MAIN.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tabLPanelFM41_WEDIT_MAIN.ColumnCount = 1;
            this.tabLPanelFM41_WEDIT_MAIN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabLPanelFM41_WEDIT_MAIN.Controls.Add(this.Grid1, 0, 1);
            this.tabLPanelFM41_WEDIT_MAIN.Controls.Add(this.tabLPanelFM41_WEDIT3, 0, 2);
            this.tabLPanelFM41_WEDIT_MAIN.Controls.Add(this.tabLPanelFM41_WEDIT2, 0, 0);
            this.tabLPanelFM41_WEDIT_MAIN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabLPanelFM41_WEDIT_MAIN.Location = new System.Drawing.Point(0, 0);
            this.tabLPanelFM41_WEDIT_MAIN.Margin = new System.Windows.Forms.Padding(0);
            this.tabLPanelFM41_WEDIT_MAIN.Name = "tabLPanelFM41_WEDIT_MAIN";
            this.tabLPanelFM41_WEDIT_MAIN.RowCount = 3;
            this.tabLPanelFM41_WEDIT_MAIN.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tabLPanelFM41_WEDIT_MAIN.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabLPanelFM41_WEDIT_MAIN.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tabLPanelFM41_WEDIT_MAIN.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tabLPanelFM41_WEDIT_MAIN.Size = new System.Drawing.Size(974, 645);
            this.tabLPanelFM41_WEDIT_MAIN.TabIndex = 0;
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.AllowUserToDeleteRows = false;
            this.Grid1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(255, 192, 255);
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid1.Location = new System.Drawing.Point(0, 120);
            this.Grid1.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Grid1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.Grid1.RowTemplate.Height = 42;
            this.Grid1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new System.Drawing.Size(973, 455);
            this.Grid1.TabIndex = 114;
            this.Grid1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid1_CellClick);
            // 
            // tabLPanelFM41_WEDIT3
            // 
            this.tabLPanelFM41_WEDIT3.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tabLPanelFM41_WEDIT3.ColumnCount = 9;
            this.tabLPanelFM41_WEDIT3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tabLPanelFM41_WEDIT3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tabLPanelFM41_WEDIT3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tabLPanelFM41_WEDIT3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabLPanelFM41_WEDIT3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tabLPanelFM41_WEDIT3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tabLPanelFM41_WEDIT3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tabLPanelFM41_WEDIT3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tabLPanelFM41_WEDIT3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tabLPanelFM41_WEDIT3.Controls.Add(this.btn_Next, 2, 0);
            this.tabLPanelFM41_WEDIT3.Controls.Add(this.btn_Before, 1, 0);
            this.tabLPanelFM41_WEDIT3.Controls.Add(this.btn_Submit, 5, 0);
            this.tabLPanelFM41_WEDIT3.Controls.Add(this.btn_Cancel, 7, 0);
            this.tabLPanelFM41_WEDIT3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabLPanelFM41_WEDIT3.Location = new System.Drawing.Point(3, 575);
            this.tabLPanelFM41_WEDIT3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabLPanelFM41_WEDIT3.Name = "tabLPanelFM41_WEDIT3";
            this.tabLPanelFM41_WEDIT3.RowCount = 1;
            this.tabLPanelFM41_WEDIT3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabLPanelFM41_WEDIT3.Size = new System.Drawing.Size(968, 67);
            this.tabLPanelFM41_WEDIT3.TabIndex = 43;
            // 
            // btn_Next
            // 
            this.btn_Next.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Next.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_Next.BorderBottom = true;
            this.btn_Next.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_Next.BorderLeft = true;
            this.btn_Next.BorderRight = true;
            this.btn_Next.BorderTop = true;
            this.btn_Next.ButtonSelected = false;
            this.btn_Next.Caption = "다음";
            this.btn_Next.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Next.FontSize = 14.25F;
            this.btn_Next.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_Next.IConViewFlag = false;
            this.btn_Next.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_Next.ImageButton")));
            this.btn_Next.ImageButtonViewFlag = false;
            this.btn_Next.Location = new System.Drawing.Point(183, 3);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Next.Size = new System.Drawing.Size(154, 61);
            this.btn_Next.TabIndex = 178;
            this.btn_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Next.ButtonClick += new System.EventHandler(this.btn_Next_Click);
            // 
            // btn_Before
            // 
            this.btn_Before.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Before.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_Before.BorderBottom = true;
            this.btn_Before.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_Before.BorderLeft = true;
            this.btn_Before.BorderRight = true;
            this.btn_Before.BorderTop = true;
            this.btn_Before.ButtonSelected = false;
            this.btn_Before.Caption = "이전";
            this.btn_Before.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Before.FontSize = 14.25F;
            this.btn_Before.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_Before.IConViewFlag = false;
            this.btn_Before.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_Before.ImageButton")));
            this.btn_Before.ImageButtonViewFlag = false;
            this.btn_Before.Location = new System.Drawing.Point(23, 3);
            this.btn_Before.Name = "btn_Before";
            this.btn_Before.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Before.Size = new System.Drawing.Size(154, 61);
            this.btn_Before.TabIndex = 177;
            this.btn_Before.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Before.ButtonClick += new System.EventHandler(this.btn_Before_Click);
            // 
            // btn_Submit
            // 
            this.btn_Submit.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Submit.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_Submit.BorderBottom = true;
            this.btn_Submit.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_Submit.BorderLeft = true;
            this.btn_Submit.BorderRight = true;
            this.btn_Submit.BorderTop = true;
            this.btn_Submit.ButtonSelected = false;
            this.btn_Submit.Caption = "적 용";
            this.btn_Submit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Submit.FontSize = 15.75F;
            this.btn_Submit.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_Submit.IConViewFlag = false;
            this.btn_Submit.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_Submit.ImageButton")));
            this.btn_Submit.ImageButtonViewFlag = false;
            this.btn_Submit.Location = new System.Drawing.Point(611, 3);
            this.btn_Submit.Name = "btn_Submit";
            this.btn_Submit.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Submit.Size = new System.Drawing.Size(154, 61);
            this.btn_Submit.TabIndex = 166;
            this.btn_Submit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Submit.ButtonClick += new System.EventHandler(this.btn_Submit_ButtonClick);
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Cancel.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_Cancel.BorderBottom = true;
            this.btn_Cancel.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_Cancel.BorderLeft = true;
            this.btn_Cancel.BorderRight = true;
            this.btn_Cancel.BorderTop = true;
            this.btn_Cancel.ButtonSelected = false;
            this.btn_Cancel.Caption = "취 소";
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Cancel.FontSize = 15.75F;
            this.btn_Cancel.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_Cancel.IConViewFlag = false;
            this.btn_Cancel.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageButton")));
            this.btn_Cancel.ImageButtonViewFlag = false;
            this.btn_Cancel.Location = new System.Drawing.Point(791, 3);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Cancel.Size = new System.Drawing.Size(154, 61);
            this.btn_Cancel.TabIndex = 167;
            this.btn_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Cancel.ButtonClick += new System.EventHandler(this.btn_Cancel_ButtonClick);
            // 
            // tabLPanelFM41_WEDIT2
            // 
            this.tabLPanelFM41_WEDIT2.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tabLPanelFM41_WEDIT2.ColumnCount = 5;
            this.tabLPanelFM41_WEDIT2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tabLPanelFM41_WEDIT2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tabLPanelFM41_WEDIT2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tabLPanelFM41_WEDIT2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tabLPanelFM41_WEDIT2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tabLPanelFM41_WEDIT2.Controls.Add(this.lbl_EditPanQty, 1, 2);
            this.tabLPanelFM41_WEDIT2.Controls.Add(this.lbl_CurrPanQty, 1, 1);
            this.tabLPanelFM41_WEDIT2.Controls.Add(this.tLabel2, 0, 2);
            this.tabLPanelFM41_WEDIT2.Controls.Add(this.tLabel1, 0, 1);
            this.tabLPanelFM41_WEDIT2.Controls.Add(this.tLabel3, 3, 1);
            this.tabLPanelFM41_WEDIT2.Controls.Add(this.lbl_CurrQty, 4, 1);
            this.tabLPanelFM41_WEDIT2.Controls.Add(this.tLabel4, 3, 2);
            this.tabLPanelFM41_WEDIT2.Controls.Add(this.lbl_EditQty, 4, 2);
            this.tabLPanelFM41_WEDIT2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabLPanelFM41_WEDIT2.Location = new System.Drawing.Point(3, 0);
            this.tabLPanelFM41_WEDIT2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tabLPanelFM41_WEDIT2.Name = "tabLPanelFM41_WEDIT2";
            this.tabLPanelFM41_WEDIT2.RowCount = 4;
            this.tabLPanelFM41_WEDIT2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tabLPanelFM41_WEDIT2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tabLPanelFM41_WEDIT2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tabLPanelFM41_WEDIT2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tabLPanelFM41_WEDIT2.Size = new System.Drawing.Size(968, 120);
            this.tabLPanelFM41_WEDIT2.TabIndex = 44;
            // 
            // lbl_EditPanQty
            // 
            this.lbl_EditPanQty.BackColor = System.Drawing.Color.White;
            this.lbl_EditPanQty.BorderBackColor = System.Drawing.Color.White;
            this.lbl_EditPanQty.BorderBottom = true;
            this.lbl_EditPanQty.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_EditPanQty.BorderLeft = true;
            this.lbl_EditPanQty.BorderRight = true;
            this.lbl_EditPanQty.BorderTop = true;
            this.lbl_EditPanQty.Caption = "0";
            this.lbl_EditPanQty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_EditPanQty.FontSize = 20F;
            this.lbl_EditPanQty.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_EditPanQty.ForeColor = System.Drawing.Color.Blue;
            this.lbl_EditPanQty.Location = new System.Drawing.Point(191, 62);
            this.lbl_EditPanQty.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_EditPanQty.Name = "lbl_EditPanQty";
            this.lbl_EditPanQty.Size = new System.Drawing.Size(280, 51);
            this.lbl_EditPanQty.TabIndex = 173;
            this.lbl_EditPanQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_EditPanQty.Value = "0";
            // 
            // lbl_CurrPanQty
            // 
            this.lbl_CurrPanQty.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.lbl_CurrPanQty.BorderBackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.lbl_CurrPanQty.BorderBottom = true;
            this.lbl_CurrPanQty.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_CurrPanQty.BorderLeft = true;
            this.lbl_CurrPanQty.BorderRight = true;
            this.lbl_CurrPanQty.BorderTop = true;
            this.lbl_CurrPanQty.Caption = "0";
            this.lbl_CurrPanQty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_CurrPanQty.FontSize = 20F;
            this.lbl_CurrPanQty.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_CurrPanQty.ForeColor = System.Drawing.Color.Blue;
            this.lbl_CurrPanQty.Location = new System.Drawing.Point(191, 7);
            this.lbl_CurrPanQty.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_CurrPanQty.Name = "lbl_CurrPanQty";
            this.lbl_CurrPanQty.Size = new System.Drawing.Size(280, 51);
            this.lbl_CurrPanQty.TabIndex = 172;
            this.lbl_CurrPanQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_CurrPanQty.Value = "0";
            // 
            // tLabel2
            // 
            this.tLabel2.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel2.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel2.BorderBottom = true;
            this.tLabel2.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel2.BorderLeft = true;
            this.tLabel2.BorderRight = true;
            this.tLabel2.BorderTop = true;
            this.tLabel2.Caption = "수정판수";
            this.tLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel2.FontSize = 15.75F;
            this.tLabel2.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel2.Location = new System.Drawing.Point(2, 62);
            this.tLabel2.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(185, 51);
            this.tLabel2.TabIndex = 169;
            this.tLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel2.Value = "수정판수";
            // 
            // tLabel1
            // 
            this.tLabel1.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel1.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel1.BorderBottom = true;
            this.tLabel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel1.BorderLeft = true;
            this.tLabel1.BorderRight = true;
            this.tLabel1.BorderTop = true;
            this.tLabel1.Caption = "현재판수";
            this.tLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel1.FontSize = 15.75F;
            this.tLabel1.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel1.Location = new System.Drawing.Point(2, 7);
            this.tLabel1.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(185, 51);
            this.tLabel1.TabIndex = 168;
            this.tLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel1.Value = "현재판수";
            // 
            // tLabel3
            // 
            this.tLabel3.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel3.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel3.BorderBottom = true;
            this.tLabel3.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel3.BorderLeft = true;
            this.tLabel3.BorderRight = true;
            this.tLabel3.BorderTop = true;
            this.tLabel3.Caption = "현재 생산량";
            this.tLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel3.FontSize = 15.75F;
            this.tLabel3.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel3.Location = new System.Drawing.Point(495, 7);
            this.tLabel3.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(185, 51);
            this.tLabel3.TabIndex = 170;
            this.tLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel3.Value = "현재 생산량";
            // 
            // lbl_CurrQty
            // 
            this.lbl_CurrQty.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.lbl_CurrQty.BorderBackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.lbl_CurrQty.BorderBottom = true;
            this.lbl_CurrQty.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_CurrQty.BorderLeft = true;
            this.lbl_CurrQty.BorderRight = true;
            this.lbl_CurrQty.BorderTop = true;
            this.lbl_CurrQty.Caption = "0";
            this.lbl_CurrQty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_CurrQty.FontSize = 20F;
            this.lbl_CurrQty.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_CurrQty.ForeColor = System.Drawing.Color.Blue;
            this.lbl_CurrQty.Location = new System.Drawing.Point(684, 7);
            this.lbl_CurrQty.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_CurrQty.Name = "lbl_CurrQty";
            this.lbl_CurrQty.Size = new System.Drawing.Size(282, 51);
            this.lbl_CurrQty.TabIndex = 173;
            this.lbl_CurrQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_CurrQty.Value = "0";
            // 
            // tLabel4
            // 
            this.tLabel4.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel4.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
            this.tLabel4.BorderBottom = true;
            this.tLabel4.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel4.BorderLeft = true;
            this.tLabel4.BorderRight = true;
            this.tLabel4.BorderTop = true;
            this.tLabel4.Caption = "수정 생산량";
            this.tLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel4.FontSize = 15.75F;
            this.tLabel4.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel4.Location = new System.Drawing.Point(495, 62);
            this.tLabel4.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(185, 51);
            this.tLabel4.TabIndex = 171;
            this.tLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel4.Value = "수정 생산량";
            // 
            // lbl_EditQty
            // 
            this.lbl_EditQty.BackColor = System.Drawing.Color.White;
            this.lbl_EditQty.BorderBackColor = System.Drawing.Color.White;
            this.lbl_EditQty.BorderBottom = true;
            this.lbl_EditQty.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_EditQty.BorderLeft = true;
            this.lbl_EditQty.BorderRight = true;
            this.lbl_EditQty.BorderTop = true;
            this.lbl_EditQty.Caption = "0";
            this.lbl_EditQty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_EditQty.FontSize = 20F;
            this.lbl_EditQty.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_EditQty.ForeColor = System.Drawing.Color.Blue;
            this.lbl_EditQty.Location = new System.Drawing.Point(684, 62);
            this.lbl_EditQty.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_EditQty.Name = "lbl_EditQty";
            this.lbl_EditQty.Size = new System.Drawing.Size(282, 51);
            this.lbl_EditQty.TabIndex = 174;
            this.lbl_EditQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_EditQty.Value = "0";
            // 
            // windowsForm1
            // 
            this.windowsForm1.BorderColor = System.Drawing.Color.DarkOrange;
            this.windowsForm1.Caption = "판수 오류 정정";
            this.windowsForm1.Close_Visible = true;
            this.windowsForm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsForm1.Location = new System.Drawing.Point(0, 0);
            this.windowsForm1.Margin = new System.Windows.Forms.Padding(0);
            this.windowsForm1.Name = "windowsForm1";
            this.windowsForm1.Size = new System.Drawing.Size(984, 700);
            this.windowsForm1.TabIndex = 171;
            this.windowsForm1.Title_Visible = true;
            this.windowsForm1.CloseClick += new System.EventHandler(this.windowsForm1_CloseClick);
            // 
            // POP_P3001P4
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 700);
            this.Controls.Add(this.Panel_Doc_s1);
            this.Controls.Add(this.windowsForm1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "POP_P3001P4";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "POP_P3001P4";
            this.Load += new System.EventHandler(this.Form_Load);
            this.Resize += new System.EventHandler(this.Form_Resize);
            this.Panel_Doc_s1.ResumeLayout(false);
            this.tabLPanelFM41_WEDIT_MAIN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.tabLPanelFM41_WEDIT3.ResumeLayout(false);
            this.tabLPanelFM41_WEDIT2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel Panel_Doc_s1;
        private System.Windows.Forms.TableLayoutPanel tabLPanelFM41_WEDIT_MAIN;
        private System.Windows.Forms.TableLayoutPanel tabLPanelFM41_WEDIT3;
        private BranoVia.TButton btn_Submit;
        private BranoVia.TButton btn_Cancel;
        private System.Windows.Forms.TableLayoutPanel tabLPanelFM41_WEDIT2;
        private BranoVia.TLabel lbl_EditPanQty;
        private BranoVia.TLabel lbl_CurrPanQty;
        private BranoVia.TLabel tLabel2;
        private BranoVia.TLabel tLabel1;
        private BranoVia.TLabel tLabel3;
        private BranoVia.TLabel lbl_CurrQty;
        private BranoVia.TLabel tLabel4;
        private BranoVia.TLabel lbl_EditQty;
        private BranoVia.WindowsForm windowsForm1;
        private System.Windows.Forms.DataGridView Grid1;
        private BranoVia.TButton btn_Before;
        private BranoVia.TButton btn_Next;
    }
}
