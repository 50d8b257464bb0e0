/*
 * Static helpers that lay out, restyle and read SSMFlexGrid controls through the C1FlexGrid column
 * and row API. The SetGrid methods rebuild the columns from parallel caption, key and width arrays
 * and give the grid one look: centered text, no editing, a white empty area, a 16-point font,
 * 40-pixel rows, whole-row selection and only a vertical scroll bar. Most other helpers find
 * columns by the Name taken from strKey, so SetGrid, SetGrid2 or SetGridBinding has to run before
 * them. GetGrdDataTable turns chosen columns into a delimited string, and the scroll helpers bring
 * a row to the top of the scrollable area. No state is kept between calls.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using C1.Win.C1FlexGrid;
using System.Resources;

using WinControl;
using WinUtil;


namespace nsGridUtil
{
    /// <summary>
    /// Holds no fields; every method is static and acts only on the grid passed in.
    /// </summary>
    public class GridUtil
    {
        public GridUtil()
        {
        }

        /// <summary>
        /// Rebuilds the column set: setting Cols.Count to the fixed count drops every earlier data
        /// column, then one column per caption is appended after the fixed ones. strKey, and
        /// nAryWidth when given, must be at least as long as strAryCaption, or indexing fails and
        /// the exception is rethrown. Example: with 1 fixed column and captions {"A","B"}, the data
        /// columns land at indexes 1 and 2.
        /// </summary>
        public static void SetGrid(SSMFlexGrid grid, string[] strAryCaption, string[] strKey, int[] nAryWidth, int nFixedColCnt, int nFixedRowCnt, bool bNew)
        {
            try
            {
                grid.Cols.Count = nFixedColCnt;
                grid.Cols.Fixed = nFixedColCnt;
                grid.Rows.Count = nFixedRowCnt;
                grid.Rows.Fixed = nFixedRowCnt;

                for (int i = 0; i < strAryCaption.Length; i++)
                {
                    grid.Cols.Add();
                    // Offset by nFixedColCnt because the fixed columns keep indexes 0 to
                    // nFixedColCnt-1 and Cols.Add appends at the end.
                    grid.Cols[i + nFixedColCnt].Caption = strAryCaption[i];
                    grid.Cols[i + nFixedColCnt].Name = strKey[i];
                    grid.Cols[i + nFixedColCnt].TextAlign = TextAlignEnum.CenterCenter;
                    if (nAryWidth != null) grid.Cols[i + nFixedColCnt].Width = nAryWidth[i];
                }

                grid.Styles.Fixed.TextAlign = TextAlignEnum.CenterCenter;
                grid.AllowEditing = false;
                grid.Styles.EmptyArea.BackColor = Color.FromArgb(255, 255, 255);
                grid.Font = new Font("맑은 고딕", (float)16, System.Drawing.FontStyle.Regular);

                // When widths are given, any column added later without an explicit width
                // starts at 0 and stays invisible.
                if (nAryWidth != null) grid.Cols.DefaultSize = 0;
                // DefaultSize covers rows added later; the caption row already exists, so its
                // height is set on its own below.
                grid.Rows.DefaultSize = 40;
                // Row 0 is the caption row. With a fixed row count of 0 there is no row to size.
                if (nFixedRowCnt > 0) grid.Rows[0].Height = 40;

                grid.SelectionMode = SelectionModeEnum.Row;
                grid.ScrollBars = ScrollBars.Vertical;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Same layout as the seven-argument SetGrid, but applied to the SSMGrid held in
        /// grid.ssmGrid instead of to grid itself. It also writes each caption into the last fixed
        /// row, so with several fixed rows the captions sit in the bottom one, directly above the
        /// data.
        /// </summary>
        public static void SetGrid2(SSMFlexGrid grid, string[] strAryCaption, string[] strKey, int[] nAryWidth, int nFixedColCnt, int nFixedRowCnt, bool bNew)
        {
            try
            {
                SSMGrid grd = grid.ssmGrid;
                grd.Cols.Count = nFixedColCnt;
                grd.Cols.Fixed = nFixedColCnt;
                grd.Rows.Count = nFixedRowCnt;
                grd.Rows.Fixed = nFixedRowCnt;

                for (int i = 0; i < strAryCaption.Length; i++)
                {
                    grd.Cols.Add();
                    // Skipped when there are no fixed rows, since the row index nFixedRowCnt-1
                    // would then be -1.
                    if (nFixedRowCnt > 0) grd[nFixedRowCnt-1, i + nFixedColCnt] = strAryCaption[i];
                    grd.Cols[i + nFixedColCnt].Caption = strAryCaption[i];
                    grd.Cols[i + nFixedColCnt].Name = strKey[i];
                    grd.Cols[i + nFixedColCnt].TextAlign = TextAlignEnum.CenterCenter;
                    if (nAryWidth != null) grd.Cols[i + nFixedColCnt].Width = nAryWidth[i];
                }

                grd.Styles.Fixed.TextAlign = TextAlignEnum.CenterCenter;
                grd.AllowEditing = false;
                grd.Styles.EmptyArea.BackColor = Color.FromArgb(255, 255, 255);
                grd.Font = new Font("맑은 고딕", (float)16, System.Drawing.FontStyle.Regular);

                if (nAryWidth != null) grd.Cols.DefaultSize = 0;
                grd.Rows.DefaultSize = 40;
                if (nFixedRowCnt > 0) grd.Rows[0].Height = 40;

                grd.SelectionMode = SelectionModeEnum.Row;
                grd.ScrollBars = ScrollBars.Vertical;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        /// <summary>
        /// Same as the seven-argument SetGrid except that Cols.DefaultSize is left unchanged, so
        /// columns added later keep the grid's default width rather than 0.
        /// </summary>
        public static void SetGrid(SSMFlexGrid grid, string[] strAryCaption, string[] strKey, int[] nAryWidth, int nFixedColCnt, int nFixedRowCnt)
        {
            try
            {
                grid.Cols.Count = nFixedColCnt;
                grid.Rows.Count = nFixedRowCnt;

                grid.Cols.Fixed = nFixedColCnt;
                grid.Rows.Fixed = nFixedRowCnt;
                                
                for (int i = 0; i < strAryCaption.Length; i++)
                {
                    grid.Cols.Add();
                    grid.Cols[i + nFixedColCnt].Caption = strAryCaption[i];
                    grid.Cols[i + nFixedColCnt].Name = strKey[i];
                    grid.Cols[i + nFixedColCnt].TextAlign = TextAlignEnum.CenterCenter;
                    if (nAryWidth != null) grid.Cols[i + nFixedColCnt].Width = nAryWidth[i];
                }

                grid.Styles.Fixed.TextAlign = TextAlignEnum.CenterCenter;
                grid.AllowEditing = false;
                grid.Styles.EmptyArea.BackColor = Color.FromArgb(255, 255, 255);
                grid.Font = new Font("맑은 고딕", (float)16, System.Drawing.FontStyle.Regular);
                
                grid.Rows.DefaultSize = 40;
                if (nFixedRowCnt > 0) grid.Rows[0].Height = 40;
                
                grid.SelectionMode = SelectionModeEnum.Row;
                grid.ScrollBars = ScrollBars.Vertical;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        //using dataset binding
        public static void SetGridBinding(SSMFlexGrid grid, string[] strAryCaption, string[] strKey, int[] nAryWidth)
        {
            // Assumes the columns already exist, as after binding a data source; only the first
            // strAryCaption.Length data columns, counted from Cols.Fixed, get a caption, name,
            // alignment and width. Every data column past those is narrowed to width 0 so it stays
            // out of view. Example: 1 fixed column, 5 columns in total, 2 captions: columns 1 and
            // 2 are named and columns 3 and 4 get width 0.
            try
            {
                for (int i = 0; i < strAryCaption.Length; i++)
                {
                    grid.Cols[i + grid.Cols.Fixed].Caption = strAryCaption[i];
                    grid.Cols[i + grid.Cols.Fixed].Name = strKey[i];
                    grid.Cols[i + grid.Cols.Fixed].TextAlign = TextAlignEnum.CenterCenter;
                    if (nAryWidth != null) grid.Cols[i + grid.Cols.Fixed].Width = nAryWidth[i];
                }

                if (strAryCaption.Length < grid.Cols.Count)
                {
                    for (int i = strAryCaption.Length + grid.Cols.Fixed; i < grid.Cols.Count; i++)
                    {
                        grid.Cols[i].Width = 0;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Sets the DataType of each listed column and, for numeric types, a display format: int
        /// gets "#,0" (1234567 shows as 1,234,567) and float or double get "#,##0.00" (1234.5 shows
        /// as 1,234.50). Other types get only a DataType and keep their format. A null list does
        /// nothing.
        /// </summary>
        public static void SetGridDataType(WinControl.SSMFlexGrid grd, string[] strAryColNm, Type type)
        {
            if (strAryColNm == null) return;

            foreach (string sColNm in strAryColNm)
            {
                grd.Cols[sColNm].DataType = type;

                if (type == typeof(int) || type == typeof(int))
                {
                    grd.Cols[sColNm].Format = "#,0";
                }
                else if (type == typeof(float) ||
                    type == typeof(Double) || type == typeof(double))
                {
                    grd.Cols[sColNm].Format = "#,##0.00";
                }
            }
        }

        public static void SetGridTextAlign(WinControl.SSMFlexGrid grd, string[] strAryColNm, TextAlignEnum euType)
        {
            if (strAryColNm == null)
                return;

            foreach (string sColNm in strAryColNm)
            {
                grd.Cols[sColNm].TextAlign = euType;
            }
        }

        /// <summary>
        /// Makes the listed columns editable or not according to bChek, and every other column,
        /// fixed ones included, not editable. Grid-level editing is switched on when bChek is true
        /// but is not switched off here, so with false the listed columns lose editing through
        /// their own column setting.
        /// </summary>
        public static void SetGridColEdit(WinControl.SSMFlexGrid grd, string[] strAryColNm, bool bChek)
        {
            if (strAryColNm == null)
                return;

            if (bChek)
            {
                grd.AllowEditing = true;
            }

            for (int i = 0; i < grd.Cols.Count; i++)
            {
                bool bCheck = false;
                foreach (string sColNm in strAryColNm)
                {
                    // A column matched by any listed name keeps the bChek setting and is skipped
                    // by the reset below.
                    if (grd.Cols[i].Name.Equals(sColNm))
                    {
                        grd.Cols[sColNm].AllowEditing = bChek;
                        bCheck = true;
                    }
                }

                if (!bCheck)
                {
                    grd.Cols[i].AllowEditing = false;
                }
            }

        }

        /// <summary>
        /// Removes all non-fixed rows in one RemoveRange call, keeping the fixed header rows;
        /// returns early when there are no data rows.
        /// </summary>
        public static void SetGridClear(SSMFlexGrid grd)
        {
            if (grd.Rows.Count == grd.Rows.Fixed)
                return;

            grd.Rows.RemoveRange(grd.Rows.Fixed, (grd.Rows.Count - grd.Rows.Fixed));
        }


        /// <summary>
        /// Scrolls so that nRow becomes the first visible scrollable row. The first scrollable row
        /// has index Fixed + Frozen; the pixel distance from its top to nRow's top is passed,
        /// negated, as the vertical scroll position. Example: 1 fixed row, no frozen rows, every
        /// row 40 high, nRow 5: Rows[5].Top - Rows[1].Top = 160, giving Point(0, -160). nRow must
        /// be a valid row index.
        /// </summary>
        public static void SetGridScrollPosition(SSMFlexGrid grd, int nRow)
        {
            int nLineNo = grd.Rows.Fixed + grd.Rows.Frozen;
            int nPos = grd.Rows[nRow].Top - grd.Rows[nLineNo].Top;
            grd.ScrollPosition = new System.Drawing.Point(0, -nPos);
        }

        /// <summary>
        /// Hides each named column through Visible, unlike the width-0 approach used by SetGrid and
        /// SetGridBinding.
        /// </summary>
        public static void SetGridHidden(WinControl.SSMFlexGrid grd, string[] strAryColNm)
        {
            if (strAryColNm == null)
                return;

            foreach (string sColNm in strAryColNm)
            {
                grd.Cols[sColNm].Visible = false;
            }
        }


        /// <summary>
        /// Visits every column, fixed ones included: columns named in strAryColNm get the fixed
        /// width nNotAuto, and all others are auto-sized to their content, with nSpace passed to
        /// AutoSizeCol. A null list auto-sizes every column.
        /// </summary>
        public static void SetGridAutoSize(SSMFlexGrid grd, string[] strAryColNm, int nSpace, int nNotAuto)
        {
            foreach (Column col in grd.Cols)
            {
                bool bColCheck = false;

                if (strAryColNm != null)
                {
                    foreach (string sColNm in strAryColNm)
                    {
                        if (col.Name.Equals(sColNm))
                        {
                            bColCheck = true;
                        }
                    }
                }

                if (!bColCheck)
                {
                    grd.AutoSizeCol(col.Index, nSpace);
                }
                else
                {
                    grd.Cols[col.Index].Width = nNotAuto;
                }
            }
        }


        /*해당 항목을 조회하여 dataTable 형태로 생성*/
        public static string GetGrdDataTable(WinControl.SSMFlexGrid grd, string[] strAryColNm)
        {
            // Marks that the header of column names has been closed, so names are collected only
            // while the first data row is read.
            bool bCheck = false;
            string sKeyValue = string.Empty;     //그리드 key table data
            string sRowValue = string.Empty;    //그리드 row table data
            string sTableValue = string.Empty;  //그리드 table data

            try
            {
                if (grd != null)
                {
                    if (grd.Rows.Count > 0)
                    {

                        for (int i = grd.Rows.Fixed; i < grd.Rows.Count; i++)
                        {
                            for (int j = grd.Cols.Fixed; j < grd.Cols.Count; j++)
                            {
                                foreach (string sColNm in strAryColNm)
                                {
                                    if (sColNm.Equals(grd.Cols[j].Name))
                                    {
                                        if (!bCheck)
                                        {
                                            if (j == grd.Cols.Fixed)
                                            {
                                                sKeyValue = grd.Cols[j].Name;
                                            }
                                            else
                                            {
                                                sKeyValue += '\u0004' + grd.Cols[j].Name;
                                            }
                                        }

                                        // The last grid column ends the row text without a separator.
                                        if (j == grd.Cols.Count - 1)
                                        {
                                            sRowValue += Convert.ToString(grd.GetData(i, j));
                                        }
                                        else
                                        {
                                            sRowValue += Convert.ToString(grd.GetData(i, j)) + '\u0004';
                                        }
                                    }
                                }
                            }

                            sRowValue += '\u0006';
                            if (bCheck == false)
                            {
                                sKeyValue += '\u0006';
                                bCheck = true;
                            }
                        }
                    }
                    else
                    {
                        // With no rows at all, only the column names are collected.
                        for (int j = grd.Cols.Fixed; j < grd.Cols.Count; j++)
                        {
                            foreach (string sColNm in strAryColNm)
                            {
                                if (sColNm.Equals(grd.Cols[j].Name))
                                {
                                    if(j == grd.Cols.Fixed)
                                        sKeyValue = grd.Cols[j].Name;
                                    else
                                        sKeyValue += '\u0004' + grd.Cols[j].Name;
                                }
                            }
                        }
                    }
                }

                sTableValue = sKeyValue + sRowValue;
                sTableValue = sTableValue.Substring(0, sTableValue.Length - 1);

                return sTableValue;
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// Writes strTitle into every cell of the given range and allows merging only in fixed
        /// cells, with row 0 allowed to merge, so equal neighbouring cells in that fixed row show
        /// as one title. Word wrap is turned on in the Normal style so that long titles can break
        /// over lines.
        /// </summary>
        public static void SetGrdMerge(WinControl.SSMFlexGrid grd, int nRow1, int nCol1, int nRow2, int nCol2, string strTitle)
        {
            grd.Styles.Normal.WordWrap = true;
            grd.AllowMerging = AllowMergingEnum.FixedOnly;
            grd.Rows[0].AllowMerging = true;

            CellRange cr = grd.GetCellRange(nRow1, nCol1, nRow2, nCol2);
            cr.Data = strTitle;
            
        }
        /// <summary>
        /// Same calculation and result as SetGridScrollPosition.
        /// </summary>
        public static void SetScrollPosition(WinControl.SSMFlexGrid grd, int nRow)
        {
            int nLineNo = grd.Rows.Fixed + grd.Rows.Frozen;
            int nPos = grd.Rows[nRow].Top - grd.Rows[nLineNo].Top;
            grd.ScrollPosition = new System.Drawing.Point(0, -nPos);
        }
    }
}
