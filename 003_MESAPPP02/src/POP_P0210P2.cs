/*
 * A modal dialog that takes one lot record from its caller and creates it through a stored
 * procedure once the item and warehouse check out. The caller puts a "PassData" table in
 * ResultData, sets MainForm, calls Start and then ShowDialog. Start copies row 0 of PassData into
 * the labels and the plant and work-center fields, loads the warehouse combo, and runs
 * CheckLotCreate so the submit button is enabled only when all four required values are present.
 * The item button opens POP_ITEM to pick another item and re-runs the check. Submit validates
 * again, calls the lot-create procedure, and sets DialogResult to OK only when the procedure
 * returns "OK".
 */
namespace MES_APP_P02
{
    using MES_SYS_B00;
    using nsUsrFunction;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using PririRix;
    using BranoVia;
    using UsrFunction = nsUsrFunction.UsrFunction;

    /// <summary>
    /// Holds no state between uses beyond the fields below. The dialog result is the only success
    /// signal the caller gets.
    /// </summary>
    public class POP_P0210P2 : Form
    {
        private TableLayoutPanel Panel_Doc_s1;
        private TLabel lbl_Message;
        private TLabel tLabel12;
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel3;
        private TButton tButton1;
        private TLabel tLabel9;
        private TLabel lbl_LOT_QTY;
        private TLabel lbl_LOT_NO;
        private TLabel tLabel1;
        private TLabel tLabel7;
        private TLabel tLabel8;
        private TableLayoutPanel tableLayoutPanel5;
        private TLabel lbl_ITEM_NM;
        private TLabel lbl_ITEM_CD;
        private TableLayoutPanel Panel_Cmd;
        private TButton btn_Submit;
        private TButton btn_Cencel;
        private TableLayoutPanel Panel_Doc_S11;
        private TableLayoutPanel Panel_Doc_S111;
        private TLabel tLabel5;
        private TLabel lbl_Message2;
        private TLabel lbl_Message3;
        private TLabel lbl_Message1;
        private WindowsForm windowsForm1;
        private TCombo cbo_LOC_NO;
        private PririRix.nsGlobal.Global global = new PririRix.nsGlobal.Global();
        private IContainer components;
        /// <summary>
        /// Plant code copied from PassData in SetLocalDefaultValue. The warehouse and worker
        /// queries use it, and so do the item dialog and the save call, so it must be set before
        /// any of them run.
        /// </summary>
        private string sPLANT_CD = "";
        private string sPROGRAM_ID = "";
        /// <summary>
        /// Input and output DataSet for the caller. SetLocalDefaultValue and GatheringComboData
        /// read row 0 of its "PassData" table directly, so that table needs at least one row.
        /// </summary>
        private DataSet sResultData = new DataSet();
        /// <summary>
        /// Form handed to every DataBase call and to the child item dialog. It is set through the
        /// MainForm property.
        /// </summary>
        private Form sMainForm;
        private string sUSER_ID = "POPUSER";
        private string sWC_MGR = "";
        /// <summary>
        /// Copied from PassData's WORKER_ID column in SetLocalDefaultValue.
        /// </summary>
        private string sWORKER_ID = "";

