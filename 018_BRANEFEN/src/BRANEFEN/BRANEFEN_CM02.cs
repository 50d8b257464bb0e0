/*
 * Shows a grid of defect codes for one production result, lets the operator type defect quantities
 * and sends each nonzero quantity back to the server. All context comes from static fields that
 * SetGlobalVariable fills through cmSetParameters, which must run before the form loads. Form_Load
 * shows that context in the header labels, builds the grid columns and fills them from a PO41
 * request. Each edited cell updates a running total in lblWPTotalQty. The save button checks that
 * total against the production quantity and then sends one PO42 or PO43 request per row.
 */
#region USING

using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;

using WinControl;

using nsUsrFunction;
using nsFuncUtil;
using nsEpParams;
using nsIFormInterface;
using nsGridUtil;

#endregion

namespace BRANEFEN
{
	#region [ CLASS: BRANEFEN_CM02 ]

	public partial class BRANEFEN_CM02 : System.Windows.Forms.Form, IFormInterface
    {
		#region[ COMPONENT DESIGNER ]

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The grid columns must exist before SetEventHandler wires the edit events and before
        /// Form_Load builds the grid.
        /// </summary>
        public BRANEFEN_CM02()
		{
			InitializeComponent();

			// dgBadProcess is another name for the inner grid of gridBPDW41. Column setup and cell
			// reads go through it, while row adds and SetData go through the wrapper.
			this.dgBadProcess = this.gridBPDW41.ssmGrid;

            SetEventHandler();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		/// <summary>
		/// Filled by BadInfom_RetriveData and replaced by a new table on each call.
		/// </summary>
		private DataTable dtData1 = new DataTable();

		private bool bFormLoaded = false;
		private bool bWorkStopStarted = false;

		private SSMMessageBox SSMMessageBox1 = new SSMMessageBox();

		#region USE INTERFACE

		/// <summary>
		/// Set by cmSetCalledParentForm and cleared by cmDispose.
		/// </summary>
		IFormInterface    parentForm = null;

		#endregion 

		#region [ COLUMN NAME ]

		/// <summary>
		/// Keys used both as grid column keys and as DataTable column names in the query result.
		/// </summary>
		public struct gridBPDW41_COLUMN
		{
			public const string ERROR_CD      = "ERROR_CD"      ;
			public const string ERROR_SEQ     = "ERROR_SEQ"     ;
			public const string ERROR_NM      = "ERROR_NM"      ;
			public const string BAD_QTY       = "BAD_QTY"       ;
			public const string ERROR_RTN     = "ERROR_RTN"     ;
			public const string INPUTED_BAD_QTY = "INPUTED_BAD_QTY";
		}
		#endregion

		#region [ FUNCTION AREA ]
		private void SetControl()
		{
			this.KeyPreview = true;
		}

		#region SetEventHandler

		private void SetEventHandler()
		{
			this.Load                      += new System.EventHandler(this.Form_Load);
			this.KeyPress                  += new System.Windows.Forms.KeyPressEventHandler(this.Form_KeyPress);
			this.FormClosing               += new FormClosingEventHandler(this.Form_FormClosing);
			this.ssmtpcTempleate1.Close    += new System.Windows.Forms.MouseEventHandler(this.ssmtpcTempleate1_Close);
			this.ssmtpcTempleate1.MenuOpen += new System.Windows.Forms.MouseEventHandler(this.ssmtpcTempleate1_MenuOpen);
			this.picBoxClose.MouseDown     += new System.Windows.Forms.MouseEventHandler(this.picBoxCloseP_MouseDown);
			this.gridBPDW41.MouseDown      += new MouseEventHandler(gridBPDW41_MouseDown);
			this.gridBPDW41.AfterEdit      +=new C1.Win.C1FlexGrid.RowColEventHandler(gridBPDW41_AfterEdit);
			this.gridBPDW41.StartEdit      +=new C1.Win.C1FlexGrid.RowColEventHandler(gridBPDW41_StartEdit);
			this.btnBPSave.MouseDown       += new System.Windows.Forms.MouseEventHandler(this.btnBPSave_MouseDown);
		}

		#endregion

		#region InitGrid
		/// <summary>
		/// The order of the six keys below fixes the column positions. BadInfom_RetriveData writes
		/// by position (Cols.Fixed + 0 to 5), so a reorder here must be matched there. Only the
		/// first six slots of the 16-slot arrays are filled.
		/// </summary>
		private void InitGrid()
		{
			string[] headerText = new string[16];
			string[] strColumnKey = new string[16];
			int[] colWidth = new int[16];

			int ColIndex = 0;
			ColIndex = 0;
			headerText = new string[16];
			strColumnKey = new string[16];
			colWidth = new int[16];

			strColumnKey[ColIndex] = gridBPDW41_COLUMN.ERROR_CD; 
			headerText[ColIndex] = "불량코드"; 
			colWidth[ColIndex++] = 150;

			strColumnKey[ColIndex] = gridBPDW41_COLUMN.ERROR_SEQ; 
			headerText[ColIndex] = "불량순번"; 
			// Width 0 and hidden below, but the value is still sent with each save.
			colWidth[ColIndex++] = 0;

			strColumnKey[ColIndex] = gridBPDW41_COLUMN.ERROR_NM;
			headerText[ColIndex] = "불량명";
			colWidth[ColIndex++] = 300;

			strColumnKey[ColIndex] = gridBPDW41_COLUMN.ERROR_RTN;
			headerText[ColIndex] = "조치방법";
			colWidth[ColIndex++] = 150;

			strColumnKey[ColIndex] = gridBPDW41_COLUMN.INPUTED_BAD_QTY;
			headerText[ColIndex] = "처리된수량";
			colWidth[ColIndex++] = 150;

			strColumnKey[ColIndex] = gridBPDW41_COLUMN.BAD_QTY;
			headerText[ColIndex] = "불량수량";
			colWidth[ColIndex++] = 150;

			GridUtil.SetGrid(this.gridBPDW41, headerText, strColumnKey, colWidth, 0, 1, true);
			this.gridBPDW41.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
			this.gridBPDW41.ScrollBars    = ScrollBars.Both;
			this.gridBPDW41.Styles.Alternate.Clear();
			this.gridBPDW41.Styles.Normal.BackColor = Color.FromArgb(255, 255, 255);
			this.gridBPDW41.Styles["Highlight"].ForeColor = Color.FromArgb(051, 051, 051);
			this.gridBPDW41.Styles["Highlight"].BackColor = Color.FromArgb(255, 223, 200);
			this.gridBPDW41.FontSize = 15f;

			// BAD_QTY is held as text, so AfterEdit and the save handler parse it themselves.
			GridUtil.SetGridDataType(this.gridBPDW41, new string[] { gridBPDW41_COLUMN.BAD_QTY }, typeof(string));
			GridUtil.SetGridColEdit(this.gridBPDW41, new string[] { gridBPDW41_COLUMN.BAD_QTY }, true);

			this.dgBadProcess.Cols[gridBPDW41_COLUMN.ERROR_CD].TextAlign           = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
			this.dgBadProcess.Cols[gridBPDW41_COLUMN.ERROR_SEQ].Visible            = false;
			this.dgBadProcess.Cols[gridBPDW41_COLUMN.ERROR_NM].TextAlign           = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
			this.dgBadProcess.Cols[gridBPDW41_COLUMN.ERROR_RTN].TextAlign          = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
			this.dgBadProcess.Cols[gridBPDW41_COLUMN.INPUTED_BAD_QTY].TextAlign    = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
			this.dgBadProcess.Cols[gridBPDW41_COLUMN.BAD_QTY].TextAlign            = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
		}
		#endregion

		#region Event Handler 

		/// <summary>
		/// Initial_Setting hides the keyboard before the grid loads. InitGrid must run before the
		/// retrieval, because the retrieval writes into columns by index.
		/// </summary>
		private void Form_Load(object sender, System.EventArgs e)
		{
			this.Initial_Setting();
			this.InitGrid();
			this.SetControl();
			this.BadInfom_RetriveData();

			this.bFormLoaded = true;
		}
		private void Form_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Because closing disposes the form, the form is already disposed when code runs after
			// this.Close() in the save handler.
			this.Dispose(true);
		}
		private void Form_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Upper-cases every typed character before it reaches the focused control. Enter has
			// no action.
			e.KeyChar = char.Parse(e.KeyChar.ToString().ToUpper()); 

