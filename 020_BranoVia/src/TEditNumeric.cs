/*
 * Edits a numeric string on a touch keypad. The value lives in s_Value together with a cursor
 * position and a selection length, and the read-only text box only mirrors it. Key_Click applies
 * each key at the clamped cursor, normalises the result and stores value, cursor and selection
 * back before ShowValue redraws the selection. Tapping the text box copies its selection into the
 * cursor fields, so keys edit where the user touched.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BranoVia
{
    /// <summary>
    /// 숫자 키패드: 값 표시 칸(SimpleViewType 이면 숨김) 과 0-9 . - ← C Enter 키.
    /// 커서(CursorLocation, CursorSelectionLength) 자리에 입력하며, 값을 새로 넣으면 전체가 선택되어 첫 키가 값을 바꿉니다.
    /// EnterKeyShow 이면 Enter 키에서, 아니면 키마다 EditValue 를 냅니다.
    /// </summary>
    [System.ComponentModel.DefaultEvent("EditValue")]
    public class TEditNumeric : UserControl
    {
        /// <summary>
        /// Keys are ordered in rows of four. Index 11 is "Enter", which EnterKeyShow and OnLayout
        /// both rely on. The 15 keys leave the last cell of the fourth row empty for Enter's double
        /// height.
        /// </summary>
        static readonly string[] s_Keys = { "7", "8", "9", "←", "4", "5", "6", "C", "1", "2", "3", "Enter", "0", ".", "-" };
        TextBox m_View = new TextBox();
        TButton[] m_Btn = new TButton[s_Keys.Length];
        string s_Value = "0";
        int s_Cursor = 0;
        /// <summary>
        /// Starts at 1 so the initial "0" is fully selected.
        /// </summary>
        int s_SelLength = 1;
        bool s_EnterShow = true;
        bool s_Simple = false;

        public event EventHandler EditValue;

        public TEditNumeric()
        {
            SuspendLayout();
            DoubleBuffered = true;
            Font keyFont = new Font("맑은 고딕", 20F, FontStyle.Bold);
            m_View.ReadOnly = true;
            m_View.BackColor = Color.White;
            m_View.TextAlign = HorizontalAlignment.Right;
            m_View.MouseUp += delegate
            {
                s_Cursor = m_View.SelectionStart;
                s_SelLength = m_View.SelectionLength;
            };
            Controls.Add(m_View);
            for (int i = 0; i < s_Keys.Length; i++)
            {
                m_Btn[i] = new TButton();
                m_Btn[i].Tag = s_Keys[i];
                m_Btn[i].Caption = s_Keys[i];
                m_Btn[i].Font = keyFont;
                m_Btn[i].BackColor = SystemColors.Control;
                // 빨리 두 번 누른 두 번째 키는 더블클릭으로 오므로 둘 다 키 입력입니다.
                m_Btn[i].ButtonClick += Key_Click;
                m_Btn[i].ButtonDoubleClick += Key_Click;
                Controls.Add(m_Btn[i]);
            }
            Font = keyFont;
            ShowValue();
            ResumeLayout(false);
        }

        public string Value
        {
            get { return s_Value; }
            // Null becomes empty. The whole new value is selected so the first key replaces it:
            // value "123" followed by key "4" gives "4".
            set { s_Value = value ?? ""; s_Cursor = 0; s_SelLength = s_Value.Length; ShowValue(); }
        }

        public int CursorLocation { get { return s_Cursor; } set { s_Cursor = value; ShowValue(); } }
        public int CursorSelectionLength { get { return s_SelLength; } set { s_SelLength = value; ShowValue(); } }
        public bool EnterKeyShow { get { return s_EnterShow; } set { s_EnterShow = value; m_Btn[11].Visible = value; } }
        public bool SimpleViewType { get { return s_Simple; } set { s_Simple = value; m_View.Visible = !value; PerformLayout(); } }

        void ShowValue()
        {
            m_View.Text = s_Value;
            // The public properties can put the cursor and selection past the text, so both are
            // clamped before selecting. For example, cursor 5 on "12" selects nothing at the end.
            int c = Math.Max(0, Math.Min(s_Cursor, s_Value.Length));
            m_View.Select(c, Math.Max(0, Math.Min(s_SelLength, s_Value.Length - c)));
        }

        void Key_Click(object sender, EventArgs e)
        {
            string key = (string)((Control)sender).Tag;
            // Enter only raises EditValue and leaves the value and cursor as they are.
            if (key == "Enter")
            {
                if (EditValue != null)
                    EditValue(this, EventArgs.Empty);
                return;
            }
            string v = s_Value;
            int c = Math.Max(0, Math.Min(s_Cursor, v.Length));
            int n = Math.Max(0, Math.Min(s_SelLength, v.Length - c));
            switch (key)
            {
                case "C":
                    v = "";
                    c = 0;
                    n = 0;
                    break;
                case "←":
                    // With a selection, the back key deletes it. Otherwise it deletes the
                    // character before the cursor and moves the cursor back one place.
                    if (n > 0)
                        v = v.Remove(c, n);
                    else if (c > 0)
                        v = v.Remove(--c, 1);
                    n = 0;
                    break;
                case "-":
                    // Toggles a leading minus and puts the cursor at the end, so "12" becomes
                    // "-12" and "-12" becomes "12".
                    v = v.StartsWith("-") ? v.Substring(1) : "-" + v;
                    c = v.Length;
                    n = 0;
                    break;
                default:
                    // A second decimal point is dropped, unless the selection being replaced holds
                    // the existing one.
                    if (key == "." && v.Remove(c, n).Contains("."))
                        return;
                    v = v.Remove(c, n).Insert(c, key);
                    c += key.Length;
                    n = 0;
                    // 앞자리 "0" 은 뗍니다: 칸을 눌러 "0" 뒤에 커서를 두고 1, 2, 0 을 쳐도 "0120" 이 아닌 쓸 값 "120".
                    if (v.Length > 1 && v[0] == '0' && char.IsDigit(v[1])) { v = v.Substring(1); c = Math.Max(0, c - 1); }
                    break;
            }
            // 빈 값은 "0" 으로 두고 전체 선택 (다음 키가 바꿉니다).
            if (v == "" || v == "-")
            {
                // For example, the back key on "-5" leaves "-", which also resets to a fully
                // selected "0".
                v = "0";
                c = 0;
                n = 1;
            }
            s_Value = v;
            s_Cursor = c;
            s_SelLength = n;
            ShowValue();
            // When Enter is shown, EditValue waits for Enter; otherwise every edit raises it.
            if (!s_EnterShow && EditValue != null)
                EditValue(this, EventArgs.Empty);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int top = 0;
            if (!s_Simple)
            {
                m_View.SetBounds(2, 2, Width - 4, m_View.Height);
                top = m_View.Bottom + 4;
            }
            // Four equal columns and four rows fill the space below the display. Enter, at row 2
            // column 3, gets double height and fills the empty cell below it.
            int w = Width / 4;
            int h = (Height - top) / 4;
            for (int i = 0; i < m_Btn.Length; i++)
            {
                int col = i % 4;
                int row = i / 4;
                if (i == 11)
                    m_Btn[i].SetBounds(col * w, top + row * h, w, h * 2);
                else
                    m_Btn[i].SetBounds(col * w, top + row * h, w, h);
            }
        }
    }
}