        public POP_P0210P2()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Reads and writes the title text of the custom title bar control rather than the form's
        /// own Text.
        /// </summary>
        [Category("시작변수"), Description("폼 이름을 설정 및 반환을 위해 사용합니다.")]
        public string Caption
        {
            get
            {
                return this.windowsForm1.Caption;
            }
            set
            {
                this.windowsForm1.Caption = value;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Doubles every single quote so the value stays inside one quoted SQL literal, and turns
        /// null into an empty string. For example, AB'C becomes AB''C, which the server reads back
        /// as AB'C.
        /// </summary>
        private static string SqlText(string value)
        {
            return (value ?? "").Replace("'", "''");
        }

        /// <summary>
        /// Calls the full overload with fixed code, name and prompt captions.
        /// </summary>
        private void Fnc_crt_combo(TCombo combo, string MAJOR_CD, string FLAG, int idx)
        {
            this.Fnc_crt_combo(combo, MAJOR_CD, FLAG, idx, "코드", "코드명", "코드선택");
        }

        /// <summary>
        /// Clears the combo, then builds one query from FLAG. "LOC_NO" and "WORKER" run plant and
        /// work-center procedures and bind their own column names. "UD_MAJOR_CD" reads user-defined
        /// minor codes. Null or any other flag reads B_MINOR rows for MAJOR_CD. The binding is set
        /// only when the query succeeds.
        /// </summary>
        private void Fnc_crt_combo(TCombo combo, string MAJOR_CD, string FLAG, int idx, string p_ValueCaption, string p_DisplayCaption, string p_Caption)
        {
            combo.Clear();
            string valueMember = "code";
            string displayMember = "name";
            DataTable table = null;
            table = new DataTable();
            string sSql = "";
            // A null FLAG builds the same B_MINOR query as an unrecognised flag.
            if (FLAG != null)
            {
                if (!(FLAG == "LOC_NO"))
                {
                    if (!(FLAG == "WORKER"))
                    {
                        if (FLAG == "UD_MAJOR_CD")
                        {
                            sSql = " SELECT DISTINCT RTRIM(AA.code) AS code, RTRIM(AA.name) AS name ";
                            sSql = sSql + " FROM ( ";
                            // The blank level-1 row is unioned in so the list can offer an empty
                            // choice. This variant then drops it with the LVL = '2' filter below,
                            // while the B_MINOR variants keep it.
                            sSql = sSql + " SELECT  '1' AS LVL, '' AS code, '' AS name ";
                            sSql = sSql + " UNION ALL ";
                            sSql = sSql + " SELECT '2' AS LVL, RTRIM(AA.UD_MINOR_CD) AS code, RTRIM(AA.UD_MINOR_NM) AS name ";
                            sSql = sSql + " FROM B_USER_DEFINED_MINOR AA (NOLOCK) ";
                            sSql = sSql + " WHERE RTRIM(AA.UD_MAJOR_CD) = RTRIM('" + SqlText(MAJOR_CD) + "')  ) AA ";
                            sSql = sSql + " WHERE AA.LVL = '2' ";
                        }
                        else
                        {
                            sSql = " SELECT DISTINCT RTRIM(AA.code) AS code, RTRIM(AA.name) AS name ";
                            sSql = sSql + " FROM ( ";
                            sSql = sSql + " SELECT  '1' AS LVL, '' AS code, '' AS name ";
                            sSql = sSql + " UNION ALL ";
                            sSql = sSql + " SELECT '2' AS LVL, RTRIM(AA.MINOR_CD) AS code, RTRIM(AA.MINOR_NM) AS name ";
                            sSql = sSql + " FROM B_MINOR AA (NOLOCK) ";
                            sSql = sSql + " WHERE RTRIM(AA.MAJOR_CD) = RTRIM('" + SqlText(MAJOR_CD) + "')  ) AA ";
                        }
                    }
                    else
                    {
                        // Worker rows bind USER_ID as the value and EMP_DESC as the display text,
                        // in place of the generic code and name columns.
                        sSql = "EXEC DBO.XUSP_MES_P0210P1_GET_MOVE_WORKER ";
                        sSql = sSql + "@PLANT_CD='" + SqlText(this.sPLANT_CD) + "',";
                        sSql = sSql + "@WC_MGR='" + SqlText(this.sWC_MGR) + "'";
                        valueMember = "USER_ID";
                        displayMember = "EMP_DESC";
                    }
                }
                else
                {
                    // Warehouse rows bind LOC_NO as the value and SL_NM as the display text.
                    sSql = "EXEC DBO.XUSP_MES_P0101P1_GET_LOC ";
                    sSql = sSql + "@PLANT_CD='" + SqlText(this.sPLANT_CD) + "',";
                    sSql = sSql + "@WC_MGR='" + SqlText(this.sWC_MGR) + "'";
                    valueMember = "LOC_NO";
                    displayMember = "SL_NM";
                }
            }
            else
            {
                sSql = " SELECT DISTINCT RTRIM(AA.code) AS code, RTRIM(AA.name) AS name ";
                sSql = sSql + " FROM ( ";
                sSql = sSql + " SELECT  '1' AS LVL, '' AS code, '' AS name ";
                sSql = sSql + " UNION ALL ";
                sSql = sSql + " SELECT '2' AS LVL, RTRIM(AA.MINOR_CD) AS code, RTRIM(AA.MINOR_NM) AS name ";
                sSql = sSql + " FROM B_MINOR AA (NOLOCK) ";
                sSql = sSql + " WHERE RTRIM(AA.MAJOR_CD) = RTRIM('" + SqlText(MAJOR_CD) + "')  ) AA ";
            }
            try
            {
                int nRowCnt = 0;
                // GetDataSql fills the table through the ref argument. The row count it returns is
                // not used here.
                PririRix.DataBase.GetDataSql(this.sMainForm, sSql, ref table, ref nRowCnt);
            }
            catch (System.Exception exception)
            {
                UsrFunction.MessageBoxErr(exception.Message, "기준정보조회");
                return;
            }
            if (table != null)
            {
                combo.DataSource = table;
                combo.ValueMember = valueMember;
                combo.DisplayMember = displayMember;
                combo.DisplayCaption = p_DisplayCaption;
                combo.ValueCaption = p_ValueCaption;
                combo.Caption = p_Caption;
                // A negative idx leaves the combo with no selection. GatheringComboData passes 0
                // and then overrides that choice with the passed warehouse value.
                if (idx >= 0)
                {
                    combo.SelectedIndex = idx;
                }
            }
        }

        private void Form_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Must run after SetLocalDefaultValue, because the warehouse procedure reads sPLANT_CD and
        /// sWC_MGR. It first selects index 0 and then sets the combo's Value to the LOC_NO column
        /// of PassData.
        /// </summary>
        protected void GatheringComboData()
        {
            this.Fnc_crt_combo(this.cbo_LOC_NO, "", "LOC_NO", 0, "창고", "재고창고명", "재고창고 선택");
            this.cbo_LOC_NO.Value = this.sResultData.Tables["PassData"].Rows[0]["LOC_NO"].ToString();
        }

        /// <summary>
        /// Performs only the validation pass. No data is queried here.
        /// </summary>
        public void InitData()
        {
            this.CheckLotCreate();
        }

        protected void InitLocalVariables()
        {
        }

        /// <summary>
        /// The order matters here. Labels and plant or work-center values are filled first, then
        /// the warehouse combo that depends on them. The two remaining calls have empty bodies.
        /// </summary>
        private void initControl()
        {
            this.InitLocalVariables();
            this.SetLocalDefaultValue();
            this.GatheringComboData();
            this.InitSpreadSheet();
        }

        private void SetSpreadColor(int pvStartRow, int pvEndRow)
        {
        }

        private void InitSpreadSheet()
        {
        }

        private void InitSpreadSheet(int p_GridIndex)
        {
        }

        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes it and returns Cancel to the
        /// caller.
        /// </summary>
        private void btn_Cencel_ButtonClick(object sender, System.EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Because &amp;&amp; short-circuits, DBSave runs only when the lot, item code, item name
        /// and warehouse are all filled and the name is not "품목없음". If DBSave then returns false,
        /// every else-if below is false, so no second message follows the one DBSave already
        /// showed. Only a missing field produces one of these messages.
        /// </summary>
        private void btn_Submit_ButtonClick(object sender, System.EventArgs e)
        {
            if (((((this.lbl_LOT_NO.Value != "") && (this.lbl_ITEM_CD.Value != "")) && (this.lbl_ITEM_NM.Value != "")) && ((this.lbl_ITEM_NM.Value != "품목없음") && (this.cbo_LOC_NO.Value != ""))) && this.DBSave())
            {
                base.DialogResult = DialogResult.OK;
            }
            else if (this.lbl_LOT_NO.Value == "")
            {
                UsrFunction.MessageBoxErr("수정된 롯트가 없습니다. ", "롯트 등록");
            }
            else if (this.lbl_ITEM_CD.Value == "")
            {
                UsrFunction.MessageBoxErr("품번이 없을 경우 등록할 수 없습니다. 품번을 입력하세요 ", "롯트 등록");
            }
            else if ((this.lbl_ITEM_NM.Value == "") || (this.lbl_ITEM_NM.Value == "품목없음"))
            {
                UsrFunction.MessageBoxErr("품목이 없습니다. ERP에 품목 입력 후 재시도 하세요 ", "롯트 등록");
            }
            else if (this.cbo_LOC_NO.Value == "")
            {
                UsrFunction.MessageBoxErr("재고창고를 입력하세요 ", "롯트 등록");
            }
        }

        /// <summary>
        /// Checks in a fixed order and stops at the first gap: lot, item code, item name, then
        /// warehouse. Each failure shows red text and disables submit; only a full pass clears the
        /// message and enables it. The wording depends on whether the item-change button is
        /// visible.
        /// </summary>
        private void CheckLotCreate()
        {
            if (this.lbl_LOT_NO.Value == "")
            {
                this.lbl_Message.Value = "롯트 정보가 없습니다. ";
                this.lbl_Message.ForeColor = Color.Red;
                this.btn_Submit.Enabled = false;
            }
            else if (this.lbl_ITEM_CD.Value == "")
            {
                if (this.tButton1.Visible)
                {
                    this.lbl_Message.Value = "품번이 없을 경우 등록할 수 없습니다. 품번을 입력하세요 ";
                }
                else
                {
                    this.lbl_Message.Value = "품번이 없을 경우 등록할 수 없습니다. 생산관리팀에 연락 바랍니다. ";
                }
                this.lbl_Message.ForeColor = Color.Red;
                this.btn_Submit.Enabled = false;
            }
            else if ((this.lbl_ITEM_NM.Value == "") || (this.lbl_ITEM_NM.Value == "품목없음"))
            {
                if (this.tButton1.Visible)
                {
                    this.lbl_Message.Value = "품번은 ERP에 없는 품번입니다. 다른 품번을 입력하세요 ";
                }
                else
                {
                    this.lbl_Message.Value = "품번이 없을 경우 등록할 수 없습니다. 생산관리팀에 연락 바랍니다. ";
                }
                this.lbl_ITEM_NM.ForeColor = Color.Red;
                this.lbl_Message.ForeColor = Color.Red;
                this.btn_Submit.Enabled = false;
            }
            else if (this.cbo_LOC_NO.Value == "")
            {
                this.lbl_Message.Value = "재고창고가 없습니다. 창고를 입력하세요 ";
                // Resets the item name to black in case an earlier pass turned it red.
                this.lbl_ITEM_NM.ForeColor = Color.Black;
                this.lbl_Message.ForeColor = Color.Red;
                this.btn_Submit.Enabled = false;
            }
            else
            {
                this.lbl_Message.Value = "";
                this.lbl_ITEM_NM.ForeColor = Color.Black;
                this.lbl_Message.ForeColor = Color.Black;
                this.btn_Submit.Enabled = true;
            }
        }

        private bool DBDelete()
        {
            return true;
        }

        private bool DBQuery()
        {
            return true;
        }

        /// <summary>
        /// Delegates to the lot-create save. It returns false on validation failure, on a non-OK
        /// procedure result, or on an exception.
        /// </summary>
        private bool DBSave()
        {
            return this.DBSave_LOT_CREATE();
        }

        /// <summary>
        /// Repeats the submit checks so the save cannot run with missing fields, then sends one
        /// encoded call string to DataBase.GetDataSqlProcedur.
        /// </summary>
        private bool DBSave_LOT_CREATE()
        {
            string strQuery;
            try
            {
                string strUpd;
                bool bStatus;
                DataTable dt;
                int rowsaffected;
                string flag_modify;
                this.LoadingForm(true);
                if (this.lbl_LOT_NO.Value == "")
                {
                    UsrFunction.MessageBoxErr("수정된 롯트가 없습니다. ", "롯트 등록");
                    this.LoadingForm(false);
                    return false;
                }
                if (this.lbl_ITEM_CD.Value == "")
                {
                    UsrFunction.MessageBoxErr("품번이 없을 경우 등록할 수 없습니다. 품번을 입력하세요 ", "롯트 등록");
                    this.LoadingForm(false);
                    return false;
                }
                if ((this.lbl_ITEM_NM.Value == "") || (this.lbl_ITEM_NM.Value == "품목없음"))
                {
                    UsrFunction.MessageBoxErr("품목이 없습니다. ERP에 품목 입력 후 재시도 하세요 ", "롯트 등록");
                    this.LoadingForm(false);
                    return false;
                }
                if (this.cbo_LOC_NO.Value == "")
                {
                    UsrFunction.MessageBoxErr("재고창고를 입력하세요 ", "롯트 등록");
                    this.LoadingForm(false);
                    return false;
                }
                strQuery = "";
                // The string has sections ended by \x0004 and fields split by \b. In order they
                // are: procedure name and "N", parameter names, parameter types with @RTN_MSG
                // marked OUTPUT, and five values with none given for the output. Three empty
                // sections follow. Here the values are inserted as they are, without SqlText.
                strQuery = "DBO.XUSP_MES_P0210P2_GET_LOT_CREATE" + '\b' + "N" + '\x0004';
                strQuery = strQuery + "@PLANT_CD" + '\b';
                strQuery = strQuery + "@LOT_NO" + '\b';
                strQuery = strQuery + "@ITEM_CD" + '\b';
                strQuery = strQuery + "@LOC_NO" + '\b';
                strQuery = strQuery + "@USER_ID" + '\b';
                strQuery = strQuery + "@RTN_MSG" + '\x0004';
                strQuery = strQuery + "V(4)" + '\b';
                strQuery = strQuery + "V(30)" + '\b';
                strQuery = strQuery + "V(20)" + '\b';
                strQuery = strQuery + "V(10)" + '\b';
                strQuery = strQuery + "V(50)" + '\b';
                strQuery = strQuery + "V(200) OUTPUT" + '\x0004';
                strQuery = strQuery + this.sPLANT_CD + '\b';
                strQuery = strQuery + this.lbl_LOT_NO.Value + '\b';
                strQuery = strQuery + this.lbl_ITEM_CD.Value + '\b';
                strQuery = strQuery + this.cbo_LOC_NO.Value + '\b';
                // The user passed is the static Global.USER_ID, not the sUSER_ID field.
                strQuery = strQuery + PririRix.nsGlobal.Global.USER_ID + '\b';
                strQuery = strQuery + '\x0004';
                strQuery = strQuery + '\x0004';
                strQuery = strQuery + '\x0004';
                strQuery = strQuery ?? "";
                dt = new DataTable();
                rowsaffected = 0;
                strUpd = DataBase.GetDataSqlProcedur(this.MainForm, strQuery, ref dt, ref rowsaffected);
                flag_modify = strUpd;
                // Any result other than exactly "OK" is shown with its first two characters
                // removed. A result shorter than two characters makes Substring throw, and a null
                // result makes Equals throw. Both end in the catch block below.
                if (!flag_modify.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(strUpd.Substring(2), "롯트등록 저장 오류");
                    bStatus = false;
                    this.LoadingForm(false);
                    return false;
                }
                UsrFunction.MessageBoxInfo("롯트가 등록 되었습니다. 롯트 수량을 수정하세요", "저장완료");
            }
            catch (System.Exception exception1)
            {
                UsrFunction.MessageBoxInfo(exception1.Message, "롯트 등록 저장 중 오류");
                bool bStatus = false;
                this.LoadingForm(false);
                return bStatus;
            }
            finally
            {
                // Runs on every path, so the wait cursor is always reset even when an earlier
                // branch already reset it.
                this.LoadingForm(false);
            }
            return true;
        }

        /// <summary>
        /// Builds the layout and wires the button, close, activate, deactivate and load events.
        /// btn_Submit starts disabled here, so only CheckLotCreate can enable it.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager = new ComponentResourceManager(typeof(POP_P0210P2));
            this.Panel_Doc_s1 = new TableLayoutPanel();
            this.lbl_Message = new TLabel();
            this.tLabel12 = new TLabel();
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel3 = new TableLayoutPanel();
            this.cbo_LOC_NO = new TCombo();
            this.tButton1 = new TButton();
            this.tLabel9 = new TLabel();
            this.lbl_LOT_QTY = new TLabel();
            this.lbl_LOT_NO = new TLabel();
            this.tLabel1 = new TLabel();
            this.tLabel7 = new TLabel();
            this.tLabel8 = new TLabel();
            this.tableLayoutPanel5 = new TableLayoutPanel();
            this.lbl_ITEM_NM = new TLabel();
            this.lbl_ITEM_CD = new TLabel();
            this.Panel_Cmd = new TableLayoutPanel();
            this.btn_Submit = new TButton();
            this.btn_Cencel = new TButton();
            this.Panel_Doc_S11 = new TableLayoutPanel();
            this.Panel_Doc_S111 = new TableLayoutPanel();
            this.tLabel5 = new TLabel();
            this.lbl_Message2 = new TLabel();
            this.lbl_Message3 = new TLabel();
            this.lbl_Message1 = new TLabel();
            this.windowsForm1 = new WindowsForm();
            this.Panel_Doc_s1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.Panel_Cmd.SuspendLayout();
            this.Panel_Doc_S11.SuspendLayout();
            this.Panel_Doc_S111.SuspendLayout();
            base.SuspendLayout();
            this.Panel_Doc_s1.BackColor = Color.FromArgb(0xe0, 0xee, 0xf6);
            this.Panel_Doc_s1.ColumnCount = 1;
            this.Panel_Doc_s1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.Panel_Doc_s1.Controls.Add(this.lbl_Message, 0, 3);
            this.Panel_Doc_s1.Controls.Add(this.tLabel12, 0, 1);
            this.Panel_Doc_s1.Controls.Add(this.tableLayoutPanel1, 0, 2);
            this.Panel_Doc_s1.Controls.Add(this.Panel_Cmd, 0, 4);
            this.Panel_Doc_s1.Controls.Add(this.Panel_Doc_S11, 0, 0);
            this.Panel_Doc_s1.Location = new Point(5, 0x37);
            this.Panel_Doc_s1.Name = "Panel_Doc_s1";
            this.Panel_Doc_s1.RowCount = 6;
            this.Panel_Doc_s1.RowStyles.Add(new RowStyle(SizeType.Absolute, 180f));
            this.Panel_Doc_s1.RowStyles.Add(new RowStyle(SizeType.Absolute, 25f));
            this.Panel_Doc_s1.RowStyles.Add(new RowStyle(SizeType.Absolute, 180f));
            this.Panel_Doc_s1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.Panel_Doc_s1.RowStyles.Add(new RowStyle(SizeType.Absolute, 60f));
            this.Panel_Doc_s1.RowStyles.Add(new RowStyle(SizeType.Absolute, 10f));
            this.Panel_Doc_s1.Size = new Size(0x305, 0x1f7);
            this.Panel_Doc_s1.TabIndex = 8;
            this.lbl_Message.BackColor = Color.FromArgb(0xff, 0xff, 0xc0);
            this.lbl_Message.BorderBackColor = Color.FromArgb(0xff, 0xff, 0xc0);
            this.lbl_Message.BorderBottom = false;
            this.lbl_Message.BorderColor = SystemColors.ActiveBorder;
            this.lbl_Message.BorderLeft = false;
            this.lbl_Message.BorderRight = false;
            this.lbl_Message.BorderTop = false;
            this.lbl_Message.Caption = "품번이 없을 경우 등록할 수 없습니다.  생산관리팀에 연락 바랍니다.";
            this.lbl_Message.Dock = DockStyle.Fill;
            this.lbl_Message.FontSize = 14.25f;
            this.lbl_Message.FontStyle = FontStyle.Bold;
            this.lbl_Message.ForeColor = Color.Blue;
            this.lbl_Message.Location = new Point(2, 0x183);
            this.lbl_Message.Margin = new Padding(2);
            this.lbl_Message.Name = "lbl_Message";
            this.lbl_Message.Padding = new Padding(20, 0, 0, 0);
            this.lbl_Message.Size = new Size(0x301, 0x2c);
            this.lbl_Message.TabIndex = 0x35;
            this.lbl_Message.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_Message.Value = "품번이 없을 경우 등록할 수 없습니다.  생산관리팀에 연락 바랍니다.";
            this.tLabel12.BackColor = Color.FromArgb(0xc0, 0xff, 0xc0);
            this.tLabel12.BorderBackColor = Color.FromArgb(0xc0, 0xff, 0xc0);
            this.tLabel12.BorderBottom = true;
            this.tLabel12.BorderColor = SystemColors.ActiveBorder;
            this.tLabel12.BorderLeft = true;
            this.tLabel12.BorderRight = true;
            this.tLabel12.BorderTop = true;
            this.tLabel12.Caption = "신규 MES에 등록 할 롯트 정보";
            this.tLabel12.Dock = DockStyle.Fill;
            this.tLabel12.FontSize = 12f;
            this.tLabel12.FontStyle = FontStyle.Regular;
            this.tLabel12.Location = new Point(2, 180);
            this.tLabel12.Margin = new Padding(2, 0, 2, 0);
            this.tLabel12.Name = "tLabel12";
            this.tLabel12.Size = new Size(0x301, 0x19);
            this.tLabel12.TabIndex = 0x34;
            this.tLabel12.TextAlign = ContentAlignment.MiddleCenter;
            this.tLabel12.Value = "신규 MES에 등록 할 롯트 정보";
            this.tableLayoutPanel1.BackColor = Color.FromArgb(0xe0, 0xee, 0xf6);
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Location = new Point(3, 0xd0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel1.Size = new Size(0x2ff, 0xae);
            this.tableLayoutPanel1.TabIndex = 0x33;
            this.tableLayoutPanel3.BackColor = Color.FromArgb(0xff, 0xff, 0xc0);
            this.tableLayoutPanel3.ColumnCount = 4;
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.40491f));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 45.27813f));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 19.40491f));
            this.tableLayoutPanel3.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 15.91203f));
            this.tableLayoutPanel3.Controls.Add(this.cbo_LOC_NO, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.tButton1, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.tLabel9, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.lbl_LOT_QTY, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.lbl_LOT_NO, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.tLabel1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tLabel7, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.tLabel8, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel5, 1, 1);
            this.tableLayoutPanel3.Dock = DockStyle.Fill;
            this.tableLayoutPanel3.Location = new Point(0, 0);
            this.tableLayoutPanel3.Margin = new Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 4;
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 25.00062f));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 24.99813f));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 25.00062f));
            this.tableLayoutPanel3.RowStyles.Add(new RowStyle(SizeType.Percent, 25.00062f));
            this.tableLayoutPanel3.Size = new Size(0x2ff, 0xae);
            this.tableLayoutPanel3.TabIndex = 0;
            this.cbo_LOC_NO.BackColor = SystemColors.Window;
            this.cbo_LOC_NO.BorderBackColor = SystemColors.Window;
            this.cbo_LOC_NO.BorderBottom = true;
            this.cbo_LOC_NO.BorderColor = SystemColors.ActiveBorder;
            this.cbo_LOC_NO.BorderLeft = true;
            this.cbo_LOC_NO.BorderRight = false;
            this.cbo_LOC_NO.BorderTop = true;
            this.cbo_LOC_NO.Caption = "";
            this.cbo_LOC_NO.DisplayCaption = "Code Name";
            this.cbo_LOC_NO.DisplayMember = "CODE_NM";
            this.cbo_LOC_NO.Dock = DockStyle.Fill;
            this.cbo_LOC_NO.FontSize = 14.25f;
            this.cbo_LOC_NO.FontStyle = FontStyle.Regular;
            this.cbo_LOC_NO.Location = new Point(0x97, 0x84);
            this.cbo_LOC_NO.Name = "cbo_LOC_NO";
            this.cbo_LOC_NO.SelectedIndex = -1;
            this.cbo_LOC_NO.SelectedText = "";
            this.cbo_LOC_NO.SelectionLength = 0;
            this.cbo_LOC_NO.SelectionStart = 0;
            this.cbo_LOC_NO.Size = new Size(0x155, 0x27);
            this.cbo_LOC_NO.TabIndex = 0xaf;
            this.cbo_LOC_NO.TextAlign = HorizontalAlignment.Left;
            this.cbo_LOC_NO.Value = "";
            this.cbo_LOC_NO.ValueCaption = "Code";
            this.cbo_LOC_NO.ValueMember = "CODE_ID";
            this.cbo_LOC_NO.ValueName = "";
            this.tButton1.BackColor = SystemColors.Control;
            this.tButton1.BorderBackColor = SystemColors.Control;
            this.tButton1.BorderBottom = true;
            this.tButton1.BorderColor = SystemColors.Control;
            this.tButton1.BorderLeft = true;
            this.tButton1.BorderRight = true;
            this.tButton1.BorderTop = true;
            this.tButton1.BorderWidth = 0;
            this.tButton1.ButtonSelected = false;
            this.tButton1.Caption = "품번변경";
            this.tButton1.Dock = DockStyle.Fill;
            this.tButton1.Font = new Font("맑은 고딕", 14.25f);
            this.tButton1.FontSize = 14.25f;
            this.tButton1.FontStyle = FontStyle.Regular;
            this.tButton1.ForeColor = Color.Black;
            this.tButton1.IConImage1 = null;
            this.tButton1.IConImage2 = null;
            this.tButton1.IConViewFlag = false;
            this.tButton1.ImageButton = (Image)manager.GetObject("tButton1.ImageButton");
            this.tButton1.ImageButtonViewFlag = false;
            this.tButton1.Location = new Point(0x286, 0x2e);
            this.tButton1.Name = "tButton1";
            this.tButton1.Padding = new Padding(1);
            this.tButton1.SelectedWidth = 3;
            this.tButton1.Size = new Size(0x76, 0x25);
            this.tButton1.TabIndex = 0xae;
            this.tButton1.TextAlign = ContentAlignment.MiddleCenter;
            this.tButton1.ButtonClick += new EventHandler(this.tButton1_ButtonClick);
            this.tLabel9.BackColor = Color.FromArgb(0xfb, 230, 0xe5);
            this.tLabel9.BorderBackColor = Color.FromArgb(0xfb, 230, 0xe5);
            this.tLabel9.BorderBottom = true;
            this.tLabel9.BorderColor = SystemColors.ActiveBorder;
            this.tLabel9.BorderLeft = true;
            this.tLabel9.BorderRight = true;
            this.tLabel9.BorderTop = true;
            this.tLabel9.Caption = "창고";
            this.tLabel9.Dock = DockStyle.Fill;
            this.tLabel9.FontSize = 14.25f;
            this.tLabel9.FontStyle = FontStyle.Regular;
            this.tLabel9.Location = new Point(2, 0x83);
            this.tLabel9.Margin = new Padding(2);
            this.tLabel9.Name = "tLabel9";
            this.tLabel9.Size = new Size(0x8c, 0x29);
            this.tLabel9.TabIndex = 0x1a;
            this.tLabel9.TextAlign = ContentAlignment.MiddleCenter;
            this.tLabel9.Value = "창고";
            this.lbl_LOT_QTY.BackColor = Color.White;
            this.lbl_LOT_QTY.BorderBackColor = Color.White;
            this.lbl_LOT_QTY.BorderBottom = true;
            this.lbl_LOT_QTY.BorderColor = SystemColors.ActiveBorder;
            this.lbl_LOT_QTY.BorderLeft = true;
            this.lbl_LOT_QTY.BorderRight = true;
            this.lbl_LOT_QTY.BorderTop = true;
            this.lbl_LOT_QTY.Caption = "0";
            this.lbl_LOT_QTY.Dock = DockStyle.Fill;
            this.lbl_LOT_QTY.FontSize = 14.25f;
            this.lbl_LOT_QTY.FontStyle = FontStyle.Regular;
            this.lbl_LOT_QTY.Location = new Point(150, 0x58);
            this.lbl_LOT_QTY.Margin = new Padding(2);
            this.lbl_LOT_QTY.Name = "lbl_LOT_QTY";
            this.lbl_LOT_QTY.Size = new Size(0x157, 0x27);
            this.lbl_LOT_QTY.TabIndex = 0x16;
            this.lbl_LOT_QTY.TextAlign = ContentAlignment.MiddleCenter;
            this.lbl_LOT_QTY.Value = "0";
            this.lbl_LOT_NO.BackColor = Color.White;
            this.lbl_LOT_NO.BorderBackColor = Color.White;
            this.lbl_LOT_NO.BorderBottom = true;
            this.lbl_LOT_NO.BorderColor = SystemColors.ActiveBorder;
            this.lbl_LOT_NO.BorderLeft = true;
            this.lbl_LOT_NO.BorderRight = true;
            this.lbl_LOT_NO.BorderTop = true;
            this.lbl_LOT_NO.Caption = "";
            this.lbl_LOT_NO.Dock = DockStyle.Fill;
            this.lbl_LOT_NO.FontSize = 14.25f;
            this.lbl_LOT_NO.FontStyle = FontStyle.Bold;
            this.lbl_LOT_NO.ForeColor = Color.Blue;
            this.lbl_LOT_NO.Location = new Point(150, 2);
            this.lbl_LOT_NO.Margin = new Padding(2);
            this.lbl_LOT_NO.Name = "lbl_LOT_NO";
            this.lbl_LOT_NO.Size = new Size(0x157, 0x27);
            this.lbl_LOT_NO.TabIndex = 0x15;
            this.lbl_LOT_NO.TextAlign = ContentAlignment.MiddleCenter;
            this.lbl_LOT_NO.Value = "";
            this.tLabel1.BackColor = Color.FromArgb(0xfb, 230, 0xe5);
            this.tLabel1.BorderBackColor = Color.FromArgb(0xfb, 230, 0xe5);
            this.tLabel1.BorderBottom = true;
            this.tLabel1.BorderColor = SystemColors.ActiveBorder;
            this.tLabel1.BorderLeft = true;
            this.tLabel1.BorderRight = true;
            this.tLabel1.BorderTop = true;
            this.tLabel1.Caption = "스캔한 롯트";
            this.tLabel1.Dock = DockStyle.Fill;
            this.tLabel1.FontSize = 14.25f;
            this.tLabel1.FontStyle = FontStyle.Regular;
            this.tLabel1.Location = new Point(2, 2);
            this.tLabel1.Margin = new Padding(2);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new Size(0x8c, 0x27);
            this.tLabel1.TabIndex = 20;
            this.tLabel1.TextAlign = ContentAlignment.MiddleCenter;
            this.tLabel1.Value = "스캔한 롯트";
            this.tLabel7.BackColor = Color.FromArgb(0xfb, 230, 0xe5);
            this.tLabel7.BorderBackColor = Color.FromArgb(0xfb, 230, 0xe5);
            this.tLabel7.BorderBottom = true;
            this.tLabel7.BorderColor = SystemColors.ActiveBorder;
            this.tLabel7.BorderLeft = true;
            this.tLabel7.BorderRight = true;
            this.tLabel7.BorderTop = true;
            this.tLabel7.Caption = "최초 롯트수량";
            this.tLabel7.Dock = DockStyle.Fill;
            this.tLabel7.FontSize = 14.25f;
            this.tLabel7.FontStyle = FontStyle.Regular;
            this.tLabel7.Location = new Point(2, 0x58);
            this.tLabel7.Margin = new Padding(2);
            this.tLabel7.Name = "tLabel7";
            this.tLabel7.Size = new Size(0x8c, 0x27);
            this.tLabel7.TabIndex = 11;
            this.tLabel7.TextAlign = ContentAlignment.MiddleCenter;
            this.tLabel7.Value = "최초 롯트수량";
            this.tLabel8.BackColor = Color.FromArgb(0xfb, 230, 0xe5);
            this.tLabel8.BorderBackColor = Color.FromArgb(0xfb, 230, 0xe5);
            this.tLabel8.BorderBottom = true;
            this.tLabel8.BorderColor = SystemColors.ActiveBorder;
            this.tLabel8.BorderLeft = true;
            this.tLabel8.BorderRight = true;
            this.tLabel8.BorderTop = true;
            this.tLabel8.Caption = "품번";
            this.tLabel8.Dock = DockStyle.Fill;
            this.tLabel8.FontSize = 14.25f;
            this.tLabel8.FontStyle = FontStyle.Regular;
            this.tLabel8.Location = new Point(2, 0x2d);
            this.tLabel8.Margin = new Padding(2);
            this.tLabel8.Name = "tLabel8";
            this.tLabel8.Size = new Size(0x8c, 0x27);
            this.tLabel8.TabIndex = 8;
            this.tLabel8.TextAlign = ContentAlignment.MiddleCenter;
            this.tLabel8.Value = "품번";
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel3.SetColumnSpan(this.tableLayoutPanel5, 2);
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 40f));
            this.tableLayoutPanel5.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 60f));
            this.tableLayoutPanel5.Controls.Add(this.lbl_ITEM_NM, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.lbl_ITEM_CD, 0, 0);
            this.tableLayoutPanel5.Dock = DockStyle.Fill;
            this.tableLayoutPanel5.Location = new Point(150, 0x2d);
            this.tableLayoutPanel5.Margin = new Padding(2);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.tableLayoutPanel5.RowStyles.Add(new RowStyle(SizeType.Absolute, 39f));
            this.tableLayoutPanel5.Size = new Size(0x1eb, 0x27);
            this.tableLayoutPanel5.TabIndex = 30;
            this.lbl_ITEM_NM.BackColor = Color.White;
            this.lbl_ITEM_NM.BorderBackColor = Color.White;
            this.lbl_ITEM_NM.BorderBottom = true;
            this.lbl_ITEM_NM.BorderColor = SystemColors.ActiveBorder;
            this.lbl_ITEM_NM.BorderLeft = false;
            this.lbl_ITEM_NM.BorderRight = true;
            this.lbl_ITEM_NM.BorderTop = true;
            this.lbl_ITEM_NM.Caption = "";
            this.lbl_ITEM_NM.Dock = DockStyle.Fill;
            this.lbl_ITEM_NM.FontSize = 14.25f;
            this.lbl_ITEM_NM.FontStyle = FontStyle.Regular;
            this.lbl_ITEM_NM.Location = new Point(0xc4, 0);
            this.lbl_ITEM_NM.Margin = new Padding(0);
            this.lbl_ITEM_NM.Name = "lbl_ITEM_NM";
            this.lbl_ITEM_NM.Size = new Size(0x127, 0x27);
            this.lbl_ITEM_NM.TabIndex = 0x17;
            this.lbl_ITEM_NM.TextAlign = ContentAlignment.MiddleCenter;
            this.lbl_ITEM_NM.Value = "";
            this.lbl_ITEM_CD.BackColor = Color.White;
            this.lbl_ITEM_CD.BorderBackColor = Color.White;
            this.lbl_ITEM_CD.BorderBottom = true;
            this.lbl_ITEM_CD.BorderColor = SystemColors.ActiveBorder;
            this.lbl_ITEM_CD.BorderLeft = true;
            this.lbl_ITEM_CD.BorderRight = true;
            this.lbl_ITEM_CD.BorderTop = true;
            this.lbl_ITEM_CD.Caption = "";
            this.lbl_ITEM_CD.Dock = DockStyle.Fill;
            this.lbl_ITEM_CD.FontSize = 14.25f;
            this.lbl_ITEM_CD.FontStyle = FontStyle.Bold;
            this.lbl_ITEM_CD.Location = new Point(0, 0);
            this.lbl_ITEM_CD.Margin = new Padding(0);
            this.lbl_ITEM_CD.Name = "lbl_ITEM_CD";
            this.lbl_ITEM_CD.Size = new Size(0xc4, 0x27);
            this.lbl_ITEM_CD.TabIndex = 0x16;
            this.lbl_ITEM_CD.TextAlign = ContentAlignment.MiddleCenter;
            this.lbl_ITEM_CD.Value = "";
            this.Panel_Cmd.BackColor = Color.FromArgb(0xe0, 0xee, 0xf6);
            this.Panel_Cmd.ColumnCount = 3;
            this.Panel_Cmd.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            this.Panel_Cmd.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            this.Panel_Cmd.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.33333f));
            this.Panel_Cmd.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.Panel_Cmd.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20f));
            this.Panel_Cmd.Controls.Add(this.btn_Submit, 1, 0);
            this.Panel_Cmd.Controls.Add(this.btn_Cencel, 2, 0);
            this.Panel_Cmd.Dock = DockStyle.Fill;
            this.Panel_Cmd.Location = new Point(0, 0x1b1);
            this.Panel_Cmd.Margin = new Padding(0);
            this.Panel_Cmd.Name = "Panel_Cmd";
            this.Panel_Cmd.RowCount = 1;
            this.Panel_Cmd.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.Panel_Cmd.Size = new Size(0x305, 60);
            this.Panel_Cmd.TabIndex = 0x32;
            this.btn_Submit.BackColor = SystemColors.Control;
            this.btn_Submit.BorderBackColor = SystemColors.Control;
            this.btn_Submit.BorderBottom = true;
            this.btn_Submit.BorderColor = SystemColors.Control;
            this.btn_Submit.BorderLeft = true;
            this.btn_Submit.BorderRight = true;
            this.btn_Submit.BorderTop = true;
            this.btn_Submit.BorderWidth = 0;
            this.btn_Submit.ButtonSelected = false;
            this.btn_Submit.Caption = "롯트번호 등록";
            this.btn_Submit.Dock = DockStyle.Fill;
            this.btn_Submit.Enabled = false;
            this.btn_Submit.Font = new Font("맑은 고딕", 14.25f);
            this.btn_Submit.FontSize = 14.25f;
            this.btn_Submit.FontStyle = FontStyle.Regular;
            this.btn_Submit.ForeColor = Color.Blue;
            this.btn_Submit.IConImage1 = null;
            this.btn_Submit.IConImage2 = null;
            this.btn_Submit.IConViewFlag = false;
            this.btn_Submit.ImageButton = (Image)manager.GetObject("btn_Submit.ImageButton");
            this.btn_Submit.ImageButtonViewFlag = false;
            this.btn_Submit.Location = new Point(0x104, 3);
            this.btn_Submit.Name = "btn_Submit";
            this.btn_Submit.Padding = new Padding(1);
            this.btn_Submit.SelectedWidth = 3;
            this.btn_Submit.Size = new Size(0xfb, 0x36);
            this.btn_Submit.TabIndex = 0xad;
            this.btn_Submit.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_Submit.ButtonClick += new EventHandler(this.btn_Submit_ButtonClick);
            this.btn_Cencel.BackColor = SystemColors.Control;
            this.btn_Cencel.BorderBackColor = SystemColors.Control;
            this.btn_Cencel.BorderBottom = true;
            this.btn_Cencel.BorderColor = SystemColors.Control;
            this.btn_Cencel.BorderLeft = true;
            this.btn_Cencel.BorderRight = true;
            this.btn_Cencel.BorderTop = true;
            this.btn_Cencel.BorderWidth = 0;
            this.btn_Cencel.ButtonSelected = false;
            this.btn_Cencel.Caption = "취소";
            this.btn_Cencel.Dock = DockStyle.Fill;
            this.btn_Cencel.Font = new Font("맑은 고딕", 14.25f);
            this.btn_Cencel.FontSize = 14.25f;
            this.btn_Cencel.FontStyle = FontStyle.Regular;
            this.btn_Cencel.ForeColor = Color.Black;
            this.btn_Cencel.IConImage1 = null;
            this.btn_Cencel.IConImage2 = null;
            this.btn_Cencel.IConViewFlag = false;
            this.btn_Cencel.ImageButton = (Image)manager.GetObject("btn_Cencel.ImageButton");
            this.btn_Cencel.ImageButtonViewFlag = false;
            this.btn_Cencel.Location = new Point(0x205, 3);
            this.btn_Cencel.Name = "btn_Cencel";
            this.btn_Cencel.Padding = new Padding(1);
            this.btn_Cencel.SelectedWidth = 3;
            this.btn_Cencel.Size = new Size(0xfd, 0x36);
            this.btn_Cencel.TabIndex = 0xaf;
            this.btn_Cencel.TextAlign = ContentAlignment.MiddleCenter;
            this.btn_Cencel.ButtonClick += new EventHandler(this.btn_Cencel_ButtonClick);
            this.Panel_Doc_S11.BackColor = Color.FromArgb(0xe0, 0xee, 0xf6);
            this.Panel_Doc_S11.ColumnCount = 1;
            this.Panel_Doc_S11.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.Panel_Doc_S11.Controls.Add(this.Panel_Doc_S111, 0, 0);
            this.Panel_Doc_S11.Dock = DockStyle.Fill;
            this.Panel_Doc_S11.Location = new Point(3, 3);
            this.Panel_Doc_S11.Name = "Panel_Doc_S11";
            this.Panel_Doc_S11.RowCount = 1;
            this.Panel_Doc_S11.RowStyles.Add(new RowStyle(SizeType.Percent, 100f));
            this.Panel_Doc_S11.Size = new Size(0x2ff, 0xae);
            this.Panel_Doc_S11.TabIndex = 0x31;
            this.Panel_Doc_S111.BackColor = Color.FromArgb(0xff, 0xff, 0xc0);
            this.Panel_Doc_S111.ColumnCount = 1;
            this.Panel_Doc_S111.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f));
            this.Panel_Doc_S111.Controls.Add(this.tLabel5, 0, 0);
            this.Panel_Doc_S111.Controls.Add(this.lbl_Message2, 0, 2);
            this.Panel_Doc_S111.Controls.Add(this.lbl_Message3, 0, 3);
            this.Panel_Doc_S111.Controls.Add(this.lbl_Message1, 0, 1);
            this.Panel_Doc_S111.Dock = DockStyle.Fill;
            this.Panel_Doc_S111.Location = new Point(0, 0);
            this.Panel_Doc_S111.Margin = new Padding(0);
            this.Panel_Doc_S111.Name = "Panel_Doc_S111";
            this.Panel_Doc_S111.RowCount = 5;
            this.Panel_Doc_S111.RowStyles.Add(new RowStyle(SizeType.Absolute, 28f));
            this.Panel_Doc_S111.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33333f));
            this.Panel_Doc_S111.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33334f));
            this.Panel_Doc_S111.RowStyles.Add(new RowStyle(SizeType.Percent, 33.33334f));
            this.Panel_Doc_S111.RowStyles.Add(new RowStyle(SizeType.Absolute, 20f));
            this.Panel_Doc_S111.Size = new Size(0x2ff, 0xae);
            this.Panel_Doc_S111.TabIndex = 0;
            this.tLabel5.BackColor = Color.FromArgb(0xc0, 0xff, 0xc0);
            this.tLabel5.BorderBackColor = Color.FromArgb(0xc0, 0xff, 0xc0);
            this.tLabel5.BorderBottom = true;
            this.tLabel5.BorderColor = SystemColors.ActiveBorder;
            this.tLabel5.BorderLeft = true;
            this.tLabel5.BorderRight = true;
            this.tLabel5.BorderTop = true;
            this.tLabel5.Caption = "도움말";
            this.tLabel5.Dock = DockStyle.Fill;
            this.tLabel5.FontSize = 12f;
            this.tLabel5.FontStyle = FontStyle.Regular;
            this.tLabel5.Location = new Point(2, 0);
            this.tLabel5.Margin = new Padding(2, 0, 2, 0);
            this.tLabel5.Name = "tLabel5";
            this.tLabel5.Size = new Size(0x2fb, 0x1c);
            this.tLabel5.TabIndex = 0x32;
            this.tLabel5.TextAlign = ContentAlignment.MiddleCenter;
            this.tLabel5.Value = "도움말";
            this.lbl_Message2.BackColor = Color.FromArgb(0xff, 0xff, 0xc0);
            this.lbl_Message2.BorderBackColor = Color.FromArgb(0xff, 0xff, 0xc0);
            this.lbl_Message2.BorderBottom = false;
            this.lbl_Message2.BorderColor = SystemColors.ActiveBorder;
            this.lbl_Message2.BorderLeft = false;
            this.lbl_Message2.BorderRight = false;
            this.lbl_Message2.BorderTop = false;
            this.lbl_Message2.Caption = "아래 정보를 확인 후 '롯트번호 등록' 버튼을 눌러 등록하세요";
            this.lbl_Message2.Dock = DockStyle.Fill;
            this.lbl_Message2.FontSize = 14.25f;
            this.lbl_Message2.FontStyle = FontStyle.Regular;
            this.lbl_Message2.ForeColor = Color.Blue;
            this.lbl_Message2.Location = new Point(2, 0x47);
            this.lbl_Message2.Margin = new Padding(2);
            this.lbl_Message2.Name = "lbl_Message2";
            this.lbl_Message2.Padding = new Padding(20, 0, 0, 0);
            this.lbl_Message2.Size = new Size(0x2fb, 0x26);
            this.lbl_Message2.TabIndex = 0x20;
            this.lbl_Message2.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_Message2.Value = "아래 정보를 확인 후 '롯트번호 등록' 버튼을 눌러 등록하세요";
            this.lbl_Message3.BackColor = Color.FromArgb(0xff, 0xff, 0xc0);
            this.lbl_Message3.BorderBackColor = Color.FromArgb(0xff, 0xff, 0xc0);
            this.lbl_Message3.BorderBottom = false;
            this.lbl_Message3.BorderColor = SystemColors.ActiveBorder;
            this.lbl_Message3.BorderLeft = false;
            this.lbl_Message3.BorderRight = false;
            this.lbl_Message3.BorderTop = false;
            this.lbl_Message3.Caption = "롯트번호 등록 후 수량 조정 할 수 있습니다.";
            this.lbl_Message3.Dock = DockStyle.Fill;
            this.lbl_Message3.FontSize = 14.25f;
            this.lbl_Message3.FontStyle = FontStyle.Regular;
            this.lbl_Message3.ForeColor = Color.Blue;
            this.lbl_Message3.Location = new Point(2, 0x71);
            this.lbl_Message3.Margin = new Padding(2);
            this.lbl_Message3.Name = "lbl_Message3";
            this.lbl_Message3.Padding = new Padding(20, 0, 0, 0);
            this.lbl_Message3.Size = new Size(0x2fb, 0x26);
            this.lbl_Message3.TabIndex = 0x1f;
            this.lbl_Message3.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_Message3.Value = "롯트번호 등록 후 수량 조정 할 수 있습니다.";
            this.lbl_Message1.BackColor = Color.FromArgb(0xff, 0xff, 0xc0);
            this.lbl_Message1.BorderBackColor = Color.FromArgb(0xff, 0xff, 0xc0);
            this.lbl_Message1.BorderBottom = false;
            this.lbl_Message1.BorderColor = SystemColors.ActiveBorder;
            this.lbl_Message1.BorderLeft = false;
            this.lbl_Message1.BorderRight = false;
            this.lbl_Message1.BorderTop = false;
            this.lbl_Message1.Caption = "누락된 이전 MES 롯트정보를 신규 MES 에 등록해야 합니다. ";
            this.lbl_Message1.Dock = DockStyle.Fill;
            this.lbl_Message1.FontSize = 14.25f;
            this.lbl_Message1.FontStyle = FontStyle.Regular;
            this.lbl_Message1.ForeColor = Color.Blue;
            this.lbl_Message1.Location = new Point(2, 30);
            this.lbl_Message1.Margin = new Padding(2);
            this.lbl_Message1.Name = "lbl_Message1";
            this.lbl_Message1.Padding = new Padding(20, 0, 0, 0);
            this.lbl_Message1.Size = new Size(0x2fb, 0x25);
            this.lbl_Message1.TabIndex = 30;
            this.lbl_Message1.TextAlign = ContentAlignment.MiddleLeft;
            this.lbl_Message1.Value = "누락된 이전 MES 롯트정보를 신규 MES 에 등록해야 합니다. ";
            this.windowsForm1.BorderColor = Color.DarkOrange;
            this.windowsForm1.BorderWidth = 5;
            this.windowsForm1.Caption = "롯트정보 등록";
            this.windowsForm1.Close_Visible = true;
            this.windowsForm1.Dock = DockStyle.Fill;
            this.windowsForm1.Font = new Font("맑은 고딕", 22f, FontStyle.Bold);
            this.windowsForm1.ForeColor = Color.White;
            this.windowsForm1.Location = new Point(0, 0);
            this.windowsForm1.Margin = new Padding(0);
            this.windowsForm1.Name = "windowsForm1";
            this.windowsForm1.Size = new Size(0x30f, 0x231);
            this.windowsForm1.TabIndex = 9;
            this.windowsForm1.TextAlign = ContentAlignment.MiddleLeft;
            this.windowsForm1.Title_Height = 50;
            this.windowsForm1.Title_Icon = null;
            this.windowsForm1.Title_Visible = true;
            this.windowsForm1.CloseClick += new EventHandler(this.windowsForm1_CloseClick);
            base.AutoScaleDimensions = new SizeF(7f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x30f, 0x235);
            base.Controls.Add(this.Panel_Doc_s1);
            base.Controls.Add(this.windowsForm1);
            base.FormBorderStyle = FormBorderStyle.None;
            base.Name = "POP_P0210P2";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "POP_P0210P2";
            base.Activated += new EventHandler(this.POP_P0210P2_Activated);
            base.Deactivate += new EventHandler(this.POP_P0210P2_Deactivate);
            base.Load += new EventHandler(this.Form_Load);
            this.Panel_Doc_s1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.Panel_Cmd.ResumeLayout(false);
            this.Panel_Doc_S11.ResumeLayout(false);
            this.Panel_Doc_S111.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Switches between the wait cursor and the default cursor. It then pumps pending window
        /// messages so the cursor change shows before the blocking database call.
        /// </summary>
        private void LoadingForm(bool bVisible)
        {
            Cursor.Current = bVisible ? Cursors.WaitCursor : Cursors.Default;
            Application.DoEvents();
        }

        /// <summary>
        /// An orange border marks the dialog as the active window.
        /// </summary>
        private void POP_P0210P2_Activated(object sender, System.EventArgs e)
        {
            this.windowsForm1.BorderColor = Color.DarkOrange;
        }

        /// <summary>
        /// The border turns gray while another window has focus.
        /// </summary>
        private void POP_P0210P2_Deactivate(object sender, System.EventArgs e)
        {
            this.windowsForm1.BorderColor = Color.Gray;
        }

        /// <summary>
        /// Copies row 0 of PassData into the labels and fields, which requires the LOT_NO, ITEM_CD,
        /// ITEM_NM, PLANT_CD, WC_MGR, WORKER_ID and LOT_QTY columns. A DBNull value becomes an
        /// empty string through ToString, and CheckLotCreate then treats that field as missing.
        /// </summary>
        protected void SetLocalDefaultValue()
        {
            if (this.sResultData == null)
            {
                return;
            }
            this.lbl_LOT_NO.Value = this.sResultData.Tables["PassData"].Rows[0]["LOT_NO"].ToString();
            this.lbl_ITEM_CD.Value = this.sResultData.Tables["PassData"].Rows[0]["ITEM_CD"].ToString();
            this.lbl_ITEM_NM.Value = this.sResultData.Tables["PassData"].Rows[0]["ITEM_NM"].ToString();
            this.sPLANT_CD = this.sResultData.Tables["PassData"].Rows[0]["PLANT_CD"].ToString();
            this.sWC_MGR = this.sResultData.Tables["PassData"].Rows[0]["WC_MGR"].ToString();
            this.sWORKER_ID = this.sResultData.Tables["PassData"].Rows[0]["WORKER_ID"].ToString();
            this.lbl_LOT_QTY.Value = this.sResultData.Tables["PassData"].Rows[0]["LOT_QTY"].ToString();
        }

        /// <summary>
        /// Call this after ResultData and MainForm are set and before ShowDialog. Otherwise the
        /// labels are empty, the combo is unbound and submit stays disabled.
        /// </summary>
        public void Start()
        {
            this.initControl();
            this.InitData();
        }

        /// <summary>
        /// Sends the plant and the current item code to POP_ITEM in a one-row PassData table, with
        /// an empty name. On OK it reads row 0 of the child's "Result" table for the new code and
        /// name, then re-validates so the submit state follows the choice. The child is disposed
        /// after either outcome.
        /// </summary>
        private void tButton1_ButtonClick(object sender, System.EventArgs e)
        {
            POP_ITEM _item = new POP_ITEM();
            DataTable table = new DataTable("PassData");
            table.Columns.Add("PLANT_CD");
            table.Columns.Add("ITEM_CD");
            table.Columns.Add("ITEM_NM");
            table.Rows.Add(new object[0]);
            table.Rows[0]["PLANT_CD"] = this.sPLANT_CD;
            table.Rows[0]["ITEM_CD"] = this.lbl_ITEM_CD.Value;
            table.Rows[0]["ITEM_NM"] = "";
            _item.ResultData.Tables.Add(table);
            _item.MainForm = this.MainForm;
            _item.Start();
            DialogResult result = _item.ShowDialog();
            if (result == DialogResult.OK)
            {
                this.lbl_ITEM_CD.Value = _item.ResultData.Tables["Result"].Rows[0]["ITEM_CD"].ToString();
                this.lbl_ITEM_NM.Value = _item.ResultData.Tables["Result"].Rows[0]["ITEM_NM"].ToString();
                this.CheckLotCreate();
            }
            _item.Dispose();
        }

        /// <summary>
        /// The title-bar close acts the same as the cancel button.
        /// </summary>
        private void windowsForm1_CloseClick(object sender, System.EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// The form used for database access. It is passed on to POP_ITEM when the item is changed.
        /// </summary>
        [Category("시작변수"), Description("파라메터 전달 및 결과값 반환을 위해 사용합니다.")]
        public System.Windows.Forms.Form MainForm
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

        /// <summary>
        /// An empty ID falls back to the runtime type name. For this class that gives
        /// "MES_APP_P02.POP_P0210P2".
        /// </summary>
        [Category("시작변수"), Description("프로그램 메뉴 ID 입니다.")]
        public string PROGRAM_ID
        {
            get
            {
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

        /// <summary>
        /// Always returns the runtime type's full name.
        /// </summary>
        [Category("시작변수"), Description("프로그램 Type 입니다.")]
        public string PROGRAM_TYPE
        {
            get
            {
                return base.GetType().ToString();
            }
        }

        /// <summary>
        /// Before Start, the caller supplies the "PassData" table here. The dialog itself adds no
        /// result table to it.
        /// </summary>
        [Category("시작변수"), Description("파라메터 전달 및 결과값 반환을 위해 사용합니다.")]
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
    }
}
