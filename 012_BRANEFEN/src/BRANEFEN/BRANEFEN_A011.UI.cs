/*
 * Sets up the columns and appearance of ten C1FlexGrid grids spread over the pages of
 * tabActualOupputs, all in one method, InitGrid. Each block fills three parallel arrays (column
 * keys, captions, widths) through a shared counter and passes them to nsGridUtil.GridUtil.SetGrid.
 * It then sets row selection, scroll bars and the Normal and Highlight styles, and adjusts
 * alignment or visibility of single columns through a dg-named control addressed by column key.
 * The arrays and counter are reused, so every block reallocates them and resets the counter before
 * writing. A tab is selected ahead of its blocks, and the method ends by reselecting
 * tabWorkReview.
 */
using System;

namespace BRANEFEN
{
    public partial class JALVIZA : System.Windows.Forms.Form
    {
        /// <summary>
        /// InitGrid takes no input and returns nothing; its effects are on the grids, their styles
        /// and the selected tab. Every block follows the same order: allocate the arrays, fill the
        /// rows, call SetGrid, style the grid, then tweak single columns. The tweaks come after the
        /// SetGrid call that received the keys they name.
        /// </summary>
        private void InitGrid()
        {
            //작업실적 : 작업지시
            string[] strHead = new string[16];
            // Captions are paired by index with strHead, so both arrays must be written at the
            // same position on each row.
            string[] strText = new string[16];
            // Widths use the same index as keys and captions; many are 0 in the blocks below.
            int[] nWidth = new int[16];
            // tmpCnt is the write position for all three arrays and only advances in the
            // nWidth[tmpCnt++] assignment, the last one on each row, so a row's key, caption and
            // width share one index. Example: the CHKFLAG row writes at 0, then tmpCnt becomes 1,
            // so SEQ lands at index 1.
            int tmpCnt = 0;
            // tabWorkReview is selected first; later blocks switch tabs in turn before their grids
            // are built.
            tabActualOupputs.SelectTab("tabWorkReview");

            //DETAIL GRID HEAD
            strHead[tmpCnt] = "CHKFLAG"; strText[tmpCnt] = "√"; nWidth[tmpCnt++] = 40;  
            strHead[tmpCnt] = "SEQ"; strText[tmpCnt] = "NO"; nWidth[tmpCnt++] = 45; 
            // The width literal 00 is simply the integer 0, the same value written as 0 in later
            // blocks.
            strHead[tmpCnt] = "PRODT_ORDER_NO"; strText[tmpCnt] = "제조오더번호"; nWidth[tmpCnt++] = 00; 
            strHead[tmpCnt] = "OPR_NO"; strText[tmpCnt] = "공순"; nWidth[tmpCnt++] = 00; 
            strHead[tmpCnt] = "WK_ORD_NO"; strText[tmpCnt] = "작업지시번호"; nWidth[tmpCnt++] = 200; 
            strHead[tmpCnt] = "ITEM_CD"; strText[tmpCnt] = "품번"; nWidth[tmpCnt++] = 150; 
            strHead[tmpCnt] = "ITEM_NM"; strText[tmpCnt] = "품명"; nWidth[tmpCnt++] = 200; 
            strHead[tmpCnt] = "WK_ORD_QTY"; strText[tmpCnt] = "지시"; nWidth[tmpCnt++] = 90; 
            strHead[tmpCnt] = "PROD_QTY"; strText[tmpCnt] = "생산"; nWidth[tmpCnt++] = 90; 
            strHead[tmpCnt] = "EMP_DESC"; strText[tmpCnt] = "작업자"; nWidth[tmpCnt++] = 80;   
            strHead[tmpCnt] = "STATUS"; strText[tmpCnt] = "상태"; nWidth[tmpCnt++] = 75; 
            strHead[tmpCnt] = "REAL_START_TM"; strText[tmpCnt] = "시작시각"; nWidth[tmpCnt++] = 00; 
            strHead[tmpCnt] = "REAL_END_TM"; strText[tmpCnt] = "종료시각"; nWidth[tmpCnt++] = 00; 
            // This block writes 14 rows into arrays of 16, so indexes 14 and 15 still hold null
            // key and caption and width 0 when the arrays reach SetGrid.
            strHead[tmpCnt] = "FACILITY_CD"; strText[tmpCnt] = "설비"; nWidth[tmpCnt++] = 00; 

            // SetGrid takes captions before keys (strText, strHead, nWidth), the reverse of the
            // order in which each row is filled, so swapping the first two arguments would swap
            // captions and keys.
            nsGridUtil.GridUtil.SetGrid(this.gridWRDW11, strText, strHead, nWidth, 0, 1, true);
            // Clicks select whole rows rather than single cells.
            this.gridWRDW11.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.gridWRDW11.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            // Clearing the Alternate style removes row banding, so every row uses the Normal style
            // and its white back color.
            this.gridWRDW11.Styles.Alternate.Clear();
            this.gridWRDW11.Styles.Normal.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            // Highlight is the style C1FlexGrid draws on the selected row; here dark grey text on
            // a light peach back color, the same pair used for every grid in this method.
            this.gridWRDW11.Styles["Highlight"].ForeColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.gridWRDW11.Styles["Highlight"].BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xc8);
            // A custom style named "Working", white text on red, is added here and for gridWPDW12
            // only. None of the grids set up later gets it, so applying "Working" by name works
            // only on these two grids.
            this.gridWRDW11.Styles.Add("Working");
            this.gridWRDW11.Styles["Working"].ForeColor = System.Drawing.Color.White;
            this.gridWRDW11.Styles["Working"].BackColor = System.Drawing.Color.Red;
            // The Working font is built from gridWRDW11.Font as it stands before the next line
            // sets FontSize to 13, so it keeps the size the grid had at this point.
            this.gridWRDW11.Styles["Working"].Font = new System.Drawing.Font(gridWRDW11.Font, System.Drawing.FontStyle.Regular);
            this.gridWRDW11.FontSize = 13F;
                        
