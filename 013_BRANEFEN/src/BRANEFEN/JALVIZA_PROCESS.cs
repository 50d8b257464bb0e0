/*
 * Lets the operator choose a process and a workplace and saves both to the config file. On load it
 * queries the process list (CM01 plus the factory code), then the workplaces of the saved process
 * code (CM02), binding each DataTable to its combo and preselecting the saved value. bFormLoaded
 * stays false until both loads finish, so selection changes raised while binding do not trigger an
 * extra workplace query. After that, each process change reloads the workplace combo. Saving
 * copies codes and names into Global.workinfo and writes the config before closing.
 */
using System;
using System.Data;
using System.Windows.Forms;

using nsFuncUtil;
using nsUsrFunction;

using nsGlobal;

using WinControl;

namespace BRANEFEN
    {
    public partial class JALVIZA_PROCESS : Form
        {
        /// <summary>
        /// Each query replaces this with a new DataTable, and the combo is rebound to the new
        /// instance.
        /// </summary>
        DataTable dtProcess = new DataTable();
        DataTable dtWorkSpace = new DataTable();

        bool bFormLoaded = false;

        public JALVIZA_PROCESS()
            {
            InitializeComponent();
            this.SetEventHandler();
            }

        #region 환경설정

        private void SetEventHandler()
            {
            this.Load += new EventHandler(this.Form_Load);
            this.picBoxClose.MouseDown += new MouseEventHandler(this.btnClose_MouseDown);
            this.btnSave.MouseDown += new MouseEventHandler(this.btnSave_MouseDown);
            this.cboProcess.SelectedValueChanged += new EventHandler(this.cboProcess_SelectedValueChanged);
            }

        private void Form_Load(object sender, System.EventArgs e)
            {
            this.Retrive_Process();
            // The workplace query uses the saved process code rather than reading the value back
            // from cboProcess.
            this.Retrive_WorkSpace(Global.workinfo.szProcessCD);

            this.bFormLoaded = true;
            }

        // 저장하지 않고 닫는다
        private void btnClose_MouseDown(object sender, MouseEventArgs e)
            {
            this.Close();
            }

        // 선택한 공정, 작업장을 환경파일에 저장
        private void btnSave_MouseDown(object sender, MouseEventArgs e)
            {
            // A negative index in either combo means nothing is selected, and then nothing is
            // written to Global.workinfo or the file.
            if (this.cboProcess.getSelectedItemIndex() < 0 || this.cboWorkSpace.getSelectedItemIndex() < 0)
                {
                UsrFunction.MessageBoxErr("공정과 작업장을 선택하세요.", "공정설정");
                return;
                }

            // Code and display text both come from the current combo selections and go into the
            // shared Global.workinfo before ConfigFileWriteAll is called.
            Global.workinfo.szProcessCD = FuncUtil.GetComboValue(cboProcess);
            Global.workinfo.szProcessNM = FuncUtil.GetComboText(cboProcess);
            Global.workinfo.szWorkSpaceCD = FuncUtil.GetComboValue(cboWorkSpace);
            Global.workinfo.szWorkSpaceNM = FuncUtil.GetComboText(cboWorkSpace);

            new Global().ConfigFileWriteAll();

            this.Close();
            }

        // 공정이 바뀌면 그 공정의 작업장을 다시 조회
        private void cboProcess_SelectedValueChanged(object sender, EventArgs e)
            {
            if (!bFormLoaded)
                {
                return;
                }

            // The query uses the newly selected process code, but preselection in
            // Retrive_WorkSpace still tries the saved workplace code, which may not belong to this
            // process.
            this.Retrive_WorkSpace(FuncUtil.GetComboValue(cboProcess));
            }

        #endregion

        #region 공정, 작업장 조회

        private void Retrive_Process()
            {
            int iSkipCnt = 0;

            try
                {
                this.LoadingForm(true);

                // The request is the command code "CM01" followed directly by the factory code,
                // with no separator.
                string sQeury = "CM01";
                sQeury += Global.workinfo.szFactoryCD;

                this.dtProcess = new DataTable();
                // GetDataSql fills dtProcess through ref and returns "OK" on success.
                string Result = FuncUtil.GetDataSql(this, sQeury, ref this.dtProcess, ref iSkipCnt, Global.workinfo.szServerIP, Global.workinfo.szPortNo);
                if (!Result.Equals("OK"))
                    {
                    // Substring(2) drops the first two characters of the result. A result shorter
                    // than two characters would throw here, and the catch below would report it.
                    UsrFunction.MessageBoxErr(Result.Substring(2), "공정정보조회");
                    // Returning here still runs finally, so the loading overlay is hidden again.
                    return;
                    }

                // Binds PROCESS_NM as the shown text and PROCESS_CD as the value. These column
                // names must match what CM01 returns.
                this.cboProcess.DataMode = SSMComboBox.DataModeEnum.DataTable;
                this.cboProcess.DataSource = this.dtProcess;
                this.cboProcess.DisplayMember = "PROCESS_NM";
                this.cboProcess.ValueMember = "PROCESS_CD";
                // Preselects the process saved in the config.
                FuncUtil.SetComboValueByBinding(this.cboProcess, Global.workinfo.szProcessCD);
                }
            catch (Exception exp)
                {
                UsrFunction.MessageBoxErr(exp.Message, "공정정보조회");
                }
            finally
                {
                this.LoadingForm(false);
                }
            }

        private void Retrive_WorkSpace(string szProcessCD)
            {
            int iSkipCnt = 0;

            try
                {
                this.LoadingForm(true);

                string sQeury = "CM02";
                sQeury += Global.workinfo.szFactoryCD + "\u0004";
                sQeury += szProcessCD;

                this.dtWorkSpace = new DataTable();
                string Result = FuncUtil.GetDataSql(this, sQeury, ref this.dtWorkSpace, ref iSkipCnt, Global.workinfo.szServerIP, Global.workinfo.szPortNo);
                if (!Result.Equals("OK"))
                    {
                    UsrFunction.MessageBoxErr(Result.Substring(2), "작업장정보조회");
                    return;
                    }

                this.cboWorkSpace.DataMode = SSMComboBox.DataModeEnum.DataTable;
                this.cboWorkSpace.DataSource = this.dtWorkSpace;
                this.cboWorkSpace.DisplayMember = "WC_NM";
                this.cboWorkSpace.ValueMember = "WC_CD";
                // Preselects the saved workplace code in the new list.
                FuncUtil.SetComboValueByBinding(this.cboWorkSpace, Global.workinfo.szWorkSpaceCD);
                }
            catch (Exception exp)
                {
                UsrFunction.MessageBoxErr(exp.Message, "작업장정보조회");
                }
            finally
                {
                this.LoadingForm(false);
                }
            }

        #endregion

        #region 로딩폼

        /// <summary>
        /// Shows or hides the overlay together with the wait cursor. DoEvents lets the overlay
        /// paint before the blocking query runs, and it also lets other queued UI events run in
        /// between.
        /// </summary>
        private void LoadingForm(Boolean bVisible)
            {
            if (bVisible) Cursor.Current = Cursors.WaitCursor;
            else Cursor.Current = Cursors.Default;

            this.waitLoading.Visible = bVisible;
            Application.DoEvents();
            }
        #endregion 로딩폼
        }
    }
