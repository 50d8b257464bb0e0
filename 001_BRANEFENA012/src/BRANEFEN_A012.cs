/*
 * A full-screen terminal form hosts an embedded screen control inside a frame with Menu, Help and
 * Close buttons. On load it reads the configuration for process "10" and looks up a database
 * connection string by server IP. Start then copies the work context from Global.workinfo into
 * local fields, hands the form to the embedded screen and starts it, and enables a one-second
 * timer. The menu popup can change Global.workinfo; if plant, unit, workplace or process changes,
 * the new codes are pushed into the embedded screen and it is restarted. Closing asks Yes/No and
 * then ends the whole process.
 */
using System;
using System.Windows.Forms;
using System.Data;
using PririRix.nsGlobal;

namespace BRANEFEN_A012
{
	public class BRANEFEN_A012 : System.Windows.Forms.Form
	{
		/// <summary>
		/// Frame control whose CloseClick, MenuClick, HelpClick and Resize events are wired in
		/// InitializeComponent; its Caption doubles as a clock.
		/// </summary>
		private BranoVia.WindowsFormMain windowsFormMain1;
        private MES_APP_P10.APP_P1000M1 apP_P1200M11;
        /// <summary>
        /// Ticks every 1000 ms once Start enables it. It is created with the components container,
        /// so Dispose releases it.
        /// </summary>
        private System.Windows.Forms.Timer timer1;

        /// <summary>
        /// Instance needed for ConfigFileReadAll; the shared work context is read through the
        /// static Global.workinfo.
        /// </summary>
        private Global global = new Global();

        private string sUNIT_CD = "";
        private string sPLANT_CD = "";
        /// <summary>
        /// Starts as "10" only so that Form_Load can pass it to ConfigFileReadAll;
        /// SetLocalDefaultValue then replaces it with the configured process code.
        /// </summary>
        private string sWC_MGR = "10";
        private string sWC_CD = "";
        private string sFACILITY_CD = "";
        private string sWORKER_CD = "";


		/// <summary>
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only builds the controls; configuration and startup wait for Form_Load.
		/// </summary>
		public BRANEFEN_A012()
		{
			
			InitializeComponent();
		}

		private void Form_Load(object sender, System.EventArgs e)
		{
            // The config read must come first, because it fills Global.workinfo, and the next line
            // takes the server IP from there.
            global.ConfigFileReadAll(sWC_MGR);

            // The connection string is stored before Start runs, so it is already in place when
            // the embedded screen starts. A failed lookup leaves it as "".
            Global.szDBConnectStr = DBQuery_GetDBConnect(Global.workinfo.szServerIP);

            Start();
		}

        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Close from CloseClick also raises this event, so both close paths go
            // through the Yes/No prompt.
            if (nsUsrFunction.UsrFunction.MessageBoxYesNo("종료하시겠습니까?", "프로그램 종료") == System.Windows.Forms.DialogResult.Yes)
            {
                // ExitThread stops the message loop, and Environment.Exit(0) then ends the process
                // with exit code 0 even if other threads or forms remain.
                Application.ExitThread();
                System.Environment.Exit(0);
            }
            else
            {
                // On No, cancelling keeps the form open.
                e.Cancel = true;
            }

        }

        private void initControl()
        {
            InitLocalVariables();
            SetLocalDefaultValue();
        }

        public void Start()
        {
            // The fields must be filled from workinfo before InitData starts the embedded screen.
            initControl();
            InitData();
            // The timer is enabled last, so the first tick comes after the embedded screen has
            // started.
            timer1.Enabled = true;
        }


        protected void InitLocalVariables()
        {
                        

        }

        protected void SetLocalDefaultValue()
        {
            // 타이틀 / 작업공간
            windowsFormMain1.ProcessName = Global.workinfo.szProcessNM;
            // Shows the current time at once; timer1_Tick refreshes it every second after that.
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
            // MainForm is set before Start so that the embedded screen has its owner when it
            // starts.
            apP_P1200M11.MainForm = this;
            apP_P1200M11.Start();
        }

        #endregion

        private void windowsFormMain1_Resize(object sender, System.EventArgs e)
        {
            // Layout is suspended while both size properties change, so the control is laid out
            // once rather than once per property.
            apP_P1200M11.SuspendLayout();

            // The left margin is taken off twice so the gaps on both sides are equal. With a frame
            // width of 1018 and Left 5, the width becomes 1008.
            apP_P1200M11.Width = windowsFormMain1.Width - apP_P1200M11.Left - apP_P1200M11.Left;
            // Subtracts Top and then Left. With a frame height of 740, Top 55 and Left 5, this
            // gives 680.
            apP_P1200M11.Height = windowsFormMain1.Height - apP_P1200M11.Top - apP_P1200M11.Left;

            // Processes pending window messages before layout resumes.
            Application.DoEvents();

            apP_P1200M11.ResumeLayout();
        }

