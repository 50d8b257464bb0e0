namespace MES_APP_P30
{
    partial class POP_P3001P3
    {
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region <Windows Form Designer generated code>
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POP_P3001P3));
            this.Panel_Doc_s1 = new System.Windows.Forms.Panel();
            this.tabLPanelFM41_WEDIT_MAIN = new System.Windows.Forms.TableLayoutPanel();
            this.tLabel14 = new BranoVia.TLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.tabLPanelFM41_WEDIT3 = new System.Windows.Forms.TableLayoutPanel();
            this.btn_Submit = new BranoVia.TButton();
            this.btn_Cancel = new BranoVia.TButton();
            this.tabLPanelFM41_WEDIT2 = new System.Windows.Forms.TableLayoutPanel();
            this.tCheckBox1 = new BranoVia.TCheckBox();
            this.tCheckBox2 = new BranoVia.TCheckBox();
            this.windowsForm1 = new BranoVia.WindowsForm();
            this.Panel_Doc_s1.SuspendLayout();
            this.tabLPanelFM41_WEDIT_MAIN.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.tabLPanelFM41_WEDIT3.SuspendLayout();
            this.tabLPanelFM41_WEDIT2.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Doc_s1
            // 
            this.Panel_Doc_s1.Controls.Add(this.tabLPanelFM41_WEDIT_MAIN);
            this.Panel_Doc_s1.Location = new System.Drawing.Point(5, 50);
            this.Panel_Doc_s1.Name = "Panel_Doc_s1";
            this.Panel_Doc_s1.Size = new System.Drawing.Size(558, 393);
            this.Panel_Doc_s1.TabIndex = 170;
            // 
            // tabLPanelFM41_WEDIT_MAIN
            // 
            this.tabLPanelFM41_WEDIT_MAIN.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.tabLPanelFM41_WEDIT_MAIN.ColumnCount = 1;
            this.tabLPanelFM41_WEDIT_MAIN.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabLPanelFM41_WEDIT_MAIN.Controls.Add(this.tLabel14, 0, 0);
            this.tabLPanelFM41_WEDIT_MAIN.Controls.Add(this.Grid1, 0, 1);
            this.tabLPanelFM41_WEDIT_MAIN.Controls.Add(this.tabLPanelFM41_WEDIT3, 0, 3);
            this.tabLPanelFM41_WEDIT_MAIN.Controls.Add(this.tabLPanelFM41_WEDIT2, 0, 2);
            this.tabLPanelFM41_WEDIT_MAIN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabLPanelFM41_WEDIT_MAIN.Location = new System.Drawing.Point(0, 0);
            this.tabLPanelFM41_WEDIT_MAIN.Margin = new System.Windows.Forms.Padding(0);
            this.tabLPanelFM41_WEDIT_MAIN.Name = "tabLPanelFM41_WEDIT_MAIN";
            this.tabLPanelFM41_WEDIT_MAIN.RowCount = 4;
            this.tabLPanelFM41_WEDIT_MAIN.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tabLPanelFM41_WEDIT_MAIN.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabLPanelFM41_WEDIT_MAIN.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tabLPanelFM41_WEDIT_MAIN.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.tabLPanelFM41_WEDIT_MAIN.Size = new System.Drawing.Size(558, 393);
            this.tabLPanelFM41_WEDIT_MAIN.TabIndex = 0;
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
            this.tLabel14.Caption = "생산현황";
            this.tLabel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel14.FontSize = 12F;
            this.tLabel14.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel14.Location = new System.Drawing.Point(2, 2);
            this.tLabel14.Margin = new System.Windows.Forms.Padding(2, 2, 2, 0);
            this.tLabel14.Name = "tLabel14";
            this.tLabel14.Size = new System.Drawing.Size(554, 26);
            this.tLabel14.TabIndex = 49;
            this.tLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel14.Value = "생산현황";
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.AllowUserToDeleteRows = false;
            this.Grid1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("맑은 고딕", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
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
            dataGridViewCellStyle3.Font = new System.Drawing.Font("맑은 고딕", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.Location = new System.Drawing.Point(3, 31);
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
            this.Grid1.Size = new System.Drawing.Size(552, 219);
            this.Grid1.TabIndex = 48;
            // 
            // tabLPanelFM41_WEDIT3
            // 
            this.tabLPanelFM41_WEDIT3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.tabLPanelFM41_WEDIT3.ColumnCount = 5;
            this.tabLPanelFM41_WEDIT3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tabLPanelFM41_WEDIT3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabLPanelFM41_WEDIT3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tabLPanelFM41_WEDIT3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.tabLPanelFM41_WEDIT3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tabLPanelFM41_WEDIT3.Controls.Add(this.btn_Submit, 1, 0);
            this.tabLPanelFM41_WEDIT3.Controls.Add(this.btn_Cancel, 3, 0);
            this.tabLPanelFM41_WEDIT3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabLPanelFM41_WEDIT3.Location = new System.Drawing.Point(3, 303);
            this.tabLPanelFM41_WEDIT3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.tabLPanelFM41_WEDIT3.Name = "tabLPanelFM41_WEDIT3";
            this.tabLPanelFM41_WEDIT3.RowCount = 1;
            this.tabLPanelFM41_WEDIT3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabLPanelFM41_WEDIT3.Size = new System.Drawing.Size(552, 87);
            this.tabLPanelFM41_WEDIT3.TabIndex = 43;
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
            this.btn_Submit.ButtonSelected = false;
            this.btn_Submit.Caption = "실적 저장";
            this.btn_Submit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Submit.FontSize = 15.75F;
            this.btn_Submit.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_Submit.IConViewFlag = false;
            this.btn_Submit.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_Submit.ImageButton")));
            this.btn_Submit.ImageButtonViewFlag = false;
            this.btn_Submit.Location = new System.Drawing.Point(23, 3);
            this.btn_Submit.Name = "btn_Submit";
            this.btn_Submit.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Submit.Size = new System.Drawing.Size(326, 81);
            this.btn_Submit.TabIndex = 166;
            this.btn_Submit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Submit.ButtonClick += new System.EventHandler(this.btn_Submit_ButtonClick);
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
            this.btn_Cancel.Caption = "취 소";
            this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Cancel.FontSize = 15.75F;
            this.btn_Cancel.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_Cancel.IConViewFlag = false;
            this.btn_Cancel.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageButton")));
            this.btn_Cancel.ImageButtonViewFlag = false;
            this.btn_Cancel.Location = new System.Drawing.Point(375, 3);
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Cancel.Size = new System.Drawing.Size(154, 81);
            this.btn_Cancel.TabIndex = 167;
            this.btn_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Cancel.ButtonClick += new System.EventHandler(this.btn_Cancel_ButtonClick);
            // 
            // tabLPanelFM41_WEDIT2
            // 
            this.tabLPanelFM41_WEDIT2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.tabLPanelFM41_WEDIT2.ColumnCount = 4;
            this.tabLPanelFM41_WEDIT2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tabLPanelFM41_WEDIT2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tabLPanelFM41_WEDIT2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tabLPanelFM41_WEDIT2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tabLPanelFM41_WEDIT2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tabLPanelFM41_WEDIT2.Controls.Add(this.tCheckBox1, 1, 0);
            this.tabLPanelFM41_WEDIT2.Controls.Add(this.tCheckBox2, 2, 0);
            this.tabLPanelFM41_WEDIT2.Location = new System.Drawing.Point(3, 253);
            this.tabLPanelFM41_WEDIT2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tabLPanelFM41_WEDIT2.Name = "tabLPanelFM41_WEDIT2";
            this.tabLPanelFM41_WEDIT2.RowCount = 1;
            this.tabLPanelFM41_WEDIT2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tabLPanelFM41_WEDIT2.Size = new System.Drawing.Size(552, 50);
            this.tabLPanelFM41_WEDIT2.TabIndex = 44;
            // 
            // tCheckBox1
            // 
            this.tCheckBox1.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.tCheckBox1.BorderBottom = false;
            this.tCheckBox1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tCheckBox1.BorderLeft = false;
            this.tCheckBox1.BorderRight = false;
            this.tCheckBox1.BorderTop = false;
            this.tCheckBox1.Caption = "현 작업만 선택";
            this.tCheckBox1.Checked = true;
            this.tCheckBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tCheckBox1.FontSize = 14.25F;
            this.tCheckBox1.FontStyle = System.Drawing.FontStyle.Regular;
            this.tCheckBox1.Location = new System.Drawing.Point(23, 3);
            this.tCheckBox1.Name = "tCheckBox1";
            this.tCheckBox1.Size = new System.Drawing.Size(250, 44);
            this.tCheckBox1.TabIndex = 168;
            this.tCheckBox1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tCheckBox1.Value = ((short)(1));
            this.tCheckBox1.ValueChar = "Y";
            this.tCheckBox1.ValueChar_Check = "Y";
            this.tCheckBox1.ValueChar_unCheck = "N";
            this.tCheckBox1.CheckedChange += new System.EventHandler(this.tCheckBox1_CheckedChange);
            // 
            // tCheckBox2
            // 
            this.tCheckBox2.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.tCheckBox2.BorderBottom = false;
            this.tCheckBox2.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tCheckBox2.BorderLeft = false;
            this.tCheckBox2.BorderRight = false;
            this.tCheckBox2.BorderTop = false;
            this.tCheckBox2.Caption = "잔량포함 실적 처리";
            this.tCheckBox2.Checked = false;
            this.tCheckBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tCheckBox2.FontSize = 14.25F;
            this.tCheckBox2.FontStyle = System.Drawing.FontStyle.Regular;
            this.tCheckBox2.Location = new System.Drawing.Point(279, 3);
            this.tCheckBox2.Name = "tCheckBox2";
            this.tCheckBox2.Size = new System.Drawing.Size(250, 44);
            this.tCheckBox2.TabIndex = 169;
            this.tCheckBox2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tCheckBox2.Value = ((short)(0));
            this.tCheckBox2.ValueChar = "N";
            this.tCheckBox2.ValueChar_Check = "Y";
            this.tCheckBox2.ValueChar_unCheck = "N";
            this.tCheckBox2.CheckedChange += new System.EventHandler(this.tCheckBox2_CheckedChange);
            // 
            // windowsForm1
            // 
            this.windowsForm1.BorderColor = System.Drawing.Color.DarkOrange;
            this.windowsForm1.Caption = "수동 LOT 실적등록";
            this.windowsForm1.Close_Visible = true;
            this.windowsForm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsForm1.Location = new System.Drawing.Point(0, 0);
            this.windowsForm1.Margin = new System.Windows.Forms.Padding(0);
            this.windowsForm1.Name = "windowsForm1";
            this.windowsForm1.Size = new System.Drawing.Size(569, 448);
            this.windowsForm1.TabIndex = 171;
            this.windowsForm1.Title_Visible = true;
            this.windowsForm1.CloseClick += new System.EventHandler(this.windowsForm1_CloseClick);
            this.windowsForm1.Resize += new System.EventHandler(this.windowsForm1_Resize);
            // 
            // POP_P3001P3
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(569, 448);
            this.Controls.Add(this.Panel_Doc_s1);
            this.Controls.Add(this.windowsForm1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "POP_P3001P3";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "POP_P3001P3";
            this.Load += new System.EventHandler(this.Form_Load);
            this.Panel_Doc_s1.ResumeLayout(false);
            this.tabLPanelFM41_WEDIT_MAIN.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.tabLPanelFM41_WEDIT3.ResumeLayout(false);
            this.tabLPanelFM41_WEDIT2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.Panel Panel_Doc_s1;
        private System.Windows.Forms.TableLayoutPanel tabLPanelFM41_WEDIT_MAIN;
        private System.Windows.Forms.TableLayoutPanel tabLPanelFM41_WEDIT3;
        private BranoVia.TButton btn_Submit;
        private BranoVia.TButton btn_Cancel;
        private System.Windows.Forms.TableLayoutPanel tabLPanelFM41_WEDIT2;
        private BranoVia.WindowsForm windowsForm1;
        private System.Windows.Forms.DataGridView Grid1;
        private BranoVia.TLabel tLabel14;
        private BranoVia.TCheckBox tCheckBox1;
        private BranoVia.TCheckBox tCheckBox2;
    }
}
