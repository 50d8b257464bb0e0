/*
 * Code behind a modal popup that corrects the stock quantity of scanned lots. The caller puts a
 * PassData table in ResultData, sets MainForm, calls Start and then shows the form. Scanning a lot
 * runs a stored procedure and puts the stock rows it returns at the top of Grid1. Picking an
 * eligible row copies it into the edit panel, where a new quantity updates the row's difference
 * and marks it 수정. Save sends each 수정 or 실패 row to a stored procedure as a delimited command
 * string and marks it 완료 or 실패. Grid cells hold strings: display values rounded by unit, plus
 * hidden full-precision stock and difference columns used for saving.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

using PririRix;
using BranoVia;

namespace MES_APP_P02
{
    public partial class POP_P0210P1 : Form
    {
        private PririRix.nsGlobal.Global global = new PririRix.nsGlobal.Global();

        /// <summary>
        /// Passed as the first argument to every database and command call in this form, so the
        /// caller must set it before Start. The second popup opened from the scan path receives the
        /// same form.
        /// </summary>
        [Category("시작변수"), Description("파라메터 전달 및 결과값 반환을 위해 사용합니다.")]
        public Form MainForm
        {
            get { return sMainForm; }
            set { sMainForm = value; }
        }

        /// <summary>
        /// Falls back to the runtime type name while no id has been assigned, so it never returns
        /// the empty string.
        /// </summary>
        [Category("시작변수"), Description("프로그램 메뉴 ID 입니다.")]
        public string PROGRAM_ID
        {
            get
            {
                if (sPROGRAM_ID == "")
                {
                    return this.GetType().ToString();
                }
                else {
                    return sPROGRAM_ID;
                }
            }
            set { sPROGRAM_ID = value; }
        }

        /// <summary>
        /// Always the full type name; unlike PROGRAM_ID it cannot be overridden.
        /// </summary>
        [Category("시작변수"), Description("프로그램 Type 입니다.")]
        public string PROGRAM_TYPE
        {
            get { return this.GetType().ToString(); }
        }

        /// <summary>
        /// Input channel: SetLocalDefaultValue reads row 0 of a table named PassData from this set,
        /// so that table must exist before Start is called.
        /// </summary>
        [Category("시작변수"), Description("파라메터 전달 및 결과값 반환을 위해 사용합니다.")]
        public DataSet ResultData
        {
            get { return sResultData; }
            set { sResultData = value; }
        }

        /// <summary>
        /// Forwards to the custom title-bar control, so the title shows only what is set here.
        /// </summary>
        [Category("시작변수"), Description("폼 이름을 설정 및 반환을 위해 사용합니다.")]
        public string Caption
        {
            get { return windowsForm1.Caption; }
            set { windowsForm1.Caption = value; }
        }

        /// <summary>
        /// Plant code copied from PassData; it is a parameter of every lookup query and of the save
        /// command.
        /// </summary>
        private string sPLANT_CD = "";
        /// <summary>
        /// Process-group code from PassData. Besides being a query parameter, it decides whether a
        /// grid row may be edited and whether its warehouse name is drawn blue or red.
        /// </summary>
        private string sWC_MGR = "";
        private string sWC_CD = "";
        /// <summary>
        /// Lot number handed in by the caller; when it is non-empty, InitData scans it
        /// automatically as if it had been typed.
        /// </summary>
        private string sSCAN_LOT_NO = "";
        private string sUSER_ID = "POPUSER";
        /// <summary>
        /// Updated only from worker combo changes made after loading ends, and forwarded to the
        /// second popup; the save command reads cboWorker.Value directly.
        /// </summary>
        private string sWORKER_ID = "";
        /// <summary>
        /// True until InitData finishes, so selection changes raised while the worker combo is
        /// being filled are ignored.
        /// </summary>
        private bool s_Loading = true;

        DataSet sResultData = new DataSet();
        private string sPROGRAM_ID = "";

        /// <summary>
        /// Column-name constants that match the names given to the Grid1 columns in
        /// InitSpreadSheet.
        /// </summary>
        public struct grid1_COLUMN
        {
            public const string SAVE_FLAG = "SAVE_FLAG";
            public const string ITEM_CD = "ITEM_CD";
            public const string ITEM_NM = "ITEM_NM";
            public const string LOC_NO = "LOC_NO";
            public const string LOT_NO = "LOT_NO";
            public const string SL_NM = "SL_NM";
            public const string WC_MGR = "WC_MGR";
            public const string INV_RETURN_QTY = "INV_RETURN_QTY";
            public const string INV_EDIT_QTY = "INV_EDIT_QTY";
            public const string LOT_QTY = "LOT_QTY";
            public const string INV_QTY = "INV_QTY";
            public const string BAD_QTY = "BAD_QTY";
            public const string INV_UNIT = "INV_UNIT";
            public const string INV_QTY_FULL = "INV_QTY_FULL";
            public const string INV_EDIT_QTY_FULL = "INV_EDIT_QTY_FULL";
        }

        public POP_P0210P1()
        {
            InitializeComponent();
        }

        private void Form_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Title .Caption값이 설정되고 Form Shown 되기전 호출됩니다.
        /// InitLocalVariables >> SetLocalDefaultValue >> GatheringComboData >> InitSpreadSheet() >> InitData()
        /// </summary>
        private void initControl()
        {
            InitLocalVariables();   //Local 변수 초기화
            SetLocalDefaultValue();  //Local 변수 Default값 정의
            GatheringComboData();  //콤보정보 조회
            InitSpreadSheet();     //버튼 초기화 및 Grid 초기화  
        }

        /// <summary>
        /// initControl후 화면 Display 전에 호출됩니다. 폼에 데이터를 바인드 시키는 작업 등을 합니다.
        /// </summary>
        public void Start()
        {
            // Order matters: the controls and grid columns must exist before InitData, because
            // InitData may run a scan that writes into named grid columns.
            initControl();//정의 함수 일괄 초기화
            InitData();
        }


        //Local 변수 정의
        protected void InitLocalVariables()
        {
        }

        //Local 변수 Default값 정의
        protected void SetLocalDefaultValue()
        {
            // ResultData starts as an empty DataSet, so this branch normally runs; if the caller
            // added no PassData table or no row, the lookup throws here.
            if (sResultData != null)
            {
                sPLANT_CD = sResultData.Tables["PassData"].Rows[0]["PLANT_CD"].ToString();
                sWC_MGR = sResultData.Tables["PassData"].Rows[0]["WC_MGR"].ToString();
                sSCAN_LOT_NO = sResultData.Tables["PassData"].Rows[0]["LOT_NO"].ToString();
            }
        }

        protected void GatheringComboData()
        {
            // Loads the worker list for the plant and process group and preselects the first entry
            // (index 0), if there is one.
            Fnc_crt_combo(cboWorker, "", "WORKER", 0, "작업자", "작업자명", "작업자 선택");
        }


        private void Fnc_crt_combo(TCombo combo, string MAJOR_CD, string FLAG, int idx)
        {
            // Convenience overload that supplies the default column captions and prompt.
            Fnc_crt_combo(combo, MAJOR_CD, FLAG, idx, "코드", "코드명", "코드선택");
        }

        private void Fnc_crt_combo(TCombo combo, string MAJOR_CD, string FLAG, int idx, string p_ValueCaption, string p_DisplayCaption, string p_Caption)
        {
            // Cleared first so a failed query leaves an empty combo rather than stale entries.
            combo.Clear();
            string szColumn = "code";
            string szColumn2 = "name";
            DataTable dt = null;
            dt = new DataTable();

            string parameter = "";

            // FLAG picks both the query text and the result columns used for value and display;
            // the two stored-procedure cases rename them, and the other cases keep the aliases
            // code and name.
            switch (FLAG)
            {
                case "LOC_NO":
                    parameter = "EXEC DBO.XUSP_MES_P0101P1_GET_LOC ";
                    parameter = parameter + "@PLANT_CD='" + SqlText(sPLANT_CD) + "'" + ",";
                    parameter = parameter + "@WC_MGR='" + SqlText(sWC_MGR) + "'";

                    szColumn = "LOC_NO";
                    szColumn2 = "SL_NM";
                    break;

                case "WORKER":
                    parameter = "EXEC DBO.XUSP_MES_P0210P1_GET_MOVE_WORKER ";
                    parameter = parameter + "@PLANT_CD='" + SqlText(sPLANT_CD) + "'" + ",";
                    parameter = parameter + "@WC_MGR='" + SqlText(sWC_MGR) + "'";

                    szColumn = "USER_ID";
                    szColumn2 = "EMP_DESC";
                    break;

                // The LVL 1 row is a blank entry; the outer WHERE keeps only LVL 2, so this list
                // has no blank choice.
                case "UD_MAJOR_CD":
                    parameter = " SELECT DISTINCT RTRIM(AA.code) AS code, RTRIM(AA.name) AS name ";
                    parameter += " FROM ( ";
                    parameter += " SELECT  '1' AS LVL, '' AS code, '' AS name ";
                    parameter += " UNION ALL ";
                    parameter += " SELECT '2' AS LVL, RTRIM(AA.UD_MINOR_CD) AS code, RTRIM(AA.UD_MINOR_NM) AS name ";
                    parameter += " FROM B_USER_DEFINED_MINOR AA (NOLOCK) ";
                    parameter = parameter + " WHERE RTRIM(AA.UD_MAJOR_CD) = RTRIM('" + SqlText(MAJOR_CD) + "')  ) AA ";
                    parameter += " WHERE AA.LVL = '2' ";
                    break;

                // Unlike the case above, there is no LVL filter, so the blank LVL 1 row stays as
                // an empty first choice.
                default:
                    parameter = " SELECT DISTINCT RTRIM(AA.code) AS code, RTRIM(AA.name) AS name ";
                    parameter += " FROM ( ";
                    parameter += " SELECT  '1' AS LVL, '' AS code, '' AS name ";
                    parameter += " UNION ALL ";
                    parameter += " SELECT '2' AS LVL, RTRIM(AA.MINOR_CD) AS code, RTRIM(AA.MINOR_NM) AS name ";
                    parameter += " FROM B_MINOR AA (NOLOCK) ";
                    parameter = parameter + " WHERE RTRIM(AA.MAJOR_CD) = RTRIM('" + SqlText(MAJOR_CD) + "')  ) AA ";
                    break;
            }

            try
            {
                int RetCode = 0;
                // The returned status string is not checked here; only an exception stops the
                // binding.
                PririRix.DataBase.GetDataSql(sMainForm, parameter, ref dt, ref RetCode);
            }
            catch (Exception f)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(f.Message, "기준정보조회");
                return;
            }

            // Binding sets the value and display members by the column names chosen in the switch,
            // so a renamed result column breaks the combo.
            if (dt != null)
            {
                combo.DataSource = dt;
                combo.ValueMember = szColumn;
                combo.DisplayMember = szColumn2;
                combo.DisplayCaption = p_DisplayCaption;
                combo.ValueCaption = p_ValueCaption;
                combo.Caption = p_Caption;
                // A negative index leaves the selection to the combo's own default.
                if (idx >= 0)
                {
                    combo.SelectedIndex = idx;
                }
            }
        }

        private string SqlText(string value)
        {
            // Turns null into an empty string and doubles each single quote, e.g. O'Neil becomes
            // O''Neil, because every value is pasted between quotes in a SQL string.
            return (value ?? "").Replace("'", "''");
        }

        private void SetSpreadColor(int pvStartRow, int pvEndRow)
        {
        }

        /// <summary>
        /// 그리드의 초기화 작업을 수행합니다. 필요에 의해서 개발자가 수정할 수 있습니다.
        /// </summary>
        private void InitSpreadSheet()
        {
            InitSpreadSheet(1);
        }

        private void InitSpreadSheet(int p_GridIndex)
        {
            // Only grid index 1 is set up; any other index does nothing.
            if (p_GridIndex == 1)
            {
                Grid1.Columns.Clear();
                // Replaces the header style set by the designer with a beige 12-point header.
                DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
                columnHeaderStyle.BackColor = Color.Beige;
                columnHeaderStyle.Font = new Font("맑은 고딕", 12F);
                Grid1.ColumnHeadersDefaultCellStyle = columnHeaderStyle;

                Grid1.RowHeadersVisible = false;

                // A width of 0 marks a hidden column (see SetColumnEdit); the hidden ones carry
                // the data the save command and the edit panel need.
                Grid1.Columns.Add(SetColumnEdit("SAVE_FLAG", "저장", 60));
                Grid1.Columns.Add(SetColumnEdit("LOT_NO", "LOT_NO", 220));
                Grid1.Columns.Add(SetColumnEdit("ITEM_CD", "품번", 0));    //hidden
                Grid1.Columns.Add(SetColumnEdit("ITEM_NM", "품명", 0));    //hidden
                Grid1.Columns.Add(SetColumnEdit("LOC_NO", "적치장", 0));    //hidden
                Grid1.Columns.Add(SetColumnEdit("SL_NM", "창고", 140));
                Grid1.Columns.Add(SetColumnEdit("WC_MGR", "대공정", 0));    //hidden
                Grid1.Columns.Add(SetColumnEdit("LOT_QTY", "롯트수량", 80));
                Grid1.Columns.Add(SetColumnEdit("INV_UNIT", "단위", 50));
                Grid1.Columns.Add(SetColumnEdit("INV_QTY", "현재고", 80));
                Grid1.Columns.Add(SetColumnEdit("INV_EDIT_QTY", "조정수량", 80));
                Grid1.Columns.Add(SetColumnEdit("INV_RETURN_QTY", "수정후재고", 100));
                Grid1.Columns.Add(SetColumnEdit("BAD_QTY", "불량", 80));
                // Full-precision stock and difference, kept next to the rounded display columns so
                // that saving does not use rounded values.
                Grid1.Columns.Add(SetColumnEdit("INV_QTY_FULL", "현재고", 0));    //hidden
                Grid1.Columns.Add(SetColumnEdit("INV_EDIT_QTY_FULL", "수정후재고", 0));    //hidden

                // The cells are filled with strings that are already formatted in
                // DBQuery_LOT_SCAN_STOCK, so the text shown is the text built there.
                Grid1.Columns["INV_RETURN_QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid1.Columns["INV_RETURN_QTY"].DefaultCellStyle.Format = "N0";
                Grid1.Columns["INV_EDIT_QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid1.Columns["INV_EDIT_QTY"].DefaultCellStyle.Format = "N0";
                Grid1.Columns["LOT_QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid1.Columns["LOT_QTY"].DefaultCellStyle.Format = "N0";
                Grid1.Columns["INV_QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid1.Columns["INV_QTY"].DefaultCellStyle.Format = "N0";
                Grid1.Columns["BAD_QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid1.Columns["BAD_QTY"].DefaultCellStyle.Format = "N0";

                Grid1.Columns["ITEM_CD"].Visible = false;
                Grid1.Columns["ITEM_NM"].Visible = false;
                Grid1.Columns["LOC_NO"].Visible = false;
                Grid1.Columns["WC_MGR"].Visible = false;
                Grid1.Columns["INV_QTY_FULL"].Visible = false;
                Grid1.Columns["INV_EDIT_QTY_FULL"].Visible = false;
            }
        }

        public void InitData()
        {
            // Reuses the scan path with null arguments so a lot passed in by the caller is loaded
            // before the form is shown.
            if (sSCAN_LOT_NO != "")
            {
                opn_LOT_SCAN.Value = sSCAN_LOT_NO;
                opn_LOT_SCAN_EnterKeyDown(null, null);
            }
            // From here on, worker combo changes update sWORKER_ID.
            s_Loading = false;
        }

        private DataGridViewColumn SetColumnEdit(string ColumnName, string HeaderText, int Width)
        {
            DataGridViewColumn column = new DataGridViewColumn();
            column.Name = ColumnName;
            column.HeaderText = HeaderText;
            column.Width = Math.Max(Width, column.MinimumWidth);    // mono: MinimumWidth 보다 작으면 예외
            DataGridViewCell cell = new DataGridViewTextBoxCell();
            column.CellTemplate = cell;

            // Visibility depends on the requested width, not the applied one, because the applied
            // width is raised to at least MinimumWidth.
            if (Width == 0)
            {
                column.Visible = false;
            }
            else
            {
                column.Visible = true;
            }

            return column;
        }

        /// <summary>
        /// Same pattern as SetColumnEdit, but with an image cell template.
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
            }
            else
            {
                column.Visible = true;
            }

            return column;
        }

        /// <summary>
        /// Scan handler body: loads stock for the scanned lot, refreshes the edit panel from the
        /// current row, then clears the scan box for the next scan. It always returns true.
        /// </summary>
        private bool DBQuery()
        {
            //Query 문

            DBQuery_LOT_SCAN_STOCK();

            // Called directly so the edit panel reflects whichever row is current after the grid
            // changed.
            Grid1_CellClick(null, null);

            // Cleared only after the query, because the query reads the scanned value from this
            // control.
            opn_LOT_SCAN.Value = "";
            opn_LOT_SCAN.Focus();

            return true;
        }

        private void DBQuery_LOT_SCAN_STOCK()
        {
            int RetCode = 0;

            try
            {
                // Nothing is queried for an empty scan; the finally block still resets the cursor.
                if (opn_LOT_SCAN.Value == "")
                    return;

                lbl_Message.ForeColor = Color.Blue;
                lbl_Message.Value = "검색중...";

                // Stops a lot from being added twice: the scanned value is already upper case, and
                // each grid lot number is upper-cased before the comparison.
                for (int i = 0; i < Grid1.Rows.Count; i++)
                {
                    if (opn_LOT_SCAN.Value == Grid1.Rows[i].Cells["LOT_NO"].Value.ToString().ToUpper())
                    {
                        lbl_Message.ForeColor = Color.Red;
                        lbl_Message.Value = "이미 등록된 롯트입니다.";
                        return;
                    }
                }

                // Stock lookup for the plant and lot; the result may contain several rows, each of
                // which becomes one grid row.
                string parameter = "";
                parameter += "EXEC DBO.XUSP_MES_P0210P1_GET ";
                parameter = parameter + "@PLANT_CD='" + SqlText(sPLANT_CD) + "'" + ",";
                parameter = parameter + "@LOT_NO='" + SqlText(opn_LOT_SCAN.Value) + "'";

                DataTable dt = null;
                dt = new DataTable();

                string szResult = PririRix.DataBase.GetDataSql(sMainForm, parameter, ref dt, ref RetCode);

                // Any status other than OK carries a message whose first two characters are
                // dropped before it is shown.
                if (!szResult.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(szResult.Substring(2), "스캔롯트 재고현황 조회");
                    return;
                }

                if (dt != null)
                {
                    // With no stock rows, a second procedure checks whether lot information exists
                    // for this process group.
                    if (dt.Rows.Count == 0)
                    {
                        string param1 = "";
                        param1 += "EXEC DBO.XUSP_MES_P0210P1_GET_LOT_INFO ";
                        param1 = param1 + "@PLANT_CD='" + SqlText(sPLANT_CD) + "'" + ",";
                        param1 = param1 + "@WC_MGR='" + SqlText(sWC_MGR) + "'" + ",";
                        param1 = param1 + "@LOT_NO='" + SqlText(opn_LOT_SCAN.Value) + "'";

                        DataTable dt1 = null;
                        dt1 = new DataTable();

                        string szResult1 = PririRix.DataBase.GetDataSql(sMainForm, param1, ref dt1, ref RetCode);

                        if (!szResult1.Equals("OK"))
                        {
                            nsUsrFunction.UsrFunction.MessageBoxErr(szResult1.Substring(2), "스캔롯트 재고현황 조회");
                            return;
                        }

                        if (dt1 != null)
                        {
                            if (dt1.Rows.Count > 0)
                            {
                                // The second popup is opened only if lot information exists and
                                // the user answers Yes; otherwise dt stays empty and the no-stock
                                // message is shown below.
                                if (nsUsrFunction.UsrFunction.MessageBoxYesNo("기존시스템 롯트정보 정보를확인하겠습니까?", "롯트정보가 없습니다.") == DialogResult.Yes)
                                {
                                    POP_P0210P2 pForm2 = new POP_P0210P2();

                                    // Builds a one-row PassData table, the same layout this form
                                    // reads in SetLocalDefaultValue, so the second popup can be
                                    // started the same way.
                                    DataTable dtPassData = new DataTable("PassData");
                                    dtPassData.Columns.Add("PLANT_CD");
                                    dtPassData.Columns.Add("ITEM_CD");
                                    dtPassData.Columns.Add("ITEM_NM");
                                    dtPassData.Columns.Add("LOT_NO");
                                    dtPassData.Columns.Add("WC_MGR");
                                    dtPassData.Columns.Add("WORKER_ID");
                                    dtPassData.Columns.Add("LOT_QTY");
                                    dtPassData.Columns.Add("LOC_NO");

                                    dtPassData.Rows.Add();
                                    dtPassData.Rows[0]["PLANT_CD"] = sPLANT_CD;
                                    dtPassData.Rows[0]["ITEM_CD"] = dt1.Rows[0]["ITEM_CD"].ToString();
                                    dtPassData.Rows[0]["ITEM_NM"] = dt1.Rows[0]["ITEM_NM"].ToString();
                                    dtPassData.Rows[0]["LOT_NO"] = opn_LOT_SCAN.Value.ToString();
                                    dtPassData.Rows[0]["WC_MGR"] = sWC_MGR;
                                    dtPassData.Rows[0]["WORKER_ID"] = sWORKER_ID;
                                    dtPassData.Rows[0]["LOT_QTY"] = dt1.Rows[0]["LOT_QTY"].ToString();
                                    dtPassData.Rows[0]["LOC_NO"] = dt1.Rows[0]["LOC_NO"].ToString();
                                    
                                    pForm2.ResultData.Tables.Add(dtPassData);
                                    pForm2.MainForm = MainForm;
                                    pForm2.Start();
                                    // Modal call; this method waits here until the second popup
                                    // closes.
                                    DialogResult rs2 = pForm2.ShowDialog();

                                    if (rs2 == DialogResult.OK)
                                    {
                                        // After OK the original stock query is run again, so rows
                                        // registered in the second popup reach the grid through
                                        // the normal path below.
                                        dt = new DataTable();
                                        szResult = PririRix.DataBase.GetDataSql(sMainForm, parameter, ref dt, ref RetCode);

                                        if (!szResult.Equals("OK"))
                                        {
                                            nsUsrFunction.UsrFunction.MessageBoxErr(szResult.Substring(2), "스캔롯트 재고현황 조회");
                                            return;
                                        }
                                    }
                                    pForm2.Dispose();
                                }
                            }
                        }
                    }

                    if (dt != null)
                    {
                        // Row count before the insert; the existing rows will be moved down by the
                        // number of new rows.
                        int nRow = Grid1.Rows.Count;

                        if (dt.Rows.Count > 0)
                        {
                            int addRow = dt.Rows.Count;
                            // New rows go to the top. Example: with 2 existing rows and 3 results,
                            // 3 rows are appended (5 in all), then row 1 is copied to row 4 and
                            // row 0 to row 3, and rows 0 to 2 receive the results.
                            Grid1.Rows.Add(addRow);

                            // Runs from the last row upward so no row is overwritten before it has
                            // been copied. Only cell values move; cell styles stay with their
                            // positions.
                            for (int i = nRow - 1; i >= 0; i--)
                            {
                                Grid1.Rows[i + addRow].Cells["SAVE_FLAG"].Value = Grid1.Rows[i].Cells["SAVE_FLAG"].Value;
                                Grid1.Rows[i + addRow].Cells["ITEM_CD"].Value = Grid1.Rows[i].Cells["ITEM_CD"].Value;
                                Grid1.Rows[i + addRow].Cells["ITEM_NM"].Value = Grid1.Rows[i].Cells["ITEM_NM"].Value;
                                Grid1.Rows[i + addRow].Cells["LOC_NO"].Value = Grid1.Rows[i].Cells["LOC_NO"].Value;
                                Grid1.Rows[i + addRow].Cells["SL_NM"].Value = Grid1.Rows[i].Cells["SL_NM"].Value;
                                Grid1.Rows[i + addRow].Cells["WC_MGR"].Value = Grid1.Rows[i].Cells["WC_MGR"].Value;
                                Grid1.Rows[i + addRow].Cells["LOT_NO"].Value = Grid1.Rows[i].Cells["LOT_NO"].Value;
                                Grid1.Rows[i + addRow].Cells["INV_RETURN_QTY"].Value = Grid1.Rows[i].Cells["INV_RETURN_QTY"].Value;
                                Grid1.Rows[i + addRow].Cells["INV_EDIT_QTY"].Value = Grid1.Rows[i].Cells["INV_EDIT_QTY"].Value;
                                Grid1.Rows[i + addRow].Cells["INV_UNIT"].Value = Grid1.Rows[i].Cells["INV_UNIT"].Value;
                                Grid1.Rows[i + addRow].Cells["LOT_QTY"].Value = Grid1.Rows[i].Cells["LOT_QTY"].Value;
                                Grid1.Rows[i + addRow].Cells["INV_QTY"].Value = Grid1.Rows[i].Cells["INV_QTY"].Value;
                                Grid1.Rows[i + addRow].Cells["BAD_QTY"].Value = Grid1.Rows[i].Cells["BAD_QTY"].Value;
                                Grid1.Rows[i + addRow].Cells["INV_QTY_FULL"].Value = Grid1.Rows[i].Cells["INV_QTY_FULL"].Value;
                                Grid1.Rows[i + addRow].Cells["INV_EDIT_QTY_FULL"].Value = Grid1.Rows[i].Cells["INV_EDIT_QTY_FULL"].Value;
                            }

                            // Every value is stored as a string, and quantities are parsed again
                            // with Convert.ToDecimal wherever they are used.
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                Grid1.Rows[i].Cells["ITEM_CD"].Value = dt.Rows[i]["ITEM_CD"].ToString();
                                Grid1.Rows[i].Cells["ITEM_NM"].Value = dt.Rows[i]["ITEM_NM"].ToString();
                                Grid1.Rows[i].Cells["LOC_NO"].Value = dt.Rows[i]["LOC_NO"].ToString();
                                Grid1.Rows[i].Cells["LOT_NO"].Value = dt.Rows[i]["LOT_NO"].ToString();
                                Grid1.Rows[i].Cells["SL_NM"].Value = dt.Rows[i]["SL_NM"].ToString();
                                Grid1.Rows[i].Cells["WC_MGR"].Value = dt.Rows[i]["WC_MGR"].ToString();
                                Grid1.Rows[i].Cells["SAVE_FLAG"].Value = "";
                                // Unrounded stock, used later for the full-precision difference
                                // and passed as @INV_QTY on save. The difference starts at 0.
                                Grid1.Rows[i].Cells["INV_QTY_FULL"].Value = Convert.ToDecimal(dt.Rows[i]["INV_QTY"].ToString()).ToString();
                                Grid1.Rows[i].Cells["INV_EDIT_QTY_FULL"].Value = "0";

                                // KG and G units show two decimals and other units show none. For
                                // example, a stock of 12.344 KG shows as 12.34 while 12.344 stays
                                // in the hidden column.
                                if (dt.Rows[i]["INV_UNIT"].ToString().ToUpper() == "KG" || dt.Rows[i]["INV_UNIT"].ToString().ToUpper() == "G")
                                {
                                    Grid1.Rows[i].Cells["INV_RETURN_QTY"].Value = Convert.ToDecimal(dt.Rows[i]["INV_QTY"].ToString()).ToString("N2");
                                    Grid1.Rows[i].Cells["INV_EDIT_QTY"].Value = "0.00";
                                    Grid1.Rows[i].Cells["LOT_QTY"].Value = Convert.ToDecimal(dt.Rows[i]["LOT_QTY"].ToString()).ToString("N2");
                                    Grid1.Rows[i].Cells["INV_QTY"].Value = Convert.ToDecimal(dt.Rows[i]["INV_QTY"].ToString()).ToString("N2");
                                    Grid1.Rows[i].Cells["BAD_QTY"].Value = Convert.ToDecimal(dt.Rows[i]["BAD_QTY"].ToString()).ToString("N2");
                                }
                                else
                                {
                                    Grid1.Rows[i].Cells["INV_RETURN_QTY"].Value = Convert.ToDecimal(dt.Rows[i]["INV_QTY"].ToString()).ToString("N0");
                                    Grid1.Rows[i].Cells["INV_EDIT_QTY"].Value = "0";
                                    Grid1.Rows[i].Cells["LOT_QTY"].Value = Convert.ToDecimal(dt.Rows[i]["LOT_QTY"].ToString()).ToString("N0");
                                    Grid1.Rows[i].Cells["INV_QTY"].Value = Convert.ToDecimal(dt.Rows[i]["INV_QTY"].ToString()).ToString("N0");
                                    Grid1.Rows[i].Cells["BAD_QTY"].Value = Convert.ToDecimal(dt.Rows[i]["BAD_QTY"].ToString()).ToString("N0");
                                }

                                // Blue means the row belongs to this form's process group; red
                                // rows fail the check in Grid1_CellClick and cannot be edited.
                                if (dt.Rows[i]["WC_MGR"].ToString() == sWC_MGR)
                                {
                                    Grid1.Rows[i].Cells["SL_NM"].Style.ForeColor = Color.Blue;
                                }
                                else
                                {
                                    Grid1.Rows[i].Cells["SL_NM"].Style.ForeColor = Color.Red;
                                }
                                Grid1.Rows[i].Cells["INV_UNIT"].Value = dt.Rows[i]["INV_UNIT"].ToString();
                            }
                            // Highlights the first newly added row.
                            Grid1.Rows[0].Selected = true;

                            lbl_Message.ForeColor = Color.Blue;
                            lbl_Message.Value = "조회된 재고현황을 참조해서 수량을 수정 후 저장하세요";
                        }
                        else
                        {
                            // Shown both when no stock exists and when the second popup was
                            // declined or cancelled.
                            lbl_Message.ForeColor = Color.Red;
                            lbl_Message.Value = "롯트 재고 및 정보가 없습니다.";
                        }
                    }
                }

                // Recomputes the footer totals whenever the query gets past its early checks; an
                // exception skips this.
                Show_QTY_INFO();
            }
            catch (Exception f)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(f.Message, "스캔롯트 재고현황 조회");
            }
            finally
            {
                // Always restores the normal cursor, even after an early return.
                LoadingForm(false);
            }
        }

        private bool DBDelete()
        {
            return true;
        }


        private bool DBSave()
        {
            return DBSave_Move_Save();
        }

        /// <summary>
        /// Saves row by row until the first failure. Each row marked 수정 or 실패 is sent as its own
        /// command, so rows already saved stay saved when a later row fails. Returns true only if
        /// the loop finishes.
        /// </summary>
        private bool DBSave_Move_Save()
        {
            string szItemCD = "";
            string szLotNo = "";
            string szLocNo = "";
            string szInvQty = "0";
            string szEditQty = "0";
            decimal decEditQty = 0;

            try
            {
                LoadingForm(true);
                // Rows saved earlier hold 완료 and are skipped, so pressing Save again resends only
                // the failed and still-pending rows.
                for (int i = 0; i < Grid1.Rows.Count; i++)
                {
                    if (Grid1.Rows[i].Cells["SAVE_FLAG"].Value.ToString() == "수정" || Grid1.Rows[i].Cells["SAVE_FLAG"].Value.ToString() == "실패")
                    {
                        szItemCD = Grid1.Rows[i].Cells["ITEM_CD"].Value.ToString().ToUpper();
                        szLotNo = Grid1.Rows[i].Cells["LOT_NO"].Value.ToString();
                        szLocNo = Grid1.Rows[i].Cells["LOC_NO"].Value.ToString();
                        // Reads the hidden full-precision columns, not the rounded display
                        // columns.
                        szInvQty = Grid1.Rows[i].Cells["INV_QTY_FULL"].Value.ToString();
                        szEditQty = Grid1.Rows[i].Cells["INV_EDIT_QTY_FULL"].Value.ToString();
                        // The stored difference is new minus current, and it is sent with its sign
                        // flipped. Example: stock 100 and new value 95 give -5 in the grid, and
                        // @EDIT_QTY is 5.
                        decEditQty = Convert.ToDecimal(szEditQty) * -1;
                        szEditQty = decEditQty.ToString();

                        string szPgmID = "";

                        // The command string starts with a fixed prefix and the procedure name;
                        // the parts that follow are joined with two control characters.
                        szPgmID = "CM98";
                        szPgmID += "DBO.USP_MES_M_INV_MAST_CHANGE";

                        // Sections are separated by U+0004 and the fields inside a section by
                        // U+0008: a flag, the parameter names, their SQL types and then the values
                        // in the same order. The output parameter has no value, and three more
                        // U+0004 characters close the string. Names, types and values must stay in
                        // step when a parameter is added.
                        szPgmID = szPgmID + '\u0008' + "N" + '\u0004'
                            + "@PLANT_CD" + '\u0008'
                            + "@ITEM_CD" + '\u0008'
                            + "@LOT_NO" + '\u0008'
                            + "@LOC_NO" + '\u0008'
                            + "@INV_QTY" + '\u0008'
                            + "@EDIT_QTY" + '\u0008'
                            + "@WORKER_ID" + '\u0008'
                            + "@USER_ID" + '\u0008'
                            + "@RTN_MSG" + '\u0004'
                            + "V(4)" + '\u0008'
                            + "V(20)" + '\u0008'
                            + "V(30)" + '\u0008'
                            + "V(10)" + '\u0008'
                            + "N(18,6)" + '\u0008'
                            + "N(18,6)" + '\u0008'
                            + "V(13)" + '\u0008'
                            + "V(50)" + '\u0008'
                            + "V(200) OUTPUT" + '\u0004'
                            + sPLANT_CD + '\u0008'
                            + szItemCD + '\u0008'
                            + szLotNo + '\u0008'
                            + szLocNo + '\u0008'
                            + szInvQty + '\u0008'
                            + szEditQty + '\u0008'
                            + cboWorker.Value.ToString() + '\u0008'
                            + PririRix.nsGlobal.Global.USER_ID + '\u0008'
                            + '\u0004'
                            + '\u0004'
                            + '\u0004';

                        szPgmID = szPgmID ?? "";

                        // Runs the command through the helper using the server address and port
                        // held in the global work info.
                        string szResult = nsFuncUtil.FuncUtil.ExcuteSql(MainForm, szPgmID, PririRix.nsGlobal.Global.workinfo.szServerIP, PririRix.nsGlobal.Global.workinfo.szPortNo);

                        // [ 5. Query 결과에 따른 MessageBox 표출 함 ]
                        if (!szResult.Equals("OK"))
                        {
                            // On failure the row is marked red, selected and scrolled into view,
                            // and the loop stops; later rows are left unsent.
                            Grid1.Rows[i].Cells["SAVE_FLAG"].Value = "실패";
                            Grid1.Rows[i].Cells["LOT_NO"].Selected = true;
                            Grid1.Rows[i].Cells["SAVE_FLAG"].Style.ForeColor = Color.Red;
                            Grid1.FirstDisplayedScrollingRowIndex = i;
                            nsUsrFunction.UsrFunction.MessageBoxErr(szResult.Substring(2), "재고수정처리 저장 에러");
                            LoadingForm(false);
                            return false;
                        }
                        else
                        {
                            // A row marked 완료 is excluded from later saves and cannot be edited
                            // again (see Grid1_CellClick).
                            Grid1.Rows[i].Cells["SAVE_FLAG"].Value = "완료";
                            Grid1.Rows[i].Cells["SAVE_FLAG"].Style.ForeColor = Color.Blue;
                        }
                    }
                }


                // Shown once after the loop ends, even when no row was sent.
                nsUsrFunction.UsrFunction.MessageBoxInfo("재고수정 저장 되었습니다.", "저장완료");
            }
            catch (Exception f)
            {
                nsUsrFunction.UsrFunction.MessageBoxInfo(f.Message, "재고수정 저장 중 에러");
                LoadingForm(false);
                return false;
            }
            finally
            {
                LoadingForm(false);
            }

            return true;


        }



        /// <summary>
        /// Switches the cursor and pumps pending window messages with Application.DoEvents so the
        /// change is painted before a long call blocks the UI thread.
        /// </summary>
        private void LoadingForm(bool bVisible)
        {
            Cursor.Current = bVisible ? Cursors.WaitCursor : Cursors.Default;
            Application.DoEvents();
        }

        #region [이벤트]

        #region < 폼 or 버튼 이벤트 >

        /// <summary>
        /// Setting DialogResult on a modal form closes it; the caller sees Cancel.
        /// </summary>
        private void windowsForm1_CloseClick(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Pages the grid up by the number of fully visible rows, clamped at the top. Example: 5
        /// visible rows with the first shown row at 3 gives -2, so row 0 becomes the first shown.
        /// </summary>
        private void btn_Before_ButtonClick(object sender, EventArgs e)
        {
            int rowCount = Grid1.DisplayedRowCount(false);
            if (rowCount > 0)
            {
                int lastRow = Grid1.FirstDisplayedScrollingRowIndex - rowCount;
                if (lastRow < 0)
                {
                    Grid1.FirstDisplayedScrollingRowIndex = 0;
                }
                else
                {
                    Grid1.FirstDisplayedScrollingRowIndex = Grid1.FirstDisplayedScrollingRowIndex - rowCount;
                }
            }

            opn_LOT_SCAN.Focus();
        }

        /// <summary>
        /// Pages down by the visible row count, clamped to the last row. Example: 20 rows, 5
        /// visible and the first shown row at 17 gives 22, so row 19 becomes the first shown.
        /// </summary>
        private void btn_Next_ButtonClick(object sender, EventArgs e)
        {
            int rowCount = Grid1.DisplayedRowCount(false);
            if (rowCount > 0)
            {
                int lastRow = Grid1.FirstDisplayedScrollingRowIndex + rowCount;
                if (lastRow >= Grid1.Rows.Count)
                {
                    Grid1.FirstDisplayedScrollingRowIndex = Grid1.Rows.Count - 1;
                }
                else
                {
                    Grid1.FirstDisplayedScrollingRowIndex = lastRow;
                }
            }

            opn_LOT_SCAN.Focus();
        }

        /// <summary>
        /// Saves only when at least one row is pending; a fully successful save closes the dialog
        /// with OK, and a failed one keeps it open for a retry.
        /// </summary>
        private void but_OK_Click(object sender, System.EventArgs e)
        {
            if (GetGridSelectCount(Grid1) > 0)
            {
                if (DBSave() == true)
                {
                    this.DialogResult = DialogResult.OK;
                }
            }
            else
            {
                nsUsrFunction.UsrFunction.MessageBoxErr("수정된 롯트가 없습니다. ", "재고 선택");
                return;
            }
        }

        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Runs the same query path as a scan, using whatever is in the scan box.
        /// </summary>
        private void btn_Query_Click(object sender, System.EventArgs e)
        {
            DBQuery();
        }

        #endregion

        #region  입력 유효성 Validated

        /// <summary>
        /// Loads the current row into the edit panel or clears and locks the panel. Called with
        /// null arguments from DBQuery, so it reads Grid1.CurrentRow and not the event arguments.
        /// </summary>
        private void Grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (Grid1.CurrentRow == null)
            {
                return;
            }

            if (Grid1.CurrentRow.Cells["LOT_NO"].Value == null)
            {
                return;
            }

            // A row is editable only if it has a lot number, is not already saved, belongs to this
            // form's process group and has no defective quantity.
            if (Grid1.CurrentRow.Cells["LOT_NO"].Value.ToString() != "" && Grid1.CurrentRow.Cells["SAVE_FLAG"].Value.ToString() != "완료" && Grid1.CurrentRow.Cells["WC_MGR"].Value.ToString() == sWC_MGR && Convert.ToDecimal(Grid1.CurrentRow.Cells["BAD_QTY"].Value.ToString()) == 0)
            {
                lbl_LOT_NO.Value = Grid1.CurrentRow.Cells["LOT_NO"].Value.ToString();
                lbl_ITEM_CD.Value = Grid1.CurrentRow.Cells["ITEM_CD"].Value.ToString();
                lbl_ITEM_NM.Value = Grid1.CurrentRow.Cells["ITEM_NM"].Value.ToString();
                // The lot number and stock labels are set before the input value, so the
                // value-changed handler, if it runs, matches this row and compares against its
                // stock.
                if (Grid1.CurrentRow.Cells["INV_UNIT"].Value.ToString().ToUpper() == "KG" || Grid1.CurrentRow.Cells["INV_UNIT"].Value.ToString().ToUpper() == "G")
                {
                    lbl_LOT_QTY.Value = Convert.ToDecimal(Grid1.CurrentRow.Cells["LOT_QTY"].Value.ToString()).ToString("N2");
                    lbl_INV_QTY.Value = Convert.ToDecimal(Grid1.CurrentRow.Cells["INV_QTY"].Value.ToString()).ToString("N2");
                    opn_REAL_RETURN_QTY.Value = Convert.ToDecimal(Grid1.CurrentRow.Cells["INV_RETURN_QTY"].Value.ToString()).ToString("N2");
                }
                else
                {
                    lbl_LOT_QTY.Value = Convert.ToDecimal(Grid1.CurrentRow.Cells["LOT_QTY"].Value.ToString()).ToString("N0");
                    lbl_INV_QTY.Value = Convert.ToDecimal(Grid1.CurrentRow.Cells["INV_QTY"].Value.ToString()).ToString("N0");
                    opn_REAL_RETURN_QTY.Value = Convert.ToDecimal(Grid1.CurrentRow.Cells["INV_RETURN_QTY"].Value.ToString()).ToString("N0");
                }

                // Disabled again in the else branch, so only an eligible row can be edited.
                opn_REAL_RETURN_QTY.Enabled = true;
            }
            else
            { 
                // Resets the panel to zeros; the item code and name labels keep their previous
                // text.
                lbl_LOT_NO.Value = "";
                lbl_LOT_QTY.Value = "0";
                lbl_INV_QTY.Value = "0";
                opn_REAL_RETURN_QTY.Value = "0";
                lbl_EDIT_QTY.Value = "0";
                opn_REAL_RETURN_QTY.Enabled = false;
            }
        }



        #endregion

        #endregion // [이벤트] End

        /// <summary>
        /// Counts rows waiting to be saved, i.e. rows with a lot number marked 수정 or 실패; 완료 rows
        /// and untouched rows are not counted.
        /// </summary>
        private int GetGridSelectCount(DataGridView Grid)
        {
            int iRow = 0;

            for (int i = 0; i < Grid.Rows.Count; i++)
            {
                if (Grid.Rows[i].Cells["LOT_NO"].Value.ToString() != "")
                {
                    if (Grid.Rows[i].Cells["SAVE_FLAG"].Value.ToString() == "수정" || Grid.Rows[i].Cells["SAVE_FLAG"].Value.ToString() == "실패")
                    {
                        iRow++;
                    }
                }
            }
            return iRow;
        }

        #region [컨트롤 이벤트]


        /// <summary>
        /// Cleans and upper-cases the scanned text before the query, which the duplicate check
        /// relies on.
        /// </summary>
        private void opn_LOT_SCAN_EnterKeyDown(object sender, EventArgs e)
        {
            string szLOT_NO = "";
            szLOT_NO = opn_LOT_SCAN.Value;

            // The scanned text goes through the library's ScanLotReplace before it is used.
            szLOT_NO = PririRix.Util.ScanLotReplace(szLOT_NO);

            opn_LOT_SCAN.Value = szLOT_NO.ToUpper();

            DBQuery();
        }

        private void cboSL_CD_TO_SelectedValueChanged(object sender, EventArgs e)
        {
            opn_LOT_SCAN.Focus();
        }

        private void opn_ITEM_CD_OpenPopup(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Ignored while the form is loading; afterwards it keeps the chosen worker and moves focus
        /// back to the scan box.
        /// </summary>
        private void cboWorker_SelectedValueChanged(object sender, EventArgs e)
        {
            if (s_Loading)
            {
                return;
            }

            sWORKER_ID = cboWorker.Value;

            opn_LOT_SCAN.Focus();
        }

        #endregion [컨트롤 이벤트] END


        private void Grid1_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = (DataGridView)sender;
            Grid_RowMove(dgv, e);
        }

        /// <summary>
        /// Left button only: releasing the mouse above the current row pages up, and releasing it
        /// below pages down.
        /// </summary>
        private void Grid_RowMove(DataGridView Grid, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && Grid.CurrentRow != null)
            {
                if (Grid.CurrentRow.Index > e.RowIndex)
                {
                    btn_Before_ButtonClick(null, null);
                }
                else if (Grid.CurrentRow.Index < e.RowIndex)
                {
                    btn_Next_ButtonClick(null, null);
                }
            }
        }



        /// <summary>
        /// Recomputes the selected row whenever the entered quantity changes: the display
        /// difference, the hidden full-precision difference, the save flag and then the footer
        /// totals.
        /// </summary>
        private void opn_REAL_RETURN_QTY_ValueChanged(object sender, EventArgs e)
        {
            // An empty input is replaced by 0 and selected, so the number parsing below never sees
            // an empty string.
            if (opn_REAL_RETURN_QTY.Value == "")
            {
                opn_REAL_RETURN_QTY.Value = "0";
                opn_REAL_RETURN_QTY.SelectionStart = 0;
                opn_REAL_RETURN_QTY.SelectionLength = opn_REAL_RETURN_QTY.Value.Length;

            }

            if (Grid1.CurrentRow != null)
            {
                // The grid is updated only if the panel still shows the current row's lot; after
                // the panel is cleared this check stops the reset value 0 from being written into
                // a row.
                if (lbl_LOT_NO.Value.ToString() == Grid1.CurrentRow.Cells["LOT_NO"].Value.ToString())
                {
                    if (lbl_INV_QTY.Value == "")
                    {
                        lbl_INV_QTY.Value = "0";
                    }

                    // Example with unit EA: stock 100 and input 95 give a display difference of
                    // -5, and with a full stock of 100 the hidden difference is also -5.
                    decimal tmp_qty_1 = Convert.ToDecimal(opn_REAL_RETURN_QTY.Value);
                    decimal tmp_qty_2 = Convert.ToDecimal(lbl_INV_QTY.Value);
                    decimal tmp_qty_3 = tmp_qty_1 - tmp_qty_2;
                    decimal tmp_qty_full = Convert.ToDecimal(Grid1.CurrentRow.Cells[grid1_COLUMN.INV_QTY_FULL].Value.ToString());
                    decimal dec_qty_full = tmp_qty_1 - tmp_qty_full;

                    if (Grid1.CurrentRow.Cells["INV_UNIT"].Value.ToString().ToUpper() == "KG" || Grid1.CurrentRow.Cells["INV_UNIT"].Value.ToString().ToUpper() == "G")
                    {
                        lbl_EDIT_QTY.Value = tmp_qty_3.ToString("N2");
                    }
                    else
                    {
                        lbl_EDIT_QTY.Value = tmp_qty_3.ToString("N0");
                    }
                    // The input text is stored as typed, so the row shows the user's formatting
                    // until it is loaded again.
                    Grid1.CurrentRow.Cells["INV_RETURN_QTY"].Value = opn_REAL_RETURN_QTY.Value;
                    Grid1.CurrentRow.Cells["INV_EDIT_QTY"].Value = lbl_EDIT_QTY.Value;
                    Grid1.CurrentRow.Cells["INV_EDIT_QTY_FULL"].Value = dec_qty_full.ToString();


                    // A display difference of 0 can still hide a real difference. Example: stock
                    // 12.344 KG shows as 12.34, and keeping 12.34 gives 0.00 on screen but 12.34 -
                    // 12.344 = -0.004 in full precision, so the row is still marked 수정. Only an
                    // exact match clears the flag.
                    if (Convert.ToDecimal(Grid1.CurrentRow.Cells["INV_EDIT_QTY"].Value.ToString()) == 0)
                    {
                        if (Convert.ToDecimal(dec_qty_full.ToString()) != Convert.ToDecimal(lbl_EDIT_QTY.Value.ToString()))
                        {
                            Grid1.CurrentRow.Cells["SAVE_FLAG"].Value = "수정";
                            Grid1.CurrentRow.Cells["SAVE_FLAG"].Style.ForeColor = Color.Magenta;
                            Grid1.CurrentRow.Cells["INV_EDIT_QTY"].Style.ForeColor = Color.Red;
                        }
                        else
                        {
                            Grid1.CurrentRow.Cells["SAVE_FLAG"].Value = "";
                            Grid1.CurrentRow.Cells["SAVE_FLAG"].Style.ForeColor = Color.Black;
                            Grid1.CurrentRow.Cells["INV_EDIT_QTY"].Style.ForeColor = Color.Black;
                        }
                    }
                    else
                    {
                        Grid1.CurrentRow.Cells["SAVE_FLAG"].Value = "수정";
                        Grid1.CurrentRow.Cells["SAVE_FLAG"].Style.ForeColor = Color.Magenta;
                        Grid1.CurrentRow.Cells["INV_EDIT_QTY"].Style.ForeColor = Color.Red;
                    }

                    Show_QTY_INFO();
                }
            }
        }
        /// <summary>
        /// Sums five columns over every grid row and writes them to the footer labels; an empty
        /// grid gives zeros with no decimals.
        /// </summary>
        private void Show_QTY_INFO()
        {
            decimal dec_total_1 = 0;
            decimal dec_total_2 = 0;
            decimal dec_total_3 = 0;
            decimal dec_total_4 = 0;
            decimal dec_total_5 = 0;

            string unitcd = "";
            for (int i = 0; i < Grid1.Rows.Count; i++)
            {
                // The first two totals both add up the current stock column, so their labels show
                // the same number.
                dec_total_1 += Convert.ToDecimal(Grid1.Rows[i].Cells["INV_QTY"].Value);
                dec_total_2 += Convert.ToDecimal(Grid1.Rows[i].Cells["INV_QTY"].Value);
                dec_total_3 += Convert.ToDecimal(Grid1.Rows[i].Cells["INV_EDIT_QTY"].Value);
                dec_total_4 += Convert.ToDecimal(Grid1.Rows[i].Cells["INV_RETURN_QTY"].Value);
                dec_total_5 += Convert.ToDecimal(Grid1.Rows[i].Cells["BAD_QTY"].Value);
                // The unit of the last row decides the number of decimals for all totals.
                unitcd = Grid1.Rows[i].Cells["INV_UNIT"].Value.ToString();
            }

            if (unitcd.ToString().ToUpper() == "KG" || unitcd.ToString().ToUpper() == "G")
            {
                lbl_TOTAL_QTY.Value = dec_total_1.ToString("N2");
                lbl_T_GOOD_QTY.Value = dec_total_2.ToString("N2");
                lbl_T_EDIT_QTY.Value = dec_total_3.ToString("N2");
                lbl_T_GOOD_QTY2.Value = dec_total_4.ToString("N2");
                lbl_T_BAD_QTY.Value = dec_total_5.ToString("N2");
            }
            else
            {
                lbl_TOTAL_QTY.Value = dec_total_1.ToString("N0");
                lbl_T_GOOD_QTY.Value = dec_total_2.ToString("N0");
                lbl_T_EDIT_QTY.Value = dec_total_3.ToString("N0");
                lbl_T_GOOD_QTY2.Value = dec_total_4.ToString("N0");
                lbl_T_BAD_QTY.Value = dec_total_5.ToString("N0");
            }
        }

        /// <summary>
        /// Removes every grid row and resets the edit panel and prompt; the footer totals keep
        /// their last values.
        /// </summary>
        private void btn_RowCancel_ButtonClick(object sender, EventArgs e)
        {
            Grid1.ClearSelection();
            Grid1.Rows.Clear();

            lbl_LOT_NO.Value = "";
            lbl_ITEM_CD.Value = "";
            lbl_ITEM_NM.Value = "";
            lbl_LOT_QTY.Value = "0";
            lbl_INV_QTY.Value = "0";
            opn_REAL_RETURN_QTY.Value = "0";
            lbl_EDIT_QTY.Value = "0";
            lbl_Message.ForeColor = Color.Magenta;
            lbl_Message.Value = "재고 수정할 롯트를 입력하세요";
            opn_LOT_SCAN.Focus();
        }

        /// <summary>
        /// Focus goes to the scan box once the form is visible, so a scanner can type into it at
        /// once.
        /// </summary>
        private void Form_Shown(object sender, EventArgs e)
        {
            opn_LOT_SCAN.Focus();
        }

        /// <summary>
        /// Yellow shows that the scan box has focus; Leave turns it white again.
        /// </summary>
        private void opn_LOT_SCAN_Enter(object sender, EventArgs e)
        {
            opn_LOT_SCAN.BackColor = Color.Yellow;
        }

        private void opn_LOT_SCAN_Leave(object sender, EventArgs e)
        {
            opn_LOT_SCAN.BackColor = Color.White;
        }

        /// <summary>
        /// Selects the whole value so that the next input replaces it.
        /// </summary>
        private void opn_REAL_RETURN_QTY_Enter(object sender, EventArgs e)
        {
            opn_REAL_RETURN_QTY.SelectionStart = 0;
            opn_REAL_RETURN_QTY.SelectionLength = opn_REAL_RETURN_QTY.Value.Length;
        }

        /// <summary>
        /// The border shows whether the popup is active: orange while it is active and gray after
        /// Deactivate.
        /// </summary>
        private void POP_P0210P1_Activated(object sender, EventArgs e)
        {
            windowsForm1.BorderColor = Color.DarkOrange;
        }

        private void POP_P0210P1_Deactivate(object sender, EventArgs e)
        {
            windowsForm1.BorderColor = Color.Gray;
        }
    }
}
