namespace BRANEFEN
{
    public partial class JALVIZA
    {
        private void InitializeComponentPart3() 
        {
            this.labFMFacStatus_SC.Size = new System.Drawing.Size(55, 30);
            this.labFMFacStatus_SC.TabIndex = 189;
            this.labFMFacStatus_SC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labFMFacStatus_TU
            // 
            this.labFMFacStatus_TU.BackColor = System.Drawing.Color.White;
            this.labFMFacStatus_TU.BorderBottom = true;
            this.labFMFacStatus_TU.BorderLeft = false;
            this.labFMFacStatus_TU.BorderRight = true;
            this.labFMFacStatus_TU.BorderTop = true;
            this.labFMFacStatus_TU.Caption = "0";
            this.labFMFacStatus_TU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labFMFacStatus_TU.FontSize = 14F;
            this.labFMFacStatus_TU.FontStyle = System.Drawing.FontStyle.Regular;
            this.labFMFacStatus_TU.Location = new System.Drawing.Point(110, 45);
            this.labFMFacStatus_TU.Margin = new System.Windows.Forms.Padding(0);
            this.labFMFacStatus_TU.Name = "labFMFacStatus_TU";
            this.labFMFacStatus_TU.Size = new System.Drawing.Size(55, 32);
            this.labFMFacStatus_TU.TabIndex = 187;
            this.labFMFacStatus_TU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labFMFacStatus_SU
            // 
            this.labFMFacStatus_SU.BackColor = System.Drawing.Color.White;
            this.labFMFacStatus_SU.BorderBottom = false;
            this.labFMFacStatus_SU.BorderLeft = false;
            this.labFMFacStatus_SU.BorderRight = true;
            this.labFMFacStatus_SU.BorderTop = true;
            this.labFMFacStatus_SU.Caption = "0";
            this.labFMFacStatus_SU.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labFMFacStatus_SU.FontSize = 14F;
            this.labFMFacStatus_SU.FontStyle = System.Drawing.FontStyle.Regular;
            this.labFMFacStatus_SU.Location = new System.Drawing.Point(110, 15);
            this.labFMFacStatus_SU.Margin = new System.Windows.Forms.Padding(0);
            this.labFMFacStatus_SU.Name = "labFMFacStatus_SU";
            this.labFMFacStatus_SU.Size = new System.Drawing.Size(55, 30);
            this.labFMFacStatus_SU.TabIndex = 185;
            this.labFMFacStatus_SU.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ssmLabelTable45
            // 
            this.ssmLabelTable45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable45.BorderBottom = false;
            this.ssmLabelTable45.BorderLeft = false;
            this.ssmLabelTable45.BorderRight = true;
            this.ssmLabelTable45.BorderTop = true;
            this.ssmLabelTable45.Caption = "하판";
            this.ssmLabelTable45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssmLabelTable45.FontSize = 9F;
            this.ssmLabelTable45.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable45.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable45.Location = new System.Drawing.Point(220, 0);
            this.ssmLabelTable45.Margin = new System.Windows.Forms.Padding(0);
            this.ssmLabelTable45.Name = "ssmLabelTable45";
            this.ssmLabelTable45.Size = new System.Drawing.Size(57, 15);
            this.ssmLabelTable45.TabIndex = 188;
            this.ssmLabelTable45.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // ssmLabelTable44
            // 
            this.ssmLabelTable44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable44.BorderBottom = false;
            this.ssmLabelTable44.BorderLeft = false;
            this.ssmLabelTable44.BorderRight = true;
            this.ssmLabelTable44.BorderTop = true;
            this.ssmLabelTable44.Caption = "CRB";
            this.ssmLabelTable44.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssmLabelTable44.FontSize = 9F;
            this.ssmLabelTable44.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable44.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable44.Location = new System.Drawing.Point(165, 0);
            this.ssmLabelTable44.Margin = new System.Windows.Forms.Padding(0);
            this.ssmLabelTable44.Name = "ssmLabelTable44";
            this.ssmLabelTable44.Size = new System.Drawing.Size(55, 15);
            this.ssmLabelTable44.TabIndex = 187;
            this.ssmLabelTable44.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // ssmLabelTable43
            // 
            this.ssmLabelTable43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable43.BorderBottom = false;
            this.ssmLabelTable43.BorderLeft = false;
            this.ssmLabelTable43.BorderRight = true;
            this.ssmLabelTable43.BorderTop = true;
            this.ssmLabelTable43.Caption = "상판";
            this.ssmLabelTable43.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssmLabelTable43.FontSize = 9F;
            this.ssmLabelTable43.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable43.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable43.Location = new System.Drawing.Point(110, 0);
            this.ssmLabelTable43.Margin = new System.Windows.Forms.Padding(0);
            this.ssmLabelTable43.Name = "ssmLabelTable43";
            this.ssmLabelTable43.Size = new System.Drawing.Size(55, 15);
            this.ssmLabelTable43.TabIndex = 186;
            this.ssmLabelTable43.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // ssmLabelTable42
            // 
            this.ssmLabelTable42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable42.BorderBottom = false;
            this.ssmLabelTable42.BorderLeft = true;
            this.ssmLabelTable42.BorderRight = true;
            this.ssmLabelTable42.BorderTop = true;
            this.ssmLabelTable42.Caption = "";
            this.ssmLabelTable42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssmLabelTable42.FontSize = 15F;
            this.ssmLabelTable42.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable42.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable42.Location = new System.Drawing.Point(0, 0);
            this.ssmLabelTable42.Margin = new System.Windows.Forms.Padding(0);
            this.ssmLabelTable42.Name = "ssmLabelTable42";
            this.ssmLabelTable42.Size = new System.Drawing.Size(110, 15);
            this.ssmLabelTable42.TabIndex = 185;
            this.ssmLabelTable42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ssmLabelTable35
            // 
            this.ssmLabelTable35.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable35.BorderBottom = false;
            this.ssmLabelTable35.BorderLeft = true;
            this.ssmLabelTable35.BorderRight = true;
            this.ssmLabelTable35.BorderTop = true;
            this.ssmLabelTable35.Caption = "설정온도";
            this.ssmLabelTable35.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssmLabelTable35.FontSize = 15F;
            this.ssmLabelTable35.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable35.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable35.Location = new System.Drawing.Point(0, 15);
            this.ssmLabelTable35.Margin = new System.Windows.Forms.Padding(0);
            this.ssmLabelTable35.Name = "ssmLabelTable35";
            this.ssmLabelTable35.Size = new System.Drawing.Size(110, 30);
            this.ssmLabelTable35.TabIndex = 180;
            this.ssmLabelTable35.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ssmLabelTable38
            // 
            this.ssmLabelTable38.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable38.BorderBottom = true;
            this.ssmLabelTable38.BorderLeft = true;
            this.ssmLabelTable38.BorderRight = true;
            this.ssmLabelTable38.BorderTop = true;
            this.ssmLabelTable38.Caption = "현재온도";
            this.ssmLabelTable38.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssmLabelTable38.FontSize = 15F;
            this.ssmLabelTable38.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable38.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable38.Location = new System.Drawing.Point(0, 45);
            this.ssmLabelTable38.Margin = new System.Windows.Forms.Padding(0);
            this.ssmLabelTable38.Name = "ssmLabelTable38";
            this.ssmLabelTable38.Size = new System.Drawing.Size(110, 32);
            this.ssmLabelTable38.TabIndex = 184;
            this.ssmLabelTable38.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 3;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel5.Controls.Add(this.labFMFacStatus_Time, 2, 0);
            this.tableLayoutPanel5.Controls.Add(this.ssmLabelTable34, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.labFMFacStatus, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(277, 35);
            this.tableLayoutPanel5.TabIndex = 6;
            // 
            // labFMFacStatus_Time
            // 
            this.labFMFacStatus_Time.BackColor = System.Drawing.Color.White;
            this.labFMFacStatus_Time.BorderBottom = false;
            this.labFMFacStatus_Time.BorderLeft = false;
            this.labFMFacStatus_Time.BorderRight = true;
            this.labFMFacStatus_Time.BorderTop = true;
            this.labFMFacStatus_Time.Caption = "";
            this.labFMFacStatus_Time.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labFMFacStatus_Time.FontSize = 15F;
            this.labFMFacStatus_Time.FontStyle = System.Drawing.FontStyle.Regular;
            this.labFMFacStatus_Time.Location = new System.Drawing.Point(193, 0);
            this.labFMFacStatus_Time.Margin = new System.Windows.Forms.Padding(0);
            this.labFMFacStatus_Time.Name = "labFMFacStatus_Time";
            this.labFMFacStatus_Time.Size = new System.Drawing.Size(84, 35);
            this.labFMFacStatus_Time.TabIndex = 151;
            this.labFMFacStatus_Time.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ssmLabelTable34
            // 
            this.ssmLabelTable34.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable34.BorderBottom = false;
            this.ssmLabelTable34.BorderLeft = true;
            this.ssmLabelTable34.BorderRight = true;
            this.ssmLabelTable34.BorderTop = true;
            this.ssmLabelTable34.Caption = "설비상태";
            this.ssmLabelTable34.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssmLabelTable34.FontSize = 15F;
            this.ssmLabelTable34.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable34.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable34.Location = new System.Drawing.Point(0, 0);
            this.ssmLabelTable34.Margin = new System.Windows.Forms.Padding(0);
            this.ssmLabelTable34.Name = "ssmLabelTable34";
            this.ssmLabelTable34.Size = new System.Drawing.Size(110, 35);
            this.ssmLabelTable34.TabIndex = 137;
            this.ssmLabelTable34.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labFMFacStatus
            // 
            this.labFMFacStatus.BackColor = System.Drawing.Color.White;
            this.labFMFacStatus.BorderBottom = false;
            this.labFMFacStatus.BorderLeft = false;
            this.labFMFacStatus.BorderRight = true;
            this.labFMFacStatus.BorderTop = true;
            this.labFMFacStatus.Caption = "준비대";
            this.labFMFacStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labFMFacStatus.FontSize = 13F;
            this.labFMFacStatus.FontStyle = System.Drawing.FontStyle.Regular;
            this.labFMFacStatus.Location = new System.Drawing.Point(110, 0);
            this.labFMFacStatus.Margin = new System.Windows.Forms.Padding(0);
            this.labFMFacStatus.Name = "labFMFacStatus";
            this.labFMFacStatus.Size = new System.Drawing.Size(83, 35);
            this.labFMFacStatus.TabIndex = 150;
            this.labFMFacStatus.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gridFMDW42
            // 
            this.gridFMDW42.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gridFMDW42.AllowEditing = true;
            this.gridFMDW42.AllowFreezing = C1.Win.C1FlexGrid.AllowFreezingEnum.None;
            this.gridFMDW42.AllowMerging = C1.Win.C1FlexGrid.AllowMergingEnum.None;
            this.gridFMDW42.AllowSorting = C1.Win.C1FlexGrid.AllowSortingEnum.None;
            this.gridFMDW42.AutoScroll = true;
            this.gridFMDW42.BorderStyle = C1.Win.C1FlexGrid.Util.BaseControls.BorderStyleEnum.None;
            this.gridFMDW42.Col = 0;
            this.gridFMDW42.ColSel = 0;
            this.gridFMDW42.DataMember = "";
            this.gridFMDW42.DataSource = null;
            this.gridFMDW42.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFMDW42.DrawMode = C1.Win.C1FlexGrid.DrawModeEnum.Normal;
            this.gridFMDW42.FontSize = 16F;
            this.gridFMDW42.Location = new System.Drawing.Point(3, 524);
            this.gridFMDW42.Name = "gridFMDW42";
            this.gridFMDW42.Row = 2;
            this.gridFMDW42.RowsDefaultSize = 40;
            this.gridFMDW42.RowSel = 1;
            this.gridFMDW42.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridFMDW42.ScrollPosition = new System.Drawing.Point(0, 0);
            this.gridFMDW42.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Default;
            this.gridFMDW42.ShowSort = true;
            this.gridFMDW42.Size = new System.Drawing.Size(869, 1);
            this.gridFMDW42.TabIndex = 3;
            this.gridFMDW42.TopRow = 0;
            // 
            // panel_Forming_1
            // 
            this.panel_Forming_1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.panel_Forming_1.Controls.Add(this.tableLayoutPanel1);
            this.panel_Forming_1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Forming_1.Location = new System.Drawing.Point(3, 185);
            this.panel_Forming_1.Name = "panel_Forming_1";
            this.panel_Forming_1.Size = new System.Drawing.Size(869, 333);
            this.panel_Forming_1.TabIndex = 110;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel1.Controls.Add(this.lblFMCurr_Work_Qty, 3, 3);
            this.tableLayoutPanel1.Controls.Add(this.lblFMLotUnitQty, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.lblFMItem_Nm, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblFMGoalWorkQty, 3, 5);
            this.tableLayoutPanel1.Controls.Add(this.lblFMGoalCnt, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.ssmLabelTable16, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblFMItem_Cd, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.lblFMCurrLotDeep, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.ssmLabelTable23, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.lblFMTotalWorkQty, 3, 4);
            this.tableLayoutPanel1.Controls.Add(this.ssmLabelTable22, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.ssmLabelTable24, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.ssmLabelTable20, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.lblFMTotalPanQty, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.txtFMCavity, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.ssmLabelTable29, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.ssmLabelTable30, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.ssmLabelTable26, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.ssmLabelTable28, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.txtFMLotDeepQty, 3, 1);
            this.tableLayoutPanel1.Controls.Add(this.ssmLabelTable31, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.ssmLabelTable32, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.ssmLabelTable33, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.tabLPanelFM41_DeepLot, 3, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 6;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.66F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.67F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.67F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.67F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 16.67F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(869, 333);
            this.tableLayoutPanel1.TabIndex = 176;
            // 
            // lblFMCurr_Work_Qty
            // 
            this.lblFMCurr_Work_Qty.BackColor = System.Drawing.Color.White;
            this.lblFMCurr_Work_Qty.BorderBottom = true;
            this.lblFMCurr_Work_Qty.BorderLeft = true;
            this.lblFMCurr_Work_Qty.BorderRight = true;
            this.lblFMCurr_Work_Qty.BorderTop = true;
            this.lblFMCurr_Work_Qty.Caption = "0";
            this.lblFMCurr_Work_Qty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFMCurr_Work_Qty.FontSize = 20F;
            this.lblFMCurr_Work_Qty.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblFMCurr_Work_Qty.ForeColor = System.Drawing.Color.Red;
            this.lblFMCurr_Work_Qty.Location = new System.Drawing.Point(607, 166);
            this.lblFMCurr_Work_Qty.Margin = new System.Windows.Forms.Padding(1);
            this.lblFMCurr_Work_Qty.Name = "lblFMCurr_Work_Qty";
            this.lblFMCurr_Work_Qty.Size = new System.Drawing.Size(261, 53);
            this.lblFMCurr_Work_Qty.TabIndex = 184;
            this.lblFMCurr_Work_Qty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFMLotUnitQty
            // 
            this.lblFMLotUnitQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.lblFMLotUnitQty.BorderBottom = true;
            this.lblFMLotUnitQty.BorderLeft = true;
            this.lblFMLotUnitQty.BorderRight = true;
            this.lblFMLotUnitQty.BorderTop = true;
            this.lblFMLotUnitQty.Caption = "20";
            this.lblFMLotUnitQty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFMLotUnitQty.FontSize = 20F;
            this.lblFMLotUnitQty.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblFMLotUnitQty.ForeColor = System.Drawing.Color.Navy;
            this.lblFMLotUnitQty.Location = new System.Drawing.Point(174, 111);
            this.lblFMLotUnitQty.Margin = new System.Windows.Forms.Padding(1);
            this.lblFMLotUnitQty.Name = "lblFMLotUnitQty";
            this.lblFMLotUnitQty.Size = new System.Drawing.Size(258, 53);
            this.lblFMLotUnitQty.TabIndex = 183;
            this.lblFMLotUnitQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFMItem_Nm
            // 
            this.lblFMItem_Nm.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.lblFMItem_Nm.BorderBottom = true;
            this.lblFMItem_Nm.BorderLeft = true;
            this.lblFMItem_Nm.BorderRight = true;
            this.lblFMItem_Nm.BorderTop = true;
            this.lblFMItem_Nm.Caption = "";
            this.lblFMItem_Nm.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFMItem_Nm.FontSize = 20F;
            this.lblFMItem_Nm.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblFMItem_Nm.Location = new System.Drawing.Point(607, 1);
            this.lblFMItem_Nm.Margin = new System.Windows.Forms.Padding(1);
            this.lblFMItem_Nm.Name = "lblFMItem_Nm";
            this.lblFMItem_Nm.Size = new System.Drawing.Size(261, 53);
            this.lblFMItem_Nm.TabIndex = 182;
            this.lblFMItem_Nm.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFMGoalWorkQty
            // 
            this.lblFMGoalWorkQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.lblFMGoalWorkQty.BorderBottom = true;
            this.lblFMGoalWorkQty.BorderLeft = true;
            this.lblFMGoalWorkQty.BorderRight = true;
            this.lblFMGoalWorkQty.BorderTop = true;
            this.lblFMGoalWorkQty.Caption = "20";
            this.lblFMGoalWorkQty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFMGoalWorkQty.FontSize = 20F;
            this.lblFMGoalWorkQty.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblFMGoalWorkQty.ForeColor = System.Drawing.Color.Navy;
            this.lblFMGoalWorkQty.Location = new System.Drawing.Point(607, 276);
            this.lblFMGoalWorkQty.Margin = new System.Windows.Forms.Padding(1);
            this.lblFMGoalWorkQty.Name = "lblFMGoalWorkQty";
            this.lblFMGoalWorkQty.Size = new System.Drawing.Size(261, 56);
            this.lblFMGoalWorkQty.TabIndex = 181;
            this.lblFMGoalWorkQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFMGoalCnt
            // 
            this.lblFMGoalCnt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.lblFMGoalCnt.BorderBottom = true;
            this.lblFMGoalCnt.BorderLeft = true;
            this.lblFMGoalCnt.BorderRight = true;
            this.lblFMGoalCnt.BorderTop = true;
            this.lblFMGoalCnt.Caption = "20";
            this.lblFMGoalCnt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFMGoalCnt.FontSize = 20F;
            this.lblFMGoalCnt.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblFMGoalCnt.ForeColor = System.Drawing.Color.Navy;
            this.lblFMGoalCnt.Location = new System.Drawing.Point(174, 276);
            this.lblFMGoalCnt.Margin = new System.Windows.Forms.Padding(1);
            this.lblFMGoalCnt.Name = "lblFMGoalCnt";
            this.lblFMGoalCnt.Size = new System.Drawing.Size(258, 56);
            this.lblFMGoalCnt.TabIndex = 180;
            this.lblFMGoalCnt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ssmLabelTable16
            // 
            this.ssmLabelTable16.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable16.BorderBottom = true;
            this.ssmLabelTable16.BorderLeft = true;
            this.ssmLabelTable16.BorderRight = true;
            this.ssmLabelTable16.BorderTop = true;
            this.ssmLabelTable16.Caption = "품번";
            this.ssmLabelTable16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssmLabelTable16.FontSize = 15F;
            this.ssmLabelTable16.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable16.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable16.Location = new System.Drawing.Point(1, 1);
            this.ssmLabelTable16.Margin = new System.Windows.Forms.Padding(1);
            this.ssmLabelTable16.Name = "ssmLabelTable16";
            this.ssmLabelTable16.Size = new System.Drawing.Size(171, 53);
            this.ssmLabelTable16.TabIndex = 136;
            this.ssmLabelTable16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ssmLabelTable16.Load += new System.EventHandler(this.ssmLabelTable16_Load);
            // 
            // lblFMItem_Cd
            // 
            this.lblFMItem_Cd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.lblFMItem_Cd.BorderBottom = true;
            this.lblFMItem_Cd.BorderLeft = true;
            this.lblFMItem_Cd.BorderRight = true;
            this.lblFMItem_Cd.BorderTop = true;
            this.lblFMItem_Cd.Caption = "";
            this.lblFMItem_Cd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFMItem_Cd.FontSize = 20F;
            this.lblFMItem_Cd.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblFMItem_Cd.Location = new System.Drawing.Point(174, 1);
            this.lblFMItem_Cd.Margin = new System.Windows.Forms.Padding(1);
            this.lblFMItem_Cd.Name = "lblFMItem_Cd";
            this.lblFMItem_Cd.Size = new System.Drawing.Size(258, 53);
            this.lblFMItem_Cd.TabIndex = 149;
            this.lblFMItem_Cd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblFMCurrLotDeep
            // 
            this.lblFMCurrLotDeep.BackColor = System.Drawing.Color.White;
            this.lblFMCurrLotDeep.BorderBottom = true;
            this.lblFMCurrLotDeep.BorderLeft = true;
            this.lblFMCurrLotDeep.BorderRight = true;
            this.lblFMCurrLotDeep.BorderTop = true;
            this.lblFMCurrLotDeep.Caption = "0";
            this.lblFMCurrLotDeep.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFMCurrLotDeep.FontSize = 20F;
            this.lblFMCurrLotDeep.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblFMCurrLotDeep.ForeColor = System.Drawing.Color.Red;
            this.lblFMCurrLotDeep.Location = new System.Drawing.Point(174, 166);
            this.lblFMCurrLotDeep.Margin = new System.Windows.Forms.Padding(1);
            this.lblFMCurrLotDeep.Name = "lblFMCurrLotDeep";
            this.lblFMCurrLotDeep.Size = new System.Drawing.Size(258, 53);
            this.lblFMCurrLotDeep.TabIndex = 169;
            this.lblFMCurrLotDeep.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ssmLabelTable23
            // 
            this.ssmLabelTable23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable23.BorderBottom = true;
            this.ssmLabelTable23.BorderLeft = true;
            this.ssmLabelTable23.BorderRight = true;
            this.ssmLabelTable23.BorderTop = true;
            this.ssmLabelTable23.Caption = "CAVITY";
            this.ssmLabelTable23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssmLabelTable23.FontSize = 15F;
            this.ssmLabelTable23.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable23.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable23.Location = new System.Drawing.Point(1, 56);
            this.ssmLabelTable23.Margin = new System.Windows.Forms.Padding(1);
            this.ssmLabelTable23.Name = "ssmLabelTable23";
            this.ssmLabelTable23.Size = new System.Drawing.Size(171, 53);
            this.ssmLabelTable23.TabIndex = 141;
            this.ssmLabelTable23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFMTotalWorkQty
            // 
            this.lblFMTotalWorkQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.lblFMTotalWorkQty.BorderBottom = true;
            this.lblFMTotalWorkQty.BorderLeft = true;
            this.lblFMTotalWorkQty.BorderRight = true;
            this.lblFMTotalWorkQty.BorderTop = true;
            this.lblFMTotalWorkQty.Caption = "320";
            this.lblFMTotalWorkQty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFMTotalWorkQty.FontSize = 20F;
            this.lblFMTotalWorkQty.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblFMTotalWorkQty.ForeColor = System.Drawing.Color.Navy;
            this.lblFMTotalWorkQty.Location = new System.Drawing.Point(607, 221);
            this.lblFMTotalWorkQty.Margin = new System.Windows.Forms.Padding(1);
            this.lblFMTotalWorkQty.Name = "lblFMTotalWorkQty";
            this.lblFMTotalWorkQty.Size = new System.Drawing.Size(261, 53);
            this.lblFMTotalWorkQty.TabIndex = 159;
            this.lblFMTotalWorkQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ssmLabelTable22
            // 
            this.ssmLabelTable22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable22.BorderBottom = true;
            this.ssmLabelTable22.BorderLeft = true;
            this.ssmLabelTable22.BorderRight = true;
            this.ssmLabelTable22.BorderTop = true;
            this.ssmLabelTable22.Caption = "현재판수";
            this.ssmLabelTable22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssmLabelTable22.FontSize = 15F;
            this.ssmLabelTable22.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable22.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable22.Location = new System.Drawing.Point(1, 166);
            this.ssmLabelTable22.Margin = new System.Windows.Forms.Padding(1);
            this.ssmLabelTable22.Name = "ssmLabelTable22";
            this.ssmLabelTable22.Size = new System.Drawing.Size(171, 53);
            this.ssmLabelTable22.TabIndex = 138;
            this.ssmLabelTable22.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ssmLabelTable24
            // 
            this.ssmLabelTable24.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable24.BorderBottom = true;
            this.ssmLabelTable24.BorderLeft = true;
            this.ssmLabelTable24.BorderRight = true;
            this.ssmLabelTable24.BorderTop = true;
            this.ssmLabelTable24.Caption = "총생산량";
            this.ssmLabelTable24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssmLabelTable24.FontSize = 15F;
            this.ssmLabelTable24.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable24.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable24.Location = new System.Drawing.Point(434, 221);
            this.ssmLabelTable24.Margin = new System.Windows.Forms.Padding(1);
            this.ssmLabelTable24.Name = "ssmLabelTable24";
            this.ssmLabelTable24.Size = new System.Drawing.Size(171, 53);
            this.ssmLabelTable24.TabIndex = 158;
            this.ssmLabelTable24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ssmLabelTable20
            // 
            this.ssmLabelTable20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable20.BorderBottom = true;
            this.ssmLabelTable20.BorderLeft = true;
            this.ssmLabelTable20.BorderRight = true;
            this.ssmLabelTable20.BorderTop = true;
            this.ssmLabelTable20.Caption = "누적판수";
            this.ssmLabelTable20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssmLabelTable20.FontSize = 15F;
            this.ssmLabelTable20.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable20.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable20.Location = new System.Drawing.Point(1, 221);
            this.ssmLabelTable20.Margin = new System.Windows.Forms.Padding(1);
            this.ssmLabelTable20.Name = "ssmLabelTable20";
            this.ssmLabelTable20.Size = new System.Drawing.Size(171, 53);
            this.ssmLabelTable20.TabIndex = 160;
            this.ssmLabelTable20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblFMTotalPanQty
            // 
            this.lblFMTotalPanQty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.lblFMTotalPanQty.BorderBottom = true;
            this.lblFMTotalPanQty.BorderLeft = true;
            this.lblFMTotalPanQty.BorderRight = true;
            this.lblFMTotalPanQty.BorderTop = true;
            this.lblFMTotalPanQty.Caption = "20";
            this.lblFMTotalPanQty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFMTotalPanQty.FontSize = 20F;
            this.lblFMTotalPanQty.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblFMTotalPanQty.ForeColor = System.Drawing.Color.Navy;
            this.lblFMTotalPanQty.Location = new System.Drawing.Point(174, 221);
            this.lblFMTotalPanQty.Margin = new System.Windows.Forms.Padding(1);
            this.lblFMTotalPanQty.Name = "lblFMTotalPanQty";
            this.lblFMTotalPanQty.Size = new System.Drawing.Size(258, 53);
            this.lblFMTotalPanQty.TabIndex = 161;
            this.lblFMTotalPanQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFMCavity
            // 
            this.txtFMCavity.BackColor = System.Drawing.Color.White;
            this.txtFMCavity.BorderBottom = true;
            this.txtFMCavity.BorderLeft = true;
            this.txtFMCavity.BorderRight = true;
            this.txtFMCavity.BorderTop = true;
            this.txtFMCavity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFMCavity.FontSize = 20F;
            this.txtFMCavity.Location = new System.Drawing.Point(174, 56);
            this.txtFMCavity.Margin = new System.Windows.Forms.Padding(1);
            this.txtFMCavity.MultiLine = false;
            this.txtFMCavity.Name = "txtFMCavity";
            this.txtFMCavity.ReadOnly = false;
            this.txtFMCavity.Scrollbar = WinControl.SSMTextBox1.Scrollbars.None;
            this.txtFMCavity.Size = new System.Drawing.Size(258, 53);
            this.txtFMCavity.TabIndex = 174;
            this.txtFMCavity.Tag = "";
            this.txtFMCavity.text = "0";
            this.txtFMCavity.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFMCavity.WordWrap = true;
            this.txtFMCavity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFMCavity_KeyDown);
            this.txtFMCavity.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtFMCavity_MouseDown);
            // 
            // ssmLabelTable29
            // 
            this.ssmLabelTable29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable29.BorderBottom = true;
            this.ssmLabelTable29.BorderLeft = true;
            this.ssmLabelTable29.BorderRight = true;
            this.ssmLabelTable29.BorderTop = true;
            this.ssmLabelTable29.Caption = "용기당판수";
            this.ssmLabelTable29.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssmLabelTable29.FontSize = 15F;
            this.ssmLabelTable29.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable29.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable29.Location = new System.Drawing.Point(1, 111);
            this.ssmLabelTable29.Margin = new System.Windows.Forms.Padding(1);
            this.ssmLabelTable29.Name = "ssmLabelTable29";
            this.ssmLabelTable29.Size = new System.Drawing.Size(171, 53);
            this.ssmLabelTable29.TabIndex = 175;
            this.ssmLabelTable29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ssmLabelTable30
            // 
            this.ssmLabelTable30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable30.BorderBottom = true;
            this.ssmLabelTable30.BorderLeft = true;
            this.ssmLabelTable30.BorderRight = true;
            this.ssmLabelTable30.BorderTop = true;
            this.ssmLabelTable30.Caption = "현재생산량";
            this.ssmLabelTable30.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssmLabelTable30.FontSize = 15F;
            this.ssmLabelTable30.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable30.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable30.Location = new System.Drawing.Point(434, 166);
            this.ssmLabelTable30.Margin = new System.Windows.Forms.Padding(1);
            this.ssmLabelTable30.Name = "ssmLabelTable30";
            this.ssmLabelTable30.Size = new System.Drawing.Size(171, 53);
            this.ssmLabelTable30.TabIndex = 176;
            this.ssmLabelTable30.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ssmLabelTable26
            // 
            this.ssmLabelTable26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable26.BorderBottom = true;
            this.ssmLabelTable26.BorderLeft = true;
            this.ssmLabelTable26.BorderRight = true;
            this.ssmLabelTable26.BorderTop = true;
            this.ssmLabelTable26.Caption = "현/총판수보정";
            this.ssmLabelTable26.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssmLabelTable26.FontSize = 15F;
            this.ssmLabelTable26.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable26.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable26.Location = new System.Drawing.Point(434, 111);
            this.ssmLabelTable26.Margin = new System.Windows.Forms.Padding(1);
            this.ssmLabelTable26.Name = "ssmLabelTable26";
            this.ssmLabelTable26.Size = new System.Drawing.Size(171, 53);
            this.ssmLabelTable26.TabIndex = 150;
            this.ssmLabelTable26.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ssmLabelTable28
            // 
            this.ssmLabelTable28.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable28.BorderBottom = true;
            this.ssmLabelTable28.BorderLeft = true;
            this.ssmLabelTable28.BorderRight = true;
            this.ssmLabelTable28.BorderTop = true;
            this.ssmLabelTable28.Caption = "표준용기당수량";
            this.ssmLabelTable28.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssmLabelTable28.FontSize = 13F;
            this.ssmLabelTable28.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable28.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable28.Location = new System.Drawing.Point(434, 56);
            this.ssmLabelTable28.Margin = new System.Windows.Forms.Padding(1);
            this.ssmLabelTable28.Name = "ssmLabelTable28";
            this.ssmLabelTable28.Size = new System.Drawing.Size(171, 53);
            this.ssmLabelTable28.TabIndex = 151;
            this.ssmLabelTable28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtFMLotDeepQty
            // 
            this.txtFMLotDeepQty.BackColor = System.Drawing.Color.White;
            this.txtFMLotDeepQty.BorderBottom = true;
            this.txtFMLotDeepQty.BorderLeft = true;
            this.txtFMLotDeepQty.BorderRight = true;
            this.txtFMLotDeepQty.BorderTop = true;
            this.txtFMLotDeepQty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFMLotDeepQty.FontSize = 20F;
            this.txtFMLotDeepQty.Location = new System.Drawing.Point(607, 56);
            this.txtFMLotDeepQty.Margin = new System.Windows.Forms.Padding(1);
            this.txtFMLotDeepQty.MultiLine = false;
            this.txtFMLotDeepQty.Name = "txtFMLotDeepQty";
            this.txtFMLotDeepQty.ReadOnly = false;
            this.txtFMLotDeepQty.Scrollbar = WinControl.SSMTextBox1.Scrollbars.None;
            this.txtFMLotDeepQty.Size = new System.Drawing.Size(261, 53);
            this.txtFMLotDeepQty.TabIndex = 173;
            this.txtFMLotDeepQty.text = "0";
            this.txtFMLotDeepQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFMLotDeepQty.WordWrap = true;
            this.txtFMLotDeepQty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFMLotDeepQty_KeyDown);
            this.txtFMLotDeepQty.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtFMLotDeepQty_MouseDown);
            this.txtFMLotDeepQty.Leave += new System.EventHandler(this.txtFMLotDeepQty_Leave);
            // 
            // ssmLabelTable31
            // 
            this.ssmLabelTable31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable31.BorderBottom = true;
            this.ssmLabelTable31.BorderLeft = true;
            this.ssmLabelTable31.BorderRight = true;
            this.ssmLabelTable31.BorderTop = true;
            this.ssmLabelTable31.Caption = "품  명";
            this.ssmLabelTable31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssmLabelTable31.FontSize = 15F;
            this.ssmLabelTable31.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable31.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable31.Location = new System.Drawing.Point(434, 1);
            this.ssmLabelTable31.Margin = new System.Windows.Forms.Padding(1);
            this.ssmLabelTable31.Name = "ssmLabelTable31";
            this.ssmLabelTable31.Size = new System.Drawing.Size(171, 53);
            this.ssmLabelTable31.TabIndex = 177;
            this.ssmLabelTable31.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ssmLabelTable32
            // 
            this.ssmLabelTable32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable32.BorderBottom = true;
            this.ssmLabelTable32.BorderLeft = true;
            this.ssmLabelTable32.BorderRight = true;
            this.ssmLabelTable32.BorderTop = true;
            this.ssmLabelTable32.Caption = "목표판수";
            this.ssmLabelTable32.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssmLabelTable32.FontSize = 15F;
            this.ssmLabelTable32.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable32.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable32.Location = new System.Drawing.Point(1, 276);
            this.ssmLabelTable32.Margin = new System.Windows.Forms.Padding(1);
            this.ssmLabelTable32.Name = "ssmLabelTable32";
            this.ssmLabelTable32.Size = new System.Drawing.Size(171, 56);
            this.ssmLabelTable32.TabIndex = 178;
            this.ssmLabelTable32.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // ssmLabelTable33
            // 
            this.ssmLabelTable33.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.ssmLabelTable33.BorderBottom = true;
            this.ssmLabelTable33.BorderLeft = true;
            this.ssmLabelTable33.BorderRight = true;
            this.ssmLabelTable33.BorderTop = true;
            this.ssmLabelTable33.Caption = "목표수량";
            this.ssmLabelTable33.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ssmLabelTable33.FontSize = 15F;
            this.ssmLabelTable33.FontStyle = System.Drawing.FontStyle.Regular;
            this.ssmLabelTable33.ForeColor = System.Drawing.Color.Black;
            this.ssmLabelTable33.Location = new System.Drawing.Point(434, 276);
            this.ssmLabelTable33.Margin = new System.Windows.Forms.Padding(1);
            this.ssmLabelTable33.Name = "ssmLabelTable33";
            this.ssmLabelTable33.Size = new System.Drawing.Size(171, 56);
            this.ssmLabelTable33.TabIndex = 179;
            this.ssmLabelTable33.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tabLPanelFM41_DeepLot
            // 
            this.tabLPanelFM41_DeepLot.ColumnCount = 2;
            this.tabLPanelFM41_DeepLot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tabLPanelFM41_DeepLot.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tabLPanelFM41_DeepLot.Controls.Add(this.lblFMLotRevTotQty, 1, 0);
            this.tabLPanelFM41_DeepLot.Controls.Add(this.lblFMLotRevQty, 0, 0);
            this.tabLPanelFM41_DeepLot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabLPanelFM41_DeepLot.Location = new System.Drawing.Point(606, 110);
            this.tabLPanelFM41_DeepLot.Margin = new System.Windows.Forms.Padding(0);
            this.tabLPanelFM41_DeepLot.Name = "tabLPanelFM41_DeepLot";
            this.tabLPanelFM41_DeepLot.RowCount = 1;
            this.tabLPanelFM41_DeepLot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabLPanelFM41_DeepLot.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 1F));
            this.tabLPanelFM41_DeepLot.Size = new System.Drawing.Size(263, 55);
            this.tabLPanelFM41_DeepLot.TabIndex = 185;
            // 
            // lblFMLotRevTotQty
            // 
            this.lblFMLotRevTotQty.BackColor = System.Drawing.Color.White;
            this.lblFMLotRevTotQty.BorderBottom = true;
            this.lblFMLotRevTotQty.BorderLeft = true;
            this.lblFMLotRevTotQty.BorderRight = true;
            this.lblFMLotRevTotQty.BorderTop = true;
            this.lblFMLotRevTotQty.Caption = "0";
            this.lblFMLotRevTotQty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFMLotRevTotQty.FontSize = 20F;
            this.lblFMLotRevTotQty.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblFMLotRevTotQty.ForeColor = System.Drawing.Color.Red;
            this.lblFMLotRevTotQty.Location = new System.Drawing.Point(132, 1);
            this.lblFMLotRevTotQty.Margin = new System.Windows.Forms.Padding(1);
            this.lblFMLotRevTotQty.Name = "lblFMLotRevTotQty";
            this.lblFMLotRevTotQty.Size = new System.Drawing.Size(130, 53);
            this.lblFMLotRevTotQty.TabIndex = 186;
            this.lblFMLotRevTotQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblFMLotRevQty
            // 
            this.lblFMLotRevQty.BackColor = System.Drawing.Color.White;
            this.lblFMLotRevQty.BorderBottom = true;
            this.lblFMLotRevQty.BorderLeft = true;
            this.lblFMLotRevQty.BorderRight = true;
            this.lblFMLotRevQty.BorderTop = true;
            this.lblFMLotRevQty.Caption = "0";
            this.lblFMLotRevQty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblFMLotRevQty.FontSize = 20F;
            this.lblFMLotRevQty.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblFMLotRevQty.ForeColor = System.Drawing.Color.Red;
            this.lblFMLotRevQty.Location = new System.Drawing.Point(1, 1);
            this.lblFMLotRevQty.Margin = new System.Windows.Forms.Padding(1);
            this.lblFMLotRevQty.Name = "lblFMLotRevQty";
            this.lblFMLotRevQty.Size = new System.Drawing.Size(129, 53);
            this.lblFMLotRevQty.TabIndex = 185;
            this.lblFMLotRevQty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFM_WEDIT_EditQty
            // 
            this.txtFM_WEDIT_EditQty.BackColor = System.Drawing.Color.White;
            this.txtFM_WEDIT_EditQty.BorderBottom = true;
            this.txtFM_WEDIT_EditQty.BorderLeft = true;
            this.txtFM_WEDIT_EditQty.BorderRight = true;
            this.txtFM_WEDIT_EditQty.BorderTop = true;
            this.txtFM_WEDIT_EditQty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFM_WEDIT_EditQty.FontSize = 20F;
            this.txtFM_WEDIT_EditQty.ForeColor = System.Drawing.Color.Red;
            this.txtFM_WEDIT_EditQty.Location = new System.Drawing.Point(191, 245);
            this.txtFM_WEDIT_EditQty.Margin = new System.Windows.Forms.Padding(1);
            this.txtFM_WEDIT_EditQty.MultiLine = false;
            this.txtFM_WEDIT_EditQty.Name = "txtFM_WEDIT_EditQty";
            this.txtFM_WEDIT_EditQty.ReadOnly = false;
            this.txtFM_WEDIT_EditQty.Scrollbar = WinControl.SSMTextBox1.Scrollbars.None;
            this.txtFM_WEDIT_EditQty.Size = new System.Drawing.Size(168, 76);
            this.txtFM_WEDIT_EditQty.TabIndex = 186;
            this.txtFM_WEDIT_EditQty.text = "0";
            this.txtFM_WEDIT_EditQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFM_WEDIT_EditQty.WordWrap = true;
            this.txtFM_WEDIT_EditQty.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtFM_WEDIT_EditQty_MouseDown);
            // 
            // txtFM_WEDIT_EditPanQty
            // 
            this.txtFM_WEDIT_EditPanQty.BackColor = System.Drawing.Color.White;
            this.txtFM_WEDIT_EditPanQty.BorderBottom = true;
            this.txtFM_WEDIT_EditPanQty.BorderLeft = true;
            this.txtFM_WEDIT_EditPanQty.BorderRight = true;
            this.txtFM_WEDIT_EditPanQty.BorderTop = true;
            this.txtFM_WEDIT_EditPanQty.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtFM_WEDIT_EditPanQty.FontSize = 20F;
            this.txtFM_WEDIT_EditPanQty.ForeColor = System.Drawing.Color.Red;
            this.txtFM_WEDIT_EditPanQty.Location = new System.Drawing.Point(191, 84);
            this.txtFM_WEDIT_EditPanQty.Margin = new System.Windows.Forms.Padding(1);
            this.txtFM_WEDIT_EditPanQty.MultiLine = false;
            this.txtFM_WEDIT_EditPanQty.Name = "txtFM_WEDIT_EditPanQty";
            this.txtFM_WEDIT_EditPanQty.ReadOnly = false;
            this.txtFM_WEDIT_EditPanQty.Scrollbar = WinControl.SSMTextBox1.Scrollbars.None;
            this.txtFM_WEDIT_EditPanQty.Size = new System.Drawing.Size(168, 76);
            this.txtFM_WEDIT_EditPanQty.TabIndex = 185;
            this.txtFM_WEDIT_EditPanQty.Tag = "";
            this.txtFM_WEDIT_EditPanQty.text = "0";
            this.txtFM_WEDIT_EditPanQty.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtFM_WEDIT_EditPanQty.WordWrap = true;
            this.txtFM_WEDIT_EditPanQty.MouseDown += new System.Windows.Forms.MouseEventHandler(this.txtFM_WEDIT_EditPanQty_MouseDown);
            // 
            // tabWorkProcess
            // 
            this.tabWorkProcess.Controls.Add(this.pnlMainT1);
            this.tabWorkProcess.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabWorkProcess.Location = new System.Drawing.Point(4, 29);
            this.tabWorkProcess.Name = "tabWorkProcess";
            this.tabWorkProcess.Size = new System.Drawing.Size(1008, 594);
            this.tabWorkProcess.TabIndex = 4;
            this.tabWorkProcess.Text = "실적등록";
            this.tabWorkProcess.UseVisualStyleBackColor = true;
            // 
            // pnlMainT1
            // 
            this.pnlMainT1.Controls.Add(this.pnlDW12);
            this.pnlMainT1.Controls.Add(this.pnlWPScan);
            this.pnlMainT1.Controls.Add(this.pnlDW13);
            this.pnlMainT1.Controls.Add(this.panel13);
            this.pnlMainT1.Controls.Add(this.panel16);
            this.pnlMainT1.Location = new System.Drawing.Point(0, 0);
            this.pnlMainT1.Name = "pnlMainT1";
            this.pnlMainT1.Size = new System.Drawing.Size(1008, 625);
            this.pnlMainT1.TabIndex = 107;
            // 
            // pnlDW12
            // 
            this.pnlDW12.Controls.Add(this.gridWPDW12);
            this.pnlDW12.Location = new System.Drawing.Point(3, 51);
            this.pnlDW12.Name = "pnlDW12";
            this.pnlDW12.Size = new System.Drawing.Size(1002, 179);
            this.pnlDW12.TabIndex = 58;
            // 
            // gridWPDW12
            // 
            this.gridWPDW12.AllowDragging = C1.Win.C1FlexGrid.AllowDraggingEnum.None;
            this.gridWPDW12.AllowEditing = true;
        }
    }
}
