namespace BRANEFEN
    {
    partial class JALVIZA_FACILITY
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JALVIZA_FACILITY));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.picBoxClose = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.cboFacility6 = new WinControl.SSMComboBox();
            this.cboFacility5 = new WinControl.SSMComboBox();
            this.cboFacility4 = new WinControl.SSMComboBox();
            this.cboFacility3 = new WinControl.SSMComboBox();
            this.cboFacility2 = new WinControl.SSMComboBox();
            this.ssmLabelTable4 = new WinControl.SSMLabelTable();
            this.cboFacility1 = new WinControl.SSMComboBox();
            this.ssmLabelTable11 = new WinControl.SSMLabelTable();
            this.btnSave = new WinControl.SSMButtonText();
            this.ssmLabelTable3 = new WinControl.SSMLabelTable();
            this.ssmLabelTable2 = new WinControl.SSMLabelTable();
            this.ssmLabelTable1 = new WinControl.SSMLabelTable();
            this.ssmLabelTable5 = new WinControl.SSMLabelTable();
            this.waitLoading = new WinControl.SSMLoading();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.Add(this.lblTitle);
            this.panel1.Controls.Add(this.pictureBox4);
            this.panel1.Controls.Add(this.picBoxClose);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(636, 50);
            this.panel1.TabIndex = 40;
            // 
            // lblTitle
            // 
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTitle.Font = new System.Drawing.Font("맑은 고딕", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblTitle.ForeColor = System.Drawing.Color.White;
            this.lblTitle.Location = new System.Drawing.Point(47, 0);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(329, 50);
            this.lblTitle.TabIndex = 41;
            this.lblTitle.Text = "작업설비 설정";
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
            this.picBoxClose.Location = new System.Drawing.Point(594, 0);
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
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(24)))), ((int)(((byte)(67)))));
            this.panel4.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel4.Location = new System.Drawing.Point(0, 50);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(5, 315);
            this.panel4.TabIndex = 41;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(24)))), ((int)(((byte)(67)))));
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(631, 50);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(5, 315);
            this.panel5.TabIndex = 42;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(24)))), ((int)(((byte)(67)))));
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(5, 360);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(626, 5);
            this.panel6.TabIndex = 38;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.cboFacility6);
            this.pnlMain.Controls.Add(this.cboFacility5);
            this.pnlMain.Controls.Add(this.cboFacility4);
            this.pnlMain.Controls.Add(this.cboFacility3);
            this.pnlMain.Controls.Add(this.cboFacility2);
            this.pnlMain.Controls.Add(this.ssmLabelTable4);
            this.pnlMain.Controls.Add(this.cboFacility1);
            this.pnlMain.Controls.Add(this.ssmLabelTable11);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Controls.Add(this.ssmLabelTable3);
            this.pnlMain.Controls.Add(this.ssmLabelTable2);
            this.pnlMain.Controls.Add(this.ssmLabelTable1);
            this.pnlMain.Controls.Add(this.ssmLabelTable5);
            this.pnlMain.Location = new System.Drawing.Point(30, 61);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(570, 293);
            this.pnlMain.TabIndex = 43;
            // 
            // cboFacility6
            // 
            this.cboFacility6.AllowDrop = true;
            this.cboFacility6.BackColor = System.Drawing.Color.White;
            this.cboFacility6.BorderBottom = true;
            this.cboFacility6.BorderLeft = true;
            this.cboFacility6.BorderRight = true;
            this.cboFacility6.BorderTop = true;
            this.cboFacility6.Caption = "";
            this.cboFacility6.DataMember = null;
            this.cboFacility6.DataMode = WinControl.SSMComboBox.DataModeEnum.Normal;
            this.cboFacility6.DataSource = null;
            this.cboFacility6.DisplayMember = null;
            this.cboFacility6.FontSize = 16F;
            this.cboFacility6.ItemLength = 0;
            this.cboFacility6.Location = new System.Drawing.Point(165, 200);
            this.cboFacility6.Name = "cboFacility6";
            this.cboFacility6.SelectedIndex = -1;
            this.cboFacility6.SelectedText = "";
            this.cboFacility6.SelectedValue = null;
            this.cboFacility6.Size = new System.Drawing.Size(405, 37);
            this.cboFacility6.TabIndex = 140;
            this.cboFacility6.ValueMember = null;
            this.cboFacility6.VisibleCols = 0;
            this.cboFacility6.VisibleRows = 0;
            // 
            // cboFacility5
            // 
            this.cboFacility5.AllowDrop = true;
            this.cboFacility5.BackColor = System.Drawing.Color.White;
            this.cboFacility5.BorderBottom = true;
            this.cboFacility5.BorderLeft = true;
            this.cboFacility5.BorderRight = true;
            this.cboFacility5.BorderTop = true;
            this.cboFacility5.Caption = "";
            this.cboFacility5.DataMember = null;
            this.cboFacility5.DataMode = WinControl.SSMComboBox.DataModeEnum.Normal;
            this.cboFacility5.DataSource = null;
            this.cboFacility5.DisplayMember = null;
            this.cboFacility5.FontSize = 16F;
            this.cboFacility5.ItemLength = 0;
            this.cboFacility5.Location = new System.Drawing.Point(165, 163);
            this.cboFacility5.Name = "cboFacility5";
            this.cboFacility5.SelectedIndex = -1;
            this.cboFacility5.SelectedText = "";
            this.cboFacility5.SelectedValue = null;
            this.cboFacility5.Size = new System.Drawing.Size(405, 39);
            this.cboFacility5.TabIndex = 139;
            this.cboFacility5.ValueMember = null;
            this.cboFacility5.VisibleCols = 0;
            this.cboFacility5.VisibleRows = 0;
            // 
            // cboFacility4
            // 
            this.cboFacility4.AllowDrop = true;
            this.cboFacility4.BackColor = System.Drawing.Color.White;
            this.cboFacility4.BorderBottom = true;
            this.cboFacility4.BorderLeft = true;
            this.cboFacility4.BorderRight = true;
            this.cboFacility4.BorderTop = true;
            this.cboFacility4.Caption = "";
            this.cboFacility4.DataMember = null;
            this.cboFacility4.DataMode = WinControl.SSMComboBox.DataModeEnum.Normal;
            this.cboFacility4.DataSource = null;
            this.cboFacility4.DisplayMember = null;
            this.cboFacility4.FontSize = 16F;
            this.cboFacility4.ItemLength = 0;
            this.cboFacility4.Location = new System.Drawing.Point(165, 127);
            this.cboFacility4.Name = "cboFacility4";
            this.cboFacility4.SelectedIndex = -1;
            this.cboFacility4.SelectedText = "";
            this.cboFacility4.SelectedValue = null;
            this.cboFacility4.Size = new System.Drawing.Size(405, 39);
            this.cboFacility4.TabIndex = 138;
            this.cboFacility4.ValueMember = null;
            this.cboFacility4.VisibleCols = 0;
            this.cboFacility4.VisibleRows = 0;
            // 
            // cboFacility3
            // 
            this.cboFacility3.AllowDrop = true;
            this.cboFacility3.BackColor = System.Drawing.Color.White;
            this.cboFacility3.BorderBottom = true;
            this.cboFacility3.BorderLeft = true;
            this.cboFacility3.BorderRight = true;
            this.cboFacility3.BorderTop = true;
            this.cboFacility3.Caption = "";
            this.cboFacility3.DataMember = null;
            this.cboFacility3.DataMode = WinControl.SSMComboBox.DataModeEnum.Normal;
            this.cboFacility3.DataSource = null;
            this.cboFacility3.DisplayMember = null;
            this.cboFacility3.FontSize = 16F;
            this.cboFacility3.ItemLength = 0;
            this.cboFacility3.Location = new System.Drawing.Point(165, 90);
            this.cboFacility3.Name = "cboFacility3";
            this.cboFacility3.SelectedIndex = -1;
            this.cboFacility3.SelectedText = "";
            this.cboFacility3.SelectedValue = null;
            this.cboFacility3.Size = new System.Drawing.Size(405, 39);
            this.cboFacility3.TabIndex = 137;
            this.cboFacility3.ValueMember = null;
            this.cboFacility3.VisibleCols = 0;
            this.cboFacility3.VisibleRows = 0;
            // 
            // cboFacility2
            // 
            this.cboFacility2.AllowDrop = true;
            this.cboFacility2.BackColor = System.Drawing.Color.White;
            this.cboFacility2.BorderBottom = true;
            this.cboFacility2.BorderLeft = true;
            this.cboFacility2.BorderRight = true;
            this.cboFacility2.BorderTop = true;
            this.cboFacility2.Caption = "";
            this.cboFacility2.DataMember = null;
            this.cboFacility2.DataMode = WinControl.SSMComboBox.DataModeEnum.Normal;
            this.cboFacility2.DataSource = null;
            this.cboFacility2.DisplayMember = null;
            this.cboFacility2.FontSize = 16F;
            this.cboFacility2.ItemLength = 0;
            this.cboFacility2.Location = new System.Drawing.Point(165, 53);
            this.cboFacility2.Name = "cboFacility2";
            this.cboFacility2.SelectedIndex = -1;
            this.cboFacility2.SelectedText = "";
            this.cboFacility2.SelectedValue = null;
            this.cboFacility2.Size = new System.Drawing.Size(405, 39);
            this.cboFacility2.TabIndex = 136;
            this.cboFacility2.ValueMember = null;
            this.cboFacility2.VisibleCols = 0;
            this.cboFacility2.VisibleRows = 0;
            // 
            // ssmLabelTable4
            // 
            this.ssmLabelTable4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable4.BorderBottom = true;
            this.ssmLabelTable4.BorderLeft = true;
            this.ssmLabelTable4.BorderRight = false;
            this.ssmLabelTable4.BorderTop = true;
            this.ssmLabelTable4.Caption = "설비 #6";
            this.ssmLabelTable4.FontSize = 16F;
            this.ssmLabelTable4.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable4.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable4.Location = new System.Drawing.Point(0, 200);
            this.ssmLabelTable4.Name = "ssmLabelTable4";
            this.ssmLabelTable4.Size = new System.Drawing.Size(165, 37);
            this.ssmLabelTable4.TabIndex = 135;
            this.ssmLabelTable4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboFacility1
            // 
            this.cboFacility1.AllowDrop = true;
            this.cboFacility1.BackColor = System.Drawing.Color.White;
            this.cboFacility1.BorderBottom = true;
            this.cboFacility1.BorderLeft = true;
            this.cboFacility1.BorderRight = true;
            this.cboFacility1.BorderTop = true;
            this.cboFacility1.Caption = "";
            this.cboFacility1.DataMember = null;
            this.cboFacility1.DataMode = WinControl.SSMComboBox.DataModeEnum.Normal;
            this.cboFacility1.DataSource = null;
            this.cboFacility1.DisplayMember = null;
            this.cboFacility1.FontSize = 16F;
            this.cboFacility1.ItemLength = 0;
            this.cboFacility1.Location = new System.Drawing.Point(164, 0);
            this.cboFacility1.Name = "cboFacility1";
            this.cboFacility1.SelectedIndex = -1;
            this.cboFacility1.SelectedText = "";
            this.cboFacility1.SelectedValue = null;
            this.cboFacility1.Size = new System.Drawing.Size(405, 37);
            this.cboFacility1.TabIndex = 134;
            this.cboFacility1.ValueMember = null;
            this.cboFacility1.VisibleCols = 0;
            this.cboFacility1.VisibleRows = 0;
            // 
            // ssmLabelTable11
            // 
            this.ssmLabelTable11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable11.BorderBottom = true;
            this.ssmLabelTable11.BorderLeft = true;
            this.ssmLabelTable11.BorderRight = false;
            this.ssmLabelTable11.BorderTop = true;
            this.ssmLabelTable11.Caption = "설비 #1";
            this.ssmLabelTable11.FontSize = 16F;
            this.ssmLabelTable11.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable11.ForeColor = System.Drawing.Color.Red;
            this.ssmLabelTable11.Location = new System.Drawing.Point(0, 0);
            this.ssmLabelTable11.Name = "ssmLabelTable11";
            this.ssmLabelTable11.Size = new System.Drawing.Size(165, 37);
            this.ssmLabelTable11.TabIndex = 120;
            this.ssmLabelTable11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.BorderBottom = true;
            this.btnSave.BorderLeft = true;
            this.btnSave.BorderRight = true;
            this.btnSave.BorderTop = true;
            this.btnSave.Caption = "저장";
            this.btnSave.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnSave.FontSize = 18F;
            this.btnSave.Location = new System.Drawing.Point(424, 245);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(143, 43);
            this.btnSave.TabIndex = 80;
            // 
            // ssmLabelTable3
            // 
            this.ssmLabelTable3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable3.BorderBottom = false;
            this.ssmLabelTable3.BorderLeft = true;
            this.ssmLabelTable3.BorderRight = false;
            this.ssmLabelTable3.BorderTop = true;
            this.ssmLabelTable3.Caption = "설비 #5";
            this.ssmLabelTable3.FontSize = 16F;
            this.ssmLabelTable3.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable3.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable3.Location = new System.Drawing.Point(0, 163);
            this.ssmLabelTable3.Name = "ssmLabelTable3";
            this.ssmLabelTable3.Size = new System.Drawing.Size(165, 37);
            this.ssmLabelTable3.TabIndex = 110;
            this.ssmLabelTable3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ssmLabelTable2
            // 
            this.ssmLabelTable2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable2.BorderBottom = false;
            this.ssmLabelTable2.BorderLeft = true;
            this.ssmLabelTable2.BorderRight = false;
            this.ssmLabelTable2.BorderTop = true;
            this.ssmLabelTable2.Caption = "설비 #4";
            this.ssmLabelTable2.FontSize = 16F;
            this.ssmLabelTable2.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable2.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable2.Location = new System.Drawing.Point(0, 127);
            this.ssmLabelTable2.Name = "ssmLabelTable2";
            this.ssmLabelTable2.Size = new System.Drawing.Size(165, 37);
            this.ssmLabelTable2.TabIndex = 109;
            this.ssmLabelTable2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ssmLabelTable1
            // 
            this.ssmLabelTable1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable1.BorderBottom = false;
            this.ssmLabelTable1.BorderLeft = true;
            this.ssmLabelTable1.BorderRight = false;
            this.ssmLabelTable1.BorderTop = true;
            this.ssmLabelTable1.Caption = "설비 #3";
            this.ssmLabelTable1.FontSize = 16F;
            this.ssmLabelTable1.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable1.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable1.Location = new System.Drawing.Point(0, 90);
            this.ssmLabelTable1.Name = "ssmLabelTable1";
            this.ssmLabelTable1.Size = new System.Drawing.Size(165, 37);
            this.ssmLabelTable1.TabIndex = 107;
            this.ssmLabelTable1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ssmLabelTable5
            // 
            this.ssmLabelTable5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable5.BorderBottom = false;
            this.ssmLabelTable5.BorderLeft = true;
            this.ssmLabelTable5.BorderRight = false;
            this.ssmLabelTable5.BorderTop = true;
            this.ssmLabelTable5.Caption = "설비 #2";
            this.ssmLabelTable5.FontSize = 16F;
            this.ssmLabelTable5.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable5.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable5.Location = new System.Drawing.Point(0, 53);
            this.ssmLabelTable5.Name = "ssmLabelTable5";
            this.ssmLabelTable5.Size = new System.Drawing.Size(165, 37);
            this.ssmLabelTable5.TabIndex = 105;
            this.ssmLabelTable5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // waitLoading
            // 
            this.waitLoading.BackColor = System.Drawing.Color.White;
            this.waitLoading.Caption = "조회중입니다.";
            this.waitLoading.Location = new System.Drawing.Point(188, 148);
            this.waitLoading.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.waitLoading.Name = "waitLoading";
            this.waitLoading.Size = new System.Drawing.Size(261, 68);
            this.waitLoading.TabIndex = 106;
            // 
            // JALVIZA_FACILITY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(636, 365);
            this.Controls.Add(this.waitLoading);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "JALVIZA_FACILITY";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "크레인 실적 중량 입력";
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);

            }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox picBoxClose;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel pnlMain;
        private WinControl.SSMButtonText btnSave;
        private WinControl.SSMLabelTable ssmLabelTable5;
        private WinControl.SSMLabelTable ssmLabelTable3;
        private WinControl.SSMLabelTable ssmLabelTable2;
        private WinControl.SSMLabelTable ssmLabelTable1;
        private WinControl.SSMLabelTable ssmLabelTable11;
        private WinControl.SSMComboBox cboFacility1;
        private WinControl.SSMLabelTable ssmLabelTable4;
        private WinControl.SSMComboBox cboFacility6;
        private WinControl.SSMComboBox cboFacility5;
        private WinControl.SSMComboBox cboFacility4;
        private WinControl.SSMComboBox cboFacility3;
        private WinControl.SSMComboBox cboFacility2;
        private WinControl.SSMLoading waitLoading;
        }
    }
