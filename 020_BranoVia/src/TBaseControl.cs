/*
 * Provides the shared base for touch controls: borders drawn per side in OnPaint, font size and
 * style that can be set on their own, and a text helper that maps ContentAlignment to
 * StringFormat. TBoxControl builds on it with a borderless TextBox and an open button laid out on
 * the right. It leaves the button's action to subclasses through OpenClick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BranoVia
{
    /// <summary>
    /// 터치 컨트롤 공통: 변별 테두리, 배경색, 글꼴 크기/스타일.
    /// </summary>
    public class TBaseControl : UserControl
    {
        bool s_BorderBottom = true;
        bool s_BorderTop = true;
        bool s_BorderLeft = true;
        bool s_BorderRight = true;
        Color s_BorderColor = SystemColors.ActiveBorder;

        public TBaseControl()
        {
            // Double buffering avoids flicker. ResizeRedraw repaints on every resize, so the right
            // and bottom borders follow the new size.
            DoubleBuffered = true;
            ResizeRedraw = true;
            Margin = new Padding(0);
            Font = new Font("맑은 고딕", 12F);
        }

        /// <summary>
        /// Each border setter calls Invalidate so the change shows at once.
        /// </summary>
        public bool BorderBottom { get { return s_BorderBottom; } set { s_BorderBottom = value; Invalidate(); } }
        public bool BorderTop { get { return s_BorderTop; } set { s_BorderTop = value; Invalidate(); } }
        public bool BorderLeft { get { return s_BorderLeft; } set { s_BorderLeft = value; Invalidate(); } }
        public bool BorderRight { get { return s_BorderRight; } set { s_BorderRight = value; Invalidate(); } }
        public Color BorderColor { get { return s_BorderColor; } set { s_BorderColor = value; Invalidate(); } }

        // 배경색(BackColor)의 다른 이름입니다.
        public Color BorderBackColor { get { return BackColor; } set { BackColor = value; } }

        public float FontSize
        {
            get { return Font.Size; }
            // A Font can't be changed in place, so a new one is built that keeps the family and
            // style. FontStyle below does the same with family and size.
            set { Font = new Font(Font.FontFamily, value, Font.Style); }
        }

        public FontStyle FontStyle
        {
            get { return Font.Style; }
            set { Font = new Font(Font.FontFamily, Font.Size, value); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen p = new Pen(s_BorderColor))
            {
                // Lines run to Width - 1 and Height - 1 because those are the last visible pixel
                // coordinates.
                if (s_BorderTop) e.Graphics.DrawLine(p, 0, 0, Width - 1, 0);
                if (s_BorderBottom) e.Graphics.DrawLine(p, 0, Height - 1, Width - 1, Height - 1);
                if (s_BorderLeft) e.Graphics.DrawLine(p, 0, 0, 0, Height - 1);
                if (s_BorderRight) e.Graphics.DrawLine(p, Width - 1, 0, Width - 1, Height - 1);
            }
        }

        /// <summary>
        /// ContentAlignment 위치에 글자를 그립니다 (TopLeft=1 .. BottomRight=1024 의 비트 위치로 가로/세로 정렬).
        /// </summary>
        internal static void DrawText(Graphics g, string pStr, Font pFont, Color pColor, Rectangle pRect, ContentAlignment pAlign)
        {
            // ContentAlignment values are powers of two with gaps at 8 and 128. The bit index
            // therefore splits into a column (bit % 4) and a row (bit / 4), matching
            // StringAlignment Near, Center and Far. MiddleCenter is 32, bit 5, giving Center and
            // Center. BottomRight is 1024, bit 10, giving Far and Far.
            int bit = (int)Math.Round(Math.Log((int)pAlign, 2));
            using (StringFormat sf = new StringFormat())
            using (SolidBrush b = new SolidBrush(pColor))
            {
                sf.Alignment = (StringAlignment)(bit % 4);
                sf.LineAlignment = (StringAlignment)(bit / 4);
                g.DrawString(pStr, pFont, b, pRect, sf);
            }
        }
    }

    /// <summary>
    /// 글상자 + 오른쪽 열기 단추로 된 컨트롤(TCombo, TOpenCombo)의 공통 부분입니다.
    /// </summary>
    public class TBoxControl : TBaseControl
    {
        protected TextBox m_Text = new TextBox();
        protected Label m_Open = new Label();

        public TBoxControl()
        {
            BackColor = SystemColors.Window;
            m_Text.BorderStyle = BorderStyle.None;
            m_Open.Text = "▼";
            m_Open.TextAlign = ContentAlignment.MiddleCenter;
            m_Open.BackColor = SystemColors.ControlLight;
            // The button click goes to the virtual OpenClick, which does nothing in this class.
            m_Open.Click += delegate { OpenClick(); };
            Controls.Add(m_Text);
            Controls.Add(m_Open);
        }

        // 열기 단추를 눌렀을 때의 동작입니다.
        protected virtual void OpenClick()
        {
        }

        public char PasswordChar { get { return m_Text.PasswordChar; } set { m_Text.PasswordChar = value; } }
        public string SelectedText { get { return m_Text.SelectedText; } set { m_Text.SelectedText = value; } }
        public int SelectionLength { get { return m_Text.SelectionLength; } set { m_Text.SelectionLength = value; } }
        public int SelectionStart { get { return m_Text.SelectionStart; } set { m_Text.SelectionStart = value; } }
        public HorizontalAlignment TextAlign { get { return m_Text.TextAlign; } set { m_Text.TextAlign = value; } }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            // Keeps the borderless text box's background the same as the control's.
            m_Text.BackColor = BackColor;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // Example: Width 200 and Height 30 give a 30-wide slot. The button sits at x 170 and
            // spans 29 by 28 inside the border. The text box starts at x 4 with width 162, centred
            // vertically. The button is never wider than 40, and the text width never drops below
            // 0.
            int bw = Math.Min(Height, 40);
            m_Open.SetBounds(Width - bw, 1, bw - 1, Height - 2);
            m_Text.SetBounds(4, (Height - m_Text.Height) / 2, Math.Max(0, Width - bw - 8), m_Text.Height);
        }
    }
}
