/*
 * Wraps a text box and an open button from TBoxControl. Typing raises ValueChanged, and Enter
 * raises EnterKeyDown. The open button chooses between a caller's OpenPopup handler, a numeric
 * keypad window and focusing the text box, in that order.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BranoVia
{
    /// <summary>
    /// 입력 칸 + 열기 단추. 열기 단추를 누르면 OpenPopup 처리기가 있으면 그것을, 없으면
    /// DefaultPopup 이 "NUMERIC" 일 때 숫자 키패드(frmEditNumeric)를 띄우고, 그 밖에는 입력 칸에 커서를 둡니다.
    /// </summary>
    [System.ComponentModel.DefaultEvent("EnterKeyDown")]
    public class TOpenCombo : TBoxControl
    {
        string s_Caption = "";
        string s_ValueName = "";
        string s_DefaultPopup = "";

        public event EventHandler EnterKeyDown;
        public event EventHandler ValueChanged;
        public event EventHandler OpenPopup;

        public TOpenCombo()
        {
            m_Open.Text = "…";
            // Fires for every change of the text, including changes made through Value and Clear.
            m_Text.TextChanged += delegate
            {
                if (ValueChanged != null)
                    ValueChanged(this, EventArgs.Empty);
            };
            m_Text.KeyDown += delegate (object s, KeyEventArgs e)
            {
                if (e.KeyCode != Keys.Enter)
                    return;
                // Marks the Enter key as handled so it isn't passed on to the text box as a key
                // press.
                e.SuppressKeyPress = true;
                if (EnterKeyDown != null)
                    EnterKeyDown(this, EventArgs.Empty);
            };
        }

        // 키패드 창의 제목입니다.
        public string Caption { get { return s_Caption; } set { s_Caption = value; } }
        public string DefaultPopup { get { return s_DefaultPopup; } set { s_DefaultPopup = value; } }
        public string Value { get { return m_Text.Text; } set { m_Text.Text = value; } }
        public virtual string ValueName { get { return s_ValueName; } set { s_ValueName = value; } }
        public Color TextColor { get { return m_Text.ForeColor; } set { m_Text.ForeColor = value; } }

        public void Clear()
        {
            Value = "";
            ValueName = "";
        }

        /// <summary>
        /// Declared with new, so a call through a Control reference runs the base Focus instead of
        /// focusing the text box.
        /// </summary>
        public new bool Focus()
        {
            return m_Text.Focus();
        }

        protected override void OpenClick()
        {
            if (!Enabled)
                return;
            // Any OpenPopup subscriber takes over completely, and the keypad and focusing are
            // skipped.
            if (OpenPopup != null)
            {
                OpenPopup(this, EventArgs.Empty);
                return;
            }
            if (s_DefaultPopup == "NUMERIC")
            {
                // 키패드에서 확인하면 Enter 를 친 것과 같이 EnterKeyDown 을 냅니다.
                using (frmEditNumeric f = new frmEditNumeric())
                {
                    f.Caption = s_Caption;
                    f.Value = Value;
                    // Cancel keeps the old text and raises nothing.
                    if (f.ShowDialog(FindForm()) != DialogResult.OK)
                        return;
                    Value = f.Value;
                }
                if (EnterKeyDown != null)
                    EnterKeyDown(this, EventArgs.Empty);
                return;
            }
            // Selecting all lets the next typed text replace the value.
            m_Text.Focus();
            m_Text.SelectAll();
        }
    }
}
