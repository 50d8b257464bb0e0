namespace MES_APP_P02
{
    partial class POP_P0211P1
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POP_P0211P1));
            this.Panel_Doc_s1 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Message = new BranoVia.TLabel();
            this.tLabel12 = new BranoVia.TLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tLabel2 = new BranoVia.TLabel();
            this.cbo_LOC_NO = new BranoVia.TCombo();
            this.btn_ITEM_CD = new BranoVia.TButton();
            this.tLabel9 = new BranoVia.TLabel();
            this.lbl_LOT_NO = new BranoVia.TLabel();
            this.tLabel1 = new BranoVia.TLabel();
            this.tLabel7 = new BranoVia.TLabel();
            this.tLabel8 = new BranoVia.TLabel();
            this.opn_BOX_CNT = new BranoVia.TOpenCombo();
            this.opn_LOT_QTY = new BranoVia.TOpenCombo();
            this.tLabel3 = new BranoVia.TLabel();
            this.opn_TOTAL_QTY = new BranoVia.TOpenCombo();
            this.tLabel4 = new BranoVia.TLabel();
            this.lbl_BASIC_UNIT = new BranoVia.TLabel();
            this.Panel_Cmd = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Delete = new BranoVia.TButton();
            this.btn_Submit = new BranoVia.TButton();
            this.btn_Cencel = new BranoVia.TButton();
            this.chk_Continue = new BranoVia.TCheckBox();
            this.Panel_Doc_S11 = new System.Windows.Forms.TableLayoutPanel();
            this.Panel_Doc_S111 = new System.Windows.Forms.TableLayoutPanel();
            this.tLabel5 = new BranoVia.TLabel();
            this.lbl_Message2 = new BranoVia.TLabel();
            this.lbl_Message3 = new BranoVia.TLabel();
            this.lbl_Message1 = new BranoVia.TLabel();
            this.windowsForm1 = new BranoVia.WindowsForm();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.opn_ITEM_CD = new BranoVia.TOpenPopup();
            this.btn_Print = new BranoVia.TButton();
            this.Panel_Doc_s1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.Panel_Cmd.SuspendLayout();
            this.Panel_Doc_S11.SuspendLayout();
            this.Panel_Doc_S111.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Doc_s1
            // 
            this.Panel_Doc_s1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.Panel_Doc_s1.ColumnCount = 1;
            this.Panel_Doc_s1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_s1.Controls.Add(this.lbl_Message, 0, 3);
            this.Panel_Doc_s1.Controls.Add(this.tLabel12, 0, 1);
            this.Panel_Doc_s1.Controls.Add(this.tableLayoutPanel1, 0, 2);
            this.Panel_Doc_s1.Controls.Add(this.Panel_Cmd, 0, 4);
            this.Panel_Doc_s1.Controls.Add(this.Panel_Doc_S11, 0, 0);
            this.Panel_Doc_s1.Location = new System.Drawing.Point(5, 55);
            this.Panel_Doc_s1.Name = "Panel_Doc_s1";
            this.Panel_Doc_s1.RowCount = 6;
            this.Panel_Doc_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.Panel_Doc_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.Panel_Doc_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 260F));
            this.Panel_Doc_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.Panel_Doc_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.Panel_Doc_s1.Size = new System.Drawing.Size(773, 583);
            this.Panel_Doc_s1.TabIndex = 10;
            // 
            // lbl_Message
            // 
            this.lbl_Message.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_Message.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_Message.BorderBottom = false;
            this.lbl_Message.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_Message.BorderLeft = false;
            this.lbl_Message.BorderRight = false;
            this.lbl_Message.BorderTop = false;
            this.lbl_Message.Caption = "신규 롯트정보 생성 시 재고는 0 입니다. 생성 후  재고실사등록으로 조정하세요";
            this.lbl_Message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Message.FontSize = 14.25F;
            this.lbl_Message.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_Message.ForeColor = System.Drawing.Color.Magenta;
            this.lbl_Message.Location = new System.Drawing.Point(2, 467);
            this.lbl_Message.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_Message.Name = "lbl_Message";
            this.lbl_Message.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lbl_Message.Size = new System.Drawing.Size(769, 44);
            this.lbl_Message.TabIndex = 53;
            this.lbl_Message.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Message.Value = "신규 롯트정보 생성 시 재고는 0 입니다. 생성 후  재고실사등록으로 조정하세요";
            // 
            // tLabel12
            // 
            this.tLabel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tLabel12.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tLabel12.BorderBottom = true;
            this.tLabel12.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel12.BorderLeft = true;
            this.tLabel12.BorderRight = true;
            this.tLabel12.BorderTop = true;
            this.tLabel12.Caption = "신규 롯트정보 입력";
            this.tLabel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel12.FontSize = 12F;
            this.tLabel12.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel12.Location = new System.Drawing.Point(2, 180);
            this.tLabel12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tLabel12.Name = "tLabel12";
            this.tLabel12.Size = new System.Drawing.Size(769, 25);
            this.tLabel12.TabIndex = 52;
            this.tLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel12.Value = "신규 롯트정보 입력";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 208);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(767, 254);
            this.tableLayoutPanel1.TabIndex = 51;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.tableLayoutPanel3.Controls.Add(this.opn_ITEM_CD, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.tLabel2, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.cbo_LOC_NO, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.btn_ITEM_CD, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.tLabel9, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.lbl_LOT_NO, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.tLabel1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tLabel7, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.tLabel8, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.opn_BOX_CNT, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.opn_LOT_QTY, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.tLabel3, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.opn_TOTAL_QTY, 3, 3);
            this.tableLayoutPanel3.Controls.Add(this.tLabel4, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.lbl_BASIC_UNIT, 3, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 5;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20.0005F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19.99851F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20.0005F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 20.0005F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(767, 254);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // tLabel2
            // 
            this.tLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel2.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel2.BorderBottom = true;
            this.tLabel2.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel2.BorderLeft = true;
            this.tLabel2.BorderRight = true;
            this.tLabel2.BorderTop = true;
            this.tLabel2.Caption = "박스 수량";
            this.tLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel2.FontSize = 14.25F;
            this.tLabel2.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel2.Location = new System.Drawing.Point(2, 152);
            this.tLabel2.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(149, 46);
            this.tLabel2.TabIndex = 176;
            this.tLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel2.Value = "박스 수량";
            // 
            // cbo_LOC_NO
            // 
            this.cbo_LOC_NO.BackColor = System.Drawing.Color.Red;
            this.cbo_LOC_NO.BorderBackColor = System.Drawing.Color.Red;
            this.cbo_LOC_NO.BorderBottom = true;
            this.cbo_LOC_NO.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cbo_LOC_NO.BorderLeft = true;
            this.cbo_LOC_NO.BorderRight = false;
            this.cbo_LOC_NO.BorderTop = true;
            this.cbo_LOC_NO.Caption = "";
            this.cbo_LOC_NO.DisplayCaption = "Code Name";
            this.cbo_LOC_NO.DisplayMember = "CODE_NM";
            this.cbo_LOC_NO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbo_LOC_NO.FontSize = 14.25F;
            this.cbo_LOC_NO.FontStyle = System.Drawing.FontStyle.Regular;
            this.cbo_LOC_NO.Location = new System.Drawing.Point(156, 203);
            this.cbo_LOC_NO.Name = "cbo_LOC_NO";
            this.cbo_LOC_NO.SelectedIndex = -1;
            this.cbo_LOC_NO.SelectedText = "";
            this.cbo_LOC_NO.SelectionLength = 0;
            this.cbo_LOC_NO.SelectionStart = 0;
            this.cbo_LOC_NO.Size = new System.Drawing.Size(185, 48);
            this.cbo_LOC_NO.TabIndex = 175;
            this.cbo_LOC_NO.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cbo_LOC_NO.Value = "";
            this.cbo_LOC_NO.ValueCaption = "Code";
            this.cbo_LOC_NO.ValueMember = "CODE_ID";
            this.cbo_LOC_NO.ValueName = "";
            this.cbo_LOC_NO.SelectedValueChanged += new System.EventHandler(this.cbo_LOC_NO_SelectedValueChanged);
            // 
            // btn_ITEM_CD
            // 
            this.btn_ITEM_CD.BackColor = System.Drawing.SystemColors.Control;
            this.btn_ITEM_CD.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_ITEM_CD.BorderBottom = true;
            this.btn_ITEM_CD.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_ITEM_CD.BorderLeft = true;
            this.btn_ITEM_CD.BorderRight = true;
            this.btn_ITEM_CD.BorderTop = true;
            this.btn_ITEM_CD.BorderWidth = 0;
            this.btn_ITEM_CD.ButtonSelected = false;
            this.btn_ITEM_CD.Caption = "품번선택";
            this.btn_ITEM_CD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_ITEM_CD.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.btn_ITEM_CD.FontSize = 14.25F;
            this.btn_ITEM_CD.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_ITEM_CD.ForeColor = System.Drawing.Color.Black;
            this.btn_ITEM_CD.IConImage1 = null;
            this.btn_ITEM_CD.IConImage2 = null;
            this.btn_ITEM_CD.IConViewFlag = false;
            this.btn_ITEM_CD.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_ITEM_CD.ImageButton")));
            this.btn_ITEM_CD.ImageButtonViewFlag = false;
            this.btn_ITEM_CD.Location = new System.Drawing.Point(653, 53);
            this.btn_ITEM_CD.Name = "btn_ITEM_CD";
            this.btn_ITEM_CD.Padding = new System.Windows.Forms.Padding(1);
            this.btn_ITEM_CD.SelectedWidth = 3;
            this.btn_ITEM_CD.Size = new System.Drawing.Size(111, 44);
            this.btn_ITEM_CD.TabIndex = 174;
            this.btn_ITEM_CD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ITEM_CD.ButtonClick += new System.EventHandler(this.btn_ITEM_CD_ButtonClick);
            // 
            // tLabel9
            // 
            this.tLabel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel9.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel9.BorderBottom = true;
            this.tLabel9.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel9.BorderLeft = true;
            this.tLabel9.BorderRight = true;
            this.tLabel9.BorderTop = true;
            this.tLabel9.Caption = "창고";
            this.tLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel9.FontSize = 14.25F;
            this.tLabel9.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel9.Location = new System.Drawing.Point(2, 202);
            this.tLabel9.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel9.Name = "tLabel9";
            this.tLabel9.Size = new System.Drawing.Size(149, 50);
            this.tLabel9.TabIndex = 26;
            this.tLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel9.Value = "창고";
            // 
            // lbl_LOT_NO
            // 
            this.lbl_LOT_NO.BackColor = System.Drawing.Color.White;
            this.lbl_LOT_NO.BorderBackColor = System.Drawing.Color.White;
            this.lbl_LOT_NO.BorderBottom = true;
            this.lbl_LOT_NO.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_LOT_NO.BorderLeft = true;
            this.lbl_LOT_NO.BorderRight = true;
            this.lbl_LOT_NO.BorderTop = true;
            this.lbl_LOT_NO.Caption = "롯트번호 자동생성";
            this.tableLayoutPanel3.SetColumnSpan(this.lbl_LOT_NO, 2);
            this.lbl_LOT_NO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_LOT_NO.FontSize = 18F;
            this.lbl_LOT_NO.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_LOT_NO.ForeColor = System.Drawing.Color.Blue;
            this.lbl_LOT_NO.Location = new System.Drawing.Point(155, 2);
            this.lbl_LOT_NO.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_LOT_NO.Name = "lbl_LOT_NO";
            this.lbl_LOT_NO.Size = new System.Drawing.Size(340, 46);
            this.lbl_LOT_NO.TabIndex = 21;
            this.lbl_LOT_NO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_LOT_NO.Value = "롯트번호 자동생성";
            // 
            // tLabel1
            // 
            this.tLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel1.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel1.BorderBottom = true;
            this.tLabel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel1.BorderLeft = true;
            this.tLabel1.BorderRight = true;
            this.tLabel1.BorderTop = true;
            this.tLabel1.Caption = "생성할 롯트";
            this.tLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel1.FontSize = 14.25F;
            this.tLabel1.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel1.Location = new System.Drawing.Point(2, 2);
            this.tLabel1.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(149, 46);
            this.tLabel1.TabIndex = 20;
            this.tLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel1.Value = "생성할 롯트";
            // 
            // tLabel7
            // 
            this.tLabel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel7.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel7.BorderBottom = true;
            this.tLabel7.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel7.BorderLeft = true;
            this.tLabel7.BorderRight = true;
            this.tLabel7.BorderTop = true;
            this.tLabel7.Caption = "최초 롯트수량";
            this.tLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel7.FontSize = 14.25F;
            this.tLabel7.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel7.Location = new System.Drawing.Point(2, 102);
            this.tLabel7.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel7.Name = "tLabel7";
            this.tLabel7.Size = new System.Drawing.Size(149, 46);
            this.tLabel7.TabIndex = 11;
            this.tLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel7.Value = "최초 롯트수량";
            // 
            // tLabel8
            // 
            this.tLabel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel8.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel8.BorderBottom = true;
            this.tLabel8.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel8.BorderLeft = true;
            this.tLabel8.BorderRight = true;
            this.tLabel8.BorderTop = true;
            this.tLabel8.Caption = "품번";
            this.tLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel8.FontSize = 14.25F;
            this.tLabel8.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel8.Location = new System.Drawing.Point(2, 52);
            this.tLabel8.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel8.Name = "tLabel8";
            this.tLabel8.Size = new System.Drawing.Size(149, 46);
            this.tLabel8.TabIndex = 8;
            this.tLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel8.Value = "품번";
            // 
            // opn_BOX_CNT
            // 
            this.opn_BOX_CNT.BackColor = System.Drawing.Color.Yellow;
            this.opn_BOX_CNT.BorderBackColor = System.Drawing.Color.Yellow;
            this.opn_BOX_CNT.BorderBottom = true;
            this.opn_BOX_CNT.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.opn_BOX_CNT.BorderLeft = true;
            this.opn_BOX_CNT.BorderRight = false;
            this.opn_BOX_CNT.BorderTop = true;
            this.opn_BOX_CNT.Caption = "";
            this.opn_BOX_CNT.DefaultPopup = "NUMERIC";
            this.opn_BOX_CNT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opn_BOX_CNT.FontSize = 20.25F;
            this.opn_BOX_CNT.FontStyle = System.Drawing.FontStyle.Bold;
            this.opn_BOX_CNT.ForeColor = System.Drawing.Color.Blue;
            this.opn_BOX_CNT.Location = new System.Drawing.Point(156, 153);
            this.opn_BOX_CNT.Name = "opn_BOX_CNT";
            this.opn_BOX_CNT.SelectedText = "";
            this.opn_BOX_CNT.SelectionLength = 0;
            this.opn_BOX_CNT.SelectionStart = 0;
            this.opn_BOX_CNT.Size = new System.Drawing.Size(185, 44);
            this.opn_BOX_CNT.TabIndex = 177;
            this.opn_BOX_CNT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.opn_BOX_CNT.TextColor = System.Drawing.Color.Blue;
            this.opn_BOX_CNT.Value = "1";
            this.opn_BOX_CNT.ValueName = "1";
            this.opn_BOX_CNT.ValueChanged += new System.EventHandler(this.opn_BOX_CNT_ValueChanged);
            // 
            // opn_LOT_QTY
            // 
            this.opn_LOT_QTY.BackColor = System.Drawing.Color.Red;
            this.opn_LOT_QTY.BorderBackColor = System.Drawing.Color.Red;
            this.opn_LOT_QTY.BorderBottom = true;
            this.opn_LOT_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.opn_LOT_QTY.BorderLeft = true;
            this.opn_LOT_QTY.BorderRight = false;
            this.opn_LOT_QTY.BorderTop = true;
            this.opn_LOT_QTY.Caption = "";
            this.opn_LOT_QTY.DefaultPopup = "NUMERIC";
            this.opn_LOT_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opn_LOT_QTY.FontSize = 20.25F;
            this.opn_LOT_QTY.FontStyle = System.Drawing.FontStyle.Bold;
            this.opn_LOT_QTY.ForeColor = System.Drawing.Color.Blue;
            this.opn_LOT_QTY.Location = new System.Drawing.Point(156, 103);
            this.opn_LOT_QTY.Name = "opn_LOT_QTY";
            this.opn_LOT_QTY.SelectedText = "";
            this.opn_LOT_QTY.SelectionLength = 0;
            this.opn_LOT_QTY.SelectionStart = 0;
            this.opn_LOT_QTY.Size = new System.Drawing.Size(185, 44);
            this.opn_LOT_QTY.TabIndex = 178;
            this.opn_LOT_QTY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.opn_LOT_QTY.TextColor = System.Drawing.Color.Blue;
            this.opn_LOT_QTY.Value = "0";
            this.opn_LOT_QTY.ValueName = "0";
            this.opn_LOT_QTY.ValueChanged += new System.EventHandler(this.opn_LOT_QTY_ValueChanged);
            // 
            // tLabel3
            // 
            this.tLabel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel3.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel3.BorderBottom = true;
            this.tLabel3.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel3.BorderLeft = true;
            this.tLabel3.BorderRight = true;
            this.tLabel3.BorderTop = true;
            this.tLabel3.Caption = "총 수량";
            this.tLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel3.FontSize = 14.25F;
            this.tLabel3.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel3.Location = new System.Drawing.Point(350, 152);
            this.tLabel3.Margin = new System.Windows.Forms.Padding(6, 2, 2, 2);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(145, 46);
            this.tLabel3.TabIndex = 179;
            this.tLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel3.Value = "총 수량";
            // 
            // opn_TOTAL_QTY
            // 
            this.opn_TOTAL_QTY.BackColor = System.Drawing.Color.Red;
            this.opn_TOTAL_QTY.BorderBackColor = System.Drawing.Color.Red;
            this.opn_TOTAL_QTY.BorderBottom = true;
            this.opn_TOTAL_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.opn_TOTAL_QTY.BorderLeft = true;
            this.opn_TOTAL_QTY.BorderRight = false;
            this.opn_TOTAL_QTY.BorderTop = true;
            this.opn_TOTAL_QTY.Caption = "";
            this.opn_TOTAL_QTY.DefaultPopup = "NUMERIC";
            this.opn_TOTAL_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opn_TOTAL_QTY.FontSize = 20.25F;
            this.opn_TOTAL_QTY.FontStyle = System.Drawing.FontStyle.Bold;
            this.opn_TOTAL_QTY.ForeColor = System.Drawing.Color.Blue;
            this.opn_TOTAL_QTY.Location = new System.Drawing.Point(500, 153);
            this.opn_TOTAL_QTY.Name = "opn_TOTAL_QTY";
            this.opn_TOTAL_QTY.SelectedText = "";
            this.opn_TOTAL_QTY.SelectionLength = 0;
            this.opn_TOTAL_QTY.SelectionStart = 0;
            this.opn_TOTAL_QTY.Size = new System.Drawing.Size(147, 44);
            this.opn_TOTAL_QTY.TabIndex = 180;
            this.opn_TOTAL_QTY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.opn_TOTAL_QTY.TextColor = System.Drawing.Color.Blue;
            this.opn_TOTAL_QTY.Value = "0";
            this.opn_TOTAL_QTY.ValueName = "0";
            this.opn_TOTAL_QTY.ValueChanged += new System.EventHandler(this.opn_TOTAL_QTY_ValueChanged);
            // 
            // tLabel4
            // 
            this.tLabel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel4.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel4.BorderBottom = true;
            this.tLabel4.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel4.BorderLeft = true;
            this.tLabel4.BorderRight = true;
            this.tLabel4.BorderTop = true;
            this.tLabel4.Caption = "단위";
            this.tLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel4.FontSize = 14.25F;
            this.tLabel4.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel4.Location = new System.Drawing.Point(350, 102);
            this.tLabel4.Margin = new System.Windows.Forms.Padding(6, 2, 2, 2);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(145, 46);
            this.tLabel4.TabIndex = 181;
            this.tLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel4.Value = "단위";
            // 
            // lbl_BASIC_UNIT
            // 
            this.lbl_BASIC_UNIT.BackColor = System.Drawing.Color.White;
            this.lbl_BASIC_UNIT.BorderBackColor = System.Drawing.Color.White;
            this.lbl_BASIC_UNIT.BorderBottom = true;
            this.lbl_BASIC_UNIT.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_BASIC_UNIT.BorderLeft = true;
            this.lbl_BASIC_UNIT.BorderRight = true;
            this.lbl_BASIC_UNIT.BorderTop = true;
            this.lbl_BASIC_UNIT.Caption = "EA";
            this.lbl_BASIC_UNIT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_BASIC_UNIT.FontSize = 14.25F;
            this.lbl_BASIC_UNIT.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_BASIC_UNIT.Location = new System.Drawing.Point(499, 102);
            this.lbl_BASIC_UNIT.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_BASIC_UNIT.Name = "lbl_BASIC_UNIT";
            this.lbl_BASIC_UNIT.Size = new System.Drawing.Size(149, 46);
            this.lbl_BASIC_UNIT.TabIndex = 182;
            this.lbl_BASIC_UNIT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_BASIC_UNIT.Value = "EA";
            // 
            // Panel_Cmd
            // 
            this.Panel_Cmd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.Panel_Cmd.ColumnCount = 5;
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 17F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 18F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.Panel_Cmd.Controls.Add(this.btn_Print, 1, 0);
            this.Panel_Cmd.Controls.Add(this.btn_Delete, 3, 0);
            this.Panel_Cmd.Controls.Add(this.btn_Submit, 2, 0);
            this.Panel_Cmd.Controls.Add(this.btn_Cencel, 4, 0);
            this.Panel_Cmd.Controls.Add(this.chk_Continue, 0, 0);
            this.Panel_Cmd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Cmd.Location = new System.Drawing.Point(0, 513);
            this.Panel_Cmd.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Cmd.Name = "Panel_Cmd";
            this.Panel_Cmd.RowCount = 1;
            this.Panel_Cmd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Cmd.Size = new System.Drawing.Size(773, 60);
            this.Panel_Cmd.TabIndex = 50;
            // 
            // btn_Delete
            // 
            this.btn_Delete.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Delete.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_Delete.BorderBottom = true;
            this.btn_Delete.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_Delete.BorderLeft = true;
            this.btn_Delete.BorderRight = true;
            this.btn_Delete.BorderTop = true;
            this.btn_Delete.BorderWidth = 0;
            this.btn_Delete.ButtonSelected = false;
            this.btn_Delete.Caption = "삭제";
            this.btn_Delete.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Delete.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.btn_Delete.FontSize = 14.25F;
            this.btn_Delete.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_Delete.ForeColor = System.Drawing.Color.Black;
            this.btn_Delete.IConImage1 = null;
            this.btn_Delete.IConImage2 = null;
            this.btn_Delete.IConViewFlag = false;
            this.btn_Delete.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_Delete.ImageButton")));
            this.btn_Delete.ImageButtonViewFlag = false;
            this.btn_Delete.Location = new System.Drawing.Point(519, 3);
            this.btn_Delete.Name = "btn_Delete";
            this.btn_Delete.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Delete.SelectedWidth = 3;
            this.btn_Delete.Size = new System.Drawing.Size(133, 54);
            this.btn_Delete.TabIndex = 182;
            this.btn_Delete.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Delete.Visible = false;
            this.btn_Delete.ButtonClick += new System.EventHandler(this.btn_Delete_ButtonClick);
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
            this.btn_Submit.BorderWidth = 0;
            this.btn_Submit.ButtonSelected = false;
            this.btn_Submit.Caption = "롯트번호 등록";
            this.btn_Submit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Submit.Enabled = false;
            this.btn_Submit.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Bold);
            this.btn_Submit.FontSize = 14.25F;
            this.btn_Submit.FontStyle = System.Drawing.FontStyle.Bold;
            this.btn_Submit.ForeColor = System.Drawing.Color.Blue;
            this.btn_Submit.IConImage1 = null;
            this.btn_Submit.IConImage2 = null;
            this.btn_Submit.IConViewFlag = false;
            this.btn_Submit.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_Submit.ImageButton")));
            this.btn_Submit.ImageButtonViewFlag = false;
            this.btn_Submit.Location = new System.Drawing.Point(288, 3);
            this.btn_Submit.Name = "btn_Submit";
            this.btn_Submit.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Submit.SelectedWidth = 3;
            this.btn_Submit.Size = new System.Drawing.Size(225, 54);
            this.btn_Submit.TabIndex = 173;
            this.btn_Submit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Submit.ButtonClick += new System.EventHandler(this.btn_Submit_ButtonClick);
            // 
            // btn_Cencel
            // 
            this.btn_Cencel.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Cencel.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_Cencel.BorderBottom = true;
            this.btn_Cencel.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_Cencel.BorderLeft = true;
            this.btn_Cencel.BorderRight = true;
            this.btn_Cencel.BorderTop = true;
            this.btn_Cencel.BorderWidth = 0;
            this.btn_Cencel.ButtonSelected = false;
            this.btn_Cencel.Caption = "닫기";
            this.btn_Cencel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Cencel.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.btn_Cencel.FontSize = 14.25F;
            this.btn_Cencel.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_Cencel.ForeColor = System.Drawing.Color.Black;
            this.btn_Cencel.IConImage1 = null;
            this.btn_Cencel.IConImage2 = null;
            this.btn_Cencel.IConViewFlag = false;
            this.btn_Cencel.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_Cencel.ImageButton")));
            this.btn_Cencel.ImageButtonViewFlag = false;
            this.btn_Cencel.Location = new System.Drawing.Point(658, 3);
            this.btn_Cencel.Name = "btn_Cencel";
            this.btn_Cencel.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Cencel.SelectedWidth = 3;
            this.btn_Cencel.Size = new System.Drawing.Size(112, 54);
            this.btn_Cencel.TabIndex = 175;
            this.btn_Cencel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Cencel.ButtonClick += new System.EventHandler(this.btn_Cencel_ButtonClick);
            // 
            // chk_Continue
            // 
            this.chk_Continue.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.chk_Continue.BorderBottom = false;
            this.chk_Continue.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.chk_Continue.BorderLeft = false;
            this.chk_Continue.BorderRight = false;
            this.chk_Continue.BorderTop = false;
            this.chk_Continue.Caption = "계속 입력";
            this.chk_Continue.Checked = false;
            this.chk_Continue.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk_Continue.FontSize = 14.25F;
            this.chk_Continue.FontStyle = System.Drawing.FontStyle.Regular;
            this.chk_Continue.Location = new System.Drawing.Point(3, 3);
            this.chk_Continue.Name = "chk_Continue";
            this.chk_Continue.Size = new System.Drawing.Size(148, 54);
            this.chk_Continue.TabIndex = 181;
            this.chk_Continue.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chk_Continue.Value = 0;
            this.chk_Continue.ValueChar = "N";
            this.chk_Continue.ValueChar_Check = "Y";
            this.chk_Continue.ValueChar_unCheck = "N";
            // 
            // Panel_Doc_S11
            // 
            this.Panel_Doc_S11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.Panel_Doc_S11.ColumnCount = 1;
            this.Panel_Doc_S11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_S11.Controls.Add(this.Panel_Doc_S111, 0, 0);
            this.Panel_Doc_S11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Doc_S11.Location = new System.Drawing.Point(3, 3);
            this.Panel_Doc_S11.Name = "Panel_Doc_S11";
            this.Panel_Doc_S11.RowCount = 1;
            this.Panel_Doc_S11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_S11.Size = new System.Drawing.Size(767, 174);
            this.Panel_Doc_S11.TabIndex = 49;
            // 
            // Panel_Doc_S111
            // 
            this.Panel_Doc_S111.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Panel_Doc_S111.ColumnCount = 1;
            this.Panel_Doc_S111.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_S111.Controls.Add(this.tLabel5, 0, 0);
            this.Panel_Doc_S111.Controls.Add(this.lbl_Message2, 0, 2);
            this.Panel_Doc_S111.Controls.Add(this.lbl_Message3, 0, 3);
            this.Panel_Doc_S111.Controls.Add(this.lbl_Message1, 0, 1);
            this.Panel_Doc_S111.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Doc_S111.Location = new System.Drawing.Point(0, 0);
            this.Panel_Doc_S111.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Doc_S111.Name = "Panel_Doc_S111";
            this.Panel_Doc_S111.RowCount = 5;
            this.Panel_Doc_S111.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.Panel_Doc_S111.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.Panel_Doc_S111.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.Panel_Doc_S111.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.Panel_Doc_S111.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_Doc_S111.Size = new System.Drawing.Size(767, 174);
            this.Panel_Doc_S111.TabIndex = 0;
            // 
            // tLabel5
            // 
            this.tLabel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tLabel5.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tLabel5.BorderBottom = true;
            this.tLabel5.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel5.BorderLeft = true;
            this.tLabel5.BorderRight = true;
            this.tLabel5.BorderTop = true;
            this.tLabel5.Caption = "도움말";
            this.tLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel5.FontSize = 12F;
            this.tLabel5.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel5.Location = new System.Drawing.Point(2, 0);
            this.tLabel5.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tLabel5.Name = "tLabel5";
            this.tLabel5.Size = new System.Drawing.Size(763, 28);
            this.tLabel5.TabIndex = 50;
            this.tLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel5.Value = "도움말";
            // 
            // lbl_Message2
            // 
            this.lbl_Message2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_Message2.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_Message2.BorderBottom = false;
            this.lbl_Message2.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_Message2.BorderLeft = false;
            this.lbl_Message2.BorderRight = false;
            this.lbl_Message2.BorderTop = false;
            this.lbl_Message2.Caption = "품번 선택 후 최초 롯트수량  또는 총 수량을 입력해서 여러 롯트를 등록합니다.";
            this.lbl_Message2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Message2.FontSize = 14.25F;
            this.lbl_Message2.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_Message2.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Message2.Location = new System.Drawing.Point(2, 71);
            this.lbl_Message2.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_Message2.Name = "lbl_Message2";
            this.lbl_Message2.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lbl_Message2.Size = new System.Drawing.Size(763, 38);
            this.lbl_Message2.TabIndex = 32;
            this.lbl_Message2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Message2.Value = "품번 선택 후 최초 롯트수량  또는 총 수량을 입력해서 여러 롯트를 등록합니다.";
            // 
            // lbl_Message3
            // 
            this.lbl_Message3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_Message3.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_Message3.BorderBottom = false;
            this.lbl_Message3.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_Message3.BorderLeft = false;
            this.lbl_Message3.BorderRight = false;
            this.lbl_Message3.BorderTop = false;
            this.lbl_Message3.Caption = "'롯트번호 등록' 버튼을 눌러 등록하면 박수수량 만큼 롯트가 출력됩니다.";
            this.lbl_Message3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Message3.FontSize = 14.25F;
            this.lbl_Message3.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_Message3.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Message3.Location = new System.Drawing.Point(2, 113);
            this.lbl_Message3.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_Message3.Name = "lbl_Message3";
            this.lbl_Message3.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lbl_Message3.Size = new System.Drawing.Size(763, 38);
            this.lbl_Message3.TabIndex = 31;
            this.lbl_Message3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Message3.Value = "'롯트번호 등록' 버튼을 눌러 등록하면 박수수량 만큼 롯트가 출력됩니다.";
            // 
            // lbl_Message1
            // 
            this.lbl_Message1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_Message1.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_Message1.BorderBottom = false;
            this.lbl_Message1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_Message1.BorderLeft = false;
            this.lbl_Message1.BorderRight = false;
            this.lbl_Message1.BorderTop = false;
            this.lbl_Message1.Caption = "신규 롯트정보를 생성합니다.";
            this.lbl_Message1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Message1.FontSize = 14.25F;
            this.lbl_Message1.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_Message1.ForeColor = System.Drawing.Color.Blue;
            this.lbl_Message1.Location = new System.Drawing.Point(2, 30);
            this.lbl_Message1.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_Message1.Name = "lbl_Message1";
            this.lbl_Message1.Padding = new System.Windows.Forms.Padding(20, 0, 0, 0);
            this.lbl_Message1.Size = new System.Drawing.Size(763, 37);
            this.lbl_Message1.TabIndex = 30;
            this.lbl_Message1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Message1.Value = "신규 롯트정보를 생성합니다.";
            // 
            // windowsForm1
            // 
            this.windowsForm1.BorderColor = System.Drawing.Color.DarkOrange;
            this.windowsForm1.BorderWidth = 5;
            this.windowsForm1.Caption = "롯트정보 등록 / 발행";
            this.windowsForm1.Close_Visible = true;
            this.windowsForm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsForm1.Font = new System.Drawing.Font("맑은 고딕", 22F, System.Drawing.FontStyle.Bold);
            this.windowsForm1.ForeColor = System.Drawing.Color.White;
            this.windowsForm1.Location = new System.Drawing.Point(0, 0);
            this.windowsForm1.Margin = new System.Windows.Forms.Padding(0);
            this.windowsForm1.Name = "windowsForm1";
            this.windowsForm1.Size = new System.Drawing.Size(783, 645);
            this.windowsForm1.TabIndex = 11;
            this.windowsForm1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.windowsForm1.Title_Height = 50;
            this.windowsForm1.Title_Icon = null;
            this.windowsForm1.Title_Visible = true;
            this.windowsForm1.CloseClick += new System.EventHandler(this.windowsForm1_CloseClick);
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.printDocument1;
            // 
            // opn_ITEM_CD
            // 
            this.opn_ITEM_CD.BackColor = System.Drawing.Color.White;
            this.opn_ITEM_CD.BorderBackColor = System.Drawing.Color.White;
            this.opn_ITEM_CD.BorderBottom = true;
            this.opn_ITEM_CD.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.opn_ITEM_CD.BorderLeft = true;
            this.opn_ITEM_CD.BorderNameBackColor = System.Drawing.Color.White;
            this.opn_ITEM_CD.BorderRight = true;
            this.opn_ITEM_CD.BorderTop = true;
            this.opn_ITEM_CD.Caption = "";
            this.tableLayoutPanel3.SetColumnSpan(this.opn_ITEM_CD, 3);
            this.opn_ITEM_CD.DefaultPopup = "TEXT";
            this.opn_ITEM_CD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opn_ITEM_CD.FontSize = 14.25F;
            this.opn_ITEM_CD.FontStyle = System.Drawing.FontStyle.Regular;
            this.opn_ITEM_CD.Location = new System.Drawing.Point(156, 53);
            this.opn_ITEM_CD.Name = "opn_ITEM_CD";
            this.opn_ITEM_CD.SelectedText = "";
            this.opn_ITEM_CD.SelectionLength = 0;
            this.opn_ITEM_CD.SelectionStart = 0;
            this.opn_ITEM_CD.Size = new System.Drawing.Size(491, 44);
            this.opn_ITEM_CD.TabIndex = 183;
            this.opn_ITEM_CD.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.opn_ITEM_CD.TextColor = System.Drawing.SystemColors.ControlText;
            this.opn_ITEM_CD.TextNameColor = System.Drawing.SystemColors.ControlText;
            this.opn_ITEM_CD.Value = "";
            this.opn_ITEM_CD.ValueName = "";
            this.opn_ITEM_CD.ValueName_Visuble = true;
            this.opn_ITEM_CD.EnterKeyDown += new System.EventHandler(this.opn_ITEM_CD_EnterKeyDown);
            // 
            // btn_Print
            // 
            this.btn_Print.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Print.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_Print.BorderBottom = true;
            this.btn_Print.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_Print.BorderLeft = true;
            this.btn_Print.BorderRight = true;
            this.btn_Print.BorderTop = true;
            this.btn_Print.BorderWidth = 0;
            this.btn_Print.ButtonSelected = false;
            this.btn_Print.Caption = "바코드출력";
            this.btn_Print.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Print.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.btn_Print.FontSize = 14.25F;
            this.btn_Print.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_Print.ForeColor = System.Drawing.Color.Black;
            this.btn_Print.IConImage1 = null;
            this.btn_Print.IConImage2 = null;
            this.btn_Print.IConViewFlag = false;
            this.btn_Print.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_Print.ImageButton")));
            this.btn_Print.ImageButtonViewFlag = false;
            this.btn_Print.Location = new System.Drawing.Point(157, 3);
            this.btn_Print.Name = "btn_Print";
            this.btn_Print.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Print.SelectedWidth = 3;
            this.btn_Print.Size = new System.Drawing.Size(125, 54);
            this.btn_Print.TabIndex = 183;
            this.btn_Print.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Print.Visible = false;
            this.btn_Print.ButtonClick += new System.EventHandler(this.btn_Print_ButtonClick);
            // 
            // POP_P0211P1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(783, 645);
            this.Controls.Add(this.Panel_Doc_s1);
            this.Controls.Add(this.windowsForm1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "POP_P0211P1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "POP_P0211P1";
            this.Activated += new System.EventHandler(this.POP_P0211P1_Activated);
            this.Deactivate += new System.EventHandler(this.POP_P0211P1_Deactivate);
            this.Load += new System.EventHandler(this.Form_Load);
            this.Panel_Doc_s1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.Panel_Cmd.ResumeLayout(false);
            this.Panel_Doc_S11.ResumeLayout(false);
            this.Panel_Doc_S111.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel Panel_Doc_s1;
        private BranoVia.TLabel lbl_Message;
        private BranoVia.TLabel tLabel12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private BranoVia.TLabel tLabel2;
        private BranoVia.TCombo cbo_LOC_NO;
        private BranoVia.TButton btn_ITEM_CD;
        private BranoVia.TLabel tLabel9;
        private BranoVia.TLabel lbl_LOT_NO;
        private BranoVia.TLabel tLabel1;
        private BranoVia.TLabel tLabel7;
        private BranoVia.TLabel tLabel8;
        private BranoVia.TOpenCombo opn_BOX_CNT;
        private BranoVia.TOpenCombo opn_LOT_QTY;
        private BranoVia.TLabel tLabel3;
        private System.Windows.Forms.TableLayoutPanel Panel_Cmd;
        private BranoVia.TButton btn_Submit;
        private BranoVia.TButton btn_Cencel;
        private BranoVia.TCheckBox chk_Continue;
        private System.Windows.Forms.TableLayoutPanel Panel_Doc_S11;
        private System.Windows.Forms.TableLayoutPanel Panel_Doc_S111;
        private BranoVia.TLabel tLabel5;
        private BranoVia.TLabel lbl_Message2;
        private BranoVia.TLabel lbl_Message3;
        private BranoVia.TLabel lbl_Message1;
        private BranoVia.WindowsForm windowsForm1;
        private BranoVia.TOpenCombo opn_TOTAL_QTY;
        private BranoVia.TLabel tLabel4;
        private BranoVia.TLabel lbl_BASIC_UNIT;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private BranoVia.TButton btn_Delete;
        private BranoVia.TOpenPopup opn_ITEM_CD;
        private BranoVia.TButton btn_Print;
    }
}
