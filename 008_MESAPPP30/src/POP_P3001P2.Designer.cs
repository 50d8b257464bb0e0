namespace MES_APP_P30
{
    partial class POP_P3001P2
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POP_P3001P2));
            this.Panel_Doc_s1 = new System.Windows.Forms.Panel();
            this.tabLPanelFM41_WEDIT_MAIN = new System.Windows.Forms.TableLayoutPanel();
            this.tabLPanelFM41_WEDIT3 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_EditQty = new BranoVia.TButton();
            this.btn_EditPanQty = new BranoVia.TButton();
            this.btn_Submit = new BranoVia.TButton();
            this.btn_Cancel = new BranoVia.TButton();
            this.tabLPanelFM41_WEDIT2 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_EditQty = new BranoVia.TLabel();
            this.lbl_EditPanQty = new BranoVia.TLabel();
            this.lbl_CurrQty = new BranoVia.TLabel();
            this.lbl_CurrPanQty = new BranoVia.TLabel();
            this.tLabel4 = new BranoVia.TLabel();
            this.tLabel3 = new BranoVia.TLabel();
            this.tLabel2 = new BranoVia.TLabel();
            this.btn_Qty_Minus = new BranoVia.TButton();
            this.btn_Qty_Add = new BranoVia.TButton();
            this.tLabel1 = new BranoVia.TLabel();
            this.btn_PanQty_Minus = new BranoVia.TButton();
            this.btn_PanQty_Add = new BranoVia.TButton();
            this.windowsForm1 = new BranoVia.WindowsForm();
            this.Panel_Doc_s1.SuspendLayout();
            this.tabLPanelFM41_WEDIT_MAIN.SuspendLayout();
            this.tabLPanelFM41_WEDIT3.SuspendLayout();
            this.tabLPanelFM41_WEDIT2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Doc_s1
            // 
            this.Panel_Doc_s1.Controls.Add(this.tabLPanelFM41_WEDIT_MAIN);
            this.Panel_Doc_s1.Location = new System.Drawing.Point(5, 50);
            this.Panel_Doc_s1.Name = "Panel_Doc_s1";
            this.Panel_Doc_s1.Size = new System.Drawing.Size(700, 470);
            this.Panel_Doc_s1.TabIndex = 168;
            // 
            // tabLPanelFM41_WEDIT_MAIN
            // 
            this.tabLPanelFM41_WEDIT_MAIN.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tabLPanelFM41_WEDIT_MAIN.ColumnCount = 1;
            this.tabLPanelFM41_WEDIT_MAIN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabLPanelFM41_WEDIT_MAIN.Controls.Add(this.tabLPanelFM41_WEDIT3, 0, 1);
            this.tabLPanelFM41_WEDIT_MAIN.Controls.Add(this.tabLPanelFM41_WEDIT2, 0, 0);
            this.tabLPanelFM41_WEDIT_MAIN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabLPanelFM41_WEDIT_MAIN.Location = new System.Drawing.Point(0, 0);
            this.tabLPanelFM41_WEDIT_MAIN.Margin = new System.Windows.Forms.Padding(0);
            this.tabLPanelFM41_WEDIT_MAIN.Name = "tabLPanelFM41_WEDIT_MAIN";
            this.tabLPanelFM41_WEDIT_MAIN.RowCount = 2;
            this.tabLPanelFM41_WEDIT_MAIN.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabLPanelFM41_WEDIT_MAIN.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tabLPanelFM41_WEDIT_MAIN.Size = new System.Drawing.Size(700, 470);
            this.tabLPanelFM41_WEDIT_MAIN.TabIndex = 0;
            // 
            // tabLPanelFM41_WEDIT3
            // 
            this.tabLPanelFM41_WEDIT3.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tabLPanelFM41_WEDIT3.ColumnCount = 8;
            this.tabLPanelFM41_WEDIT3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tabLPanelFM41_WEDIT3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tabLPanelFM41_WEDIT3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tabLPanelFM41_WEDIT3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tabLPanelFM41_WEDIT3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tabLPanelFM41_WEDIT3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tabLPanelFM41_WEDIT3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tabLPanelFM41_WEDIT3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 22F));
            this.tabLPanelFM41_WEDIT3.Controls.Add(this.btn_EditQty, 2, 0);
            this.tabLPanelFM41_WEDIT3.Controls.Add(this.btn_EditPanQty, 1, 0);
            this.tabLPanelFM41_WEDIT3.Controls.Add(this.btn_Submit, 4, 0);
            this.tabLPanelFM41_WEDIT3.Controls.Add(this.btn_Cancel, 6, 0);
            this.tabLPanelFM41_WEDIT3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabLPanelFM41_WEDIT3.Location = new System.Drawing.Point(3, 380);
            this.tabLPanelFM41_WEDIT3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabLPanelFM41_WEDIT3.Name = "tabLPanelFM41_WEDIT3";
            this.tabLPanelFM41_WEDIT3.RowCount = 2;
            this.tabLPanelFM41_WEDIT3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabLPanelFM41_WEDIT3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tabLPanelFM41_WEDIT3.Size = new System.Drawing.Size(694, 87);
            this.tabLPanelFM41_WEDIT3.TabIndex = 43;
            // 
            // btn_EditQty
            // 
            this.btn_EditQty.BackColor = System.Drawing.SystemColors.Control;
            this.btn_EditQty.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_EditQty.BorderBottom = true;
            this.btn_EditQty.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_EditQty.BorderLeft = true;
            this.btn_EditQty.BorderRight = true;
            this.btn_EditQty.BorderTop = true;
            this.btn_EditQty.ButtonSelected = false;
            this.btn_EditQty.Caption = "수량입력";
            this.btn_EditQty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_EditQty.FontSize = 15.75F;
            this.btn_EditQty.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_EditQty.IConViewFlag = false;
            this.btn_EditQty.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_EditQty.ImageButton")));
            this.btn_EditQty.ImageButtonViewFlag = false;
            this.btn_EditQty.Location = new System.Drawing.Point(176, 3);
            this.btn_EditQty.Name = "btn_EditQty";
            this.btn_EditQty.Padding = new System.Windows.Forms.Padding(1);
            this.btn_EditQty.Size = new System.Drawing.Size(147, 71);
            this.btn_EditQty.TabIndex = 169;
            this.btn_EditQty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_EditQty.ButtonClick += new System.EventHandler(this.btn_EditQty_ButtonClick);
            // 
            // btn_EditPanQty
            // 
            this.btn_EditPanQty.BackColor = System.Drawing.SystemColors.Control;
            this.btn_EditPanQty.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_EditPanQty.BorderBottom = true;
            this.btn_EditPanQty.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_EditPanQty.BorderLeft = true;
            this.btn_EditPanQty.BorderRight = true;
            this.btn_EditPanQty.BorderTop = true;
            this.btn_EditPanQty.ButtonSelected = false;
            this.btn_EditPanQty.Caption = "판수입력";
            this.btn_EditPanQty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_EditPanQty.FontSize = 15.75F;
            this.btn_EditPanQty.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_EditPanQty.IConViewFlag = false;
            this.btn_EditPanQty.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_EditPanQty.ImageButton")));
            this.btn_EditPanQty.ImageButtonViewFlag = false;
            this.btn_EditPanQty.Location = new System.Drawing.Point(23, 3);
            this.btn_EditPanQty.Name = "btn_EditPanQty";
            this.btn_EditPanQty.Padding = new System.Windows.Forms.Padding(1);
            this.btn_EditPanQty.Size = new System.Drawing.Size(147, 71);
            this.btn_EditPanQty.TabIndex = 168;
            this.btn_EditPanQty.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_EditPanQty.ButtonClick += new System.EventHandler(this.btn_EditPanQty_ButtonClick);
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
            this.btn_Submit.Location = new System.Drawing.Point(349, 3);
            this.btn_Submit.Name = "btn_Submit";
            this.btn_Submit.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Submit.Size = new System.Drawing.Size(147, 71);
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
            this.btn_Cancel.Location = new System.Drawing.Point(522, 3);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Cancel.Size = new System.Drawing.Size(147, 71);
            this.btn_Cancel.TabIndex = 167;
            this.btn_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Cancel.ButtonClick += new System.EventHandler(this.btn_Cancel_ButtonClick);
            // 
            // tabLPanelFM41_WEDIT2
            // 
            this.tabLPanelFM41_WEDIT2.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
            this.tabLPanelFM41_WEDIT2.ColumnCount = 5;
            this.tabLPanelFM41_WEDIT2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tabLPanelFM41_WEDIT2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tabLPanelFM41_WEDIT2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tabLPanelFM41_WEDIT2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tabLPanelFM41_WEDIT2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 23F));
            this.tabLPanelFM41_WEDIT2.Controls.Add(this.lbl_EditQty, 2, 5);
            this.tabLPanelFM41_WEDIT2.Controls.Add(this.lbl_EditPanQty, 2, 2);
            this.tabLPanelFM41_WEDIT2.Controls.Add(this.lbl_CurrQty, 2, 4);
            this.tabLPanelFM41_WEDIT2.Controls.Add(this.lbl_CurrPanQty, 2, 1);
            this.tabLPanelFM41_WEDIT2.Controls.Add(this.tLabel4, 1, 5);
            this.tabLPanelFM41_WEDIT2.Controls.Add(this.tLabel3, 1, 4);
            this.tabLPanelFM41_WEDIT2.Controls.Add(this.tLabel2, 1, 2);
            this.tabLPanelFM41_WEDIT2.Controls.Add(this.btn_Qty_Minus, 3, 5);
            this.tabLPanelFM41_WEDIT2.Controls.Add(this.btn_Qty_Add, 3, 4);
            this.tabLPanelFM41_WEDIT2.Controls.Add(this.tLabel1, 1, 1);
            this.tabLPanelFM41_WEDIT2.Controls.Add(this.btn_PanQty_Minus, 3, 2);
            this.tabLPanelFM41_WEDIT2.Controls.Add(this.btn_PanQty_Add, 3, 1);
            this.tabLPanelFM41_WEDIT2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabLPanelFM41_WEDIT2.Location = new System.Drawing.Point(3, 0);
            this.tabLPanelFM41_WEDIT2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tabLPanelFM41_WEDIT2.Name = "tabLPanelFM41_WEDIT2";
            this.tabLPanelFM41_WEDIT2.RowCount = 7;
            this.tabLPanelFM41_WEDIT2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tabLPanelFM41_WEDIT2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tabLPanelFM41_WEDIT2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tabLPanelFM41_WEDIT2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tabLPanelFM41_WEDIT2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tabLPanelFM41_WEDIT2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tabLPanelFM41_WEDIT2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tabLPanelFM41_WEDIT2.Size = new System.Drawing.Size(694, 380);
            this.tabLPanelFM41_WEDIT2.TabIndex = 44;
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
            this.lbl_EditQty.FontSize = 21.75F;
            this.lbl_EditQty.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_EditQty.ForeColor = System.Drawing.Color.Blue;
            this.lbl_EditQty.Location = new System.Drawing.Point(239, 282);
            this.lbl_EditQty.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_EditQty.Name = "lbl_EditQty";
            this.lbl_EditQty.Size = new System.Drawing.Size(213, 76);
            this.lbl_EditQty.TabIndex = 174;
            this.lbl_EditQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_EditQty.Value = "0";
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
            this.lbl_EditPanQty.FontSize = 21.75F;
            this.lbl_EditPanQty.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_EditPanQty.ForeColor = System.Drawing.Color.Blue;
            this.lbl_EditPanQty.Location = new System.Drawing.Point(239, 102);
            this.lbl_EditPanQty.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_EditPanQty.Name = "lbl_EditPanQty";
            this.lbl_EditPanQty.Size = new System.Drawing.Size(213, 76);
            this.lbl_EditPanQty.TabIndex = 173;
            this.lbl_EditPanQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_EditPanQty.Value = "0";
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
            this.lbl_CurrQty.FontSize = 21.75F;
            this.lbl_CurrQty.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_CurrQty.ForeColor = System.Drawing.Color.Blue;
            this.lbl_CurrQty.Location = new System.Drawing.Point(239, 202);
            this.lbl_CurrQty.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_CurrQty.Name = "lbl_CurrQty";
            this.lbl_CurrQty.Size = new System.Drawing.Size(213, 76);
            this.lbl_CurrQty.TabIndex = 173;
            this.lbl_CurrQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_CurrQty.Value = "0";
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
            this.lbl_CurrPanQty.FontSize = 21.75F;
            this.lbl_CurrPanQty.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_CurrPanQty.ForeColor = System.Drawing.Color.Blue;
            this.lbl_CurrPanQty.Location = new System.Drawing.Point(239, 22);
            this.lbl_CurrPanQty.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_CurrPanQty.Name = "lbl_CurrPanQty";
            this.lbl_CurrPanQty.Size = new System.Drawing.Size(213, 76);
            this.lbl_CurrPanQty.TabIndex = 172;
            this.lbl_CurrPanQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lbl_CurrPanQty.Value = "0";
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
            this.tLabel4.Location = new System.Drawing.Point(22, 282);
            this.tLabel4.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(213, 76);
            this.tLabel4.TabIndex = 171;
            this.tLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel4.Value = "수정 생산량";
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
            this.tLabel3.Location = new System.Drawing.Point(22, 202);
            this.tLabel3.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(213, 76);
            this.tLabel3.TabIndex = 170;
            this.tLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel3.Value = "현재 생산량";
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
            this.tLabel2.Location = new System.Drawing.Point(22, 102);
            this.tLabel2.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(213, 76);
            this.tLabel2.TabIndex = 169;
            this.tLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel2.Value = "수정판수";
            // 
            // btn_Qty_Minus
            // 
            this.btn_Qty_Minus.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Qty_Minus.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_Qty_Minus.BorderBottom = true;
            this.btn_Qty_Minus.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_Qty_Minus.BorderLeft = true;
            this.btn_Qty_Minus.BorderRight = true;
            this.btn_Qty_Minus.BorderTop = true;
            this.btn_Qty_Minus.ButtonSelected = false;
            this.btn_Qty_Minus.Caption = "수량 감소(-)";
            this.btn_Qty_Minus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Qty_Minus.FontSize = 15.75F;
            this.btn_Qty_Minus.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_Qty_Minus.IConViewFlag = false;
            this.btn_Qty_Minus.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_Qty_Minus.ImageButton")));
            this.btn_Qty_Minus.ImageButtonViewFlag = false;
            this.btn_Qty_Minus.Location = new System.Drawing.Point(457, 283);
            this.btn_Qty_Minus.Name = "btn_Qty_Minus";
            this.btn_Qty_Minus.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Qty_Minus.Size = new System.Drawing.Size(211, 74);
            this.btn_Qty_Minus.TabIndex = 171;
            this.btn_Qty_Minus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Qty_Minus.ButtonClick += new System.EventHandler(this.btn_Qty_Minus_ButtonClick);
            // 
            // btn_Qty_Add
            // 
            this.btn_Qty_Add.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Qty_Add.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_Qty_Add.BorderBottom = true;
            this.btn_Qty_Add.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_Qty_Add.BorderLeft = true;
            this.btn_Qty_Add.BorderRight = true;
            this.btn_Qty_Add.BorderTop = true;
            this.btn_Qty_Add.ButtonSelected = false;
            this.btn_Qty_Add.Caption = "수량 증가(+)";
            this.btn_Qty_Add.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Qty_Add.FontSize = 15.75F;
            this.btn_Qty_Add.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_Qty_Add.IConViewFlag = false;
            this.btn_Qty_Add.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_Qty_Add.ImageButton")));
            this.btn_Qty_Add.ImageButtonViewFlag = false;
            this.btn_Qty_Add.Location = new System.Drawing.Point(457, 203);
            this.btn_Qty_Add.Name = "btn_Qty_Add";
            this.btn_Qty_Add.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Qty_Add.Size = new System.Drawing.Size(211, 74);
            this.btn_Qty_Add.TabIndex = 170;
            this.btn_Qty_Add.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Qty_Add.ButtonClick += new System.EventHandler(this.btn_Qty_Add_ButtonClick);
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
            this.tLabel1.Location = new System.Drawing.Point(22, 22);
            this.tLabel1.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(213, 76);
            this.tLabel1.TabIndex = 168;
            this.tLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel1.Value = "현재판수";
            // 
            // btn_PanQty_Minus
            // 
            this.btn_PanQty_Minus.BackColor = System.Drawing.SystemColors.Control;
            this.btn_PanQty_Minus.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_PanQty_Minus.BorderBottom = true;
            this.btn_PanQty_Minus.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_PanQty_Minus.BorderLeft = true;
            this.btn_PanQty_Minus.BorderRight = true;
            this.btn_PanQty_Minus.BorderTop = true;
            this.btn_PanQty_Minus.ButtonSelected = false;
            this.btn_PanQty_Minus.Caption = "판수 감소(-)";
            this.btn_PanQty_Minus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_PanQty_Minus.FontSize = 15.75F;
            this.btn_PanQty_Minus.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_PanQty_Minus.IConViewFlag = false;
            this.btn_PanQty_Minus.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_PanQty_Minus.ImageButton")));
            this.btn_PanQty_Minus.ImageButtonViewFlag = false;
            this.btn_PanQty_Minus.Location = new System.Drawing.Point(457, 103);
            this.btn_PanQty_Minus.Name = "btn_PanQty_Minus";
            this.btn_PanQty_Minus.Padding = new System.Windows.Forms.Padding(1);
            this.btn_PanQty_Minus.Size = new System.Drawing.Size(211, 74);
            this.btn_PanQty_Minus.TabIndex = 169;
            this.btn_PanQty_Minus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_PanQty_Minus.ButtonClick += new System.EventHandler(this.btn_PanQty_Minus_ButtonClick);
            // 
            // btn_PanQty_Add
            // 
            this.btn_PanQty_Add.BackColor = System.Drawing.SystemColors.Control;
            this.btn_PanQty_Add.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_PanQty_Add.BorderBottom = true;
            this.btn_PanQty_Add.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_PanQty_Add.BorderLeft = true;
            this.btn_PanQty_Add.BorderRight = true;
            this.btn_PanQty_Add.BorderTop = true;
            this.btn_PanQty_Add.ButtonSelected = false;
            this.btn_PanQty_Add.Caption = "판수 증가(+)";
            this.btn_PanQty_Add.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_PanQty_Add.FontSize = 15.75F;
            this.btn_PanQty_Add.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_PanQty_Add.IConViewFlag = false;
            this.btn_PanQty_Add.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_PanQty_Add.ImageButton")));
            this.btn_PanQty_Add.ImageButtonViewFlag = false;
            this.btn_PanQty_Add.Location = new System.Drawing.Point(457, 23);
            this.btn_PanQty_Add.Name = "btn_PanQty_Add";
            this.btn_PanQty_Add.Padding = new System.Windows.Forms.Padding(1);
            this.btn_PanQty_Add.Size = new System.Drawing.Size(211, 74);
            this.btn_PanQty_Add.TabIndex = 168;
            this.btn_PanQty_Add.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_PanQty_Add.ButtonClick += new System.EventHandler(this.btn_PanQty_Add_ButtonClick);
            // 
            // windowsForm1
            // 
            this.windowsForm1.BorderColor = System.Drawing.Color.DarkOrange;
            this.windowsForm1.Caption = "생산량 수정";
            this.windowsForm1.Close_Visible = true;
            this.windowsForm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsForm1.Location = new System.Drawing.Point(0, 0);
            this.windowsForm1.Margin = new System.Windows.Forms.Padding(0);
            this.windowsForm1.Name = "windowsForm1";
            this.windowsForm1.Size = new System.Drawing.Size(711, 526);
            this.windowsForm1.TabIndex = 169;
            this.windowsForm1.Title_Visible = true;
            this.windowsForm1.CloseClick += new System.EventHandler(this.windowsForm1_CloseClick);
            // 
            // POP_P3001P2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(711, 526);
            this.Controls.Add(this.Panel_Doc_s1);
            this.Controls.Add(this.windowsForm1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "POP_P3001P2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.Form_Load);
            this.Resize += new System.EventHandler(this.POP_P3002P1_Resize);
            this.Panel_Doc_s1.ResumeLayout(false);
            this.tabLPanelFM41_WEDIT_MAIN.ResumeLayout(false);
            this.tabLPanelFM41_WEDIT3.ResumeLayout(false);
            this.tabLPanelFM41_WEDIT2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel Panel_Doc_s1;
        private System.Windows.Forms.TableLayoutPanel tabLPanelFM41_WEDIT_MAIN;
        private System.Windows.Forms.TableLayoutPanel tabLPanelFM41_WEDIT3;
        private System.Windows.Forms.TableLayoutPanel tabLPanelFM41_WEDIT2;
        private BranoVia.WindowsForm windowsForm1;
        private BranoVia.TButton btn_Submit;
        private BranoVia.TButton btn_Cancel;
        private BranoVia.TButton btn_Qty_Minus;
        private BranoVia.TButton btn_Qty_Add;
        private BranoVia.TButton btn_PanQty_Minus;
        private BranoVia.TButton btn_PanQty_Add;
        private BranoVia.TLabel lbl_CurrQty;
        private BranoVia.TLabel lbl_CurrPanQty;
        private BranoVia.TLabel tLabel4;
        private BranoVia.TLabel tLabel3;
        private BranoVia.TLabel tLabel2;
        private BranoVia.TLabel tLabel1;
        private BranoVia.TLabel lbl_EditQty;
        private BranoVia.TLabel lbl_EditPanQty;
        private BranoVia.TButton btn_EditPanQty;
        private BranoVia.TButton btn_EditQty;
    }
}
