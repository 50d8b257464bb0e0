/*
 * Check box that flips Checked on every mouse down and raises CheckedChanged only when the value
 * really changes; it draws a box with a tick and Label beside it. Col and Row are plain stored
 * values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WinControl
{
    // 체크박스: 누를 때마다 Checked 가 바뀐다
    public class SSMCheckBox : SSMBase
    {
        bool bChecked;
        string szLabel = "";

        public event EventHandler CheckedChanged;

        public int Col { get; set; }
        public int Row { get; set; }
        public string Label { get { return szLabel; } set { szLabel = value ?? ""; Invalidate(); } }
        public bool Checked
        {
            get { return bChecked; }
            set
            {
                // Assigning the current value returns early, with no repaint and no event.
                if (bChecked == value) return;
                bChecked = value;
                Invalidate();
                if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The base handler runs first, so MouseDown subscribers still see the old Checked value.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); Checked = !Checked; }

        protected override void OnPaint(PaintEventArgs e)
        {
            int d = Height - 8;
            e.Graphics.FillRectangle(Brushes.White, 4, 4, d, d);
            using (Pen p = new Pen(ForeColor, 2))
            {
                e.Graphics.DrawRectangle(p, 4, 4, d, d);
                // Tick points are fractions of the box side; e.g. d = 20 gives (8,14), (12,20),
                // (20,8).
                if (bChecked) e.Graphics.DrawLines(p, new[] { new Point(4 + d / 5, 4 + d / 2), new Point(4 + d * 2 / 5, 4 + d * 4 / 5), new Point(4 + d * 4 / 5, 4 + d / 5) });
            }
            // Draws Label rather than Caption.
            DrawText(e.Graphics, szLabel, new Rectangle(Height + 2, 0, Width - Height - 2, Height), ContentAlignment.MiddleLeft);
            base.OnPaint(e);
        }
    }
}
