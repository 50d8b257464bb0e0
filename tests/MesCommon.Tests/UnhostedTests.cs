/*
 * Screens of the host executable are opened the same way the host opens them, against a test
 * server, and then driven through their private fields and handlers. UnhostedServer is an xUnit
 * class fixture built once on the UI thread and shared by every test in UnhostedTests. It starts
 * MesServerFixture, copies the shipped ini files into a fresh temp home with the test port, points
 * Global.szHomeDir there and keeps the host's CreateForm method. Each test calls Open, works the
 * screen through Call and Field (imported from StockTests), asserts on grids and globals, then
 * hides the form.
 */
using System;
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
    // 시작 프로그램(out/MES_ScreenHost.exe)이 띄우는 세 화면 (issue 12): 시험용 서버 + 보낸 설정(Settings/*.ini, 포트만 시험용)
    public class UnhostedServer : IDisposable
    {
        MesServerFixture server;
        public string Out;
        MethodInfo createForm;

        public UnhostedServer()
        {
            UiThread.Run(() =>
            {
                server = new MesServerFixture();
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "out", "MES_ScreenHost.exe"))) dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
                Out = Path.Combine(dir, "out");
                // A GUID makes each fixture's home unique. The trailing separator is needed
                // because file names are appended to home by plain string concatenation.
                string home = Path.Combine(Path.GetTempPath(), "p12_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
                Directory.CreateDirectory(home);
                foreach (string f in Directory.GetFiles(Path.Combine(dir, "Settings"), "*.ini"))
                    File.WriteAllText(home + Path.GetFileName(f), File.ReadAllText(f).Replace("PortNo=9010", "PortNo=" + MesServerFixture.PORT));
                // Global.szHomeDir now points at the copied ini files, so the screens read the
                // rewritten port rather than the shipped one.
                PririRix.nsGlobal.Global.szHomeDir = home;
                // 바이트로 읽어 MesCommon 은 이 시험이 쓰는 것 하나만
                createForm = Assembly.Load(File.ReadAllBytes(Path.Combine(Out, "MES_ScreenHost.exe"))).GetType("MES_ScreenHost.Program").GetMethod("CreateForm", BindingFlags.Public | BindingFlags.Static);
            });
        }

        // 시작 프로그램과 같이 창을 만들어 띄운다 (Load 에서 MainForm, SetValue, Start)
        public Form Open(string programId)
        {
            // Runs before every CreateForm, so each test's screen is built after the settings are
            // reset.
            MesServerFixture.FreshSettings();
            Form f = (Form)createForm.Invoke(null, new object[] { programId });
            f.Show();
            // Processes messages queued by Show before the test starts reading the screen's
            // controls.
            Application.DoEvents();
            return f;
        }

        public void Dispose()
        {
            // Stops the test server when xUnit disposes the fixture after the class's last test.
            server.Dispose();
        }
    }

    /// <summary>
    /// Every test runs inside UiThread.Run, because the WinForms controls must be touched on the
    /// thread that created them.
    /// </summary>
    public class UnhostedTests : IClassFixture<UnhostedServer>
    {
        readonly UnhostedServer srv;

        public UnhostedTests(UnhostedServer s) { srv = s; }

        /// <summary>
        /// Calls a private event handler by name with a null sender and EventArgs.Empty, just as a
        /// click would. If the name is wrong, GetMethod returns null and Invoke throws.
        /// </summary>
        static void Call(object o, string handler)
        {
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        [Fact]
        public void Process40_container_shows_facility_bar_tabs_and_hands_an_order_to_result_entry()
        {
            UiThread.Run(() =>
            {
                Form f = srv.Open("MES_APP_P40.APP_P4000M1");
                // The screen's own control is taken to be the form's first child.
                Control p40 = f.Controls[0];
                Assert.Equal("40", PririRix.nsGlobal.Global.workinfo.szProcessCD);
                Assert.Equal("M401", Field<BranoVia.TMatrixButtonV>(p40, "tMatrixButtonV1").Value);
                TabControl tab = Field<TabControl>(p40, "tabMenu");
                Assert.Equal(10, tab.TabPages.Count);
                Assert.True(tab.Enabled);
                MES_APP_P00.APP_P1001M1 orders = Field<MES_APP_P00.APP_P1001M1>(p40, "apP_P1001M11");
                DataGridView grid = Field<DataGridView>(orders, "Grid1");
                // Makes the W40-0001 row current, so btn_Run hands that order over.
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["WK_ORD_NO"].Value.ToString() == "W40-0001");
                grid.CurrentCell = row.Cells[0];
                Call(orders, "btn_Run_ButtonClick");
                // After Run, the tab switches to result entry and the result-entry control holds
                // the same order number.
                Assert.Equal("조립실적", tab.SelectedTab.Name);
                Assert.Equal("W40-0001", Field<MES_APP_P50.APP_P5001M1>(p40, "apP_P5001M11").GetValue("WK_ORD_NO"));
                f.Hide();
            });
        }

        [Fact]
        public void Process40_refuses_an_empty_facility_with_its_message()
        {
            UiThread.Run(() =>
            {
                Form f = srv.Open("MES_APP_P40.APP_P4000M1");
                Control p40 = f.Controls[0];
                string shown = null;
                // The message dialog is modal and blocks inside DBQuery_WC_NM. This timer keeps
                // firing in the modal loop every 300 ms until it finds the dialog, stores its text
                // and closes it, so the invoked call can return.
                Timer t = new Timer { Interval = 300 };
                t.Tick += (s, e) =>
                {
                    BELNEZAManage.frmMessage m = Application.OpenForms.OfType<BELNEZAManage.frmMessage>().FirstOrDefault();
                    if (m == null) return;
                    t.Dispose();
                    shown = m.Message;
                    m.Close();
                };
                t.Start();
                // The arguments are kept in an array so reflection writes any ref or out values
                // back into it. With an empty facility, args[1] stays "".
                object[] args = { "", "", "" };
                p40.GetType().GetMethod("DBQuery_WC_NM", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(p40, args);
                Assert.Contains("작업장 정보가 없습니다", shown);
                Assert.Equal("", args[1]);
                f.Hide();
            });
        }

        [Fact]
        public void Stock_movements_per_item_and_per_lot_page_and_a_new_return_is_saved_and_listed()
        {
            UiThread.Run(() =>
            {
                Form f = srv.Open("MES_APP_P11.APP_P1101M1");
                Control p11 = f.Controls[0];
                DataGridView grid = Field<DataGridView>(p11, "Grid1");
                Call(p11, "btnQuery_ButtonClick");
                // Single makes sure R1002 appears as exactly one summed row, with quantity 210.
                DataGridViewRow sum = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["ITEM_CD"].Value.ToString() == "R1002");
                Assert.Equal(210m, sum.Cells["IO_QTY"].Value);
                // FormattedValue checks the grid's display format: 1500 is shown with a thousands
                // separator as "1,500".
                Assert.Equal("1,500", grid.Rows.Cast<DataGridViewRow>().First(r => r.Cells["ITEM_CD"].Value.ToString() == "R1001" && r.Cells["LOC_NM"].Value.ToString() == "배합 준비공정").Cells["IO_QTY"].FormattedValue);

                // The per-lot query reshapes the same grid and adds the LOT_NO column.
                Call(p11, "btnQuerySub_ButtonClick");
                Assert.True(grid.Columns.Contains("LOT_NO"));
                Assert.Equal(20, grid.Rows.Cast<DataGridViewRow>().Count(r => r.Cells["LOT_NO"].Value.ToString() == "L2401200002"));
                // Paging only scrolls the grid. Next moves the first shown row past 0, and Before
                // returns it to 0.
                Call(p11, "btn_Next_ButtonClick");
                Assert.True(grid.FirstDisplayedScrollingRowIndex > 0);
                Call(p11, "btn_Before_ButtonClick");
                Assert.Equal(0, grid.FirstDisplayedScrollingRowIndex);

                // 신규등록: 팝업에서 숙성실 롯트 10 을 원료창고로 반납
                List<string> messages = new List<string>();
                // Any message form is recorded and closed with OK. Once the popup is visible, the
                // timer stops so it cannot fill and submit the popup twice, then picks lot
                // L2401200001, location L100 and quantity 10 and submits.
                Timer t = new Timer { Interval = 300 };
                t.Tick += delegate
                {
                    foreach (Form m in Application.OpenForms.Cast<Form>().ToArray())
                    {
                        if (m is BELNEZAManage.frmMessage) { messages.Add(((BELNEZAManage.frmMessage)m).Message); m.DialogResult = DialogResult.OK; }
                        else if (m is MES_APP_P11.POP_P1101P1 && m.Visible)
                        {
                            t.Stop();
                            DataGridView pg = Field<DataGridView>(m, "Grid1");
                            pg.CurrentCell = pg.Rows.Cast<DataGridViewRow>().First(r => r.Cells["LOT_NO"].Value.ToString() == "L2401200001").Cells[0];
                            Field<BranoVia.TCombo>(m, "cboLoc").Value = "L100";
                            Field<BranoVia.TOpenCombo>(m, "opn_IO_QTY").Value = "10";
                            Call(m, "btn_Submit_ButtonClick");
                        }
                    }
                };
                t.Start();
                // The popup is modal, so this call returns only after the popup closes. The Stop
                // below also covers the case where the popup never appeared.
                Call(p11, "btnInsert_Click");
                t.Stop();
                // No message at all was shown, neither an error nor a confirmation.
                Assert.Empty(messages);
                // Single checks that exactly one 반납 row was added, with the chosen lot, quantity
                // and destination.
                DataGridViewRow added = grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["IO_GB"].Value.ToString() == "반납");
                Assert.Equal("L2401200001", added.Cells["LOT_NO"].Value);
                Assert.Equal(10m, added.Cells["IO_QTY"].Value);
                Assert.Equal("원료창고", added.Cells["TRNS_LOC_NM"].Value);
                f.Hide();
            });
        }

        [Fact]
        public void Cycles_of_one_facility_on_one_day_with_paging()
        {
            UiThread.Run(() =>
            {
                Form f = srv.Open("MES_APP_P31.APP_P3102Q1");
                Control p31 = f.Controls[0];
                // The screen opens with facility M101 and today's date already set, and the grid
                // is already filled with 40 rows, so opening it runs a query.
                Assert.Equal("M101", Field<BranoVia.TCombo>(p31, "cboFacility").Value);
                Assert.Equal(DateTime.Today.ToString("yyyy-MM-dd"), Field<BranoVia.TDateTime>(p31, "tDateTime").Value);
                DataGridView grid = Field<DataGridView>(p31, "Grid1");
                Assert.Equal(40, grid.Rows.Count);
                Assert.Equal(5, grid.Rows.Cast<DataGridViewRow>().Count(r => r.Cells["WORK_FLAG"].Value.ToString() == "오류"));
                Call(p31, "btn_Next_ButtonClick");
                int top = grid.FirstDisplayedScrollingRowIndex;
                Assert.True(top > 0);
                Call(p31, "btn_Before_ButtonClick");
                Assert.Equal(0, grid.FirstDisplayedScrollingRowIndex);
                // With yesterday's date the query returns no rows, which shows the date filter
                // reaches the query.
                Field<BranoVia.TDateTime>(p31, "tDateTime").Value = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd");
                Call(p31, "btn_Query_ButtonClick");
                Assert.Equal(0, grid.Rows.Count);
                f.Hide();
            });
        }
    }
}
