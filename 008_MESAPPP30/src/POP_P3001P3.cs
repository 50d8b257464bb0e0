/*
 * A modal popup that takes rows from the caller in a DataSet table named PassData, lists them in
 * Grid1, works out a box count and result quantity for each row, and returns the checked rows to
 * the caller in a table named Result. The caller assigns ResultData and then calls Start. Start
 * builds the grid columns, reads the plant and WC_MGR values from PassData row 0, copies the rows
 * into the grid and runs Grid1_DataShow. Each checkbox change re-runs Grid1_DataShow, which sets
 * the quantities and the check marks. A row's check state is one of two images whose Tag is "Y" or
 * "N", and btn_Submit reads that Tag to choose which rows go into Result.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using PririRix;
using PririRix.nsGlobal;

namespace MES_APP_P30
{
    public partial class POP_P3001P3 : System.Windows.Forms.Form
    {
        #region Fields		
        #region [ System Common Variables ]

        // 공통함수 및 화면동작 관련 코드 참조 변수

        PririRix.nsGlobal.Global global = new PririRix.nsGlobal.Global();

        System.ComponentModel.IContainer components;

        // * Form Loading시 메인화면에서 전달되는 Mainform 참조변수
        private System.Windows.Forms.Form sMainForm = null;

        #endregion
        #region [ Package 개발자 정의 Variables ]

        /// <summary>
        /// SetLocalDefaultValue fills these two fields from row 0 of PassData.
        /// </summary>
        private string sPLANT_CD = "";  // PLANT
        private string sWC_MGR = "";   // 

        private string sFACILITY_CD = "";   //

        private string sWORKER_CD = "";   //

        /// <summary>
        /// The DataSet is shared with the caller in both directions. It must hold PassData on
        /// entry, and btn_Submit adds Result to this same object, so the caller reads the outcome
        /// through the reference it assigned.
        /// </summary>
        private DataSet sResultData = new DataSet();
        private DataTable sResultDataTable = new DataTable("Result");

        #endregion

        #endregion

        #region Form Property

        // 폼 창이 호출될 때 부모폼을 변수에 담아두어 화면간에 서로 제어할 수 있도록 합니다.
        public System.Windows.Forms.Form MainForm
        {
            get
            { return this.sMainForm; }
            set
            { this.sMainForm = value; }
        }

        private string sPROGRAM_ID = "";

        /// <summary>
        /// 프로그램 Key ID (Ex : PG_SY_M100, PG_SY_M110 …)
        /// </summary>
        [System.ComponentModel.Category("시작변수"), System.ComponentModel.Description("프로그램 메뉴 ID 입니다.")]
        public string PROGRAM_ID
        {
            // When no ID has been set, the getter falls back to the runtime type name, e.g.
            // "MES_APP_P30.POP_P3001P3", which is the same string PROGRAM_TYPE returns.
            get
            {
                if (sPROGRAM_ID == "")
                {
                    return this.GetType().ToString();
                }
                else
                {
                    return sPROGRAM_ID;
                }
            }

            set
            { this.sPROGRAM_ID = value; }
        }

        /// <summary>
        /// Program Type(물리적 Project명 + nameSpace + Class명)
        /// </summary>
        [System.ComponentModel.Category("시작변수"), System.ComponentModel.Description("프로그램 Type 입니다.")]
        public string PROGRAM_TYPE
        {
            get
            { return this.GetType().ToString(); }
        }

        /// <summary>
        /// DataSet 자료 Property
        /// </summary>
        [System.ComponentModel.Category("시작변수"), System.ComponentModel.Description("파라메터 전달 및 결과값 반환을 위해 사용합니다.")]
        public DataSet ResultData
        {
            // Assigning replaces the empty default DataSet, and this must happen before Start
            // reads PassData. A null value makes SetLocalDefaultValue and InitData skip their
            // work.
            get { return this.sResultData; }
            set { this.sResultData = value; }
        }

        #endregion

        #region Column 정의

        /// <summary>
        /// These are the column names the caller's PassData table must carry. SetLocalDefaultValue
        /// and InitData read every one of them, and DataRow's string indexer throws
        /// ArgumentException for a name the table lacks.
        /// </summary>
        public struct Pass_COLUMN
        {
            public const string ROW_INDEX = "ROW_INDEX";
            public const string PLANT_CD = "PLANT_CD";
            public const string WC_MGR = "WC_MGR";
            public const string WC_CD = "WC_CD";
            public const string ITEM_CD = "ITEM_CD";
            public const string RESULT_NO = "RESULT_NO";
            public const string WK_ORD_NO = "WK_ORD_NO";
            public const string FACILITY_CD = "FACILITY_CD";
            public const string WORKER_ID = "WORKER_ID";
            public const string REAL_START_DT = "REAL_START_DT";
            public const string NOW_SHOT_CNT = "NOW_SHOT_CNT";
            public const string NOW_WORK_QTY = "NOW_WORK_QTY";
            public const string CAVITY = "CAVITY";
            public const string LOT_DEEP = "LOT_DEEP";
            public const string CHECKFLAG = "CHECKFLAG";
        }

        /// <summary>
        /// These are the names for the Result table that btn_Submit builds. It adds fifteen of
        /// them; PLANT_CD, WC_MGR and CHECKFLAG are not added as columns.
        /// </summary>
        public struct Result_COLUMN
        {
            public const string ROW_INDEX = "ROW_INDEX";
            public const string PLANT_CD = "PLANT_CD";
            public const string WC_MGR = "WC_MGR";
            public const string WC_CD = "WC_CD";
            public const string ITEM_CD = "ITEM_CD";
            public const string NOW_RESULT_QTY = "NOW_RESULT_QTY";
            public const string NOW_LOTDEEP_QTY = "NOW_LOTDEEP_QTY";
            public const string NOW_BOX_CNT = "NOW_BOX_CNT";
            public const string RESULT_NO = "RESULT_NO";
            public const string WK_ORD_NO = "WK_ORD_NO";
            public const string FACILITY_CD = "FACILITY_CD";
            public const string WORKER_ID = "WORKER_ID";
            public const string REAL_START_DT = "REAL_START_DT";
            public const string NOW_SHOT_CNT = "NOW_SHOT_CNT";
            public const string NOW_WORK_QTY = "NOW_WORK_QTY";
            public const string CAVITY = "CAVITY";
            public const string LOT_DEEP = "LOT_DEEP";
            public const string CHECKFLAG = "CHECKFLAG";
        }

        /// <summary>
        /// These names match the ones InitSpreadSheet gives Grid1's columns. The grid code itself
        /// uses string literals, so a rename has to be made here, in InitSpreadSheet and in every
        /// Cells["..."] lookup.
        /// </summary>
        public struct grid1_COLUMN
        {
            public const string CHECKFLAG = "CHECKFLAG";
            public const string ROW_INDEX = "ROW_INDEX";
            public const string WC_CD = "WC_CD";
            public const string ITEM_CD = "ITEM_CD";
            public const string NOW_RESULT_QTY = "NOW_RESULT_QTY";
            public const string NOW_LOTDEEP_QTY = "NOW_LOTDEEP_QTY";
            public const string NOW_BOX_CNT = "NOW_BOX_CNT";
            public const string RESULT_NO = "RESULT_NO";
            public const string WK_ORD_NO = "WK_ORD_NO";
            public const string FACILITY_CD = "FACILITY_CD";
            public const string WORKER_ID = "WORKER_ID";
            public const string REAL_START_DT = "REAL_START_DT";
            public const string NOW_SHOT_CNT = "NOW_SHOT_CNT";
            public const string NOW_WORK_QTY = "NOW_WORK_QTY";
            public const string CAVITY = "CAVITY";
            public const string LOT_DEEP = "LOT_DEEP";
        }

        #endregion

        #region Construction

        /// <summary>
        /// InitializeComponent only lays out the controls. Grid1 has no columns until Start runs
        /// InitSpreadSheet.
        /// </summary>
        public POP_P3001P3()
        {
            InitializeComponent();
        }

        #endregion

        #region Form 시작(로드)

        /// <summary>
        /// The handler is empty, so showing the form leaves Grid1 without columns or rows until
        /// Start is called.
        /// </summary>
        private void Form_Load(object sender, System.EventArgs e)
        {

        }

        #endregion

        #region Program Setup Event

        /// <summary>
        /// The order matters. SetLocalDefaultValue needs ResultData to be in place, and
        /// InitSpreadSheet has to create the named columns before InitData writes cells by those
        /// names.
        /// </summary>
        private void initControl()
        {
            InitLocalVariables();
            SetLocalDefaultValue();
            GatheringComboData();
            InitSpreadSheet(); //Grid 초기화
        }
        /// <summary>
        /// Form Shown 이벤트에 Call 됩니다. 튜닝으로 Data처리 부분을 별도로 처리 하는 경우 사용하십시요. 최초 RUNNING 속도를 위해서 최대한 빈 화면으로 보여주고 바인딩을 접근해서 쿼리를 가져 오는 용도로 사용 됩니다.
        /// </summary>        
        public void Start()
        {
            // Columns.Clear and Rows.Clear inside these calls mean a repeated Start rebuilds the
            // grid instead of adding to it.
            initControl();

            InitData();
        }

        #endregion

        #region 내부 변수 초기화

        /// <summary>
        /// 내부 변수 초기화
        /// </summary> 
        protected void InitLocalVariables()

        {

        }

        /// <summary>
        /// 내부 변수에 Default Value 설정
        /// </summary>     
        protected void SetLocalDefaultValue()
        {
            // This needs a PassData table with at least one row. A missing table or an empty one
            // makes these lookups throw before the grid is built.
            if (this.sResultData != null)
            {
                this.sPLANT_CD = sResultData.Tables["PassData"].Rows[0][Pass_COLUMN.PLANT_CD].ToString();
                this.sWC_MGR = sResultData.Tables["PassData"].Rows[0][Pass_COLUMN.WC_MGR].ToString();
            }
        }

        /// <summary>
        /// Setup Combo Data
        /// </summary>
        protected void GatheringComboData()
        {
        }

        #endregion

        #region Spread Sheet 공통처리       

        /// <summary>
        /// 조회시 Color 처리
        /// </summary>
        private void SetSpreadColor(int pvStartRow, int pvEndRow)
        {
        }

        /// <summary>
        /// 그리드 초기화 1번째 그리드
        /// </summary>
        private void InitSpreadSheet()
        {
            InitSpreadSheet(1);
        }

        /// <summary>
        /// 그리드 초기화
        /// </summary>
        private void InitSpreadSheet(int p_GridIndex)
        {
            // Only index 1 is handled; any other value does nothing.
            if (p_GridIndex == 1)
            {
                // Clearing first lets a repeated call rebuild the same sixteen columns rather than
                // append duplicates.
                Grid1.Columns.Clear();

                // The check column holds images, not booleans. Each width-0 column is created
                // hidden and carries data that btn_Submit copies back out; only CHECKFLAG, ITEM_CD
                // and the three quantity columns are shown.
                Grid1.Columns.Add(SetColumnImage("CHECKFLAG", "√", 40));
                Grid1.Columns.Add(SetColumnEdit("ROW_INDEX", "순서", 0));
                Grid1.Columns.Add(SetColumnEdit("WC_CD", "작업장", 0));
                Grid1.Columns.Add(SetColumnEdit("ITEM_CD", "품번", 180));
                Grid1.Columns.Add(SetColumnEdit("NOW_RESULT_QTY", "실적량", 90));
                Grid1.Columns.Add(SetColumnEdit("NOW_LOTDEEP_QTY", "적입량", 90));
                Grid1.Columns.Add(SetColumnEdit("NOW_BOX_CNT", "용기수", 90));
                Grid1.Columns.Add(SetColumnEdit("RESULT_NO", "실적번호", 0));
                Grid1.Columns.Add(SetColumnEdit("WK_ORD_NO", "작업지시", 0));
                Grid1.Columns.Add(SetColumnEdit("FACILITY_CD", "설비", 0));
                Grid1.Columns.Add(SetColumnEdit("WORKER_ID", "작업자", 0));
                Grid1.Columns.Add(SetColumnEdit("REAL_START_DT", "REAL_START_DT", 0));
                Grid1.Columns.Add(SetColumnEdit("NOW_SHOT_CNT", "NOW_SHOT_CNT", 0));
                Grid1.Columns.Add(SetColumnEdit("NOW_WORK_QTY", "NOW_WORK_QTY", 0));
                Grid1.Columns.Add(SetColumnEdit("CAVITY", "CAVITY", 0));
                Grid1.Columns.Add(SetColumnEdit("LOT_DEEP", "LOT_DEEP", 0));

                // The three quantity columns are right-aligned with N0 grouping. Grid1_DataShow
                // also writes these cells as N0 strings.
                Grid1.Columns["NOW_RESULT_QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid1.Columns["NOW_RESULT_QTY"].DefaultCellStyle.Format = "N0";

                Grid1.Columns["NOW_LOTDEEP_QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid1.Columns["NOW_LOTDEEP_QTY"].DefaultCellStyle.Format = "N0";

                Grid1.Columns["NOW_BOX_CNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid1.Columns["NOW_BOX_CNT"].DefaultCellStyle.Format = "N0";

                Grid1.Columns["ROW_INDEX"].Visible = false;
                Grid1.Columns["WC_CD"].Visible = false;
                Grid1.Columns["RESULT_NO"].Visible = false;
                Grid1.Columns["WK_ORD_NO"].Visible = false;
                Grid1.Columns["FACILITY_CD"].Visible = false;
                Grid1.Columns["WORKER_ID"].Visible = false;
                Grid1.Columns["REAL_START_DT"].Visible = false;
                Grid1.Columns["NOW_SHOT_CNT"].Visible = false;
                Grid1.Columns["NOW_WORK_QTY"].Visible = false;
                Grid1.Columns["CAVITY"].Visible = false;
                Grid1.Columns["LOT_DEEP"].Visible = false;
            }
        }

        #endregion

        #region Form Event

        /// <summary>
        /// 조회전 Data 초기화
        /// </summary>
        public void InitData()
        {

            // When ResultData is null, the grid is left as it is.
            if (this.sResultData != null)
            {
                // The Tag carries the check state. btn_Submit calls Tag.ToString() on every
                // CHECKFLAG image, so any image placed in that column needs a Tag of "Y" or "N".
                Image img_Y = global::MES_APP_P30.Properties.Resources.CheckBoxChecked;
                img_Y.Tag = "Y";

                Image img_N = global::MES_APP_P30.Properties.Resources.CheckBoxUnChecked;
                img_N.Tag = "N";

                Grid1.Rows.Clear();

                // Each PassData row becomes one grid row in the same order, so grid row i matches
                // PassData row i. Values are copied as strings and DBNull becomes "".
                // Grid1_DataShow's decimal parsing of LOT_DEEP, CAVITY, NOW_SHOT_CNT and
                // NOW_WORK_QTY then throws FormatException on such a value.
                for (int i = 0; i < sResultData.Tables["PassData"].Rows.Count; i++)
                {
                    Grid1.Rows.Add();

                    // The flag set here does not last: the Grid1_DataShow call below sets
                    // CHECKFLAG again for every row.
                    if (sResultData.Tables["PassData"].Rows[i][Pass_COLUMN.CHECKFLAG].ToString() == "Y")
                    {
                        Grid1.Rows[i].Cells["CHECKFLAG"].Value = img_Y;
                    }
                    else
                    {
                        Grid1.Rows[i].Cells["CHECKFLAG"].Value = img_N;
                    }

                    Grid1.Rows[i].Cells["ROW_INDEX"].Value = sResultData.Tables["PassData"].Rows[i][Pass_COLUMN.ROW_INDEX].ToString();
                    Grid1.Rows[i].Cells["WC_CD"].Value = sResultData.Tables["PassData"].Rows[i][Pass_COLUMN.WC_CD].ToString();

                    Grid1.Rows[i].Cells["RESULT_NO"].Value = sResultData.Tables["PassData"].Rows[i][Pass_COLUMN.RESULT_NO].ToString();
                    Grid1.Rows[i].Cells["ITEM_CD"].Value = sResultData.Tables["PassData"].Rows[i][Pass_COLUMN.ITEM_CD].ToString();
                    Grid1.Rows[i].Cells["WK_ORD_NO"].Value = sResultData.Tables["PassData"].Rows[i][Pass_COLUMN.WK_ORD_NO].ToString();

                    Grid1.Rows[i].Cells["FACILITY_CD"].Value = sResultData.Tables["PassData"].Rows[i][Pass_COLUMN.FACILITY_CD].ToString();
                    Grid1.Rows[i].Cells["WORKER_ID"].Value = sResultData.Tables["PassData"].Rows[i][Pass_COLUMN.WORKER_ID].ToString();
                    Grid1.Rows[i].Cells["REAL_START_DT"].Value = sResultData.Tables["PassData"].Rows[i][Pass_COLUMN.REAL_START_DT].ToString();
                    Grid1.Rows[i].Cells["NOW_SHOT_CNT"].Value = sResultData.Tables["PassData"].Rows[i][Pass_COLUMN.NOW_SHOT_CNT].ToString();
                    Grid1.Rows[i].Cells["NOW_WORK_QTY"].Value = sResultData.Tables["PassData"].Rows[i][Pass_COLUMN.NOW_WORK_QTY].ToString();
                    Grid1.Rows[i].Cells["CAVITY"].Value = sResultData.Tables["PassData"].Rows[i][Pass_COLUMN.CAVITY].ToString();
                    Grid1.Rows[i].Cells["LOT_DEEP"].Value = sResultData.Tables["PassData"].Rows[i][Pass_COLUMN.LOT_DEEP].ToString();
                }

                // The quantity columns are filled only here, using the checkboxes' current states.
                // By the designer defaults the first is checked and the second is not.
                Grid1_DataShow(tCheckBox1.Checked, tCheckBox2.Checked);
            }

        }

        #endregion

        #region SpreadSheet Column 생성

        /// <summary>
        /// This builds a plain text column. A Width of 0 gives a hidden column whose real width is
        /// raised to MinimumWidth.
        /// </summary>
        private DataGridViewColumn SetColumnEdit(string ColumnName, string HeaderText, int Width)
        {
            DataGridViewColumn oColumn = new DataGridViewColumn();
            oColumn.Name = ColumnName;
            oColumn.HeaderText = HeaderText;
            oColumn.Width = Math.Max(Width, oColumn.MinimumWidth);    // mono: MinimumWidth 보다 작으면 예외
            oColumn.CellTemplate = new DataGridViewTextBoxCell();

            if (Width == 0)
            {
                oColumn.Visible = false;
            }
            else
            {
                oColumn.Visible = true;
            }

            return oColumn;
        }

        /// <summary>
        /// This works like SetColumnEdit but with image cells; it is used only for CHECKFLAG.
        /// </summary>
        private DataGridViewColumn SetColumnImage(string ColumnName, string HeaderText, int Width)
        {
            DataGridViewImageColumn oColumn = new DataGridViewImageColumn();
            oColumn.Name = ColumnName;
            oColumn.HeaderText = HeaderText;
            oColumn.Width = Math.Max(Width, oColumn.MinimumWidth);    // mono: MinimumWidth 보다 작으면 예외
            oColumn.CellTemplate = new DataGridViewImageCell();

            if (Width == 0)
            {
                oColumn.Visible = false;
            }
            else
            {
                oColumn.Visible = true;
            }
            return oColumn;
        }


        #endregion

        #region Required Method

        // 내부함수
        // 조회 Process
        private bool DBQuery()
        {

            return true;
        }

        // 내부함수
        // 삭제 Process
        private bool DBDelete()
        {

            return true;
        }

        // 내부함수
        // 저장 Process
        private bool DBSave()
        {

            return true;
        }


        //내부함수
        //폼공통함수-Loading FORM 유무에 따라 로딩 상태 표시
        private void LoadingForm(bool bVisible)
        {
            // DoEvents processes pending messages so the cursor change appears before a long call
            // ties up the UI thread.
            if (bVisible)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            }
            else
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
            }

            System.Windows.Forms.Application.DoEvents();
        }



        #endregion

        #region 폼이벤트 모듈

        private void windowsForm1_CloseClick(object sender, EventArgs e)
        {
            // No Result table is added, so the caller's DataSet holds only what it passed in.
            // Under ShowDialog, assigning DialogResult closes the form.
            this.DialogResult = DialogResult.Cancel;
        }

        private void windowsForm1_Resize(object sender, EventArgs e)
        {
            // The panel is inset by its Left on both sides, and by Top above and Left below. With
            // the designer values (Left 5, Top 50) and a 569×448 frame, this gives 559 wide and
            // 393 high.
            Panel_Doc_s1.Width = windowsForm1.Width - (Panel_Doc_s1.Left + Panel_Doc_s1.Left);
            Panel_Doc_s1.Height = windowsForm1.Height - (Panel_Doc_s1.Top + Panel_Doc_s1.Left);
        }

        private void btn_Submit_ButtonClick(object sender, EventArgs e)
        {
            // Columns added by name alone get DataTable's default string type, so every value
            // arrives in Result as text.
            DataTable t_table = new DataTable("Result");
            t_table.Columns.Add(Result_COLUMN.ROW_INDEX);
            t_table.Columns.Add(Result_COLUMN.WC_CD);
            t_table.Columns.Add(Result_COLUMN.RESULT_NO);
            t_table.Columns.Add(Result_COLUMN.ITEM_CD);
            t_table.Columns.Add(Result_COLUMN.NOW_RESULT_QTY);
            t_table.Columns.Add(Result_COLUMN.NOW_LOTDEEP_QTY);
            t_table.Columns.Add(Result_COLUMN.NOW_BOX_CNT);
            t_table.Columns.Add(Result_COLUMN.WK_ORD_NO);
            t_table.Columns.Add(Result_COLUMN.FACILITY_CD);
            t_table.Columns.Add(Result_COLUMN.WORKER_ID);
            t_table.Columns.Add(Result_COLUMN.REAL_START_DT);
            t_table.Columns.Add(Result_COLUMN.NOW_SHOT_CNT);
            t_table.Columns.Add(Result_COLUMN.NOW_WORK_QTY);
            t_table.Columns.Add(Result_COLUMN.CAVITY);
            t_table.Columns.Add(Result_COLUMN.LOT_DEEP);

            // p_result_row counts only the copied rows, so it points at the row just added even
            // when grid rows are skipped. For example, grid rows 0 and 2 checked give Result rows
            // 0 and 1.
            int p_result_row = 0;

            //저장유무 체크 
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                // The cast and the Tag read assume every CHECKFLAG cell holds one of the tagged
                // images set by InitData or Grid1_DataShow.
                Image img_Check = (System.Drawing.Image)Grid1.Rows[i].Cells["CHECKFLAG"].Value;
                if (img_Check.Tag.ToString() == "Y")
                {
                    t_table.Rows.Add();

                    t_table.Rows[p_result_row][Result_COLUMN.ROW_INDEX] = Grid1.Rows[i].Cells["ROW_INDEX"].Value;
                    t_table.Rows[p_result_row][Result_COLUMN.WC_CD] = Grid1.Rows[i].Cells["WC_CD"].Value;
                    t_table.Rows[p_result_row][Result_COLUMN.RESULT_NO] = Grid1.Rows[i].Cells["RESULT_NO"].Value;
                    t_table.Rows[p_result_row][Result_COLUMN.ITEM_CD] = Grid1.Rows[i].Cells["ITEM_CD"].Value;
                    // Quantity cells hold the N0 strings written by Grid1_DataShow. A result of
                    // 1250 therefore reaches Result as "1,250" under a culture that groups with
                    // commas, and readers must strip the separators before parsing.
                    t_table.Rows[p_result_row][Result_COLUMN.NOW_RESULT_QTY] = Grid1.Rows[i].Cells["NOW_RESULT_QTY"].Value;
                    t_table.Rows[p_result_row][Result_COLUMN.NOW_LOTDEEP_QTY] = Grid1.Rows[i].Cells["NOW_LOTDEEP_QTY"].Value;
                    t_table.Rows[p_result_row][Result_COLUMN.NOW_BOX_CNT] = Grid1.Rows[i].Cells["NOW_BOX_CNT"].Value;
                    t_table.Rows[p_result_row][Result_COLUMN.WK_ORD_NO] = Grid1.Rows[i].Cells["WK_ORD_NO"].Value;
                    t_table.Rows[p_result_row][Result_COLUMN.FACILITY_CD] = Grid1.Rows[i].Cells["FACILITY_CD"].Value;
                    t_table.Rows[p_result_row][Result_COLUMN.WORKER_ID] = Grid1.Rows[i].Cells["WORKER_ID"].Value;
                    t_table.Rows[p_result_row][Result_COLUMN.REAL_START_DT] = Grid1.Rows[i].Cells["REAL_START_DT"].Value;
                    t_table.Rows[p_result_row][Result_COLUMN.NOW_SHOT_CNT] = Grid1.Rows[i].Cells["NOW_SHOT_CNT"].Value;
                    t_table.Rows[p_result_row][Result_COLUMN.NOW_WORK_QTY] = Grid1.Rows[i].Cells["NOW_WORK_QTY"].Value;
                    t_table.Rows[p_result_row][Result_COLUMN.CAVITY] = Grid1.Rows[i].Cells["CAVITY"].Value;
                    t_table.Rows[p_result_row][Result_COLUMN.LOT_DEEP] = Grid1.Rows[i].Cells["LOT_DEEP"].Value;

                    p_result_row++;
                }
            }

            // DataSet.Tables.Add throws DuplicateNameException if a table named Result is already
            // present, so a DataSet can carry only one submit. A submit with no rows checked still
            // adds an empty Result and returns OK.
            this.sResultData.Tables.Add(t_table);
            this.DialogResult = DialogResult.OK;

        }

        private void btn_Cancel_ButtonClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Both checkbox handlers pass both current states, so a change to either one re-derives
        /// the quantities and check marks of every row from scratch.
        /// </summary>
        private void tCheckBox1_CheckedChange(object sender, EventArgs e)
        {
            Grid1_DataShow(tCheckBox1.Checked, tCheckBox2.Checked);
        }

        private void tCheckBox2_CheckedChange(object sender, EventArgs e)
        {
            Grid1_DataShow(tCheckBox1.Checked, tCheckBox2.Checked);
        }

/// <summary>
/// For each row this sets the box count and result quantity from NOW_WORK_QTY and LOT_DEEP, then
/// sets the check mark. It reads only the hidden source columns and overwrites the visible ones, so
/// repeated calls give the same quantities.
/// </summary>
private void Grid1_DataShow(bool Select_FLAG, bool QTY_FLAG)
{
    Image img_Y = global::MES_APP_P30.Properties.Resources.CheckBoxChecked;
    img_Y.Tag = "Y";

    Image img_N = global::MES_APP_P30.Properties.Resources.CheckBoxUnChecked;
    img_N.Tag = "N";

    for (int i = 0; i < Grid1.Rows.Count; i++)
    {
        string p_LOT_DEEP_Value = "";
        string p_CAVITY_Value = "";

        p_LOT_DEEP_Value = Grid1.Rows[i].Cells["LOT_DEEP"].Value.ToString();
        // Commas are removed before parsing, so "1,000" becomes 1000.
        decimal p_LOT_DEEP = Convert.ToDecimal(p_LOT_DEEP_Value.Trim().Replace(",", ""));

        p_CAVITY_Value = Grid1.Rows[i].Cells["CAVITY"].Value.ToString();
        decimal p_CAVITY = Convert.ToDecimal(p_CAVITY_Value.Trim().Replace(",", ""));

        decimal p_NOW_SHOT_CNT = Convert.ToDecimal(Grid1.Rows[i].Cells["NOW_SHOT_CNT"].Value.ToString());
        decimal p_NOW_WORK_QTY = Convert.ToDecimal(Grid1.Rows[i].Cells["NOW_WORK_QTY"].Value);

        decimal p_NOW_BOX_CNT = 0;
        decimal p_NOW_RESULT_QTY = 0;

        // When QTY_FLAG is true, a partial box counts. Work 250 with LOT_DEEP 100 gives
        // Ceiling(2.5) = 3 boxes and a result of 250. When it is false, only whole boxes count:
        // Truncate(2.5) = 2 boxes and a result of 2 × 100 = 200. A LOT_DEEP of 0 leaves both
        // values at 0 in either mode and skips the division.
        if (QTY_FLAG == true)
        {
            if (p_LOT_DEEP != 0)
            {
                p_NOW_BOX_CNT = Math.Ceiling(p_NOW_WORK_QTY / p_LOT_DEEP);
                p_NOW_RESULT_QTY = p_NOW_WORK_QTY;
            }
        }
        else
        {
            if (p_LOT_DEEP != 0)
            {
                p_NOW_BOX_CNT = Math.Truncate(p_NOW_WORK_QTY / p_LOT_DEEP);
                p_NOW_RESULT_QTY = p_NOW_BOX_CNT * p_LOT_DEEP;
            }
        }

        // When Select_FLAG is false, every row is checked, including rows whose result is 0.
        if (Select_FLAG == false)
        {
            Grid1.Rows[i].Cells["CHECKFLAG"].Value = img_Y;
        }
        else
        {
            // With no current row, row 0 becomes current. The loop runs only when rows exist, so
            // Rows[0] is present.
            if (Grid1.CurrentRow == null)
            {
                Grid1.CurrentCell = Grid1.Rows[0].Cells["CHECKFLAG"];
            }

            // Only the current row can be checked, and only if its result is positive; every other
            // row is unchecked. For example, work 80 with LOT_DEEP 100 in whole-box mode gives 0
            // boxes and a result of 0, so even the current row is unchecked.
            if (i == (Grid1.CurrentRow == null ? 0 : Grid1.CurrentRow.Index))
            {
                if (p_NOW_RESULT_QTY > 0)
                {
                    Grid1.Rows[i].Cells["CHECKFLAG"].Value = img_Y;
                }
                else
                {
                    Grid1.Rows[i].Cells["CHECKFLAG"].Value = img_N;
                }
            }
            else
            {
                Grid1.Rows[i].Cells["CHECKFLAG"].Value = img_N;
            }
        }

        // These are N0 strings, so fractions are rounded for display. A work quantity of 12.6 in
        // partial-box mode shows as "13", and btn_Submit copies that string.
        Grid1.Rows[i].Cells["NOW_RESULT_QTY"].Value = p_NOW_RESULT_QTY.ToString("N0");
        Grid1.Rows[i].Cells["NOW_LOTDEEP_QTY"].Value = p_LOT_DEEP.ToString("N0");
        Grid1.Rows[i].Cells["NOW_BOX_CNT"].Value = p_NOW_BOX_CNT.ToString("N0");
    }
}



        #endregion
    }
}
