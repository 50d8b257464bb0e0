/*
 * On load, reads the config for process group "50", fetches a DB connection string from the server
 * (CM97) into Global.szDBConnectStr, copies the work settings from Global.workinfo into local
 * fields, and hands them by name to the embedded APP_P5000M1 screen before starting it. A
 * one-second timer then refreshes the caption clock and sends TIMER_TIC to the screen. The menu
 * button opens POP_MENU modally and restarts the screen only if plant, unit, process or workplace
 * changed. Closing always passes through the yes/no prompt in FormClosing, which ends the whole
 * process on Yes.
 */
using System;
using System.Windows.Forms;
using System.Data;
using PririRix.nsGlobal;

namespace BRANEFEN_A051
{
	/// <summary>
	/// 완성(50) 현장 단말기의 주 화면. 설정을 읽고 APP_P5000M1 화면을 담으며 1초 시계를 돌린다.
	/// </summary>
	public class BRANEFEN_A051 : System.Windows.Forms.Form
	{
		private BranoVia.WindowsFormMain windowsFormMain1;
        private MES_APP_P50.APP_P5000M1 apP_P5000M11;
        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// This instance is used only to call ConfigFileReadAll; the values used afterwards are
        /// read through the static Global.workinfo.
        /// </summary>
        private Global global = new Global();

        private string sUNIT_CD = "";
        private string sPLANT_CD = "";
        /// <summary>
        /// Starts as "50" only for ConfigFileReadAll, and SetLocalDefaultValue overwrites it with
        /// the configured process code.
        /// </summary>
        private string sWC_MGR = "50";
        private string sWC_CD = "";
        private string sFACILITY_CD = "";
        private string sWORKER_CD = "";

		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public BRANEFEN_A051()
		{
			InitializeComponent();
		}

