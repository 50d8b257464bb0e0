/*
 * Starts the A051 terminal through its real entry point, using a temporary home directory holding
 * a config and a download version file. An Application.Idle handler waits until the main form is
 * visible, then records the process name, facility buttons, tab count and state, work centre name
 * and any extra forms. It then disposes them so Application.Run returns and the assertions can
 * run.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MesCommon.Tests
{
    // 완성(50) 단말 BRANEFEN_A051: 프로그램의 Main (버전 확인 -> 주 화면) 으로 띄워 APP_P5000M1 이 보일 때까지
    public class ShellTests : IClassFixture<MesServerFixture>
    {
        /// <summary>
        /// Depth-first search of the control tree that returns the first control of type T, or
        /// null. Each child is checked before its own children are searched.
        /// </summary>
        static T Find<T>(Control c) where T : Control
        {
            foreach (Control x in c.Controls)
            {
                if (x is T) return (T)x;
                T r = Find<T>(x);
                if (r != null) return r;
            }
            return null;
        }

        [Fact]
        public void A051_Main_shows_process50_container()
        {
            // A fresh directory per run. It ends in a separator because the file paths below are
            // built by plain concatenation.
            string home = Path.Combine(Path.GetTempPath(), "a051_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(home);
            File.WriteAllText(home + "Config50.ini", "[SERVER]\nServerIP=" + MesServerFixture.IP + "\nPortNo=" + MesServerFixture.PORT + "\n[WORK INFORMATION]\nUNIT_CD=U50\nFactoryCD=P100\nProcessCD=50\nProcessNM=완성\n" +
                "WorkSpaceCD=W500\nWorkSpaceNM=완성작업장\nOperatorCD=U5001\nFacilityCD=M501\n");
            // 서버의 마지막 버전(ID)보다 크면 내려받을 것이 없다
            File.WriteAllText(home + "JaltetorFiles.ini", "[Download]\nDownload Type=DownVerCheck\nLast Version=9999\n");

            string process = null, wc = null, buttons = null, others = "";
            int tabs = 0;
            bool tabEnabled = false;
            UiThread.Run(() =>
            {
                PririRix.nsGlobal.Global.szHomeDir = home;
                // Forms already open before Main starts are excluded from the extra-form check.
                Form[] before = Application.OpenForms.Cast<Form>().ToArray();
                Timer limit = new Timer { Interval = 60000 };
                // After 60 s every open form is disposed, so the message loop ends even if the
                // main form never appears.
                limit.Tick += (s, e) => { limit.Enabled = false; foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) f.Dispose(); };
                EventHandler idle = null;
                idle = (s, e) =>
                {
                    BRANEFEN_A051.BRANEFEN_A051 main = Application.OpenForms.OfType<BRANEFEN_A051.BRANEFEN_A051>().FirstOrDefault();
                    // Idle fires repeatedly, so nothing happens until the main form is shown; the
                    // handler then detaches itself and runs only once.
                    if (main == null || !main.Visible) return;
                    Application.Idle -= idle;
                    process = Find<BranoVia.WindowsFormMain>(main).ProcessName;
                    MES_APP_P50.APP_P5000M1 screen = Find<MES_APP_P50.APP_P5000M1>(main);
                    BranoVia.TMatrixButtonV bar = Find<BranoVia.TMatrixButtonV>(screen);
                    buttons = string.Join(",", bar.DataSource.Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()));
                    TabControl tab = Find<TabControl>(screen);
                    tabs = tab.TabPages.Count;
                    tabEnabled = tab.Enabled;
                    wc = PririRix.nsGlobal.Global.workinfo.szWorkSpaceNM;
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (f != main && !before.Contains(f)) { others += f.Text + ";"; f.Dispose(); }
                    limit.Enabled = false;
                    // Dispose 는 FormClosing(종료 질문, Environment.Exit) 없이 Application.Run 을 끝낸다
                    main.Dispose();
                };
                Application.Idle += idle;
                limit.Enabled = true;
                // Main stays in its message loop until the idle handler or the limit timer
                // disposes the main form.
                typeof(BRANEFEN_A051.BRANEFEN_A051).Assembly.EntryPoint.Invoke(null, null);
            });

            Assert.Equal("완성", process);
            Assert.Equal("M501,M502", buttons);
            Assert.Equal(10, tabs);
            Assert.True(tabEnabled);
            Assert.Equal("완성작업장", wc);
            Assert.Equal("", others);
        }
    }
}
