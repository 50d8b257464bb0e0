using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace WinControl
{
    // 가상 키보드: 포커스를 가져가지 않고, 폼에서 포커스 가진 입력상자에 글자를 넣는다
    public class SSMVirtualKeyBoard : Control
    {
        static readonly string[][] Keys = {
            "1 2 3 4 5 6 7 8 9 0 - ←".Split(' '),
            "Q W E R T Y U I O P".Split(' '),
            "A S D F G H J K L Enter".Split(' '),
            "Z X C V B N M . / Clear".Split(' '),
            new[] { "Space", "닫기" } };
        string szPressed;
        bool bCloseBtn = true;

        public SSMVirtualKeyBoard()
        {
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            BackColor = Color.FromArgb(70, 80, 95);
            Font = new Font("맑은 고딕", 16f, FontStyle.Bold);
        }

        public bool CloseBtnVisible { get { return bCloseBtn; } set { bCloseBtn = value; Invalidate(); } }

        string[] Row(int r) { return (r == 4 && !bCloseBtn) ? new[] { "Space" } : Keys[r]; }
        Rectangle KeyRect(int r, int i, int n) { return new Rectangle(i * Width / n + 3, r * Height / Keys.Length + 3, Width / n - 6, Height / Keys.Length - 6); }

        protected override void OnPaint(PaintEventArgs e)
        {
            using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                for (int r = 0; r < Keys.Length; r++)
                {
                    string[] row = Row(r);
                    for (int i = 0; i < row.Length; i++)
                    {
                        Rectangle rc = KeyRect(r, i, row.Length);
                        e.Graphics.FillRectangle(row[i] == szPressed ? Brushes.LightSkyBlue : Brushes.WhiteSmoke, rc);
                        e.Graphics.DrawString(row[i], Font, Brushes.Black, rc, sf);
                    }
                }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int r = e.Y * Keys.Length / Height;
            if (r < 0 || r >= Keys.Length) return;
            string[] row = Row(r);
            int i = e.X * row.Length / Width;
            if (i < 0 || i >= row.Length) return;
            szPressed = row[i];
            Invalidate();
            if (szPressed == "닫기") { Visible = false; return; }

            // 폼 → 컨테이너 → ... 안쪽 끝의 포커스 컨트롤
            Control c = FindForm();
            while (c is ContainerControl && ((ContainerControl)c).ActiveControl != null) c = ((ContainerControl)c).ActiveControl;
            TextBoxBase tb = c as TextBoxBase;
            if (tb == null || tb.ReadOnly) return;
            switch (szPressed)
            {
                case "←":
                    if (tb.SelectionLength == 0 && tb.SelectionStart > 0) tb.Select(tb.SelectionStart - 1, 1);
                    tb.SelectedText = "";
                    break;
                case "Clear": tb.Clear(); break;
                case "Space": tb.SelectedText = " "; break;
                case "Enter":   // 실제 Enter 키처럼 KeyDown 을 올린다
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(tb, new object[] { new KeyEventArgs(System.Windows.Forms.Keys.Enter) });
                    break;
                default: tb.SelectedText = szPressed; break;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e) { szPressed = null; Invalidate(); base.OnMouseUp(e); }
    }
}
