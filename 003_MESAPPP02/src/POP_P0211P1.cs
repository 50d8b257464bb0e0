/*
 * A pop-up form that creates new stock lots, or edits or deletes one existing lot, and then prints
 * a barcode label for each lot it touches. The caller fills ResultData with a one-row "PassData"
 * table, sets MainForm and calls Start before showing the form. Start reads the passed keys into
 * private fields, loads the warehouse combo and sets up the controls for create mode ("C") or edit
 * mode. While the user types, the three quantity handlers keep lot quantity × box count = total
 * quantity in step, and CheckLotCreate turns the submit button on or off. Submit runs one
 * stored-procedure call per box in create mode, or one update call in edit mode. Each saved lot is
 * printed: its label rows are loaded into alBarcode, and the PrintDocument draws one label per
 * page in one of two layouts, chosen by BARCODE_FLAG.
 */
#region Add Directives

using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

using BranoVia;
using PririRix;
using PririRix.nsGlobal;
using nsUsrFunction;
using nsFuncUtil;
using nsCode128;
using MES_SYS_B00;

#endregion

namespace MES_APP_P02
{
    /****************************************************************
    ID        : MES_APP_P02_POP_P0211P1
    설 명      : 신규 라벨 수동 등록(1) 
    ****************************************************************/
    public partial class POP_P0211P1 : System.Windows.Forms.Form
    {
        #region Member Variables

        // 바코드발행용 컬럼(결과조회와 틀리다.)
        public struct barcode_COLUMN
        {
            /// <summary>
            /// Column names of the label result rows; LabelPrint_Work_Lot_RetriveData reads these
            /// same names as string literals.
            /// </summary>
            public const string LOT_NO = "LOT_NO";
            public const string ITEM_CD = "ITEM_CD";
            public const string ITEM_NM = "ITEM_NM";
            public const string PROD_QTY = "PROD_QTY";
            public const string BAD_QTY = "BAD_QTY";
            public const string REAL_END_DT = "REAL_END_DT";
            public const string FACILITY_CD = "FACILITY_CD";
            public const string FACILITY_NM = "FACILITY_NM";
            public const string EMP_DESC = "EMP_DESC";
            public const string ERROR_NM = "ERROR_NM";
            public const string REPRINT_FLAG = "REPRINT_FLAG";
            public const string LIMIT_DT = "LIMIT_DT";
            public const string LOT_QTY = "LOT_QTY";
            public const string WORKDATE = "WORKDATE";
            public const string UNIT = "UNIT";
            public const string ISSUED_CD = "ISSUED_CD";
            public const string ITEM_ACCT_NM = "ITEM_ACCT_NM";
            public const string BARCODE_FLAG = "BARCODE_FLAG";
            public const string WC_NM = "WC_NM";
        }

        // 프로시저 호출 문자열 구분자
        private const char SPLIT_FIELD = '\u0008';
        /// <summary>
        /// Separators for the procedure-call strings given to GetDataSqlProcedur. SPLIT_FIELD
        /// splits values within a record and SPLIT_RECORD splits the records: procedure name plus
        /// flag, parameter names, parameter types, parameter values, then three empty trailing
        /// records.
        /// </summary>
        private const char SPLIT_RECORD = '\u0004';

        /// <summary>
        /// Set to true by Label_Print. While it is true, Barcode_Print moves through every entry of
        /// alBarcode; while it is false, Barcode_Print prints a single page.
        /// </summary>
        private bool bSelectedPrinted;
        /// <summary>
        /// Window passed as context to every PririRix database call; it comes from the MainForm
        /// property.
        /// </summary>
        private System.Windows.Forms.Form sMainForm;
        /// <summary>
        /// Set after a successful save when "continue entry" is checked, so that closing with the
        /// close button still returns OK.
        /// </summary>
        private bool sSaveFlag;
        /// <summary>
        /// Offsets added to every coordinate of the PD label; BarcodePrint_1030 resets them to 0
        /// before it draws.
        /// </summary>
        private float XGab;
        private float YGab;
        /// <summary>
        /// Index into alBarcode of the label the next page draws. It goes back to 0 on each data
        /// load and after the last page.
        /// </summary>
        private int nCurrentIndex;

        string[] ArrayColumns = new string[0];
        /// <summary>
        /// One Hashtable per label row. The keys differ by layout: PD rows use ITEM_CD and QTY,
        /// other rows use ITEM_NO, WEIGHT and LIMITDATE.
        /// </summary>
        private ArrayList alBarcode = new ArrayList();
        PririRix.nsGlobal.Global global = new PririRix.nsGlobal.Global();

        /// <summary>
        /// "C" selects create mode; any other value selects edit mode, in InitData, DBSave and the
        /// submit handler.
        /// </summary>
        string sCUD_TYPE = "";
        string sPLANT_CD = "";          // 사업장 코드
        string sWC_MGR = "";            // 작업장영역
        string sWC_CD = "";             // 설비코드
        string sCREATE_DT = "";         // 작성일자
        string sLOT_NO = "";
        string sITEM_CD = "";
        string sITEM_NM = "";
        string sBASIC_UNIT = "EA";
        string sLOT_QTY = "0";
        string sLOC_NO = "";
        string sUSER_ID = "POPUSER";
        string sWORKER_ID = "";

        /// <summary>
        /// Starts as an empty DataSet rather than null, so SetLocalDefaultValue expects the caller
        /// to have added a "PassData" table to it.
        /// </summary>
        private DataSet sResultData = new DataSet();
        private string sPROGRAM_ID = "";

        #endregion

        #region Interface Property

        /// <summary>
        ///  파라메터 전달 및 결과값 반환을 위해 사용합니다.
        /// </summary>
        [Category("시작변수"), Description("파라메터 전달 및 결과값 반환을 위해 사용합니다.")]
        public Form MainForm
        {
            get { return this.sMainForm; }
            set { this.sMainForm = value; }
        }

        /// <summary>
        /// 프로그램 메뉴 ID 입니다.
        /// </summary>
        [Category("시작변수"), Description("프로그램 메뉴 ID 입니다.")]
        public string PROGRAM_ID
        {
            get
            {
                // An unset ID falls back to the full type name, e.g. "MES_APP_P02.POP_P0211P1".
                if (this.sPROGRAM_ID == "") return this.GetType().ToString();
                return this.sPROGRAM_ID;
            }
            set { this.sPROGRAM_ID = value; }
        }

        /// <summary>
        /// 프로그램 Type 입니다.
        /// </summary>
        [Category("시작변수"), Description("프로그램 Type 입니다.")]
        public string PROGRAM_TYPE
        {
            // Always the runtime type name; there is no setter.
            get { return this.GetType().ToString(); }
        }

        /// <summary>
        ///  파라메터 전달 및 결과값 반환을 위해 사용합니다.
        /// </summary>
        [Category("시작변수"), Description("파라메터 전달 및 결과값 반환을 위해 사용합니다.")]
        public DataSet ResultData
        {
            // The same DataSet carries the input parameters. This form never adds a result table
            // to it.
            get { return this.sResultData; }
            set { this.sResultData = value; }
        }

        /// <summary>
        ///  폼 이름을 설정 및 반환을 위해 사용합니다.
        /// </summary>
        [Category("시작변수"), Description("폼 이름을 설정 및 반환을 위해 사용합니다.")]
        public string Caption
        {
            // Reads and writes the title bar control's caption rather than Form.Text.
            set { this.windowsForm1.Caption = value; }
            get { return this.windowsForm1.Caption; }
        }

        #endregion

        #region Form Event..

        public POP_P0211P1()
        {
            // Only builds the controls. No data is read until Start is called.
            InitializeComponent();
        }

        /// <summary>
        /// Left empty: all loading happens in Start, which the caller has to invoke before
        /// ShowDialog.
        /// </summary>
        private void Form_Load(object sender, EventArgs e)
        {
        }

        #endregion

        #region Main Function

        /// <summary>
        /// SetLocalDefaultValue must run before GatheringComboData, because the warehouse query
        /// uses the plant, area and equipment codes that it copies from PassData.
        /// </summary>
        void initControl()
        {
            // 1. Local Class 및 Public Class Member Object 실행 순서 Control
            this.InitLocalVariables();

            // 2. Control 초기값 Setting
            this.SetLocalDefaultValue();

            // 3. 필요한 쿼리 및 FieldInfomation 설정
            this.GatheringComboData();

            // 4. 각 Control별 정보 설정
            this.InitSpreadSheet();
        }

        /// <summary>
        /// Entry point after ResultData and MainForm are set. Calling it a second time reloads the
        /// combo and resets the screen.
        /// </summary>
        public void Start()
        {
            initControl();
            // Runs after the combo is bound, so that assigning cbo_LOC_NO.Value in InitData can
            // match a loaded row.
            InitData();
        }

        /// <summary>
        ///  지역변수 선언
        /// </summary>
        protected void InitLocalVariables()
        {
        }

        /// <summary>
        ///  화면 초기값 설정
        /// </summary>
        protected void SetLocalDefaultValue()
        {

            // Only null is checked. A missing "PassData" table or an empty row collection throws
            // on the next line and stops Start.
            if (this.sResultData != null)
            {
                // CUD_TYPE is read first because it decides which columns the row must have;
                // CREATE_DT and the lot columns are needed only in edit mode.
                this.sCUD_TYPE = this.sResultData.Tables["PassData"].Rows[0]["CUD_TYPE"].ToString();
                
                // Create mode copies only the location keys and skips CREATE_DT, which is used
                // only by update and delete.
                if (this.sCUD_TYPE == "C")
                {
                    this.sPLANT_CD = this.sResultData.Tables["PassData"].Rows[0]["PLANT_CD"].ToString();
                    this.sWC_MGR = this.sResultData.Tables["PassData"].Rows[0]["WC_MGR"].ToString();
                    this.sWORKER_ID = this.sResultData.Tables["PassData"].Rows[0]["WORKER_ID"].ToString();
                    this.sWC_CD = this.sResultData.Tables["PassData"].Rows[0]["WC_CD"].ToString();
                    this.sLOC_NO = this.sResultData.Tables["PassData"].Rows[0]["LOC_NO"].ToString();

                    // Clears lot details so that a second Start in create mode does not carry over
                    // a lot loaded earlier.
                    this.sLOT_NO = "";
                    this.sITEM_CD = "";
                    this.sITEM_NM = "";
                    this.sBASIC_UNIT = "EA";
                    this.sLOT_QTY = "0";
                }
                else
                {
                    // Edit mode needs every key of the existing lot: CREATE_DT and LOT_NO identify
                    // it for the update and delete procedures, and the rest prefill the screen.
                    this.sPLANT_CD = this.sResultData.Tables["PassData"].Rows[0]["PLANT_CD"].ToString();
                    this.sCREATE_DT = this.sResultData.Tables["PassData"].Rows[0]["CREATE_DT"].ToString();
                    this.sWC_MGR = this.sResultData.Tables["PassData"].Rows[0]["WC_MGR"].ToString();
                    this.sWORKER_ID = this.sResultData.Tables["PassData"].Rows[0]["WORKER_ID"].ToString();
                    this.sWC_CD = this.sResultData.Tables["PassData"].Rows[0]["WC_CD"].ToString();
                    this.sLOC_NO = this.sResultData.Tables["PassData"].Rows[0]["LOC_NO"].ToString();
                    this.sLOT_NO = this.sResultData.Tables["PassData"].Rows[0]["LOT_NO"].ToString();
                    this.sITEM_CD = this.sResultData.Tables["PassData"].Rows[0]["ITEM_CD"].ToString();
                    this.sITEM_NM = this.sResultData.Tables["PassData"].Rows[0]["ITEM_NM"].ToString();
                    this.sBASIC_UNIT = this.sResultData.Tables["PassData"].Rows[0]["BASIC_UNIT"].ToString();
                    this.sLOT_QTY = this.sResultData.Tables["PassData"].Rows[0]["LOT_QTY"].ToString();

                }

            }
        }