			if (e.KeyChar == 13) 
			{
			}   
		}

		private void ssmtpcTempleate1_Close(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.Close();
		}

		private void ssmtpcTempleate1_MenuOpen(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		}

		private void picBoxCloseP_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			this.Close();
		}

		private void cboBPWorkPlace_MouseDown(object sender, MouseEventArgs e)
		{
			if (this.ssmVirtualKeyBoard1.Visible == false)
			{
				this.ssmVirtualKeyBoard1.Visible = true;
			}
		}

		private void gridBPDW41_MouseDown(object sender, MouseEventArgs e)
		{
		}

		/// <summary>
		/// Opens the on-screen keyboard above the grid and clears the cell, so typing starts from
		/// empty. If the edit is left blank, the total and the save both count the cell as zero.
		/// </summary>
		private void gridBPDW41_StartEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			this.ssmVirtualKeyBoard1.BringToFront();
			if (this.ssmVirtualKeyBoard1.Visible == false)
			{
				this.ssmVirtualKeyBoard1.Visible = true;
			}
			int iRow = e.Row;
			int iCol = e.Col;

            this.dgBadProcess.SetData(iRow, iCol, "");
		}

		private void gridBPDW41_AfterEdit(object sender, C1.Win.C1FlexGrid.RowColEventArgs e)
		{
			int iRow = e.Row;
			int iCol = e.Col;
			string strData;
			double dSum;
			double dVal;
			int i;

			// A null or non-numeric entry leaves the last total unchanged.
			if(dgBadProcess[iRow, iCol] == null) return;
			strData = dgBadProcess[iRow, iCol].ToString();
            if(FuncUtil.IsNumeric(strData) == false) return;


			dSum = 0;
			// Sums the edited column over every data row, not only the changed cell.
			for (i = 1; i < dgBadProcess.Rows.Count; i++)
			{
				// Blank cells count as zero because PadLeft(1, '0') turns an empty string into
				// "0". The loop starts at row 1 to skip the header row. For example, cells "3", ""
				// and "2" give a total of 5.
				// Text that is not a number adds nothing to the total.
				if (double.TryParse(dgBadProcess[i, iCol].ToString().Trim().PadLeft(1, '0'), out dVal))
				{
					dSum = dSum + dVal;
				}
			}
			
			// The save handler reads this label. Initial_Setting starts it at "0", and only this
			// handler updates it.
			this.lblWPTotalQty.Text = dSum.ToString();
		}

		#endregion
		#region [ BUTTON PROCESS ]

		/// <summary>
		/// Checks run in this order: quantity limit, confirmation, then row count. Every early
		/// return still passes through the finally block, which hides the loading overlay.
		/// </summary>
		private void btnBPSave_MouseDown(object sender, MouseEventArgs e)
		{
			try 
			{
				this.LoadingForm(true);

                // PadLeft turns an empty caption into "0". Text that is not a number throws, and
                // the catch shows the message.
                double dProdQty = double.Parse(this.lblProdQty.Caption.ToString().PadLeft(1, '0'));
                double dBadTotal = double.Parse(this.lblWPTotalQty.Text.ToString().PadLeft(1, '0'));

                // For example, a production quantity of 10 and a total of 12 stops here, and
                // nothing is sent.
                if (dBadTotal > dProdQty)
                {
                    UsrFunction.MessageBoxErr("불량수량은 생산수량을 초과 할수없습니다.", "불량정보저장");
                    return;
                }

				if (UsrFunction.MessageBoxYesNo("불량정보를 저장하시겠습니까?", "불량정보저장") == DialogResult.No)
				{
					return;
				}

				// With only the fixed header row, Count equals Fixed and there is nothing to save.
				if (this.dgBadProcess.Rows.Count <= this.dgBadProcess.Rows.Fixed)
				{
					UsrFunction.MessageBoxErr("저장할 정보가 없습니다.", "불량정보저장");
					return;
				}

				string strQuery;
				double dReceiptQty;
				double dInputedBadQty;
                string strRtnCode;

				for (int i = 1; i < this.dgBadProcess.Rows.Count; i++)
				{
					dReceiptQty = double.Parse(this.dgBadProcess[i, gridBPDW41_COLUMN.BAD_QTY].ToString().Trim().PadLeft(1, '0'));

					// Rows left blank or at zero send no request.
					if (dReceiptQty == 0)
					{
						continue;
					}

					dInputedBadQty = double.Parse(this.dgBadProcess[i, gridBPDW41_COLUMN.INPUTED_BAD_QTY].ToString().Trim().PadLeft(1, '0'));

					#region [ 불량 실적 등록 ]
					strQuery = "";

					// A row that already has a processed quantity uses PO43, and any other row
					// uses PO42. For example, INPUTED_BAD_QTY "2" gives PO43 and "" gives PO42.
					if (dInputedBadQty > 0)
					{
						strQuery = "PO43";
					}
					else
					{
						strQuery = "PO42";
					}

					strQuery = strQuery + szFACTORY_CD + '\u0004';
					strQuery = strQuery + szWORK_ORD_NO + '\u0004';
					strQuery = strQuery + szRESULT_NO  + '\u0004';
					strQuery = strQuery + szRESULT_SEQ + '\u0004';
					strQuery = strQuery + this.dgBadProcess[i, gridBPDW41_COLUMN.ERROR_CD].ToString() + '\u0004';
					strQuery = strQuery + this.dgBadProcess[i, gridBPDW41_COLUMN.ERROR_RTN].ToString() + '\u0004';
					strQuery = strQuery + this.dgBadProcess[i, gridBPDW41_COLUMN.ERROR_SEQ].ToString() + '\u0004';
					strQuery = strQuery + this.dgBadProcess[i, gridBPDW41_COLUMN.BAD_QTY].ToString() + '\u0004';
					strQuery = strQuery + szOPERATOR_CD + '\u0004';
					strQuery = strQuery + szLOT_NO;

					strRtnCode = FuncUtil.ExcuteSql(this, strQuery, szSERVER_IP, szPORT_NO);

					// A failure stops the loop. Rows before this one have already been sent. The
					// text from the third character onward is shown as the reason.
					if (strRtnCode.Equals("OK") == false)
					{
						UsrFunction.MessageBoxErr(strRtnCode.Substring(2), "불량정보저장");
						this.LoadingForm(false);
						return;
					}
					#endregion
				}

				UsrFunction.MessageBoxInfo("처리완료 되었습니다.", "불량정보저장");

				// Closing runs Form_FormClosing, which disposes the form. That is why the finally
				// block checks IsDisposed.
				this.Close();
			}
			catch (Exception E)
			{
				UsrFunction.MessageBoxInfo(E.Message, "불량정보저장");
			}
			finally
			{
				if (!this.IsDisposed) this.LoadingForm(false);	// 닫혀 Dispose 된 폼에서 DoEvents 를 부르면 mono 의 ShowDialog 가 돌아오지 않는다
			}
		}

		#endregion

		#region [ SEARCH AREA ]
		/// <summary>
		/// Queries by factory, process, result number and sequence. It adds one grid row per
		/// returned record, in the column order that InitGrid set.
		/// </summary>
		private void BadInfom_RetriveData()
		{
			int iRCount = 0;
            
			try
			{
				this.LoadingForm(true);

				// Clears any earlier rows so that a repeat call does not append duplicates.
				nsGridUtil.GridUtil.SetGridClear(this.gridBPDW41);

				string strQuery = "";
				strQuery = "PO41";
				strQuery = strQuery + szFACTORY_CD + '\u0004';
				strQuery = strQuery + szPROCESS_CD + '\u0004';
				strQuery = strQuery + szRESULT_NO  + '\u0004';
				strQuery = strQuery + szRESULT_SEQ;
				
				this.dtData1 = null;
				this.dtData1 = new DataTable();
				// GetDataSql fills dtData1 and iRCount through ref and returns "OK" on success.
				string rtnCode = FuncUtil.GetDataSql(this, strQuery, ref this.dtData1, ref iRCount, szSERVER_IP, szPORT_NO);

				if (rtnCode.Equals("OK") == false)
				{
					UsrFunction.MessageBoxErr(rtnCode.Substring(2), "불량정보조회");
					return;
				}

				for (int i = 0; i < this.dtData1.Rows.Count; i++)
				{
					// The new row lands at index Rows.Fixed + i, which is the index the SetData
					// calls below use.
					gridBPDW41.Rows.Add();

					this.gridBPDW41.SetData(this.gridBPDW41.Rows.Fixed + i, this.gridBPDW41.Cols.Fixed    , this.dtData1.Rows[i]["ERROR_CD"]);
					this.gridBPDW41.SetData(this.gridBPDW41.Rows.Fixed + i, this.gridBPDW41.Cols.Fixed + 1, this.dtData1.Rows[i]["ERROR_SEQ"]);
					this.gridBPDW41.SetData(this.gridBPDW41.Rows.Fixed + i, this.gridBPDW41.Cols.Fixed + 2, this.dtData1.Rows[i]["ERROR_NM"]);
					this.gridBPDW41.SetData(this.gridBPDW41.Rows.Fixed + i, this.gridBPDW41.Cols.Fixed + 3, this.dtData1.Rows[i]["ERROR_RTN"]);
					this.gridBPDW41.SetData(this.gridBPDW41.Rows.Fixed + i, this.gridBPDW41.Cols.Fixed + 4, this.dtData1.Rows[i]["INPUTED_BAD_QTY"]);
					this.gridBPDW41.SetData(this.gridBPDW41.Rows.Fixed + i, this.gridBPDW41.Cols.Fixed + 5, this.dtData1.Rows[i]["BAD_QTY"]);
				}
			}
			catch (Exception E)
			{
				UsrFunction.MessageBoxErr(E.Message, "불량정보조회");
				return;
			}
			finally
			{
				this.LoadingForm(false);
			}

		}
		#endregion

		#region [ 기능 FUNCTION ]

		/// <summary>
		/// DoEvents repaints the cursor and the overlay right away, before the blocking server call
		/// that follows.
		/// </summary>
		private void LoadingForm(bool bVisible)
		{
			Cursor.Current = bVisible ? Cursors.WaitCursor : Cursors.Default;

			this.ssmLoading1.Visible = bVisible;
			Application.DoEvents();
		}

		private void Initial_Setting()
		{
			this.ssmVirtualKeyBoard1.Visible = false;

			this.lblBPProcess.Caption = szPROCESS_NM;
			this.lblWPTotalQty.Text   = "0";
			this.lblItemCD.Caption    = szITEM_CD;
			this.lblProdQty.Caption   = szPROD_QTY;
			this.lblLOT_NO.Caption    = szLOT_NO;
		}

		/// <summary>
		/// Scans the data rows from row 1 and returns the first row whose cell image Tag is "Y", or
		/// -1 if none matches.
		/// </summary>
		private int  CheckedRow(SSMFlexGrid grid, int CHECK_COL)
		{
			for (int i = 1; i < grid.Rows.Count; i++)
			{
				Image img = grid.GetCellImage(i, CHECK_COL);
				if (img.Tag.ToString() == "Y")
					return i;
			}
			return -1;
		}

		private void LoadingCtlVisible(Form frm, SSMLoading loadingCtl, string captionStr)
		{
			// An empty caption hides the control. Any other caption shows it at the centre of the
			// form.
			if (captionStr == "")
			{
				Application.DoEvents();
				loadingCtl.Visible = false;
			}
			else
			{
				loadingCtl.Caption = captionStr;
				// Integer division: a 1024-wide form and a 285-wide control give 512 - 142 = 370.
				loadingCtl.Left    = (frm.Width / 2) - (loadingCtl.Width / 2);
				loadingCtl.Top     = (frm.Height / 2) - (loadingCtl.Height / 2);
				loadingCtl.Visible = true;
				Application.DoEvents();
			}
		}

		#endregion

		#region Global Variable

		/// <summary>
		/// The static fields are shared by every instance of the form. SetGlobalVariable overwrites
		/// them, and Form_Load reads them.
		/// </summary>
		public static string szHomeDir      = ".\\";    //홈디렉토리
		public static string szSERVER_IP     = "192.168.2.111";
		public static string szPORT_NO       = "20920";

		public static string szFACTORY_CD    = "P1"; 
		public static string szFACTORY_NM    = "경산공장[본사]";

		public static string szPROCESS_CD    = "";
		public static string szPROCESS_NM    = "";

		public static string szWORKSPACE_CD  = "";
		public static string szWORKSPACE_NM  = "";

		public static string szFACILITY_CD   = "";
		public static string szFACILITY_NM   = "";

		public static string szOPERATOR_CD   = "";
		public static string szOPERATOR_NM   = "";

		public static string szWORK_ORD_NO   = "";
		public static string szRESULT_NO     = "";
		public static string szRESULT_SEQ    = "";

		public static string szLOT_NO        = "";
		public static string szITEM_CD       = "";
		public static string szPROD_QTY      = "";

		#endregion

		#region [ PUBLIC METHOD AREA ]

		/// <summary>
		/// Copies every context value from prms into the shared static fields, so a later instance
		/// sees the latest values.
		/// </summary>
		public static void SetGlobalVariable(Params prms)
		{
			szHomeDir      = prms.GetValue(ParamCodeType.HOMEDIR);
			szSERVER_IP    = prms.GetValue(ParamCodeType.SERVER_IP);
			szPORT_NO      = prms.GetValue(ParamCodeType.PORT_NO);

			szFACTORY_CD   = prms.GetValue(ParamCodeType.FACTORY_CD);
			szFACTORY_NM   = prms.GetValue(ParamCodeType.FACTORY_NM);

			szPROCESS_CD   = prms.GetValue(ParamCodeType.PROCESS_CD);
			szPROCESS_NM   = prms.GetValue(ParamCodeType.PROCESS_NM);

			szWORKSPACE_CD = prms.GetValue(ParamCodeType.WORKSCENTER_CD);
			szWORKSPACE_NM = prms.GetValue(ParamCodeType.WORKSCENTER_NM);

			szFACILITY_CD  = prms.GetValue(ParamCodeType.EQUIPMENT_CD);
			szFACILITY_NM  = prms.GetValue(ParamCodeType.EQUIPMENT_NM);

			szOPERATOR_CD  = prms.GetValue(ParamCodeType.OPERATOR_CD);
			szOPERATOR_NM  = prms.GetValue(ParamCodeType.OPERATOR_NM);

			szWORK_ORD_NO  = prms.GetValue(ParamCodeType.WORK_ORD_NO);
			szRESULT_NO    = prms.GetValue(ParamCodeType.RESULT_NO);
			szRESULT_SEQ   = prms.GetValue(ParamCodeType.RESULT_SEQ);

			szLOT_NO      = prms.GetValue(ParamCodeType.LOT_NO);
			szITEM_CD     = prms.GetValue(ParamCodeType.ITEM_CD);
			szPROD_QTY    = prms.GetValue(ParamCodeType.PROD_QTY);
		}

		#region IFormInterface 멤버

		public void cmSetParameters(Params prms, object obj)
		{
			// A null prms keeps whatever values the static fields already hold.
			if (prms == null) return;

			SetGlobalVariable(prms);
		}

		public void cmSetCalledParentForm(IFormInterface ctrl)
		{
			this.parentForm = ctrl;
		}

		public string cmGetTitle()
		{
			// Returns the control name that the designer assigned, not the caption text.
			return this.Name;
		}

		public void cmShow()
		{
			base.Show();
		}

		public void cmShowDialog()
		{
			base.ShowDialog();
		}

		/// <summary>
		/// Only drops the parent reference. Disposal of the form happens on close.
		/// </summary>
		public void cmDispose()
		{
			if(this.parentForm != null) this.parentForm = null;
		}
		#endregion


		#endregion
		#endregion
	}
	#endregion
}
