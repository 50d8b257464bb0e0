/*
 * Draws one string in a white box with the chosen alignment, storing null as empty. Caption and
 * Value are two names for the same text, and a click is passed on as LabelClick with the original
 * event arguments.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BranoVia
{
    /// <summary>
    /// 글자 표시 칸입니다. Caption 과 Value 는 같은 글자입니다.
    /// </summary>
    [System.ComponentModel.DefaultEvent("LabelClick")]
    public class TLabel : TBaseControl
    {
        string s_Text = "";
        ContentAlignment s_TextAlign = ContentAlignment.MiddleCenter;

        public event EventHandler LabelClick;

        public TLabel()
        {
            BackColor = Color.White;
        }

        public string Caption { get { return s_Text; } set { s_Text = value ?? ""; Invalidate(); } }
        public string Value { get { return s_Text; } set { Caption = value; } }
        public ContentAlignment TextAlign { get { return s_TextAlign; } set { s_TextAlign = value; Invalidate(); } }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            if (LabelClick != null)
                LabelClick(this, e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The text is inset 2 pixels left and right and 1 pixel top and bottom.
            DrawText(e.Graphics, s_Text, Font, ForeColor, new Rectangle(2, 1, Width - 4, Height - 2), s_TextAlign);
        }
    }
}
