using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MesCommon.Tests
{
    // 성형(30) 화면 APP_P3001M1 시험용: 시험용 서버와 작업정보(Config30 / Working30)
    public class FormingServer : IDisposable
    {
        MesServerFixture server;

        public FormingServer()
        {
            UiThread.Run(() =>
            {
                server = new MesServerFixture();
                string home = Path.Combine(Path.GetTempPath(), "p30_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
                Directory.CreateDirectory(home);
                File.WriteAllText(home + "Config30.ini", "[SERVER]\nServerIP=" + MesServerFixture.IP + "\nPortNo=" + MesServerFixture.PORT + "\n[WORK INFORMATION]\nUNIT_CD=U30\nFactoryCD=P100\nProcessCD=30\nProcessNM=성형\n" +
                    "WorkSpaceCD=W300\nWorkSpaceNM=성형작업장\nOperatorCD=U3001\nOperatorNM=이영희\nFacilityCD=M301\nFacilityNM=성형기 1호\n[PRINTER]\nPRINTER NAME=\n");
                PririRix.nsGlobal.Global.szHomeDir = home;
                MesServerFixture.FreshSettings();
                PririRix.nsGlobal.Global g = new PririRix.nsGlobal.Global();
                g.ConfigFileReadAll("30");
                PririRix.nsGlobal.Global.alWorking.Clear();
                for (int i = 0; i < 6; i++) PririRix.nsGlobal.Global.alWorking.Add(new Hashtable());
                g.WorkingFileReadAll("30");
            });
        }

        public DataTable Query(string sql)
        {
            DataTable dt = new DataTable();
            int n = 0;
            Assert.Equal("OK", nsFuncUtil.FuncUtil.GetDataSql(new Form(), "CM99" + sql, ref dt, ref n, MesServerFixture.IP, MesServerFixture.PORT));
            return dt;
        }

        public void Dispose() { server.Dispose(); }
    }

    public class FormingTests : IClassFixture<FormingServer>
    {
        readonly FormingServer srv;
        public FormingTests(FormingServer s) { srv = s; }

        static T Field<T>(object o, string name) { return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o); }

        static void Call(object o, string handler) { o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty }); }

        // 셸(BRANEFEN_A034.InitData)처럼 만든다: MainForm, 작업정보 SetValue, Start()
        static MES_APP_P30.APP_P3001M1 Screen(out Form main)
        {
            main = new Form { Width = 1024, Height = 760 };
            MES_APP_P30.APP_P3001M1 s = new MES_APP_P30.APP_P3001M1 { Dock = DockStyle.Fill };
            main.Controls.Add(s);
            main.Show();
            s.MainForm = main;
            s.SetValue("PLANT_CD", "P100");
            s.SetValue("FACILITY_CD", "M301");
            s.SetValue("WC_MGR", "30");
            s.SetValue("WC_CD", "W300");
            s.SetValue("UNIT_CD", "U30");
            s.Start();
            Field<Timer>(s, "tmAutoWorking").Enabled = false;
            Application.DoEvents();
            return s;
        }

        // 모달 창이 뜨면: 메시지 창은 글을 모으고 닫는다, 그 밖의 창은 act
        static Timer OnModal(Func<Form, bool> act, List<string> messages)
        {
            Timer t = new Timer { Interval = 300 };
            t.Tick += delegate
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (!f.Modal) continue;
                    if (f.GetType().Name.Contains("Message")) { messages.Add(string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text))); f.DialogResult = DialogResult.OK; }
                    else if (act(f)) return;
                }
            };
            t.Start();
            return t;
        }

        [Fact]
        public void Start_shows_orders_mould_PLC_and_cycles()
        {
            UiThread.Run(() =>
            {
                Form main; var s = Screen(out main);
                Assert.True(Field<DataGridView>(s, "Grid1").Rows.Count >= 1);
                Assert.True(Field<DataGridView>(s, "Grid2").Rows.Count >= 1);
                Assert.Equal("C301", Field<BranoVia.TLabel>(s, "lblCAST_CD").Value);
                main.Close();
            });
        }

        [Fact]
        public void Poll_shows_the_stored_PLC_temperature()
        {
            srv.Query("UPDATE MES_PLC_STATE SET TU = 181 WHERE FACILITY_CD = 'M301'");
            UiThread.Run(() =>
            {
                Form main; var s = Screen(out main);
                Call(s, "tmAutoWorking_Tick");
                Assert.Equal("181", Field<BranoVia.TLabel>(s, "lblFacStatus_TU").Value);
                main.Close();
            });
        }

        [Fact]
        public void Cavity_is_saved_on_Enter_and_text_is_refused()
        {
            List<string> msgs = new List<string>();
            UiThread.Run(() =>
            {
                Form main; var s = Screen(out main);
                var cav = Field<BranoVia.TOpenCombo>(s, "opnCavity");
                cav.Value = "6";
                Call(s, "opnCavity_EnterKeyDown");
                Timer t = OnModal(f => false, msgs);
                cav.Value = "abc";
                Call(s, "opnCavity_EnterKeyDown");
                t.Stop();
                main.Close();
            });
            Assert.Equal("6", srv.Query("SELECT CAVITY FROM MES_P_WORK_RESULT WHERE RESULT_NO = 'R30-0001'").Rows[0][0].ToString());
            Assert.Contains(msgs, m => m.Contains("숫자"));
        }

        [Fact]
        public void Defect_with_back_dated_time_is_stored_with_that_time()
        {
            List<string> msgs = new List<string>();
            UiThread.Run(() =>
            {
                Form main; var s = Screen(out main);
                s.SetValue("RESULT_USER_FLAG", "Y");
                s.SetValue("RESULT_USER_DT", "2026-01-02 03:04:05");
                Timer t = OnModal(f =>
                {
                    if (!(f is MES_APP_P00.POP_P0013P1)) return false;
                    ((NumericUpDown)f.Controls.Find("numBadQty", true)[0]).Value = 2;
                    ((Button)f.Controls.Find("btn_Submit", true)[0]).PerformClick();
                    return true;
                }, msgs);
                Call(s, "btn_BAD_INSERT_ButtonClick");
                t.Stop();
                main.Close();
            });
            Assert.Equal("2026-01-02 03:04:05", srv.Query("SELECT INSRT_DT FROM MES_BAD WHERE RESULT_NO = 'R30-0001' ORDER BY ERROR_SEQ DESC LIMIT 1").Rows[0][0].ToString());
        }
    }
}
