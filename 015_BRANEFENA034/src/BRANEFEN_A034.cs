/*
 * Runs a maximised production terminal screen that hosts the embedded APP_P3001M1 panel and keeps
 * it fed with plant, unit and work-centre codes and a working time. On load it reads the
 * configuration, looks up the database connection string for the configured server, adds server
 * and database to the title, copies Global.workinfo into local fields and passes them to the panel
 * before starting it. After that, a two-second timer sends the panel either the current time or a
 * user-shifted time. A menu popup can change the codes, and the panel is restarted only when one
 * of them differs.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using nsUsrFunction;
using nsFuncUtil;

using PririRix;
using PririRix.nsGlobal;


namespace BRANEFEN_A034
{
    /// <summary>
    /// JALTETOR 생산 기본화면
    /// </summary>
    public class BRANEFEN_A034 : System.Windows.Forms.Form
    {
        #region GLOBAL 변수
        /// <summary>
        /// Instance used only to call ConfigFileReadAll; the rest of the code reads shared state
        /// through the static Global.workinfo and Global.szDBConnectStr.
        /// </summary>
        Global global = new Global();

        private string sUNIT_CD = "";   // 메뉴에서 연결되는 UNIT_CD의 정보는 다르기 때문에 메뉴설정후 global에서 다시 참조한다.
        private string sPLANT_CD = "";  // 메뉴에서 연결되는 PLANT_CD의 정보는 다르기 때문에 메뉴설정후 global에서 다시 참조한다.

        /// <summary>
        /// Only this initial value is passed to ConfigFileReadAll at load; SetLocalDefaultValue
        /// then overwrites it with Global.workinfo.szProcessCD.
        /// </summary>
        private string sWC_MGR = "30";      //세차 coater 일경우만 "30"
        private string sWC_CD = "";         //global에 선언된 setting을 읽는다.
        private string sFACILITY_CD = "";   // 메뉴에서 연결되는 FACILITY_CD의 정보는 다르기 때문에 메뉴설정후 global에서 다시 참조한다.
        private string sWORKER_CD = "";     //메뉴화면에서 구해옴.

        /// <summary>
        /// Date format for the header clock and the date control; windowsFormMain1_Resize switches
        /// it to "MM-dd HH:mm" when the main control is 1100 pixels wide or less.
        /// </summary>
        private string sTimeStemp = "yyyy-MM-dd HH:mm";
        /// <summary>
        /// Offset of the user-chosen time from the clock, set in dt_RESULT_USER_DT_EditValue; it
        /// stays zero until the user edits the date control.
        /// </summary>
        private TimeSpan sTimeDiff;

        private IContainer components;
        private BranoVia.WindowsFormMain windowsFormMain1;
        private System.Windows.Forms.Timer timer1;
        private BranoVia.TDateTime dt_RESULT_USER_DT;
        private BranoVia.TCheckBox chk_RESULT_USER_FLAG;
        private MES_APP_P30.APP_P3001M1 apP_P3400M11;

        #endregion
        public BRANEFEN_A034()
        {
            //
            // Windows Form 디자이너 지원에 필요합니다.
            //

            InitializeComponent();
        }


        /// <summary>
        /// 폼이 로드될 때 발생함
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
            // Runs before the connection lookup, which reads Global.workinfo.szServerIP and
            // szPortNo.
            global.ConfigFileReadAll(sWC_MGR);

            // DB 연결정보를 가져옴
            Global.szDBConnectStr = DBQuery_GetDBConnect(Global.workinfo.szServerIP);

            SetTitle();
            Start();
        }

        private void SetTitle()
        {
            string sDB = "";
            int n = 0;
            // Extracts the catalog name, e.g. "Server=a;Initial Catalog=MES;..." gives n=9, skips
            // the 16 characters of the key to 25, stops at the ';' at 28, and yields "MES". If the
            // key is missing, sits at index 0, or has no trailing ';', the DB part is left out.
            n = Global.szDBConnectStr.IndexOf("Initial Catalog=");
            if (n > 0)
            {
                int m = Global.szDBConnectStr.IndexOf(";", n);
                if (m > 0)
                {
                    n += 16;
                    sDB = "  DB=" + Global.szDBConnectStr.Substring(n, m - n);
                }
            }
            // Appends rather than replaces, so a second call would add a second bracket; only
            // Form_Load calls it.
            this.Text = this.Text + "  [Server=" + Global.workinfo.szServerIP + ":" + Global.workinfo.szPortNo + sDB + "]";
        }

        /// <summary>
        /// 폼이 닫히는 이벤트 발생함
        /// </summary>
        private void Form_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Yes ends the whole process with exit code 0; No sets Cancel so the form stays open.
            if (UsrFunction.MessageBoxYesNo("종료하시겠습니까?", "프로그램 종료") == DialogResult.Yes)
            {
                Application.ExitThread();
                Environment.Exit(0);
           }
            else
            {
                e.Cancel = true;
                return;
            }
        }

        private void initControl()
        {
            InitLocalVariables();       //화면의 로컬 변수 초기화.
            SetLocalDefaultValue();     //화면의 기본정보 설정.
        }



        /// <summary>
        /// Fields must be filled from workinfo before InitData hands them to the panel, and the
        /// timer is enabled last so no tick reaches the panel before its Start.
        /// </summary>
        public void Start()
        {
            initControl();
            InitData();

            timer1.Enabled = true;

        }

        #region 초기화/종료 함수

        #region protected void InitLocalVariables() //화면의 로컬 변수들을 초기화한다.
        /// <summary>
        /// 화면의 로컬 변수들을 초기화한다.
        /// </summary>
        protected void InitLocalVariables()
        {
            
        }
        #endregion


        #region protected void SetLocalDefaultValue() //컨트롤 기본 정보 설정
        /// <summary>
        /// Shell 에서 넘어온 기본정보를 컨트롤별 설정
        /// </summary>
        /// <summary>
        /// 컨트롤들의 기본값을 설정한다.
        /// </summary>
        protected void SetLocalDefaultValue()
        {
            // ProcessName is used as the header clock text, refreshed by the timer and on resize.
            windowsFormMain1.Caption = Global.workinfo.szProcessNM;
            windowsFormMain1.ProcessName = DateTime.Now.ToString(sTimeStemp);

            sUNIT_CD = Global.workinfo.szUNIT_CD;
            sPLANT_CD = Global.workinfo.szFactoryCD;
            sFACILITY_CD = Global.workinfo.szFacilityCD;
            sWC_CD = Global.workinfo.szWorkSpaceCD;
            sWC_MGR = Global.workinfo.szProcessCD;
            sWORKER_CD = Global.workinfo.szOperatorCD;
        }
        #endregion
        #endregion

        #region 이벤트 함수

        /// <summary>
        /// 컨트롤 및 폼에 대한 설정값을 초기화합니다.
        /// 모든 이벤트는 이 함수 호출 후에 발생함
        /// </summary>
        private void InitData()
        {
            // MainForm is assigned before the values and Start. WORKER_CD is not passed to the
            // panel.
            apP_P3400M11.MainForm = this;
            apP_P3400M11.SetValue("PLANT_CD", sPLANT_CD);
            apP_P3400M11.SetValue("FACILITY_CD", sFACILITY_CD);
            apP_P3400M11.SetValue("WC_MGR", sWC_MGR);
            apP_P3400M11.SetValue("WC_CD", sWC_CD);
            apP_P3400M11.SetValue("UNIT_CD", sUNIT_CD);

            apP_P3400M11.Start();
        }


        private void windowsFormMain1_Resize(object sender, System.EventArgs e)
        {
            apP_P3400M11.SuspendLayout();
            // Keeps a left margin on both sides: with Left 6 and a width of 1023 the panel becomes
            // 1011 wide. The height subtracts Top and uses Left as the bottom margin.
            apP_P3400M11.Width = windowsFormMain1.Width - apP_P3400M11.Left - apP_P3400M11.Left;
            apP_P3400M11.Height = windowsFormMain1.Height - apP_P3400M11.Top - apP_P3400M11.Left;
            Application.DoEvents();

            // Picks the short or long format by width and redraws the clock at once, so the new
            // format shows without waiting up to two seconds for the next tick.
            if (windowsFormMain1.Width <= 1100)
            {
                sTimeStemp = "MM-dd HH:mm";
                if (chk_RESULT_USER_FLAG.Checked) 
                {
                    // Applies the stored offset so a user-set time keeps moving with the clock: an
                    // offset of -1:30 at 10:00 shows 08:30.
                    DateTime dt = DateTime.Now + sTimeDiff;
                    windowsFormMain1.ProcessName = dt.ToString(sTimeStemp);
                    dt_RESULT_USER_DT.Value_Datetime = dt;
                }
                else
                {
                    windowsFormMain1.ProcessName = DateTime.Now.ToString(sTimeStemp);
                    dt_RESULT_USER_DT.Value_Datetime = DateTime.Now;
                }
            }
            else
            {
                sTimeStemp = "yyyy-MM-dd HH:mm";
                if (chk_RESULT_USER_FLAG.Checked)
                {
                    DateTime dt = DateTime.Now + sTimeDiff;
                    windowsFormMain1.ProcessName = dt.ToString(sTimeStemp);
                    dt_RESULT_USER_DT.Value_Datetime = dt;
                }
                else
                {
                    windowsFormMain1.ProcessName = DateTime.Now.ToString(sTimeStemp);
                    dt_RESULT_USER_DT.Value_Datetime = DateTime.Now;
                }
            }
            apP_P3400M11.ResumeLayout();
        }

        //* * * * * 메뉴화면에 의해 재전송된 기본정보 처리방법에 대한 코딩 부분 * * * * *
        private void windowsFormMain1_CloseClick(object sender, System.EventArgs e)
        {
            // mono 의 Application.Exit 는 폼 목록을 잠근 채 FormClosing 의 Environment.Exit 와 서로 기다린다: Close 도 같은 질문을 거친다.
            this.Close();
        }


        private void windowsFormMain1_MenuClick(object sender, System.EventArgs e)
        {
            // Snapshot taken before the popup, which may change Global.workinfo while it is open.
            string sOldWC_MGR = Global.workinfo.szProcessCD;
            string sOldWC_CD = Global.workinfo.szWorkSpaceCD;
            string sOldUNIT_CD = Global.workinfo.szUNIT_CD;
            string sOldPLANT_CD = Global.workinfo.szFactoryCD;

            MES_SYS_B00.POP_MENU oPOP_MENU = new MES_SYS_B00.POP_MENU();
            oPOP_MENU.MainForm = this;
            oPOP_MENU.ShowDialog();
            windowsFormMain1.Caption = Global.workinfo.szProcessNM;

            sUNIT_CD = Global.workinfo.szUNIT_CD;
            sWC_CD = Global.workinfo.szWorkSpaceCD;
            sWC_MGR = Global.workinfo.szProcessCD;
            sPLANT_CD = Global.workinfo.szFactoryCD;

            // The panel is reconfigured and restarted only if at least one of the four codes
            // changed. FACILITY_CD is not re-sent here.
            if (sOldWC_CD != sWC_CD || sOldWC_MGR != sWC_MGR || sOldPLANT_CD != sPLANT_CD || sOldUNIT_CD != sUNIT_CD)
            {
                apP_P3400M11.SetValue("PLANT_CD", sPLANT_CD);
                apP_P3400M11.SetValue("WC_CD", sWC_CD);
                apP_P3400M11.SetValue("WC_MGR", sWC_MGR);
                apP_P3400M11.SetValue("UNIT_CD", sUNIT_CD);
                apP_P3400M11.Start();
            }
        }
        //* * * * * 메뉴화면에 의해 재전송된 기본정보 처리방법에 대한 코딩 부분 * * * * *

        private void apP_P3400M11_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs every 2000 ms. It updates the header and the date control, then pushes the flag
        /// ("Y" or "N" from the checkbox's ValueChar settings), the time with seconds, and an empty
        /// TIMER_TIC value to the panel.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (chk_RESULT_USER_FLAG.Checked)
            {
                DateTime dt = DateTime.Now + sTimeDiff;
                windowsFormMain1.ProcessName = dt.ToString(sTimeStemp);
                dt_RESULT_USER_DT.Value_Datetime = dt;
            }
            else
            {
                windowsFormMain1.ProcessName = DateTime.Now.ToString(sTimeStemp);
                dt_RESULT_USER_DT.Value_Datetime = DateTime.Now;
            }
            
            apP_P3400M11.SetValue("RESULT_USER_FLAG", chk_RESULT_USER_FLAG.ValueChar.ToString());
            apP_P3400M11.SetValue("RESULT_USER_DT", dt_RESULT_USER_DT.Value_Datetime.ToString("yyyy-MM-dd HH:mm:ss"));
            apP_P3400M11.SetValue("TIMER_TIC", "");
        }

        /// <summary>
        /// Returns true only when the stored procedure succeeds and the first row has a non-empty
        /// CONFIG_VALUE. Empty input returns false without touching pCONFIG_VALUE, while query
        /// errors and exceptions clear it.
        /// </summary>
        private bool DBQuery_GetConfig(string pPLANT_CD, string pUNIT_CD, string pCONFIG_GRP_KEY, string pCONFIG_ID_KEY, ref string pCONFIG_VALUE)
        {
            int count = 0;
            try
            {
                if (pPLANT_CD  == "") return false;
                if (pUNIT_CD == "") return false;
                if (pCONFIG_GRP_KEY == "") return false;
                if (pCONFIG_ID_KEY == "") return false;

                string SQL = "";

                SQL = SQL + "EXEC DBO.XUSP_MES_B_POP_UNIT_CONFIG_GET ";
                // Quotes are doubled so a value like A'B becomes A''B inside the SQL literal.
                SQL = SQL + "@PLANT_CD='" + pPLANT_CD.Replace("'", "''") + "',";
                SQL = SQL + "@UNIT_CD='" + pUNIT_CD.Replace("'", "''") + "',";
                SQL = SQL + "@CONFIG_GRP_KEY='" + pCONFIG_GRP_KEY.Replace("'", "''") + "',";
                SQL = SQL + "@@CONFIG_ID_KEY='" + pCONFIG_ID_KEY.Replace("'", "''") + "' ";

                DataTable dt = null;
                dt = new DataTable();

                string result = DataBase.GetDataSql(this, SQL, ref dt, ref count);
                if (result.Equals("OK") == false)
                {   //에러일때 처리
                    pCONFIG_VALUE = "";
                    return false;
                }
                else
                {   //정상일때 처리

                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            pCONFIG_VALUE = dt.Rows[0]["CONFIG_VALUE"].ToString();
                            if (pCONFIG_VALUE == "") return false; else return true;
                        }
                        else
                            return false;
                    }
                    else
                        return false;
                }
            }
            catch (Exception)
            {
                pCONFIG_VALUE = "";
                return false;
            }
        }
        /// <summary>
        /// Returns the DB_CONNECT_STR of the first row. An error result, no rows, or an exception
        /// returns "", which Form_Load stores as the connection string, and SetTitle then shows no
        /// DB part.
        /// </summary>
        private string DBQuery_GetDBConnect(string pServerIP)
        {
            int count = 0;
            string cnString = "";
            try
            {
                string SQL = "";
                SQL = "CM97" + pServerIP;

                DataTable dt = null;
                dt = new DataTable();

                string result = FuncUtil.GetDataSql(this, SQL, ref dt, ref count, Global.workinfo.szServerIP, Global.workinfo.szPortNo);
                if (result.Equals("OK") == false)
                {   //에러일때 처리
                    return cnString;
                }
                else
                {   //정상일때 처리

                    if (dt != null)
                    {
                        if (dt.Rows.Count > 0)
                        {
                            cnString = dt.Rows[0]["DB_CONNECT_STR"].ToString();
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            return cnString;
        }
        #endregion



        #region 화면 리사이징
        private void BRANEFEN_A034_Resize(object sender, EventArgs e)
        {
            // Keeps the date control 80 pixels from the right edge. The checkbox sits at 77% of
            // the width in the narrow layout (1023 gives 788) and at 70% otherwise.
            dt_RESULT_USER_DT.Left = this.Width - 80;
            if (windowsFormMain1.Width <= 1100)
            {
                chk_RESULT_USER_FLAG.Left = Convert.ToInt32(this.Width * 0.77);
            }
            else
            {
                chk_RESULT_USER_FLAG.Left = Convert.ToInt32(this.Width * 0.7);
            }

        }
        #endregion

        /// <summary>
        /// Stores the difference between the picked time and now, e.g. picking 08:00 at 09:30
        /// stores -1:30, which the timer and resize code then add to the clock.
        /// </summary>
        private void dt_RESULT_USER_DT_EditValue(object sender, System.EventArgs e)
        {
            sTimeDiff = dt_RESULT_USER_DT.Value_Datetime - DateTime.Now;
        }

        private void chk_RESULT_USER_FLAG_CheckedChange(object sender, System.EventArgs e)
        {
            // The date control is shown only while the flag is checked. Unchecking keeps
            // sTimeDiff, but the timer then ignores it and uses the plain clock.
            if (chk_RESULT_USER_FLAG.Checked)
            {
                dt_RESULT_USER_DT.Visible = true;
            }
            else
            {
                dt_RESULT_USER_DT.Visible = false;
            }
        }

        #region Windows 폼 디자이너에서 생성한 코드
        /// <summary>
        /// Releases components, which owns timer1, before the base form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer setup: the timer interval is 2000 ms and starts disabled until Start, the date
        /// control starts hidden, and the form opens maximised with a fixed border.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BRANEFEN_A034));
            this.windowsFormMain1 = new BranoVia.WindowsFormMain();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.dt_RESULT_USER_DT = new BranoVia.TDateTime();
            this.chk_RESULT_USER_FLAG = new BranoVia.TCheckBox();
            this.apP_P3400M11 = new MES_APP_P30.APP_P3001M1();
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
            this.windowsFormMain1.Size = new System.Drawing.Size(1023, 753);
            this.windowsFormMain1.TabIndex = 0;
            this.windowsFormMain1.CloseClick += new System.EventHandler(this.windowsFormMain1_CloseClick);
            this.windowsFormMain1.MenuClick += new System.EventHandler(this.windowsFormMain1_MenuClick);
            this.windowsFormMain1.Resize += new System.EventHandler(this.windowsFormMain1_Resize);
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // dt_RESULT_USER_DT
            // 
            this.dt_RESULT_USER_DT.BorderBottom = true;
            this.dt_RESULT_USER_DT.BorderColor = System.Drawing.SystemColors.HighlightText;
            this.dt_RESULT_USER_DT.BorderLeft = true;
            this.dt_RESULT_USER_DT.BorderRight = false;
            this.dt_RESULT_USER_DT.BorderTop = true;
            this.dt_RESULT_USER_DT.Caption = "Calendar";
            this.dt_RESULT_USER_DT.DefaultEdit = "DAY";
            this.dt_RESULT_USER_DT.FontSize = 14.25F;
            this.dt_RESULT_USER_DT.FontStyle = System.Drawing.FontStyle.Regular;
            this.dt_RESULT_USER_DT.Location = new System.Drawing.Point(948, 19);
            this.dt_RESULT_USER_DT.Name = "dt_RESULT_USER_DT";
            this.dt_RESULT_USER_DT.Size = new System.Drawing.Size(30, 31);
            this.dt_RESULT_USER_DT.TabIndex = 3;
            this.dt_RESULT_USER_DT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dt_RESULT_USER_DT.Value = "2017-04-03";
            this.dt_RESULT_USER_DT.Value_Datetime = new System.DateTime(2017, 4, 3, 0, 0, 0, 0);
            this.dt_RESULT_USER_DT.ValueTime = "00:00";
            this.dt_RESULT_USER_DT.ValueTime_Hour = 0;
            this.dt_RESULT_USER_DT.ValueTime_Minute = 0;
            this.dt_RESULT_USER_DT.Visible = false;
            this.dt_RESULT_USER_DT.VisibleTime = true;
            this.dt_RESULT_USER_DT.EditValue += new System.EventHandler(this.dt_RESULT_USER_DT_EditValue);
            // 
            // chk_RESULT_USER_FLAG
            // 
            this.chk_RESULT_USER_FLAG.BorderBackColor = System.Drawing.Color.White;
            this.chk_RESULT_USER_FLAG.BorderBottom = false;
            this.chk_RESULT_USER_FLAG.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.chk_RESULT_USER_FLAG.BorderLeft = false;
            this.chk_RESULT_USER_FLAG.BorderRight = false;
            this.chk_RESULT_USER_FLAG.BorderTop = false;
            this.chk_RESULT_USER_FLAG.Caption = "CheckBox";
            this.chk_RESULT_USER_FLAG.Checked = false;
            this.chk_RESULT_USER_FLAG.FontSize = 14.25F;
            this.chk_RESULT_USER_FLAG.FontStyle = System.Drawing.FontStyle.Regular;
            this.chk_RESULT_USER_FLAG.Location = new System.Drawing.Point(790, 20);
            this.chk_RESULT_USER_FLAG.Name = "chk_RESULT_USER_FLAG";
            this.chk_RESULT_USER_FLAG.Size = new System.Drawing.Size(33, 30);
            this.chk_RESULT_USER_FLAG.TabIndex = 4;
            this.chk_RESULT_USER_FLAG.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.chk_RESULT_USER_FLAG.Value = 0;
            this.chk_RESULT_USER_FLAG.ValueChar = "N";
            this.chk_RESULT_USER_FLAG.ValueChar_Check = "Y";
            this.chk_RESULT_USER_FLAG.ValueChar_unCheck = "N";
            this.chk_RESULT_USER_FLAG.CheckedChange += new System.EventHandler(this.chk_RESULT_USER_FLAG_CheckedChange);
            // 
            // apP_P3400M11
            // 
            this.apP_P3400M11.Location = new System.Drawing.Point(6, 59);
            this.apP_P3400M11.MainForm = null;
            this.apP_P3400M11.Name = "apP_P3400M11";
            this.apP_P3400M11.PROGRAM_ID = "BRANEFEN_A034.APP_P3400M1";
            this.apP_P3400M11.Size = new System.Drawing.Size(1010, 688);
            this.apP_P3400M11.TabIndex = 5;
            this.apP_P3400M11.Load += new System.EventHandler(this.apP_P3400M11_Load);
            // 
            // BRANEFEN_A034
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1023, 753);
            this.Controls.Add(this.apP_P3400M11);
            this.Controls.Add(this.chk_RESULT_USER_FLAG);
            this.Controls.Add(this.dt_RESULT_USER_DT);
            this.Controls.Add(this.windowsFormMain1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "BRANEFEN_A034";
            this.Text = "성형 현장 관리자용 단말기";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form_FormClosing);
            this.Load += new System.EventHandler(this.Form_Load);
            this.Resize += new System.EventHandler(this.BRANEFEN_A034_Resize);
            this.ResumeLayout(false);

		}
        #endregion
    }
}
