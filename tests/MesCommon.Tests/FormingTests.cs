/*
 * Drives the process 30 screen APP_P3001M1 against a test server, hosted the way the shell hosts
 * it, and checks both what the screen shows and what ends up in the store. FormingServer is built
 * once for the class: on the UI thread it starts the server, writes Config30.ini into a fresh temp
 * home and loads it into the static Global settings. Each test builds its screen with Screen,
 * answers its popups with an OnModal timer and calls event handlers by name. All tests share one
 * store, so tests that change work result R30-0001 first put it back to the Reset baseline, and
 * several restore it again afterwards. Most store assertions run after UiThread.Run returns, when
 * all UI work has finished.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static MesCommon.Tests.StockTests;

namespace MesCommon.Tests
{
    // 성형(30) 화면 APP_P3001M1 시험용: 시험용 서버와 작업정보(Config30 / Working30)
    public class FormingServer : IDisposable
    {
        MesServerFixture server;

        public FormingServer()
        {
            // Setup goes through UiThread like every screen, so the fixture and the static
            // settings are created on the thread the screens use.
            UiThread.Run(() =>
            {
                server = new MesServerFixture();
                // A GUID-named folder gives each fixture its own home. It ends with a separator
                // because the ini file names are appended to it by plain concatenation.
                string home = Path.Combine(Path.GetTempPath(), "p30_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
                Directory.CreateDirectory(home);
                // Points the client at the fixture's IP and port and fixes plant P100, process 30,
                // work centre W300 and facility M301, the codes the tests' SQL and expected values
                // use. The printer name is left empty.
                File.WriteAllText(home + "Config30.ini", "[SERVER]\nServerIP=" + MesServerFixture.IP + "\nPortNo=" + MesServerFixture.PORT + "\n[WORK INFORMATION]\nUNIT_CD=U30\nFactoryCD=P100\nProcessCD=30\nProcessNM=성형\n" +
                    "WorkSpaceCD=W300\nWorkSpaceNM=성형작업장\nOperatorCD=U3001\nOperatorNM=이영희\nFacilityCD=M301\nFacilityNM=성형기 1호\n[PRINTER]\nPRINTER NAME=\n");
                // Set before the reads below, which get only the process code "30" and must find
                // the ini written just above.
                PririRix.nsGlobal.Global.szHomeDir = home;
                MesServerFixture.FreshSettings();
                PririRix.nsGlobal.Global g = new PririRix.nsGlobal.Global();
                g.ConfigFileReadAll("30");
                // alWorking is a shared static list. It is emptied and refilled with six empty
                // Hashtables before WorkingFileReadAll, so nothing from an earlier fixture stays
                // in it.
                PririRix.nsGlobal.Global.alWorking.Clear();
                for (int i = 0; i < 6; i++) PririRix.nsGlobal.Global.alWorking.Add(new Hashtable());
                g.WorkingFileReadAll("30");
            });
        }

        /// <summary>
        /// Sends a raw SQL statement, prefixed with "CM99", through GetDataSql. The reply must be
        /// "OK" or the test fails. Callers read the returned table directly, for example
        /// Rows[0][0].
        /// </summary>
        public DataTable Query(string sql)
        {
            DataTable dt = new DataTable();
            int n = 0;
            Assert.Equal("OK", nsFuncUtil.FuncUtil.GetDataSql(new Form(), "CM99" + sql, ref dt, ref n, MesServerFixture.IP, MesServerFixture.PORT));
            return dt;
        }

        public void Dispose() { server.Dispose(); }
    }

    /// <summary>
    /// xUnit creates one FormingServer for all tests in this class, so every test works on the same
    /// store and the same static settings.
    /// </summary>
    public class FormingTests : IClassFixture<FormingServer>
    {
        readonly FormingServer srv;
        public FormingTests(FormingServer s) { srv = s; }

        // 셸(BRANEFEN_A034.InitData)처럼 만든다: MainForm, 작업정보 SetValue, Start()
        static MES_APP_P30.APP_P3001M1 Screen(out Form main)
        {
            // Disposing leftover timers first means a handler from a failed test cannot answer
            // this test's popups.
            foreach (Timer x in Live) x.Dispose();   // 실패한 앞 시험이 남긴 타이머
            Live.Clear();
            // The host form is shown before MainForm and Start(), so the screen already has a
            // visible parent when it starts.
            main = new Form { Width = 1024, Height = 760 };
            MES_APP_P30.APP_P3001M1 s = new MES_APP_P30.APP_P3001M1 { Dock = DockStyle.Fill };
            main.Controls.Add(s);
            main.Show();
            s.MainForm = main;
            // These values match Config30.ini. The expected rows and labels in the tests belong to
            // these codes.
            s.SetValue("PLANT_CD", "P100");
            s.SetValue("FACILITY_CD", "M301");
            s.SetValue("WC_MGR", "30");
            s.SetValue("WC_CD", "W300");
            s.SetValue("UNIT_CD", "U30");
            s.Start();
            // With the auto-working timer off the screen never polls by itself. Tests that need a
            // poll call tmAutoWorking_Tick directly, so they know exactly how many polls ran.
            Field<Timer>(s, "tmAutoWorking").Enabled = false;
            Application.DoEvents();
            return s;
        }

        // 모달 창이 뜨면: 메시지 창은 글을 모으고 닫는다, 그 밖의 창은 act
        static readonly List<Timer> Live = new List<Timer>();

        /// <summary>
        /// Returns a started 300 ms Windows Forms timer. Its Tick runs on the UI thread's message
        /// loop, so it keeps firing while a handler waits in a modal dialog; that is how tests
        /// answer popups. The timer goes into Live so the next Screen disposes it, and callers only
        /// Stop it.
        /// </summary>
        static Timer OnModal(Func<Form, bool> act, List<string> messages)
        {
            Timer t = new Timer { Interval = 300 };
            Live.Add(t);
            t.Tick += delegate
            {
                // OpenForms is copied to an array because closing a form during the loop would
                // change the collection being enumerated.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (!f.Modal) continue;
                    // A modal form whose type name contains "Message" counts as a message box. The
                    // texts of its direct child controls are joined into messages, and setting
                    // DialogResult closes it. Other modal forms go to act: true ends this tick,
                    // false moves on. A form nobody handles stays open until the UiThread watchdog
                    // closes it.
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
                // Right after start there must be at least one row in each grid, and mould C301,
                // which Reset and the mould test put back.
                Assert.True(Field<DataGridView>(s, "Grid1").Rows.Count >= 1);
                Assert.True(Field<DataGridView>(s, "Grid2").Rows.Count >= 1);
                Assert.Equal("C301", Field<BranoVia.TLabel>(s, "lblCAST_CD").Value);
                main.Close();
            });
        }

        [Fact]
        public void Poll_shows_the_stored_PLC_temperature()
        {
            // The temperature is stored before the screen opens. Because the auto timer is off,
            // the one explicit tick is the only poll, so 181 can only come from this row.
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
            // msgs is filled on the UI thread and read after Run returns. Run waits for the body,
            // so the list is complete by then.
            List<string> msgs = new List<string>();
            UiThread.Run(() =>
            {
                Form main; var s = Screen(out main);
                var cav = Field<BranoVia.TOpenCombo>(s, "opnCavity");
                cav.Value = "6";
                Call(s, "opnCavity_EnterKeyDown");
                // act refuses every form, so this timer only collects messages. The text "abc"
                // must raise a message containing "숫자" and leave the stored cavity at 6.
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
            srv.Query(Reset);
            List<string> msgs = new List<string>();
            UiThread.Run(() =>
            {
                Form main; var s = Screen(out main);
                // These two values give the screen a back-dated time. The newest MES_BAD row
                // (highest ERROR_SEQ) must carry exactly that time in INSRT_DT.
                s.SetValue("RESULT_USER_FLAG", "Y");
                s.SetValue("RESULT_USER_DT", "2026-01-02 03:04:05");
                Timer t = OnModal(f =>
                {
                    // The defect popup gets quantity 2 and is submitted. Controls.Find searches
                    // nested controls, and [0] throws if the name is missing.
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
            /// <summary>
            /// Returns the first cell of the first row as text. A query with no rows throws here,
            /// which fails the test.
            /// </summary>
            static string One(FormingServer srv, string sql) { return srv.Query(sql).Rows[0][0].ToString(); }

        /// <summary>
        /// Baseline for R30-0001: manual mode, 100 pieces from 25 cycles, lot depth 100, cavity 4,
        /// mould C301, and no end date or result flag. Several expected numbers below are computed
        /// from these values.
        /// </summary>
        const string Reset = "UPDATE MES_P_WORK_RESULT SET AUTO_FLAG = 'N', NOW_WORK_QTY = 100, NOW_SHOT_CNT = 25, LOT_DEEP = 100, CAVITY = 4, CAST_CD = 'C301', REAL_END_DT = NULL, RESULT_FLAG = NULL WHERE RESULT_NO = 'R30-0001'";

        [Fact]
        public void Auto_toggle_is_saved_and_auto_mode_books_the_full_lot()
        {
            srv.Query(Reset);
            // Counted before the screen opens, so the test can require exactly one new lot.
            string lots = One(srv, "SELECT COUNT(*) FROM MES_LOT WHERE RESULT_NO = 'R30-0001'");
            List<string> msgs = new List<string>();
            UiThread.Run(() =>
            {
                Form main; var s = Screen(out main);
                Timer t = OnModal(f => false, msgs);
                var tgl = Field<BranoVia.TToggleButton>(s, "tgl_AutoMenual");
                tgl.Value = true;
                Call(s, "tgl_AutoMenual_ButtonClick");
                // Switching to auto must write AUTO_FLAG Y at once; this is checked while the
                // screen is still open.
                Assert.Equal("Y", One(srv, "SELECT AUTO_FLAG FROM MES_P_WORK_RESULT WHERE RESULT_NO = 'R30-0001'"));
                // One poll in auto mode. With NOW_WORK_QTY 100 and LOT_DEEP 100 from Reset, the
                // 100 pieces make one full lot: lots rise by 1 and NOW_WORK_QTY drops to 0. The
                // timer is disabled again so it cannot fire on its own.
                Call(s, "tmAutoWorking_Tick");
                Field<Timer>(s, "tmAutoWorking").Enabled = false;
                tgl.Value = false;
                Call(s, "tgl_AutoMenual_ButtonClick");
                t.Stop();
                main.Close();
            });
            // Any message during the toggles or the poll fails the test.
            Assert.Equal("", string.Join(" / ", msgs));
            Assert.Equal("N", One(srv, "SELECT AUTO_FLAG FROM MES_P_WORK_RESULT WHERE RESULT_NO = 'R30-0001'"));
            Assert.Equal(int.Parse(lots) + 1, int.Parse(One(srv, "SELECT COUNT(*) FROM MES_LOT WHERE RESULT_NO = 'R30-0001'")));
            Assert.Equal("0", One(srv, "SELECT NOW_WORK_QTY FROM MES_P_WORK_RESULT WHERE RESULT_NO = 'R30-0001'"));
        }

        [Fact]
        public void Mould_choice_saves_the_facility_mould_and_cavity()
        {
            srv.Query(Reset);
            List<string> msgs = new List<string>();
            UiThread.Run(() =>
            {
                Form main; var s = Screen(out main);
                Timer t = OnModal(f =>
                {
                    if (!(f is MES_APP_P30.POP_P3001P1)) return false;
                    var g = (DataGridView)f.Controls.Find("Grid1", true)[0];
                    // Every row is set selected or unselected, so only the C302 row is selected
                    // when the popup is submitted.
                    foreach (DataGridViewRow r in g.Rows) r.Selected = r.Cells["CAST_CD"].Value.ToString() == "C302";
                    ((Button)f.Controls.Find("btn_Submit", true)[0]).PerformClick();
                    return true;
                }, msgs);
                Call(s, "btnFMCast_Click");
                t.Stop();
                Assert.Equal("C302", Field<BranoVia.TLabel>(s, "lblCAST_CD").Value);
                main.Close();
            });
            Assert.Equal("C302", One(srv, "SELECT CAST_CD FROM P_RESOURCE WHERE RESOURCE_CD = 'M301'"));
            // The mould is stored on the facility (P_RESOURCE), and the work result gets cavity 2
            // instead of Reset's 4.
            Assert.Equal("2", One(srv, "SELECT CAVITY FROM MES_P_WORK_RESULT WHERE RESULT_NO = 'R30-0001'"));
            // Facility mould and work result are put back, so other tests still see C301 and
            // cavity 4.
            srv.Query("UPDATE P_RESOURCE SET CAST_CD = 'C301' WHERE RESOURCE_CD = 'M301'");
            srv.Query(Reset);
        }

        [Fact]
        public void Downtime_starts_and_ends_for_the_facility()
        {
            List<string> msgs = new List<string>();
            // Start and end run in this order, each on a fresh screen. After btn_Start exactly one
            // open downtime row (no UNWORK_END_DT) must exist for M301, and after btn_End none, so
            // M301 must have no open downtime when the test begins.
            foreach (string btn in new[] { "btn_Start", "btn_End" })
            {
                UiThread.Run(() =>
                {
                    Form main; var s = Screen(out main);
                    Timer t = OnModal(f =>
                    {
                        if (!(f is MES_APP_P04.POP_P0401P1)) return false;
                        ((Button)f.Controls.Find(btn, true)[0]).PerformClick();
                        return true;
                    }, msgs);
                    Call(s, "btnFMWorkStop_ButtonClick");
                    t.Stop();
                    main.Close();
                });
                Assert.Equal(btn == "btn_Start" ? "1" : "0", One(srv, "SELECT COUNT(*) FROM MES_UNWORK WHERE FACILITY_CD = 'M301' AND UNWORK_END_DT IS NULL"));
            }
            Assert.Equal("", string.Join(" / ", msgs));
        }

        [Fact]
        public void Counter_edit_saves_cycles_and_quantity()
        {
            srv.Query(Reset);
            string qty = "";
            List<string> msgs = new List<string>();
            UiThread.Run(() =>
            {
                Form main; var s = Screen(out main);
                Timer t = OnModal(f =>
                {
                    if (!(f is MES_APP_P30.POP_P3001P2)) return false;
                    // One add and a submit. The expected 26 cycles and 104 pieces are Reset's 25
                    // and 100 plus one cycle and 4 pieces, 4 being Reset's CAVITY.
                    Call(f, "btn_PanQty_Add_ButtonClick");
                    Call(f, "btn_Submit_ButtonClick");
                    return true;
                }, msgs);
                Call(s, "btnFMWorkEdit_Click");
                t.Stop();
                // The grid value is read before the form closes and compared after Run with the
                // two stored values.
                qty = Field<DataGridView>(s, "Grid1").CurrentRow.Cells["NOW_WORK_QTY"].Value.ToString();
                main.Close();
            });
            Assert.Equal("", string.Join(" / ", msgs));
            Assert.Equal("104", qty);
            Assert.Equal("26", One(srv, "SELECT NOW_SHOT_CNT FROM MES_P_WORK_RESULT WHERE RESULT_NO = 'R30-0001'"));
            Assert.Equal("104", One(srv, "SELECT NOW_WORK_QTY FROM MES_P_WORK_RESULT WHERE RESULT_NO = 'R30-0001'"));
            srv.Query(Reset);
        }

        [Fact]
        public void Manual_lot_result_inserts_the_lot_and_prints_its_label_to_PDF()
        {
            srv.Query(Reset);
            // Labels go to a PDF folder under the user profile. The file count before the click is
            // the baseline.
            string pdf = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), "PDF");
            int pdfs = Directory.Exists(pdf) ? Directory.GetFiles(pdf).Length : 0;
            List<string> msgs = new List<string>();
            UiThread.Run(() =>
            {
                // The shared printer name is "PDF" only while this screen runs; it is set back to
                // empty before closing, as in Config30.ini.
                PririRix.nsGlobal.Global.workinfo.szPrinterName = "PDF";
                Form main; var s = Screen(out main);
                Timer t = OnModal(f =>
                {
                    if (!(f is MES_APP_P30.POP_P3001P3)) return false;
                    Call(f, "btn_Submit_ButtonClick");
                    return true;
                }, msgs);
                Call(s, "btnFMLotAdd_ButtonClick");
                t.Stop();
                PririRix.nsGlobal.Global.workinfo.szPrinterName = "";
                main.Close();
            });
            Assert.Equal("", string.Join(" / ", msgs));
            // The newest lot (highest LOT_NO) must have exactly one label log row.
            string lot = One(srv, "SELECT LOT_NO FROM MES_LOT WHERE RESULT_NO = 'R30-0001' ORDER BY LOT_NO DESC LIMIT 1");
            Assert.Equal("1", One(srv, "SELECT COUNT(*) FROM MES_LABEL_LOG WHERE LOT_NO = '" + lot + "'"));
            // The PDF may appear after the click returns, so the count is polled up to 50 times at
            // 200 ms (about 10 seconds) before the final check.
            for (int i = 0; i < 50 && (Directory.Exists(pdf) ? Directory.GetFiles(pdf).Length : 0) == pdfs; i++) System.Threading.Thread.Sleep(200);
            Assert.True(Directory.GetFiles(pdf).Length > pdfs);
        }

        [Fact]
        public void Work_complete_ends_the_result_and_clears_the_scan()
        {
            srv.Query(Reset);
            // Work end starts with no open pieces: Reset, then NOW_WORK_QTY 0.
            srv.Query("UPDATE MES_P_WORK_RESULT SET NOW_WORK_QTY = 0 WHERE RESULT_NO = 'R30-0001'");
            List<string> msgs = new List<string>();
            UiThread.Run(() =>
            {
                Form main; var s = Screen(out main);
                Timer t = OnModal(f =>
                {
                    if (!(f is MES_APP_P30.POP_P3001P5)) return false;
                    ((Button)f.Controls.Find("btn_Submit", true)[0]).PerformClick();
                    return true;
                }, msgs);
                Call(s, "btnFMWorkEnd_ButtonClick");
                t.Stop();
                main.Close();
            });
            // RESULT_FLAG is read before Reset clears it. The result and order W30-0001 (status S)
            // are restored before the assertions, so a failing assertion does not leave them
            // finished for later tests.
            string flag = One(srv, "SELECT RESULT_FLAG FROM MES_P_WORK_RESULT WHERE RESULT_NO = 'R30-0001'");
            srv.Query(Reset);
            srv.Query("UPDATE P_WORK_ORDER SET ORD_STATUS = 'S' WHERE WK_ORD_NO = 'W30-0001'");
            Assert.Equal("Y", flag);
            // Ending the work must also remove every material scan row of the order.
            Assert.Equal("0", One(srv, "SELECT COUNT(*) FROM MES_MAT_SCAN WHERE WK_ORD_NO = 'W30-0001'"));
        }

        [Fact]
        public void Work_standard_and_order_info_show_the_selected_order()
        {
            string url = "", ord = "";
            List<string> msgs = new List<string>();
            UiThread.Run(() =>
            {
                Form main; var s = Screen(out main);
                Timer t = OnModal(f =>
                {
                    // The two calls below open two popups one after the other; each is read and
                    // closed with Cancel. Any other modal form falls through with false.
                    if (f is MES_APP_P00.POP_P1005P1) url = f.Controls.Find("txtURL", true)[0].Text;
                    else if (f is MES_SYS_B00.POP_B0004P1) ord = ((DataGridView)f.Controls.Find("Grid1", true)[0]).Rows[0].Cells[1].Value.ToString();
                    else return false;
                    ((Button)f.Controls.Find("btn_Cancel", true)[0]).PerformClick();
                    return true;
                }, msgs);
                Call(s, "btn_StandardSheet_ButtonClick");
                Call(s, "btn_WorkOrder_Info_ButtonClick");
                t.Stop();
                main.Close();
            });
            Assert.Equal("", string.Join(" / ", msgs));
            Assert.Contains("doc=MES_P_J", url);
            // The work-standard URL must name the document and carry item S3001 of the selected
            // order.
            Assert.Contains("ITEM_CD|S3001", url);
            Assert.Equal("W30-0001", ord);
        }

        [Fact]
        public void Cycle_correction_toggles_a_cycle_flag()
        {
            List<string> msgs = new List<string>();
            string before = One(srv, "SELECT COUNT(*) FROM MES_PLC_CYCLE WHERE FACILITY_CD = 'M301' AND WORK_FLAG = 'Y'");
            UiThread.Run(() =>
            {
                Form main; var s = Screen(out main);
                Timer t = OnModal(f =>
                {
                    if (!(f is MES_APP_P30.POP_P3001P4)) return false;
                    var g = (DataGridView)f.Controls.Find("Grid1", true)[0];
                    int r = 0;
                    g.CurrentCell = g.Rows[r].Cells["WORK_FLAG"];
                    // Makes WORK_FLAG of row 0 current and invokes Grid1_CellClick by reflection
                    // with that column and row, the way a click would.
                    f.GetType().GetMethod("Grid1_CellClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { g, new DataGridViewCellEventArgs(g.Columns["WORK_FLAG"].Index, r) });
                    Call(f, "btn_Submit_ButtonClick");
                    return true;
                }, msgs);
                Call(s, "btn_SHOT_ERR_ButtonClick");
                t.Stop();
                main.Close();
            });
            Assert.Equal("", string.Join(" / ", msgs));
            // Only a change in the count is required, so the test holds whether row 0 started
            // flagged Y or not.
            Assert.NotEqual(before, One(srv, "SELECT COUNT(*) FROM MES_PLC_CYCLE WHERE FACILITY_CD = 'M301' AND WORK_FLAG = 'Y'"));
            // Reset restores the work result; it does not touch MES_PLC_CYCLE.
            srv.Query(Reset);
        }
    }
}
