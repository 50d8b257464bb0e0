/*
 * Paints a popup frame: a border of BorderWidth and, optionally, a title bar in the border colour
 * holding an icon, the caption and a close X. Painting and click testing share CloseRect, so the
 * drawn X and the clickable area are the same square. Clicks there raise CloseClick only while
 * both the title and the close button are visible.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BranoVia
{
    /// <summary>
    /// 팝업 창 틀: BorderColor 테두리(BorderWidth), 제목줄(아이콘, Caption, 닫기 X). X 를 누르면 CloseClick.
    /// </summary>
    [System.ComponentModel.DefaultEvent("CloseClick")]
    public class WindowsForm : UserControl
    {
        Color s_BorderColor = Color.DarkOrange;
        int s_BorderWidth = 5;
        string s_Caption = "";
        bool s_CloseVisible = true;
        bool s_TitleVisible = true;
        int s_TitleHeight = 50;
        Image s_TitleIcon = null;
        ContentAlignment s_TextAlign = ContentAlignment.MiddleLeft;

        public event EventHandler CloseClick;

        public WindowsForm()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            Font = new Font("맑은 고딕", 20F, FontStyle.Bold);
            ForeColor = Color.White;
        }

        public Color BorderColor { get { return s_BorderColor; } set { s_BorderColor = value; Invalidate(); } }
        public int BorderWidth { get { return s_BorderWidth; } set { s_BorderWidth = value; Invalidate(); } }
        public string Caption { get { return s_Caption; } set { s_Caption = value ?? ""; Invalidate(); } }
        public bool Close_Visible { get { return s_CloseVisible; } set { s_CloseVisible = value; Invalidate(); } }
        public bool Title_Visible { get { return s_TitleVisible; } set { s_TitleVisible = value; Invalidate(); } }
        public int Title_Height { get { return s_TitleHeight; } set { s_TitleHeight = value; Invalidate(); } }
        public Image Title_Icon { get { return s_TitleIcon; } set { s_TitleIcon = value; Invalidate(); } }
        public ContentAlignment TextAlign { get { return s_TextAlign; } set { s_TextAlign = value; Invalidate(); } }

        Rectangle CloseRect
        {
            // A square as tall as the title bar, placed against the right border. A width of 320,
            // title 50 and border 5 gives x from 265 to 315.
            get { return new Rectangle(Width - s_TitleHeight - s_BorderWidth, 0, s_TitleHeight, s_TitleHeight); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            // The pen is centred on the rectangle's line, so offsetting by half the pen width
            // keeps the whole stroke inside the control. A width of 5 draws at 2.5 with a size of
            // Width minus 5.
            if (s_BorderWidth > 0)
                using (Pen p = new Pen(s_BorderColor, s_BorderWidth))
                    g.DrawRectangle(p, s_BorderWidth / 2f, s_BorderWidth / 2f, Width - s_BorderWidth, Height - s_BorderWidth);
            if (!s_TitleVisible)
                return;
            using (SolidBrush b = new SolidBrush(s_BorderColor))
                g.FillRectangle(b, 0, 0, Width, s_TitleHeight);
            int x = s_BorderWidth + 5;
            if (s_TitleIcon != null)
            {
                // The icon is a square 10 pixels smaller than the title bar, 5 pixels from the
                // top. The caption starts 5 pixels after it: a 50-pixel bar gives a 40-pixel icon
                // and a 45-pixel shift.
                g.DrawImage(s_TitleIcon, x, 5, s_TitleHeight - 10, s_TitleHeight - 10);
                x += s_TitleHeight - 5;
            }
            // The caption stops at the close square, or at the right border when the X is hidden.
            // Its width is clamped to zero on narrow controls.
            int right = s_CloseVisible ? CloseRect.Left : Width - s_BorderWidth;
            TBaseControl.DrawText(g, s_Caption, Font, ForeColor, new Rectangle(x, 0, Math.Max(0, right - x), s_TitleHeight), s_TextAlign);
            if (s_CloseVisible)
            {
                Rectangle r = CloseRect;
                // Shrinks the square by a quarter of the title height on each side. A height of 50
                // takes 12 pixels per side and leaves a 26-pixel square for the X.
                r.Inflate(-s_TitleHeight / 4, -s_TitleHeight / 4);
                using (Pen p = new Pen(ForeColor, 4))
                {
                    g.DrawLine(p, r.Left, r.Top, r.Right, r.Bottom);
                    g.DrawLine(p, r.Left, r.Bottom, r.Right, r.Top);
                }
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Nothing fires while the title is hidden, even though CloseRect still covers the same
            // place.
            if (s_TitleVisible && s_CloseVisible && CloseRect.Contains(e.Location) && CloseClick != null)
                CloseClick(this, EventArgs.Empty);
        }
    }
}
