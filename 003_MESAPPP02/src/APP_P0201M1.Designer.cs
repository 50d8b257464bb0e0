namespace MES_APP_P02
{
    partial class APP_P0201M1
    {
        #region ============ GLOBAL VARIABLES ============
        private System.ComponentModel.IContainer components = null;
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region ======= Component Designer generated code =======
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Panel_Main = new System.Windows.Forms.TableLayoutPanel();
            this.Panel_Doc = new System.Windows.Forms.TableLayoutPanel();
            this.tabMenu = new System.Windows.Forms.TabControl();
            this.소요자재롯트 = new System.Windows.Forms.TabPage();
            this.준비공정재고 = new System.Windows.Forms.TabPage();
            this.숙성실재고 = new System.Windows.Forms.TabPage();
            this.원료용기재고 = new System.Windows.Forms.TabPage();
            this.창고별재고 = new System.Windows.Forms.TabPage();
            this.투입대기재고 = new System.Windows.Forms.TabPage();
            this.재공재고 = new System.Windows.Forms.TabPage();
            this.재고조정 = new System.Windows.Forms.TabPage();
            this.롯트생성 = new System.Windows.Forms.TabPage();
            this.apP_P0201M41 = new MES_APP_P02.APP_P0204M1();
            this.apP_P0201M21 = new MES_APP_P02.APP_P0202M1();
            this.apP_P0201M51 = new MES_APP_P02.APP_P0205M1();
            this.apP_P0208M11 = new MES_APP_P02.APP_P0208M1();
            this.apP_P0201M31 = new MES_APP_P02.APP_P0203M1();
            this.apP_P0206M11 = new MES_APP_P02.APP_P0206M1();
            this.apP_P0207M11 = new MES_APP_P02.APP_P0207M1();
            this.apP_P0210M11 = new MES_APP_P02.APP_P0210M1();
            this.apP_P0211M11 = new MES_APP_P02.APP_P0211M1();
            this.Panel_Main.SuspendLayout();
            this.Panel_Doc.SuspendLayout();
            this.tabMenu.SuspendLayout();
            this.소요자재롯트.SuspendLayout();
            this.준비공정재고.SuspendLayout();
            this.숙성실재고.SuspendLayout();
            this.원료용기재고.SuspendLayout();
            this.창고별재고.SuspendLayout();
            this.투입대기재고.SuspendLayout();
            this.재공재고.SuspendLayout();
            this.재고조정.SuspendLayout();
            this.롯트생성.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Main
            // 
            this.Panel_Main.ColumnCount = 1;
            this.Panel_Main.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Main.Controls.Add(this.Panel_Doc, 0, 0);
            this.Panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Main.Location = new System.Drawing.Point(0, 0);
            this.Panel_Main.Name = "Panel_Main";
            this.Panel_Main.RowCount = 1;
            this.Panel_Main.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Main.Size = new System.Drawing.Size(1000, 600);
            this.Panel_Main.TabIndex = 2;
            // 
            // Panel_Doc
            // 
            this.Panel_Doc.ColumnCount = 1;
            this.Panel_Doc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc.Controls.Add(this.tabMenu, 0, 0);
            this.Panel_Doc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Doc.Location = new System.Drawing.Point(0, 0);
            this.Panel_Doc.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Doc.Name = "Panel_Doc";
            this.Panel_Doc.RowCount = 1;
            this.Panel_Doc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_Doc.Size = new System.Drawing.Size(1000, 600);
            this.Panel_Doc.TabIndex = 1;
            // 
            // tabMenu
            // 
            this.tabMenu.Controls.Add(this.소요자재롯트); // 소요자재롯트
            this.tabMenu.Controls.Add(this.준비공정재고); // 준비공정재고
            this.tabMenu.Controls.Add(this.숙성실재고); // 숙성실재고
            this.tabMenu.Controls.Add(this.원료용기재고); // 원료용기재고
            this.tabMenu.Controls.Add(this.창고별재고); // 창고별재고
            this.tabMenu.Controls.Add(this.투입대기재고); // 투입대기재고
            this.tabMenu.Controls.Add(this.재공재고); // 재공재고
            this.tabMenu.Controls.Add(this.재고조정); // 재고조정
            this.tabMenu.Controls.Add(this.롯트생성); // 롯트생성
            this.tabMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMenu.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabMenu.ItemSize = new System.Drawing.Size(217, 35);
            this.tabMenu.Location = new System.Drawing.Point(0, 0);
            this.tabMenu.Margin = new System.Windows.Forms.Padding(0);
            this.tabMenu.Name = "tabMenu";
            this.tabMenu.SelectedIndex = 0;
            this.tabMenu.Size = new System.Drawing.Size(1000, 600);
            this.tabMenu.TabIndex = 4;
            this.tabMenu.SelectedIndexChanged += new System.EventHandler(this.tabMenu_SelectedIndexChanged);
            // 
            // 소요자재롯트
            // 
            this.소요자재롯트.Controls.Add(this.apP_P0201M41);
            this.소요자재롯트.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.소요자재롯트.Location = new System.Drawing.Point(4, 39);
            this.소요자재롯트.Name = "소요자재롯트";
            this.소요자재롯트.Size = new System.Drawing.Size(992, 557);
            this.소요자재롯트.TabIndex = 6;
            this.소요자재롯트.Text = " 소요자재 롯트 ";
            this.소요자재롯트.UseVisualStyleBackColor = true;
            // 
            // 준비공정재고
            // 
            this.준비공정재고.Controls.Add(this.apP_P0201M21);
            this.준비공정재고.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.준비공정재고.Location = new System.Drawing.Point(4, 39);
            this.준비공정재고.Name = "준비공정재고";
            this.준비공정재고.Size = new System.Drawing.Size(992, 557);
            this.준비공정재고.TabIndex = 2;
            this.준비공정재고.Text = " 준비공정 재고 ";
            this.준비공정재고.UseVisualStyleBackColor = true;
            // 
            // 숙성실재고
            // 
            this.숙성실재고.Controls.Add(this.apP_P0201M51);
            this.숙성실재고.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.숙성실재고.Location = new System.Drawing.Point(4, 39);
            this.숙성실재고.Name = "숙성실재고";
            this.숙성실재고.Size = new System.Drawing.Size(992, 557);
            this.숙성실재고.TabIndex = 7;
            this.숙성실재고.Text = "  숙성실 재고  ";
            this.숙성실재고.UseVisualStyleBackColor = true;
            // 
            // 원료용기재고
            // 
            this.원료용기재고.Controls.Add(this.apP_P0208M11);
            this.원료용기재고.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.원료용기재고.Location = new System.Drawing.Point(4, 39);
            this.원료용기재고.Name = "원료용기재고";
            this.원료용기재고.Size = new System.Drawing.Size(992, 557);
            this.원료용기재고.TabIndex = 8;
            this.원료용기재고.Text = " 원료용기재고 ";
            this.원료용기재고.UseVisualStyleBackColor = true;
            // 
            // 창고별재고
            // 
            this.창고별재고.Controls.Add(this.apP_P0201M31);
            this.창고별재고.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.창고별재고.Location = new System.Drawing.Point(4, 39);
            this.창고별재고.Margin = new System.Windows.Forms.Padding(0);
            this.창고별재고.Name = "창고별재고";
            this.창고별재고.Padding = new System.Windows.Forms.Padding(3);
            this.창고별재고.Size = new System.Drawing.Size(992, 557);
            this.창고별재고.TabIndex = 0;
            this.창고별재고.Text = " 창고별 재고 ";
            this.창고별재고.UseVisualStyleBackColor = true;
            // 
            // 투입대기재고
            // 
            this.투입대기재고.Controls.Add(this.apP_P0206M11);
            this.투입대기재고.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.투입대기재고.Location = new System.Drawing.Point(4, 39);
            this.투입대기재고.Name = "투입대기재고";
            this.투입대기재고.Size = new System.Drawing.Size(992, 557);
            this.투입대기재고.TabIndex = 9;
            this.투입대기재고.Text = " 투입(롯트스캔)재고 ";
            this.투입대기재고.UseVisualStyleBackColor = true;
            // 
            // 재공재고
            // 
            this.재공재고.Controls.Add(this.apP_P0207M11);
            this.재공재고.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.재공재고.Location = new System.Drawing.Point(4, 39);
            this.재공재고.Name = "재공재고";
            this.재공재고.Size = new System.Drawing.Size(992, 557);
            this.재공재고.TabIndex = 10;
            this.재공재고.Text = " 공정진행중 재고 ";
            this.재공재고.UseVisualStyleBackColor = true;
            // 
            // 재고조정
            // 
            this.재고조정.Controls.Add(this.apP_P0210M11);
            this.재고조정.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.재고조정.Location = new System.Drawing.Point(4, 39);
            this.재고조정.Name = "재고조정";
            this.재고조정.Size = new System.Drawing.Size(992, 557);
            this.재고조정.TabIndex = 11;
            this.재고조정.Text = "  재고조정  ";
            this.재고조정.UseVisualStyleBackColor = true;
            // 
            // 롯트생성
            // 
            this.롯트생성.Controls.Add(this.apP_P0211M11);
            this.롯트생성.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.롯트생성.Location = new System.Drawing.Point(4, 39);
            this.롯트생성.Name = "롯트생성";
            this.롯트생성.Size = new System.Drawing.Size(992, 557);
            this.롯트생성.TabIndex = 12;
            this.롯트생성.Text = "  롯트생성  ";
            this.롯트생성.UseVisualStyleBackColor = true;
            // 
            // apP_P0201M41
            // 
            this.apP_P0201M41.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apP_P0201M41.Location = new System.Drawing.Point(0, 0);
            this.apP_P0201M41.MainForm = null;
            this.apP_P0201M41.Name = "apP_P0201M41";
            this.apP_P0201M41.PROGRAM_ID = "MES_APP_P02.APP_P0204M1";
            this.apP_P0201M41.Size = new System.Drawing.Size(992, 557);
            this.apP_P0201M41.TabIndex = 0;
            // 
            // apP_P0201M21
            // 
            this.apP_P0201M21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apP_P0201M21.ITEM_CD = "";
            this.apP_P0201M21.Location = new System.Drawing.Point(0, 0);
            this.apP_P0201M21.MainForm = null;
            this.apP_P0201M21.Name = "apP_P0201M21";
            this.apP_P0201M21.PLANT_CD = "";
            this.apP_P0201M21.PROGRAM_ID = "MES_APP_P02.APP_P0202M1";
            this.apP_P0201M21.Size = new System.Drawing.Size(992, 557);
            this.apP_P0201M21.TabIndex = 1;
            // 
            // apP_P0201M51
            // 
            this.apP_P0201M51.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apP_P0201M51.ITEM_CD = "";
            this.apP_P0201M51.Location = new System.Drawing.Point(0, 0);
            this.apP_P0201M51.MainForm = null;
            this.apP_P0201M51.Name = "apP_P0201M51";
            this.apP_P0201M51.PLANT_CD = "";
            this.apP_P0201M51.PROGRAM_ID = "MES_APP_P02.APP_P0205M1";
            this.apP_P0201M51.Size = new System.Drawing.Size(992, 557);
            this.apP_P0201M51.TabIndex = 0;
            // 
            // apP_P0208M11
            // 
            this.apP_P0208M11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apP_P0208M11.ITEM_CD = "";
            this.apP_P0208M11.Location = new System.Drawing.Point(0, 0);
            this.apP_P0208M11.MainForm = null;
            this.apP_P0208M11.Name = "apP_P0208M11";
            this.apP_P0208M11.PLANT_CD = "";
            this.apP_P0208M11.PROGRAM_ID = "MES_APP_P02.APP_P0208M1";
            this.apP_P0208M11.Size = new System.Drawing.Size(992, 557);
            this.apP_P0208M11.TabIndex = 0;
            // 
            // apP_P0201M31
            // 
            this.apP_P0201M31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apP_P0201M31.Location = new System.Drawing.Point(3, 3);
            this.apP_P0201M31.MainForm = null;
            this.apP_P0201M31.Name = "apP_P0201M31";
            this.apP_P0201M31.PROGRAM_ID = "MES_APP_P02.APP_P0203M1";
            this.apP_P0201M31.Size = new System.Drawing.Size(986, 551);
            this.apP_P0201M31.TabIndex = 0;
            // 
            // apP_P0206M11
            // 
            this.apP_P0206M11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apP_P0206M11.Location = new System.Drawing.Point(0, 0);
            this.apP_P0206M11.MainForm = null;
            this.apP_P0206M11.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.apP_P0206M11.Name = "apP_P0206M11";
            this.apP_P0206M11.PROGRAM_ID = "MES_APP_P02.APP_P0206M1";
            this.apP_P0206M11.Size = new System.Drawing.Size(992, 557);
            this.apP_P0206M11.TabIndex = 0;
            // 
            // apP_P0207M11
            // 
            this.apP_P0207M11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apP_P0207M11.Location = new System.Drawing.Point(0, 0);
            this.apP_P0207M11.MainForm = null;
            this.apP_P0207M11.Margin = new System.Windows.Forms.Padding(8, 12, 8, 12);
            this.apP_P0207M11.Name = "apP_P0207M11";
            this.apP_P0207M11.PROGRAM_ID = "MES_APP_P02.APP_P0207M1";
            this.apP_P0207M11.Size = new System.Drawing.Size(992, 557);
            this.apP_P0207M11.TabIndex = 0;
            // 
            // apP_P0210M11
            // 
            this.apP_P0210M11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apP_P0210M11.Location = new System.Drawing.Point(0, 0);
            this.apP_P0210M11.MainForm = null;
            this.apP_P0210M11.Name = "apP_P0210M11";
            this.apP_P0210M11.PROGRAM_ID = "MES_APP_P02.APP_P0210M1";
            this.apP_P0210M11.Size = new System.Drawing.Size(992, 557);
            this.apP_P0210M11.TabIndex = 0;
            // 
            // apP_P0211M11
            // 
            this.apP_P0211M11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apP_P0211M11.Location = new System.Drawing.Point(0, 0);
            this.apP_P0211M11.MainForm = null;
            this.apP_P0211M11.Name = "apP_P0211M11";
            this.apP_P0211M11.PROGRAM_ID = "MES_APP_P02.APP_P0211M1";
            this.apP_P0211M11.Size = new System.Drawing.Size(992, 557);
            this.apP_P0211M11.TabIndex = 0;
            // 
            // APP_P0201M1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Panel_Main);
            this.Name = "APP_P0201M1";
            this.Size = new System.Drawing.Size(1000, 600);
            this.Panel_Main.ResumeLayout(false);
            this.Panel_Doc.ResumeLayout(false);
            this.tabMenu.ResumeLayout(false);
            this.소요자재롯트.ResumeLayout(false);
            this.준비공정재고.ResumeLayout(false);
            this.숙성실재고.ResumeLayout(false);
            this.원료용기재고.ResumeLayout(false);
            this.창고별재고.ResumeLayout(false);
            this.투입대기재고.ResumeLayout(false);
            this.재공재고.ResumeLayout(false);
            this.재고조정.ResumeLayout(false);
            this.롯트생성.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #region ======= Controls =======
        private System.Windows.Forms.TableLayoutPanel Panel_Main;
        private System.Windows.Forms.TableLayoutPanel Panel_Doc;
        private System.Windows.Forms.TabControl tabMenu;
        private System.Windows.Forms.TabPage 준비공정재고;
        private System.Windows.Forms.TabPage 소요자재롯트;
        private System.Windows.Forms.TabPage 창고별재고;
        private System.Windows.Forms.TabPage 숙성실재고;
        private APP_P0202M1 apP_P0201M21;
        private APP_P0203M1 apP_P0201M31;
        private APP_P0204M1 apP_P0201M41;
        private APP_P0205M1 apP_P0201M51;
        private System.Windows.Forms.TabPage 원료용기재고;
        private System.Windows.Forms.TabPage 투입대기재고;
        private System.Windows.Forms.TabPage 재공재고;
        private APP_P0207M1 apP_P0207M11;
        private APP_P0206M1 apP_P0206M11;
        private APP_P0208M1 apP_P0208M11;
        private System.Windows.Forms.TabPage 재고조정;
        private APP_P0210M1 apP_P0210M11;
        private System.Windows.Forms.TabPage 롯트생성;
        private APP_P0211M1 apP_P0211M11;
        #endregion

        #endregion
    }
}
