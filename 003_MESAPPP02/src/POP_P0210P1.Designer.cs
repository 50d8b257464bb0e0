namespace MES_APP_P02
{
    partial class POP_P0210P1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POP_P0210P1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Panel_Doc_s1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_T_GOOD_QTY2 = new BranoVia.TLabel();
            this.lbl_T_EDIT_QTY = new BranoVia.TLabel();
            this.tLabel20 = new BranoVia.TLabel();
            this.tLabel19 = new BranoVia.TLabel();
            this.lbl_T_BAD_QTY = new BranoVia.TLabel();
            this.lbl_T_GOOD_QTY = new BranoVia.TLabel();
            this.lbl_TOTAL_QTY = new BranoVia.TLabel();
            this.tLabel15 = new BranoVia.TLabel();
            this.tLabel13 = new BranoVia.TLabel();
            this.tLabel10 = new BranoVia.TLabel();
            this.tLabel12 = new BranoVia.TLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tLabel11 = new BranoVia.TLabel();
            this.lbl_EDIT_QTY = new BranoVia.TLabel();
            this.tLabel9 = new BranoVia.TLabel();
            this.lbl_INV_QTY = new BranoVia.TLabel();
            this.lbl_LOT_QTY = new BranoVia.TLabel();
            this.lbl_LOT_NO = new BranoVia.TLabel();
            this.tLabel1 = new BranoVia.TLabel();
            this.tLabel6 = new BranoVia.TLabel();
            this.tLabel7 = new BranoVia.TLabel();
            this.tLabel8 = new BranoVia.TLabel();
            this.tLabel3 = new BranoVia.TLabel();
            this.opn_REAL_RETURN_QTY = new BranoVia.TOpenCombo();
            this.opn_REASON_CD = new BranoVia.TOpenCombo();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_ITEM_NM = new BranoVia.TLabel();
            this.lbl_ITEM_CD = new BranoVia.TLabel();
            this.Panel_Cmd = new System.Windows.Forms.TableLayoutPanel();
            this.btn_RowCancel = new BranoVia.TButton();
            this.btn_Next = new BranoVia.TButton();
            this.btn_Before = new BranoVia.TButton();
            this.btn_Submit = new BranoVia.TButton();
            this.btn_Cencel = new BranoVia.TButton();
            this.Panel_Doc_S12 = new System.Windows.Forms.TableLayoutPanel();
            this.Panel_Doc_S121 = new System.Windows.Forms.TableLayoutPanel();
            this.tLabel14 = new BranoVia.TLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Panel_Doc_S11 = new System.Windows.Forms.TableLayoutPanel();
            this.Panel_Doc_S111 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Message = new BranoVia.TLabel();
            this.cboWorker = new BranoVia.TCombo();
            this.tLabel4 = new BranoVia.TLabel();
            this.tLabel2 = new BranoVia.TLabel();
            this.opn_LOT_SCAN = new BranoVia.TOpenCombo();
            this.windowsForm1 = new BranoVia.WindowsForm();
            this.Panel_Doc_s1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.Panel_Cmd.SuspendLayout();
            this.Panel_Doc_S12.SuspendLayout();
            this.Panel_Doc_S121.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.Panel_Doc_S11.SuspendLayout();
            this.Panel_Doc_S111.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Doc_s1
            // 
            this.Panel_Doc_s1.ColumnCount = 1;
            this.Panel_Doc_s1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_s1.Controls.Add(this.tableLayoutPanel4, 0, 4);
            this.Panel_Doc_s1.Controls.Add(this.tLabel12, 0, 1);
            this.Panel_Doc_s1.Controls.Add(this.tableLayoutPanel1, 0, 2);
            this.Panel_Doc_s1.Controls.Add(this.Panel_Cmd, 0, 5);
            this.Panel_Doc_s1.Controls.Add(this.Panel_Doc_S12, 0, 3);
            this.Panel_Doc_s1.Controls.Add(this.Panel_Doc_S11, 0, 0);
            this.Panel_Doc_s1.Location = new System.Drawing.Point(5, 55);
            this.Panel_Doc_s1.Name = "Panel_Doc_s1";
            this.Panel_Doc_s1.RowCount = 6;
            this.Panel_Doc_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.Panel_Doc_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.Panel_Doc_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.Panel_Doc_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.Panel_Doc_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.Panel_Doc_s1.Size = new System.Drawing.Size(991, 608);
            this.Panel_Doc_s1.TabIndex = 6;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tableLayoutPanel4.ColumnCount = 10;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.999202F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.999199F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.999199F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.999199F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.0012F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.0012F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.0012F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.0012F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.999202F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 9.999202F));
            this.tableLayoutPanel4.Controls.Add(this.lbl_T_GOOD_QTY2, 7, 0);
            this.tableLayoutPanel4.Controls.Add(this.lbl_T_EDIT_QTY, 5, 0);
            this.tableLayoutPanel4.Controls.Add(this.tLabel20, 6, 0);
            this.tableLayoutPanel4.Controls.Add(this.tLabel19, 4, 0);
            this.tableLayoutPanel4.Controls.Add(this.lbl_T_BAD_QTY, 9, 0);
            this.tableLayoutPanel4.Controls.Add(this.lbl_T_GOOD_QTY, 3, 0);
            this.tableLayoutPanel4.Controls.Add(this.lbl_TOTAL_QTY, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.tLabel15, 8, 0);
            this.tableLayoutPanel4.Controls.Add(this.tLabel13, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.tLabel10, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(0, 513);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(991, 40);
            this.tableLayoutPanel4.TabIndex = 53;
            // 
            // lbl_T_GOOD_QTY2
            // 
            this.lbl_T_GOOD_QTY2.BackColor = System.Drawing.Color.White;
            this.lbl_T_GOOD_QTY2.BorderBackColor = System.Drawing.Color.White;
            this.lbl_T_GOOD_QTY2.BorderBottom = true;
            this.lbl_T_GOOD_QTY2.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_T_GOOD_QTY2.BorderLeft = true;
            this.lbl_T_GOOD_QTY2.BorderRight = true;
            this.lbl_T_GOOD_QTY2.BorderTop = true;
            this.lbl_T_GOOD_QTY2.Caption = "0";
            this.lbl_T_GOOD_QTY2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_T_GOOD_QTY2.FontSize = 14.25F;
            this.lbl_T_GOOD_QTY2.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_T_GOOD_QTY2.ForeColor = System.Drawing.Color.Blue;
            this.lbl_T_GOOD_QTY2.Location = new System.Drawing.Point(695, 2);
            this.lbl_T_GOOD_QTY2.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_T_GOOD_QTY2.Name = "lbl_T_GOOD_QTY2";
            this.lbl_T_GOOD_QTY2.Size = new System.Drawing.Size(95, 36);
            this.lbl_T_GOOD_QTY2.TabIndex = 29;
            this.lbl_T_GOOD_QTY2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_T_GOOD_QTY2.Value = "0";
            // 
            // lbl_T_EDIT_QTY
            // 
            this.lbl_T_EDIT_QTY.BackColor = System.Drawing.Color.White;
            this.lbl_T_EDIT_QTY.BorderBackColor = System.Drawing.Color.White;
            this.lbl_T_EDIT_QTY.BorderBottom = true;
            this.lbl_T_EDIT_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_T_EDIT_QTY.BorderLeft = true;
            this.lbl_T_EDIT_QTY.BorderRight = true;
            this.lbl_T_EDIT_QTY.BorderTop = true;
            this.lbl_T_EDIT_QTY.Caption = "0";
            this.lbl_T_EDIT_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_T_EDIT_QTY.FontSize = 14.25F;
            this.lbl_T_EDIT_QTY.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_T_EDIT_QTY.ForeColor = System.Drawing.Color.Red;
            this.lbl_T_EDIT_QTY.Location = new System.Drawing.Point(497, 2);
            this.lbl_T_EDIT_QTY.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_T_EDIT_QTY.Name = "lbl_T_EDIT_QTY";
            this.lbl_T_EDIT_QTY.Size = new System.Drawing.Size(95, 36);
            this.lbl_T_EDIT_QTY.TabIndex = 28;
            this.lbl_T_EDIT_QTY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_T_EDIT_QTY.Value = "0";
            // 
            // tLabel20
            // 
            this.tLabel20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel20.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel20.BorderBottom = true;
            this.tLabel20.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel20.BorderLeft = true;
            this.tLabel20.BorderRight = true;
            this.tLabel20.BorderTop = true;
            this.tLabel20.Caption = "조정후양품";
            this.tLabel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel20.FontSize = 12F;
            this.tLabel20.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel20.Location = new System.Drawing.Point(596, 2);
            this.tLabel20.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel20.Name = "tLabel20";
            this.tLabel20.Size = new System.Drawing.Size(95, 36);
            this.tLabel20.TabIndex = 27;
            this.tLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel20.Value = "조정후양품";
            // 
            // tLabel19
            // 
            this.tLabel19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel19.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel19.BorderBottom = true;
            this.tLabel19.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel19.BorderLeft = true;
            this.tLabel19.BorderRight = true;
            this.tLabel19.BorderTop = true;
            this.tLabel19.Caption = "차이조정";
            this.tLabel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel19.FontSize = 12F;
            this.tLabel19.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel19.Location = new System.Drawing.Point(398, 2);
            this.tLabel19.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel19.Name = "tLabel19";
            this.tLabel19.Size = new System.Drawing.Size(95, 36);
            this.tLabel19.TabIndex = 26;
            this.tLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel19.Value = "차이조정";
            // 
            // lbl_T_BAD_QTY
            // 
            this.lbl_T_BAD_QTY.BackColor = System.Drawing.Color.White;
            this.lbl_T_BAD_QTY.BorderBackColor = System.Drawing.Color.White;
            this.lbl_T_BAD_QTY.BorderBottom = true;
            this.lbl_T_BAD_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_T_BAD_QTY.BorderLeft = true;
            this.lbl_T_BAD_QTY.BorderRight = true;
            this.lbl_T_BAD_QTY.BorderTop = true;
            this.lbl_T_BAD_QTY.Caption = "0";
            this.lbl_T_BAD_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_T_BAD_QTY.FontSize = 14.25F;
            this.lbl_T_BAD_QTY.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_T_BAD_QTY.Location = new System.Drawing.Point(893, 2);
            this.lbl_T_BAD_QTY.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_T_BAD_QTY.Name = "lbl_T_BAD_QTY";
            this.lbl_T_BAD_QTY.Size = new System.Drawing.Size(96, 36);
            this.lbl_T_BAD_QTY.TabIndex = 25;
            this.lbl_T_BAD_QTY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_T_BAD_QTY.Value = "0";
            // 
            // lbl_T_GOOD_QTY
            // 
            this.lbl_T_GOOD_QTY.BackColor = System.Drawing.Color.White;
            this.lbl_T_GOOD_QTY.BorderBackColor = System.Drawing.Color.White;
            this.lbl_T_GOOD_QTY.BorderBottom = true;
            this.lbl_T_GOOD_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_T_GOOD_QTY.BorderLeft = true;
            this.lbl_T_GOOD_QTY.BorderRight = true;
            this.lbl_T_GOOD_QTY.BorderTop = true;
            this.lbl_T_GOOD_QTY.Caption = "0";
            this.lbl_T_GOOD_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_T_GOOD_QTY.FontSize = 14.25F;
            this.lbl_T_GOOD_QTY.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_T_GOOD_QTY.Location = new System.Drawing.Point(299, 2);
            this.lbl_T_GOOD_QTY.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_T_GOOD_QTY.Name = "lbl_T_GOOD_QTY";
            this.lbl_T_GOOD_QTY.Size = new System.Drawing.Size(95, 36);
            this.lbl_T_GOOD_QTY.TabIndex = 24;
            this.lbl_T_GOOD_QTY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_T_GOOD_QTY.Value = "0";
            // 
            // lbl_TOTAL_QTY
            // 
            this.lbl_TOTAL_QTY.BackColor = System.Drawing.Color.White;
            this.lbl_TOTAL_QTY.BorderBackColor = System.Drawing.Color.White;
            this.lbl_TOTAL_QTY.BorderBottom = true;
            this.lbl_TOTAL_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_TOTAL_QTY.BorderLeft = true;
            this.lbl_TOTAL_QTY.BorderRight = true;
            this.lbl_TOTAL_QTY.BorderTop = true;
            this.lbl_TOTAL_QTY.Caption = "0";
            this.lbl_TOTAL_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_TOTAL_QTY.FontSize = 14.25F;
            this.lbl_TOTAL_QTY.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_TOTAL_QTY.Location = new System.Drawing.Point(101, 2);
            this.lbl_TOTAL_QTY.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_TOTAL_QTY.Name = "lbl_TOTAL_QTY";
            this.lbl_TOTAL_QTY.Size = new System.Drawing.Size(95, 36);
            this.lbl_TOTAL_QTY.TabIndex = 23;
            this.lbl_TOTAL_QTY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_TOTAL_QTY.Value = "0";
            // 
            // tLabel15
            // 
            this.tLabel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel15.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel15.BorderBottom = true;
            this.tLabel15.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel15.BorderLeft = true;
            this.tLabel15.BorderRight = true;
            this.tLabel15.BorderTop = true;
            this.tLabel15.Caption = "공정 불량";
            this.tLabel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel15.FontSize = 12F;
            this.tLabel15.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel15.Location = new System.Drawing.Point(794, 2);
            this.tLabel15.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel15.Name = "tLabel15";
            this.tLabel15.Size = new System.Drawing.Size(95, 36);
            this.tLabel15.TabIndex = 11;
            this.tLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel15.Value = "공정 불량";
            // 
            // tLabel13
            // 
            this.tLabel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel13.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel13.BorderBottom = true;
            this.tLabel13.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel13.BorderLeft = true;
            this.tLabel13.BorderRight = true;
            this.tLabel13.BorderTop = true;
            this.tLabel13.Caption = "공정 양품";
            this.tLabel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel13.FontSize = 12F;
            this.tLabel13.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel13.Location = new System.Drawing.Point(200, 2);
            this.tLabel13.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel13.Name = "tLabel13";
            this.tLabel13.Size = new System.Drawing.Size(95, 36);
            this.tLabel13.TabIndex = 10;
            this.tLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel13.Value = "공정 양품";
            // 
            // tLabel10
            // 
            this.tLabel10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel10.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel10.BorderBottom = true;
            this.tLabel10.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel10.BorderLeft = true;
            this.tLabel10.BorderRight = true;
            this.tLabel10.BorderTop = true;
            this.tLabel10.Caption = "총 양품";
            this.tLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel10.FontSize = 12F;
            this.tLabel10.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel10.Location = new System.Drawing.Point(2, 2);
            this.tLabel10.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel10.Name = "tLabel10";
            this.tLabel10.Size = new System.Drawing.Size(95, 36);
            this.tLabel10.TabIndex = 9;
            this.tLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel10.Value = "총 양품";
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
            this.tLabel12.Caption = "수정 할 선택 된 롯트 정보";
            this.tLabel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel12.FontSize = 12F;
            this.tLabel12.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel12.Location = new System.Drawing.Point(2, 90);
            this.tLabel12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tLabel12.Name = "tLabel12";
            this.tLabel12.Size = new System.Drawing.Size(987, 25);
            this.tLabel12.TabIndex = 52;
            this.tLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel12.Value = "수정 할 선택 된 롯트 정보";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 118);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(985, 114);
            this.tableLayoutPanel1.TabIndex = 51;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.81818F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.81818F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.36364F));
            this.tableLayoutPanel3.Controls.Add(this.tLabel11, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.lbl_EDIT_QTY, 4, 2);
            this.tableLayoutPanel3.Controls.Add(this.tLabel9, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.lbl_INV_QTY, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.lbl_LOT_QTY, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.lbl_LOT_NO, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.tLabel1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tLabel6, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.tLabel7, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.tLabel8, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.tLabel3, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.opn_REAL_RETURN_QTY, 3, 2);
            this.tableLayoutPanel3.Controls.Add(this.opn_REASON_CD, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel5, 3, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(985, 114);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // tLabel11
            // 
            this.tLabel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel11.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel11.BorderBottom = true;
            this.tLabel11.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel11.BorderLeft = true;
            this.tLabel11.BorderRight = true;
            this.tLabel11.BorderTop = true;
            this.tLabel11.Caption = "차이수량";
            this.tLabel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel11.FontSize = 14.25F;
            this.tLabel11.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel11.Location = new System.Drawing.Point(824, 40);
            this.tLabel11.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel11.Name = "tLabel11";
            this.tLabel11.Size = new System.Drawing.Size(159, 34);
            this.tLabel11.TabIndex = 29;
            this.tLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel11.Value = "차이수량";
            // 
            // lbl_EDIT_QTY
            // 
            this.lbl_EDIT_QTY.BackColor = System.Drawing.Color.White;
            this.lbl_EDIT_QTY.BorderBackColor = System.Drawing.Color.White;
            this.lbl_EDIT_QTY.BorderBottom = true;
            this.lbl_EDIT_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_EDIT_QTY.BorderLeft = true;
            this.lbl_EDIT_QTY.BorderRight = true;
            this.lbl_EDIT_QTY.BorderTop = true;
            this.lbl_EDIT_QTY.Caption = "0";
            this.lbl_EDIT_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_EDIT_QTY.FontSize = 14.25F;
            this.lbl_EDIT_QTY.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_EDIT_QTY.ForeColor = System.Drawing.Color.Red;
            this.lbl_EDIT_QTY.Location = new System.Drawing.Point(824, 78);
            this.lbl_EDIT_QTY.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_EDIT_QTY.Name = "lbl_EDIT_QTY";
            this.lbl_EDIT_QTY.Size = new System.Drawing.Size(159, 34);
            this.lbl_EDIT_QTY.TabIndex = 28;
            this.lbl_EDIT_QTY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_EDIT_QTY.Value = "0";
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
            this.tLabel9.Caption = "수정사유";
            this.tLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel9.FontSize = 14.25F;
            this.tLabel9.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel9.Location = new System.Drawing.Point(2, 78);
            this.tLabel9.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel9.Name = "tLabel9";
            this.tLabel9.Size = new System.Drawing.Size(112, 34);
            this.tLabel9.TabIndex = 26;
            this.tLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel9.Value = "수정사유";
            this.tLabel9.Visible = false;
            // 
            // lbl_INV_QTY
            // 
            this.lbl_INV_QTY.BackColor = System.Drawing.Color.White;
            this.lbl_INV_QTY.BorderBackColor = System.Drawing.Color.White;
            this.lbl_INV_QTY.BorderBottom = true;
            this.lbl_INV_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_INV_QTY.BorderLeft = true;
            this.lbl_INV_QTY.BorderRight = true;
            this.lbl_INV_QTY.BorderTop = true;
            this.lbl_INV_QTY.Caption = "0";
            this.lbl_INV_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_INV_QTY.FontSize = 14.25F;
            this.lbl_INV_QTY.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_INV_QTY.Location = new System.Drawing.Point(529, 40);
            this.lbl_INV_QTY.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_INV_QTY.Name = "lbl_INV_QTY";
            this.lbl_INV_QTY.Size = new System.Drawing.Size(291, 34);
            this.lbl_INV_QTY.TabIndex = 23;
            this.lbl_INV_QTY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_INV_QTY.Value = "0";
            // 
            // lbl_LOT_QTY
            // 
            this.lbl_LOT_QTY.BackColor = System.Drawing.Color.White;
            this.lbl_LOT_QTY.BorderBackColor = System.Drawing.Color.White;
            this.lbl_LOT_QTY.BorderBottom = true;
            this.lbl_LOT_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_LOT_QTY.BorderLeft = true;
            this.lbl_LOT_QTY.BorderRight = true;
            this.lbl_LOT_QTY.BorderTop = true;
            this.lbl_LOT_QTY.Caption = "0";
            this.lbl_LOT_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_LOT_QTY.FontSize = 14.25F;
            this.lbl_LOT_QTY.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_LOT_QTY.Location = new System.Drawing.Point(118, 40);
            this.lbl_LOT_QTY.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_LOT_QTY.Name = "lbl_LOT_QTY";
            this.lbl_LOT_QTY.Size = new System.Drawing.Size(291, 34);
            this.lbl_LOT_QTY.TabIndex = 22;
            this.lbl_LOT_QTY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_LOT_QTY.Value = "0";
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
            this.lbl_LOT_NO.Caption = "";
            this.lbl_LOT_NO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_LOT_NO.FontSize = 14.25F;
            this.lbl_LOT_NO.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_LOT_NO.Location = new System.Drawing.Point(118, 2);
            this.lbl_LOT_NO.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_LOT_NO.Name = "lbl_LOT_NO";
            this.lbl_LOT_NO.Size = new System.Drawing.Size(291, 34);
            this.lbl_LOT_NO.TabIndex = 21;
            this.lbl_LOT_NO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_LOT_NO.Value = "";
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
            this.tLabel1.Caption = "롯트";
            this.tLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel1.FontSize = 14.25F;
            this.tLabel1.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel1.Location = new System.Drawing.Point(2, 2);
            this.tLabel1.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(112, 34);
            this.tLabel1.TabIndex = 20;
            this.tLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel1.Value = "롯트";
            // 
            // tLabel6
            // 
            this.tLabel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel6.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel6.BorderBottom = true;
            this.tLabel6.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel6.BorderLeft = true;
            this.tLabel6.BorderRight = true;
            this.tLabel6.BorderTop = true;
            this.tLabel6.Caption = "현재고";
            this.tLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel6.FontSize = 14.25F;
            this.tLabel6.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel6.Location = new System.Drawing.Point(413, 40);
            this.tLabel6.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel6.Name = "tLabel6";
            this.tLabel6.Size = new System.Drawing.Size(112, 34);
            this.tLabel6.TabIndex = 16;
            this.tLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel6.Value = "현재고";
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
            this.tLabel7.Caption = "롯트수량";
            this.tLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel7.FontSize = 14.25F;
            this.tLabel7.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel7.Location = new System.Drawing.Point(2, 40);
            this.tLabel7.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel7.Name = "tLabel7";
            this.tLabel7.Size = new System.Drawing.Size(112, 34);
            this.tLabel7.TabIndex = 11;
            this.tLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel7.Value = "롯트수량";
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
            this.tLabel8.Location = new System.Drawing.Point(413, 2);
            this.tLabel8.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel8.Name = "tLabel8";
            this.tLabel8.Size = new System.Drawing.Size(112, 34);
            this.tLabel8.TabIndex = 8;
            this.tLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel8.Value = "품번";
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
            this.tLabel3.Caption = "수정재고";
            this.tLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel3.FontSize = 14.25F;
            this.tLabel3.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel3.Location = new System.Drawing.Point(413, 78);
            this.tLabel3.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(112, 34);
            this.tLabel3.TabIndex = 16;
            this.tLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel3.Value = "수정재고";
            // 
            // opn_REAL_RETURN_QTY
            // 
            this.opn_REAL_RETURN_QTY.BackColor = System.Drawing.SystemColors.Window;
            this.opn_REAL_RETURN_QTY.BorderBackColor = System.Drawing.SystemColors.Window;
            this.opn_REAL_RETURN_QTY.BorderBottom = true;
            this.opn_REAL_RETURN_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.opn_REAL_RETURN_QTY.BorderLeft = true;
            this.opn_REAL_RETURN_QTY.BorderRight = false;
            this.opn_REAL_RETURN_QTY.BorderTop = true;
            this.opn_REAL_RETURN_QTY.Caption = "";
            this.opn_REAL_RETURN_QTY.DefaultPopup = "NUMERIC";
            this.opn_REAL_RETURN_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opn_REAL_RETURN_QTY.FontSize = 14.25F;
            this.opn_REAL_RETURN_QTY.FontStyle = System.Drawing.FontStyle.Bold;
            this.opn_REAL_RETURN_QTY.ForeColor = System.Drawing.Color.Black;
            this.opn_REAL_RETURN_QTY.Location = new System.Drawing.Point(530, 79);
            this.opn_REAL_RETURN_QTY.Name = "opn_REAL_RETURN_QTY";
            this.opn_REAL_RETURN_QTY.SelectedText = "";
            this.opn_REAL_RETURN_QTY.SelectionLength = 0;
            this.opn_REAL_RETURN_QTY.SelectionStart = 0;
            this.opn_REAL_RETURN_QTY.Size = new System.Drawing.Size(289, 32);
            this.opn_REAL_RETURN_QTY.TabIndex = 25;
            this.opn_REAL_RETURN_QTY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.opn_REAL_RETURN_QTY.TextColor = System.Drawing.Color.Blue;
            this.opn_REAL_RETURN_QTY.Value = "0";
            this.opn_REAL_RETURN_QTY.ValueName = "0";
            this.opn_REAL_RETURN_QTY.ValueChanged += new System.EventHandler(this.opn_REAL_RETURN_QTY_ValueChanged);
            this.opn_REAL_RETURN_QTY.Enter += new System.EventHandler(this.opn_REAL_RETURN_QTY_Enter);
            // 
            // opn_REASON_CD
            // 
            this.opn_REASON_CD.BackColor = System.Drawing.SystemColors.Window;
            this.opn_REASON_CD.BorderBackColor = System.Drawing.SystemColors.Window;
            this.opn_REASON_CD.BorderBottom = true;
            this.opn_REASON_CD.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.opn_REASON_CD.BorderLeft = true;
            this.opn_REASON_CD.BorderRight = false;
            this.opn_REASON_CD.BorderTop = true;
            this.opn_REASON_CD.Caption = "";
            this.opn_REASON_CD.DefaultPopup = "";
            this.opn_REASON_CD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opn_REASON_CD.FontSize = 14.25F;
            this.opn_REASON_CD.FontStyle = System.Drawing.FontStyle.Regular;
            this.opn_REASON_CD.Location = new System.Drawing.Point(119, 79);
            this.opn_REASON_CD.Name = "opn_REASON_CD";
            this.opn_REASON_CD.SelectedText = "";
            this.opn_REASON_CD.SelectionLength = 0;
            this.opn_REASON_CD.SelectionStart = 0;
            this.opn_REASON_CD.Size = new System.Drawing.Size(289, 32);
            this.opn_REASON_CD.TabIndex = 27;
            this.opn_REASON_CD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.opn_REASON_CD.TextColor = System.Drawing.SystemColors.ControlText;
            this.opn_REASON_CD.Value = "";
            this.opn_REASON_CD.ValueName = "";
            this.opn_REASON_CD.Visible = false;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel3.SetColumnSpan(this.tableLayoutPanel5, 2);
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel5.Controls.Add(this.lbl_ITEM_NM, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.lbl_ITEM_CD, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(529, 2);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(2);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(454, 34);
            this.tableLayoutPanel5.TabIndex = 30;
            // 
            // lbl_ITEM_NM
            // 
            this.lbl_ITEM_NM.BackColor = System.Drawing.Color.White;
            this.lbl_ITEM_NM.BorderBackColor = System.Drawing.Color.White;
            this.lbl_ITEM_NM.BorderBottom = true;
            this.lbl_ITEM_NM.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_ITEM_NM.BorderLeft = false;
            this.lbl_ITEM_NM.BorderRight = true;
            this.lbl_ITEM_NM.BorderTop = true;
            this.lbl_ITEM_NM.Caption = "";
            this.lbl_ITEM_NM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_ITEM_NM.FontSize = 14.25F;
            this.lbl_ITEM_NM.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_ITEM_NM.Location = new System.Drawing.Point(181, 0);
            this.lbl_ITEM_NM.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ITEM_NM.Name = "lbl_ITEM_NM";
            this.lbl_ITEM_NM.Size = new System.Drawing.Size(273, 34);
            this.lbl_ITEM_NM.TabIndex = 23;
            this.lbl_ITEM_NM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_ITEM_NM.Value = "";
            // 
            // lbl_ITEM_CD
            // 
            this.lbl_ITEM_CD.BackColor = System.Drawing.Color.White;
            this.lbl_ITEM_CD.BorderBackColor = System.Drawing.Color.White;
            this.lbl_ITEM_CD.BorderBottom = true;
            this.lbl_ITEM_CD.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_ITEM_CD.BorderLeft = true;
            this.lbl_ITEM_CD.BorderRight = true;
            this.lbl_ITEM_CD.BorderTop = true;
            this.lbl_ITEM_CD.Caption = "";
            this.lbl_ITEM_CD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_ITEM_CD.FontSize = 14.25F;
            this.lbl_ITEM_CD.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_ITEM_CD.Location = new System.Drawing.Point(0, 0);
            this.lbl_ITEM_CD.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_ITEM_CD.Name = "lbl_ITEM_CD";
            this.lbl_ITEM_CD.Size = new System.Drawing.Size(181, 34);
            this.lbl_ITEM_CD.TabIndex = 22;
            this.lbl_ITEM_CD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_ITEM_CD.Value = "";
            // 
            // Panel_Cmd
            // 
            this.Panel_Cmd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.Panel_Cmd.ColumnCount = 6;
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.Panel_Cmd.Controls.Add(this.btn_RowCancel, 3, 0);
            this.Panel_Cmd.Controls.Add(this.btn_Next, 1, 0);
            this.Panel_Cmd.Controls.Add(this.btn_Before, 0, 0);
            this.Panel_Cmd.Controls.Add(this.btn_Submit, 4, 0);
            this.Panel_Cmd.Controls.Add(this.btn_Cencel, 5, 0);
            this.Panel_Cmd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Cmd.Location = new System.Drawing.Point(0, 553);
            this.Panel_Cmd.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Cmd.Name = "Panel_Cmd";
            this.Panel_Cmd.RowCount = 1;
            this.Panel_Cmd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Cmd.Size = new System.Drawing.Size(991, 55);
            this.Panel_Cmd.TabIndex = 50;
            // 
            // btn_RowCancel
            // 
            this.btn_RowCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btn_RowCancel.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_RowCancel.BorderBottom = true;
            this.btn_RowCancel.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_RowCancel.BorderLeft = true;
            this.btn_RowCancel.BorderRight = true;
            this.btn_RowCancel.BorderTop = true;
            this.btn_RowCancel.BorderWidth = 0;
            this.btn_RowCancel.ButtonSelected = false;
            this.btn_RowCancel.Caption = "초기화";
            this.btn_RowCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_RowCancel.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.btn_RowCancel.FontSize = 14.25F;
            this.btn_RowCancel.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_RowCancel.ForeColor = System.Drawing.Color.Black;
            this.btn_RowCancel.IConImage1 = null;
            this.btn_RowCancel.IConImage2 = null;
            this.btn_RowCancel.IConViewFlag = false;
            this.btn_RowCancel.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_RowCancel.ImageButton")));
            this.btn_RowCancel.ImageButtonViewFlag = false;
            this.btn_RowCancel.Location = new System.Drawing.Point(411, 3);
            this.btn_RowCancel.Name = "btn_RowCancel";
            this.btn_RowCancel.Padding = new System.Windows.Forms.Padding(1);
            this.btn_RowCancel.SelectedWidth = 3;
            this.btn_RowCancel.Size = new System.Drawing.Size(188, 49);
            this.btn_RowCancel.TabIndex = 180;
            this.btn_RowCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_RowCancel.ButtonClick += new System.EventHandler(this.btn_RowCancel_ButtonClick);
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
            this.btn_Next.BorderWidth = 0;
            this.btn_Next.ButtonSelected = false;
            this.btn_Next.Caption = "다음";
            this.btn_Next.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Next.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.btn_Next.FontSize = 14.25F;
            this.btn_Next.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_Next.ForeColor = System.Drawing.Color.Black;
            this.btn_Next.IConImage1 = null;
            this.btn_Next.IConImage2 = null;
            this.btn_Next.IConViewFlag = false;
            this.btn_Next.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_Next.ImageButton")));
            this.btn_Next.ImageButtonViewFlag = false;
            this.btn_Next.Location = new System.Drawing.Point(197, 3);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Next.SelectedWidth = 3;
            this.btn_Next.Size = new System.Drawing.Size(188, 49);
            this.btn_Next.TabIndex = 179;
            this.btn_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Next.ButtonClick += new System.EventHandler(this.btn_Next_ButtonClick);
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
            this.btn_Before.BorderWidth = 0;
            this.btn_Before.ButtonSelected = false;
            this.btn_Before.Caption = "이전";
            this.btn_Before.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Before.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.btn_Before.FontSize = 14.25F;
            this.btn_Before.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_Before.ForeColor = System.Drawing.Color.Black;
            this.btn_Before.IConImage1 = null;
            this.btn_Before.IConImage2 = null;
            this.btn_Before.IConViewFlag = false;
            this.btn_Before.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_Before.ImageButton")));
            this.btn_Before.ImageButtonViewFlag = false;
            this.btn_Before.Location = new System.Drawing.Point(3, 3);
            this.btn_Before.Name = "btn_Before";
            this.btn_Before.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Before.SelectedWidth = 3;
            this.btn_Before.Size = new System.Drawing.Size(188, 49);
            this.btn_Before.TabIndex = 178;
            this.btn_Before.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Before.ButtonClick += new System.EventHandler(this.btn_Before_ButtonClick);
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
            this.btn_Submit.Caption = "저장";
            this.btn_Submit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Submit.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.btn_Submit.FontSize = 14.25F;
            this.btn_Submit.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_Submit.ForeColor = System.Drawing.Color.Black;
            this.btn_Submit.IConImage1 = null;
            this.btn_Submit.IConImage2 = null;
            this.btn_Submit.IConViewFlag = false;
            this.btn_Submit.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_Submit.ImageButton")));
            this.btn_Submit.ImageButtonViewFlag = false;
            this.btn_Submit.Location = new System.Drawing.Point(605, 3);
            this.btn_Submit.Name = "btn_Submit";
            this.btn_Submit.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Submit.SelectedWidth = 3;
            this.btn_Submit.Size = new System.Drawing.Size(188, 49);
            this.btn_Submit.TabIndex = 173;
            this.btn_Submit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Submit.ButtonClick += new System.EventHandler(this.but_OK_Click);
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
            this.btn_Cencel.Caption = "취소";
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
            this.btn_Cencel.Location = new System.Drawing.Point(799, 3);
            this.btn_Cencel.Name = "btn_Cencel";
            this.btn_Cencel.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Cencel.SelectedWidth = 3;
            this.btn_Cencel.Size = new System.Drawing.Size(189, 49);
            this.btn_Cencel.TabIndex = 175;
            this.btn_Cencel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Cencel.ButtonClick += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // Panel_Doc_S12
            // 
            this.Panel_Doc_S12.ColumnCount = 2;
            this.Panel_Doc_S12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_S12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.Panel_Doc_S12.Controls.Add(this.Panel_Doc_S121, 0, 0);
            this.Panel_Doc_S12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Doc_S12.Location = new System.Drawing.Point(0, 235);
            this.Panel_Doc_S12.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Doc_S12.Name = "Panel_Doc_S12";
            this.Panel_Doc_S12.RowCount = 1;
            this.Panel_Doc_S12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_S12.Size = new System.Drawing.Size(991, 278);
            this.Panel_Doc_S12.TabIndex = 48;
            // 
            // Panel_Doc_S121
            // 
            this.Panel_Doc_S121.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.Panel_Doc_S121.ColumnCount = 1;
            this.Panel_Doc_S121.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_S121.Controls.Add(this.tLabel14, 0, 0);
            this.Panel_Doc_S121.Controls.Add(this.Grid1, 0, 1);
            this.Panel_Doc_S121.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Doc_S121.Location = new System.Drawing.Point(0, 0);
            this.Panel_Doc_S121.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Doc_S121.Name = "Panel_Doc_S121";
            this.Panel_Doc_S121.RowCount = 2;
            this.Panel_Doc_S121.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.Panel_Doc_S121.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_S121.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_Doc_S121.Size = new System.Drawing.Size(991, 278);
            this.Panel_Doc_S121.TabIndex = 0;
            // 
            // tLabel14
            // 
            this.tLabel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tLabel14.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tLabel14.BorderBottom = true;
            this.tLabel14.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel14.BorderLeft = true;
            this.tLabel14.BorderRight = true;
            this.tLabel14.BorderTop = true;
            this.tLabel14.Caption = "스캔한 롯트와 동일한 품목 롯트재고현황";
            this.tLabel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel14.FontSize = 12F;
            this.tLabel14.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel14.Location = new System.Drawing.Point(2, 0);
            this.tLabel14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tLabel14.Name = "tLabel14";
            this.tLabel14.Size = new System.Drawing.Size(987, 25);
            this.tLabel14.TabIndex = 49;
            this.tLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel14.Value = "스캔한 롯트와 동일한 품목 롯트재고현황";
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.AllowUserToDeleteRows = false;
            this.Grid1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("맑은 고딕", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid1.Location = new System.Drawing.Point(3, 28);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.RowTemplate.Height = 42;
            this.Grid1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new System.Drawing.Size(985, 247);
            this.Grid1.TabIndex = 47;
            this.Grid1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid1_CellClick);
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
            this.Panel_Doc_S11.Size = new System.Drawing.Size(985, 84);
            this.Panel_Doc_S11.TabIndex = 49;
            // 
            // Panel_Doc_S111
            // 
            this.Panel_Doc_S111.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.Panel_Doc_S111.ColumnCount = 5;
            this.Panel_Doc_S111.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.81818F));
            this.Panel_Doc_S111.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.Panel_Doc_S111.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.81818F));
            this.Panel_Doc_S111.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.Panel_Doc_S111.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.36364F));
            this.Panel_Doc_S111.Controls.Add(this.lbl_Message, 2, 1);
            this.Panel_Doc_S111.Controls.Add(this.cboWorker, 1, 0);
            this.Panel_Doc_S111.Controls.Add(this.tLabel4, 0, 0);
            this.Panel_Doc_S111.Controls.Add(this.tLabel2, 0, 1);
            this.Panel_Doc_S111.Controls.Add(this.opn_LOT_SCAN, 1, 1);
            this.Panel_Doc_S111.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Doc_S111.Location = new System.Drawing.Point(0, 0);
            this.Panel_Doc_S111.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Doc_S111.Name = "Panel_Doc_S111";
            this.Panel_Doc_S111.RowCount = 2;
            this.Panel_Doc_S111.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Panel_Doc_S111.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Panel_Doc_S111.Size = new System.Drawing.Size(985, 84);
            this.Panel_Doc_S111.TabIndex = 0;
            // 
            // lbl_Message
            // 
            this.lbl_Message.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.lbl_Message.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.lbl_Message.BorderBottom = true;
            this.lbl_Message.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_Message.BorderLeft = true;
            this.lbl_Message.BorderRight = true;
            this.lbl_Message.BorderTop = true;
            this.lbl_Message.Caption = "재고 수정할 롯트를 입력하세요";
            this.Panel_Doc_S111.SetColumnSpan(this.lbl_Message, 3);
            this.lbl_Message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Message.FontSize = 12F;
            this.lbl_Message.FontStyle = System.Drawing.FontStyle.Bold;
            this.lbl_Message.ForeColor = System.Drawing.Color.Magenta;
            this.lbl_Message.Location = new System.Drawing.Point(413, 44);
            this.lbl_Message.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_Message.Name = "lbl_Message";
            this.lbl_Message.Size = new System.Drawing.Size(570, 38);
            this.lbl_Message.TabIndex = 30;
            this.lbl_Message.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Message.Value = "재고 수정할 롯트를 입력하세요";
            // 
            // cboWorker
            // 
            this.cboWorker.BackColor = System.Drawing.SystemColors.Window;
            this.cboWorker.BorderBackColor = System.Drawing.SystemColors.Window;
            this.cboWorker.BorderBottom = true;
            this.cboWorker.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cboWorker.BorderLeft = true;
            this.cboWorker.BorderRight = false;
            this.cboWorker.BorderTop = true;
            this.cboWorker.Caption = "";
            this.cboWorker.DisplayCaption = "Code Name";
            this.cboWorker.DisplayMember = "CODE_NM";
            this.cboWorker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboWorker.FontSize = 14.25F;
            this.cboWorker.FontStyle = System.Drawing.FontStyle.Regular;
            this.cboWorker.Location = new System.Drawing.Point(119, 3);
            this.cboWorker.Name = "cboWorker";
            this.cboWorker.SelectedIndex = -1;
            this.cboWorker.SelectedText = "";
            this.cboWorker.SelectionLength = 0;
            this.cboWorker.SelectionStart = 0;
            this.cboWorker.Size = new System.Drawing.Size(289, 36);
            this.cboWorker.TabIndex = 21;
            this.cboWorker.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboWorker.Value = "";
            this.cboWorker.ValueCaption = "Code";
            this.cboWorker.ValueMember = "CODE_ID";
            this.cboWorker.ValueName = "";
            this.cboWorker.SelectedValueChanged += new System.EventHandler(this.cboWorker_SelectedValueChanged);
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
            this.tLabel4.Caption = "작업자";
            this.tLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel4.FontSize = 14.25F;
            this.tLabel4.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel4.Location = new System.Drawing.Point(2, 2);
            this.tLabel4.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(112, 38);
            this.tLabel4.TabIndex = 20;
            this.tLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel4.Value = "작업자";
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
            this.tLabel2.Caption = "롯트스캔";
            this.tLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel2.FontSize = 14.25F;
            this.tLabel2.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel2.Location = new System.Drawing.Point(2, 44);
            this.tLabel2.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(112, 38);
            this.tLabel2.TabIndex = 8;
            this.tLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel2.Value = "롯트스캔";
            // 
            // opn_LOT_SCAN
            // 
            this.opn_LOT_SCAN.BackColor = System.Drawing.SystemColors.Window;
            this.opn_LOT_SCAN.BorderBackColor = System.Drawing.SystemColors.Window;
            this.opn_LOT_SCAN.BorderBottom = true;
            this.opn_LOT_SCAN.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.opn_LOT_SCAN.BorderLeft = true;
            this.opn_LOT_SCAN.BorderRight = false;
            this.opn_LOT_SCAN.BorderTop = true;
            this.opn_LOT_SCAN.Caption = "";
            this.opn_LOT_SCAN.DefaultPopup = "TEXT";
            this.opn_LOT_SCAN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opn_LOT_SCAN.FontSize = 14.25F;
            this.opn_LOT_SCAN.FontStyle = System.Drawing.FontStyle.Regular;
            this.opn_LOT_SCAN.Location = new System.Drawing.Point(119, 45);
            this.opn_LOT_SCAN.Name = "opn_LOT_SCAN";
            this.opn_LOT_SCAN.SelectedText = "";
            this.opn_LOT_SCAN.SelectionLength = 0;
            this.opn_LOT_SCAN.SelectionStart = 0;
            this.opn_LOT_SCAN.Size = new System.Drawing.Size(289, 36);
            this.opn_LOT_SCAN.TabIndex = 19;
            this.opn_LOT_SCAN.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.opn_LOT_SCAN.TextColor = System.Drawing.SystemColors.ControlText;
            this.opn_LOT_SCAN.Value = "";
            this.opn_LOT_SCAN.ValueName = "";
            this.opn_LOT_SCAN.EnterKeyDown += new System.EventHandler(this.opn_LOT_SCAN_EnterKeyDown);
            this.opn_LOT_SCAN.Enter += new System.EventHandler(this.opn_LOT_SCAN_Enter);
            this.opn_LOT_SCAN.Leave += new System.EventHandler(this.opn_LOT_SCAN_Leave);
            // 
            // windowsForm1
            // 
            this.windowsForm1.BorderColor = System.Drawing.Color.DarkOrange;
            this.windowsForm1.BorderWidth = 5;
            this.windowsForm1.Caption = "";
            this.windowsForm1.Close_Visible = true;
            this.windowsForm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsForm1.Font = new System.Drawing.Font("맑은 고딕", 22F, System.Drawing.FontStyle.Bold);
            this.windowsForm1.ForeColor = System.Drawing.Color.White;
            this.windowsForm1.Location = new System.Drawing.Point(0, 0);
            this.windowsForm1.Margin = new System.Windows.Forms.Padding(0);
            this.windowsForm1.Name = "windowsForm1";
            this.windowsForm1.Size = new System.Drawing.Size(1000, 670);
            this.windowsForm1.TabIndex = 7;
            this.windowsForm1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.windowsForm1.Title_Height = 50;
            this.windowsForm1.Title_Icon = null;
            this.windowsForm1.Title_Visible = true;
            this.windowsForm1.CloseClick += new System.EventHandler(this.windowsForm1_CloseClick);
            // 
            // POP_P0210P1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 670);
            this.Controls.Add(this.Panel_Doc_s1);
            this.Controls.Add(this.windowsForm1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "POP_P0210P1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "POP_P0210P1";
            this.Activated += new System.EventHandler(this.POP_P0210P1_Activated);
            this.Deactivate += new System.EventHandler(this.POP_P0210P1_Deactivate);
            this.Load += new System.EventHandler(this.Form_Load);
            this.Shown += new System.EventHandler(this.Form_Shown);
            this.Panel_Doc_s1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.Panel_Cmd.ResumeLayout(false);
            this.Panel_Doc_S12.ResumeLayout(false);
            this.Panel_Doc_S121.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.Panel_Doc_S11.ResumeLayout(false);
            this.Panel_Doc_S111.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel Panel_Doc_s1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private BranoVia.TLabel tLabel12;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private BranoVia.TLabel tLabel11;
        private BranoVia.TLabel lbl_EDIT_QTY;
        private BranoVia.TLabel tLabel9;
        private BranoVia.TLabel lbl_INV_QTY;
        private BranoVia.TLabel lbl_LOT_QTY;
        private BranoVia.TLabel lbl_LOT_NO;
        private BranoVia.TLabel tLabel1;
        private BranoVia.TLabel tLabel6;
        private BranoVia.TLabel tLabel7;
        private BranoVia.TLabel tLabel8;
        private BranoVia.TLabel tLabel3;
        private BranoVia.TOpenCombo opn_REAL_RETURN_QTY;
        private BranoVia.TOpenCombo opn_REASON_CD;
        private System.Windows.Forms.TableLayoutPanel Panel_Cmd;
        private BranoVia.TButton btn_RowCancel;
        private BranoVia.TButton btn_Next;
        private BranoVia.TButton btn_Before;
        private BranoVia.TButton btn_Submit;
        private BranoVia.TButton btn_Cencel;
        private System.Windows.Forms.TableLayoutPanel Panel_Doc_S12;
        private System.Windows.Forms.TableLayoutPanel Panel_Doc_S121;
        private BranoVia.TLabel tLabel14;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.TableLayoutPanel Panel_Doc_S11;
        private System.Windows.Forms.TableLayoutPanel Panel_Doc_S111;
        private BranoVia.TCombo cboWorker;
        private BranoVia.TLabel tLabel4;
        private BranoVia.TLabel tLabel2;
        private BranoVia.TOpenCombo opn_LOT_SCAN;
        private BranoVia.WindowsForm windowsForm1;
        private BranoVia.TLabel lbl_T_GOOD_QTY2;
        private BranoVia.TLabel lbl_T_EDIT_QTY;
        private BranoVia.TLabel tLabel20;
        private BranoVia.TLabel tLabel19;
        private BranoVia.TLabel lbl_T_BAD_QTY;
        private BranoVia.TLabel lbl_T_GOOD_QTY;
        private BranoVia.TLabel lbl_TOTAL_QTY;
        private BranoVia.TLabel tLabel15;
        private BranoVia.TLabel tLabel13;
        private BranoVia.TLabel tLabel10;
        private BranoVia.TLabel lbl_Message;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private BranoVia.TLabel lbl_ITEM_NM;
        private BranoVia.TLabel lbl_ITEM_CD;
        private System.Windows.Forms.Form sMainForm;
    }
}
