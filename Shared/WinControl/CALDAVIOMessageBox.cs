/*
 * Shows text in a modal frmMessage and returns the button chosen; SSMMessageBox adds nothing, so
 * either class name gives the same dialog.
 */
using System.ComponentModel;
using System.Windows.Forms;
using BELNEZAManage;

namespace WinControl
{
    // 메세지 박스: 실제 창은 BELNEZAManage.frmMessage
    public class CALDAVIOMessageBox : Component
    {
        public enum MessageType { Error, Information, YesNo }

        // timeOut 초 뒤 자동으로 닫힘 (0 = 닫을 때까지)
        public DialogResult Show(MessageType type, string message, string title, int timeOut = 0)
        {
            // The enum is cast by its numeric value, so its order must line up with
            // MessageBoxType.
            using (frmMessage frm = new frmMessage { Title = title, Message = message, Type = (MessageBoxType)type, Time = timeOut })
                return frm.ShowDialog();
        }
    }

    public class SSMMessageBox : CALDAVIOMessageBox { }
}
