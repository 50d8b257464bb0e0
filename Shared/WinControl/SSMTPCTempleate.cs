using System.Drawing;
using System.Windows.Forms;

namespace WinControl
{
    // 화면 틀: 위쪽 제목줄에 제목 이미지, 메뉴(닫기 왼쪽: 왼쪽 끝은 화면의 제목 글자가 가린다), 닫기(오른쪽)
    public class SSMTPCTempleate : SSMBase
    {
        const int TitleHeight = 50;
        Image imgTitle;

        public event MouseEventHandler Close;
        public event MouseEventHandler MenuOpen;

        public Image TitleImage { get { return imgTitle; } set { imgTitle = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            using (Brush b = new SolidBrush(Color.FromArgb(30, 60, 110))) g.FillRectangle(b, 0, 0, Width, TitleHeight);
            using (Pen p = new Pen(Color.White, 4))
            {
                for (int i = 0; i < 3; i++) g.DrawLine(p, Width - 88, 15 + i * 10, Width - 62, 15 + i * 10);
                g.DrawLine(p, Width - 37, 13, Width - 13, 37);
                g.DrawLine(p, Width - 37, 37, Width - 13, 13);
            }
            if (imgTitle != null) g.DrawImage(imgTitle, 55, 0, imgTitle.Width * TitleHeight / imgTitle.Height, TitleHeight);
            base.OnPaint(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Y >= TitleHeight) return;
            if (e.X >= Width - 2 * TitleHeight && e.X < Width - TitleHeight && MenuOpen != null) MenuOpen(this, e);
            else if (e.X >= Width - TitleHeight && Close != null) Close(this, e);
        }
    }
}