        /// <summary>
        ///  드롭다운에 대한 기초정보 쿼리
        /// </summary>
        protected void GatheringComboData()
        {
            //combo박스에 들어갈 문자열 query
            Fnc_crt_combo(this.cbo_LOC_NO, "", "LOC_NO", 0, "창고", "재고창고명", "재고창고 선택");    // 창고코드
        }

        /// <summary>
        /// Overload that fills in generic captions for the code and name columns and the prompt.
        /// </summary>
        private void Fnc_crt_combo(TCombo combo, string MAJOR_CD, string FLAG, int idx)
        {
            Fnc_crt_combo(combo, MAJOR_CD, FLAG, idx, "코드", "코드명", "코드선택");
        }
        /// <summary>
        /// Builds a query for FLAG, runs it into a DataTable and binds the result to combo. For
        /// FLAG "LOC_NO" it calls the warehouse procedure with the plant, area and equipment codes
        /// and binds LOC_NO as value and SL_NM as display text. If the query throws, the combo
        /// stays cleared and unbound.
        /// </summary>
        private void Fnc_crt_combo(TCombo combo, string MAJOR_CD, string FLAG, int idx,
                                 string p_ValueCaption, string p_DisplayCaption, string p_Caption)
        {
            // Clears items left from an earlier Start before the new source is bound.
            combo.Clear();
            // Default column names. They match the aliases of the two SELECT branches; the
            // procedure branches replace them.
            string p_ValueMember = "code";
            string p_DisplayMember = "name";

            System.Data.DataTable dt = null;
            dt = new System.Data.DataTable();

            int liRet = 0;
            string strQry = "";
            switch (FLAG)
            {
                // These member names replace the CODE_ID/CODE_NM set on the combo at design time.
                case "LOC_NO":
                    strQry = "EXEC DBO.XUSP_MES_P0211M1_GET_LOC ";
                    strQry += "@PLANT_CD='" + SqlText(this.sPLANT_CD) + "',";
                    strQry += "@WC_MGR='" + SqlText(this.sWC_MGR) + "',";
                    strQry += "@WC_CD='" + SqlText(this.sWC_CD) + "'";
                    p_ValueMember = "LOC_NO";
                    p_DisplayMember = "SL_NM";

                    break;
                // Same binding pattern for workers: USER_ID as value, EMP_DESC as text.
                case "WORKER":
                    strQry = "EXEC DBO.XUSP_MES_P0211M1_GET_WORKER ";
                    strQry += "@PLANT_CD='" + SqlText(this.sPLANT_CD) + "',";
                    strQry += "@WC_MGR='" + SqlText(this.sWC_MGR) + "'";
                    p_ValueMember = "USER_ID";
                    p_DisplayMember = "EMP_DESC";

                    break;
                // Unions a blank level-1 row with the minor codes at level 2, then keeps only
                // level 2, so the list has no empty entry.
                case "UD_MAJOR_CD":

                    strQry = " SELECT DISTINCT RTRIM(AA.code) AS code, RTRIM(AA.name) AS name ";
                    strQry += " FROM ( ";
                    strQry += " SELECT  '1' AS LVL, '' AS code, '' AS name ";
                    strQry += " UNION ALL ";
                    strQry += " SELECT '2' AS LVL, RTRIM(AA.UD_MINOR_CD) AS code, RTRIM(AA.UD_MINOR_NM) AS name ";
                    strQry += " FROM B_USER_DEFINED_MINOR AA (NOLOCK) ";
                    strQry += " WHERE RTRIM(AA.UD_MAJOR_CD) = RTRIM('" + SqlText(MAJOR_CD) + "')  ) AA ";
                    // This filter is what drops the blank row. The default branch below has no
                    // such filter, so its list includes an empty code/name pair.
                    strQry += " WHERE AA.LVL = '2' ";

                    break;
                default:

                    // The same union over B_MINOR without the level filter, so a blank choice
                    // stays in the list; DISTINCT folds repeated codes into one row.
                    strQry = " SELECT DISTINCT RTRIM(AA.code) AS code, RTRIM(AA.name) AS name ";
                    strQry += " FROM ( ";
                    strQry += " SELECT '1' AS LVL, '' AS code, '' AS name ";
                    strQry += " UNION ALL ";
                    strQry += " SELECT '2' AS LVL, RTRIM(AA.MINOR_CD) AS code, RTRIM(AA.MINOR_NM) AS name ";
                    strQry += " FROM B_MINOR AA (NOLOCK) ";
                    strQry += " WHERE RTRIM(AA.MAJOR_CD) = RTRIM('" + SqlText(MAJOR_CD) + "')  ) AA ";

                    break;
            }

            try
            {
                // Only an exception stops the binding here. The status string this call returns is
                // not compared to "OK", unlike the other queries in this form.
                PririRix.DataBase.GetDataSql(this.sMainForm, strQry, ref dt, ref liRet);
            }
            catch (System.Exception err)
            {
                // On failure the combo stays empty, so CheckLotCreate will show the warehouse as
                // missing.
                nsUsrFunction.UsrFunction.MessageBoxErr(err.Message, "기준정보조회");
                return;
            }

            // DataSource is assigned before ValueMember and DisplayMember, so the member names
            // refer to columns of the new table.
            if (dt != null)
            {
                combo.DataSource = dt;
                combo.ValueMember = p_ValueMember;
                combo.DisplayMember = p_DisplayMember;
                combo.DisplayCaption = p_DisplayCaption;
                combo.ValueCaption = p_ValueCaption;
                combo.Caption = p_Caption;


                // A negative idx leaves nothing selected. GatheringComboData passes 0, and
                // InitData then replaces that with the passed LOC_NO.
                if (idx >= 0)
                {
                    combo.SelectedIndex = idx;
                }
            }

            return;
        }

        private void SetSpreadColor(int pvStartRow, int pvEndRow)
        {
            return;
        }

        /// <summary>
        ///  화면내 스프레드에 대한 초기화
        /// </summary>
        private void InitSpreadSheet()
        {
            return;
        }
        private void InitSpreadSheet(int p_GridIndex)
        {
            return;
        }


        /// <summary>
        ///  화면 초기화
        /// </summary>
        public void InitData()
        {
            // Create mode resets every input to its default: lot 0, boxes 1, total 0, unit EA.
            if (this.sCUD_TYPE == "C")  // 신규등록
            {
                this.tLabel1.Value = "생성할 롯트";
                // A non-empty placeholder. It lets CheckLotCreate's "no lot" check pass in create
                // mode, where the real number comes back from the create procedure.
                this.lbl_LOT_NO.Value = "롯트번호 자동생성";
                this.opn_ITEM_CD.Value =  "";
                this.opn_ITEM_CD.ValueName = "";
                this.lbl_BASIC_UNIT.Value = "EA";
                this.opn_LOT_QTY.Value = "0";
                this.opn_BOX_CNT.Value = "1";
                this.opn_TOTAL_QTY.Value = "0";
                // Preselects the warehouse passed by the caller. If no combo row has that value,
                // the combo stays empty and submit stays disabled.
                this.cbo_LOC_NO.Value = this.sLOC_NO;
                this.btn_Submit.Caption = "롯트번호 등록";
                // Delete applies only to an existing lot, so it is hidden here and shown in edit
                // mode.
                this.btn_Delete.Visible = false;

                // Box count and total are shown only in create mode, because only creation splits
                // a quantity into several lots.
                this.opn_BOX_CNT.Visible = true;
                this.opn_TOTAL_QTY.Visible = true;
                this.tLabel2.Visible = true;
                this.tLabel3.Visible = true;

                // Printing from the button needs an existing lot number, so the button is hidden
                // until edit mode.
                this.btn_Print.Visible = false;
            }
            else // 롯트 정보 수정 
            {
                this.tLabel1.Value = "롯트";
                // Edit mode shows the real lot number, which also satisfies the lot check in
                // CheckLotCreate.
                this.lbl_LOT_NO.Value = this.sLOT_NO;
                this.opn_ITEM_CD.Value = this.sITEM_CD;
                this.opn_ITEM_CD.ValueName = this.sITEM_NM;
                this.lbl_BASIC_UNIT.Value = this.sBASIC_UNIT;
                this.opn_LOT_QTY.Value = this.sLOT_QTY;
                // Box count 1 and total = lot quantity keep the hidden quantity fields non-zero,
                // so they do not block submit in edit mode.
                this.opn_BOX_CNT.Value = "1";
                this.opn_TOTAL_QTY.Value = this.sLOT_QTY;
                this.cbo_LOC_NO.Value = this.sLOC_NO;
                // The same button runs DBSave_LOT_UPDATE here.
                this.btn_Submit.Caption = "롯트정보 수정";
                this.btn_Delete.Visible = true;

                // Hidden because the update procedure takes a single @LOT_QTY and no box split.
                this.opn_BOX_CNT.Visible = false;
                this.opn_TOTAL_QTY.Visible = false;
                this.tLabel2.Visible = false;
                this.tLabel3.Visible = false;

                // Reprints the existing lot's label through btn_Print_ButtonClick.
                this.btn_Print.Visible = true;
            }

            // Runs last so the submit button's state matches all the values just assigned.
            CheckLotCreate();
        }

        /// <summary>
        ///  화면내 변경 사항을 Update하는 함수
        /// </summary>
        private bool DBQuery()
        {
            return true;
        }


