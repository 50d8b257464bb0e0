/*
 * Draws a radio circle sized to the control height, with a filled inner dot when Checked and the
 * Caption beside it; clicking does not change Checked, so screen code must set it.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WinControl
{
    // 라디오 버튼: 선택 상태는 화면 코드가 Checked 로 정한다 (MouseDown 에서 판단)
    public class CALDAVIORadioButton : SSMBase
    {
        bool bChecked;

        /// <summary>
        /// The setter only repaints: it raises no event and does not clear other radio buttons.
        /// </summary>
        public bool Checked { get { return bChecked; } set { bChecked = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            // E.g. Height 30 gives a 22 px circle at (4,4) and an 11 px dot offset 9 px from the
            // left and top edges.
            int d = Height - 8;
            using (Pen p = new Pen(ForeColor, 2)) e.Graphics.DrawEllipse(p, 4, 4, d, d);
            if (bChecked) using (Brush b = new SolidBrush(Color.FromArgb(30, 90, 190))) e.Graphics.FillEllipse(b, 4 + d / 4, 4 + d / 4, d / 2, d / 2);
            DrawText(e.Graphics, Caption, new Rectangle(Height + 2, 0, Width - Height - 2, Height), ContentAlignment.MiddleLeft);
            base.OnPaint(e);
        }
    }

    public class SSMRadioButton : CALDAVIORadioButton { }
}
