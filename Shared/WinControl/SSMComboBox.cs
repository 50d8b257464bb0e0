/*
 * Touch combo whose items are the rows of a DataTable given as DataSource; any other source counts
 * as zero items. The selection is kept as a row index, and Caption mirrors that row's display
 * text, which OnPaint draws beside a down arrow. A mouse down opens a ListBox through
 * SSMBase.Popup, and clicking an entry sets SelectedIndex, which updates Caption and raises
 * SelectedValueChanged.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace WinControl
{
    // 터치 콤보: DataTable 의 행이 항목, 누르면 선택 목록을 띄운다
    public class SSMComboBox : SSMBase
    {
        public enum DataModeEnum { Normal, NormalMode, Array, DataTable, DataSource, BindingMode }

        object oSource;
        int nSelected = -1;

        public event EventHandler SelectedValueChanged;

        public DataModeEnum DataMode { get; set; }
        public string DataMember { get; set; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        public int ItemLength { get; set; }
        public int VisibleCols { get; set; }
        public int VisibleRows { get; set; }   // 목록에 보일 줄 수 (0 = 8줄)

        public SSMComboBox() { BackColor = Color.White; }

        /// <summary>
        /// A new source resets the selection to -1, which raises SelectedValueChanged if a row was
        /// selected.
        /// </summary>
        public object DataSource { get { return oSource; } set { oSource = value; SelectedIndex = -1; Invalidate(); } }

        public int SelectedIndex
        {
            get { return nSelected; }
            set
            {
                // An out-of-range index becomes -1; e.g. 5 on a 3-row table clears the selection.
                if (value < 0 || value >= getItemLenth()) value = -1;
                // Reassigning the same index neither refreshes Caption nor raises the event.
                if (value == nSelected) return;
                nSelected = value;
                Caption = value < 0 ? "" : ItemText(value);
                if (SelectedValueChanged != null) SelectedValueChanged(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// The setter selects the first row whose display text equals the value, or clears the
        /// selection when none does.
        /// </summary>
        public string SelectedText { get { return nSelected < 0 ? "" : ItemText(nSelected); } set { SelectedIndex = Find(DisplayMember, value); } }
        public object SelectedValue { get { return nSelected < 0 ? null : Cell(nSelected, ValueMember); } set { SelectedIndex = Find(ValueMember, value); } }

        /// <summary>
        /// Only a DataTable is counted; null or any other object gives 0.
        /// </summary>
        public int getItemLenth() { DataTable dt = oSource as DataTable; return dt == null ? 0 : dt.Rows.Count; }
        public void setSelectedIndex(int index) { SelectedIndex = index; }
        public int getSelectedItemIndex() { return nSelected; }
        public object getSelectedItemValue() { return SelectedValue ?? ""; }

        object Cell(int row, string col)
        {
            DataRow dr = ((DataTable)oSource).Rows[row];
            // A deleted row yields null, which Convert.ToString shows as empty text.
            if (dr.RowState == DataRowState.Deleted) return null;
            // With no column name set, the first column is used.
            return string.IsNullOrEmpty(col) ? dr[0] : dr[col];
        }
        string ItemText(int row) { return Convert.ToString(Cell(row, DisplayMember)); }
        int Find(string col, object value)
        {
            for (int i = 0; i < getItemLenth(); i++)
                if (Convert.ToString(Cell(i, col)) == Convert.ToString(value)) return i;
            return -1;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The arrow area is two thirds of Height; e.g. Height 30 gives w = 20, and the text
            // gets Width - 26.
            int w = Height * 2 / 3;
            DrawText(e.Graphics, Caption, new Rectangle(4, 0, Width - w - 6, Height), ContentAlignment.MiddleLeft);
            int x = Width - w / 2 - 4, y = Height / 2;
            using (Brush b = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
                e.Graphics.FillPolygon(b, new[] { new Point(x - w / 4, y - w / 8), new Point(x + w / 4, y - w / 8), new Point(x, y + w / 6) });
            base.OnPaint(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int n = getItemLenth();
            // No popup opens when there are no items.
            if (n == 0) return;
            ListBox lb = new ListBox { Font = Font, IntegralHeight = false, BackColor = Color.White, BorderStyle = BorderStyle.FixedSingle };
            for (int i = 0; i < n; i++) lb.Items.Add(ItemText(i));
            // The list is tall enough for min(n, VisibleRows, or 8 when 0) rows plus 4 px; e.g. 20
            // items with VisibleRows 0 show 8 rows.
            lb.Size = new Size(Width, lb.ItemHeight * Math.Min(n, VisibleRows > 0 ? VisibleRows : 8) + 4);
            lb.SelectedIndex = nSelected;
            ToolStripDropDown dd = Popup(lb);
            // A click that leaves no entry selected closes the popup without changing the
            // selection.
            lb.MouseClick += (s, ev) => { if (lb.SelectedIndex >= 0) SelectedIndex = lb.SelectedIndex; dd.Close(); };
        }
    }
}
