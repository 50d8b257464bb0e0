namespace BranoVia
{
    partial class TButton2
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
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
            this.SuspendLayout();
            // 
            // TButton2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TButton2";
            this.Size = new System.Drawing.Size(110, 51);
            this.ForeColorChanged += new System.EventHandler(this.TButton2_ForeColorChanged);
            this.MarginChanged += new System.EventHandler(this.TButton2_MarginChanged);
            this.Click += new System.EventHandler(this.TButton2_Click);
            this.PaddingChanged += new System.EventHandler(this.TButton2_PaddingChanged);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.TButton2_Paint);
            this.DoubleClick += new System.EventHandler(this.TButton2_DoubleClick);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TButton2_KeyDown);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.TButton2_MouseDown);
            this.MouseEnter += new System.EventHandler(this.TButton2_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.TButton2_MouseLeave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.TButton2_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.TButton2_MouseUp);
            this.Resize += new System.EventHandler(this.TButton2_Resize);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
