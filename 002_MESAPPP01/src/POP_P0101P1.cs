/*
 * Modal WinForms popup that scans returned-material lots and queues them in Grid1 with an editable
 * return quantity. It then posts each queued lot into a chosen warehouse location and prints a
 * barcode label for every lot that posts. A caller fills ResultData with a PassData table, sets
 * MainForm and calls Start(), which reads plant, work-center manager and worker from that table
 * before the combo queries that depend on them run. Each scan goes through DBQuery, which looks
 * the lot up, rejects duplicates and lots already in the target location, and inserts the result
 * at the top of Grid1. Submitting sends one move command per row not yet marked 완료, stamps each
 * row 완료 or 실패, and closes with DialogResult.OK only when every pending row posted; printing fills
 * alBarcode from a label query and draws one label per page from it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using PririRix;
using nsGlobal = PririRix.nsGlobal;
using nsFuncUtil;
using nsUsrFunction;

namespace MES_APP_P01
{
    /// <summary>
    /// POP_P0101P1에 대한 요약 설명입니다.
    /// </summary>
    public class POP_P0101P1 : System.Windows.Forms.Form
    {
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TableLayoutPanel Panel_Doc_s1;
        private System.Windows.Forms.TableLayoutPanel Panel_Cmd;
        private BranoVia.TButton btn_Next;
        private BranoVia.TButton btn_Before;
        private BranoVia.TButton btn_Submit;
        private BranoVia.TButton btn_Cencel;
        private System.Windows.Forms.TableLayoutPanel Panel_Doc_S12;
        private System.Windows.Forms.TableLayoutPanel Panel_Doc_S121;
        private BranoVia.TLabel tLabel14;
        private System.Windows.Forms.DataGridView Grid1;
        private System.Windows.Forms.TableLayoutPanel Panel_Doc_S11;
        private System.Windows.Forms.TableLayoutPanel Panel_Doc_S112;
        private System.Windows.Forms.TableLayoutPanel Panel_Doc_S111;
        private BranoVia.TLabel tLabel4;
        private BranoVia.TLabel tLabel3;
        private BranoVia.TCombo cboSL_CD_TO;
        private BranoVia.TLabel tLabel5;
        private BranoVia.TLabel tLabel2;
        private BranoVia.TOpenCombo opn_LOT_SCAN;
        private BranoVia.WindowsForm windowsForm1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private BranoVia.TLabel lbl_INV_QTY;
        private BranoVia.TLabel lbl_LOT_QTY;
        private BranoVia.TLabel lbl_LOT_NO;
        private BranoVia.TLabel tLabel1;
        private BranoVia.TLabel tLabel6;
        private BranoVia.TLabel tLabel7;
        private BranoVia.TLabel tLabel8;
        private BranoVia.TOpenPopup opn_ITEM_CD;
        private BranoVia.TCombo cboWorker;
        private BranoVia.TLabel tLabel12;
        private BranoVia.TOpenCombo opn_REAL_RETURN_QTY;
        private BranoVia.TLabel tLabel9;
        private BranoVia.TOpenCombo opn_REASON_CD;
        private BranoVia.TLabel tLabel11;
        private BranoVia.TLabel lbl_EDIT_QTY;
        private BranoVia.TButton btn_RowCancel;
        private BranoVia.TLabel lbl_Message;
        private PrintDialog printDialog1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private BranoVia.TButton btn_ScanCancel;

        /// <summary>
        /// Holds one Hashtable of label fields per row returned by LabelPrint_Work_Lot_RetriveData;
        /// Barcode_Print reads it by nCurrentIndex, one entry per printed page, and it is cleared
        /// before each refill.
        /// </summary>
        private System.Collections.ArrayList alBarcode = new System.Collections.ArrayList();
        // 글로벌 변수 선언
        private PririRix.nsGlobal.Global global = new nsGlobal.Global();

        /// <summary>
        /// Delimiters of the command strings sent through FuncUtil.ExcuteSql: PARAM_SEP separates
        /// items inside a section and GROUP_SEP ends a section, as DBSave_Move_Save and
        /// LabelPrint_Save lay them out.
        /// </summary>
        private const char PARAM_SEP = '\u0008';
        private const char GROUP_SEP = '\u0004';

        /// <summary>
        /// Plant and work-center manager codes come from the PassData row in SetLocalDefaultValue;
        /// every query here sends sPLANT_CD, and the combo queries and the label layout also depend
        /// on sWC_MGR.
        /// </summary>
        private string sPLANT_CD = "";
        private string sWC_MGR = "";
        private string sWC_CD = "";
        /// <summary>
        /// User id sent with each move command; starts as POPUSER and is replaced by the worker
        /// combo's value whenever its selection changes.
        /// </summary>
        private string sUSER_ID = "POPUSER";
        /// <summary>
        /// Worker code taken from PassData; InitData uses it to preselect cboWorker.
        /// </summary>
        private string sWORKER_CD = "";

        private bool sLoading      = true;
        /// <summary>
        /// Input from the caller: it must hold a PassData table whose first row has PLANT_CD,
        /// WC_MGR and WORKER_CD before Start() is called.
        /// </summary>
        private DataSet sResultData = new DataSet();
        private string sPROGRAM_ID  = "";
        /// <summary>
        /// Set true by Label_Print before printing; Barcode_Print advances through alBarcode only
        /// while it is true, otherwise it prints the current label once and resets the index.
        /// </summary>
        private bool bSelectedPrinted;
        string[] ArrayColumns = new string[] {};
        private System.Windows.Forms.Form sMainForm = null;
        /// <summary>
        /// Millimetre offsets added to every coordinate in BarcodePrint_1030; both are set back to
        /// 0 at the start of each label.
        /// </summary>
        private float XGab = 0;
        private float YGab = 0;
        /// <summary>
        /// Index into alBarcode of the label to draw on the next PrintPage; reset to 0 when label
        /// data is reloaded and after the last page.
        /// </summary>
        private int nCurrentIndex = 0;

        /// <summary>
        /// Hashtable keys for the label data built in LabelPrint_Work_Lot_RetriveData and read in
        /// BarcodePrint_1030; quantity, workplace, dates and operator are stored under literal keys
        /// instead of these constants.
        /// </summary>
        public struct barcode_COLUMN
        {
            public const string LOT_NO               = "LOT_NO";
            public const string ITEM_CD              = "ITEM_CD";
            public const string ITEM_NM              = "ITEM_NM";
            public const string PROD_QTY             = "PROD_QTY";
            public const string BAD_QTY              = "BAD_QTY";
            public const string REAL_END_DT          = "REAL_END_DT";
            public const string FACILITY_CD          = "FACILITY_CD";
            public const string FACILITY_NM          = "FACILITY_NM";
            public const string EMP_DESC             = "EMP_DESC";
            public const string ERROR_NM             = "ERROR_NM";
            public const string REPRINT_FLAG         = "REPRINT_FLAG";
            public const string LIMIT_DT             = "LIMIT_DT";
            public const string WC_NM                = "WC_NM";
        }   
        /// <summary>
        /// Names of the Grid1 columns created in InitSpreadSheet; the duplicate-lot check uses
        /// LOT_NO from here, while the rest of the code spells the names as literals.
        /// </summary>
        public struct grid1_COLUMN
        {
            public const string SAVE_FLAG            = "SAVE_FLAG";
            public const string ITEM_CD              = "ITEM_CD";
            public const string ITEM_NM              = "ITEM_NM";
            public const string LOC_NO               = "LOC_NO";
            public const string LOT_NO               = "LOT_NO";
            public const string INV_RETURN_QTY       = "INV_RETURN_QTY";
            public const string INV_EDIT_QTY         = "INV_EDIT_QTY";
            public const string LOT_QTY              = "LOT_QTY";
            public const string INV_QTY              = "INV_QTY";
            public const string INV_UNIT             = "INV_UNIT";
            public const string LOT_SCAN_FLAG        = "LOT_SCAN_FLAG";
        }


        /// <summary>
        /// Only builds the controls; no data is loaded until the caller fills ResultData and calls
        /// Start().
        /// </summary>
        public POP_P0101P1()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// 사용중인 모든 리소스를 정리합니다.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if( components != null )
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POP_P0101P1));
            this.Panel_Doc_s1 = new System.Windows.Forms.TableLayoutPanel();
            this.tLabel12 = new BranoVia.TLabel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tLabel11 = new BranoVia.TLabel();
            this.lbl_EDIT_QTY = new BranoVia.TLabel();
            this.tLabel9 = new BranoVia.TLabel();
            this.lbl_INV_QTY = new BranoVia.TLabel();
            this.lbl_LOT_QTY = new BranoVia.TLabel();
            this.lbl_LOT_NO = new BranoVia.TLabel();
            this.tLabel1 = new BranoVia.TLabel();
            this.tLabel6 = new BranoVia.TLabel();
            this.tLabel7 = new BranoVia.TLabel();
            this.tLabel8 = new BranoVia.TLabel();
            this.opn_ITEM_CD = new BranoVia.TOpenPopup();
            this.tLabel3 = new BranoVia.TLabel();
            this.opn_REAL_RETURN_QTY = new BranoVia.TOpenCombo();
            this.opn_REASON_CD = new BranoVia.TOpenCombo();
            this.Panel_Cmd = new System.Windows.Forms.TableLayoutPanel();
            this.Panel_Doc_S12 = new System.Windows.Forms.TableLayoutPanel();
            this.Panel_Doc_S121 = new System.Windows.Forms.TableLayoutPanel();
            this.tLabel14 = new BranoVia.TLabel();
            this.Grid1 = new System.Windows.Forms.DataGridView();
            this.Panel_Doc_S11 = new System.Windows.Forms.TableLayoutPanel();
            this.Panel_Doc_S112 = new System.Windows.Forms.TableLayoutPanel();
            this.Panel_Doc_S111 = new System.Windows.Forms.TableLayoutPanel();
            this.lbl_Message = new BranoVia.TLabel();
            this.cboWorker = new BranoVia.TCombo();
            this.tLabel4 = new BranoVia.TLabel();
            this.cboSL_CD_TO = new BranoVia.TCombo();
            this.tLabel5 = new BranoVia.TLabel();
            this.tLabel2 = new BranoVia.TLabel();
            this.opn_LOT_SCAN = new BranoVia.TOpenCombo();
            this.windowsForm1 = new BranoVia.WindowsForm();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.btn_ScanCancel = new BranoVia.TButton();
            this.btn_RowCancel = new BranoVia.TButton();
            this.btn_Next = new BranoVia.TButton();
            this.btn_Before = new BranoVia.TButton();
            this.btn_Submit = new BranoVia.TButton();
            this.btn_Cencel = new BranoVia.TButton();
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
            this.Panel_Doc_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.Panel_Doc_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 25F));
            this.Panel_Doc_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.Panel_Doc_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
            this.Panel_Doc_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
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
            this.tLabel12.Location = new System.Drawing.Point(2, 80);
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
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 108);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(985, 114);
            this.tableLayoutPanel1.TabIndex = 51;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(886, 0);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(99, 114);
            this.tableLayoutPanel2.TabIndex = 2;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.81818F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.81818F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.36364F));
            this.tableLayoutPanel3.Controls.Add(this.tLabel11, 4, 1);
            this.tableLayoutPanel3.Controls.Add(this.lbl_EDIT_QTY, 4, 2);
            this.tableLayoutPanel3.Controls.Add(this.tLabel9, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.lbl_INV_QTY, 3, 1);
            this.tableLayoutPanel3.Controls.Add(this.lbl_LOT_QTY, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.lbl_LOT_NO, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.tLabel1, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.tLabel6, 2, 1);
            this.tableLayoutPanel3.Controls.Add(this.tLabel7, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.tLabel8, 2, 0);
            this.tableLayoutPanel3.Controls.Add(this.opn_ITEM_CD, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.tLabel3, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.opn_REAL_RETURN_QTY, 3, 2);
            this.tableLayoutPanel3.Controls.Add(this.opn_REASON_CD, 1, 2);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 3;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(886, 114);
            this.tableLayoutPanel3.TabIndex = 0;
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
            this.tLabel11.Caption = "조정수량";
            this.tLabel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel11.FontSize = 14.25F;
            this.tLabel11.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel11.Location = new System.Drawing.Point(740, 40);
            this.tLabel11.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel11.Name = "tLabel11";
            this.tLabel11.Size = new System.Drawing.Size(144, 34);
            this.tLabel11.TabIndex = 29;
            this.tLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel11.Value = "조정수량";
            // 
            // lbl_EDIT_QTY
            // 
            this.lbl_EDIT_QTY.BackColor = System.Drawing.Color.White;
            this.lbl_EDIT_QTY.BorderBackColor = System.Drawing.Color.White;
            this.lbl_EDIT_QTY.BorderBottom = true;
            this.lbl_EDIT_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_EDIT_QTY.BorderLeft = true;
            this.lbl_EDIT_QTY.BorderRight = true;
            this.lbl_EDIT_QTY.BorderTop = true;
            this.lbl_EDIT_QTY.Caption = "0";
            this.lbl_EDIT_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_EDIT_QTY.FontSize = 14.25F;
            this.lbl_EDIT_QTY.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_EDIT_QTY.ForeColor = System.Drawing.Color.Red;
            this.lbl_EDIT_QTY.Location = new System.Drawing.Point(740, 78);
            this.lbl_EDIT_QTY.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_EDIT_QTY.Name = "lbl_EDIT_QTY";
            this.lbl_EDIT_QTY.Size = new System.Drawing.Size(144, 34);
            this.lbl_EDIT_QTY.TabIndex = 28;
            this.lbl_EDIT_QTY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_EDIT_QTY.Value = "0";
            // 
            // tLabel9
            // 
            this.tLabel9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel9.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel9.BorderBottom = true;
            this.tLabel9.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel9.BorderLeft = true;
            this.tLabel9.BorderRight = true;
            this.tLabel9.BorderTop = true;
            this.tLabel9.Caption = "반납사유";
            this.tLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel9.FontSize = 14.25F;
            this.tLabel9.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel9.Location = new System.Drawing.Point(2, 78);
            this.tLabel9.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel9.Name = "tLabel9";
            this.tLabel9.Size = new System.Drawing.Size(100, 34);
            this.tLabel9.TabIndex = 26;
            this.tLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel9.Value = "반납사유";
            this.tLabel9.Visible = false;
            // 
            // lbl_INV_QTY
            // 
            this.lbl_INV_QTY.BackColor = System.Drawing.Color.White;
            this.lbl_INV_QTY.BorderBackColor = System.Drawing.Color.White;
            this.lbl_INV_QTY.BorderBottom = true;
            this.lbl_INV_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_INV_QTY.BorderLeft = true;
            this.lbl_INV_QTY.BorderRight = true;
            this.lbl_INV_QTY.BorderTop = true;
            this.lbl_INV_QTY.Caption = "0";
            this.lbl_INV_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_INV_QTY.FontSize = 14.25F;
            this.lbl_INV_QTY.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_INV_QTY.Location = new System.Drawing.Point(475, 40);
            this.lbl_INV_QTY.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_INV_QTY.Name = "lbl_INV_QTY";
            this.lbl_INV_QTY.Size = new System.Drawing.Size(261, 34);
            this.lbl_INV_QTY.TabIndex = 23;
            this.lbl_INV_QTY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_INV_QTY.Value = "0";
            // 
            // lbl_LOT_QTY
            // 
            this.lbl_LOT_QTY.BackColor = System.Drawing.Color.White;
            this.lbl_LOT_QTY.BorderBackColor = System.Drawing.Color.White;
            this.lbl_LOT_QTY.BorderBottom = true;
            this.lbl_LOT_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_LOT_QTY.BorderLeft = true;
            this.lbl_LOT_QTY.BorderRight = true;
            this.lbl_LOT_QTY.BorderTop = true;
            this.lbl_LOT_QTY.Caption = "0";
            this.lbl_LOT_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_LOT_QTY.FontSize = 14.25F;
            this.lbl_LOT_QTY.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_LOT_QTY.Location = new System.Drawing.Point(106, 40);
            this.lbl_LOT_QTY.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_LOT_QTY.Name = "lbl_LOT_QTY";
            this.lbl_LOT_QTY.Size = new System.Drawing.Size(261, 34);
            this.lbl_LOT_QTY.TabIndex = 22;
            this.lbl_LOT_QTY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lbl_LOT_QTY.Value = "0";
            // 
            // lbl_LOT_NO
            // 
            this.lbl_LOT_NO.BackColor = System.Drawing.Color.White;
            this.lbl_LOT_NO.BorderBackColor = System.Drawing.Color.White;
            this.lbl_LOT_NO.BorderBottom = true;
            this.lbl_LOT_NO.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.lbl_LOT_NO.BorderLeft = true;
            this.lbl_LOT_NO.BorderRight = true;
            this.lbl_LOT_NO.BorderTop = true;
            this.lbl_LOT_NO.Caption = "";
            this.lbl_LOT_NO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lbl_LOT_NO.FontSize = 14.25F;
            this.lbl_LOT_NO.FontStyle = System.Drawing.FontStyle.Regular;
            this.lbl_LOT_NO.Location = new System.Drawing.Point(106, 2);
            this.lbl_LOT_NO.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_LOT_NO.Name = "lbl_LOT_NO";
            this.lbl_LOT_NO.Size = new System.Drawing.Size(261, 34);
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
            this.tLabel1.Caption = "반납롯트";
            this.tLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel1.FontSize = 14.25F;
            this.tLabel1.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel1.Location = new System.Drawing.Point(2, 2);
            this.tLabel1.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel1.Name = "tLabel1";
            this.tLabel1.Size = new System.Drawing.Size(100, 34);
            this.tLabel1.TabIndex = 20;
            this.tLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel1.Value = "반납롯트";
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
            this.tLabel6.Caption = "재공잔량";
            this.tLabel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel6.FontSize = 14.25F;
            this.tLabel6.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel6.Location = new System.Drawing.Point(371, 40);
            this.tLabel6.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel6.Name = "tLabel6";
            this.tLabel6.Size = new System.Drawing.Size(100, 34);
            this.tLabel6.TabIndex = 16;
            this.tLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel6.Value = "재공잔량";
            // 
            // tLabel7
            // 
            this.tLabel7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel7.BorderBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(251)))), ((int)(((byte)(230)))), ((int)(((byte)(229)))));
            this.tLabel7.BorderBottom = true;
            this.tLabel7.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.tLabel7.BorderLeft = true;
            this.tLabel7.BorderRight = true;
            this.tLabel7.BorderTop = true;
            this.tLabel7.Caption = "롯트수량";
            this.tLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel7.FontSize = 14.25F;
            this.tLabel7.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel7.Location = new System.Drawing.Point(2, 40);
            this.tLabel7.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel7.Name = "tLabel7";
            this.tLabel7.Size = new System.Drawing.Size(100, 34);
            this.tLabel7.TabIndex = 11;
            this.tLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel7.Value = "롯트수량";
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
            this.tLabel8.Caption = "품번";
            this.tLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel8.FontSize = 14.25F;
            this.tLabel8.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel8.Location = new System.Drawing.Point(371, 2);
            this.tLabel8.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel8.Name = "tLabel8";
            this.tLabel8.Size = new System.Drawing.Size(100, 34);
            this.tLabel8.TabIndex = 8;
            this.tLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel8.Value = "품번";
            // 
            // opn_ITEM_CD
            // 
            this.opn_ITEM_CD.BackColor = System.Drawing.SystemColors.Window;
            this.opn_ITEM_CD.BorderBackColor = System.Drawing.SystemColors.Window;
            this.opn_ITEM_CD.BorderBottom = true;
            this.opn_ITEM_CD.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.opn_ITEM_CD.BorderLeft = true;
            this.opn_ITEM_CD.BorderNameBackColor = System.Drawing.SystemColors.Window;
            this.opn_ITEM_CD.BorderRight = true;
            this.opn_ITEM_CD.BorderTop = true;
            this.opn_ITEM_CD.Caption = "";
            this.tableLayoutPanel3.SetColumnSpan(this.opn_ITEM_CD, 2);
            this.opn_ITEM_CD.DefaultPopup = "";
            this.opn_ITEM_CD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opn_ITEM_CD.FontSize = 14.25F;
            this.opn_ITEM_CD.FontStyle = System.Drawing.FontStyle.Regular;
            this.opn_ITEM_CD.Location = new System.Drawing.Point(476, 3);
            this.opn_ITEM_CD.Name = "opn_ITEM_CD";
            this.opn_ITEM_CD.SelectedText = "";
            this.opn_ITEM_CD.SelectionLength = 0;
            this.opn_ITEM_CD.SelectionStart = 0;
            this.opn_ITEM_CD.Size = new System.Drawing.Size(407, 32);
            this.opn_ITEM_CD.TabIndex = 17;
            this.opn_ITEM_CD.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.opn_ITEM_CD.TextColor = System.Drawing.SystemColors.ControlText;
            this.opn_ITEM_CD.TextNameColor = System.Drawing.SystemColors.ControlText;
            this.opn_ITEM_CD.Value = "";
            this.opn_ITEM_CD.ValueName = "";
            this.opn_ITEM_CD.ValueName_Visuble = true;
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
            this.tLabel3.Caption = "반납수량";
            this.tLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel3.FontSize = 14.25F;
            this.tLabel3.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel3.Location = new System.Drawing.Point(371, 78);
            this.tLabel3.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel3.Name = "tLabel3";
            this.tLabel3.Size = new System.Drawing.Size(100, 34);
            this.tLabel3.TabIndex = 16;
            this.tLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel3.Value = "반납수량";
            // 
            // opn_REAL_RETURN_QTY
            // 
            this.opn_REAL_RETURN_QTY.BackColor = System.Drawing.SystemColors.Window;
            this.opn_REAL_RETURN_QTY.BorderBackColor = System.Drawing.SystemColors.Window;
            this.opn_REAL_RETURN_QTY.BorderBottom = true;
            this.opn_REAL_RETURN_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.opn_REAL_RETURN_QTY.BorderLeft = true;
            this.opn_REAL_RETURN_QTY.BorderRight = false;
            this.opn_REAL_RETURN_QTY.BorderTop = true;
            this.opn_REAL_RETURN_QTY.Caption = "";
            this.opn_REAL_RETURN_QTY.DefaultPopup = "NUMERIC";
            this.opn_REAL_RETURN_QTY.FontSize = 14.25F;
            this.opn_REAL_RETURN_QTY.FontStyle = System.Drawing.FontStyle.Bold;
            this.opn_REAL_RETURN_QTY.ForeColor = System.Drawing.Color.Black;
            this.opn_REAL_RETURN_QTY.Location = new System.Drawing.Point(476, 79);
            this.opn_REAL_RETURN_QTY.Name = "opn_REAL_RETURN_QTY";
            this.opn_REAL_RETURN_QTY.SelectedText = "";
            this.opn_REAL_RETURN_QTY.SelectionLength = 0;
            this.opn_REAL_RETURN_QTY.SelectionStart = 0;
            this.opn_REAL_RETURN_QTY.Size = new System.Drawing.Size(259, 32);
            this.opn_REAL_RETURN_QTY.TabIndex = 25;
            this.opn_REAL_RETURN_QTY.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.opn_REAL_RETURN_QTY.TextColor = System.Drawing.Color.Blue;
            this.opn_REAL_RETURN_QTY.Value = "0";
            this.opn_REAL_RETURN_QTY.ValueName = "0";
            this.opn_REAL_RETURN_QTY.ValueChanged += new System.EventHandler(this.opn_REAL_RETURN_QTY_ValueChanged);
            this.opn_REAL_RETURN_QTY.Enter += new System.EventHandler(this.opn_REAL_RETURN_QTY_Enter);
            // 
            // opn_REASON_CD
            // 
            this.opn_REASON_CD.BackColor = System.Drawing.SystemColors.Window;
            this.opn_REASON_CD.BorderBackColor = System.Drawing.SystemColors.Window;
            this.opn_REASON_CD.BorderBottom = true;
            this.opn_REASON_CD.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.opn_REASON_CD.BorderLeft = true;
            this.opn_REASON_CD.BorderRight = false;
            this.opn_REASON_CD.BorderTop = true;
            this.opn_REASON_CD.Caption = "";
            this.opn_REASON_CD.DefaultPopup = "";
            this.opn_REASON_CD.FontSize = 14.25F;
            this.opn_REASON_CD.FontStyle = System.Drawing.FontStyle.Regular;
            this.opn_REASON_CD.Location = new System.Drawing.Point(107, 79);
            this.opn_REASON_CD.Name = "opn_REASON_CD";
            this.opn_REASON_CD.SelectedText = "";
            this.opn_REASON_CD.SelectionLength = 0;
            this.opn_REASON_CD.SelectionStart = 0;
            this.opn_REASON_CD.Size = new System.Drawing.Size(259, 32);
            this.opn_REASON_CD.TabIndex = 27;
            this.opn_REASON_CD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.opn_REASON_CD.TextColor = System.Drawing.SystemColors.ControlText;
            this.opn_REASON_CD.Value = "";
            this.opn_REASON_CD.ValueName = "";
            this.opn_REASON_CD.Visible = false;
            // 
            // Panel_Cmd
            // 
            this.Panel_Cmd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.Panel_Cmd.ColumnCount = 9;
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 23F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_Cmd.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.Panel_Cmd.Controls.Add(this.btn_ScanCancel, 4, 0);
            this.Panel_Cmd.Controls.Add(this.btn_RowCancel, 3, 0);
            this.Panel_Cmd.Controls.Add(this.btn_Next, 1, 0);
            this.Panel_Cmd.Controls.Add(this.btn_Before, 0, 0);
            this.Panel_Cmd.Controls.Add(this.btn_Submit, 6, 0);
            this.Panel_Cmd.Controls.Add(this.btn_Cencel, 8, 0);
            this.Panel_Cmd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Cmd.Location = new System.Drawing.Point(0, 553);
            this.Panel_Cmd.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Cmd.Name = "Panel_Cmd";
            this.Panel_Cmd.RowCount = 1;
            this.Panel_Cmd.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Cmd.Size = new System.Drawing.Size(991, 55);
            this.Panel_Cmd.TabIndex = 50;
            // 
            // Panel_Doc_S12
            // 
            this.Panel_Doc_S12.ColumnCount = 2;
            this.Panel_Doc_S12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_S12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 0F));
            this.Panel_Doc_S12.Controls.Add(this.Panel_Doc_S121, 0, 0);
            this.Panel_Doc_S12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Doc_S12.Location = new System.Drawing.Point(0, 225);
            this.Panel_Doc_S12.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Doc_S12.Name = "Panel_Doc_S12";
            this.Panel_Doc_S12.RowCount = 1;
            this.Panel_Doc_S12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_S12.Size = new System.Drawing.Size(991, 328);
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
            this.Panel_Doc_S121.Size = new System.Drawing.Size(991, 328);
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
            this.tLabel14.Caption = "신규 추가한 반납처리 대상";
            this.tLabel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel14.FontSize = 12F;
            this.tLabel14.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel14.Location = new System.Drawing.Point(2, 0);
            this.tLabel14.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.tLabel14.Name = "tLabel14";
            this.tLabel14.Size = new System.Drawing.Size(987, 25);
            this.tLabel14.TabIndex = 49;
            this.tLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel14.Value = "신규 추가한 반납처리 대상";
            // 
            // Grid1
            // 
            this.Grid1.AllowUserToAddRows = false;
            this.Grid1.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("맑은 고딕", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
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
            dataGridViewCellStyle3.Font = new System.Drawing.Font("맑은 고딕", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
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
            this.Grid1.Size = new System.Drawing.Size(985, 297);
            this.Grid1.TabIndex = 47;
            this.Grid1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.Grid1_CellClick);
            this.Grid1.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.Grid1_CellMouseUp);
            // 
            // Panel_Doc_S11
            // 
            this.Panel_Doc_S11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.Panel_Doc_S11.ColumnCount = 2;
            this.Panel_Doc_S11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 90F));
            this.Panel_Doc_S11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 10F));
            this.Panel_Doc_S11.Controls.Add(this.Panel_Doc_S112, 1, 0);
            this.Panel_Doc_S11.Controls.Add(this.Panel_Doc_S111, 0, 0);
            this.Panel_Doc_S11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Doc_S11.Location = new System.Drawing.Point(3, 3);
            this.Panel_Doc_S11.Name = "Panel_Doc_S11";
            this.Panel_Doc_S11.RowCount = 1;
            this.Panel_Doc_S11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_S11.Size = new System.Drawing.Size(985, 74);
            this.Panel_Doc_S11.TabIndex = 49;
            // 
            // Panel_Doc_S112
            // 
            this.Panel_Doc_S112.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.Panel_Doc_S112.ColumnCount = 1;
            this.Panel_Doc_S112.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_S112.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_Doc_S112.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Doc_S112.Location = new System.Drawing.Point(886, 0);
            this.Panel_Doc_S112.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Doc_S112.Name = "Panel_Doc_S112";
            this.Panel_Doc_S112.RowCount = 1;
            this.Panel_Doc_S112.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.Panel_Doc_S112.Size = new System.Drawing.Size(99, 74);
            this.Panel_Doc_S112.TabIndex = 2;
            // 
            // Panel_Doc_S111
            // 
            this.Panel_Doc_S111.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(238)))), ((int)(((byte)(246)))));
            this.Panel_Doc_S111.ColumnCount = 5;
            this.Panel_Doc_S111.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.81818F));
            this.Panel_Doc_S111.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.Panel_Doc_S111.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11.81818F));
            this.Panel_Doc_S111.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
            this.Panel_Doc_S111.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16.36364F));
            this.Panel_Doc_S111.Controls.Add(this.lbl_Message, 2, 1);
            this.Panel_Doc_S111.Controls.Add(this.cboWorker, 1, 0);
            this.Panel_Doc_S111.Controls.Add(this.tLabel4, 0, 0);
            this.Panel_Doc_S111.Controls.Add(this.cboSL_CD_TO, 3, 0);
            this.Panel_Doc_S111.Controls.Add(this.tLabel5, 0, 1);
            this.Panel_Doc_S111.Controls.Add(this.tLabel2, 2, 0);
            this.Panel_Doc_S111.Controls.Add(this.opn_LOT_SCAN, 1, 1);
            this.Panel_Doc_S111.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panel_Doc_S111.Location = new System.Drawing.Point(0, 0);
            this.Panel_Doc_S111.Margin = new System.Windows.Forms.Padding(0);
            this.Panel_Doc_S111.Name = "Panel_Doc_S111";
            this.Panel_Doc_S111.RowCount = 2;
            this.Panel_Doc_S111.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Panel_Doc_S111.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.Panel_Doc_S111.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.Panel_Doc_S111.Size = new System.Drawing.Size(886, 74);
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
            this.lbl_Message.Location = new System.Drawing.Point(371, 39);
            this.lbl_Message.Margin = new System.Windows.Forms.Padding(2);
            this.lbl_Message.Name = "lbl_Message";
            this.lbl_Message.Size = new System.Drawing.Size(513, 33);
            this.lbl_Message.TabIndex = 22;
            this.lbl_Message.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_Message.Value = "";
            // 
            // cboWorker
            // 
            this.cboWorker.BackColor = System.Drawing.SystemColors.Window;
            this.cboWorker.BorderBackColor = System.Drawing.SystemColors.Window;
            this.cboWorker.BorderBottom = true;
            this.cboWorker.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cboWorker.BorderLeft = true;
            this.cboWorker.BorderRight = false;
            this.cboWorker.BorderTop = true;
            this.cboWorker.Caption = "";
            this.cboWorker.DisplayCaption = "Code Name";
            this.cboWorker.DisplayMember = "CODE_NM";
            this.cboWorker.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboWorker.FontSize = 14.25F;
            this.cboWorker.FontStyle = System.Drawing.FontStyle.Regular;
            this.cboWorker.Location = new System.Drawing.Point(107, 3);
            this.cboWorker.Name = "cboWorker";
            this.cboWorker.SelectedIndex = -1;
            this.cboWorker.SelectedText = "";
            this.cboWorker.SelectionLength = 0;
            this.cboWorker.SelectionStart = 0;
            this.cboWorker.Size = new System.Drawing.Size(259, 31);
            this.cboWorker.TabIndex = 21;
            this.cboWorker.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboWorker.Value = "";
            this.cboWorker.ValueCaption = "Code";
            this.cboWorker.ValueMember = "CODE_ID";
            this.cboWorker.ValueName = "";
            this.cboWorker.SelectedValueChanged += new System.EventHandler(this.cboWorker_SelectedValueChanged);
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
            this.tLabel4.Location = new System.Drawing.Point(2, 2);
            this.tLabel4.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel4.Name = "tLabel4";
            this.tLabel4.Size = new System.Drawing.Size(100, 33);
            this.tLabel4.TabIndex = 20;
            this.tLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel4.Value = "작업자";
            // 
            // cboSL_CD_TO
            // 
            this.cboSL_CD_TO.BackColor = System.Drawing.SystemColors.Window;
            this.cboSL_CD_TO.BorderBackColor = System.Drawing.SystemColors.Window;
            this.cboSL_CD_TO.BorderBottom = true;
            this.cboSL_CD_TO.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.cboSL_CD_TO.BorderLeft = true;
            this.cboSL_CD_TO.BorderRight = false;
            this.cboSL_CD_TO.BorderTop = true;
            this.cboSL_CD_TO.Caption = "";
            this.cboSL_CD_TO.DisplayCaption = "Code Name";
            this.cboSL_CD_TO.DisplayMember = "CODE_NM";
            this.cboSL_CD_TO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboSL_CD_TO.FontSize = 14.25F;
            this.cboSL_CD_TO.FontStyle = System.Drawing.FontStyle.Regular;
            this.cboSL_CD_TO.Location = new System.Drawing.Point(476, 3);
            this.cboSL_CD_TO.Name = "cboSL_CD_TO";
            this.cboSL_CD_TO.SelectedIndex = -1;
            this.cboSL_CD_TO.SelectedText = "";
            this.cboSL_CD_TO.SelectionLength = 0;
            this.cboSL_CD_TO.SelectionStart = 0;
            this.cboSL_CD_TO.Size = new System.Drawing.Size(259, 31);
            this.cboSL_CD_TO.TabIndex = 14;
            this.cboSL_CD_TO.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.cboSL_CD_TO.Value = "";
            this.cboSL_CD_TO.ValueCaption = "Code";
            this.cboSL_CD_TO.ValueMember = "CODE_ID";
            this.cboSL_CD_TO.ValueName = "";
            this.cboSL_CD_TO.SelectedValueChanged += new System.EventHandler(this.cboSL_CD_TO_SelectedValueChanged);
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
            this.tLabel5.Location = new System.Drawing.Point(2, 39);
            this.tLabel5.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel5.Name = "tLabel5";
            this.tLabel5.Size = new System.Drawing.Size(100, 33);
            this.tLabel5.TabIndex = 11;
            this.tLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel5.Value = "롯트스캔";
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
            this.tLabel2.Caption = "입고창고";
            this.tLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tLabel2.FontSize = 14.25F;
            this.tLabel2.FontStyle = System.Drawing.FontStyle.Regular;
            this.tLabel2.Location = new System.Drawing.Point(371, 2);
            this.tLabel2.Margin = new System.Windows.Forms.Padding(2);
            this.tLabel2.Name = "tLabel2";
            this.tLabel2.Size = new System.Drawing.Size(100, 33);
            this.tLabel2.TabIndex = 8;
            this.tLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.tLabel2.Value = "입고창고";
            // 
            // opn_LOT_SCAN
            // 
            this.opn_LOT_SCAN.BackColor = System.Drawing.SystemColors.Window;
            this.opn_LOT_SCAN.BorderBackColor = System.Drawing.SystemColors.Window;
            this.opn_LOT_SCAN.BorderBottom = true;
            this.opn_LOT_SCAN.BorderColor = System.Drawing.SystemColors.ActiveBorder;
            this.opn_LOT_SCAN.BorderLeft = true;
            this.opn_LOT_SCAN.BorderRight = false;
            this.opn_LOT_SCAN.BorderTop = true;
            this.opn_LOT_SCAN.Caption = "";
            this.opn_LOT_SCAN.DefaultPopup = "TEXT";
            this.opn_LOT_SCAN.Dock = System.Windows.Forms.DockStyle.Fill;
            this.opn_LOT_SCAN.FontSize = 14.25F;
            this.opn_LOT_SCAN.FontStyle = System.Drawing.FontStyle.Regular;
            this.opn_LOT_SCAN.Location = new System.Drawing.Point(107, 40);
            this.opn_LOT_SCAN.Name = "opn_LOT_SCAN";
            this.opn_LOT_SCAN.SelectedText = "";
            this.opn_LOT_SCAN.SelectionLength = 0;
            this.opn_LOT_SCAN.SelectionStart = 0;
            this.opn_LOT_SCAN.Size = new System.Drawing.Size(259, 31);
            this.opn_LOT_SCAN.TabIndex = 19;
            this.opn_LOT_SCAN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.opn_LOT_SCAN.TextColor = System.Drawing.SystemColors.ControlText;
            this.opn_LOT_SCAN.Value = "";
            this.opn_LOT_SCAN.ValueName = "";
            this.opn_LOT_SCAN.EnterKeyDown += new System.EventHandler(this.opn_LOT_SCAN_EnterKeyDown);
            this.opn_LOT_SCAN.Enter += new System.EventHandler(this.opn_LOT_SCAN_Enter);
            this.opn_LOT_SCAN.Leave += new System.EventHandler(this.opn_LOT_SCAN_Leave);
            // 
            // windowsForm1
            // 
            this.windowsForm1.BorderColor = System.Drawing.Color.DarkOrange;
            this.windowsForm1.BorderWidth = 5;
            this.windowsForm1.Caption = "반품자재 롯트 스캔";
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
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument1;
            this.printDialog1.UseEXDialog = true;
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
            // btn_ScanCancel
            // 
            this.btn_ScanCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btn_ScanCancel.BorderBackColor = System.Drawing.SystemColors.Control;
            this.btn_ScanCancel.BorderBottom = true;
            this.btn_ScanCancel.BorderColor = System.Drawing.SystemColors.Control;
            this.btn_ScanCancel.BorderLeft = true;
            this.btn_ScanCancel.BorderRight = true;
            this.btn_ScanCancel.BorderTop = true;
            this.btn_ScanCancel.BorderWidth = 0;
            this.btn_ScanCancel.ButtonSelected = false;
            this.btn_ScanCancel.Caption = "성형투입 검색";
            this.btn_ScanCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btn_ScanCancel.Font = new System.Drawing.Font("맑은 고딕", 14.25F);
            this.btn_ScanCancel.FontSize = 14.25F;
            this.btn_ScanCancel.FontStyle = System.Drawing.FontStyle.Regular;
            this.btn_ScanCancel.ForeColor = System.Drawing.Color.Black;
            this.btn_ScanCancel.IConImage1 = null;
            this.btn_ScanCancel.IConImage2 = null;
            this.btn_ScanCancel.IConViewFlag = false;
            this.btn_ScanCancel.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_ScanCancel.ImageButton")));
            this.btn_ScanCancel.ImageButtonViewFlag = false;
            this.btn_ScanCancel.Location = new System.Drawing.Point(385, 3);
            this.btn_ScanCancel.Name = "btn_ScanCancel";
            this.btn_ScanCancel.Padding = new System.Windows.Forms.Padding(1);
            this.btn_ScanCancel.SelectedWidth = 3;
            this.btn_ScanCancel.Size = new System.Drawing.Size(170, 49);
            this.btn_ScanCancel.TabIndex = 181;
            this.btn_ScanCancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_ScanCancel.ButtonClick += new System.EventHandler(this.btn_ScanCancel_ButtonClick);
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
            this.btn_RowCancel.Caption = "선택취소";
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
            this.btn_RowCancel.Location = new System.Drawing.Point(209, 3);
            this.btn_RowCancel.Name = "btn_RowCancel";
            this.btn_RowCancel.Padding = new System.Windows.Forms.Padding(1);
            this.btn_RowCancel.SelectedWidth = 3;
            this.btn_RowCancel.Size = new System.Drawing.Size(170, 49);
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
            this.btn_Next.Location = new System.Drawing.Point(96, 3);
            this.btn_Next.Name = "btn_Next";
            this.btn_Next.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Next.SelectedWidth = 3;
            this.btn_Next.Size = new System.Drawing.Size(87, 49);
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
            this.btn_Before.Size = new System.Drawing.Size(87, 49);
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
            this.btn_Submit.Caption = "반납처리";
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
            this.btn_Submit.Location = new System.Drawing.Point(581, 3);
            this.btn_Submit.Name = "btn_Submit";
            this.btn_Submit.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Submit.SelectedWidth = 3;
            this.btn_Submit.Size = new System.Drawing.Size(208, 49);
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
            this.btn_Cencel.Location = new System.Drawing.Point(815, 3);
            this.btn_Cencel.Name = "btn_Cencel";
            this.btn_Cencel.Padding = new System.Windows.Forms.Padding(1);
            this.btn_Cencel.SelectedWidth = 3;
            this.btn_Cencel.Size = new System.Drawing.Size(173, 49);
            this.btn_Cencel.TabIndex = 175;
            this.btn_Cencel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btn_Cencel.ButtonClick += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // POP_P0101P1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1001, 668);
            this.ControlBox = false;
            this.Controls.Add(this.Panel_Doc_s1);
            this.Controls.Add(this.windowsForm1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "POP_P0101P1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "POP_P0101P1";
            this.Activated += new System.EventHandler(this.POP_P0101P1_Activated);
            this.Deactivate += new System.EventHandler(this.POP_P0101P1_Deactivate);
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
        /// Host form passed to every database helper call and to the child popup opened by
        /// btn_ScanCancel; it has to be set before Start() runs any query.
        /// </summary>
        [Category("시작변수"), Description("파라메터 전달 및 결과값 반환을 위해 사용합니다.")]
        public System.Windows.Forms.Form MainForm
        {
            set { sMainForm = value; }
            get { return sMainForm;  }
        }

        [Category("시작변수"), Description("프로그램 메뉴 ID 입니다.")]
        public string PROGRAM_ID
        {
            set { sPROGRAM_ID = value; }
            // Falls back to the full type name when no id was assigned, e.g.
            // MES_APP_P01.POP_P0101P1.
            get
            {
                if (sPROGRAM_ID == "")
                    return this.GetType().ToString();
                else
                    return sPROGRAM_ID;
            }
        }

        [Category("시작변수"), Description("프로그램 Type 입니다.")]
        public string PROGRAM_TYPE
        {
            get
            {
                // Always the full type name, independent of PROGRAM_ID.
                return this.GetType().ToString();
            }
        }
        [Category("시작변수"), Description("파라메터 전달 및 결과값 반환을 위해 사용합니다.")]
        public DataSet ResultData
        {
            // The same DataSet object the caller fills; SetLocalDefaultValue reads its PassData
            // table directly.
            set { sResultData = value; }
            get { return sResultData;  }
        }

        [Category("시작변수"), Description("폼 이름을 설정 및 반환을 위해 사용합니다.")]
        public string Caption
        {
            // Reads and writes the title-bar caption drawn by windowsForm1, not the Form's own
            // Text.
            set { windowsForm1.Caption = value; }
            get { return windowsForm1.Caption;  }
        }

        private void Form_Load(object sender, System.EventArgs e)
        {
        }

        #region [ 폼 초기화 ]
        /// <summary>
        /// Form 초기화
        /// </summary>
        private void initControl()
        {
            // 지역변수 초기화
            InitLocalVariables();
            // 화면 디폴트값 설정
            SetLocalDefaultValue();
            // 콤보박스 설정값 조회 Loading...
            GatheringComboData();
            // 그리드 초기화
            InitSpreadSheet();
        }

        /// <summary>
        /// Entry point the caller invokes after setting ResultData and MainForm: initControl loads
        /// the passed parameters, then the combos and grid columns, and InitData preselects the
        /// worker. The parameters must come first because both combo queries send sPLANT_CD and
        /// sWC_MGR.
        /// </summary>
        public void Start()
        {
            initControl();
            InitData();
        }

        /// <summary>
        /// 지역변수 초기화
        /// </summary>
        protected void InitLocalVariables()
        {
        }

        /// <summary>
        /// 폼에 있는 필드에 값을 default로 설정함
        /// </summary>
        protected void SetLocalDefaultValue()
        {
            // The PassData table with at least one row is required here: Tables["PassData"]
            // returns null for a missing table and Rows[0] throws on an empty one, so Start()
            // fails without it. Only the first row is read.
            if(sResultData != null)
            {
                sPLANT_CD = this.sResultData.Tables["PassData"].Rows[0]["PLANT_CD"].ToString();
                sWC_MGR   = this.sResultData.Tables["PassData"].Rows[0]["WC_MGR"].ToString();
                sWORKER_CD = this.sResultData.Tables["PassData"].Rows[0]["WORKER_CD"].ToString();
            }
        }
        #endregion

        #region [ DB항목 설정(콤보박스매칭,DB이벤트, 스프레드 초기화 등) ]
        /// <summary>
        /// 콤보박스에 들어가야 할 항목을 설정함(Major_Code등을 이용하여, 콤보 아이템 설정)
        /// </summary>

        protected void GatheringComboData()
        {
            // The worker list uses idx -1 so nothing is selected here; InitData later sets the
            // value from sWORKER_CD. The location list selects its first row.
            Fnc_crt_combo(cboWorker, "", "WORKER", -1, "작업자", "작업자명", "작업자 선택");
            Fnc_crt_combo(cboSL_CD_TO, "", "LOC_NO", 0 , "창고", "이동창고명"  , "이동창고 선택");
        }

        /// <summary>
        /// SQL 문자열 리터럴에 넣을 값의 작은따옴표를 이스케이프함
        /// </summary>
        private static string SqlText(string value)
        {
            // Doubles each single quote so the value stays inside its quoted SQL literal, e.g. A'B
            // becomes A''B; null becomes an empty string.
            return value == null ? "" : value.Replace("'", "''");
        }

        /// <summary>
        /// Shorthand that binds with generic code and code-name captions.
        /// </summary>
        private void Fnc_crt_combo(BranoVia.TCombo combo, string MAJOR_CD, string FLAG, int idx)
        {
            Fnc_crt_combo(combo, MAJOR_CD, FLAG, idx, "코드", "코드명", "코드선택");
        }
        /// <summary>
        /// Builds the query for FLAG, runs it and binds the result to combo with the matching value
        /// and display columns. idx &gt;= 0 selects that row after binding; a negative idx leaves
        /// the selection as binding left it.
        /// </summary>
        private void Fnc_crt_combo(BranoVia.TCombo combo, string MAJOR_CD, string FLAG, int idx, string p_ValueCaption, string p_DisplayCaption, string p_Caption)
        {
            // Emptied first; if the query below throws, the method reports it and returns before
            // any new data source is bound.
            combo.Clear();

            // These defaults match the code and name aliases of the two generic SQL branches; the
            // procedure branches replace them with their own column names.
            string szValueMember = "code";
            string szDisplayMember = "name";

            DataTable tmpdt = null;
            tmpdt = new DataTable();

            string sSql = "";
            switch (FLAG)
            {
                // Target storage locations for this plant and work-center manager, bound by LOC_NO
                // with SL_NM shown; the chosen LOC_NO is the destination of every move in
                // DBSave_Move_Save.
                case "LOC_NO":
                    sSql = "EXEC DBO.XUSP_MES_P0101P1_GET_LOC ";
                    sSql += "@PLANT_CD='" + SqlText(sPLANT_CD) + "'," ;
                    sSql += "@WC_MGR='" + SqlText(sWC_MGR) + "'"; ;
                    szValueMember = "LOC_NO";
                    szDisplayMember = "SL_NM";
                    break;
                 // Workers for the same plant and manager, bound by USER_ID with EMP_DESC shown;
                 // the selected USER_ID becomes sUSER_ID.
                 case "WORKER":
                    sSql = "EXEC DBO.XUSP_MES_P0101P1_GET_MOVE_WORKER ";
                    sSql += "@PLANT_CD='" + SqlText(sPLANT_CD) + "'," ;
                    sSql += "@WC_MGR='" + SqlText(sWC_MGR) + "'"; ;
                    szValueMember = "USER_ID";
                    szDisplayMember = "EMP_DESC";
                    break;
                 // User-defined minor codes for MAJOR_CD. The inner query unions a blank LVL '1'
                 // row, and the outer WHERE keeps only LVL '2', so no blank entry reaches the
                 // combo.
                 case "UD_MAJOR_CD":
                    sSql = " SELECT DISTINCT RTRIM(AA.code) AS code, RTRIM(AA.name) AS name " ;
                    sSql += " FROM ( ";
                    sSql += " SELECT  '1' AS LVL, '' AS code, '' AS name ";
                    sSql += " UNION ALL ";
                    sSql += " SELECT '2' AS LVL, RTRIM(AA.UD_MINOR_CD) AS code, RTRIM(AA.UD_MINOR_NM) AS name ";
                    sSql += " FROM B_USER_DEFINED_MINOR AA (NOLOCK) ";
                    sSql += " WHERE RTRIM(AA.UD_MAJOR_CD) = RTRIM('" + SqlText(MAJOR_CD) + "')  " + ") AA ";
                    sSql += " WHERE AA.LVL = '2' ";
                    break;
                 // Standard minor codes for MAJOR_CD; with no LVL filter the blank union row
                 // survives, giving the combo an empty choice alongside the codes.
                 default:
                    sSql = " SELECT DISTINCT RTRIM(AA.code) AS code, RTRIM(AA.name) AS name " ;
                    sSql += " FROM ( ";
                    sSql += " SELECT  '1' AS LVL, '' AS code, '' AS name ";
                    sSql += " UNION ALL ";
                    sSql += " SELECT '2' AS LVL, RTRIM(AA.MINOR_CD) AS code, RTRIM(AA.MINOR_NM) AS name ";
                    sSql += " FROM B_MINOR AA (NOLOCK) ";
                    sSql += " WHERE RTRIM(AA.MAJOR_CD) = RTRIM('" + SqlText(MAJOR_CD) + "')  " + ") AA ";
                    break;
            }

            try
            {
                int intReturnCode = 0;
                // Fills tmpdt in place; an exception is reported under 기준정보조회 and the combo stays
                // without a data source.
                PririRix.DataBase.GetDataSql(sMainForm, sSql, ref tmpdt, ref intReturnCode);
            }
            catch(Exception se)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(se.Message, "기준정보조회");
                return;
            }


            if(tmpdt != null)
            {
                combo.DataSource   = tmpdt;
                combo.ValueMember   = szValueMember;
                combo.DisplayMember = szDisplayMember;
                combo.DisplayCaption = p_DisplayCaption;
                combo.ValueCaption   = p_ValueCaption;
                combo.Caption = p_Caption;
                if(idx >= 0) combo.SelectedIndex = idx;
            }
        }

        /// <param name="pvStartRow"></param>
        /// <param name="pvEndRow"></param>
        private void SetSpreadColor(int pvStartRow, int pvEndRow)
        {
        }

        /// <summary>
        /// 스프레드 시트 초기화
        /// </summary>
        private void InitSpreadSheet()
        {
            // Grid1 is the only grid on this form, so the default build is index 1.
            InitSpreadSheet(1);
        }

        /// <summary>
        /// 스프레드 시트 초기화
        /// </summary>
        private void InitSpreadSheet(int p_GridIndex)
        {
            // Rebuilds Grid1's columns from scratch: existing columns are cleared, the header
            // style is replaced and row headers are hidden. LOC_NO and LOT_SCAN_FLAG get width 0,
            // which SetColumnEdit turns into hidden columns; they still carry each row's location
            // and process-input scan flag.
            if(p_GridIndex == 1)
            {
                Grid1.Columns.Clear();

                System.Windows.Forms.DataGridViewCellStyle columnHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();

                columnHeaderStyle.BackColor = System.Drawing.Color.Beige;
                columnHeaderStyle.Font = new System.Drawing.Font("맑은 고딕", 12F);
                Grid1.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
                Grid1.RowHeadersVisible = false;

                // Column order here is only display order; every other method addresses cells by
                // name, so renaming a column means changing those names too.
                Grid1.Columns.Add(SetColumnEdit("SAVE_FLAG", "저장", 50));
                Grid1.Columns.Add(SetColumnEdit("LOT_NO"   , "LOT_NO", 220));
                Grid1.Columns.Add(SetColumnEdit("ITEM_CD"  , "품번", 180));
                Grid1.Columns.Add(SetColumnEdit("ITEM_NM"  , "품명", 180));
                Grid1.Columns.Add(SetColumnEdit("LOC_NO"   , "적치장", 0));
                Grid1.Columns.Add(SetColumnEdit("INV_RETURN_QTY"   , "반납수량", 80));
                Grid1.Columns.Add(SetColumnEdit("INV_EDIT_QTY"   , "조정수량", 80));
                Grid1.Columns.Add(SetColumnEdit("INV_UNIT"   , "단위", 50));
                Grid1.Columns.Add(SetColumnEdit("LOT_QTY"   , "롯트수량", 80));
                Grid1.Columns.Add(SetColumnEdit("INV_QTY"  , "재고량", 80));
                Grid1.Columns.Add(SetColumnEdit("LOT_SCAN_FLAG"  , "롯트스캔여부", 0));

                // Right-aligns the quantity columns; DBQuery_LOT_SCAN_STOCK fills these cells with
                // strings it has already formatted.
                Grid1.Columns["INV_RETURN_QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;              
                Grid1.Columns["INV_RETURN_QTY"].DefaultCellStyle.Format = "N0";
                Grid1.Columns["INV_EDIT_QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;              
                Grid1.Columns["INV_EDIT_QTY"].DefaultCellStyle.Format = "N0";               
                Grid1.Columns["LOT_QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;              
                Grid1.Columns["LOT_QTY"].DefaultCellStyle.Format = "N0";
                Grid1.Columns["INV_QTY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;              
                Grid1.Columns["INV_QTY"].DefaultCellStyle.Format = "N0";

                Grid1.Columns["LOC_NO"].Visible = false;
                Grid1.Columns["LOT_SCAN_FLAG"].Visible = false;
            }
        }

        public void InitData()
        {
            // Preselects the worker passed in by the caller, then marks loading as finished.
            cboWorker.Value = sWORKER_CD;
            this.sLoading = false;
        }
        #endregion
        #region [ Grid Event 처리 ]
        /// <summary>
        /// Text type의 column 구현
        /// </summary>
        /// <param name="ColumnName">Column name (DB's column)</param>
        /// <param name="HeaderText">Column description</param>
        /// <param name="Width">column width</param>
        /// <returns></returns>

        private System.Windows.Forms.DataGridViewColumn SetColumnEdit(string ColumnName, string HeaderText, int Width)
        {

            // Creates a plain text column whose width is raised to the column's MinimumWidth when
            // smaller. Width 0 means a hidden data column: the stored width becomes the minimum,
            // but Visible is false.
            System.Windows.Forms.DataGridViewColumn cs = new System.Windows.Forms.DataGridViewColumn();
            cs.Name = ColumnName;
            cs.HeaderText = HeaderText;
            cs.Width = Math.Max(Width, cs.MinimumWidth);    // mono: MinimumWidth 보다 작으면 예외
            cs.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;

            System.Windows.Forms.DataGridViewCell cl = new System.Windows.Forms.DataGridViewTextBoxCell();
            cs.CellTemplate = cl;

            if(Width == 0)
                cs.Visible = false;
            else
                cs.Visible = true;

            return cs;
        }

        /// <summary>
        /// Image display type의 column 구현
        /// </summary>
        /// <param name="ColumnName">>Column name (DB's column)</param>
        /// <param name="HeaderText">>Column description</param>
        /// <param name="Width">>column width</param>
        /// <returns></returns>
        private System.Windows.Forms.DataGridViewColumn SetColumnImage(string ColumnName, string HeaderText, int Width)
        {
            // Same construction as SetColumnEdit but with image cells; width 0 again hides the
            // column.
            System.Windows.Forms.DataGridViewImageColumn cs = new System.Windows.Forms.DataGridViewImageColumn();
            cs.Name = ColumnName;
            cs.HeaderText = HeaderText;
            cs.Width = Math.Max(Width, cs.MinimumWidth);    // mono: MinimumWidth 보다 작으면 예외

            System.Windows.Forms.DataGridViewCell cl = new System.Windows.Forms.DataGridViewImageCell();
            cs.CellTemplate = cl;
            if (Width == 0)
                cs.Visible = false;
            else
                cs.Visible = true;

            return cs;
        }
        #endregion

        #region [ DB Method들 Query, Revert, Save, Delete 기타... ]
        /// <summary>
        /// DB 쿼리 이벤트
        /// </summary>
        /// <returns></returns>
        private bool DBQuery()
        {
            // Looks the scanned lot up and inserts it, then refreshes the detail panel from the
            // current row and clears the scan box for the next scan. Runs for every Enter key on
            // the scan box.
            DBQuery_LOT_SCAN_STOCK();
            // Called with null arguments; Grid1_CellClick reads only Grid1.CurrentRow, so the
            // panel shows whichever row is current after the insert.
            Grid1_CellClick(null, null);
            opn_LOT_SCAN.Value = "";
            opn_LOT_SCAN.Focus();
            return true;
        }
        private void DBQuery_LOT_SCAN_STOCK()
        {
            int intReturnCode = 0;
            try
            {
                // An empty scan does nothing here; DBQuery still clears and refocuses the box.
                if (opn_LOT_SCAN.Value == "") return;
                lbl_Message.ForeColor = Color.Blue;
                lbl_Message.Value = "검색중...";

                // Duplicate check against every queued row; the scan value is already upper case
                // from opn_LOT_SCAN_EnterKeyDown, and each grid LOT_NO is upper-cased for the
                // comparison.
                for (int i = 0; i < Grid1.Rows.Count; i++)
                {
                    if (opn_LOT_SCAN.Value == Grid1.Rows[i].Cells[grid1_COLUMN.LOT_NO].Value.ToString().ToUpper())
                    {
                        lbl_Message.ForeColor = Color.Red;
                        lbl_Message.Value = "이미 등록된 롯트입니다.";
                        return;
                    }
                }
                string SQL = "";
                SQL += "EXEC DBO.XUSP_MES_P0101P1_GET ";
                SQL += "@PLANT_CD='" + SqlText(sPLANT_CD) + "'," ;
                SQL += "@LOT_NO='" + SqlText(opn_LOT_SCAN.Value) + "'"; 

                DataTable returnDt = null;
                returnDt = new DataTable();
                // GetDataSql returns OK on success; any other result is shown without its first
                // two characters and no row is added.
                string returnValue = PririRix.DataBase.GetDataSql(sMainForm, SQL, ref returnDt, ref intReturnCode);
                if (returnValue.Equals("OK") == false)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(returnValue.Substring(2), "스캔롯트 재고현황 조회");
                    return;
                }

                if (returnDt != null)
                {
                    // Row count before insertion, needed to know which old rows must be shifted
                    // down.
                    int iLastRow = Grid1.Rows.Count;
                    if (returnDt.Rows.Count > 0)
                    {
                        for (int row = 0; row < returnDt.Rows.Count; row++)
                        {
                            // A lot with any stock row already in the selected target location is
                            // refused as a whole, before a single grid row is added.
                            if (cboSL_CD_TO.Value == returnDt.Rows[row]["LOC_NO"].ToString())
                            {
                                nsUsrFunction.UsrFunction.MessageBoxInfo("이미 창고로 반납된 롯트입니다.", "동일 창고 롯트입니다.");
                                return;
                            }
                        }
                        int i = returnDt.Rows.Count;
                        // Adds i empty rows at the end; the loop below then copies every old row
                        // down by i, walking from the last old row upward so no row is overwritten
                        // before it is copied. Example: 3 queued rows and 1 result give 4 rows;
                        // rows 2, 1, 0 move to 3, 2, 1 and row 0 receives the new lot, so the
                        // newest scan sits on top.
                        Grid1.Rows.Add(i);
                        for (int irow = (iLastRow-1); irow >= 0; irow--)
                        {
                            Grid1.Rows[irow + i].Cells["SAVE_FLAG"           ].Value  = Grid1.Rows[irow].Cells["SAVE_FLAG"].Value;
                            Grid1.Rows[irow + i].Cells["ITEM_CD"            ].Value  = Grid1.Rows[irow].Cells["ITEM_CD"].Value;
                            Grid1.Rows[irow + i].Cells["ITEM_NM"        ].Value        = Grid1.Rows[irow].Cells["ITEM_NM"].Value;
                            Grid1.Rows[irow + i].Cells["LOC_NO"        ].Value         = Grid1.Rows[irow].Cells["LOC_NO"].Value;
                            Grid1.Rows[irow + i].Cells["LOT_NO"        ].Value         = Grid1.Rows[irow].Cells["LOT_NO"].Value;
                            Grid1.Rows[irow + i].Cells["INV_RETURN_QTY"].Value         = Grid1.Rows[irow].Cells["INV_RETURN_QTY"].Value;
                            Grid1.Rows[irow + i].Cells["INV_EDIT_QTY"].Value           = Grid1.Rows[irow].Cells["INV_EDIT_QTY"].Value;
                            Grid1.Rows[irow + i].Cells["INV_UNIT"        ].Value       = Grid1.Rows[irow].Cells["INV_UNIT"].Value;
                            Grid1.Rows[irow + i].Cells["LOT_QTY"       ].Value         = Grid1.Rows[irow].Cells["LOT_QTY"].Value;
                            Grid1.Rows[irow + i].Cells["INV_QTY"       ].Value         = Grid1.Rows[irow].Cells["INV_QTY"].Value;
                            Grid1.Rows[irow + i].Cells["INV_UNIT"       ].Value        = Grid1.Rows[irow].Cells["INV_UNIT"].Value;
                            Grid1.Rows[irow + i].Cells["LOT_SCAN_FLAG"  ].Value        = Grid1.Rows[irow].Cells["LOT_SCAN_FLAG"].Value;

                            // Cell styles do not move with the copied values, so the LOT_NO colour
                            // is reapplied from the copied scan flag.
                            if (Grid1.Rows[irow + i].Cells["LOT_SCAN_FLAG"].Value.ToString() == "Y")
                            {
                                Grid1.Rows[irow + i].Cells["LOT_NO"].Style.ForeColor = System.Drawing.Color.Red;
                            }
                            else
                            {
                                Grid1.Rows[irow + i].Cells["LOT_NO"].Style.ForeColor = System.Drawing.Color.Black;
                            }
                        }

                        // Fills the freed top rows from the query result; SAVE_FLAG starts empty
                        // so each new row counts as unsaved in GetGridSelectCount and
                        // DBSave_Move_Save.
                        for (int row = 0; row < returnDt.Rows.Count; row++)
                        {
                            Grid1.Rows[row].Cells["ITEM_CD"].Value           = returnDt.Rows[row]["ITEM_CD"].ToString();
                            Grid1.Rows[row].Cells["ITEM_NM"].Value           = returnDt.Rows[row]["ITEM_NM"].ToString();
                            Grid1.Rows[row].Cells["LOC_NO"].Value            = returnDt.Rows[row]["LOC_NO"].ToString();
                            Grid1.Rows[row].Cells["LOT_NO"].Value            = returnDt.Rows[row]["LOT_NO"].ToString();
                            Grid1.Rows[row].Cells["SAVE_FLAG"].Value         = "";
                            // Weight units KG and G keep two decimals and all other units show
                            // whole numbers; e.g. an INV_QTY of 1234.5 in KG shows 1,234.50, and
                            // 1234 in another unit shows 1,234.
                            if (returnDt.Rows[row]["INV_UNIT"].ToString().ToUpper() == "KG" || returnDt.Rows[row]["INV_UNIT"].ToString().ToUpper() == "G")
                            {
                                // The return quantity starts at the full remaining stock, so the
                                // adjustment starts at zero.
                                Grid1.Rows[row].Cells["INV_RETURN_QTY"].Value = Convert.ToDecimal(returnDt.Rows[row]["INV_QTY"].ToString()).ToString("N2");
                                Grid1.Rows[row].Cells["INV_EDIT_QTY"].Value   = "0.00";
                                Grid1.Rows[row].Cells["LOT_QTY"].Value = Convert.ToDecimal(returnDt.Rows[row]["LOT_QTY"].ToString()).ToString("N2");
                                Grid1.Rows[row].Cells["INV_QTY"].Value = Convert.ToDecimal(returnDt.Rows[row]["INV_QTY"].ToString()).ToString("N2");
                            }
                            else
                            {
                                Grid1.Rows[row].Cells["INV_RETURN_QTY"].Value = Convert.ToDecimal(returnDt.Rows[row]["INV_QTY"].ToString()).ToString("N0");
                                Grid1.Rows[row].Cells["INV_EDIT_QTY"].Value   = "0";
                                Grid1.Rows[row].Cells["LOT_QTY"].Value = Convert.ToDecimal(returnDt.Rows[row]["LOT_QTY"].ToString()).ToString("N0");
                                Grid1.Rows[row].Cells["INV_QTY"].Value = Convert.ToDecimal(returnDt.Rows[row]["INV_QTY"].ToString()).ToString("N0");
                            }
                            Grid1.Rows[row].Cells["INV_UNIT"].Value     = returnDt.Rows[row]["INV_UNIT"].ToString();
                            Grid1.Rows[row].Cells["LOT_SCAN_FLAG"].Value     = returnDt.Rows[row]["LOT_SCAN_FLAG"].ToString();
                            // A lot flagged Y is still queued, but shown in red with a message
                            // asking for its process-input scan to be released first;
                            // btn_ScanCancel re-reads the flag afterwards.
                            if (Grid1.Rows[row].Cells["LOT_SCAN_FLAG"].Value.ToString() == "Y")
                            {
                                Grid1.Rows[row].Cells["LOT_NO"].Style.ForeColor = System.Drawing.Color.Red;
                                nsUsrFunction.UsrFunction.MessageBoxInfo("공정투입 스캔 해제 후 진행하세요.", "공정투입 스캔된 롯트입니다.");
                            }
                            else
                            {
                                Grid1.Rows[row].Cells["LOT_NO"].Style.ForeColor = System.Drawing.Color.Black;
                            }
                        }
                        lbl_Message.ForeColor = Color.Blue;
                        lbl_Message.Value = "등록!! 다음 롯트를 입력하세요.";
                    }
                    else
                    {
                        lbl_Message.ForeColor = Color.Red;
                        lbl_Message.Value = "롯트 재고 및 정보가 없습니다.";
                    }
                }
            }
            catch (Exception se)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(se.Message, "스캔롯트 재고현황 조회");
            }
            finally
            {
                // Restores the default cursor on every exit, including the early returns for
                // empty, duplicate and same-location scans.
                LoadingForm(false);
            }
        }
        /// <summary>
        /// Re-reads only LOT_SCAN_FLAG for one lot through the same lookup procedure. Returns the
        /// first row's flag, or an empty string when the call fails, throws or finds nothing, so
        /// the caller treats empty as unknown and leaves the row unchanged.
        /// </summary>
        private string DBQuery_LOT_SCAN_FLAG(string pLOT_NO)
        {
            string szLOT_SCAN_FLAG = "";
            int intReturnCode = 0;
            try
            {
                string SQL = "";
                SQL += "EXEC DBO.XUSP_MES_P0101P1_GET @PLANT_CD='" + SqlText(sPLANT_CD) + "', ";
                SQL += "@LOT_NO='" + SqlText(pLOT_NO) + "'";

                DataTable returnDt = null;
                returnDt = new DataTable();
                string returnValue = PririRix.DataBase.GetDataSql(sMainForm, SQL, ref returnDt, ref intReturnCode);
                if (returnValue.Equals("OK") == false)
                {
                    return szLOT_SCAN_FLAG;
                }

                if (returnDt != null)
                {
                    if (returnDt.Rows.Count > 0)
                    {
                        szLOT_SCAN_FLAG = returnDt.Rows[0]["LOT_SCAN_FLAG"].ToString();
                    }
                }
            }
            catch (Exception )
            {
            }
            return szLOT_SCAN_FLAG;
        }

        private bool DBDelete()
        {
            return true;
        }

        private bool DBSave()
        {
            // Saving means posting the return moves; a true result lets but_OK_Click close the
            // dialog.
            return DBSave_Move_Save();
        }
        /// <summary>
        /// Sends one move command per row whose SAVE_FLAG is empty or 실패, so rows marked 완료 by an
        /// earlier attempt are skipped on retry. The first failure marks its row 실패, scrolls to it,
        /// reports the server message and stops; later rows stay pending and earlier rows stay 완료.
        /// </summary>
        private bool DBSave_Move_Save()
        {
            string sLOT_NO = "";
            string sSL_CD_TO = "";
            string sINV_QTY = "0";
            string rtn_str="OK";

            try
            {
                LoadingForm(true);

                for (int row = 0; row < Grid1.Rows.Count; row++)
                {
                    if (Grid1.Rows[row].Cells["SAVE_FLAG"].Value.ToString() == "" || Grid1.Rows[row].Cells["SAVE_FLAG"].Value.ToString() == "실패")
                    {
                        sLOT_NO = Grid1.Rows[row].Cells["LOT_NO"].Value.ToString();
                        // Every row goes to the same target location, read from the combo at save
                        // time.
                        sSL_CD_TO = cboSL_CD_TO.Value.ToString();
                        // Normalises the displayed quantity to an invariant decimal string for the
                        // N(18,6) parameter, e.g. "1,234.50" becomes 1234.50 and "1,234" becomes
                        // 1234.
                        sINV_QTY = Convert.ToDecimal(Grid1.Rows[row].Cells["INV_RETURN_QTY"].Value.ToString()).ToString(System.Globalization.CultureInfo.InvariantCulture);
                        //입고처리 재고
                        string SQL = "CM98";
                        // Command layout: a four-character code and the procedure name, a flag
                        // section, then three GROUP_SEP-terminated sections listing the parameter
                        // names, their types and their values in the same order.
                        SQL += "DBO.USP_MES_M_INV_MAST_MOVE";
                        SQL += PARAM_SEP + "N" + GROUP_SEP;
                        SQL += "@PLANT_CD" + PARAM_SEP;
                        SQL += "@SCAN_NO1" + PARAM_SEP;
                        SQL += "@SCAN_NO2" + PARAM_SEP;
                        SQL += "@USER_ID" + PARAM_SEP;
                        SQL += "@RTN_MSG" + PARAM_SEP;
                        SQL += "@ISSUE_BP_CD" + PARAM_SEP;
                        SQL += "@ISSUE_QTY" + GROUP_SEP;

                        // Types line up one to one with the seven names above; @RTN_MSG is
                        // declared OUTPUT.
                        SQL += "V(4)" + PARAM_SEP;
                        SQL += "V(20)" + PARAM_SEP;
                        SQL += "V(10)" + PARAM_SEP;
                        SQL += "V(10)" + PARAM_SEP;
                        SQL += "V(200) OUTPUT" + PARAM_SEP;
                        SQL += "V(20)" + PARAM_SEP;
                        SQL += "N(18,6)" + GROUP_SEP;

                        // Values in the same seven positions: @RTN_MSG and @ISSUE_BP_CD are sent
                        // empty, and the quantity closes the section.
                        SQL += sPLANT_CD + PARAM_SEP;
                        SQL += sLOT_NO + PARAM_SEP;
                        SQL += sSL_CD_TO + PARAM_SEP;
                        SQL += sUSER_ID + PARAM_SEP;
                        SQL += PARAM_SEP;
                        SQL += PARAM_SEP;
                        SQL += sINV_QTY + GROUP_SEP;
                        // Two further empty sections end the command.
                        SQL += GROUP_SEP;
                        SQL += GROUP_SEP;

                        SQL = SQL ?? "";
                        // Executes through the configured server address and port; any result
                        // other than OK is a failure whose message text starts after its first two
                        // characters.
                        rtn_str = nsFuncUtil.FuncUtil.ExcuteSql(
                            this.MainForm, SQL, PririRix.nsGlobal.Global.workinfo.szServerIP, PririRix.nsGlobal.Global.workinfo.szPortNo);

                        if (rtn_str.Equals("OK") == false)
                        {
                            Grid1.Rows[row].Cells["SAVE_FLAG"].Value = "실패";
                            Grid1.Rows[row].Cells["ITEM_CD"].Selected = true;
                            Grid1.Rows[row].Cells["SAVE_FLAG"].Style.ForeColor = System.Drawing.Color.Red;
                            // Scrolls the failed row to the top and selects it so the user sees
                            // which lot stopped the run.
                            Grid1.FirstDisplayedScrollingRowIndex = row ;

                            nsUsrFunction.UsrFunction.MessageBoxErr(rtn_str.Substring(2), "반납입고처리 저장 에러");
                            LoadingForm(false);
                            return false;
                        }
                        else
                        {
                            Grid1.Rows[row].Cells["SAVE_FLAG"].Value = "완료";
                            Grid1.Rows[row].Cells["SAVE_FLAG"].Style.ForeColor = System.Drawing.Color.Blue;
                            // The label for a lot prints as soon as that lot posts, before the
                            // next row is sent.
                            Label_Print(sLOT_NO);
                        }
                    }
                }

                // Reached only when every pending row posted.
                nsUsrFunction.UsrFunction.MessageBoxInfo("반납입고 저장 되었습니다.", "저장완료");
            }
            catch (Exception e)
            {
                nsUsrFunction.UsrFunction.MessageBoxInfo(
                    e.Message, "반납입고처리 저장 중 에러");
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
        /// Screen을 Loading
        /// </summary>
        /// <param name="bVisible"></param>
        private void LoadingForm(bool bVisible)
        {
            // DoEvents lets the cursor change show before a blocking call starts or after it ends.
            System.Windows.Forms.Cursor.Current = bVisible ? 
                System.Windows.Forms.Cursors.WaitCursor : System.Windows.Forms.Cursors.Default;
            System.Windows.Forms.Application.DoEvents();
        }
        #endregion

        private void windowsForm1_CloseClick(object sender, System.EventArgs e)
        {
            // Setting DialogResult on a modal form closes it; the caller sees Cancel.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        /// <summary>
        /// Scrolls one screenful up: nCount is the number of fully visible rows, and the first
        /// displayed row moves back by that much, clamped at 0. Example: first row 12 with 5
        /// visible goes to 7; first row 3 goes to 0.
        /// </summary>
        private void btn_Before_ButtonClick(object sender, System.EventArgs e)
        {
            // 페이지당 디스플레이되는 로우 수
            int nCount = Grid1.DisplayedRowCount(false);

            if(nCount > 0)
            {
                // 현재 로우 - 페이지당 디스플레이되는 로우 수
                int nTargetRow = Grid1.FirstDisplayedScrollingRowIndex - nCount;
                if (nTargetRow < 0)
                    Grid1.FirstDisplayedScrollingRowIndex = 0;
                else
                    Grid1.FirstDisplayedScrollingRowIndex = Grid1.FirstDisplayedScrollingRowIndex - nCount;
            }
            // Focus returns to the scan box so the scanner can keep typing after any button press.
            this.opn_LOT_SCAN.Focus();
        }

        /// <summary>
        /// Scrolls one screenful down, clamped so the last row becomes the first displayed. Example
        /// with 20 rows and 6 visible: first row 6 goes to 12; first row 15 targets 21, past the
        /// end, so it goes to 19.
        /// </summary>
        private void btn_Next_ButtonClick(object sender, System.EventArgs e)
        {
            // 페이지당 디스플레이되는 로우 수
            int nCount = Grid1.DisplayedRowCount(false);
            if(nCount > 0)
            {
                // 현재 로우 + 페이지당 디스플레이되는 로우 수 
                int nTargetRow = Grid1.FirstDisplayedScrollingRowIndex + nCount;
                if(nTargetRow >= (Grid1.Rows.Count))
                    Grid1.FirstDisplayedScrollingRowIndex = (Grid1.Rows.Count) - 1;
                else
                    Grid1.FirstDisplayedScrollingRowIndex = nTargetRow;
            }
            this.opn_LOT_SCAN.Focus();
        }

        /// <summary>
        /// Requires a target location and at least one unsaved lot row; only a fully successful
        /// save closes the dialog with OK, while a failed save leaves it open so the 실패 rows can be
        /// retried.
        /// </summary>
        private void but_OK_Click(object sender, System.EventArgs e)
        {
            if (cboSL_CD_TO.Value == "")
            {
                nsUsrFunction.UsrFunction.MessageBoxErr("반납입고창고가 없습니다. 반납입고창고를 선택하십시요", "반납입고창고 선택");
                return;
            }

            if (GetGridSelectCount(Grid1) > 0)
            {
                if (DBSave())
                {
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            else
            {
                nsUsrFunction.UsrFunction.MessageBoxErr("스캔한 롯트가 없습니다. ", "반남재고 선택");
            }
        }

        private void btn_Cancel_Click(object sender, System.EventArgs e)
        {
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        }

        private void opnITEM_CD_OpenPopup(object sender, EventArgs e)
        {            
        }

        private void btn_Query_Click(object sender, EventArgs e)
        {
            DBQuery();
        }

        /// <summary>
        /// Copies the current row into the detail panel, using two decimals for KG and G and whole
        /// numbers otherwise; a current row with an empty LOT_NO resets the panel to blanks and
        /// zeros. It is also called directly from DBQuery with null arguments, so it must not read
        /// e.
        /// </summary>
        private void Grid1_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // No current row, e.g. an empty grid, leaves the panel as it is.
            if (Grid1.CurrentRow == null) return;
            if (Grid1.CurrentRow.Cells["LOT_NO"].Value.ToString() != "")
            {
                lbl_LOT_NO.Value = Grid1.CurrentRow.Cells["LOT_NO"].Value.ToString();
                opn_ITEM_CD.Value = Grid1.CurrentRow.Cells["ITEM_CD"].Value.ToString();
                opn_ITEM_CD.ValueName = Grid1.CurrentRow.Cells["ITEM_NM"].Value.ToString();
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
            }
            else
            {
                lbl_LOT_NO.Value = "";
                opn_ITEM_CD.Value = "";
                opn_ITEM_CD.ValueName = "";
                lbl_LOT_QTY.Value = "0";
                lbl_INV_QTY.Value = "0";
                opn_REAL_RETURN_QTY.Value = "0";
            }
        }
        /// <summary>
        /// Counts queued rows that still need posting: LOT_NO not empty and SAVE_FLAG empty or 실패.
        /// Example: rows flagged 완료, 실패 and empty give 2.
        /// </summary>
        private int GetGridSelectCount(System.Windows.Forms.DataGridView Grid)
        {
            int i = 0;
            for (int row = 0; row < Grid.Rows.Count; row++)
            {
                if (Grid.Rows[row].Cells["LOT_NO"].Value.ToString() != "")
                {
                    if (Grid.Rows[row].Cells["SAVE_FLAG"].Value.ToString() == "" || Grid.Rows[row].Cells["SAVE_FLAG"].Value.ToString() =="실패")
                    {
                        i++;
                    }
                }
            }
            return i;
        }

        /// <summary>
        /// Runs when the scanner sends Enter: the raw text is normalised by ScanLotReplace and
        /// upper-cased before the lookup, which the duplicate check relies on.
        /// </summary>
        private void opn_LOT_SCAN_EnterKeyDown(object sender, EventArgs e)
        {
            string szLOT_NO = opn_LOT_SCAN.Value;

            szLOT_NO = PririRix.Util.ScanLotReplace(szLOT_NO);
            opn_LOT_SCAN.Value = szLOT_NO.ToUpper();       
            DBQuery();
        }

        private void cboSL_CD_TO_SelectedValueChanged(object sender, EventArgs e)
        {
            // Moves focus back to the scan box after the location is picked.
            opn_LOT_SCAN.Focus();
        }

        private void opn_ITEM_CD_OpenPopup(object sender, System.EventArgs e)
        {
        }

        private void cboWorker_SelectedValueChanged(object sender, EventArgs e)
        {
            // Any worker choice becomes the user id sent with later move commands.
            sUSER_ID = cboWorker.Value;
            opn_LOT_SCAN.Focus();
        }

        private void Grid1_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            Grid_RowMove((System.Windows.Forms.DataGridView)sender, e);
        }
        /// <summary>
        /// On a left-button release, compares the current row with the clicked row and pages up or
        /// down one screenful when they differ.
        /// </summary>
        private void Grid_RowMove(System.Windows.Forms.DataGridView Grid, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                if (Grid.CurrentRow != null)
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
        }

        /// <summary>
        /// Keeps the current grid row in step with the return quantity editor: adjustment =
        /// remaining stock − return quantity, e.g. stock 100 and return 80 give 20, and both values
        /// are written into the current row.
        /// </summary>
        private void opn_REAL_RETURN_QTY_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // An emptied entry becomes 0 and is selected, so the next keystroke replaces it.
                if (opn_REAL_RETURN_QTY.Value == "")
                {
                    opn_REAL_RETURN_QTY.Value = "0";
                    opn_REAL_RETURN_QTY.SelectionStart = 0;
                    opn_REAL_RETURN_QTY.SelectionLength = opn_REAL_RETURN_QTY.Value.Length;
                }
                // Without a current row the entry is only normalised; nothing is written back.
                if (Grid1.CurrentRow != null)
                {
                    if (lbl_INV_QTY.Value == "")
                    {
                        lbl_INV_QTY.Value = "0";
                    }
                    // Both strings may carry group separators such as 1,234; Convert.ToDecimal
                    // parses them under the current culture.
                    decimal ReTrqty = Convert.ToDecimal(opn_REAL_RETURN_QTY.Value);
                    decimal InvQty = Convert.ToDecimal(lbl_INV_QTY.Value);
                    decimal Editqty = InvQty - ReTrqty;
                    // The adjustment is shown as a whole number whatever the unit.
                    lbl_EDIT_QTY.Value = Editqty.ToString("N0");
                    // The grid receives the return quantity text as typed, not a reformatted
                    // number.
                    Grid1.CurrentRow.Cells["INV_RETURN_QTY"].Value = opn_REAL_RETURN_QTY.Value;
                    Grid1.CurrentRow.Cells["INV_EDIT_QTY"].Value = lbl_EDIT_QTY.Value;
                }
            }
            catch (Exception se)
            {
                // A format error from partly typed or non-numeric input is ignored by matching the
                // Korean-localised FormatException message; any other error is shown.
                if (se.Message == "입력 문자열의 형식이 잘못되었습니다.") return;             
                nsUsrFunction.UsrFunction.MessageBoxErr(se.Message, "기준정보조회");                
            }
        }

        /// <summary>
        /// Removes the current row from Grid1 only and blanks the detail panel; nothing is sent to
        /// the server.
        /// </summary>
        private void btn_RowCancel_ButtonClick(object sender, EventArgs e)
        {
            if (Grid1.CurrentRow != null)
            {
                lbl_LOT_NO.Value = "";
                opn_ITEM_CD.Value = "";
                opn_ITEM_CD.ValueName = "";
                lbl_LOT_QTY.Value = "0";
                lbl_INV_QTY.Value = "0";
                opn_REAL_RETURN_QTY.Value = "0";
                Grid1.Rows.Remove(Grid1.CurrentRow);
                Grid1.ClearSelection();
            }
            opn_LOT_SCAN.Focus();
        }

        private void POP_P0101P1_Shown(object sender, EventArgs e)
        {
            // Focuses the scan box once the dialog is visible so the first scan lands there.
            opn_LOT_SCAN.Focus();
        }

        private void opn_LOT_SCAN_Enter(object sender, EventArgs e)
        {
            // Yellow while the scan box has focus and white after it loses focus, showing where
            // scanner input will go.
            opn_LOT_SCAN.BackColor = Color.Yellow;
        }

        private void opn_LOT_SCAN_Leave(object sender, EventArgs e)
        {
            opn_LOT_SCAN.BackColor = Color.White;
        }

        private void opn_REAL_RETURN_QTY_Enter(object sender, EventArgs e)
        {
            // Selecting the whole value on entry lets a new number replace it instead of being
            // appended.
            opn_REAL_RETURN_QTY.SelectionStart = 0;
            opn_REAL_RETURN_QTY.SelectionLength = opn_REAL_RETURN_QTY.Value.Length;
        }

        private void POP_P0101P1_Activated(object sender, EventArgs e)
        {
            // The border colour shows whether this popup is the active window.
            windowsForm1.BorderColor = Color.DarkOrange;
        }

        private void POP_P0101P1_Deactivate(object sender, EventArgs e)
        {
            windowsForm1.BorderColor = Color.Gray;
        }
        #region BarcodePrint

        private void printDocument1_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
           System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
        }

        private void printDocument1_EndPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
        }


        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            // Each page draws one label through Barcode_Print.
            Barcode_Print(e);
        }

        /// <summary>
        /// Loads the label data for one posted lot and prints it: with no printer name configured a
        /// preview is shown, otherwise printDocument1 prints to the named printer set through
        /// printDialog1, which InitializeComponent binds to printDocument1. No label data means
        /// nothing prints.
        /// </summary>
        private void Label_Print(string szNewLotNo)
        {
            if (LabelPrint_Work_Lot_RetriveData(sPLANT_CD, szNewLotNo))
            {
                // Lets Barcode_Print walk through every label in alBarcode instead of printing a
                // single page.
                bSelectedPrinted = true;

                if (nsGlobal.Global.workinfo.szPrinterName == "")
                {
                    printPreviewDialog1.ShowDialog();
                }
                else
                {
                    printDialog1.PrinterSettings.PrinterName = nsGlobal.Global.workinfo.szPrinterName;
                    printDocument1.Print();
                }
            }
            else
            {
                return;
            }
        }

        /// <summary>
        /// Fetches label rows for a lot and turns each into a Hashtable in alBarcode, restarting
        /// printing at index 0. Returns true only when at least one row came back; a failed call or
        /// any exception shows a message and returns false.
        /// </summary>
        private bool LabelPrint_Work_Lot_RetriveData(string pPLANT_CD, string pLOT_NO)
        {
            int intReturnCode = 0;

            try
            {
                LoadingForm(true);
                string SQL = "";
                SQL += "EXEC DBO.XUSP_MES_P0203M1_GET_LOT_RESULT ";
                SQL += "@PLANT_CD='" + SqlText(pPLANT_CD) + "',";
                SQL += "@LOT_NO='" + SqlText(pLOT_NO) + "'"; 

                DataTable returnDt = null;
                returnDt = new DataTable();
                string returnValue = PririRix.DataBase.GetDataSql(
                    sMainForm, SQL, ref returnDt, ref intReturnCode);

                if (returnValue.Equals("OK") == false)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(returnValue.Substring(2), "LABEL LOT조회");
                    return false;
                }

                // Reset only after the query succeeded, so a failed lookup leaves the previous
                // labels in place.
                nCurrentIndex = 0;
                alBarcode.Clear();

                if (returnDt.Rows.Count > 0)
                {
                    for (int i = 0; i < returnDt.Rows.Count; i++)
                    {
                        // REAL_END_DT and LIMIT_DT must parse as dates; otherwise the catch below
                        // reports it and no label prints.
                        DateTime dateTime = DateTime.Parse(returnDt.Rows[i]["REAL_END_DT"].ToString());

                        Hashtable htLotGhs = new Hashtable();
                        htLotGhs.Add(barcode_COLUMN.LOT_NO           , returnDt.Rows[i]["LOT_NO"].ToString());
                        htLotGhs.Add(barcode_COLUMN.ITEM_CD        , returnDt.Rows[i]["ITEM_CD"].ToString());
                        htLotGhs.Add(barcode_COLUMN.ITEM_NM        , returnDt.Rows[i]["ITEM_NM"].ToString());
                        // Good lots print their produced quantity; a lot with an ERROR_NM prints
                        // its defective quantity instead.
                        if (returnDt.Rows[i]["ERROR_NM"].ToString() == "")
                        {
                            htLotGhs.Add("QTY"   , returnDt.Rows[i]["PROD_QTY"].ToString());
                        }
                        else
                        {
                            htLotGhs.Add("QTY"     , returnDt.Rows[i]["BAD_QTY"].ToString());
                        }
                        htLotGhs.Add(barcode_COLUMN.FACILITY_CD    ,returnDt.Rows[i]["FACILITY_CD"].ToString());
                        htLotGhs.Add(barcode_COLUMN.FACILITY_NM       , returnDt.Rows[i]["FACILITY_NM"].ToString());
                        htLotGhs.Add("WORKPLACE"            , returnDt.Rows[i]["WC_NM"].ToString());
                        // Dates print as two-digit year, month, day, hour and minute.
                        htLotGhs.Add("WORKDATE"     , dateTime.ToString("yy-MM-dd HH:mm"));
                        htLotGhs.Add(barcode_COLUMN.ERROR_NM     , returnDt.Rows[i]["ERROR_NM"].ToString());
                        dateTime = DateTime.Parse(returnDt.Rows[i]["LIMIT_DT"].ToString());
                        htLotGhs.Add("VALIDDATE"     , dateTime.ToString("yy-MM-dd HH:mm"));
                        htLotGhs.Add("OPERATOR"      , returnDt.Rows[i]["EMP_DESC"].ToString());
                        htLotGhs.Add(barcode_COLUMN.REPRINT_FLAG      , returnDt.Rows[i]["REPRINT_FLAG"].ToString());

                        alBarcode.Add(htLotGhs);
                    }
                    return true;
                }
                return false;
            }
            catch (Exception se)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(se.Message, "LABEL LOT조회");
                return false;
            }
            finally
            {
                LoadingForm(false);
            }
        }

        /// <summary>
        /// Draws alBarcode[nCurrentIndex] on this page and decides whether another page follows.
        /// With bSelectedPrinted true the index advances and pages continue until it reaches the
        /// end, where it resets to 0; e.g. 3 labels print as pages for indices 0, 1, 2 and stop.
        /// With it false only the current label prints.
        /// </summary>
        private void Barcode_Print(System.Drawing.Printing.PrintPageEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;
                // All layout coordinates in BarcodePrint_1030 are millimetres because of this
                // unit.
                g.PageUnit = System.Drawing.GraphicsUnit.Millimeter;

                System.Collections.Hashtable htBarcode = new System.Collections.Hashtable();
                htBarcode = (System.Collections.Hashtable)alBarcode[nCurrentIndex];

                BarcodePrint_1030(g, htBarcode);

                if (bSelectedPrinted)
                {
                    nCurrentIndex++;
                }

                if (bSelectedPrinted)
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
                    nCurrentIndex = 0;
                    e.HasMorePages = false;
                }
            }
            catch (Exception se)
            {
                // Errors are shown in a message box rather than thrown out of the print handler.
                nsUsrFunction.UsrFunction.MessageBoxErr(se.Message, "바코드발행중");
            }
        }
        /// <summary>
        /// Logs one printed label by sending an LP04 command with plant, lot, operator, item and
        /// work center separated by GROUP_SEP. Failures are shown but do not stop printing.
        /// </summary>
        private void LabelPrint_Save(string szLotNo, string szItem_CD, string szOperator)
        {
            try
            {
                LoadingForm(true);
                string SQL  = "LP04" ;
                SQL += sPLANT_CD + GROUP_SEP ;
                SQL += szLotNo + GROUP_SEP ;
                SQL += szOperator + GROUP_SEP ;
                SQL += szItem_CD + GROUP_SEP ;
                SQL += sWC_CD ;
                string rtn_str = nsFuncUtil.FuncUtil.ExcuteSql(
                    this.sMainForm, SQL, nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);

                if (rtn_str.Equals("OK") == false)
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr(rtn_str.Substring(2), "라벨출력정보저장");
                    return;
                }
            }
            catch (Exception se)
            {
                nsUsrFunction.UsrFunction.MessageBoxErr(se.Message, "라벨출력정보저장");
            }
            finally
            {
                LoadingForm(false);
            }
        }

        /// <summary>
        /// Draws one label in millimetres: a header with the Code 128 barcode, lot number and
        /// reprint flag, a row with item code and quantity, then lines for name, production date
        /// with workplace, defect or validity and operator, and resource. When sWC_MGR is 30 the
        /// third body line shows only the operator. After drawing, the label is logged through
        /// LabelPrint_Save.
        /// </summary>
        private void BarcodePrint_1030(Graphics g, Hashtable htTmp)
        {
            System.Drawing.Font myFont    = new System.Drawing.Font("맑은고딕", 7, FontStyle.Bold);
            System.Drawing.Font myFont2   = new System.Drawing.Font("맑은고딕", 8, FontStyle.Bold);
            System.Drawing.Font myFont3   = new System.Drawing.Font("맑은고딕", 9, FontStyle.Bold);
            System.Drawing.Font myFont4   = new System.Drawing.Font("맑은고딕", 10, FontStyle.Bold);
            System.Drawing.Font myFont5   = new System.Drawing.Font("맑은고딕", 11, FontStyle.Bold);
            System.Drawing.Font myFont6   = new System.Drawing.Font("맑은고딕", 12, FontStyle.Bold);
            System.Drawing.Font myFont7   = new System.Drawing.Font("맑은고딕", 14, FontStyle.Bold);
            System.Drawing.Brush b        = new SolidBrush(Color.Black);
            System.Drawing.Pen p          = new Pen(b, (float)0.3);
            System.Drawing.Brush b2       = new SolidBrush(Color.Black);
            System.Drawing.Pen p2         = new Pen(b2, (float)0.6);
            Font myFontBar = new Font("Code 128", 30);

            XGab = 0;
            YGab = 0;

            { // 구분조립 양품 Label => 1030
                // Frame: header from 1 to 15 mm, item and quantity row from 15 to 25 mm, and a 30
                // mm body split by lines at 34, 42 and 50 mm; the vertical at 16 mm separates
                // captions from values.
                g.DrawRectangle(p2, XGab + 1, YGab + 1, 76, 14);
                g.DrawRectangle(p2, XGab + 1, YGab + 15, 76, 10);
                g.DrawRectangle(p2, XGab + 1, YGab + 26, 76, 30);
                g.DrawLine(p, XGab + 1, YGab + 34, XGab + 77, YGab + 34);
                g.DrawLine(p, XGab + 1, YGab + 42, XGab + 77, YGab + 42);
                g.DrawLine(p, XGab + 1, YGab + 50, XGab + 77, YGab + 50);
                g.DrawLine(p, XGab + 16, YGab + 15, XGab + 16, YGab + 25);
                g.DrawLine(p, XGab + 52, YGab + 15, XGab + 52, YGab + 25);
                g.DrawLine(p, XGab + 16, YGab + 26, XGab + 16, YGab + 56);
                // The split at 46 mm divides the production-date and validity lines into two
                // values; it is left out when sWC_MGR is 30, where that third line holds only the
                // operator.
                if (sWC_MGR != "30")
                {
                    g.DrawLine(p, XGab + 46, YGab + 34, XGab + 46, YGab + 50);
                }

                g.DrawString("품  번", myFont4, b, XGab + 2, YGab + 18, new StringFormat());
                g.DrawString("품  명", myFont4, b, XGab + 2, YGab + 28, new StringFormat());
                g.DrawString("생산일", myFont4, b, XGab + 2, YGab + 36, new StringFormat());
                if (htTmp[barcode_COLUMN.ERROR_NM].ToString() != "")
                {
                    g.DrawString("★불량", myFont4, b, XGab + 2, YGab + 44, new StringFormat());
                }
                else
                {
                    if (sWC_MGR == "30")
                    {
                        g.DrawString("작업자", myFont4, b, XGab + 2, YGab + 44, new StringFormat());
                    }
                    else
                    {
                        g.DrawString("유효일", myFont4, b, XGab + 2, YGab + 44, new StringFormat());
                    }
                }
                g.DrawString("자  원", myFont4, b, XGab + 2, YGab + 51, new StringFormat());
                // Reprint flag in large type at the header's right edge.
                g.DrawString(htTmp[barcode_COLUMN.REPRINT_FLAG].ToString(), myFont7, b, XGab + 73, YGab + 1, new StringFormat());

                string szBarcode = "";
                nsCode128.Code128 barcode = new nsCode128.Code128();

                // Get_Code128 turns the lot number into the text drawn with the Code 128 font,
                // check digit included; on failure the label stops here and is not logged.
                if (!barcode.Get_Code128(htTmp[barcode_COLUMN.LOT_NO].ToString(), ref szBarcode))
                {
                    nsUsrFunction.UsrFunction.MessageBoxErr("Code128 체크디지트 계산중 오류발생하였습니다.", "바코드발행중");
                    return;
                }

                g.DrawString(szBarcode, myFontBar, b, XGab + 8, YGab + 1, new StringFormat());

                g.DrawString(htTmp[barcode_COLUMN.LOT_NO].ToString(), myFont3, b, XGab + 23, YGab + 11, new StringFormat());

                g.DrawString(htTmp[barcode_COLUMN.ITEM_CD].ToString(), myFont6, b, XGab + 17, YGab + 18, new StringFormat());
                // Quantity is formatted with thousands separators and padded left to eight
                // characters before the unit, e.g. 1500 becomes "   1,500  EA".
                g.DrawString((double.Parse(htTmp["QTY"].ToString()).ToString("###,##0")).PadLeft(8,' ') + "  EA", myFont6, b, XGab + 52, YGab + 18, new StringFormat());
                g.DrawString(htTmp[barcode_COLUMN.ITEM_NM].ToString(), myFont4, b, XGab + 17, YGab + 28, new StringFormat());
                g.DrawString(htTmp["WORKDATE"].ToString(), myFont4, b, XGab + 17, YGab + 36, new StringFormat());
                if (htTmp[barcode_COLUMN.ERROR_NM].ToString() != "")
                {
                    g.DrawString(htTmp[barcode_COLUMN.ERROR_NM].ToString(), myFont4, b, XGab + 17, YGab + 44, new StringFormat());
                }
                else
                {
                    if (sWC_MGR == "30")
                    {
                        g.DrawString(htTmp["OPERATOR"].ToString(), myFont4, b, XGab + 17, YGab + 44, new StringFormat());
                    }
                    else
                    {
                        g.DrawString(htTmp["VALIDDATE"].ToString(), myFont4, b, XGab + 17, YGab + 44, new StringFormat());
                        g.DrawString(htTmp["OPERATOR"].ToString(), myFont4, b, XGab + 47, YGab + 44, new StringFormat());
                    }
                }
                g.DrawString(htTmp[barcode_COLUMN.FACILITY_CD].ToString() + "/" + htTmp[barcode_COLUMN.FACILITY_NM].ToString(), myFont4, b, XGab + 17, YGab + 51, new StringFormat());
                g.DrawString(htTmp["WORKPLACE"].ToString(), myFont4, b, XGab + 47, YGab + 36, new StringFormat());

                // Logging runs each time this page is rendered, so a preview also logs the label.
                LabelPrint_Save(htTmp[barcode_COLUMN.LOT_NO].ToString(), htTmp[barcode_COLUMN.ITEM_CD].ToString(), PririRix.nsGlobal.Global.workinfo.szOperatorNM);
            }            
        }
        #endregion

        /// <summary>
        /// Opens the process-input scan popup for the current lot, passing plant, the lot and fixed
        /// WC_MGR and WC_CD values in a PassData table, the same input shape this form expects.
        /// After the modal popup closes, whatever its result, the lot's scan flag is re-read and
        /// the LOT_NO colour updated; an empty flag leaves the row unchanged.
        /// </summary>
        private void btn_ScanCancel_ButtonClick(object sender, EventArgs e)
        {
            if (Grid1.CurrentRow == null) return;
            MES_APP_P02.POP_P0206P1 pop = new MES_APP_P02.POP_P0206P1();

            System.Data.DataTable tmp_dt = new DataTable("PassData");
            tmp_dt.Columns.Add("PLANT_CD");
            tmp_dt.Columns.Add("WC_MGR");
            tmp_dt.Columns.Add("WC_CD");
            tmp_dt.Columns.Add("LOT_NO");

            tmp_dt.Rows.Add();
            tmp_dt.Rows[0]["PLANT_CD"] = sPLANT_CD;
            tmp_dt.Rows[0]["WC_MGR"] = "30";
            tmp_dt.Rows[0]["WC_CD"]  = "50";
            tmp_dt.Rows[0]["LOT_NO"]  = Grid1.CurrentRow.Cells["LOT_NO"].Value.ToString();
            pop.ResultData.Tables.Add(tmp_dt);
            pop.MainForm = MainForm;
            pop.Caption = "공정투입(롯트스캔) 재고조회 / 해제";
            pop.Start();
            System.Windows.Forms.DialogResult rtnVal = pop.ShowDialog();
            // Disposed right after ShowDialog returns; each click builds a new popup.
            pop.Dispose();
            string szLOT_SCAN_FLAG = DBQuery_LOT_SCAN_FLAG(Grid1.CurrentRow.Cells["LOT_NO"].Value.ToString());

            if (szLOT_SCAN_FLAG != "")
            {
                Grid1.CurrentRow.Cells["LOT_SCAN_FLAG"].Value = szLOT_SCAN_FLAG;
                if (Grid1.CurrentRow.Cells["LOT_SCAN_FLAG"].Value.ToString() == "Y")
                {
                    Grid1.CurrentRow.Cells["LOT_NO"].Style.ForeColor = System.Drawing.Color.Red;
                }
                else
                {
                    Grid1.CurrentRow.Cells["LOT_NO"].Style.ForeColor = System.Drawing.Color.Black;
                }
            }
        }

     }
}