		private void Form_Load(object sender, System.EventArgs e)
		{
            // Must run first, because both the CM97 request below and Start read Global.workinfo.
            global.ConfigFileReadAll(sWC_MGR);

            // Gets "" when the query fails, throws or returns no rows.
            Global.szDBConnectStr = DBQuery_GetDBConnect(Global.workinfo.szServerIP);

            Start();
		}

        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // On Yes, ExitThread ends the message loop and Environment.Exit(0) ends the process at
            // once. On No, setting Cancel keeps the form open.
            if (nsUsrFunction.UsrFunction.MessageBoxYesNo("종료하시겠습니까?", "프로그램 종료") == System.Windows.Forms.DialogResult.Yes)
            {
                Application.ExitThread();
                System.Environment.Exit(0);
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void initControl()
        {
            InitLocalVariables();
            SetLocalDefaultValue();
        }

        /// <summary>
        /// The order matters: locals are filled from workinfo before InitData passes them on, and
        /// the timer starts last so its first tick reaches a screen that has already started.
        /// </summary>
        public void Start()
        {
            initControl();
            InitData();
            timer1.Enabled = true;
        }

        protected void InitLocalVariables()
        {
        }

        protected void SetLocalDefaultValue()
        {
            // 타이틀 / 작업공간
            windowsFormMain1.ProcessName = Global.workinfo.szProcessNM;
            // Sets the clock right away instead of waiting for the first timer tick.
            windowsFormMain1.Caption = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            // 작업공간정보
            sUNIT_CD = Global.workinfo.szUNIT_CD;           // UNIT 코드
            sPLANT_CD = Global.workinfo.szFactoryCD;        // PLANT 코드
            sFACILITY_CD = Global.workinfo.szFacilityCD;    // FACILITY 코드

            sWC_CD = Global.workinfo.szWorkSpaceCD;         // 작업장 코드
            sWC_MGR = Global.workinfo.szProcessCD;          // 공정 코드
            sWORKER_CD = Global.workinfo.szOperatorCD;      // 작업자 코드
        }

        #region 사용자 화면 함수

        private void InitData()
        {
            // The screen receives this form as MainForm and five settings by name before Start;
            // the worker code is not passed.
            apP_P5000M11.MainForm = this;
            apP_P5000M11.SetValue("PLANT_CD", sPLANT_CD);
            apP_P5000M11.SetValue("FACILITY_CD", sFACILITY_CD);
            apP_P5000M11.SetValue("WC_MGR", sWC_MGR);
            apP_P5000M11.SetValue("WC_CD", sWC_CD);
            apP_P5000M11.SetValue("UNIT_CD", sUNIT_CD);
            apP_P5000M11.Start();
        }

        #endregion

        private void windowsFormMain1_Resize(object sender, System.EventArgs e)
        {
            apP_P5000M11.SuspendLayout();

            // Subtracting Left twice keeps equal side margins, so a width of 1018 with Left 5
            // gives 1008. The height reuses Left as the bottom margin: 740 - 55 - 5 = 680, which
            // matches the designer size.
            apP_P5000M11.Width = windowsFormMain1.Width - apP_P5000M11.Left - apP_P5000M11.Left;
            apP_P5000M11.Height = windowsFormMain1.Height - apP_P5000M11.Top - apP_P5000M11.Left;

            // Lets pending messages run while layout of the screen is suspended.
            Application.DoEvents();

            apP_P5000M11.ResumeLayout();
        }

        private void windowsFormMain1_CloseClick(object sender, System.EventArgs e)
        {
            // mono 의 Application.Exit 는 폼 목록을 잠근 채 FormClosing 을 불러, 그 안의 Environment.Exit 가
            // 폼 finalizer 와 서로 기다린다. Close 도 같은 FormClosing(종료 질문)을 거친다.
            this.Close();
        }

        private void windowsFormMain1_MenuClick(object sender, EventArgs e)
        {
            // These old values are kept so the screen restarts only if the dialog changed a
            // setting.
            string pOld_sWC_MGR = Global.workinfo.szProcessCD;
            string pOld_sWC_CD = Global.workinfo.szWorkSpaceCD;
            string pOld_sUNIT_CD = Global.workinfo.szUNIT_CD;
            string pOld_sPLANT_CD = Global.workinfo.szFactoryCD;

            // ShowDialog blocks until the menu closes, and the values read back afterwards come
            // from Global.workinfo, so any change the dialog made there is picked up.
            MES_SYS_B00.POP_MENU POP01 = new MES_SYS_B00.POP_MENU();
            POP01.MainForm = this;
            POP01.ShowDialog();

            // The process name is refreshed even when no code changed.
            windowsFormMain1.ProcessName = Global.workinfo.szProcessNM;

            sUNIT_CD = Global.workinfo.szUNIT_CD;           // UNIT 코드
            sWC_CD = Global.workinfo.szWorkSpaceCD;         // 작업장 코드
            sWC_MGR = Global.workinfo.szProcessCD;          // 공정 코드
            sPLANT_CD = Global.workinfo.szFactoryCD;        // PLANT 코드

            // 설정 변경하면 사용자 화면 Refresh
            if (!
                (pOld_sWC_CD    == sWC_CD
                && pOld_sWC_MGR == sWC_MGR
                && pOld_sPLANT_CD == sPLANT_CD
                && pOld_sUNIT_CD == sUNIT_CD
                ))
            {
                // FACILITY_CD is neither resent nor reread here. If only the workplace changed,
                // the screen restarts with the new WC_CD and the facility from startup.
                apP_P5000M11.SetValue("PLANT_CD", sPLANT_CD);
                apP_P5000M11.SetValue("WC_CD", sWC_CD);
                apP_P5000M11.SetValue("WC_MGR", sWC_MGR);
                apP_P5000M11.SetValue("UNIT_CD", sUNIT_CD);

                apP_P5000M11.Start();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            windowsFormMain1.Caption = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // Sends TIMER_TIC with an empty value on every tick, once per second at the designer's
            // 1000 ms interval.
            apP_P5000M11.SetValue("TIMER_TIC", "");
        }

        // DB 접속 정보 (CM97). 실패하면 "" 
        private string DBQuery_GetDBConnect(string pServerIP)
        {
            int getRowCount = 0;
            string sDBConnectStr = "";
            try
            {
                string sCRUD = "";

                sCRUD += "CM97";
                sCRUD += pServerIP;

                DataTable dataTable = null;
                dataTable = new DataTable();
                string sResult = nsFuncUtil.FuncUtil.GetDataSql(this, sCRUD, ref dataTable, ref getRowCount, PririRix.nsGlobal.Global.workinfo.szServerIP, PririRix.nsGlobal.Global.workinfo.szPortNo);

                // The catch below also yields "", so Form_Load cannot tell a failed request, an
                // exception or an empty result apart.
                if (!sResult.Equals("OK"))
                {
                    return sDBConnectStr;
                }

                if (dataTable != null)
                {
                    if (dataTable.Rows.Count > 0)
                    {
                        // Only the first row's DB_CONNECT_STR is used; any further rows are
                        // ignored.
                        sDBConnectStr = dataTable.Rows[0]["DB_CONNECT_STR"].ToString();
                    }
                }
            }
            catch (Exception)
            {
            }

            return sDBConnectStr;
        }

		/// <summary>
		/// 사용되고 있는 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form 디자이너에서 생성한 코드
		/// <summary>
		/// Wires the Load, FormClosing, timer and frame events. The timer stays disabled until
		/// Start enables it.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BRANEFEN_A051));
            this.windowsFormMain1 = new BranoVia.WindowsFormMain();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.apP_P5000M11 = new MES_APP_P50.APP_P5000M1();
            this.SuspendLayout();
            // 
            // windowsFormMain1
            // 
            this.windowsFormMain1.Caption = "";
            this.windowsFormMain1.CloseVisible = true;
            this.windowsFormMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsFormMain1.HelpVisible = false;
            this.windowsFormMain1.Location = new System.Drawing.Point(0, 0);
            this.windowsFormMain1.Name = "windowsFormMain1";
            this.windowsFormMain1.ProcessName = "";
            this.windowsFormMain1.Size = new System.Drawing.Size(1018, 740);
            this.windowsFormMain1.TabIndex = 2;
            this.windowsFormMain1.CloseClick += new System.EventHandler(this.windowsFormMain1_CloseClick);
            this.windowsFormMain1.MenuClick += new System.EventHandler(this.windowsFormMain1_MenuClick);
            this.windowsFormMain1.Resize += new System.EventHandler(this.windowsFormMain1_Resize);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // apP_P5000M11
            // 
            this.apP_P5000M11.Location = new System.Drawing.Point(5, 55);
            this.apP_P5000M11.MainForm = null;
            this.apP_P5000M11.Name = "apP_P5000M11";
            this.apP_P5000M11.PROGRAM_ID = "MES_APP_P50.APP_P5000M1";
            this.apP_P5000M11.Size = new System.Drawing.Size(1008, 680);
            this.apP_P5000M11.TabIndex = 3;
            // 
            // BRANEFEN_A051
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 740);
            this.Controls.Add(this.apP_P5000M11);
            this.Controls.Add(this.windowsFormMain1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BRANEFEN_A051";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "현장단말기(완성)";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_FormClosing);
            this.Load += new System.EventHandler(this.Form_Load);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
