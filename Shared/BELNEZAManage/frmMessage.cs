/*
 * Modal, borderless, always-on-top message box in three styles. The caller sets Title, Message,
 * Type and Time before showing it. OnLoad then builds the title band, the message and the button
 * panel, colours the frame by Type, and starts the auto-close timer. The timer's Tick stops it and
 * returns OK, which closes a dialog shown with ShowDialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BELNEZAManage
{
    public enum MessageBoxType { Error, Info, YesOrNo }

    // 모달 메세지 창: 오류(빨강), 정보(파랑), 예/아니오. Time 초 뒤 자동으로 닫힌다 (0 = 안 닫힘)
    public class frmMessage : Form
    {
        /// <summary>
        /// This is a Windows Forms timer, so Tick runs on the UI thread and may set DialogResult
        /// directly. It is not in a components container, so Dispose frees it.
        /// </summary>
        readonly Timer tmr = new Timer();

        public string Title { get; set; }
        public string Message { get; set; }
        public MessageBoxType Type { get; set; }
        public int Time { get; set; }

        public frmMessage()
        {
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            TopMost = true;
            Size = new Size(560, 300);
            Padding = new Padding(3);
            Font = new Font("맑은 고딕", 16f);
            tmr.Tick += (s, e) => { tmr.Stop(); DialogResult = DialogResult.OK; };
        }

        protected override void OnLoad(EventArgs e)
        {
            // The form colour shows as a 3-pixel frame through Padding, and behind the title
            // label, which sets no BackColor of its own.
            BackColor = Type == MessageBoxType.Error ? Color.FromArgb(200, 40, 40) : Type == MessageBoxType.Info ? Color.FromArgb(30, 90, 190) : Color.FromArgb(60, 70, 90);
            Panel pnlButton = new Panel { Dock = DockStyle.Bottom, Height = 76, BackColor = Color.White };
            // The fill label is added first so that it docks last and takes only the space left
            // over by the title band and the button panel.
            Controls.Add(new Label { Text = Message, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter, BackColor = Color.White, ForeColor = Color.Black, Padding = new Padding(10) });
            Controls.Add(pnlButton);
            Controls.Add(new Label { Text = Title, Dock = DockStyle.Top, Height = 52, TextAlign = ContentAlignment.MiddleLeft, Padding = new Padding(12, 0, 0, 0), ForeColor = Color.White, Font = new Font(Font, FontStyle.Bold) });
            if (Type == MessageBoxType.YesOrNo)
            {
                // Enter picks Yes and Esc picks No. In the single-button case, both keys return
                // OK.
                AcceptButton = AddButton(pnlButton, "예", DialogResult.Yes, -75);
                CancelButton = AddButton(pnlButton, "아니오", DialogResult.No, 75);
            }
            else
                AcceptButton = CancelButton = AddButton(pnlButton, "확인", DialogResult.OK, 0);
            // Time is in seconds, so 3 gives a 3000 ms interval. Zero or a negative value starts
            // no timer.
            if (Time > 0) { tmr.Interval = Time * 1000; tmr.Start(); }
            base.OnLoad(e);
        }

        Button AddButton(Panel pnl, string text, DialogResult result, int offset)
        {
            Button btn = new Button { Text = text, DialogResult = result, Size = new Size(130, 56), BackColor = Color.FromArgb(230, 235, 242), ForeColor = Color.Black, FlatStyle = FlatStyle.Flat };
            // With the 560-pixel client width, the centre slot is (560-130)/2 = 215. Offsets of
            // -75 and +75 place Yes at x = 140 and No at x = 290, leaving a 20-pixel gap. The
            // vertical position is (76-56)/2 = 10.
            btn.Location = new Point((ClientSize.Width - btn.Width) / 2 + offset, (pnl.Height - btn.Height) / 2);
            pnl.Controls.Add(btn);
            return btn;
        }

        protected override void Dispose(bool disposing) { if (disposing) tmr.Dispose(); base.Dispose(disposing); }
    }
}
