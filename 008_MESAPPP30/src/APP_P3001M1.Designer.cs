namespace MES_APP_P30
{
    partial class APP_P3001M1
    {
        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(APP_P3001M1));
            this.Panel_Doc = new System.Windows.Forms.TableLayoutPanel();
            this.Panel_Doc_s1 = new System.Windows.Forms.TableLayoutPanel();
            this.Panel_Doc_s11 = new System.Windows.Forms.TableLayoutPanel();
            this.Grid2 = new System.Windows.Forms.DataGridView();
            this.Panel_Doc_s114 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_BAD_INSERT = new BranoVia.TButton();
            this.btn_WorkOrder_Info = new BranoVia.TButton();
            this.btn_StandardSheet = new BranoVia.TButton();
            this.btnFMWorkEnd = new BranoVia.TButton();
            this.btnFMLotAdd = new BranoVia.TButton();
            this.btnFMWorkEdit = new BranoVia.TButton();
            this.btnFMWorkStop = new BranoVia.TButton();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Panel_Doc_s112 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_SHOT_ERR = new BranoVia.TButton();
            this.Panel_Doc_s1122 = new System.Windows.Forms.TableLayoutPanel();
            this.tLabel26 = new BranoVia.TLabel();
            this.tLabel34 = new BranoVia.TLabel();
            this.tLabel30 = new BranoVia.TLabel();
            this.tLabel29 = new BranoVia.TLabel();
            this.lblFacStatus_TD = new BranoVia.TLabel();
            this.lblFacStatus_TC = new BranoVia.TLabel();
            this.lblFacStatus_TU = new BranoVia.TLabel();
            this.tLabel25 = new BranoVia.TLabel();
            this.lblFacStatus_SU = new BranoVia.TLabel();
            this.lblFacStatus_SC = new BranoVia.TLabel();
            this.lblFacStatus_SD = new BranoVia.TLabel();
            this.Panel_Doc_s1121 = new System.Windows.Forms.TableLayoutPanel();
            this.lblFacStatus_Time1 = new BranoVia.TLabel();
            this.lblFacStatus_Time3 = new BranoVia.TLabel();
            this.lblFacStatus_Time4 = new BranoVia.TLabel();
            this.lblFacStatus_Time2 = new BranoVia.TLabel();
            this.tLabel16 = new BranoVia.TLabel();
            this.tLabel17 = new BranoVia.TLabel();
            this.tLabel18 = new BranoVia.TLabel();
            this.tLabel19 = new BranoVia.TLabel();
            this.lblFacStatus = new BranoVia.TLabel();
            this.Panel_Doc_s1123 = new System.Windows.Forms.TableLayoutPanel();
            this.opnCavity = new BranoVia.TOpenCombo();
            this.lblCAST_CD = new BranoVia.TLabel();
            this.btnFMCast = new BranoVia.TButton();
            this.tLabel1 = new BranoVia.TLabel();
            this.Panel_Doc_s113 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_RATE_BAD = new BranoVia.TLabel();
            this.lbl_RATE_PROD = new BranoVia.TLabel();
            this.lbl_BAD_QTY = new BranoVia.TLabel();
            this.lbl_GOOD_QTY = new BranoVia.TLabel();
            this.tLabel14 = new BranoVia.TLabel();
            this.lblITEM_CD = new BranoVia.TLabel();
            this.lbl_GOAL_PAN_CNT = new BranoVia.TLabel();
            this.lblITEM_NM = new BranoVia.TLabel();
            this.tLabel15 = new BranoVia.TLabel();
            this.tLabel11 = new BranoVia.TLabel();
            this.tLabel10 = new BranoVia.TLabel();
            this.tLabel9 = new BranoVia.TLabel();
            this.tLabel7 = new BranoVia.TLabel();
            this.tLabel8 = new BranoVia.TLabel();
            this.tLabel12 = new BranoVia.TLabel();
            this.tLabel13 = new BranoVia.TLabel();
            this.tgl_AutoMenual = new BranoVia.TToggleButton();
            this.lbl_DEEP_NM = new BranoVia.TLabel();
            this.tLabel20 = new BranoVia.TLabel();
            this.tLabel21 = new BranoVia.TLabel();
            this.tLabel22 = new BranoVia.TLabel();
            this.tLabel23 = new BranoVia.TLabel();
            this.lbl_BOX_NM = new BranoVia.TLabel();
            this.opnDEEP_QTY = new BranoVia.TOpenCombo();
            this.lbl_GOAL_WORK_QTY = new BranoVia.TLabel();
            this.lbl_TOTAL_WORK_QTY = new BranoVia.TLabel();
            this.lbl_TOTAL_PAN_CNT = new BranoVia.TLabel();
            this.lbl_PROD_QTY = new BranoVia.TLabel();
            this.lbl_PROD_PAN_CNT = new BranoVia.TLabel();
            this.lbl_CURR_WORK_QTY = new BranoVia.TLabel();
            this.lbl_CURR_PAN_CNT = new BranoVia.TLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tLabel5 = new BranoVia.TLabel();
            this.tLabel4 = new BranoVia.TLabel();
            this.tLabel2 = new BranoVia.TLabel();
            this.cboFacility = new BranoVia.TCombo();
            this.cboWorker = new BranoVia.TCombo();
            this.lbl_WorkCenterNm = new BranoVia.TLabel();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.tmAutoWorking = new System.Windows.Forms.Timer(this.components);
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.lbl_Worker_NM = new BranoVia.TLabel();
            this.Panel_Doc.SuspendLayout();
            this.Panel_Doc_s1.SuspendLayout();
            this.Panel_Doc_s11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).BeginInit();
            this.Panel_Doc_s114.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.Panel_Doc_s112.SuspendLayout();
            this.Panel_Doc_s1122.SuspendLayout();
            this.Panel_Doc_s1121.SuspendLayout();
            this.Panel_Doc_s1123.SuspendLayout();
            this.Panel_Doc_s113.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Doc
            // 
            this.Panel_Doc.ColumnCount = 1;
            this.Panel_Doc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc.Controls.Add(this.Panel_Doc_s1, 0, 1);
            this.Panel_Doc.Controls.Add(this.tableLayoutPanel1, 0, 0);
            this.Panel_Doc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Doc.Location = new System.Drawing.Point(0, 0);
            this.Panel_Doc.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Doc.Name = "Panel_Doc";
            this.Panel_Doc.RowCount = 2;
            this.Panel_Doc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.Panel_Doc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_Doc.Size = new System.Drawing.Size(892, 649);
            this.Panel_Doc.TabIndex = 3;
            // 
            // Panel_Doc_s1
            // 
            this.Panel_Doc_s1.ColumnCount = 2;
            this.Panel_Doc_s1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_s1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 0F));
            this.Panel_Doc_s1.Controls.Add(this.Panel_Doc_s11, 0, 0);
            this.Panel_Doc_s1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Doc_s1.Location = new System.Drawing.Point(3, 45);
            this.Panel_Doc_s1.Name = "Panel_Doc_s1";
            this.Panel_Doc_s1.RowCount = 1;
            this.Panel_Doc_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_s1.Size = new System.Drawing.Size(886, 601);
            this.Panel_Doc_s1.TabIndex = 105;
            // 
            // Panel_Doc_s11
            // 
            this.Panel_Doc_s11.ColumnCount = 1;
            this.Panel_Doc_s11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_s11.Controls.Add(this.Grid2, 0, 3);
            this.Panel_Doc_s11.Controls.Add(this.Panel_Doc_s114, 0, 4);
            this.Panel_Doc_s11.Controls.Add(this.Grid1, 0, 0);
            this.Panel_Doc_s11.Controls.Add(this.Panel_Doc_s112, 0, 1);
            this.Panel_Doc_s11.Controls.Add(this.Panel_Doc_s113, 0, 2);
            this.Panel_Doc_s11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Doc_s11.Location = new System.Drawing.Point(0, 0);
            this.Panel_Doc_s11.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Doc_s11.Name = "Panel_Doc_s11";
            this.Panel_Doc_s11.RowCount = 5;
            this.Panel_Doc_s11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 130F));
            this.Panel_Doc_s11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.Panel_Doc_s11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.Panel_Doc_s11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_s11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.Panel_Doc_s11.Size = new System.Drawing.Size(886, 601);
            this.Panel_Doc_s11.TabIndex = 0;
            // 
            // Grid2
            // 
            this.Grid2.AllowUserToAddRows = false;
            this.Grid2.AllowUserToDeleteRows = false;
            this.Grid2.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Grid2.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid2.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid2.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid2.Location = new System.Drawing.Point(0, 350);
            this.Grid2.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Grid2.MultiSelect = false;
            this.Grid2.Name = "Grid2";
            this.Grid2.ReadOnly = true;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid2.RowHeadersDefaultCellStyle = dataGridViewCellStyle5;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("맑은 고딕", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Grid2.RowsDefaultCellStyle = dataGridViewCellStyle6;
            this.Grid2.RowTemplate.Height = 42;
            this.Grid2.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grid2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid2.Size = new System.Drawing.Size(885, 191);
            this.Grid2.TabIndex = 113;
            // 
            // Panel_Doc_s114
            // 
            this.Panel_Doc_s114.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.Panel_Doc_s114.ColumnCount = 7;
            this.Panel_Doc_s114.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.0194F));
            this.Panel_Doc_s114.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.88736F));
            this.Panel_Doc_s114.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 13.88736F));
            this.Panel_Doc_s114.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.22965F));
            this.Panel_Doc_s114.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.22587F));
            this.Panel_Doc_s114.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.52197F));
            this.Panel_Doc_s114.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.22838F));
            this.Panel_Doc_s114.Controls.Add(this.btn_BAD_INSERT, 4, 0);
            this.Panel_Doc_s114.Controls.Add(this.btn_WorkOrder_Info, 1, 0);
            this.Panel_Doc_s114.Controls.Add(this.btn_StandardSheet, 2, 0);
            this.Panel_Doc_s114.Controls.Add(this.btnFMWorkEnd, 6, 0);
            this.Panel_Doc_s114.Controls.Add(this.btnFMLotAdd, 5, 0);
            this.Panel_Doc_s114.Controls.Add(this.btnFMWorkEdit, 3, 0);
            this.Panel_Doc_s114.Controls.Add(this.btnFMWorkStop, 0, 0);
            this.Panel_Doc_s114.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Doc_s114.Location = new System.Drawing.Point(0, 541);
            this.Panel_Doc_s114.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Doc_s114.Name = "Panel_Doc_s114";
            this.Panel_Doc_s114.RowCount = 1;
            this.Panel_Doc_s114.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_s114.Size = new System.Drawing.Size(886, 60);
            this.Panel_Doc_s114.TabIndex = 112;
            // 
            // btn_BAD_INSERT
            // 
            this.btn_BAD_INSERT.BackColor = System.Drawing.SystemColors.Control;
            this.btn_BAD_INSERT.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_BAD_INSERT.BorderBottom = true;
            this.btn_BAD_INSERT.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_BAD_INSERT.BorderLeft = true;
            this.btn_BAD_INSERT.BorderRight = true;
            this.btn_BAD_INSERT.BorderTop = true;
            this.btn_BAD_INSERT.BorderWidth = 0;
            this.btn_BAD_INSERT.ButtonSelected = false;
            this.btn_BAD_INSERT.Caption = "불량등록";
            this.btn_BAD_INSERT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_BAD_INSERT.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.btn_BAD_INSERT.FontSize = 14.25F;
            this.btn_BAD_INSERT.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_BAD_INSERT.ForeColor = System.Drawing.Color.Black;
            this.btn_BAD_INSERT.IConImage1 = null;
            this.btn_BAD_INSERT.IConImage2 = null;
            this.btn_BAD_INSERT.IConViewFlag = false;
            this.btn_BAD_INSERT.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_BAD_INSERT.ImageButton")));
            this.btn_BAD_INSERT.ImageButtonViewFlag = false;
            this.btn_BAD_INSERT.Location = new System.Drawing.Point(490, 3);
            this.btn_BAD_INSERT.Name = "btn_BAD_INSERT";
            this.btn_BAD_INSERT.Padding = new System.Windows.Forms.Padding(1);
            this.btn_BAD_INSERT.SelectedWidth = 3;
            this.btn_BAD_INSERT.Size = new System.Drawing.Size(120, 54);
            this.btn_BAD_INSERT.TabIndex = 183;
            this.btn_BAD_INSERT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_BAD_INSERT.ButtonClick += new System.EventHandler(this.btn_BAD_INSERT_ButtonClick);
            // 
            // btn_WorkOrder_Info
            // 
            this.btn_WorkOrder_Info.BackColor = System.Drawing.SystemColors.Control;
            this.btn_WorkOrder_Info.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_WorkOrder_Info.BorderBottom = true;
            this.btn_WorkOrder_Info.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_WorkOrder_Info.BorderLeft = true;
            this.btn_WorkOrder_Info.BorderRight = true;
            this.btn_WorkOrder_Info.BorderTop = true;
            this.btn_WorkOrder_Info.BorderWidth = 0;
            this.btn_WorkOrder_Info.ButtonSelected = false;
            this.btn_WorkOrder_Info.Caption = "지시서정보";
            this.btn_WorkOrder_Info.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_WorkOrder_Info.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.btn_WorkOrder_Info.FontSize = 14.25F;
            this.btn_WorkOrder_Info.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_WorkOrder_Info.ForeColor = System.Drawing.Color.Black;
            this.btn_WorkOrder_Info.IConImage1 = null;
            this.btn_WorkOrder_Info.IConImage2 = null;
            this.btn_WorkOrder_Info.IConViewFlag = false;
            this.btn_WorkOrder_Info.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_WorkOrder_Info.ImageButton")));
            this.btn_WorkOrder_Info.ImageButtonViewFlag = false;
            this.btn_WorkOrder_Info.Location = new System.Drawing.Point(117, 2);
            this.btn_WorkOrder_Info.Margin = new System.Windows.Forms.Padding(2);
            this.btn_WorkOrder_Info.Name = "btn_WorkOrder_Info";
            this.btn_WorkOrder_Info.Padding = new System.Windows.Forms.Padding(1);
            this.btn_WorkOrder_Info.SelectedWidth = 3;
            this.btn_WorkOrder_Info.Size = new System.Drawing.Size(119, 56);
            this.btn_WorkOrder_Info.TabIndex = 182;
            this.btn_WorkOrder_Info.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_WorkOrder_Info.ButtonClick += new System.EventHandler(this.btn_WorkOrder_Info_ButtonClick);
            // 
            // btn_StandardSheet
            // 
            this.btn_StandardSheet.BackColor = System.Drawing.SystemColors.Control;
            this.btn_StandardSheet.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_StandardSheet.BorderBottom = true;
            this.btn_StandardSheet.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_StandardSheet.BorderLeft = true;
            this.btn_StandardSheet.BorderRight = true;
            this.btn_StandardSheet.BorderTop = true;
            this.btn_StandardSheet.BorderWidth = 0;
            this.btn_StandardSheet.ButtonSelected = false;
            this.btn_StandardSheet.Caption = "작업표준서";
            this.btn_StandardSheet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_StandardSheet.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.btn_StandardSheet.FontSize = 14.25F;
            this.btn_StandardSheet.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_StandardSheet.ForeColor = System.Drawing.Color.Black;
            this.btn_StandardSheet.IConImage1 = null;
            this.btn_StandardSheet.IConImage2 = null;
            this.btn_StandardSheet.IConViewFlag = false;
            this.btn_StandardSheet.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_StandardSheet.ImageButton")));
            this.btn_StandardSheet.ImageButtonViewFlag = false;
            this.btn_StandardSheet.Location = new System.Drawing.Point(240, 2);
            this.btn_StandardSheet.Margin = new System.Windows.Forms.Padding(2);
            this.btn_StandardSheet.Name = "btn_StandardSheet";
            this.btn_StandardSheet.Padding = new System.Windows.Forms.Padding(1);
            this.btn_StandardSheet.SelectedWidth = 3;
            this.btn_StandardSheet.Size = new System.Drawing.Size(119, 56);
            this.btn_StandardSheet.TabIndex = 181;
            this.btn_StandardSheet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_StandardSheet.ButtonClick += new System.EventHandler(this.btn_StandardSheet_ButtonClick);
            // 
            // btnFMWorkEnd
            // 
            this.btnFMWorkEnd.BackColor = System.Drawing.SystemColors.Control;
            this.btnFMWorkEnd.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btnFMWorkEnd.BorderBottom = true;
            this.btnFMWorkEnd.BorderColor = System.Drawing.SystemColors.Control;
            this.btnFMWorkEnd.BorderLeft = true;
            this.btnFMWorkEnd.BorderRight = true;
            this.btnFMWorkEnd.BorderTop = true;
            this.btnFMWorkEnd.BorderWidth = 0;
            this.btnFMWorkEnd.ButtonSelected = false;
            this.btnFMWorkEnd.Caption = "작업완료";
            this.btnFMWorkEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFMWorkEnd.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.btnFMWorkEnd.FontSize = 14.25F;
            this.btnFMWorkEnd.FontStyle = System.Drawing.FontStyle.Regular;
            this.btnFMWorkEnd.ForeColor = System.Drawing.Color.Blue;
            this.btnFMWorkEnd.IConImage1 = null;
            this.btnFMWorkEnd.IConImage2 = null;
            this.btnFMWorkEnd.IConViewFlag = false;
            this.btnFMWorkEnd.ImageButton = ((System.Drawing.Image)(resources.GetObject("btnFMWorkEnd.ImageButton")));
            this.btnFMWorkEnd.ImageButtonViewFlag = false;
            this.btnFMWorkEnd.Location = new System.Drawing.Point(762, 3);
            this.btnFMWorkEnd.Name = "btnFMWorkEnd";
            this.btnFMWorkEnd.Padding = new System.Windows.Forms.Padding(1);
            this.btnFMWorkEnd.SelectedWidth = 3;
            this.btnFMWorkEnd.Size = new System.Drawing.Size(121, 54);
            this.btnFMWorkEnd.TabIndex = 170;
            this.btnFMWorkEnd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFMWorkEnd.ButtonClick += new System.EventHandler(this.btnFMWorkEnd_ButtonClick);
            // 
            // btnFMLotAdd
            // 
            this.btnFMLotAdd.BackColor = System.Drawing.SystemColors.Control;
            this.btnFMLotAdd.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btnFMLotAdd.BorderBottom = true;
            this.btnFMLotAdd.BorderColor = System.Drawing.SystemColors.Control;
            this.btnFMLotAdd.BorderLeft = true;
            this.btnFMLotAdd.BorderRight = true;
            this.btnFMLotAdd.BorderTop = true;
            this.btnFMLotAdd.BorderWidth = 0;
            this.btnFMLotAdd.ButtonSelected = false;
            this.btnFMLotAdd.Caption = "바코드 수동실적";
            this.btnFMLotAdd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFMLotAdd.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.btnFMLotAdd.FontSize = 12F;
            this.btnFMLotAdd.FontStyle = System.Drawing.FontStyle.Regular;
            this.btnFMLotAdd.ForeColor = System.Drawing.Color.Blue;
            this.btnFMLotAdd.IConImage1 = null;
            this.btnFMLotAdd.IConImage2 = null;
            this.btnFMLotAdd.IConViewFlag = false;
            this.btnFMLotAdd.ImageButton = ((System.Drawing.Image)(resources.GetObject("btnFMLotAdd.ImageButton")));
            this.btnFMLotAdd.ImageButtonViewFlag = false;
            this.btnFMLotAdd.Location = new System.Drawing.Point(615, 3);
            this.btnFMLotAdd.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnFMLotAdd.Name = "btnFMLotAdd";
            this.btnFMLotAdd.Padding = new System.Windows.Forms.Padding(1);
            this.btnFMLotAdd.SelectedWidth = 3;
            this.btnFMLotAdd.Size = new System.Drawing.Size(142, 54);
            this.btnFMLotAdd.TabIndex = 169;
            this.btnFMLotAdd.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFMLotAdd.ButtonClick += new System.EventHandler(this.btnFMLotAdd_ButtonClick);
            // 
            // btnFMWorkEdit
            // 
            this.btnFMWorkEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btnFMWorkEdit.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btnFMWorkEdit.BorderBottom = true;
            this.btnFMWorkEdit.BorderColor = System.Drawing.SystemColors.Control;
            this.btnFMWorkEdit.BorderLeft = true;
            this.btnFMWorkEdit.BorderRight = true;
            this.btnFMWorkEdit.BorderTop = true;
            this.btnFMWorkEdit.BorderWidth = 0;
            this.btnFMWorkEdit.ButtonSelected = false;
            this.btnFMWorkEdit.Caption = "수량수정";
            this.btnFMWorkEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFMWorkEdit.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.btnFMWorkEdit.FontSize = 14.25F;
            this.btnFMWorkEdit.FontStyle = System.Drawing.FontStyle.Regular;
            this.btnFMWorkEdit.ForeColor = System.Drawing.Color.Black;
            this.btnFMWorkEdit.IConImage1 = null;
            this.btnFMWorkEdit.IConImage2 = null;
            this.btnFMWorkEdit.IConViewFlag = false;
            this.btnFMWorkEdit.ImageButton = ((System.Drawing.Image)(resources.GetObject("btnFMWorkEdit.ImageButton")));
            this.btnFMWorkEdit.ImageButtonViewFlag = false;
            this.btnFMWorkEdit.Location = new System.Drawing.Point(364, 3);
            this.btnFMWorkEdit.Name = "btnFMWorkEdit";
            this.btnFMWorkEdit.Padding = new System.Windows.Forms.Padding(1);
            this.btnFMWorkEdit.SelectedWidth = 3;
            this.btnFMWorkEdit.Size = new System.Drawing.Size(120, 54);
            this.btnFMWorkEdit.TabIndex = 168;
            this.btnFMWorkEdit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFMWorkEdit.ButtonClick += new System.EventHandler(this.btnFMWorkEdit_Click);
            // 
            // btnFMWorkStop
            // 
            this.btnFMWorkStop.BackColor = System.Drawing.SystemColors.Control;
            this.btnFMWorkStop.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btnFMWorkStop.BorderBottom = true;
            this.btnFMWorkStop.BorderColor = System.Drawing.SystemColors.Control;
            this.btnFMWorkStop.BorderLeft = true;
            this.btnFMWorkStop.BorderRight = true;
            this.btnFMWorkStop.BorderTop = true;
            this.btnFMWorkStop.BorderWidth = 0;
            this.btnFMWorkStop.ButtonSelected = false;
            this.btnFMWorkStop.Caption = "비가동";
            this.btnFMWorkStop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFMWorkStop.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.btnFMWorkStop.FontSize = 14.25F;
            this.btnFMWorkStop.FontStyle = System.Drawing.FontStyle.Regular;
            this.btnFMWorkStop.ForeColor = System.Drawing.Color.Black;
            this.btnFMWorkStop.IConImage1 = null;
            this.btnFMWorkStop.IConImage2 = null;
            this.btnFMWorkStop.IConViewFlag = false;
            this.btnFMWorkStop.ImageButton = ((System.Drawing.Image)(resources.GetObject("btnFMWorkStop.ImageButton")));
            this.btnFMWorkStop.ImageButtonViewFlag = false;
            this.btnFMWorkStop.Location = new System.Drawing.Point(3, 3);
            this.btnFMWorkStop.Name = "btnFMWorkStop";
            this.btnFMWorkStop.Padding = new System.Windows.Forms.Padding(1);
            this.btnFMWorkStop.SelectedWidth = 3;
            this.btnFMWorkStop.Size = new System.Drawing.Size(109, 54);
            this.btnFMWorkStop.TabIndex = 167;
            this.btnFMWorkStop.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFMWorkStop.ButtonClick += new System.EventHandler(this.btnFMWorkStop_ButtonClick);
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.AllowUserToDeleteRows = false;
            this.Grid1.AllowUserToResizeRows = false;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle8;
            this.Grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid1.Location = new System.Drawing.Point(0, 0);
            this.Grid1.Margin = new System.Windows.Forms.Padding(0, 0, 1, 0);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle7;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Grid1.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.Grid1.RowTemplate.Height = 42;
            this.Grid1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new System.Drawing.Size(885, 130);
            this.Grid1.TabIndex = 51;
            this.Grid1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid1_CellClick);
            // 
            // Panel_Doc_s112
            // 
            this.Panel_Doc_s112.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.Panel_Doc_s112.ColumnCount = 4;
            this.Panel_Doc_s112.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32.96703F));
            this.Panel_Doc_s112.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35.16484F));
            this.Panel_Doc_s112.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.86813F));
            this.Panel_Doc_s112.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 82F));
            this.Panel_Doc_s112.Controls.Add(this.btn_SHOT_ERR, 3, 0);
            this.Panel_Doc_s112.Controls.Add(this.Panel_Doc_s1122, 1, 0);
            this.Panel_Doc_s112.Controls.Add(this.Panel_Doc_s1121, 0, 0);
            this.Panel_Doc_s112.Controls.Add(this.Panel_Doc_s1123, 2, 0);
            this.Panel_Doc_s112.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Doc_s112.Location = new System.Drawing.Point(0, 130);
            this.Panel_Doc_s112.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Doc_s112.Name = "Panel_Doc_s112";
            this.Panel_Doc_s112.RowCount = 1;
            this.Panel_Doc_s112.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_s112.Size = new System.Drawing.Size(886, 100);
            this.Panel_Doc_s112.TabIndex = 103;
            // 
            // btn_SHOT_ERR
            // 
            this.btn_SHOT_ERR.BackColor = System.Drawing.SystemColors.Control;
            this.btn_SHOT_ERR.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_SHOT_ERR.BorderBottom = true;
            this.btn_SHOT_ERR.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_SHOT_ERR.BorderLeft = true;
            this.btn_SHOT_ERR.BorderRight = true;
            this.btn_SHOT_ERR.BorderTop = true;
            this.btn_SHOT_ERR.BorderWidth = 0;
            this.btn_SHOT_ERR.ButtonSelected = false;
            this.btn_SHOT_ERR.Caption = "판수오류정정";
            this.btn_SHOT_ERR.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.btn_SHOT_ERR.FontSize = 14.25F;
            this.btn_SHOT_ERR.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_SHOT_ERR.ForeColor = System.Drawing.Color.Black;
            this.btn_SHOT_ERR.IConImage1 = null;
            this.btn_SHOT_ERR.IConImage2 = null;
            this.btn_SHOT_ERR.IConViewFlag = false;
            this.btn_SHOT_ERR.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_SHOT_ERR.ImageButton")));
            this.btn_SHOT_ERR.ImageButtonViewFlag = false;
            this.btn_SHOT_ERR.Location = new System.Drawing.Point(806, 6);
            this.btn_SHOT_ERR.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.btn_SHOT_ERR.Name = "btn_SHOT_ERR";
            this.btn_SHOT_ERR.Padding = new System.Windows.Forms.Padding(1);
            this.btn_SHOT_ERR.SelectedWidth = 3;
            this.btn_SHOT_ERR.Size = new System.Drawing.Size(77, 88);
            this.btn_SHOT_ERR.TabIndex = 168;
            this.btn_SHOT_ERR.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_SHOT_ERR.ButtonClick += new System.EventHandler(this.btn_SHOT_ERR_ButtonClick);
            // 
            // Panel_Doc_s1122
            // 
            this.Panel_Doc_s1122.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.Panel_Doc_s1122.ColumnCount = 5;
            this.Panel_Doc_s1122.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.Panel_Doc_s1122.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.Panel_Doc_s1122.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.Panel_Doc_s1122.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.Panel_Doc_s1122.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 35F));
            this.Panel_Doc_s1122.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_Doc_s1122.Controls.Add(this.tLabel26, 3, 0);
            this.Panel_Doc_s1122.Controls.Add(this.tLabel34, 0, 2);
            this.Panel_Doc_s1122.Controls.Add(this.tLabel30, 0, 1);
            this.Panel_Doc_s1122.Controls.Add(this.tLabel29, 1, 0);
            this.Panel_Doc_s1122.Controls.Add(this.lblFacStatus_TD, 4, 2);
            this.Panel_Doc_s1122.Controls.Add(this.lblFacStatus_TC, 4, 1);
            this.Panel_Doc_s1122.Controls.Add(this.lblFacStatus_TU, 4, 0);
            this.Panel_Doc_s1122.Controls.Add(this.tLabel25, 0, 0);
            this.Panel_Doc_s1122.Controls.Add(this.lblFacStatus_SU, 2, 0);
            this.Panel_Doc_s1122.Controls.Add(this.lblFacStatus_SC, 2, 1);
            this.Panel_Doc_s1122.Controls.Add(this.lblFacStatus_SD, 2, 2);
            this.Panel_Doc_s1122.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Doc_s1122.Location = new System.Drawing.Point(267, 3);
            this.Panel_Doc_s1122.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Panel_Doc_s1122.Name = "Panel_Doc_s1122";
            this.Panel_Doc_s1122.RowCount = 3;
            this.Panel_Doc_s1122.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.Panel_Doc_s1122.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.Panel_Doc_s1122.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.Panel_Doc_s1122.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_Doc_s1122.Size = new System.Drawing.Size(278, 94);
            this.Panel_Doc_s1122.TabIndex = 7;
            // 
            // tLabel26
            // 
            this.tLabel26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel26.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel26.BorderBottom = true;
            this.tLabel26.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel26.BorderLeft = true;
            this.tLabel26.BorderRight = false;
            this.tLabel26.BorderTop = true;
            this.tLabel26.Caption = "현재온도";
            this.tLabel26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel26.FontSize = 12F;
            this.tLabel26.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel26.Location = new System.Drawing.Point(173, 2);
            this.tLabel26.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.tLabel26.Name = "tLabel26";
            this.Panel_Doc_s1122.SetRowSpan(this.tLabel26, 3);
            this.tLabel26.Size = new System.Drawing.Size(26, 90);
            this.tLabel26.TabIndex = 182;
            this.tLabel26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel26.Value = "현재온도";
            // 
            // tLabel34
            // 
            this.tLabel34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.tLabel34.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.tLabel34.BorderBottom = true;
            this.tLabel34.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel34.BorderLeft = true;
            this.tLabel34.BorderRight = true;
            this.tLabel34.BorderTop = true;
            this.tLabel34.Caption = "하열판";
            this.tLabel34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel34.FontSize = 12F;
            this.tLabel34.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel34.Location = new System.Drawing.Point(0, 62);
            this.tLabel34.Margin = new System.Windows.Forms.Padding(0, 0, 2, 2);
            this.tLabel34.Name = "tLabel34";
            this.tLabel34.Size = new System.Drawing.Size(64, 30);
            this.tLabel34.TabIndex = 181;
            this.tLabel34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel34.Value = "하열판";
            // 
            // tLabel30
            // 
            this.tLabel30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.tLabel30.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.tLabel30.BorderBottom = false;
            this.tLabel30.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel30.BorderLeft = true;
            this.tLabel30.BorderRight = true;
            this.tLabel30.BorderTop = true;
            this.tLabel30.Caption = "C R B";
            this.tLabel30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel30.FontSize = 12F;
            this.tLabel30.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel30.Location = new System.Drawing.Point(0, 31);
            this.tLabel30.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.tLabel30.Name = "tLabel30";
            this.tLabel30.Size = new System.Drawing.Size(64, 31);
            this.tLabel30.TabIndex = 174;
            this.tLabel30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel30.Value = "C R B";
            // 
            // tLabel29
            // 
            this.tLabel29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel29.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel29.BorderBottom = true;
            this.tLabel29.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel29.BorderLeft = true;
            this.tLabel29.BorderRight = false;
            this.tLabel29.BorderTop = true;
            this.tLabel29.Caption = "설정온도";
            this.tLabel29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel29.FontSize = 12F;
            this.tLabel29.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel29.Location = new System.Drawing.Point(68, 2);
            this.tLabel29.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.tLabel29.Name = "tLabel29";
            this.Panel_Doc_s1122.SetRowSpan(this.tLabel29, 3);
            this.tLabel29.Size = new System.Drawing.Size(26, 90);
            this.tLabel29.TabIndex = 172;
            this.tLabel29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel29.Value = "설정온도";
            // 
            // lblFacStatus_TD
            // 
            this.lblFacStatus_TD.BackColor = System.Drawing.Color.White;
            this.lblFacStatus_TD.BorderBackColor = System.Drawing.Color.White;
            this.lblFacStatus_TD.BorderBottom = true;
            this.lblFacStatus_TD.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblFacStatus_TD.BorderLeft = true;
            this.lblFacStatus_TD.BorderRight = true;
            this.lblFacStatus_TD.BorderTop = true;
            this.lblFacStatus_TD.Caption = "0";
            this.lblFacStatus_TD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFacStatus_TD.FontSize = 14.25F;
            this.lblFacStatus_TD.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblFacStatus_TD.Location = new System.Drawing.Point(199, 62);
            this.lblFacStatus_TD.Margin = new System.Windows.Forms.Padding(0, 0, 2, 2);
            this.lblFacStatus_TD.Name = "lblFacStatus_TD";
            this.lblFacStatus_TD.Size = new System.Drawing.Size(77, 30);
            this.lblFacStatus_TD.TabIndex = 177;
            this.lblFacStatus_TD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFacStatus_TD.Value = "0";
            // 
            // lblFacStatus_TC
            // 
            this.lblFacStatus_TC.BackColor = System.Drawing.Color.White;
            this.lblFacStatus_TC.BorderBackColor = System.Drawing.Color.White;
            this.lblFacStatus_TC.BorderBottom = false;
            this.lblFacStatus_TC.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblFacStatus_TC.BorderLeft = true;
            this.lblFacStatus_TC.BorderRight = true;
            this.lblFacStatus_TC.BorderTop = true;
            this.lblFacStatus_TC.Caption = "0";
            this.lblFacStatus_TC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFacStatus_TC.FontSize = 14.25F;
            this.lblFacStatus_TC.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblFacStatus_TC.Location = new System.Drawing.Point(199, 31);
            this.lblFacStatus_TC.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.lblFacStatus_TC.Name = "lblFacStatus_TC";
            this.lblFacStatus_TC.Size = new System.Drawing.Size(77, 31);
            this.lblFacStatus_TC.TabIndex = 176;
            this.lblFacStatus_TC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFacStatus_TC.Value = "0";
            // 
            // lblFacStatus_TU
            // 
            this.lblFacStatus_TU.BackColor = System.Drawing.Color.White;
            this.lblFacStatus_TU.BorderBackColor = System.Drawing.Color.White;
            this.lblFacStatus_TU.BorderBottom = false;
            this.lblFacStatus_TU.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblFacStatus_TU.BorderLeft = true;
            this.lblFacStatus_TU.BorderRight = true;
            this.lblFacStatus_TU.BorderTop = true;
            this.lblFacStatus_TU.Caption = "0";
            this.lblFacStatus_TU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFacStatus_TU.FontSize = 14.25F;
            this.lblFacStatus_TU.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblFacStatus_TU.Location = new System.Drawing.Point(199, 2);
            this.lblFacStatus_TU.Margin = new System.Windows.Forms.Padding(0, 2, 2, 0);
            this.lblFacStatus_TU.Name = "lblFacStatus_TU";
            this.lblFacStatus_TU.Size = new System.Drawing.Size(77, 29);
            this.lblFacStatus_TU.TabIndex = 175;
            this.lblFacStatus_TU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFacStatus_TU.Value = "0";
            // 
            // tLabel25
            // 
            this.tLabel25.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.tLabel25.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.tLabel25.BorderBottom = false;
            this.tLabel25.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel25.BorderLeft = true;
            this.tLabel25.BorderRight = true;
            this.tLabel25.BorderTop = true;
            this.tLabel25.Caption = "상열판";
            this.tLabel25.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel25.FontSize = 12F;
            this.tLabel25.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel25.Location = new System.Drawing.Point(0, 2);
            this.tLabel25.Margin = new System.Windows.Forms.Padding(0, 2, 2, 0);
            this.tLabel25.Name = "tLabel25";
            this.tLabel25.Size = new System.Drawing.Size(64, 29);
            this.tLabel25.TabIndex = 173;
            this.tLabel25.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel25.Value = "상열판";
            // 
            // lblFacStatus_SU
            // 
            this.lblFacStatus_SU.BackColor = System.Drawing.Color.White;
            this.lblFacStatus_SU.BorderBackColor = System.Drawing.Color.White;
            this.lblFacStatus_SU.BorderBottom = false;
            this.lblFacStatus_SU.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblFacStatus_SU.BorderLeft = true;
            this.lblFacStatus_SU.BorderRight = true;
            this.lblFacStatus_SU.BorderTop = true;
            this.lblFacStatus_SU.Caption = "0";
            this.lblFacStatus_SU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFacStatus_SU.FontSize = 14.25F;
            this.lblFacStatus_SU.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblFacStatus_SU.Location = new System.Drawing.Point(94, 2);
            this.lblFacStatus_SU.Margin = new System.Windows.Forms.Padding(0, 2, 2, 0);
            this.lblFacStatus_SU.Name = "lblFacStatus_SU";
            this.lblFacStatus_SU.Size = new System.Drawing.Size(75, 29);
            this.lblFacStatus_SU.TabIndex = 178;
            this.lblFacStatus_SU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFacStatus_SU.Value = "0";
            // 
            // lblFacStatus_SC
            // 
            this.lblFacStatus_SC.BackColor = System.Drawing.Color.White;
            this.lblFacStatus_SC.BorderBackColor = System.Drawing.Color.White;
            this.lblFacStatus_SC.BorderBottom = false;
            this.lblFacStatus_SC.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblFacStatus_SC.BorderLeft = true;
            this.lblFacStatus_SC.BorderRight = true;
            this.lblFacStatus_SC.BorderTop = true;
            this.lblFacStatus_SC.Caption = "0";
            this.lblFacStatus_SC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFacStatus_SC.FontSize = 14.25F;
            this.lblFacStatus_SC.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblFacStatus_SC.Location = new System.Drawing.Point(94, 31);
            this.lblFacStatus_SC.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.lblFacStatus_SC.Name = "lblFacStatus_SC";
            this.lblFacStatus_SC.Size = new System.Drawing.Size(75, 31);
            this.lblFacStatus_SC.TabIndex = 179;
            this.lblFacStatus_SC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFacStatus_SC.Value = "0";
            this.lblFacStatus_SC.Click += new System.EventHandler(this.lblFacStatus_SC_Click);
            // 
            // lblFacStatus_SD
            // 
            this.lblFacStatus_SD.BackColor = System.Drawing.Color.White;
            this.lblFacStatus_SD.BorderBackColor = System.Drawing.Color.White;
            this.lblFacStatus_SD.BorderBottom = true;
            this.lblFacStatus_SD.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblFacStatus_SD.BorderLeft = true;
            this.lblFacStatus_SD.BorderRight = true;
            this.lblFacStatus_SD.BorderTop = true;
            this.lblFacStatus_SD.Caption = "0";
            this.lblFacStatus_SD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFacStatus_SD.FontSize = 14.25F;
            this.lblFacStatus_SD.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblFacStatus_SD.Location = new System.Drawing.Point(94, 62);
            this.lblFacStatus_SD.Margin = new System.Windows.Forms.Padding(0, 0, 2, 2);
            this.lblFacStatus_SD.Name = "lblFacStatus_SD";
            this.lblFacStatus_SD.Size = new System.Drawing.Size(75, 30);
            this.lblFacStatus_SD.TabIndex = 180;
            this.lblFacStatus_SD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFacStatus_SD.Value = "0";
            // 
            // Panel_Doc_s1121
            // 
            this.Panel_Doc_s1121.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.Panel_Doc_s1121.ColumnCount = 4;
            this.Panel_Doc_s1121.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Panel_Doc_s1121.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Panel_Doc_s1121.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Panel_Doc_s1121.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Panel_Doc_s1121.Controls.Add(this.lblFacStatus_Time1, 0, 2);
            this.Panel_Doc_s1121.Controls.Add(this.lblFacStatus_Time3, 2, 2);
            this.Panel_Doc_s1121.Controls.Add(this.lblFacStatus_Time4, 3, 2);
            this.Panel_Doc_s1121.Controls.Add(this.lblFacStatus_Time2, 1, 2);
            this.Panel_Doc_s1121.Controls.Add(this.tLabel16, 0, 1);
            this.Panel_Doc_s1121.Controls.Add(this.tLabel17, 1, 1);
            this.Panel_Doc_s1121.Controls.Add(this.tLabel18, 2, 1);
            this.Panel_Doc_s1121.Controls.Add(this.tLabel19, 3, 1);
            this.Panel_Doc_s1121.Controls.Add(this.lblFacStatus, 0, 0);
            this.Panel_Doc_s1121.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Doc_s1121.Location = new System.Drawing.Point(0, 3);
            this.Panel_Doc_s1121.Margin = new System.Windows.Forms.Padding(0, 3, 2, 3);
            this.Panel_Doc_s1121.Name = "Panel_Doc_s1121";
            this.Panel_Doc_s1121.RowCount = 3;
            this.Panel_Doc_s1121.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.Panel_Doc_s1121.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.Panel_Doc_s1121.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.Panel_Doc_s1121.Size = new System.Drawing.Size(263, 94);
            this.Panel_Doc_s1121.TabIndex = 5;
            // 
            // lblFacStatus_Time1
            // 
            this.lblFacStatus_Time1.BackColor = System.Drawing.Color.White;
            this.lblFacStatus_Time1.BorderBackColor = System.Drawing.Color.White;
            this.lblFacStatus_Time1.BorderBottom = true;
            this.lblFacStatus_Time1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblFacStatus_Time1.BorderLeft = true;
            this.lblFacStatus_Time1.BorderRight = false;
            this.lblFacStatus_Time1.BorderTop = false;
            this.lblFacStatus_Time1.Caption = "0";
            this.lblFacStatus_Time1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFacStatus_Time1.FontSize = 14.25F;
            this.lblFacStatus_Time1.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblFacStatus_Time1.Location = new System.Drawing.Point(2, 62);
            this.lblFacStatus_Time1.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.lblFacStatus_Time1.Name = "lblFacStatus_Time1";
            this.lblFacStatus_Time1.Size = new System.Drawing.Size(63, 30);
            this.lblFacStatus_Time1.TabIndex = 171;
            this.lblFacStatus_Time1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFacStatus_Time1.Value = "0";
            // 
            // lblFacStatus_Time3
            // 
            this.lblFacStatus_Time3.BackColor = System.Drawing.Color.White;
            this.lblFacStatus_Time3.BorderBackColor = System.Drawing.Color.White;
            this.lblFacStatus_Time3.BorderBottom = true;
            this.lblFacStatus_Time3.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblFacStatus_Time3.BorderLeft = true;
            this.lblFacStatus_Time3.BorderRight = false;
            this.lblFacStatus_Time3.BorderTop = false;
            this.lblFacStatus_Time3.Caption = "0";
            this.lblFacStatus_Time3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFacStatus_Time3.FontSize = 14.25F;
            this.lblFacStatus_Time3.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblFacStatus_Time3.Location = new System.Drawing.Point(130, 62);
            this.lblFacStatus_Time3.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.lblFacStatus_Time3.Name = "lblFacStatus_Time3";
            this.lblFacStatus_Time3.Size = new System.Drawing.Size(65, 30);
            this.lblFacStatus_Time3.TabIndex = 170;
            this.lblFacStatus_Time3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFacStatus_Time3.Value = "0";
            // 
            // lblFacStatus_Time4
            // 
            this.lblFacStatus_Time4.BackColor = System.Drawing.Color.White;
            this.lblFacStatus_Time4.BorderBackColor = System.Drawing.Color.White;
            this.lblFacStatus_Time4.BorderBottom = true;
            this.lblFacStatus_Time4.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblFacStatus_Time4.BorderLeft = true;
            this.lblFacStatus_Time4.BorderRight = true;
            this.lblFacStatus_Time4.BorderTop = false;
            this.lblFacStatus_Time4.Caption = "0";
            this.lblFacStatus_Time4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFacStatus_Time4.FontSize = 14.25F;
            this.lblFacStatus_Time4.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblFacStatus_Time4.Location = new System.Drawing.Point(195, 62);
            this.lblFacStatus_Time4.Margin = new System.Windows.Forms.Padding(0, 0, 2, 2);
            this.lblFacStatus_Time4.Name = "lblFacStatus_Time4";
            this.lblFacStatus_Time4.Size = new System.Drawing.Size(66, 30);
            this.lblFacStatus_Time4.TabIndex = 169;
            this.lblFacStatus_Time4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFacStatus_Time4.Value = "0";
            // 
            // lblFacStatus_Time2
            // 
            this.lblFacStatus_Time2.BackColor = System.Drawing.Color.White;
            this.lblFacStatus_Time2.BorderBackColor = System.Drawing.Color.White;
            this.lblFacStatus_Time2.BorderBottom = true;
            this.lblFacStatus_Time2.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblFacStatus_Time2.BorderLeft = true;
            this.lblFacStatus_Time2.BorderRight = false;
            this.lblFacStatus_Time2.BorderTop = false;
            this.lblFacStatus_Time2.Caption = "0";
            this.lblFacStatus_Time2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFacStatus_Time2.FontSize = 14.25F;
            this.lblFacStatus_Time2.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblFacStatus_Time2.Location = new System.Drawing.Point(65, 62);
            this.lblFacStatus_Time2.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.lblFacStatus_Time2.Name = "lblFacStatus_Time2";
            this.lblFacStatus_Time2.Size = new System.Drawing.Size(65, 30);
            this.lblFacStatus_Time2.TabIndex = 168;
            this.lblFacStatus_Time2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFacStatus_Time2.Value = "0";
            // 
            // tLabel16
            // 
            this.tLabel16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel16.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel16.BorderBottom = true;
            this.tLabel16.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel16.BorderLeft = true;
            this.tLabel16.BorderRight = false;
            this.tLabel16.BorderTop = false;
            this.tLabel16.Caption = "사출";
            this.tLabel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel16.FontSize = 13F;
            this.tLabel16.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel16.Location = new System.Drawing.Point(2, 31);
            this.tLabel16.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.tLabel16.Name = "tLabel16";
            this.tLabel16.Size = new System.Drawing.Size(63, 31);
            this.tLabel16.TabIndex = 28;
            this.tLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel16.Value = "사출";
            // 
            // tLabel17
            // 
            this.tLabel17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel17.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel17.BorderBottom = true;
            this.tLabel17.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel17.BorderLeft = true;
            this.tLabel17.BorderRight = false;
            this.tLabel17.BorderTop = false;
            this.tLabel17.Caption = "가류";
            this.tLabel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel17.FontSize = 13F;
            this.tLabel17.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel17.Location = new System.Drawing.Point(65, 31);
            this.tLabel17.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel17.Name = "tLabel17";
            this.tLabel17.Size = new System.Drawing.Size(65, 31);
            this.tLabel17.TabIndex = 29;
            this.tLabel17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel17.Value = "가류";
            // 
            // tLabel18
            // 
            this.tLabel18.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel18.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel18.BorderBottom = true;
            this.tLabel18.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel18.BorderLeft = true;
            this.tLabel18.BorderRight = false;
            this.tLabel18.BorderTop = false;
            this.tLabel18.Caption = "개폐";
            this.tLabel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel18.FontSize = 13F;
            this.tLabel18.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel18.Location = new System.Drawing.Point(130, 31);
            this.tLabel18.Margin = new System.Windows.Forms.Padding(0);
            this.tLabel18.Name = "tLabel18";
            this.tLabel18.Size = new System.Drawing.Size(65, 31);
            this.tLabel18.TabIndex = 30;
            this.tLabel18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel18.Value = "개폐";
            // 
            // tLabel19
            // 
            this.tLabel19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel19.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel19.BorderBottom = true;
            this.tLabel19.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel19.BorderLeft = true;
            this.tLabel19.BorderRight = true;
            this.tLabel19.BorderTop = false;
            this.tLabel19.Caption = "비가동";
            this.tLabel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel19.FontSize = 12F;
            this.tLabel19.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel19.Location = new System.Drawing.Point(195, 31);
            this.tLabel19.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.tLabel19.Name = "tLabel19";
            this.tLabel19.Size = new System.Drawing.Size(66, 31);
            this.tLabel19.TabIndex = 31;
            this.tLabel19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel19.Value = "비가동";
            // 
            // lblFacStatus
            // 
            this.lblFacStatus.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.lblFacStatus.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.lblFacStatus.BorderBottom = true;
            this.lblFacStatus.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblFacStatus.BorderLeft = true;
            this.lblFacStatus.BorderRight = true;
            this.lblFacStatus.BorderTop = true;
            this.lblFacStatus.Caption = "상태";
            this.Panel_Doc_s1121.SetColumnSpan(this.lblFacStatus, 4);
            this.lblFacStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFacStatus.FontSize = 13F;
            this.lblFacStatus.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblFacStatus.ForeColor = System.Drawing.Color.Black;
            this.lblFacStatus.Location = new System.Drawing.Point(2, 2);
            this.lblFacStatus.Margin = new System.Windows.Forms.Padding(2, 2, 2, 0);
            this.lblFacStatus.Name = "lblFacStatus";
            this.lblFacStatus.Size = new System.Drawing.Size(259, 29);
            this.lblFacStatus.TabIndex = 32;
            this.lblFacStatus.Tag = "현 사이클 상태";
            this.lblFacStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblFacStatus.Value = "상태";
            // 
            // Panel_Doc_s1123
            // 
            this.Panel_Doc_s1123.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.Panel_Doc_s1123.ColumnCount = 3;
            this.Panel_Doc_s1123.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 82F));
            this.Panel_Doc_s1123.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.Panel_Doc_s1123.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.Panel_Doc_s1123.Controls.Add(this.opnCavity, 2, 1);
            this.Panel_Doc_s1123.Controls.Add(this.lblCAST_CD, 1, 0);
            this.Panel_Doc_s1123.Controls.Add(this.btnFMCast, 0, 0);
            this.Panel_Doc_s1123.Controls.Add(this.tLabel1, 1, 1);
            this.Panel_Doc_s1123.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Doc_s1123.Location = new System.Drawing.Point(549, 3);
            this.Panel_Doc_s1123.Margin = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.Panel_Doc_s1123.Name = "Panel_Doc_s1123";
            this.Panel_Doc_s1123.RowCount = 2;
            this.Panel_Doc_s1123.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Panel_Doc_s1123.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Panel_Doc_s1123.Size = new System.Drawing.Size(254, 94);
            this.Panel_Doc_s1123.TabIndex = 6;
            // 
            // opnCavity
            // 
            this.opnCavity.BackColor = System.Drawing.SystemColors.Window;
            this.opnCavity.BorderBackColor = System.Drawing.SystemColors.Window;
            this.opnCavity.BorderBottom = true;
            this.opnCavity.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.opnCavity.BorderLeft = true;
            this.opnCavity.BorderRight = false;
            this.opnCavity.BorderTop = true;
            this.opnCavity.Caption = "";
            this.opnCavity.DefaultPopup = "NUMERIC";
            this.opnCavity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opnCavity.FontSize = 14.25F;
            this.opnCavity.FontStyle = System.Drawing.FontStyle.Regular;
            this.opnCavity.Location = new System.Drawing.Point(159, 50);
            this.opnCavity.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.opnCavity.Name = "opnCavity";
            this.opnCavity.PasswordChar = '\0';
            this.opnCavity.SelectedText = "";
            this.opnCavity.SelectionLength = 0;
            this.opnCavity.SelectionStart = 0;
            this.opnCavity.Size = new System.Drawing.Size(92, 41);
            this.opnCavity.TabIndex = 22;
            this.opnCavity.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.opnCavity.TextColor = System.Drawing.SystemColors.ControlText;
            this.opnCavity.Value = "1";
            this.opnCavity.ValueName = "1";
            this.opnCavity.EnterKeyDown += new System.EventHandler(this.opnCavity_EnterKeyDown);
            this.opnCavity.ValueChanged += new System.EventHandler(this.opnCavity_ValueChanged);
            // 
            // lblCAST_CD
            // 
            this.lblCAST_CD.BackColor = System.Drawing.Color.White;
            this.lblCAST_CD.BorderBackColor = System.Drawing.Color.White;
            this.lblCAST_CD.BorderBottom = true;
            this.lblCAST_CD.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblCAST_CD.BorderLeft = true;
            this.lblCAST_CD.BorderRight = true;
            this.lblCAST_CD.BorderTop = true;
            this.lblCAST_CD.Caption = "";
            this.Panel_Doc_s1123.SetColumnSpan(this.lblCAST_CD, 2);
            this.lblCAST_CD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCAST_CD.FontSize = 12.75F;
            this.lblCAST_CD.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblCAST_CD.Location = new System.Drawing.Point(84, 3);
            this.lblCAST_CD.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.lblCAST_CD.Name = "lblCAST_CD";
            this.lblCAST_CD.Size = new System.Drawing.Size(168, 41);
            this.lblCAST_CD.TabIndex = 167;
            this.lblCAST_CD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCAST_CD.Value = "";
            // 
            // btnFMCast
            // 
            this.btnFMCast.BackColor = System.Drawing.SystemColors.Control;
            this.btnFMCast.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btnFMCast.BorderBottom = true;
            this.btnFMCast.BorderColor = System.Drawing.SystemColors.Control;
            this.btnFMCast.BorderLeft = true;
            this.btnFMCast.BorderRight = true;
            this.btnFMCast.BorderTop = true;
            this.btnFMCast.BorderWidth = 0;
            this.btnFMCast.ButtonSelected = false;
            this.btnFMCast.Caption = "금 형 선 택";
            this.btnFMCast.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnFMCast.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.btnFMCast.FontSize = 14.25F;
            this.btnFMCast.FontStyle = System.Drawing.FontStyle.Regular;
            this.btnFMCast.ForeColor = System.Drawing.Color.Black;
            this.btnFMCast.IConImage1 = null;
            this.btnFMCast.IConImage2 = null;
            this.btnFMCast.IConViewFlag = false;
            this.btnFMCast.ImageButton = ((System.Drawing.Image)(resources.GetObject("btnFMCast.ImageButton")));
            this.btnFMCast.ImageButtonViewFlag = false;
            this.btnFMCast.Location = new System.Drawing.Point(3, 3);
            this.btnFMCast.Name = "btnFMCast";
            this.btnFMCast.Padding = new System.Windows.Forms.Padding(1);
            this.Panel_Doc_s1123.SetRowSpan(this.btnFMCast, 2);
            this.btnFMCast.SelectedWidth = 3;
            this.btnFMCast.Size = new System.Drawing.Size(76, 88);
            this.btnFMCast.TabIndex = 166;
            this.btnFMCast.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnFMCast.ButtonClick += new System.EventHandler(this.btnFMCast_Click);
            // 
            // tLabel1
            // 
            this.tLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel1.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel1.BorderBottom = true;
            this.tLabel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel1.BorderLeft = true;
            this.tLabel1.BorderRight = false;
            this.tLabel1.BorderTop = true;
            this.tLabel1.Caption = "캐비티";
            this.tLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel1.FontSize = 12F;
            this.tLabel1.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel1.ForeColor = System.Drawing.Color.Blue;
            this.tLabel1.Location = new System.Drawing.Point(84, 50);
            this.tLabel1.Margin = new System.Windows.Forms.Padding(2, 3, 0, 3);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(75, 41);
            this.tLabel1.TabIndex = 19;
            this.tLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel1.Value = "캐비티";
            // 
            // Panel_Doc_s113
            // 
            this.Panel_Doc_s113.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.Panel_Doc_s113.ColumnCount = 11;
            this.Panel_Doc_s113.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
            this.Panel_Doc_s113.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.Panel_Doc_s113.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.Panel_Doc_s113.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.49975F));
            this.Panel_Doc_s113.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.49975F));
            this.Panel_Doc_s113.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.49975F));
            this.Panel_Doc_s113.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.49975F));
            this.Panel_Doc_s113.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.50025F));
            this.Panel_Doc_s113.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.50025F));
            this.Panel_Doc_s113.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.50025F));
            this.Panel_Doc_s113.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.50025F));
            this.Panel_Doc_s113.Controls.Add(this.lbl_RATE_BAD, 10, 1);
            this.Panel_Doc_s113.Controls.Add(this.lbl_RATE_PROD, 9, 1);
            this.Panel_Doc_s113.Controls.Add(this.lbl_BAD_QTY, 8, 1);
            this.Panel_Doc_s113.Controls.Add(this.lbl_GOOD_QTY, 7, 1);
            this.Panel_Doc_s113.Controls.Add(this.tLabel14, 1, 0);
            this.Panel_Doc_s113.Controls.Add(this.lblITEM_CD, 0, 1);
            this.Panel_Doc_s113.Controls.Add(this.lbl_GOAL_PAN_CNT, 3, 2);
            this.Panel_Doc_s113.Controls.Add(this.lblITEM_NM, 0, 2);
            this.Panel_Doc_s113.Controls.Add(this.tLabel15, 0, 0);
            this.Panel_Doc_s113.Controls.Add(this.tLabel11, 4, 0);
            this.Panel_Doc_s113.Controls.Add(this.tLabel10, 3, 0);
            this.Panel_Doc_s113.Controls.Add(this.tLabel9, 2, 0);
            this.Panel_Doc_s113.Controls.Add(this.tLabel7, 2, 1);
            this.Panel_Doc_s113.Controls.Add(this.tLabel8, 2, 2);
            this.Panel_Doc_s113.Controls.Add(this.tLabel12, 5, 0);
            this.Panel_Doc_s113.Controls.Add(this.tLabel13, 6, 0);
            this.Panel_Doc_s113.Controls.Add(this.tgl_AutoMenual, 1, 1);
            this.Panel_Doc_s113.Controls.Add(this.lbl_DEEP_NM, 9, 2);
            this.Panel_Doc_s113.Controls.Add(this.tLabel20, 7, 0);
            this.Panel_Doc_s113.Controls.Add(this.tLabel21, 8, 0);
            this.Panel_Doc_s113.Controls.Add(this.tLabel22, 9, 0);
            this.Panel_Doc_s113.Controls.Add(this.tLabel23, 10, 0);
            this.Panel_Doc_s113.Controls.Add(this.lbl_BOX_NM, 7, 2);
            this.Panel_Doc_s113.Controls.Add(this.opnDEEP_QTY, 10, 2);
            this.Panel_Doc_s113.Controls.Add(this.lbl_GOAL_WORK_QTY, 3, 1);
            this.Panel_Doc_s113.Controls.Add(this.lbl_TOTAL_WORK_QTY, 4, 1);
            this.Panel_Doc_s113.Controls.Add(this.lbl_TOTAL_PAN_CNT, 4, 2);
            this.Panel_Doc_s113.Controls.Add(this.lbl_PROD_QTY, 5, 1);
            this.Panel_Doc_s113.Controls.Add(this.lbl_PROD_PAN_CNT, 5, 2);
            this.Panel_Doc_s113.Controls.Add(this.lbl_CURR_WORK_QTY, 6, 1);
            this.Panel_Doc_s113.Controls.Add(this.lbl_CURR_PAN_CNT, 6, 2);
            this.Panel_Doc_s113.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Doc_s113.Location = new System.Drawing.Point(0, 233);
            this.Panel_Doc_s113.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.Panel_Doc_s113.Name = "Panel_Doc_s113";
            this.Panel_Doc_s113.RowCount = 3;
            this.Panel_Doc_s113.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.Panel_Doc_s113.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.Panel_Doc_s113.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 34F));
            this.Panel_Doc_s113.Size = new System.Drawing.Size(886, 114);
            this.Panel_Doc_s113.TabIndex = 111;
            // 
            // lbl_RATE_BAD
            // 
            this.lbl_RATE_BAD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_RATE_BAD.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_RATE_BAD.BorderBottom = true;
            this.lbl_RATE_BAD.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_RATE_BAD.BorderLeft = false;
            this.lbl_RATE_BAD.BorderRight = true;
            this.lbl_RATE_BAD.BorderTop = false;
            this.lbl_RATE_BAD.Caption = "0";
            this.lbl_RATE_BAD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_RATE_BAD.FontSize = 14.25F;
            this.lbl_RATE_BAD.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_RATE_BAD.ForeColor = System.Drawing.Color.Red;
            this.lbl_RATE_BAD.Location = new System.Drawing.Point(813, 36);
            this.lbl_RATE_BAD.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.lbl_RATE_BAD.Name = "lbl_RATE_BAD";
            this.lbl_RATE_BAD.Size = new System.Drawing.Size(71, 38);
            this.lbl_RATE_BAD.TabIndex = 51;
            this.lbl_RATE_BAD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_RATE_BAD.Value = "0";
            // 
            // lbl_RATE_PROD
            // 
            this.lbl_RATE_PROD.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_RATE_PROD.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_RATE_PROD.BorderBottom = true;
            this.lbl_RATE_PROD.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_RATE_PROD.BorderLeft = false;
            this.lbl_RATE_PROD.BorderRight = true;
            this.lbl_RATE_PROD.BorderTop = false;
            this.lbl_RATE_PROD.Caption = "0";
            this.lbl_RATE_PROD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_RATE_PROD.FontSize = 14.25F;
            this.lbl_RATE_PROD.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_RATE_PROD.ForeColor = System.Drawing.Color.Blue;
            this.lbl_RATE_PROD.Location = new System.Drawing.Point(744, 36);
            this.lbl_RATE_PROD.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_RATE_PROD.Name = "lbl_RATE_PROD";
            this.lbl_RATE_PROD.Size = new System.Drawing.Size(69, 38);
            this.lbl_RATE_PROD.TabIndex = 50;
            this.lbl_RATE_PROD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_RATE_PROD.Value = "0";
            // 
            // lbl_BAD_QTY
            // 
            this.lbl_BAD_QTY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_BAD_QTY.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_BAD_QTY.BorderBottom = true;
            this.lbl_BAD_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_BAD_QTY.BorderLeft = false;
            this.lbl_BAD_QTY.BorderRight = true;
            this.lbl_BAD_QTY.BorderTop = false;
            this.lbl_BAD_QTY.Caption = "0";
            this.lbl_BAD_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_BAD_QTY.FontSize = 14.25F;
            this.lbl_BAD_QTY.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_BAD_QTY.ForeColor = System.Drawing.Color.Red;
            this.lbl_BAD_QTY.Location = new System.Drawing.Point(675, 36);
            this.lbl_BAD_QTY.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_BAD_QTY.Name = "lbl_BAD_QTY";
            this.lbl_BAD_QTY.Size = new System.Drawing.Size(69, 38);
            this.lbl_BAD_QTY.TabIndex = 49;
            this.lbl_BAD_QTY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_BAD_QTY.Value = "0";
            // 
            // lbl_GOOD_QTY
            // 
            this.lbl_GOOD_QTY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_GOOD_QTY.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_GOOD_QTY.BorderBottom = true;
            this.lbl_GOOD_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_GOOD_QTY.BorderLeft = true;
            this.lbl_GOOD_QTY.BorderRight = true;
            this.lbl_GOOD_QTY.BorderTop = false;
            this.lbl_GOOD_QTY.Caption = "0";
            this.lbl_GOOD_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_GOOD_QTY.FontSize = 14.25F;
            this.lbl_GOOD_QTY.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_GOOD_QTY.ForeColor = System.Drawing.Color.Blue;
            this.lbl_GOOD_QTY.Location = new System.Drawing.Point(608, 36);
            this.lbl_GOOD_QTY.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.lbl_GOOD_QTY.Name = "lbl_GOOD_QTY";
            this.lbl_GOOD_QTY.Size = new System.Drawing.Size(67, 38);
            this.lbl_GOOD_QTY.TabIndex = 48;
            this.lbl_GOOD_QTY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_GOOD_QTY.Value = "0";
            // 
            // tLabel14
            // 
            this.tLabel14.BackColor = System.Drawing.Color.Cyan;
            this.tLabel14.BorderBackColor = System.Drawing.Color.Cyan;
            this.tLabel14.BorderBottom = true;
            this.tLabel14.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel14.BorderLeft = true;
            this.tLabel14.BorderRight = true;
            this.tLabel14.BorderTop = true;
            this.tLabel14.Caption = "실적";
            this.tLabel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel14.FontSize = 13F;
            this.tLabel14.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel14.Location = new System.Drawing.Point(182, 2);
            this.tLabel14.Margin = new System.Windows.Forms.Padding(2, 2, 2, 0);
            this.tLabel14.Name = "tLabel14";
            this.tLabel14.Size = new System.Drawing.Size(86, 34);
            this.tLabel14.TabIndex = 42;
            this.tLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel14.Value = "실적";
            // 
            // lblITEM_CD
            // 
            this.lblITEM_CD.BackColor = System.Drawing.Color.White;
            this.lblITEM_CD.BorderBackColor = System.Drawing.Color.White;
            this.lblITEM_CD.BorderBottom = true;
            this.lblITEM_CD.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblITEM_CD.BorderLeft = true;
            this.lblITEM_CD.BorderRight = true;
            this.lblITEM_CD.BorderTop = false;
            this.lblITEM_CD.Caption = "";
            this.lblITEM_CD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblITEM_CD.FontSize = 12F;
            this.lblITEM_CD.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblITEM_CD.Location = new System.Drawing.Point(2, 36);
            this.lblITEM_CD.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.lblITEM_CD.Name = "lblITEM_CD";
            this.lblITEM_CD.Size = new System.Drawing.Size(176, 38);
            this.lblITEM_CD.TabIndex = 41;
            this.lblITEM_CD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblITEM_CD.Value = "";
            // 
            // lbl_GOAL_PAN_CNT
            // 
            this.lbl_GOAL_PAN_CNT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_GOAL_PAN_CNT.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_GOAL_PAN_CNT.BorderBottom = true;
            this.lbl_GOAL_PAN_CNT.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_GOAL_PAN_CNT.BorderLeft = false;
            this.lbl_GOAL_PAN_CNT.BorderRight = true;
            this.lbl_GOAL_PAN_CNT.BorderTop = false;
            this.lbl_GOAL_PAN_CNT.Caption = "0";
            this.lbl_GOAL_PAN_CNT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_GOAL_PAN_CNT.FontSize = 14.25F;
            this.lbl_GOAL_PAN_CNT.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_GOAL_PAN_CNT.ForeColor = System.Drawing.Color.Black;
            this.lbl_GOAL_PAN_CNT.Location = new System.Drawing.Point(330, 74);
            this.lbl_GOAL_PAN_CNT.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.lbl_GOAL_PAN_CNT.Name = "lbl_GOAL_PAN_CNT";
            this.lbl_GOAL_PAN_CNT.Size = new System.Drawing.Size(69, 38);
            this.lbl_GOAL_PAN_CNT.TabIndex = 34;
            this.lbl_GOAL_PAN_CNT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_GOAL_PAN_CNT.Value = "0";
            // 
            // lblITEM_NM
            // 
            this.lblITEM_NM.BackColor = System.Drawing.Color.White;
            this.lblITEM_NM.BorderBackColor = System.Drawing.Color.White;
            this.lblITEM_NM.BorderBottom = true;
            this.lblITEM_NM.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblITEM_NM.BorderLeft = true;
            this.lblITEM_NM.BorderRight = true;
            this.lblITEM_NM.BorderTop = false;
            this.lblITEM_NM.Caption = "";
            this.lblITEM_NM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblITEM_NM.FontSize = 12F;
            this.lblITEM_NM.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblITEM_NM.Location = new System.Drawing.Point(2, 74);
            this.lblITEM_NM.Margin = new System.Windows.Forms.Padding(2, 0, 2, 2);
            this.lblITEM_NM.Name = "lblITEM_NM";
            this.lblITEM_NM.Size = new System.Drawing.Size(176, 38);
            this.lblITEM_NM.TabIndex = 40;
            this.lblITEM_NM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblITEM_NM.Value = "";
            // 
            // tLabel15
            // 
            this.tLabel15.BackColor = System.Drawing.Color.Cyan;
            this.tLabel15.BorderBackColor = System.Drawing.Color.Cyan;
            this.tLabel15.BorderBottom = true;
            this.tLabel15.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel15.BorderLeft = true;
            this.tLabel15.BorderRight = true;
            this.tLabel15.BorderTop = true;
            this.tLabel15.Caption = "품번";
            this.tLabel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel15.FontSize = 13F;
            this.tLabel15.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel15.Location = new System.Drawing.Point(2, 2);
            this.tLabel15.Margin = new System.Windows.Forms.Padding(2, 2, 2, 0);
            this.tLabel15.Name = "tLabel15";
            this.tLabel15.Size = new System.Drawing.Size(176, 34);
            this.tLabel15.TabIndex = 39;
            this.tLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel15.Value = "품번";
            // 
            // tLabel11
            // 
            this.tLabel11.BackColor = System.Drawing.Color.Cyan;
            this.tLabel11.BorderBackColor = System.Drawing.Color.Cyan;
            this.tLabel11.BorderBottom = true;
            this.tLabel11.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel11.BorderLeft = false;
            this.tLabel11.BorderRight = true;
            this.tLabel11.BorderTop = true;
            this.tLabel11.Caption = "생산";
            this.tLabel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel11.FontSize = 14.25F;
            this.tLabel11.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel11.Location = new System.Drawing.Point(399, 2);
            this.tLabel11.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.tLabel11.Name = "tLabel11";
            this.tLabel11.Size = new System.Drawing.Size(69, 34);
            this.tLabel11.TabIndex = 27;
            this.tLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel11.Value = "생산";
            // 
            // tLabel10
            // 
            this.tLabel10.BackColor = System.Drawing.Color.Cyan;
            this.tLabel10.BorderBackColor = System.Drawing.Color.Cyan;
            this.tLabel10.BorderBottom = true;
            this.tLabel10.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel10.BorderLeft = false;
            this.tLabel10.BorderRight = true;
            this.tLabel10.BorderTop = true;
            this.tLabel10.Caption = "목표";
            this.tLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel10.FontSize = 14.25F;
            this.tLabel10.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel10.Location = new System.Drawing.Point(330, 2);
            this.tLabel10.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.tLabel10.Name = "tLabel10";
            this.tLabel10.Size = new System.Drawing.Size(69, 34);
            this.tLabel10.TabIndex = 26;
            this.tLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel10.Value = "목표";
            // 
            // tLabel9
            // 
            this.tLabel9.BackColor = System.Drawing.Color.Cyan;
            this.tLabel9.BorderBackColor = System.Drawing.Color.Cyan;
            this.tLabel9.BorderBottom = true;
            this.tLabel9.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel9.BorderLeft = true;
            this.tLabel9.BorderRight = true;
            this.tLabel9.BorderTop = true;
            this.tLabel9.Caption = "구분";
            this.tLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel9.FontSize = 14.25F;
            this.tLabel9.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel9.Location = new System.Drawing.Point(272, 2);
            this.tLabel9.Margin = new System.Windows.Forms.Padding(2, 2, 0, 0);
            this.tLabel9.Name = "tLabel9";
            this.tLabel9.Size = new System.Drawing.Size(58, 34);
            this.tLabel9.TabIndex = 25;
            this.tLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel9.Value = "구분";
            // 
            // tLabel7
            // 
            this.tLabel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel7.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel7.BorderBottom = true;
            this.tLabel7.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel7.BorderLeft = true;
            this.tLabel7.BorderRight = true;
            this.tLabel7.BorderTop = false;
            this.tLabel7.Caption = "수량";
            this.tLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel7.FontSize = 14.25F;
            this.tLabel7.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel7.Location = new System.Drawing.Point(272, 36);
            this.tLabel7.Margin = new System.Windows.Forms.Padding(2, 0, 0, 0);
            this.tLabel7.Name = "tLabel7";
            this.tLabel7.Size = new System.Drawing.Size(58, 38);
            this.tLabel7.TabIndex = 23;
            this.tLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel7.Value = "수량";
            // 
            // tLabel8
            // 
            this.tLabel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel8.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel8.BorderBottom = true;
            this.tLabel8.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel8.BorderLeft = true;
            this.tLabel8.BorderRight = true;
            this.tLabel8.BorderTop = false;
            this.tLabel8.Caption = "판수";
            this.tLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel8.FontSize = 14.25F;
            this.tLabel8.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel8.Location = new System.Drawing.Point(272, 74);
            this.tLabel8.Margin = new System.Windows.Forms.Padding(2, 0, 0, 2);
            this.tLabel8.Name = "tLabel8";
            this.tLabel8.Size = new System.Drawing.Size(58, 38);
            this.tLabel8.TabIndex = 24;
            this.tLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel8.Value = "판수";
            // 
            // tLabel12
            // 
            this.tLabel12.BackColor = System.Drawing.Color.Cyan;
            this.tLabel12.BorderBackColor = System.Drawing.Color.Cyan;
            this.tLabel12.BorderBottom = true;
            this.tLabel12.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel12.BorderLeft = false;
            this.tLabel12.BorderRight = true;
            this.tLabel12.BorderTop = true;
            this.tLabel12.Caption = "실적";
            this.tLabel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel12.FontSize = 14.25F;
            this.tLabel12.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel12.Location = new System.Drawing.Point(468, 2);
            this.tLabel12.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.tLabel12.Name = "tLabel12";
            this.tLabel12.Size = new System.Drawing.Size(69, 34);
            this.tLabel12.TabIndex = 28;
            this.tLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel12.Value = "실적";
            // 
            // tLabel13
            // 
            this.tLabel13.BackColor = System.Drawing.Color.Cyan;
            this.tLabel13.BorderBackColor = System.Drawing.Color.Cyan;
            this.tLabel13.BorderBottom = true;
            this.tLabel13.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel13.BorderLeft = false;
            this.tLabel13.BorderRight = true;
            this.tLabel13.BorderTop = true;
            this.tLabel13.Caption = "현재";
            this.tLabel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel13.FontSize = 14.25F;
            this.tLabel13.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel13.Location = new System.Drawing.Point(537, 2);
            this.tLabel13.Margin = new System.Windows.Forms.Padding(0, 2, 2, 0);
            this.tLabel13.Name = "tLabel13";
            this.tLabel13.Size = new System.Drawing.Size(67, 34);
            this.tLabel13.TabIndex = 29;
            this.tLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel13.Value = "현재";
            // 
            // tgl_AutoMenual
            // 
            this.tgl_AutoMenual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.tgl_AutoMenual.BorderBackColorOff = System.Drawing.Color.Red;
            this.tgl_AutoMenual.BorderBackColorOn = System.Drawing.Color.Lime;
            this.tgl_AutoMenual.BorderBottom = false;
            this.tgl_AutoMenual.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.tgl_AutoMenual.BorderLeft = false;
            this.tgl_AutoMenual.BorderRight = false;
            this.tgl_AutoMenual.BorderTop = false;
            this.tgl_AutoMenual.CaptionOFF = "수동";
            this.tgl_AutoMenual.CaptionON = "자동";
            this.tgl_AutoMenual.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tgl_AutoMenual.FontSize = 15F;
            this.tgl_AutoMenual.FontStyle = System.Drawing.FontStyle.Bold;
            this.tgl_AutoMenual.Location = new System.Drawing.Point(183, 39);
            this.tgl_AutoMenual.Name = "tgl_AutoMenual";
            this.Panel_Doc_s113.SetRowSpan(this.tgl_AutoMenual, 2);
            this.tgl_AutoMenual.Selected = false;
            this.tgl_AutoMenual.Size = new System.Drawing.Size(84, 72);
            this.tgl_AutoMenual.TabIndex = 0;
            this.tgl_AutoMenual.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tgl_AutoMenual.Value = false;
            this.tgl_AutoMenual.ValueChar = "N";
            this.tgl_AutoMenual.ValueChar_SetSelectedChar = "Y";
            this.tgl_AutoMenual.ValueChar_SetUnSelectedChar = "N";
            this.tgl_AutoMenual.ButtonClick += new System.EventHandler(this.tgl_AutoMenual_ButtonClick);
            // 
            // lbl_DEEP_NM
            // 
            this.lbl_DEEP_NM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.lbl_DEEP_NM.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.lbl_DEEP_NM.BorderBottom = true;
            this.lbl_DEEP_NM.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_DEEP_NM.BorderLeft = false;
            this.lbl_DEEP_NM.BorderRight = true;
            this.lbl_DEEP_NM.BorderTop = true;
            this.lbl_DEEP_NM.Caption = "적입량";
            this.lbl_DEEP_NM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_DEEP_NM.FontSize = 12F;
            this.lbl_DEEP_NM.FontStyle = System.Drawing.FontStyle.Bold;
            this.lbl_DEEP_NM.ForeColor = System.Drawing.Color.Blue;
            this.lbl_DEEP_NM.Location = new System.Drawing.Point(744, 76);
            this.lbl_DEEP_NM.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.lbl_DEEP_NM.Name = "lbl_DEEP_NM";
            this.lbl_DEEP_NM.Size = new System.Drawing.Size(69, 36);
            this.lbl_DEEP_NM.TabIndex = 20;
            this.lbl_DEEP_NM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_DEEP_NM.Value = "적입량";
            // 
            // tLabel20
            // 
            this.tLabel20.BackColor = System.Drawing.Color.Cyan;
            this.tLabel20.BorderBackColor = System.Drawing.Color.Cyan;
            this.tLabel20.BorderBottom = true;
            this.tLabel20.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel20.BorderLeft = true;
            this.tLabel20.BorderRight = true;
            this.tLabel20.BorderTop = true;
            this.tLabel20.Caption = "양품";
            this.tLabel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel20.FontSize = 14.25F;
            this.tLabel20.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel20.Location = new System.Drawing.Point(608, 2);
            this.tLabel20.Margin = new System.Windows.Forms.Padding(2, 2, 0, 0);
            this.tLabel20.Name = "tLabel20";
            this.tLabel20.Size = new System.Drawing.Size(67, 34);
            this.tLabel20.TabIndex = 43;
            this.tLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel20.Value = "양품";
            // 
            // tLabel21
            // 
            this.tLabel21.BackColor = System.Drawing.Color.Cyan;
            this.tLabel21.BorderBackColor = System.Drawing.Color.Cyan;
            this.tLabel21.BorderBottom = true;
            this.tLabel21.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel21.BorderLeft = false;
            this.tLabel21.BorderRight = true;
            this.tLabel21.BorderTop = true;
            this.tLabel21.Caption = "불량";
            this.tLabel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel21.FontSize = 14.25F;
            this.tLabel21.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel21.Location = new System.Drawing.Point(675, 2);
            this.tLabel21.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.tLabel21.Name = "tLabel21";
            this.tLabel21.Size = new System.Drawing.Size(69, 34);
            this.tLabel21.TabIndex = 44;
            this.tLabel21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel21.Value = "불량";
            // 
            // tLabel22
            // 
            this.tLabel22.BackColor = System.Drawing.Color.Cyan;
            this.tLabel22.BorderBackColor = System.Drawing.Color.Cyan;
            this.tLabel22.BorderBottom = true;
            this.tLabel22.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel22.BorderLeft = false;
            this.tLabel22.BorderRight = true;
            this.tLabel22.BorderTop = true;
            this.tLabel22.Caption = "실적율";
            this.tLabel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel22.FontSize = 13F;
            this.tLabel22.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel22.Location = new System.Drawing.Point(744, 2);
            this.tLabel22.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.tLabel22.Name = "tLabel22";
            this.tLabel22.Size = new System.Drawing.Size(69, 34);
            this.tLabel22.TabIndex = 45;
            this.tLabel22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel22.Value = "실적율";
            // 
            // tLabel23
            // 
            this.tLabel23.BackColor = System.Drawing.Color.Cyan;
            this.tLabel23.BorderBackColor = System.Drawing.Color.Cyan;
            this.tLabel23.BorderBottom = true;
            this.tLabel23.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel23.BorderLeft = false;
            this.tLabel23.BorderRight = true;
            this.tLabel23.BorderTop = true;
            this.tLabel23.Caption = "불량율";
            this.tLabel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel23.FontSize = 13F;
            this.tLabel23.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel23.Location = new System.Drawing.Point(813, 2);
            this.tLabel23.Margin = new System.Windows.Forms.Padding(0, 2, 2, 0);
            this.tLabel23.Name = "tLabel23";
            this.tLabel23.Size = new System.Drawing.Size(71, 34);
            this.tLabel23.TabIndex = 46;
            this.tLabel23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel23.Value = "불량율";
            // 
            // lbl_BOX_NM
            // 
            this.lbl_BOX_NM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_BOX_NM.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_BOX_NM.BorderBottom = true;
            this.lbl_BOX_NM.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_BOX_NM.BorderLeft = true;
            this.lbl_BOX_NM.BorderRight = true;
            this.lbl_BOX_NM.BorderTop = true;
            this.lbl_BOX_NM.Caption = "";
            this.Panel_Doc_s113.SetColumnSpan(this.lbl_BOX_NM, 2);
            this.lbl_BOX_NM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_BOX_NM.FontSize = 14.25F;
            this.lbl_BOX_NM.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_BOX_NM.Location = new System.Drawing.Point(608, 76);
            this.lbl_BOX_NM.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.lbl_BOX_NM.Name = "lbl_BOX_NM";
            this.lbl_BOX_NM.Size = new System.Drawing.Size(136, 36);
            this.lbl_BOX_NM.TabIndex = 18;
            this.lbl_BOX_NM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_BOX_NM.Value = "";
            // 
            // opnDEEP_QTY
            // 
            this.opnDEEP_QTY.BackColor = System.Drawing.SystemColors.Window;
            this.opnDEEP_QTY.BorderBackColor = System.Drawing.SystemColors.Window;
            this.opnDEEP_QTY.BorderBottom = true;
            this.opnDEEP_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.opnDEEP_QTY.BorderLeft = false;
            this.opnDEEP_QTY.BorderRight = false;
            this.opnDEEP_QTY.BorderTop = true;
            this.opnDEEP_QTY.Caption = "";
            this.opnDEEP_QTY.DefaultPopup = "NUMERIC";
            this.opnDEEP_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opnDEEP_QTY.FontSize = 14.25F;
            this.opnDEEP_QTY.FontStyle = System.Drawing.FontStyle.Regular;
            this.opnDEEP_QTY.Location = new System.Drawing.Point(813, 76);
            this.opnDEEP_QTY.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
            this.opnDEEP_QTY.Name = "opnDEEP_QTY";
            this.opnDEEP_QTY.PasswordChar = '\0';
            this.opnDEEP_QTY.SelectedText = "";
            this.opnDEEP_QTY.SelectionLength = 0;
            this.opnDEEP_QTY.SelectionStart = 0;
            this.opnDEEP_QTY.Size = new System.Drawing.Size(71, 36);
            this.opnDEEP_QTY.TabIndex = 36;
            this.opnDEEP_QTY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.opnDEEP_QTY.TextColor = System.Drawing.SystemColors.ControlText;
            this.opnDEEP_QTY.Value = "1";
            this.opnDEEP_QTY.ValueName = "1";
            this.opnDEEP_QTY.EnterKeyDown += new System.EventHandler(this.opnDEEP_QTY_EnterKeyDown);
            this.opnDEEP_QTY.ValueChanged += new System.EventHandler(this.opnDEEP_QTY_ValueChanged);
            // 
            // lbl_GOAL_WORK_QTY
            // 
            this.lbl_GOAL_WORK_QTY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_GOAL_WORK_QTY.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_GOAL_WORK_QTY.BorderBottom = true;
            this.lbl_GOAL_WORK_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_GOAL_WORK_QTY.BorderLeft = false;
            this.lbl_GOAL_WORK_QTY.BorderRight = true;
            this.lbl_GOAL_WORK_QTY.BorderTop = false;
            this.lbl_GOAL_WORK_QTY.Caption = "0";
            this.lbl_GOAL_WORK_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_GOAL_WORK_QTY.FontSize = 14.25F;
            this.lbl_GOAL_WORK_QTY.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_GOAL_WORK_QTY.ForeColor = System.Drawing.Color.Black;
            this.lbl_GOAL_WORK_QTY.Location = new System.Drawing.Point(330, 36);
            this.lbl_GOAL_WORK_QTY.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_GOAL_WORK_QTY.Name = "lbl_GOAL_WORK_QTY";
            this.lbl_GOAL_WORK_QTY.Size = new System.Drawing.Size(69, 38);
            this.lbl_GOAL_WORK_QTY.TabIndex = 35;
            this.lbl_GOAL_WORK_QTY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_GOAL_WORK_QTY.Value = "0";
            // 
            // lbl_TOTAL_WORK_QTY
            // 
            this.lbl_TOTAL_WORK_QTY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_TOTAL_WORK_QTY.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_TOTAL_WORK_QTY.BorderBottom = true;
            this.lbl_TOTAL_WORK_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_TOTAL_WORK_QTY.BorderLeft = false;
            this.lbl_TOTAL_WORK_QTY.BorderRight = true;
            this.lbl_TOTAL_WORK_QTY.BorderTop = false;
            this.lbl_TOTAL_WORK_QTY.Caption = "0";
            this.lbl_TOTAL_WORK_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_TOTAL_WORK_QTY.FontSize = 14.25F;
            this.lbl_TOTAL_WORK_QTY.FontStyle = System.Drawing.FontStyle.Bold;
            this.lbl_TOTAL_WORK_QTY.ForeColor = System.Drawing.Color.Blue;
            this.lbl_TOTAL_WORK_QTY.Location = new System.Drawing.Point(399, 36);
            this.lbl_TOTAL_WORK_QTY.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_TOTAL_WORK_QTY.Name = "lbl_TOTAL_WORK_QTY";
            this.lbl_TOTAL_WORK_QTY.Size = new System.Drawing.Size(69, 38);
            this.lbl_TOTAL_WORK_QTY.TabIndex = 33;
            this.lbl_TOTAL_WORK_QTY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_TOTAL_WORK_QTY.Value = "0";
            // 
            // lbl_TOTAL_PAN_CNT
            // 
            this.lbl_TOTAL_PAN_CNT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_TOTAL_PAN_CNT.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_TOTAL_PAN_CNT.BorderBottom = true;
            this.lbl_TOTAL_PAN_CNT.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_TOTAL_PAN_CNT.BorderLeft = false;
            this.lbl_TOTAL_PAN_CNT.BorderRight = true;
            this.lbl_TOTAL_PAN_CNT.BorderTop = false;
            this.lbl_TOTAL_PAN_CNT.Caption = "0";
            this.lbl_TOTAL_PAN_CNT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_TOTAL_PAN_CNT.FontSize = 14.25F;
            this.lbl_TOTAL_PAN_CNT.FontStyle = System.Drawing.FontStyle.Bold;
            this.lbl_TOTAL_PAN_CNT.ForeColor = System.Drawing.Color.Blue;
            this.lbl_TOTAL_PAN_CNT.Location = new System.Drawing.Point(399, 74);
            this.lbl_TOTAL_PAN_CNT.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.lbl_TOTAL_PAN_CNT.Name = "lbl_TOTAL_PAN_CNT";
            this.lbl_TOTAL_PAN_CNT.Size = new System.Drawing.Size(69, 38);
            this.lbl_TOTAL_PAN_CNT.TabIndex = 32;
            this.lbl_TOTAL_PAN_CNT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_TOTAL_PAN_CNT.Value = "0";
            // 
            // lbl_PROD_QTY
            // 
            this.lbl_PROD_QTY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_PROD_QTY.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_PROD_QTY.BorderBottom = true;
            this.lbl_PROD_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_PROD_QTY.BorderLeft = false;
            this.lbl_PROD_QTY.BorderRight = true;
            this.lbl_PROD_QTY.BorderTop = false;
            this.lbl_PROD_QTY.Caption = "0";
            this.lbl_PROD_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_PROD_QTY.FontSize = 14.25F;
            this.lbl_PROD_QTY.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_PROD_QTY.ForeColor = System.Drawing.Color.Black;
            this.lbl_PROD_QTY.Location = new System.Drawing.Point(468, 36);
            this.lbl_PROD_QTY.Margin = new System.Windows.Forms.Padding(0);
            this.lbl_PROD_QTY.Name = "lbl_PROD_QTY";
            this.lbl_PROD_QTY.Size = new System.Drawing.Size(69, 38);
            this.lbl_PROD_QTY.TabIndex = 38;
            this.lbl_PROD_QTY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_PROD_QTY.Value = "0";
            // 
            // lbl_PROD_PAN_CNT
            // 
            this.lbl_PROD_PAN_CNT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_PROD_PAN_CNT.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_PROD_PAN_CNT.BorderBottom = true;
            this.lbl_PROD_PAN_CNT.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_PROD_PAN_CNT.BorderLeft = false;
            this.lbl_PROD_PAN_CNT.BorderRight = true;
            this.lbl_PROD_PAN_CNT.BorderTop = false;
            this.lbl_PROD_PAN_CNT.Caption = "0";
            this.lbl_PROD_PAN_CNT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_PROD_PAN_CNT.FontSize = 14.25F;
            this.lbl_PROD_PAN_CNT.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_PROD_PAN_CNT.ForeColor = System.Drawing.Color.Black;
            this.lbl_PROD_PAN_CNT.Location = new System.Drawing.Point(468, 74);
            this.lbl_PROD_PAN_CNT.Margin = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.lbl_PROD_PAN_CNT.Name = "lbl_PROD_PAN_CNT";
            this.lbl_PROD_PAN_CNT.Size = new System.Drawing.Size(69, 38);
            this.lbl_PROD_PAN_CNT.TabIndex = 37;
            this.lbl_PROD_PAN_CNT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_PROD_PAN_CNT.Value = "0";
            // 
            // lbl_CURR_WORK_QTY
            // 
            this.lbl_CURR_WORK_QTY.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_CURR_WORK_QTY.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_CURR_WORK_QTY.BorderBottom = true;
            this.lbl_CURR_WORK_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_CURR_WORK_QTY.BorderLeft = false;
            this.lbl_CURR_WORK_QTY.BorderRight = true;
            this.lbl_CURR_WORK_QTY.BorderTop = false;
            this.lbl_CURR_WORK_QTY.Caption = "0";
            this.lbl_CURR_WORK_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_CURR_WORK_QTY.FontSize = 14.25F;
            this.lbl_CURR_WORK_QTY.FontStyle = System.Drawing.FontStyle.Bold;
            this.lbl_CURR_WORK_QTY.ForeColor = System.Drawing.Color.Red;
            this.lbl_CURR_WORK_QTY.Location = new System.Drawing.Point(537, 36);
            this.lbl_CURR_WORK_QTY.Margin = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.lbl_CURR_WORK_QTY.Name = "lbl_CURR_WORK_QTY";
            this.lbl_CURR_WORK_QTY.Size = new System.Drawing.Size(67, 38);
            this.lbl_CURR_WORK_QTY.TabIndex = 31;
            this.lbl_CURR_WORK_QTY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_CURR_WORK_QTY.Value = "0";
            // 
            // lbl_CURR_PAN_CNT
            // 
            this.lbl_CURR_PAN_CNT.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_CURR_PAN_CNT.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_CURR_PAN_CNT.BorderBottom = true;
            this.lbl_CURR_PAN_CNT.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_CURR_PAN_CNT.BorderLeft = false;
            this.lbl_CURR_PAN_CNT.BorderRight = true;
            this.lbl_CURR_PAN_CNT.BorderTop = false;
            this.lbl_CURR_PAN_CNT.Caption = "0";
            this.lbl_CURR_PAN_CNT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_CURR_PAN_CNT.FontSize = 14.25F;
            this.lbl_CURR_PAN_CNT.FontStyle = System.Drawing.FontStyle.Bold;
            this.lbl_CURR_PAN_CNT.ForeColor = System.Drawing.Color.Red;
            this.lbl_CURR_PAN_CNT.Location = new System.Drawing.Point(537, 74);
            this.lbl_CURR_PAN_CNT.Margin = new System.Windows.Forms.Padding(0, 0, 2, 2);
            this.lbl_CURR_PAN_CNT.Name = "lbl_CURR_PAN_CNT";
            this.lbl_CURR_PAN_CNT.Size = new System.Drawing.Size(67, 38);
            this.lbl_CURR_PAN_CNT.TabIndex = 30;
            this.lbl_CURR_PAN_CNT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_CURR_PAN_CNT.Value = "0";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.tableLayoutPanel1.ColumnCount = 8;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel1.Controls.Add(this.lbl_Worker_NM, 4, 0);
            this.tableLayoutPanel1.Controls.Add(this.tLabel5, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.tLabel4, 6, 0);
            this.tableLayoutPanel1.Controls.Add(this.tLabel2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.cboFacility, 7, 0);
            this.tableLayoutPanel1.Controls.Add(this.lbl_WorkCenterNm, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.cboWorker, 5, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(886, 36);
            this.tableLayoutPanel1.TabIndex = 47;
            // 
            // tLabel5
            // 
            this.tLabel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel5.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel5.BorderBottom = true;
            this.tLabel5.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel5.BorderLeft = true;
            this.tLabel5.BorderRight = true;
            this.tLabel5.BorderTop = true;
            this.tLabel5.Caption = "작업자";
            this.tLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel5.FontSize = 14.25F;
            this.tLabel5.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel5.Location = new System.Drawing.Point(304, 2);
            this.tLabel5.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel5.Name = "tLabel5";
            this.tLabel5.Size = new System.Drawing.Size(86, 32);
            this.tLabel5.TabIndex = 16;
            this.tLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel5.Value = "작업자";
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
            this.tLabel4.Caption = "설비";
            this.tLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel4.FontSize = 14.25F;
            this.tLabel4.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel4.Location = new System.Drawing.Point(606, 2);
            this.tLabel4.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(86, 32);
            this.tLabel4.TabIndex = 15;
            this.tLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel4.Value = "설비";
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
            this.tLabel2.Caption = "작업장";
            this.tLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel2.FontSize = 14.25F;
            this.tLabel2.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel2.Location = new System.Drawing.Point(2, 2);
            this.tLabel2.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(86, 32);
            this.tLabel2.TabIndex = 9;
            this.tLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel2.Value = "작업장";
            // 
            // cboFacility
            // 
            this.cboFacility.BackColor = System.Drawing.SystemColors.Window;
            this.cboFacility.BorderBackColor = System.Drawing.SystemColors.Window;
            this.cboFacility.BorderBottom = true;
            this.cboFacility.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cboFacility.BorderLeft = true;
            this.cboFacility.BorderRight = false;
            this.cboFacility.BorderTop = true;
            this.cboFacility.Caption = "";
            this.cboFacility.DisplayCaption = "Code Name";
            this.cboFacility.DisplayMember = "CODE_NM";
            this.cboFacility.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboFacility.FontSize = 14.25F;
            this.cboFacility.FontStyle = System.Drawing.FontStyle.Regular;
            this.cboFacility.Location = new System.Drawing.Point(697, 3);
            this.cboFacility.Name = "cboFacility";
            this.cboFacility.PasswordChar = '\0';
            this.cboFacility.SelectedIndex = -1;
            this.cboFacility.SelectedText = "";
            this.cboFacility.SelectionLength = 0;
            this.cboFacility.SelectionStart = 0;
            this.cboFacility.Size = new System.Drawing.Size(186, 30);
            this.cboFacility.TabIndex = 19;
            this.cboFacility.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboFacility.Value = "";
            this.cboFacility.ValueCaption = "Code";
            this.cboFacility.ValueMember = "CODE_ID";
            this.cboFacility.ValueName = "";
            this.cboFacility.SelectedValueChanged += new System.EventHandler(this.cboFacility_SelectedValueChanged);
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
            this.cboWorker.Enabled = false;
            this.cboWorker.FontSize = 14.25F;
            this.cboWorker.FontStyle = System.Drawing.FontStyle.Regular;
            this.cboWorker.Location = new System.Drawing.Point(587, 3);
            this.cboWorker.Name = "cboWorker";
            this.cboWorker.PasswordChar = '\0';
            this.cboWorker.SelectedIndex = -1;
            this.cboWorker.SelectedText = "";
            this.cboWorker.SelectionLength = 0;
            this.cboWorker.SelectionStart = 0;
            this.cboWorker.Size = new System.Drawing.Size(14, 30);
            this.cboWorker.TabIndex = 20;
            this.cboWorker.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboWorker.Value = "";
            this.cboWorker.ValueCaption = "Code";
            this.cboWorker.ValueMember = "CODE_ID";
            this.cboWorker.ValueName = "";
            this.cboWorker.Visible = false;
            this.cboWorker.SelectedValueChanged += new System.EventHandler(this.cboWorker_SelectedValueChanged);
            // 
            // lbl_WorkCenterNm
            // 
            this.lbl_WorkCenterNm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_WorkCenterNm.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl_WorkCenterNm.BorderBottom = true;
            this.lbl_WorkCenterNm.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_WorkCenterNm.BorderLeft = true;
            this.lbl_WorkCenterNm.BorderRight = true;
            this.lbl_WorkCenterNm.BorderTop = true;
            this.lbl_WorkCenterNm.Caption = "";
            this.lbl_WorkCenterNm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_WorkCenterNm.FontSize = 14.25F;
            this.lbl_WorkCenterNm.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_WorkCenterNm.Location = new System.Drawing.Point(92, 2);
            this.lbl_WorkCenterNm.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_WorkCenterNm.Name = "lbl_WorkCenterNm";
            this.lbl_WorkCenterNm.Size = new System.Drawing.Size(188, 32);
            this.lbl_WorkCenterNm.TabIndex = 21;
            this.lbl_WorkCenterNm.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_WorkCenterNm.Value = "";
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // tmAutoWorking
            // 
            this.tmAutoWorking.Interval = 3000;
            this.tmAutoWorking.Tick += new System.EventHandler(this.tmAutoWorking_Tick);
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
            // lbl_Worker_NM
            // 
            this.lbl_Worker_NM.BackColor = System.Drawing.Color.Cyan;
            this.lbl_Worker_NM.BorderBackColor = System.Drawing.Color.Cyan;
            this.lbl_Worker_NM.BorderBottom = true;
            this.lbl_Worker_NM.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_Worker_NM.BorderLeft = true;
            this.lbl_Worker_NM.BorderRight = true;
            this.lbl_Worker_NM.BorderTop = true;
            this.lbl_Worker_NM.Caption = "";
            this.lbl_Worker_NM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Worker_NM.FontSize = 14.25F;
            this.lbl_Worker_NM.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_Worker_NM.Location = new System.Drawing.Point(394, 2);
            this.lbl_Worker_NM.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_Worker_NM.Name = "lbl_Worker_NM";
            this.lbl_Worker_NM.Size = new System.Drawing.Size(188, 32);
            this.lbl_Worker_NM.TabIndex = 22;
            this.lbl_Worker_NM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_Worker_NM.Value = "";
            // 
            // APP_P3001M1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Panel_Doc);
            this.Name = "APP_P3001M1";
            this.Size = new System.Drawing.Size(892, 649);
            this.Panel_Doc.ResumeLayout(false);
            this.Panel_Doc_s1.ResumeLayout(false);
            this.Panel_Doc_s11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid2)).EndInit();
            this.Panel_Doc_s114.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.Panel_Doc_s112.ResumeLayout(false);
            this.Panel_Doc_s1122.ResumeLayout(false);
            this.Panel_Doc_s1121.ResumeLayout(false);
            this.Panel_Doc_s1123.ResumeLayout(false);
            this.Panel_Doc_s113.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TableLayoutPanel Panel_Doc;
        private BranoVia.TOpenCombo opnDEEP_QTY;
        private System.Windows.Forms.TableLayoutPanel Panel_Doc_s1;
        private System.Windows.Forms.TableLayoutPanel Panel_Doc_s11;
        private BranoVia.TButton btnFMWorkEnd;
        private BranoVia.TButton btnFMLotAdd;
        private BranoVia.TButton btnFMWorkEdit;
        private BranoVia.TButton btnFMWorkStop;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.DataGridView Grid2;
        private System.Windows.Forms.TableLayoutPanel Panel_Doc_s112;
        private BranoVia.TLabel lblCAST_CD;
        private BranoVia.TButton btnFMCast;
        private BranoVia.TLabel tLabel1;
        private System.Windows.Forms.TableLayoutPanel Panel_Doc_s113;
        private BranoVia.TLabel lbl_PROD_QTY;
        private BranoVia.TLabel lbl_PROD_PAN_CNT;
        private BranoVia.TLabel lbl_CURR_WORK_QTY;
        private BranoVia.TLabel lbl_CURR_PAN_CNT;
        private BranoVia.TLabel lbl_TOTAL_WORK_QTY;
        private BranoVia.TLabel lbl_TOTAL_PAN_CNT;
        private BranoVia.TLabel lbl_GOAL_WORK_QTY;
        private BranoVia.TLabel lbl_GOAL_PAN_CNT;
        private BranoVia.TLabel tLabel10;
        private BranoVia.TLabel tLabel11;
        private System.Windows.Forms.TableLayoutPanel Panel_Doc_s1123;
        private BranoVia.TLabel lbl_RATE_BAD;
        private BranoVia.TLabel lbl_RATE_PROD;
        private BranoVia.TLabel lbl_BAD_QTY;
        private BranoVia.TLabel lbl_GOOD_QTY;
        private BranoVia.TLabel tLabel14;
        private BranoVia.TLabel lblITEM_CD;
        private BranoVia.TLabel lblITEM_NM;
        private BranoVia.TLabel tLabel15;
        private BranoVia.TLabel tLabel7;
        private BranoVia.TLabel tLabel8;
        private BranoVia.TLabel tLabel9;
        private BranoVia.TLabel tLabel12;
        private BranoVia.TLabel tLabel13;
        private BranoVia.TToggleButton tgl_AutoMenual;
        private System.Windows.Forms.TableLayoutPanel Panel_Doc_s1122;
        private BranoVia.TLabel tLabel30;
        private BranoVia.TLabel tLabel29;
        private System.Windows.Forms.TableLayoutPanel Panel_Doc_s1121;
        private BranoVia.TLabel lblFacStatus_Time1;
        private BranoVia.TLabel lblFacStatus_Time3;
        private BranoVia.TLabel lblFacStatus_Time4;
        private BranoVia.TLabel lblFacStatus_Time2;
        private BranoVia.TLabel tLabel16;
        private BranoVia.TLabel tLabel17;
        private BranoVia.TLabel tLabel18;
        private BranoVia.TLabel tLabel19;
        private BranoVia.TLabel lblFacStatus;
        private BranoVia.TLabel lbl_DEEP_NM;
        private BranoVia.TLabel lbl_BOX_NM;
        private BranoVia.TLabel tLabel20;
        private BranoVia.TLabel tLabel21;
        private BranoVia.TLabel tLabel22;
        private BranoVia.TLabel tLabel23;
        private BranoVia.TLabel tLabel25;
        private System.Windows.Forms.TableLayoutPanel Panel_Doc_s114;
        private BranoVia.TLabel lblFacStatus_TD;
        private BranoVia.TLabel lblFacStatus_TC;
        private BranoVia.TLabel lblFacStatus_TU;
        private BranoVia.TOpenCombo opnCavity;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private BranoVia.TLabel lblFacStatus_SU;
        private BranoVia.TLabel lblFacStatus_SC;
        private BranoVia.TLabel lblFacStatus_SD;
        private System.Windows.Forms.Timer tmAutoWorking;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private BranoVia.TButton btn_SHOT_ERR;
        private BranoVia.TButton btn_StandardSheet;
        private BranoVia.TButton btn_WorkOrder_Info;
        private BranoVia.TButton btn_BAD_INSERT;
        private BranoVia.TLabel tLabel26;
        private BranoVia.TLabel tLabel34;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private BranoVia.TLabel tLabel5;
        private BranoVia.TLabel tLabel4;
        private BranoVia.TLabel tLabel2;
        private BranoVia.TCombo cboFacility;
        private BranoVia.TCombo cboWorker;
        private BranoVia.TLabel lbl_WorkCenterNm;
        private BranoVia.TLabel lbl_Worker_NM;
    }
}
