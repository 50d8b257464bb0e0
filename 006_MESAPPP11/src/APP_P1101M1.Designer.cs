namespace MES_APP_P11
{
    partial class APP_P1101M1
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 구성 요소 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Panel_Doc = new System.Windows.Forms.TableLayoutPanel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Panel_Cmd = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Next = new BranoVia.TButton();
            this.btn_Before = new BranoVia.TButton();
            this.btnQuery = new BranoVia.TButton();
            this.btnInsert = new BranoVia.TButton();
            this.btnQuerySub = new BranoVia.TButton();
            this.Panel_Condition = new System.Windows.Forms.TableLayoutPanel();
            this.tLabel1 = new BranoVia.TLabel();
            this.opn_ITEM_CD = new BranoVia.TOpenPopup();
            this.lblitem = new BranoVia.TLabel();
            this.tDateTerm1 = new BranoVia.TDateTerm();
            this.Panel_Doc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.Panel_Cmd.SuspendLayout();
            this.Panel_Condition.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Doc
            // 
            this.Panel_Doc.ColumnCount = 1;
            this.Panel_Doc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc.Controls.Add(this.Grid1, 0, 1);
            this.Panel_Doc.Controls.Add(this.Panel_Cmd, 0, 2);
            this.Panel_Doc.Controls.Add(this.Panel_Condition, 0, 0);
            this.Panel_Doc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Doc.Location = new System.Drawing.Point(0, 0);
            this.Panel_Doc.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Doc.Name = "Panel_Doc";
            this.Panel_Doc.RowCount = 3;
            this.Panel_Doc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.Panel_Doc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.Panel_Doc.Size = new System.Drawing.Size(1012, 698);
            this.Panel_Doc.TabIndex = 2;
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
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
            this.Grid1.Location = new System.Drawing.Point(3, 43);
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
            dataGridViewCellStyle5.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Grid1.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.Grid1.RowTemplate.Height = 42;
            this.Grid1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new System.Drawing.Size(1006, 597);
            this.Grid1.TabIndex = 46;
            // 
            // Panel_Cmd
            // 
            this.Panel_Cmd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.Panel_Cmd.ColumnCount = 7;
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.Panel_Cmd.Controls.Add(this.btn_Next, 1, 0);
            this.Panel_Cmd.Controls.Add(this.btn_Before, 0, 0);
            this.Panel_Cmd.Controls.Add(this.btnQuery, 3, 0);
            this.Panel_Cmd.Controls.Add(this.btnInsert, 6, 0);
            this.Panel_Cmd.Controls.Add(this.btnQuerySub, 4, 0);
            this.Panel_Cmd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Cmd.Location = new System.Drawing.Point(0, 643);
            this.Panel_Cmd.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Cmd.Name = "Panel_Cmd";
            this.Panel_Cmd.RowCount = 1;
            this.Panel_Cmd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Cmd.Size = new System.Drawing.Size(1012, 55);
            this.Panel_Cmd.TabIndex = 2;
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
            this.btn_Next.Caption = "다음";
            this.btn_Next.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Next.FontSize = 14.25F;
            this.btn_Next.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_Next.Location = new System.Drawing.Point(197, 3);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Padding = new System.Windows.Forms.Padding(1);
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
            this.btn_Before.Caption = "이전";
            this.btn_Before.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Before.FontSize = 14.25F;
            this.btn_Before.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_Before.Location = new System.Drawing.Point(3, 3);
            this.btn_Before.Name = "btn_Before";
            this.btn_Before.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Before.Size = new System.Drawing.Size(188, 49);
            this.btn_Before.TabIndex = 178;
            this.btn_Before.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Before.ButtonClick += new System.EventHandler(this.btn_Before_ButtonClick);
            // 
            // btnQuery
            // 
            this.btnQuery.BackColor = System.Drawing.SystemColors.Control;
            this.btnQuery.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btnQuery.BorderBottom = true;
            this.btnQuery.BorderColor = System.Drawing.SystemColors.Control;
            this.btnQuery.BorderLeft = true;
            this.btnQuery.BorderRight = true;
            this.btnQuery.BorderTop = true;
            this.btnQuery.Caption = "품목별 조회";
            this.btnQuery.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnQuery.FontSize = 14.25F;
            this.btnQuery.FontStyle = System.Drawing.FontStyle.Regular;
            this.btnQuery.Location = new System.Drawing.Point(411, 3);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Padding = new System.Windows.Forms.Padding(1);
            this.btnQuery.Size = new System.Drawing.Size(188, 49);
            this.btnQuery.TabIndex = 174;
            this.btnQuery.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnQuery.ButtonClick += new System.EventHandler(this.btnQuery_ButtonClick);
            // 
            // btnInsert
            // 
            this.btnInsert.BackColor = System.Drawing.SystemColors.Control;
            this.btnInsert.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btnInsert.BorderBottom = true;
            this.btnInsert.BorderColor = System.Drawing.SystemColors.Control;
            this.btnInsert.BorderLeft = true;
            this.btnInsert.BorderRight = true;
            this.btnInsert.BorderTop = true;
            this.btnInsert.Caption = "신규등록";
            this.btnInsert.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnInsert.FontSize = 14.25F;
            this.btnInsert.FontStyle = System.Drawing.FontStyle.Regular;
            this.btnInsert.Location = new System.Drawing.Point(819, 3);
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Padding = new System.Windows.Forms.Padding(1);
            this.btnInsert.Size = new System.Drawing.Size(190, 49);
            this.btnInsert.TabIndex = 173;
            this.btnInsert.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnInsert.ButtonClick += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnQuerySub
            // 
            this.btnQuerySub.BackColor = System.Drawing.SystemColors.Control;
            this.btnQuerySub.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btnQuerySub.BorderBottom = true;
            this.btnQuerySub.BorderColor = System.Drawing.SystemColors.Control;
            this.btnQuerySub.BorderLeft = true;
            this.btnQuerySub.BorderRight = true;
            this.btnQuerySub.BorderTop = true;
            this.btnQuerySub.Caption = "롯트별 조회";
            this.btnQuerySub.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnQuerySub.FontSize = 14.25F;
            this.btnQuerySub.FontStyle = System.Drawing.FontStyle.Regular;
            this.btnQuerySub.Location = new System.Drawing.Point(605, 3);
            this.btnQuerySub.Name = "btnQuerySub";
            this.btnQuerySub.Padding = new System.Windows.Forms.Padding(1);
            this.btnQuerySub.Size = new System.Drawing.Size(188, 49);
            this.btnQuerySub.TabIndex = 175;
            this.btnQuerySub.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnQuerySub.ButtonClick += new System.EventHandler(this.btnQuerySub_ButtonClick);
            // 
            // Panel_Condition
            // 
            this.Panel_Condition.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.Panel_Condition.ColumnCount = 4;
            this.Panel_Condition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.Panel_Condition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38F));
            this.Panel_Condition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12F));
            this.Panel_Condition.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38F));
            this.Panel_Condition.Controls.Add(this.tLabel1, 0, 0);
            this.Panel_Condition.Controls.Add(this.opn_ITEM_CD, 3, 0);
            this.Panel_Condition.Controls.Add(this.lblitem, 2, 0);
            this.Panel_Condition.Controls.Add(this.tDateTerm1, 1, 0);
            this.Panel_Condition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Condition.Location = new System.Drawing.Point(0, 0);
            this.Panel_Condition.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Condition.Name = "Panel_Condition";
            this.Panel_Condition.RowCount = 1;
            this.Panel_Condition.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Condition.Size = new System.Drawing.Size(1012, 40);
            this.Panel_Condition.TabIndex = 0;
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
            this.tLabel1.Caption = "기간";
            this.tLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel1.FontSize = 14.25F;
            this.tLabel1.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel1.Location = new System.Drawing.Point(2, 2);
            this.tLabel1.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(117, 36);
            this.tLabel1.TabIndex = 8;
            this.tLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel1.Value = "기간";
            // 
            // opn_ITEM_CD
            // 
            this.opn_ITEM_CD.BorderBottom = false;
            this.opn_ITEM_CD.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.opn_ITEM_CD.BorderLeft = false;
            this.opn_ITEM_CD.BorderRight = false;
            this.opn_ITEM_CD.BorderTop = false;
            this.opn_ITEM_CD.Caption = "";
            this.opn_ITEM_CD.DefaultPopup = "";
            this.opn_ITEM_CD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opn_ITEM_CD.FontSize = 14.25F;
            this.opn_ITEM_CD.FontStyle = System.Drawing.FontStyle.Regular;
            this.opn_ITEM_CD.Location = new System.Drawing.Point(629, 3);
            this.opn_ITEM_CD.Name = "opn_ITEM_CD";
            this.opn_ITEM_CD.Size = new System.Drawing.Size(380, 34);
            this.opn_ITEM_CD.TabIndex = 6;
            this.opn_ITEM_CD.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.opn_ITEM_CD.Value = "";
            this.opn_ITEM_CD.ValueName = "";
            this.opn_ITEM_CD.ValueName_Visuble = true;
            this.opn_ITEM_CD.OpenPopup += new System.EventHandler(this.opn_ITEM_CD_OpenPopup);
            // 
            // lblitem
            // 
            this.lblitem.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.lblitem.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.lblitem.BorderBottom = true;
            this.lblitem.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lblitem.BorderLeft = true;
            this.lblitem.BorderRight = true;
            this.lblitem.BorderTop = true;
            this.lblitem.Caption = "품번";
            this.lblitem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblitem.FontSize = 14.25F;
            this.lblitem.FontStyle = System.Drawing.FontStyle.Regular;
            this.lblitem.Location = new System.Drawing.Point(507, 2);
            this.lblitem.Margin = new System.Windows.Forms.Padding(2);
            this.lblitem.Name = "lblitem";
            this.lblitem.Size = new System.Drawing.Size(117, 36);
            this.lblitem.TabIndex = 7;
            this.lblitem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblitem.Value = "품번";
            // 
            // tDateTerm1
            // 
            this.tDateTerm1.BorderBottom = false;
            this.tDateTerm1.BorderColor = System.Drawing.SystemColors.Control;
            this.tDateTerm1.BorderLeft = false;
            this.tDateTerm1.BorderRight = false;
            this.tDateTerm1.BorderTop = false;
            this.tDateTerm1.Caption = "Calendar";
            this.tDateTerm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tDateTerm1.FontSize = 14.25F;
            this.tDateTerm1.FontStyle = System.Drawing.FontStyle.Regular;
            this.tDateTerm1.Location = new System.Drawing.Point(124, 3);
            this.tDateTerm1.Name = "tDateTerm1";
            this.tDateTerm1.Size = new System.Drawing.Size(378, 34);
            this.tDateTerm1.TabIndex = 9;
            this.tDateTerm1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tDateTerm1.ValueFrom = "2016-04-06";
            this.tDateTerm1.ValueFrom_Datetime = new System.DateTime(2016, 4, 6, 0, 0, 0, 0);
            this.tDateTerm1.ValueTo = "2016-04-06";
            this.tDateTerm1.ValueTo_Datetime = new System.DateTime(2016, 4, 6, 0, 0, 0, 0);
            // 
            // APP_P1101M1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_Doc);
            this.Name = "APP_P1101M1";
            this.Size = new System.Drawing.Size(1012, 698);
            this.Panel_Doc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.Panel_Cmd.ResumeLayout(false);
            this.Panel_Condition.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel Panel_Doc;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.TableLayoutPanel Panel_Cmd;
        private BranoVia.TButton btn_Next;
        private BranoVia.TButton btn_Before;
        private BranoVia.TButton btnQuery;
        private BranoVia.TButton btnInsert;
        private BranoVia.TButton btnQuerySub;
        private System.Windows.Forms.TableLayoutPanel Panel_Condition;
        private BranoVia.TLabel tLabel1;
        private BranoVia.TOpenPopup opn_ITEM_CD;
        private BranoVia.TLabel lblitem;
        private BranoVia.TDateTerm tDateTerm1;
    }
}
