using System.Drawing;
using System.Windows.Forms;

namespace WinControl
{
    // 테두리 있는 표 형식 라벨
    public class SSMLabelTable : SSMBase
    {
        ContentAlignment align = ContentAlignment.MiddleCenter;

        public ContentAlignment TextAlign { get { return align; } set { align = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            DrawText(e.Graphics, Caption, new Rectangle(4, 1, Width - 8, Height - 2), align);
            base.OnPaint(e);
        }
    }
}
