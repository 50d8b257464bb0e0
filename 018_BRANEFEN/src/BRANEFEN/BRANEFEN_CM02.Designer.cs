namespace BRANEFEN
{
	partial class BRANEFEN_CM02
	{
		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BRANEFEN_CM02));
			this.ssmtpcTempleate1 = new WinControl.SSMTPCTempleate();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.lblProdQty = new WinControl.SSMLabelTable();
			this.ssmLabelTable3 = new WinControl.SSMLabelTable();
			this.lblWPTotalQty = new System.Windows.Forms.Label();
			this.lblItemCD = new WinControl.SSMLabelTable();
			this.ssmLabelTable2 = new WinControl.SSMLabelTable();
			this.pnlBPGrid = new System.Windows.Forms.Panel();
			this.ssmLoading1 = new WinControl.SSMLoading();
			this.gridBPDW41 = new WinControl.SSMFlexGrid();
			this.ssmVirtualKeyBoard1 = new WinControl.SSMVirtualKeyBoard();
			this.panel12 = new System.Windows.Forms.Panel();
			this.lblBPProcess = new WinControl.SSMLabelTable();
			this.btnBPSave = new WinControl.SSMButtonText();
			this.ssmLabelTable11 = new WinControl.SSMLabelTable();
			this.panel2 = new System.Windows.Forms.Panel();
			this.lblTitle = new System.Windows.Forms.Label();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.picBoxClose = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.lblLOT_NO = new WinControl.SSMLabelTable();
			this.ssmLabelTable4 = new WinControl.SSMLabelTable();
			this.panel1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.pnlBPGrid.SuspendLayout();
			this.panel12.SuspendLayout();
			this.panel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.picBoxClose)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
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
			// panel1
			// 
			this.panel1.Controls.Add(this.panel3);
			this.panel1.Controls.Add(this.pnlBPGrid);
			this.panel1.Controls.Add(this.panel12);
			this.panel1.Location = new System.Drawing.Point(6, 53);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1013, 676);
			this.panel1.TabIndex = 149;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
			this.panel3.Controls.Add(this.lblLOT_NO);
			this.panel3.Controls.Add(this.lblProdQty);
			this.panel3.Controls.Add(this.ssmLabelTable3);
			this.panel3.Controls.Add(this.lblWPTotalQty);
			this.panel3.Controls.Add(this.ssmLabelTable2);
			this.panel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.panel3.Location = new System.Drawing.Point(2, 55);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(1008, 50);
			this.panel3.TabIndex = 151;
			// 
			// lblProdQty
			// 
			this.lblProdQty.BackColor = System.Drawing.Color.White;
			this.lblProdQty.BorderBottom = true;
			this.lblProdQty.BorderLeft = true;
			this.lblProdQty.BorderRight = true;
			this.lblProdQty.BorderTop = true;
			this.lblProdQty.Caption = "";
			this.lblProdQty.FontSize = 16F;
			this.lblProdQty.FontStyle = System.Drawing.FontStyle.Regular;
			this.lblProdQty.ForeColor = System.Drawing.Color.Black;
			this.lblProdQty.Location = new System.Drawing.Point(511, 6);
			this.lblProdQty.Name = "lblProdQty";
			this.lblProdQty.Size = new System.Drawing.Size(173, 36);
			this.lblProdQty.TabIndex = 137;
			this.lblProdQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ssmLabelTable3
			// 
			this.ssmLabelTable3.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
			this.ssmLabelTable3.BorderBottom = true;
			this.ssmLabelTable3.BorderLeft = true;
			this.ssmLabelTable3.BorderRight = true;
			this.ssmLabelTable3.BorderTop = true;
			this.ssmLabelTable3.Caption = "생산수량";
			this.ssmLabelTable3.FontSize = 16F;
			this.ssmLabelTable3.FontStyle = System.Drawing.FontStyle.Regular;
			this.ssmLabelTable3.Location = new System.Drawing.Point(398, 6);
			this.ssmLabelTable3.Name = "ssmLabelTable3";
			this.ssmLabelTable3.Size = new System.Drawing.Size(115, 36);
			this.ssmLabelTable3.TabIndex = 136;
			this.ssmLabelTable3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblWPTotalQty
			// 
			this.lblWPTotalQty.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
			this.lblWPTotalQty.Font = new System.Drawing.Font("맑은 고딕", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.lblWPTotalQty.Location = new System.Drawing.Point(846, 9);
			this.lblWPTotalQty.Name = "lblWPTotalQty";
			this.lblWPTotalQty.Size = new System.Drawing.Size(158, 33);
			this.lblWPTotalQty.TabIndex = 135;
			this.lblWPTotalQty.Tag = " ";
			this.lblWPTotalQty.Text = "0";
			this.lblWPTotalQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// lblItemCD
			// 
			this.lblItemCD.BackColor = System.Drawing.Color.White;
			this.lblItemCD.BorderBottom = true;
			this.lblItemCD.BorderLeft = true;
			this.lblItemCD.BorderRight = true;
			this.lblItemCD.BorderTop = true;
			this.lblItemCD.Caption = "";
			this.lblItemCD.FontSize = 16F;
			this.lblItemCD.FontStyle = System.Drawing.FontStyle.Regular;
			this.lblItemCD.ForeColor = System.Drawing.Color.Black;
			this.lblItemCD.Location = new System.Drawing.Point(511, 6);
			this.lblItemCD.Name = "lblItemCD";
			this.lblItemCD.Size = new System.Drawing.Size(263, 36);
			this.lblItemCD.TabIndex = 111;
			this.lblItemCD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ssmLabelTable2
			// 
			this.ssmLabelTable2.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
			this.ssmLabelTable2.BorderBottom = true;
			this.ssmLabelTable2.BorderLeft = true;
			this.ssmLabelTable2.BorderRight = true;
			this.ssmLabelTable2.BorderTop = true;
			this.ssmLabelTable2.Caption = "롯트";
			this.ssmLabelTable2.FontSize = 16F;
			this.ssmLabelTable2.FontStyle = System.Drawing.FontStyle.Regular;
			this.ssmLabelTable2.Location = new System.Drawing.Point(2, 6);
			this.ssmLabelTable2.Name = "ssmLabelTable2";
			this.ssmLabelTable2.Size = new System.Drawing.Size(98, 36);
			this.ssmLabelTable2.TabIndex = 47;
			this.ssmLabelTable2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// pnlBPGrid
			// 
			this.pnlBPGrid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlBPGrid.Controls.Add(this.ssmLoading1);
			this.pnlBPGrid.Controls.Add(this.gridBPDW41);
			this.pnlBPGrid.Controls.Add(this.ssmVirtualKeyBoard1);
			this.pnlBPGrid.Location = new System.Drawing.Point(2, 108);
			this.pnlBPGrid.Name = "pnlBPGrid";
			this.pnlBPGrid.Size = new System.Drawing.Size(1008, 567);
			this.pnlBPGrid.TabIndex = 150;
			// 
			// ssmLoading1
			// 
			this.ssmLoading1.BackColor = System.Drawing.Color.White;
			this.ssmLoading1.Caption = "조회중입니다.";
			this.ssmLoading1.Location = new System.Drawing.Point(361, 260);
			this.ssmLoading1.Name = "ssmLoading1";
			this.ssmLoading1.Size = new System.Drawing.Size(285, 104);
			this.ssmLoading1.TabIndex = 151;
			// 
			// gridBPDW41
			// 
			this.gridBPDW41.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
			this.gridBPDW41.AllowEditing = true;
			this.gridBPDW41.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.None;
			this.gridBPDW41.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.None;
			this.gridBPDW41.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
			this.gridBPDW41.AutoScroll = true;
			this.gridBPDW41.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.None;
			this.gridBPDW41.Col = 0;
			this.gridBPDW41.ColSel = 0;
			this.gridBPDW41.DataMember = "";
			this.gridBPDW41.DataSource = null;
			this.gridBPDW41.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridBPDW41.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.Normal;
			this.gridBPDW41.FontSize = 16F;
			this.gridBPDW41.Location = new System.Drawing.Point(0, 0);
			this.gridBPDW41.Name = "gridBPDW41";
			this.gridBPDW41.Row = 0;
			this.gridBPDW41.RowsDefaultSize = 40;
			this.gridBPDW41.RowSel = 1;
			this.gridBPDW41.ScrollBars = System.Windows.Forms.ScrollBars.Both;
			this.gridBPDW41.ScrollPosition = new System.Drawing.Point(0, 0);
			this.gridBPDW41.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Default;
			this.gridBPDW41.ShowSort = true;
			this.gridBPDW41.Size = new System.Drawing.Size(1006, 565);
			this.gridBPDW41.TabIndex = 4;
			this.gridBPDW41.TopRow = 0;
			// 
			// ssmVirtualKeyBoard1
			// 
			this.ssmVirtualKeyBoard1.CloseBtnVisible = true;
			this.ssmVirtualKeyBoard1.Location = new System.Drawing.Point(1, 327);
			this.ssmVirtualKeyBoard1.Name = "ssmVirtualKeyBoard1";
			this.ssmVirtualKeyBoard1.Size = new System.Drawing.Size(1002, 294);
			this.ssmVirtualKeyBoard1.TabIndex = 150;
			// 
			// panel12
			// 
			this.panel12.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
			this.panel12.Controls.Add(this.ssmLabelTable4);
			this.panel12.Controls.Add(this.lblBPProcess);
			this.panel12.Controls.Add(this.btnBPSave);
			this.panel12.Controls.Add(this.ssmLabelTable11);
			this.panel12.Controls.Add(this.lblItemCD);
			this.panel12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
			this.panel12.Location = new System.Drawing.Point(2, 2);
			this.panel12.Name = "panel12";
			this.panel12.Size = new System.Drawing.Size(1008, 50);
			this.panel12.TabIndex = 149;
			// 
			// lblBPProcess
			// 
			this.lblBPProcess.BackColor = System.Drawing.Color.White;
			this.lblBPProcess.BorderBottom = true;
			this.lblBPProcess.BorderLeft = true;
			this.lblBPProcess.BorderRight = true;
			this.lblBPProcess.BorderTop = true;
			this.lblBPProcess.Caption = "";
			this.lblBPProcess.FontSize = 16F;
			this.lblBPProcess.FontStyle = System.Drawing.FontStyle.Regular;
			this.lblBPProcess.ForeColor = System.Drawing.Color.Black;
			this.lblBPProcess.Location = new System.Drawing.Point(96, 6);
			this.lblBPProcess.Name = "lblBPProcess";
			this.lblBPProcess.Size = new System.Drawing.Size(263, 36);
			this.lblBPProcess.TabIndex = 111;
			this.lblBPProcess.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnBPSave
			// 
			this.btnBPSave.BackColor = System.Drawing.Color.Transparent;
			this.btnBPSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBPSave.BackgroundImage")));
			this.btnBPSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnBPSave.BorderBottom = true;
			this.btnBPSave.BorderLeft = true;
			this.btnBPSave.BorderRight = true;
			this.btnBPSave.BorderTop = true;
			this.btnBPSave.Caption = "저장";
			this.btnBPSave.FontColor = System.Drawing.Color.FromArgb(51, 51, 51);
			this.btnBPSave.FontSize = 16F;
			this.btnBPSave.Location = new System.Drawing.Point(901, 3);
			this.btnBPSave.Name = "btnBPSave";
			this.btnBPSave.Size = new System.Drawing.Size(103, 44);
			this.btnBPSave.TabIndex = 106;
			// 
			// ssmLabelTable11
			// 
			this.ssmLabelTable11.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
			this.ssmLabelTable11.BorderBottom = true;
			this.ssmLabelTable11.BorderLeft = true;
			this.ssmLabelTable11.BorderRight = true;
			this.ssmLabelTable11.BorderTop = true;
			this.ssmLabelTable11.Caption = "공정";
			this.ssmLabelTable11.FontSize = 16F;
			this.ssmLabelTable11.FontStyle = System.Drawing.FontStyle.Regular;
			this.ssmLabelTable11.Location = new System.Drawing.Point(2, 6);
			this.ssmLabelTable11.Name = "ssmLabelTable11";
			this.ssmLabelTable11.Size = new System.Drawing.Size(98, 36);
			this.ssmLabelTable11.TabIndex = 47;
			this.ssmLabelTable11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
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
			this.lblTitle.Text = "불량등록 [BRANEFEN_CM02]";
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
			// lblLOT_NO
			// 
			this.lblLOT_NO.BackColor = System.Drawing.Color.White;
			this.lblLOT_NO.BorderBottom = true;
			this.lblLOT_NO.BorderLeft = true;
			this.lblLOT_NO.BorderRight = true;
			this.lblLOT_NO.BorderTop = true;
			this.lblLOT_NO.Caption = "";
			this.lblLOT_NO.FontSize = 16F;
			this.lblLOT_NO.FontStyle = System.Drawing.FontStyle.Regular;
			this.lblLOT_NO.ForeColor = System.Drawing.Color.Black;
			this.lblLOT_NO.Location = new System.Drawing.Point(96, 6);
			this.lblLOT_NO.Name = "lblLOT_NO";
			this.lblLOT_NO.Size = new System.Drawing.Size(263, 36);
			this.lblLOT_NO.TabIndex = 113;
			this.lblLOT_NO.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// ssmLabelTable4
			// 
			this.ssmLabelTable4.BackColor = System.Drawing.Color.FromArgb(242, 242, 242);
			this.ssmLabelTable4.BorderBottom = true;
			this.ssmLabelTable4.BorderLeft = true;
			this.ssmLabelTable4.BorderRight = true;
			this.ssmLabelTable4.BorderTop = true;
			this.ssmLabelTable4.Caption = "품번";
			this.ssmLabelTable4.FontSize = 16F;
			this.ssmLabelTable4.FontStyle = System.Drawing.FontStyle.Regular;
			this.ssmLabelTable4.Location = new System.Drawing.Point(398, 6);
			this.ssmLabelTable4.Name = "ssmLabelTable4";
			this.ssmLabelTable4.Size = new System.Drawing.Size(115, 36);
			this.ssmLabelTable4.TabIndex = 112;
			this.ssmLabelTable4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// BRANEFEN_CM02
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1024, 736);
			this.ControlBox = false;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.panel2);
			this.Controls.Add(this.ssmtpcTempleate1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "BRANEFEN_CM02";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "불량등록";
			this.panel1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.pnlBPGrid.ResumeLayout(false);
			this.panel12.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.picBoxClose)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private WinControl.SSMTPCTempleate ssmtpcTempleate1;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.PictureBox picBoxClose;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel12;
		private WinControl.SSMLabelTable lblBPProcess;
		private WinControl.SSMButtonText btnBPSave;
		private WinControl.SSMLabelTable ssmLabelTable11;
		private System.Windows.Forms.Panel pnlBPGrid;
		private WinControl.SSMFlexGrid gridBPDW41;
		private WinControl.SSMVirtualKeyBoard ssmVirtualKeyBoard1;
		private WinControl.SSMLoading ssmLoading1;
		private System.Windows.Forms.Panel panel3;
		private WinControl.SSMLabelTable lblItemCD;
		private WinControl.SSMLabelTable ssmLabelTable2;
		private WinControl.SSMLabelTable lblProdQty;
		private WinControl.SSMLabelTable ssmLabelTable3;
		private System.Windows.Forms.Label lblWPTotalQty;
		private WinControl.SSMLabelTable lblLOT_NO;
		private WinControl.SSMLabelTable ssmLabelTable4;
		private WinControl.SSMGrid dgBadProcess;
	}
}
