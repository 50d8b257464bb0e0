/*
 * Paints the fixed 50-pixel title bar of a main screen and turns clicks on its keys into events.
 * The bar holds a menu key, the caption, the process name and optional help and close keys. The
 * key rectangles are computed properties, so painting and hit testing use the same positions as
 * the control is resized.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BranoVia
{
    /// <summary>
    /// 주 화면 틀: 위쪽 제목줄(50)에 메뉴 단추, Caption, ProcessName, 도움말(?)/닫기(X) 단추.
    /// 단추를 누르면 MenuClick / HelpClick / CloseClick 을 냅니다. 화면은 그 아래(위치 5, 55)에 놓입니다.
    /// </summary>
    [System.ComponentModel.DefaultEvent("MenuClick")]
    public class WindowsFormMain : UserControl
    {
        const int TitleHeight = 50;
        string s_Caption = "";
        string s_ProcessName = "";
        bool s_CloseVisible = true;
        bool s_HelpVisible = true;
        Color s_TitleColor = Color.FromArgb(0, 51, 102);

        public event EventHandler CloseClick;
        public event EventHandler MenuClick;
        public event EventHandler HelpClick;

        public WindowsFormMain()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.FromArgb(224, 238, 246);
            ForeColor = Color.White;
            Font = new Font("맑은 고딕", 16F, FontStyle.Bold);
        }

        public string Caption { get { return s_Caption; } set { s_Caption = value ?? ""; Invalidate(); } }
        public string ProcessName { get { return s_ProcessName; } set { s_ProcessName = value ?? ""; Invalidate(); } }
        public bool CloseVisible { get { return s_CloseVisible; } set { s_CloseVisible = value; Invalidate(); } }
        public bool HelpVisible { get { return s_HelpVisible; } set { s_HelpVisible = value; Invalidate(); } }

        /// <summary>
        /// The menu key is fixed at the left, while close and help are measured from the right edge
        /// so they follow the width.
        /// </summary>
        Rectangle MenuRect { get { return new Rectangle(5, 5, 70, 40); } }
        Rectangle CloseRect { get { return new Rectangle(Width - 45, 5, 40, 40); } }
        /// <summary>
        /// Help sits left of close, or takes the corner when close is hidden. A width of 800 puts
        /// close at 755 and help at 710, or help alone at 755.
        /// </summary>
        Rectangle HelpRect { get { return new Rectangle(Width - (s_CloseVisible ? 90 : 45), 5, 40, 40); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            using (SolidBrush b = new SolidBrush(s_TitleColor))
                g.FillRectangle(b, 0, 0, Width, TitleHeight);
            DrawKey(g, MenuRect, "메뉴");
            if (s_HelpVisible)
                DrawKey(g, HelpRect, "?");
            if (s_CloseVisible)
                DrawKey(g, CloseRect, "X");
            // The caption runs from x 85, just right of the menu key, to half the width. The
            // process name is centred over the middle half.
            TBaseControl.DrawText(g, s_Caption, Font, ForeColor, new Rectangle(85, 0, Width / 2 - 85, TitleHeight), ContentAlignment.MiddleLeft);
            TBaseControl.DrawText(g, s_ProcessName, Font, ForeColor, new Rectangle(Width / 4, 0, Width / 2, TitleHeight), ContentAlignment.MiddleCenter);
        }

        void DrawKey(Graphics g, Rectangle r, string pText)
        {
            // A 2-pixel outline in the text colour, with the label centred inside.
            using (Pen p = new Pen(ForeColor, 2))
                g.DrawRectangle(p, r);
            TBaseControl.DrawText(g, pText, Font, ForeColor, r, ContentAlignment.MiddleCenter);
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Keys are checked in the order menu, help, close, and only one event fires per click.
            // Hidden keys don't respond.
            if (MenuRect.Contains(e.Location) && MenuClick != null)
                MenuClick(this, EventArgs.Empty);
            else if (s_HelpVisible && HelpRect.Contains(e.Location) && HelpClick != null)
                HelpClick(this, EventArgs.Empty);
            else if (s_CloseVisible && CloseRect.Contains(e.Location) && CloseClick != null)
                CloseClick(this, EventArgs.Empty);
        }
    }
}
