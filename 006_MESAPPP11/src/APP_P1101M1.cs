/*
 * Shows stock-movement results in a single grid, read from the stored procedure
 * XUSP_MES_P1101M1_GET either as a per-item summary (FLAG 'SUM') or as a per-lot list (FLAG
 * 'LIST'), filtered by plant, the WC_MGR field, a date range and an optional item code. The host
 * sets MainForm, may call SetValue, and then calls Start, which copies the plant and work-center
 * fields from Global.workinfo, builds the summary column layout and sets both dates to today. A
 * query can start from the buttons, from OnFncQuery or from a CommandRun "DBQUERY" command. Each
 * query path rebuilds Grid1's columns for its own layout before filling rows by column name, so
 * the grid always shows the layout of the last query. The registration button opens a modal popup
 * with the current item and plant/work-center values and runs the lot query again when the popup
 * returns OK.
 */
#region 사용  ***
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using BranoVia;
using System.Threading;

using nsFuncUtil;
using nsUsrFunction;
using PririRix;
using PririRix.nsGlobal;

using MES_SYS_B00;
using UsrFunction = nsUsrFunction.UsrFunction;

#endregion

namespace MES_APP_P11
{
    public partial class APP_P1101M1 : UserControl
    {
        #region Name Struct
        /// <summary>
        /// Value names that GetValue accepts; only PLANT_CD is matched there, so asking for ITEM_CD
        /// or RESULT_NO returns an empty string.
        /// </summary>
        public struct GetValueName
        {
            public const string PLANT_CD = "PLANT_CD";

            public const string ITEM_CD = "ITEM_CD";

            public const string RESULT_NO = "RESULT_NO";

        }
        /// <summary>
        /// Value names that SetValue matches; each one writes one of the four plant/work-center
        /// fields.
        /// </summary>
        public struct SetValueName
        {
            public const string PLANT_CD = "PLANT_CD";
            public const string FACILITY_CD = "FACILITY_CD";
            public const string WC_MGR = "WC_MGR";
            public const string WC_CD = "WC_CD";
        }
        /// <summary>
        /// Column names for the summary layout; each string must equal both a Grid1 column Name
        /// added by InitSpreadSheet(1) and a column of the returned DataTable, because both lookups
        /// are done by name.
        /// </summary>
        public struct grid1_COLUMN
        {
            public const string PLANT_CD = "PLANT_CD";
            public const string IO_DT = "IO_DT";            
            public const string IO_GB = "IO_GB";
            public const string IO_TYPE = "IO_TYPE";
            public const string IO_SEQ= "IO_SEQ";
            public const string ISSUE_DT = "ISSUE_DT";
            public const string ITEM_CD = "ITEM_CD";
            public const string ITEM_NM = "ITEM_NM";
            public const string IO_QTY = "IO_QTY";
            public const string IO_UNIT = "IO_UNIT";            
            public const string LOC_NO = "LOC_NO";
            public const string TRNS_LOC_NO = "TRNS_LOC_NO";
            public const string LOC_NM = "LOC_NM";
            public const string TRNS_LOC_NM = "TRNS_LOC_NM";
        }
        /// <summary>
        /// Column names for the lot layout; it is the summary set plus LOT_NO and INSRT_DT, and the
        /// same two-sided naming rule applies.
        /// </summary>
        public struct grid2_COLUMN
        {
            public const string PLANT_CD = "PLANT_CD";
            public const string IO_DT = "IO_DT";
            public const string IO_GB = "IO_GB";
            public const string IO_TYPE = "IO_TYPE";
            public const string IO_SEQ = "IO_SEQ";
            public const string ISSUE_DT = "ISSUE_DT";
            public const string ITEM_CD = "ITEM_CD";
            public const string ITEM_NM = "ITEM_NM";
            public const string LOT_NO = "LOT_NO";
            public const string IO_QTY = "IO_QTY";
            public const string IO_UNIT = "IO_UNIT";
            public const string LOC_NO = "LOC_NO";
            public const string TRNS_LOC_NO = "TRNS_LOC_NO";
            public const string LOC_NM = "LOC_NM";
            public const string TRNS_LOC_NM = "TRNS_LOC_NM";
            public const string INSRT_DT = "INSRT_DT";
        }
        #endregion

        #region 생성자, Main From & CommandRun

        /// <summary>
        /// command Run Event 핸들러
        /// </summary>
        private CommandRunEventHandler _CommandRunEvent;

        /// <summary>
        /// MainForm 과의 변수전달이나 CommandRun 이벤트 실행을 위해 MainFrom을 보관
        /// </summary>
        private System.Windows.Forms.Form _pMainForm;

        /// <summary>
        /// CommandRun Event 핸들러
        /// </summary>
        public event CommandRunEventHandler CommandRuned
        {
            // Handlers are combined into _CommandRunEvent, which CommandRun_Event invokes
            // directly.
            add { _CommandRunEvent += value; }
            remove { _CommandRunEvent -= value; }
        }

        /// <summary>
        /// MainForm 에 입력값을 설정하는 Property
        /// </summary>
        public System.Windows.Forms.Form MainForm
        {
            // Stays null until the host sets it, unless SetLocalDefaultValue finds a parent form;
            // both queries and both popups receive this value.
            get { return _pMainForm; }
            set { _pMainForm = value; }
        }

        /// <summary>
        /// Global 변수 선언
        /// </summary>
        Global global = new Global();

        // PUB data
        string sPLANT_CD = "", sWC_MGR = "", sWC_CD = "", sFACILITY_CD = "";


        #endregion

        #region 생성자 및 Form 이벤트
        /// <summary>
        /// 생성자
        /// </summary>
        public APP_P1101M1()
        {
            // Builds only the static layout; grid columns, plant values and dates are set later by
            // Start.
            InitializeComponent();
        }

