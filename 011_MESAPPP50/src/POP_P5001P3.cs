/*
 * Records a finished production result for one work order from a touch-panel dialog and prints
 * barcode lot labels for it. A caller fills ResultData with a one-row PassData table, sets
 * MainForm and calls Start. Start copies the passed values into labels and fields, fills the
 * warehouse combo and reads its stored default from the database. The operator clicks the produced
 * quantity, the standard packing quantity or the box count and types a value on the on-screen
 * keypad; edits to either quantity recompute the box count. Saving sends everything to a stored
 * procedure and stores the chosen delivery destination; when a printer name is configured, it then
 * loads the new lot rows into alBarcode and prints one label page per lot, logging each label to
 * the server. On success a Result table with CLOSE_FLAG is added to ResultData and the dialog
 * closes with OK.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using WinUtil;
using nsCode128;
using System.Drawing.Printing;

namespace MES_APP_P50
{
    public partial class POP_P5001P3 : Form
    {
        /// <summary>
        /// One Hashtable per label, filled by LabelPrint_Work_Lot_RetriveData and read page by page
        /// in Barcode_Print at index nCurrentIndex; the keys written there must match the keys
        /// Barcode_Print reads.
        /// </summary>
        ArrayList alBarcode = new ArrayList();

        PririRix.nsGlobal.Global global = new PririRix.nsGlobal.Global();

        /// <summary>
        /// Context copied from the PassData row in SetLocalDefaultValue and later sent to the
        /// stored procedures and the label log; these stay empty when ResultData is null at Start.
        /// </summary>
        string sPLANT_CD = "";
        string sWC_MGR = "";
        string sWC_CD = "";
        string sWC_NM = "";
        string sFACILITY_CD = "";
        string sWK_ORD_NO = "";
        string sRESULT_NO = "";
        string sWORKER_CD = "";
        /// <summary>
        /// Selects which quantity the keypad edits: "A" is the produced quantity, "B" the standard
        /// packing quantity and "C" the box count. InitData, Calc_BOXCnt and
        /// tEditNumeric1_EditValue branch on it, and the three label click handlers change it.
        /// </summary>
        string sWorkQty_Seleted = "A";

        /// <summary>
        /// Holds the incoming PassData table and, after a successful save, the added Result table;
        /// the caller reads both through ResultData.
        /// </summary>
        System.Data.DataSet sResultData = new System.Data.DataSet();
        string sRESULT_USER_DT = "";
        string sREAL_START_DT = "";

        string[] ArrayColumns = new string[0];

        /// <summary>
        /// When true, Barcode_Print walks through every entry in alBarcode across pages. The save
        /// path sets it just before printDocument1.Print.
        /// </summary>
        bool bSelectedPrinted;
        System.Windows.Forms.Form sMainForm;
        /// <summary>
        /// True when PassData's RESULT_USER_FLAG is "Y" in any letter case. Together with a
        /// non-empty sRESULT_USER_DT, it decides whether an end time is sent on save.
        /// </summary>
        bool sRESULT_USER_FLAG;
        /// <summary>
        /// Offsets in millimetres added to every coordinate in Barcode_Print, which resets both to
        /// 0 on each page.
        /// </summary>
        float XGab;
        float YGab;
        /// <summary>
        /// Index of the next alBarcode entry to print; it is reset to 0 when the label list is
        /// reloaded and after the last page.
        /// </summary>
        int nCurrentIndex;

        /// <summary>
        /// Owner form passed to the database helper calls; it must be set before Start, because
        /// Start already runs queries.
        /// </summary>
        public Form MainForm
        {
            set { sMainForm = value; }
            get { return sMainForm; }
        }

        private string sPROGRAM_ID = "";
        [Description("프로그램 메뉴 ID 입니다."), Category("시작변수")]
        public string PROGRAM_ID
        {
            // Falls back to the runtime type name, "MES_APP_P50.POP_P5001P3", while no ID has been
            // assigned.
            get
            {
                if (sPROGRAM_ID.Equals(""))
                {
                    return this.GetType().ToString();
                }
                else
                {
                    return sPROGRAM_ID;
                }
            }

            set
            {
                sPROGRAM_ID = value;
            }
        }

        [Description("프로그램 Type 입니다."), Category("시작변수")]
        public string PROGRAM_TYPE
        {
            get { return this.GetType().ToString(); }
        }

        /// <summary>
        /// 팝업이나 다른 폼에서 넘어올경우 넘어온 데이터셋
        /// 이 폼에서 나갈경우 결과 데이터셋
        /// </summary>
        [Description("파라메터 전달 및 결과값 반환을 위해 사용합니다."), Category("시작변수")]
        public System.Data.DataSet ResultData
        {
            get
            {
                return (sResultData);
            }
            set
            {
                sResultData = value;
            }
        }

        // 파라메터 및 그리드 헤더 문자열 정리 관련 구조체
        public struct Result_COLUMN
        {
            public const string CLOSE_FLAG = "CLOSE_FLAG";
        }

        /// <summary>
        /// Column names of the label query result read in LabelPrint_Work_Lot_RetriveData; each
        /// must exist in the returned table, or reading the row throws.
        /// </summary>
        public struct grid1_COLUMN
        {
            public const string LOT_NO = "LOT_NO";          //Lot번호
            public const string ITEM_CD = "ITEM_CD";        //품목코드
            public const string ITEM_NM = "ITEM_NM";        //품명
            public const string PROD_QTY = "PROD_QTY";      //양품수량
            public const string REAL_END_DT = "REAL_END_DT";    //실제종료일시
            public const string FACILITY_CD = "FACILITY_CD";    //설비코드
            public const string FACILITY_NM = "FACILITY_NM";    //설비명
            public const string EMP_DESC = "EMP_DESC";      //작성자명
            public const string INV_YN_NM = "INV_YN_NM";    //창고입고
            public const string INV_YN = "INV_YN";          //창고입고
            public const string ISSUED_CD = "ISSUED_CD";    //출고처
            public const string LIMIT_DT = "LIMIT_DT";      //유효시간
        }

        public POP_P5001P3()
        {
            InitializeComponent();
        }

        private void Form_Load(object sender, EventArgs e)
        {
        }

        #region 사용자 정의 내부함수 부분
        /// <summary>
        /// 컨트롤 초기화 설정
        /// </summary>
        private void initControl()
        {
            //지역변수를 초기화
            InitLocalVariables();
            //지역변수에 기본값을 설정
            SetLocalDefaultValue();
            //콤보상자 데이터 수집
            GatheringComboData();

            //클리어 및 세팅
            InitSpreadSheet();
        }

        /// <summary>
        /// 초기값 설정
        /// </summary>
        public void Start()
        {
            // The order matters. initControl reads PassData and fills the warehouse combo with a
            // default, and InitData highlights the selected quantity. DBQuery then replaces the
            // combo value with the one stored for this item and work center.
            initControl();
            InitData();
            DBQuery();
        }

        /// <summary>
        /// 지역변수를 초기화 
        /// </summary>
        protected void InitLocalVariables()
        {
        }

        /// <summary>
        /// 지역변수에 기본값을 설정
        /// </summary>
        protected void SetLocalDefaultValue()
        {
            // Only row 0 of the table named PassData is read, and a missing table, row or column
            // throws here. The quantity captions are set before Calc_BOXCnt, so the box count is
            // derived from the passed values.
            if (sResultData != null)
            {
                sWK_ORD_NO = sResultData.Tables["PassData"].Rows[0]["WK_ORD_NO"].ToString();
                sRESULT_NO = sResultData.Tables["PassData"].Rows[0]["RESULT_NO"].ToString();

                lbl_ITEM_CD.Caption = sResultData.Tables["PassData"].Rows[0]["ITEM_CD"].ToString();
                lbl_ITEM_NM.Caption = sResultData.Tables["PassData"].Rows[0]["ITEM_NM"].ToString();

                opn_BP_CD.Value = sResultData.Tables["PassData"].Rows[0]["BP_CD"].ToString();
                opn_BP_CD.ValueName = sResultData.Tables["PassData"].Rows[0]["BP_NM"].ToString();

                sPLANT_CD = sResultData.Tables["PassData"].Rows[0]["PLANT_CD"].ToString();
                sFACILITY_CD = sResultData.Tables["PassData"].Rows[0]["FACILITY_CD"].ToString();
                sWC_MGR = sResultData.Tables["PassData"].Rows[0]["WC_MGR"].ToString();
                sWC_CD = sResultData.Tables["PassData"].Rows[0]["WC_CD"].ToString();
                sWC_NM = sResultData.Tables["PassData"].Rows[0]["WC_NM"].ToString();
                lbl_WK_ORD_QTY.Caption = sResultData.Tables["PassData"].Rows[0]["WK_ORD_QTY"].ToString();
                lbl_WORK_QTY.Caption = sResultData.Tables["PassData"].Rows[0]["WORK_QTY"].ToString();
                lbl_DEEP_QTY.Caption = sResultData.Tables["PassData"].Rows[0]["DEEP_QTY"].ToString();
                // Box count is derived from the quantities just placed; for example, 250 produced
                // with 40 per box gives 7.
                Calc_BOXCnt();
                sWORKER_CD = sResultData.Tables["PassData"].Rows[0]["WORKER_CD"].ToString();
                sREAL_START_DT = sResultData.Tables["PassData"].Rows[0]["REAL_START_DT"].ToString();
                // Any casing of "y" counts as yes; every other value, including empty, leaves the
                // user end time unused on save.
                if (sResultData.Tables["PassData"].Rows[0]["RESULT_USER_FLAG"].ToString().ToUpper() == "Y")
                {
                    sRESULT_USER_FLAG = true;
                }
                else
                {
                    sRESULT_USER_FLAG = false;
                }
                sRESULT_USER_DT = sResultData.Tables["PassData"].Rows[0]["RESULT_USER_DT"].ToString();
            }
        }

        /// <summary>
        /// 콤보데이타 묶음(Grid에서 쓰이는 Combo 는 InitCode()에서 collecting 합니다.)
        /// </summary>
        protected void GatheringComboData()
        {
            //창고입고
            Fnc_crt_combo(cboINV_YN, "", "INV_YN", 1, "구분", "실적처리구분", "창고입고 실적처리 여부");
        }


        /// <summary>
        /// Short form that fills the combo with generic code and name captions.
        /// </summary>
        private void Fnc_crt_combo(BranoVia.TCombo combo, string MAJOR_CD, string FLAG, int idx)
        {
            Fnc_crt_combo(combo, MAJOR_CD, FLAG, idx, "코드", "코드명", "코드선택");
        }
        /// <summary>
        /// Fills a TCombo from a query chosen by FLAG. The "INV_YN" query returns two fixed rows,
        /// 'Y' for warehouse receipt and 'N' for process waiting, without reading any table. On an
        /// exception the message is shown and the combo stays cleared. Otherwise idx selects a row,
        /// so idx 1 picks the second row and a negative idx leaves no selection.
        /// </summary>
        private void Fnc_crt_combo(BranoVia.TCombo combo, string MAJOR_CD, string FLAG, int idx, string p_ValueCaption, string p_DisplayCaption, string p_Caption)
        {
            // Cleared first, so when the query throws the combo is left empty rather than holding
            // earlier items.
            combo.Clear();
            string ls_Code = "code";
            string ls_Name = "name";

            System.Data.DataTable dt = null;
            dt = new System.Data.DataTable();

            string sqlstmt = "";

            switch (FLAG)
            {
                case "INV_YN":
                    sqlstmt += "SELECT 'Y' AS CODE, '창고입고' AS NAME";
                    sqlstmt += " UNION ALL ";
                    sqlstmt += "SELECT 'N' AS CODE, '공정대기' AS NAME";

                    // These names must match the aliases in the query above, because they become
                    // ValueMember and DisplayMember.
                    ls_Code = "CODE";
                    ls_Name = "NAME";
                    break;
            }

            try
            {
                int record = 0;
                string sqlQuery = sqlstmt.ToString();
                PririRix.DataBase.GetDataSql(sMainForm, sqlQuery, ref dt, ref record);

            }
            catch (Exception f)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(f.Message, "기준정보조회");
                return;
            }

            if (dt != null)
            {
                combo.DataSource = dt;
                combo.ValueMember = ls_Code;
                combo.DisplayMember = ls_Name;
                combo.DisplayCaption = p_DisplayCaption;
                combo.ValueCaption = p_ValueCaption;
                combo.Caption = p_Caption;
                if (idx >= 0)
                {
                    combo.SelectedIndex = idx;
                }
            }
        }

        /// <summary>
        /// Grid의 배경색을 칠한다.
        /// </summary>
        /// <param name="pvStartRow">칠하고자 하는 시작 Row Index number</param>
        /// <param name="pvEndRow">칠하고자 하는 끝 Row Index number</param>
        private void SetSpreadColor(int pvStartRow, int pvEndRow)
        {
        }


        /// <summary>
        /// 그리드 초기화 모든 그리드 초기화
        /// </summary>
        private void InitSpreadSheet()
        {
        }

        /// <summary>
        /// 해당번호에 해당하는 Grid Sheet 초기화
        /// </summary>
        /// <param name="p_GridIndex">그리드 인덱스</param>
        private void InitSpreadSheet(int p_GridIndex)
        {
        }

        /// <summary>
        /// 선택된 수량 항목 표시
        /// </summary>
        private void InitData()
        {
            // Paints the border of the selected quantity label yellow and the other two white, the
            // same scheme the label click handlers use.
            if (sWorkQty_Seleted == "A")
            {
                lbl_WORK_QTY.BorderBackColor = Color.Yellow;
                lbl_DEEP_QTY.BorderBackColor = Color.White;
                lbl_BOX_CNT.BorderBackColor = Color.White;
            }
            else if (sWorkQty_Seleted == "B")
            {
                lbl_WORK_QTY.BorderBackColor = Color.White;
                lbl_DEEP_QTY.BorderBackColor = Color.Yellow;
                lbl_BOX_CNT.BorderBackColor = Color.White;
            }
            else if (sWorkQty_Seleted == "C")
            {
                lbl_WORK_QTY.BorderBackColor = Color.White;
                lbl_DEEP_QTY.BorderBackColor = Color.White;
                lbl_BOX_CNT.BorderBackColor = Color.Yellow;
            }
        }

        /// <summary>
        /// 데이터 조회는 여기서 처리합니다.
        /// </summary>
        private bool DBQuery()
        {
            // Reads the stored warehouse-receipt setting. DBQuery returns true whatever the lookup
            // returns; a lookup failure only shows a message.
            DBSave_GET_INV_YN();
            return true;
        }

        /// <summary>
        /// 데이터 삭제처리
        /// </summary>
        private bool DBDelete()
        {
            return true;
        }

        /// <summary>
        /// Set while a save is in progress, so a repeated click on the save button cannot start a
        /// second save.
        /// </summary>
        private bool bSaving = false;

        /// <summary>
        /// 데이터베이스에 입력 및 수정 사항을 저장합니다.
        /// </summary>
        private bool DBSave()
        {
            // A second click during a save returns false at once. The finally block clears the
            // flag even when the save throws or reports failure.
            if (this.bSaving) return false;
            this.bSaving = true;
            try
            {
                //작업종료
                return DBSave_Work_SaveLotResult();
            }
            finally
            {
                this.bSaving = false;
            }
        }

        /// <summary>
        /// 작업완료
        /// </summary>
        private bool DBSave_Work_SaveLotResult()
        {
            try
            {
                LoadingForm(true);
                string sqlstmt = "";
                // Builds one delimited request for GetDataSqlProcedur. It begins with the
                // procedure name and "N", followed by three sections listing parameter names, type
                // tokens and values in the same order. Within a section each item is followed by
                // the character made from 8, and the last item by the character made from 4.
                sqlstmt += "" + "dbo.XUSP_MES_P_WORK_FINISHED_INSERT" + "" + Convert.ToChar(8) + "" + "N" + Convert.ToChar(4);

                // There are 21 parameter names. The type and value sections below list the same
                // count in the same order; any shift moves values into the wrong parameters.
                sqlstmt += "" + "@PLANT_CD" + "" + Convert.ToChar(8) + "";
                sqlstmt += "" + "@WK_ORD_NO" + "" + Convert.ToChar(8) + "";
                sqlstmt += "" + "@WC_CD" + "" + Convert.ToChar(8) + "";
                sqlstmt += "" + "@FACILITY_CD" + "" + Convert.ToChar(8) + "";
                sqlstmt += "" + "@PROD_QTY" + "" + Convert.ToChar(8) + "";
                sqlstmt += "" + "@LOT_QTY" + "" + Convert.ToChar(8) + "";
                sqlstmt += "" + "@START_DT" + "" + Convert.ToChar(8) + "";
                sqlstmt += "" + "@END_DT" + "" + Convert.ToChar(8) + "";
                sqlstmt += "" + "@JOB_CD" + "" + Convert.ToChar(8) + "";
                sqlstmt += "" + "@PAN_QTY" + "" + Convert.ToChar(8) + "";
                sqlstmt += "" + "@CAVITY" + "" + Convert.ToChar(8) + "";
                sqlstmt += "" + "@USER_ID" + "" + Convert.ToChar(8) + "";
                sqlstmt += "" + "@RESULT_NO" + "" + Convert.ToChar(8) + "";
                sqlstmt += "" + "@RTN_MSG" + "" + Convert.ToChar(8) + "";
                sqlstmt += "" + "@PACKING_FLAG" + "" + Convert.ToChar(8) + "";
                sqlstmt += "" + "@WORK_END_FLAG" + "" + Convert.ToChar(8) + "";
                sqlstmt += "" + "@ERROR_CD" + "" + Convert.ToChar(8) + "";
                sqlstmt += "" + "@CART_NO" + "" + Convert.ToChar(8) + "";
                sqlstmt += "" + "@CART_WGT" + "" + Convert.ToChar(8) + "";
                sqlstmt += "" + "@BOX_MAX_CNT" + "" + Convert.ToChar(8) + "";
                sqlstmt += "" + "@BP_CD" + "" + Convert.ToChar(4) + "";

                // One type token per parameter, in the name order above; @RTN_MSG is the one
                // marked OUTPUT.
                sqlstmt += "" + "V(4)" + "" + Convert.ToChar(8) + "";                  //@PLANT_CD
                sqlstmt += "" + "V(30)" + "" + Convert.ToChar(8) + "";                 //@WK_ORD_NO
                sqlstmt += "" + "V(7)" + "" + Convert.ToChar(8) + "";                  //@WC_CD
                sqlstmt += "" + "V(18)" + "" + Convert.ToChar(8) + "";                 //@FACILITY_CD
                sqlstmt += "" + "N(18,6)" + "" + Convert.ToChar(8) + "";               //@PROD_QTY
                sqlstmt += "" + "N(18,6)" + "" + Convert.ToChar(8) + "";               //@LOT_QTY
                sqlstmt += "" + "D" + "" + Convert.ToChar(8) + "";                     //@START_DT
                sqlstmt += "" + "D" + "" + Convert.ToChar(8) + "";                     //@END_DT
                sqlstmt += "" + "V(10)" + "" + Convert.ToChar(8) + "";                 //@JOB_CD
                sqlstmt += "" + "N(4,0)" + "" + Convert.ToChar(8) + "";                 //@PAN_QTY
                sqlstmt += "" + "N(4,0)" + "" + Convert.ToChar(8) + "";                 //@CAVITY
                sqlstmt += "" + "V(10)" + "" + Convert.ToChar(8) + "";                 //@USER_ID
                sqlstmt += "" + "V(20)" + "" + Convert.ToChar(8) + "";                 //@RESULT_NO
                sqlstmt += "" + "V(200) OUTPUT" + "" + Convert.ToChar(8) + "";         //@RTN_MSG
                sqlstmt += "" + "V(1)" + "" + Convert.ToChar(8) + "";                  //@PACKING_FLAG
                sqlstmt += "" + "V(1)" + "" + Convert.ToChar(8) + "";                  //@WORK_END_FLAG
                sqlstmt += "" + "V(10)" + "" + Convert.ToChar(8) + "";                 //@ERROR_CD
                sqlstmt += "" + "V(20)" + "" + Convert.ToChar(8) + "";                 //@CART_NO
                sqlstmt += "" + "N(18,2)" + "" + Convert.ToChar(8) + "";               //@CART_WGT
                sqlstmt += "" + "N(4,0)" + "" + Convert.ToChar(8) + "";                 //@BOX_MAX_CNT
                sqlstmt += "" + "V(10)" + "" + Convert.ToChar(4) + "";                 //@BP_CD

                sqlstmt += "" + sPLANT_CD + "" + Convert.ToChar(8) + "";                               //공장
                sqlstmt += "" + sWK_ORD_NO + "" + Convert.ToChar(8) + "";                              //작업지시번호
                sqlstmt += "" + sWC_CD + "" + Convert.ToChar(8) + "";                                  //작업장
                sqlstmt += "" + sFACILITY_CD + "" + Convert.ToChar(8) + "";                            //설비
                // Quantities are displayed with thousands separators, so the commas are stripped
                // before sending; for example, "1,200" becomes "1200".
                sqlstmt += "" + lbl_WORK_QTY.Caption.ToString().Replace(",", "") + "" + Convert.ToChar(8) + "";        ////생산량
                sqlstmt += "" + lbl_DEEP_QTY.Caption.ToString().Replace(",", "") + "" + Convert.ToChar(8) + "";        ////LOT수량
                // When no start time was passed in, the current local time is sent in yyyy-MM-dd
                // HH:mm:ss form.
                if (sREAL_START_DT == "")
                {
                    sqlstmt += "" + System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "" + Convert.ToChar(8) + "";    //시작일시
                }
                else
                {
                    sqlstmt += "" + sREAL_START_DT + "" + Convert.ToChar(8) + "";
                }
                // The end time comes from the passed user time only when the user flag is on and
                // that time is not empty; otherwise the text NULL is sent.
                if (sRESULT_USER_FLAG == true && sRESULT_USER_DT != "")
                {
                    sqlstmt += "" + sRESULT_USER_DT + "" + Convert.ToChar(8) + "";      //종료일시
                }
                else
                {
                    sqlstmt += "" + "NULL" + "" + Convert.ToChar(8) + "";      //종료일시
                }
                sqlstmt += "" + "*" + "" + Convert.ToChar(8) + "";                                     //@JOB_CD
                sqlstmt += "" + "1" + "" + Convert.ToChar(8) + "";                                     //@PAN_QTY
                // The standard packing quantity is sent twice: once for @LOT_QTY above and again
                // here for @CAVITY.
                sqlstmt += "" + lbl_DEEP_QTY.Caption.ToString().Replace(",", "") + "" + Convert.ToChar(8) + "";                    //@CAVITY
                sqlstmt += "" + sWORKER_CD.ToString() + "" + Convert.ToChar(8) + "";                    //작업자         
                sqlstmt += "" + sRESULT_NO + "" + Convert.ToChar(8) + "";                              //실적번호
                // Empty value for the output parameter @RTN_MSG.
                sqlstmt += "" + Convert.ToChar(8) + "";                                                //@RTN_MSG
                // @PACKING_FLAG receives the warehouse combo's code.
                sqlstmt += "" + cboINV_YN.Value.ToString() + "" + Convert.ToChar(8) + "";              //창고입고 여부
                // @WORK_END_FLAG takes the work-end checkbox's ValueChar, which the designer sets
                // to "Y" when checked and "N" otherwise.
                sqlstmt += "" + tCheckBox1.ValueChar + "" + Convert.ToChar(8) + "";                    //작업종료 여부
                sqlstmt += "" + Convert.ToChar(8) + "";                                                //@ERROR_CD
                sqlstmt += "" + Convert.ToChar(8) + "";                                                //CART번호
                sqlstmt += "" + "0" + "" + Convert.ToChar(8) + "";                                     //@CART_WGT
                // @BOX_MAX_CNT gets the displayed box count, which may have been lowered by one
                // through the last-lot merge checkbox.
                sqlstmt += "" + lbl_BOX_CNT.Value.ToString() + "" + Convert.ToChar(8) + "";            //용기수량
                // @BP_CD is sent empty; the delivery destination is stored by a separate call
                // after the procedure succeeds.
                sqlstmt += "" + Convert.ToChar(4) + "";                                                //납품처코드
                sqlstmt += "" + Convert.ToChar(4) + "";
                sqlstmt += "" + Convert.ToChar(4) + "";
                string sqlQuery = sqlstmt.ToString();
                DataTable ds_Ret = new DataTable();

                int record = 0;
                // The helper returns "OK" on success. On any other reply, the text after its first
                // two characters is shown and the method returns false before the destination is
                // stored or labels print.
                string sOKAY = PririRix.DataBase.GetDataSqlProcedur(MainForm, sqlQuery, ref ds_Ret, ref record);
                if (!sOKAY.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(sOKAY.Substring(2), "작업완료 중 에러");
                    LoadingForm(false);
                    return false;
                }

                // Runs only after the procedure returned OK; an empty destination skips the call.
                if (opn_BP_CD.Value != "")
                {
                    DBSave_Work_IssuedCD(
                        sPLANT_CD,
                        sRESULT_NO,
                        opn_BP_CD.Value);
                }

                // Labels print only when a printer name is configured; with an empty or blank name
                // the save still succeeds, without printing.
                if (PririRix.nsGlobal.Global.workinfo.szPrinterName.Trim().Length > 0)
                {
                    // Fills alBarcode with this result's lot rows before printing starts, because
                    // each PrintPage event reads from that list.
                    LabelPrint_Work_Lot_RetriveData(
                        sPLANT_CD,
                        sRESULT_NO);

                    // Makes Barcode_Print step through all loaded lots, one per page, instead of
                    // printing a single label.
                    bSelectedPrinted = true;

                    if (PririRix.nsGlobal.Global.workinfo.szPrinterName == "")
                    {
                        printPreviewDialog1.ShowDialog();
                    }
                    else
                    {
                        // The designer sets printDialog1.Document to printDocument1, so these
                        // PrinterSettings are the document's own; this selects the printer that
                        // Print uses, without showing a dialog.
                        printDialog1.PrinterSettings.PrinterName = PririRix.nsGlobal.Global.workinfo.szPrinterName;
                        // Print raises BeginPrint, then PrintPage once per label, then EndPrint,
                        // before returning to this method.
                        printDocument1.Print();
                    }
                }
            }
            catch (System.Exception e)
            {
                // Any exception in this method returns false, even if the procedure has already
                // saved the result by then.
                nsUsrFunction.UsrFunction.MessageBoxInfo(e.Message, "작업완료 중 에러");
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
        /// SQL 문자열 리터럴용 작은따옴표 처리
        /// </summary>
        private static string EscapeSql(string pValue)
        {
            // Doubles single quotes so a value stays inside its quoted SQL literal; for example,
            // A'B becomes A''B. Null becomes an empty string.
            return pValue == null ? "" : pValue.Replace("'", "''");
        }

        /// <summary>
        /// 출고처 저장
        /// </summary>
        private bool DBSave_Work_IssuedCD(
            string pPLANT_CD,       //공장
            string pRESULT_NO,      //실적번호
            string pBP_CD           //출고처코드
            )
        {
            int record = 0;

            try
            {
                string sqlstmt = "";
                sqlstmt += "";
                // Builds an EXEC string whose quoted values pass through EscapeSql; @LOT_NO is
                // always sent as an empty string.
                sqlstmt += "EXEC DBO.XUSP_MES_P5001P3_SET_ISSUED_CD ";
                sqlstmt += "@PLANT_CD='" + EscapeSql(pPLANT_CD) + "', ";      //공장
                sqlstmt += "@RESULT_NO='" + EscapeSql(pRESULT_NO) + "',";      //실적번호
                sqlstmt += "@LOT_NO='',";
                sqlstmt += "@ISSUED_CD='" + EscapeSql(pBP_CD) + "' ";         //출고처코드

                DataTable dt = null;
                dt = new System.Data.DataTable();

                string isOk = PririRix.DataBase.GetDataSql(sMainForm, sqlstmt.ToString(), ref dt, ref record);
                // A non-OK reply and an exception both show a message and return false.
                if (!isOk.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(isOk.Substring(2), "출고처 저장");
                    return false;
                }

            }
            catch (Exception e)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(e.Message, "출고처 저장");
                return false;
            }

            return true;
        }

        /// <summary>
        /// 창고입고여부 조회
        /// </summary>
        private bool DBSave_GET_INV_YN()
        {
            int record = 0;

            try
            {
                string sqlstmt = "";
                sqlstmt += "";
                // Looks up the stored warehouse-receipt code for this plant, item and work center.
                sqlstmt += "EXEC DBO.XUSP_MES_P5001P3_GET_INV_YN ";
                sqlstmt += "@PLANT_CD='" + EscapeSql(sPLANT_CD) + "', ";      //공장
                sqlstmt += "@ITEM_CD='" + EscapeSql(lbl_ITEM_CD.Value) + "',"; //품목코드
                sqlstmt += "@WC_CD='" + EscapeSql(sWC_CD) + "' ";             //작업장

                DataTable dt = null;
                dt = new System.Data.DataTable();

                string isOk = PririRix.DataBase.GetDataSql(sMainForm, sqlstmt.ToString(), ref dt, ref record);
                if (!isOk.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(isOk.Substring(2), "창고입고여부 조회");
                    return false;
                }
                // With no row, the combo keeps the default chosen in GatheringComboData; otherwise
                // the INV_YN of row 0 replaces it.
                if (dt.Rows.Count > 0)
                {
                    cboINV_YN.Value = dt.Rows[0]["INV_YN"].ToString();
                }
            }
            catch (Exception e)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(e.Message, "창고입고여부 조회");
                return false;
            }

            return true;
        }

        private void LoadingForm(bool bVisible)
        {
            // DoEvents lets the cursor change show before the caller blocks on a database call; it
            // also handles any input waiting in the message queue.
            Cursor.Current = (bVisible ? Cursors.WaitCursor : Cursors.Default);
            System.Windows.Forms.Application.DoEvents();
        }

        #endregion 사용자 정의 내부함수 부분 END

        #region 컨트롤 이벤트 처리 부분
        private void windowsForm1_CloseClick(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal form. The caller then sees Cancel, and no
            // Result table is added; both the title-bar close and the cancel button end here.
            this.DialogResult = DialogResult.Cancel;
        }

        private void POP_P5001P3_Resize(object sender, EventArgs e)
        {
        }

        private void btn_BoxDeepQtyEdit_ButtonClick(object sender, EventArgs e)
        {
            // Edits the standard packing quantity in a numeric dialog seeded with the current
            // value; Cancel keeps the old value.
            BranoVia.frmEditNumeric f = new BranoVia.frmEditNumeric();
            f.Value = lbl_DEEP_QTY.Caption;
            DialogResult ret = f.ShowDialog();
            if (ret == DialogResult.OK)
            {
                lbl_DEEP_QTY.Caption = f.Value;
            }

            // The box count is recomputed even after Cancel, which also clears the last-lot merge
            // checkbox.
            Calc_BOXCnt();
            f.Dispose();
        }

        /// <summary>
        /// Routes each keypad value to the selected quantity. Edits to the produced or standard
        /// quantity recompute the box count; a box-count edit ("C") is stored as typed, and nothing
        /// is recomputed.
        /// </summary>
        private void tEditNumeric1_EditValue(object sender, EventArgs e)
        {
            if (sWorkQty_Seleted == "A")
            {
                lbl_WORK_QTY.Caption = tEditNumeric1.Value;
                Calc_BOXCnt();
            }
            else if (sWorkQty_Seleted == "B")
            {
                lbl_DEEP_QTY.Caption = tEditNumeric1.Value;
                Calc_BOXCnt();
            }
            else
            {
                lbl_BOX_CNT.Caption = tEditNumeric1.Value;
            }
        }

        /// <summary>
        /// 표준적입수량 변경에 따른 박스 수량 계산
        /// </summary>
        private void Calc_BOXCnt()
        {
            // Computes the box count as the produced quantity divided by the standard packing
            // quantity, rounded up. It runs only while the produced-quantity text is shorter than
            // 8 characters; longer text leaves every label and the merge checkbox unchanged.
            if (lbl_WORK_QTY.Value.Length < 8)
            {
                // Empty quantities become "0", so the decimal conversions below do not fail on
                // empty text.
                if (lbl_WORK_QTY.Value == "")
                {
                    lbl_WORK_QTY.Value = "0";
                }
                if (lbl_DEEP_QTY.Value == "")
                {
                    lbl_DEEP_QTY.Value = "0";
                }

                decimal net = System.Convert.ToDecimal(lbl_WORK_QTY.Value.ToString().Replace(",", "").ToString());
                decimal div = System.Convert.ToDecimal(lbl_DEEP_QTY.Value.ToString().Replace(",", "").ToString());

                if (net > 0)
                {
                    // A standard quantity of 0 is replaced by the produced quantity, giving
                    // exactly one box.
                    if (div == 0)
                    {
                        div = net;
                    }
                    // For example, 250 produced with 40 per box gives 6 full boxes and 10 left
                    // over, so the count becomes 7 and the merge option appears. 240 with 40 gives
                    // 6 with no remainder and hides the option.
                    decimal quotient = decimal.Truncate(net / div);    // 몫
                    decimal remainder = net % div;      // 나머지

                    if (remainder > 0)
                    {
                        tLabel2.Visible = true;
                        chk_LOT_CNT.Visible = true;
                        quotient++;
                    }
                    else
                    {
                        tLabel2.Visible = false;
                        chk_LOT_CNT.Visible = false;
                    }
                    // Shown with thousands separators and no decimals; for example, 1234 boxes
                    // display as "1,234".
                    lbl_BOX_CNT.Caption = quotient.ToString("N0");
                    // The highlight is reapplied here because the zero branch below may have
                    // painted the produced quantity red on an earlier call.
                    if (sWorkQty_Seleted == "A")
                    {
                        lbl_WORK_QTY.BorderBackColor = Color.Yellow;
                        lbl_DEEP_QTY.BorderBackColor = Color.White;
                        lbl_BOX_CNT.BorderBackColor = Color.White;
                    }
                    else if (sWorkQty_Seleted == "B")
                    {
                        lbl_WORK_QTY.BorderBackColor = Color.White;
                        lbl_DEEP_QTY.BorderBackColor = Color.Yellow;
                        lbl_BOX_CNT.BorderBackColor = Color.White;
                    }
                    else if (sWorkQty_Seleted == "C")
                    {
                        lbl_WORK_QTY.BorderBackColor = Color.White;
                        lbl_DEEP_QTY.BorderBackColor = Color.White;
                        lbl_BOX_CNT.BorderBackColor = Color.Yellow;
                    }
                }
                else
                {
                    // With no positive produced quantity, the box count is 0. A produced quantity
                    // of exactly "0" is flagged red; any other non-positive value gets the normal
                    // highlight.
                    lbl_BOX_CNT.Value = "0";
                    if (lbl_WORK_QTY.Value == "0")
                    {
                        lbl_WORK_QTY.BorderBackColor = Color.Red;
                    }
                    else
                    {
                        if (sWorkQty_Seleted == "A")
                        {
                            lbl_WORK_QTY.BorderBackColor = Color.Yellow;
                        }
                        else
                        {
                            lbl_WORK_QTY.BorderBackColor = Color.White;
                        }
                    }
                }

                // Every recalculation clears the merge checkbox, so a box count lowered by it does
                // not survive a later quantity change.
                chk_LOT_CNT.Checked = false;
            }
        }

        /// <summary>
        /// 라벨출력에 필요한 정보 가져오기
        /// </summary>
        /// <param name="pPLANT_CD"></param>
        /// <param name="pRESULT_NO"></param>
        private void LabelPrint_Work_Lot_RetriveData(
            string pPLANT_CD,
            string pRESULT_NO
        )
        {
            int record = 0;

            try
            {
                LoadingForm(true);

                string sqlQuery = "";
                // Fetches the label rows for the saved result; each returned row becomes one label
                // page.
                sqlQuery = " EXEC dbo.XUSP_MESSVR_BL_LABEL_LOT_REVIEW_GET "
                         + " @PLANT_CD = '" + EscapeSql(pPLANT_CD) + "'"
                         + ",@RESULT_NO = '" + EscapeSql(pRESULT_NO) + "'";

                DataTable dt = null;
                dt = new System.Data.DataTable();
                string isOk = PririRix.DataBase.GetDataSql(sMainForm, sqlQuery, ref dt, ref record);

                if (!isOk.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(isOk.Substring(2), "LABEL LOT조회");
                    return;
                }
                else
                {
                    //라벨출력 
                    Image img = MES_APP_P50.Properties.Resources.CheckBoxUnChecked;
                    img.Tag = "N";

                    // Clearing the list and rewinding the index keeps labels from an earlier save
                    // from printing again.
                    alBarcode.Clear();
                    nCurrentIndex = 0;

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Both dates must convert with Convert.ToDateTime. A row that fails
                        // throws, the catch shows the message, and alBarcode keeps only the rows
                        // added before it.
                        DateTime REAL_END_DT = System.Convert.ToDateTime(dt.Rows[i][grid1_COLUMN.REAL_END_DT].ToString());

                        Hashtable hInfo = new System.Collections.Hashtable();
                        hInfo.Add("LOT_NO", dt.Rows[i][grid1_COLUMN.LOT_NO].ToString());    //Lot번호
                        hInfo.Add("ITEM_CD", dt.Rows[i][grid1_COLUMN.ITEM_CD].ToString());    //품번
                        hInfo.Add("ITEM_NM", dt.Rows[i][grid1_COLUMN.ITEM_NM].ToString());    //품명
                        hInfo.Add("QTY", dt.Rows[i][grid1_COLUMN.PROD_QTY].ToString());    //수량
                        hInfo.Add("FACILITY_CD", dt.Rows[i][grid1_COLUMN.FACILITY_CD].ToString());    //설비코드
                        hInfo.Add("FACILITY_NM", dt.Rows[i][grid1_COLUMN.FACILITY_NM].ToString());    //설비명
                        // The work center name comes from PassData, not from the query row, so
                        // every label in this print run gets the same value.
                        hInfo.Add("WORKPLACE", sWC_NM);                                               //작업장
                        // Reformatted to a two-digit year with hours and minutes, the form printed
                        // on the label.
                        hInfo.Add("WORKDATE", REAL_END_DT.ToString("yy-MM-dd HH:mm"));     //생산일자
                        DateTime LIMIT_DT = System.Convert.ToDateTime(dt.Rows[i][grid1_COLUMN.LIMIT_DT].ToString());
                        hInfo.Add("VALIDDATE", LIMIT_DT.ToString("yy-MM-dd HH:mm"));       //유효일자
                        hInfo.Add("OPERATOR", dt.Rows[i][grid1_COLUMN.EMP_DESC].ToString());  //작성자
                        hInfo.Add("INV_YN_NM", dt.Rows[i][grid1_COLUMN.INV_YN_NM].ToString());  //창고입고
                        hInfo.Add("INV_YN", dt.Rows[i][grid1_COLUMN.INV_YN].ToString());  //창고입고
                        hInfo.Add("ISSUED_CD", dt.Rows[i][grid1_COLUMN.ISSUED_CD].ToString());  //출고처

                        alBarcode.Add(hInfo);
                    }
                }

            }
            catch (Exception e)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(e.Message, "LABEL LOT조회");
            }
            finally
            {
                LoadingForm(false);
            }
        }

        /// <summary>
        /// 라벨출력정보 저장
        /// </summary>
        private void LabelPrint_Save(string szLotNo, string szItem_CD, string szOperator)
        {
            try
            {
                LoadingForm(true);

                // The log message starts with "LP04". Plant, lot, operator and item each follow,
                // ended by the character made from 4, and the work center comes last without a
                // terminator. It is sent to the configured server address and port, and a non-OK
                // reply is shown with its first two characters dropped.
                string pMSG = "LP04";  //라벨발행 입력시 LP02
                pMSG += sPLANT_CD + Convert.ToChar(4);
                pMSG += szLotNo + Convert.ToChar(4);   //LOT 바코드
                pMSG += szOperator + Convert.ToChar(4); //작업자
                                                        //LP04일 경우 아이템과 작업장이 필요함
                pMSG += szItem_CD + Convert.ToChar(4);
                pMSG += sWC_CD;

                string currMessage = nsFuncUtil.FuncUtil.ExcuteSql(this, pMSG, PririRix.nsGlobal.Global.workinfo.szServerIP, PririRix.nsGlobal.Global.workinfo.szPortNo);                
                if (!currMessage.Equals("OK"))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(currMessage.Substring(2), "라벨출력정보저장");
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

        /// <summary>
        /// 바코드 출력
        /// </summary>
        private void Barcode_Print(PrintPageEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;                         // 그래픽 객체 
                // All coordinates below are millimetres from the page origin; the label frame
                // spans 1 to 77 mm across and 1 to 56 mm down.
                g.PageUnit = GraphicsUnit.Millimeter;            // 그래픽 페이지의 단위를 밀리미터로 ( 1인치= 25.4 mm)                

                XGab = 0;
                YGab = 0;

                Font small_8 = new Font("맑은고딕", 7, FontStyle.Bold);                // 폰트
                Font small_10 = new Font("맑은고딕", 8, FontStyle.Bold);
                Font small_12 = new Font("맑은고딕", 9, FontStyle.Bold);
                Font small_14 = new Font("맑은고딕", 10, FontStyle.Bold);
                Font small_16 = new Font("맑은고딕", 11, FontStyle.Bold);
                Font small_18 = new Font("맑은고딕", 12, FontStyle.Bold);
                Brush b = new SolidBrush(Color.Black);                  // 폰트색상
                Pen p = new Pen(b, 0.3f);                                    // 그리기 색상 및 두께
                Brush bt = new SolidBrush(Color.Black);                 // 폰트색상
                Pen pt = new Pen(bt, 0.6f);                             // 그리기 색상 및 두께
                Font barcode = new Font("Code 128", 30);

                Hashtable hInfo = new Hashtable();
                // Reads the current entry. An empty list, or an index past its end, makes the
                // indexer throw; the catch shows the message, and no further page is requested.
                hInfo = (Hashtable)alBarcode[nCurrentIndex];

                // Three boxes are drawn: the barcode band at the top, the item-code and quantity
                // row split at 16 and 52 mm, and a 30 mm block. Lines at 34, 42 and 50 mm divide
                // that block into four rows, with captions left of 16 mm.
                g.DrawRectangle(pt, XGab + 1, YGab + 1, 76, 14);
                g.DrawRectangle(pt, XGab + 1, YGab + 15, 76, 10);
                g.DrawRectangle(pt, XGab + 1, YGab + 26, 76, 30);
                g.DrawLine(p, XGab + 1, YGab + 34, XGab + 77, YGab + 34);
                g.DrawLine(p, XGab + 1, YGab + 42, XGab + 77, YGab + 42);
                g.DrawLine(p, XGab + 1, YGab + 50, XGab + 77, YGab + 50);
                g.DrawLine(p, XGab + 16, YGab + 15, XGab + 16, YGab + 25);
                g.DrawLine(p, XGab + 52, YGab + 15, XGab + 52, YGab + 25);
                g.DrawLine(p, XGab + 16, YGab + 26, XGab + 16, YGab + 56);
                // For warehouse labels ('Y'), the date row splits at 52 mm to make room for the
                // operator. Otherwise a split at 46 mm over two rows holds the work center and the
                // operator.
                if (hInfo["INV_YN"].ToString().ToUpper() == "Y")
                {
                    g.DrawLine(p, XGab + 52, YGab + 34, XGab + 52, YGab + 42);
                }
                else
                {
                    g.DrawLine(p, XGab + 46, YGab + 34, XGab + 46, YGab + 50);
                }

                g.DrawString("품  번", small_14, b, XGab + 2, YGab + 18);
                g.DrawString("품  명", small_14, b, XGab + 2, YGab + 28);
                // Captions depend on INV_YN: packing date, delivery date and destination for 'Y',
                // and production date, status and resource for any other value.
                if (hInfo["INV_YN"].ToString().ToUpper() == "Y")
                {
                    g.DrawString("포장일", small_14, b, XGab + 2, YGab + 36);
                    g.DrawString("납품일", small_14, b, XGab + 2, YGab + 44);
                    g.DrawString("납품처", small_14, b, XGab + 2, YGab + 51);
                }
                else
                {
                    g.DrawString("생산일", small_14, b, XGab + 2, YGab + 36);
                    g.DrawString("상  태", small_14, b, XGab + 2, YGab + 44);
                    g.DrawString("자  원", small_14, b, XGab + 2, YGab + 51);
                }

                //Code128을 위한 체크디지트 계산
                string Code128 = "";
                Code128 c128 = new Code128();
                // The lot number is converted to a Code 128 string with check digit before
                // drawing. On failure the message is shown, and the page ends without the label's
                // text or its log entry.
                if (c128.Get_Code128(hInfo["LOT_NO"].ToString(), ref Code128) == false)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("Code128 체크디지트 계산중 오류발생하였습니다.", "바코드발행중");
                    return;
                }
                // The encoded string is drawn with the font named Code 128 at 30 pt; the readable
                // lot number goes beneath it at 11 mm.
                g.DrawString(Code128, barcode, b, XGab + 8, YGab + 1);
                g.DrawString(hInfo["LOT_NO"].ToString(), small_12, b, XGab + 23, YGab + 11);
                g.DrawString(hInfo["ITEM_CD"].ToString(), small_18, b, XGab + 17, YGab + 18);
                // The quantity is parsed as a number, grouped and padded to 8 characters; for
                // example, "1200" prints as "   1,200  EA". A non-numeric value throws into the
                // catch.
                g.DrawString(double.Parse(hInfo["QTY"].ToString()).ToString("###,##0").PadLeft(8, ' ') + "  EA", small_18, b, XGab + 52, YGab + 18);
                g.DrawString(hInfo["ITEM_NM"].ToString(), small_14, b, XGab + 17, YGab + 28);
                g.DrawString(hInfo["WORKDATE"].ToString(), small_14, b, XGab + 17, YGab + 36);
                if (hInfo["INV_YN"].ToString().ToUpper() == "Y")
                {
                    g.DrawString(hInfo["ISSUED_CD"].ToString(), small_14, b, XGab + 17, YGab + 51);
                    g.DrawString(hInfo["OPERATOR"].ToString(), small_14, b, XGab + 53, YGab + 36);
                }
                else
                {
                    g.DrawString(hInfo["INV_YN_NM"].ToString(), small_14, b, XGab + 17, YGab + 44);
                    g.DrawString(hInfo["FACILITY_CD"] + "/" + hInfo["FACILITY_NM"].ToString(), small_14, b, XGab + 17, YGab + 51);
                    g.DrawString(hInfo["WORKPLACE"].ToString(), small_14, b, XGab + 47, YGab + 36);
                    g.DrawString(hInfo["OPERATOR"].ToString(), small_14, b, XGab + 47, YGab + 44);
                }
                //라벨출력 후 로그 기록
                LabelPrint_Save(hInfo["LOT_NO"].ToString(), hInfo["ITEM_CD"].ToString(), PririRix.nsGlobal.Global.workinfo.szOperatorNM);

                // With bSelectedPrinted set, the index moves to the next entry and another page is
                // requested until the list ends, after which it rewinds to 0. Without it, only the
                // current entry prints.
                if (bSelectedPrinted)
                {
                    nCurrentIndex++;
                }

                if (bSelectedPrinted)
                {
                    // For example, with 3 lots the pages print entries 0, 1 and 2. After the
                    // third, the index reaches 3, resets to 0, and HasMorePages is false.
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
                    e.HasMorePages = false;
                    nCurrentIndex = 0;
                }
            }
            catch (Exception f)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(f.Message, "바코드발행중");
            }
        }
        #endregion 컨트롤 이벤트 처리 부분 END

        private void btn_OK_ButtonClick(object sender, EventArgs e)
        {
            // Only a successful save adds the Result table and closes with OK; on failure the
            // dialog stays open for another attempt.
            if (DBSave())
            {
                System.Data.DataTable dt = new System.Data.DataTable("Result");
                dt.Columns.Add(Result_COLUMN.CLOSE_FLAG);
                dt.Rows.Add();
                // CLOSE_FLAG carries the work-end checkbox value back to the caller.
                dt.Rows[0][Result_COLUMN.CLOSE_FLAG] = tCheckBox1.ValueChar;
                this.sResultData.Tables.Add(dt);

                this.DialogResult = DialogResult.OK;
            }
        }

        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            // Shows the wait cursor while the print job runs; EndPrint restores the default
            // cursor.
            Cursor.Current = Cursors.WaitCursor;
        }

        private void printDocument1_EndPrint(object sender, PrintEventArgs e)
        {
            Cursor.Current = Cursors.Default;
        }

        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            Barcode_Print(e);
        }

        private void lbl_WORK_QTY_LabelClick(object sender, EventArgs e)
        {
            // Selects the produced quantity for keypad input and resets the keypad to "0", so the
            // next value is typed from scratch.
            sWorkQty_Seleted = "A";
            lbl_WORK_QTY.BorderBackColor = Color.Yellow;
            lbl_DEEP_QTY.BorderBackColor = Color.White;
            lbl_BOX_CNT.BorderBackColor = Color.White;

            tEditNumeric1.Value = "0";
        }

        private void lbl_DEEP_QTY_LabelClick(object sender, EventArgs e)
        {
            // Selects the standard packing quantity for keypad input; the keypad is reset the same
            // way.
            sWorkQty_Seleted = "B";
            lbl_WORK_QTY.BorderBackColor = Color.White;
            lbl_DEEP_QTY.BorderBackColor = Color.Yellow;
            lbl_BOX_CNT.BorderBackColor = Color.White;

            tEditNumeric1.Value = "0";
        }

        private void lbl_BOX_CNT_LabelClick(object sender, EventArgs e)
        {
            // Selects the box count for keypad input; values typed after this replace the count
            // directly, without recalculation.
            sWorkQty_Seleted = "C";
            lbl_WORK_QTY.BorderBackColor = Color.White;
            lbl_DEEP_QTY.BorderBackColor = Color.White;
            lbl_BOX_CNT.BorderBackColor = Color.Yellow;

            tEditNumeric1.Value = "0";
        }

        private void chk_LOT_CNT_CheckedChange(object sender, EventArgs e)
        {
            // Checking lowers the box count by one to merge the leftover into the previous box;
            // for example, 7 becomes 6. A count of "0" or empty is left as it is. Unchecking
            // recomputes the count from the quantities.
            if (chk_LOT_CNT.Checked == true)
            {
                if (lbl_BOX_CNT.Value.ToString() == "0" || lbl_BOX_CNT.Value.ToString() == "")
                {
                    return;
                }
                int i = Convert.ToInt16(lbl_BOX_CNT.Value);
                lbl_BOX_CNT.Value = (i - 1).ToString("N0");
            }
            else
            {
                Calc_BOXCnt();
            }
        }

        private void opn_BP_CD_OpenPopup(object sender, EventArgs e)
        {
            // Opens the destination picker with plant, item code and item name in its PassData;
            // Start runs before ShowDialog so the picker loads its data first.
            POP_P5002P1 f = new POP_P5002P1();

            System.Data.DataTable dt = new System.Data.DataTable("PassData");
            dt.Columns.Add("PLANT_CD");
            dt.Columns.Add("ITEM_CD");
            dt.Columns.Add("ITEM_NM");
            dt.Rows.Add();
            dt.Rows[0]["PLANT_CD"] = this.sPLANT_CD;
            dt.Rows[0]["ITEM_CD"] = lbl_ITEM_CD.Value;
            dt.Rows[0]["ITEM_NM"] = lbl_ITEM_NM.Value;
            f.ResultData.Tables.Add(dt);

            f.MainForm = this.MainForm;
            f.Start();

            DialogResult r = f.ShowDialog();
            if (r == DialogResult.OK)
            {
                // The chosen destination also supplies QTY_IN as the new standard packing
                // quantity, so the box count is recomputed.
                opn_BP_CD.Value = f.ResultData.Tables["Result"].Rows[0]["BP_CD"].ToString();
                opn_BP_CD.ValueName = f.ResultData.Tables["Result"].Rows[0]["BP_NM"].ToString();
                lbl_DEEP_QTY.Value = f.ResultData.Tables["Result"].Rows[0]["QTY_IN"].ToString();
                Calc_BOXCnt();
            }
            // The picker is disposed only after its Result row has been read.
            f.Dispose();
        }
    }
}
