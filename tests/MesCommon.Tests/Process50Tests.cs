/*
 * Provides the shared pieces of the screen tests plus the process 50 tests. Process50Server starts
 * the test server once per class on the UI thread and loads Config50.ini and Working50.ini;
 * Process10Server derives from it. UiThread runs every test body on one background STA thread, one
 * at a time, and turns exceptions and leftover modal windows into test failures. Process50Tests
 * host order, result, packing, defect and stock screens in plain forms. They answer popups with an
 * OnModal timer, reach non-public fields and handlers by reflection, and check grids, labels,
 * stored rows and printed PDF files.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MesCommon.Tests
{
    // 공정 50 화면 시험용: 시험용 서버(MesServerFixture)와 작업정보(Config50 / Working50)
    public class Process50Server : IDisposable
    {
        MesServerFixture server;
        /// <summary>
        /// Public so Process10Server can write its own ini files into the same folder.
        /// </summary>
        public string Home;

        public Process50Server()
        {
            UiThread.Run(() =>
            {
                server = new MesServerFixture();
                // A unique folder per fixture, ending with a separator because file names are
                // appended to it.
                Home = Path.Combine(Path.GetTempPath(), "p50_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
                Directory.CreateDirectory(Home);
                // PRINTER NAME=PDF is the printer the label tests expect to produce files in
                // PdfDir. PortNo is what Process10Server reads back.
                File.WriteAllText(Home + "Config50.ini", "[SERVER]\nServerIP=" + MesServerFixture.IP + "\nPortNo=" + MesServerFixture.PORT + "\n[WORK INFORMATION]\nFactoryCD=P100\nProcessCD=50\nProcessNM=완성\n" +
                    "WorkSpaceCD=W500\nWorkSpaceNM=완성작업장\nOperatorCD=U5001\nOperatorNM=정수진\nFacilityCD=M501\nFacilityNM=포장라인 1호\n[PRINTER]\nPRINTER NAME=PDF\n");
                // Slot BT1 is marked working on facility M501 with operator U5001.
                File.WriteAllText(Home + "Working50.ini", "[BT1]\nWORKING=Y\nFACILITYCD=M501\nFACILITYNM=포장라인 1호\nOPERATOR=U5001\n");
                PririRix.nsGlobal.Global.szHomeDir = Home;
                MesServerFixture.FreshSettings();
                PririRix.nsGlobal.Global g = new PririRix.nsGlobal.Global();
                g.ConfigFileReadAll("50");
                // alWorking is emptied and refilled with six empty Hashtables before
                // WorkingFileReadAll, so no earlier entries remain.
                PririRix.nsGlobal.Global.alWorking.Clear();
                for (int i = 0; i < 6; i++) PririRix.nsGlobal.Global.alWorking.Add(new Hashtable());
                g.WorkingFileReadAll("50");
            });
        }

        // 저장소 조회 (CM99)
        public DataTable Query(string sql)
        {
            DataTable dt = new DataTable();
            int n = 0;
            // Address and port come from Global.workinfo, so queries follow whichever ini was read
            // last. Config10.ini is written with this server's port.
            string r = nsFuncUtil.FuncUtil.GetDataSql(new Form(), "CM99" + sql, ref dt, ref n, PririRix.nsGlobal.Global.workinfo.szServerIP, PririRix.nsGlobal.Global.workinfo.szPortNo);
            Assert.Equal("OK", r);
            return dt;
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }

    // mono 의 WinForms 는 한 스레드에서만: 이 시험의 화면은 모두 한 UI 스레드에서 돈다
    static class UiThread
    {
        /// <summary>
        /// Work for the UI thread. Run adds items from any test thread, and the UI thread blocks
        /// while the queue is empty.
        /// </summary>
        static readonly System.Collections.Concurrent.BlockingCollection<Action> queue = new System.Collections.Concurrent.BlockingCollection<Action>();

        static UiThread()
        {
            // One background thread, marked STA as Windows Forms needs, consumes the queue
            // forever. Bodies therefore run one by one in the order queued, even when test classes
            // run in parallel, and the thread does not keep the process alive.
            System.Threading.Thread t = new System.Threading.Thread(() => { foreach (Action a in queue.GetConsumingEnumerable()) a(); }) { IsBackground = true };
            t.SetApartmentState(System.Threading.ApartmentState.STA);
            t.Start();
        }

        /// <summary>
        /// Runs body on the UI thread and blocks the caller until it ends. An exception from body
        /// is rethrown here with its original stack trace. Otherwise, if the watchdog had to close
        /// a modal window, the test fails naming that window's type, title and message.
        /// </summary>
        public static void Run(Action body)
        {
            Exception error = null;
            System.Threading.ManualResetEvent done = new System.Threading.ManualResetEvent(false);
            string stuck = null;
            queue.Add(() =>
            {
                // 20초 넘게 남은 모달 창은 닫고 실패로 알린다 (시험이 멈추지 않게)
                System.Windows.Forms.Timer watch = new System.Windows.Forms.Timer { Interval = 20000 };
                // Fires every 20 seconds while body runs. OpenForms is copied first because
                // closing changes it, and only the last window closed is kept in stuck.
                watch.Tick += (s, e) =>
                {
                    foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                        if (f.Modal) { stuck = f.GetType().Name + " [" + f.Text + "] " + (f is BELNEZAManage.frmMessage ? ((BELNEZAManage.frmMessage)f).Message : ""); f.Close(); }
                };
                watch.Start();
                // finally disposes the watchdog and sets done even when body throws, so the
                // waiting thread is released.
                try { body(); } catch (Exception e) { error = e; } finally { watch.Dispose(); done.Set(); }
            });
            done.WaitOne();
            // The body's exception is checked first, so when both happen only the exception is
            // reported.
            if (error != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(error).Throw();
            if (stuck != null) throw new Exception("남은 모달 창: " + stuck);
        }
    }

    public class Process50Tests : IClassFixture<Process50Server>
    {
        readonly Process50Server srv;
        /// <summary>
        /// PDF files are expected in a PDF folder under $HOME, or under /root when HOME is unset.
        /// </summary>
        static readonly string PdfDir = Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "/root", "PDF");

        public Process50Tests(Process50Server s) { srv = s; }

        /// <summary>
        /// Reads a non-public instance field by name. A wrong name throws NullReferenceException.
        /// </summary>
        static object Field(object o, string name)
        {
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        /// <summary>
        /// Invokes a non-public instance method. With no args and a two-parameter method it passes
        /// (null, EventArgs.Empty), as for an event handler. Otherwise args go through unchanged,
        /// so Calc_BOXCnt gets an empty array and Grid1_CellClick gets its grid and cell arguments.
        /// </summary>
        static void Call(object o, string handler, params object[] args)
        {
            MethodInfo m = o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
            m.Invoke(o, args.Length == 0 && m.GetParameters().Length == 2 ? new object[] { null, EventArgs.Empty } : args);
        }

        /// <summary>
        /// Docks c in a new 1024 × 700 form, shows it and handles pending messages.
        /// </summary>
        static Form Host(Control c)
        {
            Form f = new Form { Width = 1024, Height = 700 };
            c.Dock = DockStyle.Fill;
            f.Controls.Add(c);
            f.Show();
            Application.DoEvents();
            return f;
        }

        // 모달 창(팝업, 메시지)이 뜨면 act 를 부르는 타이머. 메시지 창의 글은 messages 에 모은다.
        static Timer OnModal(Func<Form, bool> act, System.Collections.Generic.List<string> messages)
        {
            // The Tick runs on the UI thread's message loop, so it fires while a handler waits in
            // a modal dialog.
            Timer t = new Timer { Interval = 300 };
            t.Tick += delegate
            {
                // Copied to an array because answering a window closes it during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // Message windows are recognised by type and answered even when not modal;
                    // their Message text is collected. Other windows reach act only when modal,
                    // and a true result ends the tick.
                    if (f is BELNEZAManage.frmMessage)
                    {
                        messages.Add(((BELNEZAManage.frmMessage)f).Message);
                        f.DialogResult = DialogResult.OK;
                    }
                    else if (f.Modal && act(f))
                        return;
                }
            };
            t.Start();
            return t;
        }

        /// <summary>
        /// Counts only *.pdf files; a missing folder counts as 0.
        /// </summary>
        static int PdfCount() { return Directory.Exists(PdfDir) ? Directory.GetFiles(PdfDir, "*.pdf").Length : 0; }

        static void WaitPdf(int before)
        {
            // Polls up to 60 times at 500 ms (about 30 seconds), since the file may appear only
            // after the save call returns.
            for (int i = 0; i < 60 && PdfCount() <= before; i++) System.Threading.Thread.Sleep(500);
            Assert.True(PdfCount() > before, "라벨 PDF 가 " + PdfDir + " 에 생기지 않음");
        }

        /// <summary>
        /// Builds and starts the order-list child for P100, process 50, W500, M501 and worker U5001
        /// without hosting it. main may be null.
        /// </summary>
        static MES_APP_P00.APP_P1001M1 WorkOrders(Form main)
        {
            MES_APP_P00.APP_P1001M1 w = new MES_APP_P00.APP_P1001M1();
            w.MainForm = main;
            w.SetValue("PLANT_CD", "P100");
            w.SetValue("WC_MGR", "50");
            w.SetValue("WC_CD", "W500");
            w.SetValue("FACILITY_CD", "M501");
            w.SetValue("WORKER_CD", "U5001");
            w.Start();
            return w;
        }

        [Fact]
        public void WorkOrder_tab_lists_the_seed_orders()
        {
            UiThread.Run(() =>
            {
                MES_APP_P00.APP_P1001M1 w = WorkOrders(null);
                Form f = Host(w);
                // OnFncQuery must report success. The list must hold both process 50 seed orders
                // and not W30-0001, the order of the forming tests.
                Assert.True(w.OnFncQuery());
                DataGridView grid = (DataGridView)Field(w, "Grid1");
                string[] orders = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["WK_ORD_NO"].Value.ToString()).ToArray();
                Assert.Contains("W50-0001", orders);
                Assert.Contains("W50-0002", orders);
                Assert.DoesNotContain("W30-0001", orders);
                f.Hide(); // 닫지 않음: mono 는 없어진 창에 남은 메시지를 다음 시험에서 처리하다 멈춘다
            });
        }

        // APP_P5000M1 처럼 CommandRuned 를 받아 완성실적 탭으로 넘긴다
        [Fact]
        public void Running_an_order_moves_to_result_entry_and_saving_writes_store_and_prints()
        {
            UiThread.Run(() =>
            {
                // A tab control with two pages stands in for the container, and each screen is
                // placed on its page.
                TabControl tab = new TabControl();
                Form f = Host(tab);
                tab.TabPages.Add("지시현황", "지시현황");
                tab.TabPages.Add("완성실적", "완성실적");
                MES_APP_P00.APP_P1001M1 w = WorkOrders(f);
                MES_APP_P50.APP_P5001M1 r = new MES_APP_P50.APP_P5001M1();
                tab.TabPages["지시현황"].Controls.Add(w);
                tab.TabPages["완성실적"].Controls.Add(r);
                r.MainForm = f;
                r.SetValue("PLANT_CD", "P100"); r.SetValue("FACILITY_CD", "M501"); r.SetValue("WC_MGR", "50");
                r.SetValue("WC_CD", "W500"); r.SetValue("WC_NM", "완성작업장"); r.SetValue("WORKER_CD", "U5001");
                r.Start();
                // Forwards only an APP_RUN command aimed at APP_P5001M1, read from the first row
                // of SendData's COMMAND table. The result screen receives the whole SendData and
                // its tab is selected.
                w.CommandRuned += delegate (object s, PririRix.CommandRunEventArgs e)
                {
                    DataRow cmd = e.SendData.Tables["COMMAND"].Rows[0];
                    if (cmd[0].ToString() == "APP_RUN" && cmd[1].ToString() == "MES_APP_P50.APP_P5001M1")
                    {
                        r.CommandRun(e.SendData);
                        tab.SelectedTab = tab.TabPages["완성실적"];
                    }
                };
                w.OnFncQuery();
                DataGridView grid = (DataGridView)Field(w, "Grid1");
                DataGridViewRow row = grid.Rows.Cast<DataGridViewRow>().First(x => x.Cells["WK_ORD_NO"].Value.ToString() == "W50-0001");
                grid.CurrentCell = row.Cells[0];
                // Run on the current W50-0001 row must raise CommandRuned, which the handler turns
                // into the tab switch checked next.
                Call(w, "btn_Run_ButtonClick");

                Assert.Equal("완성실적", tab.SelectedTab.Name);
                Assert.Equal("W50-0001", r.GetValue("WK_ORD_NO"));
                Assert.Equal("F5001", ((BranoVia.TLabel)Field(r, "lbl_ITEM_CD")).Caption);

                // 실적등록 → POP_P5001P3: 생산수량 120 (적입량 50 → 3 롯트), 저장(바코드라벨 출력)
                int pdfs = PdfCount();
                var msgs = new System.Collections.Generic.List<string>();
                // The popup gets 120 as work quantity. Calc_BOXCnt recalculates from that value
                // before OK.
                Timer t = OnModal(p =>
                {
                    if (!(p is MES_APP_P50.POP_P5001P3)) return false;
                    ((BranoVia.TLabel)Field(p, "lbl_WORK_QTY")).Caption = "120";
                    Call(p, "Calc_BOXCnt", new object[0]);
                    Call(p, "btn_OK_ButtonClick");
                    return true;
                }, msgs);
                Call(r, "btn_Result_ButtonClick");
                t.Stop();
                // No message window may appear during the save.
                Assert.Empty(msgs);

                // New lots are those after RESULT_SEQ 1: 120 pieces make two full lots of 50 and a
                // remainder of 120 − 100 = 20, in RESULT_SEQ order.
                DataTable lots = srv.Query("SELECT LOT_NO, LOT_QTY FROM MES_LOT WHERE RESULT_NO = 'R50-0001' AND RESULT_SEQ > 1 ORDER BY RESULT_SEQ");
                Assert.Equal(new[] { "50", "50", "20" }, lots.Rows.Cast<DataRow>().Select(x => x["LOT_QTY"].ToString()).ToArray());
                // Each of the three new lots must have a label log row.
                Assert.Equal(3, srv.Query("SELECT * FROM MES_LABEL_LOG WHERE LOT_NO IN (SELECT LOT_NO FROM MES_LOT WHERE RESULT_NO = 'R50-0001' AND RESULT_SEQ > 1)").Rows.Count);
                WaitPdf(pdfs);
                // The produced quantity label must read 170 after the 120 booked here.
                Assert.Equal("170", ((BranoVia.TLabel)Field(r, "lbl_PROD_QTY")).Caption);

                // 완성실적조회 탭에 저장한 롯트가 보인다
                MES_APP_P51.APP_P5101M1 q = new MES_APP_P51.APP_P5101M1();
                q.MainForm = f;
                q.SetValue("PLANT_CD", "P100"); q.SetValue("FACILITY_CD", "M501");
                q.Start();
                q.OnFncQuery();
                DataGridView qg = (DataGridView)Field(q, "Grid1");
                // The result inquiry screen for the same plant and facility must list the first
                // new lot.
                Assert.Contains(lots.Rows[0]["LOT_NO"].ToString(), qg.Rows.Cast<DataGridViewRow>().Select(x => x.Cells["LOT_NO"].Value.ToString()));
                f.Hide(); // 닫지 않음: mono 는 없어진 창에 남은 메시지를 다음 시험에서 처리하다 멈춘다
            });
        }

        /// <summary>
        /// Hosts the packing screen in f, starts it and runs its query once.
        /// </summary>
        static MES_APP_P50.APP_P5002M1 Packing(Form f)
        {
            MES_APP_P50.APP_P5002M1 p = new MES_APP_P50.APP_P5002M1();
            f.Controls.Add(p);
            p.Dock = DockStyle.Fill;
            p.MainForm = f;
            p.Start();
            p.OnFncQuery();
            return p;
        }

        /// <summary>
        /// Puts a lot number into the scan box and fires its Enter handler, as a scanner would.
        /// </summary>
        static void Scan(MES_APP_P50.APP_P5002M1 p, string lot)
        {
            ((BranoVia.TOpenCombo)Field(p, "opn_LOT_SCAN")).Value = lot;
            Call(p, "opn_LOT_SCAN_EnterKeyDown");
        }

        [Fact]
        public void Packing_tab_scans_recalculates_deletes_resets_and_saves_the_receipt()
        {
            UiThread.Run(() =>
            {
                Form f = Host(new Panel());
                MES_APP_P50.APP_P5002M1 p = Packing(f);
                DataGridView grid = (DataGridView)Field(p, "Grid1");
                // Reads the Value property of a named control as a string, whatever the control's
                // type.
                Func<string, string> V = n => { object c = Field(p, n); return (string)c.GetType().GetProperty("Value").GetValue(c); };

                Scan(p, "L2401190002");
                // The second lot is typed in lower case and must still be accepted.
                Scan(p, "l2401190003");
                Assert.Equal(2, grid.Rows.Count);
                // Two lots total 70 against a load of 50: 70 − 50 = 20 is left over, and the box
                // count is still 1 before the quantity is confirmed.
                Assert.Equal("70", V("lbl_LOT_SCAN_QTY"));
                Assert.Equal("20", V("opn_LOT_SCAN_QTY_MOD"));
                Assert.Equal("70", V("opn_WORK_QTY"));
                Assert.Equal("50", V("opn_DEEP_QTY"));
                Assert.Equal("1", V("opn_BOX_CNT"));

                // 생산량 수정(키패드 확인) → 박스 수 = 올림(70 / 50)
                var keypad = new System.Collections.Generic.List<string>();
                // The keypad is confirmed without a change, so only the recalculation runs: 70 /
                // 50 = 1.4 rounds up to 2.
                Timer k = OnModal(w =>
                {
                    if (!(w is BranoVia.frmEditNumeric)) return false;
                    w.DialogResult = DialogResult.OK;
                    return true;
                }, keypad);
                Call(p, "opn_WORK_QTY_OpenPopup");
                k.Stop();
                Assert.Equal("70", V("opn_WORK_QTY"));
                Assert.Equal("2", V("opn_BOX_CNT"));

                // 행 삭제 (삭제 버튼 열)
                int del = grid.Columns["CMD_DEL"].Index;
                // Makes the delete column of row 1 current and invokes the click handler with that
                // column and row. The removed lot held 20, so 50 stay scanned.
                grid.CurrentCell = grid.Rows[1].Cells[del];
                Call(p, "Grid1_CellClick", grid, new DataGridViewCellEventArgs(del, 1));
                Assert.Equal(1, grid.Rows.Count);
                Assert.Equal("50", V("lbl_LOT_SCAN_QTY"));

                // 초기화
                Call(p, "btn_WORK_CANCEL_ButtonClick");
                Assert.Equal(0, grid.Rows.Count);
                // The reset must also empty MES_PACK_SCAN in the store.
                Assert.Equal(0, srv.Query("SELECT * FROM MES_PACK_SCAN").Rows.Count);

                // 다시 스캔하고 창고입고 등록 → POP_P5002P3 저장 + 라벨
                Scan(p, "L2401190002");
                Scan(p, "L2401190003");
                int pdfs = PdfCount();
                var msgs = new System.Collections.Generic.List<string>();
                // The receipt popup is confirmed with OK, and the confirmation message must be
                // among those collected.
                Timer t = OnModal(w =>
                {
                    if (!(w is MES_APP_P50.POP_P5002P3)) return false;
                    Call(w, "btn_OK_ButtonClick");
                    return true;
                }, msgs);
                Call(p, "btn_WORK_RESULT_ButtonClick");
                t.Stop();
                Assert.Contains("실적저장 및 바코드를 출력 하였습니다.", msgs);

                // The receipt is stored as a work result with an empty order number. The test
                // needs it to be the only such row, with 70 pieces and two lots.
                DataTable res = srv.Query("SELECT RESULT_NO, PROD_QTY FROM MES_P_WORK_RESULT WHERE WK_ORD_NO = ''");
                Assert.Equal(1, res.Rows.Count);
                Assert.Equal("70", res.Rows[0]["PROD_QTY"].ToString());
                Assert.Equal(2, srv.Query("SELECT * FROM MES_LOT WHERE RESULT_NO = '" + res.Rows[0]["RESULT_NO"] + "'").Rows.Count);
                WaitPdf(pdfs);
                // A successful save empties the scan grid.
                Assert.Equal(0, grid.Rows.Count);

                // 포장실적조회 탭
                MES_APP_P51.APP_P5102M1 q = new MES_APP_P51.APP_P5102M1();
                q.MainForm = f;
                q.SetValue("PLANT_CD", "P100"); q.SetValue("FACILITY_CD", "M501");
                q.Start();
                q.OnFncQuery();
                DataGridView qg = (DataGridView)Field(q, "Grid1");
                // The packing inquiry screen must show this receipt's result number in its first
                // row.
                Assert.Equal(res.Rows[0]["RESULT_NO"].ToString(), qg.Rows[0].Cells["RESULT_NO"].Value.ToString());
                f.Hide(); // 닫지 않음: mono 는 없어진 창에 남은 메시지를 다음 시험에서 처리하다 멈춘다
            });
        }

        [Fact]
        public void A_wrong_lot_number_is_refused_with_the_screens_message()
        {
            UiThread.Run(() =>
            {
                Form f = Host(new Panel());
                MES_APP_P50.APP_P5002M1 p = Packing(f);
                // Row count before the scan; a lot that does not exist must add none.
                int rows = ((DataGridView)Field(p, "Grid1")).Rows.Count;
                var msgs = new System.Collections.Generic.List<string>();
                Timer t = OnModal(w => false, msgs);
                Scan(p, "NO-SUCH-LOT");
                t.Stop();
                Assert.Equal(rows, ((DataGridView)Field(p, "Grid1")).Rows.Count);
                // Exactly one message, and it must name the refused lot number.
                Assert.Single(msgs);
                Assert.Contains("NO-SUCH-LOT", msgs[0]);
                f.Hide(); // 닫지 않음: mono 는 없어진 창에 남은 메시지를 다음 시험에서 처리하다 멈춘다
            });
        }

        [Fact]
        public void Part_defect_tab_lists_the_days_defects_of_the_facility()
        {
            UiThread.Run(() =>
            {
                MES_APP_P52.APP_P5200M1 d = new MES_APP_P52.APP_P5200M1();
                Form f = Host(d);
                d.MainForm = f;
                d.SetValue("PLANT_CD", "P100"); d.SetValue("FACILITY_CD", "M501");
                d.Start();
                // The query button's handler is called directly. The first defect row of M501 must
                // carry the stored defect name.
                Call(d, "btn_Query_ButtonClick");
                DataGridView g = (DataGridView)Field(d, "Grid1");
                Assert.Equal("외관 불량", g.Rows[0].Cells["BAD_NM"].Value.ToString());
                f.Hide(); // 닫지 않음: mono 는 없어진 창에 남은 메시지를 다음 시험에서 처리하다 멈춘다
            });
        }

        [Fact]
        public void Stock_move_tab_moves_a_checked_lot_to_another_work_centre()
        {
            UiThread.Run(() =>
            {
                MES_APP_P00.APP_P1004M1 m = new MES_APP_P00.APP_P1004M1();
                Form f = Host(m);
                m.MainForm = f;
                m.SetValue("PLANT_CD", "P100"); m.SetValue("WC_CD", "W500");
                m.Start();
                DataGridView g = (DataGridView)Field(m, "Grid1");
                DataGridViewRow row = g.Rows.Cast<DataGridViewRow>().First(x => x.Cells["LOT_NO"].Value.ToString() == "L2401190001");
                // Clicks column 1 of the L2401190001 row, which the test relies on to check the
                // lot, then picks W400 as the target.
                Call(m, "Grid1_CellClick", g, new DataGridViewCellEventArgs(1, row.Index));
                ((BranoVia.TCombo)Field(m, "cboMoveWc")).Value = "W400";
                var msgs = new System.Collections.Generic.List<string>();
                Timer t = OnModal(w => false, msgs);
                Call(m, "btn_Move_ButtonClick");
                t.Stop();
                // After the move the lot's stock row is at location L400, and the lot has left the
                // W500 list.
                Assert.Equal("L400", srv.Query("SELECT LOC_NO FROM MES_STOCK WHERE LOT_NO = 'L2401190001'").Rows[0][0].ToString());
                Assert.DoesNotContain("L2401190001", g.Rows.Cast<DataGridViewRow>().Select(x => x.Cells["LOT_NO"].Value.ToString()));
                f.Hide(); // 닫지 않음: mono 는 없어진 창에 남은 메시지를 다음 시험에서 처리하다 멈춘다
            });
        }
    }
}
