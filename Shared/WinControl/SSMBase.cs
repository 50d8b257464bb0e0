/*
 * Base for the SSM touch controls: a double-buffered, user-painted UserControl with optional 1 px
 * gray borders per side. Derived OnPaint overrides draw their content and then call base.OnPaint,
 * so the borders are drawn last. DrawText turns a ContentAlignment into StringFormat settings.
 * Popup hosts a given control in one reused drop-down shown just below the control.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WinControl
{
    // SSM 컨트롤 공통: 테두리, 글자크기, 캡션 그리기, 팝업
    public class SSMBase : UserControl
    {
        bool bTop, bBottom, bLeft, bRight;
        string szCaption = "";

        public SSMBase()
        {
            // ResizeRedraw repaints the whole control after a resize, and the double buffer keeps
            // owner drawing from flickering.
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            Font = new Font("맑은 고딕", 12f);
        }

        public bool BorderTop { get { return bTop; } set { bTop = value; Invalidate(); } }
        public bool BorderBottom { get { return bBottom; } set { bBottom = value; Invalidate(); } }
        public bool BorderLeft { get { return bLeft; } set { bLeft = value; Invalidate(); } }
        public bool BorderRight { get { return bRight; } set { bRight = value; Invalidate(); } }
        /// <summary>
        /// Font is immutable, so FontSize and FontStyle build a new Font that keeps the other two
        /// attributes.
        /// </summary>
        public float FontSize { get { return Font.Size; } set { Font = new Font(Font.FontFamily, value, Font.Style); } }
        public FontStyle FontStyle { get { return Font.Style; } set { Font = new Font(Font.FontFamily, Font.Size, value); } }
        public Color FontColor { get { return ForeColor; } set { ForeColor = value; } }
        /// <summary>
        /// Null is stored as "" so that drawing code never gets a null caption.
        /// </summary>
        public string Caption { get { return szCaption; } set { szCaption = value ?? ""; Invalidate(); } }

        // 글자 + 테두리 그리기
        protected void DrawText(Graphics g, string text, Rectangle rc, ContentAlignment align)
        {
            int v = (int)align;
            using (Brush b = new SolidBrush(ForeColor))
            using (StringFormat sf = new StringFormat())
            {
                // The ContentAlignment bit layout puts Left values in 0x111 and Center values in
                // 0x222; e.g. MiddleLeft (0x10) gives Near horizontally and, being ≥ 0x10 and <
                // 0x100, Center vertically.
                sf.Alignment = (v & 0x111) != 0 ? StringAlignment.Near : (v & 0x222) != 0 ? StringAlignment.Center : StringAlignment.Far;
                sf.LineAlignment = v < 0x10 ? StringAlignment.Near : v < 0x100 ? StringAlignment.Center : StringAlignment.Far;
                g.DrawString(text, Font, b, rc, sf);
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (Pen p = new Pen(Color.FromArgb(150, 150, 150)))
            {
                // Lines use Width-1 and Height-1 so that they fall inside the client area.
                if (bTop) e.Graphics.DrawLine(p, 0, 0, Width - 1, 0);
                if (bBottom) e.Graphics.DrawLine(p, 0, Height - 1, Width - 1, Height - 1);
                if (bLeft) e.Graphics.DrawLine(p, 0, 0, 0, Height - 1);
                if (bRight) e.Graphics.DrawLine(p, Width - 1, 0, Width - 1, Height - 1);
            }
        }

        // 컨트롤 아래에 선택 목록(콤보, 달력)을 띄운다. 팝업 창은 하나를 다시 쓴다
        ToolStripDropDown ddPopup;
        protected ToolStripDropDown Popup(Control content)
        {
            if (ddPopup == null) ddPopup = new ToolStripDropDown { Padding = Padding.Empty };
            // The previous host item is removed and disposed so that the drop-down shows only the
            // new content.
            if (ddPopup.Items.Count > 0) { ToolStripItem old = ddPopup.Items[0]; ddPopup.Items.Clear(); old.Dispose(); }
            ToolStripControlHost host = new ToolStripControlHost(content);
            host.Margin = host.Padding = Padding.Empty;
            host.AutoSize = false;
            host.Size = content.Size;
            ddPopup.Items.Add(host);
            // Shown at (0, Height) relative to this control, i.e. directly under it.
            ddPopup.Show(this, 0, Height);
            return ddPopup;
        }

        protected override void Dispose(bool disposing)
        {
            // The shared drop-down is disposed together with the control.
            if (disposing && ddPopup != null) ddPopup.Dispose();
            base.Dispose(disposing);
        }
    }
}
