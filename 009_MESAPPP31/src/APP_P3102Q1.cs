/*
 * Shows one day's work records for one facility in a read-only grid, loaded through a stored
 * procedure and rebuilt on every query. Start runs the setup: plant and facility default to the
 * shared workinfo values if no value was set, the grid columns are built, the facility combo is
 * filled from a second stored procedure, and the date is set to today before the first query.
 * Changing the facility or the date, pressing the query button, or a DBQUERY command reruns the
 * query. Paging buttons and mouse-up on a row scroll the grid by one visible page.
 */
namespace MES_APP_P31
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using nsUsrFunction;
    
    /// <summary>
    /// The host uses the public members (Start, CommandRun, GetValue/SetValue, OnFncQuery,
    /// ResultData). The private handlers are wired to control events in InitializeComponent.
    /// </summary>
    public class APP_P3102Q1 : UserControl
    {
        /// <summary>
        /// Owner form passed to every GetDataSql call. If the host leaves it null,
        /// SetLocalDefaultValue fills it from ParentForm.
        /// </summary>
        private Form sMainForm;
        private IContainer components = null;
        private TableLayoutPanel Panel_Doc;
        private TableLayoutPanel Panel_Doc1;
        /// <summary>
        /// Created in the constructor and used here only by FuncWRWorkStart.
        /// </summary>
        private PririRix.nsGlobal.Global global;
        private BranoVia.TCombo cboFacility;
        private BranoVia.TLabel tLabel2;
        /// <summary>
        /// Created empty in the constructor, so ResultData is non-null until a host assigns
        /// something else.
        /// </summary>
        private DataSet sResultData;
        /// <summary>
        /// Plant code sent with each grid query. SetValue sets it, or at setup it is filled from
        /// workinfo if it is still empty.
        /// </summary>
        private string sPLANT_CD;
        /// <summary>
        /// Target facility that InitData moves the combo to. The grid query reads the combo's
        /// current value, not this field.
        /// </summary>
        private string sFACILITY_CD;
        private string sITEM_CD;
        private string sWORKER_CD;
        private string sWK_ORD_NO;
        /// <summary>
        /// Empty means PROGRAM_ID falls back to the type name.
        /// </summary>
        private string sPROGRAM_ID;
        private BranoVia.TLabel tLabel1;
        private TableLayoutPanel Panel_Doc2;
        private BranoVia.TButton btn_Before;
        private BranoVia.TButton btn_Next;
        private BranoVia.TButton btn_Query;
        private DataGridView Grid1;
        private BranoVia.TDateTime tDateTime;

        /// <summary>
        /// Raised by CommandRun_Event(DataSet). If there are no subscribers, raising it does
        /// nothing.
        /// </summary>
        public event PririRix.CommandRunEventHandler CommandRuned;

        public Form MainForm
        {
            get
            {
                return this.sMainForm;
            }
            set
            {
                this.sMainForm = value;
            }
        }

        [CategoryAttribute("시작변수"), DescriptionAttribute("프로그램 메뉴 ID 입니다.")]
        public string PROGRAM_ID
        {
            get
            {
                // Only the empty string triggers the fallback, so an unset ID reads as
                // "MES_APP_P31.APP_P3102Q1". An ID set to null is returned as null.
                if (this.sPROGRAM_ID == "")
                {
                    return base.GetType().ToString();
                }
                return this.sPROGRAM_ID;
            }
            set
            {
                this.sPROGRAM_ID = value;
            }
        }

        [CategoryAttribute("시작변수"), DescriptionAttribute("프로그램 Type 입니다.")]
        public string PROGRAM_TYPE
        {
            get
            {
                // base.GetType() still reports the runtime type, so a derived control would return
                // its own full name here.
                return base.GetType().ToString();
            }
        }

        [CategoryAttribute("시작변수"), DescriptionAttribute("파라메터 전달 및 결과값 반환을 위해 사용합니다.")]
        public DataSet ResultData
        {
            get
            {
                return this.sResultData;
            }
            set
            {
                this.sResultData = value;
            }
        }

        /// <summary>
        /// Every string field starts as "" because the code treats "" as "not set".
        /// SetLocalDefaultValue and PROGRAM_ID depend on that.
        /// </summary>
        public APP_P3102Q1()
        {
            this.global = new PririRix.nsGlobal.Global();
            this.sResultData = new DataSet();
            this.sPLANT_CD = "";
            this.sFACILITY_CD = "";
            this.sITEM_CD = "";
            this.sWORKER_CD = "";
            this.sWK_ORD_NO = "";
            this.sPROGRAM_ID = "";
            this.InitializeComponent();
        }

        private void Form_Load(object sender, EventArgs e)
        {
        }

        private void initControl()
        {
            this.InitLocalVariables();
            // Must run before the combo is loaded, because it may supply MainForm, which the
            // facility query passes to GetDataSql.
            this.SetLocalDefaultValue();
            // The columns come first: filling the facility combo raises its change, which queries.
            this.InitSpreadSheet();
            this.GatheringComboData();
        }

        /// <summary>
        /// Call this only after the control is on a form. Otherwise ParentForm is null, and if
        /// MainForm was never set, every database call gets a null owner. The grid query can run
        /// more than once during Start; each run clears and refills the grid.
        /// </summary>
        public void Start()
        {
            this.initControl();
            this.InitData();
            this.DBQuery();
        }

        public void CommandRun(DataSet ds)
        {
            // A DataSet without a COMMAND table is ignored.
            if (ds.Tables["COMMAND"] != null)
            {
                int num = ds.Tables["COMMAND"].Rows.Count - 1;
                for (int idx = 0; idx <= num; idx++)
                {
                    // Only the first column is read, and it is upper-cased, so "dbquery" also
                    // matches. Each matching row runs the query again, so two DBQUERY rows query
                    // twice. Any other command text is skipped.
                    string str = ds.Tables["COMMAND"].Rows[idx][0].ToString().ToUpper();
                    if (str == "DBQUERY")
                    {
                        this.DBQuery();
                    }
                }
            }
        }

        public void CommandRun(string CommandString)
        {
            // Whatever the text contains, the method builds a one-row COMMAND table holding
            // DBQUERY, so every call reruns the grid query. COMMAND_ID is column 0, which is the
            // index the DataSet overload reads.
            string[] strArray = CommandString.Split(new char[] { '\x0004' });
            DataSet ds = new DataSet();
            ds.Tables.Add("COMMAND");
            ds.Tables["COMMAND"].Columns.Add("COMMAND_ID");
            ds.Tables["COMMAND"].Rows.Add(new object[] { "DBQUERY" });
            this.CommandRun(ds);
        }

        private void CommandRun_Event(DataSet ds)
        {
            // Wraps the DataSet unchanged for subscribers of CommandRuned.
            PririRix.CommandRunEventArgs e = new PririRix.CommandRunEventArgs(ds);
            if (this.CommandRuned != null)
            {
                this.CommandRuned(this, e);
            }
        }

        private void CommandRun_Event(int index)
        {
        }

        public string GetValue(string pValueName)
        {
            // Names are matched case-sensitively. Any other name, RESULT_NO from GetValueName
            // included, returns "".
            switch (pValueName)
            {
                case "PLANT_CD":
                    return this.sPLANT_CD;
                case "ITEM_CD":
                    return this.sITEM_CD;
                default:
                    return "";
            }
        }

        public void SetValue(string pValueName, string pValue)
        {
            // PLANT_CD sets the plant, FACILITY_CD sets the facility, and any other name is
            // ignored. Call it before Start: SetLocalDefaultValue fills only empty fields, and
            // InitData moves the combo to the facility set here.
            if (!(pValueName == "PLANT_CD"))
            {
                if (!(pValueName == "FACILITY_CD"))
                {
                    return;
                }
            }
            else
            {
                this.sPLANT_CD = pValue;
                return;
            }
            this.sFACILITY_CD = pValue;
        }

        protected void InitLocalVariables()
        {
        }

        protected void SetLocalDefaultValue()
        {
            // ParentForm is non-null only once the control sits on a form, so an explicit MainForm
            // from the host takes priority.
            if (this.MainForm == null && this.ParentForm != null)
            {
                this.MainForm = this.ParentForm;
            }
            // Values given through SetValue are kept. Only empty ones take the login-wide defaults
            // from workinfo.
            if (this.sPLANT_CD == "")
            {
                this.sPLANT_CD = PririRix.nsGlobal.Global.workinfo.szFactoryCD;
            }
            if (this.sFACILITY_CD == "")
            {
                this.sFACILITY_CD = PririRix.nsGlobal.Global.workinfo.szFacilityCD;
            }
        }

        protected void GatheringComboData()
        {
            // The facility combo is the only list loaded.
            Load_Facility();
        }

        private static string SqlText(string value)
        {
            // Doubles every single quote so the value stays inside a T-SQL string literal, e.g.
            // A'B becomes A''B. Null becomes "".
            return value == null ? "" : value.Replace("'", "''");
        }

        private void Fnc_crt_combo(BranoVia.TCombo combo, string MAJOR_CD, string FLAG, int idx)
        {
            // Supplies the default Korean captions for the value column, the display column and
            // the popup title.
            this.Fnc_crt_combo(combo, MAJOR_CD, FLAG, idx, "코드", "코드명", "코드선택");
        }

        private void Fnc_crt_combo(BranoVia.TCombo combo, string MAJOR_CD, string FLAG, int idx, string p_ValueCaption, string p_DisplayCaption, string p_Caption)
        {
            combo.Clear();
            DataTable dtComboSource = null;
            dtComboSource = new DataTable();
            string row1 = "";
            // TYPE returns a fixed two-row list with codes M and A and reads no table.
            if (FLAG == "TYPE")
            {
                row1 = " SELECT 'M'  AS code, '수동실적' AS name ";
                row1 += " UNION ALL ";
                row1 += " SELECT 'A'  AS code, '전체' AS name ";
            }
            else if (FLAG == "UD_MAJOR_CD")
            {
                row1 = " SELECT DISTINCT RTRIM(AA.code) AS code, RTRIM(AA.name) AS name ";
                row1 += " FROM ( ";
                row1 += " SELECT  '1' AS LVL, '' AS code, '' AS name ";
                row1 += " UNION ALL ";
                row1 += " SELECT '2' AS LVL, RTRIM(AA.UD_MINOR_CD) AS code, RTRIM(AA.UD_MINOR_NM) AS name ";
                row1 += " FROM B_USER_DEFINED_MINOR AA (NOLOCK) ";
                row1 = (row1 + " WHERE RTRIM(AA.UD_MAJOR_CD) = RTRIM('" + SqlText(MAJOR_CD) + "')") + "  ) AA ";
                // The LVL = '2' filter drops the blank row from the first half of the union, so
                // only real minor codes remain.
                row1 += " WHERE AA.LVL = '2' ";
            }
            else
            {
                row1 = " SELECT DISTINCT RTRIM(AA.code) AS code, RTRIM(AA.name) AS name ";
                row1 += " FROM ( ";
                row1 += " SELECT  '1' AS LVL, '' AS code, '' AS name ";
                row1 += " UNION ALL ";
                row1 += " SELECT '2' AS LVL, RTRIM(AA.MINOR_CD) AS code, RTRIM(AA.MINOR_NM) AS name ";
                row1 += " FROM B_MINOR AA (NOLOCK) ";
                // This branch has no LVL filter, so the blank code/name row stays in the list as
                // an empty choice.
                row1 = (row1 + " WHERE RTRIM(AA.MAJOR_CD) = RTRIM('" + SqlText(MAJOR_CD) + "')") + "  ) AA ";
            }

            try
            {
                int Rows = 0;
                string tmpStr = PririRix.DataBase.GetDataSql(this.sMainForm, row1, ref dtComboSource, ref Rows);
            }
            catch (Exception ex)
            {
                // On an exception the combo stays cleared and unbound.
                UsrFunction.MessageBoxErr(ex.Message, "기준정보조회");
                return;
            }
            if (dtComboSource != null)
            {
                // Binds to the columns aliased code and name in the queries above. idx is the
                // index selected after binding.
                combo.DataSource = dtComboSource;
                combo.ValueMember = "code";
                combo.DisplayMember = "name";
                combo.DisplayCaption = p_DisplayCaption;
                combo.ValueCaption = p_ValueCaption;
                combo.Caption = p_Caption;
                combo.SelectedIndex = idx;
            }
        }

        private int Load_Facility()
        {
            // Returns 0 when the combo was bound with at least one facility. Returns -1 when
            // workinfo has no process code, the call's status is not "OK", no rows come back, or
            // an exception occurs.
            string text = string.Empty;
            int num = 0;
            try
            {
                if (PririRix.nsGlobal.Global.workinfo.szProcessCD == "")
                {
                    // This return still passes through finally, so the cursor is reset and
                    // messages are pumped even though the wait cursor was never shown.
                    return -1;
                }
                this.LoadingForm(true);
                DataTable combodatasource = this.cboFacility.DataSource;
                if (combodatasource != null)
                {
                    // Existing rows are cleared first, so if the reload fails or comes back empty
                    // the combo shows no stale facilities.
                    combodatasource.Clear();
                }
                text = "";
                // The filter comes entirely from the shared workinfo (factory, process and
                // workspace codes), not from sPLANT_CD. JOB_CD is passed empty.
                text = "EXEC DBO.XUSP_MESSVR_GET_FACILITY  @PLANT_CD='" + SqlText(PririRix.nsGlobal.Global.workinfo.szFactoryCD) + "', " + "@WC_MGR='" + SqlText(PririRix.nsGlobal.Global.workinfo.szProcessCD) + "', " + "@WC_CD='" + SqlText(PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD) + "', " + "@JOB_CD=''";
                DataTable dtComboSource = null;
                dtComboSource = new DataTable();
                string tmpStr = PririRix.DataBase.GetDataSql(this.sMainForm, text, ref dtComboSource, ref num);
                if (!tmpStr.Equals("OK"))
                {
                    // The status string is shown from its third character on.
                    UsrFunction.MessageBoxErr(tmpStr.Substring(2), "설비정보 조회");
                    int result = -1;
                    return result;
                }
                // The caption is cleared before binding, so an empty result leaves the combo with
                // no caption.
                this.cboFacility.Caption = "";
                if (dtComboSource != null)
                {
                    if (dtComboSource.Rows.Count > 0)
                    {
                        this.cboFacility.DataSource = dtComboSource;
                        this.cboFacility.DisplayMember = "FACILITY_NM";
                        this.cboFacility.ValueMember = "FACILITY_CD";
                        this.cboFacility.DisplayCaption = "설비명";
                        this.cboFacility.ValueCaption = "설비코드";
                        this.cboFacility.Caption = "설비정보조회";
                        this.cboFacility.SelectedIndex = 0;
                        // A facility already stored in workinfo wins over the first row. The
                        // combo's resulting value and name are then written back, so after a
                        // successful load workinfo holds whatever the combo actually selected.
                        if (PririRix.nsGlobal.Global.workinfo.szFacilityCD != "")
                        {
                            this.cboFacility.Value = PririRix.nsGlobal.Global.workinfo.szFacilityCD;
                        }
                        PririRix.nsGlobal.Global.workinfo.szFacilityCD = this.cboFacility.Value;
                        PririRix.nsGlobal.Global.workinfo.szFacilityNM = this.cboFacility.ValueName;
                        this.LoadingForm(false);
                        return 0;
                    }
                }
            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "설비조회");
            }
            finally
            {
                this.LoadingForm(false);
            }
            return -1;
        }

        private void InitSpreadSheet()
        {
            this.InitSpreadSheet(1);
        }

        /// <summary>
        /// Only grid index 1 is built. Columns are cleared first, so calling this again does not
        /// duplicate them. The column names here must match the cells DBQuery_WorkPackingList fills
        /// by name and the grid1_COLUMN constants.
        /// </summary>
        private void InitSpreadSheet(int p_GridIndex)
        {
            if (p_GridIndex == 1)
            {
                this.Grid1.Columns.Clear();
                DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
                dataGridViewCellStyle.BackColor = Color.Beige;
                dataGridViewCellStyle.Font = new Font("맑은 고딕", 11f);
                // Replaces the header style set in InitializeComponent with a beige, 11-point one.
                // The row height of 30 below likewise overrides the designer's 42.
                this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle;
                this.Grid1.RowHeadersVisible = false;
                this.Grid1.AllowUserToResizeRows = false;
                this.Grid1.RowTemplate.Height = 30;
                this.Grid1.Columns.Add(this.SetColumnEdit("SEQ", "No.", 40));
                this.Grid1.Columns.Add(this.SetColumnEdit("WK_START_TIME", "시작시각", 90));
                this.Grid1.Columns.Add(this.SetColumnEdit("WK_END_TIME", "종료시각", 90));
                this.Grid1.Columns.Add(this.SetColumnEdit("JOBSTATE", "상태", 50));
                this.Grid1.Columns.Add(this.SetColumnEdit("TIME_SC", "사출(초)", 70));
                this.Grid1.Columns.Add(this.SetColumnEdit("TIME_GW", "성형(초)", 70));
                this.Grid1.Columns.Add(this.SetColumnEdit("TIME_GP", "개폐(초)", 70));
                this.Grid1.Columns.Add(this.SetColumnEdit("CYCLE_TIME_1", "사이클타임", 90));
                this.Grid1.Columns.Add(this.SetColumnEdit("CYCLE_TIME_2", "경과시간", 80));
                this.Grid1.Columns.Add(this.SetColumnEdit("WORK_FLAG", "실적", 50));
                // Width 0 makes SetColumnEdit create the column hidden. It still exists so the
                // query can write WK_CNT into it by name.
                this.Grid1.Columns.Add(this.SetColumnEdit("WK_CNT", "실적", 0));
                this.Grid1.Columns.Add(this.SetColumnEdit("TEMP_UPPER", "상온도", 90));
                this.Grid1.Columns.Add(this.SetColumnEdit("TEMP_UNDER", "하온도", 90));
                this.Grid1.Columns.Add(this.SetColumnEdit("TEMP_CRB", "CRB", 90));
                this.Grid1.Columns["SEQ"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.Grid1.Columns["WK_START_TIME"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.Grid1.Columns["WK_END_TIME"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.Grid1.Columns["JOBSTATE"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.Grid1.Columns["WORK_FLAG"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.Grid1.Columns["TIME_SC"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // N0 shows whole numbers with the current culture's group separator, e.g. 12.4 as
                // 12 and 1234 as 1,234 in an English culture. It only applies because the query
                // stores decimals, not strings, in these cells.
                this.Grid1.Columns["TIME_SC"].DefaultCellStyle.Format = "N0";
                this.Grid1.Columns["TIME_GW"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.Grid1.Columns["TIME_GW"].DefaultCellStyle.Format = "N0";
                this.Grid1.Columns["TIME_GP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.Grid1.Columns["TIME_GP"].DefaultCellStyle.Format = "N0";
                this.Grid1.Columns["CYCLE_TIME_1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.Grid1.Columns["CYCLE_TIME_1"].DefaultCellStyle.Format = "N0";
                this.Grid1.Columns["CYCLE_TIME_2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.Grid1.Columns["CYCLE_TIME_2"].DefaultCellStyle.Format = "N0";
                this.Grid1.Columns["TEMP_UPPER"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.Grid1.Columns["TEMP_UNDER"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.Grid1.Columns["TEMP_CRB"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
                this.Grid1.Columns["WK_CNT"].Visible = false;
                PririRix.Util.Grid_Resize(this.Grid1);
            }
        }

        /// <summary>
        /// Stamps today's date and then lines the combo up with sFACILITY_CD.
        /// </summary>
        public void InitData()
        {
            DateTime today = DateTime.Today;
            // Stored as a yyyy-MM-dd string, which is also the form DBQuery_WorkPackingList sends
            // as @WK_DT.
            this.tDateTime.Value = DateTime.Now.ToString("yyyy-MM-dd");
            if (this.cboFacility.Value == this.sFACILITY_CD)
            {
                return;
            }
            // If setting the value leaves nothing selected (SelectedIndex -1), the code takes it
            // as a facility missing from the list. The list is then reloaded and the value is set
            // once more.
            this.cboFacility.Value = this.sFACILITY_CD;
            if (this.cboFacility.SelectedIndex != -1)
            {
                return;
            }
            this.Load_Facility();
            this.cboFacility.Value = this.sFACILITY_CD;
        }

        private void SetSpreadColor(int pvStartRow, int pvEndRow)
        {
        }

        /// <summary>
        /// Builds an unbound text column. Width 0 means hidden, e.g. WK_CNT ends up with
        /// MinimumWidth and Visible false. Automatic sort lets a header click sort the rows.
        /// </summary>
        private DataGridViewColumn SetColumnEdit(string ColumnName, string HeaderText, int Width)
        {
            DataGridViewColumn column = new DataGridViewColumn();
            column.Name = ColumnName;
            column.HeaderText = HeaderText;
            column.Width = Math.Max(Width, column.MinimumWidth);    // mono: MinimumWidth 보다 작으면 예외
            column.SortMode = DataGridViewColumnSortMode.Automatic;
            DataGridViewCell cell = new DataGridViewTextBoxCell();
            column.CellTemplate = cell;
            if (Width == 0)
            {
                column.Visible = false;
                return column;
            }
            column.Visible = true;
            return column;
        }

        /// <summary>
        /// Same width and visibility rules as SetColumnEdit but with image cells. SortMode is left
        /// at the image column's default.
        /// </summary>
        private DataGridViewColumn SetColumnImage(string ColumnName, string HeaderText, int Width)
        {
            DataGridViewImageColumn column = new DataGridViewImageColumn();
            column.Name = ColumnName;
            column.HeaderText = HeaderText;
            column.Width = Math.Max(Width, column.MinimumWidth);    // mono: MinimumWidth 보다 작으면 예외
            DataGridViewCell cell = new DataGridViewImageCell();
            column.CellTemplate = cell;
            if (Width == 0)
            {
                column.Visible = false;
                return column;
            }
            column.Visible = true;
            return column;
        }

        public bool OnFncQuery()
        {
            return this.OnFncQuery("");
        }

        /// <summary>
        /// The command text is not read; every call runs DBQuery.
        /// </summary>
        public bool OnFncQuery(string command)
        {
            return this.DBQuery();
        }

        public bool OnFncSave()
        {
            return this.DBSave();
        }

        /// <summary>
        /// Returns true whatever happens. Failures reach the user through message boxes in
        /// DBQuery_WorkPackingList, not through the return value.
        /// </summary>
        private bool DBQuery()
        {
            this.DBQuery_WorkPackingList();
            return true;
        }

        private void DBQuery_WorkPackingList()
        {
            int num = 0;
            try
            {
                // The grid is unbound and emptied because rows are added by hand into the unbound
                // columns built in InitSpreadSheet.
                this.Grid1.DataSource = (DataTable)null;
                this.Grid1.Rows.Clear();
                string text = "";
                text = text + "EXEC DBO.XUSP_MES_P3102Q1_GET @PLANT_CD='" + SqlText(this.sPLANT_CD) + "', ";
                // Facility comes from the combo's current value and the date from the picker's
                // string, so the query follows what is on screen.
                text = text + "@FACILITY_CD='" + SqlText(this.cboFacility.Value) + "', ";
                text = text + "@WK_DT = '" + SqlText(this.tDateTime.Value) + "' ";
                DataTable dtComboSource = null;
                dtComboSource = new DataTable();
                string tmpStr = PririRix.DataBase.GetDataSql(this.sMainForm, text, ref dtComboSource, ref num);
                if (!tmpStr.Equals("OK"))
                {
                    // On a non-OK status the grid is left empty, and the status is shown from its
                    // third character.
                    MessageBox.Show(tmpStr.Substring(2));
                }
                else
                {
                    if (dtComboSource != null)
                    {
                        int num2 = dtComboSource.Rows.Count - 1;
                        for (int i = 0; i <= num2; i++)
                        {
                            this.Grid1.Rows.Add();
                            // Numbering counts down, so with 5 rows the top row shows 5 and the
                            // last shows 1. SEQ is stored as text, so a header sort orders it as
                            // text ("10" before "9"). The time columns are stored as decimals and
                            // sort numerically.
                            this.Grid1.Rows[i].Cells["SEQ"].Value = (dtComboSource.Rows.Count - i).ToString();
                            this.Grid1.Rows[i].Cells["WK_START_TIME"].Value = dtComboSource.Rows[i]["WK_START_TIME"].ToString();
                            this.Grid1.Rows[i].Cells["WK_END_TIME"].Value = dtComboSource.Rows[i]["WK_END_TIME"].ToString();
                            this.Grid1.Rows[i].Cells["JOBSTATE"].Value = dtComboSource.Rows[i]["JOBSTATE"].ToString();
                            // Convert.ToDecimal parses with the current culture. Text that does
                            // not parse, such as an empty value, throws; the catch shows a message
                            // and keeps the rows already added.
                            this.Grid1.Rows[i].Cells["TIME_SC"].Value = Convert.ToDecimal(dtComboSource.Rows[i]["TIME_SC"].ToString());
                            this.Grid1.Rows[i].Cells["TIME_GW"].Value = Convert.ToDecimal(dtComboSource.Rows[i]["TIME_GW"].ToString());
                            this.Grid1.Rows[i].Cells["TIME_GP"].Value = Convert.ToDecimal(dtComboSource.Rows[i]["TIME_GP"].ToString());
                            this.Grid1.Rows[i].Cells["CYCLE_TIME_1"].Value = Convert.ToDecimal(dtComboSource.Rows[i]["CYCLE_TIME_1"].ToString());
                            this.Grid1.Rows[i].Cells["CYCLE_TIME_2"].Value = Convert.ToDecimal(dtComboSource.Rows[i]["CYCLE_TIME_2"].ToString());
                            this.Grid1.Rows[i].Cells["WORK_FLAG"].Value = dtComboSource.Rows[i]["WORK_FLAG"].ToString();
                            // Only the exact text "0" turns the flag red. Any other WK_CNT text,
                            // empty included, shows it in blue.
                            if (dtComboSource.Rows[i]["WK_CNT"].ToString() == "0")
                            {
                                this.Grid1.Rows[i].Cells["WORK_FLAG"].Style.ForeColor = Color.Red;
                            }
                            else
                            {
                                this.Grid1.Rows[i].Cells["WORK_FLAG"].Style.ForeColor = Color.Blue;
                            }
                            this.Grid1.Rows[i].Cells["TEMP_UPPER"].Value = dtComboSource.Rows[i]["TEMP_UPPER"].ToString();
                            this.Grid1.Rows[i].Cells["TEMP_UNDER"].Value = dtComboSource.Rows[i]["TEMP_UNDER"].ToString();
                            this.Grid1.Rows[i].Cells["TEMP_CRB"].Value = dtComboSource.Rows[i]["TEMP_CRB"].ToString();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "성형작업 설비별 조회");
            }
        }

        private bool DBDelete()
        {
            return true;
        }

        private bool DBSave()
        {
            return true;
        }

        private void LoadingForm(bool bVisible)
        {
            if (bVisible)
            {
                // DoEvents below pumps pending messages so the cursor change appears before the
                // blocking database call. Queued input is also handled at that moment.
                Cursor.Current = Cursors.WaitCursor;
            }
            else
            {
                Cursor.Current = Cursors.Default;
            }
            Application.DoEvents();
        }

        private void btn_Before_ButtonClick(object sender, EventArgs e)
        {
            // Counts only fully visible rows. An empty grid gives 0, and the button does nothing.
            int num = this.Grid1.DisplayedRowCount(false);
            if (num > 0)
            {
                // Moves up one page and clamps at the top, e.g. first visible row 25 with 10 shown
                // goes to 15, and first row 4 goes to 0.
                int num2 = this.Grid1.FirstDisplayedScrollingRowIndex - num;
                if (num2 < 0)
                {
                    this.Grid1.FirstDisplayedScrollingRowIndex = 0;
                }
                else
                {
                    this.Grid1.FirstDisplayedScrollingRowIndex = this.Grid1.FirstDisplayedScrollingRowIndex - num;
                }
            }
        }

        private void btn_Next_ButtonClick(object sender, EventArgs e)
        {
            int num = this.Grid1.DisplayedRowCount(false);
            if (num > 0)
            {
                // Moves down one page and clamps to the last row, e.g. with 50 rows and 10 shown,
                // 35 goes to 45 and 45 goes to 49.
                int num2 = this.Grid1.FirstDisplayedScrollingRowIndex + num;
                if (num2 >= this.Grid1.Rows.Count)
                {
                    this.Grid1.FirstDisplayedScrollingRowIndex = this.Grid1.Rows.Count - 1;
                }
                else
                {
                    this.Grid1.FirstDisplayedScrollingRowIndex = num2;
                }
            }
        }

        private void cboWorker_Click(object sender, EventArgs e)
        {
        }

        private void cboWorker_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Counts rows whose image in column Check_Col has the Tag text "Y". Every cell in that
        /// column must hold an Image with a non-null Tag for the cast and the ToString call to
        /// succeed.
        /// </summary>
        private int CheckedRowCount(DataGridView grid, int Check_Col)
        {
            int result = 0;
            int num = grid.Rows.Count - 1;
            for (int idx = 0; idx <= num; idx++)
            {
                Image Checkedimg = (Image)grid.Rows[idx].Cells[Check_Col].Value;
                if (Checkedimg.Tag.ToString() == "Y")
                {
                    result++;
                }
            }
            return result;
        }

        private void FuncWRWorkStart()
        {
            // Writes all working files through the Global instance before calling the index
            // overload of CommandRun_Event.
            this.global.WorkingFileWriteAll();
            CommandRun_Event(0);
        }

        private void cboWorkCenter_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        private void btn_Query_ButtonClick(object sender, EventArgs e)
        {
            this.DBQuery();
        }

        private void cboFacility_SelectedValueChanged(object sender, EventArgs e)
        {
            // Reruns the grid query for the newly selected facility; the date is kept.
            this.DBQuery();
        }

        private void tDateTime_EditValue(object sender, EventArgs e)
        {
            // Reruns the grid query for the newly picked date with the current facility.
            this.DBQuery();
        }

        private void Grid1_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
        }

        private void Grid1_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            this.Grid_RowMove((DataGridView)sender, e);
        }

        /// <summary>
        /// Left release only. A row above the current row pages up and a row below pages down; the
        /// same row does nothing. A header release has RowIndex -1, which is below any current
        /// index, so it pages up.
        /// </summary>
        private void Grid_RowMove(DataGridView Grid, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                if (Grid.CurrentRow != null)
                {
                    if (Grid.CurrentRow.Index > e.RowIndex)
                    {
                        this.btn_Before_ButtonClick(null, null);
                    }
                    else if (Grid.CurrentRow.Index < e.RowIndex)
                    {
                        this.btn_Next_ButtonClick(null, null);
                    }
                }
            }
        }

        private void APP_P3102Q1_Resize(object sender, EventArgs e)
        {
            // Re-fits the grid columns each time the control changes size.
            PririRix.Util.Grid_Resize(Grid1);
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only on an explicit dispose.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out a three-row table: a 46-pixel bar with facility and date, the grid filling the
        /// middle, and a 60-pixel button bar. The grid is read-only, selects one full row, and
        /// scrolls vertically only. The control event handlers are attached here, so none fire
        /// before this runs.
        /// </summary>
        [DebuggerStepThrough]
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            DataGridViewCellStyle style4 = new DataGridViewCellStyle();
            DataGridViewCellStyle style5 = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(APP_P3102Q1));
            this.Panel_Doc = new TableLayoutPanel();
            this.Grid1 = new DataGridView();
            this.Panel_Doc1 = new TableLayoutPanel();
            this.tLabel2 = new BranoVia.TLabel();
            this.cboFacility = new BranoVia.TCombo();
            this.tLabel1 = new BranoVia.TLabel();
            this.tDateTime = new BranoVia.TDateTime();
            this.Panel_Doc2 = new TableLayoutPanel();
            this.btn_Before = new BranoVia.TButton();
            this.btn_Next = new BranoVia.TButton();
            this.btn_Query = new BranoVia.TButton();
            this.Panel_Doc.SuspendLayout();
            ((ISupportInitialize)this.Grid1).BeginInit();
            this.Panel_Doc1.SuspendLayout();
            this.Panel_Doc2.SuspendLayout();
            this.SuspendLayout();
            this.Panel_Doc.ColumnCount = 1;
            this.Panel_Doc.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.Panel_Doc.Controls.Add(this.Grid1, 0, 1);
            this.Panel_Doc.Controls.Add(this.Panel_Doc1, 0, 0);
            this.Panel_Doc.Controls.Add(this.Panel_Doc2, 0, 2);
            this.Panel_Doc.Dock = DockStyle.Fill;
            this.Panel_Doc.Location = new Point(0, 0);
            this.Panel_Doc.Name = "Panel_Doc";
            this.Panel_Doc.RowCount = 3;
            this.Panel_Doc.RowStyles.Add(new RowStyle(SizeType.Absolute, 46f));
            this.Panel_Doc.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.Panel_Doc.RowStyles.Add(new RowStyle(SizeType.Absolute, 60f));
            this.Panel_Doc.Size = new Size(973, 661);
            this.Panel_Doc.TabIndex = 3;
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.AllowUserToDeleteRows = false;
            this.Grid1.AllowUserToResizeRows = false;
            style.BackColor = Color.AliceBlue;
            style.Font = new Font("맑은 고딕", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.Grid1.AlternatingRowsDefaultCellStyle = style;
            this.Grid1.BackgroundColor = SystemColors.Control;
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = SystemColors.Control;
            style2.Font = new Font("맑은 고딕", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            style2.ForeColor = SystemColors.WindowText;
            style2.SelectionBackColor = SystemColors.Highlight;
            style2.SelectionForeColor = SystemColors.HighlightText;
            style2.WrapMode = DataGridViewTriState.False;
            this.Grid1.ColumnHeadersDefaultCellStyle = style2;
            this.Grid1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = SystemColors.Window;
            style3.Font = new Font("맑은 고딕", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            style3.ForeColor = SystemColors.ControlText;
            style3.SelectionBackColor = Color.FromArgb(0xff, 0xc0, 0xff);
            style3.SelectionForeColor = SystemColors.ControlText;
            style3.WrapMode = DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = style3;
            this.Grid1.Dock = DockStyle.Fill;
            this.Grid1.Location = new Point(2, 48);
            this.Grid1.Margin = new Padding(2);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            style4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style4.BackColor = SystemColors.Control;
            style4.Font = new Font("굴림", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            style4.ForeColor = SystemColors.WindowText;
            style4.SelectionBackColor = SystemColors.Highlight;
            style4.SelectionForeColor = SystemColors.HighlightText;
            style4.WrapMode = DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = style4;
            style5.Font = new Font("맑은 고딕", 12f, FontStyle.Regular, GraphicsUnit.Point, 0x81);
            this.Grid1.RowsDefaultCellStyle = style5;
            this.Grid1.RowTemplate.Height = 0x2a;
            this.Grid1.ScrollBars = ScrollBars.Vertical;
            this.Grid1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new Size(969, 551);
            this.Grid1.TabIndex = 0x33;
            this.Grid1.CellMouseMove += new DataGridViewCellMouseEventHandler(this.Grid1_CellMouseMove);
            this.Grid1.CellMouseUp += new DataGridViewCellMouseEventHandler(this.Grid1_CellMouseUp);
            this.Panel_Doc1.BackColor = Color.FromArgb(0xe0, 0xee, 0xf6);
            this.Panel_Doc1.ColumnCount = 8;
            this.Panel_Doc1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90f));
            this.Panel_Doc1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            this.Panel_Doc1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.Panel_Doc1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90f));
            this.Panel_Doc1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            this.Panel_Doc1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.Panel_Doc1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 90f));
            this.Panel_Doc1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            this.Panel_Doc1.Controls.Add(this.tLabel2, 0, 0);
            this.Panel_Doc1.Controls.Add(this.cboFacility, 1, 0);
            this.Panel_Doc1.Controls.Add(this.tLabel1, 3, 0);
            this.Panel_Doc1.Controls.Add(this.tDateTime, 4, 0);
            this.Panel_Doc1.Dock = DockStyle.Fill;
            this.Panel_Doc1.Location = new Point(3, 3);
            this.Panel_Doc1.Name = "Panel_Doc1";
            this.Panel_Doc1.RowCount = 1;
            this.Panel_Doc1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.Panel_Doc1.RowStyles.Add(new RowStyle(SizeType.Absolute, 34f));
            this.Panel_Doc1.Size = new Size(967, 40);
            this.Panel_Doc1.TabIndex = 0;
            this.tLabel2.BackColor = Color.FromArgb(0xfb, 230, 0xe5);
            this.tLabel2.BorderBackColor = Color.FromArgb(0xfb, 230, 0xe5);
            this.tLabel2.BorderBottom = true;
            this.tLabel2.BorderColor = SystemColors.ActiveBorder;
            this.tLabel2.BorderLeft = true;
            this.tLabel2.BorderRight = true;
            this.tLabel2.BorderTop = true;
            this.tLabel2.Caption = "설비";
            this.tLabel2.Dock = DockStyle.Fill;
            this.tLabel2.FontSize = 14.25f;
            this.tLabel2.FontStyle = FontStyle.Regular;
            this.tLabel2.Location = new Point(2, 2);
            this.tLabel2.Margin = new Padding(2, 2, 2, 2);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new Size(0x56, 0x24);
            this.tLabel2.TabIndex = 5;
            this.tLabel2.TextAlign = ContentAlignment.MiddleCenter;
            this.tLabel2.Value = "설비";
            this.cboFacility.BackColor = SystemColors.Window;
            this.cboFacility.BorderBackColor = SystemColors.Window;
            this.cboFacility.BorderBottom = true;
            this.cboFacility.BorderColor = SystemColors.ActiveBorder;
            this.cboFacility.BorderLeft = true;
            this.cboFacility.BorderRight = false;
            this.cboFacility.BorderTop = true;
            this.cboFacility.Caption = "";
            this.cboFacility.DisplayCaption = "Code Name";
            this.cboFacility.DisplayMember = "CODE_NM";
            this.cboFacility.Dock = DockStyle.Fill;
            this.cboFacility.FontSize = 14.25f;
            this.cboFacility.FontStyle = FontStyle.Regular;
            this.cboFacility.Location = new Point(93, 3);
            this.cboFacility.Name = "cboFacility";
            this.cboFacility.SelectedIndex = -1;
            this.cboFacility.SelectedText = "";
            this.cboFacility.SelectionLength = 0;
            this.cboFacility.SelectionStart = 0;
            this.cboFacility.Size = new Size(0xd5, 0x22);
            this.cboFacility.TabIndex = 0x15;
            this.cboFacility.TextAlign = HorizontalAlignment.Left;
            this.cboFacility.Value = "";
            this.cboFacility.ValueCaption = "Code";
            this.cboFacility.ValueMember = "CODE_ID";
            this.cboFacility.ValueName = "";
            this.cboFacility.SelectedValueChanged += new EventHandler(this.cboFacility_SelectedValueChanged);
            this.tLabel1.BackColor = Color.FromArgb(0xfb, 230, 0xe5);
            this.tLabel1.BorderBackColor = Color.FromArgb(0xfb, 230, 0xe5);
            this.tLabel1.BorderBottom = true;
            this.tLabel1.BorderColor = SystemColors.ActiveBorder;
            this.tLabel1.BorderLeft = true;
            this.tLabel1.BorderRight = true;
            this.tLabel1.BorderTop = true;
            this.tLabel1.Caption = "일자";
            this.tLabel1.Dock = DockStyle.Fill;
            this.tLabel1.FontSize = 14.25f;
            this.tLabel1.FontStyle = FontStyle.Regular;
            this.tLabel1.Location = new Point(331, 2);
            this.tLabel1.Margin = new Padding(2, 2, 2, 2);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new Size(0x56, 0x24);
            this.tLabel1.TabIndex = 0;
            this.tLabel1.TextAlign = ContentAlignment.MiddleCenter;
            this.tLabel1.Value = "일자";
            this.tDateTime.BorderBottom = true;
            this.tDateTime.BorderColor = SystemColors.HighlightText;
            this.tDateTime.BorderLeft = true;
            this.tDateTime.BorderRight = true;
            this.tDateTime.BorderTop = true;
            this.tDateTime.Caption = "Calendar";
            this.tDateTime.DefaultEdit = "DAY";
            this.tDateTime.Dock = DockStyle.Fill;
            this.tDateTime.FontSize = 14.25f;
            this.tDateTime.FontStyle = FontStyle.Regular;
            this.tDateTime.Location = new Point(0x1a6, 3);
            this.tDateTime.Name = "tDateTime";
            this.tDateTime.Size = new Size(0xd5, 0x22);
            this.tDateTime.TabIndex = 0x17;
            this.tDateTime.TextAlign = ContentAlignment.MiddleCenter;
            this.tDateTime.Value = "2016-04-14";
            this.tDateTime.Value_Datetime = new DateTime(2016, 4, 14, 0, 0, 0, 0);
            this.tDateTime.ValueTime = "00:00";
            this.tDateTime.ValueTime_Hour = 0;
            this.tDateTime.ValueTime_Minute = 0;
            this.tDateTime.VisibleTime = false;
            this.tDateTime.EditValue += new EventHandler(this.tDateTime_EditValue);
            this.Panel_Doc2.BackColor = Color.FromArgb(0xe0, 0xee, 0xf6);
            this.Panel_Doc2.ColumnCount = 4;
            this.Panel_Doc2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            this.Panel_Doc2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            this.Panel_Doc2.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.Panel_Doc2.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            this.Panel_Doc2.Controls.Add(this.btn_Before, 0, 0);
            this.Panel_Doc2.Controls.Add(this.btn_Next, 1, 0);
            this.Panel_Doc2.Controls.Add(this.btn_Query, 3, 0);
            this.Panel_Doc2.Dock = DockStyle.Fill;
            this.Panel_Doc2.Location = new Point(3, 604);
            this.Panel_Doc2.Name = "Panel_Doc2";
            this.Panel_Doc2.RowCount = 1;
            this.Panel_Doc2.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.Panel_Doc2.RowStyles.Add(new RowStyle(SizeType.Absolute, 54f));
            this.Panel_Doc2.Size = new Size(967, 0x36);
            this.Panel_Doc2.TabIndex = 1;
            this.btn_Before.BackColor = SystemColors.Control;
            this.btn_Before.BorderBackColor = SystemColors.Control;
            this.btn_Before.BorderBottom = true;
            this.btn_Before.BorderColor = SystemColors.Control;
            this.btn_Before.BorderLeft = true;
            this.btn_Before.BorderRight = true;
            this.btn_Before.BorderTop = true;
            this.btn_Before.BorderWidth = 0;
            this.btn_Before.ButtonSelected = false;
            this.btn_Before.Caption = "이전";
            this.btn_Before.Dock = DockStyle.Fill;
            this.btn_Before.Font = new Font("맑은 고딕", 14.25f);
            this.btn_Before.FontSize = 14.25f;
            this.btn_Before.FontStyle = FontStyle.Regular;
            this.btn_Before.ForeColor = Color.Black;
            this.btn_Before.IConImage1 = null;
            this.btn_Before.IConImage2 = null;
            this.btn_Before.IConViewFlag = false;
            this.btn_Before.ImageButton = null;
            this.btn_Before.ImageButtonViewFlag = false;
            this.btn_Before.Location = new Point(3, 3);
            this.btn_Before.Name = "btn_Before";
            this.btn_Before.Padding = new Padding(1, 1, 1, 1);
            this.btn_Before.SelectedWidth = 3;
            this.btn_Before.Size = new Size(309, 0x30);
            this.btn_Before.TabIndex = 0;
            this.btn_Before.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_Before.ButtonClick += new EventHandler(this.btn_Before_ButtonClick);
            this.btn_Next.BackColor = SystemColors.Control;
            this.btn_Next.BorderBackColor = SystemColors.Control;
            this.btn_Next.BorderBottom = true;
            this.btn_Next.BorderColor = SystemColors.Control;
            this.btn_Next.BorderLeft = true;
            this.btn_Next.BorderRight = true;
            this.btn_Next.BorderTop = true;
            this.btn_Next.BorderWidth = 0;
            this.btn_Next.ButtonSelected = false;
            this.btn_Next.Caption = "다음";
            this.btn_Next.Dock = DockStyle.Fill;
            this.btn_Next.Font = new Font("맑은 고딕", 14.25f);
            this.btn_Next.FontSize = 14.25f;
            this.btn_Next.FontStyle = FontStyle.Regular;
            this.btn_Next.ForeColor = Color.Black;
            this.btn_Next.IConImage1 = null;
            this.btn_Next.IConImage2 = null;
            this.btn_Next.IConViewFlag = false;
            this.btn_Next.ImageButton = null;
            this.btn_Next.ImageButtonViewFlag = false;
            this.btn_Next.Location = new Point(318, 3);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Padding = new Padding(1, 1, 1, 1);
            this.btn_Next.SelectedWidth = 3;
            this.btn_Next.Size = new Size(309, 0x30);
            this.btn_Next.TabIndex = 1;
            this.btn_Next.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_Next.ButtonClick += new EventHandler(this.btn_Next_ButtonClick);
            this.btn_Query.BackColor = SystemColors.Control;
            this.btn_Query.BorderBackColor = SystemColors.Control;
            this.btn_Query.BorderBottom = true;
            this.btn_Query.BorderColor = SystemColors.Control;
            this.btn_Query.BorderLeft = true;
            this.btn_Query.BorderRight = true;
            this.btn_Query.BorderTop = true;
            this.btn_Query.BorderWidth = 0;
            this.btn_Query.ButtonSelected = false;
            this.btn_Query.Caption = "조회";
            this.btn_Query.Dock = DockStyle.Fill;
            this.btn_Query.Font = new Font("맑은 고딕", 14.25f);
            this.btn_Query.FontSize = 14.25f;
            this.btn_Query.FontStyle = FontStyle.Regular;
            this.btn_Query.ForeColor = Color.Black;
            this.btn_Query.IConImage1 = null;
            this.btn_Query.IConImage2 = null;
            this.btn_Query.IConViewFlag = false;
            this.btn_Query.ImageButton = null;
            this.btn_Query.ImageButtonViewFlag = false;
            this.btn_Query.Location = new Point(653, 3);
            this.btn_Query.Name = "btn_Query";
            this.btn_Query.Padding = new Padding(1, 1, 1, 1);
            this.btn_Query.SelectedWidth = 3;
            this.btn_Query.Size = new Size(311, 0x30);
            this.btn_Query.TabIndex = 2;
            this.btn_Query.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_Query.ButtonClick += new EventHandler(this.btn_Query_ButtonClick);
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.Panel_Doc);
            this.Name = "APP_P3102Q1";
            this.Size = new Size(973, 661);
            this.Resize += new EventHandler(this.APP_P3102Q1_Resize);
            this.Panel_Doc.ResumeLayout(false);
            ((ISupportInitialize)this.Grid1).EndInit();
            this.Panel_Doc1.ResumeLayout(false);
            this.Panel_Doc2.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Name constants a caller can pass to GetValue instead of literals.
        /// </summary>
        public struct GetValueName
        {
            public const string PLANT_CD = "PLANT_CD";
            public const string ITEM_CD = "ITEM_CD";
            public const string RESULT_NO = "RESULT_NO";
        }

        /// <summary>
        /// Must match the column names created in InitSpreadSheet and the result columns of the
        /// grid stored procedure. DBQuery_WorkPackingList reads both sides by these literal names.
        /// </summary>
        public struct grid1_COLUMN
        {
            public const string SEQ = "SEQ";
            public const string WK_START_TIME = "WK_START_TIME";
            public const string WK_END_TIME = "WK_END_TIME";
            public const string JOBSTATE = "JOBSTATE";
            public const string TIME_SC = "TIME_SC";
            public const string TIME_GW = "TIME_GW";
            public const string TIME_GP = "TIME_GP";
            public const string CYCLE_TIME_1 = "CYCLE_TIME_1";  // 사이클타임
            public const string CYCLE_TIME_2 = "CYCLE_TIME_2";  // 경과시간
            public const string WORK_FLAG = "WORK_FLAG";
            public const string WK_CNT = "WK_CNT";
            public const string TEMP_UPPER = "TEMP_UPPER";
            public const string TEMP_UNDER = "TEMP_UNDER";
            public const string TEMP_CRB = "TEMP_CRB";
        }

        /// <summary>
        /// The two names SetValue acts on; any other name is ignored there.
        /// </summary>
        public struct SetValueName
        {
            public const string PLANT_CD = "PLANT_CD";
            public const string FACILITY_CD = "FACILITY_CD";
        }
    }
}
