namespace MES_APP_P50
{
    partial class POP_P5001P3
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POP_P5001P3));
            this.Panel_Doc_s1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Cancel = new BranoVia.TButton();
            this.btn_OK = new BranoVia.TButton();
            this.btn_BoxDeepQtyEdit = new BranoVia.TButton();
            this.Panel_Doc_S12 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.chk_LOT_CNT = new BranoVia.TCheckBox();
            this.tLabel2 = new BranoVia.TLabel();
            this.tLabel10 = new BranoVia.TLabel();
            this.tLabel7 = new BranoVia.TLabel();
            this.lbl_WK_ORD_QTY = new BranoVia.TLabel();
            this.lbl_BOX_CNT = new BranoVia.TLabel();
            this.opn_BP_CD = new BranoVia.TOpenCombo();
            this.tLabel3 = new BranoVia.TLabel();
            this.tLabel1 = new BranoVia.TLabel();
            this.tLabel9 = new BranoVia.TLabel();
            this.tLabel8 = new BranoVia.TLabel();
            this.lbl_ITEM_CD = new BranoVia.TLabel();
            this.lbl_ITEM_NM = new BranoVia.TLabel();
            this.cboINV_YN = new BranoVia.TCombo();
            this.lbl_WORK_QTY = new BranoVia.TLabel();
            this.lbl_DEEP_QTY = new BranoVia.TLabel();
            this.tLabel12 = new BranoVia.TLabel();
            this.tLabel13 = new BranoVia.TLabel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tLabel4 = new BranoVia.TLabel();
            this.tCheckBox1 = new BranoVia.TCheckBox();
            this.tEditNumeric1 = new BranoVia.TEditNumeric();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.windowsForm1 = new BranoVia.WindowsForm();
            this.Panel_Doc_s1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.Panel_Doc_S12.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Doc_s1
            // 
            this.Panel_Doc_s1.ColumnCount = 1;
            this.Panel_Doc_s1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_s1.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.Panel_Doc_s1.Controls.Add(this.Panel_Doc_S12, 0, 0);
            this.Panel_Doc_s1.Location = new System.Drawing.Point(5, 50);
            this.Panel_Doc_s1.Name = "Panel_Doc_s1";
            this.Panel_Doc_s1.RowCount = 2;
            this.Panel_Doc_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.Panel_Doc_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_Doc_s1.Size = new System.Drawing.Size(789, 546);
            this.Panel_Doc_s1.TabIndex = 7;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.Controls.Add(this.btn_Cancel, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_OK, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.btn_BoxDeepQtyEdit, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 466);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(789, 80);
            this.tableLayoutPanel1.TabIndex = 51;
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
            this.btn_Cancel.Caption = "취소";
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Cancel.FontSize = 14.25F;
            this.btn_Cancel.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_Cancel.IConViewFlag = false;
            this.btn_Cancel.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageButton")));
            this.btn_Cancel.ImageButtonViewFlag = false;
            this.btn_Cancel.Location = new System.Drawing.Point(560, 3);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Cancel.Size = new System.Drawing.Size(226, 64);
            this.btn_Cancel.TabIndex = 173;
            this.btn_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Cancel.ButtonClick += new System.EventHandler(this.windowsForm1_CloseClick);
            // 
            // btn_OK
            // 
            this.btn_OK.BackColor = System.Drawing.SystemColors.Control;
            this.btn_OK.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_OK.BorderBottom = true;
            this.btn_OK.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_OK.BorderLeft = true;
            this.btn_OK.BorderRight = true;
            this.btn_OK.BorderTop = true;
            this.btn_OK.ButtonSelected = false;
            this.btn_OK.Caption = "저장 (바코드라벨 출력)";
            this.btn_OK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_OK.FontSize = 14.25F;
            this.btn_OK.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_OK.ForeColor = System.Drawing.Color.Blue;
            this.btn_OK.IConViewFlag = false;
            this.btn_OK.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_OK.ImageButton")));
            this.btn_OK.ImageButtonViewFlag = false;
            this.btn_OK.Location = new System.Drawing.Point(253, 3);
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Padding = new System.Windows.Forms.Padding(1);
            this.btn_OK.Size = new System.Drawing.Size(301, 64);
            this.btn_OK.TabIndex = 174;
            this.btn_OK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_OK.ButtonClick += new System.EventHandler(this.btn_OK_ButtonClick);
            // 
            // btn_BoxDeepQtyEdit
            // 
            this.btn_BoxDeepQtyEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btn_BoxDeepQtyEdit.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_BoxDeepQtyEdit.BorderBottom = true;
            this.btn_BoxDeepQtyEdit.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_BoxDeepQtyEdit.BorderLeft = true;
            this.btn_BoxDeepQtyEdit.BorderRight = true;
            this.btn_BoxDeepQtyEdit.BorderTop = true;
            this.btn_BoxDeepQtyEdit.ButtonSelected = false;
            this.btn_BoxDeepQtyEdit.Caption = "표준 적입수량 변경";
            this.btn_BoxDeepQtyEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_BoxDeepQtyEdit.FontSize = 12F;
            this.btn_BoxDeepQtyEdit.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_BoxDeepQtyEdit.IConViewFlag = false;
            this.btn_BoxDeepQtyEdit.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_BoxDeepQtyEdit.ImageButton")));
            this.btn_BoxDeepQtyEdit.ImageButtonViewFlag = false;
            this.btn_BoxDeepQtyEdit.Location = new System.Drawing.Point(3, 3);
            this.btn_BoxDeepQtyEdit.Name = "btn_BoxDeepQtyEdit";
            this.btn_BoxDeepQtyEdit.Padding = new System.Windows.Forms.Padding(1);
            this.btn_BoxDeepQtyEdit.Size = new System.Drawing.Size(224, 64);
            this.btn_BoxDeepQtyEdit.TabIndex = 177;
            this.btn_BoxDeepQtyEdit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_BoxDeepQtyEdit.ButtonClick += new System.EventHandler(this.btn_BoxDeepQtyEdit_ButtonClick);
            // 
            // Panel_Doc_S12
            // 
            this.Panel_Doc_S12.ColumnCount = 2;
            this.Panel_Doc_S12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Panel_Doc_S12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Panel_Doc_S12.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.Panel_Doc_S12.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.Panel_Doc_S12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Doc_S12.Location = new System.Drawing.Point(0, 0);
            this.Panel_Doc_S12.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Doc_S12.Name = "Panel_Doc_S12";
            this.Panel_Doc_S12.RowCount = 1;
            this.Panel_Doc_S12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_S12.Size = new System.Drawing.Size(789, 466);
            this.Panel_Doc_S12.TabIndex = 48;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.5F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.5F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Controls.Add(this.chk_LOT_CNT, 2, 14);
            this.tableLayoutPanel3.Controls.Add(this.tLabel2, 1, 14);
            this.tableLayoutPanel3.Controls.Add(this.tLabel10, 1, 8);
            this.tableLayoutPanel3.Controls.Add(this.tLabel7, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.lbl_WK_ORD_QTY, 2, 8);
            this.tableLayoutPanel3.Controls.Add(this.lbl_BOX_CNT, 2, 6);
            this.tableLayoutPanel3.Controls.Add(this.opn_BP_CD, 2, 12);
            this.tableLayoutPanel3.Controls.Add(this.tLabel3, 1, 12);
            this.tableLayoutPanel3.Controls.Add(this.tLabel1, 1, 11);
            this.tableLayoutPanel3.Controls.Add(this.tLabel9, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.tLabel8, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.lbl_ITEM_CD, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.lbl_ITEM_NM, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.cboINV_YN, 2, 11);
            this.tableLayoutPanel3.Controls.Add(this.lbl_WORK_QTY, 2, 9);
            this.tableLayoutPanel3.Controls.Add(this.lbl_DEEP_QTY, 2, 5);
            this.tableLayoutPanel3.Controls.Add(this.tLabel12, 1, 9);
            this.tableLayoutPanel3.Controls.Add(this.tLabel13, 1, 5);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 17;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 45F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(394, 466);
            this.tableLayoutPanel3.TabIndex = 48;
            // 
            // chk_LOT_CNT
            // 
            this.chk_LOT_CNT.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.chk_LOT_CNT.BorderBottom = false;
            this.chk_LOT_CNT.BorderColor = System.Drawing.SystemColors.Control;
            this.chk_LOT_CNT.BorderLeft = false;
            this.chk_LOT_CNT.BorderRight = false;
            this.chk_LOT_CNT.BorderTop = false;
            this.chk_LOT_CNT.Caption = "마지막 롯트 합치기";
            this.chk_LOT_CNT.Checked = false;
            this.tableLayoutPanel3.SetColumnSpan(this.chk_LOT_CNT, 2);
            this.chk_LOT_CNT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chk_LOT_CNT.FontSize = 14.25F;
            this.chk_LOT_CNT.FontStyle = System.Drawing.FontStyle.Regular;
            this.chk_LOT_CNT.Location = new System.Drawing.Point(149, 398);
            this.chk_LOT_CNT.Name = "chk_LOT_CNT";
            this.chk_LOT_CNT.Size = new System.Drawing.Size(242, 34);
            this.chk_LOT_CNT.TabIndex = 54;
            this.chk_LOT_CNT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chk_LOT_CNT.Value = 0;
            this.chk_LOT_CNT.ValueChar = "N";
            this.chk_LOT_CNT.ValueChar_Check = "Y";
            this.chk_LOT_CNT.ValueChar_unCheck = "N";
            this.chk_LOT_CNT.CheckedChange += new System.EventHandler(this.chk_LOT_CNT_CheckedChange);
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
            this.tLabel2.Caption = "용기수량 조정";
            this.tLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel2.FontSize = 13F;
            this.tLabel2.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel2.Location = new System.Drawing.Point(12, 397);
            this.tLabel2.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(132, 36);
            this.tLabel2.TabIndex = 53;
            this.tLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel2.Value = "용기수량 조정";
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
            this.tLabel10.Caption = "지시수량";
            this.tLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel10.FontSize = 13F;
            this.tLabel10.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel10.Location = new System.Drawing.Point(12, 207);
            this.tLabel10.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel10.Name = "tLabel10";
            this.tLabel10.Size = new System.Drawing.Size(132, 41);
            this.tLabel10.TabIndex = 22;
            this.tLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel10.Value = "지시수량";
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
            this.tLabel7.Caption = "용기수량";
            this.tLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel7.FontSize = 13F;
            this.tLabel7.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel7.Location = new System.Drawing.Point(12, 157);
            this.tLabel7.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel7.Name = "tLabel7";
            this.tLabel7.Size = new System.Drawing.Size(132, 36);
            this.tLabel7.TabIndex = 25;
            this.tLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel7.Value = "용기수량";
            // 
            // lbl_WK_ORD_QTY
            // 
            this.lbl_WK_ORD_QTY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_WK_ORD_QTY.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_WK_ORD_QTY.BorderBottom = true;
            this.lbl_WK_ORD_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_WK_ORD_QTY.BorderLeft = true;
            this.lbl_WK_ORD_QTY.BorderRight = true;
            this.lbl_WK_ORD_QTY.BorderTop = true;
            this.lbl_WK_ORD_QTY.Caption = "0";
            this.lbl_WK_ORD_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_WK_ORD_QTY.FontSize = 15.75F;
            this.lbl_WK_ORD_QTY.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_WK_ORD_QTY.Location = new System.Drawing.Point(148, 207);
            this.lbl_WK_ORD_QTY.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_WK_ORD_QTY.Name = "lbl_WK_ORD_QTY";
            this.lbl_WK_ORD_QTY.Size = new System.Drawing.Size(223, 41);
            this.lbl_WK_ORD_QTY.TabIndex = 20;
            this.lbl_WK_ORD_QTY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_WK_ORD_QTY.Value = "0";
            // 
            // lbl_BOX_CNT
            // 
            this.lbl_BOX_CNT.BackColor = System.Drawing.Color.White;
            this.lbl_BOX_CNT.BorderBackColor = System.Drawing.Color.White;
            this.lbl_BOX_CNT.BorderBottom = true;
            this.lbl_BOX_CNT.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_BOX_CNT.BorderLeft = true;
            this.lbl_BOX_CNT.BorderRight = true;
            this.lbl_BOX_CNT.BorderTop = true;
            this.lbl_BOX_CNT.Caption = "0";
            this.lbl_BOX_CNT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_BOX_CNT.FontSize = 15.75F;
            this.lbl_BOX_CNT.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_BOX_CNT.Location = new System.Drawing.Point(148, 157);
            this.lbl_BOX_CNT.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_BOX_CNT.Name = "lbl_BOX_CNT";
            this.lbl_BOX_CNT.Size = new System.Drawing.Size(223, 36);
            this.lbl_BOX_CNT.TabIndex = 30;
            this.lbl_BOX_CNT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_BOX_CNT.Value = "0";
            this.lbl_BOX_CNT.LabelClick += new System.EventHandler(this.lbl_BOX_CNT_LabelClick);
            // 
            // opn_BP_CD
            // 
            this.opn_BP_CD.BackColor = System.Drawing.SystemColors.Window;
            this.opn_BP_CD.BorderBackColor = System.Drawing.SystemColors.Window;
            this.opn_BP_CD.BorderBottom = true;
            this.opn_BP_CD.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.opn_BP_CD.BorderLeft = true;
            this.opn_BP_CD.BorderRight = false;
            this.opn_BP_CD.BorderTop = true;
            this.opn_BP_CD.Caption = "";
            this.opn_BP_CD.DefaultPopup = "";
            this.opn_BP_CD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opn_BP_CD.FontSize = 14.25F;
            this.opn_BP_CD.FontStyle = System.Drawing.FontStyle.Regular;
            this.opn_BP_CD.Location = new System.Drawing.Point(149, 348);
            this.opn_BP_CD.Name = "opn_BP_CD";
            this.opn_BP_CD.Size = new System.Drawing.Size(221, 34);
            this.opn_BP_CD.TabIndex = 52;
            this.opn_BP_CD.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.opn_BP_CD.TextColor = System.Drawing.SystemColors.ControlText;
            this.opn_BP_CD.Value = "";
            this.opn_BP_CD.ValueName = "";
            this.opn_BP_CD.OpenPopup += new System.EventHandler(this.opn_BP_CD_OpenPopup);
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
            this.tLabel3.Caption = "납품처";
            this.tLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel3.FontSize = 13F;
            this.tLabel3.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel3.Location = new System.Drawing.Point(12, 347);
            this.tLabel3.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(132, 36);
            this.tLabel3.TabIndex = 33;
            this.tLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel3.Value = "납품처";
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
            this.tLabel1.Caption = "창고입고";
            this.tLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel1.FontSize = 13F;
            this.tLabel1.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel1.Location = new System.Drawing.Point(12, 307);
            this.tLabel1.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(132, 36);
            this.tLabel1.TabIndex = 31;
            this.tLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel1.Value = "창고입고";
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
            this.tLabel9.Caption = "품번";
            this.tLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel9.FontSize = 13F;
            this.tLabel9.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel9.Location = new System.Drawing.Point(12, 27);
            this.tLabel9.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel9.Name = "tLabel9";
            this.tLabel9.Size = new System.Drawing.Size(132, 36);
            this.tLabel9.TabIndex = 7;
            this.tLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel9.Value = "품번";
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
            this.tLabel8.Caption = "품명";
            this.tLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel8.FontSize = 13F;
            this.tLabel8.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel8.Location = new System.Drawing.Point(12, 67);
            this.tLabel8.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel8.Name = "tLabel8";
            this.tLabel8.Size = new System.Drawing.Size(132, 36);
            this.tLabel8.TabIndex = 21;
            this.tLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel8.Value = "품명";
            // 
            // lbl_ITEM_CD
            // 
            this.lbl_ITEM_CD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_ITEM_CD.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_ITEM_CD.BorderBottom = true;
            this.lbl_ITEM_CD.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_ITEM_CD.BorderLeft = true;
            this.lbl_ITEM_CD.BorderRight = true;
            this.lbl_ITEM_CD.BorderTop = true;
            this.lbl_ITEM_CD.Caption = "";
            this.lbl_ITEM_CD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_ITEM_CD.FontSize = 13F;
            this.lbl_ITEM_CD.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_ITEM_CD.Location = new System.Drawing.Point(148, 27);
            this.lbl_ITEM_CD.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_ITEM_CD.Name = "lbl_ITEM_CD";
            this.lbl_ITEM_CD.Size = new System.Drawing.Size(223, 36);
            this.lbl_ITEM_CD.TabIndex = 20;
            this.lbl_ITEM_CD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_ITEM_CD.Value = "";
            // 
            // lbl_ITEM_NM
            // 
            this.lbl_ITEM_NM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_ITEM_NM.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_ITEM_NM.BorderBottom = true;
            this.lbl_ITEM_NM.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_ITEM_NM.BorderLeft = true;
            this.lbl_ITEM_NM.BorderRight = true;
            this.lbl_ITEM_NM.BorderTop = true;
            this.lbl_ITEM_NM.Caption = "";
            this.lbl_ITEM_NM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_ITEM_NM.FontSize = 13F;
            this.lbl_ITEM_NM.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_ITEM_NM.Location = new System.Drawing.Point(148, 67);
            this.lbl_ITEM_NM.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_ITEM_NM.Name = "lbl_ITEM_NM";
            this.lbl_ITEM_NM.Size = new System.Drawing.Size(223, 36);
            this.lbl_ITEM_NM.TabIndex = 18;
            this.lbl_ITEM_NM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_ITEM_NM.Value = "";
            // 
            // cboINV_YN
            // 
            this.cboINV_YN.BackColor = System.Drawing.SystemColors.Window;
            this.cboINV_YN.BorderBackColor = System.Drawing.SystemColors.Window;
            this.cboINV_YN.BorderBottom = true;
            this.cboINV_YN.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cboINV_YN.BorderLeft = true;
            this.cboINV_YN.BorderRight = false;
            this.cboINV_YN.BorderTop = true;
            this.cboINV_YN.Caption = "";
            this.cboINV_YN.DisplayCaption = "Code Name";
            this.cboINV_YN.DisplayMember = "CODE_NM";
            this.cboINV_YN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboINV_YN.FontSize = 14.25F;
            this.cboINV_YN.FontStyle = System.Drawing.FontStyle.Regular;
            this.cboINV_YN.Location = new System.Drawing.Point(149, 308);
            this.cboINV_YN.Name = "cboINV_YN";
            this.cboINV_YN.SelectedIndex = -1;
            this.cboINV_YN.Size = new System.Drawing.Size(221, 34);
            this.cboINV_YN.TabIndex = 32;
            this.cboINV_YN.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboINV_YN.Value = "";
            this.cboINV_YN.ValueCaption = "Code";
            this.cboINV_YN.ValueMember = "CODE_ID";
            this.cboINV_YN.ValueName = "";
            // 
            // lbl_WORK_QTY
            // 
            this.lbl_WORK_QTY.BackColor = System.Drawing.Color.White;
            this.lbl_WORK_QTY.BorderBackColor = System.Drawing.Color.White;
            this.lbl_WORK_QTY.BorderBottom = true;
            this.lbl_WORK_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_WORK_QTY.BorderLeft = true;
            this.lbl_WORK_QTY.BorderRight = true;
            this.lbl_WORK_QTY.BorderTop = true;
            this.lbl_WORK_QTY.Caption = "0";
            this.lbl_WORK_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_WORK_QTY.FontSize = 15.75F;
            this.lbl_WORK_QTY.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_WORK_QTY.ForeColor = System.Drawing.Color.Blue;
            this.lbl_WORK_QTY.Location = new System.Drawing.Point(148, 252);
            this.lbl_WORK_QTY.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_WORK_QTY.Name = "lbl_WORK_QTY";
            this.lbl_WORK_QTY.Size = new System.Drawing.Size(223, 41);
            this.lbl_WORK_QTY.TabIndex = 20;
            this.lbl_WORK_QTY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_WORK_QTY.Value = "0";
            this.lbl_WORK_QTY.LabelClick += new System.EventHandler(this.lbl_WORK_QTY_LabelClick);
            // 
            // lbl_DEEP_QTY
            // 
            this.lbl_DEEP_QTY.BackColor = System.Drawing.Color.White;
            this.lbl_DEEP_QTY.BorderBackColor = System.Drawing.Color.White;
            this.lbl_DEEP_QTY.BorderBottom = true;
            this.lbl_DEEP_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_DEEP_QTY.BorderLeft = true;
            this.lbl_DEEP_QTY.BorderRight = true;
            this.lbl_DEEP_QTY.BorderTop = true;
            this.lbl_DEEP_QTY.Caption = "0";
            this.lbl_DEEP_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_DEEP_QTY.FontSize = 15.75F;
            this.lbl_DEEP_QTY.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_DEEP_QTY.Location = new System.Drawing.Point(148, 117);
            this.lbl_DEEP_QTY.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_DEEP_QTY.Name = "lbl_DEEP_QTY";
            this.lbl_DEEP_QTY.Size = new System.Drawing.Size(223, 36);
            this.lbl_DEEP_QTY.TabIndex = 29;
            this.lbl_DEEP_QTY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_DEEP_QTY.Value = "0";
            this.lbl_DEEP_QTY.LabelClick += new System.EventHandler(this.lbl_DEEP_QTY_LabelClick);
            // 
            // tLabel12
            // 
            this.tLabel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel12.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel12.BorderBottom = true;
            this.tLabel12.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel12.BorderLeft = true;
            this.tLabel12.BorderRight = true;
            this.tLabel12.BorderTop = true;
            this.tLabel12.Caption = "생산수량";
            this.tLabel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel12.FontSize = 13F;
            this.tLabel12.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel12.Location = new System.Drawing.Point(12, 252);
            this.tLabel12.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel12.Name = "tLabel12";
            this.tLabel12.Size = new System.Drawing.Size(132, 41);
            this.tLabel12.TabIndex = 23;
            this.tLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel12.Value = "생산수량";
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
            this.tLabel13.Caption = "표준 적입량";
            this.tLabel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel13.FontSize = 13F;
            this.tLabel13.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel13.Location = new System.Drawing.Point(12, 117);
            this.tLabel13.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel13.Name = "tLabel13";
            this.tLabel13.Size = new System.Drawing.Size(132, 36);
            this.tLabel13.TabIndex = 24;
            this.tLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel13.Value = "표준 적입량";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.tEditNumeric1, 1, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(394, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 3;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 370F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(395, 466);
            this.tableLayoutPanel2.TabIndex = 49;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.5F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62.5F));
            this.tableLayoutPanel4.Controls.Add(this.tLabel4, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.tCheckBox1, 1, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(10, 390);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 3;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(375, 76);
            this.tableLayoutPanel4.TabIndex = 50;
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
            this.tLabel4.Caption = "작업종료여부";
            this.tLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel4.FontSize = 13F;
            this.tLabel4.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel4.Location = new System.Drawing.Point(2, 7);
            this.tLabel4.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(136, 36);
            this.tLabel4.TabIndex = 54;
            this.tLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel4.Value = "작업종료여부";
            // 
            // tCheckBox1
            // 
            this.tCheckBox1.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.tCheckBox1.BorderBottom = false;
            this.tCheckBox1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tCheckBox1.BorderLeft = false;
            this.tCheckBox1.BorderRight = false;
            this.tCheckBox1.BorderTop = false;
            this.tCheckBox1.Caption = "체크 시 작업종료 함";
            this.tCheckBox1.Checked = false;
            this.tCheckBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tCheckBox1.FontSize = 14.25F;
            this.tCheckBox1.FontStyle = System.Drawing.FontStyle.Regular;
            this.tCheckBox1.Location = new System.Drawing.Point(143, 8);
            this.tCheckBox1.Name = "tCheckBox1";
            this.tCheckBox1.Size = new System.Drawing.Size(229, 34);
            this.tCheckBox1.TabIndex = 54;
            this.tCheckBox1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tCheckBox1.Value = 0;
            this.tCheckBox1.ValueChar = "N";
            this.tCheckBox1.ValueChar_Check = "Y";
            this.tCheckBox1.ValueChar_unCheck = "N";
            // 
            // tEditNumeric1
            // 
            this.tEditNumeric1.CursorLocation = 0;
            this.tEditNumeric1.CursorSelectionLength = 0;
            this.tEditNumeric1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tEditNumeric1.EnterKeyShow = false;
            this.tEditNumeric1.Location = new System.Drawing.Point(13, 23);
            this.tEditNumeric1.Name = "tEditNumeric1";
            this.tEditNumeric1.SimpleViewType = true;
            this.tEditNumeric1.Size = new System.Drawing.Size(369, 364);
            this.tEditNumeric1.TabIndex = 0;
            this.tEditNumeric1.Value = "0";
            this.tEditNumeric1.EditValue += new System.EventHandler(this.tEditNumeric1_EditValue);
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
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.printDocument1;
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // windowsForm1
            // 
            this.windowsForm1.BorderColor = System.Drawing.Color.DarkOrange;
            this.windowsForm1.Caption = "실적 저장";
            this.windowsForm1.Close_Visible = true;
            this.windowsForm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsForm1.Location = new System.Drawing.Point(0, 0);
            this.windowsForm1.Margin = new System.Windows.Forms.Padding(0);
            this.windowsForm1.Name = "windowsForm1";
            this.windowsForm1.Size = new System.Drawing.Size(800, 601);
            this.windowsForm1.TabIndex = 6;
            this.windowsForm1.Title_Visible = true;
            this.windowsForm1.CloseClick += new System.EventHandler(this.windowsForm1_CloseClick);
            // 
            // POP_P5001P3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 601);
            this.Controls.Add(this.Panel_Doc_s1);
            this.Controls.Add(this.windowsForm1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "POP_P5001P3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "POP_P5001P3";
            this.Resize += new System.EventHandler(this.POP_P5001P3_Resize);
            this.Panel_Doc_s1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.Panel_Doc_S12.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel Panel_Doc_s1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private BranoVia.TButton btn_Cancel;
        private BranoVia.TButton btn_OK;
        private System.Windows.Forms.TableLayoutPanel Panel_Doc_S12;
        private BranoVia.TLabel lbl_ITEM_CD;
        private BranoVia.TLabel lbl_ITEM_NM;
        private BranoVia.WindowsForm windowsForm1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private BranoVia.TLabel lbl_WORK_QTY;
        private BranoVia.TLabel tLabel9;
        private BranoVia.TLabel tLabel8;
        private BranoVia.TLabel tLabel10;
        private BranoVia.TLabel tLabel12;
        private BranoVia.TLabel tLabel13;
        private BranoVia.TLabel tLabel7;
        private BranoVia.TLabel lbl_WK_ORD_QTY;
        private BranoVia.TLabel lbl_DEEP_QTY;
        private BranoVia.TLabel lbl_BOX_CNT;
        private BranoVia.TButton btn_BoxDeepQtyEdit;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private BranoVia.TEditNumeric tEditNumeric1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private BranoVia.TLabel tLabel1;
        private BranoVia.TCombo cboINV_YN;
        private BranoVia.TLabel tLabel3;
        private BranoVia.TOpenCombo opn_BP_CD;
        private BranoVia.TLabel tLabel2;
        private BranoVia.TCheckBox tCheckBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private BranoVia.TLabel tLabel4;
        private BranoVia.TCheckBox chk_LOT_CNT;
    }
}
