/*
 * A two-state button that flips its bool on each click and paints a coloured panel with the ON or
 * OFF caption. ValueChar maps the state to configurable characters, "Y" and "N" by default.
 * Selected only adds a blue frame and doesn't change the value.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BranoVia
{
    /// <summary>
    /// 켜짐/꺼짐 토글 단추입니다. 누르면 Value 를 뒤집은 뒤 ButtonClick 을 냅니다.
    /// </summary>
    [System.ComponentModel.DefaultEvent("ButtonClick")]
    public class TToggleButton : TBaseControl
    {
        bool s_Value = false;
        bool s_Selected = false;
        string s_CaptionOn = "ON";
        string s_CaptionOff = "OFF";
        string s_CharOn = "Y";
        string s_CharOff = "N";
        Color s_ColorOn = Color.Lime;
        Color s_ColorOff = Color.Red;
        ContentAlignment s_TextAlign = ContentAlignment.MiddleCenter;

        public event EventHandler ButtonClick;

        public bool Value { get { return s_Value; } set { s_Value = value; Invalidate(); } }
        /// <summary>
        /// The setter compares against the on character ignoring case, so "y" turns the button on
        /// and anything else, null included, turns it off.
        /// </summary>
        public string ValueChar { get { return s_Value ? s_CharOn : s_CharOff; } set { Value = string.Equals(value, s_CharOn, StringComparison.OrdinalIgnoreCase); } }
        /// <summary>
        /// Changing these characters doesn't change Value; only how ValueChar reads and parses
        /// follows them.
        /// </summary>
        public string ValueChar_SetSelectedChar { get { return s_CharOn; } set { s_CharOn = value; } }
        public string ValueChar_SetUnSelectedChar { get { return s_CharOff; } set { s_CharOff = value; } }
        public string CaptionON { get { return s_CaptionOn; } set { s_CaptionOn = value; Invalidate(); } }
        public string CaptionOFF { get { return s_CaptionOff; } set { s_CaptionOff = value; Invalidate(); } }
        public Color BorderBackColorOn { get { return s_ColorOn; } set { s_ColorOn = value; Invalidate(); } }
        public Color BorderBackColorOff { get { return s_ColorOff; } set { s_ColorOff = value; Invalidate(); } }
        public bool Selected { get { return s_Selected; } set { s_Selected = value; Invalidate(); } }
        public ContentAlignment TextAlign { get { return s_TextAlign; } set { s_TextAlign = value; Invalidate(); } }

        protected override void OnClick(EventArgs e)
        {
            // The value is flipped before base.OnClick, so both Click and ButtonClick handlers see
            // the new value.
            Value = !s_Value;
            base.OnClick(e);
            if (ButtonClick != null)
                ButtonClick(this, e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The panel is inset 3 pixels, with width and height reduced by 7. A 100 by 40 control
            // gives a 93 by 33 panel at (3, 3).
            Rectangle r = new Rectangle(3, 3, Width - 7, Height - 7);
            using (SolidBrush b = new SolidBrush(s_Value ? s_ColorOn : s_ColorOff))
                e.Graphics.FillRectangle(b, r);
            // The 3-pixel blue frame is drawn over the panel's edge.
            if (s_Selected)
                using (Pen p = new Pen(Color.Blue, 3))
                    e.Graphics.DrawRectangle(p, r);
            DrawText(e.Graphics, s_Value ? s_CaptionOn : s_CaptionOff, Font, ForeColor, r, s_TextAlign);
        }
    }
}
