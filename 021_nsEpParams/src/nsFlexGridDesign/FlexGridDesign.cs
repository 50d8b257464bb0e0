/*
 * Rebuilds and styles a C1FlexGrid in place. Each constructor stores the caller's grid, optionally
 * clears its columns and rows, adds columns with captions, names or widths, and then calls
 * SetGridInit to apply one shared look. SetGridInit has to run after the columns are built because
 * it styles and auto-sizes only the fixed columns and rows that exist at that moment. The public
 * GridVieColums overloads can also be called later to add or resize columns and to switch editing
 * on or off. The grid reference in f_FlexGrid is the only state the methods share.
 */
using System;

namespace nsFlexGridDesign
{
    using System.Drawing;

    /// <summary>
    /// <para>FlexGrid Desgin </para>
    /// </summary>
    public class FlexGridDesign 
    {
        /// <summary>
        /// The grid every method works on. Each constructor assigns it before any other step, so
        /// the helpers always act on the grid passed in.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid f_FlexGrid = null;



        /// <summary>
        /// Keeps the grid's existing columns and rows and only applies the standard styling.
        /// </summary>
        public FlexGridDesign(C1.Win.C1FlexGrid.C1FlexGrid grid)
        {
            this.f_FlexGrid = grid;

            this.SetGridInit();
        }

        /// <summary>
        /// Removes every column, fixed ones included, and every row after the first. It then adds
        /// one column for each GridColsName entry and captions it from the GridColsCaption entry at
        /// the same index, so the caption array must be at least as long as the name array.
        /// </summary>
        public FlexGridDesign(C1.Win.C1FlexGrid.C1FlexGrid grid, string[] GridColsName, string[] GridColsCaption)
        {
            this.f_FlexGrid = grid;

            if (grid.Cols.Count > 0)
            {
                grid.Cols.RemoveRange(0, grid.Cols.Count);
            }

            // Row 0 is kept. For example, with 5 rows, RemoveRange(1, 4) leaves only the first
            // row.
            if (grid.Rows.Count - 1 > 0)
            {
                grid.Rows.RemoveRange(1, grid.Rows.Count - 1);
            }

            if (GridColsName.Length > 0)
            {
                for (int i = 0; i < GridColsName.Length; i++)
                {
                    grid.Cols.Add();                    
                    grid.Cols[i].Caption = GridColsCaption[i].ToString();
                }
            }

            this.SetGridInit();
        }

        /// <summary>
        /// Keeps the fixed columns and rows, clears everything after them, and then gives each new
        /// data column header text, a Name and a width.
        /// </summary>
        public FlexGridDesign(C1.Win.C1FlexGrid.C1FlexGrid grid, string[] GridColsName, string[] GridColsCaption, int[] ColsWidth)
        {
            // The fixed counts are read before anything is removed, so every index below is an
            // offset past the fixed area. For example, with 1 fixed column, new column i lands at
            // index i+1.
            int fixedCol = grid.Cols.Fixed;
            int fixedRow = grid.Rows.Fixed;

            try
            {
                this.f_FlexGrid = grid;

                if (grid.Cols.Count > 0)
                {
                    grid.Cols.RemoveRange(fixedCol, grid.Cols.Count - fixedCol);
                }

                if (grid.Rows.Count - 1 > 0)
                {
                    grid.Rows.RemoveRange(fixedRow, grid.Rows.Count - fixedRow);
                }

                if (GridColsName.Length > 0)
                {
                    for (int i = 0; i < GridColsName.Length; i++)
                    {
                        grid.Cols.Add();
						// The caption goes into the bottom fixed row of the new column. For
						// example, with one fixed row and one fixed column, i=2 writes to row 0,
						// column 3.
						grid[fixedRow - 1, i + fixedCol] = GridColsCaption[i].ToString();
                        grid.Cols[i + fixedCol].Name = GridColsName[i].ToString();

                    }
                }
                
                // Widths are applied by position after the fixed columns. ColsWidth must not have
                // more entries than there are columns after the fixed ones, or the indexer throws.
                if (ColsWidth.Length > 0)
                {
                    for (int i = 0; i < ColsWidth.Length; i++)
                    {
                        grid.Cols[i + fixedCol].Width = ColsWidth[i];
                    }
                }
            }
            catch (Exception e)
            {
                // A failure is rethrown as a plain Exception that carries only the original
                // message, and SetGridInit is then skipped.
                throw new Exception(e.Message.ToString());
            }

            this.SetGridInit();
        }

        /// <summary>
        /// Clears cell content and drops all non-fixed columns by setting the count back to
        /// Cols.Fixed. It then appends captioned, sized columns through GridVieColums.
        /// </summary>
        public FlexGridDesign(C1.Win.C1FlexGrid.C1FlexGrid grid, string[] GridCols, int[] GridColsWidth, bool AllowEditing)
        {
            this.f_FlexGrid = grid;

            this.f_FlexGrid.Clear();

            this.f_FlexGrid.Cols.Count = this.f_FlexGrid.Cols.Fixed;

            this.GridVieColums(GridCols, GridColsWidth, AllowEditing);

            this.SetGridInit();
        }

