using System;
using System.Drawing;
using System.Windows.Forms;

namespace WinControl
{
    // 날짜 선택: 누르면 달력을 띄우고 고른 날짜를 "yyyy-MM-dd" 로 보여준다
    public class SSMDatePicker : SSMBase
    {
        public event EventHandler onSelectedDate;

        public SSMDatePicker()
        {
            BackColor = Color.White;
            BorderTop = BorderBottom = BorderLeft = BorderRight = true;
            Caption = DateTime.Now.ToString("yyyy-MM-dd");
        }

        public string SelectedDate { get { return Caption; } set { Caption = value; } }
        public override string Text { get { return Caption; } set { Caption = value; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            DrawText(e.Graphics, Caption, ClientRectangle, ContentAlignment.MiddleCenter);
            base.OnPaint(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            DateTime dt;
            Calendar cal = new Calendar(DateTime.TryParse(Caption, out dt) ? dt : DateTime.Today, new Font(Font.FontFamily, 14f));
            ToolStripDropDown dd = Popup(cal);
            cal.Picked += (s, ev) =>
            {
                Caption = cal.Value.ToString("yyyy-MM-dd");
                dd.Close();
                if (onSelectedDate != null) onSelectedDate(this, EventArgs.Empty);
            };
        }

        // 달력 (위쪽 ◀ ▶ 로 달 이동, 날짜를 누르면 선택)
        class Calendar : Control
        {
            const int W = 44, H = 40;
            DateTime dtMonth;
            public DateTime Value { get; private set; }
            public event EventHandler Picked;

            public Calendar(DateTime value, Font font)
            {
                Value = value.Date;
                dtMonth = new DateTime(value.Year, value.Month, 1);
                Font = font;
                Size = new Size(7 * W, 8 * H);
                BackColor = Color.White;
                DoubleBuffered = true;
            }

            DateTime First { get { return dtMonth.AddDays(-(int)dtMonth.DayOfWeek); } }

            protected override void OnPaint(PaintEventArgs e)
            {
                Graphics g = e.Graphics;
                using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                using (Brush bHead = new SolidBrush(Color.FromArgb(30, 90, 190)))
                {
                    g.FillRectangle(bHead, 0, 0, Width, H);
                    g.DrawString("◀", Font, Brushes.White, new Rectangle(0, 0, W, H), sf);
                    g.DrawString(dtMonth.ToString("yyyy-MM"), Font, Brushes.White, new Rectangle(0, 0, Width, H), sf);
                    g.DrawString("▶", Font, Brushes.White, new Rectangle(Width - W, 0, W, H), sf);
                    for (int i = 0; i < 7; i++) g.DrawString("일월화수목금토".Substring(i, 1), Font, i == 0 ? Brushes.Red : Brushes.Black, new Rectangle(i * W, H, W, H), sf);
                    for (int i = 0; i < 42; i++)
                    {
                        DateTime d = First.AddDays(i);
                        Rectangle rc = new Rectangle(i % 7 * W, (2 + i / 7) * H, W, H);
                        if (d == Value) g.FillRectangle(Brushes.LightSkyBlue, rc);
                        g.DrawString(d.Day.ToString(), Font, d.Month != dtMonth.Month ? Brushes.Silver : i % 7 == 0 ? Brushes.Red : Brushes.Black, rc, sf);
                    }
                }
            }

            protected override void OnMouseDown(MouseEventArgs e)
            {
                if (e.Y < H)
                {
                    if (e.X < W) dtMonth = dtMonth.AddMonths(-1);
                    else if (e.X >= Width - W) dtMonth = dtMonth.AddMonths(1);
                    Invalidate();
                }
                else if (e.Y >= 2 * H)
                {
                    Value = First.AddDays((e.Y / H - 2) * 7 + e.X / W);
                    if (Picked != null) Picked(this, EventArgs.Empty);
                }
            }
        }
    }
}
