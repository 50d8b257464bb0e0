namespace BRANEFEN
{
    partial class VELDERIA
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

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VELDERIA));
            this.ssmtpcTempleate1 = new WinControl.SSMTPCTempleate();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.picBoxClose = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pnlHeader = new System.Windows.Forms.Panel();
            this.cboFacility = new WinControl.SSMComboBox();
            this.cboWorkPlace = new WinControl.SSMComboBox();
            this.btnEnd = new WinControl.SSMButtonText();
            this.btnStart = new WinControl.SSMButtonText();
            this.btnCancel = new WinControl.SSMButtonText();
            this.ssmLabelTable2 = new WinControl.SSMLabelTable();
            this.ssmLabelTable4 = new WinControl.SSMLabelTable();
            this.pnGridS_OP = new System.Windows.Forms.Panel();
            this.gridS_OP = new WinControl.SSMFlexGrid();
            this.pnlButton = new System.Windows.Forms.Panel();
            this.btnWorkerShortSupply = new WinControl.SSMButtonText();
            this.btnSample = new WinControl.SSMButtonText();
            this.btnPreparatoryDelay = new WinControl.SSMButtonText();
            this.btnQulityProblem = new WinControl.SSMButtonText();
            this.btnTroubleStop = new WinControl.SSMButtonText();
            this.btnProductionPLan = new WinControl.SSMButtonText();
            this.pnGridM_OP = new System.Windows.Forms.Panel();
            this.gridM_OP = new WinControl.SSMFlexGrid();
            this.pnGridWork = new System.Windows.Forms.Panel();
            this.waitLoading = new WinControl.SSMLoading();
            this.gridWorkStop = new WinControl.SSMFlexGrid();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlHeader.SuspendLayout();
            this.pnGridS_OP.SuspendLayout();
            this.pnlButton.SuspendLayout();
            this.pnGridM_OP.SuspendLayout();
            this.pnGridWork.SuspendLayout();
            this.SuspendLayout();
            // 
            // ssmtpcTempleate1
            // 
            this.ssmtpcTempleate1.BackColor = System.Drawing.Color.White;
            this.ssmtpcTempleate1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssmtpcTempleate1.Location = new System.Drawing.Point(0, 0);
            this.ssmtpcTempleate1.Name = "ssmtpcTempleate1";
            this.ssmtpcTempleate1.Size = new System.Drawing.Size(1024, 736);
            this.ssmtpcTempleate1.TabIndex = 44;
            this.ssmtpcTempleate1.TitleImage = null;
            // 
            // panel2
            // 
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.Controls.Add(this.lblTitle);
            this.panel2.Controls.Add(this.pictureBox4);
            this.panel2.Controls.Add(this.picBoxClose);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1024, 50);
            this.panel2.TabIndex = 143;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTitle.Font = new System.Drawing.Font("맑은 고딕", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(47, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(586, 50);
            this.lblTitle.TabIndex = 41;
            this.lblTitle.Text = "비가동등록 [VELDERIA]";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox4.BackgroundImage")));
            this.pictureBox4.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox4.Location = new System.Drawing.Point(42, 0);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(5, 50);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 44;
            this.pictureBox4.TabStop = false;
            // 
            // picBoxClose
            // 
            this.picBoxClose.Dock = System.Windows.Forms.DockStyle.Right;
            this.picBoxClose.Image = ((System.Drawing.Image)(resources.GetObject("picBoxClose.Image")));
            this.picBoxClose.Location = new System.Drawing.Point(982, 0);
            this.picBoxClose.Name = "picBoxClose";
            this.picBoxClose.Size = new System.Drawing.Size(42, 50);
            this.picBoxClose.TabIndex = 42;
            this.picBoxClose.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(42, 50);
            this.pictureBox1.TabIndex = 41;
            this.pictureBox1.TabStop = false;
            // 
            // pnlHeader
            // 
            this.pnlHeader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.pnlHeader.Controls.Add(this.cboFacility);
            this.pnlHeader.Controls.Add(this.cboWorkPlace);
            this.pnlHeader.Controls.Add(this.btnEnd);
            this.pnlHeader.Controls.Add(this.btnStart);
            this.pnlHeader.Controls.Add(this.btnCancel);
            this.pnlHeader.Controls.Add(this.ssmLabelTable2);
            this.pnlHeader.Controls.Add(this.ssmLabelTable4);
            this.pnlHeader.Location = new System.Drawing.Point(10, 53);
            this.pnlHeader.Name = "pnlHeader";
            this.pnlHeader.Size = new System.Drawing.Size(1002, 49);
            this.pnlHeader.TabIndex = 144;
            // 
            // cboFacility
            // 
            this.cboFacility.AllowDrop = true;
            this.cboFacility.BackColor = System.Drawing.Color.White;
            this.cboFacility.BorderBottom = true;
            this.cboFacility.BorderLeft = true;
            this.cboFacility.BorderRight = true;
            this.cboFacility.BorderTop = true;
            this.cboFacility.Caption = "";
            this.cboFacility.DataMember = "";
            this.cboFacility.DataMode = WinControl.SSMComboBox.DataModeEnum.NormalMode;
            this.cboFacility.DataSource = null;
            this.cboFacility.DisplayMember = null;
            this.cboFacility.FontSize = 15F;
            this.cboFacility.ItemLength = 0;
            this.cboFacility.Location = new System.Drawing.Point(467, 8);
            this.cboFacility.Name = "cboFacility";
            this.cboFacility.SelectedIndex = -1;
            this.cboFacility.SelectedText = "";
            this.cboFacility.SelectedValue = null;
            this.cboFacility.Size = new System.Drawing.Size(276, 36);
            this.cboFacility.TabIndex = 114;
            this.cboFacility.ValueMember = null;
            this.cboFacility.VisibleCols = 0;
            this.cboFacility.VisibleRows = 0;
            // 
            // cboWorkPlace
            // 
            this.cboWorkPlace.AllowDrop = true;
            this.cboWorkPlace.BackColor = System.Drawing.Color.White;
            this.cboWorkPlace.BorderBottom = true;
            this.cboWorkPlace.BorderLeft = true;
            this.cboWorkPlace.BorderRight = true;
            this.cboWorkPlace.BorderTop = true;
            this.cboWorkPlace.Caption = "";
            this.cboWorkPlace.DataMember = "";
            this.cboWorkPlace.DataMode = WinControl.SSMComboBox.DataModeEnum.NormalMode;
            this.cboWorkPlace.DataSource = null;
            this.cboWorkPlace.DisplayMember = null;
            this.cboWorkPlace.FontSize = 15F;
            this.cboWorkPlace.ItemLength = 0;
            this.cboWorkPlace.Location = new System.Drawing.Point(84, 8);
            this.cboWorkPlace.Name = "cboWorkPlace";
            this.cboWorkPlace.SelectedIndex = -1;
            this.cboWorkPlace.SelectedText = "";
            this.cboWorkPlace.SelectedValue = null;
            this.cboWorkPlace.Size = new System.Drawing.Size(307, 36);
            this.cboWorkPlace.TabIndex = 113;
            this.cboWorkPlace.ValueMember = null;
            this.cboWorkPlace.VisibleCols = 0;
            this.cboWorkPlace.VisibleRows = 0;
            // 
            // btnEnd
            // 
            this.btnEnd.BackColor = System.Drawing.Color.Transparent;
            this.btnEnd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnEnd.BackgroundImage")));
            this.btnEnd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnEnd.BorderBottom = true;
            this.btnEnd.BorderLeft = true;
            this.btnEnd.BorderRight = true;
            this.btnEnd.BorderTop = true;
            this.btnEnd.Caption = "종료";
            this.btnEnd.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnEnd.FontSize = 16F;
            this.btnEnd.Location = new System.Drawing.Point(926, 3);
            this.btnEnd.Name = "btnEnd";
            this.btnEnd.Size = new System.Drawing.Size(73, 44);
            this.btnEnd.TabIndex = 108;
            // 
            // btnStart
            // 
            this.btnStart.BackColor = System.Drawing.Color.Transparent;
            this.btnStart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnStart.BackgroundImage")));
            this.btnStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnStart.BorderBottom = true;
            this.btnStart.BorderLeft = true;
            this.btnStart.BorderRight = true;
            this.btnStart.BorderTop = true;
            this.btnStart.Caption = "시작";
            this.btnStart.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnStart.FontSize = 16F;
            this.btnStart.Location = new System.Drawing.Point(841, 3);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(73, 44);
            this.btnStart.TabIndex = 107;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.BackgroundImage")));
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.BorderBottom = true;
            this.btnCancel.BorderLeft = true;
            this.btnCancel.BorderRight = true;
            this.btnCancel.BorderTop = true;
            this.btnCancel.Caption = "취소";
            this.btnCancel.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnCancel.FontSize = 16F;
            this.btnCancel.Location = new System.Drawing.Point(757, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(73, 44);
            this.btnCancel.TabIndex = 106;
            // 
            // ssmLabelTable2
            // 
            this.ssmLabelTable2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.ssmLabelTable2.BorderBottom = true;
            this.ssmLabelTable2.BorderLeft = true;
            this.ssmLabelTable2.BorderRight = true;
            this.ssmLabelTable2.BorderTop = true;
            this.ssmLabelTable2.Caption = "설비";
            this.ssmLabelTable2.FontSize = 16F;
            this.ssmLabelTable2.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable2.Location = new System.Drawing.Point(389, 8);
            this.ssmLabelTable2.Name = "ssmLabelTable2";
            this.ssmLabelTable2.Size = new System.Drawing.Size(80, 36);
            this.ssmLabelTable2.TabIndex = 102;
            this.ssmLabelTable2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ssmLabelTable4
            // 
            this.ssmLabelTable4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.ssmLabelTable4.BorderBottom = true;
            this.ssmLabelTable4.BorderLeft = true;
            this.ssmLabelTable4.BorderRight = true;
            this.ssmLabelTable4.BorderTop = true;
            this.ssmLabelTable4.Caption = "작업장";
            this.ssmLabelTable4.FontSize = 15F;
            this.ssmLabelTable4.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable4.Location = new System.Drawing.Point(2, 8);
            this.ssmLabelTable4.Name = "ssmLabelTable4";
            this.ssmLabelTable4.Size = new System.Drawing.Size(84, 36);
            this.ssmLabelTable4.TabIndex = 47;
            this.ssmLabelTable4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnGridS_OP
            // 
            this.pnGridS_OP.Controls.Add(this.gridS_OP);
            this.pnGridS_OP.Location = new System.Drawing.Point(463, 397);
            this.pnGridS_OP.Name = "pnGridS_OP";
            this.pnGridS_OP.Size = new System.Drawing.Size(549, 324);
            this.pnGridS_OP.TabIndex = 145;
            // 
            // gridS_OP
            // 
            this.gridS_OP.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gridS_OP.AllowEditing = true;
            this.gridS_OP.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.None;
            this.gridS_OP.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.None;
            this.gridS_OP.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.gridS_OP.AutoScroll = true;
            this.gridS_OP.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.gridS_OP.Col = 0;
            this.gridS_OP.ColSel = 0;
            this.gridS_OP.DataMember = "";
            this.gridS_OP.DataSource = null;
            this.gridS_OP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridS_OP.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.Normal;
            this.gridS_OP.FontSize = 16F;
            this.gridS_OP.Location = new System.Drawing.Point(0, 0);
            this.gridS_OP.Name = "gridS_OP";
            this.gridS_OP.Row = 0;
            this.gridS_OP.RowsDefaultSize = 40;
            this.gridS_OP.RowSel = 1;
            this.gridS_OP.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.gridS_OP.ScrollPosition = new System.Drawing.Point(0, 0);
            this.gridS_OP.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Default;
            this.gridS_OP.ShowSort = true;
            this.gridS_OP.Size = new System.Drawing.Size(549, 324);
            this.gridS_OP.TabIndex = 4;
            this.gridS_OP.TopRow = 0;
            // 
            // pnlButton
            // 
            this.pnlButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.pnlButton.Controls.Add(this.btnWorkerShortSupply);
            this.pnlButton.Controls.Add(this.btnSample);
            this.pnlButton.Controls.Add(this.btnPreparatoryDelay);
            this.pnlButton.Controls.Add(this.btnQulityProblem);
            this.pnlButton.Controls.Add(this.btnTroubleStop);
            this.pnlButton.Controls.Add(this.btnProductionPLan);
            this.pnlButton.Location = new System.Drawing.Point(10, 103);
            this.pnlButton.Name = "pnlButton";
            this.pnlButton.Size = new System.Drawing.Size(1002, 57);
            this.pnlButton.TabIndex = 145;
            // 
            // btnWorkerShortSupply
            // 
            this.btnWorkerShortSupply.BackColor = System.Drawing.Color.Transparent;
            this.btnWorkerShortSupply.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnWorkerShortSupply.BackgroundImage")));
            this.btnWorkerShortSupply.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWorkerShortSupply.BorderBottom = true;
            this.btnWorkerShortSupply.BorderLeft = true;
            this.btnWorkerShortSupply.BorderRight = true;
            this.btnWorkerShortSupply.BorderTop = true;
            this.btnWorkerShortSupply.Caption = "인원부족";
            this.btnWorkerShortSupply.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnWorkerShortSupply.FontSize = 16F;
            this.btnWorkerShortSupply.Location = new System.Drawing.Point(769, 6);
            this.btnWorkerShortSupply.Name = "btnWorkerShortSupply";
            this.btnWorkerShortSupply.Size = new System.Drawing.Size(135, 44);
            this.btnWorkerShortSupply.TabIndex = 112;
            // 
            // btnSample
            // 
            this.btnSample.BackColor = System.Drawing.Color.Transparent;
            this.btnSample.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSample.BackgroundImage")));
            this.btnSample.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSample.BorderBottom = true;
            this.btnSample.BorderLeft = true;
            this.btnSample.BorderRight = true;
            this.btnSample.BorderTop = true;
            this.btnSample.Caption = "샘플";
            this.btnSample.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnSample.FontSize = 16F;
            this.btnSample.Location = new System.Drawing.Point(628, 6);
            this.btnSample.Name = "btnSample";
            this.btnSample.Size = new System.Drawing.Size(135, 44);
            this.btnSample.TabIndex = 111;
            // 
            // btnPreparatoryDelay
            // 
            this.btnPreparatoryDelay.BackColor = System.Drawing.Color.Transparent;
            this.btnPreparatoryDelay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPreparatoryDelay.BackgroundImage")));
            this.btnPreparatoryDelay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPreparatoryDelay.BorderBottom = true;
            this.btnPreparatoryDelay.BorderLeft = true;
            this.btnPreparatoryDelay.BorderRight = true;
            this.btnPreparatoryDelay.BorderTop = true;
            this.btnPreparatoryDelay.Caption = "준비지연";
            this.btnPreparatoryDelay.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnPreparatoryDelay.FontSize = 16F;
            this.btnPreparatoryDelay.Location = new System.Drawing.Point(487, 6);
            this.btnPreparatoryDelay.Name = "btnPreparatoryDelay";
            this.btnPreparatoryDelay.Size = new System.Drawing.Size(135, 44);
            this.btnPreparatoryDelay.TabIndex = 110;
            // 
            // btnQulityProblem
            // 
            this.btnQulityProblem.BackColor = System.Drawing.Color.Transparent;
            this.btnQulityProblem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnQulityProblem.BackgroundImage")));
            this.btnQulityProblem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnQulityProblem.BorderBottom = true;
            this.btnQulityProblem.BorderLeft = true;
            this.btnQulityProblem.BorderRight = true;
            this.btnQulityProblem.BorderTop = true;
            this.btnQulityProblem.Caption = "품질문제";
            this.btnQulityProblem.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnQulityProblem.FontSize = 16F;
            this.btnQulityProblem.Location = new System.Drawing.Point(346, 6);
            this.btnQulityProblem.Name = "btnQulityProblem";
            this.btnQulityProblem.Size = new System.Drawing.Size(135, 44);
            this.btnQulityProblem.TabIndex = 109;
            // 
            // btnTroubleStop
            // 
            this.btnTroubleStop.BackColor = System.Drawing.Color.Transparent;
            this.btnTroubleStop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTroubleStop.BackgroundImage")));
            this.btnTroubleStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTroubleStop.BorderBottom = true;
            this.btnTroubleStop.BorderLeft = true;
            this.btnTroubleStop.BorderRight = true;
            this.btnTroubleStop.BorderTop = true;
            this.btnTroubleStop.Caption = "고장정지";
            this.btnTroubleStop.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnTroubleStop.FontSize = 16F;
            this.btnTroubleStop.Location = new System.Drawing.Point(205, 6);
            this.btnTroubleStop.Name = "btnTroubleStop";
            this.btnTroubleStop.Size = new System.Drawing.Size(135, 44);
            this.btnTroubleStop.TabIndex = 108;
            // 
            // btnProductionPLan
            // 
            this.btnProductionPLan.BackColor = System.Drawing.Color.Transparent;
            this.btnProductionPLan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnProductionPLan.BackgroundImage")));
            this.btnProductionPLan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnProductionPLan.BorderBottom = true;
            this.btnProductionPLan.BorderLeft = true;
            this.btnProductionPLan.BorderRight = true;
            this.btnProductionPLan.BorderTop = true;
            this.btnProductionPLan.Caption = "생산계획";
            this.btnProductionPLan.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnProductionPLan.FontSize = 16F;
            this.btnProductionPLan.Location = new System.Drawing.Point(63, 6);
            this.btnProductionPLan.Name = "btnProductionPLan";
            this.btnProductionPLan.Size = new System.Drawing.Size(135, 44);
            this.btnProductionPLan.TabIndex = 107;
            // 
            // pnGridM_OP
            // 
            this.pnGridM_OP.Controls.Add(this.gridM_OP);
            this.pnGridM_OP.Location = new System.Drawing.Point(10, 397);
            this.pnGridM_OP.Name = "pnGridM_OP";
            this.pnGridM_OP.Size = new System.Drawing.Size(451, 324);
            this.pnGridM_OP.TabIndex = 146;
            // 
            // gridM_OP
            // 
            this.gridM_OP.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gridM_OP.AllowEditing = true;
            this.gridM_OP.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.None;
            this.gridM_OP.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.None;
            this.gridM_OP.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.gridM_OP.AutoScroll = true;
            this.gridM_OP.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.gridM_OP.Col = 0;
            this.gridM_OP.ColSel = 0;
            this.gridM_OP.DataMember = "";
            this.gridM_OP.DataSource = null;
            this.gridM_OP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridM_OP.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.Normal;
            this.gridM_OP.FontSize = 16F;
            this.gridM_OP.Location = new System.Drawing.Point(0, 0);
            this.gridM_OP.Name = "gridM_OP";
            this.gridM_OP.Row = 0;
            this.gridM_OP.RowsDefaultSize = 40;
            this.gridM_OP.RowSel = 1;
            this.gridM_OP.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.gridM_OP.ScrollPosition = new System.Drawing.Point(0, 0);
            this.gridM_OP.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Default;
            this.gridM_OP.ShowSort = true;
            this.gridM_OP.Size = new System.Drawing.Size(451, 324);
            this.gridM_OP.TabIndex = 4;
            this.gridM_OP.TopRow = 0;
            // 
            // pnGridWork
            // 
            this.pnGridWork.Controls.Add(this.waitLoading);
            this.pnGridWork.Controls.Add(this.gridWorkStop);
            this.pnGridWork.Location = new System.Drawing.Point(10, 162);
            this.pnGridWork.Name = "pnGridWork";
            this.pnGridWork.Size = new System.Drawing.Size(1002, 229);
            this.pnGridWork.TabIndex = 147;
            // 
            // waitLoading
            // 
            this.waitLoading.BackColor = System.Drawing.Color.White;
            this.waitLoading.Caption = "조회중입니다.";
            this.waitLoading.Location = new System.Drawing.Point(346, 103);
            this.waitLoading.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.waitLoading.Name = "waitLoading";
            this.waitLoading.Size = new System.Drawing.Size(261, 68);
            this.waitLoading.TabIndex = 106;
            // 
            // gridWorkStop
            // 
            this.gridWorkStop.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gridWorkStop.AllowEditing = true;
            this.gridWorkStop.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.None;
            this.gridWorkStop.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.None;
            this.gridWorkStop.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.gridWorkStop.AutoScroll = true;
            this.gridWorkStop.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.FixedSingle;
            this.gridWorkStop.Col = 0;
            this.gridWorkStop.ColSel = 0;
            this.gridWorkStop.DataMember = "";
            this.gridWorkStop.DataSource = null;
            this.gridWorkStop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridWorkStop.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.Normal;
            this.gridWorkStop.FontSize = 16F;
            this.gridWorkStop.Location = new System.Drawing.Point(0, 0);
            this.gridWorkStop.Name = "gridWorkStop";
            this.gridWorkStop.Row = 0;
            this.gridWorkStop.RowsDefaultSize = 40;
            this.gridWorkStop.RowSel = 1;
            this.gridWorkStop.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.gridWorkStop.ScrollPosition = new System.Drawing.Point(0, 0);
            this.gridWorkStop.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Default;
            this.gridWorkStop.ShowSort = true;
            this.gridWorkStop.Size = new System.Drawing.Size(1002, 229);
            this.gridWorkStop.TabIndex = 4;
            this.gridWorkStop.TopRow = 0;
            // 
            // VELDERIA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1024, 736);
            this.ControlBox = false;
            this.Controls.Add(this.pnGridWork);
            this.Controls.Add(this.pnlButton);
            this.Controls.Add(this.pnGridM_OP);
            this.Controls.Add(this.pnGridS_OP);
            this.Controls.Add(this.pnlHeader);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.ssmtpcTempleate1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "VELDERIA";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "비가동등록";
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlHeader.ResumeLayout(false);
            this.pnGridS_OP.ResumeLayout(false);
            this.pnlButton.ResumeLayout(false);
            this.pnGridM_OP.ResumeLayout(false);
            this.pnGridWork.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private WinControl.SSMTPCTempleate ssmtpcTempleate1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox picBoxClose;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Panel pnlHeader;
        private WinControl.SSMLabelTable ssmLabelTable4;
        private WinControl.SSMLabelTable ssmLabelTable2;
        private WinControl.SSMButtonText btnCancel;
        private System.Windows.Forms.Panel pnGridS_OP;
        private WinControl.SSMFlexGrid gridS_OP;
        private System.Windows.Forms.Panel pnlButton;
        private WinControl.SSMButtonText btnProductionPLan;
        private WinControl.SSMButtonText btnWorkerShortSupply;
        private WinControl.SSMButtonText btnSample;
        private WinControl.SSMButtonText btnPreparatoryDelay;
        private WinControl.SSMButtonText btnQulityProblem;
        private WinControl.SSMButtonText btnTroubleStop;
        private System.Windows.Forms.Panel pnGridM_OP;
        private WinControl.SSMFlexGrid gridM_OP;
        private WinControl.SSMButtonText btnEnd;
        private WinControl.SSMButtonText btnStart;
        private System.Windows.Forms.Panel pnGridWork;
        private WinControl.SSMFlexGrid gridWorkStop;
        private WinControl.SSMLoading waitLoading;

        private WinControl.SSMComboBox cboWorkPlace;
        private WinControl.SSMComboBox cboFacility;
        private WinControl.SSMGrid dgM_OP;
        private WinControl.SSMGrid dgS_OP;
        private WinControl.SSMGrid dgWorkStop;
    }
}