        /// <summary>
        /// Clears the grid but keeps its columns, then resizes them from the width array starting
        /// at column 0.
        /// </summary>
        public FlexGridDesign(C1.Win.C1FlexGrid.C1FlexGrid grid, int[] GridColsWidth, bool AllowEditing)
        {

            this.f_FlexGrid = grid;

            this.f_FlexGrid.Clear();

            this.GridVieColums(GridColsWidth, AllowEditing);

            this.SetGridInit();
            
        }


        /// <summary>
        /// Appends one column per GridCols entry, using the caption and the width at the same
        /// index, so GridColsWidth needs at least as many entries. If an add fails part way, the
        /// columns already added stay on the grid.
        /// </summary>
        public void GridVieColums(string[] GridCols, int[] GridColsWidth, bool AllowEditing)
        {
            this.f_FlexGrid.AllowEditing = AllowEditing;

            try
            {
                for (int i = 0; i < GridCols.Length; i++)
                {
                    C1.Win.C1FlexGrid.Column col = this.f_FlexGrid.Cols.Add();
                    col.Caption = GridCols[i].ToString();
                    col.Width = GridColsWidth[i];
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message.ToString());
            }
        }

        /// <summary>
        /// Sets widths by absolute index starting at column 0, so fixed columns are sized too. For
        /// example, widths {30, 100} set column 0 to 30 and column 1 to 100.
        /// </summary>
        public void GridVieColums(int[] GridColsWidth, bool AllowEditing)
        {
            this.f_FlexGrid.AllowEditing = AllowEditing;
            try
            {
                for (int i = 0; i < GridColsWidth.Length; i++)
                {
                    this.f_FlexGrid.Cols[i].Width = GridColsWidth[i];
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message.ToString());
            }

        }

        /// <summary>
        /// Applies the shared look to f_FlexGrid and returns that same grid instance.
        /// </summary>
        private C1.Win.C1FlexGrid.C1FlexGrid SetGridInit()
        {
            C1.Win.C1FlexGrid.C1FlexGrid grid = this.f_FlexGrid;

            //Fixed Cols Setting
            for (int i = 0; i < grid.Cols.Fixed; i++)
            {
                // Fixed columns show an image beside their text, are centered, and are auto-sized
                // to their current content.
                grid.Cols[i].ImageAndText = true;
                grid.Cols[i].TextAlign= C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
				grid.AutoSizeCol(i);
            }

            //Fixed Rows Setting
            for (int i = 0; i < grid.Rows.Fixed; i++)
            {
                grid.Rows[i].TextAlign = C1.Win.C1FlexGrid.TextAlignEnum.CenterCenter;
            }

            // Replaces the whole grid font with a 14-point bold face. The default row height of 55
            // is set separately below.
            grid.Font = new System.Drawing.Font("굴림체", 14F, System.Drawing.FontStyle.Bold);

            grid.Styles.Normal.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.None;

            // This Default selection mode is overwritten by the Row mode set further down, and the
            // Row mode is the one that takes effect.
            grid.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Default;

            grid.Rows.DefaultSize = 55;

            //Grid Style Setting
            C1.Win.C1FlexGrid.CellStyle GridStyle;

            //Header Style
            GridStyle = grid.Styles[C1.Win.C1FlexGrid.CellStyleEnum.Fixed];
            GridStyle.BackColor = Color.LightSteelBlue;
            GridStyle.ForeColor = Color.Black;

            //Row Selection Style
            grid.SelectionMode = C1.Win.C1FlexGrid.SelectionModeEnum.Row;

            //Normal Style
            GridStyle = grid.Styles[C1.Win.C1FlexGrid.CellStyleEnum.Normal];
            GridStyle.BackColor = Color.White;
            GridStyle.ForeColor = Color.Black;
			// Normal cells get flat dark gray borders, which override the None border style set a
			// few steps earlier on the same Normal style.
			GridStyle.Border.Style = C1.Win.C1FlexGrid.BorderStyleEnum.Flat;
			GridStyle.Border.Color = Color.DarkGray;


            //Highlight Style
            GridStyle = grid.Styles[C1.Win.C1FlexGrid.CellStyleEnum.Highlight];
            // Highlight and Focus both use blue with white text, so the selected row and the
            // focused cell look the same.
            GridStyle.BackColor = Color.Blue;
            GridStyle.ForeColor = Color.White;

            //Focus Style
            GridStyle = grid.Styles[C1.Win.C1FlexGrid.CellStyleEnum.Focus];
            GridStyle.BackColor = Color.Blue;
            GridStyle.ForeColor = Color.White;

            //Frozen Style
            GridStyle = grid.Styles[C1.Win.C1FlexGrid.CellStyleEnum.Frozen];
            GridStyle.BackColor = Color.White;

            return grid;

        }


    }
}
