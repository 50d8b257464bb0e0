/*
 * A modal dialog for adjusting a production result's pan count and quantity. It takes its input
 * from a "PassData" table in ResultData and returns a "Result" table to it. The caller sets
 * ResultData, calls Start to load the fields and labels, then shows the form. The plus, minus and
 * keypad handlers change only the edit fields and their labels. On submit, DBSave sends each
 * changed value to the server through DBSave_SET_VALUE, which copies the reply into the single row
 * of sResultDataTable; a successful save adds that table to ResultData and closes with OK, while
 * cancel and the title-bar close return Cancel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using PririRix;
using nsUsrFunction;
using nsFuncUtil;
using PririRix.nsGlobal;

namespace MES_APP_P30
{
    public partial class POP_P3001P2 : System.Windows.Forms.Form
    {
        #region VARIABLE AREA

        /// <summary>
        /// global 선언
        /// </summary>
        PririRix.nsGlobal.Global global = new PririRix.nsGlobal.Global();

        /// <summary>
        /// Copied from the PassData row in SetLocalDefaultValue; of these only sPLANT_CD goes into
        /// the server packet.
        /// </summary>
        private string sPLANT_CD = "";
        private string sWC_MGR = "";
        private string sFACILITY_CD = "";
        private string sWORKER_CD = "";
        
        /// <summary>
        /// sRESULT_NO is the key passed to every DBSave_ call and written back into the result row.
        /// </summary>
        private string sRESULT_NO = "";
        private string sITEM_CD = "";

        /// <summary>
        /// Current values stay as loaded and are the baseline DBSave compares against; edit values
        /// are the ones the buttons and keypad change.
        /// </summary>
        private decimal sCURR_PAN_QTY = 0;
        private decimal sEDIT_PAN_QTY = 0;

        private decimal sCURR_QTY = 0;
        private decimal sEDIT_QTY = 0;
        /// <summary>
        /// Quantity moved per pan step, so with cavity 4 one pan step changes the edit quantity by
        /// 4.
        /// </summary>
        private decimal sCAVITY = 0;

        private System.Windows.Forms.Form sMainForm;

        /// <summary>
        /// Shared with the caller: it carries PassData in and receives the Result table out.
        /// sResultDataTable gets its columns and one row in SetLocalDefaultValue.
        /// </summary>
        private System.Data.DataSet sResultData = new System.Data.DataSet();
        private System.Data.DataTable sResultDataTable = new System.Data.DataTable("Result");

        #endregion

        #region METHOD AREA;

        #region 시작변수

        [Category("시작변수"), Description("프로그램 메뉴 ID 입니다.")]
        public string PROGRAM_ID
        {
            // Falls back to the form's full type name while no ID has been set.
            get { if (sPROGRAM_ID == "") return this.GetType().ToString(); else return sPROGRAM_ID; }
            set { sPROGRAM_ID = value; }
        }
        private string sPROGRAM_ID = "";

        [Category("시작변수"), Description("프로그램 Type 입니다.")]
        public string PROGRAM_TYPE
        {
            get { return this.GetType().ToString(); }
        }
        public System.Windows.Forms.Form MainForm
        {
            get { return this.sMainForm; }
            set { this.sMainForm = value; }
        }
        [Category("시작변수"), Description("파라메터 전달 및 결과값 반환을 위해 사용합니다.")]
        public System.Data.DataSet ResultData
        {
            get { return sResultData; }
            set { sResultData = value; }
        }
        #endregion
        #endregion
        #region 사용자 정의 변수 및 함수 
        /// <summary>
        /// Column names of the PassData table; SetLocalDefaultValue uses the same names as string
        /// literals, so a rename must change both places.
        /// </summary>
        public struct Pass_COLUMN
        {
            public const string PLANT_CD = "PLANT_CD";
            public const string WC_MGR = "WC_MGR";
            public const string FACILITY_CD = "FACILITY_CD";
            public const string WORKER_CD = "WORKER_CD";
            public const string CURR_PAN_QTY = "CURR_PAN_QTY";
            public const string EDIT_PAN_QTY = "EDIT_PAN_QTY";
            public const string CURR_QTY = "CURR_QTY";
            public const string EDIT_QTY = "EDIT_QTY";
            public const string CAVITY = "CAVITY";
            public const string RESULT_NO = "RESULT_NO";
            public const string ITEM_CD = "ITEM_CD";
        }

        /// <summary>
        /// Column names of the returned Result table, matching the columns SetLocalDefaultValue
        /// adds and DBSave_SET_VALUE fills.
        /// </summary>
        public struct Result_COLUMN
        {
            public const string PLANT_CD = "PLANT_CD";
            public const string RESULT_NO = "RESULT_NO";
            public const string CAVITY = "CAVITY";
            public const string NOW_SHOT_CNT = "NOW_SHOT_CNT";
            public const string NOW_SHOT_REV_CNT = "NOW_SHOT_REV_CNT";
            public const string NOW_WORK_QTY = "NOW_WORK_QTY";
            public const string TOT_SHOT_CNT = "TOT_SHOT_CNT";
            public const string TOT_SHOT_REV_CNT = "TOT_SHOT_REV_CNT";
            public const string NOW_RESULT_QTY = "NOW_RESULT_QTY";            
            public const string RESULT_QTY = "RESULT_QTY";
            public const string PROD_QTY = "PROD_QTY";
            public const string GOOD_QTY = "GOOD_QTY";
            public const string BAD_QTY = "BAD_QTY";
            public const string LOT_DEEP = "LOT_DEEP";
        }
       #endregion

        #region Initial Function

        /// <summary>
        /// 생성자 함수
        /// </summary>
        public POP_P3001P2()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Form_Load
        /// </summary>
        private void Form_Load(object sender, System.EventArgs e)
        {
            
        }
        /// <summary>
        /// 화면 초기화
        /// </summary>
        private void initControl()
        {
            //1. 지역변수 초기화
            InitLocalVariables();
            //2. 지역 디폴트 값 설정
            SetLocalDefaultValue();
            //3. 콤보 초기화
            GatheringComboData();
            // 그리드 설정
            InitSpreadSheet(1);
        }

        /// <summary>
        /// Must run after ResultData is set and before the form is shown, and only once per
        /// instance, because each run adds the Result columns again and a DataTable rejects a
        /// duplicate column name.
        /// </summary>
        public void Start()
        {
            initControl();
            InitData();
        }

        protected void InitLocalVariables()
        {
        }

        protected void SetLocalDefaultValue()
        {
           // With no DataSet the fields keep their zero and empty defaults; with one, a "PassData"
           // table with at least one row is required, and its numeric columns must parse as
           // decimals or Convert.ToDecimal throws.
           if (sResultData != null)
           {
               sPLANT_CD = sResultData.Tables["PassData"].Rows[0]["PLANT_CD"].ToString();
               sWC_MGR = sResultData.Tables["PassData"].Rows[0]["WC_MGR"].ToString();
               sFACILITY_CD = sResultData.Tables["PassData"].Rows[0]["FACILITY_CD"].ToString();
               sWORKER_CD = sResultData.Tables["PassData"].Rows[0]["WORKER_CD"].ToString();

               sCURR_PAN_QTY = System.Convert.ToDecimal(sResultData.Tables["PassData"].Rows[0]["CURR_PAN_QTY"].ToString());
               sEDIT_PAN_QTY = System.Convert.ToDecimal(sResultData.Tables["PassData"].Rows[0]["EDIT_PAN_QTY"].ToString());
               sCURR_QTY = System.Convert.ToDecimal(sResultData.Tables["PassData"].Rows[0]["CURR_QTY"].ToString());
               sEDIT_QTY = System.Convert.ToDecimal(sResultData.Tables["PassData"].Rows[0]["EDIT_QTY"].ToString());
               
               sCAVITY = System.Convert.ToDecimal(sResultData.Tables["PassData"].Rows[0]["CAVITY"].ToString());
               
               sRESULT_NO = sResultData.Tables["PassData"].Rows[0]["RESULT_NO"].ToString();
               sITEM_CD = sResultData.Tables["PassData"].Rows[0]["ITEM_CD"].ToString();
           }

           sResultDataTable.Columns.Add("PLANT_CD");
           sResultDataTable.Columns.Add("RESULT_NO");
           sResultDataTable.Columns.Add("CAVITY");
           sResultDataTable.Columns.Add("NOW_SHOT_CNT");
           sResultDataTable.Columns.Add("NOW_SHOT_REV_CNT");
           sResultDataTable.Columns.Add("NOW_WORK_QTY");
           sResultDataTable.Columns.Add("TOT_SHOT_CNT");
           sResultDataTable.Columns.Add("TOT_SHOT_REV_CNT");
           sResultDataTable.Columns.Add("NOW_RESULT_QTY");
           sResultDataTable.Columns.Add("RESULT_QTY");
           sResultDataTable.Columns.Add("PROD_QTY");
           sResultDataTable.Columns.Add("GOOD_QTY");
           sResultDataTable.Columns.Add("BAD_QTY");
           sResultDataTable.Columns.Add("LOT_DEEP");

           // Exactly one row is kept because DBSave_SET_VALUE always writes into row 0.
           if (sResultDataTable.Rows.Count == 0)
           { 
                sResultDataTable.Rows.Add();
           }
        }
        /// <summary>
        /// 콤보박스에 대한 데이터를 지정하는 함수 
        /// </summary>       
        protected void GatheringComboData()
        {
        }
        /// <summary>
        /// 그리드 Status 컬러 지정
        /// </summary>
        private void SetSpreadColor(int pvStartRow, int pvEndRow)
        {

        }
         /// <summary>
         ///  Spread Sheet 환경설정 
         /// </summary>
        private void InitSpreadSheet()
        {
        }
         /// <summary>
         ///  Spread Sheet Index에 대한 환경설정 
         /// </summary>
        private void InitSpreadSheet(int p_GridIndex)
        {
        }

        private void InitData()
        {
            // "N0" shows group separators and no decimals, e.g. 1234 as "1,234" in a culture that
            // groups with commas.
            lbl_CurrPanQty.Value = sCURR_PAN_QTY.ToString("N0");
            lbl_CurrQty.Value = sCURR_QTY.ToString("N0");

            lbl_EditPanQty.Value = sEDIT_PAN_QTY.ToString("N0");
            lbl_EditQty.Value = sEDIT_QTY.ToString("N0");
        }
        #endregion

        #region 현황조회 Method - DBQuery()
        /// <summary>
        /// 비지니스 로직 메소드 
        /// </summary>
        private bool DBQuery()
        {
            return true;
        }
        #endregion
        #region 현황조회 Method - DBDelete()
        /// <summary>
        /// DB 삭제 처리
        /// </summary>
        private bool DBDelete()
        {
            return true;
        }
        #endregion
        #region 현황조회 Method - DBSave()
        /// <summary>
        /// DB 저장/ 수정
        /// </summary>
        private bool DBSave()
        {
            // Starts false, so a call with nothing changed returns false; otherwise the result is
            // that of the last server call made.
            bool RtnSub = false;

            // A changed pan count is sent first, with the edited pan count as the value.
            if (sCURR_PAN_QTY != sEDIT_PAN_QTY)
                RtnSub = DBSave_SHOT_REV_CNT(sRESULT_NO, sEDIT_PAN_QTY.ToString("N0"));
            if (sCURR_QTY != sEDIT_QTY)
            {
                if (sCURR_PAN_QTY == sEDIT_PAN_QTY)
                {
                    // With the pan count unchanged, any quantity change is sent; a quantity pushed
                    // below zero by the pan minus button or keypad is raised to 0 first.
                    if (sEDIT_QTY < 0)
                        sEDIT_QTY = 0;

                    RtnSub = DBSave_WORK_QTY(sRESULT_NO, sEDIT_QTY.ToString("N0"));
                }
                else if (sEDIT_QTY != sEDIT_PAN_QTY * sCAVITY)
                {
                    // Reached when the pan count also changed: the quantity is sent only if it
                    // differs from pan times cavity. With cavity 4 and edit pan 10, an edit
                    // quantity of 40 sends nothing more, while 42 is sent.
                    if (sEDIT_QTY < 0)
                        sEDIT_QTY = 0;

                    RtnSub = DBSave_WORK_QTY(sRESULT_NO, sEDIT_QTY.ToString("N0"));
                }
            }

            return RtnSub;
        }


        /// <summary>
        /// Each wrapper fixes the work code passed to DBSave_SET_VALUE.
        /// </summary>
        private bool DBSave_SHOT_CNT(string RESULT_NO, string SET_VALUE)
        {
            return DBSave_SET_VALUE("PO52", RESULT_NO, SET_VALUE);
        }
        private bool DBSave_SHOT_REV_CNT(string RESULT_NO, string SET_VALUE)
        {
            return DBSave_SET_VALUE("PO53", RESULT_NO, SET_VALUE);
        }
        private bool DBSave_WORK_QTY(string RESULT_NO, string SET_VALUE)
        {
            return DBSave_SET_VALUE("PO56", RESULT_NO, SET_VALUE);
        }
        private bool DBSave_CAVITY(string RESULT_NO, string SET_VALUE)
        {
            return DBSave_SET_VALUE("PO54", RESULT_NO, SET_VALUE);
        }
        private bool DBSave_LOT_DEEP(string RESULT_NO, string SET_VALUE)
        {
            return DBSave_SET_VALUE("PO55", RESULT_NO, SET_VALUE);
        }

        private bool DBSave_GET_INFO(string RESULT_NO)
        {
            return DBSave_SET_VALUE("PO50", RESULT_NO, "0");
        }

        /// <summary>
        /// Sends one request and, on an "OK" reply, copies the returned row into sResultDataTable;
        /// a server error or exception returns false.
        /// </summary>
        private bool DBSave_SET_VALUE(string WORK_CD, string RESULT_NO, string SET_VALUE)
        {
            try
            {
                LoadingForm(true);
                // Values formatted with "N0" carry group separators, e.g. "1,200"; removing them
                // sends "1200".
                SET_VALUE = SET_VALUE.Replace(",", "");
                // SEND 패킷 생성
                string sSendString = WORK_CD;
                // The work code is joined directly to the result number; result number, plant code
                // and value are each ended by character 4.
                sSendString = sSendString + RESULT_NO + (char)4;
                sSendString = sSendString + sPLANT_CD + (char)4;
                sSendString = sSendString + SET_VALUE + (char)4;

                
                int nRecCnt = 0;
                DataTable dt = new DataTable();
               // Server address and port come from the global work info; dt and nRecCnt are filled
               // by reference with the reply.
               string sRtn = nsFuncUtil.FuncUtil.GetDataSql(this, sSendString, ref dt, ref nRecCnt, PririRix.nsGlobal.Global.workinfo.szServerIP, PririRix.nsGlobal.Global.workinfo.szPortNo);

                if (!sRtn.Equals("OK"))
                {
                    // The first two characters of an error reply are skipped before comparing. A
                    // connection error shows an information box, a receive error or "(Exception
                    // 2)" returns false without a message, and any other error shows an error box.
                    if (sRtn.Substring(2, 7) == "서버 연결오류")
                        UsrFunction.MessageBoxInfo(sRtn.Substring(2), "실적오류");
                    else if (sRtn.Substring(2, 7) == "서버 수신오류" || sRtn.Substring(2, 13) == "(Exception 2)")
                        return false;
                    else
                        UsrFunction.MessageBoxErr(sRtn.Substring(2), "실적오류");

                    return false;
                }

                // Every returned row is written over row 0, so with several rows the last one wins
                // and with none the row keeps its earlier values.
                for (int iROW = 0; iROW < dt.Rows.Count; iROW++)
                {
                    sResultDataTable.Rows[0]["PLANT_CD"] = sPLANT_CD;
                    sResultDataTable.Rows[0]["RESULT_NO"] = sRESULT_NO;
                    sResultDataTable.Rows[0]["CAVITY"] = dt.Rows[iROW]["CAVITY"].ToString();
                    sResultDataTable.Rows[0]["NOW_SHOT_CNT"] = dt.Rows[iROW]["NOW_SHOT_CNT"].ToString();
                    sResultDataTable.Rows[0]["NOW_SHOT_REV_CNT"] = dt.Rows[iROW]["NOW_SHOT_REV_CNT"].ToString();
                    sResultDataTable.Rows[0]["NOW_WORK_QTY"] = dt.Rows[iROW]["NOW_WORK_QTY"].ToString();
                    sResultDataTable.Rows[0]["TOT_SHOT_CNT"] = dt.Rows[iROW]["TOT_SHOT_CNT"].ToString();
                    sResultDataTable.Rows[0]["TOT_SHOT_REV_CNT"] = dt.Rows[iROW]["TOT_SHOT_REV_CNT"].ToString();
                    sResultDataTable.Rows[0]["NOW_RESULT_QTY"] = dt.Rows[iROW]["NOW_RESULT_QTY"].ToString();
                    sResultDataTable.Rows[0]["RESULT_QTY"] = dt.Rows[iROW]["RESULT_QTY"].ToString();
                    sResultDataTable.Rows[0]["PROD_QTY"] = dt.Rows[iROW]["PROD_QTY"].ToString();
                    sResultDataTable.Rows[0]["GOOD_QTY"] = dt.Rows[iROW]["GOOD_QTY"].ToString();
                    sResultDataTable.Rows[0]["BAD_QTY"] = dt.Rows[iROW]["BAD_QTY"].ToString();
                    sResultDataTable.Rows[0]["LOT_DEEP"] = dt.Rows[iROW]["LOT_DEEP"].ToString();
                }
            }
            catch (System.Exception ex)
            {
                // Any exception, including one raised while reading the reply, is reported and
                // turned into false.
                UsrFunction.MessageBoxErr(ex.Message, "수량조정 오류");
                return false;

            }
            finally
            {
                // Runs on every exit path, including the early returns, so the wait cursor is
                // always cleared.
                LoadingForm(false);
            }

            return true;
        }

        /// <summary>
        /// 로딩폼 wait
        /// </summary>
        private void LoadingForm(bool bVisible)
        {
            // DoEvents lets the cursor change show before the blocking server call.
            Cursor.Current = (bVisible ? System.Windows.Forms.Cursors.WaitCursor : System.Windows.Forms.Cursors.Default);
            Application.DoEvents();
        }
        #endregion
        #region Event Area
        #region CHANGE EVENT 영역
        #endregion
        #region CELL CLICK/ENTER EVENT 영역

        private void windowsForm1_CloseClick(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it and returns Cancel to the caller.
            this.DialogResult = DialogResult.Cancel;   
        }

        #endregion

        #region 버튼클릭 EVENT 영역
        private void POP_P3002P1_Resize(object sender, EventArgs e)
        {
            // Keeps the panel inset by its left offset on both sides and by top plus left
            // vertically; with the 711×526 frame, left 5 and top 50, it becomes 701×471.
            Panel_Doc_s1.Width = windowsForm1.Width - (Panel_Doc_s1.Left + Panel_Doc_s1.Left);
            Panel_Doc_s1.Height = windowsForm1.Height - (Panel_Doc_s1.Top + Panel_Doc_s1.Left);
        }

        private void btn_PanQty_Add_ButtonClick(object sender, EventArgs e)
        {
            // One pan step moves the quantity by one cavity: with cavity 4, pan 10 and quantity 40
            // become 11 and 44.
            sEDIT_PAN_QTY = sEDIT_PAN_QTY + 1;
            sEDIT_QTY = sEDIT_QTY + sCAVITY;

            lbl_EditPanQty.Value = sEDIT_PAN_QTY.ToString("###,###,##0");
            lbl_EditQty.Value = sEDIT_QTY.ToString("###,###,##0");
        }

        private void btn_PanQty_Minus_ButtonClick(object sender, EventArgs e)
        {
            // The pan count stops at zero, but the quantity is lowered by the cavity with no
            // floor; DBSave raises a negative quantity to 0 before sending.
            if (sEDIT_PAN_QTY > 0)
            {
                sEDIT_PAN_QTY = sEDIT_PAN_QTY - 1;
                sEDIT_QTY = sEDIT_QTY - sCAVITY;

                lbl_EditPanQty.Value = sEDIT_PAN_QTY.ToString("###,###,##0");
                lbl_EditQty.Value = sEDIT_QTY.ToString("###,###,##0");
            }
        }

        private void btn_Qty_Add_ButtonClick(object sender, EventArgs e)
        {
            // Changes the quantity alone, leaving the pan count as it is.
            sEDIT_QTY = sEDIT_QTY + 1;
            lbl_EditQty.Value = sEDIT_QTY.ToString("###,###,##0");
        }

        private void btn_Qty_Minus_ButtonClick(object sender, EventArgs e)
        {
            // The quantity stops at zero.
            if (sEDIT_QTY > 0)
            {
                sEDIT_QTY = sEDIT_QTY - 1;
                lbl_EditQty.Value = sEDIT_QTY.ToString("###,###,##0");
            }
        }

        private void btn_Submit_ButtonClick(object sender, EventArgs e)
        {
            // Change is detected on the labels' displayed text, not on the decimal fields; DBSave
            // then decides which values to send.
            if (lbl_CurrQty.Value != lbl_EditQty.Value || lbl_CurrPanQty.Value != lbl_EditPanQty.Value)
            {
                if (this.DBSave())
                {
                    // The caller reads the server's reply from this table; adding it to ResultData
                    // is what returns it.
                    this.ResultData.Tables.Add(sResultDataTable);
                    this.DialogResult = DialogResult.OK;
                }
                else
                    UsrFunction.MessageBoxInfo("생산량 변경 실패하였습니다.", "생산량 변경");
            }
            else
                UsrFunction.MessageBoxInfo("변경된 내용이 없습니다.", "생산량 변경");
        }

        private void btn_Cancel_ButtonClick(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;   
        }

        private void btn_EditPanQty_ButtonClick(object sender, EventArgs e)
        {
            // currentValue comes from the displayed Value, while the keypad is prefilled from
            // Caption, which this handler writes only when it applies a change.
            decimal currentValue = Convert.ToDecimal(lbl_EditPanQty.Value);
            decimal newValue = 0;
            decimal resultValue = 0;

            BranoVia.frmEditNumeric KeyPad = new BranoVia.frmEditNumeric();
            KeyPad.Value = lbl_EditPanQty.Caption;
            DialogResult dialogresult = KeyPad.ShowDialog();
            if (dialogresult == DialogResult.OK)
            {
                newValue = Convert.ToDecimal(KeyPad.Value);
                // The difference drives the quantity: going from 10 to 13 pans with cavity 4 adds
                // 12, going to 7 subtracts 12.
                resultValue = newValue - currentValue;

                if(resultValue != 0)
                {
                    if (resultValue > 0 )
                    {
                        sEDIT_PAN_QTY = newValue;
                        sEDIT_QTY = sEDIT_QTY + (resultValue * sCAVITY);

                        lbl_EditPanQty.Value = sEDIT_PAN_QTY.ToString("###,###,##0");
                        lbl_EditQty.Value = sEDIT_QTY.ToString("###,###,##0");
                        lbl_EditPanQty.Caption = KeyPad.Value;
                    }
                    else if (newValue >= 0)
                    {
                        // A decrease is applied only when the new count is not negative; a
                        // negative entry is ignored.
                        sEDIT_PAN_QTY = newValue;
                        sEDIT_QTY = sEDIT_QTY + (resultValue * sCAVITY);

                        lbl_EditPanQty.Value = sEDIT_PAN_QTY.ToString("###,###,##0");
                        lbl_EditQty.Value = sEDIT_QTY.ToString("###,###,##0");
                        lbl_EditPanQty.Caption = KeyPad.Value;
                    }

                }
            }
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here.
            KeyPad.Dispose();
        }

        private void btn_EditQty_ButtonClick(object sender, EventArgs e)
        {
            decimal currentValue = Convert.ToDecimal(lbl_EditQty.Value);
            decimal newValue = 0;
            decimal resultValue = 0;

            BranoVia.frmEditNumeric KeyPad = new BranoVia.frmEditNumeric();
            KeyPad.Value = lbl_EditQty.Caption;
            DialogResult dialogresult = KeyPad.ShowDialog();
            if (dialogresult == DialogResult.OK)
            {
                newValue = Convert.ToDecimal(KeyPad.Value);
                resultValue = newValue - currentValue;

                if ( resultValue != 0)
                {
                    // The keypad value replaces the quantity outright, with no lower bound and no
                    // change to the pan count; an unchanged entry does nothing.
                    sEDIT_QTY = newValue;

                    lbl_EditQty.Value = sEDIT_QTY.ToString("###,###,##0");
                }
            }
            KeyPad.Dispose();
        }
        #endregion
        #endregion
    }
}
