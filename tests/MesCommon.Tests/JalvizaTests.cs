/*
 * Runs the JALVIZA result-entry form end to end against the server that MesServerFixture provides.
 * Each test writes a fresh home folder of ini files, then shows the form. It drives private
 * handlers, grids and fields through reflection, and checks the outcome both on screen and in the
 * database through Sql. A timer answers every modal frmMessage with Yes and records its text in
 * said, so most tests end by asserting that nothing was shown. Tests that add lots or move orders
 * undo their rows in finally blocks, so the seeded orders W30-0001 and W30-0002 stay as the other
 * tests expect.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using C1.Win.C1FlexGrid;
using Xunit;

namespace MesCommon.Tests
{
    // 실적등록 단말 JALVIZA (013): Main 처럼 new JALVIZA() 를 띄우고 탭의 일을 대역 서버에 대해 한다
    public class JalvizaTests : IClassFixture<MesServerFixture>
    {
        /// <summary>
        /// Public, non-public, instance and static together, so F, Call and the click helpers can
        /// reach private members of the form, its popups and C1FlexGridBase.
        /// </summary>
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        /// <summary>
        /// The global-state type is looked up by name in the form's assembly. Its static fields
        /// (szHomeDir, config, working, workinfo, alWorking) are read and replaced only through
        /// reflection.
        /// </summary>
        static readonly Type G = typeof(BRANEFEN.JALVIZA).Assembly.GetType("nsGlobal.Global");
        /// <summary>
        /// Texts of the message boxes answered by Answer. xUnit builds a new test class instance
        /// per test, so each test starts with an empty list.
        /// </summary>
        readonly List<string> said = new List<string>();

        // 시험마다 새 홈 폴더: Config30 / Working30 / JaltetorFiles (최신 버전이라 내려받기 없음)
        static void Home(string process = "30", string wc = "W300", string wcNm = "성형작업장", string fac = "M301", string facNm = "성형기 1호", string op = "U3001")
        {
            // A unique temp folder for each call, ending in a separator because the file names
            // below are appended to it directly.
            string home = Path.Combine(Path.GetTempPath(), "jalviza-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(home);
            File.WriteAllText(home + "Config30.ini", "[SERVER]\nServerIP=127.0.0.1\nPortNo=" + MesServerFixture.PORT + "\n[WORK INFORMATION]\nFactoryCD=P100\nFactoryNM=본사공장\n" +
                "ProcessCD=" + process + "\nProcessNM=공정\nWorkSpaceCD=" + wc + "\nWorkSpaceNM=" + wcNm + "\nOperatorCD=" + op + "\nOperatorNM=작업자\nFacilityCD=" + fac + "\nFacilityNM=" + facNm + "\n[PRINTER]\nPRINTER NAME=PDF\n");
            // Slot BT1 starts not working and holds the same facility, operator and work centre as
            // Config30.ini.
            File.WriteAllText(home + "Working30.ini", "[BT1]\nWORKING=N\nFACILITYCD=" + fac + "\nFACILITYNM=" + facNm + "\nOPERATOR=" + op + "\nWC_CD=" + wc + "\nWC_NM=" + wcNm + "\n");
            File.WriteAllText(home + "JaltetorFiles.ini", "[Download]\nDownload Type=DownVerCheck\nLast Version=1\n");
            // Points the globals at the new folder and gives them new Config objects, so the next
            // form reads the files just written.
            G.GetField("szHomeDir").SetValue(null, home);
            G.GetField("config").SetValue(null, new nsConfig.Config());
            G.GetField("working").SetValue(null, new nsConfig.Config());
        }

        static string Info(string name)
        {
            // Reads workinfo from the global each time, so asserts see values written after a
            // popup changed them.
            object wi = G.GetField("workinfo").GetValue(null);
            return (string)wi.GetType().GetField(name).GetValue(wi);
        }

        /// <summary>
        /// Reads a field of any visibility by name. A misspelt name makes GetField return null, and
        /// the call then throws.
        /// </summary>
        static T F<T>(object o, string name) { return (T)o.GetType().GetField(name, Any).GetValue(o); }

        static void Call(object o, string name, params object[] args)
        {
            // With no extra arguments the method is called as an event handler (null sender,
            // EventArgs.Empty). Otherwise the arguments must match the handler exactly, e.g. the
            // grid and a RowColEventArgs for gridWPDW13_AfterEdit.
            o.GetType().GetMethod(name, Any).Invoke(o, args.Length == 0 ? new object[] { null, EventArgs.Empty } : args);
        }

        /// <summary>
        /// Feeds a left-button press at (5,5) with a null sender into a MouseDown handler. The
        /// handlers under test ignore where they were pressed.
        /// </summary>
        static void Down(object o, string handler) { Call(o, handler, null, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)); }

        // 격자 칸을 마우스로 누른다 (C1FlexGrid 대역의 칸 위치)
        static void Click(C1FlexGrid g, int row, int col)
        {
            // Each coordinate is the extent that ColsWidth and RowsHeight report from index 0 up
            // to the target. The 3 extra pixels put the press inside the cell rather than on its
            // border.
            int x = (int)typeof(C1FlexGridBase).GetMethod("ColsWidth", Any).Invoke(g, new object[] { 0, col }) + 3;
            int y = (int)typeof(C1FlexGridBase).GetMethod("RowsHeight", Any).Invoke(g, new object[] { 0, row }) + 3;
            // OnMouseDown is called directly so the grid's own hit-testing and check handling run
            // synchronously, before the next assert.
            typeof(Control).GetMethod("OnMouseDown", Any).Invoke(g, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, y, 0) });
        }

        /// <summary>
        /// Scans only data rows, from Rows.Fixed on, and compares cell text (a null cell reads as
        /// ""). It returns the first matching row or -1, so tests treat any positive result as
        /// found.
        /// </summary>
        static int Row(C1FlexGrid g, string col, string value)
        {
            for (int r = g.Rows.Fixed; r < g.Rows.Count; r++)
                if (Convert.ToString(g[r, col]) == value) return r;
            return -1;
        }

        static C1FlexGrid Grid(BRANEFEN.JALVIZA f, string name) { return F<C1FlexGrid>(f, name); }

        static DataTable Sql(string sql)
        {
            // Every statement gets the "CM99" prefix and goes through GetDataSql. Any result other
            // than "OK" fails the test at once, and the short-lived Form serves only as the call's
            // owner.
            DataTable dt = new DataTable();
            int n = 0;
            using (Form f = new Form())
                Assert.Equal("OK", nsFuncUtil.FuncUtil.GetDataSql(f, "CM99" + sql, ref dt, ref n, MesServerFixture.IP, MesServerFixture.PORT));
            return dt;
        }

        // 떠 있는 메시지 상자는 "예"로 닫고 글을 모은다
        Timer Answer()
        {
            // Ticks every 200 ms on the UI thread. A modal dialog pumps messages, so the timer
            // still fires while ShowDialog blocks the code under test.
            Timer t = new Timer { Interval = 200 };
            t.Tick += (s, e) =>
            {
                // Only modal frmMessage boxes are answered. ToList takes a snapshot because
                // setting DialogResult closes the box and changes OpenForms.
                foreach (BELNEZAManage.frmMessage m in Application.OpenForms.OfType<BELNEZAManage.frmMessage>().Where(m => m.Modal).ToList())
                { said.Add(m.Message); m.DialogResult = DialogResult.Yes; }
            };
            t.Start();
            return t;
        }

        // Main 처럼 창을 만들어 띄운다 (Form_Load: 설정, 설비, 작업지시)
        void Run(Action<BRANEFEN.JALVIZA> body, string process = "30", string wc = "W300", string wcNm = "성형작업장", string fac = "M301", string facNm = "성형기 1호", string op = "U3001")
        {
            UiThread.Run(() =>
            {
                // The settings are written before the form is constructed, because loading the
                // form reads the settings, the facility and the work orders.
                Home(process, wc, wcNm, fac, facNm, op);
                BRANEFEN.JALVIZA f = new BRANEFEN.JALVIZA();
                Timer t = Answer();
                try
                {
                    f.Show();
                    // Lets Load finish and the grids fill before the test body runs.
                    Application.DoEvents();
                    body(f);
                }
                finally { t.Dispose(); F<Timer>(f, "tmAutoWorking").Stop(); f.Hide(); f.Dispose(); }
            });
        }

        /// <summary>
        /// A one-shot action 300 ms later. It is used when the very next call opens a modal popup
        /// and blocks, so the popup can be filled in while it is open. The timer disposes itself
        /// before the action runs, so the action fires only once.
        /// </summary>
        static void Later(Action a)
        {
            Timer t = new Timer { Interval = 300 };
            t.Tick += (s, e) => { t.Dispose(); a(); };
            t.Start();
        }

        /// <summary>
        /// Returns the first cell of the first row as an int. A NULL there, such as SUM over no
        /// rows, throws, which is why some queries use IFNULL or TOTAL.
        /// </summary>
        static int Count(string sql) { return Convert.ToInt32(Sql(sql).Rows[0][0]); }

        /// <summary>
        /// After selecting the tab by name, DoEvents lets the tab-change handling and its queries
        /// complete.
        /// </summary>
        static void Tab(BRANEFEN.JALVIZA f, string name) { F<TabControl>(f, "tabActualOupputs").SelectTab(name); Application.DoEvents(); }

        // 작업지시서 탭: 지시를 체크하고 작업시작
        static void Start(BRANEFEN.JALVIZA f, string order)
        {
            Tab(f, "tabWorkReview");
            C1FlexGrid g = Grid(f, "gridWRDW11");
            // Clicking column 0 of the order's row checks it. Row returns -1 when the order is not
            // listed, and Click is then aimed outside the data rows.
            Click(g, Row(g, "WK_ORD_NO", order), 0);
            Down(f, "btnWRWorkStart_MouseDown");
        }

        // 실적등록 탭: 진행 지시를 체크(스캔 롯트 조회)
        static void Check(BRANEFEN.JALVIZA f, string order)
        {
            Tab(f, "tabWorkProcess");
            C1FlexGrid g = Grid(f, "gridWPDW12");
            // Checking a running order here loads its scanned lots into gridWPDW13.
            Click(g, Row(g, "WK_ORD_NO", order), 0);
        }

        [Fact]
        public void Work_orders_of_the_facility_are_listed()
        {
            Run(f =>
            {
                C1FlexGrid orders = Grid(f, "gridWRDW11");
                // On load, W30-0002 waits in the work-order list and W30-0001 is already running
                // on the result-entry tab.
                Assert.True(Row(orders, "WK_ORD_NO", "W30-0002") > 0);
                Assert.True(Row(Grid(f, "gridWPDW12"), "WK_ORD_NO", "W30-0001") > 0);
                Assert.Equal("부품투입", F<TabControl>(f, "tabActualOupputs").TabPages["tabWorkProcess"].Text);
                Assert.Empty(said);
            });
        }

        [Fact]
        public void Starting_a_checked_order_moves_it_to_result_entry()
        {
            Run(f =>
            {
                Start(f, "W30-0002");
                Assert.Equal("tabWorkProcess", F<TabControl>(f, "tabActualOupputs").SelectedTab.Name);
                Assert.True(Row(Grid(f, "gridWPDW12"), "WK_ORD_NO", "W30-0002") > 0);
                // Starting creates exactly one open result row, with REAL_END_DT still NULL, for
                // the order.
                Assert.Equal(1, Count("SELECT COUNT(*) FROM MES_P_WORK_RESULT WHERE WK_ORD_NO = 'W30-0002' AND REAL_END_DT IS NULL"));
                Check(f, "W30-0002");
                // Cancelling at the end returns W30-0002 to waiting, so the other tests find it
                // where they expect.
                Down(f, "btnWPWorkCancel_MouseDown");
                Assert.Empty(said);
            });
        }

        [Fact]
        public void Lots_are_scanned_edited_and_deleted()
        {
            Run(f =>
            {
                Check(f, "W30-0001");
                C1FlexGrid lots = Grid(f, "gridWPDW13");
                Assert.True(Row(lots, "LOT_NO", "L2401150001") > 0);
                // SSMTextBox1 exposes its content through the lower-case text field, which the add
                // handler reads.
                F<WinControl.SSMTextBox1>(f, "txtWPScanData").text = "L2401150002";
                Down(f, "btnWPScanDataAdd_MouseDown");
                int r = Row(lots, "LOT_NO", "L2401150002");
                Assert.True(r > 0);
                lots[r, "USE_QTY"] = "30";
                // Setting the cell from code does not raise AfterEdit. The handler is therefore
                // called with the row and the USE_QTY column index, so the new quantity of 30 is
                // saved to MES_MAT_SCAN.
                Call(f, "gridWPDW13_AfterEdit", lots, new RowColEventArgs(r, lots.Cols["USE_QTY"].Index));
                Assert.Equal(30, Count("SELECT USE_QTY FROM MES_MAT_SCAN WHERE WK_ORD_NO = 'W30-0001' AND LOT_NO = 'L2401150002'"));
                Click(lots, r, 0);
                Down(f, "btnWPScanDataDel_MouseDown");
                Assert.Equal(-1, Row(lots, "LOT_NO", "L2401150002"));
                Assert.Equal(0, Count("SELECT COUNT(*) FROM MES_MAT_SCAN WHERE WK_ORD_NO = 'W30-0001' AND LOT_NO = 'L2401150002'"));
                // The delete confirmation is the only message, so the add and the edit raised no
                // message box.
                Assert.Equal(new[] { "자재LOT가 삭제 되었습니다." }, said);
            });
        }

        [Fact]
        public void Cancel_returns_a_started_order()
        {
            Run(f =>
            {
                Start(f, "W30-0002");
                Check(f, "W30-0002");
                Down(f, "btnWPWorkCancel_MouseDown");
                Assert.Equal(-1, Row(Grid(f, "gridWPDW12"), "WK_ORD_NO", "W30-0002"));
                // After the cancel, the order's status in P_WORK_ORDER is back to R and it has
                // left the running list.
                Assert.Equal("R", Sql("SELECT ORD_STATUS FROM P_WORK_ORDER WHERE WK_ORD_NO = 'W30-0002'").Rows[0][0]);
                Assert.Empty(said);
            });
        }

        // 공정 30 이 아니면 작업완료는 자재 확인, 롯트 수량 확인을 거쳐 저장하고 라벨을 찍는다 (LP04 기록)
        [Fact]
        public void Finish_work_confirms_material_and_lots_saves_and_prints_labels()
        {
            Run(f =>
            {
                Check(f, "W10-0001");
                F<WinControl.SSMTextBox1>(f, "txtWPScanData").text = "L2401100001";
                Down(f, "btnWPScanDataAdd_MouseDown");
                // The finish runs in two confirmations: first the material panel, then the lot
                // panel, which shows a quantity of 100 for the scanned lot.
                Down(f, "btnWPWorkEnd_MouseDown");
                Assert.True(F<Panel>(f, "pnlMaterialConfirm").Visible);
                Down(f, "btnMaterialConfirmY_MouseDown");
                Assert.True(F<Panel>(f, "pnlLotConfirm").Visible);
                Assert.Equal("100", F<WinControl.SSMTextBox1>(f, "txtLotQty").text);
                Down(f, "btnLotConfirmY_MouseDown");
                Assert.Contains("완료처리 되었습니다.", said);
                Assert.Equal(1, Count("SELECT COUNT(*) FROM MES_P_WORK_RESULT WHERE RESULT_NO = 'R10-0001' AND REAL_END_DT IS NOT NULL"));
                // A label print leaves rows in MES_LABEL_LOG for lots of the finished result
                // R10-0001.
                Assert.True(Count("SELECT COUNT(*) FROM MES_LABEL_LOG L JOIN MES_LOT T ON T.LOT_NO = L.LOT_NO WHERE T.RESULT_NO = 'R10-0001'") > 0);
            }, "10", "W100", "배합작업장", "M101", "배합기 1호", "U1001");
        }

        [Fact]
        public void Forming_polls_the_plc_state_and_books_a_lot_by_hand()
        {
            Run(f =>
            {
                // Baseline lot count, so the manual booking is judged by an increase rather than
                // an absolute number.
                int lots = Count("SELECT COUNT(*) FROM MES_LOT WHERE RESULT_NO = 'R30-0001'");
                Tab(f, "tabForming");
                Assert.Equal("W30-0001", Grid(f, "gridFMDW41")[1, "WK_ORD_NO"]);
                // A non-empty facility status shows that polling the PLC state has already filled
                // the label.
                Assert.NotEqual("", F<WinControl.SSMLabelTable>(f, "labFMFacStatus").Caption);
                Assert.True(F<WinControl.SSMRadioButton>(f, "rdoFMManual").Checked);
                Call(f, "btnFMLotAdd_Click");
                Assert.True(F<Panel>(f, "pnlFM41_WORK_INSERT").Visible);
                // The select option is turned on only if it is off, because the MouseDown handler
                // may toggle it.
                if (!F<WinControl.SSMRadioButton>(f, "rdoFM_WORK_IN_Select").Checked) Call(f, "rdoFM_WORK_IN_Select_MouseDown");
                Call(f, "btnFM_WORK_IN_Submit_Click");
                Assert.True(Count("SELECT COUNT(*) FROM MES_LOT WHERE RESULT_NO = 'R30-0001'") > lots);
                Assert.Empty(said);
            });
        }

        // 자동: PLC 가 판수·현생산량을 용기당 수량까지 올려 두면 폴링 타이머가 스스로 롯트를 올리고 현생산량을 되돌린다
        [Fact]
        public void Forming_books_a_lot_by_itself_in_auto_mode()
        {
            // R is the query suffix. With " FROM MES_P_WORK_RESULT" removed it becomes the WHERE
            // clause of the restoring UPDATE, and Cols fixes the column order for both.
            const string R = " FROM MES_P_WORK_RESULT WHERE RESULT_NO = 'R30-0001'", Cols = "NOW_SHOT_CNT, NOW_WORK_QTY, PROD_QTY, GOOD_QTY, NOW_RESULT_QTY, RESULT_QTY";
            DataRow was = Sql("SELECT " + Cols + R).Rows[0];
            // IFNULL makes the baseline 0 when the result has no lots yet. Lots with a higher
            // RESULT_SEQ are the ones this test created.
            int seq = Count("SELECT IFNULL(MAX(RESULT_SEQ),0) FROM MES_LOT WHERE RESULT_NO = 'R30-0001'");
            string mine = "(SELECT LOT_NO FROM MES_LOT WHERE RESULT_NO = 'R30-0001' AND RESULT_SEQ > " + seq + ")";
            try
            {
                // Sets 25 shots and 100 pieces, the state the auto poll treats as a full
                // container.
                Sql("UPDATE MES_P_WORK_RESULT SET NOW_SHOT_CNT = 25, NOW_WORK_QTY = 100 WHERE RESULT_NO = 'R30-0001'");
                Run(f =>
                {
                    Tab(f, "tabForming");
                    Call(f, "rdoFMAuto_MouseDown");
                    Assert.True(F<WinControl.SSMRadioButton>(f, "rdoFMAuto").Checked);
                    // Waits up to 10 seconds and pumps messages between checks, because the
                    // polling timer only ticks while the UI thread processes them.
                    DateTime until = DateTime.Now.AddSeconds(10);
                    while (Count("SELECT COUNT(*) FROM MES_LOT WHERE RESULT_NO = 'R30-0001' AND RESULT_SEQ > " + seq) == 0 && DateTime.Now < until)
                    { Application.DoEvents(); System.Threading.Thread.Sleep(100); }
                    // A single container of exactly 100 is booked, and the counter then returns to
                    // 0 both on screen and in the database.
                    Assert.Equal(100, Count("SELECT SUM(LOT_QTY) FROM MES_LOT WHERE RESULT_NO = 'R30-0001' AND RESULT_SEQ > " + seq));
                    Assert.Equal("0", Convert.ToString(Grid(f, "gridFMDW41")[1, "NOW_WORK_QTY"]));
                    Assert.Equal(0, Count("SELECT NOW_WORK_QTY" + R));
                    Assert.Empty(said);
                });
            }
            finally
            {
                // Stock and inventory movement rows are deleted before the lots they refer to.
                Sql("DELETE FROM MES_STOCK WHERE LOT_NO IN " + mine);
                Sql("DELETE FROM MES_INV_IO WHERE LOT_NO IN " + mine);
                Sql("DELETE FROM MES_LOT WHERE LOT_NO IN " + mine);
                // Rebuilds "NOW_SHOT_CNT = v0, NOW_WORK_QTY = v1, ..." from the snapshot, pairing
                // each trimmed column name with was[i] by position.
                Sql("UPDATE MES_P_WORK_RESULT SET " + string.Join(", ", Cols.Split(',').Select((c, i) => c.Trim() + " = " + was[i])) + R.Replace(" FROM MES_P_WORK_RESULT", ""));
            }
        }

        // 자동: 용기당 수량 칸이 빈 줄은 건너뛰고, 폴링 타이머는 멈추지 않는다
        [Fact]
        public void Forming_auto_poll_skips_a_row_with_a_blank_quantity()
        {
            Run(f =>
            {
                Tab(f, "tabForming");
                Call(f, "rdoFMAuto_MouseDown");
                // Blanks the per-container quantity of the first row. The tick is then called
                // directly, without waiting for the timer.
                Grid(f, "gridFMDW41")[1, "LOT_DEEP"] = "";
                Call(f, "tmAutoWorking_Tick");
                // The poll must skip that row and keep its timer running.
                Assert.True(F<Timer>(f, "tmAutoWorking").Enabled);
                Assert.Empty(said);
            });
        }

        // 두 지시가 진행 중일 때 W30-0002 를 체크하고 "전체"·실제수량으로 LOT실적: 지시마다 제 현생산량을 제 실적·제 줄에 올린다
        [Fact]
        public void Forming_books_all_orders_each_into_its_own_row()
        {
            const string R = " FROM MES_P_WORK_RESULT WHERE RESULT_NO = 'R30-0001'", Cols = "NOW_SHOT_CNT, NOW_WORK_QTY, PROD_QTY, GOOD_QTY, NOW_RESULT_QTY, RESULT_QTY";
            DataRow was = Sql("SELECT " + Cols + R).Rows[0];
            // Treats as new any lot whose number is above the largest one that existed before the
            // test.
            string mine = "(SELECT LOT_NO FROM MES_LOT WHERE LOT_NO > '" + Sql("SELECT MAX(LOT_NO) FROM MES_LOT").Rows[0][0] + "')";
            try
            {
                Run(f =>
                {
                    Start(f, "W30-0002");
                    // Gives the two running orders different counters, 100 for W30-0001 and 13 for
                    // W30-0002, so the asserts can tell which order booked which quantity.
                    Sql("UPDATE MES_P_WORK_RESULT SET NOW_WORK_QTY = CASE WK_ORD_NO WHEN 'W30-0001' THEN 100 ELSE 13 END WHERE WK_ORD_NO LIKE 'W30-000_' AND REAL_END_DT IS NULL");
                    Tab(f, "tabForming");
                    C1FlexGrid g = Grid(f, "gridFMDW41");
                    int r = Row(g, "WK_ORD_NO", "W30-0002");
                    Click(g, r, 0);
                    Call(f, "btnFMLotAdd_Click");
                    // Chooses the actual-quantity mode and turns the select option off, so the
                    // booking covers every running order and not only the checked one.
                    Call(f, "rdoFM_WORK_IN_qty_MouseDown");
                    if (F<WinControl.SSMRadioButton>(f, "rdoFM_WORK_IN_Select").Checked) Call(f, "rdoFM_WORK_IN_Select_MouseDown");
                    Call(f, "btnFM_WORK_IN_Submit_Click");
                    Assert.Equal(100, Count("SELECT SUM(LOT_QTY) FROM MES_LOT WHERE WK_ORD_NO = 'W30-0001' AND LOT_NO IN " + mine));
                    // TOTAL returns 0 instead of NULL when no lot matched, so Count never receives
                    // NULL here.
                    Assert.Equal(13, Count("SELECT TOTAL(LOT_QTY) FROM MES_LOT WHERE WK_ORD_NO = 'W30-0002' AND LOT_NO IN " + mine));
                    // W30-0001's PROD_QTY must read as the old value plus 100 in "###,###,##0"
                    // format, e.g. 1234 + 100 shows "1,334". W30-0002's row shows "13".
                    Assert.Equal(new[] { (Convert.ToDouble(was["PROD_QTY"]) + 100).ToString("###,###,##0"), "13" }, new[] { Row(g, "WK_ORD_NO", "W30-0001"), r }.Select(i => Convert.ToString(g[i, "PROD_QTY"])));
                    Assert.Empty(said);
                });
            }
            finally
            {
                Sql("DELETE FROM MES_STOCK WHERE LOT_NO IN " + mine);
                Sql("DELETE FROM MES_INV_IO WHERE LOT_NO IN " + mine);
                Sql("DELETE FROM MES_LOT WHERE LOT_NO IN " + mine);
                // Undoes the Start: the open result is deleted and the order returns to status R
                // on M301.
                Sql("DELETE FROM MES_P_WORK_RESULT WHERE WK_ORD_NO = 'W30-0002' AND REAL_END_DT IS NULL");
                Sql("UPDATE P_WORK_ORDER SET ORD_STATUS = 'R', FACILITY_CD = 'M301' WHERE WK_ORD_NO = 'W30-0002'");
                Sql("UPDATE MES_P_WORK_RESULT SET " + string.Join(", ", Cols.Split(',').Select((c, i) => c.Trim() + " = " + was[i])) + R.Replace(" FROM MES_P_WORK_RESULT", ""));
            }
        }

        [Fact]
        public void Forming_chooses_a_mould()
        {
            Run(f =>
            {
                Tab(f, "tabForming");
                DataGridView casts = F<DataGridView>(f, "gridFMDW43_CAST");
                // Switches to C302 and then back to C301, checking P_RESOURCE after each choice,
                // so the test ends on C301.
                foreach (string cast in new[] { "C302", "C301" })
                {
                    Call(f, "btnFMCast_Click");
                    Assert.True(F<Panel>(f, "pnlFM43_CAST").Visible);
                    // Single fails unless exactly one mould row carries the code. That row's
                    // CAST_CD cell becomes the current selection read by the submit.
                    casts.CurrentCell = casts.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToString(r.Cells["CAST_CD"].Value) == cast).Cells["CAST_CD"];
                    Call(f, "btnFM43_CAST_Submit_Click");
                    Assert.Equal(cast, Sql("SELECT CAST_CD FROM P_RESOURCE WHERE RESOURCE_CD = 'M301'").Rows[0][0]);
                }
                Assert.Empty(said);
            });
        }

        [Fact]
        public void Forming_edits_the_quantity_counter()
        {
            Run(f =>
            {
                Tab(f, "tabForming");
                int qty = Count("SELECT NOW_WORK_QTY FROM MES_P_WORK_RESULT WHERE RESULT_NO = 'R30-0001'");
                Call(f, "btnFMWorkEdit_Click");
                // One press of the add button raises the counter by one before submitting.
                Call(f, "btnlFM_WEDIT_Qty_Add_Click");
                Call(f, "btnFM04_Submit_Click");
                Assert.Equal(qty + 1, Count("SELECT NOW_WORK_QTY FROM MES_P_WORK_RESULT WHERE RESULT_NO = 'R30-0001'"));
                Assert.Empty(said);
                string shown = F<WinControl.SSMLabelTable>(f, "lblFMCurr_Work_Qty").Caption;
                Call(f, "btnFMWorkEdit_Click");
                Call(f, "btnlFM_WEDIT_Qty_Add_Click");
                // Points the submit at a result number the server rejects. The refusal text must
                // name it, and the caption must keep the value shown before the edit.
                F<WinControl.SSMLabelTable>(f, "lblFMItem_Cd").Tag = "R30-9999";    // 서버가 거절하면 고친 값을 보이지 않는다
                Call(f, "btnFM04_Submit_Click");
                Assert.Contains(said, m => m.Contains("R30-9999"));
                Assert.Equal(shown, F<WinControl.SSMLabelTable>(f, "lblFMCurr_Work_Qty").Caption);
            });
        }

        // 성형기 2호에서 시작한 지시를 성형 탭에서 작업종료
        [Fact]
        public void Forming_ends_work()
        {
            Run(f =>
            {
                Start(f, "W30-0002");
                Tab(f, "tabForming");
                // On facility M302, the order just started is the first row of the forming grid.
                Assert.Equal("W30-0002", Grid(f, "gridFMDW41")[1, "WK_ORD_NO"]);
                Call(f, "btnFMWorkEnd_Click");
                Assert.Contains("완료처리 되었습니다.", said);
                Assert.Equal(0, Count("SELECT COUNT(*) FROM MES_P_WORK_RESULT WHERE WK_ORD_NO = 'W30-0002' AND REAL_END_DT IS NULL"));
            }, fac: "M302", facNm: "성형기 2호");
        }

        // 성형기 2호가 어제 완료한 실적의 롯트 라벨을 다시 찍는다 (LP04 기록)
        [Fact]
        public void Results_tab_lists_results_and_lots_and_reprints_a_label()
        {
            Run(f =>
            {
                int logged = Count("SELECT COUNT(*) FROM MES_LABEL_LOG WHERE LOT_NO = 'L2401160002'");
                // The date is set before switching tabs, so the results query for the tab covers
                // yesterday.
                F<WinControl.SSMDatePicker>(f, "dtpkLPDate").SelectedDate = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");
                Tab(f, "tabLabelPrint");
                C1FlexGrid results = Grid(f, "gridLPDW21"), lots = Grid(f, "gridLPDW22");
                Click(results, Row(results, "RESULT_NO", "R30-0003"), 0);
                int r = Row(lots, "LOT_NO", "L2401160002");
                Assert.True(r > 0);
                Click(lots, r, 0);
                Down(f, "btnLPRePrint_MouseDown");
                // A reprint adds exactly one MES_LABEL_LOG row for the lot.
                Assert.Equal(logged + 1, Count("SELECT COUNT(*) FROM MES_LABEL_LOG WHERE LOT_NO = 'L2401160002'"));
                Assert.Empty(said);
            }, fac: "M302", facNm: "성형기 2호");
        }

        [Fact]
        public void Stock_tab_lists_the_stock_of_the_order()
        {
            Run(f =>
            {
                Check(f, "W30-0001");
                Tab(f, "tabStockReview");
                C1FlexGrid g = Grid(f, "gridSRDW31");
                // Columns are found by offset from Cols.Fixed: the lot number is the sixth data
                // column and the date is the fourth. Single requires the lot to appear exactly
                // once.
                int r = Enumerable.Range(g.Rows.Fixed, g.Rows.Count - g.Rows.Fixed).Single(i => Convert.ToString(g[i, g.Cols.Fixed + 5]) == "L2401150002");
                Assert.Matches(@"^\d{4}-\d{2}-\d{2}$", Convert.ToString(g[r, g.Cols.Fixed + 3]));
                Assert.Empty(said);
            });
        }

        [Fact]
        public void Stock_move_tab_shows_its_screen()
        {
            // This global lives in a second assembly. Its home folder is saved and its connection
            // string cleared, to show that opening the tab builds a connection string itself.
            string home = PririRix.nsGlobal.Global.szHomeDir;
            try
            {
                PririRix.nsGlobal.Global.szDBConnectStr = "";
                Run(f =>
                {
                    Tab(f, "tabMove");
                    Assert.NotEqual("", PririRix.nsGlobal.Global.szDBConnectStr);
                    Assert.Equal("W300", PririRix.nsGlobal.Global.workinfo.szWorkSpaceCD);
                    Assert.True(F<Control>(f, "cP10_Move1").Visible);
                    Assert.Empty(said);
                });
            }
            finally { PririRix.nsGlobal.Global.szHomeDir = home; MesServerFixture.FreshSettings(); }
        }

        [Fact]
        public void Facility_setup_refuses_one_machine_in_two_slots_and_saves()
        {
            Run(f =>
            {
                // The settings button opens the facility popup modally, so the popup is driven
                // from a delayed action while the form's handler waits on it.
                Later(() =>
                {
                    BRANEFEN.JALVIZA_FACILITY p = Application.OpenForms.OfType<BRANEFEN.JALVIZA_FACILITY>().Single();
                    nsFuncUtil.FuncUtil.SetComboValueByBinding(F<WinControl.SSMComboBox>(p, "cboFacility1"), "M301");
                    nsFuncUtil.FuncUtil.SetComboValueByBinding(F<WinControl.SSMComboBox>(p, "cboFacility2"), "M301");
                    // Saving with M301 in two slots is refused. The popup stays open and slot
                    // index 1 of alWorking does not take M301.
                    Down(p, "btnSave_MouseDown");
                    Assert.True(p.Visible);
                    Assert.NotEqual("M301", ((System.Collections.Hashtable)((System.Collections.ArrayList)G.GetField("alWorking").GetValue(null))[1])["FACILITYCD"]);
                    nsFuncUtil.FuncUtil.SetComboValueByBinding(F<WinControl.SSMComboBox>(p, "cboFacility2"), "M302");
                    // With distinct machines the save succeeds and closes the popup, letting the
                    // outer handler return.
                    Down(p, "btnSave_MouseDown");
                });
                Down(f, "btnWRFacilitySetting_MouseDown");
                Assert.Contains("중복된 설비가 있습니다.", said);
                // The saved slot is written back to Working30.ini in the test's home folder.
                string working = File.ReadAllText((string)G.GetField("szHomeDir").GetValue(null) + "Working30.ini");
                Assert.Contains("FACILITYCD=M302", working);
            });
        }

        // 메뉴 아이콘은 제목 글자에 가리지 않는다; 공정 10 / 작업장 W100 으로 바꾸면 설정에 저장된다
        [Fact]
        public void Process_popup_changes_the_work_centre()
        {
            Run(f =>
            {
                WinControl.SSMTPCTempleate frame = F<WinControl.SSMTPCTempleate>(f, "ssmtpcTempleate1");
                // The menu icon sits 75 pixels left of the frame's right edge and 25 down. The hit
                // test proves that no title label covers that point.
                System.Drawing.Point menu = new System.Drawing.Point(frame.Width - 75, 25);
                Assert.Equal("ssmtpcTempleate1", f.GetChildAtPoint(menu, GetChildAtPointSkip.Invisible).Name);
                Later(() =>
                {
                    BRANEFEN.JALVIZA_PROCESS p = Application.OpenForms.OfType<BRANEFEN.JALVIZA_PROCESS>().Single();
                    nsFuncUtil.FuncUtil.SetComboValueByBinding(F<WinControl.SSMComboBox>(p, "cboProcess"), "10");
                    nsFuncUtil.FuncUtil.SetComboValueByBinding(F<WinControl.SSMComboBox>(p, "cboWorkSpace"), "W100");
                    Down(p, "btnSave_MouseDown");
                });
                // Pressing the icon opens the process popup modally. The delayed action picks
                // process 10 and W100 and then saves.
                typeof(Control).GetMethod("OnMouseDown", Any).Invoke(frame, new object[] { new MouseEventArgs(MouseButtons.Left, 1, menu.X, menu.Y, 0) });
                Assert.Equal("W100", Info("szWorkSpaceCD"));
                Assert.Equal(Info("szWorkSpaceNM"), F<WinControl.SSMLabelTable>(f, "lblWRWorkSpace").Caption);
                // The new work centre reaches the global workinfo, the on-screen label and the
                // WorkSpaceCD entry of Config30.ini.
                Assert.Contains("WorkSpaceCD=W100", File.ReadAllText((string)G.GetField("szHomeDir").GetValue(null) + "Config30.ini"));
                Assert.Empty(said);
            });
        }
    }
}
