using System;
using System.Drawing;
using System.Windows.Forms;
using WinUtil;
using C1.Win.C1FlexGrid;
using BranoVia;

namespace BRANEFEN
{
    /// <summary>
    /// JALVIZA.
    /// </summary>
    public partial class JALVIZA : Form
    {

        #region 생성자

         /// <summary>
         /// Lays out order, scan and lot-confirm panels; button images load from form resources.
         /// </summary>
         private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BRANEFEN.JALVIZA));
            this.gridWPDW12.AllowFreezing = ((C1.Win.C1FlexGrid.AllowFreezingEnum)(0));
            this.gridWPDW12.AllowMerging = ((C1.Win.C1FlexGrid.AllowMergingEnum)(0));
            this.gridWPDW12.AllowSorting = ((C1.Win.C1FlexGrid.AllowSortingEnum)(0));
            this.gridWPDW12.AutoScroll = true;
            this.gridWPDW12.BorderStyle = ((C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum)(0));
            this.gridWPDW12.Col = 0;
            this.gridWPDW12.ColSel = 0;
            this.gridWPDW12.DataMember = "";
            this.gridWPDW12.DataSource = null;
            this.gridWPDW12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridWPDW12.DrawMode = ((C1.Win.C1FlexGrid.DrawModeEnum)(0));
            this.gridWPDW12.FontSize = 16F;
            this.gridWPDW12.Location = new System.Drawing.Point(0, 0);
            this.gridWPDW12.Name = "gridWPDW12";
            this.gridWPDW12.Row = 0;
            this.gridWPDW12.RowsDefaultSize = 40;
            this.gridWPDW12.RowSel = 1;
            this.gridWPDW12.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridWPDW12.ScrollPosition = new System.Drawing.Point(0, 0);
            this.gridWPDW12.SelectionMode = ((C1.Win.C1FlexGrid.SelectionModeEnum)(0));
            this.gridWPDW12.ShowSort = true;
            this.gridWPDW12.Size = new System.Drawing.Size(1002, 179);
            this.gridWPDW12.TabIndex = 3;
            this.gridWPDW12.TopRow = 0;
            // 
            // pnlWPScan
            // 
            this.pnlWPScan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.pnlWPScan.Controls.Add(this.btnWPWorkStop);
            this.pnlWPScan.Controls.Add(this.txtWPScanData);
            this.pnlWPScan.Controls.Add(this.ssmLabelTable13);
            this.pnlWPScan.Controls.Add(this.btnWPScanDataAdd);
            this.pnlWPScan.Controls.Add(this.lblWPTotalQty);
            this.pnlWPScan.Controls.Add(this.btnWPScanDataDel);
            this.pnlWPScan.Location = new System.Drawing.Point(-1, 233);
            this.pnlWPScan.Name = "pnlWPScan";
            this.pnlWPScan.Size = new System.Drawing.Size(1006, 44);
            this.pnlWPScan.TabIndex = 97;
            // 
            // btnWPWorkStop
            // 
            this.btnWPWorkStop.BackColor = System.Drawing.Color.Transparent;
            this.btnWPWorkStop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnWPWorkStop.BackgroundImage")));
            this.btnWPWorkStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWPWorkStop.BorderBottom = true;
            this.btnWPWorkStop.BorderLeft = true;
            this.btnWPWorkStop.BorderRight = true;
            this.btnWPWorkStop.BorderTop = true;
            this.btnWPWorkStop.Caption = "비가동등록";
            this.btnWPWorkStop.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnWPWorkStop.FontSize = 14F;
            this.btnWPWorkStop.Location = new System.Drawing.Point(883, 1);
            this.btnWPWorkStop.Name = "btnWPWorkStop";
            this.btnWPWorkStop.Size = new System.Drawing.Size(120, 44);
            this.btnWPWorkStop.TabIndex = 143;
            this.btnWPWorkStop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnWPWorkStop_MouseDown);
            // 
            // txtWPScanData
            // 
            this.txtWPScanData.BackColor = System.Drawing.Color.White;
            this.txtWPScanData.BorderBottom = true;
            this.txtWPScanData.BorderLeft = true;
            this.txtWPScanData.BorderRight = true;
            this.txtWPScanData.BorderTop = true;
            this.txtWPScanData.FontSize = 16F;
            this.txtWPScanData.Location = new System.Drawing.Point(104, 0);
            this.txtWPScanData.Margin = new System.Windows.Forms.Padding(0);
            this.txtWPScanData.MultiLine = false;
            this.txtWPScanData.Name = "txtWPScanData";
            this.txtWPScanData.ReadOnly = false;
            this.txtWPScanData.Scrollbar = WinControl.SSMTextBox1.Scrollbars.None;
            this.txtWPScanData.Size = new System.Drawing.Size(288, 43);
            this.txtWPScanData.TabIndex = 142;
            this.txtWPScanData.text = "";
            this.txtWPScanData.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtWPScanData.WordWrap = true;
            // 
            // ssmLabelTable13
            // 
            this.ssmLabelTable13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.ssmLabelTable13.BorderBottom = true;
            this.ssmLabelTable13.BorderLeft = true;
            this.ssmLabelTable13.BorderRight = true;
            this.ssmLabelTable13.BorderTop = true;
            this.ssmLabelTable13.Caption = "투입자재";
            this.ssmLabelTable13.FontSize = 15F;
            this.ssmLabelTable13.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable13.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable13.Location = new System.Drawing.Point(2, 0);
            this.ssmLabelTable13.Name = "ssmLabelTable13";
            this.ssmLabelTable13.Size = new System.Drawing.Size(104, 44);
            this.ssmLabelTable13.TabIndex = 135;
            this.ssmLabelTable13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnWPScanDataAdd
            // 
            this.btnWPScanDataAdd.BackColor = System.Drawing.Color.Transparent;
            this.btnWPScanDataAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnWPScanDataAdd.BackgroundImage")));
            this.btnWPScanDataAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWPScanDataAdd.BorderBottom = true;
            this.btnWPScanDataAdd.BorderLeft = true;
            this.btnWPScanDataAdd.BorderRight = true;
            this.btnWPScanDataAdd.BorderTop = true;
            this.btnWPScanDataAdd.Caption = "LOT추가";
            this.btnWPScanDataAdd.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnWPScanDataAdd.FontSize = 15F;
            this.btnWPScanDataAdd.Location = new System.Drawing.Point(395, 0);
            this.btnWPScanDataAdd.Name = "btnWPScanDataAdd";
            this.btnWPScanDataAdd.Size = new System.Drawing.Size(95, 44);
            this.btnWPScanDataAdd.TabIndex = 134;
            // 
            // lblWPTotalQty
            // 
            this.lblWPTotalQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.lblWPTotalQty.Font = new System.Drawing.Font("맑은 고딕", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblWPTotalQty.Location = new System.Drawing.Point(692, 7);
            this.lblWPTotalQty.Name = "lblWPTotalQty";
            this.lblWPTotalQty.Size = new System.Drawing.Size(158, 33);
            this.lblWPTotalQty.TabIndex = 132;
            this.lblWPTotalQty.Tag = " ";
            this.lblWPTotalQty.Text = "0";
            this.lblWPTotalQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnWPScanDataDel
            // 
            this.btnWPScanDataDel.BackColor = System.Drawing.Color.Transparent;
            this.btnWPScanDataDel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnWPScanDataDel.BackgroundImage")));
            this.btnWPScanDataDel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWPScanDataDel.BorderBottom = true;
            this.btnWPScanDataDel.BorderLeft = true;
            this.btnWPScanDataDel.BorderRight = true;
            this.btnWPScanDataDel.BorderTop = true;
            this.btnWPScanDataDel.Caption = "LOT삭제";
            this.btnWPScanDataDel.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnWPScanDataDel.FontSize = 15F;
            this.btnWPScanDataDel.Location = new System.Drawing.Point(497, 0);
            this.btnWPScanDataDel.Name = "btnWPScanDataDel";
            this.btnWPScanDataDel.Size = new System.Drawing.Size(95, 44);
            this.btnWPScanDataDel.TabIndex = 130;
            // 
            // pnlDW13
            // 
            this.pnlDW13.Controls.Add(this.gridWPDW13);
            this.pnlDW13.Location = new System.Drawing.Point(2, 279);
            this.pnlDW13.Name = "pnlDW13";
            this.pnlDW13.Size = new System.Drawing.Size(1003, 343);
            this.pnlDW13.TabIndex = 106;
            // 
            // gridWPDW13
            // 
            this.gridWPDW13.AllowDragging = ((C1.Win.C1FlexGrid.AllowDraggingEnum)(0));
            this.gridWPDW13.AllowEditing = true;
            this.gridWPDW13.AllowFreezing = ((C1.Win.C1FlexGrid.AllowFreezingEnum)(0));
            this.gridWPDW13.AllowMerging = ((C1.Win.C1FlexGrid.AllowMergingEnum)(0));
            this.gridWPDW13.AllowSorting = ((C1.Win.C1FlexGrid.AllowSortingEnum)(0));
            this.gridWPDW13.AutoScroll = true;
            this.gridWPDW13.BorderStyle = ((C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum)(0));
            this.gridWPDW13.Col = 0;
            this.gridWPDW13.ColSel = 0;
            this.gridWPDW13.DataMember = "";
            this.gridWPDW13.DataSource = null;
            this.gridWPDW13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridWPDW13.DrawMode = ((C1.Win.C1FlexGrid.DrawModeEnum)(0));
            this.gridWPDW13.FontSize = 16F;
            this.gridWPDW13.Location = new System.Drawing.Point(0, 0);
            this.gridWPDW13.Name = "gridWPDW13";
            this.gridWPDW13.Row = 0;
            this.gridWPDW13.RowsDefaultSize = 40;
            this.gridWPDW13.RowSel = 1;
            this.gridWPDW13.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridWPDW13.ScrollPosition = new System.Drawing.Point(0, 0);
            this.gridWPDW13.SelectionMode = ((C1.Win.C1FlexGrid.SelectionModeEnum)(0));
            this.gridWPDW13.ShowSort = true;
            this.gridWPDW13.Size = new System.Drawing.Size(1003, 343);
            this.gridWPDW13.TabIndex = 3;
            this.gridWPDW13.TopRow = 0;
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.panel13.Controls.Add(this.btnWPWorkCancel);
            this.panel13.Controls.Add(this.btnWPWorkEnd);
            this.panel13.Controls.Add(this.ssmLabelTable8);
            this.panel13.Controls.Add(this.ssmLabelTable7);
            this.panel13.Controls.Add(this.lblWPFacilityNM);
            this.panel13.Controls.Add(this.lblWPWorkSpace);
            this.panel13.Location = new System.Drawing.Point(4, 7);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(1001, 43);
            this.panel13.TabIndex = 102;
            // 
            // btnWPWorkCancel
            // 
            this.btnWPWorkCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnWPWorkCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnWPWorkCancel.BackgroundImage")));
            this.btnWPWorkCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWPWorkCancel.BorderBottom = true;
            this.btnWPWorkCancel.BorderLeft = true;
            this.btnWPWorkCancel.BorderRight = true;
            this.btnWPWorkCancel.BorderTop = true;
            this.btnWPWorkCancel.Caption = "작업취소";
            this.btnWPWorkCancel.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnWPWorkCancel.FontSize = 15F;
            this.btnWPWorkCancel.Location = new System.Drawing.Point(775, -1);
            this.btnWPWorkCancel.Name = "btnWPWorkCancel";
            this.btnWPWorkCancel.Size = new System.Drawing.Size(113, 44);
            this.btnWPWorkCancel.TabIndex = 135;
            // 
            // btnWPWorkEnd
            // 
            this.btnWPWorkEnd.BackColor = System.Drawing.Color.Transparent;
            this.btnWPWorkEnd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnWPWorkEnd.BackgroundImage")));
            this.btnWPWorkEnd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWPWorkEnd.BorderBottom = true;
            this.btnWPWorkEnd.BorderLeft = true;
            this.btnWPWorkEnd.BorderRight = true;
            this.btnWPWorkEnd.BorderTop = true;
            this.btnWPWorkEnd.Caption = "작업완료";
            this.btnWPWorkEnd.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnWPWorkEnd.FontSize = 15F;
            this.btnWPWorkEnd.Location = new System.Drawing.Point(894, -1);
            this.btnWPWorkEnd.Name = "btnWPWorkEnd";
            this.btnWPWorkEnd.Size = new System.Drawing.Size(106, 44);
            this.btnWPWorkEnd.TabIndex = 134;
            // 
            // ssmLabelTable8
            // 
            this.ssmLabelTable8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.ssmLabelTable8.BorderBottom = true;
            this.ssmLabelTable8.BorderLeft = true;
            this.ssmLabelTable8.BorderRight = true;
            this.ssmLabelTable8.BorderTop = true;
            this.ssmLabelTable8.Caption = "설비";
            this.ssmLabelTable8.FontSize = 15F;
            this.ssmLabelTable8.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable8.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable8.Location = new System.Drawing.Point(369, 4);
            this.ssmLabelTable8.Name = "ssmLabelTable8";
            this.ssmLabelTable8.Size = new System.Drawing.Size(79, 36);
            this.ssmLabelTable8.TabIndex = 117;
            this.ssmLabelTable8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ssmLabelTable7
            // 
            this.ssmLabelTable7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.ssmLabelTable7.BorderBottom = true;
            this.ssmLabelTable7.BorderLeft = true;
            this.ssmLabelTable7.BorderRight = true;
            this.ssmLabelTable7.BorderTop = true;
            this.ssmLabelTable7.Caption = "작업장";
            this.ssmLabelTable7.FontSize = 15F;
            this.ssmLabelTable7.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable7.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable7.Location = new System.Drawing.Point(2, 4);
            this.ssmLabelTable7.Name = "ssmLabelTable7";
            this.ssmLabelTable7.Size = new System.Drawing.Size(91, 36);
            this.ssmLabelTable7.TabIndex = 116;
            this.ssmLabelTable7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ssmLabelTable7.Load += new System.EventHandler(this.ssmLabelTable7_Load);
            // 
            // lblWPFacilityNM
            // 
            this.lblWPFacilityNM.BackColor = System.Drawing.Color.White;
            this.lblWPFacilityNM.BorderBottom = true;
            this.lblWPFacilityNM.BorderLeft = true;
            this.lblWPFacilityNM.BorderRight = true;
            this.lblWPFacilityNM.BorderTop = true;
            this.lblWPFacilityNM.Caption = "";
            this.lblWPFacilityNM.FontSize = 16F;
            this.lblWPFacilityNM.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblWPFacilityNM.ForeColor = System.Drawing.Color.Black;
            this.lblWPFacilityNM.Location = new System.Drawing.Point(446, 4);
            this.lblWPFacilityNM.Name = "lblWPFacilityNM";
            this.lblWPFacilityNM.Size = new System.Drawing.Size(281, 36);
            this.lblWPFacilityNM.TabIndex = 114;
            this.lblWPFacilityNM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWPWorkSpace
            // 
            this.lblWPWorkSpace.BackColor = System.Drawing.Color.White;
            this.lblWPWorkSpace.BorderBottom = true;
            this.lblWPWorkSpace.BorderLeft = true;
            this.lblWPWorkSpace.BorderRight = true;
            this.lblWPWorkSpace.BorderTop = true;
            this.lblWPWorkSpace.Caption = "";
            this.lblWPWorkSpace.FontSize = 16F;
            this.lblWPWorkSpace.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblWPWorkSpace.ForeColor = System.Drawing.Color.Black;
            this.lblWPWorkSpace.Location = new System.Drawing.Point(91, 4);
            this.lblWPWorkSpace.Name = "lblWPWorkSpace";
            this.lblWPWorkSpace.Size = new System.Drawing.Size(280, 36);
            this.lblWPWorkSpace.TabIndex = 109;
            this.lblWPWorkSpace.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel16
            // 
            this.panel16.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel16.Location = new System.Drawing.Point(0, 0);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(1008, 6);
            this.panel16.TabIndex = 64;
            // 
            // tabWorkReview
            // 
            this.tabWorkReview.Controls.Add(this.pnlMain);
            this.tabWorkReview.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabWorkReview.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.tabWorkReview.Location = new System.Drawing.Point(4, 29);
            this.tabWorkReview.Name = "tabWorkReview";
            this.tabWorkReview.Padding = new System.Windows.Forms.Padding(3);
            this.tabWorkReview.Size = new System.Drawing.Size(1008, 594);
            this.tabWorkReview.TabIndex = 0;
            this.tabWorkReview.Text = "작업지시서";
            this.tabWorkReview.UseVisualStyleBackColor = true;
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.pnlTitle);
            this.pnlMain.Controls.Add(this.pnButton);
            this.pnlMain.Controls.Add(this.pnGrid);
            this.pnlMain.Controls.Add(this.pnlSpace1);
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(1008, 622);
            this.pnlMain.TabIndex = 106;
            // 
            // pnlTitle
            // 
            this.pnlTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.pnlTitle.Controls.Add(this.cboWPOperator);
            this.pnlTitle.Controls.Add(this.lblWRWorkSpace);
            this.pnlTitle.Controls.Add(this.lblWRFacilityNM);
            this.pnlTitle.Controls.Add(this.ssmLabelTable19);
            this.pnlTitle.Controls.Add(this.ssmLabelTable5);
            this.pnlTitle.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTitle.Location = new System.Drawing.Point(0, 6);
            this.pnlTitle.Name = "pnlTitle";
            this.pnlTitle.Size = new System.Drawing.Size(1008, 41);
            this.pnlTitle.TabIndex = 105;
            // 
            // cboWPOperator
            // 
            this.cboWPOperator.AllowDrop = true;
            this.cboWPOperator.BackColor = System.Drawing.Color.White;
            this.cboWPOperator.BorderBottom = true;
            this.cboWPOperator.BorderLeft = true;
            this.cboWPOperator.BorderRight = true;
            this.cboWPOperator.BorderTop = true;
            this.cboWPOperator.Caption = "";
            this.cboWPOperator.DataMember = "";
            this.cboWPOperator.DataMode = WinControl.SSMComboBox.DataModeEnum.Array;
            this.cboWPOperator.DataSource = null;
            this.cboWPOperator.DisplayMember = null;
            this.cboWPOperator.FontSize = 15F;
            this.cboWPOperator.ItemLength = 0;
            this.cboWPOperator.Location = new System.Drawing.Point(375, 2);
            this.cboWPOperator.Name = "cboWPOperator";
            this.cboWPOperator.SelectedIndex = -1;
            this.cboWPOperator.SelectedText = "";
            this.cboWPOperator.SelectedValue = null;
            this.cboWPOperator.Size = new System.Drawing.Size(232, 36);
            this.cboWPOperator.TabIndex = 131;
            this.cboWPOperator.ValueMember = null;
            this.cboWPOperator.VisibleCols = 0;
            this.cboWPOperator.VisibleRows = 0;
            this.cboWPOperator.Load += new System.EventHandler(this.cboWPOperator_Load);
            // 
            // lblWRWorkSpace
            // 
            this.lblWRWorkSpace.BackColor = System.Drawing.Color.White;
            this.lblWRWorkSpace.BorderBottom = true;
            this.lblWRWorkSpace.BorderLeft = true;
            this.lblWRWorkSpace.BorderRight = true;
            this.lblWRWorkSpace.BorderTop = true;
            this.lblWRWorkSpace.Caption = "";
            this.lblWRWorkSpace.FontSize = 16F;
            this.lblWRWorkSpace.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblWRWorkSpace.ForeColor = System.Drawing.Color.Black;
            this.lblWRWorkSpace.Location = new System.Drawing.Point(86, 2);
            this.lblWRWorkSpace.Name = "lblWRWorkSpace";
            this.lblWRWorkSpace.Size = new System.Drawing.Size(280, 36);
            this.lblWRWorkSpace.TabIndex = 130;
            this.lblWRWorkSpace.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblWRFacilityNM
            // 
            this.lblWRFacilityNM.BackColor = System.Drawing.Color.Red;
            this.lblWRFacilityNM.BorderBottom = true;
            this.lblWRFacilityNM.BorderLeft = true;
            this.lblWRFacilityNM.BorderRight = true;
            this.lblWRFacilityNM.BorderTop = true;
            this.lblWRFacilityNM.Caption = "";
            this.lblWRFacilityNM.FontSize = 16F;
            this.lblWRFacilityNM.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblWRFacilityNM.ForeColor = System.Drawing.Color.Black;
            this.lblWRFacilityNM.Location = new System.Drawing.Point(745, 2);
            this.lblWRFacilityNM.Name = "lblWRFacilityNM";
            this.lblWRFacilityNM.Size = new System.Drawing.Size(259, 36);
            this.lblWRFacilityNM.TabIndex = 129;
            this.lblWRFacilityNM.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ssmLabelTable19
            // 
            this.ssmLabelTable19.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.ssmLabelTable19.BorderBottom = true;
            this.ssmLabelTable19.BorderLeft = true;
            this.ssmLabelTable19.BorderRight = true;
            this.ssmLabelTable19.BorderTop = true;
            this.ssmLabelTable19.Caption = "설비";
            this.ssmLabelTable19.FontSize = 15F;
            this.ssmLabelTable19.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable19.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable19.Location = new System.Drawing.Point(683, 2);
            this.ssmLabelTable19.Name = "ssmLabelTable19";
            this.ssmLabelTable19.Size = new System.Drawing.Size(64, 36);
            this.ssmLabelTable19.TabIndex = 128;
            this.ssmLabelTable19.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ssmLabelTable5
            // 
            this.ssmLabelTable5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.ssmLabelTable5.BorderBottom = true;
            this.ssmLabelTable5.BorderLeft = true;
            this.ssmLabelTable5.BorderRight = true;
            this.ssmLabelTable5.BorderTop = true;
            this.ssmLabelTable5.Caption = "작업장";
            this.ssmLabelTable5.FontSize = 15F;
            this.ssmLabelTable5.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable5.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable5.Location = new System.Drawing.Point(3, 2);
            this.ssmLabelTable5.Name = "ssmLabelTable5";
            this.ssmLabelTable5.Size = new System.Drawing.Size(85, 36);
            this.ssmLabelTable5.TabIndex = 111;
            this.ssmLabelTable5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // pnButton
            // 
            this.pnButton.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.pnButton.Controls.Add(this.chkItemSort);
            this.pnButton.Controls.Add(this.txtWRItemCD);
            this.pnButton.Controls.Add(this.ssmLabelTable14);
            this.pnButton.Controls.Add(this.btnWRWorkStop);
            this.pnButton.Controls.Add(this.btnWRWorkReview);
            this.pnButton.Controls.Add(this.btnWRSearch);
            this.pnButton.Controls.Add(this.btnWRWorkStart);
            this.pnButton.Controls.Add(this.lblWROrderCount);
            this.pnButton.Location = new System.Drawing.Point(0, 49);
            this.pnButton.Name = "pnButton";
            this.pnButton.Size = new System.Drawing.Size(1005, 47);
            this.pnButton.TabIndex = 102;
            // 
            // chkItemSort
            // 
            this.chkItemSort.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.chkItemSort.Checked = false;
            this.chkItemSort.Col = 0;
            this.chkItemSort.FontSize = 16F;
            this.chkItemSort.Label = "품번정렬";
            this.chkItemSort.Location = new System.Drawing.Point(411, 9);
            this.chkItemSort.Name = "chkItemSort";
            this.chkItemSort.Row = 0;
            this.chkItemSort.Size = new System.Drawing.Size(130, 28);
            this.chkItemSort.TabIndex = 143;
            // 
            // txtWRItemCD
            // 
            this.txtWRItemCD.BackColor = System.Drawing.Color.White;
            this.txtWRItemCD.BorderBottom = true;
            this.txtWRItemCD.BorderLeft = true;
            this.txtWRItemCD.BorderRight = true;
            this.txtWRItemCD.BorderTop = true;
            this.txtWRItemCD.FontSize = 16F;
            this.txtWRItemCD.Location = new System.Drawing.Point(86, 1);
            this.txtWRItemCD.Margin = new System.Windows.Forms.Padding(0);
            this.txtWRItemCD.MultiLine = false;
            this.txtWRItemCD.Name = "txtWRItemCD";
            this.txtWRItemCD.ReadOnly = false;
            this.txtWRItemCD.Scrollbar = WinControl.SSMTextBox1.Scrollbars.None;
            this.txtWRItemCD.Size = new System.Drawing.Size(216, 43);
            this.txtWRItemCD.TabIndex = 141;
            this.txtWRItemCD.text = "";
            this.txtWRItemCD.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtWRItemCD.WordWrap = true;
            // 
            // ssmLabelTable14
            // 
            this.ssmLabelTable14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.ssmLabelTable14.BorderBottom = true;
            this.ssmLabelTable14.BorderLeft = true;
            this.ssmLabelTable14.BorderRight = true;
            this.ssmLabelTable14.BorderTop = true;
            this.ssmLabelTable14.Caption = "품번";
            this.ssmLabelTable14.FontSize = 15F;
            this.ssmLabelTable14.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable14.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable14.Location = new System.Drawing.Point(3, 0);
            this.ssmLabelTable14.Name = "ssmLabelTable14";
            this.ssmLabelTable14.Size = new System.Drawing.Size(85, 44);
            this.ssmLabelTable14.TabIndex = 140;
            this.ssmLabelTable14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btnWRWorkStop
            // 
            this.btnWRWorkStop.BackColor = System.Drawing.Color.Transparent;
            this.btnWRWorkStop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnWRWorkStop.BackgroundImage")));
            this.btnWRWorkStop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWRWorkStop.BorderBottom = true;
            this.btnWRWorkStop.BorderLeft = true;
            this.btnWRWorkStop.BorderRight = true;
            this.btnWRWorkStop.BorderTop = true;
            this.btnWRWorkStop.Caption = "비가동등록";
            this.btnWRWorkStop.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnWRWorkStop.FontSize = 14F;
            this.btnWRWorkStop.Location = new System.Drawing.Point(764, 2);
            this.btnWRWorkStop.Name = "btnWRWorkStop";
            this.btnWRWorkStop.Size = new System.Drawing.Size(120, 44);
            this.btnWRWorkStop.TabIndex = 139;
            this.btnWRWorkStop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnWRWorkStop_MouseDown);
            // 
            // btnWRWorkReview
            // 
            this.btnWRWorkReview.BackColor = System.Drawing.Color.Transparent;
            this.btnWRWorkReview.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnWRWorkReview.BackgroundImage")));
            this.btnWRWorkReview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWRWorkReview.BorderBottom = true;
            this.btnWRWorkReview.BorderLeft = true;
            this.btnWRWorkReview.BorderRight = true;
            this.btnWRWorkReview.BorderTop = true;
            this.btnWRWorkReview.Caption = "조회";
            this.btnWRWorkReview.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnWRWorkReview.FontSize = 16F;
            this.btnWRWorkReview.Location = new System.Drawing.Point(650, 2);
            this.btnWRWorkReview.Name = "btnWRWorkReview";
            this.btnWRWorkReview.Size = new System.Drawing.Size(111, 44);
            this.btnWRWorkReview.TabIndex = 138;
            // 
            // btnWRSearch
            // 
            this.btnWRSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnWRSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnWRSearch.BackgroundImage")));
            this.btnWRSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWRSearch.BorderBottom = true;
            this.btnWRSearch.BorderLeft = true;
            this.btnWRSearch.BorderRight = true;
            this.btnWRSearch.BorderTop = true;
            this.btnWRSearch.Caption = "검색";
            this.btnWRSearch.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnWRSearch.FontSize = 15F;
            this.btnWRSearch.Location = new System.Drawing.Point(304, 1);
            this.btnWRSearch.Name = "btnWRSearch";
            this.btnWRSearch.Size = new System.Drawing.Size(95, 44);
            this.btnWRSearch.TabIndex = 137;
            // 
            // btnWRWorkStart
            // 
            this.btnWRWorkStart.BackColor = System.Drawing.Color.Transparent;
            this.btnWRWorkStart.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnWRWorkStart.BackgroundImage")));
            this.btnWRWorkStart.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWRWorkStart.BorderBottom = true;
            this.btnWRWorkStart.BorderLeft = true;
            this.btnWRWorkStart.BorderRight = true;
            this.btnWRWorkStart.BorderTop = true;
            this.btnWRWorkStart.Caption = "작업시작";
            this.btnWRWorkStart.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnWRWorkStart.FontSize = 16F;
            this.btnWRWorkStart.Location = new System.Drawing.Point(887, 1);
            this.btnWRWorkStart.Name = "btnWRWorkStart";
            this.btnWRWorkStart.Size = new System.Drawing.Size(114, 44);
            this.btnWRWorkStart.TabIndex = 136;
            // 
            // lblWROrderCount
            // 
            this.lblWROrderCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.lblWROrderCount.Font = new System.Drawing.Font("맑은 고딕", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblWROrderCount.Location = new System.Drawing.Point(537, 5);
            this.lblWROrderCount.Name = "lblWROrderCount";
            this.lblWROrderCount.Size = new System.Drawing.Size(104, 35);
            this.lblWROrderCount.TabIndex = 134;
            this.lblWROrderCount.Tag = " ";
            this.lblWROrderCount.Text = "0";
            this.lblWROrderCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnGrid
            // 
            this.pnGrid.Controls.Add(this.gridWRDW11);
            this.pnGrid.Location = new System.Drawing.Point(2, 97);
            this.pnGrid.Name = "pnGrid";
            this.pnGrid.Size = new System.Drawing.Size(1003, 522);
            this.pnGrid.TabIndex = 49;
            // 
            // gridWRDW11
            // 
            this.gridWRDW11.AllowDragging = ((C1.Win.C1FlexGrid.AllowDraggingEnum)(0));
            this.gridWRDW11.AllowEditing = true;
            this.gridWRDW11.AllowFreezing = ((C1.Win.C1FlexGrid.AllowFreezingEnum)(0));
            this.gridWRDW11.AllowMerging = ((C1.Win.C1FlexGrid.AllowMergingEnum)(0));
            this.gridWRDW11.AllowSorting = ((C1.Win.C1FlexGrid.AllowSortingEnum)(0));
            this.gridWRDW11.AutoScroll = true;
            this.gridWRDW11.BorderStyle = ((C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum)(0));
            this.gridWRDW11.Col = 0;
            this.gridWRDW11.ColSel = 0;
            this.gridWRDW11.DataMember = "";
            this.gridWRDW11.DataSource = null;
            this.gridWRDW11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridWRDW11.DrawMode = ((C1.Win.C1FlexGrid.DrawModeEnum)(0));
            this.gridWRDW11.FontSize = 13F;
            this.gridWRDW11.Location = new System.Drawing.Point(0, 0);
            this.gridWRDW11.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.gridWRDW11.Name = "gridWRDW11";
            this.gridWRDW11.Row = 0;
            this.gridWRDW11.RowsDefaultSize = 40;
            this.gridWRDW11.RowSel = 1;
            this.gridWRDW11.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridWRDW11.ScrollPosition = new System.Drawing.Point(0, 0);
            this.gridWRDW11.SelectionMode = ((C1.Win.C1FlexGrid.SelectionModeEnum)(3));
            this.gridWRDW11.ShowSort = true;
            this.gridWRDW11.Size = new System.Drawing.Size(1003, 522);
            this.gridWRDW11.TabIndex = 2;
            this.gridWRDW11.TopRow = 0;
            // 
            // pnlSpace1
            // 
            this.pnlSpace1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSpace1.Location = new System.Drawing.Point(0, 0);
            this.pnlSpace1.Name = "pnlSpace1";
            this.pnlSpace1.Size = new System.Drawing.Size(1008, 6);
            this.pnlSpace1.TabIndex = 64;
            // 
            // tabActualOupputs
            // 
            this.tabActualOupputs.Controls.Add(this.tabWorkReview);
            this.tabActualOupputs.Controls.Add(this.tabWorkProcess);
            this.tabActualOupputs.Controls.Add(this.tabForming);
            this.tabActualOupputs.Controls.Add(this.tabLabelPrint);
            this.tabActualOupputs.Controls.Add(this.tabWorkStandard);
            this.tabActualOupputs.Controls.Add(this.tabStockReview);
            this.tabActualOupputs.Controls.Add(this.tabMove);
            this.tabActualOupputs.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabActualOupputs.Location = new System.Drawing.Point(6, 50);
            this.tabActualOupputs.Name = "tabActualOupputs";
            this.tabActualOupputs.SelectedIndex = 0;
            this.tabActualOupputs.Size = new System.Drawing.Size(1016, 627);
            this.tabActualOupputs.TabIndex = 103;
            // 
            // tabMove
            // 
            this.tabMove.Controls.Add(this.cP10_Move1);
            this.tabMove.Location = new System.Drawing.Point(4, 29);
            this.tabMove.Name = "tabMove";
            this.tabMove.Padding = new System.Windows.Forms.Padding(3);
            this.tabMove.Size = new System.Drawing.Size(1008, 594);
            this.tabMove.TabIndex = 8;
            this.tabMove.Text = "재고이동";
            this.tabMove.UseVisualStyleBackColor = true;
            // 
            // cP10_Move1
            // 
            this.cP10_Move1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cP10_Move1.Location = new System.Drawing.Point(3, 3);
            this.cP10_Move1.MainForm = null;
            this.cP10_Move1.Margin = new System.Windows.Forms.Padding(0);
            this.cP10_Move1.Name = "cP10_Move1";
            this.cP10_Move1.Size = new System.Drawing.Size(1002, 588);
            this.cP10_Move1.TabIndex = 0;
            // 
            // tmAutoWorking
            // 
            this.tmAutoWorking.Interval = 3000;
            this.tmAutoWorking.Tick += new System.EventHandler(this.tmAutoWorking_Tick);
            // 
            // pnlFacility
            // 
            this.pnlFacility.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.pnlFacility.Controls.Add(this.btnWRFacility1);
            this.pnlFacility.Controls.Add(this.btnWRFacility6);
            this.pnlFacility.Controls.Add(this.btnWRFacility3);
            this.pnlFacility.Controls.Add(this.btnWRFacility5);
            this.pnlFacility.Controls.Add(this.btnWRFacility4);
            this.pnlFacility.Controls.Add(this.btnWRFacility2);
            this.pnlFacility.Location = new System.Drawing.Point(MAX_CHECK_ROW, 680);
            this.pnlFacility.Name = "pnlFacility";
            this.pnlFacility.Size = new System.Drawing.Size(856, 53);
            this.pnlFacility.TabIndex = 158;
            // 
            // btnWRFacility1
            // 
            this.btnWRFacility1.BackColor = System.Drawing.Color.Transparent;
            this.btnWRFacility1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnWRFacility1.BackgroundImage")));
            this.btnWRFacility1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWRFacility1.BorderBottom = true;
            this.btnWRFacility1.BorderLeft = true;
            this.btnWRFacility1.BorderRight = true;
            this.btnWRFacility1.BorderTop = true;
            this.btnWRFacility1.Caption = "";
            this.btnWRFacility1.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnWRFacility1.FontSize = 12F;
            this.btnWRFacility1.Location = new System.Drawing.Point(3, 1);
            this.btnWRFacility1.Name = "btnWRFacility1";
            this.btnWRFacility1.Size = new System.Drawing.Size(140, 49);
            this.btnWRFacility1.TabIndex = 118;
            // 
            // btnWRFacility6
            // 
            this.btnWRFacility6.BackColor = System.Drawing.Color.Transparent;
            this.btnWRFacility6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnWRFacility6.BackgroundImage")));
            this.btnWRFacility6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWRFacility6.BorderBottom = true;
            this.btnWRFacility6.BorderLeft = true;
            this.btnWRFacility6.BorderRight = true;
            this.btnWRFacility6.BorderTop = true;
            this.btnWRFacility6.Caption = "";
            this.btnWRFacility6.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnWRFacility6.FontSize = 12F;
            this.btnWRFacility6.Location = new System.Drawing.Point(713, 2);
            this.btnWRFacility6.Name = "btnWRFacility6";
            this.btnWRFacility6.Size = new System.Drawing.Size(140, 49);
            this.btnWRFacility6.TabIndex = 117;
            // 
            // btnWRFacility3
            // 
            this.btnWRFacility3.BackColor = System.Drawing.Color.Transparent;
            this.btnWRFacility3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnWRFacility3.BackgroundImage")));
            this.btnWRFacility3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWRFacility3.BorderBottom = true;
            this.btnWRFacility3.BorderLeft = true;
            this.btnWRFacility3.BorderRight = true;
            this.btnWRFacility3.BorderTop = true;
            this.btnWRFacility3.Caption = "";
            this.btnWRFacility3.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnWRFacility3.FontSize = 12F;
            this.btnWRFacility3.Location = new System.Drawing.Point(287, 2);
            this.btnWRFacility3.Name = "btnWRFacility3";
            this.btnWRFacility3.Size = new System.Drawing.Size(140, 49);
            this.btnWRFacility3.TabIndex = 116;
            // 
            // btnWRFacility5
            // 
            this.btnWRFacility5.BackColor = System.Drawing.Color.Transparent;
            this.btnWRFacility5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnWRFacility5.BackgroundImage")));
            this.btnWRFacility5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWRFacility5.BorderBottom = true;
            this.btnWRFacility5.BorderLeft = true;
            this.btnWRFacility5.BorderRight = true;
            this.btnWRFacility5.BorderTop = true;
            this.btnWRFacility5.Caption = "";
            this.btnWRFacility5.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnWRFacility5.FontSize = 12F;
            this.btnWRFacility5.Location = new System.Drawing.Point(571, 2);
            this.btnWRFacility5.Name = "btnWRFacility5";
            this.btnWRFacility5.Size = new System.Drawing.Size(140, 49);
            this.btnWRFacility5.TabIndex = 115;
            // 
            // btnWRFacility4
            // 
            this.btnWRFacility4.BackColor = System.Drawing.Color.Transparent;
            this.btnWRFacility4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnWRFacility4.BackgroundImage")));
            this.btnWRFacility4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWRFacility4.BorderBottom = true;
            this.btnWRFacility4.BorderLeft = true;
            this.btnWRFacility4.BorderRight = true;
            this.btnWRFacility4.BorderTop = true;
            this.btnWRFacility4.Caption = "";
            this.btnWRFacility4.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnWRFacility4.FontSize = 12F;
            this.btnWRFacility4.Location = new System.Drawing.Point(429, 2);
            this.btnWRFacility4.Name = "btnWRFacility4";
            this.btnWRFacility4.Size = new System.Drawing.Size(140, 49);
            this.btnWRFacility4.TabIndex = 114;
            // 
            // btnWRFacility2
            // 
            this.btnWRFacility2.BackColor = System.Drawing.Color.Transparent;
            this.btnWRFacility2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnWRFacility2.BackgroundImage")));
            this.btnWRFacility2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWRFacility2.BorderBottom = true;
            this.btnWRFacility2.BorderLeft = true;
            this.btnWRFacility2.BorderRight = true;
            this.btnWRFacility2.BorderTop = true;
            this.btnWRFacility2.Caption = "";
            this.btnWRFacility2.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnWRFacility2.FontSize = 12F;
            this.btnWRFacility2.Location = new System.Drawing.Point(145, 2);
            this.btnWRFacility2.Name = "btnWRFacility2";
            this.btnWRFacility2.Size = new System.Drawing.Size(140, 49);
            this.btnWRFacility2.TabIndex = 113;
            // 
            // pnlFacilitySetting
            // 
            this.pnlFacilitySetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.pnlFacilitySetting.Controls.Add(this.btnWRFacilitySetting);
            this.pnlFacilitySetting.Location = new System.Drawing.Point(872, 680);
            this.pnlFacilitySetting.Name = "pnlFacilitySetting";
            this.pnlFacilitySetting.Size = new System.Drawing.Size(146, 53);
            this.pnlFacilitySetting.TabIndex = 159;
            // 
            // btnWRFacilitySetting
            // 
            this.btnWRFacilitySetting.BackColor = System.Drawing.Color.Transparent;
            this.btnWRFacilitySetting.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnWRFacilitySetting.BackgroundImage")));
            this.btnWRFacilitySetting.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWRFacilitySetting.BorderBottom = true;
            this.btnWRFacilitySetting.BorderLeft = true;
            this.btnWRFacilitySetting.BorderRight = true;
            this.btnWRFacilitySetting.BorderTop = true;
            this.btnWRFacilitySetting.Caption = "설비설정";
            this.btnWRFacilitySetting.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnWRFacilitySetting.FontSize = 16F;
            this.btnWRFacilitySetting.Location = new System.Drawing.Point(4, 4);
            this.btnWRFacilitySetting.Name = "btnWRFacilitySetting";
            this.btnWRFacilitySetting.Size = new System.Drawing.Size(138, 47);
            this.btnWRFacilitySetting.TabIndex = 116;
            // 
            // pnlLotConfirm
            // 
            this.pnlLotConfirm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(187)))), ((int)(((byte)(222)))));
            this.pnlLotConfirm.Controls.Add(this.txtProdQty);
            this.pnlLotConfirm.Controls.Add(this.txtLotQty);
            this.pnlLotConfirm.Controls.Add(this.label5);
            this.pnlLotConfirm.Controls.Add(this.label2);
            this.pnlLotConfirm.Controls.Add(this.btnLotConfirmN);
            this.pnlLotConfirm.Controls.Add(this.btnLotConfirmY);
            this.pnlLotConfirm.Controls.Add(this.ssmLabelTable10);
            this.pnlLotConfirm.Controls.Add(this.ssmLabelTable11);
            this.pnlLotConfirm.Controls.Add(this.panel10);
            this.pnlLotConfirm.Location = new System.Drawing.Point(265, 247);
            this.pnlLotConfirm.Name = "pnlLotConfirm";
            this.pnlLotConfirm.Size = new System.Drawing.Size(495, 269);
            this.pnlLotConfirm.TabIndex = 161;
            // 
            // txtProdQty
            // 
            this.txtProdQty.BackColor = System.Drawing.Color.White;
            this.txtProdQty.BorderBottom = true;
            this.txtProdQty.BorderLeft = true;
            this.txtProdQty.BorderRight = true;
            this.txtProdQty.BorderTop = true;
            this.txtProdQty.FontSize = 16F;
            this.txtProdQty.Location = new System.Drawing.Point(186, 156);
            this.txtProdQty.Margin = new System.Windows.Forms.Padding(0);
            this.txtProdQty.MultiLine = false;
            this.txtProdQty.Name = "txtProdQty";
            this.txtProdQty.ReadOnly = false;
            this.txtProdQty.Scrollbar = WinControl.SSMTextBox1.Scrollbars.None;
            this.txtProdQty.Size = new System.Drawing.Size(281, 37);
            this.txtProdQty.TabIndex = 144;
            this.txtProdQty.text = "";
            this.txtProdQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtProdQty.WordWrap = true;
            // 
            // txtLotQty
            // 
            this.txtLotQty.BackColor = System.Drawing.Color.White;
            this.txtLotQty.BorderBottom = true;
            this.txtLotQty.BorderLeft = true;
            this.txtLotQty.BorderRight = true;
            this.txtLotQty.BorderTop = true;
            this.txtLotQty.FontSize = 18F;
            this.txtLotQty.Location = new System.Drawing.Point(186, 80);
            this.txtLotQty.Margin = new System.Windows.Forms.Padding(0);
            this.txtLotQty.MultiLine = false;
            this.txtLotQty.Name = "txtLotQty";
            this.txtLotQty.ReadOnly = false;
            this.txtLotQty.Scrollbar = WinControl.SSMTextBox1.Scrollbars.None;
            this.txtLotQty.Size = new System.Drawing.Size(281, 37);
            this.txtLotQty.TabIndex = 143;
            this.txtLotQty.text = "";
            this.txtLotQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLotQty.WordWrap = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(25, 135);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(180, 21);
            this.label5.TabIndex = 134;
            this.label5.Text = "생산수량을 확인하세요.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(25, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(231, 21);
            this.label2.TabIndex = 133;
            this.label2.Text = "할당된 LOT수량을 확인하세요.";
            // 
            // btnLotConfirmN
            // 
            this.btnLotConfirmN.BackColor = System.Drawing.Color.Transparent;
            this.btnLotConfirmN.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLotConfirmN.BackgroundImage")));
            this.btnLotConfirmN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLotConfirmN.BorderBottom = true;
            this.btnLotConfirmN.BorderLeft = true;
            this.btnLotConfirmN.BorderRight = true;
            this.btnLotConfirmN.BorderTop = true;
            this.btnLotConfirmN.Caption = "취소";
            this.btnLotConfirmN.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnLotConfirmN.FontSize = 14F;
            this.btnLotConfirmN.Location = new System.Drawing.Point(236, 212);
            this.btnLotConfirmN.Name = "btnLotConfirmN";
            this.btnLotConfirmN.Size = new System.Drawing.Size(120, 44);
            this.btnLotConfirmN.TabIndex = 132;
            // 
            // btnLotConfirmY
            // 
            this.btnLotConfirmY.BackColor = System.Drawing.Color.Transparent;
            this.btnLotConfirmY.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLotConfirmY.BackgroundImage")));
            this.btnLotConfirmY.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLotConfirmY.BorderBottom = true;
            this.btnLotConfirmY.BorderLeft = true;
            this.btnLotConfirmY.BorderRight = true;
            this.btnLotConfirmY.BorderTop = true;
            this.btnLotConfirmY.Caption = "확인";
            this.btnLotConfirmY.FontColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(51)))), ((int)(((byte)(51)))));
            this.btnLotConfirmY.FontSize = 14F;
            this.btnLotConfirmY.Location = new System.Drawing.Point(362, 212);
            this.btnLotConfirmY.Name = "btnLotConfirmY";
            this.btnLotConfirmY.Size = new System.Drawing.Size(120, 44);
            this.btnLotConfirmY.TabIndex = 131;
            // 
            // ssmLabelTable10
            // 
            this.ssmLabelTable10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable10.BorderBottom = true;
            this.ssmLabelTable10.BorderLeft = true;
            this.ssmLabelTable10.BorderRight = false;
            this.ssmLabelTable10.BorderTop = true;
            this.ssmLabelTable10.Caption = "생산   수량";
            this.ssmLabelTable10.FontSize = 16F;
            this.ssmLabelTable10.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable10.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable10.Location = new System.Drawing.Point(29, 156);
            this.ssmLabelTable10.Name = "ssmLabelTable10";
            this.ssmLabelTable10.Size = new System.Drawing.Size(158, 37);
            this.ssmLabelTable10.TabIndex = 121;
            this.ssmLabelTable10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ssmLabelTable11
            // 
            this.ssmLabelTable11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable11.BorderBottom = true;
            this.ssmLabelTable11.BorderLeft = true;
            this.ssmLabelTable11.BorderRight = false;
            this.ssmLabelTable11.BorderTop = true;
            this.ssmLabelTable11.Caption = "LOT당 수량";
            this.ssmLabelTable11.FontSize = 16F;
            this.ssmLabelTable11.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable11.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable11.Location = new System.Drawing.Point(29, 80);
            this.ssmLabelTable11.Name = "ssmLabelTable11";
            this.ssmLabelTable11.Size = new System.Drawing.Size(158, 37);
            this.ssmLabelTable11.TabIndex = 119;
            this.ssmLabelTable11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel10
            // 
            this.panel10.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel10.BackgroundImage")));
            this.panel10.Controls.Add(this.label1);
            this.panel10.Controls.Add(this.pictureBox3);
            this.panel10.Controls.Add(this.pictureBox6);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel10.Location = new System.Drawing.Point(0, 0);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(495, 50);
            this.panel10.TabIndex = 41;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("맑은 고딕", 22F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(47, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(329, 50);
            this.label1.TabIndex = 41;
            this.label1.Text = "LOT수량 확인";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.BackgroundImage")));
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox3.Location = new System.Drawing.Point(42, 0);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(5, 50);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 44;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(0, 0);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(42, 50);
            this.pictureBox6.TabIndex = 41;
            this.pictureBox6.TabStop = false;
            // 
            // pnlMaterialConfirm
            // 
            this.pnlMaterialConfirm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(150)))), ((int)(((byte)(187)))), ((int)(((byte)(222)))));
            this.pnlMaterialConfirm.Controls.Add(this.panel11);
            this.pnlMaterialConfirm.Controls.Add(this.label3);
            this.pnlMaterialConfirm.Controls.Add(this.btnMaterialConfirmN);
            this.pnlMaterialConfirm.Controls.Add(this.btnMaterialConfirmY);
            this.pnlMaterialConfirm.Controls.Add(this.panel12);
            this.pnlMaterialConfirm.Location = new System.Drawing.Point(142, 146);
        }
        #endregion
    }
}
