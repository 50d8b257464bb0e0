/*
 * Busy indicator panel: a white, fully bordered SSMBase that draws eight dots in a circle at its
 * left end, highlighting one dot that moves on every 120 ms tick, with Caption drawn to the right.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WinControl
{
    // 처리중 표시 패널: 보이는 동안 점이 돈다
    public class CALDAVIOLoading : SSMBase
    {
        readonly Timer tmr = new Timer { Interval = 120 };
        /// <summary>
        /// Index 0..7 of the highlighted dot, wrapped by % 8.
        /// </summary>
        int nStep;

        public CALDAVIOLoading()
        {
            BackColor = Color.White;
            BorderTop = BorderBottom = BorderLeft = BorderRight = true;
            tmr.Tick += (s, e) => { nStep = (nStep + 1) % 8; Invalidate(); };
        }

        /// <summary>
        /// The timer runs only while the panel is visible, so a hidden panel is not repainted.
        /// </summary>
        protected override void OnVisibleChanged(EventArgs e) { tmr.Enabled = Visible; base.OnVisibleChanged(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            // The dots sit in a Height×Height square; e.g. Height 40 gives radius 10, centre
            // (20,20), dot size 4, and Height 80 gives 20, (40,40), 8.
            int r = Height / 4, cx = Height / 2, cy = Height / 2, d = Math.Max(4, Height / 10);
            for (int i = 0; i < 8; i++)
            {
                double a = i * Math.PI / 4;
                // The current dot is fully opaque (alpha 255); the others use alpha 70.
                using (Brush b = new SolidBrush(Color.FromArgb(i == nStep ? 255 : 70, 30, 90, 190)))
                    e.Graphics.FillEllipse(b, cx + (int)(r * Math.Cos(a)) - d / 2, cy + (int)(r * Math.Sin(a)) - d / 2, d, d);
            }
            // Text starts at x = Height, just right of the dot square.
            DrawText(e.Graphics, Caption, new Rectangle(Height, 0, Width - Height - 4, Height), ContentAlignment.MiddleLeft);
            base.OnPaint(e);
        }

        protected override void Dispose(bool disposing) { if (disposing) tmr.Dispose(); base.Dispose(disposing); }
    }

    public class SSMLoading : CALDAVIOLoading { }
}
