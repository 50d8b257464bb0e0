/*
 * Records machine downtime by sending delimited request strings to a server and showing the
 * replies in three grids. A category button loads middle categories (WS42), and checking one loads
 * small categories (WS43). Checking a small category and pressing start sends WS44, while end and
 * cancel send WS45 and WS46 for the checked downtime row. Each action then reloads the downtime
 * list for the facility (WS41). The table field dtData1, the started flag and the static code
 * fields are shared by every step, and combo events are ignored until loading finishes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using nsEpParams;
using nsFuncUtil;
using nsGridUtil;	

using nsIFormInterface;
using nsUsrFunction;

namespace BRANEFEN
{
    public partial class VELDERIA : Form, IFormInterface
    {
        /// <summary>
        /// Column keys for the middle-category grid. InitGrid registers them so that
        /// dgM_OP.Cols[...] and dgM_OP[row, key] can find columns by name, and their values match
        /// the field names read from the WS42 reply.
        /// </summary>
        public struct  gridM_OP_COLUMN
        {
            /// <summary>
            /// Column 0 in every grid holds only a check image. Its Tag, "Y" or "N", is the checked
            /// state, so no reply field fills this column.
            /// </summary>
            public const string CHECKFLAG = "CHKFLAG";		// 체크
            public const string L_OP_CD = "L_OP_CD";	    // 대분류코드
            public const string M_OP_CD = "M_OP_CD";	    // 중분류코드
            public const string M_OP_NM = "M_OP_NM";	    // 중분류명
        }

        /// <summary>
        /// Column keys for the small-category grid, matching the OP_CD and OP_NM fields read from
        /// the WS43 reply.
        /// </summary>
        public struct gridS_OP_COLUMN
        {
            public const string CHECKFLAG = "CHKFLAG";		// 체크
            public const string OP_CD = "OP_CD";	    // 소분류코드
            public const string OP_NM = "OP_NM";	    // 소분류명
        }

        /// <summary>
        /// Column keys for the downtime list. The order here is the order InitGrid defines and the
        /// order WorkStop_RetriveData fills by position, so the two must change together.
        /// </summary>
        public struct gridWORKSTOP_COLUMN
        {
            public const string CHECKFLAG = "CHKFLAG";		// 체크
            public const string L_OP_CD = "L_OP_CD";	    // 대분류코드
            public const string M_OP_CD = "M_OP_CD";	    // 중분류코드
            public const string L_OP_NM = "L_OP_NM";	    // 대분류명
            public const string M_OP_NM = "M_OP_NM";	    // 중분류명
            public const string OP_CD = "OP_CD";	    // 소분류코드
            public const string OP_NM = "OP_NM";	    // 소분류명
            /// <summary>
            /// Displayed start time, reformatted to minutes when the list is loaded.
            /// </summary>
            public const string UNWORK_START_DT = "UNWORK_START_DT";	    // 시작일시
            public const string UNWORK_END_DT = "UNWORK_END_DT";	    // 완료일시
            /// <summary>
            /// Duration copied unchanged from the reply.
            /// </summary>
            public const string UNWORK_MIN = "UNWORK_MIN";	    // 기간
            /// <summary>
            /// Hidden record number that end and cancel send back to the server.
            /// </summary>
            public const string UNWORK_NO = "UNWORK_NO";			// 비가동코드번호
            /// <summary>
            /// Keeps the start value exactly as the reply gave it, before minute formatting,
            /// because end and cancel send this raw value instead of the displayed one.
            /// </summary>
            public const string UNWORK_START_DT_B = "UNWORK_START_DT_B";	    // 시작일시백업
        }

        /// <summary>
        /// Separates fields inside every request string. For example, factory A, process B and
        /// facility C give "WS41A", then the delimiter, "B", the delimiter, and "C".
        /// </summary>
        private const char FieldDelimeter = '\u0004';		// 필드 구분자

        /// <summary>
        /// Each retrieval replaces this field with a fresh DataTable instead of clearing it. The
        /// combo boxes therefore keep the table they were bound to while later queries fill a new
        /// one.
        /// </summary>
        System.Data.DataTable dtData1 = new DataTable();

        /// <summary>
        /// These values are static, so all instances of the form share them and they survive
        /// between openings. SetGlobalVariable overwrites all fifteen at once.
        /// </summary>
        public static string szHomeDir = @".\";
        /// <summary>
        /// Default server address and port, passed with every request until the calling form
        /// supplies parameters.
        /// </summary>
        public static string szSERVER_IP = "192.168.2.111";
        public static string szPORT_NO = "20920";
        public static string szFACTORY_CD = "P1";
        public static string szFACTORY_NM = "경산공장[본사]";
        public static string szPROCESS_CD = "";
        public static string szPROCESS_NM = "";
        /// <summary>
        /// The selected workplace and facility codes are kept here rather than read from the combos
        /// at send time. The combo handlers and Retrive_WorkSpace write them, every request reads
        /// them, and the loaders use them to restore the selection.
        /// </summary>
        public static string szWORKSPACE_CD = "";
        public static string szWORKSPACE_NM = "";
        public static string szFACILITY_CD = "";
        public static string szFACILITY_NM = "";
        /// <summary>
        /// Operator, work order and result numbers are set only by SetGlobalVariable and go
        /// unchanged into WS44, WS45 and WS46.
        /// </summary>
        public static string szOPERATOR_CD = "";
        public static string szOPERATOR_NM = "";
        public static string szWORK_ORD_NO = "";
        public static string szRESULT_NO = "";

        /// <summary>
        /// Stays false during Form_Load, so the combo SelectedValueChanged handlers ignore the
        /// selection changes made while the combos are first bound.
        /// </summary>
        bool bFormLoaded = false;
        /// <summary>
        /// True while a downtime is running for the current facility. Start refuses when it is set,
        /// and end and cancel refuse when it is clear. FuncWorkStopStart sets it; FuncWorkStopEnd
        /// and a facility change clear it.
        /// </summary>
        bool bWorkStopStarted = false;

        //2014-09-04 메세지박스를 커스텀화한 메세지박스로 변경
        WinControl.SSMMessageBox SSMMessageBox1 = new WinControl.SSMMessageBox();

        // Call Cs
        IFormInterface parentForm = null;

        public VELDERIA()
        {
            // Must run first, because the grid handles below come from the grids the designer code
            // creates.
            InitializeComponent();

            // 그리드 초기화
            dgM_OP = gridM_OP.ssmGrid;
            // Each dg field is the inner grid of a wrapper. The code uses it for mouse position,
            // row counts and lookups by column key, while the wrapper handles images, SetData and
            // Rows.Add.
            dgS_OP = gridS_OP.ssmGrid;
            dgWorkStop = gridWorkStop.ssmGrid;

            // 이벤트 핸들러 지정
            SetEventHandler();
        }

        /// <summary>
        /// 화면 컨트롤 설정
        /// </summary>
        private void SetControl()
        {
            // Makes the form receive keystrokes before the focused control, which Form_KeyPress
            // needs to upper-case typed characters.
            this.KeyPreview = true;
        }

        /// <summary>
        /// 화면에 대한 이벤트 핸들러 지정
        /// </summary>
        private void SetEventHandler()
        {
            // Load runs the whole setup sequence, and FormClosing disposes the form.
            this.Load += new System.EventHandler(Form_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(Form_KeyPress);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(Form_FormClosing);

            //2014-07-14 좌측 상단에 버튼 추가
            this.ssmtpcTempleate1.Close += new System.Windows.Forms.MouseEventHandler(ssmtpcTempleate1_Close);
            this.ssmtpcTempleate1.MenuOpen += new System.Windows.Forms.MouseEventHandler(ssmtpcTempleate1_MenuOpen);

            // 닫기 버튼
            this.picBoxClose.MouseDown += new System.Windows.Forms.MouseEventHandler(this.picBoxCloseP_MouseDown);

            // 체크 박스 체크
            this.gridM_OP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridM_OP_MouseDown);
            // Each grid has its own handler, but all three follow the same single-check toggle on
            // column 0.
            this.gridS_OP.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridS_OP_MouseDown);
            this.gridWorkStop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridWorkStop_MouseDown);

            // 시작 종료
            this.btnCancel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnCancel_MouseDown);
            // Start, end and cancel act on MouseDown, so they fire when the button is pressed
            // rather than on release, as Click would.
            this.btnStart.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnStart_MouseDown);
            this.btnEnd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnEnd_MouseDown);

            // 대분류 버튼 클릭
            this.btnProductionPLan.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnProductionPLan_MouseDown);
            // Each category button passes one two-digit large-category code, "01" to "06", to
            // StopWork_M_RetriveData.
            this.btnTroubleStop.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnTroubleStop_MouseDown);
            this.btnQulityProblem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnQulityProblem_MouseDown);
            this.btnPreparatoryDelay.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnPreparatoryDelay_MouseDown);
            this.btnSample.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnSample_MouseDown);
            this.btnWorkerShortSupply.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btnWorkerShortSupply_MouseDown);

            // A workplace change reloads the facility list, and a facility change reloads the
            // downtime list.
            this.cboWorkPlace.SelectedValueChanged += new System.EventHandler(this.cboWorkPlace_SelectedValueChanged);
            this.cboFacility.SelectedValueChanged += new System.EventHandler(this.cboFacility_SelectedValueChanged);
        }

        /// <summary>
        /// 그리드 초기화
        /// </summary>
        private void InitGrid()
        {
            // Each grid is built from three parallel arrays holding column keys, header captions
            // and widths, and iCol counts the slots filled so far.
            string[] MapProperty_Array = null;
            string[] MapHeader_Array = null;
            int[] iColumnWidth = null;

            #region GridWorkStop 정의
            int iCol = 0;
            // The arrays hold 16 slots, but only the first twelve are filled for this grid; the
            // rest stay null or zero.
            MapHeader_Array = new string[16];
            MapProperty_Array = new string[16];
            iColumnWidth = new int[16];

            // Each line fills slot iCol in all three arrays and then advances iCol, so reordering
            // these lines reorders the columns. WorkStop_RetriveData writes by position, so it
            // must be updated to match.
            MapHeader_Array[iCol] = gridWORKSTOP_COLUMN.CHECKFLAG ; MapProperty_Array[iCol] = "√"; iColumnWidth[iCol++] = 40;		// 체크
            // The two code columns get width 0, while the names in the next two columns are shown.
            MapHeader_Array[iCol] = gridWORKSTOP_COLUMN.L_OP_CD ; MapProperty_Array[iCol] = "대분류"; iColumnWidth[iCol++] = 0;
            MapHeader_Array[iCol] = gridWORKSTOP_COLUMN.M_OP_CD ; MapProperty_Array[iCol] = "중분류"; iColumnWidth[iCol++] = 0;
            MapHeader_Array[iCol] = gridWORKSTOP_COLUMN.L_OP_NM; MapProperty_Array[iCol] = "대분류"; iColumnWidth[iCol++] = 100;
            MapHeader_Array[iCol] = gridWORKSTOP_COLUMN.M_OP_NM; MapProperty_Array[iCol] = "중분류"; iColumnWidth[iCol++] = 100;
            MapHeader_Array[iCol] = gridWORKSTOP_COLUMN.OP_CD; MapProperty_Array[iCol] = "소분류"; iColumnWidth[iCol++] = 80;
            MapHeader_Array[iCol] = gridWORKSTOP_COLUMN.OP_NM; MapProperty_Array[iCol] = "분류명"; iColumnWidth[iCol++] = 200;
            MapHeader_Array[iCol] = gridWORKSTOP_COLUMN.UNWORK_START_DT; MapProperty_Array[iCol] = "시작일시"; iColumnWidth[iCol++] = 170;
            MapHeader_Array[iCol] = gridWORKSTOP_COLUMN.UNWORK_END_DT ; MapProperty_Array[iCol] = "완료일시"; iColumnWidth[iCol++] = 170;
            MapHeader_Array[iCol] = gridWORKSTOP_COLUMN.UNWORK_MIN; MapProperty_Array[iCol] = "기간(분)"; iColumnWidth[iCol++] = 80;
            // Record number and raw start-time backup, which the Visible = false lines below hide
            // as well.
            MapHeader_Array[iCol] = gridWORKSTOP_COLUMN.UNWORK_NO ; MapProperty_Array[iCol] = "비가동코드번호"; iColumnWidth[iCol++] = 0;
            MapHeader_Array[iCol] = gridWORKSTOP_COLUMN.UNWORK_START_DT_B; MapProperty_Array[iCol] = "시작일시백업"; iColumnWidth[iCol++] = 0;

            // SetGrid receives captions, keys and widths; the three trailing arguments are the
            // same for all three grids.
            nsGridUtil.GridUtil.SetGrid(this.gridWorkStop, MapProperty_Array, MapHeader_Array, iColumnWidth, 0, 1, true);
            // Row selection colours the whole row with the Highlight colours set below.
            this.gridWorkStop.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.gridWorkStop.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            // Clearing the alternate style gives every row the same white background.
            this.gridWorkStop.Styles.Alternate.Clear();
            this.gridWorkStop.Styles.Normal.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF);
            this.gridWorkStop.Styles["Highlight"].ForeColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.gridWorkStop.Styles["Highlight"].BackColor = System.Drawing.Color.FromArgb(0xFF, 0xDF, 0xC8);
            // Font size 12 is set after SetGrid; the two category grids use 14.
            this.gridWorkStop.FontSize = 12F;

            // Alignment is set by column key, so each key here must be one of the MapHeader_Array
            // entries passed to SetGrid.
            dgWorkStop.Cols[gridWORKSTOP_COLUMN.L_OP_CD].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            dgWorkStop.Cols[gridWORKSTOP_COLUMN.M_OP_CD].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            dgWorkStop.Cols[gridWORKSTOP_COLUMN.L_OP_NM].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            dgWorkStop.Cols[gridWORKSTOP_COLUMN.M_OP_NM].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            dgWorkStop.Cols[gridWORKSTOP_COLUMN.OP_CD].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            dgWorkStop.Cols[gridWORKSTOP_COLUMN.OP_NM].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            dgWorkStop.Cols[gridWORKSTOP_COLUMN.UNWORK_START_DT].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            dgWorkStop.Cols[gridWORKSTOP_COLUMN.UNWORK_END_DT].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            // The duration is right-aligned as a number.
            dgWorkStop.Cols[gridWORKSTOP_COLUMN.UNWORK_MIN].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            // Hidden columns still hold data, and end and cancel read them.
            dgWorkStop.Cols[gridWORKSTOP_COLUMN.UNWORK_NO].Visible = false;
            dgWorkStop.Cols[gridWORKSTOP_COLUMN.UNWORK_START_DT_B].Visible = false;
            #endregion
            #region GridM_OP 정의
            // The same arrays are reallocated for the middle-category grid, which has four filled
            // slots.
            iCol = 0;
            MapHeader_Array = new string[16];
            MapProperty_Array = new string[16];
            iColumnWidth = new int[16];

            MapHeader_Array[iCol] = gridM_OP_COLUMN.CHECKFLAG; MapProperty_Array[iCol] = "√"; iColumnWidth[iCol++] = 40;		// 체크
            // Unlike in the downtime grid, the codes are visible here at width 100.
            MapHeader_Array[iCol] = gridM_OP_COLUMN.L_OP_CD; MapProperty_Array[iCol] = "대분류"; iColumnWidth[iCol++] = 100;
            MapHeader_Array[iCol] = gridM_OP_COLUMN.M_OP_CD; MapProperty_Array[iCol] = "중분류"; iColumnWidth[iCol++] = 100;
            MapHeader_Array[iCol] = gridM_OP_COLUMN.M_OP_NM; MapProperty_Array[iCol] = "분류명"; iColumnWidth[iCol++] = 180;

            nsGridUtil.GridUtil.SetGrid(this.gridM_OP, MapProperty_Array, MapHeader_Array, iColumnWidth, 0, 1, true);
            this.gridM_OP.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.gridM_OP.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.gridM_OP.Styles.Alternate.Clear();
            this.gridM_OP.Styles.Normal.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF);
            this.gridM_OP.Styles["Highlight"].ForeColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.gridM_OP.Styles["Highlight"].BackColor = System.Drawing.Color.FromArgb(0xFF, 0xDF, 0xC8);
            this.gridM_OP.FontSize = 14F;

            dgM_OP.Cols[gridM_OP_COLUMN.L_OP_CD].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            dgM_OP.Cols[gridM_OP_COLUMN.M_OP_CD].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            dgM_OP.Cols[gridM_OP_COLUMN.M_OP_NM].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            #endregion
            #region GridS_OP 정의
            // The small-category grid uses three filled slots.
            iCol = 0;
            MapHeader_Array = new string[16];
            MapProperty_Array = new string[16];
            iColumnWidth = new int[16];

            MapHeader_Array[iCol] = gridS_OP_COLUMN.CHECKFLAG; MapProperty_Array[iCol] = "√"; iColumnWidth[iCol++] = 40;		// 체크
            MapHeader_Array[iCol] = gridS_OP_COLUMN.OP_CD; MapProperty_Array[iCol] = "소분류"; iColumnWidth[iCol++] = 100;
            // The name column is the widest at 280.
            MapHeader_Array[iCol] = gridS_OP_COLUMN.OP_NM; MapProperty_Array[iCol] = "분류명"; iColumnWidth[iCol++] = 280;

            nsGridUtil.GridUtil.SetGrid(this.gridS_OP, MapProperty_Array, MapHeader_Array, iColumnWidth, 0, 1, true);
            this.gridS_OP.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.gridS_OP.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.gridS_OP.Styles.Alternate.Clear();
            this.gridS_OP.Styles.Normal.BackColor = System.Drawing.Color.FromArgb(0xFF, 0xFF, 0xFF);
            this.gridS_OP.Styles["Highlight"].ForeColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.gridS_OP.Styles["Highlight"].BackColor = System.Drawing.Color.FromArgb(0xFF, 0xDF, 0xC8);
            this.gridS_OP.FontSize = 14F;

            dgS_OP.Cols[gridS_OP_COLUMN.OP_CD].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            dgS_OP.Cols[gridS_OP_COLUMN.OP_NM].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            #endregion
        }

        //========================================================================================
        // Private Function
        //========================================================================================
        #region Private Function

        /// <summary>
        /// Form 로드
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_Load(System.Object sender, System.EventArgs e)
        {
            // Initial_Setting has an empty body. The grids are defined before any data arrives,
            // and SetControl turns on key preview.
            Initial_Setting();	// 초기 설정 처리
            InitGrid();
            SetControl();

            // Binds the workplace and facility combos. Because bFormLoaded is still false, the
            // selection changes this causes skip the handler logic.
            Get_Basic_Data();	// 작업장 및 설비 조회
            // Loads the downtime list for szFACILITY_CD. If a record is still open it is checked
            // and the started flag is set, so reopening the form resumes an unfinished downtime.
            WorkStop_RetriveData();

            // From here on, combo changes clear the grids and query again.
            bFormLoaded = true;
        }

        /// <summary>
        /// Form 종료
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_FormClosing(System.Object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            // Disposes the form during closing; Dispose also releases the designer components
            // container.
            this.Dispose(true);
        }

        //2014-07-14 좌측 상단에 버튼 추가
        /// <summary>
        /// Form 닫기(좌측 상단 화면닫기)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ssmtpcTempleate1_Close(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Both close paths call Close, which raises FormClosing.
            Close();
        }

        //2014-07-14 좌측 상단에 버튼 추가
        /// <summary>
        /// Form 메뉴(좌측 상단)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ssmtpcTempleate1_MenuOpen(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        /// <summary>
        /// 키보드 누를 시 대문자로 변환
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form_KeyPress(System.Object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            KeyPressEventArgs keyevent = e;
            // Replaces the typed character with its upper-case form. char.Parse needs ToUpper to
            // return exactly one character.
            keyevent.KeyChar = (char.Parse(keyevent.KeyChar.ToString().ToUpper()));

            if (keyevent.KeyChar.Equals((char)13))
            {
            }
        }

        /// <summary>
        /// 닫기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void picBoxCloseP_MouseDown(System.Object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Closes from the header picture box, the same as the template's close event.
            Close();
        }

        /// <summary>
        /// Toggles the check image of a middle-category row and, when a row becomes checked, loads
        /// that row's small categories.
        /// </summary>
        private void gridM_OP_MouseDown(object sender, MouseEventArgs e)
        {
            // MouseRow and MouseCol give the cell under the pointer, or -1 when there is none.
            int rowIndex = dgM_OP.MouseRow;
            int colIndex = dgM_OP.MouseCol;

            // Ignores clicks outside data rows. With one fixed row and Count 4, rows 1 to 3 pass,
            // while row 0 (the header) and -1 return.
            if (rowIndex < dgM_OP.Rows.Fixed || rowIndex > dgM_OP.Rows.Count- dgM_OP.Rows.Fixed) return;

            //헤더열에 클릭하였는지 확인 
            if (colIndex == 0)
            {
                //기존 셀의 이미지
                Image oCellImage = gridM_OP.GetCellImage(rowIndex, 0);

                //체크박스가 체크상태가 아니라면 체크하고 
                if (oCellImage.Tag.ToString() == "N")
                {
                    //체크된셀이있다면 리턴
                    if (CheckedRow(gridM_OP, 0) > -1) return;

                    // Reached only when no other row is checked, so at most one middle category is
                    // checked at a time and the old one must be unchecked first.
                    Image img = BRANEFEN.Properties.Resources.CheckBoxChecked; // 이미지 체크상태의 이미지로 변경 한다
                    // CheckedRow and these handlers read the Tag, not the picture, as the state.
                    img.Tag = "Y";        // 이미지에 대한 정보를 Y로 설정합니다.
                    gridM_OP.SetCellImage(rowIndex, 0, img);  //셀에 이미지 적용

                    // StopWork_S_RetriveData finds this row through CheckedRow, so the image must
                    // be set before the call.
                    StopWork_S_RetriveData();
                }
                else // 체크 상태라면 체크를 해지하고 
                {
                    // Unchecking leaves gridS_OP unchanged; its rows stay until the next query
                    // clears them.
                    Image img = BRANEFEN.Properties.Resources.CheckBoxUnChecked;    // 이미지 체크해제 상태의 이미지로 변경 한다
                    img.Tag = "N";        // 이미지에 대한 정보를 N로 설정합니다.
                    gridM_OP.SetCellImage(rowIndex, 0, img);  //셀에 이미지 적용
                }
            }
        }

        /// <summary>
        /// Same toggle for small categories, without a query; btnStart sends the code of the
        /// checked row.
        /// </summary>
        private void gridS_OP_MouseDown(object sender, MouseEventArgs e)
        {
            int rowIndex = dgS_OP.MouseRow;
            int colIndex = dgS_OP.MouseCol;

            // Same data-row range check as the middle-category grid.
            if (rowIndex < dgS_OP.Rows.Fixed || rowIndex > dgS_OP.Rows.Count - dgS_OP.Rows.Fixed) return;

            //헤더열에 클릭하였는지 확인 
            if (colIndex == 0)
            {
                //기존 셀의 이미지
                Image oCellImage = gridS_OP.GetCellImage(rowIndex, 0);

                //체크박스가 체크상태가 아니라면 체크하고 
                if (oCellImage.Tag.ToString() == "N")
                {
                    //체크된셀이있다면 리턴
                    if (CheckedRow(gridS_OP, 0) > -1) return;

                    // Only one small category can be checked at a time.
                    Image img = BRANEFEN.Properties.Resources.CheckBoxChecked; // 이미지 체크상태의 이미지로 변경 한다
                    img.Tag = "Y";        // 이미지에 대한 정보를 Y로 설정합니다.
                    gridS_OP.SetCellImage(rowIndex, 0, img);  //셀에 이미지 적용
                }
                else // 체크 상태라면 체크를 해지하고 
                {
                    // Unchecking clears the selection that btnStart would send.
                    Image img = BRANEFEN.Properties.Resources.CheckBoxUnChecked;    // 이미지 체크해제 상태의 이미지로 변경 한다
                    img.Tag = "N";        // 이미지에 대한 정보를 N로 설정합니다.
                    gridS_OP.SetCellImage(rowIndex, 0, img);  //셀에 이미지 적용
                }
            }
        }

        /// <summary>
        /// The checked row of the downtime list is the record that end and cancel act on.
        /// </summary>
        private void gridWorkStop_MouseDown(object sender, MouseEventArgs e)
        {
            int rowIndex = dgWorkStop.MouseRow;
            int colIndex = dgWorkStop.MouseCol;

            // Same data-row range check as the other grids.
            if (rowIndex < dgWorkStop.Rows.Fixed || rowIndex > dgWorkStop.Rows.Count - dgWorkStop.Rows.Fixed) return;

            //헤더열에 클릭하였는지 확인 
            if (colIndex == 0)
            {
                //기존 셀의 이미지
                Image oCellImage = gridWorkStop.GetCellImage(rowIndex, 0);

                //체크박스가 체크상태가 아니라면 체크하고 
                if (oCellImage.Tag.ToString() == "N")
                {
                    //체크된셀이있다면 리턴
                    if (CheckedRow(gridWorkStop, 0) > -1) return;

                    // Manual checking is refused while any row is checked, including rows checked
                    // by the reload when it finds open records.
                    Image img = BRANEFEN.Properties.Resources.CheckBoxChecked; // 이미지 체크상태의 이미지로 변경 한다
                    img.Tag = "Y";        // 이미지에 대한 정보를 Y로 설정합니다.
                    gridWorkStop.SetCellImage(rowIndex, 0, img);  //셀에 이미지 적용
                }
                else // 체크 상태라면 체크를 해지하고 
                {
                    Image img = BRANEFEN.Properties.Resources.CheckBoxUnChecked;    // 이미지 체크해제 상태의 이미지로 변경 한다
                    img.Tag = "N";        // 이미지에 대한 정보를 N로 설정합니다.
                    gridWorkStop.SetCellImage(rowIndex, 0, img);  //셀에 이미지 적용
                }
            }
        }
        #endregion

        //========================================================================================
        // Button Function
        //========================================================================================
        #region Button Function
        /// <summary>
        /// 비가동시작
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnStart_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // Only one downtime can be started at a time on this form.
                if (bWorkStopStarted == true)
                {
                    UsrFunction.MessageBoxErr("이미 비가동 처리중입니다..", "비가동시작");
                    return;
                }

                int CurRowIndex = -1;
                // CheckedRow returns the checked small-category row, or -1 when none is checked.
                if ((CurRowIndex = CheckedRow(gridS_OP, 0)) < 0)
                {
                    UsrFunction.MessageBoxErr("비가동코드 소분류를 체크하세요.", "비가동시작");
                    return;
                }

                // Choosing No leaves everything unchanged, and the finally block still runs.
                if (UsrFunction.MessageBoxYesNo("비가동 정보를 시작 하시겠습니까?", "비가동시작") == System.Windows.Forms.DialogResult.No) return;

                // The reload below hides the indicator in its own finally; visibility is not
                // counted, so any LoadingForm(false) hides it.
                this.LoadingForm(true);

                string szSql = "";
                // WS44 sends factory, process, facility, operator, work order, result number,
                // small-category code and workplace, with every field followed by the delimiter,
                // the last one included.
                szSql = "WS44";
                szSql = szSql + szFACTORY_CD + Convert.ToChar(FieldDelimeter);
                szSql = szSql + szPROCESS_CD + Convert.ToChar(FieldDelimeter);
                szSql = szSql + szFACILITY_CD + Convert.ToChar(FieldDelimeter);
                szSql = szSql + szOPERATOR_CD + Convert.ToChar(FieldDelimeter);				// 작업자코드			
                szSql = szSql + szWORK_ORD_NO + Convert.ToChar(FieldDelimeter);	            // 작업지시번호			
                szSql = szSql + szRESULT_NO + Convert.ToChar(FieldDelimeter);				// 실적번호			
                // The small-category code is read by column key from the checked row.
                szSql = szSql + dgS_OP[CurRowIndex, gridS_OP_COLUMN.OP_CD].ToString() + Convert.ToChar(FieldDelimeter);				// 분류코드			
                szSql = szSql + szWORKSPACE_CD + Convert.ToChar(FieldDelimeter);		// 작업장

                // Sends the string to the configured server and port and returns the reply text.
                string result = FuncUtil.ExcuteSql(this, szSql, szSERVER_IP, szPORT_NO);
                // Any reply whose first two characters are "OK" counts as success. Other replies
                // show their text from index 2, and a reply shorter than two characters throws and
                // is reported by the catch.
                if (!result.Substring(0, 2).Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(result.Substring(2), "비가동시작");
                    return;
                }
                // FuncWorkStopStart runs after the reload, so the flag ends true even if the
                // reload found no open record.
                WorkStop_RetriveData();					// 비가동정보 조회
                FuncWorkStopStart();
            }
            catch (System.Exception ex)
            {
                // Exceptions from building or sending the request are shown with this title.
                UsrFunction.MessageBoxErr(ex.Message, "비가동시작");
            }
            finally
            {
                // Runs on every path, including the early returns, and hides the indicator.
                this.LoadingForm(false);
            }
        }

        /// <summary>
        /// 비가동종료
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEnd_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // End requires a running downtime, according to the flag.
                if (bWorkStopStarted == false)
                {
                    UsrFunction.MessageBoxErr("비가동 작업중이 아닙니다.", "비가동종료");
                    return;
                }

                int CurRowIndex = -1;
                // The reload checks the open row automatically, so this normally finds it without
                // a user click.
                if ((CurRowIndex = CheckedRow(gridWorkStop, 0)) < 0)
                {
                    UsrFunction.MessageBoxErr("비가동이 시작되지 않았습니다.", "비가동종료");
                    return;
                }

                if (UsrFunction.MessageBoxYesNo("비가동 정보를 종료하시겠습니까?", "비가동종료") == System.Windows.Forms.DialogResult.No) return;

                this.LoadingForm(true);

                string szSql = "";
                // WS45 differs from WS44: it sends the record number, category code and raw start
                // time from the checked downtime row.
                szSql = "WS45";
                szSql = szSql + szFACTORY_CD + Convert.ToChar(FieldDelimeter);
                szSql = szSql + szPROCESS_CD + Convert.ToChar(FieldDelimeter);
                szSql = szSql + szFACILITY_CD + Convert.ToChar(FieldDelimeter);
                szSql = szSql + szOPERATOR_CD + Convert.ToChar(FieldDelimeter);				// 작업자코드			
                szSql = szSql + szWORK_ORD_NO + Convert.ToChar(FieldDelimeter);	            // 작업지시번호			
                szSql = szSql + szRESULT_NO + Convert.ToChar(FieldDelimeter);				// 실적번호			
                szSql = szSql + dgWorkStop[CurRowIndex, gridWORKSTOP_COLUMN.UNWORK_NO].ToString() + Convert.ToChar(FieldDelimeter);				// 비가동코드번호		
                szSql = szSql + dgWorkStop[CurRowIndex, gridWORKSTOP_COLUMN.OP_CD].ToString() + Convert.ToChar(FieldDelimeter);				// 분류코드			
                // Sends the raw start string from the hidden backup column, not the
                // minute-formatted display.
                szSql = szSql + dgWorkStop[CurRowIndex, gridWORKSTOP_COLUMN.UNWORK_START_DT_B].ToString() + Convert.ToChar(FieldDelimeter);				// 시각
                szSql = szSql + szWORKSPACE_CD + Convert.ToChar(FieldDelimeter);		// 작업장

                string result = FuncUtil.ExcuteSql(this, szSql, szSERVER_IP, szPORT_NO);
                // Here the reply must be exactly "OK"; anything longer is treated as an error and
                // shown from index 2.
                if (!result.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(result.Substring(2), "비가동종료");
                    return;
                }
                WorkStop_RetriveData();					// 비가동정보 조회
                // Runs after the reload, so the flag ends false even if the reload checked another
                // open row, and the category checks are cleared.
                FuncWorkStopEnd();
            }
            catch (System.Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "비가동종료");
            }
            finally
            {
                this.LoadingForm(false);
            }
        }

        /// <summary>
        /// 비가동취소
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            try
            {
                // Cancel has the same guards as end.
                if (bWorkStopStarted == false)
                {
                    UsrFunction.MessageBoxErr("비가동 작업중이 아닙니다.", "비가동취소");
                    return;
                }

                int CurRowIndex = -1;
                if ((CurRowIndex = CheckedRow(gridWorkStop, 0)) < 0)
                {
                    UsrFunction.MessageBoxErr("비가동이 시작되지 않았습니다.", "비가동취소");
                    return;
                }

                if (UsrFunction.MessageBoxYesNo("비가동 정보를 취소하시겠습니까?", "비가동취소") == System.Windows.Forms.DialogResult.No) return;

                this.LoadingForm(true);

                string szSql = "";
                // WS46 carries the same fields in the same order as WS45; only the code differs.
                szSql = "WS46";
                szSql = szSql + szFACTORY_CD + Convert.ToChar(FieldDelimeter);
                szSql = szSql + szPROCESS_CD + Convert.ToChar(FieldDelimeter);
                szSql = szSql + szFACILITY_CD + Convert.ToChar(FieldDelimeter);
                szSql = szSql + szOPERATOR_CD + Convert.ToChar(FieldDelimeter);				// 작업자코드			
                szSql = szSql + szWORK_ORD_NO + Convert.ToChar(FieldDelimeter);	            // 작업지시번호			
                szSql = szSql + szRESULT_NO + Convert.ToChar(FieldDelimeter);				// 실적번호			
                szSql = szSql + dgWorkStop[CurRowIndex, gridWORKSTOP_COLUMN.UNWORK_NO].ToString() + Convert.ToChar(FieldDelimeter);				// 비가동코드번호		
                szSql = szSql + dgWorkStop[CurRowIndex, gridWORKSTOP_COLUMN.OP_CD].ToString() + Convert.ToChar(FieldDelimeter);				// 분류코드			
                szSql = szSql + dgWorkStop[CurRowIndex, gridWORKSTOP_COLUMN.UNWORK_START_DT_B].ToString() + Convert.ToChar(FieldDelimeter);				// 시각
                szSql = szSql + szWORKSPACE_CD + Convert.ToChar(FieldDelimeter);		// 작업장

                string result = FuncUtil.ExcuteSql(this, szSql, szSERVER_IP, szPORT_NO);
                if (!result.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(result.Substring(2), "비가동취소");
                    return;
                }
                WorkStop_RetriveData();					// 비가동정보 조회
                // A successful cancel takes the same path as end: reload, then clear the flag and
                // category checks.
                FuncWorkStopEnd();
            }
            catch (System.Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "비가동취소");
            }
            finally
            {
                this.LoadingForm(false);
            }
        }

        /// <summary>
        /// 작업장 변경시 설비 조회.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboWorkPlace_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // Ignored during load and when nothing is selected (index -1).
            if (!bFormLoaded || cboWorkPlace.getSelectedItemIndex() < 0) return;

            // Writes the static codes, which the facility query below and every later request
            // read.
            szWORKSPACE_CD = FuncUtil.GetComboValue(cboWorkPlace);
            szWORKSPACE_NM = FuncUtil.GetComboText(cboWorkPlace);

            // All three grids are emptied, while bWorkStopStarted is left as it was.
            nsGridUtil.GridUtil.SetGridClear(gridWorkStop);
            nsGridUtil.GridUtil.SetGridClear(gridM_OP);
            nsGridUtil.GridUtil.SetGridClear(gridS_OP);

            // Rebinds the facility combo for the new workplace and tries to reselect the stored
            // facility code.
            Retrive_Facility();
        }

        /// <summary>
        /// 설비변경시 비가동정보 조회.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboFacility_SelectedValueChanged(object sender, System.EventArgs e)
        {
            // Ignored during load and when nothing is selected.
            if (!bFormLoaded || cboFacility.getSelectedItemIndex() < 0) return;

            // The new facility code is stored in the static field that WS41 and the action
            // requests read.
            szFACILITY_CD = FuncUtil.GetComboValue(cboFacility);
            szFACILITY_NM = FuncUtil.GetComboText(cboFacility);
            
            // The downtime list is reloaded for the new machine, and the category lists start
            // empty. The started flag belongs to the previous machine; the reload sets it again
            // when the new one has an open record.
            nsGridUtil.GridUtil.SetGridClear(gridWorkStop);
            nsGridUtil.GridUtil.SetGridClear(gridM_OP);
            nsGridUtil.GridUtil.SetGridClear(gridS_OP);
            bWorkStopStarted = false;

            WorkStop_RetriveData();
        }

        /// <summary>                                          
        /// 생산계획조회
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnProductionPLan_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Codes follow button order: "01" production plan, "02" trouble stop, "03" quality
            // problem, "04" preparatory delay, "05" sample, "06" worker shortage. FuncL_OP uses
            // the same codes to highlight the button.
            StopWork_M_RetriveData("01");
        }

        /// <summary>
        /// 고장정지조회
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnTroubleStop_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StopWork_M_RetriveData("02");
        }

        /// <summary>
        /// 품질문제조회
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnQulityProblem_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StopWork_M_RetriveData("03");
        }

        /// <summary>
        /// 준비지연조회
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPreparatoryDelay_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StopWork_M_RetriveData("04");
        }

        /// <summary>
        /// 샘플조회
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSample_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StopWork_M_RetriveData("05");
        }

        /// <summary>
        /// 인원부족조회
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnWorkerShortSupply_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            StopWork_M_RetriveData("06");
        }

        /// <summary>
        /// Resets all six category buttons to transparent, then paints the one matching the code
        /// red. For example, "03" marks the quality-problem button, and an unmatched code leaves
        /// all six transparent.
        /// </summary>
        private void FuncL_OP(string szLOP)
        {
            btnProductionPLan.BackColor = System.Drawing.Color.Transparent;
            btnTroubleStop.BackColor = System.Drawing.Color.Transparent;
            btnQulityProblem.BackColor = System.Drawing.Color.Transparent;
            btnPreparatoryDelay.BackColor = System.Drawing.Color.Transparent;
            btnSample.BackColor = System.Drawing.Color.Transparent;
            btnWorkerShortSupply.BackColor = System.Drawing.Color.Transparent;

            switch (szLOP)
            {
                case "01":
                    btnProductionPLan.BackColor = System.Drawing.Color.Red;
                    break;
                case "02":
                    btnTroubleStop.BackColor = System.Drawing.Color.Red;
                    break;
                case "03":
                    btnQulityProblem.BackColor = System.Drawing.Color.Red;
                    break;
                case "04":
                    btnPreparatoryDelay.BackColor = System.Drawing.Color.Red;
                    break;
                case "05":
                    btnSample.BackColor = System.Drawing.Color.Red;
                    break;
                case "06":
                    btnWorkerShortSupply.BackColor = System.Drawing.Color.Red;
                    break;
            }
        }
        #endregion

        //========================================================================================
        // Retrieve Function
        //========================================================================================
        #region Retrieve Function
        
        /// <summary>
        /// 비가동정보 기초정보를 조회한다.
        /// </summary>
        private void Get_Basic_Data()
        {
            // Stops at the first failure, so facilities are queried only after the workplace list
            // has loaded.
            if (Retrive_WorkSpace() < 0) return;
            
            if (Retrive_Facility() < 0)	return;			
        }

        /// <summary>
        /// 비가동정보를 조회
        /// </summary>
        private void WorkStop_RetriveData()
        {
            // rowIndex is passed by ref to GetDataSql; its value after the call is not used here.
            int rowIndex = 0;
            try
            {
                LoadingForm(true);
                // The grid is cleared before the request, so a failed query leaves it empty.
                nsGridUtil.GridUtil.SetGridClear(gridWorkStop);

                // 비가동정보 조회
                string szSql = "";
                // WS41 sends factory, process and facility, with no delimiter after the last
                // field, unlike the action requests.
                szSql = "WS41";
                szSql = szSql + szFACTORY_CD + Convert.ToChar(FieldDelimeter);
                szSql = szSql + szPROCESS_CD + Convert.ToChar(FieldDelimeter);
                szSql = szSql + szFACILITY_CD;
                // A new table replaces the field, so tables already bound to the combos are
                // untouched.
                dtData1 = null;
                dtData1 = new DataTable();

                // The reply must be exactly "OK"; otherwise its text from index 2 is shown.
                string result = FuncUtil.GetDataSql(this, szSql, ref dtData1, ref rowIndex, szSERVER_IP, szPORT_NO);
                if (!result.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(result.Substring(2), "비가동정보조회");
                    return;
                }

                // One unchecked image instance serves every row of this load. The handlers never
                // change an existing image's Tag; they set a new image instead.
                Image img = BRANEFEN.Properties.Resources.CheckBoxUnChecked;    // 이미지 체크해제 상태의 이미지로 변경 한다
                img.Tag = "N";        // 이미지에 대한 정보를 N로 설정합니다.

                // One grid row per reply row.
                for (int i = 0; i < dtData1.Rows.Count; i++)
                {
                    // Rows.Add appends a row, and Rows.Fixed + i addresses the i-th data row.
                    gridWorkStop.Rows.Add();
                    gridWorkStop.SetCellImage(gridWorkStop.Rows.Fixed + i, gridWorkStop.Cols.Fixed, img);

                    // Data is written by position, counting from Cols.Fixed in the order InitGrid
                    // defines: +1 is L_OP_CD and +11 is UNWORK_START_DT_B.
                    gridWorkStop.SetData((gridWorkStop.Rows.Fixed + i), (gridWorkStop.Cols.Fixed + 1), dtData1.Rows[i]["L_OP_CD"]);
                    gridWorkStop.SetData((gridWorkStop.Rows.Fixed + i), (gridWorkStop.Cols.Fixed + 2), dtData1.Rows[i]["M_OP_CD"]);
                    gridWorkStop.SetData((gridWorkStop.Rows.Fixed + i), (gridWorkStop.Cols.Fixed + 3), dtData1.Rows[i]["L_OP_NM"]);
                    gridWorkStop.SetData((gridWorkStop.Rows.Fixed + i), (gridWorkStop.Cols.Fixed + 4), dtData1.Rows[i]["M_OP_NM"]);
                    gridWorkStop.SetData((gridWorkStop.Rows.Fixed + i), (gridWorkStop.Cols.Fixed + 5), dtData1.Rows[i]["OP_CD"]);
                    gridWorkStop.SetData((gridWorkStop.Rows.Fixed + i), (gridWorkStop.Cols.Fixed + 6), dtData1.Rows[i]["OP_NM"]);

                    // Empty start values stay empty. Others are parsed with DateTime.Parse under
                    // the current culture and shown to the minute, which drops the seconds. A
                    // value that fails to parse throws, and the empty catch ends the load with the
                    // remaining rows missing.
                    if (dtData1.Rows[i]["UNWORK_START_DT"].ToString().Length > 0)
                        gridWorkStop.SetData((gridWorkStop.Rows.Fixed + i), (gridWorkStop.Cols.Fixed + 7), DateTime.Parse(dtData1.Rows[i]["UNWORK_START_DT"].ToString()).ToString("yyyy-MM-dd HH:mm"));
                    else
                        gridWorkStop.SetData((gridWorkStop.Rows.Fixed + i), (gridWorkStop.Cols.Fixed + 7), "");

                    // An empty end value means the downtime is still open.
                    if (dtData1.Rows[i]["UNWORK_END_DT"].ToString().Length > 0)
                        gridWorkStop.SetData((gridWorkStop.Rows.Fixed + i), (gridWorkStop.Cols.Fixed + 8), DateTime.Parse(dtData1.Rows[i]["UNWORK_END_DT"].ToString()).ToString("yyyy-MM-dd HH:mm"));
                    else
                        gridWorkStop.SetData((gridWorkStop.Rows.Fixed + i), (gridWorkStop.Cols.Fixed + 8), "");

                    // Duration and record number are copied without change.
                    gridWorkStop.SetData((gridWorkStop.Rows.Fixed + i), (gridWorkStop.Cols.Fixed + 9), dtData1.Rows[i]["UNWORK_MIN"]);
                    gridWorkStop.SetData((gridWorkStop.Rows.Fixed + i), (gridWorkStop.Cols.Fixed + 10), dtData1.Rows[i]["UNWORK_NO"]);
                    // The raw start value goes into the hidden backup column for end and cancel.
                    gridWorkStop.SetData((gridWorkStop.Rows.Fixed + i), (gridWorkStop.Cols.Fixed + 11), dtData1.Rows[i]["UNWORK_START_DT"]);
                }

                // 정지중인 건이 있는지 체크
                for (int i = 0; i < dgWorkStop.Rows.Count; i++)
                {
                    // A row with a start time and no end time is open, so it is checked and the
                    // started flag is set. Every such row is checked, not just the first.
                    if (dgWorkStop[i, gridWORKSTOP_COLUMN.UNWORK_START_DT].ToString().Length > 0 &&
                         dgWorkStop[i, gridWORKSTOP_COLUMN.UNWORK_END_DT].ToString().Length == 0)
                    {
                        // A separate image instance marks the row as checked.
                        img = BRANEFEN.Properties.Resources.CheckBoxChecked;    // 이미지 체크상태의 이미지로 변경 한다
                        img.Tag = "Y";        // 이미지에 대한 정보를 Y로 설정합니다.
                        dgWorkStop.SetCellImage(i, 0, img);
                        // Sets the flag that start, end and cancel test.
                        FuncWorkStopStart();
                    }
                }
            }
            catch { }
            finally
            {
                // Hides the indicator even after an exception swallowed by the empty catch.
                LoadingForm(false);
            }
        }

        /// <summary>
        /// 중분류코드를 조회
        /// </summary>
        private void StopWork_M_RetriveData(string szL_OP_CD)
        {
            int rowIndex = 0;
            try
            {
                LoadingForm(true);
                // Highlights the pressed category before querying, even if the query then fails.
                FuncL_OP(szL_OP_CD);

                // Both category grids are cleared, so an old small-category list never stays
                // beside a new middle list.
                nsGridUtil.GridUtil.SetGridClear(gridM_OP);
                nsGridUtil.GridUtil.SetGridClear(gridS_OP);

                // 중분류코드를 조회한다.
                string szSql = "";
                // WS42 sends factory, process and the large-category code, with no delimiter after
                // the last field.
                szSql = "WS42";
                szSql = szSql + szFACTORY_CD + Convert.ToChar(FieldDelimeter);
                szSql = szSql + szPROCESS_CD + Convert.ToChar(FieldDelimeter);
                szSql = szSql + szL_OP_CD;
                dtData1 = null;
                dtData1 = new DataTable();

                string result = FuncUtil.GetDataSql(this, szSql, ref dtData1, ref rowIndex, szSERVER_IP, szPORT_NO);
                if (!result.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(result.Substring(2), "중분류조회");
                    return;
                }

                Image img = BRANEFEN.Properties.Resources.CheckBoxUnChecked;    // 이미지 체크해제 상태의 이미지로 변경 한다
                img.Tag = "N";        // 이미지에 대한 정보를 N로 설정합니다.

                // One row per reply row, each with its own unchecked box.
                for (int i = 0; i < dtData1.Rows.Count; i++)
                {
                    gridM_OP.Rows.Add();
                    gridM_OP.SetCellImage(gridM_OP.Rows.Fixed + i, gridM_OP.Cols.Fixed, img);

                    // Positions +1 to +3 are L_OP_CD, M_OP_CD and M_OP_NM, following InitGrid
                    // order.
                    gridM_OP.SetData((gridM_OP.Rows.Fixed + i), (gridM_OP.Cols.Fixed + 1), dtData1.Rows[i]["L_OP_CD"]);
                    gridM_OP.SetData((gridM_OP.Rows.Fixed + i), (gridM_OP.Cols.Fixed + 2), dtData1.Rows[i]["M_OP_CD"]);
                    gridM_OP.SetData((gridM_OP.Rows.Fixed + i), (gridM_OP.Cols.Fixed + 3), dtData1.Rows[i]["M_OP_NM"]);
                }
            }
            catch (System.Exception)
            {
            }
            finally
            {
                LoadingForm(false);
            }
        }

        /// <summary>
        /// 소분류코드를 조회
        /// </summary>
        private void StopWork_S_RetriveData()
        {
            int rowIndex = 0;
            try
            {
                int CurRowIndex = -1;
                // gridM_OP_MouseDown checks the row just before calling, so this normally finds
                // it.
                if ((CurRowIndex = CheckedRow(gridM_OP, 0)) < 0)
                {
                    UsrFunction.MessageBoxErr("중분류를 선택 하세요.", "소분류조회");
                    return;
                }

                // Shown only after the check passes; the finally still runs on the early return.
                LoadingForm(true);

                nsGridUtil.GridUtil.SetGridClear(gridS_OP);

                // 소분류코드를 조회한다.
                string szSql = "";
                // WS43 sends factory, process, large code and middle code; the large code is read
                // from the checked row, not from the last button pressed.
                szSql = "WS43";
                szSql = szSql + szFACTORY_CD + Convert.ToChar(FieldDelimeter);
                szSql = szSql + szPROCESS_CD + Convert.ToChar(FieldDelimeter);
                szSql = szSql + dgM_OP[CurRowIndex, gridM_OP_COLUMN.L_OP_CD].ToString() + Convert.ToChar(FieldDelimeter);	// 대분류코드
                szSql = szSql + dgM_OP[CurRowIndex, gridM_OP_COLUMN.M_OP_CD].ToString();						// 중분류코드

                dtData1 = null;
                dtData1 = new DataTable();

                string result = FuncUtil.GetDataSql(this, szSql, ref dtData1, ref rowIndex, szSERVER_IP, szPORT_NO);
                if (!result.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(result.Substring(2), "소분류조회");
                    return;
                }

                Image img = BRANEFEN.Properties.Resources.CheckBoxUnChecked;    // 이미지 체크해제 상태의 이미지로 변경 한다
                img.Tag = "N";        // 이미지에 대한 정보를 N로 설정합니다.

                for (int i = 0; i < dtData1.Rows.Count; i++)
                {
                    gridS_OP.Rows.Add();
                    gridS_OP.SetCellImage(gridS_OP.Rows.Fixed + i, gridS_OP.Cols.Fixed, img);

                    // Positions +1 and +2 are OP_CD and OP_NM.
                    gridS_OP.SetData((gridS_OP.Rows.Fixed + i), (gridS_OP.Cols.Fixed + 1), dtData1.Rows[i]["OP_CD"]);
                    gridS_OP.SetData((gridS_OP.Rows.Fixed + i), (gridS_OP.Cols.Fixed + 2), dtData1.Rows[i]["OP_NM"]);
                }
            }
            catch (System.Exception ex)
            {
                // Unlike the WS41 and WS42 loads, this load shows exceptions to the user.
                UsrFunction.MessageBoxErr(ex.Message, "소분류조회");
            }
            finally
            {
                LoadingForm(false);
            }
        }

        /// <summary>
        /// 작업장정보기초자료 조회
        /// </summary>
        private int Retrive_WorkSpace()
        {
            // Returns 0 after binding at least one row; returns -1 on a non-OK reply, an exception
            // or an empty result.
            string szSql = string.Empty;
            int rowIndex = 0;
            try
            {
                LoadingForm(true);
                szSql = "";
                // CM02 sends factory and process.
                szSql = "CM02";
                szSql = szSql + szFACTORY_CD + Convert.ToChar(FieldDelimeter);
                szSql = szSql + szPROCESS_CD;
                dtData1 = null;
                dtData1 = new DataTable();

                string result = FuncUtil.GetDataSql(this, szSql, ref dtData1, ref rowIndex, szSERVER_IP, szPORT_NO);
                // The caption is cleared before the result is checked.
                cboWorkPlace.Caption = "";
                if (!result.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(result.Substring(2), "작업장정보조회");
                    return -1;
                }

                if (dtData1 != null && dtData1.Rows.Count > 0)
                {
                    // Binding mode shows WC_NM and returns WC_CD as the value.
                    cboWorkPlace.DataMode = WinControl.SSMComboBox.DataModeEnum.BindingMode;
                    cboWorkPlace.DataSource = dtData1;
                    cboWorkPlace.DisplayMember = "WC_NM";
                    cboWorkPlace.ValueMember = "WC_CD";
                    // The first row is the fallback; when a code is stored, the combo then tries
                    // to select that code.
                    cboWorkPlace.setSelectedIndex(0);
                    if (szWORKSPACE_CD != "")
                        FuncUtil.SetComboValueByBinding(cboWorkPlace, szWORKSPACE_CD);

                    // The combo's final selection is written back to the static code and name
                    // fields.
                    szWORKSPACE_CD = FuncUtil.GetComboValue(cboWorkPlace);
                    szWORKSPACE_NM = FuncUtil.GetComboText(cboWorkPlace);

                    return 0;
                }
            }
            catch (System.Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "작업장정보조회");
            }
            finally
            {
                LoadingForm(false);
            }

            // Reached on an empty result or after an exception.
            return -1;
        }

        /// <summary>
        /// 설비 기초정보 조회
        /// </summary>
        private int Retrive_Facility()
        {
            // Returns 0 after binding facilities and -1 on any failure, the same as
            // Retrive_WorkSpace.
            string szSql = string.Empty;
            int rowIndex = 0;

            try
            {
                LoadingForm(true);

                // With no workplace selected it returns before sending a request; the finally
                // still runs.
                if (cboWorkPlace.getSelectedItemIndex() < 0) return -1;

                szSql = "";
                // CM03 sends factory, process and workplace, then a single space as the last
                // field.
                szSql = "CM03";
                szSql = szSql + szFACTORY_CD + Convert.ToChar(FieldDelimeter);
                szSql = szSql + szPROCESS_CD + Convert.ToChar(FieldDelimeter);
                szSql = szSql + szWORKSPACE_CD + Convert.ToChar(FieldDelimeter);
                szSql = szSql + " ";
                dtData1 = null;
                dtData1 = new DataTable();

                string result = FuncUtil.GetDataSql(this, szSql, ref dtData1, ref rowIndex, szSERVER_IP, szPORT_NO);
                if (!result.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(result.Substring(2), "설비정보조회");
                    return -1;
                }

                cboFacility.Caption = "";
                if (dtData1 != null && dtData1.Rows.Count > 0)
                {
                    // Binding mode shows FACILITY_NM and returns FACILITY_CD as the value.
                    cboFacility.DataMode = WinControl.SSMComboBox.DataModeEnum.BindingMode;
                    cboFacility.DataSource = dtData1;
                    cboFacility.DisplayMember = "FACILITY_NM";
                    cboFacility.ValueMember = "FACILITY_CD";
                    cboFacility.setSelectedIndex(0);
                    // Unlike in Retrive_WorkSpace, szFACILITY_CD is not read back from the combo
                    // here; it changes only in the facility handler or through SetGlobalVariable.
                    if (szFACILITY_CD != "")
                        FuncUtil.SetComboValueByBinding(cboFacility, szFACILITY_CD);
                    LoadingForm(false);
                    return 0;
                }
            }
            catch (System.Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "설비정보조회");
            }
            finally
            {
                LoadingForm(false);
            }
            // Reached on an empty result or after an exception.
            return -1;
        }

        /// <summary>
        /// 로딩폼을 보여주거나 숨긴다.
        /// </summary>
        /// <param name="bVisible"></param>
        private void LoadingForm(bool bVisible)
        {
            // Shows or hides the wait cursor and the indicator together; calls are not counted, so
            // the last call decides.
            Cursor.Current = (bVisible == true ? System.Windows.Forms.Cursors.WaitCursor : System.Windows.Forms.Cursors.Default);
            this.waitLoading.Visible = bVisible;
            // Processes pending messages so the change paints before the blocking request; any
            // other queued input also runs at this point.
            Application.DoEvents();
        }
        #endregion

        //========================================================================================
        // User Function
        //========================================================================================
        #region User Function

        private void Initial_Setting()
        {
        }

        /// <summary>
        /// Only sets the flag; the check images are left as they are.
        /// </summary>
        private void FuncWorkStopStart()
        {
            bWorkStopStarted = true;
        }

        /// <summary>
        /// Clears the flag and unchecks the checked row of each category grid. Checks in the
        /// downtime list come from the reload.
        /// </summary>
        private void FuncWorkStopEnd()
        {
            bWorkStopStarted = false;
            Image img = BRANEFEN.Properties.Resources.CheckBoxUnChecked;    // 이미지 체크해제 상태의 이미지로 변경 한다
            img.Tag = "N";        // 이미지에 대한 정보를 N로 설정합니다.

            int CurRowIndex = -1;
            // CheckedRow finds the first checked row; no other checked rows are touched.
            if ((CurRowIndex = CheckedRow(gridM_OP, 0)) >= 0)
            {
                gridM_OP.SetCellImage(CurRowIndex, gridS_OP.Cols.Fixed, img);  //셀에 이미지 적용
            }
            if ((CurRowIndex = CheckedRow(gridS_OP, 0)) >= 0)
            {
                gridS_OP.SetCellImage(CurRowIndex, gridS_OP.Cols.Fixed, img);  //셀에 이미지 적용
            }
        }

        /// <summary>
        /// Scans rows from 1 and returns the first row whose check image has Tag "Y", or -1 if
        /// there is none. For example, tags N, Y, Y on rows 1 to 3 return 2. Starting at 1 assumes
        /// one fixed header row.
        /// </summary>
        private int CheckedRow(WinControl.SSMFlexGrid grid, int CHECK_COL)
        {
            for (int i = 1; i < grid.Rows.Count; i++)
            {
                // Each scanned row is expected to carry a check image in CHECK_COL.
                Image oCellImage = grid.GetCellImage(i, CHECK_COL);
                //체크된 행이면 행번호 반환
                if (oCellImage.Tag.ToString() == "Y")
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// An empty caption hides the control; any other caption sets it and centres the control in
        /// frm. For example, a 1024×736 form and a 261×68 control give Left 512 - 130 = 382 and Top
        /// 368 - 34 = 334, using integer division.
        /// </summary>
        private void LoadingCtlVisible(Form frm, WinControl.SSMLoading loadingCtl, String captionStr)
        {
            if (captionStr == "")
            {
                // Pending messages are processed before hiding here, but after showing in the
                // other branch.
                Application.DoEvents();
                loadingCtl.Visible = false;
            }
            else
            {
                loadingCtl.Caption = captionStr;
                loadingCtl.Left = frm.Width / 2 - loadingCtl.Width / 2;
                loadingCtl.Top = frm.Height / 2 - loadingCtl.Height / 2;

                loadingCtl.Visible = true;
                Application.DoEvents();
            }
        }

        /// <summary>
        /// Static, so it changes the values seen by every instance. Each field is copied from the
        /// Params entry of the same name.
        /// </summary>
        public static void SetGlobalVariable(Params prms)
        {
            szHomeDir = prms.GetValue(ParamCodeType.szHomeDir);
            szSERVER_IP = prms.GetValue(ParamCodeType.szSERVER_IP);
            szPORT_NO = prms.GetValue(ParamCodeType.szPORT_NO);
            szFACTORY_CD = prms.GetValue(ParamCodeType.szFACTORY_CD);
            szFACTORY_NM = prms.GetValue(ParamCodeType.szFACTORY_NM);
            szPROCESS_CD = prms.GetValue(ParamCodeType.szPROCESS_CD);
            szPROCESS_NM = prms.GetValue(ParamCodeType.szPROCESS_NM);
            szWORKSPACE_CD = prms.GetValue(ParamCodeType.szWORKSPACE_CD);
            szWORKSPACE_NM = prms.GetValue(ParamCodeType.szWORKSPACE_NM);
            szFACILITY_CD = prms.GetValue(ParamCodeType.szFACILITY_CD);
            szFACILITY_NM = prms.GetValue(ParamCodeType.szFACILITY_NM);
            szOPERATOR_CD = prms.GetValue(ParamCodeType.szOPERATOR_CD);
            szOPERATOR_NM = prms.GetValue(ParamCodeType.szOPERATOR_NM);
            szWORK_ORD_NO = prms.GetValue(ParamCodeType.szWORK_ORD_NO);
            szRESULT_NO = prms.GetValue(ParamCodeType.szRESULT_NO);
        }

        #endregion

        //========================================================================================
        // Call Function
        //========================================================================================
        #region Call Function

        /// <summary>
        /// Parent Form에서 parameter를 넘겨받을 때 사용합니다.
        /// </summary>		
        public void cmSetParameters(nsEpParams.Params prms, object obj)
        {
            // A null prms leaves the static values unchanged; obj is not used.
            if (prms != null)
            {
                SetGlobalVariable(prms);
            }
        }

        public void cmSetCalledParentForm(IFormInterface ctrl)
        {
            // Keeps the calling form's reference until cmDispose clears it.
            parentForm = ctrl;
        }

        public string cmGetTitle()
        {
            // Returns the form's Name, not its visible Text.
            return this.Name;
        }

        public void cmShow()
        {
            // Modeless, so the caller continues at once; cmShowDialog blocks until the form
            // closes.
            this.Show();
        }

        public void cmShowDialog()
        {
            // Modal, so the caller waits until the form closes.
            this.ShowDialog();
        }

        public void cmDispose()
        {
            // Only drops the parent reference; the form itself is not disposed here.
            if (parentForm != null)
            {
                this.parentForm = null;
            }
        }
        #endregion
    }
}
