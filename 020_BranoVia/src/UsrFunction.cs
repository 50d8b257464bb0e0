/*
 * Shows custom prompt dialogs through a fresh frmMessage for each call. The public error, info and
 * yes/no helpers each pass a title, message, MessageBoxType and time to MakeMessageBox.
 * MakeMessageBox fills the form, shows it modally and returns its DialogResult.
 */
using System;
using System.Windows.Forms;
using BELNEZAManage;

namespace BranoVia {
    public static class UsrFunction {
        /// <summary>
        /// Holds the form from the latest call, since each call replaces it.
        /// </summary>
        private static frmMessage frmBox;

        /// <summary>
        /// 自定义错误提示框
        /// </summary>
        /// <param name="Message">错误附属信息</param>
        /// <param name="Title">窗体标题</param>
        /// <returns>DialogResult</returns>
        public static DialogResult MessageBoxErr(string Message, string Title) {
            // Error boxes default to a time of 0, the same value MakeMessageBox uses when none is
            // given.
            return MessageBoxErr(Message, Title, 0);
        }

        public static DialogResult MessageBoxErr(string Message, string Title, int TimeOut) {
            // Arguments are reordered here because MakeMessageBox takes the title before the
            // message.
            return MakeMessageBox(Title, Message, MessageBoxType.Error, TimeOut);
        }

        /// <summary>
        /// 自定义信息提示框
        /// </summary>
        /// <param name="Message">错误附属信息</param>
        /// <param name="Title">窗体标题</param>
        /// <returns>DialogResult</returns>
        public static DialogResult MessageBoxInfo(string Message, string Title) {
            // Info boxes default to a time of 2 unless the caller passes one.
            return MessageBoxInfo(Message, Title, 2);
        }

        /// <summary>
        /// 自定义信息提示框
        /// </summary>
        /// <param name="Message">错误附属信息</param>
        /// <param name="Title">窗体标题</param>
        /// <param name="TimeOut">自动关闭时间</param>
        /// <returns>DialogResult</returns>
        public static DialogResult MessageBoxInfo(string Message, string Title, int TimeOut) {
            return MakeMessageBox(Title, Message, MessageBoxType.Info, TimeOut);
        }

        /// <summary>
        /// 自定义YesOrNo提示框
        /// </summary>
        /// <param name="Message">错误附属信息</param>
        /// <param name="Title">窗体标题</param>
        /// <returns>DialogResult</returns>
        public static DialogResult MessageBoxYesNo(string Message, string Title) {
            // No time is passed, so the optional pTime parameter supplies 0.
            return MakeMessageBox(Title, Message, MessageBoxType.YesOrNo);
        }

        private static DialogResult MakeMessageBox(string pTitle, string pMessage, MessageBoxType pType, int pTime = 0) {
            // A new form is built on every call, and all four properties are set before it is
            // shown.
            frmBox = new frmMessage();
            frmBox.Title = pTitle;
            frmBox.Message = pMessage;
            frmBox.Type = pType;
            frmBox.Time = pTime;
            // ShowDialog blocks until the form closes, then hands its result back to the caller.
            return frmBox.ShowDialog();
        }
    }
}
