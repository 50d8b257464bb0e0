/*
 * Lays out two TDateTime pickers side by side with a fixed 24-pixel "~" label between them, so one
 * control edits a start date and an end date. Caption, alignment and font are pushed to both
 * pickers, while each value property reaches only its own picker.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BranoVia
{
    /// <summary>
    /// 기간 (시작 ~ 끝) 칸: TDateTime 두 개입니다.
    /// </summary>
    public class TDateTerm : TBaseControl
    {
        TDateTime m_From = new TDateTime();
        TDateTime m_To = new TDateTime();
        Label m_Mid = new Label();

        public TDateTerm()
        {
            m_Mid.Text = "~";
            m_Mid.TextAlign = ContentAlignment.MiddleCenter;
            Controls.AddRange(new Control[] { m_From, m_Mid, m_To });
        }

        /// <summary>
        /// The getter reads only the start picker, but the setter writes both, so both date windows
        /// show the same title.
        /// </summary>
        public string Caption { get { return m_From.Caption; } set { m_From.Caption = value; m_To.Caption = value; } }
        public ContentAlignment TextAlign { get { return m_From.TextAlign; } set { m_From.TextAlign = value; m_To.TextAlign = value; } }
        public string ValueFrom { get { return m_From.Value; } set { m_From.Value = value; } }
        public string ValueTo { get { return m_To.Value; } set { m_To.Value = value; } }
        public DateTime ValueFrom_Datetime { get { return m_From.Value_Datetime; } set { m_From.Value_Datetime = value; } }
        public DateTime ValueTo_Datetime { get { return m_To.Value_Datetime; } set { m_To.Value_Datetime = value; } }

        /// <summary>
        /// Sets only the start picker; SetValueTo_Today sets the end picker.
        /// </summary>
        public void SetValue_Today()
        {
            m_From.Value_Datetime = DateTime.Today;
        }

        public void SetValueTo_Today()
        {
            m_To.Value_Datetime = DateTime.Today;
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            m_From.Font = m_To.Font = Font;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            // For a Width of 224, w is 100: the start picker takes 0–100, the "~" label 100–124
            // and the end picker 124–224. Below 24 pixels both pickers collapse to zero width.
            int w = Math.Max(0, (Width - 24) / 2);
            m_From.SetBounds(0, 0, w, Height);
            m_Mid.SetBounds(w, 0, 24, Height);
            m_To.SetBounds(w + 24, 0, Math.Max(0, Width - w - 24), Height);
        }
    }
}
