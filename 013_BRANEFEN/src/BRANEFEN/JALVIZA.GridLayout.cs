/*
 * Builds the column layout and look of every data grid on the form's tab pages, one section per
 * page. Each section refills three parallel arrays: column keys (strComments), header captions
 * (strAliases) and pixel widths (aWidth), all indexed by the shared cursor i. It passes them to
 * GridUtil.SetGrid, then sets row selection, both scroll bars, white rows, an orange highlight and
 * a font size on the grid. It then sets alignment and visibility by key through the matching dg*
 * column collections. Before most sections it selects a page of tabActualOupputs, and it ends by
 * selecting tabWorkReview again.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using C1.Win.C1FlexGrid;

using nsGridUtil;

namespace BRANEFEN
{
	public partial class JALVIZA : System.Windows.Forms.Form
	{        
        private void InitGrid()
        {
            // The three arrays are parallel: slot n holds the key, the caption and the width of
            // the same column. They are sized 16 but only 13 entries are filled below. The unused
            // slots keep their defaults, null for the strings and 0 for the widths, and are passed
            // to SetGrid that way.
            string[] strComments = new string[16];
            string[] strAliases = new string[16];
            int[] aWidth = new int[16];
            // The single cursor i writes all three arrays in the same statement and then advances.
            // Every later section must set it back to 0 before refilling, or it would keep writing
            // from where the previous section stopped.
            int i = 0;


            //=========== 작업내역 START ===========//
            tabActualOupputs.SelectTab("tabWorkReview");
            // Each entry takes the form key, caption, width, and only the width assignment moves i
            // forward. That is why the key and caption must come first on each line. CHKFLAG, 40
            // px wide, is the leading check column of most grids here.
            strComments[i] = "CHKFLAG"; strAliases[i] = "√"; aWidth[i++] = 40;
            strComments[i] = "SEQ"; strAliases[i] = "NO"; aWidth[i++] = 45;
            // The manufacturing order number and operation number get zero width. The same two
            // keys are also set to Visible = false through dgWorkOrder below.
            strComments[i] = "PRODT_ORDER_NO"; strAliases[i] = "제조오더번호"; aWidth[i++] = 0;
            strComments[i] = "OPR_NO"; strAliases[i] = "공순"; aWidth[i++] = 0;
            strComments[i] = "WK_ORD_NO"; strAliases[i] = "작업지시번호"; aWidth[i++] = 200;
            strComments[i] = "ITEM_CD"; strAliases[i] = "품번"; aWidth[i++] = 150;
            strComments[i] = "ITEM_NM"; strAliases[i] = "품명"; aWidth[i++] = 200;
            strComments[i] = "WK_ORD_QTY"; strAliases[i] = "지시"; aWidth[i++] = 90;
            strComments[i] = "PROD_QTY"; strAliases[i] = "생산"; aWidth[i++] = 90;
            strComments[i] = "EMP_DESC"; strAliases[i] = "작업자"; aWidth[i++] = 80;
            strComments[i] = "STATUS"; strAliases[i] = "상태"; aWidth[i++] = 75;
            // The real start and end times also get zero width in this grid. In the process grid
            // further down, the same keys are 70 px wide and shown.
            strComments[i] = "REAL_START_TM"; strAliases[i] = "시작시각"; aWidth[i++] = 0;
            strComments[i] = "REAL_END_TM"; strAliases[i] = "종료시각"; aWidth[i++] = 0;


            // SetGrid receives the captions before the keys, then the widths, then 0 and 1.
            // Swapping the first two arrays would put keys in the headers. The key strings filled
            // above are the ones used later in the Cols["..."] lookups, so renaming a key here
            // means renaming it in those lookups too.
            GridUtil.SetGrid(gridWRDW11, strAliases, strComments, aWidth, 0, 1);
            // In Row mode a click selects and highlights the whole row, not a single cell.
            gridWRDW11.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            gridWRDW11.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            // Clearing the Alternate style removes the alternating row shading, and with Normal
            // set to white every data row draws white. Selected rows then show dark gray text
            // (51,51,51) on a light orange background (255,223,200). The same colors are repeated
            // for every grid in this method.
            gridWRDW11.Styles.Alternate.Clear();
            gridWRDW11.Styles.Normal.BackColor = Color.FromArgb(255, 255, 255);
            gridWRDW11.Styles["Highlight"].ForeColor = Color.FromArgb(51, 51, 51);
            gridWRDW11.Styles["Highlight"].BackColor = Color.FromArgb(255, 223, 200);
            // "Working" is a named style of white text on red in a regular-weight copy of the
            // grid's font. Only gridWRDW11 and gridWPDW12 add it in this method, so any code that
            // applies it by name can only find it on those two grids.
            gridWRDW11.Styles.Add("Working");
            gridWRDW11.Styles["Working"].ForeColor = Color.White;
            gridWRDW11.Styles["Working"].BackColor = Color.Red;
            gridWRDW11.Styles["Working"].Font = new System.Drawing.Font(gridWRDW11.Font, System.Drawing.FontStyle.Regular);
            // The font size is set after the styles. Sizes differ per grid: 13 here and for the
            // process grid, 14 for the scan and forming grids, 11 for the material grid, 13 for
            // the label grid and 12 for the last two.
            gridWRDW11.FontSize = 13f;




            // Column tweaks go through dgWorkOrder and look up columns by key name. Each key used
            // here also appears in the key list above. Text columns are aligned left, quantities
            // right, and the sequence and status columns are centered.
            this.dgWorkOrder.Cols["SEQ"].TextAlign = TextAlignEnum.CenterCenter;
            this.dgWorkOrder.Cols["PRODT_ORDER_NO"].Visible = false;
            this.dgWorkOrder.Cols["OPR_NO"].Visible = false;
            this.dgWorkOrder.Cols["WK_ORD_NO"].TextAlign = TextAlignEnum.LeftCenter;
            this.dgWorkOrder.Cols["ITEM_CD"].TextAlign = TextAlignEnum.LeftCenter;
            this.dgWorkOrder.Cols["ITEM_NM"].TextAlign = TextAlignEnum.LeftCenter;
            // Order and produced quantities are aligned right so their digits line up in the
            // column.
            this.dgWorkOrder.Cols["WK_ORD_QTY"].TextAlign = TextAlignEnum.RightCenter;
            this.dgWorkOrder.Cols["PROD_QTY"].TextAlign = TextAlignEnum.RightCenter;
            this.dgWorkOrder.Cols["STATUS"].TextAlign = TextAlignEnum.CenterCenter;
            // The time columns that were given zero width above are also hidden here.
            this.dgWorkOrder.Cols["REAL_START_TM"].Visible = false;
            this.dgWorkOrder.Cols["REAL_END_TM"].Visible = false;

            //=========== 작업내역 END ===========//


            //=========== 공정진행 START ===========//

            /*
              품목별 실적을 row로 표현 
              키순서 :  체크여부, 순번, 제조오더번호, 공정, 작업지시번호,품번,품명,지시,생산,작업자,작업시작,작업종료
             */
            tabActualOupputs.SelectTab("tabWorkProcess");
            // The next section reuses the same three locals. The cursor goes back to 0, and new
            // arrays of 20 slots replace the old ones. Eighteen slots are filled, leaving the last
            // two at null and 0.
            i = 0;
            strComments = new string[20];
            strAliases = new string[20];
            aWidth = new int[20];
            strComments[i] = "CHKFLAG"; strAliases[i] = "√"; aWidth[i++] = 40;
            // Here SEQ has zero width, while the first grid gives it 45 px. It is still
            // center-aligned through dgWorking below.
            strComments[i] = "SEQ"; strAliases[i] = "NO"; aWidth[i++] = 0;
            strComments[i] = "PRODT_ORDER_NO"; strAliases[i] = "제조오더번호"; aWidth[i++] = 0;
            strComments[i] = "OPR_NO"; strAliases[i] = "공순"; aWidth[i++] = 0;
            strComments[i] = "WK_ORD_NO"; strAliases[i] = "작업지시번호"; aWidth[i++] = 220;
            strComments[i] = "ITEM_CD"; strAliases[i] = "품번"; aWidth[i++] = 150;
            strComments[i] = "ITEM_NM"; strAliases[i] = "품명"; aWidth[i++] = 150;
            strComments[i] = "WK_ORD_QTY"; strAliases[i] = "지시"; aWidth[i++] = 80;
            strComments[i] = "PROD_QTY"; strAliases[i] = "완료"; aWidth[i++] = 80;
            strComments[i] = "EMP_DESC"; strAliases[i] = "작업자"; aWidth[i++] = 90;
            // The start and end times are 70 px wide in this grid and centered below.
            // REAL_START_TM_B, the entry right after them, has zero width and is hidden.
            strComments[i] = "REAL_START_TM"; strAliases[i] = "시작시각"; aWidth[i++] = 70;
            strComments[i] = "REAL_END_TM"; strAliases[i] = "종료시각"; aWidth[i++] = 70;
            strComments[i] = "REAL_START_TM_B"; strAliases[i] = "시작시각백업"; aWidth[i++] = 0;

            // These five trailing columns (result number, DIE, CAVITY, LOT_DEEP and WORKER_ID) all
            // have zero width. Each is also set to Visible = false through dgWorking below.
            strComments[i] = "RESULT_NO"; strAliases[i] = "실적번호"; aWidth[i++] = 0;
            strComments[i] = "DIE"; strAliases[i] = "금형수"; aWidth[i++] = 0;
            strComments[i] = "CAVITY"; strAliases[i] = "캐비티"; aWidth[i++] = 0;
            strComments[i] = "LOT_DEEP"; strAliases[i] = "박스당판수"; aWidth[i++] = 0;
            strComments[i] = "WORKER_ID"; strAliases[i] = "작업자번호"; aWidth[i++] = 0;

            // This grid gets the same row selection, scroll bars and highlight colors as the first
            // one, plus its own "Working" style.
            GridUtil.SetGrid(gridWPDW12, strAliases, strComments, aWidth, 0, 1);
            gridWPDW12.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            gridWPDW12.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            gridWPDW12.Styles.Alternate.Clear();
            gridWPDW12.Styles.Normal.BackColor = Color.FromArgb(255, 255, 255);
            gridWPDW12.Styles["Highlight"].ForeColor = Color.FromArgb(51, 51, 51);
            gridWPDW12.Styles["Highlight"].BackColor = Color.FromArgb(255, 223, 200);
            gridWPDW12.Styles.Add("Working");
            gridWPDW12.Styles["Working"].ForeColor = Color.White;
            gridWPDW12.Styles["Working"].BackColor = Color.Red;
            gridWPDW12.Styles["Working"].Font = new System.Drawing.Font(gridWRDW11.Font, System.Drawing.FontStyle.Regular);
            gridWPDW12.FontSize = 13f;

            
            // Only the time and sequence columns are centered. The other shown columns are aligned
            // left for text and right for quantities.
            this.dgWorking.Cols["SEQ"].TextAlign = TextAlignEnum.CenterCenter;
            this.dgWorking.Cols["PRODT_ORDER_NO"].Visible = false;
            this.dgWorking.Cols["OPR_NO"].Visible = false;
            this.dgWorking.Cols["WK_ORD_NO"].TextAlign = TextAlignEnum.LeftCenter;
            this.dgWorking.Cols["ITEM_CD"].TextAlign = TextAlignEnum.LeftCenter;
            this.dgWorking.Cols["ITEM_NM"].TextAlign = TextAlignEnum.LeftCenter;
            this.dgWorking.Cols["WK_ORD_QTY"].TextAlign = TextAlignEnum.RightCenter;
            this.dgWorking.Cols["PROD_QTY"].TextAlign = TextAlignEnum.RightCenter;
            this.dgWorking.Cols["EMP_DESC"].TextAlign = TextAlignEnum.LeftCenter;
            this.dgWorking.Cols["REAL_START_TM"].TextAlign = TextAlignEnum.CenterCenter;
            this.dgWorking.Cols["REAL_END_TM"].TextAlign = TextAlignEnum.CenterCenter;
            // These six keys, together with PRODT_ORDER_NO and OPR_NO above, are the columns of
            // this grid that are hidden explicitly.
            this.dgWorking.Cols["REAL_START_TM_B"].Visible = false;
            
            this.dgWorking.Cols["RESULT_NO"].Visible = false;
            this.dgWorking.Cols["DIE"].Visible = false;
            this.dgWorking.Cols["CAVITY"].Visible = false;
            this.dgWorking.Cols["LOT_DEEP"].Visible = false;
            this.dgWorking.Cols["WORKER_ID"].Visible = false;

            /*
            투입스캐닝
            */

            i = 0;
            // The scan grid needs no SelectTab, so tabWorkProcess stays selected from the section
            // above. The arrays have 16 slots, and 8 are filled.
            strComments = new string[16];
            strAliases = new string[16];
            aWidth = new int[16];
            
            strComments[i] = "CHKFLAG"; strAliases[i] = "√"; aWidth[i++] = 40;
            strComments[i] = "LOT_NO"; strAliases[i] = "LOT번호"; aWidth[i++] = 220;
            strComments[i] = "ITEM_CD"; strAliases[i] = "품번"; aWidth[i++] = 200;
            strComments[i] = "ITEM_NM"; strAliases[i] = "품명"; aWidth[i++] = 210;
            // The three quantity columns (lot quantity, use quantity and real used quantity) are
            // each 110 px wide and aligned right below.
            strComments[i] = "INV_QTY"; strAliases[i] = "LOT수량"; aWidth[i++] = 110;
            strComments[i] = "USE_QTY"; strAliases[i] = "사용수량"; aWidth[i++] = 110;
            // SEQ_NO has zero width here and is also hidden through dgScanning below.
            strComments[i] = "SEQ_NO"; strAliases[i] = "순번"; aWidth[i++] = 0;
            strComments[i] = "REAL_USED_QTY"; strAliases[i] = "투입수량"; aWidth[i++] = 110;


            GridUtil.SetGrid(gridWPDW13, strAliases, strComments, aWidth, 0, 1);
            gridWPDW13.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            gridWPDW13.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            gridWPDW13.Styles.Alternate.Clear();
            gridWPDW13.Styles.Normal.BackColor = Color.FromArgb(255, 255, 255);
            gridWPDW13.Styles["Highlight"].ForeColor = Color.FromArgb(51, 51, 51);
            gridWPDW13.Styles["Highlight"].BackColor = Color.FromArgb(255, 223, 200);
            // Unlike the two grids above, this grid gets no "Working" style.
            gridWPDW13.FontSize = 14f;


            // USE_QTY is the only column in this method passed to SetGridDataType and
            // SetGridColEdit. It is given typeof(string), and SetGridColEdit receives true for it.
            // The type call comes first in the order shown.
            GridUtil.SetGridDataType(gridWPDW13, new string[] { "USE_QTY"}, typeof(System.String));
            GridUtil.SetGridColEdit(gridWPDW13, new string[] { "USE_QTY" }, true);

            // The CHKFLAG column of the scan grid gets no alignment or visibility setting here.
            this.dgScanning.Cols["LOT_NO"].TextAlign = TextAlignEnum.LeftCenter;
            this.dgScanning.Cols["ITEM_CD"].TextAlign = TextAlignEnum.LeftCenter;
            this.dgScanning.Cols["ITEM_NM"].TextAlign = TextAlignEnum.LeftCenter;
            this.dgScanning.Cols["INV_QTY"].TextAlign = TextAlignEnum.RightCenter;
            this.dgScanning.Cols["USE_QTY"].TextAlign = TextAlignEnum.RightCenter;
            this.dgScanning.Cols["SEQ_NO"].Visible = false;
            this.dgScanning.Cols["REAL_USED_QTY"].TextAlign = TextAlignEnum.RightCenter;
            //=========== 공정진행  END ===========//


            //=========== 성형내역 START ===========//


            tabActualOupputs.SelectTab("tabForming");
            // The forming-order grid uses 25 slots, and exactly 25 entries follow. Adding one more
            // key without enlarging the arrays would throw IndexOutOfRangeException at the 26th
            // write.
            i = 0;
            strComments = new string[25];
            strAliases = new string[25];
            aWidth = new int[25];

            strComments[i] = "CHKFLAG"; strAliases[i] = "√"; aWidth[i++] = 40;
            // WK_ORD_NO and ITEM_NM get zero width. Below, WK_ORD_NO is hidden, while ITEM_NM is
            // only aligned left.
            strComments[i] = "WK_ORD_NO"; strAliases[i] = "작업지시번호"; aWidth[i++] = 0;
            strComments[i] = "ITEM_CD"; strAliases[i] = "품번"; aWidth[i++] = 150;
            strComments[i] = "ITEM_NM"; strAliases[i] = "품명"; aWidth[i++] = 0;
            // The daily goal, daily result and current result quantities are each 90 px wide and
            // aligned right below.
            strComments[i] = "GOAL_QTY"; strAliases[i] = "일목표량"; aWidth[i++] = 90;
            strComments[i] = "RESULT_QTY"; strAliases[i] = "일생산량"; aWidth[i++] = 90;
            strComments[i] = "NOW_RESULT_QTY"; strAliases[i] = "현생산량"; aWidth[i++] = 90;
            strComments[i] = "WK_ORD_QTY"; strAliases[i] = "지시수량"; aWidth[i++] = 90;
            strComments[i] = "PROD_QTY"; strAliases[i] = "완료수량"; aWidth[i++] = 90;
            // The planned start and end times are 90 px wide and are explicitly set visible below.
            strComments[i] = "PLAN_START_TIME"; strAliases[i] = "계획시작"; aWidth[i++] = 90;
            strComments[i] = "PLAN_END_TIME"; strAliases[i] = "계획종료"; aWidth[i++] = 90;
            strComments[i] = "PRODT_ORDER_QTY"; strAliases[i] = "총지시량"; aWidth[i++] = 100;
            strComments[i] = "PROD_GOOD_QTY"; strAliases[i] = "총생산량"; aWidth[i++] = 100;
            strComments[i] = "REAL_START_TM"; strAliases[i] = "착수시각"; aWidth[i++] = 90;
            strComments[i] = "RESULT_NO"; strAliases[i] = "실적번호"; aWidth[i++] = 0;
            strComments[i] = "CAVITY"; strAliases[i] = "캐비티"; aWidth[i++] = 0;
            strComments[i] = "LOT_DEEP"; strAliases[i] = "박스당판수"; aWidth[i++] = 0;
            strComments[i] = "WORKER_ID"; strAliases[i] = "작업자"; aWidth[i++] = 0;
            strComments[i] = "CAST_CD"; strAliases[i] = "금형번호"; aWidth[i++] = 0;
            strComments[i] = "ST"; strAliases[i] = "ST"; aWidth[i++] = 0;
            // The shot-count columns from NOW_SHOT_CNT to TOT_SHOT_REV_CNT, and NOW_WORK_QTY, have
            // zero width. No dgFormingWorkOrder line below sets their visibility.
            strComments[i] = "NOW_SHOT_CNT"; strAliases[i] = "현타수"; aWidth[i++] = 0;
            strComments[i] = "NOW_SHOT_REV_CNT"; strAliases[i] = "판수보정"; aWidth[i++] = 0;
            strComments[i] = "NOW_WORK_QTY"; strAliases[i] = "현생산량"; aWidth[i++] = 0;
            strComments[i] = "TOT_SHOT_CNT"; strAliases[i] = "총판수"; aWidth[i++] = 0;
            strComments[i] = "TOT_SHOT_REV_CNT"; strAliases[i] = "총판수"; aWidth[i++] = 0;


            // This grid uses font size 14 and gets no "Working" style.
            GridUtil.SetGrid(gridFMDW41, strAliases, strComments, aWidth, 0, 1);
            gridFMDW41.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            gridFMDW41.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            gridFMDW41.Styles.Alternate.Clear();
            gridFMDW41.Styles.Normal.BackColor = Color.FromArgb(255, 255, 255);
            gridFMDW41.Styles["Highlight"].ForeColor = Color.FromArgb(51, 51, 51);
            gridFMDW41.Styles["Highlight"].BackColor = Color.FromArgb(255, 223, 200);
            gridFMDW41.FontSize = 14f;

            
            // Hiding WK_ORD_NO hides the column through dgFormingWorkOrder, but it remains one of
            // the keys passed to SetGrid above.
            this.dgFormingWorkOrder.Cols["WK_ORD_NO"].Visible = false;
            this.dgFormingWorkOrder.Cols["ITEM_CD"].TextAlign = TextAlignEnum.LeftCenter;
            this.dgFormingWorkOrder.Cols["ITEM_NM"].TextAlign = TextAlignEnum.LeftCenter;
            this.dgFormingWorkOrder.Cols["WK_ORD_QTY"].TextAlign = TextAlignEnum.RightCenter;
            this.dgFormingWorkOrder.Cols["PROD_QTY"].TextAlign = TextAlignEnum.RightCenter;
            this.dgFormingWorkOrder.Cols["RESULT_QTY"].TextAlign = TextAlignEnum.RightCenter;
            this.dgFormingWorkOrder.Cols["NOW_RESULT_QTY"].TextAlign = TextAlignEnum.RightCenter;
            this.dgFormingWorkOrder.Cols["GOAL_QTY"].TextAlign = TextAlignEnum.RightCenter;
            // These two lines are the only Visible = true settings in the method.
            this.dgFormingWorkOrder.Cols["PLAN_START_TIME"].Visible = true;
            this.dgFormingWorkOrder.Cols["PLAN_END_TIME"].Visible = true;
            this.dgFormingWorkOrder.Cols["PRODT_ORDER_QTY"].TextAlign = TextAlignEnum.RightCenter;
            this.dgFormingWorkOrder.Cols["PROD_GOOD_QTY"].TextAlign = TextAlignEnum.RightCenter;
            // The start time, result number, CAVITY, LOT_DEEP, WORKER_ID, CAST_CD and ST columns
            // all have zero width above, and here they are set invisible.
            this.dgFormingWorkOrder.Cols["REAL_START_TM"].Visible = false;
            this.dgFormingWorkOrder.Cols["RESULT_NO"].Visible = false;
            this.dgFormingWorkOrder.Cols["CAVITY"].Visible = false;
            this.dgFormingWorkOrder.Cols["LOT_DEEP"].Visible = false;
            this.dgFormingWorkOrder.Cols["WORKER_ID"].Visible = false;
            this.dgFormingWorkOrder.Cols["CAST_CD"].Visible = false;
            this.dgFormingWorkOrder.Cols["ST"].Visible = false;


            // The forming-lot grid stays on tabForming, with 10 of 16 slots filled.
            i = 0;
            strComments = new string[16];
            strAliases = new string[16];
            aWidth = new int[16];

            strComments[i] = "CHKFLAG"; strAliases[i] = "√"; aWidth[i++] = 40;
            // REAL_START_DT, at 180 px, is the first data column after the check column.
            strComments[i] = "REAL_START_DT"; strAliases[i] = "작업시각"; aWidth[i++] = 180;
            strComments[i] = "LOT_NO"; strAliases[i] = "LOT번호"; aWidth[i++] = 210;
            strComments[i] = "ITEM_CD"; strAliases[i] = "품번"; aWidth[i++] = 150;
            strComments[i] = "EMP_DESC"; strAliases[i] = "작업자"; aWidth[i++] = 110;
            strComments[i] = "LOT_DEEP"; strAliases[i] = "작업판수"; aWidth[i++] = 110;
            strComments[i] = "PROD_QTY"; strAliases[i] = "작업수량"; aWidth[i++] = 110;
            // CAVITY, RESULT_NO and RESULT_SEQ get zero width and are hidden through
            // dgFormingWorkLot below.
            strComments[i] = "CAVITY"; strAliases[i] = "캐비티"; aWidth[i++] = 0;
            strComments[i] = "RESULT_NO"; strAliases[i] = "실적번호"; aWidth[i++] = 0;
            strComments[i] = "RESULT_SEQ"; strAliases[i] = "실적순번"; aWidth[i++] = 0;
            

            GridUtil.SetGrid(gridFMDW42, strAliases, strComments, aWidth, 0, 1);
            gridFMDW42.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            gridFMDW42.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            gridFMDW42.Styles.Alternate.Clear();
            gridFMDW42.Styles.Normal.BackColor = Color.FromArgb(255, 255, 255);
            gridFMDW42.Styles["Highlight"].ForeColor = Color.FromArgb(51, 51, 51);
            gridFMDW42.Styles["Highlight"].BackColor = Color.FromArgb(255, 223, 200);
            gridFMDW42.FontSize = 14f;
            
            this.dgFormingWorkLot.Cols["REAL_START_DT"].TextAlign = TextAlignEnum.LeftCenter;
            this.dgFormingWorkLot.Cols["LOT_NO"].TextAlign = TextAlignEnum.LeftCenter;
            this.dgFormingWorkLot.Cols["ITEM_CD"].TextAlign = TextAlignEnum.LeftCenter;
            // In this grid EMP_DESC is aligned right. The other grids in this method that set it
            // align it left.
            this.dgFormingWorkLot.Cols["EMP_DESC"].TextAlign = TextAlignEnum.RightCenter;
            this.dgFormingWorkLot.Cols["LOT_DEEP"].TextAlign = TextAlignEnum.RightCenter;
            this.dgFormingWorkLot.Cols["PROD_QTY"].TextAlign = TextAlignEnum.RightCenter;
            this.dgFormingWorkLot.Cols["CAVITY"].Visible = false;
            this.dgFormingWorkLot.Cols["RESULT_NO"].Visible = false;
            this.dgFormingWorkLot.Cols["RESULT_SEQ"].Visible = false;



            // This grid's arrays have 5 slots, and all 5 are filled. A sixth column requires
            // larger arrays first.
            i = 0;
            strComments = new string[5];
            strAliases = new string[5];
            aWidth = new int[5];

            // The check column key here is CHECKFLAG, while every other grid in this method that
            // has a check column uses CHKFLAG. Any lookup by name on this grid must use this
            // spelling.
            strComments[i] = "CHECKFLAG"; strAliases[i] = "√"; aWidth[i++] = 40;
            strComments[i] = "ITEM_CD"; strAliases[i] = "품번"; aWidth[i++] = 150;
            // The three quantity columns (result quantity, quantity per container and container
            // count) are each 100 px wide and aligned right below.
            strComments[i] = "NOW_RESULT_QTY"; strAliases[i] = "실적수량"; aWidth[i++] = 100;
            strComments[i] = "NOW_LOTDEEP_QTY"; strAliases[i] = "용기당수량"; aWidth[i++] = 100;
            strComments[i] = "NOW_BOX_CNT"; strAliases[i] = "용기수"; aWidth[i++] = 100;


            GridUtil.SetGrid(gridFMDW44, strAliases, strComments, aWidth, 0, 1);
            gridFMDW44.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            gridFMDW44.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            gridFMDW44.Styles.Alternate.Clear();
            gridFMDW44.Styles.Normal.BackColor = Color.FromArgb(255, 255, 255);
            gridFMDW44.Styles["Highlight"].ForeColor = Color.FromArgb(51, 51, 51);
            gridFMDW44.Styles["Highlight"].BackColor = Color.FromArgb(255, 223, 200);
            gridFMDW44.FontSize = 14f;

            // No line here sets alignment or visibility for the CHECKFLAG column.
            this.dgFormingWorkInsert.Cols["ITEM_CD"].TextAlign = TextAlignEnum.LeftCenter;
            this.dgFormingWorkInsert.Cols["NOW_RESULT_QTY"].TextAlign = TextAlignEnum.RightCenter;
            this.dgFormingWorkInsert.Cols["NOW_LOTDEEP_QTY"].TextAlign = TextAlignEnum.RightCenter;
            this.dgFormingWorkInsert.Cols["NOW_BOX_CNT"].TextAlign = TextAlignEnum.RightCenter;

            //=========== 성형내역 END ===========//



            //=========== 재고내역 START ===========//
            /*
             작업재고내역
             출고해야할 자재내역  
             */

            tabActualOupputs.SelectTab("tabStockReview");
            // The material grid has 7 of 16 slots filled. Like the stock review grid at the end,
            // it has no check column: its first key is ITEM_CD.
            i = 0;
            strComments = new string[16];
            strAliases = new string[16];
            aWidth = new int[16];

            strComments[i] = "ITEM_CD"; strAliases[i] = "품번"; aWidth[i++] = 120;
            strComments[i] = "ITEM_NM"; strAliases[i] = "품명"; aWidth[i++] = 140;
            strComments[i] = "LOT_NO"; strAliases[i] = "LOT 번호"; aWidth[i++] = 180;
            // The inventory, request and issue quantities are 80 px wide and aligned right below.
            strComments[i] = "INV_QTY"; strAliases[i] = "재고"; aWidth[i++] = 80;
            strComments[i] = "RESV_QTY"; strAliases[i] = "요청"; aWidth[i++] = 80;
            strComments[i] = "OUT_QTY"; strAliases[i] = "출고"; aWidth[i++] = 80;
            // STATE_NM is the narrowest data column at 60 px and is centered below.
            strComments[i] = "STATE_NM"; strAliases[i] = "비고"; aWidth[i++] = 60;


            GridUtil.SetGrid(gridWPDW14, strAliases, strComments, aWidth, 0, 1);
            gridWPDW14.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            gridWPDW14.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            gridWPDW14.Styles.Alternate.Clear();
            gridWPDW14.Styles.Normal.BackColor = Color.FromArgb(255, 255, 255);
            gridWPDW14.Styles["Highlight"].ForeColor = Color.FromArgb(51, 51, 51);
            gridWPDW14.Styles["Highlight"].BackColor = Color.FromArgb(255, 223, 200);
            // At 11, this is the smallest font size in the method.
            gridWPDW14.FontSize = 11f;




            
            this.dgMaterial.Cols["ITEM_CD"].TextAlign = TextAlignEnum.LeftCenter;
            this.dgMaterial.Cols["ITEM_NM"].TextAlign = TextAlignEnum.LeftCenter;
            this.dgMaterial.Cols["LOT_NO"].TextAlign = TextAlignEnum.LeftCenter;
            this.dgMaterial.Cols["INV_QTY"].TextAlign = TextAlignEnum.RightCenter;
            this.dgMaterial.Cols["RESV_QTY"].TextAlign = TextAlignEnum.RightCenter;
            this.dgMaterial.Cols["OUT_QTY"].TextAlign = TextAlignEnum.RightCenter;
            this.dgMaterial.Cols["STATE_NM"].TextAlign = TextAlignEnum.CenterCenter;
            //=========== 재고내역 END ===========//


            //=========== 라벨발행 START ===========//
            tabActualOupputs.SelectTab("tabLabelPrint");
            // The label-print grid has 10 of 16 slots filled.
            i = 0;
            strComments = new string[16];
            strAliases = new string[16];
            aWidth = new int[16];

            strComments[i] = "CHKFLAG"; strAliases[i] = "√"; aWidth[i++] = 40;
            // RESULT_NO gets zero width but is not hidden. Below it is only aligned left.
            strComments[i] = "RESULT_NO"; strAliases[i] = "실적번호"; aWidth[i++] = 0;
            strComments[i] = "WK_ORD_NO"; strAliases[i] = "작업지시번호"; aWidth[i++] = 210;
            strComments[i] = "ITEM_CD"; strAliases[i] = "품번"; aWidth[i++] = 130;
            strComments[i] = "ITEM_NM"; strAliases[i] = "품명"; aWidth[i++] = 150;
            strComments[i] = "EMP_DESC"; strAliases[i] = "작업자"; aWidth[i++] = 80;
            strComments[i] = "WK_ORD_QTY"; strAliases[i] = "지시수량"; aWidth[i++] = 85;
            strComments[i] = "PROD_QTY"; strAliases[i] = "완료수량"; aWidth[i++] = 85;
            // The start and end date columns are 85 px wide and are centered below.
            strComments[i] = "REAL_START_DT"; strAliases[i] = "시작시각"; aWidth[i++] = 85;
            strComments[i] = "REAL_END_DT"; strAliases[i] = "종료시각"; aWidth[i++] = 85;



            GridUtil.SetGrid(gridLPDW21, strAliases, strComments, aWidth, 0, 1);
            gridLPDW21.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            gridLPDW21.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            gridLPDW21.Styles.Alternate.Clear();
            gridLPDW21.Styles.Normal.BackColor = Color.FromArgb(255, 255, 255);
            gridLPDW21.Styles["Highlight"].ForeColor = Color.FromArgb(51, 51, 51);
            gridLPDW21.Styles["Highlight"].BackColor = Color.FromArgb(255, 223, 200);
            // This grid uses font size 13.
            gridLPDW21.FontSize = 13f;
            

            
            // All columns here keep their SetGrid visibility, and only their alignment is set.
            this.dgLabelPrintWork.Cols["RESULT_NO"].TextAlign = TextAlignEnum.LeftCenter;
            this.dgLabelPrintWork.Cols["WK_ORD_NO"].TextAlign = TextAlignEnum.LeftCenter;
            this.dgLabelPrintWork.Cols["ITEM_CD"].TextAlign = TextAlignEnum.LeftCenter;
            this.dgLabelPrintWork.Cols["ITEM_NM"].TextAlign = TextAlignEnum.LeftCenter;
            this.dgLabelPrintWork.Cols["EMP_DESC"].TextAlign = TextAlignEnum.LeftCenter;
            this.dgLabelPrintWork.Cols["WK_ORD_QTY"].TextAlign = TextAlignEnum.RightCenter;
            this.dgLabelPrintWork.Cols["PROD_QTY"].TextAlign = TextAlignEnum.RightCenter;
            this.dgLabelPrintWork.Cols["REAL_START_DT"].TextAlign = TextAlignEnum.CenterCenter;
            this.dgLabelPrintWork.Cols["REAL_END_DT"].TextAlign = TextAlignEnum.CenterCenter;
            //=========== 라벨발행  END ===========//

            
            
            //=========== 보내지는 정보 내역 START ===========//

            i = 0;
            // No SelectTab runs for this grid, so tabLabelPrint stays selected from the section
            // above. The arrays have 16 slots, and 13 are filled.
            strComments = new string[16];
            strAliases = new string[16];
            aWidth = new int[16];

            strComments[i] = "CHKFLAG"; strAliases[i] = "√"; aWidth[i++] = 40;
            // REAL_END_DT and REAL_END_TM get zero width and are hidden through dgLabelPrintLot
            // below.
            strComments[i] = "REAL_END_DT"; strAliases[i] = "작업일자"; aWidth[i++] = 0;
            strComments[i] = "REAL_END_TM"; strAliases[i] = "시각"; aWidth[i++] = 0;
            strComments[i] = "LOT_NO"; strAliases[i] = "LOT번호"; aWidth[i++] = 180;
            strComments[i] = "WK_ORD_NO"; strAliases[i] = "작업지시"; aWidth[i++] = 210;
            strComments[i] = "ITEM_CD"; strAliases[i] = "품번"; aWidth[i++] = 120;
            strComments[i] = "ITEM_NM"; strAliases[i] = "품명"; aWidth[i++] = 190;
            strComments[i] = "PROD_QTY"; strAliases[i] = "수량"; aWidth[i++] = 90;
            // FACILITY_CD and FACILITY_NM share the same caption. Both have zero width and are
            // both hidden below.
            strComments[i] = "FACILITY_CD"; strAliases[i] = "설비"; aWidth[i++] = 0;
            strComments[i] = "FACILITY_NM"; strAliases[i] = "설비"; aWidth[i++] = 0;
            strComments[i] = "EMP_DESC"; strAliases[i] = "작업자"; aWidth[i++] = 120;
            // RESULT_NO and RESULT_SEQ close the key list with zero width and are hidden below.
            strComments[i] = "RESULT_NO"; strAliases[i] = "작업실적번호"; aWidth[i++] = 0;
            strComments[i] = "RESULT_SEQ"; strAliases[i] = "작업실적순번"; aWidth[i++] = 0;



            // This grid uses font size 12.
            GridUtil.SetGrid(gridLPDW22, strAliases, strComments, aWidth, 0, 1);
            gridLPDW22.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            gridLPDW22.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            gridLPDW22.Styles.Alternate.Clear();
            gridLPDW22.Styles.Normal.BackColor = Color.FromArgb(255, 255, 255);
            gridLPDW22.Styles["Highlight"].ForeColor = Color.FromArgb(51, 51, 51);
            gridLPDW22.Styles["Highlight"].BackColor = Color.FromArgb(255, 223, 200);
            gridLPDW22.FontSize = 12f;

            // This grid has six hidden columns, the most explicitly hidden of any grid after the
            // forming-order grid.
            this.dgLabelPrintLot.Cols["REAL_END_DT"].Visible = false;
            this.dgLabelPrintLot.Cols["REAL_END_TM"].Visible = false;
            this.dgLabelPrintLot.Cols["LOT_NO"].TextAlign = TextAlignEnum.LeftCenter;
            this.dgLabelPrintLot.Cols["WK_ORD_NO"].TextAlign = TextAlignEnum.LeftCenter;
            this.dgLabelPrintLot.Cols["ITEM_CD"].TextAlign = TextAlignEnum.LeftCenter;
            this.dgLabelPrintLot.Cols["ITEM_NM"].TextAlign = TextAlignEnum.LeftCenter;
            this.dgLabelPrintLot.Cols["PROD_QTY"].TextAlign = TextAlignEnum.RightCenter;
            this.dgLabelPrintLot.Cols["FACILITY_CD"].Visible = false;
            this.dgLabelPrintLot.Cols["FACILITY_NM"].Visible = false;
            this.dgLabelPrintLot.Cols["EMP_DESC"].TextAlign = TextAlignEnum.LeftCenter;
            this.dgLabelPrintLot.Cols["RESULT_NO"].Visible = false;
            this.dgLabelPrintLot.Cols["RESULT_SEQ"].Visible = false;
            //=========== 보내지는 정보 내역  END ===========//


            //=========== 재고내역 START ===========//

            tabActualOupputs.SelectTab("tabStockReview");
            // tabStockReview is selected a second time here for the stock review grid. The arrays
            // have 16 slots, and 8 are filled.
            i = 0;
            strComments = new string[16];
            strAliases = new string[16];
            aWidth = new int[16];

            strComments[i] = "ITEM_CD"; strAliases[i] = "품번"; aWidth[i++] = 110;
            strComments[i] = "ITEM_NM"; strAliases[i] = "품명"; aWidth[i++] = 220;
            // INV_GB gets zero width and is hidden through dgStockReview below.
            strComments[i] = "INV_GB"; strAliases[i] = "재고구분"; aWidth[i++] = 0;
            strComments[i] = "INV_DT"; strAliases[i] = "재고일자"; aWidth[i++] = 120;
            strComments[i] = "LOC_NO"; strAliases[i] = "적치장"; aWidth[i++] = 100;
            strComments[i] = "LOT_NO"; strAliases[i] = "LOT NO"; aWidth[i++] = 200;
            // The required and stock quantities are 100 px wide and aligned right below.
            strComments[i] = "RESV_QTY"; strAliases[i] = "필요수량"; aWidth[i++] = 100;
            strComments[i] = "INV_QTY"; strAliases[i] = "재고수량"; aWidth[i++] = 100;


            // The last grid gets the same selection, scroll-bar and color setup as the others,
            // with font size 12.
            GridUtil.SetGrid(gridSRDW31, strAliases, strComments, aWidth, 0, 1);
            gridSRDW31.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            gridSRDW31.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            gridSRDW31.Styles.Alternate.Clear();
            gridSRDW31.Styles.Normal.BackColor = Color.FromArgb(255, 255, 255);
            gridSRDW31.Styles["Highlight"].ForeColor = Color.FromArgb(51, 51, 51);
            gridSRDW31.Styles["Highlight"].BackColor = Color.FromArgb(255, 223, 200);
            gridSRDW31.FontSize = 12f;


            this.dgStockReview.Cols["ITEM_CD"].TextAlign = TextAlignEnum.LeftCenter;
            this.dgStockReview.Cols["ITEM_NM"].TextAlign = TextAlignEnum.LeftCenter;
            this.dgStockReview.Cols["INV_GB"].Visible = false;
            this.dgStockReview.Cols["INV_DT"].TextAlign = TextAlignEnum.LeftCenter;
            this.dgStockReview.Cols["LOC_NO"].TextAlign = TextAlignEnum.LeftCenter;
            this.dgStockReview.Cols["LOT_NO"].TextAlign = TextAlignEnum.LeftCenter;
            this.dgStockReview.Cols["RESV_QTY"].TextAlign = TextAlignEnum.RightCenter;
            // After this line the method selects tabWorkReview again, so the form shows that page
            // after setup no matter which pages were visited.
            this.dgStockReview.Cols["INV_QTY"].TextAlign = TextAlignEnum.RightCenter;
            //=========== 재고내역 END ===========//

            tabActualOupputs.SelectTab("tabWorkReview");
        }
	}
}
