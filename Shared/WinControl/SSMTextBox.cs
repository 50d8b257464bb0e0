using System.Drawing;
using System.Windows.Forms;

namespace WinControl
{
    // 테두리 있는 입력상자 (안쪽 TextBox 의 키/마우스 이벤트를 그대로 올린다)
    public class SSMTextBox : SSMBase
    {
        public enum Scrollbars { None, Horizontal, Vertical, Both }

        readonly TextBox tb = new TextBox { BorderStyle = BorderStyle.None };

        public SSMTextBox()
        {
            BackColor = Color.White;
            Controls.Add(tb);
            tb.KeyDown += (s, e) => OnKeyDown(e);
            tb.KeyPress += (s, e) => OnKeyPress(e);
            tb.MouseDown += (s, e) => OnMouseDown(e);
        }

        public string text { get { return tb.Text; } set { tb.Text = value; } }
        public bool MultiLine { get { return tb.Multiline; } set { tb.Multiline = value; PerformLayout(); } }
        public bool ReadOnly { get { return tb.ReadOnly; } set { tb.ReadOnly = value; } }
        public bool WordWrap { get { return tb.WordWrap; } set { tb.WordWrap = value; } }
        public HorizontalAlignment TextAlign { get { return tb.TextAlign; } set { tb.TextAlign = value; } }
        public Scrollbars Scrollbar { get { return (Scrollbars)tb.ScrollBars; } set { tb.ScrollBars = (ScrollBars)value; } }

        public new bool Focus() { return tb.Focus(); }

        protected override void OnBackColorChanged(System.EventArgs e) { tb.BackColor = BackColor; base.OnBackColorChanged(e); }
        protected override void OnForeColorChanged(System.EventArgs e) { tb.ForeColor = ForeColor; base.OnForeColorChanged(e); }
        protected override void OnMouseDown(MouseEventArgs e) { tb.Focus(); base.OnMouseDown(e); }

        protected override void OnLayout(LayoutEventArgs e)
        {
            int h = tb.Multiline ? Height - 6 : tb.PreferredHeight;
            tb.SetBounds(4, (Height - h) / 2, Width - 8, h);
            base.OnLayout(e);
        }
    }

    public class SSMTextBox1 : SSMTextBox { }
}
