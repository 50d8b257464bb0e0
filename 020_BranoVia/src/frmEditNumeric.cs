/*
 * Borderless 380×480 dialog that shows a TEditNumeric keypad over a WindowsForm frame. Caption and
 * Value pass straight through to the frame and the keypad. When shown with ShowDialog, it closes
 * with OK when the keypad raises EditValue, or with Cancel when the frame raises CloseClick.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BranoVia
{
    /// <summary>
    /// 숫자 입력 창 (TEditNumeric 키패드). Enter 면 OK, 닫기면 Cancel 로 닫힙니다.
    /// </summary>
    public class frmEditNumeric : Form
    {
        WindowsForm m_Frame = new WindowsForm();
        TEditNumeric m_Pad = new TEditNumeric();

        public frmEditNumeric()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            ClientSize = new Size(380, 480);

            m_Frame.Dock = DockStyle.Fill;
            m_Frame.Caption = "숫자 입력";
            m_Frame.CloseClick += delegate { DialogResult = DialogResult.Cancel; };
            m_Pad.SetBounds(10, 60, 360, 410);
            m_Pad.EditValue += delegate { DialogResult = DialogResult.OK; };

            // The keypad is added before the frame so it sits on top of the z-order and is drawn
            // over the frame, which fills the whole client area.
            Controls.Add(m_Pad);
            Controls.Add(m_Frame);
        }

        public string Caption { get { return m_Frame.Caption; } set { m_Frame.Caption = value; } }
        public string Value { get { return m_Pad.Value; } set { m_Pad.Value = value; } }
    }
}
