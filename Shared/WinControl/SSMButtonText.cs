using System.Drawing;
using System.Windows.Forms;

namespace WinControl
{
    // 글자 버튼: 누르는 동안 어둡게 표시, MouseDown 으로 동작
    public class SSMButtonText : SSMBase
    {
        bool bPressed;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            bPressed = true;
            Refresh();
            base.OnMouseDown(e);
            if (MouseButtons == MouseButtons.None) { bPressed = false; Invalidate(); }   // 처리 중 모달 창이 떠서 MouseUp 을 못 받은 경우
        }
        protected override void OnMouseUp(MouseEventArgs e) { bPressed = false; Invalidate(); base.OnMouseUp(e); }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (bPressed) using (Brush b = new SolidBrush(Color.FromArgb(70, Color.Black))) e.Graphics.FillRectangle(b, ClientRectangle);
            DrawText(e.Graphics, Caption, ClientRectangle, ContentAlignment.MiddleCenter);
            base.OnPaint(e);
        }
    }
}
