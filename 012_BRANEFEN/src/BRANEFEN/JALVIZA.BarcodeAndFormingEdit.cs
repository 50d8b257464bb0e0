/*
 * Loads finished production lots from the server and turns them into label data or a reprint list,
 * then prints one label per page with a Code 128 barcode and records each printed lot back to the
 * server. The forming screen also gets an edit panel for pan count and quantity, whose changes go
 * to the server as command codes and refresh the checked row of gridFMDW41. A lot-registration
 * panel previews lot counts from shots, cavity and lot depth. The retrieval must run before
 * printing, because it fills alBarcode and resets nCurrentIndex, which Barcode_Print reads. The
 * shared dtData1 is overwritten by every server request.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Drawing.Printing;
using System.Data;
using System.Windows.Forms;
using PririRix;
using PririRix.nsGlobal;
using nsUsrFunction;
using nsGridUtil;
using nsFuncUtil;
using nsCode128;
using WinControl;

namespace BRANEFEN
{
	#region Class JALVIZA의 요약 설명입니다.
	public partial class JALVIZA : System.Windows.Forms.Form
	{
		/// <summary>
		/// bReprint picks the source: true reads the checked row of gridLPDW21 and fills gridLPDW22
		/// for display, false reads the checked row of gridWPDW12 and builds one Hashtable per lot
		/// in alBarcode. alBarcode is cleared in both modes, so after a reprint lookup it stays
		/// empty.
		/// </summary>
		private void LabelPrint_Work_Lot_RetriveData(bool bReprint)
		{
			int nRq_Row			= 0;

			int nIndex = 0;
			string	szSQL	= "";

			try
			{
				LoadingForm(true);
				
				if(bReprint)
				{
					// CheckedRow returns a negative index when no row is checked, which is the "no
					// data" case handled below.
					nIndex = CheckedRow(gridLPDW21, 0);
					if(nIndex < 0)
					{
						UsrFunction.MessageBoxErr("작업할 데이타가 없습니다.", "LABEL LOT조회");
						return;
					}
					// szSQL carries the result number that is sent to the server, not a SQL text.
					szSQL = dgLabelPrintWork[nIndex, "RESULT_NO"].ToString();

					GridUtil.SetGridClear(gridLPDW22);
				}
				else
				{
					nIndex = CheckedRow(gridWPDW12, 0);
					if(nIndex < 0)
					{
						UsrFunction.MessageBoxErr("작업할 데이타가 없습니다.", "LABEL LOT조회");
						return;
					}
					szSQL = dgWorking[nIndex, "RESULT_NO"].ToString();
				}
				
				string	CMD	  = "";

				// The request is "LP02" plus the factory code, the character with code 4 as field
				// separator, and the result number.
				CMD   = "LP02";
				CMD   = CMD + Global.workinfo.szFactoryCD + Convert.ToChar(4);
				CMD   = CMD + szSQL;

				// dtData1 is a form-level table that every request replaces, so its rows are only
				// valid until the next server call.
				dtData1	= null;
				dtData1 = new DataTable();
				
				string ret;
				ret = FuncUtil.GetDataSql(this,CMD, ref dtData1, ref nRq_Row, Global.workinfo.szServerIP, Global.workinfo.szPortNo);
				// Any reply other than "OK" counts as an error, and the text after its first two
				// characters is shown.
				if(!ret.Equals("OK"))
				{
					UsrFunction.MessageBoxErr(ret.Substring(2), "LABEL LOT조회");
					return;
				}

				// Every reprint row starts with the unchecked image, and the image's Tag is set to
				// "N".
				System.Drawing.Image	aImage	= BRANEFEN.Properties.Resources.CheckBoxUnChecked;
				aImage.Tag	= "N";

				// Resetting the index here makes the print handler start from the first lot of the
				// new list.
				nCurrentIndex = 0;
				alBarcode.Clear();

				for(int i=0;i<dtData1.Rows.Count;i++)
				{
					if(bReprint)
					{
						gridLPDW22.Rows.Add();
						// DateTime.Parse throws on an unparsable REAL_END_DT; the catch then stops
						// the loop, and rows already added stay in place.
						DateTime datetime1  = DateTime.Parse(dtData1.Rows[i]["REAL_END_DT"].ToString());

						// Rows are offset by Rows.Fixed and data columns by Cols.Fixed. The first
						// data column holds the check image, then the date alone, then the full
						// timestamp.
						gridLPDW22.SetCellImage(gridLPDW22.Rows.Fixed+i, gridLPDW22.Cols.Fixed, aImage);
						gridLPDW22.SetData( gridLPDW22.Rows.Fixed+i, gridLPDW22.Cols.Fixed+1,datetime1.ToString("yyyy-MM-dd"));
						gridLPDW22.SetData( gridLPDW22.Rows.Fixed+i, gridLPDW22.Cols.Fixed+2,datetime1.ToString());
						gridLPDW22.SetData( gridLPDW22.Rows.Fixed+i, gridLPDW22.Cols.Fixed+3,dtData1.Rows[i]["LOT_NO"]);
						gridLPDW22.SetData( gridLPDW22.Rows.Fixed+i, gridLPDW22.Cols.Fixed+4,dtData1.Rows[i]["WK_ORD_NO"]);
						gridLPDW22.SetData( gridLPDW22.Rows.Fixed+i, gridLPDW22.Cols.Fixed+5,dtData1.Rows[i]["ITEM_CD"]);
						gridLPDW22.SetData( gridLPDW22.Rows.Fixed+i, gridLPDW22.Cols.Fixed+6,dtData1.Rows[i]["ITEM_NM"]);
						// PadLeft(1,'0') only changes an empty string, turning it into "0" so
						// Parse does not fail; for example, 12500 then shows as "12,500" and an
						// empty value as "0".
						double dPROD_QTY  = double.Parse(dtData1.Rows[i]["PROD_QTY"].ToString().PadLeft(1,'0'));
						gridLPDW22.SetData( gridLPDW22.Rows.Fixed+i, gridLPDW22.Cols.Fixed+7,dPROD_QTY.ToString("###,###,##0"));
						gridLPDW22.SetData( gridLPDW22.Rows.Fixed+i, gridLPDW22.Cols.Fixed+8,dtData1.Rows[i]["FACILITY_CD"]);
						gridLPDW22.SetData( gridLPDW22.Rows.Fixed+i, gridLPDW22.Cols.Fixed+9,dtData1.Rows[i]["FACILITY_NM"]);
						gridLPDW22.SetData( gridLPDW22.Rows.Fixed+i, gridLPDW22.Cols.Fixed+10,dtData1.Rows[i]["EMP_DESC"]);
						gridLPDW22.SetData( gridLPDW22.Rows.Fixed+i, gridLPDW22.Cols.Fixed+11,dtData1.Rows[i]["RESULT_NO"]);
						gridLPDW22.SetData( gridLPDW22.Rows.Fixed+i, gridLPDW22.Cols.Fixed+12,dtData1.Rows[i]["RESULT_SEQ"]);
					}
					else
					{
						DateTime datetime1  = DateTime.Parse(dtData1.Rows[i]["REAL_END_DT"].ToString());
						
						// The keys added here are the ones Barcode_Print reads. Hashtable.Add
						// throws on a duplicate key, so each key is added once.
						Hashtable hash = new Hashtable();
						hash.Add("LOT_NO",			dtData1.Rows[i]["LOT_NO"].ToString());			//B2_ LOT_NO
						hash.Add("ITEM_CD",			dtData1.Rows[i]["ITEM_CD"].ToString());			//B2_ ITEM_CD
						hash.Add("ITEM_NM",			dtData1.Rows[i]["ITEM_NM"].ToString());			//B2_ ITEM_NM
						hash.Add("QTY",				dtData1.Rows[i]["PROD_QTY"].ToString());			//B2_ PROD_QTY
						hash.Add("FACILITY_CD",		dtData1.Rows[i]["FACILITY_CD"].ToString());		//B2_ FACILITY_CD
						hash.Add("FACILITY_NM",		dtData1.Rows[i]["FACILITY_NM"].ToString());		//B2_ FACILITY_NM
						hash.Add("WORKPLACE",		Global.workinfo.szWorkSpaceNM);					//B2_ 작업장
						// WORKDATE uses a two-digit year, then month, day, hours and minutes.
						hash.Add("WORKDATE",		datetime1.ToString("yy-MM-dd HH:mm"));			//B2_ 작업일시
						// Both branches set VALIDDATE to the end time plus 14 days; for example,
						// an end at 08:00 on the 1st gives 08:00 on the 15th.
						if(Global.workinfo.szProcessCD == "10") //B2_IM일경우
						{
							double adadd = 14;
							datetime1 = datetime1.AddDays(adadd);
							hash.Add("VALIDDATE",		datetime1.ToString("yy-MM-dd HH:mm"));	
						}
						else
						{
							double adadd = 14;
							datetime1 = datetime1.AddDays(adadd);
							hash.Add("VALIDDATE",		datetime1.ToString("yy-MM-dd HH:mm"));	
						}
						
						hash.Add("OPERATOR",		dtData1.Rows[i]["EMP_DESC"].ToString());		//B2_ EMP_DESC
						
						//B2_ ArrayList에 보관다.
						alBarcode.Add(hash);
					}
				}
			}
			catch(Exception ex)
			{
				UsrFunction.MessageBoxErr(ex.Message, "LABEL LOT조회");
			}
			finally
			{
				// Runs on the early returns as well, so the loading overlay is always hidden.
				LoadingForm(false);
			}
		}

		#region 바코드 정보를 저장다.
		/// <summary>
		/// Sends LP04 with factory, lot number, operator, item code and workplace, separated by the
		/// code-4 character with no separator after the last field. It returns nothing, so callers
		/// cannot tell whether the save failed.
		/// </summary>
		private void LabelPrint_Save(string szLotNo, string szItem_CD, string szOperator)
		{
			string	ret = "";
			string	CMD	= "";
			int nRq_Row = 0;
			try
			{
				LoadingForm(true);

				CMD   = "LP04";
				CMD   = CMD + Global.workinfo.szFactoryCD + Convert.ToChar(4);
				CMD   = CMD + szLotNo + Convert.ToChar(4);					//	LOT_NO
				CMD   = CMD + szOperator + Convert.ToChar(4);				//	작업자
				CMD   = CMD + szItem_CD + Convert.ToChar(4);				//	품목코드
				CMD   = CMD + Global.workinfo.szWorkSpaceCD;				//	작업장
				// ExcuteSql returns only a status string, unlike GetDataSql, which also fills a
				// table.
				ret	  = FuncUtil.ExcuteSql(this,CMD, Global.workinfo.szServerIP, Global.workinfo.szPortNo);
				
                if(!ret.Equals("OK"))
                {
					UsrFunction.MessageBoxErr(ret.Substring(2), "라벨출력정보저장");
                    return;
                }
			}
			catch(Exception ex)
			{
				UsrFunction.MessageBoxErr(ex.Message, "라벨출력정보저장");
			}
			finally
			{
				LoadingForm(false);
			}
		}
		#endregion
		#region 바코드 발행하기
		/// <summary>
		/// Body of a print-page handler: each call draws the label for alBarcode[nCurrentIndex] and
		/// sets HasMorePages so the print framework knows whether to call again.
		/// </summary>
		private void Barcode_Print(System.Drawing.Printing.PrintPageEventArgs e)
		{
			try
			{
				System.Drawing.Graphics g = e.Graphics; 
				// With the page unit in millimetres, every coordinate and pen width below is in
				// millimetres; the label spans 76 mm wide from y = 1 to y = 56.
				g.PageUnit = System.Drawing.GraphicsUnit.Millimeter;

				// XGab and YGab shift the whole label; both are zero here.
				XGab = 0F;
				YGab = 0F;

				System.Drawing.Font ff		= new System.Drawing.Font("맑은고딕", 7F, FontStyle.Bold);
				System.Drawing.Font ff8		= new System.Drawing.Font("맑은고딕", 8F, FontStyle.Bold);
				System.Drawing.Font ff9		= new System.Drawing.Font("맑은고딕", 9F, FontStyle.Bold);
				System.Drawing.Font ff10	= new System.Drawing.Font("맑은고딕", 10F, FontStyle.Bold);		//B2_AAT 작은 글씨용
				System.Drawing.Font ff11	= new System.Drawing.Font("맑은고딕", 11F, FontStyle.Bold);		//B2_AAT 큰 글씨용
				System.Drawing.Font ff12	= new System.Drawing.Font("맑은고딕", 12F, FontStyle.Bold);		//B2_AAT 큰 글씨용
				
				System.Drawing.Brush brush	= new SolidBrush(Color.Black);
				System.Drawing.Pen	pen		= new Pen(brush, 0.3f);

				System.Drawing.Brush lbrush		= new SolidBrush(Color.Black);	//B2_사각박스용
				System.Drawing.Pen	tablepen	= new Pen(lbrush, 0.6f);

                // The barcode is drawn as text in a font named "Code 128". It needs the encoded
                // string from Get_Code128, not the raw lot number.
                System.Drawing.Font fBarCode = new System.Drawing.Font("Code 128", 30);
                Hashtable hash = new Hashtable();
				//B2___FORMING___바코드 출력_________________시작
				{
					// Three boxes: the barcode area (y 1–15), the item and quantity row (15–25)
					// and the detail block (26–56), which the horizontal lines split at 34, 42 and
					// 50.
					g.DrawRectangle(tablepen, XGab+ 1F, YGab + 1F, 76F, 14F);			//B2_테이블
					g.DrawRectangle(tablepen, XGab+ 1F, YGab + 15F, 76F, 10F);			//B2_테이블
					g.DrawRectangle(tablepen, XGab+ 1F, YGab + 26F, 76F, 30F);			//B2_테이블
					
					g.DrawLine(pen, XGab + 1F, YGab + 34F, XGab + 77F, YGab + 34F);		//B2_작업일자
					g.DrawLine(pen, XGab + 1F, YGab + 42F, XGab + 77F, YGab + 42F);		//B2_유효일자
					g.DrawLine(pen, XGab + 1F, YGab + 50F, XGab + 77F, YGab + 50F);		//B2_자원코드
					
					// The line at x = 16 separates captions from values, the one at x = 52 sets
					// off the quantity, and the one at x = 46 splits the work-date and valid-date
					// rows so the workplace and operator fit on the right.
					g.DrawLine(pen, XGab + 16F, YGab + 15F, XGab + 16F, YGab + 25F);	//B2_수량
					g.DrawLine(pen, XGab + 52F, YGab + 15F, XGab + 52F, YGab + 25F);	//B2_수량

					g.DrawLine(pen, XGab + 16F, YGab + 26F, XGab + 16F, YGab + 56F);	//B2_품번
					g.DrawLine(pen, XGab + 46F, YGab + 34F, XGab + 46F, YGab + 50F);	//B2_작업장			

					g.DrawString("품  번", ff10, brush, XGab + 2F, YGab + 18F, new StringFormat());
					g.DrawString("품  명", ff10, brush, XGab + 2F, YGab + 28F, new StringFormat());
					g.DrawString("작업일", ff10, brush, XGab + 2F, YGab + 36F, new StringFormat());
					g.DrawString("유효일", ff10, brush, XGab + 2F, YGab + 44F, new StringFormat());
					g.DrawString("자  원", ff10, brush, XGab + 2F, YGab + 51F, new StringFormat());

					//B2_ 출력
					hash = (Hashtable)alBarcode[nCurrentIndex];

					// If alBarcode is empty, the lookup above throws and the catch shows the
					// message. If Get_Code128 returns false, the label is abandoned after the
					// frame and captions are drawn, HasMorePages keeps its default of false, and
					// nothing is saved.
					string szCode128 = "";
					Code128 cCode128 = new Code128();
					if(!cCode128.Get_Code128(hash["LOT_NO"].ToString(),ref szCode128))
					{
						UsrFunction.MessageBoxErr("Code128 체크디지트 계산중 오류발생하였습니다.", "바코드발행중");
						return;
					}

					g.DrawString(szCode128,			fBarCode,	brush,  XGab + 8F, YGab + 1F, new StringFormat());
					g.DrawString(hash["LOT_NO"].ToString(),			ff9,	brush,  XGab + 23F, YGab + 11F, new StringFormat());
					g.DrawString(hash["ITEM_CD"].ToString(),		ff12,	brush,  XGab + 17F, YGab + 18F, new StringFormat());
					// The quantity is formatted with grouping and padded to eight characters, so
					// "1500" prints as "   1,500  EA".
					g.DrawString(Double.Parse(hash["QTY"].ToString()).ToString("###,##0").PadLeft(8, ' ') + "  EA",	ff12,	brush,  XGab + 52F, YGab + 18F, new StringFormat());
					g.DrawString(hash["ITEM_NM"].ToString(),		ff10,	brush,  XGab + 17F, YGab + 28F, new StringFormat());
					g.DrawString(hash["WORKDATE"].ToString(),		ff10,	brush,  XGab + 17F, YGab + 36F, new StringFormat());
					g.DrawString(hash["VALIDDATE"].ToString(),		ff10,	brush,  XGab + 17F, YGab + 44F, new StringFormat());
					g.DrawString(hash["FACILITY_CD"] + "/" + hash["FACILITY_NM"].ToString(),		ff10,	brush,  XGab + 17F, YGab + 51F, new StringFormat());
					g.DrawString(hash["OPERATOR"].ToString(),		ff10,	brush,  XGab + 47F, YGab + 44F, new StringFormat());				
					g.DrawString(hash["WORKPLACE"].ToString(),		ff10,	brush,  XGab + 47F, YGab + 36F, new StringFormat());

					// The save runs after each label is drawn, so every rendered page sends one
					// LP04 for its lot.
					LabelPrint_Save(hash["LOT_NO"].ToString(), hash["ITEM_CD"].ToString(), Global.workinfo.szOperatorNM);
				}
				//B2___FORMING___바코드 출력_________________끝
				
				//B2____인덱스 카운터
				if(bSelectedPrinted)
				{
					// When bSelectedPrinted is true, the index advances and pages continue until
					// every entry is drawn. With three entries the index goes 0→1→2→3 and stops at
					// 3. When it is false, only the current entry prints and the index stays put.
					nCurrentIndex++;
				}

				if(bSelectedPrinted)
				{
					if (!(nCurrentIndex < alBarcode.Count))
						e.HasMorePages = false;
					else
					{
						e.HasMorePages = true;
					}
				}
				else
				{
					e.HasMorePages = false;
				}
			}
			catch(Exception ex)
			{
				// An exception raised before HasMorePages is set ends the job, because the
				// property defaults to false.
				UsrFunction.MessageBoxErr(ex.Message, "바코드발행중");
			}
		}
		#endregion

		#region < WORKING 영역 > 작업현황
		private void FuncWRWorkStart()
		{
            global.WorkingFileWriteAll();
        }
		private void FuncFacilityButton()
		{
            Hashtable ht = (Hashtable)Global.alWorking[nWorkingButton];

			if(ht["WORKING"].ToString() == "Y")
			{
			}
		}
		#endregion 

		#region < WP 영역 > 생산실적LOT
		private void FuncWPLotStart()
		{

		}
		#endregion

		#region < W 영역 >
		private void FuncWPLotEnd()
		{

		}
		#endregion

		#region < LOTRUN 영역 >  LOT(수행일정) 
		// 데이타 폼이 시작될때 커스트롤 조정

		private void LoadingCtlVisible(Form frm, SSMLoading loadingCtl, string captionStr)
		{
			// An empty caption only hides the overlay; any other caption is shown centred on the
			// form.
			if(captionStr == "") //B2 로딩폼만 꺼라
			{
				// DoEvents processes pending window messages so the overlay change appears at once
				// while the UI thread carries on working.
				Application.DoEvents();
				loadingCtl.Visible = false;
			}
			else
			{
				loadingCtl.Caption = captionStr;
				// Centring example: a form 1024 wide and a control 300 wide give Left = 512 − 150
				// = 362.
				loadingCtl.Left = frm.Width/2 - loadingCtl.Width/2;
				loadingCtl.Top = frm.Height/2 - loadingCtl.Height/2;
				loadingCtl.Visible = true;
				Application.DoEvents();
			}
		}
		#endregion

		#region < FORMING  > 작업현황
		
		#endregion
        /// <summary>
        /// Opens the edit panel centred on the form and disables the submenu tab while it is open.
        /// The current pan count and quantity are copied into both the read-only labels and the
        /// edit boxes, and Submit compares the two to detect changes.
        /// </summary>
        private void btnFMWorkEdit_Click(object sender, System.EventArgs e)
        {
            tabLPanelFM41_Submenu.Enabled = false;
            pnlFM41_WEDIT.BringToFront();
            pnlFM41_WEDIT.Location = new System.Drawing.Point((this.Size.Width - pnlFM41_WEDIT.Width) / 2, (this.Size.Height - pnlFM41_WEDIT.Height) / 2);
            pnlFM41_WEDIT.Visible = true;

            lblFM_WEDIT_CurrPanQty.Caption = lblFMCurrLotDeep.Caption;
            txtFM_WEDIT_EditPanQty.text = lblFMCurrLotDeep.Caption;

            lblFM_WEDIT_CurrQty.Caption = lblFMCurr_Work_Qty.Caption;
            txtFM_WEDIT_EditQty.text = lblFMCurr_Work_Qty.Caption;
        }
        /// <summary>
        /// One more pan adds one cavity's worth of pieces; for example, pan 10, quantity 40 and
        /// cavity 4 become 11 and 44. double.Parse accepts the thousands separators written by the
        /// "###,###,##0" format.
        /// </summary>
        private void btnlFM_WEDIT_PanQty_Add_Click(object sender, System.EventArgs e)
        {
            double dCurrPanQty = double.Parse(txtFM_WEDIT_EditPanQty.text.ToString().PadLeft(1, '0'));
            double dCurrQty = double.Parse(txtFM_WEDIT_EditQty.text.ToString().PadLeft(1, '0'));
            double dFMCavity = double.Parse(txtFMCavity.text.ToString().PadLeft(1, '0'));

            txtFM_WEDIT_EditPanQty.text = (dCurrPanQty + 1).ToString("###,###,##0");
            txtFM_WEDIT_EditQty.text = (dCurrQty + dFMCavity).ToString("###,###,##0");
        }
        /// <summary>
        /// Reverses the pan add. No lower bound is checked, so both values can go below zero.
        /// </summary>
        private void btnlFM_WEDIT_PanQty_Minus_Click(object sender, System.EventArgs e)
        {
            double dCurrPanQty = double.Parse(txtFM_WEDIT_EditPanQty.text.ToString().PadLeft(1, '0'));
            double dCurrQty = double.Parse(txtFM_WEDIT_EditQty.text.ToString().PadLeft(1, '0'));
            double dFMCavity = double.Parse(txtFMCavity.text.ToString().PadLeft(1, '0'));

            txtFM_WEDIT_EditPanQty.text = (dCurrPanQty - 1).ToString("###,###,##0");
            txtFM_WEDIT_EditQty.text = (dCurrQty - dFMCavity).ToString("###,###,##0");
        }
        /// <summary>
        /// Changes only the quantity by one piece and leaves the pan count alone.
        /// </summary>
        private void btnlFM_WEDIT_Qty_Add_Click(object sender, System.EventArgs e)
        {
            double dCurrQty = double.Parse(txtFM_WEDIT_EditQty.text.ToString().PadLeft(1, '0'));

            txtFM_WEDIT_EditQty.text = (dCurrQty + 1).ToString("###,###,##0");
        }
        private void btnlFM_WEDIT_Qty_Minus_Click(object sender, System.EventArgs e)
        {
            double dCurrQty = double.Parse(txtFM_WEDIT_EditQty.text.ToString().PadLeft(1, '0'));

            txtFM_WEDIT_EditQty.text = (dCurrQty - 1).ToString("###,###,##0");
        }
        /// <summary>
        /// A changed pan count is sent as PO53. A changed quantity is sent as PO56 only when it
        /// differs from pans × cavity; for example, 11 pans × cavity 4 with 44 sends nothing, while
        /// 45 sends PO56. A failed call returns and leaves the panel open. Otherwise the labels and
        /// the checked grid row take the edited values.
        /// </summary>
        private void btnFM04_Submit_Click(object sender, System.EventArgs e)
        {
            double dCurrPanQty = double.Parse(lblFM_WEDIT_CurrPanQty.Caption.ToString().PadLeft(1, '0'));
            double dCurrQty = double.Parse(lblFM_WEDIT_CurrQty.Caption.ToString().PadLeft(1, '0'));
            double dEditPanQty = double.Parse(txtFM_WEDIT_EditPanQty.text.ToString().PadLeft(1, '0'));
            double dEditQty = double.Parse(txtFM_WEDIT_EditQty.text.ToString().PadLeft(1, '0'));
            double dFMCavity = double.Parse(txtFMCavity.text.ToString().PadLeft(1, '0'));

            if (dCurrPanQty != dEditPanQty)
            {
                // The Tag of lblFMItem_Cd is what gets passed as RESULT_NO.
                if (!PO_FM_SET_SHOT_REV_CNT(lblFMItem_Cd.Tag.ToString(), dEditPanQty.ToString())) return;
            }
            if (dCurrQty != dEditQty)
            {
                if (dEditQty != dEditPanQty * dFMCavity)
                {
                    if (!PO_FM_SET_WORK_QTY(lblFMItem_Cd.Tag.ToString(), dEditQty.ToString())) return;
                }
            }
            lblFMCurrLotDeep.Caption = txtFM_WEDIT_EditPanQty.text;
            lblFMCurr_Work_Qty.Caption = txtFM_WEDIT_EditQty.text;

            // The row updated is whichever row is checked in the FM_CHECK column of gridFMDW41.
            int nCheckRow = CheckedRow(gridFMDW41, (int)CONFIGGrid.Check.FM_CHECK);
            gridFMDW41.SetData(nCheckRow, (int)gridFMDW41COLUMN.FM_NOW_SHOT_CNT, dEditPanQty);
            gridFMDW41.SetData(nCheckRow, (int)gridFMDW41COLUMN.FM_NOW_WORK_QTY, dEditQty);
            pnlFM41_WEDIT.Visible = false;
            tabLPanelFM41_Submenu.Enabled = true;
        }
        /// <summary>
        /// Cancelling drops the edits; the next open reloads the values from the labels.
        /// </summary>
        private void btnFM04_Cancel_Click(object sender, System.EventArgs e)
        {
            pnlFM41_WEDIT.Visible = false;
            tabLPanelFM41_Submenu.Enabled = true;
        }
        /// <summary>
        /// Each wrapper maps one setting to a server command code for PO_FM_SET_VALUE.
        /// PO_FM_GET_INFO sends PO50 with a value of "0".
        /// </summary>
        private bool PO_FM_SET_SHOT_CNT(string RESULT_NO, string SET_VALUE)
        {
            return PO_FM_SET_VALUE("PO52", RESULT_NO, SET_VALUE);
        }
        private bool PO_FM_SET_SHOT_REV_CNT(string RESULT_NO, string SET_VALUE)
        {
            return PO_FM_SET_VALUE("PO53", RESULT_NO, SET_VALUE);
        }
        private bool PO_FM_SET_WORK_QTY(string RESULT_NO, string SET_VALUE)
        {
            return PO_FM_SET_VALUE("PO56", RESULT_NO, SET_VALUE);
        }
        private bool PO_FM_SET_CAVITY(string RESULT_NO, string SET_VALUE)
        {
            return PO_FM_SET_VALUE("PO54", RESULT_NO, SET_VALUE);
        }
        private bool PO_FM_SET_LOT_DEEP(string RESULT_NO, string SET_VALUE)
        {
            return PO_FM_SET_VALUE("PO55", RESULT_NO, SET_VALUE);
        }
        private bool PO_FM_GET_INFO(string RESULT_NO)
        {
            return PO_FM_SET_VALUE("PO50", RESULT_NO, "0");
        }
        /// <summary>
        /// Shows the virtual keyboard at a fixed spot and focuses the box so its keystrokes go
        /// there.
        /// </summary>
        private void txtFM_WEDIT_EditPanQty_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ssmVirtualKeyBoard1.Location = new System.Drawing.Point(3, 400);
            ssmVirtualKeyBoard1.BringToFront();
            if (!ssmVirtualKeyBoard1.Visible)
            {
                ssmVirtualKeyBoard1.Visible = true;
            }
            txtFM_WEDIT_EditPanQty.Focus();
        }
        private void txtFM_WEDIT_EditQty_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            ssmVirtualKeyBoard1.Location = new System.Drawing.Point(3, 400);
            ssmVirtualKeyBoard1.BringToFront();
            if (!ssmVirtualKeyBoard1.Visible)
            {
                ssmVirtualKeyBoard1.Visible = true;
            }
            txtFM_WEDIT_EditQty.Focus();
        }
        /// <summary>
        /// Builds the command code, then the result number, factory code and value, each followed
        /// by the code-4 separator; the result number comes before the factory here, unlike the LP
        /// commands. Returns false on an error reply or an exception and true otherwise, even when
        /// no rows come back.
        /// </summary>
        private bool PO_FM_SET_VALUE(string WORK_CD, string RESULT_NO, string SET_VALUE)
        {
            try
            {
                LoadingForm(true);

                string CMD = WORK_CD;
                CMD = CMD + RESULT_NO + Convert.ToChar(4);
                CMD = CMD + Global.workinfo.szFactoryCD + Convert.ToChar(4);
                CMD = CMD + SET_VALUE + Convert.ToChar(4);

                int nRq_Row = 0;
                dtData1 = null;
                dtData1 = new DataTable();

                string ret;
                ret = FuncUtil.GetDataSql(this, CMD, ref dtData1, ref nRq_Row, Global.workinfo.szServerIP, Global.workinfo.szPortNo);
                if (!ret.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(ret.Substring(2), "실적오류");
                    return false;
                }

                // Every returned row is written into the same checked row, so with several rows
                // the last one wins. Forming_Information_Display runs after each row.
                for (int i = 0; i < dtData1.Rows.Count; i++)
                {
                    int nCheckRow = CheckedRow(gridFMDW41, (int)CONFIGGrid.Check.FM_CHECK);
                    gridFMDW41.SetData(nCheckRow, (int)gridFMDW41COLUMN.FM_CAVITY, dtData1.Rows[i]["CAVITY"].ToString());
                    gridFMDW41.SetData(nCheckRow, (int)gridFMDW41COLUMN.FM_NOW_SHOT_CNT, dtData1.Rows[i]["NOW_SHOT_CNT"].ToString());
                    gridFMDW41.SetData(nCheckRow, (int)gridFMDW41COLUMN.FM_NOW_SHOT_REV_CNT, dtData1.Rows[i]["NOW_SHOT_REV_CNT"].ToString());
                    gridFMDW41.SetData(nCheckRow, (int)gridFMDW41COLUMN.FM_NOW_WORK_QTY, dtData1.Rows[i]["NOW_WORK_QTY"].ToString());
                    gridFMDW41.SetData(nCheckRow, (int)gridFMDW41COLUMN.FM_TOT_SHOT_CNT, dtData1.Rows[i]["TOT_SHOT_CNT"].ToString());
                    gridFMDW41.SetData(nCheckRow, (int)gridFMDW41COLUMN.FM_TOT_SHOT_REV_CNT, dtData1.Rows[i]["TOT_SHOT_REV_CNT"].ToString());

                    // NOW_RESULT_QTY goes to FM_PART_QTY, RESULT_QTY to FM_PROD_QTY and PROD_QTY
                    // to FM_REAL_QTY.
                    double dPART_QTY = double.Parse(dtData1.Rows[i]["NOW_RESULT_QTY"].ToString().PadLeft(1, '0'));
                    double dPROD_QTY = double.Parse(dtData1.Rows[i]["RESULT_QTY"].ToString().PadLeft(1, '0'));
                    double dREAL_QTY = double.Parse(dtData1.Rows[i]["PROD_QTY"].ToString().PadLeft(1, '0'));
                    gridFMDW41.SetData(nCheckRow, (int)gridFMDW41COLUMN.FM_PART_QTY, dPART_QTY.ToString("###,###,##0"));
                    gridFMDW41.SetData(nCheckRow, (int)gridFMDW41COLUMN.FM_PROD_QTY, dPROD_QTY.ToString("###,###,##0"));
                    gridFMDW41.SetData(nCheckRow, (int)gridFMDW41COLUMN.FM_REAL_QTY, dREAL_QTY.ToString("###,###,##0"));

                    Forming_Information_Display();
                }
            }
            catch (Exception ex)
            {
                // Exceptions here are shown with the info box, not the error box used elsewhere.
                UsrFunction.MessageBoxInfo(ex.Message, "오류발생");
                return false;
            }
            finally
            {
                LoadingForm(false);
            }

            return true;
        }

        /// <summary>
        /// Runs only when FMCheckWORK_LOT_IN returns true. In auto mode PO_FM_SET_WORK_LOT_FINISH
        /// runs for every grid row from gridFMDW41COLUMN.ROW onward; otherwise the selection panel
        /// opens with a preview.
        /// </summary>
        private void btnFMLotAdd_Click(object sender, System.EventArgs e)
        {
            if (FMCheckWORK_LOT_IN())
            {
                if (rdoFMAuto.Checked)
                {//모든 작업현황 LOT등록
                    for (int i = (int)gridFMDW41COLUMN.ROW; i < gridFMDW41.Rows.Count; i++)
                    {
                        PO_FM_SET_WORK_LOT_FINISH(i);
                    }
                }
                else
                {//작업선택화면 보이기
                    gridFMDW44_DataShow(rdoFM_WORK_IN_Select.Checked, rdoFM_WORK_IN_qty.Checked);
                    // The panel is centred using the size of tabActualOupputs, not its own size.
                    pnlFM41_WORK_INSERT.Location = new System.Drawing.Point((this.Size.Width - tabActualOupputs.Width) / 2, (this.Size.Height - tabActualOupputs.Height) / 2);
                    pnlFM41_WORK_INSERT.BringToFront();
                    pnlFM41_WORK_INSERT.Visible = true;
                }
            }
        }
        /// <summary>
        /// Flipping Checked by hand lets a click on a checked radio button uncheck it, so it
        /// behaves like a checkbox; the preview is then rebuilt.
        /// </summary>
        private void rdoFM_WORK_IN_Select_MouseDown(object sender, System.EventArgs e)
        {
            if (rdoFM_WORK_IN_Select.Checked)
            {
                rdoFM_WORK_IN_Select.Checked = false;
            }
            else
            {
                rdoFM_WORK_IN_Select.Checked = true;
            }
            gridFMDW44_DataShow(rdoFM_WORK_IN_Select.Checked, rdoFM_WORK_IN_qty.Checked);
        }
        private void rdoFM_WORK_IN_qty_MouseDown(object sender, System.EventArgs e)
        {
            if (rdoFM_WORK_IN_qty.Checked)
            {
                rdoFM_WORK_IN_qty.Checked = false;
            }
            else
            {
                rdoFM_WORK_IN_qty.Checked = true;
            }
            gridFMDW44_DataShow(rdoFM_WORK_IN_Select.Checked, rdoFM_WORK_IN_qty.Checked);
        }
        /// <summary>
        /// Rebuilds the preview from dgFormingWorkOrder, one gridFMDW44 row per gridFMDW41 row at
        /// the same index i. The select state comes from rdoFM_WORK_IN_Select directly.
        /// </summary>
        private void gridFMDW44_DataShow(bool Select_FLAG, bool QTY_FLAG)
        {
            GridUtil.SetGridClear(gridFMDW44);
            //FRAME체크
            int nCheckRow = CheckedRow(gridFMDW41, (int)CONFIGGrid.Check.FM_CHECK);
            Image aImageCheck = BRANEFEN.Properties.Resources.CheckBoxChecked;
            aImageCheck.Tag = "Y";
            Image aImageUnCheck = BRANEFEN.Properties.Resources.CheckBoxUnChecked;
            aImageUnCheck.Tag = "N";
            for (int i = (int)gridFMDW41COLUMN.ROW; i < gridFMDW41.Rows.Count; i++)
            {
                string strFMLot_Deep = dgFormingWorkOrder[i, "LOT_DEEP"].ToString();
                // Commas and spaces are removed before int.Parse, so "1,200" becomes 1200. An
                // empty or non-numeric value throws, and nothing here catches it.
                int ndgFormingWorkOrder_LOT_DEEP = int.Parse(strFMLot_Deep.Trim().Replace(",", ""));
                string strFMCavity = dgFormingWorkOrder[i, "CAVITY"].ToString();
                int ndgFormingWorkOrder_CAVITY = int.Parse(strFMCavity.Trim().Replace(",", ""));
                string strFMShot_Cnt = dgFormingWorkOrder[i, "NOW_SHOT_CNT"].ToString();
                int ndgFormingWorkOrder_NOW_SHOT_CNT = int.Parse(strFMShot_Cnt.Trim().Replace(",", ""));
                string strFMWrok_Qty = dgFormingWorkOrder[i, "NOW_WORK_QTY"].ToString();
                int ndgFormingWorkOrder_NOW_WORK_QTY = int.Parse(strFMWrok_Qty.Trim().Replace(",", ""));
                int nFMLot_Deep_view = 0;
                int nFMWrok_Qty_view = 0;
                // In per-quantity mode each order becomes one lot holding the whole current work
                // quantity, and that quantity also fills the depth column.
                if (QTY_FLAG)
                {//개별LOT처리
                    nFMLot_Deep_view = 1;
                    nFMWrok_Qty_view = ndgFormingWorkOrder_NOW_WORK_QTY;
                    ndgFormingWorkOrder_LOT_DEEP = nFMWrok_Qty_view;
                }
                else
                {
                    // A lot depth of zero keeps the lot count at 0, which avoids dividing by zero
                    // and gives a quantity of 0.
                    if (ndgFormingWorkOrder_LOT_DEEP != 0)
                    {
                        // Lots = shots × cavity / lot depth in integer division, then quantity =
                        // lots × lot depth, capped at the current work quantity. Example: 25 shots,
                        // cavity 4, depth 30 gives 100 / 30 = 3 lots and 3 × 30 = 90.
                        nFMLot_Deep_view = (ndgFormingWorkOrder_NOW_SHOT_CNT * ndgFormingWorkOrder_CAVITY) / ndgFormingWorkOrder_LOT_DEEP;
                    }
                    nFMWrok_Qty_view = nFMLot_Deep_view * ndgFormingWorkOrder_LOT_DEEP;
                    // The cap keeps the preview within what was produced; for example, 90 computed
                    // against a work quantity of 80 shows 80.
                    if (ndgFormingWorkOrder_NOW_WORK_QTY < nFMWrok_Qty_view)
                        nFMWrok_Qty_view = ndgFormingWorkOrder_NOW_WORK_QTY;
                }
                gridFMDW44.Rows.Add();
                // Select-all checks every row; otherwise only the row checked in gridFMDW41 is
                // checked.
                if (rdoFM_WORK_IN_Select.Checked)
                {
                    gridFMDW44.SetCellImage(i, (int)gridFMDW44COLUMN.FM_SELECT, aImageCheck);
                }
                else
                {
                    if (i == nCheckRow)
                    {
                        gridFMDW44.SetCellImage(i, (int)gridFMDW44COLUMN.FM_SELECT, aImageCheck);
                    }
                    else
                    {
                        gridFMDW44.SetCellImage(i, (int)gridFMDW44COLUMN.FM_SELECT, aImageUnCheck);
                    }
                }
                gridFMDW44.SetData(i, (int)gridFMDW44COLUMN.FM_ITEM_CD, dgFormingWorkOrder[i, "ITEM_CD"].ToString());
                gridFMDW44.SetData(i, (int)gridFMDW44COLUMN.FM_NOW_WORK_QTY, nFMWrok_Qty_view.ToString("##,##0"));
                // The FM_NOW_SHOT_CNT column receives the lot depth and FM_NOW_SHOT_REV_CNT the
                // lot count.
                gridFMDW44.SetData(i, (int)gridFMDW44COLUMN.FM_NOW_SHOT_CNT, ndgFormingWorkOrder_LOT_DEEP.ToString("##,##0"));
                gridFMDW44.SetData(i, (int)gridFMDW44COLUMN.FM_NOW_SHOT_REV_CNT, nFMLot_Deep_view.ToString("##,##0"));
            }
        }
    }
	#endregion
}