        /// <summary>
        /// Form Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 컨트롤 초기화
        /// </summary>
        private void initControl()
        {
            // 지역변수 선언 및 초기값 설정
            this.InitLocalVariables();

            // 초기값 설정
            this.SetLocalDefaultValue();

            // ComboBox 처리
            this.GatheringComboData();

            // 스프레드 초기화
            this.InitSpreadSheet();
        }

        /// <summary>
        /// Initialize Setting
        /// </summary>
        public void Start()
        {
            // Control 초기화
            this.initControl();

            // Runs after initControl, so the date range is set only once the layout and the plant
            // fields are in place.
            this.InitData();
        }
        #endregion

        #region CommandRun & UsrAppInterface 재정의
        /// <summary>
        /// CommandString 으로 넘어온 CommandType 에 의한 명령필요
        /// </summary>
        /// <param name="ds">
        /// ds = "" : 해당 사항 없음
        /// ds.Tables[index].Columns[0].ColumnName.Equals("DataString") 이면,
        /// ds.Tables[index].Rows[0][0].ToString() => 변수형의 String 입력
        /// </param>
        public void CommandRun(System.Data.DataSet ds)
        {
            // Only a table named COMMAND is looked at; a DataSet without it causes no action.
            if (ds.Tables["COMMAND"] != null)
            {
                // Every row is handled in order, and only its first column is read.
                for (int i = 0; i < ds.Tables["COMMAND"].Rows.Count; i++)
                {
                    // Upper-casing makes the match case-insensitive, so "dbquery" also matches;
                    // any other command text is ignored.
                    switch (ds.Tables["COMMAND"].Rows[i][0].ToString().ToUpper())
                    {
                        case "DBQUERY":
                            // Runs the per-item summary query, the same path as the 품목별 조회 button.
                            this.DBQuery();
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// CommandString 으로 넘어온 CommandType 에 의한 명령필요
        /// </summary>
        /// <param name="CommandString">
        /// 각각의 명령은 CommandType + '\x4' + CommandValue 로 하고,
        /// 여러개의 명령은 CommandType 변수에 입력된 '\x5' 로 구분하여 인식
        /// ex) ini파일 정보변경 명령 : UPDATEINI\x4경로\x4섹션\x4key\x4설정할 값
        /// </param>
        public void CommandRun(string CommandString)
        {
            // Command 문자 추출
            string[] word;
            // Splits on character 0x4, so "DBQUERY\x4A\x4B" gives three words: the type and two
            // values.
            word = CommandString.Split((char)0x4);
            string sCommandType = "";
            string sCommandValue1 = "";
            string sCommandValue2 = "";
            string sCommandValue3 = "";
            string sCommandValue4 = "";
            // Values that the string does not supply become empty strings, e.g. two words give a
            // type, one value and three blanks.
            if (word.Length == 1)
            {
                sCommandType = word[0].ToString();
                sCommandValue1 = "";
                sCommandValue2 = "";
                sCommandValue3 = "";
                sCommandValue4 = "";
            }
            else if (word.Length == 2)
            {
                sCommandType = word[0].ToString();
                sCommandValue1 = word[1].ToString();
                sCommandValue2 = "";
                sCommandValue3 = "";
                sCommandValue4 = "";
            }
            else if (word.Length == 3)
            {
                sCommandType = word[0].ToString();
                sCommandValue1 = word[1].ToString();
                sCommandValue2 = word[2].ToString();
                sCommandValue3 = "";
                sCommandValue4 = "";
            }
            else if (word.Length == 4)
            {
                sCommandType = word[0].ToString();
                sCommandValue1 = word[1].ToString();
                sCommandValue2 = word[2].ToString();
                sCommandValue3 = word[3].ToString();
                sCommandValue4 = "";
            }
            else
            {
                // Five or more words take only the first five; with "T\x4a\x4b\x4c\x4d\x4e" the
                // sixth piece "e" is dropped.
                sCommandType = word[0].ToString();
                sCommandValue1 = word[1].ToString();
                sCommandValue2 = word[2].ToString();
                sCommandValue3 = word[3].ToString();
                sCommandValue4 = word[4].ToString();
            }
            // Builds the one-row COMMAND table that the DataSet overload expects, with the command
            // type in the first column it switches on.
            DataSet ds = new DataSet();
            ds.Tables.Add("COMMAND");
            ds.Tables["COMMAND"].Columns.Add("COMMAND_ID");
            ds.Tables["COMMAND"].Columns.Add("REFERENCE1");
            ds.Tables["COMMAND"].Columns.Add("REFERENCE2");
            ds.Tables["COMMAND"].Columns.Add("REFERENCE3");
            ds.Tables["COMMAND"].Columns.Add("REFERENCE4");
            ds.Tables["COMMAND"].Rows.Add(new object[] { sCommandType, sCommandValue1, sCommandValue2, sCommandValue3, sCommandValue4 });

            // Hands the parsed command to the DataSet overload, so both entry points share one
            // dispatch.
            this.CommandRun(ds);
        }

        /// <summary>
        /// COMMAND 수행 이벤트 처리를 위해 CommandRunEvent(DataSet ds) or CommandRunEvent(int index) Override 필요
        /// </summary>
        /// <param name="ds"></param>
        private void CommandRun_Event(System.Data.DataSet ds)
        {
            // Wraps the DataSet in event args and calls every subscribed CommandRuned handler
            // synchronously, with this control as the sender.
            PririRix.CommandRunEventArgs e = new PririRix.CommandRunEventArgs(ds);
            _CommandRunEvent(this, e);
        }

        /// <summary>
        /// CommandRunEvent => 동기화에 의하여 int index Return Type으로 Override 
        /// </summary>
        /// <param name="index">
        /// DATA를 처리할 DataSet Index
        /// </param>
        private void CommandRun_Event(int index)
        {

        }
        #endregion

        #region GetValue => 외부값 넘겨주기, SetValue => 외부값 셋팅하기

        /// <summary>
        /// 외부로 값을 넘겨줄 경우
        /// </summary>
        /// <returns></returns>
        public string GetValue(string pValueName)
        {
            // The match is exact and case-sensitive; "plant_cd" or any other name returns "".
            switch (pValueName)
            {
                case "PLANT_CD":
                    return sPLANT_CD;

            }
            return "";
        }

        /// <summary>
        /// 외부에서 값을 받아와서 처리할 경우
        /// </summary>
        /// <param name="pValueName"></param>
        /// <param name="pValue"></param>
        public void SetValue(string pValueName, string pValue)
        {
            // The match is exact and case-sensitive; unknown names are ignored. Start calls
            // SetLocalDefaultValue, which overwrites all four fields, so values set before Start
            // do not last.
            switch (pValueName)
            {
                case "PLANT_CD":
                    sPLANT_CD = pValue;
                    break;
                case "WC_MGR":
                    sWC_MGR = pValue;
                    break;
                case "WC_CD":
                    sWC_CD = pValue;
                    break;
                case "FACILITY_CD":
                    sFACILITY_CD = pValue;
                    break;

            }
        }
        #endregion

        #region 컨트롤 초기화 Method
        /// <summary>
        /// 지역변수 선언 및 초기값 설정
        /// </summary>
        protected void InitLocalVariables()
        {

        }

        /// <summary>
        /// Combo 데이타 Setting
        /// </summary>
        protected void GatheringComboData()
        {

        }

        /// <summary>
        /// 지역변수 초기값 설정
        /// </summary>
        protected void SetLocalDefaultValue()
        {
            // Falls back to the hosting form only when the host has not set MainForm; ParentForm
            // is non-null only once the control sits on a form, so Start needs to run after the
            // control is added.
            if (MainForm == null && this.ParentForm != null) MainForm = this.ParentForm;
            // Runs before the four fields below are copied from Global.workinfo.
            global.ConfigFileReadAll();
            // 초기 SetValue
            sPLANT_CD = Global.workinfo.szFactoryCD;
            // These copies replace any value given earlier through SetValue.
            sFACILITY_CD = Global.workinfo.szFacilityCD;
            sWC_MGR = Global.workinfo.szProcessCD;
            sWC_CD = Global.workinfo.szWorkSpaceCD;
        }

        /// <summary>
        /// SQL 문자열 리터럴에 넣을 값의 따옴표 처리
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        private static string ToSqlText(string value)
        {
            // Doubles each single quote so the value stays inside a '...' literal, e.g. A'B
            // becomes A''B; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// 콤보 데이타 Setting
        /// </summary>
        /// <param name="combo"></param>
        /// <param name="MAJOR_CD"></param>
        private void Fnc_crt_combo(TCombo combo, string MAJOR_CD, string FLAG, int idx)
        {
            // Uses fixed Korean captions for the value column, the display column and the combo
            // itself.
            Fnc_crt_combo(combo, MAJOR_CD, FLAG, idx, "코드", "코드명", "코드선택");
        }
        private void Fnc_crt_combo(TCombo combo, string MAJOR_CD, string FLAG, int idx, string p_ValueCaption, string p_DisplayCaption, string p_Caption)
        {
            // Clears the combo first, so if the query throws the combo is left empty.
            combo.Clear();

            System.Data.DataTable Dt = null;
            Dt = new System.Data.DataTable();


            string SQL = "";
            // FLAG "UD_MAJOR_CD" reads B_USER_DEFINED_MINOR; any other FLAG value reads B_MINOR.
            switch (FLAG)
            {
                case "UD_MAJOR_CD":
                    SQL = " SELECT DISTINCT RTRIM(AA.code) AS code, RTRIM(AA.name) AS name ";
                    SQL += " FROM ( ";
                    // The union adds a blank code/name row at LVL '1'. The UD branch's outer WHERE
                    // keeps only LVL '2' and drops that row, while the default branch keeps it as
                    // an empty choice.
                    SQL += " SELECT  '1' AS LVL, '' AS code, '' AS name ";
                    SQL += " UNION ALL ";
                    SQL += " SELECT '2' AS LVL, RTRIM(AA.UD_MINOR_CD) AS code, RTRIM(AA.UD_MINOR_NM) AS name ";
                    SQL += " FROM B_USER_DEFINED_MINOR AA (NOLOCK) ";
                    SQL += " WHERE RTRIM(AA.UD_MAJOR_CD) = RTRIM('" + ToSqlText(MAJOR_CD) + "')  ) AA ";
                    SQL += " WHERE AA.LVL = '2' ";
                    break;
                default:
                    SQL = " SELECT DISTINCT RTRIM(AA.code) AS code, RTRIM(AA.name) AS name ";
                    SQL += " FROM ( ";
                    SQL += " SELECT  '1' AS LVL, '' AS code, '' AS name ";
                    SQL += " UNION ALL ";
                    SQL += " SELECT '2' AS LVL, RTRIM(AA.MINOR_CD) AS code, RTRIM(AA.MINOR_NM) AS name ";
                    SQL += " FROM B_MINOR AA (NOLOCK) ";
                    SQL += " WHERE RTRIM(AA.MAJOR_CD) = RTRIM('" + ToSqlText(MAJOR_CD) + "')  ) AA ";
                    break;
            }

            try
            {
                string Error_Desc = "";
                int SP_ErrorChk = 0;

                SQL = "CM99" + SQL;	//공통모듈을 호출함.

                // Passes ParentForm here instead of MainForm, and ignores the returned status
                // text; only the table filled through ref is used.
                Error_Desc = FuncUtil.GetDataSql(this.ParentForm, SQL, ref Dt, ref SP_ErrorChk, Global.workinfo.szServerIP, Global.workinfo.szPortNo);

            }
            catch (Exception f)
            {
                // On an exception the message is shown and the combo stays cleared and unbound.
                UsrFunction.MessageBoxErr(f.Message, "기준정보조회");
                return;
            }

            if (Dt != null)
            {
                //콤보설정한다.
                combo.DataSource = Dt;
                // Binds the "code" and "name" aliases produced by both SQL variants.
                combo.ValueMember = "code";
                combo.DisplayMember = "name";

                //캡션 설정을 한다.
                combo.DisplayCaption = p_DisplayCaption;
                combo.ValueCaption = p_ValueCaption;
                combo.Caption = p_Caption;
                // idx selects a row of the bound table.
                combo.SelectedIndex = idx;
            }
        }

        /// <summary>
        /// 스프레드 초기화
        /// </summary>
        private void InitSpreadSheet()
        {
            // Layout 1 is the per-item summary; Start builds it, and DBQuery_MovingResult rebuilds
            // it.
            InitSpreadSheet(1);
        }

        /// <summary>
        /// 스프레드 초기화
        /// <param name="p_GridIndex"></param>
        /// </summary>
        private void InitSpreadSheet(int p_GridIndex)
        {
            // Each layout starts with Columns.Clear, so repeated queries never duplicate columns
            // and the grid switches cleanly between layouts.
            if (p_GridIndex == 1)
            {
                Grid1.Columns.Clear();

                // 행 헤더 
                System.Windows.Forms.DataGridViewCellStyle ColumnHeaderStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
                ColumnHeaderStyle1.BackColor = System.Drawing.Color.Beige;
                ColumnHeaderStyle1.Font = new System.Drawing.Font("맑은 고딕",11F);
                // Replaces the designer's header style with a beige, 11-point header; layout 2
                // does not reset it, so the style stays after a switch.
                this.Grid1.ColumnHeadersDefaultCellStyle = ColumnHeaderStyle1;

                // A width of 0 makes SetColumnEdit hide the column, so these key columns hold row
                // values without being shown.
                Grid1.Columns.Add(SetColumnEdit("PLANT_CD", "공장", 0));
                Grid1.Columns.Add(SetColumnEdit("IO_DT", "IO_DT", 0));
                Grid1.Columns.Add(SetColumnEdit("IO_GB", "IO_GB", 0));
                Grid1.Columns.Add(SetColumnEdit("IO_TYPE", "IO_TYPE", 0));
                Grid1.Columns.Add(SetColumnEdit("IO_SEQ", "IO_SEQ", 0));
                Grid1.Columns.Add(SetColumnEdit("ISSUE_DT", "일자", 80 ));
                Grid1.Columns.Add(SetColumnEdit("ITEM_CD", "품번", 160 ));
                Grid1.Columns.Add(SetColumnEdit("ITEM_NM", "품명", 180));
                Grid1.Columns.Add(SetColumnEdit("IO_QTY", "수량", 120));
                Grid1.Columns.Add(SetColumnEdit("IO_UNIT", "단위", 80));
                Grid1.Columns.Add(SetColumnEdit("LOC_NO", "출고창고", 0));
                Grid1.Columns.Add(SetColumnEdit("LOC_NM", "출고창고", 160));
                Grid1.Columns.Add(SetColumnEdit("TRNS_LOC_NO", "이동창고", 0));
                Grid1.Columns.Add(SetColumnEdit("TRNS_LOC_NM", "이동창고", 160));
              
                // 스타일 변경
                Grid1.Columns[grid1_COLUMN.IO_QTY].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                // N0 formats the decimal quantity with no decimals and with grouping, e.g. 1234
                // shows as 1,234 in a culture that groups with commas.
                Grid1.Columns[grid1_COLUMN.IO_QTY].DefaultCellStyle.Format = "N0";

                // 화면에서 숨김
                Grid1.Columns[grid1_COLUMN.PLANT_CD].Visible = false;
                Grid1.Columns[grid1_COLUMN.IO_DT].Visible = false;
                Grid1.Columns[grid1_COLUMN.IO_GB].Visible = false;
                Grid1.Columns[grid1_COLUMN.IO_TYPE].Visible = false;
                Grid1.Columns[grid1_COLUMN.IO_SEQ].Visible = false;
                Grid1.Columns[grid1_COLUMN.LOC_NO].Visible = false;
                Grid1.Columns[grid1_COLUMN.TRNS_LOC_NO].Visible = false;
            }

            // Layout 2 is the per-lot list: the summary columns plus LOT_NO and INSRT_DT.
            if(p_GridIndex == 2)
            {
                Grid1.Columns.Clear();

                Grid1.Columns.Add(SetColumnEdit("PLANT_CD", "공장", 0));
                Grid1.Columns.Add(SetColumnEdit("IO_DT", "IO_DT", 0));
                Grid1.Columns.Add(SetColumnEdit("IO_GB", "IO_GB", 0));
                Grid1.Columns.Add(SetColumnEdit("IO_TYPE", "IO_TYPE", 0));
                Grid1.Columns.Add(SetColumnEdit("IO_SEQ", "IO_SEQ", 0));
                Grid1.Columns.Add(SetColumnEdit("ISSUE_DT", "일자", 80));
                Grid1.Columns.Add(SetColumnEdit("ITEM_CD", "품번", 160));
                Grid1.Columns.Add(SetColumnEdit("ITEM_NM", "품명", 180));
                Grid1.Columns.Add(SetColumnEdit("LOT_NO", "LOT NO", 160));
                Grid1.Columns.Add(SetColumnEdit("IO_QTY", "수량", 120));
                Grid1.Columns.Add(SetColumnEdit("IO_UNIT", "단위", 80));
                Grid1.Columns.Add(SetColumnEdit("LOC_NO", "출고창고", 0));
                Grid1.Columns.Add(SetColumnEdit("LOC_NM", "출고창고", 160));
                Grid1.Columns.Add(SetColumnEdit("TRNS_LOC_NO", "이동창고", 0));
                Grid1.Columns.Add(SetColumnEdit("TRNS_LOC_NM", "이동창고", 160));
                Grid1.Columns.Add(SetColumnEdit("INSRT_DT", "입력시각", 180));

                // 스타일 변경
                Grid1.Columns[grid1_COLUMN.IO_QTY].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                Grid1.Columns[grid1_COLUMN.IO_QTY].DefaultCellStyle.Format = "N0";

                // 화면에서 숨김
                Grid1.Columns[grid1_COLUMN.PLANT_CD].Visible = false;
                Grid1.Columns[grid1_COLUMN.IO_DT].Visible = false;
                Grid1.Columns[grid1_COLUMN.IO_GB].Visible = false;
                Grid1.Columns[grid1_COLUMN.IO_TYPE].Visible = false;
                Grid1.Columns[grid1_COLUMN.IO_SEQ].Visible = false;
                Grid1.Columns[grid1_COLUMN.LOC_NO].Visible = false;
                Grid1.Columns[grid1_COLUMN.TRNS_LOC_NO].Visible = false;
                
            }
        }

        /// <summary>
        /// 콘트롤에 데이터 셋팅하기.
        /// </summary>
        private void InitData()
        {
            // Both ends of the range are set to today, so the first query covers a single day.
            tDateTerm1.SetValue_Today();
            tDateTerm1.SetValueTo_Today();
        }

        /// <summary>
        /// 스프레드 틀고정
        /// </summary>
        /// <param name="pvStartRow"></param>
        /// <param name="pvEndRow"></param>
        private void SetSpreadColor(int pvStartRow, int pvEndRow)
        {

        }

        /// <summary>
        /// 일반 텍스트 컬럼를 Return 해준다.
        /// </summary>
        /// <param name="ColumnName"></param>
        /// <param name="HeaderText"></param>
        /// <param name="Width"></param>
        /// <returns></returns>
        private DataGridViewColumn SetColumnEdit(string ColumnName, string HeaderText, int Width)
        {
            // A plain DataGridViewColumn has no cell type of its own, so the text cell template
            // set below is needed before rows can be added.
            DataGridViewColumn dataGridViewColumn1 = new DataGridViewColumn();
     
            dataGridViewColumn1.Name = ColumnName;
            dataGridViewColumn1.HeaderText = HeaderText;
            // With the default MinimumWidth of 5, a requested width of 0 becomes 5, while a width
            // of 160 stays 160.
            dataGridViewColumn1.Width = Math.Max(Width, dataGridViewColumn1.MinimumWidth);    // mono: MinimumWidth 보다 작으면 예외

            System.Windows.Forms.DataGridViewCell dataGridViewTextBoxCell =
                new System.Windows.Forms.DataGridViewTextBoxCell();
            dataGridViewColumn1.CellTemplate = dataGridViewTextBoxCell;


            // The hide test reads the requested Width, not the clamped value, so 0 still means
            // hidden.
            if (Width == 0)
            {
                dataGridViewColumn1.Visible = false;
            }
            else
            {
                dataGridViewColumn1.Visible = true;
            }

            return dataGridViewColumn1;
        }

        /// <summary>
        /// 이미지 텍스트 컬럼를 Return 해준다.
        /// </summary>
        /// <param name="ColumnName"></param>
        /// <param name="HeaderText"></param>
        /// <param name="Width"></param>
        /// <returns></returns>
        private DataGridViewColumn SetColumnImage(string ColumnName, string HeaderText, int Width)
        {
            // Same as SetColumnEdit, but builds an image column with an image cell template.
            DataGridViewImageColumn dataGridViewColumn1 = new DataGridViewImageColumn();

            dataGridViewColumn1.Name = ColumnName;
            dataGridViewColumn1.HeaderText = HeaderText;
            dataGridViewColumn1.Width = Math.Max(Width, dataGridViewColumn1.MinimumWidth);    // mono: MinimumWidth 보다 작으면 예외

            System.Windows.Forms.DataGridViewCell dataGridViewTextBoxCell =
                new System.Windows.Forms.DataGridViewImageCell();
            dataGridViewColumn1.CellTemplate = dataGridViewTextBoxCell;

            if (Width == 0)
            {
                dataGridViewColumn1.Visible = false;
            }
            else
            {
                dataGridViewColumn1.Visible = true;
            }

            return dataGridViewColumn1;
        }

        #endregion

        #region UsrAppInterface 에 import 되어 부모창에서 작동시키는 Function => OnFncQuery, OnFncSave

        /// <summary>
        /// 조회 버튼처리시 수행
        /// </summary>
        public bool OnFncQuery(string command)
        {
            // The command text is ignored; this always runs the summary query and returns true.
            return DBQuery();
        }


        /// <summary>
        /// 저장 버튼처리시 수행
        /// </summary>
        protected bool OnFncSave()
        {
            // DBSave does no database work and always returns true.
            return DBSave();
        }

        /// <summary>
        /// 자재이동결과 조회
        /// </summary>
        /// <returns></returns>
        private bool DBQuery()
        {
            // 버튼 클릭이면 자재이동결과 조회 SELECT !!!
            DBQuery_MovingResult();

            // Returns true even when the query fails, because DBQuery_MovingResult shows its own
            // error message.
            return true;
        }

        #region 자재이동결과 조회
        /// <summary>
        /// 자재이동결과 조회
        /// </summary>
        private void DBQuery_MovingResult()
        {
            // Receives the error code through ref from GetDataSql; it is not checked afterwards.
            int SP_ErrorChk = 0;

            // Every failure, including a bad quantity value, ends in the catch below as a message
            // box instead of an exception to the caller.
            try
            {

                // SP 실행전 그리드 초기화
                InitSpreadSheet(1);

                //rowdata 삭제하고, 새로 update되는 것 들은 추가 or 수정 됨.
                Grid1.Rows.Clear();

                // The command text is the CM99 prefix followed by an EXEC with five quoted
                // parameters and @FLAG='SUM'; an empty item field is sent as @ITEM_CD=''.
                string sql = "CM99";
                sql = sql + "EXEC DBO.XUSP_MES_P1101M1_GET @PLANT_CD='" + ToSqlText(sPLANT_CD) + "', ";
                sql = sql + "@WC_MGR='" + ToSqlText(sWC_MGR) + "',";
                // The dates are sent as the control's text values, after quote doubling.
                sql = sql + "@DT_FR='" + ToSqlText(tDateTerm1.ValueFrom) + "',";
                sql = sql + "@DT_TO='" + ToSqlText(tDateTerm1.ValueTo) + "',";
                sql = sql + "@ITEM_CD='" + ToSqlText(opn_ITEM_CD.Value) + "',";
                sql = sql + "@FLAG='SUM'";

                DataTable Dt = null;
                Dt = new DataTable();

                //권한별 현장 ㅣ서버 ip, port 번호
                string Error_Desc = FuncUtil.GetDataSql(this.MainForm, sql, ref Dt, ref SP_ErrorChk, Global.workinfo.szServerIP, Global.workinfo.szPortNo);

                // Only an exact "OK" counts as success. Any other text is shown without its first
                // two characters; a reply shorter than two characters makes Substring throw, and
                // the catch below reports that.
                if (!Error_Desc.Equals("OK"))
                {
                    //'화면이 닫힐 때 에러 메세지를 보여주면 무한순환 방지
                    UsrFunction.MessageBoxErr(Error_Desc.Substring(2), "재고이동 실적 조회");
                    return;
                }
                else
                {
                    if (Dt != null)
                    {
                        // The grid was just cleared, so each Rows.Add appends at index i and Grid1
                        // row i matches Dt row i.
                        for (int i = 0; i < Dt.Rows.Count; i++)
                        {
                            Grid1.Rows.Add();

                            Grid1.Rows[i].Cells[grid1_COLUMN.PLANT_CD].Value = Dt.Rows[i][grid1_COLUMN.PLANT_CD].ToString();
                            Grid1.Rows[i].Cells[grid1_COLUMN.IO_DT].Value = Dt.Rows[i][grid1_COLUMN.IO_DT].ToString();
                            Grid1.Rows[i].Cells[grid1_COLUMN.IO_GB].Value = Dt.Rows[i][grid1_COLUMN.IO_GB].ToString();
                            Grid1.Rows[i].Cells[grid1_COLUMN.IO_TYPE].Value = Dt.Rows[i][grid1_COLUMN.IO_TYPE].ToString();
                            Grid1.Rows[i].Cells[grid1_COLUMN.IO_SEQ].Value = Dt.Rows[i][grid1_COLUMN.IO_SEQ].ToString();
                            Grid1.Rows[i].Cells[grid1_COLUMN.ISSUE_DT].Value = Dt.Rows[i][grid1_COLUMN.ISSUE_DT].ToString();
                            Grid1.Rows[i].Cells[grid1_COLUMN.ITEM_CD].Value = Dt.Rows[i][grid1_COLUMN.ITEM_CD].ToString();
                            Grid1.Rows[i].Cells[grid1_COLUMN.ITEM_NM].Value = Dt.Rows[i][grid1_COLUMN.ITEM_NM].ToString();
                            // The quantity is stored as a decimal so the N0 format applies. A
                            // DBNull value becomes "", Convert.ToDecimal throws FormatException,
                            // and rows added before it stay in the grid.
                            Grid1.Rows[i].Cells[grid1_COLUMN.IO_QTY].Value = Convert.ToDecimal(Dt.Rows[i][grid1_COLUMN.IO_QTY].ToString());
                            Grid1.Rows[i].Cells[grid1_COLUMN.IO_UNIT].Value = Dt.Rows[i][grid1_COLUMN.IO_UNIT].ToString();
                            Grid1.Rows[i].Cells[grid1_COLUMN.LOC_NO].Value = Dt.Rows[i][grid1_COLUMN.LOC_NO].ToString();
                            Grid1.Rows[i].Cells[grid1_COLUMN.TRNS_LOC_NO].Value = Dt.Rows[i][grid1_COLUMN.TRNS_LOC_NO].ToString();
                            Grid1.Rows[i].Cells[grid1_COLUMN.LOC_NM].Value = Dt.Rows[i][grid1_COLUMN.LOC_NM].ToString();
                            Grid1.Rows[i].Cells[grid1_COLUMN.TRNS_LOC_NM].Value = Dt.Rows[i][grid1_COLUMN.TRNS_LOC_NM].ToString();
                        }
                    }
                }
            }
            catch (Exception f)
            {
                // Shows the exception text; the grid keeps whatever rows were filled before the
                // failure.
                UsrFunction.MessageBoxErr(f.Message, "재고이동 실적 조회");
            }
            finally
            {
            }
        }
        #endregion

        #region 자재이동결과 상세조회
        /// <summary>
        /// 자재이동결과 조회
        /// </summary>
        private void DBQuery_MovingResultDetail()
        {
            // Same flow as DBQuery_MovingResult, but with layout 2 and @FLAG='LIST', so the stored
            // procedure is expected to return LOT_NO and INSRT_DT as well.
            int SP_ErrorChk = 0;

            try
            {

                // SP 실행전 그리드 초기화
                InitSpreadSheet(2);

                //rowdata 삭제하고, 새로 update되는 것 들은 추가 or 수정 됨.
                Grid1.Rows.Clear();

                // Sends the same parameters as the summary query, so both buttons filter by the
                // same dates and item.
                string sql = "CM99";
                sql = sql + "EXEC DBO.XUSP_MES_P1101M1_GET @PLANT_CD='" + ToSqlText(sPLANT_CD) + "', ";
                sql = sql + "@WC_MGR='" + ToSqlText(sWC_MGR) + "',";
                sql = sql + "@DT_FR='" + ToSqlText(tDateTerm1.ValueFrom) + "',";
                sql = sql + "@DT_TO='" + ToSqlText(tDateTerm1.ValueTo) + "',";
                sql = sql + "@ITEM_CD='" + ToSqlText(opn_ITEM_CD.Value) + "',";
                sql = sql + "@FLAG='LIST'";

                DataTable Dt = null;
                Dt = new DataTable();

                //권한별 현장 ㅣ서버 ip, port 번호
                string Error_Desc = FuncUtil.GetDataSql(this.MainForm, sql, ref Dt, ref SP_ErrorChk, Global.workinfo.szServerIP, Global.workinfo.szPortNo);

                // Same success rule as the summary query: only "OK" passes, and other text loses
                // its first two characters before it is shown.
                if (!Error_Desc.Equals("OK"))
                {
                    //'화면이 닫힐 때 에러 메세지를 보여주면 무한순환 방지
                    UsrFunction.MessageBoxErr(Error_Desc.Substring(2), "재고이동 실적 상세조회");
                    return;
                }
                else
                {
                    if (Dt != null)
                    {
                        for (int i = 0; i < Dt.Rows.Count; i++)
                        {
                            // Rows are appended to the freshly cleared grid, so index i lines up
                            // with Dt row i.
                            Grid1.Rows.Add();

                            Grid1.Rows[i].Cells[grid2_COLUMN.PLANT_CD].Value = Dt.Rows[i][grid2_COLUMN.PLANT_CD].ToString();
                            Grid1.Rows[i].Cells[grid2_COLUMN.IO_DT].Value = Dt.Rows[i][grid2_COLUMN.IO_DT].ToString();
                            Grid1.Rows[i].Cells[grid2_COLUMN.IO_GB].Value = Dt.Rows[i][grid2_COLUMN.IO_GB].ToString();
                            Grid1.Rows[i].Cells[grid2_COLUMN.IO_TYPE].Value = Dt.Rows[i][grid2_COLUMN.IO_TYPE].ToString();
                            Grid1.Rows[i].Cells[grid2_COLUMN.IO_SEQ].Value = Dt.Rows[i][grid2_COLUMN.IO_SEQ].ToString();
                            Grid1.Rows[i].Cells[grid2_COLUMN.ISSUE_DT].Value = Dt.Rows[i][grid2_COLUMN.ISSUE_DT].ToString();
                            Grid1.Rows[i].Cells[grid2_COLUMN.ITEM_CD].Value = Dt.Rows[i][grid2_COLUMN.ITEM_CD].ToString();
                            Grid1.Rows[i].Cells[grid2_COLUMN.ITEM_NM].Value = Dt.Rows[i][grid2_COLUMN.ITEM_NM].ToString();
                            Grid1.Rows[i].Cells[grid2_COLUMN.LOT_NO].Value = Dt.Rows[i][grid2_COLUMN.LOT_NO].ToString();
                            // The decimal conversion has the same FormatException case on an empty
                            // value as the summary query.
                            Grid1.Rows[i].Cells[grid2_COLUMN.IO_QTY].Value = Convert.ToDecimal(Dt.Rows[i][grid2_COLUMN.IO_QTY].ToString());
                            Grid1.Rows[i].Cells[grid2_COLUMN.IO_UNIT].Value = Dt.Rows[i][grid2_COLUMN.IO_UNIT].ToString();
                            Grid1.Rows[i].Cells[grid2_COLUMN.LOC_NO].Value = Dt.Rows[i][grid2_COLUMN.LOC_NO].ToString();
                            Grid1.Rows[i].Cells[grid2_COLUMN.TRNS_LOC_NO].Value = Dt.Rows[i][grid2_COLUMN.TRNS_LOC_NO].ToString();
                            Grid1.Rows[i].Cells[grid2_COLUMN.LOC_NM].Value = Dt.Rows[i][grid2_COLUMN.LOC_NM].ToString();
                            Grid1.Rows[i].Cells[grid2_COLUMN.TRNS_LOC_NM].Value = Dt.Rows[i][grid2_COLUMN.TRNS_LOC_NM].ToString();
                            // INSRT_DT is stored as plain text, so the grid shows the timestamp
                            // exactly as the DataTable converts it to a string.
                            Grid1.Rows[i].Cells[grid2_COLUMN.INSRT_DT].Value = Dt.Rows[i][grid2_COLUMN.INSRT_DT].ToString();
                        }
                    }
                }
            }
            catch (Exception f)
            {
                UsrFunction.MessageBoxErr(f.Message, "재고이동 실적 상세조회");
            }
            finally
            {
            }
        }
        #endregion

        #region 사용 안함  --- DB에 반영하는 함수
        /// <summary>
        /// 자재이동결과 삭제 
        /// </summary>
        /// <returns></returns>
        private bool DBDelete()
        {
            // The try block is empty, so this method always returns true.
            try
            {

            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 자재이동결과 저장
        /// </summary>
        /// <returns></returns>
        private bool DBSave()
        {
            // Always reports success; OnFncSave passes this result on.
            return true;
        }
        #endregion
        #endregion

        #region Controlar 강제 Event 처리 Function

        /// <summary>
        /// 폼 강제 Lock
        /// </summary>
        /// <param name="bVisible"></param>
        private void LoadingForm(bool bVisible)
        {
            // 폼 Lock
            System.Windows.Forms.Cursor.Current = bVisible == true ? System.Windows.Forms.Cursors.WaitCursor : System.Windows.Forms.Cursors.Default;

            // DoEvents processes pending window messages so the cursor change shows before any
            // work that follows.
            System.Windows.Forms.Application.DoEvents();
        }
        #endregion

        #region 컨트롤 이벤트
        #region 공통버튼 클릭이벤트 처리

        /// <summary>
        /// 이전 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Before_ButtonClick(object sender, EventArgs e)
        {
            // Pages up by the number of fully visible rows, e.g. first row 25 with 10 visible
            // moves to 15; starting from 5 it stops at 0.
            if (Grid1.Rows.Count > 0) Grid1.FirstDisplayedScrollingRowIndex = Math.Max(0, Grid1.FirstDisplayedScrollingRowIndex - Grid1.DisplayedRowCount(false));
        }

        /// <summary>
        /// 다음 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Next_ButtonClick(object sender, EventArgs e)
        {
            // Pages down and stops at the last row, e.g. 30 rows with first row 25 and 10 visible
            // gives min(29, 35) = 29.
            if (Grid1.Rows.Count > 0) Grid1.FirstDisplayedScrollingRowIndex = Math.Min(Grid1.Rows.Count - 1, Grid1.FirstDisplayedScrollingRowIndex + Grid1.DisplayedRowCount(false));
        }

        /// <summary>
        /// 품목별 조회 버튼 클릭
        /// </summary>
        private void btnQuery_ButtonClick(object sender, EventArgs e)
        {
            // Runs the per-item summary query through the same DBQuery path as OnFncQuery.
            DBQuery();
        }


        #endregion

        /// <summary>
        /// 그리드 셀 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Grid1.CurrentRow != null)
            {
            }
        }
        
        /// <summary>
        /// 재고이동등록 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            // 자재이동 등록 화면 팝업
            POP_P1101P1 pop = new POP_P1101P1();

            // Popup 창에 Combox 박스 리스트를 활용하기 위한 처리
            DataTable dt = new DataTable("PassData");

            // One row named PassData carries the chosen item and the plant/work-center fields into
            // the popup's ResultData.
            dt.Columns.Add("ITEM_CD");
            dt.Columns.Add("ITEM_NM");
            dt.Columns.Add("PLANT_CD");
            dt.Columns.Add("WC_MGR");
            dt.Columns.Add("WC_CD");

            dt.Rows.Add();

            // The item fields are passed as they stand, so they are empty strings if no item has
            // been picked.
            dt.Rows[0]["ITEM_CD"] = opn_ITEM_CD.Value;
            dt.Rows[0]["ITEM_NM"] = opn_ITEM_CD.ValueName;
            dt.Rows[0]["PLANT_CD"] = sPLANT_CD;
            dt.Rows[0]["WC_MGR"] = sWC_MGR;
            dt.Rows[0]["WC_CD"] = sWC_CD;

            pop.ResultData.Tables.Add(dt);
            pop.MainForm = this.MainForm;
            // The caption and MainForm are set before Start, which runs before ShowDialog.
            pop.Caption = "자재 반납등록";
            pop.Start();
            // 모달 창: 저장(OK)하면 롯트별로 다시 조회해 새 반납을 보여준다.
            if (pop.ShowDialog() == DialogResult.OK) DBQuery_MovingResultDetail();
        }

        /// <summary>
        /// Lot별 조회 버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQuerySub_ButtonClick(object sender, EventArgs e)
        {
            // Switches the grid to the lot layout and runs the LIST query.
            DBQuery_MovingResultDetail();
        }

        #endregion

        /// <summary>
        /// 품목 조회창 오픈 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void opn_ITEM_CD_OpenPopup(object sender, EventArgs e)
        {
            // The item-search dialog receives the current plant and item through a PassData table,
            // the same way the registration popup does.
            POP_ITEM dlg = new POP_ITEM();
            System.Data.DataTable dt_ValueName = new System.Data.DataTable("PassData");
            dt_ValueName.Columns.Add("PLANT_CD");
            dt_ValueName.Columns.Add("ITEM_CD");
            dt_ValueName.Columns.Add("ITEM_NM");
            // The row passes the plant and the currently shown item code and name, so the dialog
            // opens with the present selection.
            dt_ValueName.Rows.Add(sPLANT_CD, opn_ITEM_CD.Value, opn_ITEM_CD.ValueName);
            dlg.ResultData.Tables.Add(dt_ValueName);
            dlg.MainForm = MainForm;
            // Start runs before ShowDialog, as it does for the registration popup.
            dlg.Start();
            // 고른 품목(OK)만 받아 품목별 / Lot별 조회의 @ITEM_CD 로 쓴다
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Reads row 0 of the dialog's Result table; Cancel leaves the previous item in
                // place.
                this.opn_ITEM_CD.Value = dlg.ResultData.Tables["Result"].Rows[0]["ITEM_CD"].ToString();
                this.opn_ITEM_CD.ValueName = dlg.ResultData.Tables["Result"].Rows[0]["ITEM_NM"].ToString();
            }
            // The dialog is disposed after it closes, whether or not OK was chosen.
            dlg.Dispose();
        }

    }
}
