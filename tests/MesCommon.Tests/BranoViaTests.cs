/*
 * Drives the touch controls without real input. Each test invokes the protected Control.OnClick or
 * OnMouseClick through reflection and finds keypad buttons by their string Tag. Every test runs
 * its body inside UiThread.Run. For the modal keypad popup, the key presses are scheduled on a
 * WinForms Timer before the touch that opens the popup, because that touch returns only after the
 * popup closes. Each test disposes the forms or controls it creates.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MesCommon.Tests
{
    // 터치 컨트롤: 주 화면 틀, 열기 단추의 숫자 키패드 창, 키패드, 선택 목록
    public class BranoViaTests
    {
        static void Touch(Control c)
        {
            // Calling OnClick raises the Click handlers directly, with no mouse message and no
            // need for the control to be visible.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });
        }

        static Control OpenKey(BranoVia.TBoxControl box)
        {
            // Reads the private m_Open field, the box's open button, which no public member
            // exposes.
            return (Control)typeof(BranoVia.TBoxControl).GetField("m_Open", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }

        /// <summary>
        /// Depth-first search through all nested children. It returns the first TButton whose Tag
        /// equals tag, or null if none does.
        /// </summary>
        static BranoVia.TButton Key(Control root, string tag)
        {
            foreach (Control c in root.Controls)
            {
                if (c is BranoVia.TButton && (c.Tag as string) == tag) return (BranoVia.TButton)c;
                BranoVia.TButton r = Key(c, tag);
                if (r != null) return r;
            }
            return null;
        }

        // 다음 메시지 루프(모달 창 안)에서 한 번 실행
        static void Later(Action a)
        {
            // The timer disposes itself on its first tick, so the action runs only once.
            Timer t = new Timer { Interval = 300 };
            t.Tick += (s, e) => { t.Dispose(); a(); };
            t.Start();
        }

        [Fact]
        public void Main_frame_raises_its_events_and_hosts_label_button_and_combo()
        {
            UiThread.Run(() =>
            {
                Form f = new Form { ClientSize = new Size(800, 400) };
                BranoVia.WindowsFormMain frame = new BranoVia.WindowsFormMain { Dock = DockStyle.Fill, Caption = "성형 작업", ProcessName = "성형" };
                string clicked = "";
                frame.MenuClick += (s, e) => clicked += "menu;";
                frame.CloseClick += (s, e) => clicked += "close;";
                BranoVia.TLabel lbl = new BranoVia.TLabel { Bounds = new Rectangle(20, 80, 150, 45), Caption = "작업자" };
                BranoVia.TButton btn = new BranoVia.TButton { Bounds = new Rectangle(180, 80, 150, 45), Caption = "조회" };
                btn.ButtonClick += (s, e) => clicked += "button;";
                DataTable dt = new DataTable();
                dt.Columns.Add("USER_ID");
                dt.Columns.Add("EMP_DESC");
                dt.Rows.Add("U001", "홍길동");
                dt.Rows.Add("U002", "김철수");
                BranoVia.TCombo cbo = new BranoVia.TCombo { Bounds = new Rectangle(340, 80, 200, 45) };
                cbo.DataSource = dt;
                cbo.ValueMember = "USER_ID";
                cbo.DisplayMember = "EMP_DESC";
                cbo.Value = "U002";
                f.Controls.AddRange(new Control[] { lbl, btn, cbo, frame });
                f.Show();
                Application.DoEvents();

                // A click 20 px in from the top-left corner must raise MenuClick, and the same
                // offset from the top-right corner must raise CloseClick, in the order the assert
                // below expects.
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frame, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 20, 20, 0) });
                typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frame, new object[] { new MouseEventArgs(MouseButtons.Left, 1, frame.Width - 20, 20, 0) });
                Touch(btn);
                Assert.Equal("menu;close;button;", clicked);
                Assert.Equal("작업자", lbl.Value);
                // Setting Value to "U002" selects the row whose EMP_DESC is shown through
                // ValueName.
                Assert.Equal("김철수", cbo.ValueName);
                // Drawing the whole form runs the paint code of every hosted control; the test
                // checks only that nothing throws.
                using (Bitmap bmp = new Bitmap(f.ClientSize.Width, f.ClientSize.Height))
                {
                    f.DrawToBitmap(bmp, new Rectangle(Point.Empty, f.ClientSize));
                }
                f.Dispose();
            });
        }

        [Fact]
        public void Touching_a_numeric_TOpenCombo_enters_the_value_on_its_keypad_popup()
        {
            UiThread.Run(() =>
            {
                Form f = new Form();
                BranoVia.TOpenCombo opn = new BranoVia.TOpenCombo { Bounds = new Rectangle(10, 10, 260, 45), DefaultPopup = "NUMERIC", Caption = "생산량 수정", Value = "0" };
                string entered = null;
                opn.EnterKeyDown += (s, e) => entered = opn.Value;
                f.Controls.Add(opn);
                f.Show();
                Application.DoEvents();

                string popupTitle = null;
                // This must be scheduled before OpenKey is touched; the popup's modal loop is what
                // fires the timer while the touch below is still blocked.
                Later(() =>
                {
                    BranoVia.frmEditNumeric pad = Application.OpenForms.OfType<BranoVia.frmEditNumeric>().Single();
                    popupTitle = pad.Caption;
                    Touch(Key(pad, "1"));
                    Touch(Key(pad, "2"));
                    Touch(Key(pad, "Enter"));
                });
                Touch(OpenKey(opn));
                Assert.Equal("생산량 수정", popupTitle);
                // The starting "0" is replaced by the first digit, so "1" then "2" gives "12", not
                // "012".
                Assert.Equal("12", entered);
                f.Dispose();
            });
        }

        [Fact]
        public void Keypad_edits_at_its_cursor_and_reports_each_key()
        {
            UiThread.Run(() =>
            {
                BranoVia.TEditNumeric pad = new BranoVia.TEditNumeric { EnterKeyShow = false, Value = "0" };
                int edits = 0;
                pad.EditValue += (s, e) => edits++;
                Touch(Key(pad, "5"));
                Touch(Key(pad, "7"));
                Assert.Equal("57", pad.Value);
                // Trace: "57" becomes "5", the first "." gives "5.", the second "." leaves it as
                // "5.", and "3" gives "5.3".
                Touch(Key(pad, "←"));
                Touch(Key(pad, "."));
                Touch(Key(pad, "."));
                Touch(Key(pad, "3"));
                Assert.Equal("5.3", pad.Value);
                Touch(Key(pad, "C"));
                Assert.Equal("0", pad.Value);
                // Seven keys are touched, but six EditValue events are expected.
                Assert.Equal(6, edits);
                pad.Dispose();
            });
        }
    }
}
