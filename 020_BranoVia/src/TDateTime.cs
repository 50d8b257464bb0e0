/*
 * Shows a date, optionally followed by a time, and edits it through a modal picker window that
 * opens on click. TDateTime keeps a single DateTime, and every setter goes through Value_Datetime
 * so the control repaints. The string properties parse or format that value with fixed invariant
 * patterns. frmDatePick starts from the current value, shows the calendar, the hour and minute
 * spinners or both, and returns the combined date and time. EditValue is raised only after the
 * window closes with OK.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace BranoVia
{
    /// <summary>
    /// 날짜(및 시각) 칸: 누르면 달력/시각 창(frmDatePick)을 띄우고, 확인하면 값을 바꾼 뒤 EditValue 를 냅니다.
    /// </summary>
    [System.ComponentModel.DefaultEvent("EditValue")]
    public class TDateTime : TBaseControl
    {
        DateTime s_Value = DateTime.Today;
        string s_Caption = "";
        string s_DefaultEdit = "DAY";
        bool s_VisibleTime = false;
        ContentAlignment s_TextAlign = ContentAlignment.MiddleCenter;

        public event EventHandler EditValue;

        public TDateTime()
        {
            BackColor = Color.White;
        }

        // 달력 창의 제목입니다.
        public string Caption { get { return s_Caption; } set { s_Caption = value; } }
        // "DAY" 이면 창에서 날짜(달력)를 고칩니다.
        public string DefaultEdit { get { return s_DefaultEdit; } set { s_DefaultEdit = value; } }
        public bool VisibleTime { get { return s_VisibleTime; } set { s_VisibleTime = value; Invalidate(); } }
        public ContentAlignment TextAlign { get { return s_TextAlign; } set { s_TextAlign = value; Invalidate(); } }

        public DateTime Value_Datetime { get { return s_Value; } set { s_Value = value; Invalidate(); } }

        // "yyyy-MM-dd"
        public string Value
        {
            get { return s_Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture); }
            set
            {
                DateTime d;
                // Text that doesn't match "yyyy-MM-dd" exactly is ignored and the value stays. A
                // parsed date keeps the stored time of day, so with 14:30 stored the new date also
                // reads 14:30.
                if (DateTime.TryParseExact(value, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                    Value_Datetime = d + s_Value.TimeOfDay;
            }
        }

        // "HH:mm"
        public string ValueTime
        {
            get { return s_Value.ToString("HH:mm", CultureInfo.InvariantCulture); }
            set
            {
                DateTime t;
                // Only the time part of the parsed string is used; the stored date stays and the
                // seconds become zero.
                if (DateTime.TryParseExact(value, "HH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out t))
                    Value_Datetime = s_Value.Date + t.TimeOfDay;
            }
        }

        /// <summary>
        /// Both setters rebuild the value from the date plus hour and minute, which drops the
        /// seconds. Values aren't range-checked, so setting the hour to 25 gives 01 o'clock on the
        /// next day.
        /// </summary>
        public int ValueTime_Hour { get { return s_Value.Hour; } set { Value_Datetime = s_Value.Date.AddHours(value).AddMinutes(s_Value.Minute); } }
        public int ValueTime_Minute { get { return s_Value.Minute; } set { Value_Datetime = s_Value.Date.AddHours(s_Value.Hour).AddMinutes(value); } }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // The calendar shows only when DefaultEdit is exactly "DAY", and the spinners only
            // when VisibleTime is set.
            using (frmDatePick f = new frmDatePick(s_Caption, s_Value, s_DefaultEdit == "DAY", s_VisibleTime, Font))
            {
                // Cancel or the frame's X leaves the value untouched and raises no EditValue.
                if (f.ShowDialog(FindForm()) != DialogResult.OK)
                    return;
                // Read inside the using block, before the window is disposed.
                Value_Datetime = f.Value;
            }
            if (EditValue != null)
                EditValue(this, EventArgs.Empty);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // With VisibleTime set, the text reads "yyyy-MM-dd HH:mm". It is drawn inset 2 pixels
            // left and right and 1 pixel top and bottom.
            DrawText(e.Graphics, s_VisibleTime ? Value + " " + ValueTime : Value, Font, ForeColor, new Rectangle(2, 1, Width - 4, Height - 2), s_TextAlign);
        }
    }

    /// <summary>
    /// 날짜/시각 고르기 창: 달력(pDay) 과 시/분(pTime), 확인 단추.
    /// </summary>
    internal class frmDatePick : Form
    {
        MonthCalendar m_Cal = new MonthCalendar();
        NumericUpDown m_Hour = new NumericUpDown();
        NumericUpDown m_Minute = new NumericUpDown();
        DateTime s_Value;

        /// <summary>
        /// Hidden parts still hold the starting value. Value therefore returns the original date
        /// when the calendar is hidden, and the original hour and minute when the spinners are
        /// hidden.
        /// </summary>
        internal frmDatePick(string pCaption, DateTime pValue, bool pDay, bool pTime, Font pFont)
        {
            s_Value = pValue;
            FormBorderStyle = FormBorderStyle.None;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            ClientSize = new Size(320, 370);
            Font = pFont;

            WindowsForm frame = new WindowsForm();
            frame.Dock = DockStyle.Fill;
            frame.Caption = pCaption;
            // Setting DialogResult on a modal form closes it, so the frame's X ends ShowDialog
            // with Cancel.
            frame.CloseClick += delegate { DialogResult = DialogResult.Cancel; };

            m_Cal.MaxSelectionCount = 1;
            // The calendar allows only a single day, so SelectionStart is the picked date.
            m_Cal.SetDate(pValue);
            m_Cal.Location = new Point(20, 60);
            m_Cal.Visible = pDay;
            m_Hour.SetBounds(20, 250, 80, 40);
            m_Hour.Maximum = 23;
            m_Hour.Value = pValue.Hour;
            m_Minute.SetBounds(110, 250, 80, 40);
            m_Minute.Maximum = 59;
            m_Minute.Value = pValue.Minute;
            m_Hour.Visible = m_Minute.Visible = pTime;

            TButton ok = new TButton();
            ok.SetBounds(200, 300, 110, 55);
            ok.Caption = "확인";
            ok.ButtonClick += delegate { DialogResult = DialogResult.OK; };

            // The frame is added last, which puts it at the back of the z-order so the calendar,
            // spinners and button draw on top of it.
            Controls.AddRange(new Control[] { m_Cal, m_Hour, m_Minute, ok, frame });
            // 달력 크기는 글꼴에 따르므로 시/분과 확인 단추를 그 아래에 둡니다.
            m_Hour.Top = m_Minute.Top = pDay ? m_Cal.Bottom + 10 : 60;
            ok.Top = m_Hour.Bottom + 10;
            // The width is at least 320 pixels and grows if the calendar is wider. The height ends
            // 10 pixels below the button.
            ClientSize = new Size(Math.Max(320, m_Cal.Right + 20), ok.Bottom + 10);
        }

        internal DateTime Value
        {
            // Combines the calendar's date with the spinner hour and minute, so the seconds are
            // always zero.
            get { return m_Cal.SelectionStart.Date.AddHours((int)m_Hour.Value).AddMinutes((int)m_Minute.Value); }
        }
    }
}
