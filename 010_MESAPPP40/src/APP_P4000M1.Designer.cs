namespace MES_APP_P40
{
    partial class APP_P4000M1
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel Panel_DocumentMain;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TableLayoutPanel Panel_Document1;
        private System.Windows.Forms.TabControl tabMenu;
        private System.Windows.Forms.TabPage 조립실적;
        private MES_APP_P50.APP_P5001M1 apP_P5001M11;
        private System.Windows.Forms.TabPage 창고입고;
        private MES_APP_P50.APP_P5002M1 apP_P5002M11;
        private System.Windows.Forms.TabPage 지시현황;
        private System.Windows.Forms.TabPage 조립실적조회;
        private System.Windows.Forms.TabPage 창고입고조회;
        private System.Windows.Forms.TabPage 재고현황;
        private System.Windows.Forms.TabPage 재고이동;
        private MES_APP_P00.APP_P1004M1 apP_P1004M11;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private BranoVia.TMatrixButtonV tMatrixButtonV1;
        private BranoVia.TButton btnBottomSet;
        private MES_APP_P00.APP_P1001M1 apP_P1001M11;
        private MES_APP_P51.APP_P5101M1 apP_P5101M11;
        private MES_APP_P51.APP_P5102M1 apP_P5102M11;
        private MES_APP_P02.APP_P0201M1 apP_P0201M11;
        private System.Windows.Forms.Panel Panel_UNWORK;
        private MES_APP_P04.CTL_P0401C1 ctL_P0401C11;
        private System.Windows.Forms.TabPage 롯트분할;
        private MES_APP_P06.APP_P0601M1 apP_P0601M11;
        private System.Windows.Forms.TabPage 부품불량;
        private MES_APP_P52.APP_P5200M1 apP_P5200M11;
        private System.Windows.Forms.TabPage 자재불출;
        private MES_APP_P01.APP_P0102M1 apP_P0102M11;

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

        #region 구성 요소 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(APP_P4000M1));
            this.Panel_DocumentMain = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Panel_Document1 = new System.Windows.Forms.TableLayoutPanel();
            this.tabMenu = new System.Windows.Forms.TabControl();
            this.지시현황 = new System.Windows.Forms.TabPage();
            this.조립실적 = new System.Windows.Forms.TabPage();
            this.조립실적조회 = new System.Windows.Forms.TabPage();
            this.창고입고 = new System.Windows.Forms.TabPage();
            this.창고입고조회 = new System.Windows.Forms.TabPage();
            this.부품불량 = new System.Windows.Forms.TabPage();
            this.재고현황 = new System.Windows.Forms.TabPage();
            this.재고이동 = new System.Windows.Forms.TabPage();
            this.롯트분할 = new System.Windows.Forms.TabPage();
            this.apP_P0601M11 = new MES_APP_P06.APP_P0601M1();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tMatrixButtonV1 = new BranoVia.TMatrixButtonV();
            this.btnBottomSet = new BranoVia.TButton();
            this.Panel_UNWORK = new System.Windows.Forms.Panel();
            this.ctL_P0401C11 = new MES_APP_P04.CTL_P0401C1();
            this.apP_P1001M11 = new MES_APP_P00.APP_P1001M1();
            this.apP_P5101M11 = new MES_APP_P51.APP_P5101M1();
            this.apP_P5102M11 = new MES_APP_P51.APP_P5102M1();
            this.apP_P5200M11 = new MES_APP_P52.APP_P5200M1();
            this.apP_P0201M11 = new MES_APP_P02.APP_P0201M1();
            this.apP_P1004M11 = new MES_APP_P00.APP_P1004M1();
            this.apP_P5001M11 = new MES_APP_P50.APP_P5001M1();
            this.apP_P5002M11 = new MES_APP_P50.APP_P5002M1();
            this.자재불출 = new System.Windows.Forms.TabPage();
            this.apP_P0102M11 = new MES_APP_P01.APP_P0102M1();
            this.Panel_DocumentMain.SuspendLayout();
            this.panel1.SuspendLayout();
            this.Panel_Document1.SuspendLayout();
            this.tabMenu.SuspendLayout();
            this.지시현황.SuspendLayout();
            this.조립실적.SuspendLayout();
            this.조립실적조회.SuspendLayout();
            this.창고입고.SuspendLayout();
            this.창고입고조회.SuspendLayout();
            this.부품불량.SuspendLayout();
            this.재고현황.SuspendLayout();
            this.재고이동.SuspendLayout();
            this.롯트분할.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.Panel_UNWORK.SuspendLayout();
            this.자재불출.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_DocumentMain
            // 
            this.Panel_DocumentMain.Controls.Add(this.panel1);
            this.Panel_DocumentMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_DocumentMain.Location = new System.Drawing.Point(0, 0);
            this.Panel_DocumentMain.Name = "Panel_DocumentMain";
            this.Panel_DocumentMain.Size = new System.Drawing.Size(1023, 705);
            this.Panel_DocumentMain.TabIndex = 7;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.Panel_Document1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1023, 705);
            this.panel1.TabIndex = 5;
            // 
            // Panel_Document1
            // 
            this.Panel_Document1.ColumnCount = 1;
            this.Panel_Document1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Document1.Controls.Add(this.tabMenu, 0, 0);
            this.Panel_Document1.Controls.Add(this.tableLayoutPanel1, 0, 1);
            this.Panel_Document1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Document1.Location = new System.Drawing.Point(0, 0);
            this.Panel_Document1.Name = "Panel_Document1";
            this.Panel_Document1.RowCount = 2;
            this.Panel_Document1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Document1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.Panel_Document1.Size = new System.Drawing.Size(1023, 705);
            this.Panel_Document1.TabIndex = 1;
            // 
            // tabMenu
            // 
            this.tabMenu.Controls.Add(this.지시현황);
            this.tabMenu.Controls.Add(this.조립실적);
            this.tabMenu.Controls.Add(this.조립실적조회);
            this.tabMenu.Controls.Add(this.창고입고);
            this.tabMenu.Controls.Add(this.창고입고조회);
            this.tabMenu.Controls.Add(this.부품불량);
            this.tabMenu.Controls.Add(this.재고현황);
            this.tabMenu.Controls.Add(this.재고이동);
            this.tabMenu.Controls.Add(this.롯트분할);
            this.tabMenu.Controls.Add(this.자재불출);
            this.tabMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMenu.Enabled = false;
            this.tabMenu.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.tabMenu.ItemSize = new System.Drawing.Size(116, 35);
            this.tabMenu.Location = new System.Drawing.Point(0, 0);
            this.tabMenu.Margin = new System.Windows.Forms.Padding(0);
            this.tabMenu.Name = "tabMenu";
            this.tabMenu.SelectedIndex = 0;
            this.tabMenu.Size = new System.Drawing.Size(1023, 645);
            this.tabMenu.TabIndex = 0;
            this.tabMenu.SelectedIndexChanged += new System.EventHandler(this.tabMenu_SelectedIndexChanged);
            // 
            // 지시현황
            // 
            this.지시현황.Controls.Add(this.apP_P1001M11);
            this.지시현황.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.지시현황.Location = new System.Drawing.Point(4, 39);
            this.지시현황.Name = "지시현황";
            this.지시현황.Padding = new System.Windows.Forms.Padding(3);
            this.지시현황.Size = new System.Drawing.Size(1015, 602);
            this.지시현황.TabIndex = 6;
            this.지시현황.Text = " 지시현황 ";
            this.지시현황.UseVisualStyleBackColor = true;
            // 
            // 조립실적
            // 
            this.조립실적.Controls.Add(this.apP_P5001M11);
            this.조립실적.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.조립실적.Location = new System.Drawing.Point(4, 39);
            this.조립실적.Margin = new System.Windows.Forms.Padding(0);
            this.조립실적.Name = "조립실적";
            this.조립실적.Padding = new System.Windows.Forms.Padding(3);
            this.조립실적.Size = new System.Drawing.Size(1015, 602);
            this.조립실적.TabIndex = 0;
            this.조립실적.Text = " 조립실적 ";
            this.조립실적.UseVisualStyleBackColor = true;
            // 
            // 조립실적조회
            // 
            this.조립실적조회.Controls.Add(this.apP_P5101M11);
            this.조립실적조회.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.조립실적조회.Location = new System.Drawing.Point(4, 39);
            this.조립실적조회.Name = "조립실적조회";
            this.조립실적조회.Size = new System.Drawing.Size(1015, 602);
            this.조립실적조회.TabIndex = 2;
            this.조립실적조회.Text = "조립실적조회";
            this.조립실적조회.UseVisualStyleBackColor = true;
            // 
            // 창고입고
            // 
            this.창고입고.Controls.Add(this.apP_P5002M11);
            this.창고입고.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.창고입고.Location = new System.Drawing.Point(4, 39);
            this.창고입고.Name = "창고입고";
            this.창고입고.Padding = new System.Windows.Forms.Padding(3);
            this.창고입고.Size = new System.Drawing.Size(1015, 602);
            this.창고입고.TabIndex = 1;
            this.창고입고.Text = " 포장실적 ";
            this.창고입고.UseVisualStyleBackColor = true;
            // 
            // 창고입고조회
            // 
            this.창고입고조회.Controls.Add(this.apP_P5102M11);
            this.창고입고조회.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.창고입고조회.Location = new System.Drawing.Point(4, 39);
            this.창고입고조회.Name = "창고입고조회";
            this.창고입고조회.Size = new System.Drawing.Size(1015, 602);
            this.창고입고조회.TabIndex = 8;
            this.창고입고조회.Text = "포장실적조회";
            this.창고입고조회.UseVisualStyleBackColor = true;
            // 
            // 부품불량
            // 
            this.부품불량.Controls.Add(this.apP_P5200M11);
            this.부품불량.Location = new System.Drawing.Point(4, 39);
            this.부품불량.Name = "부품불량";
            this.부품불량.Size = new System.Drawing.Size(1015, 602);
            this.부품불량.TabIndex = 10;
            this.부품불량.Text = "부품불량";
            this.부품불량.UseVisualStyleBackColor = true;
            // 
            // 재고현황
            // 
            this.재고현황.Controls.Add(this.apP_P0201M11);
            this.재고현황.Location = new System.Drawing.Point(4, 39);
            this.재고현황.Name = "재고현황";
            this.재고현황.Size = new System.Drawing.Size(1015, 602);
            this.재고현황.TabIndex = 4;
            this.재고현황.Text = "재고현황";
            this.재고현황.UseVisualStyleBackColor = true;
            // 
            // 재고이동
            // 
            this.재고이동.Controls.Add(this.apP_P1004M11);
            this.재고이동.Font = new System.Drawing.Font("맑은 고딕", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.재고이동.Location = new System.Drawing.Point(4, 39);
            this.재고이동.Name = "재고이동";
            this.재고이동.Size = new System.Drawing.Size(1015, 602);
            this.재고이동.TabIndex = 5;
            this.재고이동.Text = "재고이동";
            this.재고이동.UseVisualStyleBackColor = true;
            // 
            // 롯트분할
            // 
            this.롯트분할.Controls.Add(this.apP_P0601M11);
            this.롯트분할.Location = new System.Drawing.Point(4, 39);
            this.롯트분할.Name = "롯트분할";
            this.롯트분할.Size = new System.Drawing.Size(1015, 602);
            this.롯트분할.TabIndex = 9;
            this.롯트분할.Text = "롯트분할";
            this.롯트분할.UseVisualStyleBackColor = true;
            // 
            // apP_P0601M11
            // 
            this.apP_P0601M11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apP_P0601M11.Location = new System.Drawing.Point(0, 0);
            this.apP_P0601M11.MainForm = null;
            this.apP_P0601M11.Name = "apP_P0601M11";
            this.apP_P0601M11.PROGRAM_ID = "MES_APP_P06.APP_P0601M1";
            this.apP_P0601M11.Size = new System.Drawing.Size(1015, 602);
            this.apP_P0601M11.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel1.Controls.Add(this.tMatrixButtonV1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.btnBottomSet, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 645);
            this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1023, 60);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // tMatrixButtonV1
            // 
            this.tMatrixButtonV1.ButtonCount = 0;
            this.tMatrixButtonV1.DisplayMember = "CODE_NM";
            this.tMatrixButtonV1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tMatrixButtonV1.Enabled = false;
            this.tMatrixButtonV1.FontSize = 12F;
            this.tMatrixButtonV1.FontStyle = System.Drawing.FontStyle.Regular;
            this.tMatrixButtonV1.Location = new System.Drawing.Point(0, 0);
            this.tMatrixButtonV1.Margin = new System.Windows.Forms.Padding(0);
            this.tMatrixButtonV1.Name = "tMatrixButtonV1";
            this.tMatrixButtonV1.ReferenceMember1 = "REF1";
            this.tMatrixButtonV1.ReferenceMember2 = "REF2";
            this.tMatrixButtonV1.ReferenceMember3 = "REF3";
            this.tMatrixButtonV1.ReferenceMember4 = "REF4";
            this.tMatrixButtonV1.RowTopIndex = -1;
            this.tMatrixButtonV1.Size = new System.Drawing.Size(913, 60);
            this.tMatrixButtonV1.TabIndex = 1;
            this.tMatrixButtonV1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tMatrixButtonV1.Value = "";
            this.tMatrixButtonV1.ValueMember = "CODE_ID";
            this.tMatrixButtonV1.ButtonClick += new System.EventHandler(this.tMatrixButtonV1_ButtonClick);
            // 
            // btnBottomSet
            // 
            this.btnBottomSet.BackColor = System.Drawing.SystemColors.Control;
            this.btnBottomSet.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnBottomSet.BackgroundImage")));
            this.btnBottomSet.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btnBottomSet.BorderBottom = true;
            this.btnBottomSet.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.btnBottomSet.BorderLeft = true;
            this.btnBottomSet.BorderRight = true;
            this.btnBottomSet.BorderTop = true;
            this.btnBottomSet.BorderWidth = 0;
            this.btnBottomSet.ButtonSelected = false;
            this.btnBottomSet.Caption = "설비설정";
            this.btnBottomSet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnBottomSet.Enabled = false;
            this.btnBottomSet.Font = new System.Drawing.Font("맑은 고딕", 12F);
            this.btnBottomSet.FontSize = 12F;
            this.btnBottomSet.FontStyle = System.Drawing.FontStyle.Regular;
            this.btnBottomSet.ForeColor = System.Drawing.Color.Black;
            this.btnBottomSet.IConImage1 = null;
            this.btnBottomSet.IConImage2 = null;
            this.btnBottomSet.IConViewFlag = false;
            this.btnBottomSet.ImageButton = ((System.Drawing.Image)(resources.GetObject("btnBottomSet.ImageButton")));
            this.btnBottomSet.ImageButtonViewFlag = false;
            this.btnBottomSet.Location = new System.Drawing.Point(915, 3);
            this.btnBottomSet.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.btnBottomSet.Name = "btnBottomSet";
            this.btnBottomSet.Padding = new System.Windows.Forms.Padding(1);
            this.btnBottomSet.SelectedWidth = 3;
            this.btnBottomSet.Size = new System.Drawing.Size(106, 54);
            this.btnBottomSet.TabIndex = 2;
            this.btnBottomSet.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btnBottomSet.ButtonClick += new System.EventHandler(this.btnBottomSet_ButtonClick);
            // 
            // Panel_UNWORK
            // 
            this.Panel_UNWORK.Controls.Add(this.ctL_P0401C11);
            this.Panel_UNWORK.Location = new System.Drawing.Point(996, 31);
            this.Panel_UNWORK.Name = "Panel_UNWORK";
            this.Panel_UNWORK.Size = new System.Drawing.Size(684, 312);
            this.Panel_UNWORK.TabIndex = 156;
            this.Panel_UNWORK.Visible = false;
            // 
            // ctL_P0401C11
            // 
            this.ctL_P0401C11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ctL_P0401C11.FACILITY_CD = "";
            this.ctL_P0401C11.Location = new System.Drawing.Point(0, 0);
            this.ctL_P0401C11.MainForm = null;
            this.ctL_P0401C11.Name = "ctL_P0401C11";
            this.ctL_P0401C11.Object_Enable = null;
            this.ctL_P0401C11.OP_CD = "";
            this.ctL_P0401C11.Size = new System.Drawing.Size(684, 312);
            this.ctL_P0401C11.TabIndex = 0;
            this.ctL_P0401C11.WC_CD = "";
            this.ctL_P0401C11.WORKER_CD = "";
            // 
            // apP_P1001M11
            // 
            this.apP_P1001M11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apP_P1001M11.Location = new System.Drawing.Point(3, 3);
            this.apP_P1001M11.MainForm = null;
            this.apP_P1001M11.Name = "apP_P1001M11";
            this.apP_P1001M11.PROGRAM_ID = "MES_APP_P00.APP_P1001M1";
            this.apP_P1001M11.Size = new System.Drawing.Size(1009, 596);
            this.apP_P1001M11.TabIndex = 0;
            this.apP_P1001M11.CommandRuned += new PririRix.CommandRunEventHandler(this.apP_P1001M11_CommandRuned);
            // 
            // apP_P5101M11
            // 
            this.apP_P5101M11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apP_P5101M11.Location = new System.Drawing.Point(0, 0);
            this.apP_P5101M11.MainForm = null;
            this.apP_P5101M11.Name = "apP_P5101M11";
            this.apP_P5101M11.PROGRAM_ID = "MES_APP_P51.APP_P5101M1";
            this.apP_P5101M11.Size = new System.Drawing.Size(1015, 602);
            this.apP_P5101M11.TabIndex = 1;
            // 
            // apP_P5102M11
            // 
            this.apP_P5102M11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apP_P5102M11.Location = new System.Drawing.Point(0, 0);
            this.apP_P5102M11.MainForm = null;
            this.apP_P5102M11.Name = "apP_P5102M11";
            this.apP_P5102M11.PROGRAM_ID = "MES_APP_P51.APP_P5102M1";
            this.apP_P5102M11.Size = new System.Drawing.Size(1015, 602);
            this.apP_P5102M11.TabIndex = 2;
            // 
            // apP_P5200M11
            // 
            this.apP_P5200M11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apP_P5200M11.Location = new System.Drawing.Point(0, 0);
            this.apP_P5200M11.MainForm = null;
            this.apP_P5200M11.Name = "apP_P5200M11";
            this.apP_P5200M11.PROGRAM_ID = "MES_APP_P52.APP_P5200M1";
            this.apP_P5200M11.Size = new System.Drawing.Size(1015, 602);
            this.apP_P5200M11.TabIndex = 0;
            // 
            // apP_P0201M11
            // 
            this.apP_P0201M11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apP_P0201M11.Location = new System.Drawing.Point(0, 0);
            this.apP_P0201M11.MainForm = null;
            this.apP_P0201M11.Name = "apP_P0201M11";
            this.apP_P0201M11.PROGRAM_ID = "MES_APP_P02.APP_P0201M1";
            this.apP_P0201M11.Size = new System.Drawing.Size(1015, 602);
            this.apP_P0201M11.TabIndex = 1;
            // 
            // apP_P1004M11
            // 
            this.apP_P1004M11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apP_P1004M11.Location = new System.Drawing.Point(0, 0);
            this.apP_P1004M11.MainForm = null;
            this.apP_P1004M11.Name = "apP_P1004M11";
            this.apP_P1004M11.PROGRAM_ID = "MES_APP_P00.APP_P1004M1";
            this.apP_P1004M11.Size = new System.Drawing.Size(1015, 602);
            this.apP_P1004M11.TabIndex = 0;
            // 
            // apP_P5001M11
            // 
            this.apP_P5001M11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apP_P5001M11.Location = new System.Drawing.Point(3, 3);
            this.apP_P5001M11.MainForm = null;
            this.apP_P5001M11.Name = "apP_P5001M11";
            this.apP_P5001M11.PROGRAM_ID = "MES_APP_P50.APP_P5001M1";
            this.apP_P5001M11.Size = new System.Drawing.Size(1009, 596);
            this.apP_P5001M11.TabIndex = 0;
            // 
            // apP_P5002M11
            // 
            this.apP_P5002M11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apP_P5002M11.FACILITY_CD = "";
            this.apP_P5002M11.Location = new System.Drawing.Point(3, 3);
            this.apP_P5002M11.MainForm = null;
            this.apP_P5002M11.Name = "apP_P5002M11";
            this.apP_P5002M11.PLANT_CD = "";
            this.apP_P5002M11.PROGRAM_ID = "MES_APP_P50.APP_P5002M1";
            this.apP_P5002M11.Size = new System.Drawing.Size(1009, 596);
            this.apP_P5002M11.TabIndex = 0;
            this.apP_P5002M11.WC_CD = "";
            this.apP_P5002M11.WC_MGR = "";
            // 
            // 자재불출
            // 
            this.자재불출.Controls.Add(this.apP_P0102M11);
            this.자재불출.Location = new System.Drawing.Point(4, 39);
            this.자재불출.Name = "자재불출";
            this.자재불출.Size = new System.Drawing.Size(1015, 602);
            this.자재불출.TabIndex = 11;
            this.자재불출.Text = "자재불출";
            this.자재불출.UseVisualStyleBackColor = true;
            // 
            // apP_P0102M11
            // 
            this.apP_P0102M11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.apP_P0102M11.Location = new System.Drawing.Point(0, 0);
            this.apP_P0102M11.MainForm = null;
            this.apP_P0102M11.Margin = new System.Windows.Forms.Padding(5, 6, 5, 6);
            this.apP_P0102M11.Name = "apP_P0102M11";
            this.apP_P0102M11.PROGRAM_ID = "MES_APP_P01.APP_P0102M1";
            this.apP_P0102M11.Size = new System.Drawing.Size(1015, 602);
            this.apP_P0102M11.TabIndex = 2;
            // 
            // APP_P4000M1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.Panel_UNWORK);
            this.Controls.Add(this.Panel_DocumentMain);
            this.Name = "APP_P4000M1";
            this.Size = new System.Drawing.Size(1023, 705);
            this.Load += new System.EventHandler(this.Form_Load);
            this.Panel_DocumentMain.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.Panel_Document1.ResumeLayout(false);
            this.tabMenu.ResumeLayout(false);
            this.지시현황.ResumeLayout(false);
            this.조립실적.ResumeLayout(false);
            this.조립실적조회.ResumeLayout(false);
            this.창고입고.ResumeLayout(false);
            this.창고입고조회.ResumeLayout(false);
            this.부품불량.ResumeLayout(false);
            this.재고현황.ResumeLayout(false);
            this.재고이동.ResumeLayout(false);
            this.롯트분할.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.Panel_UNWORK.ResumeLayout(false);
            this.자재불출.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
