/*
 * Runs a popup form that splits inventory lots. A worker scans lot numbers, enters a split
 * quantity for each, and submits the splits to the database, which then prints barcode labels for
 * the original lot and the new lot. Start must be called after ResultData holds a "PassData"
 * table: it reads the plant and work-centre codes, fills the worker combo and builds Grid1
 * columns. Scans go through opn_LOT_SCAN_EnterKeyDown, DBQuery and DBQuery_LOT_SCAN_STOCK, which
 * add rows to the top of Grid1. Clicking a row mirrors it into the detail labels, and
 * opn_SPLIT_QTY_ValueChanged writes edits back into that row. Submitting goes through DBSave and
 * DBSave_Move_Save, which call Label_Print for each lot it splits. Label_Print loads alBarcode,
 * and printDocument1's PrintPage handler draws one label per page and advances nCurrentIndex.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using PririRix;
using BranoVia;
using MES_SYS_B00;
using nsFuncUtil;
using nsUsrFunction;

namespace MES_APP_P06
{
	/// <summary>
	/// POP_P0601P1에 대한 요약 설명입니다.
	/// </summary>
	/// 
	public class POP_P0601P1 : System.Windows.Forms.Form
	{
		// 라벨발행여부
		bool bSelectedPrinted = false;
		// BarCode Array 속성
		ArrayList alBarcode = new ArrayList();
		/// <summary>
		/// Index into alBarcode of the label the next PrintPage call will draw;
		/// DBQuery_LabelPrint_Work_Lot_RetriveData resets it to 0, and Barcode_Print advances it or
		/// resets it after each page.
		/// </summary>
		int nCurrentIndex = 0;
        
		// PririRix.dll에 정의한 Global 클래스 생성
		private PririRix.nsGlobal.Global global = new PririRix.nsGlobal.Global();
		
		/// <summary>
		/// Plant code read from ResultData by SetLocalDefaultValue; it is sent with every stock,
		/// worker, split and label query, so it must be loaded before any of them run.
		/// </summary>
		private string sPLANT_CD = "";
		/// <summary>
		/// Work-centre manager code from ResultData; it filters the worker list and also chooses
		/// parts of the label layout in BarcodePrint_1030.
		/// </summary>
		private string sWC_MGR   = "";
		/// <summary>
		/// Sent as the last field of the label-print log in DBSave_LabelPrint_Save; nothing in this
		/// form assigns it beyond its initial value.
		/// </summary>
		private string sWC_CD    = "";
		/// <summary>
		/// Fallback user for the split procedure when no worker is chosen in cboWorker;
		/// cboWorker_SelectedValueChanged overwrites it with the selected worker.
		/// </summary>
		private string sUSER_ID  = "POPUSER";      


		/// <summary>
		/// Holds the input DataSet the caller passes in; SetLocalDefaultValue reads its "PassData"
		/// table, and ResultData exposes it to the caller.
		/// </summary>
		private System.Data.DataSet sResultData = new System.Data.DataSet();
		/// <summary>
		/// Explicit program id; an empty value makes PROGRAM_ID fall back to the runtime type name.
		/// </summary>
		private string   sPROGRAM_ID = ""; 
        
		/// <summary>
		/// Owner form handed to every PririRix.DataBase and FuncUtil call in this form.
		/// </summary>
		private System.Windows.Forms.Form sMainForm;

		/// <summary>
		/// Root layout of five rows: scan area, lot-info caption, detail panel, grid and command
		/// buttons.
		/// </summary>
		private System.Windows.Forms.TableLayoutPanel Panel_Doc_s1;
		private System.Windows.Forms.TableLayoutPanel Panel_Cmd;
		/// <summary>
		/// Pages Grid1 forward by one screen of rows.
		/// </summary>
		private BranoVia.TButton btn_Next;
		/// <summary>
		/// Pages Grid1 back by one screen of rows.
		/// </summary>
		private BranoVia.TButton btn_Before;
		/// <summary>
		/// Starts the split save through but_OK_Click.
		/// </summary>
		private BranoVia.TButton btn_Submit;
		/// <summary>
		/// Closes the form with DialogResult.Cancel through btn_Cancel_Click.
		/// </summary>
		private BranoVia.TButton btn_Cencel;
		private System.Windows.Forms.TableLayoutPanel Panel_Doc_S12;
		private System.Windows.Forms.TableLayoutPanel Panel_Doc_S121;
		private BranoVia.TLabel tLabel14;
		/// <summary>
		/// Grid of scanned lots; each row carries its split quantity, remaining quantity and save
		/// status, and the save loop reads these back.
		/// </summary>
		private System.Windows.Forms.DataGridView Grid1;
		private System.Windows.Forms.TableLayoutPanel Panel_Doc_S11;
		private System.Windows.Forms.TableLayoutPanel Panel_Doc_S111;
		
		private BranoVia.TLabel tLabel4;
		private BranoVia.TLabel tLabel3;
		private BranoVia.TLabel tLabel5;
		/// <summary>
		/// Scan input for lot numbers; pressing Enter runs the stock lookup, and the box is cleared
		/// after each lookup.
		/// </summary>
		private BranoVia.TOpenCombo opn_LOT_SCAN;
		/// <summary>
		/// Custom title bar whose Caption backs the Caption property and whose border colour tracks
		/// activation.
		/// </summary>
		private BranoVia.WindowsForm windowsForm1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		/// <summary>
		/// Shows the selected row's lot quantity; opn_SPLIT_QTY_ValueChanged subtracts the split
		/// from this value.
		/// </summary>
		private BranoVia.TLabel lbl_INV_QTY;
		private BranoVia.TLabel lbl_LOT_NO;
		private BranoVia.TLabel tLabel1;
		private BranoVia.TLabel tLabel6;
		private BranoVia.TLabel tLabel8;
		/// <summary>
		/// Worker selector filled from XUSP_MES_P0601P1_GET_DIV_WORKER; its value becomes the
		/// USER_ID sent with each split.
		/// </summary>
		private BranoVia.TCombo cboWorker;
		private BranoVia.TLabel tLabel12;
		/// <summary>
		/// Numeric entry for the split quantity of the current grid row; each change is pushed into
		/// that row's INV_SPLIT_QTY and INV_INV_TO_QTY cells.
		/// </summary>
		private BranoVia.TOpenCombo opn_SPLIT_QTY;
		
		private BranoVia.TLabel tLabel11;
		/// <summary>
		/// Shows the quantity left on the lot after the split, computed as lot quantity minus split
		/// quantity.
		/// </summary>
		private BranoVia.TLabel lbl_INV_TO_QTY;
		/// <summary>
		/// Removes the current grid row and clears the detail panel.
		/// </summary>
		private BranoVia.TButton btn_RowCancel;
		/// <summary>
		/// Status line for scan results; blue for progress and success, red for duplicates and lots
		/// not found.
		/// </summary>
		private BranoVia.TLabel lbl_Message;
		private BranoVia.TLabel lbl_LOC_NM;
		private BranoVia.TLabel tLabel2;
		private BranoVia.TLabel lbl_ITEM_CD;
		private BranoVia.TLabel lbl_ITEM_NM;
		private BranoVia.TLabel lbl_INV_UNIT;
		private BranoVia.TLabel lbl_LOC_NO;
        /// <summary>
        /// Used when no printer name is configured, so the label pages are shown on screen instead
        /// of sent to a printer.
        /// </summary>
        private PrintPreviewDialog printPreviewDialog1;
        /// <summary>
        /// Label document whose PrintPage handler draws one entry of alBarcode per page.
        /// </summary>
        private PrintDocument printDocument1;
        private PageSetupDialog pageSetupDialog1;
        /// <summary>
        /// Bound to printDocument1 through its Document property; Label_Print sets its PrinterName
        /// so that printDocument1.Print goes to the configured printer.
        /// </summary>
        private PrintDialog printDialog1;

        // 바코드출력 X,Y 여백
        float XGab = 0;
        /// <summary>
        /// Together with XGab, an offset in millimetres added to every label coordinate; both label
        /// layouts reset them to 0 before drawing.
        /// </summary>
        float YGab = 0;
		/// <summary>
		/// Designer container released in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only builds the controls; the form holds no data until the caller sets ResultData and
		/// calls Start.
		/// </summary>
		public POP_P0601P1()
		{
			InitializeComponent();
		}

		private void Form_Load(object sender, System.EventArgs e)
		{
		}

        #region TGSCORE 코드 (수정 금지)

        /// <summary>
        /// Owner form passed to the database helpers; callers set it before Start so that queries
        /// have an owner.
        /// </summary>
        [Category("시작변수"), Description("파라메터 전달 및 결과값 반환을 위해 사용합니다.")]
        public System.Windows.Forms.Form MainForm
        {
            get
            {
                return sMainForm;
            }
            set
            {
                sMainForm = value;
            }
        }

        [Category("시작변수"), Description("프로그램 메뉴 ID 입니다.")]
        public string PROGRAM_ID
        {
            get
            {
                // An empty id means none was assigned, so the full type name stands in as the
                // program id.
                if(sPROGRAM_ID == "")
                    return this.GetType().ToString();
                else
                    return sPROGRAM_ID;
            }
            set
            {
                sPROGRAM_ID = value;
            }
        }

        /// <summary>
        /// Always the runtime type name; there is no setter.
        /// </summary>
        [Category("시작변수"), Description("프로그램 Type 입니다.")]
        public string PROGRAM_TYPE
        {
            get
            {
                return this.GetType().ToString();
            }
        }

        /// <summary>
        /// Callers set this before Start; SetLocalDefaultValue needs a "PassData" table with at
        /// least one row here.
        /// </summary>
        [Category("시작변수"), Description("파라메터 전달 및 결과값 반환을 위해 사용합니다.")]
        public System.Data.DataSet ResultData
        {
            get
            {
                return sResultData;
            }
            set
            {
                sResultData = value;
            }
        }

        /// <summary>
        /// Reads and writes the title text on windowsForm1 rather than the Form's own Text.
        /// </summary>
        [Category("시작변수"), Description("폼 이름을 설정 및 반환을 위해 사용합니다.")]
        public string Caption
        {
            get
            {
                return windowsForm1.Caption;
            }
            set
            {
                windowsForm1.Caption = value;
            }
        }
        
        #endregion

        #region Main Function

        /// <summary>
        /// 폼로드시 컨트롤 초기화 작업
        /// </summary>
        private void initControl()
		{
			// Order matters: plant and work-centre codes must be loaded before GatheringComboData,
			// because the worker query filters on them.
			InitLocalVariables();
            SetLocalDefaultValue();

			// Fills the worker combo, then InitSpreadSheet builds the grid columns that scanning
			// later fills.
			GatheringComboData();
			InitSpreadSheet();
		}
        /// <summary>
        /// 프로그램의 최초 시작화면 개시....
        /// </summary>
        public void Start()
        {
            // Loads the passed-in values, the worker list and the grid layout, then runs InitData,
            // which does nothing for this form.
            initControl();
            InitData();
        }
        /// <summary> 로컬변수 초기화 </summary>
        protected void InitLocalVariables()
        {                        
        }
        /// <summary> 로컬변수 초기화 </summary>
        protected void SetLocalDefaultValue()
        {
            // ResultData starts as an empty DataSet, so this check passes even when no caller data
            // was given; Tables["PassData"] must exist and have a row 0, or the next line throws.
            if(sResultData != null)
            {
                // Only row 0 of PassData is read; any further rows are ignored.
                sPLANT_CD = sResultData.Tables["PassData"].Rows[0]["PLANT_CD"].ToString();
                sWC_MGR   = sResultData.Tables["PassData"].Rows[0]["WC_MGR"].ToString();
            }
        }
        /// <summary>
        /// 콤보에 넣을 스트링값을 DB에서 조회한다.
        /// </summary>
		protected void GatheringComboData()
		{
            //작업자  
            Fnc_crt_combo(cboWorker, "", "WORKER", 0, "작업자", "작업자명", "작업자 선택");
        }

        /// <summary>
        /// 콤보에 필요한 DATA CHEUCK 후 보텀 호출
        /// </summary>
        /// <param name="combo"> TCombo </param>
        /// <param name="MAJOR_CD"> MAJOR_CD </param>
        /// <param name="FLAG"> FALG </param>
        /// <param name="idx"> int 처럼 </param>
        private void Fnc_crt_combo(BranoVia.TCombo combo, string MAJOR_CD, string FLAG, int idx)
        {
            // Convenience overload that passes the generic captions 코드, 코드명 and 코드선택 to the full
            // overload.
            Fnc_crt_combo(combo, MAJOR_CD, FLAG, idx, "코드", "코드명", "코드선택");
        }
        /// <summary>
        /// 콤보에 넣을 값, 방식을 분류 함.
        /// </summary>
        /// <param name="combo">TCombo</param>
        /// <param name="MAJOR_CD">MAJOR_CD</param>
        /// <param name="FLAG">FALG</param>
        /// <param name="idx">int 처럼</param>
        /// <param name="p_ValueCaption">코드</param>
        /// <param name="p_DisplayCaption">코드명</param>
        /// <param name="p_Caption">코드선택</param>
        private void Fnc_crt_combo(BranoVia.TCombo combo, string MAJOR_CD, string FLAG, int idx, string p_ValueCaption, string p_DisplayCaption, string p_Caption)
        {
            // Clears old items first so that a repeated call does not stack entries on top of the
            // earlier list.
            combo.Clear();

            // Default bindings to columns named code and name; a FLAG branch replaces them when
            // its result set uses other column names.
            string ValueMember = "code";
            string DisplayMember = "name";
            System.Data.DataTable TmpdataTable = null;
            TmpdataTable = new System.Data.DataTable();

            string sSql = "";
            // Only WORKER builds a query; any other FLAG leaves sSql empty and keeps the default
            // code/name bindings.
            switch (FLAG)
            {
                case "WORKER":
                    // The stored procedure is called as inline EXEC text with named parameters, so
                    // each value is quoted by hand.
                    sSql = "EXEC DBO.XUSP_MES_P0601P1_GET_DIV_WORKER ";
                    // Single quotes are doubled so that a value containing a quote stays inside
                    // its SQL string literal.
                    sSql += "@PLANT_CD='" + sPLANT_CD.Replace("'", "''") + "',";
                    sSql += "@WC_MGR='" + sWC_MGR.Replace("'", "''") + "'";    
                    // Worker rows bind USER_ID as the value and EMP_DESC as the display text, so
                    // cboWorker.Value later yields the user id sent to the split procedure.
                    ValueMember = "USER_ID";
                    DisplayMember = "EMP_DESC";

                    break;

                default:
                    break;
            }

            string sErrCode;

            try
            {
                int rowsaffected = 0;
                // Fills TmpdataTable by reference; the returned code is not checked here, and only
                // a thrown exception leaves the combo unbound.
                sErrCode = PririRix.DataBase.GetDataSql(sMainForm, sSql, ref TmpdataTable, ref rowsaffected);
            }
            catch (Exception ex)
            {
                // On an exception the combo stays cleared and unbound, and the error is shown
                // under the 기준정보조회 title.
                nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "기준정보조회");
                return;
            }

            // TmpdataTable is created above, so this branch runs whenever the query did not throw.
            if (TmpdataTable != null)
            {
                // DataSource is set before ValueMember and DisplayMember, so both names refer to
                // columns of the new table.
                combo.DataSource = TmpdataTable;
                combo.ValueMember = ValueMember;
                combo.DisplayMember = DisplayMember;
                combo.DisplayCaption = p_DisplayCaption;
                combo.ValueCaption = p_ValueCaption;
                combo.Caption = p_Caption;
                // A negative idx leaves nothing selected; GatheringComboData passes 0, which
                // preselects the first worker.
                if (idx >= 0)
                    combo.SelectedIndex = idx;
            }
        }
        /// <summary>
        /// 그리드 색상(ROW COLOR 특정 ROW 만 색상 지정 시)
        /// </summary>
        /// <param name="pvStartRow"></param>
        /// <param name="pvEndRow"></param>
        private void SetSpreadColor(int pvStartRow, int pvEndRow)
        {
        }
        /// <summary>
        /// 그리드 초기화
        /// </summary>
		private void InitSpreadSheet()
		{
            // 1. INITIAL GRID SETTING
			InitSpreadSheet(1);
		}
        /// <summary>
        /// 타일별 그리드 초기화
        /// </summary>
        /// <param name="p_GridIndex"></param>
        private void InitSpreadSheet(int p_GridIndex)
        {
            //1. 기본 정보
            if (p_GridIndex == 1)
            {

                // Clearing first lets InitSpreadSheet be called again without duplicating columns.
                Grid1.Columns.Clear();
                //Grid Header color 바꾸기, 폰트도
                DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
                // This header style replaces the designer's ColumnHeadersDefaultCellStyle, so the
                // header font becomes 12pt instead of 15.75pt.
                columnHeaderStyle.BackColor = System.Drawing.Color.Beige;
                columnHeaderStyle.Font      = new Font("맑은 고딕", 12F);
                Grid1.ColumnHeadersDefaultCellStyle = columnHeaderStyle;


                // 행번호 삭제
                Grid1.RowHeadersVisible = false;

                // Column names must match grid1_COLUMN and the cell names used by the save loop,
                // because cells are always looked up by name.
                Grid1.Columns.Add(SetColumnEdit("SAVE_FLAG" , "저장"              , 50));
                Grid1.Columns.Add(SetColumnEdit("LOT_NO"    , "LOT_NO"            , 200));
                Grid1.Columns.Add(SetColumnEdit("ITEM_CD"   , "품번"              , 180));
                Grid1.Columns.Add(SetColumnEdit("ITEM_NM"   , "품명"              , 140));
                // A width of 0 makes SetColumnEdit hide the column; LOC_NO is still filled and
                // shown in lbl_LOC_NO.
                Grid1.Columns.Add(SetColumnEdit("LOC_NO"    , "적치장"            , 0  ));
                Grid1.Columns.Add(SetColumnEdit("INV_QTY"   , "롯트수량"          , 80 ));
                Grid1.Columns.Add(SetColumnEdit("INV_UNIT"  , "단위"              , 50 ));
                Grid1.Columns.Add(SetColumnEdit("INV_SPLIT_QTY", "분할수량"       , 80 ));
                Grid1.Columns.Add(SetColumnEdit("INV_INV_TO_QTY", "롯트잔량"        , 80 ));
                Grid1.Columns.Add(SetColumnEdit("LOC_NM"    , "창고"              , 100));
                
                // N0 formatting here applies only to numeric cell values; the scan code stores
                // preformatted strings, so KG and G rows keep their two decimals.
                Grid1.Columns["INV_SPLIT_QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid1.Columns["INV_SPLIT_QTY"].DefaultCellStyle.Format = "N0";
                Grid1.Columns["INV_INV_TO_QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid1.Columns["INV_INV_TO_QTY"].DefaultCellStyle.Format = "N0";
                Grid1.Columns["INV_QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                Grid1.Columns["INV_QTY"].DefaultCellStyle.Format = "N0";

                                
                // Hides LOC_NO again, on top of the hiding that SetColumnEdit already did for
                // width 0.
                Grid1.Columns["LOC_NO"].Visible = false;

                // Column sizing is handed to the shared grid helper in PririRix after every column
                // has been added.
                PririRix.Util.Grid_Resize(Grid1);

            }
            
        }

        /// <summary>
        /// 폼 초기화
        /// </summary>
		public void InitData()
		{
		}

        #region 그리드 컬럼 생성(SetColumnEdit, SetColumnImage)

        /// <summary>
        /// 그리드 텍스트 컬럼 생성
        /// </summary>
        /// <param name="ColumnName">컬럼이름</param>
        /// <param name="HeaderText">헤더텍스트</param>
        /// <param name="Width">넓이</param>
        /// <returns></returns>
        private DataGridViewColumn SetColumnEdit(string ColumnName, string HeaderText, int Width)
        {
            // Plain text column; Grid1 is ReadOnly, so cells change only through code.
            DataGridViewColumn tk = new DataGridViewColumn();

            tk.Name = ColumnName;
            tk.HeaderText = HeaderText;
            // A requested width below MinimumWidth would throw, so it is raised to the minimum,
            // e.g. 0 becomes MinimumWidth and the column is then hidden.
            tk.Width = Math.Max(Width, tk.MinimumWidth);    // mono: MinimumWidth 보다 작으면 예외

            DataGridViewCell c = new DataGridViewTextBoxCell();
            tk.CellTemplate = c;

            // Width 0 means the column is hidden, so a caller can keep a data column out of view
            // while still addressing it by name.
            if (Width == 0)
            {
                tk.Visible = false;
            }
            else
            {
                tk.Visible = true;
            }

            return tk;
        }

        /// <summary>
        /// 그리드 이미지 컬럼 생성
        /// </summary>
        /// <param name="ColumnName"></param>
        /// <param name="HeaderText"></param>
        /// <param name="Width"></param>
        /// <returns></returns>
        private DataGridViewColumn SetColumnImage(string ColumnName, string HeaderText, int Width)
        {
            // Same as SetColumnEdit, but builds an image column whose cells use
            // DataGridViewImageCell.
            DataGridViewImageColumn tk = new DataGridViewImageColumn();

            tk.Name = ColumnName;
            tk.HeaderText = HeaderText;
            tk.Width = Math.Max(Width, tk.MinimumWidth);    // mono: MinimumWidth 보다 작으면 예외

            DataGridViewCell c = new DataGridViewImageCell();
            tk.CellTemplate  = c;

            if (Width == 0)
            {
                tk.Visible = false;
            }
            else
            {
                tk.Visible = true;
            }

            return tk;
        }
        #endregion
        #region DB SEARCH + SAVE + DELETE

        /// <summary>
        /// db에서 그리드로 조회하는 함수
        /// </summary>
        //db 에서 그리드로 조회하는 함수
        private bool DBQuery()
        {
            // Runs the stock lookup for the scanned lot, refreshes the detail panel from the
            // current row, then clears the scan box for the next scan.
            DBQuery_LOT_SCAN_STOCK();
            // Passing nulls reuses the click handler only to copy Grid1.CurrentRow into the detail
            // labels; the handler ignores its arguments.
            Grid1_CellClick(null, null);

            // Cleared even when the lookup failed or found a duplicate, so every scan starts from
            // an empty box.
            opn_LOT_SCAN.Value = "";
            return true;
        }

        /// <summary>
        /// Adds the stock rows of the scanned lot at the top of Grid1, pushing existing rows down,
        /// and reports the outcome in lbl_Message.
        /// </summary>
        private void DBQuery_LOT_SCAN_STOCK()
        {
            int rowsaffected = 0;

            try
            {

                // An empty scan does nothing; the finally block still resets the cursor.
                if (opn_LOT_SCAN.Value == "") return;
                string sSql;
                lbl_Message.ForeColor = Color.Blue;
                lbl_Message.Value = "검색중...";

                // 재고 검색
                // 방금 스캔한 롯트와 동일한 롯트 스캔 있는지 확인
                for (int i = 0; i < Grid1.Rows.Count; i++)
                {
                    // Duplicate check against rows already scanned; the scan value was uppercased
                    // in opn_LOT_SCAN_EnterKeyDown, and the grid value is uppercased here, so
                    // matching ignores case.
                    if (opn_LOT_SCAN.Value == Grid1.Rows[i].Cells[grid1_COLUMN.LOT_NO].Value.ToString().ToUpper())
                    {
                        lbl_Message.ForeColor = Color.Red;
                        lbl_Message.Value = "이미 등록된 롯트입니다.";
                        return;
                    }

                }

                // 동일한 롯트 이미 스캔되어 있는 것이 없다면 재고 조회
                sSql = "";
                // Stock lookup for one lot; the procedure may return more than one row, and every
                // row returned is added to the grid.
                sSql += "EXEC DBO.XUSP_MES_P0601P1_GET ";
                sSql += "@PLANT_CD='"        + sPLANT_CD.Replace("'", "''") + "',";
                sSql += "@LOT_NO='"          + opn_LOT_SCAN.Value.Replace("'", "''") + "'";

                System.Data.DataTable userSqlDataTable = null;                
                userSqlDataTable = new System.Data.DataTable();

                // The helper reports success as "OK"; any other code carries a two-character
                // prefix that the next lines strip before showing the message.
                string sErrCode = PririRix.DataBase.GetDataSql(sMainForm, sSql, ref userSqlDataTable , ref rowsaffected);
                // On failure no rows are added and the old grid contents remain.
                if (!sErrCode.Equals("OK"))
                {
                    // Substring(2) drops the first two characters of the error code and shows the
                    // remaining message text.
                    nsUsrFunction.UsrFunction.MessageBoxErr(sErrCode.Substring(2), "스캔롯트 재고현황 조회");
                    return;
                }



                if (userSqlDataTable != null)
                {
                    // Row count before insertion; the rows at 0..iToRow-1 are the ones that get
                    // shifted.
                    int iToRow = Grid1.Rows.Count;

                    if (userSqlDataTable.Rows.Count > 0)
                    {
                        int iAddRow = userSqlDataTable.Rows.Count;
                        // Appends iAddRow blank rows at the bottom, which makes room to shift the
                        // existing rows down before the new ones are written at the top.
                        Grid1.Rows.Add(iAddRow);

                        // j walks the old rows from the last one upward, and i walks the target
                        // rows from the new last row upward.
                        int j = iToRow - 1;

                        // Copies bottom-up so that no row is overwritten before it is moved.
                        // Example: 2 old rows and 1 new row gives 3 rows; row 1 goes to row 2,
                        // then row 0 goes to row 1, freeing row 0.
                        for (int i = (iToRow + iAddRow) - 1; j >= 0; i--)
                        {
                            Grid1.Rows[i].Cells[grid1_COLUMN.SAVE_FLAG].Value = Grid1.Rows[j].Cells[grid1_COLUMN.SAVE_FLAG].Value;
                            Grid1.Rows[i].Cells[grid1_COLUMN.ITEM_CD   ].Value = Grid1.Rows[j].Cells[grid1_COLUMN.ITEM_CD   ].Value;
                            Grid1.Rows[i].Cells[grid1_COLUMN.ITEM_NM   ].Value = Grid1.Rows[j].Cells[grid1_COLUMN.ITEM_NM   ].Value;
                            Grid1.Rows[i].Cells[grid1_COLUMN.LOC_NO    ].Value = Grid1.Rows[j].Cells[grid1_COLUMN.LOC_NO    ].Value;
                            Grid1.Rows[i].Cells[grid1_COLUMN.LOT_NO  ].Value = Grid1.Rows[j].Cells[grid1_COLUMN.LOT_NO  ].Value;
                            Grid1.Rows[i].Cells[grid1_COLUMN.INV_SPLIT_QTY ].Value = Grid1.Rows[j].Cells[grid1_COLUMN.INV_SPLIT_QTY ].Value;
                            Grid1.Rows[i].Cells[grid1_COLUMN.INV_INV_TO_QTY ].Value = Grid1.Rows[j].Cells[grid1_COLUMN.INV_INV_TO_QTY ].Value;
                            Grid1.Rows[i].Cells[grid1_COLUMN.INV_UNIT  ].Value = Grid1.Rows[j].Cells[grid1_COLUMN.INV_UNIT  ].Value;
                            Grid1.Rows[i].Cells[grid1_COLUMN.INV_QTY  ].Value = Grid1.Rows[j].Cells[grid1_COLUMN.INV_QTY  ].Value;
                            Grid1.Rows[i].Cells[grid1_COLUMN.LOC_NM   ].Value = Grid1.Rows[j].Cells[grid1_COLUMN.LOC_NM   ].Value;                            

                            j--;
                        }

                        // j restarts at 0; it serves as both the target grid row and the source
                        // result row, so new lots fill rows 0..n-1 in query order.
                        j = 0;
                        // i only counts n passes; all writes in the loop use j.
                        for (int i = iToRow; i < iToRow + userSqlDataTable.Rows.Count; i++)
                        {
                            Grid1.Rows[j].Cells[grid1_COLUMN.ITEM_CD   ].Value = userSqlDataTable.Rows[j]["ITEM_CD"   ].ToString();
                            Grid1.Rows[j].Cells[grid1_COLUMN.ITEM_NM   ].Value = userSqlDataTable.Rows[j]["ITEM_NM"   ].ToString();
                            Grid1.Rows[j].Cells[grid1_COLUMN.LOC_NO    ].Value = userSqlDataTable.Rows[j]["LOC_NO"    ].ToString();
                            Grid1.Rows[j].Cells[grid1_COLUMN.LOT_NO  ].Value = userSqlDataTable.Rows[j]["LOT_NO"    ].ToString();
                            Grid1.Rows[j].Cells[grid1_COLUMN.SAVE_FLAG ].Value = "";

                            // Weight units get two decimals; every other unit is shown as a whole
                            // number.
                            if(userSqlDataTable.Rows[j]["INV_UNIT"].ToString().ToUpper() == "KG"
                                || userSqlDataTable.Rows[j]["INV_UNIT"].ToString().ToUpper() == "G")
                            {                                
                                // Split starts at zero, so a new row is not saved until a positive
                                // split quantity is entered.
                                Grid1.Rows[j].Cells[grid1_COLUMN.INV_SPLIT_QTY].Value = "0.00";
                                // Before any split the remainder equals the full lot quantity,
                                // e.g. 12.5 KG is stored as 12.50 in both cells; the N formats use
                                // the current culture's separators.
                                Grid1.Rows[j].Cells[grid1_COLUMN.INV_INV_TO_QTY].Value = System.Convert.ToDecimal(userSqlDataTable.Rows[j]["INV_QTY"].ToString()).ToString("N2");
                                Grid1.Rows[j].Cells[grid1_COLUMN.INV_QTY].Value = System.Convert.ToDecimal(userSqlDataTable.Rows[j]["INV_QTY"].ToString()).ToString("N2");
                            }
                            else
                            {                               
                                Grid1.Rows[j].Cells[grid1_COLUMN.INV_SPLIT_QTY].Value = "0";
                                Grid1.Rows[j].Cells[grid1_COLUMN.INV_INV_TO_QTY].Value = System.Convert.ToDecimal(userSqlDataTable.Rows[j]["INV_QTY"].ToString()).ToString("N0");
                                Grid1.Rows[j].Cells[grid1_COLUMN.INV_QTY].Value = System.Convert.ToDecimal(userSqlDataTable.Rows[j]["INV_QTY"].ToString()).ToString("N0");
                            }
                            
                            Grid1.Rows[j].Cells[grid1_COLUMN.INV_UNIT  ].Value = userSqlDataTable.Rows[j]["INV_UNIT"  ].ToString();
                            Grid1.Rows[j].Cells[grid1_COLUMN.LOC_NM    ].Value = userSqlDataTable.Rows[j]["LOC_NM"    ].ToString();

                            


                            j++;
                        }

                        // Success message; the scan box is cleared afterwards by DBQuery.
                        lbl_Message.ForeColor = Color.Blue;
                        lbl_Message.Value = "등록!! " + "다음 롯트를 입력하세요.";
                    }

                    else
                    {
                        // The query succeeded but returned no rows, so the lot has no stock or
                        // does not exist and the grid is unchanged.
                        lbl_Message.ForeColor = Color.Red;
                        lbl_Message.Value = "롯트 재고 및 정보가 없습니다.";
                    }

                }
                // 재고 검색 끝        


            }
            catch (Exception ex)
            {
                // Any exception, such as a non-numeric INV_QTY from the query, is shown as a
                // message, and rows added before it stay in the grid.
                nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "스캔롯트 재고현황 조회");
            }
            finally
            {
                // Restores the default cursor on every exit path, including the early returns for
                // an empty scan and a duplicate.
                LoadingForm(false);
            }


            return;
        }


        /// <summary>
        /// db에서 삭제하는 함수
        /// </summary>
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
        /// Re-entry guard for DBSave; LoadingForm calls Application.DoEvents during the save, which
        /// can dispatch a second submit click before the first save finishes.
        /// </summary>
        private bool bSaving = false;

        /// <summary>
        /// db를 저장/수정/삭제하는 함수
        /// </summary>
		private bool DBSave()
		{
            // A save already in progress makes the call return false, so but_OK_Click neither
            // saves twice nor closes the form.
            if (this.bSaving) return false;
            this.bSaving = true;
            try
            {
                // The finally block clears the flag whether the save returns or throws.
                return DBSave_Move_Save();
            }
            finally
            {
                this.bSaving = false;
            }
		}

        /// <summary>
        /// db를 저장하는 함수
        /// </summary>
        private bool DBSave_Move_Save()
        {
            // Per-row values reused across iterations of the save loop.
            string sLOT_NO = "";
            string sSPLIT_QTY = "0";
            // Local user id; it shadows the field of the same name, which is read only as the
            // fallback through this.sUSER_ID.
            string sUSER_ID = "";
            #region 분할 저장

            try
            {
                
                // The cursor is reset in finally; the early-return paths also reset it themselves.
                LoadingForm(true);

                // An empty worker selection falls back to the field value, which is POPUSER unless
                // cboWorker_SelectedValueChanged changed it.
                if(cboWorker.Value == "")
                {
                    sUSER_ID = this.sUSER_ID;
                }
                else
                {
                    sUSER_ID = cboWorker.Value;
                }

                // Rows are processed top to bottom, so the newest scans are split first.
                for (int i = 0; i < Grid1.Rows.Count; i++)
                {
                    // 이미 저장 처리되었거나 저장 처리할 하목이 없다면 넘어감
                    if (!(Grid1.Rows[i].Cells["SAVE_FLAG"].Value.ToString() == "" || Grid1.Rows[i].Cells["SAVE_FLAG"].Value.ToString() == "실패"))
                        continue;

                    // Cells are read by column name, so these names must match those given in
                    // InitSpreadSheet.
                    sLOT_NO   = Grid1.Rows[i].Cells["LOT_NO"].Value.ToString();
                    // The split quantity string is sent unchanged as the procedure value, after
                    // the numeric check below.
                    sSPLIT_QTY = Grid1.Rows[i].Cells["INV_SPLIT_QTY"].Value.ToString();

                    // 분할수량이 0이하면 처리할 필요 없음
                    if (System.Convert.ToDouble(sSPLIT_QTY) <= 0) continue;

                    //프로시져 형식 지정                    
                    string sProcedure = "";
                    // Builds the argument string that GetDataSqlProcedur parses: sections end with
                    // (char)4 and items inside a section end with (char)8.
                    sProcedure += "DBO.XUSP_MES_M_DIV_LOT_INSERT";

                    // 변수 형식 지정
                    sProcedure += "" + (char)(8)
                        + "Q" + (char)(4);

                    // Parameter names; the next section must list the types in the same order.
                    sProcedure += "@PLANT_CD" + (char)(8);
                    sProcedure += "@LOT_NO" + (char)(8);
                    sProcedure += "@INV_SU" + (char)(8);
                    sProcedure += "@USER_ID" + (char)(8);
                    sProcedure += "@RTN_MSG" + (char)(4);

                    // Types in parameter order; @INV_SU allows two decimal places, so a KG split
                    // of 2.50 fits.
                    sProcedure += "V(4)" + (char)(8);
                    sProcedure += "V(20)" + (char)(8);
                    sProcedure += "N(13,2)" + (char)(8);
                    sProcedure += "V(50)" + (char)(8);
                    sProcedure += "V(200) OUTPUT" + (char)(4);

                    // Values in parameter order; @RTN_MSG gets an empty value because it is an
                    // output parameter.
                    sProcedure += sPLANT_CD + (char)(8);
                    sProcedure += sLOT_NO + (char)(8);
                    sProcedure += sSPLIT_QTY + (char)(8);
                    sProcedure += sUSER_ID + (char)(8);
                    // Closes the values section; the two empty sections that follow complete the
                    // string.
                    sProcedure += "" + (char)(4);

                    sProcedure += "" + (char)(4);
                    sProcedure += "" + (char)(4);

                    sProcedure = sProcedure == null ? "" : sProcedure;

                    //프로시져를 실행한 후에 결과값을 받아옴                    
                    System.Data.DataTable userSqlDataTable = new System.Data.DataTable();
                    int rowsaffected = 0;
                    // Runs the split for this one lot; a result table, when returned, carries the
                    // new lot number in NEW_LOT_NO.
                    string sErrCode = PririRix.DataBase.GetDataSqlProcedur(MainForm, sProcedure, ref userSqlDataTable, ref rowsaffected);
                    // A failure stops the whole loop: this row is marked 실패, later rows are not
                    // attempted, and earlier rows keep 완료.
                    if (!sErrCode.Equals("OK"))
                    {
                        // Because 실패 rows are picked up again by the skip check and by
                        // GetGridSelectCount, the next submit retries this row.
                        Grid1.Rows[i].Cells["SAVE_FLAG"].Value = "실패";
                        Grid1.Rows[i].Cells["ITEM_CD"].Selected = true;
                        Grid1.Rows[i].Cells["SAVE_FLAG"].Style.ForeColor = Color.Red;
                        // Scrolls the failed row to the top of the view so the worker sees which
                        // lot failed.
                        Grid1.FirstDisplayedScrollingRowIndex = i;

                        nsUsrFunction.UsrFunction.MessageBoxErr(sErrCode.Substring(2), "분할처리 저장 에러");
                        LoadingForm(false);
                        // Returning false keeps the form open, because but_OK_Click sets
                        // DialogResult only on true.
                        return false;
                    }

                    // Marks the row done so that a later submit skips it.
                    Grid1.Rows[i].Cells["SAVE_FLAG"].Value = "완료";
                    Grid1.Rows[i].Cells["SAVE_FLAG"].Style.ForeColor = Color.Blue;

                    // 분할 처리 후 표지 발행
                    if (sLOT_NO != "") Label_Print(sLOT_NO);
                    // Prints a label for the original lot first, then one for the new lot named in
                    // the first result row, if any.
                    if (userSqlDataTable != null && userSqlDataTable.Rows.Count > 0)
                    {
                        // Only row 0 of the result is read for the new lot number.
                        string sNEW_LOT_NO = userSqlDataTable.Rows[0]["NEW_LOT_NO"].ToString();
                        if (sNEW_LOT_NO != "") Label_Print(sNEW_LOT_NO);
                    }

                } // end of for (int i = 0; i < Grid1.Rows.Count; i++)
                // Shown whenever the loop finishes, including when every row was skipped for a
                // zero split.
                nsUsrFunction.UsrFunction.MessageBoxInfo("분할 저장 되었습니다.", "저장완료");
            }
            catch (Exception ex)
            {
                // Exceptions, such as a split quantity that cannot be parsed as a number, end the
                // save; rows already done keep 완료.
                nsUsrFunction.UsrFunction.MessageBoxInfo(ex.Message, "분할처리 저장 중 에러");
                LoadingForm(false);                
                return false;
            }
            finally
            {                
                // Runs after each return in the try and catch blocks as well, so the cursor always
                // returns to default.
                LoadingForm(false);
            }

            #endregion

            // Reached only when the loop completed without a failed procedure call or an
            // exception.
            return true;
        }
		#endregion

        #endregion


        /// <summary>
        /// Switches between the wait cursor and the default cursor.
        /// </summary>
        private void LoadingForm(bool bVisible)
        {
            System.Windows.Forms.Cursor.Current = (bVisible == true) ? Cursors.WaitCursor : Cursors.Default;
            // Lets the cursor change show before the blocking database work that follows; this is
            // also what makes the DBSave re-entry guard necessary.
            System.Windows.Forms.Application.DoEvents();
        }
        
        #region Event Function



        /// <summary>
        /// The custom title bar's close button closes the form the same way as the cancel button.
        /// </summary>
        private void windowsForm1_CloseClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        
        /// <summary>
        /// Pages up by the number of fully visible rows, then returns focus to the scan box.
        /// </summary>
        private void btn_Before_ButtonClick(object sender, System.EventArgs e)
        {
            // false counts only fully visible rows; 0 rows means nothing to scroll.
            int iCount = Grid1.DisplayedRowCount(false);

            if (iCount > 0)
            {
                // Example: top row 10 with 5 visible rows gives 5; with the top row at 3 the
                // result is -2, so the view clamps to row 0.
                int iIndex = Grid1.FirstDisplayedScrollingRowIndex - iCount;

                if (iIndex < 0)
                    Grid1.FirstDisplayedScrollingRowIndex = 0;

                else
                    Grid1.FirstDisplayedScrollingRowIndex = Grid1.FirstDisplayedScrollingRowIndex - iCount;
            }

            // Focus goes back to the scanner input after every navigation.
            opn_LOT_SCAN.Focus();
        }

        /// <summary>
        /// Pages down by one screen of fully visible rows, then refocuses the scan box.
        /// </summary>
        private void btn_Next_ButtonClick(object sender, System.EventArgs e)
        {
            int iCount = Grid1.DisplayedRowCount(false);

            if (iCount > 0)
            {
                // Example: top row 10 with 5 visible rows scrolls to 15; if 15 reaches Rows.Count,
                // the last row is shown at the top instead.
                int iIndex = Grid1.FirstDisplayedScrollingRowIndex + iCount;

                if (iIndex >= Grid1.Rows.Count)
                    Grid1.FirstDisplayedScrollingRowIndex = Grid1.Rows.Count - 1;

                else
                    Grid1.FirstDisplayedScrollingRowIndex = iIndex;
            }

            opn_LOT_SCAN.Focus();
        }

        /// <summary>
        /// 저장 버튼 클릭
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void but_OK_Click(object sender, System.EventArgs e)
        {
            // Saves only when at least one row has a lot number and a status of empty or 실패;
            // otherwise it reports that no lots were scanned.
            if (GetGridSelectCount(Grid1) > 0)
            {           
                // The form closes with OK only when every pending row was split without error.
                if (DBSave()) 
                    this.DialogResult = DialogResult.OK;
            }
            else
            {
                nsUsrFunction.UsrFunction.MessageBoxErr("스캔한 롯트가 없습니다. ", "분할재고 선택");
            }

        }
        
        
        /// <summary>
        /// 취소 버튼 클릭
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            // Cancel leaves any rows already split in the database; nothing is rolled back.
            this.DialogResult = DialogResult.Cancel;
        }




        private void opnITEM_CD_OpenPopup(object sender, System.EventArgs e)
        {
        }



        /// <summary>
        /// Runs the same scan lookup as the Enter key, but without the ScanLotReplace and uppercase
        /// step.
        /// </summary>
        private void btn_Query_Click(object sender, System.EventArgs e)
        {
            DBQuery();
        }

        /// <summary>
        /// 선택한 롯트 정보 표시
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Grid1_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // No current row, e.g. an empty grid, leaves the detail panel unchanged.
            if (Grid1.CurrentRow == null) return;
            // A row with an empty lot number clears the panel instead of copying it.
            if (Grid1.CurrentRow.Cells[grid1_COLUMN.LOT_NO].Value.ToString() != "")
            {
                lbl_LOT_NO.Value = Grid1.CurrentRow.Cells[grid1_COLUMN.LOT_NO ].Value.ToString();
                lbl_ITEM_CD.Value = Grid1.CurrentRow.Cells[grid1_COLUMN.ITEM_CD].Value.ToString();
                lbl_ITEM_NM.Value = Grid1.CurrentRow.Cells[grid1_COLUMN.ITEM_NM].Value.ToString();

                // Re-applies the unit rule used at scan time: KG and G get two decimals, other
                // units whole numbers.
                if (Grid1.CurrentRow.Cells[grid1_COLUMN.INV_UNIT].Value.ToString().ToUpper() == "KG"
                    || Grid1.CurrentRow.Cells[grid1_COLUMN.INV_UNIT].Value.ToString().ToUpper() == "G")
                {
                    lbl_INV_QTY.Value = System.Convert.ToDecimal(Grid1.CurrentRow.Cells[grid1_COLUMN.INV_QTY].Value.ToString()).ToString("N2");
                    opn_SPLIT_QTY.Value = System.Convert.ToDecimal(Grid1.CurrentRow.Cells[grid1_COLUMN.INV_SPLIT_QTY].Value.ToString()).ToString("N2");
                    lbl_INV_TO_QTY.Value = System.Convert.ToDecimal(Grid1.CurrentRow.Cells[grid1_COLUMN.INV_INV_TO_QTY].Value.ToString()).ToString("N2");
                }
                else
                {
                    lbl_INV_QTY.Value = System.Convert.ToDecimal(Grid1.CurrentRow.Cells[grid1_COLUMN.INV_QTY].Value.ToString()).ToString("N0");
                    opn_SPLIT_QTY.Value = System.Convert.ToDecimal(Grid1.CurrentRow.Cells[grid1_COLUMN.INV_SPLIT_QTY].Value.ToString()).ToString("N0");
                    lbl_INV_TO_QTY.Value = System.Convert.ToDecimal(Grid1.CurrentRow.Cells[grid1_COLUMN.INV_INV_TO_QTY].Value.ToString()).ToString("N0");
                }
                
                lbl_INV_UNIT.Value = Grid1.CurrentRow.Cells[grid1_COLUMN.INV_UNIT].Value.ToString();
                lbl_LOC_NO.Value = Grid1.CurrentRow.Cells[grid1_COLUMN.LOC_NO].Value.ToString();
                lbl_LOC_NM.Value = Grid1.CurrentRow.Cells[grid1_COLUMN.LOC_NM].Value.ToString();

                // Moves focus to the split entry so the worker can type a quantity for the row
                // just shown.
                opn_SPLIT_QTY.Focus();
            }
            else
            {
                // Resets the panel to blank text and zero quantities.
                lbl_LOT_NO.Value = "";
                lbl_ITEM_CD.Value = "";
                lbl_ITEM_NM.Value = "";
                lbl_INV_QTY.Value = "0";
                lbl_INV_UNIT.Value = "";
                lbl_LOC_NO.Value = "";
                lbl_LOC_NM.Value = "";
                opn_SPLIT_QTY.Value = "0";
                lbl_INV_TO_QTY.Value = "0";
            }       
        }


        /// <summary>
        /// 그리드에서 저장 대상 롯트 건수를 세어서 리턴
        /// </summary>
        /// <param name="Grid">조회할 그리드</param>
        /// <returns>iRtn 저장 대상 건수</returns>
        private int GetGridSelectCount(DataGridView Grid)
        {
            // Counts rows still pending save, using the same status test the save loop uses for
            // its skip check.
            int iRtn = 0;

            for (int i = 0; i < Grid.Rows.Count; i++)
            {
                // A row counts when it has a lot number and its status is empty (never saved) or
                // 실패 (failed earlier).
                if (Grid.Rows[i].Cells["LOT_NO"].Value.ToString() != ""
                    && (Grid.Rows[i].Cells["SAVE_FLAG"].Value.ToString() == "" || Grid.Rows[i].Cells["SAVE_FLAG"].Value.ToString() == "실패"))
                {
                    iRtn++;
                }
            }

            return iRtn;
        }
        #endregion

        /// <summary>
        /// Scanner Enter handler: normalizes the scanned text, uppercases it, then runs the stock
        /// lookup.
        /// </summary>
        private void opn_LOT_SCAN_EnterKeyDown(object sender, EventArgs e)
        {
            string sVal = opn_LOT_SCAN.Value;
            // PririRix.Util.ScanLotReplace rewrites the raw scan before the lookup.
            sVal = PririRix.Util.ScanLotReplace(sVal);
            
            // Uppercasing here is what lets the duplicate check compare against uppercased grid
            // values.
            opn_LOT_SCAN.Value = sVal.ToUpper();
            // DBQuery clears the scan box after the lookup, so the scanner can send the next lot
            // at once.
            DBQuery();
        }

        /// <summary>
        /// Returns focus to the scan box after a combo selection change.
        /// </summary>
        private void cboSL_CD_TO_SelectedValueChanged(object sender, EventArgs e)
        {
            opn_LOT_SCAN.Focus();
        }


        /// <summary>
        /// 작업자 변경시 이벤트
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void cboWorker_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // Stores the chosen worker in the field that DBSave_Move_Save uses as the fallback
            // user id.
            sUSER_ID = cboWorker.Value;
            opn_LOT_SCAN.Focus();
        }

        /// <summary>
        /// Pages the grid when a left click lands above or below the current row.
        /// </summary>
        private void Grid1_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            Grid_RowMove((DataGridView)sender, e);
        }

        /// <summary>
        /// Compares the current row with the clicked row and pages one screen in that direction.
        /// </summary>
        private void Grid_RowMove(DataGridView Grid, DataGridViewCellMouseEventArgs e)
        {
            // Only the left button pages; right and middle clicks do nothing here.
            if (e.Button == MouseButtons.Left)
            {
                if (Grid.CurrentRow != null)
                {
                    // A header click has RowIndex -1, so with any current row it pages back.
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
        }

        /// <summary>
        /// Recomputes the remainder each time the split entry changes and writes both values into
        /// the current grid row.
        /// </summary>
        private void opn_SPLIT_QTY_ValueChanged(object sender, EventArgs e)
        {
            // With no current row the split value has nowhere to go, so nothing is computed.
            if (Grid1.CurrentRow == null) return;

            // An empty box counts as zero, so the decimal conversion below does not fail on "".
            if(opn_SPLIT_QTY.Value == "") opn_SPLIT_QTY.Value = "0";
            if(lbl_INV_QTY.Value == "")   lbl_INV_QTY.Value   = "0";

            // Text that is not a number makes Convert.ToDecimal throw from inside this handler.
            decimal dSplit_QTY = System.Convert.ToDecimal(opn_SPLIT_QTY.Value);
            decimal dINV_QTY   = System.Convert.ToDecimal(lbl_INV_QTY.Value);

            // Example: lot quantity 100 and split 30 give a remainder of 70; a split above the lot
            // quantity gives a negative remainder.
            decimal dINV_TO_QTY = dINV_QTY - dSplit_QTY;
            
            // The remainder is always formatted N0, so a KG remainder of 9.5 is shown rounded to a
            // whole number.
            lbl_INV_TO_QTY.Value = dINV_TO_QTY.ToString("N0");

            // The raw text typed is stored as the split; DBSave_Move_Save later sends this text to
            // the procedure.
            Grid1.CurrentRow.Cells["INV_SPLIT_QTY"].Value = opn_SPLIT_QTY.Value;
            Grid1.CurrentRow.Cells["INV_INV_TO_QTY"].Value = lbl_INV_TO_QTY.Value;            
            
        }

        /// <summary>
        /// Removes the current row from the grid only; a row that was already split stays split in
        /// the database.
        /// </summary>
        private void btn_RowCancel_ButtonClick(object sender, EventArgs e)
        {
            if (Grid1.CurrentRow != null)
            {
                // Index kept in a local; nothing below reads it.
                int iSelectIdx = Grid1.CurrentRow.Index;
                // After removal another row may become current, which is why the split reset below
                // is made with the handler detached.
                Grid1.Rows.Remove(Grid1.CurrentRow);
                Grid1.ClearSelection();
                lbl_LOT_NO.Value = "";
                lbl_ITEM_CD.Value = "";
                lbl_ITEM_NM.Value = "";
                lbl_INV_QTY.Value = "0";
                // Detaching stops the reset to "0" from running opn_SPLIT_QTY_ValueChanged, which
                // would write 0 into the new current row.
                opn_SPLIT_QTY.ValueChanged -= new System.EventHandler(this.opn_SPLIT_QTY_ValueChanged);
                opn_SPLIT_QTY.Value = "0";
                opn_SPLIT_QTY.ValueChanged += new System.EventHandler(this.opn_SPLIT_QTY_ValueChanged);
                lbl_INV_UNIT.Value = "";
                lbl_LOC_NM.Value = "";
                lbl_LOC_NO.Value = "";
            }

            // Returns focus to the scanner for the next lot.
            opn_LOT_SCAN.Focus();
        }

        /// <summary>
        /// Focuses the scan box when the form first appears, so the first scan lands there.
        /// </summary>
        private void POP_P0101P1_Shown(object sender, EventArgs e)
        {
            opn_LOT_SCAN.Focus();
        }




        
        /// <summary>
        /// TOpenCombo 롯트스캔 Enter 이벤트
        /// </summary>
        /// <param name="sender">TOpenCombo</param>
        /// <param name="e">EventArgs</param>
        private void opn_LOT_SCAN_Enter(object sender, System.EventArgs e)
        {
            // Highlights the active input and shows the scan prompt.
            opn_LOT_SCAN.BorderBackColor = Color.Yellow;
            lbl_Message.ForeColor = Color.Blue;
            lbl_Message.Value = "등록!! " + "다음 롯트를 입력하세요.";
        }

        /// <summary>
        /// TOpenCombo 롯트스캔 Leave 이벤트
        /// </summary>
        /// <param name="sender">TOpenCombo</param>
        /// <param name="e">EventArgs</param>
        private void opn_LOT_SCAN_Leave(object sender, System.EventArgs e)
        {
            // Removes the highlight and clears the status line, including any scan error left on
            // it.
            opn_LOT_SCAN.BorderBackColor = Color.White;
            lbl_Message.Value = "";
        }


        /// <summary>
        /// TOpenCombo 수량 Enter 이벤트
        /// </summary>
        /// <param name="sender">TOpenCombo</param>
        /// <param name="e">EventArgs</param>
        private void opn_SPLIT_QTY_Enter(object sender, System.EventArgs e)
        {
            // Highlights the split entry and shows the split prompt.
            opn_SPLIT_QTY.BorderBackColor = Color.Yellow;
            lbl_Message.Value = "분할 수량을 입력하세요.";
        }

        /// <summary>
        /// TOpenCombo 수량 Leave 이벤트
        /// </summary>
        /// <param name="sender">TOpenCombo</param>
        /// <param name="e">EventArgs</param>
        private void opn_SPLIT_QTY_Leave(object sender, System.EventArgs e)
        {
            // Removes the highlight and clears the prompt when focus leaves the split entry.
            opn_SPLIT_QTY.BorderBackColor = Color.White;
            lbl_Message.Value = "";
        }

        /// <summary>
        /// Loads the label rows for one lot and prints them, sending them to the configured printer
        /// or to a preview when no printer is configured.
        /// </summary>
        private void Label_Print(string szNewLotNo)
        {
            // Nothing is printed when the label lookup fails; its error was already shown.
            if (DBQuery_LabelPrint_Work_Lot_RetriveData(sPLANT_CD, szNewLotNo))
            {
                // Barcode_Print advances through alBarcode only while this flag is true; otherwise
                // it prints the first entry only.
                bSelectedPrinted = true;

                // An empty configured printer name opens a preview, where the worker can view and
                // print the pages.
                if (PririRix.nsGlobal.Global.workinfo.szPrinterName == "")
                    printPreviewDialog1.ShowDialog();
                else
                {
                    // Sets the printer used by printDocument1, since printDialog1 is bound to it;
                    // the dialog itself is not shown.
                    printDialog1.PrinterSettings.PrinterName = PririRix.nsGlobal.Global.workinfo.szPrinterName;
                    // Print fires BeginPrint, then PrintPage for each label until HasMorePages is
                    // false, then EndPrint.
                    printDocument1.Print();
                }

            }
        }

        #region  LOT라벨 출력 함수

        /// <summary>
        /// Shows the wait cursor while the print job runs.
        /// </summary>
        private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
        }

        /// <summary>
        /// Restores the default cursor when the print job ends.
        /// </summary>
        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.Default;
        }    

        /// <summary>
        /// Each page draws the alBarcode entry at nCurrentIndex.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            Barcode_Print(e);
        }

        #region DB함수
        // 라벨출력 내역 조회
        private bool DBQuery_LabelPrint_Work_Lot_RetriveData(string pPLANT_CD, string pLOT_NO)
        {
            // Loads label data for one lot into alBarcode, one Hashtable per result row, and
            // resets the print position.
            int rowsaffected = 0;

            try
            {
                // The finally block restores the cursor on every path.
                LoadingForm(true);

                string sSql = "";
                // Query text uses the same quote-doubling as the other inline EXEC calls.
                sSql += "EXEC DBO.XUSP_MES_P0601M1_GET_LOT_RESULT ";
                sSql += "@PLANT_CD='" + pPLANT_CD.Replace("'", "''") + "',";
                sSql += "@LOT_NO='" + pLOT_NO.Replace("'", "''") + "'";

                System.Data.DataTable dTmpTable = null;
                dTmpTable = new System.Data.DataTable();

                string sErrCode = PririRix.DataBase.GetDataSql(sMainForm, sSql, ref dTmpTable, ref rowsaffected);

                // On failure alBarcode and nCurrentIndex are left as they were.
                if (!sErrCode.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(sErrCode.Substring(2), "LABEL LOT조회");
                    return false;
                }

                // Printing restarts at the first entry of the new list.
                nCurrentIndex = 0;
                // Clears the previous lot's labels, so only this lot's rows are printed.
                alBarcode.Clear();

                int i;

                DateTime CheckDate;

                for (i = 0; i < dTmpTable.Rows.Count; i++)
                {
                    // REAL_END_DT must parse as a date, or the catch returns false and the labels
                    // of this lot are not printed.
                    CheckDate = System.DateTime.Parse(dTmpTable.Rows[i][barcode_COLUMN.REAL_END_DT].ToString());
                    System.Collections.Hashtable htTmp = new System.Collections.Hashtable();

                    htTmp.Add("WC_MGR", dTmpTable.Rows[i][barcode_COLUMN.WC_MGR].ToString());
                    htTmp.Add("LOT_NO", dTmpTable.Rows[i][barcode_COLUMN.LOT_NO].ToString());
                    htTmp.Add("ITEM_CD", dTmpTable.Rows[i][barcode_COLUMN.ITEM_CD].ToString());
                    htTmp.Add("ITEM_NM", dTmpTable.Rows[i][barcode_COLUMN.ITEM_NM].ToString());
                    // An empty ERROR_NM means a good lot, so QTY takes PROD_QTY; otherwise it
                    // takes BAD_QTY.
                    if (dTmpTable.Rows[i][barcode_COLUMN.ERROR_NM].ToString() == "")
                    {
                        htTmp.Add("QTY", dTmpTable.Rows[i][barcode_COLUMN.PROD_QTY].ToString());
                    }
                    else
                    {
                        htTmp.Add("QTY", dTmpTable.Rows[i][barcode_COLUMN.BAD_QTY].ToString());
                    }


                    htTmp.Add("FACILITY_CD", dTmpTable.Rows[i][barcode_COLUMN.FACILITY_CD].ToString());
                    htTmp.Add("FACILITY_NM", dTmpTable.Rows[i][barcode_COLUMN.FACILITY_NM].ToString());
                    htTmp.Add("WORKPLACE", dTmpTable.Rows[i][barcode_COLUMN.WC_NM].ToString());
                    // Example: 14:05 on 3 March 2024 is stored as 24-03-03 14:05.
                    htTmp.Add("WORKDATE", CheckDate.ToString("yy-MM-dd HH:mm"));
                    htTmp.Add("ERROR_NM", dTmpTable.Rows[i][barcode_COLUMN.ERROR_NM].ToString());
                    // 유효기간
                    CheckDate = System.DateTime.Parse(dTmpTable.Rows[i][barcode_COLUMN.LIMIT_DT].ToString());
                    htTmp.Add("VALIDDATE", CheckDate.ToString("yy-MM-dd HH:mm"));

                    htTmp.Add("OPERATOR", dTmpTable.Rows[i][barcode_COLUMN.EMP_DESC].ToString());
                    htTmp.Add("INV_YN_NM", dTmpTable.Rows[i][barcode_COLUMN.INV_YN_NM].ToString());
                    htTmp.Add("INV_YN", dTmpTable.Rows[i][barcode_COLUMN.INV_YN].ToString());
                    htTmp.Add("ISSUED_CD", dTmpTable.Rows[i][barcode_COLUMN.ISSUED_CD].ToString());

                    // The Hashtable keys added here are the ones the two label layouts read.
                    alBarcode.Add(htTmp);
                    htTmp = null;
                }
            }
            catch (Exception ex)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "LABEL LOT조회");
                return false;
            }
            finally
            {
                // Restores the cursor, including after the early return for a failed query.
                LoadingForm(false);
            }

            // True after the table is loaded, even when it had no rows; Barcode_Print then finds
            // no entry and shows an error.
            return true;
        }

        /// <summary>
        /// 프린트 출력 정보 저장
        /// </summary>
        /// <param name="szLotNo">롯트번호</param>
        /// <param name="szItem_CD">품번</param>
        /// <param name="szOperator">작업자</param>
        private void DBSave_LabelPrint_Save(string szLotNo, string szItem_CD, string szOperator)
        {
            // Logs one printed label: the plant, lot, operator, item and work-centre fields are
            // joined with (char)4 after an LP04 prefix.
            try
            {
                LoadingForm(true);

                //프로시져 형식 지정
                string sProcedure = "LP04";

                // Field order plant, lot, operator, item, work centre; the last field has no
                // separator after it.
                sProcedure += sPLANT_CD + (char)(4);
                sProcedure += szLotNo + (char)(4);
                sProcedure += szOperator + (char)(4);
                sProcedure += szItem_CD + (char)(4);
                // sWC_CD is added last with no trailing separator.
                sProcedure += sWC_CD;

                //프로시져를 실행한 후에 결과값을 받아옴                
                string sErrCode = nsFuncUtil.FuncUtil.ExcuteSql(sMainForm, sProcedure, PririRix.nsGlobal.Global.workinfo.szServerIP, PririRix.nsGlobal.Global.workinfo.szPortNo);
                // The log result is not returned; a failure only shows a message, and printing
                // continues.
                if (!sErrCode.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(sErrCode.Substring(2), "라벨출력정보저장");
                    return;
                }
            }
            catch (Exception ex)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "라벨출력정보저장");
            }
            finally
            {
                LoadingForm(false);
            }
        }


        #endregion

        /// <summary>
        /// Column names of the label query result read by DBQuery_LabelPrint_Work_Lot_RetriveData;
        /// they must match the procedure's column names exactly.
        /// </summary>
        public struct barcode_COLUMN
        {
            public const string WC_MGR = "WC_MGR";
            public const string LOT_NO = "LOT_NO";
            public const string ITEM_CD = "ITEM_CD";
            public const string ITEM_NM = "ITEM_NM";
            public const string PROD_QTY = "PROD_QTY";
            public const string BAD_QTY = "BAD_QTY";
            public const string REAL_END_DT = "REAL_END_DT";
            
            public const string FACILITY_CD = "FACILITY_CD";
            public const string FACILITY_NM = "FACILITY_NM";
            public const string WC_NM       = "WC_NM";
            public const string EMP_DESC    = "EMP_DESC";
            public const string INV_YN_NM   = "INV_YN_NM";
            public const string INV_YN      = "INV_YN";

            public const string ERROR_NM    = "ERROR_NM";

            public const string ISSUED_CD = "ISSUED_CD";
            
            // 유효기간
            public const string LIMIT_DT = "LIMIT_DT";
        }
        /// <summary>
        /// Font family used to draw the Code 128 barcode from the encoded string produced by
        /// Code128.Get_Code128.
        /// </summary>
        const string Font_Doter = "Code 128";

        /// <summary>
        /// 라벨프린트 하기(4x4.7)
        /// </summary>
        /// <param name="e"></param>
        private void Barcode_Print(System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Draws one label page, logs it, and decides whether another page follows.
            try
            {
                System.Drawing.Graphics g = e.Graphics;
                // Every coordinate and size in the label layouts is in millimetres after this.
                g.PageUnit = GraphicsUnit.Millimeter;

                System.Collections.Hashtable htTmp = new System.Collections.Hashtable();
                // Throws when nCurrentIndex is past the end, for example when alBarcode is empty;
                // the catch shows it as a message.
                htTmp = (System.Collections.Hashtable)alBarcode[nCurrentIndex];

                // Layout is chosen by the row's own WC_MGR: 10 and 30 use BarcodePrint_1030, and
                // every other value uses BarcodePrint_4050.
                switch (htTmp["WC_MGR"].ToString())
                {
                    case "10":
                    case "30":
                        BarcodePrint_1030(g, htTmp);
                        break;

                    case "40":
                    case "50":
                        BarcodePrint_4050(g, htTmp);
                        break;

                    // Unknown WC_MGR values fall back to the 40/50 layout.
                    default:
                        BarcodePrint_4050(g, htTmp);
                        break;
                }

                // The print is logged once per page drawn, with the operator name from the global
                // work info.
                DBSave_LabelPrint_Save(htTmp["LOT_NO"].ToString(), htTmp["ITEM_CD"].ToString(), PririRix.nsGlobal.Global.workinfo.szOperatorNM);

                // Only while bSelectedPrinted is true does the index move on to the next label.
                if (bSelectedPrinted == true)
                {
                    nCurrentIndex++;
                }

                // More pages follow while entries remain. Example: 3 entries print as indexes 0,
                // 1, 2, and after the third page the index resets to 0 and HasMorePages is false.
                if (bSelectedPrinted == true)
                {
                    if (nCurrentIndex >= alBarcode.Count)
                    {
                        nCurrentIndex = 0;
                        e.HasMorePages = false;
                    }
                    else
                    {
                        e.HasMorePages = true;
                    }
                }
                else
                {
                    // Without bSelectedPrinted only the first label prints and the index resets.
                    nCurrentIndex = 0;
                    e.HasMorePages = false;
                }

            }
            catch (Exception ex)
            {
                // An exception ends the page without setting HasMorePages, so no more pages
                // follow, and the error is shown.
                nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "바코드발행중");
            }
        }

        /// <summary>
        /// 76 mm wide label layout for WC_MGR 10 and 30: barcode block, item/quantity row, then a
        /// 30 mm block of four detail rows.
        /// </summary>
        private void BarcodePrint_1030(Graphics g, System.Collections.Hashtable htTmp)
        {
            // Offsets are reset to zero each time, so every label is drawn from the page origin.
            XGab = 0;
            YGab = 0;

            // Fonts, brushes and pens are created for each label; only some of the fonts are used.
            Font Method_Font6B = new Font("맑은고딕", 7, FontStyle.Bold);
            Font Method_Font8B = new Font("맑은고딕", 8, FontStyle.Bold);
            Font Method_Font9B = new Font("맑은고딕", 9, FontStyle.Bold);
            Font Method_Font10B = new Font("맑은고딕", 10, FontStyle.Bold);
            Font Method_Font11B = new Font("맑은고딕", 11, FontStyle.Bold);
            Font Method_Font12B = new Font("맑은고딕", 12, FontStyle.Bold);
            Font Method_Font14B = new Font("맑은고딕", 14, FontStyle.Bold);

            Brush Somb1 = new SolidBrush(System.Drawing.Color.Black);
            Pen Pent1 = new Pen(Somb1, (float)(0.3));

            Brush Somb2 = new SolidBrush(System.Drawing.Color.Black);
            Pen Pent2 = new Pen(Somb2, (float)(0.6));

            // 30pt Code 128 font for the barcode.
            Font Method_Doter = new Font(Font_Doter, 30);

            // Box outline: 1–15 mm barcode box, 15–25 mm item/quantity box, 26–56 mm detail block,
            // split by lines at 34, 42 and 50 mm.
            g.DrawRectangle(Pent2, XGab + 1, YGab + 1, 76, 14);
            g.DrawRectangle(Pent2, XGab + 1, YGab + 15, 76, 10);
            g.DrawRectangle(Pent2, XGab + 1, YGab + 26, 76, 30);
            g.DrawLine(Pent1, XGab + 1, YGab + 34, XGab + 77, YGab + 34);
            g.DrawLine(Pent1, XGab + 1, YGab + 42, XGab + 77, YGab + 42);
            g.DrawLine(Pent1, XGab + 1, YGab + 50, XGab + 77, YGab + 50);

            g.DrawLine(Pent1, XGab + 16, YGab + 15, XGab + 16, YGab + 25);
            g.DrawLine(Pent1, XGab + 52, YGab + 15, XGab + 52, YGab + 25);
            g.DrawLine(Pent1, XGab + 16, YGab + 26, XGab + 16, YGab + 56);
            // This uses the form's sWC_MGR, not the row's WC_MGR, so the split in the middle rows
            // depends on where the form was opened.
            if (sWC_MGR != "30")
            {
                g.DrawLine(Pent1, XGab + 46, YGab + 34, XGab + 46, YGab + 50);
            }

            g.DrawString("품  번", Method_Font10B, Somb1, (float)XGab + 2, (float)YGab + 18, new StringFormat());
            g.DrawString("품  명", Method_Font10B, Somb1, (float)XGab + 2, (float)YGab + 28, new StringFormat());
            g.DrawString("생산일", Method_Font10B, Somb1, (float)(XGab + 2), (float)YGab + 36, new StringFormat());

            // A defect name on the row replaces the second detail caption with ★불량.
            if (htTmp["ERROR_NM"].ToString() != "")
            {
                g.DrawString("★불량", Method_Font10B, Somb1, (float)(XGab + 2), (float)YGab + 44, new StringFormat());
            }
            else
            {
                if (sWC_MGR == "30")
                {
                    g.DrawString("작업자", Method_Font10B, Somb1, (float)(XGab + 2), (float)YGab + 44, new StringFormat());
                }
                else
                {
                    g.DrawString("유효일", Method_Font10B, Somb1, (float)(XGab + 2), (float)YGab + 44, new StringFormat());
                }
            }

            g.DrawString("자  원", Method_Font10B, Somb1, (float)(XGab + 2), (float)YGab + 51, new StringFormat());

            g.DrawString(Convert.ToString(htTmp["REPRINT_FLAG"]), Method_Font14B, Somb1, (float)XGab + 73, (float)YGab + 1, new StringFormat());

            string szDotterCode = "";
            // Get_Code128 fills szDotterCode with the text to draw in the barcode font; false
            // means encoding failed and no data fields are drawn.
            nsCode128.Code128 mCode = new nsCode128.Code128();
            bool bMethod_Check = mCode.Get_Code128(htTmp["LOT_NO"].ToString(), ref szDotterCode);

            // On failure only the box lines and captions appear, and the page still counts as
            // printed and logged.
            if (!bMethod_Check)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr("Code128 체크디지트 계산중 오류발생하였습니다.", "바코드발행중");
            }
            else
            {
                // The barcode starts 8 mm from the left, with the readable lot number under it at
                // 11 mm.
                g.DrawString(szDotterCode, Method_Doter, Somb1, XGab + 8, YGab + 1, new StringFormat());
                g.DrawString(htTmp["LOT_NO"].ToString(), Method_Font9B, Somb1, XGab + 23, YGab + 11, new StringFormat());
                g.DrawString(htTmp["ITEM_CD"].ToString(), Method_Font12B, Somb1, XGab + 17, YGab + 18, new StringFormat());
                // Quantity is formatted with thousands separators, padded to 8 characters and
                // suffixed EA, e.g. 1234 becomes "   1,234  EA".
                g.DrawString((double.Parse(htTmp["QTY"].ToString()).ToString("###,##0")).PadLeft(8, ' ') + "  EA", Method_Font12B, Somb1, XGab + 52, YGab + 18, new StringFormat());
                g.DrawString(htTmp["ITEM_NM"].ToString(), Method_Font10B, Somb1, XGab + 17, YGab + 28, new StringFormat());
                g.DrawString(htTmp["WORKDATE"].ToString(), Method_Font10B, Somb1, XGab + 17, YGab + 36, new StringFormat());

                if (htTmp["ERROR_NM"].ToString() != "")
                {
                    g.DrawString(htTmp["ERROR_NM"].ToString(), Method_Font10B, Somb1, XGab + 17, YGab + 44, new StringFormat());
                }
                else
                {
                    if (sWC_MGR == "30")
                    {
                        g.DrawString(htTmp["OPERATOR"].ToString(), Method_Font10B, Somb1, XGab + 17, YGab + 44, new StringFormat());
                    }
                    else
                    {
                        g.DrawString(htTmp["VALIDDATE"].ToString(), Method_Font10B, Somb1, XGab + 17, YGab + 44, new StringFormat());
                        g.DrawString(htTmp["OPERATOR"].ToString(), Method_Font10B, Somb1, XGab + 47, YGab + 44, new StringFormat());
                    }
                }

                // Second line of the detail block: facility code and name joined by a slash, with
                // the workplace drawn at 47 mm on the production-date row.
                g.DrawString(htTmp["FACILITY_CD"] + "/" + htTmp["FACILITY_NM"].ToString(), Method_Font10B, Somb1, XGab + 17, YGab + 51, new StringFormat());
                g.DrawString(htTmp["WORKPLACE"].ToString(), Method_Font10B, Somb1, XGab + 47, YGab + 36, new StringFormat());
            }
        }

        /// <summary>
        /// 바코드 출력
        /// </summary>
        /// <param name="g"></param>
        private void BarcodePrint_4050(Graphics g, System.Collections.Hashtable htTmp)
        {
            // Same frame as BarcodePrint_1030; the captions and fields depend on the row's INV_YN
            // flag and whether ERROR_NM is set.
            XGab = 0;
            YGab = 0;

            Font Method_Font6B = new Font("맑은고딕", 7, FontStyle.Bold);
            Font Method_Font8B = new Font("맑은고딕", 8, FontStyle.Bold);
            Font Method_Font9B = new Font("맑은고딕", 9, FontStyle.Bold);
            Font Method_Font10B = new Font("맑은고딕", 10, FontStyle.Bold);
            Font Method_Font11B = new Font("맑은고딕", 11, FontStyle.Bold);
            Font Method_Font12B = new Font("맑은고딕", 12, FontStyle.Bold);
            Font Method_Font14B = new Font("맑은고딕", 14, FontStyle.Bold);

            Brush Somb1 = new SolidBrush(System.Drawing.Color.Black);
            Pen Pent1 = new Pen(Somb1, (float)(0.3));

            Brush Somb2 = new SolidBrush(System.Drawing.Color.Black);
            Pen Pent2 = new Pen(Somb2, (float)(0.6));

            // Same 30pt barcode font as the 10/30 layout.
            Font Method_Doter = new Font(Font_Doter, 30);

            // Box geometry matches BarcodePrint_1030 exactly; only the middle splits differ.
            g.DrawRectangle(Pent2, XGab + 1, YGab + 1, 76, 14);
            g.DrawRectangle(Pent2, XGab + 1, YGab + 15, 76, 10);
            g.DrawRectangle(Pent2, XGab + 1, YGab + 26, 76, 30);
            g.DrawLine(Pent1, XGab + 1, YGab + 34, XGab + 77, YGab + 34);
            g.DrawLine(Pent1, XGab + 1, YGab + 42, XGab + 77, YGab + 42);
            g.DrawLine(Pent1, XGab + 1, YGab + 50, XGab + 77, YGab + 50);

            g.DrawLine(Pent1, XGab + 16, YGab + 15, XGab + 16, YGab + 25);
            g.DrawLine(Pent1, XGab + 52, YGab + 15, XGab + 52, YGab + 25);
            g.DrawLine(Pent1, XGab + 16, YGab + 26, XGab + 16, YGab + 56);

            // INV_YN Y draws a 52 mm split on the first detail row only; other values split the
            // first two rows at 46 mm.
            if (htTmp["INV_YN"].ToString().ToUpper() == "Y")
            {
                g.DrawLine(Pent1, XGab + 52, YGab + 34, XGab + 52, YGab + 42);
            }
            else
            {
                g.DrawLine(Pent1, XGab + 46, YGab + 34, XGab + 46, YGab + 50);
            }

            g.DrawString("품  번", Method_Font10B, Somb1, (float)XGab + 2, (float)YGab + 18, new StringFormat());
            g.DrawString("품  명", Method_Font10B, Somb1, (float)XGab + 2, (float)YGab + 28, new StringFormat());

            // 불량이 발생하지 않았다면 이렇게
            if (htTmp["ERROR_NM"].ToString().ToUpper() == "")
            {
                if (htTmp["INV_YN"].ToString().ToUpper() == "Y")
                {
                    g.DrawString("포장일", Method_Font10B, Somb1, (float)(XGab + 2), (float)YGab + 36, new StringFormat());
                    g.DrawString("납품일", Method_Font10B, Somb1, (float)(XGab + 2), (float)YGab + 44, new StringFormat());
                    g.DrawString("납품처", Method_Font10B, Somb1, (float)(XGab + 2), (float)YGab + 51, new StringFormat());
                }
                else
                {
                    g.DrawString("생산일", Method_Font10B, Somb1, (float)(XGab + 2), (float)YGab + 36, new StringFormat());
                    g.DrawString("상  태", Method_Font10B, Somb1, (float)(XGab + 2), (float)YGab + 44, new StringFormat());
                    g.DrawString("자  원", Method_Font10B, Somb1, (float)(XGab + 2), (float)YGab + 51, new StringFormat());
                }
            }
                // 불량이 발생했다면 이렇게
            else
            {
                if (htTmp["INV_YN"].ToString().ToUpper() == "Y")
                {
                    g.DrawString("포장일", Method_Font10B, Somb1, (float)(XGab + 2), (float)YGab + 36, new StringFormat());
                    g.DrawString("★불량", Method_Font10B, Somb1, (float)(XGab + 2), (float)YGab + 44, new StringFormat());
                    g.DrawString("납품처", Method_Font10B, Somb1, (float)(XGab + 2), (float)YGab + 51, new StringFormat());
                }
                else
                {
                    g.DrawString("생산일", Method_Font10B, Somb1, (float)(XGab + 2), (float)YGab + 36, new StringFormat());
                    g.DrawString("★불량", Method_Font10B, Somb1, (float)(XGab + 2), (float)YGab + 44, new StringFormat());
                    g.DrawString("자  원", Method_Font10B, Somb1, (float)(XGab + 2), (float)YGab + 51, new StringFormat());
                }
            }

            // A fixed asterisk in the top-right corner, where the 10/30 layout draws the
            // REPRINT_FLAG value.
            g.DrawString("*", Method_Font14B, Somb1, (float)XGab + 73, (float)YGab + 1, new StringFormat());

            string szDotterCode = "";
            nsCode128.Code128 mCode = new nsCode128.Code128();
            // The same Code128 encoding of the lot number as in the 10/30 layout.
            bool bMethod_Check = mCode.Get_Code128(htTmp["LOT_NO"].ToString(), ref szDotterCode);

            if (!bMethod_Check)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr("Code128 체크디지트 계산중 오류발생하였습니다.", "바코드발행중");
            }
            else
            {
                // Barcode, lot number, item code, quantity, item name and date are common to every
                // case; the branches below fill the remaining cells.
                g.DrawString(szDotterCode, Method_Doter, Somb1, XGab + 8, YGab + 1, new StringFormat());
                g.DrawString(htTmp["LOT_NO"].ToString(), Method_Font9B, Somb1, XGab + 23, YGab + 11, new StringFormat());
                g.DrawString(htTmp["ITEM_CD"].ToString(), Method_Font12B, Somb1, XGab + 17, YGab + 18, new StringFormat());
                g.DrawString((double.Parse(htTmp["QTY"].ToString()).ToString("###,##0")).PadLeft(8, ' ') + "  EA", Method_Font12B, Somb1, XGab + 52, YGab + 18, new StringFormat());
                g.DrawString(htTmp["ITEM_NM"].ToString(), Method_Font10B, Somb1, XGab + 17, YGab + 28, new StringFormat());
                g.DrawString(htTmp["WORKDATE"].ToString(), Method_Font10B, Somb1, XGab + 17, YGab + 36, new StringFormat());

                // 불량이 발생하지 않았다면 이렇게
                if (htTmp["ERROR_NM"].ToString().ToUpper() == "")
                {
                    // With INV_YN Y the bottom row shows ISSUED_CD and the operator moves to the
                    // first row at 53 mm.
                    if (htTmp["INV_YN"].ToString().ToUpper() == "Y")
                    {
                        g.DrawString(htTmp["ISSUED_CD"].ToString(), Method_Font10B, Somb1, XGab + 17, YGab + 51, new StringFormat());
                        g.DrawString(htTmp["OPERATOR"].ToString(), Method_Font10B, Somb1, XGab + 53, YGab + 36, new StringFormat());
                    }
                    else
                    {
                        g.DrawString(htTmp["INV_YN_NM"].ToString(), Method_Font10B, Somb1, XGab + 17, YGab + 44, new StringFormat());
                        g.DrawString(htTmp["FACILITY_CD"] + "/" + htTmp["FACILITY_NM"].ToString(), Method_Font10B, Somb1, XGab + 17, YGab + 51, new StringFormat());
                        g.DrawString(htTmp["WORKPLACE"].ToString(), Method_Font10B, Somb1, XGab + 47, YGab + 36, new StringFormat());
                        g.DrawString(htTmp["OPERATOR"].ToString(), Method_Font10B, Somb1, XGab + 47, YGab + 44, new StringFormat());
                    }
                }
                   // 불량이 발생했다면 이렇게
                else
                {
                    // With a defect, ERROR_NM takes the bottom row when INV_YN is Y, or the status
                    // row otherwise.
                    if (htTmp["INV_YN"].ToString().ToUpper() == "Y")
                    {
                        g.DrawString(htTmp["ERROR_NM"].ToString(), Method_Font10B, Somb1, XGab + 17, YGab + 51, new StringFormat());
                        g.DrawString(htTmp["OPERATOR"].ToString(), Method_Font10B, Somb1, XGab + 53, YGab + 36, new StringFormat());
                    }
                    else
                    {
                        g.DrawString(htTmp["ERROR_NM"].ToString(), Method_Font10B, Somb1, XGab + 17, YGab + 44, new StringFormat());
                        g.DrawString(htTmp["FACILITY_CD"] + "/" + htTmp["FACILITY_NM"].ToString(), Method_Font10B, Somb1, XGab + 17, YGab + 51, new StringFormat());
                        g.DrawString(htTmp["WORKPLACE"].ToString(), Method_Font10B, Somb1, XGab + 47, YGab + 36, new StringFormat());
                        g.DrawString(htTmp["OPERATOR"].ToString(), Method_Font10B, Somb1, XGab + 47, YGab + 44, new StringFormat());
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Orange border marks the popup as the active window.
        /// </summary>
        private void POP_P0601P1_Activated(object sender, EventArgs e)
        {
            this.windowsForm1.BorderColor = Color.DarkOrange;
        }

        /// <summary>
        /// Grey border when another window takes focus.
        /// </summary>
        private void POP_P0601P1_Deactivate(object sender, EventArgs e)
        {
            this.windowsForm1.BorderColor = Color.Gray;
        }

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Releases designer components only on explicit disposal, not from the finalizer path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Lets the base Form release its own handles and controls.
            base.Dispose(disposing);
        }

        #region Component Designer 생성 코드 
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POP_P0601P1));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Panel_Doc_s1 = new System.Windows.Forms.TableLayoutPanel();
            this.tLabel12 = new BranoVia.TLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_LOC_NM = new BranoVia.TLabel();
            this.tLabel2 = new BranoVia.TLabel();
            this.tLabel11 = new BranoVia.TLabel();
            this.lbl_INV_TO_QTY = new BranoVia.TLabel();
            this.lbl_INV_QTY = new BranoVia.TLabel();
            this.lbl_LOT_NO = new BranoVia.TLabel();
            this.tLabel1 = new BranoVia.TLabel();
            this.tLabel6 = new BranoVia.TLabel();
            this.tLabel8 = new BranoVia.TLabel();
            this.tLabel3 = new BranoVia.TLabel();
            this.opn_SPLIT_QTY = new BranoVia.TOpenCombo();
            this.lbl_ITEM_CD = new BranoVia.TLabel();
            this.lbl_ITEM_NM = new BranoVia.TLabel();
            this.lbl_INV_UNIT = new BranoVia.TLabel();
            this.lbl_LOC_NO = new BranoVia.TLabel();
            this.Panel_Cmd = new System.Windows.Forms.TableLayoutPanel();
            this.btn_RowCancel = new BranoVia.TButton();
            this.btn_Next = new BranoVia.TButton();
            this.btn_Before = new BranoVia.TButton();
            this.btn_Submit = new BranoVia.TButton();
            this.btn_Cencel = new BranoVia.TButton();
            this.Panel_Doc_S12 = new System.Windows.Forms.TableLayoutPanel();
            this.Panel_Doc_S121 = new System.Windows.Forms.TableLayoutPanel();
            this.tLabel14 = new BranoVia.TLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Panel_Doc_S11 = new System.Windows.Forms.TableLayoutPanel();
            this.Panel_Doc_S111 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Message = new BranoVia.TLabel();
            this.tLabel4 = new BranoVia.TLabel();
            this.tLabel5 = new BranoVia.TLabel();
            this.opn_LOT_SCAN = new BranoVia.TOpenCombo();
            this.cboWorker = new BranoVia.TCombo();
            this.windowsForm1 = new BranoVia.WindowsForm();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.Panel_Doc_s1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.Panel_Cmd.SuspendLayout();
            this.Panel_Doc_S12.SuspendLayout();
            this.Panel_Doc_S121.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).BeginInit();
            this.Panel_Doc_S11.SuspendLayout();
            this.Panel_Doc_S111.SuspendLayout();
            this.SuspendLayout();
            // 
            // Panel_Doc_s1
            // 
            this.Panel_Doc_s1.ColumnCount = 1;
            this.Panel_Doc_s1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_s1.Controls.Add(this.tLabel12, 0, 1);
            this.Panel_Doc_s1.Controls.Add(this.tableLayoutPanel1, 0, 2);
            this.Panel_Doc_s1.Controls.Add(this.Panel_Cmd, 0, 4);
            this.Panel_Doc_s1.Controls.Add(this.Panel_Doc_S12, 0, 3);
            this.Panel_Doc_s1.Controls.Add(this.Panel_Doc_S11, 0, 0);
            this.Panel_Doc_s1.Location = new System.Drawing.Point(5, 55);
            this.Panel_Doc_s1.Name = "Panel_Doc_s1";
            this.Panel_Doc_s1.RowCount = 5;
            this.Panel_Doc_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 90F));
            this.Panel_Doc_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.Panel_Doc_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 160F));
            this.Panel_Doc_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.Panel_Doc_s1.Size = new System.Drawing.Size(991, 608);
            this.Panel_Doc_s1.TabIndex = 4;
            // 
            // tLabel12
            // 
            this.tLabel12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tLabel12.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tLabel12.BorderBottom = true;
            this.tLabel12.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel12.BorderLeft = true;
            this.tLabel12.BorderRight = true;
            this.tLabel12.BorderTop = true;
            this.tLabel12.Caption = "스캔한 롯트 정보";
            this.tLabel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel12.FontSize = 12F;
            this.tLabel12.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel12.Location = new System.Drawing.Point(2, 90);
            this.tLabel12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tLabel12.Name = "tLabel12";
            this.tLabel12.Size = new System.Drawing.Size(987, 25);
            this.tLabel12.TabIndex = 52;
            this.tLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel12.Value = "스캔한 롯트 정보";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 118);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(985, 154);
            this.tableLayoutPanel1.TabIndex = 51;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tableLayoutPanel3.ColumnCount = 6;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.38064F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.95325F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.38064F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.95325F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.38176F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.95046F));
            this.tableLayoutPanel3.Controls.Add(this.lbl_LOC_NM, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.tLabel2, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.tLabel11, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.lbl_INV_TO_QTY, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.lbl_INV_QTY, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.lbl_LOT_NO, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.tLabel1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tLabel6, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.tLabel8, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.tLabel3, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.opn_SPLIT_QTY, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.lbl_ITEM_CD, 3, 2);
            this.tableLayoutPanel3.Controls.Add(this.lbl_ITEM_NM, 4, 2);
            this.tableLayoutPanel3.Controls.Add(this.lbl_INV_UNIT, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.lbl_LOC_NO, 4, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33444F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33112F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33445F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(985, 154);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // lbl_LOC_NM
            // 
            this.lbl_LOC_NM.BackColor = System.Drawing.Color.White;
            this.lbl_LOC_NM.BorderBackColor = System.Drawing.Color.White;
            this.lbl_LOC_NM.BorderBottom = true;
            this.lbl_LOC_NM.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_LOC_NM.BorderLeft = false;
            this.lbl_LOC_NM.BorderRight = true;
            this.lbl_LOC_NM.BorderTop = true;
            this.lbl_LOC_NM.Caption = "";
            this.lbl_LOC_NM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_LOC_NM.FontSize = 17.25F;
            this.lbl_LOC_NM.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_LOC_NM.Location = new System.Drawing.Point(528, 2);
            this.lbl_LOC_NM.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.lbl_LOC_NM.Name = "lbl_LOC_NM";
            this.lbl_LOC_NM.Size = new System.Drawing.Size(226, 47);
            this.lbl_LOC_NM.TabIndex = 31;
            this.lbl_LOC_NM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_LOC_NM.Value = "";
            // 
            // tLabel2
            // 
            this.tLabel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel2.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel2.BorderBottom = true;
            this.tLabel2.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel2.BorderLeft = true;
            this.tLabel2.BorderRight = true;
            this.tLabel2.BorderTop = true;
            this.tLabel2.Caption = "품번";
            this.tLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel2.FontSize = 14.25F;
            this.tLabel2.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel2.Location = new System.Drawing.Point(379, 104);
            this.tLabel2.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(149, 48);
            this.tLabel2.TabIndex = 30;
            this.tLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel2.Value = "품번";
            // 
            // tLabel11
            // 
            this.tLabel11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel11.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel11.BorderBottom = true;
            this.tLabel11.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel11.BorderLeft = true;
            this.tLabel11.BorderRight = true;
            this.tLabel11.BorderTop = true;
            this.tLabel11.Caption = "분할 후 재고";
            this.tLabel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel11.FontSize = 14.25F;
            this.tLabel11.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel11.Location = new System.Drawing.Point(379, 53);
            this.tLabel11.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.tLabel11.Name = "tLabel11";
            this.tLabel11.Size = new System.Drawing.Size(149, 47);
            this.tLabel11.TabIndex = 29;
            this.tLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel11.Value = "분할 후 재고";
            // 
            // lbl_INV_TO_QTY
            // 
            this.lbl_INV_TO_QTY.BackColor = System.Drawing.Color.White;
            this.lbl_INV_TO_QTY.BorderBackColor = System.Drawing.Color.White;
            this.lbl_INV_TO_QTY.BorderBottom = true;
            this.lbl_INV_TO_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_INV_TO_QTY.BorderLeft = false;
            this.lbl_INV_TO_QTY.BorderRight = true;
            this.lbl_INV_TO_QTY.BorderTop = true;
            this.lbl_INV_TO_QTY.Caption = "0";
            this.lbl_INV_TO_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_INV_TO_QTY.FontSize = 17.25F;
            this.lbl_INV_TO_QTY.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_INV_TO_QTY.ForeColor = System.Drawing.Color.Red;
            this.lbl_INV_TO_QTY.Location = new System.Drawing.Point(528, 53);
            this.lbl_INV_TO_QTY.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.lbl_INV_TO_QTY.Name = "lbl_INV_TO_QTY";
            this.lbl_INV_TO_QTY.Size = new System.Drawing.Size(226, 47);
            this.lbl_INV_TO_QTY.TabIndex = 28;
            this.lbl_INV_TO_QTY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_INV_TO_QTY.Value = "0";
            // 
            // lbl_INV_QTY
            // 
            this.lbl_INV_QTY.BackColor = System.Drawing.Color.White;
            this.lbl_INV_QTY.BorderBackColor = System.Drawing.Color.White;
            this.lbl_INV_QTY.BorderBottom = true;
            this.lbl_INV_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_INV_QTY.BorderLeft = false;
            this.lbl_INV_QTY.BorderRight = true;
            this.lbl_INV_QTY.BorderTop = true;
            this.lbl_INV_QTY.Caption = "0";
            this.lbl_INV_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_INV_QTY.FontSize = 17.25F;
            this.lbl_INV_QTY.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_INV_QTY.Location = new System.Drawing.Point(151, 53);
            this.lbl_INV_QTY.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
            this.lbl_INV_QTY.Name = "lbl_INV_QTY";
            this.lbl_INV_QTY.Size = new System.Drawing.Size(224, 47);
            this.lbl_INV_QTY.TabIndex = 23;
            this.lbl_INV_QTY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_INV_QTY.Value = "0";
            // 
            // lbl_LOT_NO
            // 
            this.lbl_LOT_NO.BackColor = System.Drawing.Color.White;
            this.lbl_LOT_NO.BorderBackColor = System.Drawing.Color.White;
            this.lbl_LOT_NO.BorderBottom = true;
            this.lbl_LOT_NO.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_LOT_NO.BorderLeft = false;
            this.lbl_LOT_NO.BorderRight = true;
            this.lbl_LOT_NO.BorderTop = true;
            this.lbl_LOT_NO.Caption = "";
            this.lbl_LOT_NO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_LOT_NO.FontSize = 14.25F;
            this.lbl_LOT_NO.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_LOT_NO.Location = new System.Drawing.Point(151, 2);
            this.lbl_LOT_NO.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
            this.lbl_LOT_NO.Name = "lbl_LOT_NO";
            this.lbl_LOT_NO.Size = new System.Drawing.Size(224, 47);
            this.lbl_LOT_NO.TabIndex = 21;
            this.lbl_LOT_NO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_LOT_NO.Value = "";
            // 
            // tLabel1
            // 
            this.tLabel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel1.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel1.BorderBottom = true;
            this.tLabel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel1.BorderLeft = true;
            this.tLabel1.BorderRight = true;
            this.tLabel1.BorderTop = true;
            this.tLabel1.Caption = "분할할 롯트";
            this.tLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel1.FontSize = 14.25F;
            this.tLabel1.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel1.Location = new System.Drawing.Point(2, 2);
            this.tLabel1.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(149, 47);
            this.tLabel1.TabIndex = 20;
            this.tLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel1.Value = "분할할 롯트";
            // 
            // tLabel6
            // 
            this.tLabel6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel6.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel6.BorderBottom = true;
            this.tLabel6.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel6.BorderLeft = true;
            this.tLabel6.BorderRight = true;
            this.tLabel6.BorderTop = true;
            this.tLabel6.Caption = "롯트재고";
            this.tLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel6.FontSize = 14.25F;
            this.tLabel6.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel6.Location = new System.Drawing.Point(2, 53);
            this.tLabel6.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.tLabel6.Name = "tLabel6";
            this.tLabel6.Size = new System.Drawing.Size(149, 47);
            this.tLabel6.TabIndex = 16;
            this.tLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel6.Value = "롯트재고";
            // 
            // tLabel8
            // 
            this.tLabel8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel8.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel8.BorderBottom = true;
            this.tLabel8.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel8.BorderLeft = true;
            this.tLabel8.BorderRight = true;
            this.tLabel8.BorderTop = true;
            this.tLabel8.Caption = "창고";
            this.tLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel8.FontSize = 14.25F;
            this.tLabel8.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel8.Location = new System.Drawing.Point(379, 2);
            this.tLabel8.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.tLabel8.Name = "tLabel8";
            this.tLabel8.Size = new System.Drawing.Size(149, 47);
            this.tLabel8.TabIndex = 8;
            this.tLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel8.Value = "창고";
            // 
            // tLabel3
            // 
            this.tLabel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel3.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel3.BorderBottom = true;
            this.tLabel3.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel3.BorderLeft = true;
            this.tLabel3.BorderRight = true;
            this.tLabel3.BorderTop = true;
            this.tLabel3.Caption = "분할수량";
            this.tLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel3.FontSize = 14.25F;
            this.tLabel3.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel3.Location = new System.Drawing.Point(2, 104);
            this.tLabel3.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(149, 48);
            this.tLabel3.TabIndex = 16;
            this.tLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel3.Value = "분할수량";
            // 
            // opn_SPLIT_QTY
            // 
            this.opn_SPLIT_QTY.BackColor = System.Drawing.SystemColors.Window;
            this.opn_SPLIT_QTY.BorderBackColor = System.Drawing.SystemColors.Window;
            this.opn_SPLIT_QTY.BorderBottom = true;
            this.opn_SPLIT_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.opn_SPLIT_QTY.BorderLeft = false;
            this.opn_SPLIT_QTY.BorderRight = false;
            this.opn_SPLIT_QTY.BorderTop = true;
            this.opn_SPLIT_QTY.Caption = "";
            this.opn_SPLIT_QTY.DefaultPopup = "NUMERIC";
            this.opn_SPLIT_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opn_SPLIT_QTY.FontSize = 17.25F;
            this.opn_SPLIT_QTY.FontStyle = System.Drawing.FontStyle.Regular;
            this.opn_SPLIT_QTY.ForeColor = System.Drawing.Color.Black;
            this.opn_SPLIT_QTY.Location = new System.Drawing.Point(151, 104);
            this.opn_SPLIT_QTY.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
            this.opn_SPLIT_QTY.Name = "opn_SPLIT_QTY";
            this.opn_SPLIT_QTY.SelectedText = "";
            this.opn_SPLIT_QTY.SelectionLength = 0;
            this.opn_SPLIT_QTY.SelectionStart = 0;
            this.opn_SPLIT_QTY.Size = new System.Drawing.Size(224, 48);
            this.opn_SPLIT_QTY.TabIndex = 25;
            this.opn_SPLIT_QTY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.opn_SPLIT_QTY.TextColor = System.Drawing.Color.Blue;
            this.opn_SPLIT_QTY.Value = "0";
            this.opn_SPLIT_QTY.ValueName = "0";
            this.opn_SPLIT_QTY.ValueChanged += new System.EventHandler(this.opn_SPLIT_QTY_ValueChanged);
            this.opn_SPLIT_QTY.Enter += new System.EventHandler(this.opn_SPLIT_QTY_Enter);
            this.opn_SPLIT_QTY.Leave += new System.EventHandler(this.opn_SPLIT_QTY_Leave);
            // 
            // lbl_ITEM_CD
            // 
            this.lbl_ITEM_CD.BackColor = System.Drawing.Color.White;
            this.lbl_ITEM_CD.BorderBackColor = System.Drawing.Color.White;
            this.lbl_ITEM_CD.BorderBottom = true;
            this.lbl_ITEM_CD.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_ITEM_CD.BorderLeft = false;
            this.lbl_ITEM_CD.BorderRight = true;
            this.lbl_ITEM_CD.BorderTop = true;
            this.lbl_ITEM_CD.Caption = "";
            this.lbl_ITEM_CD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_ITEM_CD.FontSize = 17.25F;
            this.lbl_ITEM_CD.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_ITEM_CD.Location = new System.Drawing.Point(528, 104);
            this.lbl_ITEM_CD.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.lbl_ITEM_CD.Name = "lbl_ITEM_CD";
            this.lbl_ITEM_CD.Size = new System.Drawing.Size(226, 48);
            this.lbl_ITEM_CD.TabIndex = 32;
            this.lbl_ITEM_CD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_ITEM_CD.Value = "";
            // 
            // lbl_ITEM_NM
            // 
            this.lbl_ITEM_NM.BackColor = System.Drawing.Color.White;
            this.lbl_ITEM_NM.BorderBackColor = System.Drawing.Color.White;
            this.lbl_ITEM_NM.BorderBottom = true;
            this.lbl_ITEM_NM.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_ITEM_NM.BorderLeft = false;
            this.lbl_ITEM_NM.BorderRight = true;
            this.lbl_ITEM_NM.BorderTop = true;
            this.lbl_ITEM_NM.Caption = "";
            this.tableLayoutPanel3.SetColumnSpan(this.lbl_ITEM_NM, 2);
            this.lbl_ITEM_NM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_ITEM_NM.FontSize = 17.25F;
            this.lbl_ITEM_NM.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_ITEM_NM.Location = new System.Drawing.Point(754, 104);
            this.lbl_ITEM_NM.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
            this.lbl_ITEM_NM.Name = "lbl_ITEM_NM";
            this.lbl_ITEM_NM.Size = new System.Drawing.Size(229, 48);
            this.lbl_ITEM_NM.TabIndex = 33;
            this.lbl_ITEM_NM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_ITEM_NM.Value = "";
            // 
            // lbl_INV_UNIT
            // 
            this.lbl_INV_UNIT.BackColor = System.Drawing.Color.White;
            this.lbl_INV_UNIT.BorderBackColor = System.Drawing.Color.White;
            this.lbl_INV_UNIT.BorderBottom = true;
            this.lbl_INV_UNIT.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_INV_UNIT.BorderLeft = false;
            this.lbl_INV_UNIT.BorderRight = true;
            this.lbl_INV_UNIT.BorderTop = true;
            this.lbl_INV_UNIT.Caption = "";
            this.lbl_INV_UNIT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_INV_UNIT.FontSize = 17.25F;
            this.lbl_INV_UNIT.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_INV_UNIT.Location = new System.Drawing.Point(754, 53);
            this.lbl_INV_UNIT.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.lbl_INV_UNIT.Name = "lbl_INV_UNIT";
            this.lbl_INV_UNIT.Size = new System.Drawing.Size(121, 47);
            this.lbl_INV_UNIT.TabIndex = 34;
            this.lbl_INV_UNIT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_INV_UNIT.Value = "";
            // 
            // lbl_LOC_NO
            // 
            this.lbl_LOC_NO.BackColor = System.Drawing.Color.White;
            this.lbl_LOC_NO.BorderBackColor = System.Drawing.Color.White;
            this.lbl_LOC_NO.BorderBottom = true;
            this.lbl_LOC_NO.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_LOC_NO.BorderLeft = false;
            this.lbl_LOC_NO.BorderRight = true;
            this.lbl_LOC_NO.BorderTop = true;
            this.lbl_LOC_NO.Caption = "";
            this.lbl_LOC_NO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_LOC_NO.FontSize = 17.25F;
            this.lbl_LOC_NO.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_LOC_NO.Location = new System.Drawing.Point(754, 2);
            this.lbl_LOC_NO.Margin = new System.Windows.Forms.Padding(0, 2, 0, 2);
            this.lbl_LOC_NO.Name = "lbl_LOC_NO";
            this.lbl_LOC_NO.Size = new System.Drawing.Size(121, 47);
            this.lbl_LOC_NO.TabIndex = 35;
            this.lbl_LOC_NO.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_LOC_NO.Value = "";
            // 
            // Panel_Cmd
            // 
            this.Panel_Cmd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.Panel_Cmd.ColumnCount = 6;
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.Panel_Cmd.Controls.Add(this.btn_RowCancel, 3, 0);
            this.Panel_Cmd.Controls.Add(this.btn_Next, 1, 0);
            this.Panel_Cmd.Controls.Add(this.btn_Before, 0, 0);
            this.Panel_Cmd.Controls.Add(this.btn_Submit, 4, 0);
            this.Panel_Cmd.Controls.Add(this.btn_Cencel, 5, 0);
            this.Panel_Cmd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Cmd.Location = new System.Drawing.Point(0, 553);
            this.Panel_Cmd.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Cmd.Name = "Panel_Cmd";
            this.Panel_Cmd.RowCount = 1;
            this.Panel_Cmd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Cmd.Size = new System.Drawing.Size(991, 55);
            this.Panel_Cmd.TabIndex = 50;
            // 
            // btn_RowCancel
            // 
            this.btn_RowCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btn_RowCancel.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_RowCancel.BorderBottom = true;
            this.btn_RowCancel.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_RowCancel.BorderLeft = true;
            this.btn_RowCancel.BorderRight = true;
            this.btn_RowCancel.BorderTop = true;
            this.btn_RowCancel.BorderWidth = 0;
            this.btn_RowCancel.ButtonSelected = false;
            this.btn_RowCancel.Caption = "선택 취소";
            this.btn_RowCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_RowCancel.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.btn_RowCancel.FontSize = 14.25F;
            this.btn_RowCancel.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_RowCancel.ForeColor = System.Drawing.Color.Black;
            this.btn_RowCancel.IConImage1 = null;
            this.btn_RowCancel.IConImage2 = null;
            this.btn_RowCancel.IConViewFlag = false;
            this.btn_RowCancel.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_RowCancel.ImageButton")));
            this.btn_RowCancel.ImageButtonViewFlag = false;
            this.btn_RowCancel.Location = new System.Drawing.Point(313, 3);
            this.btn_RowCancel.Name = "btn_RowCancel";
            this.btn_RowCancel.Padding = new System.Windows.Forms.Padding(1);
            this.btn_RowCancel.SelectedWidth = 3;
            this.btn_RowCancel.Size = new System.Drawing.Size(236, 49);
            this.btn_RowCancel.TabIndex = 180;
            this.btn_RowCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_RowCancel.ButtonClick += new System.EventHandler(this.btn_RowCancel_ButtonClick);
            // 
            // btn_Next
            // 
            this.btn_Next.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Next.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_Next.BorderBottom = true;
            this.btn_Next.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_Next.BorderLeft = true;
            this.btn_Next.BorderRight = true;
            this.btn_Next.BorderTop = true;
            this.btn_Next.BorderWidth = 0;
            this.btn_Next.ButtonSelected = false;
            this.btn_Next.Caption = "다음";
            this.btn_Next.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Next.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.btn_Next.FontSize = 14.25F;
            this.btn_Next.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_Next.ForeColor = System.Drawing.Color.Black;
            this.btn_Next.IConImage1 = null;
            this.btn_Next.IConImage2 = null;
            this.btn_Next.IConViewFlag = false;
            this.btn_Next.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_Next.ImageButton")));
            this.btn_Next.ImageButtonViewFlag = false;
            this.btn_Next.Location = new System.Drawing.Point(148, 3);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Next.SelectedWidth = 3;
            this.btn_Next.Size = new System.Drawing.Size(139, 49);
            this.btn_Next.TabIndex = 179;
            this.btn_Next.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Next.ButtonClick += new System.EventHandler(this.btn_Next_ButtonClick);
            // 
            // btn_Before
            // 
            this.btn_Before.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Before.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_Before.BorderBottom = true;
            this.btn_Before.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_Before.BorderLeft = true;
            this.btn_Before.BorderRight = true;
            this.btn_Before.BorderTop = true;
            this.btn_Before.BorderWidth = 0;
            this.btn_Before.ButtonSelected = false;
            this.btn_Before.Caption = "이전";
            this.btn_Before.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Before.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.btn_Before.FontSize = 14.25F;
            this.btn_Before.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_Before.ForeColor = System.Drawing.Color.Black;
            this.btn_Before.IConImage1 = null;
            this.btn_Before.IConImage2 = null;
            this.btn_Before.IConViewFlag = false;
            this.btn_Before.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_Before.ImageButton")));
            this.btn_Before.ImageButtonViewFlag = false;
            this.btn_Before.Location = new System.Drawing.Point(3, 3);
            this.btn_Before.Name = "btn_Before";
            this.btn_Before.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Before.SelectedWidth = 3;
            this.btn_Before.Size = new System.Drawing.Size(139, 49);
            this.btn_Before.TabIndex = 178;
            this.btn_Before.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Before.ButtonClick += new System.EventHandler(this.btn_Before_ButtonClick);
            // 
            // btn_Submit
            // 
            this.btn_Submit.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Submit.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_Submit.BorderBottom = true;
            this.btn_Submit.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_Submit.BorderLeft = true;
            this.btn_Submit.BorderRight = true;
            this.btn_Submit.BorderTop = true;
            this.btn_Submit.BorderWidth = 0;
            this.btn_Submit.ButtonSelected = false;
            this.btn_Submit.Caption = "롯트분할 처리";
            this.btn_Submit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Submit.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.btn_Submit.FontSize = 14.25F;
            this.btn_Submit.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_Submit.ForeColor = System.Drawing.Color.Blue;
            this.btn_Submit.IConImage1 = null;
            this.btn_Submit.IConImage2 = null;
            this.btn_Submit.IConViewFlag = false;
            this.btn_Submit.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_Submit.ImageButton")));
            this.btn_Submit.ImageButtonViewFlag = false;
            this.btn_Submit.Location = new System.Drawing.Point(555, 3);
            this.btn_Submit.Name = "btn_Submit";
            this.btn_Submit.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Submit.SelectedWidth = 3;
            this.btn_Submit.Size = new System.Drawing.Size(236, 49);
            this.btn_Submit.TabIndex = 173;
            this.btn_Submit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Submit.ButtonClick += new System.EventHandler(this.but_OK_Click);
            // 
            // btn_Cencel
            // 
            this.btn_Cencel.BackColor = System.Drawing.SystemColors.Control;
            this.btn_Cencel.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_Cencel.BorderBottom = true;
            this.btn_Cencel.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_Cencel.BorderLeft = true;
            this.btn_Cencel.BorderRight = true;
            this.btn_Cencel.BorderTop = true;
            this.btn_Cencel.BorderWidth = 0;
            this.btn_Cencel.ButtonSelected = false;
            this.btn_Cencel.Caption = "취소";
            this.btn_Cencel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_Cencel.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.btn_Cencel.FontSize = 14.25F;
            this.btn_Cencel.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_Cencel.ForeColor = System.Drawing.Color.Black;
            this.btn_Cencel.IConImage1 = null;
            this.btn_Cencel.IConImage2 = null;
            this.btn_Cencel.IConViewFlag = false;
            this.btn_Cencel.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_Cencel.ImageButton")));
            this.btn_Cencel.ImageButtonViewFlag = false;
            this.btn_Cencel.Location = new System.Drawing.Point(797, 3);
            this.btn_Cencel.Name = "btn_Cencel";
            this.btn_Cencel.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Cencel.SelectedWidth = 3;
            this.btn_Cencel.Size = new System.Drawing.Size(191, 49);
            this.btn_Cencel.TabIndex = 175;
            this.btn_Cencel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Cencel.ButtonClick += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // Panel_Doc_S12
            // 
            this.Panel_Doc_S12.ColumnCount = 2;
            this.Panel_Doc_S12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_S12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.Panel_Doc_S12.Controls.Add(this.Panel_Doc_S121, 0, 0);
            this.Panel_Doc_S12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Doc_S12.Location = new System.Drawing.Point(0, 275);
            this.Panel_Doc_S12.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Doc_S12.Name = "Panel_Doc_S12";
            this.Panel_Doc_S12.RowCount = 1;
            this.Panel_Doc_S12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_S12.Size = new System.Drawing.Size(991, 278);
            this.Panel_Doc_S12.TabIndex = 48;
            // 
            // Panel_Doc_S121
            // 
            this.Panel_Doc_S121.ColumnCount = 1;
            this.Panel_Doc_S121.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_S121.Controls.Add(this.tLabel14, 0, 0);
            this.Panel_Doc_S121.Controls.Add(this.Grid1, 0, 1);
            this.Panel_Doc_S121.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Doc_S121.Location = new System.Drawing.Point(0, 0);
            this.Panel_Doc_S121.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Doc_S121.Name = "Panel_Doc_S121";
            this.Panel_Doc_S121.RowCount = 2;
            this.Panel_Doc_S121.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.Panel_Doc_S121.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_S121.Size = new System.Drawing.Size(991, 278);
            this.Panel_Doc_S121.TabIndex = 0;
            // 
            // tLabel14
            // 
            this.tLabel14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tLabel14.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tLabel14.BorderBottom = true;
            this.tLabel14.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel14.BorderLeft = true;
            this.tLabel14.BorderRight = true;
            this.tLabel14.BorderTop = true;
            this.tLabel14.Caption = "신규 추가한 롯트 분할처리 내역";
            this.tLabel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel14.FontSize = 12F;
            this.tLabel14.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel14.Location = new System.Drawing.Point(2, 0);
            this.tLabel14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tLabel14.Name = "tLabel14";
            this.tLabel14.Size = new System.Drawing.Size(987, 25);
            this.tLabel14.TabIndex = 49;
            this.tLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel14.Value = "신규 추가한 롯트 분할처리 내역";
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Grid1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.Grid1.BackgroundColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("맑은 고딕", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Grid1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Grid1.DefaultCellStyle = dataGridViewCellStyle3;
            this.Grid1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Grid1.Location = new System.Drawing.Point(3, 28);
            this.Grid1.MultiSelect = false;
            this.Grid1.Name = "Grid1";
            this.Grid1.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("맑은 고딕", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Grid1.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.Grid1.RowTemplate.Height = 42;
            this.Grid1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.Grid1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.Grid1.Size = new System.Drawing.Size(985, 247);
            this.Grid1.TabIndex = 47;
            this.Grid1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid1_CellClick);
            this.Grid1.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Grid1_CellMouseUp);
            // 
            // Panel_Doc_S11
            // 
            this.Panel_Doc_S11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.Panel_Doc_S11.ColumnCount = 1;
            this.Panel_Doc_S11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_S11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_Doc_S11.Controls.Add(this.Panel_Doc_S111, 0, 0);
            this.Panel_Doc_S11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Doc_S11.Location = new System.Drawing.Point(3, 3);
            this.Panel_Doc_S11.Name = "Panel_Doc_S11";
            this.Panel_Doc_S11.RowCount = 1;
            this.Panel_Doc_S11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_S11.Size = new System.Drawing.Size(985, 84);
            this.Panel_Doc_S11.TabIndex = 49;
            // 
            // Panel_Doc_S111
            // 
            this.Panel_Doc_S111.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.Panel_Doc_S111.ColumnCount = 6;
            this.Panel_Doc_S111.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.3806F));
            this.Panel_Doc_S111.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.95226F));
            this.Panel_Doc_S111.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 15.3806F));
            this.Panel_Doc_S111.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 22.95226F));
            this.Panel_Doc_S111.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 12.38385F));
            this.Panel_Doc_S111.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10.95043F));
            this.Panel_Doc_S111.Controls.Add(this.lbl_Message, 3, 0);
            this.Panel_Doc_S111.Controls.Add(this.tLabel4, 0, 1);
            this.Panel_Doc_S111.Controls.Add(this.tLabel5, 0, 0);
            this.Panel_Doc_S111.Controls.Add(this.opn_LOT_SCAN, 1, 0);
            this.Panel_Doc_S111.Controls.Add(this.cboWorker, 1, 1);
            this.Panel_Doc_S111.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Doc_S111.Location = new System.Drawing.Point(0, 0);
            this.Panel_Doc_S111.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Doc_S111.Name = "Panel_Doc_S111";
            this.Panel_Doc_S111.RowCount = 2;
            this.Panel_Doc_S111.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Panel_Doc_S111.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Panel_Doc_S111.Size = new System.Drawing.Size(985, 84);
            this.Panel_Doc_S111.TabIndex = 0;
            // 
            // lbl_Message
            // 
            this.lbl_Message.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.lbl_Message.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.lbl_Message.BorderBottom = false;
            this.lbl_Message.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_Message.BorderLeft = false;
            this.lbl_Message.BorderRight = false;
            this.lbl_Message.BorderTop = false;
            this.lbl_Message.Caption = "";
            this.Panel_Doc_S111.SetColumnSpan(this.lbl_Message, 3);
            this.lbl_Message.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_Message.FontSize = 14.25F;
            this.lbl_Message.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_Message.ForeColor = System.Drawing.Color.Red;
            this.lbl_Message.Location = new System.Drawing.Point(530, 2);
            this.lbl_Message.Margin = new System.Windows.Forms.Padding(2, 2, 2, 2);
            this.lbl_Message.Name = "lbl_Message";
            this.lbl_Message.Size = new System.Drawing.Size(453, 38);
            this.lbl_Message.TabIndex = 22;
            this.lbl_Message.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Message.Value = "";
            // 
            // tLabel4
            // 
            this.tLabel4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel4.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel4.BorderBottom = true;
            this.tLabel4.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel4.BorderLeft = true;
            this.tLabel4.BorderRight = true;
            this.tLabel4.BorderTop = true;
            this.tLabel4.Caption = "작업자";
            this.tLabel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel4.FontSize = 14.25F;
            this.tLabel4.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel4.Location = new System.Drawing.Point(2, 44);
            this.tLabel4.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(149, 38);
            this.tLabel4.TabIndex = 20;
            this.tLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel4.Value = "작업자";
            // 
            // tLabel5
            // 
            this.tLabel5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel5.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel5.BorderBottom = true;
            this.tLabel5.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel5.BorderLeft = true;
            this.tLabel5.BorderRight = true;
            this.tLabel5.BorderTop = true;
            this.tLabel5.Caption = "롯트스캔";
            this.tLabel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel5.FontSize = 14.25F;
            this.tLabel5.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel5.Location = new System.Drawing.Point(2, 2);
            this.tLabel5.Margin = new System.Windows.Forms.Padding(2, 2, 0, 2);
            this.tLabel5.Name = "tLabel5";
            this.tLabel5.Size = new System.Drawing.Size(149, 38);
            this.tLabel5.TabIndex = 11;
            this.tLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel5.Value = "롯트스캔";
            // 
            // opn_LOT_SCAN
            // 
            this.opn_LOT_SCAN.BackColor = System.Drawing.SystemColors.Window;
            this.opn_LOT_SCAN.BorderBackColor = System.Drawing.SystemColors.Window;
            this.opn_LOT_SCAN.BorderBottom = true;
            this.opn_LOT_SCAN.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.opn_LOT_SCAN.BorderLeft = false;
            this.opn_LOT_SCAN.BorderRight = false;
            this.opn_LOT_SCAN.BorderTop = true;
            this.opn_LOT_SCAN.Caption = "";
            this.Panel_Doc_S111.SetColumnSpan(this.opn_LOT_SCAN, 2);
            this.opn_LOT_SCAN.DefaultPopup = "TEXT";
            this.opn_LOT_SCAN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opn_LOT_SCAN.FontSize = 17.25F;
            this.opn_LOT_SCAN.FontStyle = System.Drawing.FontStyle.Regular;
            this.opn_LOT_SCAN.Location = new System.Drawing.Point(151, 2);
            this.opn_LOT_SCAN.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
            this.opn_LOT_SCAN.Name = "opn_LOT_SCAN";
            this.opn_LOT_SCAN.SelectedText = "";
            this.opn_LOT_SCAN.SelectionLength = 0;
            this.opn_LOT_SCAN.SelectionStart = 0;
            this.opn_LOT_SCAN.Size = new System.Drawing.Size(375, 38);
            this.opn_LOT_SCAN.TabIndex = 19;
            this.opn_LOT_SCAN.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.opn_LOT_SCAN.TextColor = System.Drawing.SystemColors.ControlText;
            this.opn_LOT_SCAN.Value = "";
            this.opn_LOT_SCAN.ValueName = "";
            this.opn_LOT_SCAN.EnterKeyDown += new System.EventHandler(this.opn_LOT_SCAN_EnterKeyDown);
            this.opn_LOT_SCAN.Enter += new System.EventHandler(this.opn_LOT_SCAN_Enter);
            this.opn_LOT_SCAN.Leave += new System.EventHandler(this.opn_LOT_SCAN_Leave);
            // 
            // cboWorker
            // 
            this.cboWorker.BackColor = System.Drawing.SystemColors.Window;
            this.cboWorker.BorderBackColor = System.Drawing.SystemColors.Window;
            this.cboWorker.BorderBottom = true;
            this.cboWorker.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cboWorker.BorderLeft = false;
            this.cboWorker.BorderRight = false;
            this.cboWorker.BorderTop = true;
            this.cboWorker.Caption = "";
            this.cboWorker.DisplayCaption = "Code Name";
            this.cboWorker.DisplayMember = "CODE_NM";
            this.cboWorker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboWorker.FontSize = 14.25F;
            this.cboWorker.FontStyle = System.Drawing.FontStyle.Regular;
            this.cboWorker.Location = new System.Drawing.Point(151, 44);
            this.cboWorker.Margin = new System.Windows.Forms.Padding(0, 2, 2, 2);
            this.cboWorker.Name = "cboWorker";
            this.cboWorker.SelectedIndex = -1;
            this.cboWorker.SelectedText = "";
            this.cboWorker.SelectionLength = 0;
            this.cboWorker.SelectionStart = 0;
            this.cboWorker.Size = new System.Drawing.Size(224, 38);
            this.cboWorker.TabIndex = 21;
            this.cboWorker.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboWorker.Value = "";
            this.cboWorker.ValueCaption = "Code";
            this.cboWorker.ValueMember = "CODE_ID";
            this.cboWorker.ValueName = "";
            this.cboWorker.SelectedValueChanged += new System.EventHandler(this.cboWorker_SelectedValueChanged);
            // 
            // windowsForm1
            // 
            this.windowsForm1.BorderColor = System.Drawing.Color.DarkOrange;
            this.windowsForm1.BorderWidth = 5;
            this.windowsForm1.Caption = "롯트분할 롯트 스캔";
            this.windowsForm1.Close_Visible = true;
            this.windowsForm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowsForm1.Font = new System.Drawing.Font("맑은 고딕", 22F, System.Drawing.FontStyle.Bold);
            this.windowsForm1.ForeColor = System.Drawing.Color.White;
            this.windowsForm1.Location = new System.Drawing.Point(0, 0);
            this.windowsForm1.Margin = new System.Windows.Forms.Padding(0);
            this.windowsForm1.Name = "windowsForm1";
            this.windowsForm1.Size = new System.Drawing.Size(1001, 668);
            this.windowsForm1.TabIndex = 5;
            this.windowsForm1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.windowsForm1.Title_Height = 50;
            this.windowsForm1.Title_Icon = null;
            this.windowsForm1.Title_Visible = true;
            this.windowsForm1.CloseClick += new System.EventHandler(this.windowsForm1_CloseClick);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // printDocument1
            // 
            this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
            this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // pageSetupDialog1
            // 
            this.pageSetupDialog1.Document = this.printDocument1;
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
            // 
            // POP_P0601P1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1001, 668);
            this.ControlBox = false;
            this.Controls.Add(this.Panel_Doc_s1);
            this.Controls.Add(this.windowsForm1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "POP_P0601P1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "POP_P0101P1";
            this.Activated += new System.EventHandler(this.POP_P0601P1_Activated);
            this.Deactivate += new System.EventHandler(this.POP_P0601P1_Deactivate);
            this.Shown += new System.EventHandler(this.POP_P0101P1_Shown);
            this.Panel_Doc_s1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.Panel_Cmd.ResumeLayout(false);
            this.Panel_Doc_S12.ResumeLayout(false);
            this.Panel_Doc_S121.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grid1)).EndInit();
            this.Panel_Doc_S11.ResumeLayout(false);
            this.Panel_Doc_S111.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        /// <summary>
        /// Column names used to address Grid1 cells; they must equal the names given to
        /// SetColumnEdit in InitSpreadSheet.
        /// </summary>
        public struct grid1_COLUMN
        {
            public const string SAVE_FLAG = "SAVE_FLAG";
            public const string ITEM_CD = "ITEM_CD";
            public const string ITEM_NM = "ITEM_NM";
            public const string LOC_NO = "LOC_NO";
            public const string LOC_NM = "LOC_NM";
            public const string LOT_NO = "LOT_NO";
            public const string INV_SPLIT_QTY = "INV_SPLIT_QTY";
            public const string INV_INV_TO_QTY = "INV_INV_TO_QTY";
            public const string INV_QTY = "INV_QTY";
            public const string INV_UNIT = "INV_UNIT";
        }
    }
}