            // Column tweaks go through dgWorkOrder using the key names written into strHead above.
            // Renaming a key in the arrays means renaming it in these lookups as well.
            dgWorkOrder.Cols["SEQ"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            // PRODT_ORDER_NO and OPR_NO were given width 0 above and are also hidden here.
            dgWorkOrder.Cols["PRODT_ORDER_NO"].Visible = false;
            dgWorkOrder.Cols["OPR_NO"].Visible = false;
            dgWorkOrder.Cols["WK_ORD_NO"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            dgWorkOrder.Cols["ITEM_CD"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            dgWorkOrder.Cols["ITEM_NM"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            dgWorkOrder.Cols["WK_ORD_QTY"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            dgWorkOrder.Cols["PROD_QTY"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            dgWorkOrder.Cols["STATUS"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            // The two time columns, also written with width 0, are hidden. STATUS stays visible
            // and is centred.
            dgWorkOrder.Cols["REAL_START_TM"].Visible = false;
            dgWorkOrder.Cols["REAL_END_TM"].Visible = false;

            //작업실적 공정/생산
            tabActualOupputs.SelectTab("tabWorkProcess");
            // The counter is reset before the next grid's rows. Without it the next block would
            // start writing at 14, and its nineteen rows would pass the end of the new 20-slot
            // arrays at tmpCnt 20, throwing IndexOutOfRangeException.
            tmpCnt = 0;

            //DETAIL GRID HEAD
            strHead = new string[20]; strText = new string[20]; nWidth = new int[20];

            // This block writes 19 rows into arrays of 20, leaving one slot empty.
            strHead[tmpCnt] = "CHKFLAG"; strText[tmpCnt] = "√"; nWidth[tmpCnt++] = 40;
            // SEQ has width 0 in this grid, unlike width 45 in the first grid.
            strHead[tmpCnt] = "SEQ"; strText[tmpCnt] = "NO"; nWidth[tmpCnt++] = 0;
            strHead[tmpCnt] = "PRODT_ORDER_NO"; strText[tmpCnt] = "제조오더번호"; nWidth[tmpCnt++] = 0;
            strHead[tmpCnt] = "OPR_NO"; strText[tmpCnt] = "공순"; nWidth[tmpCnt++] = 0;
            strHead[tmpCnt] = "WK_ORD_NO"; strText[tmpCnt] = "작업지시번호"; nWidth[tmpCnt++] = 220;
            strHead[tmpCnt] = "ITEM_CD"; strText[tmpCnt] = "품번"; nWidth[tmpCnt++] = 150;
            strHead[tmpCnt] = "ITEM_NM"; strText[tmpCnt] = "품명"; nWidth[tmpCnt++] = 150;
            strHead[tmpCnt] = "WK_ORD_QTY"; strText[tmpCnt] = "지시"; nWidth[tmpCnt++] = 80;
            strHead[tmpCnt] = "PROD_QTY"; strText[tmpCnt] = "완료"; nWidth[tmpCnt++] = 80;
            strHead[tmpCnt] = "EMP_DESC"; strText[tmpCnt] = "작업자"; nWidth[tmpCnt++] = 90;
            strHead[tmpCnt] = "REAL_START_TM"; strText[tmpCnt] = "시작시각"; nWidth[tmpCnt++] = 70;
            strHead[tmpCnt] = "REAL_END_TM"; strText[tmpCnt] = "종료시각"; nWidth[tmpCnt++] = 70;
            // REAL_START_TM_B is kept beside REAL_START_TM as a separate zero-width column and is
            // hidden below.
            strHead[tmpCnt] = "REAL_START_TM_B"; strText[tmpCnt] = "시작시각백업"; nWidth[tmpCnt++] = 0;
            strHead[tmpCnt] = "RESULT_NO"; strText[tmpCnt] = "실적번호"; nWidth[tmpCnt++] = 0;
            strHead[tmpCnt] = "DIE"; strText[tmpCnt] = "금형수"; nWidth[tmpCnt++] = 0;
            strHead[tmpCnt] = "CAVITY"; strText[tmpCnt] = "캐비티"; nWidth[tmpCnt++] = 0;
            strHead[tmpCnt] = "LOT_DEEP"; strText[tmpCnt] = "박스당판수"; nWidth[tmpCnt++] = 0;
            strHead[tmpCnt] = "WORKER_ID"; strText[tmpCnt] = "작업자번호"; nWidth[tmpCnt++] = 0;
            strHead[tmpCnt] = "FACILITY_CD"; strText[tmpCnt] = "설비"; nWidth[tmpCnt++] = 0;

            // gridWPDW12 gets the same style sequence as gridWRDW11, including the Working style.
            nsGridUtil.GridUtil.SetGrid(this.gridWPDW12, strText, strHead, nWidth, 0, 1, true);
            this.gridWPDW12.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.gridWPDW12.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.gridWPDW12.Styles.Alternate.Clear();
            this.gridWPDW12.Styles.Normal.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.gridWPDW12.Styles["Highlight"].ForeColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.gridWPDW12.Styles["Highlight"].BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xc8);
            this.gridWPDW12.Styles.Add("Working");
            this.gridWPDW12.Styles["Working"].ForeColor = System.Drawing.Color.White;
            this.gridWPDW12.Styles["Working"].BackColor = System.Drawing.Color.Red;
            this.gridWPDW12.Styles["Working"].Font = new System.Drawing.Font(gridWRDW11.Font, System.Drawing.FontStyle.Regular);
            this.gridWPDW12.FontSize = 13F;

            // dgWorking takes this block's tweaks. Here the start and end time columns stay
            // visible and centred, unlike in the first grid.
            dgWorking.Cols["SEQ"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            dgWorking.Cols["PRODT_ORDER_NO"].Visible = false;
            dgWorking.Cols["OPR_NO"].Visible = false;
            dgWorking.Cols["WK_ORD_NO"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            dgWorking.Cols["ITEM_CD"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            dgWorking.Cols["ITEM_NM"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            dgWorking.Cols["WK_ORD_QTY"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            dgWorking.Cols["PROD_QTY"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            dgWorking.Cols["EMP_DESC"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            dgWorking.Cols["REAL_START_TM"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            dgWorking.Cols["REAL_END_TM"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            // The zero-width columns from REAL_START_TM_B to WORKER_ID are hidden.
            dgWorking.Cols["REAL_START_TM_B"].Visible = false;
            dgWorking.Cols["RESULT_NO"].Visible = false;
            dgWorking.Cols["DIE"].Visible = false;
            dgWorking.Cols["CAVITY"].Visible = false;
            dgWorking.Cols["LOT_DEEP"].Visible = false;
            dgWorking.Cols["WORKER_ID"].Visible = false;

            //DETAIL GRID HEAD
            strHead = new string[16]; strText = new string[16]; nWidth = new int[16];
            // tmpCnt is reset again. No SelectTab precedes this block, so tabWorkProcess is still
            // the selected tab while gridWPDW13 is set up.
            tmpCnt = 0;
            strHead[tmpCnt] = "CHKFLAG"; strText[tmpCnt] = "√"; nWidth[tmpCnt++] = 40;
            // Eight rows are written into arrays of 16.
            strHead[tmpCnt] = "LOT_NO"; strText[tmpCnt] = "LOT번호"; nWidth[tmpCnt++] = 220;
            strHead[tmpCnt] = "ITEM_CD"; strText[tmpCnt] = "품번"; nWidth[tmpCnt++] = 200;
            strHead[tmpCnt] = "ITEM_NM"; strText[tmpCnt] = "품명"; nWidth[tmpCnt++] = 210;
            strHead[tmpCnt] = "INV_QTY"; strText[tmpCnt] = "LOT수량"; nWidth[tmpCnt++] = 110;
            strHead[tmpCnt] = "USE_QTY"; strText[tmpCnt] = "사용수량"; nWidth[tmpCnt++] = 110;
            strHead[tmpCnt] = "SEQ_NO"; strText[tmpCnt] = "순번"; nWidth[tmpCnt++] = 0;
            strHead[tmpCnt] = "REAL_USED_QTY"; strText[tmpCnt] = "투입수량"; nWidth[tmpCnt++] = 110;

            nsGridUtil.GridUtil.SetGrid(this.gridWPDW13, strText, strHead, nWidth, 0, 1, true);
            this.gridWPDW13.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.gridWPDW13.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.gridWPDW13.Styles.Alternate.Clear();
            this.gridWPDW13.Styles.Normal.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.gridWPDW13.Styles["Highlight"].ForeColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.gridWPDW13.Styles["Highlight"].BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xc8);
            // This grid gets no Working style and uses font size 14.
            this.gridWPDW13.FontSize = 14F;
            // USE_QTY is given the string data type and is then made editable. It is the only
            // column in this method passed to SetGridColEdit.
            nsGridUtil.GridUtil.SetGridDataType(this.gridWPDW13, new string[] { "USE_QTY" }, typeof(System.String));
            nsGridUtil.GridUtil.SetGridColEdit(this.gridWPDW13, new string[] { "USE_QTY" }, true);

            // dgScanning takes this block's tweaks: texts left-aligned, quantities right-aligned,
            // SEQ_NO hidden.
            dgScanning.Cols["LOT_NO"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            dgScanning.Cols["ITEM_CD"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            dgScanning.Cols["ITEM_NM"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            dgScanning.Cols["INV_QTY"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            dgScanning.Cols["USE_QTY"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            dgScanning.Cols["SEQ_NO"].Visible = false;
            dgScanning.Cols["REAL_USED_QTY"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;

            
            //작업실적 성형
            tabActualOupputs.SelectTab("tabForming");
            // The forming block writes 25 rows into arrays of exactly 25. A 26th row added without
            // enlarging the arrays would throw IndexOutOfRangeException when it writes at tmpCnt
            // 25.
            strHead = new string[25]; strText = new string[25]; nWidth = new int[25];
            tmpCnt = 0;
            //DETAIL GRID HEAD
            strHead[tmpCnt] = "CHKFLAG"; strText[tmpCnt] = "√"; nWidth[tmpCnt++] = 40;
            // WK_ORD_NO has width 0 here and is hidden below. ITEM_NM also has width 0 but below
            // it is only aligned.
            strHead[tmpCnt] = "WK_ORD_NO"; strText[tmpCnt] = "작업지시번호"; nWidth[tmpCnt++] = 0;
            strHead[tmpCnt] = "ITEM_CD"; strText[tmpCnt] = "품번"; nWidth[tmpCnt++] = 150;
            strHead[tmpCnt] = "ITEM_NM"; strText[tmpCnt] = "품명"; nWidth[tmpCnt++] = 0;
            strHead[tmpCnt] = "GOAL_QTY"; strText[tmpCnt] = "일목표량"; nWidth[tmpCnt++] = 90;
            strHead[tmpCnt] = "RESULT_QTY"; strText[tmpCnt] = "일생산량"; nWidth[tmpCnt++] = 90;
            // NOW_RESULT_QTY and NOW_WORK_QTY carry the same caption text. The program tells them
            // apart only by key.
            strHead[tmpCnt] = "NOW_RESULT_QTY"; strText[tmpCnt] = "현생산량"; nWidth[tmpCnt++] = 90;
            strHead[tmpCnt] = "WK_ORD_QTY"; strText[tmpCnt] = "지시수량"; nWidth[tmpCnt++] = 90;
            strHead[tmpCnt] = "PROD_QTY"; strText[tmpCnt] = "완료수량"; nWidth[tmpCnt++] = 90;
            strHead[tmpCnt] = "PLAN_START_TIME"; strText[tmpCnt] = "계획시작"; nWidth[tmpCnt++] = 90;
            strHead[tmpCnt] = "PLAN_END_TIME"; strText[tmpCnt] = "계획종료"; nWidth[tmpCnt++] = 90;
            strHead[tmpCnt] = "PRODT_ORDER_QTY"; strText[tmpCnt] = "총지시량"; nWidth[tmpCnt++] = 100;
            strHead[tmpCnt] = "PROD_GOOD_QTY"; strText[tmpCnt] = "총생산량"; nWidth[tmpCnt++] = 100;
            strHead[tmpCnt] = "REAL_START_TM"; strText[tmpCnt] = "착수시각"; nWidth[tmpCnt++] = 90;
            strHead[tmpCnt] = "RESULT_NO"; strText[tmpCnt] = "실적번호"; nWidth[tmpCnt++] = 0;
            strHead[tmpCnt] = "CAVITY"; strText[tmpCnt] = "캐비티"; nWidth[tmpCnt++] = 0;
            strHead[tmpCnt] = "LOT_DEEP"; strText[tmpCnt] = "박스당판수"; nWidth[tmpCnt++] = 0;
            strHead[tmpCnt] = "WORKER_ID"; strText[tmpCnt] = "작업자"; nWidth[tmpCnt++] = 0;
            strHead[tmpCnt] = "CAST_CD"; strText[tmpCnt] = "금형번호"; nWidth[tmpCnt++] = 0;
            strHead[tmpCnt] = "ST"; strText[tmpCnt] = "ST"; nWidth[tmpCnt++] = 0;
            strHead[tmpCnt] = "NOW_SHOT_CNT"; strText[tmpCnt] = "현타수"; nWidth[tmpCnt++] = 0;
            strHead[tmpCnt] = "NOW_SHOT_REV_CNT"; strText[tmpCnt] = "판수보정"; nWidth[tmpCnt++] = 0;
            strHead[tmpCnt] = "NOW_WORK_QTY"; strText[tmpCnt] = "현생산량"; nWidth[tmpCnt++] = 0;
            strHead[tmpCnt] = "TOT_SHOT_CNT"; strText[tmpCnt] = "총판수"; nWidth[tmpCnt++] = 0;
            // TOT_SHOT_CNT and TOT_SHOT_REV_CNT likewise share one caption text.
            strHead[tmpCnt] = "TOT_SHOT_REV_CNT"; strText[tmpCnt] = "총판수"; nWidth[tmpCnt++] = 0;

            // The forming grids write the white back color as decimal 255, the same value as the
            // 0xff used for the other grids.
            nsGridUtil.GridUtil.SetGrid(this.gridFMDW41, strText, strHead, nWidth, 0, 1, true);
            this.gridFMDW41.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.gridFMDW41.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.gridFMDW41.Styles.Alternate.Clear();
            this.gridFMDW41.Styles.Normal.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.gridFMDW41.Styles["Highlight"].ForeColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.gridFMDW41.Styles["Highlight"].BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xc8);
            this.gridFMDW41.FontSize = 14F;
            // dgFormingWorkOrder takes this block's tweaks.
            this.dgFormingWorkOrder.Cols["WK_ORD_NO"].Visible = false;
            this.dgFormingWorkOrder.Cols["ITEM_CD"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            this.dgFormingWorkOrder.Cols["ITEM_NM"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            this.dgFormingWorkOrder.Cols["WK_ORD_QTY"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            this.dgFormingWorkOrder.Cols["PROD_QTY"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            this.dgFormingWorkOrder.Cols["RESULT_QTY"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            this.dgFormingWorkOrder.Cols["NOW_RESULT_QTY"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;            
            this.dgFormingWorkOrder.Cols["GOAL_QTY"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            // PLAN_START_TIME and PLAN_END_TIME are set visible explicitly, and both keep their
            // width of 90.
            this.dgFormingWorkOrder.Cols["PLAN_START_TIME"].Visible = true;
            this.dgFormingWorkOrder.Cols["PLAN_END_TIME"].Visible = true;
            this.dgFormingWorkOrder.Cols["PRODT_ORDER_QTY"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            this.dgFormingWorkOrder.Cols["PROD_GOOD_QTY"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            // REAL_START_TM, RESULT_NO, CAVITY, LOT_DEEP, WORKER_ID, CAST_CD and ST are hidden.
            // The zero-width keys from NOW_SHOT_CNT to TOT_SHOT_REV_CNT get no Visible setting in
            // this method.
            this.dgFormingWorkOrder.Cols["REAL_START_TM"].Visible = false;
            this.dgFormingWorkOrder.Cols["RESULT_NO"].Visible = false;            
            this.dgFormingWorkOrder.Cols["CAVITY"].Visible = false;
            this.dgFormingWorkOrder.Cols["LOT_DEEP"].Visible = false;
            this.dgFormingWorkOrder.Cols["WORKER_ID"].Visible = false;
            this.dgFormingWorkOrder.Cols["CAST_CD"].Visible = false;
            this.dgFormingWorkOrder.Cols["ST"].Visible = false;

            //생산실적 LOT 정보
            strHead = new string[16]; strText = new string[16]; nWidth = new int[16];
            // The counter is reset. No SelectTab precedes this block or the packing block after
            // it, so both are set up while tabForming is selected.
            tmpCnt = 0;

            //DETAIL GRID HEAD
            strHead[tmpCnt] = "CHKFLAG"; strText[tmpCnt] = "√"; nWidth[tmpCnt++] = 40;
            // Ten rows are written into arrays of 16.
            strHead[tmpCnt] = "REAL_START_DT"; strText[tmpCnt] = "작업시각"; nWidth[tmpCnt++] = 180;
            strHead[tmpCnt] = "LOT_NO"; strText[tmpCnt] = "LOT번호"; nWidth[tmpCnt++] = 210;
            strHead[tmpCnt] = "ITEM_CD"; strText[tmpCnt] = "품번"; nWidth[tmpCnt++] = 150;
            strHead[tmpCnt] = "EMP_DESC"; strText[tmpCnt] = "작업자"; nWidth[tmpCnt++] = 110;
            strHead[tmpCnt] = "LOT_DEEP"; strText[tmpCnt] = "작업판수"; nWidth[tmpCnt++] = 110;
            strHead[tmpCnt] = "PROD_QTY"; strText[tmpCnt] = "작업수량"; nWidth[tmpCnt++] = 110;
            strHead[tmpCnt] = "CAVITY"; strText[tmpCnt] = "캐비티"; nWidth[tmpCnt++] = 0;
            strHead[tmpCnt] = "RESULT_NO"; strText[tmpCnt] = "실적번호"; nWidth[tmpCnt++] = 0;
            strHead[tmpCnt] = "RESULT_SEQ"; strText[tmpCnt] = "실적순번"; nWidth[tmpCnt++] = 0;

            // gridFMDW42 gets the shared row-selection, scroll-bar and Normal/Highlight settings
            // with font size 14, but no Working style.
            nsGridUtil.GridUtil.SetGrid(this.gridFMDW42, strText, strHead, nWidth, 0, 1, true);
            this.gridFMDW42.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.gridFMDW42.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.gridFMDW42.Styles.Alternate.Clear();
            this.gridFMDW42.Styles.Normal.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.gridFMDW42.Styles["Highlight"].ForeColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.gridFMDW42.Styles["Highlight"].BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xc8);            
            this.gridFMDW42.FontSize = 14F;
            this.dgFormingWorkLot.Cols["REAL_START_DT"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            this.dgFormingWorkLot.Cols["LOT_NO"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            this.dgFormingWorkLot.Cols["ITEM_CD"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            this.dgFormingWorkLot.Cols["EMP_DESC"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            this.dgFormingWorkLot.Cols["LOT_DEEP"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            this.dgFormingWorkLot.Cols["PROD_QTY"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            // CAVITY, RESULT_NO and RESULT_SEQ, all width 0 above, are hidden through
            // dgFormingWorkLot.
            this.dgFormingWorkLot.Cols["CAVITY"].Visible = false;
            this.dgFormingWorkLot.Cols["RESULT_NO"].Visible = false;
            this.dgFormingWorkLot.Cols["RESULT_SEQ"].Visible = false;

            //포장실적 정보
            strHead = new string[5]; strText = new string[5]; nWidth = new int[5];
            // The packing block writes five rows into arrays of exactly five. A sixth row would
            // throw IndexOutOfRangeException.
            tmpCnt = 0;

            //DETAIL GRID HEAD
            strHead[tmpCnt] = "CHECKFLAG"; strText[tmpCnt] = "√"; nWidth[tmpCnt++] = 40;
            strHead[tmpCnt] = "ITEM_CD"; strText[tmpCnt] = "품번"; nWidth[tmpCnt++] = 150;
            strHead[tmpCnt] = "NOW_RESULT_QTY"; strText[tmpCnt] = "실적수량"; nWidth[tmpCnt++] = 100;
            strHead[tmpCnt] = "NOW_LOTDEEP_QTY"; strText[tmpCnt] = "용기당수량"; nWidth[tmpCnt++] = 100;
            strHead[tmpCnt] = "NOW_BOX_CNT"; strText[tmpCnt] = "용기수"; nWidth[tmpCnt++] = 100;

            // gridFMDW44 is styled like the other forming grids.
            nsGridUtil.GridUtil.SetGrid(this.gridFMDW44, strText, strHead, nWidth, 0, 1, true);
            this.gridFMDW44.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.gridFMDW44.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.gridFMDW44.Styles.Alternate.Clear();
            this.gridFMDW44.Styles.Normal.BackColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.gridFMDW44.Styles["Highlight"].ForeColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.gridFMDW44.Styles["Highlight"].BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xc8);
            this.gridFMDW44.FontSize = 14F;
            // dgFormingWorkInsert aligns item code left and the three quantity columns right. As
            // in every block, the check column keeps its default alignment.
            this.dgFormingWorkInsert.Cols["ITEM_CD"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            this.dgFormingWorkInsert.Cols["NOW_RESULT_QTY"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            this.dgFormingWorkInsert.Cols["NOW_LOTDEEP_QTY"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            this.dgFormingWorkInsert.Cols["NOW_BOX_CNT"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;        
                                    
            //자재입고
            tabActualOupputs.SelectTab("tabStockReview");
            // Material block on tabStockReview: seven rows into arrays of 16. Like gridSRDW31
            // further down, this grid has no leading check column.
            strHead = new string[16]; strText = new string[16]; nWidth = new int[16];
            tmpCnt = 0;

            //DETAIL GRID HEAD
            strHead[tmpCnt] = "ITEM_CD"; strText[tmpCnt] = "품번"; nWidth[tmpCnt++] = 120;
            strHead[tmpCnt] = "ITEM_NM"; strText[tmpCnt] = "품명"; nWidth[tmpCnt++] = 140;
            strHead[tmpCnt] = "LOT_NO"; strText[tmpCnt] = "LOT 번호"; nWidth[tmpCnt++] = 180;
            strHead[tmpCnt] = "INV_QTY"; strText[tmpCnt] = "재고"; nWidth[tmpCnt++] = 80;
            strHead[tmpCnt] = "RESV_QTY"; strText[tmpCnt] = "요청"; nWidth[tmpCnt++] = 80;
            strHead[tmpCnt] = "OUT_QTY"; strText[tmpCnt] = "출고"; nWidth[tmpCnt++] = 80;
            strHead[tmpCnt] = "STATE_NM"; strText[tmpCnt] = "비고"; nWidth[tmpCnt++] = 60;

            nsGridUtil.GridUtil.SetGrid(this.gridWPDW14, strText, strHead, nWidth, 0, 1, true);
            this.gridWPDW14.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.gridWPDW14.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.gridWPDW14.Styles.Alternate.Clear();
            this.gridWPDW14.Styles.Normal.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.gridWPDW14.Styles["Highlight"].ForeColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.gridWPDW14.Styles["Highlight"].BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xc8);
            // Font size 11 is the smallest set in this method.
            this.gridWPDW14.FontSize = 11F;
            this.dgMaterial.Cols["ITEM_CD"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            this.dgMaterial.Cols["ITEM_NM"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            this.dgMaterial.Cols["LOT_NO"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            this.dgMaterial.Cols["INV_QTY"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            this.dgMaterial.Cols["RESV_QTY"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            this.dgMaterial.Cols["OUT_QTY"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            this.dgMaterial.Cols["STATE_NM"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

            //라벨출력
            tabActualOupputs.SelectTab("tabLabelPrint");
            // First label block on tabLabelPrint: ten rows into arrays of 16.
            strHead = new string[16]; strText = new string[16]; nWidth = new int[16];
            tmpCnt = 0;
            strHead[tmpCnt] = "CHKFLAG"; strText[tmpCnt] = "√"; nWidth[tmpCnt++] = 40;
            // RESULT_NO has width 0, but the tweaks below only align it and do not hide it.
            strHead[tmpCnt] = "RESULT_NO"; strText[tmpCnt] = "실적번호"; nWidth[tmpCnt++] = 0;
            strHead[tmpCnt] = "WK_ORD_NO"; strText[tmpCnt] = "작업지시번호"; nWidth[tmpCnt++] = 210;
            strHead[tmpCnt] = "ITEM_CD"; strText[tmpCnt] = "품번"; nWidth[tmpCnt++] = 130;
            strHead[tmpCnt] = "ITEM_NM"; strText[tmpCnt] = "품명"; nWidth[tmpCnt++] = 150;
            strHead[tmpCnt] = "EMP_DESC"; strText[tmpCnt] = "작업자"; nWidth[tmpCnt++] = 80;
            strHead[tmpCnt] = "WK_ORD_QTY"; strText[tmpCnt] = "지시수량"; nWidth[tmpCnt++] = 85;
            strHead[tmpCnt] = "PROD_QTY"; strText[tmpCnt] = "완료수량"; nWidth[tmpCnt++] = 85;
            strHead[tmpCnt] = "REAL_START_DT"; strText[tmpCnt] = "시작시각"; nWidth[tmpCnt++] = 85;
            strHead[tmpCnt] = "REAL_END_DT"; strText[tmpCnt] = "종료시각"; nWidth[tmpCnt++] = 85;
                                    
            // gridLPDW21 gets the shared settings with font size 13 and no Working style.
            nsGridUtil.GridUtil.SetGrid(this.gridLPDW21, strText, strHead, nWidth, 0, 1, true);
            this.gridLPDW21.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.gridLPDW21.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.gridLPDW21.Styles.Alternate.Clear();
            this.gridLPDW21.Styles.Normal.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.gridLPDW21.Styles["Highlight"].ForeColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.gridLPDW21.Styles["Highlight"].BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xc8);
            this.gridLPDW21.FontSize = 13F;
            // dgLabelPrintWork aligns text columns left, quantities right and the two time columns
            // centred.
            this.dgLabelPrintWork.Cols["RESULT_NO"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            this.dgLabelPrintWork.Cols["WK_ORD_NO"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            this.dgLabelPrintWork.Cols["ITEM_CD"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            this.dgLabelPrintWork.Cols["ITEM_NM"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            this.dgLabelPrintWork.Cols["EMP_DESC"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            this.dgLabelPrintWork.Cols["WK_ORD_QTY"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            this.dgLabelPrintWork.Cols["PROD_QTY"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            this.dgLabelPrintWork.Cols["REAL_START_DT"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            this.dgLabelPrintWork.Cols["REAL_END_DT"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;

            // Second grid on tabLabelPrint, still the selected tab: 13 rows into arrays of 16.
            strHead = new string[16]; strText = new string[16]; nWidth = new int[16];
            tmpCnt = 0;
            strHead[tmpCnt] = "CHKFLAG"; strText[tmpCnt] = "√"; nWidth[tmpCnt++] = 40;
            // REAL_END_DT and REAL_END_TM have width 0 and are hidden below.
            strHead[tmpCnt] = "REAL_END_DT"; strText[tmpCnt] = "작업일자"; nWidth[tmpCnt++] = 0;
            strHead[tmpCnt] = "REAL_END_TM"; strText[tmpCnt] = "시각"; nWidth[tmpCnt++] = 0;
            strHead[tmpCnt] = "LOT_NO"; strText[tmpCnt] = "LOT번호"; nWidth[tmpCnt++] = 180;
            strHead[tmpCnt] = "WK_ORD_NO"; strText[tmpCnt] = "작업지시"; nWidth[tmpCnt++] = 210;
            strHead[tmpCnt] = "ITEM_CD"; strText[tmpCnt] = "품번"; nWidth[tmpCnt++] = 120;
            strHead[tmpCnt] = "ITEM_NM"; strText[tmpCnt] = "품명"; nWidth[tmpCnt++] = 190;
            strHead[tmpCnt] = "PROD_QTY"; strText[tmpCnt] = "수량"; nWidth[tmpCnt++] = 90;
            strHead[tmpCnt] = "FACILITY_CD"; strText[tmpCnt] = "설비"; nWidth[tmpCnt++] = 0;
            // FACILITY_CD and FACILITY_NM carry the same caption text, and both are hidden below.
            strHead[tmpCnt] = "FACILITY_NM"; strText[tmpCnt] = "설비"; nWidth[tmpCnt++] = 0;
            strHead[tmpCnt] = "EMP_DESC"; strText[tmpCnt] = "작업자"; nWidth[tmpCnt++] = 120;
            strHead[tmpCnt] = "RESULT_NO"; strText[tmpCnt] = "작업실적번호"; nWidth[tmpCnt++] = 0;
            strHead[tmpCnt] = "RESULT_SEQ"; strText[tmpCnt] = "작업실적순번"; nWidth[tmpCnt++] = 0;
            // The SetGrid call follows the fill rows directly, with the same argument order as
            // every other block.
            nsGridUtil.GridUtil.SetGrid(this.gridLPDW22, strText, strHead, nWidth, 0, 1, true);
            this.gridLPDW22.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.gridLPDW22.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.gridLPDW22.Styles.Alternate.Clear();
            this.gridLPDW22.Styles.Normal.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.gridLPDW22.Styles["Highlight"].ForeColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.gridLPDW22.Styles["Highlight"].BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xc8);
            // Font size 12 for this grid.
            this.gridLPDW22.FontSize = 12F;
            // dgLabelPrintLot hides every column written with width 0 in this block and aligns the
            // rest.
            this.dgLabelPrintLot.Cols["REAL_END_DT"].Visible = false;
            this.dgLabelPrintLot.Cols["REAL_END_TM"].Visible = false;
            this.dgLabelPrintLot.Cols["LOT_NO"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            this.dgLabelPrintLot.Cols["WK_ORD_NO"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            this.dgLabelPrintLot.Cols["ITEM_CD"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            this.dgLabelPrintLot.Cols["ITEM_NM"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            this.dgLabelPrintLot.Cols["PROD_QTY"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            this.dgLabelPrintLot.Cols["FACILITY_CD"].Visible = false;
            this.dgLabelPrintLot.Cols["FACILITY_NM"].Visible = false;
            this.dgLabelPrintLot.Cols["EMP_DESC"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            this.dgLabelPrintLot.Cols["RESULT_NO"].Visible = false;
            this.dgLabelPrintLot.Cols["RESULT_SEQ"].Visible = false;

            //소요여부검토
            tabActualOupputs.SelectTab("tabStockReview");
            // tabStockReview is selected again for this block, the same tab selected before the
            // gridWPDW14 block. The arrays and counter are refreshed as usual.
            strHead = new string[16]; strText = new string[16]; nWidth = new int[16];
            tmpCnt = 0;

            //DETAIL GRID HEAD
            strHead[tmpCnt] = "ITEM_CD"; strText[tmpCnt] = "품번"; nWidth[tmpCnt++] = 110;
            strHead[tmpCnt] = "ITEM_NM"; strText[tmpCnt] = "품명"; nWidth[tmpCnt++] = 220;
            // INV_GB has width 0 and is hidden below.
            strHead[tmpCnt] = "INV_GB"; strText[tmpCnt] = "재고구분"; nWidth[tmpCnt++] = 0;
            strHead[tmpCnt] = "INV_DT"; strText[tmpCnt] = "재고일자"; nWidth[tmpCnt++] = 120;
            strHead[tmpCnt] = "LOC_NO"; strText[tmpCnt] = "적치장"; nWidth[tmpCnt++] = 100;
            strHead[tmpCnt] = "LOT_NO"; strText[tmpCnt] = "LOT NO"; nWidth[tmpCnt++] = 200;
            strHead[tmpCnt] = "RESV_QTY"; strText[tmpCnt] = "필요수량"; nWidth[tmpCnt++] = 100;
            strHead[tmpCnt] = "INV_QTY"; strText[tmpCnt] = "재고수량"; nWidth[tmpCnt++] = 100;

            // gridSRDW31 receives eight rows in arrays of 16.
            nsGridUtil.GridUtil.SetGrid(this.gridSRDW31, strText, strHead, nWidth, 0, 1, true);
            this.gridSRDW31.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;
            this.gridSRDW31.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.gridSRDW31.Styles.Alternate.Clear();
            this.gridSRDW31.Styles.Normal.BackColor = System.Drawing.Color.FromArgb(0xff, 0xff, 0xff);
            this.gridSRDW31.Styles["Highlight"].ForeColor = System.Drawing.Color.FromArgb(0x33, 0x33, 0x33);
            this.gridSRDW31.Styles["Highlight"].BackColor = System.Drawing.Color.FromArgb(0xff, 0xdf, 0xc8);
            // gridSRDW31 ends the styling with font size 12.
            this.gridSRDW31.FontSize = 12F;
            // dgStockReview left-aligns text and date columns, right-aligns both quantities and
            // hides INV_GB.
            this.dgStockReview.Cols["ITEM_CD"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            this.dgStockReview.Cols["ITEM_NM"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            this.dgStockReview.Cols["INV_GB"].Visible = false;
            this.dgStockReview.Cols["INV_DT"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            this.dgStockReview.Cols["LOC_NO"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            this.dgStockReview.Cols["LOT_NO"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.LeftCenter;
            this.dgStockReview.Cols["RESV_QTY"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;
            this.dgStockReview.Cols["INV_QTY"].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.RightCenter;

            // Reselecting tabWorkReview leaves the first tab shown once setup ends. Without it,
            // tabStockReview, the last tab selected above, would remain selected.
            tabActualOupputs.SelectTab("tabWorkReview");
        }
    }
}