        private void windowsFormMain1_CloseClick(object sender, System.EventArgs e)
        {
            // mono 의 Application.Exit 는 폼 목록을 잠근 채 FormClosing 을 불러 Environment.Exit 가 멈춘다.
            this.Close();
        }

        

        private void windowsFormMain1_MenuClick(object sender, EventArgs e)
        {
            // The old codes are saved before the dialog opens, because the popup may change
            // Global.workinfo while it is shown.
            string pOld_sWC_MGR = Global.workinfo.szProcessCD;
            string pOld_sWC_CD = Global.workinfo.szWorkSpaceCD;
            string pOld_sUNIT_CD = Global.workinfo.szUNIT_CD;
            string pOld_sPLANT_CD = Global.workinfo.szFactoryCD;

            MES_SYS_B00.POP_MENU POP01 = new MES_SYS_B00.POP_MENU();
            POP01.MainForm = this;
            // ShowDialog blocks until the popup closes, so the reads below see any settings it
            // changed.
            POP01.ShowDialog();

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
                // All four codes are pushed before Start, so the restarted screen sees a
                // consistent plant, workplace, process and unit.
                apP_P1200M11.SetValue("PLANT_CD", sPLANT_CD);
                apP_P1200M11.SetValue("WC_CD", sWC_CD);
                apP_P1200M11.SetValue("WC_MGR", sWC_MGR);
                apP_P1200M11.SetValue("UNIT_CD", sUNIT_CD);


                apP_P1200M11.Start();
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            windowsFormMain1.Caption = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // Sends the embedded screen an empty TIMER_TIC value once every second.
            apP_P1200M11.SetValue("TIMER_TIC", "");
        }

        private void windowsFormMain1_HelpClick(object sender, EventArgs e)
        {
            // 도움말 
            MES_SYS_B00.POP_B0006P1 fOpenForm = new MES_SYS_B00.POP_B0006P1();
            // The help popup receives its arguments as a one-row table named PassData.
            DataTable varPass = new DataTable("PassData");
            varPass.Columns.Add("PLANT_CD");
            varPass.Columns.Add("WC_MGR");
            varPass.Columns.Add("HELP_PRG_GRP_CD");
            varPass.Columns.Add("HELP_PRG_CD");
            varPass.Columns.Add("HELP_PRG_DIV_CD");
            varPass.Rows.Add();
            varPass.Rows[0]["PLANT_CD"]         = sPLANT_CD;
            varPass.Rows[0]["WC_MGR"]           = sWC_MGR;
            // This is the full type name of this form, for example "BRANEFEN_A012.BRANEFEN_A012".
            varPass.Rows[0]["HELP_PRG_GRP_CD"]  = this.GetType().ToString();
            // The program path comes from the embedded screen, not from this form.
            varPass.Rows[0]["HELP_PRG_CD"]      = apP_P1200M11.GetValue("PROGRAM_ID_PATH");
            varPass.Rows[0]["HELP_PRG_DIV_CD"]  = sWC_CD;
            
            // The table is attached and MainForm is set before Start, and ShowDialog then blocks
            // until help is closed.
            fOpenForm.ResultData.Tables.Add(varPass);
            fOpenForm.MainForm = this;
            fOpenForm.Start();
            fOpenForm.ShowDialog();

        }

        private static string EscapeSql(string pValue)
        {
            // Doubles every single quote so that the value stays inside its quoted SQL literal,
            // for example O'K becomes O''K. A null value becomes "".
            return pValue == null ? "" : pValue.Replace("'", "''");
        }

