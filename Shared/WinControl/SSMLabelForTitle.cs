using System.Drawing;
using System.Windows.Forms;

namespace WinControl
{
    // 화면 제목 라벨 (왼쪽 표시막대 + 굵은 글씨)
    public class SSMLabelForTitle : SSMBase
    {
        // 배경색을 가져올 컨트롤 이름 ("" = 자기 BackColor)
        public string BackColorControlName { get; set; } = "";

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            Control[] src = (BackColorControlName == "" || FindForm() == null) ? new Control[0] : FindForm().Controls.Find(BackColorControlName, true);
            if (src.Length == 0) base.OnPaintBackground(e);
            else using (Brush b = new SolidBrush(src[0].BackColor)) e.Graphics.FillRectangle(b, ClientRectangle);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (Brush b = new SolidBrush(Color.FromArgb(30, 90, 190))) e.Graphics.FillRectangle(b, 0, Height / 4, 6, Height / 2);
            using (Font f = new Font(Font, FontStyle.Bold | Font.Style))
            using (Brush b = new SolidBrush(ForeColor))
            using (StringFormat sf = new StringFormat { LineAlignment = StringAlignment.Center })
                e.Graphics.DrawString(Caption, f, b, new Rectangle(12, 0, Width - 12, Height), sf);
            base.OnPaint(e);
        }
    }
}