        /// <summary>
        ///  품목마스터 조회  
        /// </summary>
        private void DBQuery_ITEM(string pITEM_CD)
        {
            // Looks up the item code the user typed (called on Enter). A match fills the code,
            // name and unit; no match clears the name, which CheckLotCreate treats as an unknown
            // item.
            int iRtn = 0;
            try
            {
                string sqlStr = "";
                // Values are inserted into the EXEC text through SqlText, which doubles single
                // quotes.
                sqlStr += "EXEC DBO.XUSP_MES_P0211M1_GET_ITEM @PLANT_CD='" + SqlText(this.sPLANT_CD) + "', ";
                sqlStr += "@ITEM_CD='" + SqlText(pITEM_CD) + "'";

                System.Data.DataTable dt = null;
                dt = new System.Data.DataTable();

                // The call returns "OK" on success and a status text otherwise; the message boxes
                // show that text from its third character on.
                string strRet = PririRix.DataBase.GetDataSql(this.sMainForm, sqlStr, ref dt, ref iRtn);

                if (!strRet.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(strRet.Substring(2), "품번 조회");
                    return;
                }

                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        // The code is rewritten from the result as well, so the control holds the
                        // code as stored in the item table.
                        this.opn_ITEM_CD.Value = dt.Rows[0]["ITEM_CD"].ToString();
                        this.opn_ITEM_CD.ValueName = dt.Rows[0]["ITEM_NM"].ToString();

                        this.lbl_BASIC_UNIT.Value = dt.Rows[0]["BASIC_UNIT"].ToString();

                    }
                    else
                    {
                        // The typed code stays in place, but the empty name disables submit until
                        // a valid item is chosen.
                        this.opn_ITEM_CD.ValueName = "";

                        this.lbl_BASIC_UNIT.Value = "EA";
                    }
                }
                else
                {
                    this.opn_ITEM_CD.ValueName = "";
                    this.lbl_BASIC_UNIT.Value = "EA";
                }
                // Runs on both branches so the submit button matches the new item fields.
                CheckLotCreate();

            }
            catch (Exception e)
            {
                // On any exception the controls keep whatever the lookup had set so far.
                nsUsrFunction.UsrFunction.MessageBoxErr(e.Message, "롯트라벨 출력 조회");
            }

        }


        /// <summary>
        ///  품목그룹 조회  
        /// </summary>
        private void DBQuery_ITEM_GROUP(string pITEM_CD)
        {
            int iRtn = 0;
            try
            {
                string sqlStr = "";
                sqlStr += "EXEC DBO.XUSP_MES_P0211M1_GET_ITEM_GROUP @PLANT_CD='" + SqlText(this.sPLANT_CD) + "', ";
                sqlStr += "@WC_MGR='" + SqlText(this.sWC_MGR) + "'";


                System.Data.DataTable dt = null;
                dt = new System.Data.DataTable();

                string strRet = PririRix.DataBase.GetDataSql(this.sMainForm, sqlStr, ref dt, ref iRtn);

                if (!strRet.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(strRet.Substring(2), "품목그룹 조회");
                    return;
                }

                if (dt != null)
                {
                    if (dt.Rows.Count > 0)
                    {
                        this.opn_ITEM_CD.Value = dt.Rows[0]["ITEM_CD"].ToString();
                    }
                    else
                    {
                        this.sWC_MGR = "";
                    }
                }
                else
                {
                    this.opn_ITEM_CD.ValueName = "";
                    
                    this.lbl_BASIC_UNIT.Value = "EA";
                }
                CheckLotCreate();
            }
            catch (Exception e)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(e.Message, "롯트라벨 출력 조회");
            }

        }


        /// <summary>
        ///  화면내 변경 사항을 Update하는 함수
        /// </summary>
        private bool DBDelete()
        {
            return true;
        }


        /// <summary>
        ///  롯트 삭제
        /// </summary>
        private bool DBDelete_LOT_DELETE()
        {
            // Deletes the lot shown in edit mode with the keys copied from PassData. It returns
            // true only when the procedure reports "OK", and the caller then closes the form with
            // OK.
            int iRtn = 0;
            try
            {
                // Wait cursor; the finally block always restores it, even after the early returns.
                LoadingForm(true);

                string strSQL = "";


                // Procedure descriptor: name and flag, 9 parameter names, 9 types (V(n) for
                // varchar length n, D for CREATE_DT, OUTPUT for @RTN_MSG), then the values. The
                // values record ends with a separator after the worker ID, so the ninth value, for
                // the output @RTN_MSG, is empty.
                strSQL += "DBO.XUSP_MES_P0211P1_SET_LOT_DELETE"
                       + SPLIT_FIELD + "N" + SPLIT_RECORD
                       + "@PLANT_CD" + SPLIT_FIELD
                       + "@CREATE_DT" + SPLIT_FIELD
                       + "@WC_MGR" + SPLIT_FIELD
                       + "@LOC_NO" + SPLIT_FIELD
                       + "@WC_CD" + SPLIT_FIELD
                       + "@LOT_NO" + SPLIT_FIELD
                       + "@ITEM_CD" + SPLIT_FIELD
                       + "@USER_ID" + SPLIT_FIELD
                       + "@RTN_MSG" + SPLIT_RECORD

                       + "V(4)" + SPLIT_FIELD
                       + "D" + SPLIT_FIELD
                       + "V(7)" + SPLIT_FIELD
                       + "V(7)" + SPLIT_FIELD
                       + "V(7)" + SPLIT_FIELD
                       + "V(30)" + SPLIT_FIELD
                       + "V(20)" + SPLIT_FIELD
                       + "V(50)" + SPLIT_FIELD
                       + "V(200) OUTPUT" + SPLIT_RECORD

                       + sPLANT_CD + SPLIT_FIELD
                       + sCREATE_DT + SPLIT_FIELD
                       + sWC_MGR + SPLIT_FIELD
                       + sLOC_NO + SPLIT_FIELD
                       + sWC_CD + SPLIT_FIELD
                       + sLOT_NO + SPLIT_FIELD
                       + sITEM_CD + SPLIT_FIELD
                       + sWORKER_ID + SPLIT_FIELD
                       + SPLIT_RECORD
                       + SPLIT_RECORD
                       + SPLIT_RECORD;

                strSQL = strSQL ?? "";

                System.Data.DataTable dt = null;
                dt = new System.Data.DataTable();
                // Runs the procedure described by the string; the result table and return code
                // come back through the ref arguments.
                string strRet = PririRix.DataBase.GetDataSqlProcedur(this.MainForm, strSQL, ref dt, ref iRtn);

                // A non-OK status shows the procedure's message, and the form stays open because
                // false is returned.
                if (!strRet.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(strRet.Substring(2), "실적 삭제 에러");
                    LoadingForm(false);
                    return false;
                }

                // The lot numbers and keys are not cleared here, because the caller closes the
                // form right after.
                return true;
            }
            catch (Exception e)
            {
                // An exception is shown as an information box, not an error box, and the form
                // stays open.
                nsUsrFunction.UsrFunction.MessageBoxInfo(e.Message, "실적삭제 중 에러");
                LoadingForm(false);
                return false;
            }
            finally
            {
                // Runs on every path, so the earlier LoadingForm(false) calls only restore the
                // cursor a little sooner.
                LoadingForm(false);
            }
        }

        /// <summary>
        /// Guards against a second save starting while one is running. LoadingForm calls DoEvents,
        /// which can deliver another click on submit in the middle of a save.
        /// </summary>
        private bool bSaving = false;

        /// <summary>
        ///  화면내 변경 사항을 Update하는 함수
        /// </summary>
        private bool DBSave()
        {
            // A re-entrant call returns false at once, so the caller neither closes nor resets the
            // form.
            if (this.bSaving) return false;
            this.bSaving = true;
            try
            {
                // The mode picks the procedure: create runs one call per box, edit runs a single
                // update.
                if (this.sCUD_TYPE == "C")  // 신규등록
                {
                    return DBSave_LOT_CREATE();
                }
                else // 롯트 정보 수정 
                {
                    return DBSave_LOT_UPDATE();
                }
            }
            finally
            {
                // Cleared in finally, so a failed or throwing save still allows a new attempt.
                this.bSaving = false;
            }
        }

        /// <summary>
        ///  화면내 변경 사항을 Update하는 롯트 신규 생성
        /// </summary>
        private bool DBSave_LOT_CREATE()
        {
            // Creates one lot per box through the create procedure and prints each new lot's label
            // right after it is created. Returns false at the first failure; lots created before
            // that point stay created and printed.
            try
            {   
                LoadingForm(true);

                // Same checks as in btn_Submit_ButtonClick, repeated here so that this method
                // keeps its own preconditions.
                if (this.opn_ITEM_CD.Value == "")
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("품번이 없을 경우 등록할 수 없습니다. 품번을 입력하세요 ", "롯트 등록");
                    LoadingForm(false);
                    return false;
                }

                // "품목없음" is treated as "item not found", the same as an empty name.
                if (this.opn_ITEM_CD.ValueName == "" || this.opn_ITEM_CD.ValueName == "품목없음")
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("품목이 없습니다. ERP에 품목 입력 후 재시도 하세요 ", "롯트 등록");
                    LoadingForm(false);
                    return false;
                }

                // The warehouse value is the combo's bound LOC_NO; empty means nothing is
                // selected.
                if (this.cbo_LOC_NO.Value == "")
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("재고창고를 입력하세요 ", "롯트 등록");
                    LoadingForm(false);
                    return false;
                }


                // The values are parsed with the current culture and number style, so grouped text
                // such as "1,200" produced by the N0/N2 formatting parses back. Non-numeric or
                // empty text throws and ends in the catch below.
                System.Decimal dLOT_QTY =  Convert.ToDecimal(this.opn_LOT_QTY.Value);
                System.Decimal dBOX_CNT = Convert.ToDecimal(this.opn_BOX_CNT.Value);
                System.Decimal dTOTAL_QTY = Convert.ToDecimal(this.opn_TOTAL_QTY.Value);
                // Each box gets the full lot quantity until the running total would pass the total
                // quantity.
                System.Decimal dLastLotQty = dLOT_QTY;

                // Loops from 1 to the box count. A count of 0 makes no calls and the method still
                // returns true, though CheckLotCreate keeps submit disabled in that case.
                for (int box = 1; box <= dBOX_CNT; box++)
                {
                    // Example with lot 100, total 250 and 3 boxes: box 1 (100 ≤ 250) and box 2
                    // (200 ≤ 250) send 100; box 3 (300 > 250) sends 250 − 200 = 50.
                    if ((dLOT_QTY * box) > dTOTAL_QTY)
                    {
                        dLastLotQty = dTOTAL_QTY - (dLOT_QTY * (box-1));
                    }

                    string strSQL = "";


                    // 10 parameters. The values record holds 9 values plus an empty slot, so
                    // @NEW_LOT_NO and @RTN_MSG, both OUTPUT, are sent empty. The quantity goes as
                    // N2 text (50 → "50.00") for the N(18,6) parameter, and @ITEM_STATUS is fixed
                    // to "G".
                    strSQL += "DBO.XUSP_MES_P0211P1_SET_LOT_CREATE"
                           + SPLIT_FIELD + "N" + SPLIT_RECORD
                           + "@PLANT_CD" + SPLIT_FIELD
                           + "@WC_MGR" + SPLIT_FIELD
                           + "@WC_CD" + SPLIT_FIELD
                           + "@ITEM_CD" + SPLIT_FIELD
                           + "@LOC_NO" + SPLIT_FIELD
                           + "@USER_ID" + SPLIT_FIELD
                           + "@LOT_QTY" + SPLIT_FIELD
                           + "@ITEM_STATUS" + SPLIT_FIELD
                           + "@NEW_LOT_NO" + SPLIT_FIELD
                           + "@RTN_MSG" + SPLIT_RECORD

                           + "V(4)" + SPLIT_FIELD
                           + "V(10)" + SPLIT_FIELD
                           + "V(10)" + SPLIT_FIELD
                           + "V(20)" + SPLIT_FIELD
                           + "V(10)" + SPLIT_FIELD
                           + "V(50)" + SPLIT_FIELD
                           + "N(18,6)" + SPLIT_FIELD
                           + "V(1)" + SPLIT_FIELD
                           + "V(30) OUTPUT" + SPLIT_FIELD
                           + "V(200) OUTPUT" + SPLIT_RECORD

                           + this.sPLANT_CD + SPLIT_FIELD
                           + this.sWC_MGR + SPLIT_FIELD
                           + this.sWC_CD + SPLIT_FIELD
                           + this.opn_ITEM_CD.Value + SPLIT_FIELD
                           + this.cbo_LOC_NO.Value + SPLIT_FIELD
                           + this.sWORKER_ID + SPLIT_FIELD
                           + dLastLotQty.ToString("N2") + SPLIT_FIELD
                           + "G" + SPLIT_FIELD
                           + "" + SPLIT_FIELD
                           + SPLIT_RECORD
                           + SPLIT_RECORD
                           + SPLIT_RECORD;

                    strSQL = strSQL ?? "";

                    System.Data.DataTable dt = null;
                    dt = new System.Data.DataTable();

                    int iRtn = 0;

                    // One database round trip per box; the loop does not wrap the calls in a
                    // shared transaction.
                    string strRet = PririRix.DataBase.GetDataSqlProcedur(this.MainForm, strSQL, ref dt, ref iRtn);

                    // A failure on box k stops the loop, so boxes 1..k−1 remain as created lots
                    // with labels printed.
                    if (!strRet.Equals("OK"))
                    {
                        nsUsrFunction.UsrFunction.MessageBoxErr(strRet.Substring(2), "롯트수정 저장 오류");
                        LoadingForm(false);
                        return false;
                    }

                    // The output parameter comes back as a column named with its "@" prefix in the
                    // first result row.
                    string newLotNo = dt.Rows[0]["@NEW_LOT_NO"].ToString();

                    // Printing inside the loop means each label comes out before the next lot is
                    // created, in box order.
                    Label_Print(newLotNo);
                }

            }
            catch (Exception e)
            {
                // Also catches parse errors from the quantity conversions above, before any lot is
                // created.
                nsUsrFunction.UsrFunction.MessageBoxInfo(e.Message, "롯트 수정 저장 중 오류");
                LoadingForm(false);
                return false;
            }
            finally
            {
                LoadingForm(false);
            }
            // Reached only when every box was created and printed without a non-OK status.
            return true;
        }

        /// <summary>
        ///  화면내 변경 사항을 Update하는 롯트 수정
        /// </summary>
        private bool DBSave_LOT_UPDATE()
        {
            // Updates the item, warehouse and quantity of the lot being edited, keyed by plant,
            // CREATE_DT and LOT_NO from PassData, then reprints its label.
            try
            {
                LoadingForm(true);

                // In edit mode the label holds the passed LOT_NO, so this only blocks when the
                // caller passed an empty lot.
                if (this.lbl_LOT_NO.Value == "")
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("수정된 롯트가 없습니다. ", "롯트 등록");
                    LoadingForm(false);
                    return false;
                }

                if (this.opn_ITEM_CD.Value == "")
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("품번이 없을 경우 등록할 수 없습니다. 품번을 입력하세요 ", "롯트 등록");
                    LoadingForm(false);
                    return false;
                }

                if (this.opn_ITEM_CD.ValueName == "" || this.opn_ITEM_CD.ValueName == "품목없음")
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("품목이 없습니다. ERP에 품목 입력 후 재시도 하세요 ", "롯트 등록");
                    LoadingForm(false);
                    return false;
                }

                if (this.cbo_LOC_NO.Value == "")
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("재고창고를 입력하세요 ", "롯트 등록");
                    LoadingForm(false);
                    return false;
                }

                string strSQL = "";


                // 11 parameters. The values record has 10 values and an empty slot for the OUTPUT
                // @RTN_MSG. @LOT_QTY is sent as the control's text, not reformatted, and
                // @ITEM_STATUS is "G" as in create.
                strSQL += "DBO.XUSP_MES_P0211P1_SET_LOT_UPDATE"
                       + SPLIT_FIELD + "N" + SPLIT_RECORD
                       + "@PLANT_CD" + SPLIT_FIELD
                       + "@CREATE_DT" + SPLIT_FIELD
                       + "@WC_MGR" + SPLIT_FIELD
                       + "@WC_CD" + SPLIT_FIELD
                       + "@ITEM_CD" + SPLIT_FIELD
                       + "@LOT_NO" + SPLIT_FIELD
                       + "@LOC_NO" + SPLIT_FIELD
                       + "@USER_ID" + SPLIT_FIELD
                       + "@LOT_QTY" + SPLIT_FIELD
                       + "@ITEM_STATUS" + SPLIT_FIELD
                       + "@RTN_MSG" + SPLIT_RECORD

                       + "V(4)" + SPLIT_FIELD
                       + "V(10)" + SPLIT_FIELD
                       + "V(10)" + SPLIT_FIELD
                       + "V(10)" + SPLIT_FIELD
                       + "V(20)" + SPLIT_FIELD
                       + "V(30)" + SPLIT_FIELD
                       + "V(10)" + SPLIT_FIELD
                       + "V(50)" + SPLIT_FIELD
                       + "N(18,6)" + SPLIT_FIELD
                       + "V(1)" + SPLIT_FIELD
                       + "V(200) OUTPUT" + SPLIT_RECORD

                       + this.sPLANT_CD + SPLIT_FIELD
                       + this.sCREATE_DT + SPLIT_FIELD
                       + this.sWC_MGR + SPLIT_FIELD
                       + this.sWC_CD + SPLIT_FIELD
                       + this.opn_ITEM_CD.Value + SPLIT_FIELD
                       + this.sLOT_NO + SPLIT_FIELD
                       + this.cbo_LOC_NO.Value + SPLIT_FIELD
                       + this.sWORKER_ID + SPLIT_FIELD
                       + this.opn_LOT_QTY.Value + SPLIT_FIELD
                       + "G" + SPLIT_FIELD
                       + SPLIT_RECORD
                       + SPLIT_RECORD
                       + SPLIT_RECORD;

                strSQL = strSQL ?? "";

                System.Data.DataTable dt = null;
                dt = new System.Data.DataTable();

                int iRtn = 0;

                // A single call, so the edit either succeeds fully or reports the procedure's
                // message.
                string strRet = PririRix.DataBase.GetDataSqlProcedur(this.MainForm, strSQL, ref dt, ref iRtn);

                // On failure the label is not reprinted and the form stays open.
                if (!strRet.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(strRet.Substring(2), "롯트등록 저장 오류");
                    LoadingForm(false);
                    return false;
                }

                // Reprints using the stored lot number, because the update keeps the same lot.
                Label_Print(this.sLOT_NO);
            }
            catch (Exception e)
            {
                nsUsrFunction.UsrFunction.MessageBoxInfo(e.Message, "롯트 등록 저장 중 오류");
                LoadingForm(false);
                return false;
            }
            finally
            {
                LoadingForm(false);
            }
            // True closes the form with OK in the submit handler.
            return true;
        }



        /// <summary>
        ///  로딩화면 표시
        /// </summary>
        private void LoadingForm(bool bVisible)
        {
            // The wait cursor stands in for a loading screen; no form is opened.
            Cursor.Current = (bVisible) ? Cursors.WaitCursor : Cursors.Default;
            // Pumps pending window messages so the cursor change shows before the blocking
            // database call. This also lets queued clicks run, which is why DBSave uses bSaving.
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        ///  쿼리 문자열에 넣을 값의 따옴표 처리
        /// </summary>
        private static string SqlText(string value)
        {
            // Null becomes "" and each ' becomes '', e.g. AB'C → AB''C, so the value stays inside
            // the quoted literal of the query text.
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        ///  폼 닫기 버튼 클릭
        /// </summary>
        private void windowsForm1_CloseClick(object sender, System.EventArgs e)
        {
            // The title bar close always returns Cancel, even when sSaveFlag is set; btn_Cencel
            // returns OK in that case.
            this.DialogResult = DialogResult.Cancel;
        }

        private void btn_Submit_ButtonClick(object sender, System.EventArgs e)
        {
            // The same validation as the save methods runs here first, so a blocked save shows
            // exactly one reason and nothing else happens.
            if (sCUD_TYPE == "C")  // 신규등록
            {
                // Create needs an item code, a known item name and a warehouse. The quantities are
                // already checked by CheckLotCreate, which enables the button.
                if (this.opn_ITEM_CD.Value != "" && 
                    this.opn_ITEM_CD.ValueName != "" && 
                    this.opn_ITEM_CD.ValueName != "품목없음" && 
                    this.cbo_LOC_NO.Value != "")
                {
                    if (DBSave())
                    {
                        this.sSaveFlag = true;
                        // Value 0 means "continue entry" is unchecked: the form closes with OK.
                        // When it is checked, the form resets for another entry.
                        if (this.chk_Continue.Value == 0)
                        {
                            this.DialogResult = DialogResult.OK;
                        }
                        else
                        {
                            // Resets the inputs for the next lot. sSaveFlag stays true, so a later
                            // cancel still returns OK.
                            InitData();
                        }
                    }
                }
                else
                {
                    // The checks run in the same order as in the save methods, so the first
                    // missing field is the one reported.
                    if (this.opn_ITEM_CD.Value == "")
                    {
                        nsUsrFunction.UsrFunction.MessageBoxErr("품번이 없을 경우 등록할 수 없습니다. 품번을 입력하세요 ", "롯트 등록");
                    }
                    else if (this.opn_ITEM_CD.ValueName == "" || this.opn_ITEM_CD.ValueName == "품목없음")
                    {
                        nsUsrFunction.UsrFunction.MessageBoxErr("품목이 없습니다. ERP에 품목 입력 후 재시도 하세요 ", "롯트 등록");
                        
                    }
                    else if (this.cbo_LOC_NO.Value == "")
                    {
                        nsUsrFunction.UsrFunction.MessageBoxErr("재고창고를 입력하세요 ", "롯트 등록");
                    }
                }
                
            }
            else // 롯트 정보 수정 
            {
                // Edit mode also requires the lot number that was passed in.
                if (this.lbl_LOT_NO.Value != "" &&
                    this.opn_ITEM_CD.Value != "" &&
                    this.opn_ITEM_CD.ValueName != "" &&
                    this.opn_ITEM_CD.ValueName != "품목없음" &&
                    this.cbo_LOC_NO.Value != "")
                {
                    if (DBSave())
                    {
                        // After an update the form always closes; continue entry has no effect in
                        // edit mode.
                        this.DialogResult = DialogResult.OK;
                    }
                }
                else
                {
                    if (this.lbl_LOT_NO.Value == "")
                    {
                        nsUsrFunction.UsrFunction.MessageBoxErr("수정된 롯트가 없습니다. ", "롯트 등록");
                    }
                    else if (this.opn_ITEM_CD.Value == "")
                    {
                        nsUsrFunction.UsrFunction.MessageBoxErr("품번이 없을 경우 등록할 수 없습니다. 품번을 입력하세요 ", "롯트 등록");
                    }
                    else if (this.opn_ITEM_CD.ValueName == "" || this.opn_ITEM_CD.ValueName == "품목없음")
                    {
                        nsUsrFunction.UsrFunction.MessageBoxErr("품목이 없습니다. ERP에 품목 입력 후 재시도 하세요 ", "롯트 등록");

                    }
                    else if (this.cbo_LOC_NO.Value == "")
                    {
                        nsUsrFunction.UsrFunction.MessageBoxErr("재고창고를 입력하세요 ", "롯트 등록");
                    }
                }
            }
        }

        private void btn_Cencel_ButtonClick(object sender, System.EventArgs e)
        {
            // OK tells the caller that at least one lot was saved during continuous entry, even
            // though this click saves nothing.
            if (this.sSaveFlag)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        private void btn_ITEM_CD_ButtonClick(object sender, EventArgs e)
        {
            // Opens the item search pop-up. It uses the same calling contract as this form: a
            // PassData table in ResultData, MainForm, Start, then ShowDialog.
            POP_ITEM pop = new POP_ITEM();

            // The table must be named "PassData", the name the pop-up's start-up code looks up.
            System.Data.DataTable dt = new System.Data.DataTable("PassData");
            dt.Columns.Add("PLANT_CD");
            dt.Columns.Add("ITEM_CD");
            dt.Columns.Add("ITEM_NM");
            dt.Columns.Add("ITEM_ACCT");
            dt.Columns.Add("ITEM_CLASS");
            dt.Columns.Add("SL_CD");
            // Adds one empty row that the next lines fill; the pop-up reads row 0.
            dt.Rows.Add();
            dt.Rows[0]["PLANT_CD"] = this.sPLANT_CD;
            dt.Rows[0]["ITEM_CD"] = this.opn_ITEM_CD.Value;
            dt.Rows[0]["ITEM_NM"] = "";
            dt.Rows[0]["ITEM_ACCT"] = "";
            dt.Rows[0]["ITEM_CLASS"] = "";
            dt.Rows[0]["SL_CD"] = "";

            // Added to the pop-up's own ResultData, the same DataSet it later returns results in.
            pop.ResultData.Tables.Add(dt);

            pop.MainForm = this.MainForm;

            // Start has to come before ShowDialog so that the pop-up's data is loaded when it
            // opens.
            pop.Start();

            DialogResult rs = pop.ShowDialog();

            // On OK the pop-up has put a "Result" table in the same DataSet; row 0 holds the
            // chosen item.
            if (rs == DialogResult.OK)
            {
                this.opn_ITEM_CD.Value = pop.ResultData.Tables["Result"].Rows[0]["ITEM_CD"].ToString();
                this.opn_ITEM_CD.ValueName = pop.ResultData.Tables["Result"].Rows[0]["ITEM_NM"].ToString();
                CheckLotCreate();
            }
            // Disposed only after the result table has been read from it.
            pop.Dispose();
        }

        /// <summary>
        /// Checks the inputs in a fixed order: lot number, item code, item name, warehouse, lot
        /// quantity, box count, total. The first failure sets the message, greys out and disables
        /// submit, and returns, so only one message shows at a time. Quantities are compared as
        /// text, so only the exact string "0" counts as zero.
        /// </summary>
        private void CheckLotCreate()
        {
            //재고창고
            if (this.cbo_LOC_NO.Value == "")
            {
                // The warehouse border is coloured before any check returns, so it always shows
                // the current state.
                this.cbo_LOC_NO.BorderBackColor = Color.Red;
            }
            else
            {
                this.cbo_LOC_NO.BorderBackColor = Color.Yellow;
            }

            //롯트번호
            if (this.lbl_LOT_NO.Value == "")
            {
                // Only reachable in edit mode with an empty lot, because create mode shows
                // placeholder text.
                this.lbl_Message.Value = "롯트 정보가 없습니다. ";
                this.lbl_Message.ForeColor = Color.Red;
                    
                this.btn_Submit.ForeColor = Color.DarkGray;
                this.btn_Submit.Enabled = false;
                return;
            }

            //품번
            if (this.opn_ITEM_CD.Value == "")
            {
                // The wording depends on whether the item picker button is visible.
                if (this.btn_ITEM_CD.Visible)
                {
                    this.lbl_Message.Value = "품번이 없을 경우 등록할 수 없습니다. 품번을 입력하세요 ";
                }
                else
                {
                    this.lbl_Message.Value = "품번이 없을 경우 등록할 수 없습니다. 생산관리팀에 연락 바랍니다. ";
                }
                    
                this.lbl_Message.ForeColor = Color.Red;

                this.btn_Submit.ForeColor = Color.DarkGray;
                this.btn_Submit.Enabled = false;
                return;
            }
            // Reached when a code is entered but the lookup found no name, or returned the "not
            // found" marker.
            if (this.opn_ITEM_CD.ValueName == "" || this.opn_ITEM_CD.ValueName == "품목없음")
            {
                if (this.btn_ITEM_CD.Visible)
                {
                    this.lbl_Message.Value = "품번은 ERP에 없는 품번입니다. 다른 품번을 입력하세요 ";
                }
                else
                {
                    this.lbl_Message.Value = "품번이 없을 경우 등록할 수 없습니다. 생산관리팀에 연락 바랍니다. ";
                }

                // The item field turns red only in this case; the later branches set it back to
                // black.
                this.opn_ITEM_CD.ForeColor = Color.Red;
                this.lbl_Message.ForeColor = Color.Red;

                this.btn_Submit.ForeColor = Color.DarkGray;
                this.btn_Submit.Enabled = false;
                return;
            }

            //창고
            if (this.cbo_LOC_NO.Value == "")
            {
                this.lbl_Message.Value = "재고창고가 없습니다. 창고를 입력하세요 ";

                // The item check has passed by now, so the red item colour from an earlier call is
                // cleared.
                this.opn_ITEM_CD.ForeColor = Color.Black;
                this.lbl_Message.ForeColor = Color.Red;

                this.btn_Submit.ForeColor = Color.DarkGray;
                this.btn_Submit.Enabled = false;
                return;
            }

            //롯트양
            if (this.opn_LOT_QTY.Value == "0")
            {
                // Only the first quantity that is "0" is flagged. Later quantity fields keep their
                // last border colour until this one passes.
                this.opn_LOT_QTY.BorderBackColor = Color.Red;
                this.lbl_Message.Value = "롯트수량을 확인하세요 ";

                this.btn_Submit.ForeColor = Color.DarkGray;
                this.btn_Submit.Enabled = false;

                return;
            }
            else
            {
                this.opn_LOT_QTY.BorderBackColor = Color.Yellow;
            }

            //박스 수량
            if (this.opn_BOX_CNT.Value == "0")
            {
                this.opn_BOX_CNT.BorderBackColor = Color.Red;
                this.lbl_Message.Value = "박스수량을 확인하세요 ";

                this.btn_Submit.ForeColor = Color.DarkGray;
                this.btn_Submit.Enabled = false;

                return;
            }
            else
            {
                this.opn_BOX_CNT.BorderBackColor = Color.Yellow;
            }

            //총수량
            if (this.opn_TOTAL_QTY.Value == "0")
            {
                this.opn_TOTAL_QTY.BorderBackColor = Color.Red;
                this.lbl_Message.Value = "총 수량을 확인하세요 ";

                this.btn_Submit.ForeColor = Color.DarkGray;
                this.btn_Submit.Enabled = false;

                return;
            }
            else
            {
                this.opn_TOTAL_QTY.BorderBackColor = Color.Yellow;
            }
            // All checks passed: the message is cleared and submit is enabled in blue.
            this.lbl_Message.Value = "";

            this.opn_ITEM_CD.ForeColor = Color.Black;
            this.lbl_Message.ForeColor = Color.Black;

            this.btn_Submit.ForeColor = Color.Blue;
            this.btn_Submit.Enabled = true;
        }

        private void POP_P0211P1_Activated(object sender, EventArgs e)
        {
            // The frame colour marks whether this pop-up is the active window.
            this.windowsForm1.BorderColor = Color.DarkOrange;
        }

        private void POP_P0211P1_Deactivate(object sender, EventArgs e)
        {
            // Gray while another window, such as the item pop-up, has focus.
            this.windowsForm1.BorderColor = Color.Gray;
        }

        /// <summary>
        /// Re-entry flag shared by the three quantity handlers. A handler sets it to 1 just before
        /// it writes another quantity field, so that field's handler knows the change came from
        /// code and does not write back.
        /// </summary>
        int sCnt = 0;
        /// <summary>
        /// Recomputes total = lot quantity × box count whenever the lot quantity changes. It does
        /// not look at sCnt, since no other handler writes the lot quantity.
        /// </summary>
        private void opn_LOT_QTY_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // An emptied field becomes "0" so the decimal conversion below does not fail.
                if (this.opn_LOT_QTY.Value == "")
                {
                    this.opn_LOT_QTY.Value = "0";
                }

                // Example: lot 25 and 4 boxes give a total of 100.
                decimal dLOT_QTY = Convert.ToDecimal(opn_LOT_QTY.Value);
                decimal dBOX_CNT = Convert.ToDecimal(opn_BOX_CNT.Value);
                decimal dTOTAL_QTY = (dLOT_QTY * dBOX_CNT);

                // Weight units keep two decimals (lot 2.5 × 3 → "7.50"); other units round to
                // whole numbers with N0 (2.5 × 3 → "8").
                if (this.lbl_BASIC_UNIT.Value.ToUpper()=="KG" || this.lbl_BASIC_UNIT.Value.ToUpper() == "G")
                {
                    this.sCnt = 1;
                    opn_TOTAL_QTY.Value = dTOTAL_QTY.ToString("N2");
                }
                else
                {
                    this.sCnt = 1;
                    opn_TOTAL_QTY.Value = dTOTAL_QTY.ToString("N0"); 
                }
                // Lets the total's ValueChanged handler run while sCnt is still 1, so it skips
                // recomputing the box count.
                System.Windows.Forms.Application.DoEvents();
                // Cleared again after the pumped events, so the next user edit is treated as a
                // user edit.
                sCnt = 0;

                // The border follows the same "0" rule that CheckLotCreate uses.
                if (this.opn_LOT_QTY.Value == "0")
                {
                    this.opn_LOT_QTY.BorderBackColor = Color.Red;
                }
                else
                {
                    this.opn_LOT_QTY.BorderBackColor = Color.Yellow;
                }

            }
            catch (Exception)
            {
                // Non-numeric input leaves the other fields unchanged; the finally block still
                // re-evaluates submit.
                return;
            }
            finally
            {
                // Always runs, so the submit state follows every quantity edit, valid or not.
                CheckLotCreate();
            }
        }

        /// <summary>
        /// When the user changes the box count, recomputes the total as lot × boxes, with the same
        /// unit-based formatting as the lot handler.
        /// </summary>
        private void opn_BOX_CNT_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // An emptied count becomes "0", which CheckLotCreate then flags.
                if (this.opn_BOX_CNT.Value == "")
                {
                    this.opn_BOX_CNT.Value = "0";
                }

                // sCnt is 0 only when the change came from the user. A change written by the total
                // handler comes with sCnt = 1 and must not recompute the total, or the total the
                // user typed would be overwritten.
                if (sCnt == 0)
                {
                    decimal dLOT_QTY = Convert.ToDecimal(opn_LOT_QTY.Value);
                    decimal dBOX_CNT = Convert.ToDecimal(opn_BOX_CNT.Value);
                    decimal dTOTAL_QTY = (dLOT_QTY * dBOX_CNT);
                    if (this.lbl_BASIC_UNIT.Value.ToUpper() == "KG" || this.lbl_BASIC_UNIT.Value.ToUpper() == "G")
                    {
                        this.sCnt = 1;
                        opn_TOTAL_QTY.Value = dTOTAL_QTY.ToString("N2");
                    }
                    else
                    {
                        this.sCnt = 1;
                        opn_TOTAL_QTY.Value = dTOTAL_QTY.ToString("N0");
                    }
                    System.Windows.Forms.Application.DoEvents();
                    sCnt = 0;
                }
                else
                {
                    // Consumes the flag set by the total handler, so the next user change
                    // recalculates normally.
                    sCnt = 0;
                }

                if (this.opn_BOX_CNT.Value == "0")
                {
                    this.opn_BOX_CNT.BorderBackColor = Color.Red;
                }
                else
                {
                    this.opn_BOX_CNT.BorderBackColor = Color.Yellow;
                }

            }
            catch (Exception)
            {
                return;
            }
            finally
            {
                CheckLotCreate();
            }
        }

        /// <summary>
        /// When the user changes the total, derives the box count as the ceiling of total ÷ lot
        /// quantity. The lot quantity stays as is; DBSave_LOT_CREATE makes the last box smaller.
        /// </summary>
        private void opn_TOTAL_QTY_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.opn_TOTAL_QTY.Value == "")
                {
                    this.opn_TOTAL_QTY.Value = "0";
                }

                if (sCnt == 0)
                {
                    // The current box count is parsed here only to validate the text; it is
                    // replaced just below.
                    decimal dLOT_QTY = Convert.ToDecimal(opn_LOT_QTY.Value);
                    decimal dBOX_CNT = Convert.ToDecimal(opn_BOX_CNT.Value);
                    decimal dTOTAL_QTY = Convert.ToDecimal(opn_TOTAL_QTY.Value);

                    // Example: total 250, lot 100 → 2.5 → truncated to 2. A lot quantity of 0
                    // throws DivideByZeroException, which the catch swallows, leaving the box
                    // count as it was.
                    dBOX_CNT = Math.Truncate(dTOTAL_QTY / dLOT_QTY);

                    // A fractional remainder adds one more box: 2.5 − 2 = 0.5 > 0, so 3 boxes.
                    if ((dTOTAL_QTY / dLOT_QTY) - dBOX_CNT > 0)
                    {
                        dBOX_CNT = dBOX_CNT + 1;
                    }

                    // Marks the write below as coming from code, so the box handler does not
                    // recompute the total.
                    this.sCnt = 1;
                    opn_BOX_CNT.Value = dBOX_CNT.ToString("N0");
                    System.Windows.Forms.Application.DoEvents();
                    sCnt = 0;
                }
                else
                {
                    sCnt = 0;
                }

                if (this.opn_TOTAL_QTY.Value == "0")
                {
                    this.opn_TOTAL_QTY.BorderBackColor = Color.Red;
                }
                else
                {
                    this.opn_TOTAL_QTY.BorderBackColor = Color.Yellow;
                }
            }
            catch (Exception)
            {
                // Parse or divide errors end here quietly; the finally block still refreshes the
                // submit state.
                return;
            }
            finally
            {
                CheckLotCreate();
            }
        }

        #endregion

        #region Barcode Print

        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            // Shows that printing is busy while pages are spooled; EndPrint restores the cursor.
            Cursor.Current = Cursors.WaitCursor;
        }

        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            Cursor.Current = Cursors.Default;
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Each page draws one label; Barcode_Print sets HasMorePages to request the next one.
            Barcode_Print(e);
        }

        /// <summary>
        /// Loads the label rows for one lot and prints them. Without a configured printer name it
        /// opens the preview dialog; otherwise it prints directly. If no rows come back, nothing is
        /// printed.
        /// </summary>
        private void Label_Print(string szNewLotNo)
        {
            // The rows must be in alBarcode before printing starts, because PrintPage reads them
            // by index.
            if (LabelPrint_Work_Lot_RetriveData(this.sPLANT_CD, szNewLotNo))
            {
                bSelectedPrinted = true;
                // An empty printer name in the shared work settings selects the preview instead of
                // a direct print.
                if (Global.workinfo.szPrinterName == "")
                {
                    // The preview renders the pages through the same PrintPage handler, so the
                    // labels are drawn and their history is recorded when the preview opens.
                    printPreviewDialog1.ShowDialog();
                }
                else
                {
                    // printDialog1's Document is printDocument1, so its PrinterSettings are the
                    // document's own, and this picks the document's printer without showing the
                    // dialog.
                    printDialog1.PrinterSettings.PrinterName = Global.workinfo.szPrinterName;
                    printDocument1.Print();
                }
            }
        }

        /// <summary>
        /// Runs the label-result procedure for one lot and turns each returned row into a Hashtable
        /// in alBarcode. Returns true only when at least one row was loaded.
        /// </summary>
        private bool LabelPrint_Work_Lot_RetriveData(string pPLANT_CD, string pLOT_NO)
        {
            int iRtn = 0;
            try
            {
                LoadingForm(true);

                string sqlStr = "";
                // The plant and lot values are inserted through SqlText.
                sqlStr += "EXEC DBO.XUSP_MES_P0211M1_GET_LOT_RESULT ";
                sqlStr += "@PLANT_CD='" + SqlText(pPLANT_CD) + "'," + "@LOT_NO='" + SqlText(pLOT_NO) + "'";

                System.Data.DataTable dt = null;
                dt = new System.Data.DataTable();
                string strRet = PririRix.DataBase.GetDataSql(this.sMainForm, sqlStr, ref dt, ref iRtn);

                // The finally block below still restores the cursor on this early return.
                if (!strRet.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(strRet.Substring(2), "LABEL LOT조회");
                    return false;
                }

                // The index and list are reset before filling, so every print starts from the
                // first label of this lot.
                nCurrentIndex = 0;
                this.alBarcode.Clear();
                if (dt.Rows.Count > 0)
                {
                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        Hashtable ht = new Hashtable();

                        // The "PD" default is replaced right away by the row's own flag.
                        string sBarDiv = "PD";
                        sBarDiv = dt.Rows[i]["BARCODE_FLAG"].ToString();

                        // "PD" rows get the key set that BarcodePrint_1030 reads; every other flag
                        // gets the ITEM_NO/WEIGHT/LIMITDATE set used by BarcodePrint_20.
                        if (sBarDiv == "PD")
                        {
                            ht.Add("LOT_NO", dt.Rows[i]["LOT_NO"].ToString());                  // 롯트번호
                            ht.Add("ITEM_CD", dt.Rows[i]["ITEM_CD"].ToString());                // 품목코드
                            ht.Add("ITEM_NM", dt.Rows[i]["ITEM_NM"].ToString());                // 품목명

                            // An empty error name prints the produced quantity; a non-empty one
                            // prints the defective quantity.
                            if (dt.Rows[i]["ERROR_NM"].ToString() == "")
                            {
                                ht.Add("QTY", dt.Rows[i]["PROD_QTY"].ToString());               // 수량
                            }
                            else
                            {
                                ht.Add("QTY", dt.Rows[i]["BAD_QTY"].ToString());                // 수량(불량)
                            }

                            ht.Add("FACILITY_CD", dt.Rows[i]["FACILITY_CD"].ToString());        // 설비코드
                            ht.Add("FACILITY_NM", dt.Rows[i]["FACILITY_NM"].ToString());        // 설비명
                            ht.Add("WORKPLACE", dt.Rows[i]["WC_NM"].ToString());                // 작업장명

                            // An empty or unparsable end date throws, which drops to the catch and
                            // returns false, so nothing is printed.
                            DateTime enddate = DateTime.Parse(dt.Rows[i]["REAL_END_DT"].ToString());
                            ht.Add("WORKDATE", enddate.ToString("yy-MM-dd HH:mm"));             // 작업일자

                            ht.Add("ERROR_NM", dt.Rows[i]["ERROR_NM"].ToString());              // 불량명

                            // The limit date is reformatted the same way, with a two-digit year
                            // and 24-hour time.
                            DateTime limitdate = DateTime.Parse(dt.Rows[i]["LIMIT_DT"].ToString());
                            ht.Add("VALIDDATE", limitdate.ToString("yy-MM-dd HH:mm"));          // 유효일
                            ht.Add("OPERATOR", dt.Rows[i]["EMP_DESC"].ToString());              // 작업자명
                            ht.Add("REPRINT_FLAG", dt.Rows[i]["REPRINT_FLAG"].ToString());      // 재발행구분
                            ht.Add("BARCODE_FLAG", dt.Rows[i]["BARCODE_FLAG"].ToString());      // 바코드양식구분(PD라벨 or New라벨)
                        }
                        else
                        {
                            // Non-PD rows keep WORKDATE and LIMIT_DT as returned text; only WEIGHT
                            // is reformatted.
                            ht.Add("LOT_NO", dt.Rows[i]["LOT_NO"].ToString());                  // 롯트번호
                            ht.Add("ITEM_NO", dt.Rows[i]["ITEM_CD"].ToString());                // 품목코드
                            ht.Add("LOT_QTY", dt.Rows[i]["LOT_QTY"].ToString());                // LOT수량
                            // PROD_QTY becomes two-decimal text with the culture's grouping, e.g.
                            // 1234.5 → "1,234.50". BarcodePrint_20 later strips the separators
                            // back out for the barcode data.
                            ht.Add("WEIGHT", Convert.ToDecimal(dt.Rows[i]["PROD_QTY"].ToString()).ToString("N2"));              // 무게
                            ht.Add("WORKDATE", dt.Rows[i]["WORKDATE"].ToString());              // 생산일자
                            ht.Add("UNIT", dt.Rows[i]["UNIT"].ToString());                      // 재고단위 (품목관리에 등록된 단위(KG/EA/BX))
                            ht.Add("ISSUED_CD", dt.Rows[i]["ISSUED_CD"].ToString());            // 사용처
                            ht.Add("ITEM_ACCT_NM", dt.Rows[i]["ITEM_ACCT_NM"].ToString());      // 품목계정 (완제품/반제품/원재료)
                            ht.Add("LIMITDATE", dt.Rows[i]["LIMIT_DT"].ToString());             // 유효기간
                            ht.Add("BARCODE_FLAG", dt.Rows[i]["BARCODE_FLAG"].ToString());      // 바코드양식구분(PD라벨 or New라벨)
                        }

                        // One entry per row, and one printed page per entry.
                        this.alBarcode.Add(ht);
                    }
                    return true;
                }
                else
                {
                    // No rows means the caller skips printing.
                    return false;
                }
            }
            catch (Exception e)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(e.Message, "LABEL LOT조회");
                // Returns false on any exception, so a half-filled alBarcode is never printed.
                return false;
            }
            finally
            {
                LoadingForm(false);
            }
        }

        #region 바코드 발행
        /// <summary>
        ///  바코드 발행
        /// </summary>
        private void Barcode_Print(PrintPageEventArgs e)
        {
            // Draws the label at nCurrentIndex and tells the print job whether more pages follow.
            try
            {
                System.Drawing.Graphics g = e.Graphics;
                // All label coordinates below are in millimetres.
                g.PageUnit = GraphicsUnit.Millimeter;

                Hashtable htTmp = new Hashtable();
                // Picks the entry for this page; the index moves forward only after drawing.
                htTmp = (Hashtable)this.alBarcode[nCurrentIndex];

                // The flag set when the rows were loaded decides the layout, matching the key set
                // stored for that row.
                if (htTmp["BARCODE_FLAG"].ToString() == "PD")
                {
                    BarcodePrint_1030(g, htTmp);
                }
                else
                {
                    BarcodePrint_20(g, htTmp);
                }

                // Example with 3 entries: pages draw indexes 0, 1 and 2. After index 2 the index
                // becomes 3 ≥ 3, so it resets to 0 and the job ends.
                if (bSelectedPrinted == true)
                {
                    nCurrentIndex = nCurrentIndex + 1;
                }
                if (bSelectedPrinted == true)
                {
                    // Resetting to 0 at the end lets a later print, or a re-render in the preview,
                    // start again from the first label.
                    if (nCurrentIndex >= this.alBarcode.Count)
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
                    // Without bSelectedPrinted only the current label prints, as a single page.
                    nCurrentIndex = 0;
                    e.HasMorePages = false;
                }
            }
            catch (Exception ex)
            {
                // HasMorePages stays false on an exception, so the job ends after this page.
                nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "바코드발행중");
            }
        }

        #region LabelPrint_Save
        /// <summary>
        /// Label출력이력
        /// </summary>
        private void LabelPrint_Save(string szLotNo, string szItem_CD, string szOperator)
        {
            // Records that a label was printed by sending a delimited command string to the server
            // set in the shared work settings.
            try
            {
                LoadingForm(true);

                // Fixed command prefix; the plant code follows it directly, with no separator in
                // between.
                string SPID = "LP04";

                // 저장 Query문을 등록
                SPID = SPID + this.sPLANT_CD + SPLIT_RECORD;
                // The field order is lot, operator, item, then equipment code with no trailing
                // separator; the operator comes before the item although the parameters list them
                // the other way round.
                SPID = SPID + szLotNo + SPLIT_RECORD;
                SPID = SPID + szOperator + SPLIT_RECORD;
                SPID = SPID + szItem_CD + SPLIT_RECORD;
                SPID = SPID + this.sWC_CD;

                // The command goes to the configured server IP and port, not through the PririRix
                // database calls used elsewhere.
                string strRet = nsFuncUtil.FuncUtil.ExcuteSql(this.sMainForm, SPID, Global.workinfo.szServerIP, Global.workinfo.szPortNo);

                // A failure only shows a message; the label has already been drawn, so printing is
                // not undone.
                if (!strRet.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(strRet.Substring(2), "라벨출력정보저장");
                    return;
                }
            }
            catch (Exception e)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(e.Message, "라벨출력정보저장");
            }
            finally
            {
                LoadingForm(false);
            }

        }
        #endregion

        /// <summary>
        /// Draws the "PD" label in a frame 76 mm wide: a barcode band at 1–15 mm, the item and
        /// quantity band at 15–25 mm, and a detail block at 26–56 mm split into rows at 34, 42 and
        /// 50 mm. It ends by recording the print through LabelPrint_Save.
        /// </summary>
        private void BarcodePrint_1030(Graphics g, Hashtable htTmp)
        {
            // The offsets are fixed at 0 here, so the label always starts at the page origin.
            XGab = 0;
            YGab = 0;

            Font MyFont7 = new Font("맑은고딕", 7F, FontStyle.Bold);
            Font MyFont8 = new Font("맑은고딕", 8F, FontStyle.Bold);
            Font MyFont9 = new Font("맑은고딕", 9F, FontStyle.Bold);
            Font MyFont10 = new Font("맑은고딕", 10F, FontStyle.Bold);
            Font MyFont11 = new Font("맑은고딕", 11F, FontStyle.Bold);
            Font MyFont12 = new Font("맑은고딕", 12F, FontStyle.Bold);
            Font MyFont14 = new Font("맑은고딕", 14F, FontStyle.Bold);
            Brush noBrush = new SolidBrush(Color.Black);
            Pen noPen = new Pen(noBrush, 0.3F);
            Brush noBrush6 = new SolidBrush(Color.Black);
            Pen noPen6 = new Pen(noBrush6, 0.6F);
            // Bars are produced by drawing the encoded text in a "Code 128" font, so that font has
            // to be installed where printing runs.
            Font BarCodeN20 = new Font("Code 128", 30.0F);

            // The first rectangle frames the barcode band above the item and quantity band.
            g.DrawRectangle(noPen6, XGab + 1, YGab + 1, 76, 14);     // 바코드 외곽선
            g.DrawRectangle(noPen6, XGab + 1, YGab + 15, 76, 10);    // 바코드 LOT NO 라인
            g.DrawRectangle(noPen6, XGab + 1, YGab + 26, 76, 30);    // 내부 상세 내역 라인
            g.DrawLine(noPen, XGab + 1, YGab + 34, XGab + 77, YGab + 34);    // 품번/품명 구분라인
            g.DrawLine(noPen, XGab + 1, YGab + 42, XGab + 77, YGab + 42);    // 품명/생산일 구분라인
            g.DrawLine(noPen, XGab + 1, YGab + 50, XGab + 77, YGab + 50);    // 생산일/창고 구분라인

            // Vertical dividers split the band into label, item code and quantity cells at 16 mm
            // and 52 mm.
            g.DrawLine(noPen, XGab + 16, YGab + 15, XGab + 16, YGab + 25);   // 수량 세로라인
            g.DrawLine(noPen, XGab + 52, YGab + 15, XGab + 52, YGab + 25);   // 총 수량 세로라인
            
            g.DrawLine(noPen, XGab + 16, YGab + 26, XGab + 16, YGab + 56);   // 품번/품명/생산일/창고 세로라인

            // Equipment area "30" shows the operator in the fourth row instead of a
            // valid-date/operator pair, so no middle divider is drawn there.
            if (this.sWC_MGR != "30")
            {
                g.DrawLine(noPen, XGab + 46, YGab + 34, XGab + 46, YGab + 50);   // 생산일/창고 세로라인
            }


            // 내용
            g.DrawString("품  번", MyFont10, noBrush, XGab + 2, YGab + 18, new StringFormat());
            g.DrawString("품  명", MyFont10, noBrush, XGab + 2, YGab + 28, new StringFormat());
            g.DrawString("생산일", MyFont10, noBrush, XGab + 2, YGab + 36, new StringFormat());
            // A defect name replaces the fourth-row caption with a defect marker, and the row's
            // value shows that name.
            if (htTmp["ERROR_NM"].ToString() != "")
            {
                g.DrawString("★불량", MyFont10, noBrush, XGab + 2, YGab + 44, new StringFormat());
            }
            else
            {
                if(this.sWC_MGR == "30")
                {
                    g.DrawString("작업자", MyFont10, noBrush, XGab + 2, YGab + 44, new StringFormat());
                }
                else
                {
                    g.DrawString("유효일", MyFont10, noBrush, XGab + 2, YGab + 44, new StringFormat());
                }
            }
            g.DrawString("창  고", MyFont10, noBrush, XGab + 2, YGab + 51, new StringFormat());
            // The reprint flag is printed in the top right corner of the frame.
            g.DrawString(htTmp["REPRINT_FLAG"].ToString(), MyFont14, noBrush, XGab + 73, YGab + 1, new StringFormat());

            string cTmpStr = "";

            // Get_Code128 turns the lot number into the character string that the barcode font
            // renders, including the check character.
            nsCode128.Code128 CheckChar = new Code128();

            // If encoding fails, the frame and captions are already drawn but the barcode, values
            // and history record are skipped.
            if ((CheckChar.Get_Code128(htTmp["LOT_NO"].ToString(), ref cTmpStr)) == false)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr("Code128 체크디지트 계산중 오류발생하였습니다.", "바코드발행중");
                return;
            }


            // PD라벨에 롯트번호 발행
            g.DrawString(cTmpStr, BarCodeN20, noBrush, XGab + 8, YGab + 1, new StringFormat());

            // 롯트번호
            g.DrawString(htTmp["LOT_NO"].ToString(), MyFont9, noBrush, XGab + 23, YGab + 11, new StringFormat());


            // 품번
            g.DrawString(htTmp["ITEM_CD"].ToString(), MyFont12, noBrush, XGab + 17, YGab + 18, new StringFormat());
            // 기준수량
            g.DrawString(Double.Parse(htTmp["QTY"].ToString()).ToString("###,##0").PadLeft(8, ' ') + "  EA", MyFont12, noBrush, XGab + 52, YGab + 18, new StringFormat());
            // 품명
            g.DrawString(htTmp["ITEM_NM"].ToString(), MyFont10, noBrush, XGab + 17, YGab + 28, new StringFormat());
            // 생산일
            g.DrawString(htTmp["WORKDATE"].ToString(), MyFont10, noBrush, XGab + 17, YGab + 36, new StringFormat());

            // The fourth row shows the defect name, or the operator (area "30"), or the valid date
            // with the operator to its right.
            if (htTmp["ERROR_NM"].ToString() != "")
            {
                g.DrawString(htTmp["ERROR_NM"].ToString(), MyFont10, noBrush, XGab + 17, YGab + 44, new StringFormat());
            }
            else
            {
                if (this.sWC_MGR == "30")
                {
                    g.DrawString(htTmp["OPERATOR"].ToString(), MyFont10, noBrush, XGab + 17, YGab + 44, new StringFormat());
                }
                else
                {
                    // 유효일
                    g.DrawString(htTmp["VALIDDATE"].ToString(), MyFont10, noBrush, XGab + 17, YGab + 44, new StringFormat());
                    // 작업자
                    g.DrawString(htTmp["OPERATOR"].ToString(), MyFont10, noBrush, XGab + 47, YGab + 44, new StringFormat());
                }
            }

            // 설비코드
            g.DrawString(htTmp["FACILITY_CD"] + "/" + htTmp["FACILITY_NM"].ToString(), MyFont10, noBrush, XGab + 17, YGab + 51,
                         new StringFormat());

            // 생산장소
            g.DrawString(htTmp["WORKPLACE"].ToString(), MyFont10, noBrush, XGab + 47, YGab + 36, new StringFormat());


            // History is recorded with the logged-in operator name from the shared work settings.
            LabelPrint_Save(htTmp["LOT_NO"].ToString(), htTmp["ITEM_CD"].ToString(), Global.workinfo.szOperatorNM);
        }

        /// <summary>
        /// Draws the non-PD label: a 75 × 31.5 mm frame with item, weight, lot barcode, lot number,
        /// entry date and valid date. Below the frame comes an extra block chosen by BARCODE_FLAG
        /// ("00", "01"/"", "02"); any other flag draws no extra block.
        /// </summary>
        private void BarcodePrint_20(Graphics g, Hashtable htTmp)
        {
            try
            {
                // Set again here although Barcode_Print has already switched the page unit to
                // millimetres.
                g.PageUnit = GraphicsUnit.Millimeter;

                float X_MARGIN = 0;
                float Y_MARGIN = 0;
                // Only YGab is reset; this layout positions everything from X_MARGIN and Y_MARGIN.
                YGab = 0;

                Font MyFont6 = new Font("견고딕", 7F, FontStyle.Bold);
                Font MyFont7 = new Font("견고딕", 8F, FontStyle.Bold);
                Font MyFont8 = new Font("견고딕", 9F, FontStyle.Bold);
                Font MyFont9 = new Font("견고딕", 10F, FontStyle.Bold);
                Font MyFont10 = new Font("견고딕", 11F, FontStyle.Bold);
                Font MyFont12 = new Font("견고딕", 13F, FontStyle.Bold);

                Font MyFont14 = new Font("견고딕", 30F, FontStyle.Bold);
                Font MyFont15 = new Font("견고딕", 34F, FontStyle.Bold);
                Font MyFont16 = new Font("견고딕", 40F, FontStyle.Bold);
                Font MyFont17 = new Font("Verdana", 9F);
                Font MyFont18 = new Font("Verdana", 10F);
                Brush noBrush = new SolidBrush(Color.Black);
                Pen noPen = new Pen(noBrush, 0.3F);
                Brush noBrush6 = new SolidBrush(Color.Black);
                Pen noPen6 = new Pen(noBrush6, 0.6F);
                // Several barcode sizes are created; this method uses the 27 pt, 29 pt and 30 pt
                // ones depending on the data length and the flag.
                Font BarCodeN20 = new Font("Code 128", 25.0F);
                Font BarCodeN21 = new Font("Code 128", 26.0F);
                Font BarCodeN24 = new Font("Code 128", 27.0F);
                Font BarCodeN25 = new Font("Code 128", 29.0F);
                Font BarCodeN26 = new Font("Code 128", 30.0F);

                // The frame spans 1–76 mm across and 1–32.5 mm down; the flag-dependent block
                // starts at about 33.5 mm, outside it.
                g.DrawRectangle(noPen6, X_MARGIN + 1, Y_MARGIN + 1, X_MARGIN + 75, Y_MARGIN + 31.5F);     // 바코드 외곽선
                g.DrawLine(noPen, X_MARGIN + 1, Y_MARGIN + 8, X_MARGIN + 76, Y_MARGIN + 8);                // 제품코드 우측라인
                g.DrawLine(noPen, X_MARGIN + 1, Y_MARGIN + 22, X_MARGIN + 76, Y_MARGIN + 22);            // 입고일/유효일 구분라인
                g.DrawLine(noPen, X_MARGIN + 1, Y_MARGIN + 27, X_MARGIN + 76, Y_MARGIN + 27);            // 롯트번호 구분라인
                g.DrawLine(noPen, X_MARGIN + 16, Y_MARGIN + 1, X_MARGIN + 16, Y_MARGIN + 8);             // 품번/롯드번호 구분 세로라인
                g.DrawLine(noPen, X_MARGIN + 45, Y_MARGIN + 1, X_MARGIN + 45, Y_MARGIN + 8);             // 제품코드 구분 세로라인
                g.DrawLine(noPen, X_MARGIN + 55.5F, Y_MARGIN + 1, X_MARGIN + 55.5F, Y_MARGIN + 8);       // 재고단위/무게 구분라인
                g.DrawLine(noPen, X_MARGIN + 16, Y_MARGIN + 8, X_MARGIN + 16, Y_MARGIN + 32.5F);          // 품번 구분 세로라인

                // Captions in the left column; the values sit to the right of the 16 mm divider.
                g.DrawString("품  번", MyFont9, noBrush, X_MARGIN + 2, Y_MARGIN + 3, new StringFormat());                 //1
                g.DrawString("중량", MyFont9, noBrush, X_MARGIN + 45.2F, Y_MARGIN + 3, new StringFormat());              //1

                g.DrawString("공  정", MyFont9, noBrush, X_MARGIN + 2, Y_MARGIN + 11, new StringFormat());                //2
                g.DrawString("롯  트", MyFont9, noBrush, X_MARGIN + 2, Y_MARGIN + 16, new StringFormat());                 //2

                g.DrawString("입고일", MyFont8, noBrush, X_MARGIN + 2, Y_MARGIN + 23, new StringFormat());                 //3
                g.DrawString("유효일", MyFont8, noBrush, X_MARGIN + 2, Y_MARGIN + 28, new StringFormat());                 //3

                // Reloads the same entry the caller passed, because nCurrentIndex is advanced only
                // after this method returns.
                htTmp = (Hashtable)this.alBarcode[nCurrentIndex];
                // Item codes longer than 8 characters start 1.5 mm further left to fit the cell.
                if (htTmp["ITEM_NO"].ToString().Length > 8)
                {
                    g.DrawString(htTmp["ITEM_NO"].ToString().ToUpper(), MyFont10, noBrush, X_MARGIN + 17, Y_MARGIN + 2.9F, new StringFormat());     //1
                }
                else
                {
                    g.DrawString(htTmp["ITEM_NO"].ToString().ToUpper(), MyFont10, noBrush, X_MARGIN + 18.5F, Y_MARGIN + 2.9F, new StringFormat());     //1
                }
                // Weight text longer than 5 characters (e.g. "1,234.50") starts 1 mm further left
                // than short text such as "12.50".
                if (htTmp["WEIGHT"].ToString().Length > 5)
                {
                    g.DrawString(htTmp["WEIGHT"].ToString() + " " + htTmp["UNIT"].ToString(), MyFont9, noBrush, X_MARGIN + 57, Y_MARGIN + 3, new StringFormat());    //1
                }
                else
                {
                    g.DrawString(htTmp["WEIGHT"].ToString() + " " + htTmp["UNIT"].ToString(), MyFont9, noBrush, X_MARGIN + 58, Y_MARGIN + 3, new StringFormat());    //1
                }

                string cTmpStr = "";
                string Code128Str = "";
                string Code128Str1 = "";
                string Code128Str2 = "";
                string Code128Str3 = "";
                nsCode128.Code128 CheckChar = new Code128();

                // The lot number is upper-cased before encoding, so the barcode data matches the
                // printed code.
                if ((CheckChar.Get_Code128(htTmp["LOT_NO"].ToString().ToUpper(), ref cTmpStr)) == false)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("Code128 체크디지트 계산중 오류발생하였습니다.", "바코드발행중");
                    return;
                }

                // An encoded string longer than 17 characters uses the 27 pt font instead of 30 pt
                // to stay inside the frame.
                if (cTmpStr.ToString().Length > 17)
                {
                    g.DrawString(cTmpStr, BarCodeN24, noBrush, X_MARGIN + 15.5F, Y_MARGIN + 8.5F, new StringFormat());
                }
                else
                {
                    g.DrawString(cTmpStr, BarCodeN26, noBrush, X_MARGIN + 16, Y_MARGIN + 8, new StringFormat());
                }

                // The human-readable lot number goes just under the bars, with the item account
                // name on its right.
                g.DrawString(htTmp["LOT_NO"].ToString(), MyFont8, noBrush, X_MARGIN + 21, Y_MARGIN + 18.2F, new StringFormat());                  // 롯트번호
                g.DrawString("(" + htTmp["ITEM_ACCT_NM"].ToString() + ")", MyFont7, noBrush, X_MARGIN + 55, Y_MARGIN + 18.2F, new StringFormat());  // 품목계정
                g.DrawString(htTmp["WORKDATE"].ToString(), MyFont9, noBrush, X_MARGIN + 26, Y_MARGIN + 22.5F, new StringFormat());                 // 입고일
                g.DrawString(htTmp["LIMITDATE"].ToString(), MyFont9, noBrush, X_MARGIN + 26, Y_MARGIN + 28, new StringFormat());                 // 유효일

                string StfBarCode = "";
                string Code128Num = "";
                // The flag decides what goes below the frame: a second barcode with item, weight
                // and date, a large item code only, or a fixed-width barcode with a usage line.
                switch (htTmp["BARCODE_FLAG"].ToString())
                {
                    // A second barcode made of item, weight and limit date, drawn under the frame
                    // with a readable line beneath it.
                    case "00": // 새로운 바코드일 경우
                        cTmpStr = "";
                        // Weight separators and date dashes are removed, e.g. item "AB12" and
                        // weight "12.50" give "AB12" + "1250" + the limit date digits.
                        Code128Str = htTmp["ITEM_NO"].ToString().ToUpper() + htTmp["WEIGHT"].ToString().Replace(".", "").Replace(",", "") + htTmp["LIMITDATE"].ToString().Replace("-", "");
                        // The readable line puts 6 spaces after the item and keeps only the first
                        // 8 date characters; a shorter limit date makes Substring throw, which
                        // ends in the catch.
                        Code128Str3 = htTmp["ITEM_NO"].ToString().ToUpper() + "      " + htTmp["WEIGHT"].ToString().Replace(".", "").Replace(",", "") + htTmp["LIMITDATE"].ToString().Replace("-", "").Substring(0, 8);

                        // cTmpStr was emptied above so it receives only this second encoding.
                        if ((CheckChar.Get_Code128(Code128Str, ref cTmpStr)) == false)
                        {
                            nsUsrFunction.UsrFunction.MessageBoxErr("Code128 체크디지트 계산중 오류발생하였습니다.", "바코드발행중");
                            return;
                        }

                        // Drawn below the frame with the 27 pt barcode font.
                        g.DrawString(cTmpStr, BarCodeN24, noBrush, X_MARGIN + 3, Y_MARGIN + 33.5F, new StringFormat());  // 롯트번호
                        g.DrawString(Code128Str3, MyFont8, noBrush, X_MARGIN + 17, Y_MARGIN + 43.5F, new StringFormat());  // 품번 기초코드

                        break;
                    // An empty flag is handled the same way as "01": no second barcode, only the
                    // item code in large type.
                    case "01": // 신규 바코드일 경우 (품번)
                    case "":
                        // The code is upper-cased, and its length picks the font size.
                        Code128Str3 = htTmp["ITEM_NO"].ToString().ToUpper();
                        // Up to 6 characters: 40 pt at 6 mm; up to 8: 40 pt at 0 mm; up to 10: 34
                        // pt; longer codes: 30 pt.
                        if (Code128Str3.Length <= 6)
                        {
                            g.DrawString(Code128Str3, MyFont16, noBrush, X_MARGIN + 6, Y_MARGIN + 34, new StringFormat()); // 품번 기초코드
                        }
                        else if (Code128Str3.Length <= 8)
                        {
                            g.DrawString(Code128Str3, MyFont16, noBrush, X_MARGIN + 0, Y_MARGIN + 34, new StringFormat()); // 품번 기초코드
                        }
                        else if (Code128Str3.Length <= 10)
                        {
                            g.DrawString(Code128Str3, MyFont15, noBrush, X_MARGIN + 0, Y_MARGIN + 34, new StringFormat()); // 품번 기초코드
                        }
                        else
                        {
                            g.DrawString(Code128Str3, MyFont14, noBrush, X_MARGIN + 0, Y_MARGIN + 34, new StringFormat()); // 품번 기초코드
                        }

                        break;

                    // A fixed-width barcode: item padded to 10, weight padded to 5 digits, then 8
                    // date digits.
                    case "02": // 신규 바코드일 경우 (기본)
                        cTmpStr = "";
                        // The item is upper-cased before padding, like the lot number.
                        Code128Str = htTmp["ITEM_NO"].ToString().ToUpper();
                        int i_len = Code128Str.Length;

                        // 품번 맨뒤에 공백 추가
                        for (int z = 10; z > i_len; z--)
                        {
                            Code128Str = Code128Str + " ";
                        }

                        // Separators are stripped: "1.50" → "150", which the next loop pads to
                        // "00150".
                        Code128Num = htTmp["WEIGHT"].ToString().Replace(".", "").Replace(",", "");
                        i_len = Code128Num.Length;

                        // Zeros are added on the left up to 5 digits; longer weights are kept at
                        // full length.
                        for (int k = 5; k > i_len; k--)
                        {
                            Code128Num = "0" + Code128Num;
                        }

                        // Example: "AB12" padded to "AB12      " plus "00150" gives 15 characters
                        // before the date is added.
                        Code128Str = Code128Str + Code128Num;
                        // The first 8 characters of the limit date with dashes removed end the
                        // data, for 23 characters when item and weight fit their widths.
                        Code128Str = Code128Str + htTmp["LIMITDATE"].ToString().Replace("-", "").Substring(0, 8);

                        // A readable usage line printed under the barcode's data text.
                        Code128Str1 = "사용처 : " + htTmp["ISSUED_CD"].ToString();

                        if ((CheckChar.Get_Code128(Code128Str, ref cTmpStr)) == false)
                        {
                            nsUsrFunction.UsrFunction.MessageBoxErr("Code128 체크디지트 계산중 오류발생하였습니다.", "바코드발행중");
                            return;
                        }

                        // The barcode starts 2 mm left of the page origin so the longer
                        // fixed-width code fits the label.
                        g.DrawString(cTmpStr, BarCodeN25, noBrush, X_MARGIN + -2.0f, Y_MARGIN + 33.5F, new StringFormat()); // 롯트번호
                        g.DrawString(Code128Str, MyFont8, noBrush, X_MARGIN + 17, Y_MARGIN + 44.5F, new StringFormat());    // 품번 기초코드
                        g.DrawString(Code128Str1, MyFont8, noBrush, X_MARGIN + 17, Y_MARGIN + 48.5F, new StringFormat());   // 사용처

                        break;

                }

                // History is recorded with a fixed operator text, not the logged-in operator name
                // used by the PD layout.
                LabelPrint_Save(htTmp["LOT_NO"].ToString(), htTmp["ITEM_NO"].ToString(), "신규 수기라밸등록");
            }
            catch (Exception err)
            {
                // Drawing errors show a message; Barcode_Print still moves on to the next label.
                nsUsrFunction.UsrFunction.MessageBoxErr(err.Message, "바코드발행중");
            }
        }
        #endregion

        #endregion

        private void opn_ITEM_CD_EnterKeyDown(object sender, EventArgs e)
        {
            // Enter in the item field runs the lookup, which fills the name and unit and refreshes
            // the submit state.
            DBQuery_ITEM(this.opn_ITEM_CD.Value);
        }

        private void cbo_LOC_NO_SelectedValueChanged(object sender, EventArgs e)
        {
            // A new warehouse selection recolours the combo border and re-evaluates submit.
            CheckLotCreate();
        }

        private void btn_Print_ButtonClick(object sender, EventArgs e)
        {
            // Prints the lot passed in, not the values edited on screen; the button is visible
            // only in edit mode.
            Label_Print(this.sLOT_NO);
        }

        private void btn_Delete_ButtonClick(object sender, EventArgs e)
        {
            // The form closes with OK only after a successful delete; on failure it stays open
            // with the message shown.
            if (DBDelete_LOT_DELETE())
            {
                this.DialogResult = DialogResult.OK;
            }
        }
    }
}
