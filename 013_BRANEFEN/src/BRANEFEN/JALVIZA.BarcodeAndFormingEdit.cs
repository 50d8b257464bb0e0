/*
 * Handles the forming screen's lot labels, its edit panel for pan count and work quantity, and its
 * lot registration panel. The label lookup loads one Hashtable per lot into alBarcode and resets
 * nCurrentIndex. The print-page handler then draws the label at nCurrentIndex in millimetres and
 * records each real, non-preview print with the server. The edit and registration panels read
 * values from the work order grid gridFMDW41 and its checked row. Changes go to the server through
 * PO_FM_SET_VALUE, and each reply is copied back into that grid's counter columns.
 */
using System;
using System.Data;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Collections;

using WinControl;
using nsFuncUtil;
using nsUsrFunction;
using nsGlobal;
using System.Drawing;
using C1.Win.C1FlexGrid;
using System.Drawing.Printing;
using nsCode128;
using nsGridUtil;

namespace BRANEFEN
{	
    public partial class JALVIZA : System.Windows.Forms.Form
    {
        /// <summary>
        /// 라벨조회
        /// </summary>
        private void LabelPrint_Work_Lot_RetriveData_FM()
        {
            int nRowCount = 0;
            int nSelectedRow = 0;

            string RESULT_NO = "";

            try
            {
                this.LoadingForm(true);
                //표시할라벨 
                nSelectedRow = CheckedRow(gridFMDW41, 0);
                // A negative result from CheckedRow means no row in gridFMDW41 is checked, so
                // there is no result number to look up.
                if (nSelectedRow < 0)
                {
                    UsrFunction.MessageBoxErr("작업할 데이타가 없습니다.", "LABEL LOT조회");
                    return;
                }
                RESULT_NO = dgFormingWorkOrder[nSelectedRow, "RESULT_NO"].ToString();
                string sRcvData = null;
                // The request is the code "LP02", the factory code, the (char)4 separator and the
                // result number. Unlike the PO requests, it has no trailing separator.
                sRcvData = "LP02";
                sRcvData += nsGlobal.Global.workinfo.szFactoryCD + (char)4;
                sRcvData += RESULT_NO;

                dtData1 = null;
                dtData1 = new DataTable();
                String sResult = FuncUtil.GetDataSql(this, sRcvData, ref dtData1, ref nRowCount
                                                    , nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);

                // On a server error the method returns before alBarcode is cleared, so any labels
                // loaded earlier stay printable.
                if (!sResult.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(sResult.Substring(2), "LABEL LOT조회");
                    return;
                }
                Image img = BRANEFEN.Properties.Resources.CheckBoxUnChecked;
                img.Tag = "N";
                //라벨정보 리셋
                nCurrentIndex = 0;
                alBarcode.Clear();
                for (int i = 0; i < dtData1.Rows.Count; i++)
                {
                    // An unparsable REAL_END_DT throws into the catch below after alBarcode was
                    // cleared, leaving only the rows built so far.
                    DateTime dtTime = DateTime.Parse(dtData1.Rows[i]["REAL_END_DT"].ToString());
                    Hashtable hstTemp = new Hashtable();
                    hstTemp.Add("LOT_NO", dtData1.Rows[i]["LOT_NO"].ToString());
                    hstTemp.Add("ITEM_CD", dtData1.Rows[i]["ITEM_CD"].ToString());
                    hstTemp.Add("ITEM_NM", dtData1.Rows[i]["ITEM_NM"].ToString());
                    hstTemp.Add("QTY", dtData1.Rows[i]["PROD_QTY"].ToString());
                    hstTemp.Add("FACILITY_CD", dtData1.Rows[i]["FACILITY_CD"].ToString());
                    hstTemp.Add("FACILITY_NM", dtData1.Rows[i]["FACILITY_NM"].ToString());
                    hstTemp.Add("WORKPLACE", nsGlobal.Global.workinfo.szWorkSpaceNM);
                    // WORKDATE and VALIDDATE are stored as preformatted text, so Barcode_Print
                    // draws them without further parsing.
                    hstTemp.Add("WORKDATE", dtTime.ToString("yy-MM-dd HH:mm"));
                    double dflotday;
                    // Both branches set VALIDDATE to the work end time plus 14 days, with the same
                    // time of day. An end time of 08:30 gives a VALIDDATE fourteen days later at
                    // 08:30.
                    if (nsGlobal.Global.workinfo.szProcessCD == "10")
                    {
                        dflotday = 14;
                        dtTime = dtTime.AddDays(dflotday);
                        hstTemp.Add("VALIDDATE", dtTime.ToString("yy-MM-dd HH:mm"));
                    }
                    else
                    {
                        dflotday = 14;
                        dtTime = dtTime.AddDays(dflotday);
                        hstTemp.Add("VALIDDATE", dtTime.ToString("yy-MM-dd HH:mm"));
                    }
                    hstTemp.Add("OPERATOR", dtData1.Rows[i]["EMP_DESC"].ToString());
                    
                    alBarcode.Add(hstTemp);
                }
            }
            catch (System.Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "LABEL LOT조회");
            }
            finally
            {
                this.LoadingForm(false);
            }
        }
        /// <summary>
        /// 라벨저장
        /// </summary>
        private void LabelPrint_Save(string szLotNo, string szItem_CD,String szOperator)
        {
            try
            {
                this.LoadingForm(true);
                //연결할 서버 IP
                String sServerIP = nsGlobal.Global.workinfo.szServerIP;
                //연결할 서버 Port
                String sPortNo = nsGlobal.Global.workinfo.szPortNo;
                // The fields are factory, lot number, operator, item code and workspace code, with
                // a (char)4 separator after every field except the last.
                String sRcvData = "LP04";
                sRcvData = sRcvData + nsGlobal.Global.workinfo.szFactoryCD + (char)4;
                sRcvData = sRcvData + szLotNo + (char)4;
                sRcvData = sRcvData + szOperator + (char)4;
                sRcvData = sRcvData + szItem_CD + (char)4;
                sRcvData = sRcvData + nsGlobal.Global.workinfo.szWorkSpaceCD;
                String sResult = nsFuncUtil.FuncUtil.ExcuteSql(this, sRcvData, sServerIP, sPortNo);

                // A failure is only shown in a message box. The method returns nothing, so
                // Barcode_Print carries on and cannot tell whether the save worked.
                if (!sResult.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(sResult.Substring(2), "라벨출력정보저장");
                    return;
                }
            }
            catch (System.Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "라벨출력정보저장");
            }
            finally
            {
                this.LoadingForm(false);
            }

        }
        /// <summary>
        /// 라벨출력
        /// </summary>
        private void Barcode_Print(PrintPageEventArgs e)
        {
            try
            {
                Graphics g = e.Graphics;
                // With Millimeter as the page unit, every coordinate and size below is in
                // millimetres on the label. The label is 78 by 56, with XGab and YGab as offsets
                // applied to the whole layout.
                g.PageUnit = GraphicsUnit.Millimeter;
                #region 바코드 구성
                //구분                  X         Y       Width     Height
                //라벨전체             0.0       1.0      78.00      56.00
                //바코드Group          1.0       1.0      76.0       14.0
                XGab = 0;
                YGab = 0;
                Font fnt9 = new Font("맑은고딕", (float)7, FontStyle.Bold);
                Font fnt10 = new Font("맑은고딕", (float)8, FontStyle.Bold);
                  Font fnt12 = new Font("맑은고딕", (float)9, FontStyle.Bold);
                  Font fnt14 = new Font("맑은고딕", (float)10, FontStyle.Bold);
                  Font fnt16 = new Font("맑은고딕", (float)11, FontStyle.Bold);
                  Font fnt18 = new Font("맑은고딕", (float)12, FontStyle.Bold);
                  Brush blackBrush = new SolidBrush(Color.Black);
                  Pen theBlackLine = new Pen(blackBrush, (float)0.3);
                  Brush redBrush = new SolidBrush(Color.Black);
                  Pen theRedLine = new Pen(redBrush, (float)0.6);
                  Font fnt20 = new Font("Code 128", 30);

                Hashtable htPrintData = new Hashtable();
                // This frame holds the barcode and the lot number, from y 1 to 15.
                g.DrawRectangle(theRedLine, XGab + 1, YGab + 1, 76, 14);
                
                // This row holds the item code and quantity. The vertical lines at x 16 and x 52
                // split it into caption, item code and quantity cells.
                g.DrawRectangle(theRedLine, XGab + 1, YGab + 15, 76, 10);
                // This box, from y 26 to 56, is split by horizontal lines at 34, 42 and 50 into
                // the name, work date, valid date and resource rows.
                g.DrawRectangle(theRedLine, XGab + 1, YGab + 26, 76, 30);
                g.DrawLine(theBlackLine, XGab + 1, YGab + 34, XGab + 77, YGab + 34);
                g.DrawLine(theBlackLine, XGab + 1, YGab + 42, XGab + 77, YGab + 42);
                g.DrawLine(theBlackLine, XGab + 1, YGab + 50, XGab + 77, YGab + 50);
                g.DrawLine(theBlackLine, XGab + 16, YGab + 15, XGab + 16, YGab + 25);
                
                g.DrawLine(theBlackLine, XGab + 52, YGab + 15, XGab + 52, YGab + 25);
                //수직선전체
                g.DrawLine(theBlackLine, XGab + 16, YGab + 26, XGab + 16, YGab + 56);
                // The line at x 46 splits only the work date and valid date rows, so workplace and
                // operator can sit to the right of them.
                g.DrawLine(theBlackLine, XGab + 46, YGab + 34, XGab + 46, YGab + 50);
                //라벨 고정영역
                g.DrawString("품  번", fnt14, blackBrush, XGab + 2, YGab + 18);
                g.DrawString("품  명", fnt14, blackBrush, XGab + 2, YGab + 28);
                g.DrawString("작업일", fnt14, blackBrush, XGab + 2, YGab + 36);
                g.DrawString("유효일", fnt14, blackBrush, XGab + 2, YGab + 44);
                g.DrawString("자  원", fnt14, blackBrush, XGab + 2, YGab + 51);
                // This throws if alBarcode is empty or nCurrentIndex has passed its end. The catch
                // then shows the message and HasMorePages stays false.
                htPrintData = (Hashtable)alBarcode[nCurrentIndex];
                String sCODE128 = "";
                Code128 code128 = new Code128();
                // Get_Code128 turns the lot number into a string that the "Code 128" font renders
                // as bars. If it fails, the method returns without setting HasMorePages, which
                // ends the print job.
                if (!code128.Get_Code128(htPrintData["LOT_NO"].ToString(), ref sCODE128))
                {
                    UsrFunction.MessageBoxErr("Code128 체크디지트 계산중 오류발생하였습니다.", "바코드발행중");
                    return;
                }
                g.DrawString(sCODE128, fnt20, new SolidBrush(Color.Black), XGab + 8, YGab + 1, new StringFormat());
                g.DrawString(htPrintData["LOT_NO"].ToString(), fnt12, blackBrush, XGab + 23, YGab + 11, new StringFormat());
                g.DrawString(htPrintData["ITEM_CD"].ToString(), fnt18, blackBrush, XGab + 17, YGab + 18, new StringFormat());
                // The quantity is parsed, grouped and padded to eight characters so the unit stays
                // aligned. A QTY of 1500 prints as "   1,500  EA".
                g.DrawString((double.Parse(htPrintData["QTY"].ToString())).ToString("###,##0").PadLeft(8, ' ') + "  EA", fnt18, blackBrush, XGab + 52, YGab + 18, new StringFormat());
                g.DrawString(htPrintData["ITEM_NM"].ToString(), fnt14, blackBrush, XGab + 17, YGab + 28, new StringFormat());
                g.DrawString(htPrintData["WORKDATE"].ToString(), fnt14, blackBrush, XGab + 17, YGab + 36, new StringFormat());
                g.DrawString(htPrintData["VALIDDATE"].ToString(), fnt14, blackBrush, XGab + 17, YGab + 44, new StringFormat());
                g.DrawString(htPrintData["FACILITY_CD"] + "/" + htPrintData["FACILITY_NM"].ToString(), fnt14, blackBrush, XGab + 17, YGab + 51, new StringFormat());
                g.DrawString(htPrintData["OPERATOR"].ToString(), fnt14, blackBrush, XGab + 47, YGab + 44, new StringFormat());
                g.DrawString(htPrintData["WORKPLACE"].ToString(), fnt14, blackBrush, XGab + 47, YGab + 36, new StringFormat());

                #endregion
                //저장 DB 시작
                if (!printDocument1.PrintController.IsPreview) LabelPrint_Save(htPrintData["LOT_NO"].ToString(), htPrintData["ITEM_CD"].ToString(), nsGlobal.Global.workinfo.szOperatorNM);
                // When bSelectedPrinted is set, each page moves to the next lot. With three lots,
                // pages at index 0 and 1 ask for more, and the page at index 2 leaves
                // nCurrentIndex at 3 and stops.
                if (bSelectedPrinted) { nCurrentIndex++; }
                //저장 DB 끝
                if (bSelectedPrinted)
                {
                    // When bSelectedPrinted is false, the index does not move and exactly one
                    // page, the current lot, is printed.
                    if (!(nCurrentIndex < alBarcode.Count)) { e.HasMorePages = false; }
                    else { e.HasMorePages = true; }
                }
                else { e.HasMorePages = false; }
            }
            catch (System.Exception ex)
            {
                UsrFunction.MessageBoxErr(ex.Message, "바코드발행중");
            }

        }
   
        /// <summary>
        /// 작업시작
        /// </summary>
        private void FuncWRWorkStart()
        {

            //POP 설정파일 생성
            global.WorkingFileWriteAll();
          

        }

        private void FuncFacilityButton()
        {
            Hashtable htGet = (Hashtable)nsGlobal.Global.alWorking[nWorkingButton];
            if (htGet["WORKING"].ToString() == "Y")
            {
            }
        }

        private void FuncWPLotStart()
        {

        }


        private void FuncWPLotEnd()
        {
        }
        /// <summary>
        /// An empty caption hides the loading control, and any other caption centres it on the form
        /// and shows it. DoEvents lets the control repaint before the caller starts blocking work.
        /// </summary>
        private void LoadingCtlVisible(Form frm, CALDAVIOLoading loadingCtl, string captionStr)
        {
            if (captionStr == "")
            {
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
        /// The submenu tab stays disabled while the edit panel is open and is enabled again by
        /// Submit or Cancel. Both the current and the edit fields start from the screen's current
        /// pan count and work quantity.
        /// </summary>
        private void btnFMWorkEdit_Click(object sender, EventArgs e)
        {
            tabLPanelFM41_Submenu.Enabled = false;
            pnlFM41_WEDIT.BringToFront();
            pnlFM41_WEDIT.Location = new Point((this.Size.Width - pnlFM41_WEDIT.Width) / 2, (this.Size.Height - pnlFM41_WEDIT.Height) / 2);
            pnlFM41_WEDIT.Visible = true;
            lblFM_WEDIT_CurrPanQty.Caption = lblFMCurrLotDeep.Caption;
            txtFM_WEDIT_EditPanQty.text = lblFMCurrLotDeep.Caption;
            lblFM_WEDIT_CurrQty.Caption = lblFMCurr_Work_Qty.Caption;
            txtFM_WEDIT_EditQty.text = lblFMCurr_Work_Qty.Caption;
        }

        /// <summary>
        /// Adding one pan also adds one cavity's worth of pieces. With pan 5, quantity 20 and
        /// cavity 4, the fields become 6 and 24.
        /// </summary>
        private void btnlFM_WEDIT_PanQty_Add_Click(object sender, EventArgs e)
        {
            // PadLeft(1, '0') turns an empty text into "0" so double.Parse does not throw.
            // double.Parse accepts the grouping commas written by the "###,###,##0" format, so
            // values survive a round trip.
            double EditPanQty = double.Parse(txtFM_WEDIT_EditPanQty.text.ToString().PadLeft(1, '0'));
            double EditQty = double.Parse(txtFM_WEDIT_EditQty.text.ToString().PadLeft(1, '0'));
            double Cavity = double.Parse(txtFMCavity.text.ToString().PadLeft(1, '0'));

            txtFM_WEDIT_EditPanQty.text = (EditPanQty + 1).ToString("###,###,##0");
            txtFM_WEDIT_EditQty.text = (EditQty + Cavity).ToString("###,###,##0");
        }

        /// <summary>
        /// This mirrors the add button: it subtracts one pan and one cavity of pieces. There is no
        /// lower bound, so the fields can go negative, such as "-1".
        /// </summary>
        private void btnlFM_WEDIT_PanQty_Minus_Click(object sender, EventArgs e)
        {
            double EditPanQty = double.Parse(txtFM_WEDIT_EditPanQty.text.ToString().PadLeft(1, '0'));
            double EditQty = double.Parse(txtFM_WEDIT_EditQty.text.ToString().PadLeft(1, '0'));
            double Cavity = double.Parse(txtFMCavity.text.ToString().PadLeft(1, '0'));

            txtFM_WEDIT_EditPanQty.text = (EditPanQty - 1).ToString("###,###,##0");
            txtFM_WEDIT_EditQty.text = (EditQty - Cavity).ToString("###,###,##0");
        }

        /// <summary>
        /// Changing the quantity alone moves it by one piece, so it can differ from pan count times
        /// cavity. Submit checks for exactly that case.
        /// </summary>
        private void btnlFM_WEDIT_Qty_Add_Click(object sender, EventArgs e)
        {
            double EditQty = double.Parse(txtFM_WEDIT_EditQty.text.ToString().PadLeft(1, '0'));
            txtFM_WEDIT_EditQty.text = (EditQty + 1).ToString("###,###,##0");
        }

        private void btnlFM_WEDIT_Qty_Minus_Click(object sender, EventArgs e)
        {
            double EditQty = double.Parse(txtFM_WEDIT_EditQty.text.ToString().PadLeft(1, '0')); ;
            txtFM_WEDIT_EditQty.text = (EditQty - 1).ToString("###,###,##0");
        }

        /// <summary>
        /// Compares the edit fields with the values captured when the panel opened and sends only
        /// what changed. Any failed server call returns early, leaving the panel open and the
        /// screen labels unchanged.
        /// </summary>
        private void btnFM04_Submit_Click(object sender, EventArgs e)
        {
            double CurrPanQty = double.Parse(lblFM_WEDIT_CurrPanQty.Caption.ToString().PadLeft(1, '0'));
            double CurrQty = double.Parse(lblFM_WEDIT_CurrQty.Caption.ToString().PadLeft(1, '0'));

            double EditPanQty = double.Parse(txtFM_WEDIT_EditPanQty.text.ToString().PadLeft(1, '0'));
            double EditQty = double.Parse(txtFM_WEDIT_EditQty.text.ToString().PadLeft(1, '0'));

            double Cavity = double.Parse(txtFMCavity.text.ToString().PadLeft(1, '0'));

            //차수 지정
            if (CurrPanQty != EditPanQty)
            {
                // The pan count is sent with code PO53, using lblFMItem_Cd.Tag as the result
                // number.
                if (!PO_FM_SET_SHOT_REV_CNT(lblFMItem_Cd.Tag.ToString(), EditPanQty.ToString())) return;
            }

            //작업수량 변경
            if (CurrQty != EditQty)
            {
                //최초등록하는경우는 판수가 0이므로 텍스트박스에 등록된 값 자체가 작업수량이 된다
                if (CurrPanQty == EditPanQty & EditPanQty == 0)
                {
                    if (!PO_FM_SET_WORK_QTY(lblFMItem_Cd.Tag.ToString(), EditQty.ToString())) return;
                }
                else
                {
                    if (EditQty != EditPanQty * Cavity)
                    {
                        if (!PO_FM_SET_WORK_QTY(lblFMItem_Cd.Tag.ToString(), EditQty.ToString())) return;
                    
                     }
                }
            }

            // The labels take the edit text, so the next time the panel opens it starts from these
            // values.
            lblFMCurrLotDeep.Caption = txtFM_WEDIT_EditPanQty.text;
            lblFMCurr_Work_Qty.Caption = txtFM_WEDIT_EditQty.text;

            int RowIndex = CheckedRow(gridFMDW41,0);

            // These writes come after PO_FM_SET_VALUE has already copied the server's counters
            // into the grid, so columns 20 and 22 end up holding the edited values.
            gridFMDW41.SetData(RowIndex, 20, EditPanQty); //프레스 판수
            gridFMDW41.SetData(RowIndex, 22, EditQty); //프레스 수량

            pnlFM41_WEDIT.Visible = false;
            tabLPanelFM41_Submenu.Enabled = true;
        }

        private void btnFM04_Cancel_Click(object sender, EventArgs e)
        {
            pnlFM41_WEDIT.Visible = false;
            tabLPanelFM41_Submenu.Enabled = true;
        }

        /// <summary>
        /// Each wrapper below just pairs a fixed request code with PO_FM_SET_VALUE, so all of them
        /// share its reply handling and grid update.
        /// </summary>
        private bool PO_FM_SET_SHOT_CNT(String RESULT_NO, String SET_VALUE)
        {
            return PO_FM_SET_VALUE("PO52", RESULT_NO, SET_VALUE);
        }

        private bool PO_FM_SET_SHOT_REV_CNT(String RESULT_NO, String SET_VALUE)
        {
            return PO_FM_SET_VALUE("PO53", RESULT_NO, SET_VALUE);
        }

        private bool PO_FM_SET_WORK_QTY(String RESULT_NO, String SET_VALUE)
        {
            return PO_FM_SET_VALUE("PO56", RESULT_NO, SET_VALUE);
        }

        private bool PO_FM_SET_CAVITY(String RESULT_NO, String SET_VALUE)
        {
            return PO_FM_SET_VALUE("PO54", RESULT_NO, SET_VALUE);
        }

        private bool PO_FM_SET_LOT_DEEP(String RESULT_NO, String SET_VALUE)
        {
            return PO_FM_SET_VALUE("PO55", RESULT_NO, SET_VALUE);
        }

        /// <summary>
        /// This sends "0" as the value and reuses the same reply handling, so it refreshes the grid
        /// row from the server.
        /// </summary>
        private bool PO_FM_GET_INFO(String RESULT_NO)
        {
            return PO_FM_SET_VALUE("PO50", RESULT_NO, "0");
        }


        /// <summary>
        /// The virtual keyboard is shown at a fixed position, and focus goes to this text box so
        /// its keys edit the pan count.
        /// </summary>
        private void txtFM_WEDIT_EditPanQty_MouseDown(object sender, MouseEventArgs e)
        {
            ssmVirtualKeyBoard1.Location = new Point(3, 400);
            ssmVirtualKeyBoard1.BringToFront();

            if (!this.ssmVirtualKeyBoard1.Visible)
            {
                this.ssmVirtualKeyBoard1.Visible = true;
            }
            this.txtFM_WEDIT_EditPanQty.Focus();
        }

        /// <summary>
        /// Same as the pan count handler, but focus goes to the quantity box.
        /// </summary>
        private void txtFM_WEDIT_EditQty_MouseDown(object sender, MouseEventArgs e)
        {
            ssmVirtualKeyBoard1.Location = new Point(3, 400);
            ssmVirtualKeyBoard1.BringToFront();

            if (!this.ssmVirtualKeyBoard1.Visible)
            {
                this.ssmVirtualKeyBoard1.Visible = true;
            }
            this.txtFM_WEDIT_EditQty.Focus();
        }

        /// <summary>
        /// Every PO request uses the layout code + result no + factory + value, and each field ends
        /// with the separator. A successful reply copies counters into that result's grid row and
        /// refreshes the display. Returns false on a server error or an exception.
        /// </summary>
        private bool PO_FM_SET_VALUE(String WORK_CD, String RESULT_NO, String SET_VALUE)
        {
            try
            {
                LoadingForm(true);
                string sSendData = WORK_CD;
                // Each field is followed by a (char)4 separator, including the last.
                sSendData = sSendData + RESULT_NO + (char)4;
                sSendData = sSendData + nsGlobal.Global.workinfo.szFactoryCD + (char)4;
                sSendData = sSendData + SET_VALUE + (char)4;

                int nRowCount = 0;

                dtData1 = null;
                dtData1 = new DataTable();
                String sResult = FuncUtil.GetDataSql(this, sSendData, ref dtData1, ref nRowCount
                                                    , nsGlobal.Global.workinfo.szServerIP, nsGlobal.Global.workinfo.szPortNo);

                // On error the text after the first two characters of the reply is shown and false
                // is returned. The grid is left as it was.
                if (!sResult.Equals("OK"))
                {
                    UsrFunction.MessageBoxErr(sResult.Substring(2), "실적오류");
                    return false;
                }
                for (int i = 0; i < dtData1.Rows.Count; i++)
                {
                    // The reply is written into the grid row of the result number that was sent.
                    int rowIndex = CheckedRow(gridFMDW41, 0);
                    for (int r = 1; r < gridFMDW41.Rows.Count; r++)
                        if (dgFormingWorkOrder[r, "RESULT_NO"].ToString() == RESULT_NO) rowIndex = r;
                    gridFMDW41.SetData(rowIndex, 15, dtData1.Rows[i]["CAVITY"].ToString());
                    gridFMDW41.SetData(rowIndex, 20, dtData1.Rows[i]["NOW_SHOT_CNT"].ToString());
                    gridFMDW41.SetData(rowIndex, 21, dtData1.Rows[i]["NOW_SHOT_REV_CNT"].ToString());
                    gridFMDW41.SetData(rowIndex, 22, dtData1.Rows[i]["NOW_WORK_QTY"].ToString());
                    gridFMDW41.SetData(rowIndex, 23, dtData1.Rows[i]["TOT_SHOT_CNT"].ToString());
                    gridFMDW41.SetData(rowIndex, 24, dtData1.Rows[i]["TOT_SHOT_REV_CNT"].ToString());
                    // Quantity columns get grouped text, and PadLeft makes an empty value show as
                    // "0". The count columns above are copied as raw strings.
                    gridFMDW41.SetData(rowIndex, 6, double.Parse(dtData1.Rows[i]["NOW_RESULT_QTY"].ToString().PadLeft(1, '0')).ToString("###,###,##0"));
                    gridFMDW41.SetData(rowIndex, 5, double.Parse(dtData1.Rows[i]["RESULT_QTY"].ToString().PadLeft(1, '0')).ToString("###,###,##0"));
                    gridFMDW41.SetData(rowIndex, 8, double.Parse(dtData1.Rows[i]["PROD_QTY"].ToString().PadLeft(1, '0')).ToString("###,###,##0"));


                    gridFMDW41.SetData(rowIndex, 16,double.Parse(dtData1.Rows[i]["LOT_DEEP"].ToString().PadLeft(1, '0')).ToString("###,###,##0"));

                    // The display is refreshed once for every reply row, after that row's values
                    // are in the grid.
                    Forming_Information_Display();

                }
            }
            catch (Exception ee)
            {
                UsrFunction.MessageBoxInfo(ee.Message, "오류발생");
                return false;
            }
            finally
            {
                LoadingForm(false);
            }

            return true;
        }
        private void btnFMLotAdd_Click(object sender, EventArgs e)
        {
            // Nothing happens unless the lot check passes. In auto mode every work order row is
            // finished directly without showing the panel; otherwise the registration panel opens.
            if(FMCheckWORK_LOT_IN())
            {
                if (rdoFMAuto.Checked)
                {
                    for (int i = 1; i < gridFMDW41.Rows.Count; i++)
                    {
                        PO_FM_SET_WORK_LOT_FINISH(i);
                    }
                }
                else
                {
                    gridFMDW44_DataShow(rdoFM_WORK_IN_Select.Checked, rdoFM_WORK_IN_qty.Checked);
                    pnlFM41_WORK_INSERT.Location = new Point((this.Size.Width - pnlFM41_WORK_INSERT.Width) / 2, (this.Size.Height - pnlFM41_WORK_INSERT.Height) / 2);
                    pnlFM41_WORK_INSERT.BringToFront();
                    pnlFM41_WORK_INSERT.Visible = true;
                }
            }
        }

        /// <summary>
        /// Mouse-down toggles the radio's checked state itself, so a second press unchecks it. The
        /// preview grid is then rebuilt.
        /// </summary>
        private void rdoFM_WORK_IN_Select_MouseDown(object sender, EventArgs e)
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

        private void rdoFM_WORK_IN_qty_MouseDown(object sender, EventArgs e)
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
        /// Rebuilds the lot preview with one row for each work order row, at the same index. The
        /// quantity mode is chosen by rdoFM_WORK_IN_qty.Checked, and the check images by
        /// rdoFM_WORK_IN_Select.Checked.
        /// </summary>
        private void gridFMDW44_DataShow(bool Select_FLAG, bool QTY_FLAG)
        {
            GridUtil.SetGridClear(gridFMDW44);
            int Select_ROW_INDEX = CheckedRow(gridFMDW41, 0);
            Image img = BRANEFEN.Properties.Resources.CheckBoxChecked;
            img.Tag = "Y";
            Image imgun = BRANEFEN.Properties.Resources.CheckBoxUnChecked;
            imgun.Tag = "N";
            for (int i = 1; i < gridFMDW41.Rows.Count; i++)
            {
                String LotDeepStr = "";
                LotDeepStr = dgFormingWorkOrder[i, "LOT_DEEP"].ToString();
                // The lot size and cavity may be grouped text such as "1,000", so commas are
                // removed before int.Parse. An empty value would throw here.
                int LOT_DEEP_VALUE = int.Parse(LotDeepStr.Trim().Replace(",", ""));

                LotDeepStr = dgFormingWorkOrder[i, "CAVITY"].ToString();
                int CAVITY_VALUE = int.Parse(LotDeepStr.Trim().Replace(",", ""));

                int NOW_SHOT_CNT = Convert.ToInt32(dgFormingWorkOrder[i, "NOW_SHOT_CNT"].ToString());
                int NOW_WORK_QTY = Convert.ToInt32(dgFormingWorkOrder[i, "NOW_WORK_QTY"].ToString());
                
                int LOT_CNT = 0;
                int LOT_QTY = 0;
                // In quantity mode the whole current work quantity becomes a single lot of that
                // size.
                if (rdoFM_WORK_IN_qty.Checked)
                {
                    LOT_CNT = 1;
                    LOT_QTY = NOW_WORK_QTY;
                    LOT_DEEP_VALUE = LOT_QTY;
                }
                else
                {
                    // Integer division drops partial lots. Lot size 100, cavity 4, 30 shots and
                    // work quantity 110 give 120 / 100 = 1 lot of 100. With 20 shots (80 pieces)
                    // the lot count becomes the shot count, 20, and the quantity becomes 110 / 100
                    // * 100 = 100.
                    if (LOT_DEEP_VALUE != 0)
                    {
                        if (NOW_SHOT_CNT * CAVITY_VALUE >= NOW_WORK_QTY)
                        {
                            LOT_CNT = (NOW_SHOT_CNT * CAVITY_VALUE) / LOT_DEEP_VALUE;
                            LOT_QTY = LOT_CNT * LOT_DEEP_VALUE;
                        }
                        else
                        {
                            LOT_CNT = NOW_WORK_QTY / LOT_DEEP_VALUE;
                            LOT_QTY = LOT_CNT * LOT_DEEP_VALUE;
                            LOT_CNT = NOW_SHOT_CNT;
                        }
                    }
                    // The lot quantity is capped at the current work quantity.
                    if (NOW_WORK_QTY < LOT_QTY)
                    {
                        LOT_QTY = NOW_WORK_QTY;
                    }
                }

                gridFMDW44.Rows.Add();
                // With selection off, every row shows checked. With selection on, only the row
                // checked in gridFMDW41 does.
                if (!rdoFM_WORK_IN_Select.Checked)
                {
                    gridFMDW44.SetCellImage(i, 0, img);
                }
                else
                {
                    if (i == Select_ROW_INDEX)
                    {
                        gridFMDW44.SetCellImage(i, 0, img);
                    }
                    else
                    {
                        gridFMDW44.SetCellImage(i, 0, imgun);
                    }
                }
                gridFMDW44.SetData(i, 1, dgFormingWorkOrder[i, "ITEM_CD"].ToString());
                gridFMDW44.SetData(i, 2, LOT_QTY.ToString("##,##0"));
                gridFMDW44.SetData(i, 3, LOT_DEEP_VALUE.ToString("##,##0"));
                gridFMDW44.SetData(i, 4, LOT_CNT.ToString("##,##0"));
            }
        }

        /// <summary>
        /// Clicks outside the data rows of dgFormingWorkInsert are ignored. A click flips the row's
        /// check image, and each image's Tag carries "Y" or "N" for the state.
        /// </summary>
        private void gridFMDW44_MouseDown(object sender, MouseEventArgs e)
        {
            int ROW = this.dgFormingWorkInsert.MouseRow;
            int COL = this.dgFormingWorkInsert.MouseCol;
            if (ROW < this.dgFormingWorkInsert.Rows.Fixed || ROW > this.dgFormingWorkInsert.Rows.Count - this.dgFormingWorkInsert.Rows.Fixed)
            {
                return;
            }

            Image img = gridFMDW44.GetCellImage(ROW, 0);
            if (img.Tag.ToString() == "N")
            {
                Image imgchk = BRANEFEN.Properties.Resources.CheckBoxChecked;
                imgchk.Tag = "Y";
                gridFMDW44.SetCellImage(ROW, 0, imgchk);
            }
            else
            {
                Image imgchk = BRANEFEN.Properties.Resources.CheckBoxUnChecked;
                imgchk.Tag = "N";
                gridFMDW44.SetCellImage(ROW, 0, imgchk);
            }

            // Rows without an image are skipped. The radio ends up checked only when every imaged
            // row is "Y".
            bool rdoChk = true;
            for (int i = 0; i < gridFMDW44.Rows.Count; i++)
            {
                img = gridFMDW44.GetCellImage(i, 0);
                if (img != null)
                {
                    if (img.Tag.ToString() == "N")
                    {
                        rdoChk=false;
                    }
                }
            }
            if (rdoChk)
            {
                if (!rdoFM_WORK_IN_Select.Checked) rdoFM_WORK_IN_Select.Checked = true;
            }
            else
            {
                if (rdoFM_WORK_IN_Select.Checked) rdoFM_WORK_IN_Select.Checked = false;
            }
        }

        /// <summary>
        /// Which rows are finished depends only on the radio, not on the per-row check images.
        /// Unchecked finishes every work order row, and checked finishes only the checked row of
        /// gridFMDW41.
        /// </summary>
        private void btnFM_WORK_IN_Submit_Click(object sender, EventArgs e)
        {
            if (!rdoFM_WORK_IN_Select.Checked)
            {
                for (int i = 1; i < gridFMDW41.Rows.Count; i++)
                {
                    PO_FM_SET_WORK_LOT_FINISH(i);
                }
            }
            else
            {
                int nRowIndex = CheckedRow(gridFMDW41, 0);
                PO_FM_SET_WORK_LOT_FINISH(nRowIndex);

            }
            pnlFM41_WORK_INSERT.Visible = false;
        }

        private void btnFM_WORK_IN_Cancel_Click(object sender, EventArgs e)
        {
            pnlFM41_WORK_INSERT.Visible = false;
        }

        /// <summary>
        /// In auto mode every row must pass, and the check stops at the first failure. In manual
        /// mode only the checked row is checked.
        /// </summary>
        private bool FMCheckWORK_LOT_IN()
        {
            if (rdoFMAuto.Checked)
            {
                for (int i = 1; i < gridFMDW41.Rows.Count; i++)
                {
                    if (!FMCheckWORK_LOT_IN(i))
                    {
                        return false;
                    }
                }
            }
            else
            {
                int nRowIndex = CheckedRow(gridFMDW41, 0);
                return FMCheckWORK_LOT_IN(nRowIndex);
            }
            return true;
        }



    }
}
