/*
 * Draws a check box with a caption and toggles it on click, exposing one state as a bool, a short
 * and a string. Every setter goes through Checked. It repaints and raises CheckedChange only when
 * the state really changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BranoVia
{
    /// <summary>
    /// 터치로 켜고 끄는 체크 상자입니다. Value 는 1/0, ValueChar 는 ValueChar_Check/ValueChar_unCheck 입니다.
    /// </summary>
    [System.ComponentModel.DefaultEvent("CheckedChange")]
    public class TCheckBox : TBaseControl
    {
        bool s_Checked = false;
        string s_Text = "";
        string s_CharCheck = "Y";
        string s_CharUnCheck = "N";
        ContentAlignment s_TextAlign = ContentAlignment.MiddleLeft;

        public event EventHandler CheckedChange;

        public string Caption { get { return s_Text; } set { s_Text = value ?? ""; Invalidate(); } }
        public ContentAlignment TextAlign { get { return s_TextAlign; } set { s_TextAlign = value; Invalidate(); } }
        public string ValueChar_Check { get { return s_CharCheck; } set { s_CharCheck = value; } }
        public string ValueChar_unCheck { get { return s_CharUnCheck; } set { s_CharUnCheck = value; } }

        public bool Checked
        {
            get { return s_Checked; }
            set
            {
                // Assigning the same state returns here, so there is no repaint and no event.
                if (s_Checked == value)
                    return;
                s_Checked = value;
                Invalidate();
                if (CheckedChange != null)
                    CheckedChange(this, EventArgs.Empty);
            }
        }

        public short Value { get { return (short)(s_Checked ? 1 : 0); } set { Checked = value != 0; } }
        /// <summary>
        /// Setting ValueChar checks only on an exact, case-sensitive match with ValueChar_Check.
        /// Any other text unchecks, including ValueChar_unCheck.
        /// </summary>
        public string ValueChar { get { return s_Checked ? s_CharCheck : s_CharUnCheck; } set { Checked = value == s_CharCheck; } }

        protected override void OnClick(EventArgs e)
        {
            // The state flips before the base call, so Click handlers see the new value.
            Checked = !s_Checked;
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // The box side is Height - 8, held between 8 and 24: Height 40 gives 24, Height 20
            // gives 12 and Height 12 gives 8.
            int b = Math.Max(8, Math.Min(Height - 8, 24));
            Rectangle box = new Rectangle(4, (Height - b) / 2, b, b);
            e.Graphics.FillRectangle(Brushes.White, box);
            e.Graphics.DrawRectangle(Pens.DimGray, box);
            if (s_Checked)
                using (Pen p = new Pen(Color.Black, 3))
                    e.Graphics.DrawLines(p, new Point[] { new Point(box.X + b / 5, box.Y + b / 2), new Point(box.X + b * 2 / 5, box.Bottom - b / 5), new Point(box.Right - b / 5, box.Y + b / 5) });
            // The caption is laid out in the area to the right of the box, using the same
            // alignment mapping as the base class.
            DrawText(e.Graphics, s_Text, Font, ForeColor, new Rectangle(box.Right + 4, 0, Width - box.Right - 6, Height), s_TextAlign);
        }
    }
}
