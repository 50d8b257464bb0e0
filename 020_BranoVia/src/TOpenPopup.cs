/*
 * Adds a name label between the text box and the open button of TOpenCombo. ValueName is stored in
 * that label, so Clear and callers change what is shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BranoVia
{
    /// <summary>
    /// TOpenCombo 에 이름 칸(ValueName)을 더한 것입니다. 열기 단추는 OpenPopup 을 냅니다.
    /// </summary>
    [System.ComponentModel.DefaultEvent("OpenPopup")]
    public class TOpenPopup : TOpenCombo
    {
        Label m_Name = new Label();
        bool s_NameVisible = true;

        public TOpenPopup()
        {
            m_Name.TextAlign = ContentAlignment.MiddleLeft;
            m_Name.BackColor = SystemColors.Window;
            Controls.Add(m_Name);
        }

        /// <summary>
        /// Keeps the name in the label text instead of the base class field.
        /// </summary>
        public override string ValueName { get { return m_Name.Text; } set { m_Name.Text = value; } }
        public Color BorderNameBackColor { get { return m_Name.BackColor; } set { m_Name.BackColor = value; } }
        public Color TextNameColor { get { return m_Name.ForeColor; } set { m_Name.ForeColor = value; } }

        // 이름 칸 표시 여부 (원래 이름 그대로 Visuble).
        public bool ValueName_Visuble
        {
            get { return s_NameVisible; }
            // Hiding the label also skips the shrink in OnLayout, so the text box keeps its full
            // base width.
            set { s_NameVisible = value; m_Name.Visible = value; PerformLayout(); }
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (!s_NameVisible)
                return;
            // Runs after the base layout and shrinks the text box to two fifths of its width, for
            // example from 200 to 80 pixels. The label fills the space up to the open button, and
            // a divider line is drawn in the 4-pixel gap.
            m_Text.Width = m_Text.Width * 2 / 5;
            m_Name.SetBounds(m_Text.Right + 4, 1, Math.Max(0, m_Open.Left - m_Text.Right - 5), Height - 2);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (s_NameVisible)
                using (Pen p = new Pen(BorderColor))
                    e.Graphics.DrawLine(p, m_Text.Right + 2, 0, m_Text.Right + 2, Height);
        }
    }
}
