namespace BRANEFEN
    {
    partial class JALVIZA_PROCESS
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JALVIZA_PROCESS));
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.picBoxClose = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.pnlMain = new System.Windows.Forms.Panel();
            this.cboWorkSpace = new WinControl.SSMComboBox();
            this.cboProcess = new WinControl.SSMComboBox();
            this.btnSave = new WinControl.SSMButtonText();
            this.ssmLabelTable2 = new WinControl.SSMLabelTable();
            this.ssmLabelTable1 = new WinControl.SSMLabelTable();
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
            this.lblTitle.Text = "공정 설정";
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
            this.panel4.Size = new System.Drawing.Size(5, 200);
            this.panel4.TabIndex = 41;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(24)))), ((int)(((byte)(67)))));
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(631, 50);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(5, 200);
            this.panel5.TabIndex = 42;
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(13)))), ((int)(((byte)(24)))), ((int)(((byte)(67)))));
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(5, 245);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(626, 5);
            this.panel6.TabIndex = 38;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.cboWorkSpace);
            this.pnlMain.Controls.Add(this.cboProcess);
            this.pnlMain.Controls.Add(this.btnSave);
            this.pnlMain.Controls.Add(this.ssmLabelTable2);
            this.pnlMain.Controls.Add(this.ssmLabelTable1);
            this.pnlMain.Location = new System.Drawing.Point(30, 61);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(570, 175);
            this.pnlMain.TabIndex = 43;
            // 
            // cboWorkSpace
            // 
            this.cboWorkSpace.AllowDrop = true;
            this.cboWorkSpace.BackColor = System.Drawing.Color.White;
            this.cboWorkSpace.BorderBottom = true;
            this.cboWorkSpace.BorderLeft = true;
            this.cboWorkSpace.BorderRight = true;
            this.cboWorkSpace.BorderTop = true;
            this.cboWorkSpace.Caption = "";
            this.cboWorkSpace.DataMember = null;
            this.cboWorkSpace.DataMode = WinControl.SSMComboBox.DataModeEnum.Normal;
            this.cboWorkSpace.DataSource = null;
            this.cboWorkSpace.DisplayMember = null;
            this.cboWorkSpace.FontSize = 16F;
            this.cboWorkSpace.ItemLength = 0;
            this.cboWorkSpace.Location = new System.Drawing.Point(164, 53);
            this.cboWorkSpace.Name = "cboWorkSpace";
            this.cboWorkSpace.SelectedIndex = -1;
            this.cboWorkSpace.SelectedText = "";
            this.cboWorkSpace.SelectedValue = null;
            this.cboWorkSpace.Size = new System.Drawing.Size(405, 37);
            this.cboWorkSpace.TabIndex = 135;
            this.cboWorkSpace.ValueMember = null;
            this.cboWorkSpace.VisibleCols = 0;
            this.cboWorkSpace.VisibleRows = 0;
            // 
            // cboProcess
            // 
            this.cboProcess.AllowDrop = true;
            this.cboProcess.BackColor = System.Drawing.Color.White;
            this.cboProcess.BorderBottom = true;
            this.cboProcess.BorderLeft = true;
            this.cboProcess.BorderRight = true;
            this.cboProcess.BorderTop = true;
            this.cboProcess.Caption = "";
            this.cboProcess.DataMember = null;
            this.cboProcess.DataMode = WinControl.SSMComboBox.DataModeEnum.Normal;
            this.cboProcess.DataSource = null;
            this.cboProcess.DisplayMember = null;
            this.cboProcess.FontSize = 16F;
            this.cboProcess.ItemLength = 0;
            this.cboProcess.Location = new System.Drawing.Point(164, 0);
            this.cboProcess.Name = "cboProcess";
            this.cboProcess.SelectedIndex = -1;
            this.cboProcess.SelectedText = "";
            this.cboProcess.SelectedValue = null;
            this.cboProcess.Size = new System.Drawing.Size(405, 37);
            this.cboProcess.TabIndex = 134;
            this.cboProcess.ValueMember = null;
            this.cboProcess.VisibleCols = 0;
            this.cboProcess.VisibleRows = 0;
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
            this.btnSave.Location = new System.Drawing.Point(424, 127);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(143, 43);
            this.btnSave.TabIndex = 80;
            // 
            // ssmLabelTable2
            // 
            this.ssmLabelTable2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable2.BorderBottom = true;
            this.ssmLabelTable2.BorderLeft = true;
            this.ssmLabelTable2.BorderRight = false;
            this.ssmLabelTable2.BorderTop = true;
            this.ssmLabelTable2.Caption = "작업장";
            this.ssmLabelTable2.FontSize = 16F;
            this.ssmLabelTable2.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable2.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable2.Location = new System.Drawing.Point(0, 53);
            this.ssmLabelTable2.Name = "ssmLabelTable2";
            this.ssmLabelTable2.Size = new System.Drawing.Size(165, 37);
            this.ssmLabelTable2.TabIndex = 121;
            this.ssmLabelTable2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ssmLabelTable1
            // 
            this.ssmLabelTable1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable1.BorderBottom = true;
            this.ssmLabelTable1.BorderLeft = true;
            this.ssmLabelTable1.BorderRight = false;
            this.ssmLabelTable1.BorderTop = true;
            this.ssmLabelTable1.Caption = "공정";
            this.ssmLabelTable1.FontSize = 16F;
            this.ssmLabelTable1.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable1.ForeColor = System.Drawing.Color.Red;
            this.ssmLabelTable1.Location = new System.Drawing.Point(0, 0);
            this.ssmLabelTable1.Name = "ssmLabelTable1";
            this.ssmLabelTable1.Size = new System.Drawing.Size(165, 37);
            this.ssmLabelTable1.TabIndex = 120;
            this.ssmLabelTable1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // waitLoading
            // 
            this.waitLoading.BackColor = System.Drawing.Color.White;
            this.waitLoading.Caption = "조회중입니다.";
            this.waitLoading.Location = new System.Drawing.Point(188, 114);
            this.waitLoading.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.waitLoading.Name = "waitLoading";
            this.waitLoading.Size = new System.Drawing.Size(261, 68);
            this.waitLoading.TabIndex = 106;
            // 
            // JALVIZA_PROCESS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(636, 250);
            this.Controls.Add(this.waitLoading);
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.panel6);
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "JALVIZA_PROCESS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "공정 설정";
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
        private WinControl.SSMLabelTable ssmLabelTable1;
        private WinControl.SSMLabelTable ssmLabelTable2;
        private WinControl.SSMComboBox cboProcess;
        private WinControl.SSMComboBox cboWorkSpace;
        private WinControl.SSMLoading waitLoading;
        }
    }
