/*
 * Saves a warehouse receipt result for one item and then prints a barcode label for each lot the
 * save created. A caller puts a PassData table in ResultData, sets MainForm and calls Start, which
 * copies row 0 into the labels and works out the box count. The operator clicks work quantity,
 * standard fill quantity or box count to choose what the keypad edits. Calc_BOXCnt or
 * tCheckBox1_CheckedChange then recompute the box count and the remainder. Saving calls a stored
 * procedure, reads back the result number, loads one label row per lot into alBarcode and prints
 * or previews one page per label.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace MES_APP_P50
{
	/// <summary>
	/// POP_P5002P3에 대한 요약 설명입니다.
	/// </summary>
	public class POP_P5002P3 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Form sMainForm = null;
		/// <summary>
		/// Set true before a save prints, so Barcode_Print moves through alBarcode and emits one
		/// page per label; while false it prints the current label only and stops.
		/// </summary>
		private bool bSelectedPrinted = false;
		/// <summary>
		/// Re-entry guard for btn_OK_ButtonClick; LoadingForm pumps messages with
		/// Application.DoEvents, so a second click could otherwise start another save while one is
		/// running.
		/// </summary>
		private bool bSaving = false;
		/// <summary>
		/// Set from the print action in printDocument1_BeginPrint and true only during a preview.
		/// </summary>
		private bool bPreviewing = false;

		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TableLayoutPanel Panel_Doc_s1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private BranoVia.TButton btn_Cancel;
		private BranoVia.TButton btn_OK;
		private BranoVia.TButton btn_BoxDeepQtyEdit;
		private System.Windows.Forms.TableLayoutPanel Panel_Doc_S12;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private BranoVia.TLabel tLabel9;
		private BranoVia.TLabel tLabel8;
		private BranoVia.TLabel lbl_WORK_QTY;
		private BranoVia.TLabel lbl_ITEM_CD;
		private BranoVia.TLabel lbl_ITEM_NM;
		private BranoVia.TLabel tLabel10;
		private BranoVia.TLabel tLabel12;
		private BranoVia.TLabel tLabel7;
		private BranoVia.TLabel tLabel13;
		private BranoVia.TLabel lbl_DEEP_QTY;
		private BranoVia.TLabel lbl_BOX_CNT;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private BranoVia.TEditNumeric tEditNumeric1;
		private BranoVia.WindowsForm windowsForm1;
		private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
		private System.Drawing.Printing.PrintDocument printDocument1;
		private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
		private System.Windows.Forms.PrintDialog printDialog1;
		private BranoVia.TLabel tLabel1;
		private BranoVia.TLabel lbl_SCAN_QTY;
		private BranoVia.TLabel tLabel3;
		private BranoVia.TLabel lbl_MOD_QTY;
		private BranoVia.TCheckBox tCheckBox1;
		private BranoVia.TOpenCombo opn_BP_CD;
		private BranoVia.TLabel tLabel2;
		private BranoVia.TCheckBox chk_LOT_CNT;

		public System.Windows.Forms.Form MainForm
		{
			get {return sMainForm;}
			set {sMainForm = value;}
		}

		#region 폼에 디자이너에서 생성된 코드 - DB작업시 폼의 Cloumn과 DB의 Colmun을 매칭시 꼭 확인 바람....
		/// <summary>
		/// Column names read from the label query result in LabelPrint_Work_Lot_RetriveData; they
		/// must match the columns that query returns.
		/// </summary>
		public struct grid1_COLUMN
		{
			public const string LOT_NO = "LOT_NO";
			public const string ITEM_CD = "ITEM_CD";
			public const string ITEM_NM = "ITEM_NM";
			public const string PROD_QTY = "PROD_QTY";
			public const string REAL_END_DT = "REAL_END_DT";
			public const string FACILITY_CD = "FACILITY_CD";
			public const string FACILITY_NM = "FACILITY_NM";
			public const string EMP_DESC = "EMP_DESC";
			public const string INV_YN_NM = "INV_YN_NM";
			public const string INV_YN = "INV_YN";
			public const string ISSUED_CD = "ISSUED_CD";
			public const string LIMIT_DT = "LIMIT_DT";
		}
		#endregion

		[System.ComponentModel.Category("시작변수")]
		[System.ComponentModel.Description("프로그램 메뉴 ID 입니다.")]
		public string PROGRAM_ID
		{
			set{sPROGRAM_ID = value;}
			// An empty id falls back to the form's full type name, MES_APP_P50.POP_P5002P3.
			get{if (sPROGRAM_ID=="") {return  this.GetType().ToString();} else { return sPROGRAM_ID;}}
		}

		[System.ComponentModel.Category("시작변수")]
		[System.ComponentModel.Description("프로그램 Type 입니다.")]
		public string PROGRAM_TYPE
		{
			get{return this.GetType().ToString();}
		}

		[System.ComponentModel.Category("시작변수")]
		[System.ComponentModel.Description("파라메터 전달 및 결과값 반환을 위해 사용합니다.")]
		public DataSet ResultData
		{
			// Before Start the caller must put a PassData table with at least one row here;
			// SetLocalDefaultValue reads only row 0.
			set{sResultData = value;}
			get{return sResultData;}
		} 

		/// <summary>
		/// One Hashtable per label, filled by LabelPrint_Work_Lot_RetriveData and read by
		/// Barcode_Print at nCurrentIndex.
		/// </summary>
		private System.Collections.ArrayList alBarcode = new System.Collections.ArrayList();
		private PririRix.nsGlobal.Global global = new PririRix.nsGlobal.Global();

		/// <summary>
		/// Context copied from PassData row 0 and sent as stored-procedure parameters on save;
		/// sPLANT_CD is also handed to the partner popup.
		/// </summary>
		private string sPLANT_CD = "";
		private string sWC_MGR = "";
		private string sWC_CD = "";
		private string sFACILITY_CD = "";
		private string sRESULT_NO = "";
		private string sWORKER_CD = "";

		/// <summary>
		/// Which field the keypad edits: "A" work quantity, "B" standard fill quantity, "C" box
		/// count; set by the label click handlers and checked in tEditNumeric1_EditValue, InitData
		/// and Calc_BOXCnt.
		/// </summary>
		string sWorkQty_Seleted = "A";

		/// <summary>
		/// Starts as an empty DataSet, so the null check in SetLocalDefaultValue passes even if the
		/// caller never assigns one; a missing PassData table then throws when it is read.
		/// </summary>
		private DataSet sResultData = new DataSet();
		private string sPROGRAM_ID = "";

		string[] ArrayColumns = new string[0];

		public POP_P5002P3()
		{
			InitializeComponent();
		}

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form 디자이너에서 생성한 코드
		/// <summary>
		/// Lays out a left 15-row table of captions and values, a right panel with the numeric
		/// keypad and the remainder checkbox, and a bottom row of three buttons, and wires the
		/// click, value and print events handled below; tCheckBox1 starts checked with "Y",
		/// chk_LOT_CNT unchecked with "N".
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POP_P5002P3));
			this.Panel_Doc_s1 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.btn_Cancel = new BranoVia.TButton();
			this.btn_OK = new BranoVia.TButton();
			this.btn_BoxDeepQtyEdit = new BranoVia.TButton();
			this.Panel_Doc_S12 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.chk_LOT_CNT = new BranoVia.TCheckBox();
			this.tLabel2 = new BranoVia.TLabel();
			this.lbl_DEEP_QTY = new BranoVia.TLabel();
			this.tLabel9 = new BranoVia.TLabel();
			this.tLabel8 = new BranoVia.TLabel();
			this.lbl_WORK_QTY = new BranoVia.TLabel();
			this.lbl_ITEM_CD = new BranoVia.TLabel();
			this.lbl_ITEM_NM = new BranoVia.TLabel();
			this.tLabel12 = new BranoVia.TLabel();
			this.tLabel7 = new BranoVia.TLabel();
			this.tLabel13 = new BranoVia.TLabel();
			this.lbl_BOX_CNT = new BranoVia.TLabel();
			this.tLabel10 = new BranoVia.TLabel();
			this.tLabel1 = new BranoVia.TLabel();
			this.lbl_SCAN_QTY = new BranoVia.TLabel();
			this.tLabel3 = new BranoVia.TLabel();
			this.lbl_MOD_QTY = new BranoVia.TLabel();
			this.opn_BP_CD = new BranoVia.TOpenCombo();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.tEditNumeric1 = new BranoVia.TEditNumeric();
			this.tCheckBox1 = new BranoVia.TCheckBox();
			this.windowsForm1 = new BranoVia.WindowsForm();
			this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
			this.printDocument1 = new System.Drawing.Printing.PrintDocument();
			this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.Panel_Doc_s1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.Panel_Doc_S12.SuspendLayout();
			this.tableLayoutPanel3.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.SuspendLayout();
			// 
			// Panel_Doc_s1
			// 
			this.Panel_Doc_s1.ColumnCount = 1;
			this.Panel_Doc_s1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Panel_Doc_s1.Controls.Add(this.tableLayoutPanel1, 0, 1);
			this.Panel_Doc_s1.Controls.Add(this.Panel_Doc_S12, 0, 0);
			this.Panel_Doc_s1.Location = new System.Drawing.Point(5, 50);
			this.Panel_Doc_s1.Name = "Panel_Doc_s1";
			this.Panel_Doc_s1.RowCount = 2;
			this.Panel_Doc_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Panel_Doc_s1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.Panel_Doc_s1.Size = new System.Drawing.Size(817, 521);
			this.Panel_Doc_s1.TabIndex = 9;
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
			this.tableLayoutPanel1.ColumnCount = 4;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 30F));
			this.tableLayoutPanel1.Controls.Add(this.btn_Cancel, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.btn_OK, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.btn_BoxDeepQtyEdit, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 441);
			this.tableLayoutPanel1.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(817, 80);
			this.tableLayoutPanel1.TabIndex = 51;
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.BackColor = System.Drawing.SystemColors.Control;
			this.btn_Cancel.BorderBackColor = System.Drawing.SystemColors.Control;
			this.btn_Cancel.BorderBottom = true;
			this.btn_Cancel.BorderColor = System.Drawing.SystemColors.Control;
			this.btn_Cancel.BorderLeft = true;
			this.btn_Cancel.BorderRight = true;
			this.btn_Cancel.BorderTop = true;
			this.btn_Cancel.ButtonSelected = false;
			this.btn_Cancel.Caption = "취소";
			this.btn_Cancel.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btn_Cancel.FontSize = 14.25F;
			this.btn_Cancel.FontStyle = System.Drawing.FontStyle.Regular;
			this.btn_Cancel.IConViewFlag = false;
			this.btn_Cancel.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_Cancel.ImageButton")));
			this.btn_Cancel.ImageButtonViewFlag = false;
			this.btn_Cancel.Location = new System.Drawing.Point(580, 3);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Padding = new System.Windows.Forms.Padding(1);
			this.btn_Cancel.Size = new System.Drawing.Size(234, 64);
			this.btn_Cancel.TabIndex = 173;
			this.btn_Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn_Cancel.ButtonClick += new System.EventHandler(this.windowsForm1_CloseClick);
			// 
			// btn_OK
			// 
			this.btn_OK.BackColor = System.Drawing.SystemColors.Control;
			this.btn_OK.BorderBackColor = System.Drawing.SystemColors.Control;
			this.btn_OK.BorderBottom = true;
			this.btn_OK.BorderColor = System.Drawing.SystemColors.Control;
			this.btn_OK.BorderLeft = true;
			this.btn_OK.BorderRight = true;
			this.btn_OK.BorderTop = true;
			this.btn_OK.ButtonSelected = false;
			this.btn_OK.Caption = "저장 (바코드라벨 출력)";
			this.btn_OK.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btn_OK.FontSize = 14.25F;
			this.btn_OK.FontStyle = System.Drawing.FontStyle.Regular;
			this.btn_OK.ForeColor = System.Drawing.Color.Blue;
			this.btn_OK.IConViewFlag = false;
			this.btn_OK.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_OK.ImageButton")));
			this.btn_OK.ImageButtonViewFlag = false;
			this.btn_OK.Location = new System.Drawing.Point(262, 3);
			this.btn_OK.Name = "btn_OK";
			this.btn_OK.Padding = new System.Windows.Forms.Padding(1);
			this.btn_OK.Size = new System.Drawing.Size(312, 64);
			this.btn_OK.TabIndex = 174;
			this.btn_OK.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn_OK.ButtonClick += new System.EventHandler(this.btn_OK_ButtonClick);
			// 
			// btn_BoxDeepQtyEdit
			// 
			this.btn_BoxDeepQtyEdit.BackColor = System.Drawing.SystemColors.Control;
			this.btn_BoxDeepQtyEdit.BorderBackColor = System.Drawing.SystemColors.Control;
			this.btn_BoxDeepQtyEdit.BorderBottom = true;
			this.btn_BoxDeepQtyEdit.BorderColor = System.Drawing.SystemColors.Control;
			this.btn_BoxDeepQtyEdit.BorderLeft = true;
			this.btn_BoxDeepQtyEdit.BorderRight = true;
			this.btn_BoxDeepQtyEdit.BorderTop = true;
			this.btn_BoxDeepQtyEdit.ButtonSelected = false;
			this.btn_BoxDeepQtyEdit.Caption = "표준 적입수량 변경";
			this.btn_BoxDeepQtyEdit.Dock = System.Windows.Forms.DockStyle.Fill;
			this.btn_BoxDeepQtyEdit.FontSize = 12F;
			this.btn_BoxDeepQtyEdit.FontStyle = System.Drawing.FontStyle.Regular;
			this.btn_BoxDeepQtyEdit.IConViewFlag = false;
			this.btn_BoxDeepQtyEdit.ImageButton = ((System.Drawing.Image)(resources.GetObject("btn_BoxDeepQtyEdit.ImageButton")));
			this.btn_BoxDeepQtyEdit.ImageButtonViewFlag = false;
			this.btn_BoxDeepQtyEdit.Location = new System.Drawing.Point(3, 3);
			this.btn_BoxDeepQtyEdit.Name = "btn_BoxDeepQtyEdit";
			this.btn_BoxDeepQtyEdit.Padding = new System.Windows.Forms.Padding(1);
			this.btn_BoxDeepQtyEdit.Size = new System.Drawing.Size(233, 64);
			this.btn_BoxDeepQtyEdit.TabIndex = 177;
			this.btn_BoxDeepQtyEdit.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.btn_BoxDeepQtyEdit.ButtonClick += new System.EventHandler(this.btn_BoxDeepQtyEdit_ButtonClick);
			// 
			// Panel_Doc_S12
			// 
			this.Panel_Doc_S12.ColumnCount = 2;
			this.Panel_Doc_S12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.Panel_Doc_S12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.Panel_Doc_S12.Controls.Add(this.tableLayoutPanel3, 0, 0);
			this.Panel_Doc_S12.Controls.Add(this.tableLayoutPanel2, 1, 0);
			this.Panel_Doc_S12.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Panel_Doc_S12.Location = new System.Drawing.Point(0, 0);
			this.Panel_Doc_S12.Margin = new System.Windows.Forms.Padding(0);
			this.Panel_Doc_S12.Name = "Panel_Doc_S12";
			this.Panel_Doc_S12.RowCount = 1;
			this.Panel_Doc_S12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.Panel_Doc_S12.Size = new System.Drawing.Size(817, 441);
			this.Panel_Doc_S12.TabIndex = 48;
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
			this.tableLayoutPanel3.ColumnCount = 4;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62F));
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 28F));
			this.tableLayoutPanel3.Controls.Add(this.chk_LOT_CNT, 2, 13);
			this.tableLayoutPanel3.Controls.Add(this.tLabel2, 1, 13);
			this.tableLayoutPanel3.Controls.Add(this.lbl_DEEP_QTY, 2, 10);
			this.tableLayoutPanel3.Controls.Add(this.tLabel9, 1, 2);
			this.tableLayoutPanel3.Controls.Add(this.tLabel8, 1, 3);
			this.tableLayoutPanel3.Controls.Add(this.lbl_WORK_QTY, 2, 7);
			this.tableLayoutPanel3.Controls.Add(this.lbl_ITEM_CD, 2, 2);
			this.tableLayoutPanel3.Controls.Add(this.lbl_ITEM_NM, 2, 3);
			this.tableLayoutPanel3.Controls.Add(this.tLabel12, 1, 7);
			this.tableLayoutPanel3.Controls.Add(this.tLabel7, 1, 11);
			this.tableLayoutPanel3.Controls.Add(this.tLabel13, 1, 10);
			this.tableLayoutPanel3.Controls.Add(this.lbl_BOX_CNT, 2, 11);
			this.tableLayoutPanel3.Controls.Add(this.tLabel10, 1, 4);
			this.tableLayoutPanel3.Controls.Add(this.tLabel1, 1, 6);
			this.tableLayoutPanel3.Controls.Add(this.lbl_SCAN_QTY, 2, 6);
			this.tableLayoutPanel3.Controls.Add(this.tLabel3, 1, 8);
			this.tableLayoutPanel3.Controls.Add(this.lbl_MOD_QTY, 2, 8);
			this.tableLayoutPanel3.Controls.Add(this.opn_BP_CD, 2, 4);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 15;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 5F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(408, 441);
			this.tableLayoutPanel3.TabIndex = 48;
			// 
			// chk_LOT_CNT
			// 
			this.chk_LOT_CNT.BorderBackColor = System.Drawing.Color.FromArgb(224, 238, 246);
			this.chk_LOT_CNT.BorderBottom = false;
			this.chk_LOT_CNT.BorderColor = System.Drawing.SystemColors.Control;
			this.chk_LOT_CNT.BorderLeft = false;
			this.chk_LOT_CNT.BorderRight = false;
			this.chk_LOT_CNT.BorderTop = false;
			this.chk_LOT_CNT.Caption = "마지막 롯트 합치기";
			this.chk_LOT_CNT.Checked = false;
			this.tableLayoutPanel3.SetColumnSpan(this.chk_LOT_CNT, 2);
			this.chk_LOT_CNT.Dock = System.Windows.Forms.DockStyle.Fill;
			this.chk_LOT_CNT.FontSize = 14.25F;
			this.chk_LOT_CNT.FontStyle = System.Drawing.FontStyle.Regular;
			this.chk_LOT_CNT.Location = new System.Drawing.Point(159, 383);
			this.chk_LOT_CNT.Name = "chk_LOT_CNT";
			this.chk_LOT_CNT.Size = new System.Drawing.Size(246, 34);
			this.chk_LOT_CNT.TabIndex = 53;
			this.chk_LOT_CNT.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.chk_LOT_CNT.Value = 0;
			this.chk_LOT_CNT.ValueChar = "N";
			this.chk_LOT_CNT.ValueChar_Check = "Y";
			this.chk_LOT_CNT.ValueChar_unCheck = "N";
			this.chk_LOT_CNT.CheckedChange += new System.EventHandler(this.chk_LOT_CNT_CheckedChange);
			// 
			// tLabel2
			// 
			this.tLabel2.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
			this.tLabel2.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
			this.tLabel2.BorderBottom = true;
			this.tLabel2.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			this.tLabel2.BorderLeft = true;
			this.tLabel2.BorderRight = true;
			this.tLabel2.BorderTop = true;
			this.tLabel2.Caption = "용기수량 조정";
			this.tLabel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tLabel2.FontSize = 13F;
			this.tLabel2.FontStyle = System.Drawing.FontStyle.Regular;
			this.tLabel2.Location = new System.Drawing.Point(22, 382);
			this.tLabel2.Margin = new System.Windows.Forms.Padding(2);
			this.tLabel2.Name = "tLabel2";
			this.tLabel2.Size = new System.Drawing.Size(132, 36);
			this.tLabel2.TabIndex = 52;
			this.tLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.tLabel2.Value = "용기수량 조정";
			// 
			// lbl_DEEP_QTY
			// 
			this.lbl_DEEP_QTY.BackColor = System.Drawing.Color.White;
			this.lbl_DEEP_QTY.BorderBackColor = System.Drawing.Color.White;
			this.lbl_DEEP_QTY.BorderBottom = true;
			this.lbl_DEEP_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			this.lbl_DEEP_QTY.BorderLeft = true;
			this.lbl_DEEP_QTY.BorderRight = true;
			this.lbl_DEEP_QTY.BorderTop = true;
			this.lbl_DEEP_QTY.Caption = "0";
			this.lbl_DEEP_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbl_DEEP_QTY.FontSize = 18F;
			this.lbl_DEEP_QTY.FontStyle = System.Drawing.FontStyle.Regular;
			this.lbl_DEEP_QTY.Location = new System.Drawing.Point(158, 297);
			this.lbl_DEEP_QTY.Margin = new System.Windows.Forms.Padding(2);
			this.lbl_DEEP_QTY.Name = "lbl_DEEP_QTY";
			this.lbl_DEEP_QTY.Size = new System.Drawing.Size(219, 36);
			this.lbl_DEEP_QTY.TabIndex = 29;
			this.lbl_DEEP_QTY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbl_DEEP_QTY.Value = "0";
			this.lbl_DEEP_QTY.LabelClick += new System.EventHandler(this.lbl_DEEP_QTY_LabelClick);
			// 
			// tLabel9
			// 
			this.tLabel9.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
			this.tLabel9.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
			this.tLabel9.BorderBottom = true;
			this.tLabel9.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			this.tLabel9.BorderLeft = true;
			this.tLabel9.BorderRight = true;
			this.tLabel9.BorderTop = true;
			this.tLabel9.Caption = "품번";
			this.tLabel9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tLabel9.FontSize = 13F;
			this.tLabel9.FontStyle = System.Drawing.FontStyle.Regular;
			this.tLabel9.Location = new System.Drawing.Point(22, 27);
			this.tLabel9.Margin = new System.Windows.Forms.Padding(2);
			this.tLabel9.Name = "tLabel9";
			this.tLabel9.Size = new System.Drawing.Size(132, 36);
			this.tLabel9.TabIndex = 7;
			this.tLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.tLabel9.Value = "품번";
			// 
			// tLabel8
			// 
			this.tLabel8.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
			this.tLabel8.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
			this.tLabel8.BorderBottom = true;
			this.tLabel8.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			this.tLabel8.BorderLeft = true;
			this.tLabel8.BorderRight = true;
			this.tLabel8.BorderTop = true;
			this.tLabel8.Caption = "품명";
			this.tLabel8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tLabel8.FontSize = 13F;
			this.tLabel8.FontStyle = System.Drawing.FontStyle.Regular;
			this.tLabel8.Location = new System.Drawing.Point(22, 67);
			this.tLabel8.Margin = new System.Windows.Forms.Padding(2);
			this.tLabel8.Name = "tLabel8";
			this.tLabel8.Size = new System.Drawing.Size(132, 36);
			this.tLabel8.TabIndex = 21;
			this.tLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.tLabel8.Value = "품명";
			// 
			// lbl_WORK_QTY
			// 
			this.lbl_WORK_QTY.BackColor = System.Drawing.Color.White;
			this.lbl_WORK_QTY.BorderBackColor = System.Drawing.Color.White;
			this.lbl_WORK_QTY.BorderBottom = true;
			this.lbl_WORK_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			this.lbl_WORK_QTY.BorderLeft = true;
			this.lbl_WORK_QTY.BorderRight = true;
			this.lbl_WORK_QTY.BorderTop = true;
			this.lbl_WORK_QTY.Caption = "0";
			this.lbl_WORK_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbl_WORK_QTY.FontSize = 18F;
			this.lbl_WORK_QTY.FontStyle = System.Drawing.FontStyle.Regular;
			this.lbl_WORK_QTY.ForeColor = System.Drawing.Color.Blue;
			this.lbl_WORK_QTY.Location = new System.Drawing.Point(158, 207);
			this.lbl_WORK_QTY.Margin = new System.Windows.Forms.Padding(2);
			this.lbl_WORK_QTY.Name = "lbl_WORK_QTY";
			this.lbl_WORK_QTY.Size = new System.Drawing.Size(219, 36);
			this.lbl_WORK_QTY.TabIndex = 20;
			this.lbl_WORK_QTY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbl_WORK_QTY.Value = "0";
			this.lbl_WORK_QTY.LabelClick += new System.EventHandler(this.lbl_WORK_QTY_LabelClick);
			// 
			// lbl_ITEM_CD
			// 
			this.lbl_ITEM_CD.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.lbl_ITEM_CD.BorderBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.lbl_ITEM_CD.BorderBottom = true;
			this.lbl_ITEM_CD.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			this.lbl_ITEM_CD.BorderLeft = true;
			this.lbl_ITEM_CD.BorderRight = true;
			this.lbl_ITEM_CD.BorderTop = true;
			this.lbl_ITEM_CD.Caption = "";
			this.lbl_ITEM_CD.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbl_ITEM_CD.FontSize = 13F;
			this.lbl_ITEM_CD.FontStyle = System.Drawing.FontStyle.Regular;
			this.lbl_ITEM_CD.Location = new System.Drawing.Point(158, 27);
			this.lbl_ITEM_CD.Margin = new System.Windows.Forms.Padding(2);
			this.lbl_ITEM_CD.Name = "lbl_ITEM_CD";
			this.lbl_ITEM_CD.Size = new System.Drawing.Size(219, 36);
			this.lbl_ITEM_CD.TabIndex = 20;
			this.lbl_ITEM_CD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lbl_ITEM_CD.Value = "";
			// 
			// lbl_ITEM_NM
			// 
			this.lbl_ITEM_NM.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.lbl_ITEM_NM.BorderBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.lbl_ITEM_NM.BorderBottom = true;
			this.lbl_ITEM_NM.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			this.lbl_ITEM_NM.BorderLeft = true;
			this.lbl_ITEM_NM.BorderRight = true;
			this.lbl_ITEM_NM.BorderTop = true;
			this.lbl_ITEM_NM.Caption = "";
			this.lbl_ITEM_NM.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbl_ITEM_NM.FontSize = 13F;
			this.lbl_ITEM_NM.FontStyle = System.Drawing.FontStyle.Regular;
			this.lbl_ITEM_NM.Location = new System.Drawing.Point(158, 67);
			this.lbl_ITEM_NM.Margin = new System.Windows.Forms.Padding(2);
			this.lbl_ITEM_NM.Name = "lbl_ITEM_NM";
			this.lbl_ITEM_NM.Size = new System.Drawing.Size(219, 36);
			this.lbl_ITEM_NM.TabIndex = 18;
			this.lbl_ITEM_NM.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbl_ITEM_NM.Value = "";
			// 
			// tLabel12
			// 
			this.tLabel12.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
			this.tLabel12.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
			this.tLabel12.BorderBottom = true;
			this.tLabel12.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			this.tLabel12.BorderLeft = true;
			this.tLabel12.BorderRight = true;
			this.tLabel12.BorderTop = true;
			this.tLabel12.Caption = "입고수량";
			this.tLabel12.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tLabel12.FontSize = 13F;
			this.tLabel12.FontStyle = System.Drawing.FontStyle.Regular;
			this.tLabel12.Location = new System.Drawing.Point(22, 207);
			this.tLabel12.Margin = new System.Windows.Forms.Padding(2);
			this.tLabel12.Name = "tLabel12";
			this.tLabel12.Size = new System.Drawing.Size(132, 36);
			this.tLabel12.TabIndex = 23;
			this.tLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.tLabel12.Value = "입고수량";
			// 
			// tLabel7
			// 
			this.tLabel7.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
			this.tLabel7.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
			this.tLabel7.BorderBottom = true;
			this.tLabel7.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			this.tLabel7.BorderLeft = true;
			this.tLabel7.BorderRight = true;
			this.tLabel7.BorderTop = true;
			this.tLabel7.Caption = "용기수량";
			this.tLabel7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tLabel7.FontSize = 13F;
			this.tLabel7.FontStyle = System.Drawing.FontStyle.Regular;
			this.tLabel7.Location = new System.Drawing.Point(22, 337);
			this.tLabel7.Margin = new System.Windows.Forms.Padding(2);
			this.tLabel7.Name = "tLabel7";
			this.tLabel7.Size = new System.Drawing.Size(132, 36);
			this.tLabel7.TabIndex = 25;
			this.tLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.tLabel7.Value = "용기수량";
			// 
			// tLabel13
			// 
			this.tLabel13.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
			this.tLabel13.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
			this.tLabel13.BorderBottom = true;
			this.tLabel13.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			this.tLabel13.BorderLeft = true;
			this.tLabel13.BorderRight = true;
			this.tLabel13.BorderTop = true;
			this.tLabel13.Caption = "표준 적입량";
			this.tLabel13.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tLabel13.FontSize = 13F;
			this.tLabel13.FontStyle = System.Drawing.FontStyle.Regular;
			this.tLabel13.Location = new System.Drawing.Point(22, 297);
			this.tLabel13.Margin = new System.Windows.Forms.Padding(2);
			this.tLabel13.Name = "tLabel13";
			this.tLabel13.Size = new System.Drawing.Size(132, 36);
			this.tLabel13.TabIndex = 24;
			this.tLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.tLabel13.Value = "표준 적입량";
			// 
			// lbl_BOX_CNT
			// 
			this.lbl_BOX_CNT.BackColor = System.Drawing.Color.White;
			this.lbl_BOX_CNT.BorderBackColor = System.Drawing.Color.White;
			this.lbl_BOX_CNT.BorderBottom = true;
			this.lbl_BOX_CNT.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			this.lbl_BOX_CNT.BorderLeft = true;
			this.lbl_BOX_CNT.BorderRight = true;
			this.lbl_BOX_CNT.BorderTop = true;
			this.lbl_BOX_CNT.Caption = "0";
			this.lbl_BOX_CNT.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbl_BOX_CNT.FontSize = 18F;
			this.lbl_BOX_CNT.FontStyle = System.Drawing.FontStyle.Regular;
			this.lbl_BOX_CNT.Location = new System.Drawing.Point(158, 337);
			this.lbl_BOX_CNT.Margin = new System.Windows.Forms.Padding(2);
			this.lbl_BOX_CNT.Name = "lbl_BOX_CNT";
			this.lbl_BOX_CNT.Size = new System.Drawing.Size(219, 36);
			this.lbl_BOX_CNT.TabIndex = 30;
			this.lbl_BOX_CNT.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbl_BOX_CNT.Value = "0";
			this.lbl_BOX_CNT.LabelClick += new System.EventHandler(this.lbl_BOX_CNT_LabelClick);
			// 
			// tLabel10
			// 
			this.tLabel10.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
			this.tLabel10.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
			this.tLabel10.BorderBottom = true;
			this.tLabel10.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			this.tLabel10.BorderLeft = true;
			this.tLabel10.BorderRight = true;
			this.tLabel10.BorderTop = true;
			this.tLabel10.Caption = "납품처";
			this.tLabel10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tLabel10.FontSize = 13F;
			this.tLabel10.FontStyle = System.Drawing.FontStyle.Regular;
			this.tLabel10.Location = new System.Drawing.Point(22, 107);
			this.tLabel10.Margin = new System.Windows.Forms.Padding(2);
			this.tLabel10.Name = "tLabel10";
			this.tLabel10.Size = new System.Drawing.Size(132, 36);
			this.tLabel10.TabIndex = 22;
			this.tLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.tLabel10.Value = "납품처";
			// 
			// tLabel1
			// 
			this.tLabel1.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
			this.tLabel1.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
			this.tLabel1.BorderBottom = true;
			this.tLabel1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			this.tLabel1.BorderLeft = true;
			this.tLabel1.BorderRight = true;
			this.tLabel1.BorderTop = true;
			this.tLabel1.Caption = "스캔수량";
			this.tLabel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tLabel1.FontSize = 13F;
			this.tLabel1.FontStyle = System.Drawing.FontStyle.Regular;
			this.tLabel1.Location = new System.Drawing.Point(22, 167);
			this.tLabel1.Margin = new System.Windows.Forms.Padding(2);
			this.tLabel1.Name = "tLabel1";
			this.tLabel1.Size = new System.Drawing.Size(132, 36);
			this.tLabel1.TabIndex = 31;
			this.tLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.tLabel1.Value = "스캔수량";
			// 
			// lbl_SCAN_QTY
			// 
			this.lbl_SCAN_QTY.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.lbl_SCAN_QTY.BorderBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.lbl_SCAN_QTY.BorderBottom = true;
			this.lbl_SCAN_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			this.lbl_SCAN_QTY.BorderLeft = true;
			this.lbl_SCAN_QTY.BorderRight = true;
			this.lbl_SCAN_QTY.BorderTop = true;
			this.lbl_SCAN_QTY.Caption = "0";
			this.lbl_SCAN_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbl_SCAN_QTY.FontSize = 18F;
			this.lbl_SCAN_QTY.FontStyle = System.Drawing.FontStyle.Regular;
			this.lbl_SCAN_QTY.Location = new System.Drawing.Point(158, 167);
			this.lbl_SCAN_QTY.Margin = new System.Windows.Forms.Padding(2);
			this.lbl_SCAN_QTY.Name = "lbl_SCAN_QTY";
			this.lbl_SCAN_QTY.Size = new System.Drawing.Size(219, 36);
			this.lbl_SCAN_QTY.TabIndex = 32;
			this.lbl_SCAN_QTY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbl_SCAN_QTY.Value = "0";
			// 
			// tLabel3
			// 
			this.tLabel3.BackColor = System.Drawing.Color.FromArgb(251, 230, 229);
			this.tLabel3.BorderBackColor = System.Drawing.Color.FromArgb(251, 230, 229);
			this.tLabel3.BorderBottom = true;
			this.tLabel3.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			this.tLabel3.BorderLeft = true;
			this.tLabel3.BorderRight = true;
			this.tLabel3.BorderTop = true;
			this.tLabel3.Caption = "입고잔량";
			this.tLabel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tLabel3.FontSize = 13F;
			this.tLabel3.FontStyle = System.Drawing.FontStyle.Regular;
			this.tLabel3.Location = new System.Drawing.Point(22, 247);
			this.tLabel3.Margin = new System.Windows.Forms.Padding(2);
			this.tLabel3.Name = "tLabel3";
			this.tLabel3.Size = new System.Drawing.Size(132, 36);
			this.tLabel3.TabIndex = 33;
			this.tLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.tLabel3.Value = "입고잔량";
			// 
			// lbl_MOD_QTY
			// 
			this.lbl_MOD_QTY.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.lbl_MOD_QTY.BorderBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
			this.lbl_MOD_QTY.BorderBottom = true;
			this.lbl_MOD_QTY.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			this.lbl_MOD_QTY.BorderLeft = true;
			this.lbl_MOD_QTY.BorderRight = true;
			this.lbl_MOD_QTY.BorderTop = true;
			this.lbl_MOD_QTY.Caption = "0";
			this.lbl_MOD_QTY.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lbl_MOD_QTY.FontSize = 18F;
			this.lbl_MOD_QTY.FontStyle = System.Drawing.FontStyle.Regular;
			this.lbl_MOD_QTY.Location = new System.Drawing.Point(158, 247);
			this.lbl_MOD_QTY.Margin = new System.Windows.Forms.Padding(2);
			this.lbl_MOD_QTY.Name = "lbl_MOD_QTY";
			this.lbl_MOD_QTY.Size = new System.Drawing.Size(219, 36);
			this.lbl_MOD_QTY.TabIndex = 34;
			this.lbl_MOD_QTY.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.lbl_MOD_QTY.Value = "0";
			// 
			// opn_BP_CD
			// 
			this.opn_BP_CD.BackColor = System.Drawing.SystemColors.Window;
			this.opn_BP_CD.BorderBackColor = System.Drawing.SystemColors.Window;
			this.opn_BP_CD.BorderBottom = true;
			this.opn_BP_CD.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			this.opn_BP_CD.BorderLeft = true;
			this.opn_BP_CD.BorderRight = false;
			this.opn_BP_CD.BorderTop = true;
			this.opn_BP_CD.Caption = "";
			this.opn_BP_CD.DefaultPopup = "";
			this.opn_BP_CD.Dock = System.Windows.Forms.DockStyle.Fill;
			this.opn_BP_CD.FontSize = 14.25F;
			this.opn_BP_CD.FontStyle = System.Drawing.FontStyle.Regular;
			this.opn_BP_CD.Location = new System.Drawing.Point(159, 108);
			this.opn_BP_CD.Name = "opn_BP_CD";
			this.opn_BP_CD.Size = new System.Drawing.Size(217, 34);
			this.opn_BP_CD.TabIndex = 51;
			this.opn_BP_CD.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
			this.opn_BP_CD.TextColor = System.Drawing.SystemColors.ControlText;
			this.opn_BP_CD.Value = "";
			this.opn_BP_CD.ValueName = "";
			this.opn_BP_CD.OpenPopup += new System.EventHandler(this.opn_BP_CD_OpenPopup);
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.BackColor = System.Drawing.Color.FromArgb(224, 238, 246);
			this.tableLayoutPanel2.ColumnCount = 3;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
			this.tableLayoutPanel2.Controls.Add(this.tEditNumeric1, 1, 1);
			this.tableLayoutPanel2.Controls.Add(this.tCheckBox1, 1, 2);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(408, 0);
			this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 3;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 360F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(409, 441);
			this.tableLayoutPanel2.TabIndex = 49;
			// 
			// tEditNumeric1
			// 
			this.tEditNumeric1.CursorLocation = 0;
			this.tEditNumeric1.CursorSelectionLength = 0;
			this.tEditNumeric1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tEditNumeric1.EnterKeyShow = false;
			this.tEditNumeric1.Location = new System.Drawing.Point(13, 23);
			this.tEditNumeric1.Name = "tEditNumeric1";
			this.tEditNumeric1.SimpleViewType = true;
			this.tEditNumeric1.Size = new System.Drawing.Size(383, 354);
			this.tEditNumeric1.TabIndex = 0;
			this.tEditNumeric1.Value = "0";
			this.tEditNumeric1.EditValue += new System.EventHandler(this.tEditNumeric1_EditValue);
			// 
			// tCheckBox1
			// 
			this.tCheckBox1.BorderBackColor = System.Drawing.Color.FromArgb(224, 238, 246);
			this.tCheckBox1.BorderBottom = false;
			this.tCheckBox1.BorderColor = System.Drawing.SystemColors.ActiveBorder;
			this.tCheckBox1.BorderLeft = false;
			this.tCheckBox1.BorderRight = false;
			this.tCheckBox1.BorderTop = false;
			this.tCheckBox1.Caption = "입고잔량 실적처리";
			this.tCheckBox1.Checked = true;
			this.tCheckBox1.FontSize = 14.25F;
			this.tCheckBox1.FontStyle = System.Drawing.FontStyle.Regular;
			this.tCheckBox1.Location = new System.Drawing.Point(13, 383);
			this.tCheckBox1.Name = "tCheckBox1";
			this.tCheckBox1.Size = new System.Drawing.Size(245, 31);
			this.tCheckBox1.TabIndex = 24;
			this.tCheckBox1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tCheckBox1.Value = 1;
			this.tCheckBox1.ValueChar = "Y";
			this.tCheckBox1.ValueChar_Check = "Y";
			this.tCheckBox1.ValueChar_unCheck = "N";
			this.tCheckBox1.CheckedChange += new System.EventHandler(this.tCheckBox1_CheckedChange);
			// 
			// windowsForm1
			// 
			this.windowsForm1.BorderColor = System.Drawing.Color.DarkOrange;
			this.windowsForm1.Caption = "창고 입고실적 저장";
			this.windowsForm1.Close_Visible = true;
			this.windowsForm1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.windowsForm1.Location = new System.Drawing.Point(0, 0);
			this.windowsForm1.Margin = new System.Windows.Forms.Padding(0);
			this.windowsForm1.Name = "windowsForm1";
			this.windowsForm1.Size = new System.Drawing.Size(827, 578);
			this.windowsForm1.TabIndex = 8;
			this.windowsForm1.Title_Visible = true;
			this.windowsForm1.CloseClick += new System.EventHandler(this.windowsForm1_CloseClick);
			// 
			// pageSetupDialog1
			// 
			this.pageSetupDialog1.Document = this.printDocument1;
			// 
			// printDocument1
			// 
			this.printDocument1.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_BeginPrint);
			this.printDocument1.EndPrint += new System.Drawing.Printing.PrintEventHandler(this.printDocument1_EndPrint);
			this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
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
			// printDialog1
			// 
			this.printDialog1.Document = this.printDocument1;
			this.printDialog1.UseEXDialog = true;
			// 
			// POP_P5002P3
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(827, 578);
			this.Controls.Add(this.Panel_Doc_s1);
			this.Controls.Add(this.windowsForm1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "POP_P5002P3";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "POP_P5002P3";
			this.Panel_Doc_s1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.Panel_Doc_S12.ResumeLayout(false);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

        private void Form_Load(object sender, System.EventArgs e)
		{
			
		}

		#region Main 공통 Method End...
		/// <summary>
		/// 화면 초기화
		/// </summary>
		private void initControl()
		{
			InitLocalVariables();		// 변수 초기화

			SetLocalDefaultValue();		// 컨트롤 초기화

			GatheringComboData();		// SP에서 Combo패로미터 구하기

			InitSpreadSheet();			// 그리드 초기화
		}
		public void Start() 
		{
			// Order matters: initControl fills the labels from ResultData before InitData
			// highlights the selected field, so ResultData and MainForm must be set before Start.
			initControl();				// 화면 초기화
			InitData();
			DBQuery();					// 기본 정보 Display
		}
		#endregion

		#region Button Event
		/// <summary>
		/// 지정된 컨트롤 정보를 초기화
		/// </summary>
		protected void InitLocalVariables()
		{
			
		}

		/// <summary>
		/// 컨틀롤 Local 변수를 설정한다.
		/// </summary>
		protected void SetLocalDefaultValue()
		{
			if (sResultData != null)
			{
				// A missing PassData table, row or column throws here.
				lbl_ITEM_CD.Caption = sResultData.Tables["PassData"].Rows[0]["ITEM_CD"].ToString();
				lbl_ITEM_NM.Caption = sResultData.Tables["PassData"].Rows[0]["ITEM_NM"].ToString();

				opn_BP_CD.Value = sResultData.Tables["PassData"].Rows[0]["BP_CD"].ToString();
				opn_BP_CD.ValueName = sResultData.Tables["PassData"].Rows[0]["BP_NM"].ToString();

				sPLANT_CD = sResultData.Tables["PassData"].Rows[0]["PLANT_CD"].ToString();
				sFACILITY_CD = sResultData.Tables["PassData"].Rows[0]["FACILITY_CD"].ToString();
				sWC_MGR = sResultData.Tables["PassData"].Rows[0]["WC_MGR"].ToString();
				sWC_CD = sResultData.Tables["PassData"].Rows[0]["WC_CD"].ToString();

				// The incoming WORK_QTY seeds both the scanned quantity, which is written only
				// here and bounds edits in mode "A", and the editable work quantity.
				lbl_SCAN_QTY.Caption = sResultData.Tables["PassData"].Rows[0]["WORK_QTY"].ToString();	
				lbl_WORK_QTY.Caption = sResultData.Tables["PassData"].Rows[0]["WORK_QTY"].ToString();
				lbl_DEEP_QTY.Caption = sResultData.Tables["PassData"].Rows[0]["DEEP_QTY"].ToString();

				// Runs after both quantities and the fill quantity are set, since box count and
				// remainder are derived from them.
				Calc_BOXCnt();
				
				sWORKER_CD = sResultData.Tables["PassData"].Rows[0]["WORKER_CD"].ToString();

			}
		}

		/// <summary>
		/// 이벤트 발생시 사용하는 Combo Parameter를 설정
		/// </summary>
		protected void GatheringComboData()
		{

		}
		#endregion
	
		#region SpreadSheet Display Methods
		#region Spread Action Method
		/// <summary>
		/// 검색으로 Display된 Data에 Key Data Lock을 . pvStartRow부터  pvEndRow까지 적용한다.
		/// </summary>
		/// <param name="pvStartRow">시작 Row</param>
		/// <param name="pvEndRow">끝 Row</param>
		private void SetSpreadColor( int pvStartRow, int pvEndRow )
		{
		
		}
		#endregion

		#region Button 클릭 이벤트 처리 Method
		/// <summary>
		/// 그리드 초기화
		/// </summary>
		private void InitSpreadSheet()
		{
			
		}

		/// <summary>
		/// 해당 Grid를 초기화
		/// </summary>
		/// <param name="p_GridIndex"> 초기화 할 Grid index</param>
		private void InitSpreadSheet(int p_GridIndex)
		{
			
		}

		/// <summary>
		/// 이벤트 처리시 필요한 기타 초기화
		/// </summary>
		private void InitData()
		{
			// With the default "A" the work quantity gets the yellow highlight.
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
		#endregion
		#endregion


		#region CRUD
		private bool DBQuery()		
		{

			return true;
		}

		private bool DBDelete()	
		{
			
			return true;
		}

		private bool DBSave()		
		{
			return DBSave_Work_SaveLotResult();
		}

		/// <summary>
		/// 작업실적 저장 DB처리 및 라벨 프린트 출력
		/// </summary>
		private bool DBSave_Work_SaveLotResult()
		{
			int nRowCnt = 0;
			string szSql;
			DataTable dt;
			string rtnVal;

			try
			{
				LoadingForm(true);
				//////////////////////////////////////////////////////////////////////////////					
				szSql = "CM98";		//DB명
				// The request is one string: sections are separated by char 4 and fields by char
				// 8. After the procedure name come a flag, the input parameter names, their types,
				// their values, then the output names and types. Names, types and values match by
				// position, so a new parameter must go into all three lists at the same place.
				szSql += "DBO.XUSP_MES_P5002P3_SET_END";			//SP명
				szSql += (char)8 + "N" + (char)4;
				szSql += "@PLANT_CD" + (char)8 + "@WC_MGR" + (char)8 + "@WC_CD" + (char)8 + "@FACILITY_CD" + (char)8 + "@WORKER_CD" + (char)8 + "@ITEM_CD" + (char)8 + "@PACKING_QTY" + (char)8 + "@DEEP_QTY" + (char)8 + "@ISSUE_CD" + (char)8 + "@BOX_MAX_CNT" + (char)4;
				szSql += "V(4)" + (char)8 + "V(7)" + (char)8 + "V(7)" + (char)8 + "V(10)" + (char)8 + "V(20)" + (char)8 + "V(18)" + (char)8 + "N(18,6)" + (char)8 + "N(18,6)" + (char)8 + "V(10)" + (char)8 + "N(4,0)" + (char)4;
				// Work quantity goes out as @PACKING_QTY, the partner code from opn_BP_CD as
				// @ISSUE_CD and the box count as @BOX_MAX_CNT, all as label text, which after
				// tCheckBox1_CheckedChange is N0-formatted, e.g. 1,250.
				szSql += sPLANT_CD + (char)8 + sWC_MGR + (char)8 + sWC_CD + (char)8 + sFACILITY_CD + (char)8 + sWORKER_CD + (char)8 + lbl_ITEM_CD.Value + (char)8 + lbl_WORK_QTY.Value + (char)8 + lbl_DEEP_QTY.Value + (char)8 + opn_BP_CD.Value + (char)8 + lbl_BOX_CNT.Value + (char)4;
				// Output parameters come back as columns of the result table; @RESULT_NO is read
				// from row 0 below.
				szSql += "@RESULT_NO" + (char)8 + "@RTN_MSG";
				szSql += (char)4;
				szSql += "V(20)" + (char)8 +  "V(200)";
				szSql += (char)4;
				szSql += (char)8;
				szSql = szSql ?? "";

				dt = null;
				dt = new DataTable();
				// The reply is "OK" on success; otherwise its error text starts after the first
				// two characters.
				rtnVal = nsFuncUtil.FuncUtil.GetDataSql(sMainForm, szSql, ref dt, ref nRowCnt, PririRix.nsGlobal.Global.workinfo.szServerIP, PririRix.nsGlobal.Global.workinfo.szPortNo);
				///////////////////////////////////////////////////////////////////////////////

				if (!rtnVal .Equals("OK"))
				{
					nsUsrFunction.UsrFunction.MessageBoxErr(rtnVal.Substring( 2), "실적 저장 에러");
					LoadingForm(false);
					return false;
				}
			
				try
				{
					// The result number keys the label query, and alBarcode must be filled before
					// printing because PrintPage reads from it.
					sRESULT_NO = dt.Rows[0]["@RESULT_NO"].ToString();
					LabelPrint_Work_Lot_RetriveData(sPLANT_CD, sRESULT_NO);
					bSelectedPrinted = true;
					// With no printer configured the labels open in the preview dialog; otherwise
					// the configured name is set through printDialog1, whose Document is
					// printDocument1, and the job prints directly.
					if (PririRix.nsGlobal.Global.workinfo.szPrinterName == "")
						printPreviewDialog1.ShowDialog();
					else
					{
						printDialog1.PrinterSettings.PrinterName = PririRix.nsGlobal.Global.workinfo.szPrinterName;
						printDocument1.Print();
					}
				}
				catch (Exception fp)
				{
					// The result is already stored, so a label problem does not fail the save.
					nsUsrFunction.UsrFunction.MessageBoxErr(fp.Message, "바코드발행중");
				}

			}
			catch (Exception f)
			{
				// Also reached when an error reply is too short for Substring(2); the save reports
				// failure and the form stays open.
				nsUsrFunction.UsrFunction.MessageBoxInfo(f.Message, "실적 저장 중 에러");
				LoadingForm(false);
				return false;
			}
			finally
			{
				LoadingForm(false);
			}
			return true;
		}
		#endregion


		/// <summary>
		/// 화면에서 작업중이라는 Alert를 설정
		/// </summary>
		/// <param name="bVisible"></param>
		void LoadingForm(bool bVisible)
		{
			// DoEvents lets the cursor change show during the blocking DB calls but also
			// dispatches pending input.
			Cursor.Current = bVisible ? Cursors.WaitCursor : Cursors.Default;
			Application.DoEvents();
		}

		private void windowsForm1_CloseClick(object sender, System.EventArgs e)
		{
			// Setting DialogResult closes the modal form and tells the caller nothing was saved.
			this.DialogResult = DialogResult.Cancel;
		}

		private void POP_P5001P3_Resize(object sender, System.EventArgs e)
		{
		}

		private void btn_BoxDeepQtyEdit_ButtonClick(object sender, System.EventArgs e)
		{
			BranoVia.frmEditNumeric dlg = new BranoVia.frmEditNumeric();
			dlg.Value = this.lbl_DEEP_QTY.Caption;
			DialogResult ret = dlg.ShowDialog();	// MODAL FORM 호출 

			if (ret == DialogResult.OK)
			{
				this.lbl_DEEP_QTY.Caption = dlg.Value;
			}

			// Recomputed even when the editor is cancelled, which also refreshes the remainder and
			// the visibility of the remainder controls.
			Calc_BOXCnt();

			dlg.Dispose();
		}

		private void tEditNumeric1_EditValue(object sender, System.EventArgs e)
		{
			// A new work quantity is accepted only when it does not exceed the scanned quantity;
			// with scan 250, 240 is taken and 260 ignored. Accepting it also resets the remainder
			// option to "Y".
			if (sWorkQty_Seleted == "A")
			{
				decimal decScanQty = Convert.ToDecimal(lbl_SCAN_QTY.Value);
				decimal decWorkQty = Convert.ToDecimal(tEditNumeric1.Value);
				if (decScanQty >= decWorkQty)
				{
					lbl_WORK_QTY.Caption = tEditNumeric1.Value;
					tCheckBox1.ValueChar = "Y";
					Calc_BOXCnt();
				}
			}
			else if (sWorkQty_Seleted == "B")
			{
				decimal decDeepQty = Convert.ToDecimal(lbl_DEEP_QTY.Value);
				decimal decWorkQty = Convert.ToDecimal(tEditNumeric1.Value);
				// An unchanged fill quantity is skipped, so repeating the same entry does not
				// recompute.
				if (decDeepQty != decWorkQty)
				{
					lbl_DEEP_QTY.Caption = tEditNumeric1.Value;
					Calc_BOXCnt();
				}
			}
			else if (sWorkQty_Seleted == "C")
			{
				// The box count is taken as entered, with no recomputation of work quantity or
				// remainder.
				lbl_BOX_CNT.Caption = tEditNumeric1.Value;
			}

		}

		private void tCheckBox1_CheckedChange(object sender, System.EventArgs e)
		{
			// Empty labels count as zero so Convert.ToDecimal does not throw.
			if (lbl_WORK_QTY.Value == "")
				lbl_WORK_QTY.Value = "0";

			if (lbl_DEEP_QTY.Value == "")
				lbl_DEEP_QTY.Value = "0";

			decimal decScanQty = Convert.ToDecimal(lbl_SCAN_QTY.Value);		// 스캔수량
			decimal decWorkQty = Convert.ToDecimal(lbl_WORK_QTY.Value);		// 수정수량
			decimal decDeepQty = Convert.ToDecimal(lbl_DEEP_QTY.Value);		// 용기수량
			decimal decModQty = (decimal)0;

			// Unlike Calc_BOXCnt this starts from the scanned quantity, so toggling the option
			// overwrites an edited work quantity. Scan 250 and fill 40 give 6 boxes and remainder
			// 10. With "Y" that is work 250, 7 boxes, remainder label 0; with "N" it is work 240,
			// 6 boxes, remainder label 10.
			if (decScanQty > 0 )
			{
				// A zero fill quantity means one box holding everything, and avoids dividing by
				// zero.
				if (decDeepQty == 0) decDeepQty = decScanQty;

				decimal decBoxQty = Decimal.Truncate(decScanQty / decDeepQty);
				decModQty = decScanQty % decDeepQty;

				decWorkQty = decBoxQty * decDeepQty;

				///마지막 Lot을 합치는지 여부
				if (tCheckBox1.ValueChar == "Y")
				{
					decWorkQty = decWorkQty + decModQty;
					if (decModQty > (decimal)0) decBoxQty++;
				}

				lbl_WORK_QTY.Value = decWorkQty.ToString("N0");		// 수정수량
				lbl_BOX_CNT.Caption = decBoxQty.ToString("N0");		// 수정수량

				lbl_MOD_QTY.Value = (decScanQty - decWorkQty).ToString("N0");	// 입고잔량
			}
		}

		void Calc_BOXCnt()
		{
			// Texts of eight or more characters, e.g. "1,000,000", skip the whole recalculation
			// and leave every label unchanged.
			if (lbl_WORK_QTY.Value.Length < 8)
			{
				if (lbl_WORK_QTY.Value == "")
					lbl_WORK_QTY.Value = "0";

				if (lbl_DEEP_QTY.Value == "")
					lbl_DEEP_QTY.Value = "0";

				decimal decScanQty = Convert.ToDecimal(lbl_SCAN_QTY.Value);		// 스캔수량
				decimal decWorkQty = Convert.ToDecimal(lbl_WORK_QTY.Value);		// 적입수량
				decimal decDeepQty = Convert.ToDecimal(lbl_DEEP_QTY.Value);		// 표준적입량

				if (decWorkQty > 0)
				{
					// A zero fill quantity becomes the work quantity: one box and no remainder,
					// which hides the remainder controls.
					if (decDeepQty == 0) decDeepQty = decWorkQty;

					// Work 250 with fill 40 gives 6 full boxes and remainder 10, so the remainder
					// controls are shown.
					decimal decBoxQty = Decimal.Truncate(decWorkQty / decDeepQty);
					decimal decModQty = decWorkQty % decDeepQty;

					if (decModQty > (decimal)0)
					{
						tLabel2.Visible = true;
						chk_LOT_CNT.Visible = true;
						tCheckBox1.Visible = true;
					}
					else
					{
						tLabel2.Visible = false;
						chk_LOT_CNT.Visible = false;
						tCheckBox1.Visible = false;
					}

					// With "Y" the remainder becomes an extra box (7 boxes, remainder label scan
					// minus 250). With "N" it is left out (6 boxes, scan 250 gives remainder 10).
					// lbl_WORK_QTY itself is not changed here.
					if (decModQty > (decimal)0)
					{
						if (tCheckBox1.ValueChar == "Y")
						{
							decBoxQty++;
						}
						else
						{
							decWorkQty -= decModQty;
						}
					}

					lbl_BOX_CNT.Caption = decBoxQty.ToString("N0");		// 수정수량
					lbl_MOD_QTY.Value = (decScanQty - decWorkQty).ToString("N0");	// 입고잔량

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
					// Zero or negative work quantity: no boxes, and a text of exactly "0" gets a
					// red border.
					lbl_BOX_CNT.Value = "0";
					if (lbl_WORK_QTY.Value == "0")
						lbl_WORK_QTY.BorderBackColor = Color.Red;
					else
					{
						if (sWorkQty_Seleted == "A")
							lbl_WORK_QTY.BorderBackColor = Color.Yellow;
						else
							lbl_WORK_QTY.BorderBackColor = Color.White;
					}
				}


			}
		}


		/// <summary>
		/// Errors are shown, not thrown, so DBSave_Work_SaveLotResult goes on to print whatever
		/// alBarcode holds; an error reply returns before alBarcode is cleared.
		/// </summary>
		void LabelPrint_Work_Lot_RetriveData(string pPLANT_CD, string pRESULT_NO)
		{
			int nRowCnt = 0;
			try
			{
				LoadingForm(true);
				// Single quotes are doubled before the two values are embedded in the EXEC text.
				string szSql = "";

				//조회
				#region "쿼리문"
				szSql = " EXEC dbo.XUSP_MESSVR_BL_LABEL_LOT_REVIEW_GET " +
					" @PLANT_CD = '" + (pPLANT_CD ?? "").Replace("'", "''") + "'" +
					",@RESULT_NO = '" + (pRESULT_NO ?? "").Replace("'", "''") + "'";
				#endregion

				DataTable dt = null;
				dt = new DataTable();
				// A direct SQL call, not the delimited request used for the save; "OK" means
				// success.
				string rtnVal = PririRix.DataBase.GetDataSql(sMainForm, szSql, ref dt, ref nRowCnt);		// DB연결
				if (!rtnVal.Equals("OK"))
				{
					nsUsrFunction.UsrFunction.MessageBoxErr(rtnVal.Substring(2), "LABEL LOT조회");
					return;
				}
			
				Image PrintImageOne;
				PrintImageOne = MES_APP_P50.Properties.Resources.CheckBoxUnChecked;
				PrintImageOne.Tag = "N";

				// Reset before refilling so the first page prints the first label.
				nCurrentIndex = 0;
				alBarcode.Clear();
			
				for (int nLoop = 0; nLoop < dt.Rows.Count; nLoop++)
				{
					// Both dates must parse; a bad value throws into the catch below, leaving the
					// labels added so far in alBarcode.
					DateTime szWorkDate = System.DateTime.Parse(dt.Rows[nLoop][grid1_COLUMN.REAL_END_DT].ToString());
					System.Collections.Hashtable printData = new System.Collections.Hashtable();
					printData.Add("LOT_NO", dt.Rows[nLoop]["LOT_NO"].ToString());
					printData.Add("ITEM_CD", dt.Rows[nLoop]["ITEM_CD"].ToString());
					printData.Add("ITEM_NM", dt.Rows[nLoop]["ITEM_NM"].ToString());
					printData.Add("QTY", dt.Rows[nLoop]["PROD_QTY"].ToString());
					printData.Add("FACILITY_CD", dt.Rows[nLoop]["FACILITY_CD"].ToString());
					printData.Add("FACILITY_NM", dt.Rows[nLoop]["FACILITY_NM"].ToString());
					// WORKPLACE comes from the session settings, not from the query row.
					printData.Add("WORKPLACE", PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM);
					printData.Add("WORKDATE", szWorkDate.ToString("yy-MM-dd HH:mm"));
					szWorkDate = System.DateTime.Parse(dt.Rows[nLoop][grid1_COLUMN.LIMIT_DT].ToString());
					printData.Add("VALIDDATE", szWorkDate.ToString("yy-MM-dd HH:mm"));
					printData.Add("OPERATOR", dt.Rows[nLoop][grid1_COLUMN.EMP_DESC].ToString());
					printData.Add("INV_YN_NM", dt.Rows[nLoop][grid1_COLUMN.INV_YN_NM].ToString());
					printData.Add("INV_YN", dt.Rows[nLoop][grid1_COLUMN.INV_YN].ToString());
					printData.Add("ISSUED_CD", dt.Rows[nLoop][grid1_COLUMN.ISSUED_CD].ToString());
				
					alBarcode.Add(printData);
				}
			}
			catch (Exception f)
			{
				nsUsrFunction.UsrFunction.MessageBoxErr(f.Message, "LABEL LOT조회");
			}
			finally
			{
				LoadingForm(false);
			}
		}
		/// <summary>
		/// Records one printed label as the request prefix, then factory code, lot, operator and
		/// item separated by char 4, then the workspace code; failures are shown but do not stop
		/// printing.
		/// </summary>
		void LabelPrint_Save(string szLotNo, string szItem_CD, string szOperator)
		{
			try
			{
				LoadingForm(true);
				string szSql = "LP04";
				szSql += PririRix.nsGlobal.Global.workinfo.szFactoryCD + (char)4;
				szSql += szLotNo + (char)4;
				szSql += szOperator + (char)4;
				szSql += szItem_CD + (char)4;
				szSql += PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD;

				string rtnVal = nsFuncUtil.FuncUtil.ExcuteSql(this, szSql, PririRix.nsGlobal.Global.workinfo.szServerIP, PririRix.nsGlobal.Global.workinfo.szPortNo);
				if (!rtnVal .Equals("OK"))
				{
					nsUsrFunction.UsrFunction.MessageBoxErr(rtnVal.Substring(2), "라벨출력정보저장");
					return;
				}

			}
			catch (Exception f)
			{
				nsUsrFunction.UsrFunction.MessageBoxErr(f.Message, "라벨출력정보저장");
			}
			finally
			{
				LoadingForm(false);
			}
		}



		#region 화면노출내용
        
        private float XGab;
		private float YGab;
		private int nCurrentIndex;

		void Barcode_Print(PrintPageEventArgs e)
		{
			try
			{
				Graphics g = e.Graphics;
				// All coordinates below are millimetres; the frame spans x 1 to 77 and y 1 to 56.
				g.PageUnit = GraphicsUnit.Millimeter;

				// Offsets that shift the whole layout; both are zeroed on every page.
				XGab = 0.0f;
				YGab = 0.0f;

				//글꼴
				Font fnt = new Font("맑은고딕", 7, System.Drawing.FontStyle.Bold);
				Font fnt8 = new Font("맑은고딕", 8, System.Drawing.FontStyle.Bold);
				Font fnt9 = new Font("맑은고딕", 9, System.Drawing.FontStyle.Bold);
				Font fnt10 = new Font("맑은고딕", 10, System.Drawing.FontStyle.Bold);
				Font fnt11 = new Font("맑은고딕", 11, System.Drawing.FontStyle.Bold);
				Font fnt12 = new Font("맑은고딕", 12, System.Drawing.FontStyle.Bold);
            
				//단면
				System.Drawing.Brush blackBrush = new SolidBrush(Color.FromArgb(0, 0, 0));
				Pen blackPen = new Pen(blackBrush, .3f);

				Brush blackBrush2 = new SolidBrush(Color.FromArgb(0, 0, 0));
				Pen blackPen2 = new Pen(blackBrush2, .6f);

				Hashtable alData = new Hashtable();
				// An empty alBarcode, e.g. when the label query returned no rows, throws here and
				// the catch shows a message instead of a label.
				alData = (Hashtable)alBarcode[nCurrentIndex];

				g.DrawRectangle(blackPen2, XGab + 1, YGab + 1, 76, 14);
				g.DrawRectangle(blackPen2, XGab + 1, YGab + 15, 76, 10);
				g.DrawRectangle(blackPen2, XGab + 1, YGab + 26, 76, 30);

				g.DrawLine(blackPen, XGab + 1, YGab + 34, XGab + 77, YGab + 34);
				g.DrawLine(blackPen, XGab + 1, YGab + 42, XGab + 77, YGab + 42);
				g.DrawLine(blackPen, XGab + 1, YGab + 50, XGab + 77, YGab + 50);

				g.DrawLine(blackPen, XGab + 16, YGab + 15, XGab + 16, YGab + 25);
				g.DrawLine(blackPen, XGab + 52, YGab + 15, XGab + 52, YGab + 25);
				g.DrawLine(blackPen, XGab + 16, YGab + 26, XGab + 16, YGab + 56);
				// INV_YN "Y" selects a layout that prints ISSUED_CD and the operator; any other
				// value prints the status name, facility, workplace and operator, with the divider
				// lines placed to match.
				if (alData["INV_YN"].ToString().ToUpper() == "Y")
				{	
					g.DrawLine(blackPen, XGab + 52, YGab + 34, XGab + 52, YGab + 42);
				}
				else
				{
					g.DrawLine(blackPen, XGab + 46, YGab + 34, XGab + 46, YGab + 50);
				}

				g.DrawString("품  번", fnt10, blackBrush, XGab + 2, YGab + 18, new StringFormat());
				g.DrawString("품  명", fnt10, blackBrush, XGab + 2, YGab + 28, new StringFormat());

				if (alData["INV_YN"].ToString().ToUpper() == "Y")
				{
					g.DrawString("포장일", fnt10, blackBrush, XGab + 2, YGab + 36, new StringFormat());
					g.DrawString("납품일", fnt10, blackBrush, XGab + 2, YGab + 44, new StringFormat());
					g.DrawString("납품처", fnt10, blackBrush, XGab + 2, YGab + 51, new StringFormat());
				}
				else
				{
					g.DrawString("생산일", fnt10, blackBrush, XGab + 2, YGab + 36, new StringFormat());
					g.DrawString("상  태", fnt10, blackBrush, XGab + 2, YGab + 44, new StringFormat());
					g.DrawString("자  원", fnt10, blackBrush, XGab + 2, YGab + 51, new StringFormat());
				}
                    
				string code128 = "";
				nsCode128.Code128 getCode128 = new nsCode128.Code128();

				// On encoding failure the page ends with HasMorePages still false, so no further
				// labels print.
				if (!getCode128.Get_Code128(alData["LOT_NO"].ToString(),ref code128))
				{
					nsUsrFunction.UsrFunction.MessageBoxErr("Code128 체크디지트 계산중 오류발생하였습니다.", "바코드발행중");
					return;
				}

				// The encoded string is drawn with the font named "Code 128", which renders it as
				// bars above the plain lot number.
				g.DrawString(code128, new Font("Code 128", 30), blackBrush, XGab + 8, YGab + 1, new StringFormat());
				g.DrawString(alData["LOT_NO"].ToString(), fnt9, blackBrush, XGab + 23, YGab + 11, new StringFormat());
				g.DrawString(alData["ITEM_CD"].ToString(), fnt12, blackBrush, XGab + 17, YGab + 18, new StringFormat());
				// The quantity is parsed, grouped and padded to eight characters, so 1234 prints
				// as "   1,234  EA".
				g.DrawString(Double.Parse(alData["QTY"].ToString()).ToString("###,##0").PadLeft(8, ' ') + "  EA", fnt12, blackBrush, XGab + 52, YGab + 18, new StringFormat());
				g.DrawString(alData["ITEM_NM"].ToString(), fnt10, blackBrush, XGab + 17, YGab + 28, new StringFormat());
				g.DrawString(alData["WORKDATE"].ToString(), fnt10, blackBrush, XGab + 17, YGab + 36, new StringFormat());
				if (alData["INV_YN"].ToString().ToUpper() == "Y")
				{
					g.DrawString(alData["ISSUED_CD"].ToString(), fnt10, blackBrush, XGab + 17, YGab + 51, new StringFormat());
					g.DrawString(alData["OPERATOR"].ToString(), fnt10, blackBrush, XGab + 53, YGab + 36, new StringFormat());
				}
				else
				{
					g.DrawString(alData["INV_YN_NM"].ToString(), fnt10, blackBrush, XGab + 17, YGab + 44, new StringFormat());
					g.DrawString(alData["FACILITY_CD"] + "/" + alData["FACILITY_NM"].ToString(), fnt10, blackBrush, XGab + 17, YGab + 51, new StringFormat());
					g.DrawString(alData["WORKPLACE"].ToString(), fnt10, blackBrush, XGab + 47, YGab + 36, new StringFormat());
					g.DrawString(alData["OPERATOR"].ToString(), fnt10, blackBrush, XGab + 47, YGab + 44, new StringFormat());
				}
				
				// Only pages sent to a printer are recorded; every print pass records the label
				// again.
				if (!bPreviewing)
					LabelPrint_Save(alData["LOT_NO"].ToString(), alData["ITEM_CD"].ToString(), PririRix.nsGlobal.Global.workinfo.szOperatorNM);

				//바코드 연속 발행
				if (bSelectedPrinted == true) nCurrentIndex++;

				// With 3 labels the index goes 1, 2, 3. At 3 the last page sets HasMorePages false
				// and resets the index to 0, so a later print from the preview starts again at the
				// first label.
				if (bSelectedPrinted == true)
				{
					if (nCurrentIndex >= alBarcode.Count)
					{
						e.HasMorePages = false;
						nCurrentIndex = 0;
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

			catch (Exception ex)
			{
				// HasMorePages stays false after an error, ending the job.
				nsUsrFunction.UsrFunction.MessageBoxErr(ex.Message, "바코드발행중");
			}
		}
		#endregion

		private void btn_OK_ButtonClick(object sender, System.EventArgs e)
		{
			if (bSaving) return;
			bSaving = true;
			try
			{
				if (DBSave())
				{
					// Only a successful save closes the form with OK; a failed save leaves it open
					// for another try.
					this.DialogResult = DialogResult.OK;
				}
			}
			finally
			{
				bSaving = false;
			}
		}

		private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
		{
			bPreviewing = e.PrintAction == PrintAction.PrintToPreview;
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

		private void opn_BP_CD_OpenPopup(object sender, EventArgs e)
		{
			// Passes plant, item code and name to the partner popup in a PassData table. On OK,
			// its Result row supplies partner code, name and QTY_IN, which replaces the standard
			// fill quantity before the box count is recomputed.
			POP_P5002P1 dlg = new POP_P5002P1();
			
			DataTable PassData = new DataTable("PassData");
			PassData.Columns.Add("PLANT_CD");
			PassData.Columns.Add("ITEM_CD");
			PassData.Columns.Add("ITEM_NM");
			PassData.Rows.Add();
			PassData.Rows[0]["PLANT_CD"] = sPLANT_CD;
			PassData.Rows[0]["ITEM_CD"] = lbl_ITEM_CD.Value;
			PassData.Rows[0]["ITEM_NM"] = lbl_ITEM_NM.Value;
			dlg.ResultData.Tables.Add(PassData);

			dlg.MainForm = this.MainForm;
			dlg.Start();
			DialogResult ret = dlg.ShowDialog(); /// MODAL FORM 호출 

			if (ret == DialogResult.OK)
			{
				opn_BP_CD.Value = dlg.ResultData.Tables["Result"].Rows[0]["BP_CD"].ToString();
				opn_BP_CD.ValueName = dlg.ResultData.Tables["Result"].Rows[0]["BP_NM"].ToString();
				lbl_DEEP_QTY.Value = dlg.ResultData.Tables["Result"].Rows[0]["QTY_IN"].ToString();

				Calc_BOXCnt();
			}
			
			dlg.Dispose();
		}


		private void lbl_DEEP_QTY_LabelClick(object sender, System.EventArgs e)
		{
			// Each label click switches keypad mode, moves the highlight and clears the keypad to
			// "0".
			sWorkQty_Seleted = "B";
			lbl_WORK_QTY.BorderBackColor = Color.White;
			lbl_DEEP_QTY.BorderBackColor = Color.Yellow;
			lbl_BOX_CNT.BorderBackColor = Color.White;
			tEditNumeric1.Value = "0";
		}

		private void lbl_WORK_QTY_LabelClick(object sender, System.EventArgs e)
		{
			sWorkQty_Seleted = "A";
			lbl_WORK_QTY.BorderBackColor = Color.Yellow;
			lbl_DEEP_QTY.BorderBackColor = Color.White;
			lbl_BOX_CNT.BorderBackColor = Color.White;
			tEditNumeric1.Value = "0";
		}

		private void lbl_BOX_CNT_LabelClick(object sender, System.EventArgs e)
		{
			sWorkQty_Seleted = "C";
			lbl_WORK_QTY.BorderBackColor = Color.White;
			lbl_DEEP_QTY.BorderBackColor = Color.White;
			lbl_BOX_CNT.BorderBackColor = Color.Yellow;
			tEditNumeric1.Value = "0";
		}

		private void chk_LOT_CNT_CheckedChange(object sender, EventArgs e)
		{
			if (chk_LOT_CNT.Checked == true)
			{
				// Checking removes one box from the current count, e.g. 7 becomes 6, without
				// changing work quantity or remainder; a count of "0" or empty is left alone, and
				// unchecking recomputes with Calc_BOXCnt.
				if (lbl_BOX_CNT.Value.ToString() == "0" || lbl_BOX_CNT.Value.ToString() == "")
					return;

				int nValue = Convert.ToInt16(lbl_BOX_CNT.Value);
				lbl_BOX_CNT.Value = (nValue - 1).ToString("N0"); ;
			}
			else
			{
				Calc_BOXCnt();
			}
		}
	}
}