        // PDA 설정정보 가져오기
        private bool DBQuery_GetConfig(string pPLANT_CD, string pUNIT_CD, string pCONFIG_GRP_KEY, string pCONFIG_ID_KEY, ref string pCONFIG_VALUE)
        {
            int getRowCount = 0;

            try
            {
                // On these early returns, and when no rows come back, pCONFIG_VALUE keeps whatever
                // the caller passed in.
                if (pPLANT_CD  == "") return false;
                if (pUNIT_CD  == "") return false;
                if (pCONFIG_GRP_KEY  == "") return false;
                if (pCONFIG_ID_KEY  == "") return false;

                string sCRUD = "";

                sCRUD += "EXEC DBO.XUSP_MES_B_POP_UNIT_CONFIG_GET ";
                sCRUD += "@PLANT_CD='" + EscapeSql(pPLANT_CD) + "',";
                sCRUD += "@UNIT_CD='" + EscapeSql(pUNIT_CD) + "',";
                sCRUD += "@CONFIG_GRP_KEY='" + EscapeSql(pCONFIG_GRP_KEY) + "',";
                sCRUD += "@@CONFIG_ID_KEY='" + EscapeSql(pCONFIG_ID_KEY) + "' ";

                DataTable dataTable = null;
                dataTable = new DataTable();

                // The call reports success only through the string "OK"; any other result is
                // treated as failure.
                string sResult = PririRix.DataBase.GetDataSql(this, sCRUD, ref dataTable, ref getRowCount);

                if (!sResult.Equals("OK"))
                {
                    pCONFIG_VALUE = "";
                    return false;
                }

                if (dataTable != null)
                {
                    if (dataTable.Rows.Count > 0)
                    {
                        pCONFIG_VALUE = dataTable.Rows[0]["CONFIG_VALUE"].ToString();

                        // A row whose CONFIG_VALUE is empty also counts as not found, so true
                        // always means a non-empty value.
                        if (pCONFIG_VALUE == "") return false;
                    
                        return true;
                    }
                    else
                    {
                        return false;
                    }

                }
                else
                    return false;
        
            }
            catch (Exception)
            {
                // Any exception is turned into false with an empty value, so callers never see it.
                pCONFIG_VALUE = "";
                return false;
            }
            finally
            {
 
            }
        }

        private string DBQuery_GetDBConnect(string pServerIP)
        {
            int getRowCount = 0;
            string sDBConnectStr = "";
            try
            {
                string sCRUD = "";

                // The request is this prefix followed directly by the server IP. It is sent to the
                // server IP and port held in Global.workinfo.
                sCRUD += "CM97";
                sCRUD += pServerIP;
                
                DataTable dataTable = null;
                dataTable = new DataTable();
                string sResult = nsFuncUtil.FuncUtil.GetDataSql(this, sCRUD, ref dataTable, ref getRowCount, PririRix.nsGlobal.Global.workinfo.szServerIP, PririRix.nsGlobal.Global.workinfo.szPortNo);

                if (!sResult.Equals("OK"))
                {
                    return sDBConnectStr;
                }

                if (dataTable != null)
                {
                    if (dataTable.Rows.Count > 0)
                    {
                        // Only the first row's DB_CONNECT_STR is used. A failed call, no rows or
                        // an exception all return "".
                        sDBConnectStr = dataTable.Rows[0]["DB_CONNECT_STR"].ToString();
                    }

                }
            }
            catch (Exception)
            {
            }
            finally
            {
            }

            return sDBConnectStr;
        }



		/// <summary>
		/// 사용되고 있는 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Disposing the components container also disposes timer1, which was registered with
			// it.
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
		/// 디자이너 지원에 필요한 메서드입니다. 
		/// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BRANEFEN_A012));
            this.windowsFormMain1 = new BranoVia.WindowsFormMain();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.apP_P1200M11 = new MES_APP_P10.APP_P1000M1();
            this.SuspendLayout();
            // 
            // windowsFormMain1
            // 
            this.windowsFormMain1.Caption = "";
            this.windowsFormMain1.CloseVisible = true;
            this.windowsFormMain1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsFormMain1.HelpVisible = true;
            this.windowsFormMain1.Location = new System.Drawing.Point(0, 0);
            this.windowsFormMain1.Name = "windowsFormMain1";
            this.windowsFormMain1.ProcessName = "";
            this.windowsFormMain1.Size = new System.Drawing.Size(1018, 740);
            this.windowsFormMain1.TabIndex = 2;
            this.windowsFormMain1.CloseClick += new System.EventHandler(this.windowsFormMain1_CloseClick);
            this.windowsFormMain1.MenuClick += new System.EventHandler(this.windowsFormMain1_MenuClick);
            this.windowsFormMain1.HelpClick += new System.EventHandler(this.windowsFormMain1_HelpClick);
            this.windowsFormMain1.Resize += new System.EventHandler(this.windowsFormMain1_Resize);
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // apP_P1200M11
            // 
            this.apP_P1200M11.Location = new System.Drawing.Point(5, 55);
            this.apP_P1200M11.MainForm = null;
            this.apP_P1200M11.Name = "apP_P1200M11";
            this.apP_P1200M11.PROGRAM_ID = "MES_APP_P10.APP_P1000M1";
            this.apP_P1200M11.Size = new System.Drawing.Size(1005, 678);
            this.apP_P1200M11.TabIndex = 3;
            // 
            // BRANEFEN_A012
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1018, 740);
            this.Controls.Add(this.apP_P1200M11);
            this.Controls.Add(this.windowsFormMain1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BRANEFEN_A012";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "현장단말기(물류이동)";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_FormClosing);
            this.Load += new System.EventHandler(this.Form_Load);
            this.ResumeLayout(false);

        }
		#endregion
	}
}
