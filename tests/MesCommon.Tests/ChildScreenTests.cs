/*
 * Drives three child screens end to end through UsrFunction.NewForm_Exec against the fixture's MES
 * server, checking both the on-screen grids and the rows written to the database. Each test arms a
 * timer hook with When before the screen opens. The hook runs inside the screen's modal message
 * loop once the form is visible and loaded. It presses controls by invoking their protected mouse
 * handlers through reflection and answers confirmation boxes the same way. A failure inside a hook
 * is kept in the static fault and rethrown by Run after NewForm_Exec returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MesCommon.Tests
{
    // JALVIZA 가 UsrFunction.NewForm_Exec 로 여는 화면: 비가동등록(VELDERIA.dll), 불량등록(BRANEFEN_CM02.dll), 없는 화면
    public class ChildScreenTests : IClassFixture<MesServerFixture>
    {
        /// <summary>
        /// Both values come from the shared fixture, so every query and screen here talks to the
        /// same server.
        /// </summary>
        static readonly string IP = MesServerFixture.IP, PORT = MesServerFixture.PORT;
        /// <summary>
        /// Runs once when the type initializes, so the native libraries are copied before any test
        /// opens a screen.
        /// </summary>
        internal static readonly string Home = FindOut();
        /// <summary>
        /// Holds only the first exception raised inside a hook; Run clears it before each screen so
        /// an earlier test's failure does not leak into the next.
        /// </summary>
        static Exception fault;

        // out/ (VELDERIA.dll, libuser32.so 가 있는 곳). mono 는 user32 / wininet 을 부르는 MesCommon.dll 옆에서 찾으므로 시험 폴더에도 둔다
        static string FindOut()
        {
            // Walks up from the test output folder one level at a time until some ancestor holds
            // out/VELDERIA.dll; at the drive root GetDirectoryName returns null, which ends the
            // loop and fails the assert below.
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (dir != null && !File.Exists(Path.Combine(dir, "out", "VELDERIA.dll")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            Assert.True(dir != null, "out/VELDERIA.dll 이 없습니다");
            // The trailing separator lets callers append file names directly, as in Home +
            // "NO_SUCH_SCREEN.dll".
            string outDir = Path.Combine(dir, "out") + Path.DirectorySeparatorChar;
            // 이미 열린 라이브러리를 덮어쓰면 시험 프로세스가 죽으므로 지우고 새로 둔다
            foreach (string so in new[] { "libuser32.so", "libUser32.so", "libwininet.so" })
            {
                string dst = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, so);
                // File.Delete does not throw when the file is absent, so a first run with an empty
                // folder also works.
                File.Delete(dst);
                File.Copy(outDir + so, dst);
            }
            return outDir;
        }

        // JALVIZA 의 sArgs1 (홈, 서버, 포트, 공장, 공정, 작업장, 설비, 작업자, 지시/실적/순번/롯트/품목/생산량)
        static string[] Args(string facility, string resultSeq, string lot, string item, string qty)
        {
            // Only the facility and the last five fields vary; "M302" gets the second machine's
            // name and any other code the first's.
            return new[] { Home, IP, PORT, "P100", "본사공장", "30", "성형", "W300", "성형작업장", facility, facility == "M302" ? "성형기 2호" : "성형기 1호",
                "U3002", "박민수", "W30-0001", "R30-0001", resultSeq, lot, item, qty };
        }

        static object Field(object o, string name)
        {
            // GetField looks on the runtime type, so a name that does not exist returns null and
            // GetValue throws NullReferenceException.
            return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public | BindingFlags.Static).GetValue(o);
        }

        static void Mouse(Control c, string what, Point p)
        {
            // Calls the protected handler directly, so the control's code runs synchronously on
            // this thread with a single left click at p and no real input.
            typeof(Control).GetMethod(what, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0) });
        }

        /// <summary>
        /// Five pixels in from the corner lands inside any button, and the screen's buttons act on
        /// MouseDown.
        /// </summary>
        static void Touch(object c) { Mouse((Control)c, "OnMouseDown", new Point(5, 5)); }

        // 격자 셀 가운데 (스크롤 없음)
        static Point Cell(C1.Win.C1FlexGrid.C1FlexGrid g, int row, int col)
        {
            // Adds the heights of the rows above and the widths of the visible columns to the
            // left; with 30-pixel rows, row 2 gives y = 60 + 15 = 75.
            int y = 0, x = 0;
            for (int r = 0; r < row; r++) y += g.Rows[r].Height;
            // Hidden columns take no space on screen, so they count as zero width.
            for (int c = 0; c < col; c++) x += g.Cols[c].Visible ? g.Cols[c].Width : 0;
            return new Point(x + 5, y + g.Rows[row].Height / 2);
        }

        // 찾는 창이 뜨면 (모달 안의 메시지 루프에서) 한 번 실행. 실패는 적어 두고 창을 닫는다
        static void When(Func<Form> find, Action<Form> a)
        {
            // A WinForms Timer ticks through the UI thread's message loop, so it keeps polling
            // every 300 ms even while a modal window is running its own loop.
            Timer t = new Timer { Interval = 300 };
            t.Tick += (s, e) =>
            {
                Form f = find();
                // Not shown yet, so keep polling.
                if (f == null) return;
                // Disposed before the action runs so it fires only once, even if the action opens
                // another modal whose loop would keep ticking.
                t.Dispose();
                try { a(f); }
                catch (Exception ex) { fault = fault ?? ex; if (!f.IsDisposed) f.Close(); }
            };
            t.Start();
        }

        static Func<Form> Screen(string name)
        {
            // Waiting for bFormLoaded keeps the hook from touching controls before the screen's
            // load has filled them.
            return () => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == name && f.Visible && (bool)Field(f, "bFormLoaded"));
        }

        static BELNEZAManage.frmMessage Box()
        {
            return Application.OpenForms.OfType<BELNEZAManage.frmMessage>().FirstOrDefault(f => f.Visible);
        }

        static void Answer(DialogResult r, List<string> seen)
        {
            // Setting DialogResult closes the modal, and its Show returns r to the screen; this
            // must be armed before the click, because the click does not return until the box
            // closes.
            When(Box, f => { seen.Add(((BELNEZAManage.frmMessage)f).Message); f.DialogResult = r; });
        }

        static DataTable Query(string sql)
        {
            // The throwaway Form only fills the owner argument; any reply other than "OK" fails
            // the test.
            DataTable dt = new DataTable();
            int n = 0;
            using (Form f = new Form())
                Assert.Equal("OK", nsFuncUtil.FuncUtil.GetDataSql(f, "CM99" + sql, ref dt, ref n, IP, PORT));
            return dt;
        }

        static void Run(string screen, string[] args, Action<Form> body)
        {
            fault = null;
            // The hook is armed first because NewForm_Exec blocks while the screen is open.
            When(Screen(screen), body);
            nsUsrFunction.UsrFunction.NewForm_Exec(Home, screen, args, true);
            // ExceptionDispatchInfo rethrows with the hook's original stack trace rather than this
            // line's.
            if (fault != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(fault).Throw();
        }

        [Fact]
        public void Downtime_screen_starts_lists_and_ends_a_downtime_for_the_passed_facility()
        {
            List<string> seen = new List<string>();
            bool done = false;
            UiThread.Run(() => Run("VELDERIA", Args("M302", "", "", "", ""), f =>
            {
                Type t = f.GetType();
                // The screen copies the passed arguments into these static fields, joined here in
                // argument order.
                Assert.Equal("P100|30|W300|M302|U3002|W30-0001|R30-0001", string.Join("|", new[] { "szFACTORY_CD", "szPROCESS_CD", "szWORKSPACE_CD", "szFACILITY_CD", "szOPERATOR_CD", "szWORK_ORD_NO", "szRESULT_NO" }.Select(n => t.GetField(n).GetValue(null))));
                Assert.Equal("W300", nsFuncUtil.FuncUtil.GetComboValue((WinControl.SSMComboBox)Field(f, "cboWorkPlace")));
                Assert.Equal("M302", nsFuncUtil.FuncUtil.GetComboValue((WinControl.SSMComboBox)Field(f, "cboFacility")));
                var gM = (C1.Win.C1FlexGrid.C1FlexGrid)Field(f, "gridM_OP");
                var gS = (C1.Win.C1FlexGrid.C1FlexGrid)Field(f, "gridS_OP");
                var gW = (C1.Win.C1FlexGrid.C1FlexGrid)Field(f, "gridWorkStop");
                // Only the header row, so no downtime is open yet for M302.
                Assert.Equal(1, gW.Rows.Count);

                Touch(Field(f, "btnTroubleStop"));                  // 고장정지 -> 중분류 0201 설비고장
                Assert.Equal("0201", gM[1, "M_OP_CD"].ToString());
                Mouse(gM, "OnMouseDown", Cell(gM, 1, 0));           // 중분류 체크 -> 소분류
                Mouse(gS, "OnMouseDown", Cell(gS, 2, 0));           // 020102 히터 단선
                Assert.Equal("020102", gS[2, "OP_CD"].ToString());

                // Armed before btnStart because the press does not return until the start
                // confirmation is answered.
                Answer(DialogResult.Yes, seen);
                Touch(Field(f, "btnStart"));
                Assert.Equal(2, gW.Rows.Count);
                Assert.Equal("020102", gW[1, "OP_CD"].ToString());
                // An empty end time marks the downtime as still running.
                Assert.Equal("", gW[1, "UNWORK_END_DT"].ToString());
                DataTable dt = Query("SELECT UNWORK_NO, OP_CD, WORKER_ID, WK_ORD_NO, WC_CD FROM MES_UNWORK WHERE FACILITY_CD = 'M302' AND UNWORK_END_DT IS NULL");
                Assert.Equal(1, dt.Rows.Count);
                Assert.Equal("020102|U3002|W30-0001|W300", string.Join("|", dt.Rows[0]["OP_CD"], dt.Rows[0]["WORKER_ID"], dt.Rows[0]["WK_ORD_NO"], dt.Rows[0]["WC_CD"]));
                string no = dt.Rows[0]["UNWORK_NO"].ToString();
                var fac = (WinControl.SSMComboBox)Field(f, "cboFacility");
                nsFuncUtil.FuncUtil.SetComboValueByBinding(fac, "M301");     // 비가동 중이 아닌 설비로 바꾸면 시작할 수 있다
                Assert.False((bool)Field(f, "bWorkStopStarted"));
                nsFuncUtil.FuncUtil.SetComboValueByBinding(fac, "M302");     // 돌아오면 열린 비가동을 다시 잡는다

                Answer(DialogResult.Yes, seen);
                Touch(Field(f, "btnEnd"));
                // The row ended is the same record started above, identified by its UNWORK_NO.
                Assert.Equal(no, gW[1, "UNWORK_NO"].ToString());
                Assert.NotEqual("", gW[1, "UNWORK_END_DT"].ToString());
                dt = Query("SELECT OP_CD, UNWORK_END_DT FROM MES_UNWORK WHERE UNWORK_NO = '" + no + "'");
                Assert.Equal("020102", dt.Rows[0]["OP_CD"].ToString());
                Assert.NotEqual("", dt.Rows[0]["UNWORK_END_DT"].ToString());
                done = true;
                // Closing the screen ends the modal loop so Run can return; done proves the hook
                // reached this point.
                Touch(Field(f, "picBoxClose"));
            }));
            Assert.True(done);
            Assert.Equal(new[] { "비가동 정보를 시작 하시겠습니까?", "비가동 정보를 종료하시겠습니까?" }, seen);
        }

        [Fact]
        public void Defect_screen_saves_a_quantity_for_the_lot_and_shows_it_on_reopening()
        {
            List<string> seen = new List<string>();
            // Result sequence "1", the lot, the item and a produced quantity of 100 are passed as
            // the screen's last arguments.
            string[] args = Args("M301", "1", "L2401170001", "S3001", "100");
            UiThread.Run(() =>
            {
                Run("BRANEFEN_CM02", args, f =>
                {
                    Assert.Equal("L2401170001", ((WinControl.SSMLabelTable)Field(f, "lblLOT_NO")).Caption);
                    var g = (C1.Win.C1FlexGrid.C1FlexGrid)Field(f, "gridBPDW41");
                    Assert.Equal("E02", g[2, "ERROR_CD"].ToString());
                    Point p = Cell(g, 2, g.Cols["BAD_QTY"].Index);
                    // A press and release on the BAD_QTY cell opens the grid's TextBox editor, a
                    // visible child control of the grid.
                    Mouse(g, "OnMouseDown", p);
                    Mouse(g, "OnMouseUp", p);                        // 불량수량 칸 편집
                    g.Controls.OfType<TextBox>().Single(c => c.Visible).Text = "3";
                    // Clicking the top-left cell leaves the editor, which commits 3 and updates
                    // the total label.
                    Mouse(g, "OnMouseDown", Cell(g, 0, 0));          // 편집 끝 -> 합계
                    Assert.Equal("3", ((Label)Field(f, "lblWPTotalQty")).Text);
                    Answer(DialogResult.Yes, seen);
                    // Waits until the first confirmation has been answered, so this hook catches
                    // the completion message and not the same box.
                    When(() => seen.Count == 1 ? Box() : null, m => { seen.Add(((BELNEZAManage.frmMessage)m).Message); m.DialogResult = DialogResult.OK; });
                    Touch(Field(f, "btnBPSave"));                   // 저장하면 화면이 닫힌다
                });
                Assert.Equal(new[] { "불량정보를 저장하시겠습니까?", "처리완료 되었습니다." }, seen);
                DataTable dt = Query("SELECT BAD_QTY, LOT_NO, WORKER_ID FROM MES_BAD WHERE RESULT_NO = 'R30-0001' AND RESULT_SEQ = '1' AND ERROR_CD = 'E02'");
                Assert.Equal("3|L2401170001|U3002", string.Join("|", Convert.ToDouble(dt.Rows[0]["BAD_QTY"]), dt.Rows[0]["LOT_NO"], dt.Rows[0]["WORKER_ID"]));

                string shown = null;
                Run("BRANEFEN_CM02", args, f =>
                {
                    var g = (C1.Win.C1FlexGrid.C1FlexGrid)Field(f, "gridBPDW41");
                    // On reopening, the screen reads back the saved quantity into INPUTED_BAD_QTY
                    // for that error row.
                    shown = g[2, "ERROR_CD"] + "=" + g[2, "INPUTED_BAD_QTY"];
                    Touch(Field(f, "picBoxClose"));
                });
                Assert.Equal("E02=3", shown);
            });
        }

        [Fact]
        public void Missing_screen_dll_gives_the_screens_own_message()
        {
            string title = null, text = null;
            UiThread.Run(() =>
            {
                // Armed before the call because a screen name with no DLL makes NewForm_Exec show
                // a message box instead of a screen.
                When(Box, m => { title = ((BELNEZAManage.frmMessage)m).Title; text = ((BELNEZAManage.frmMessage)m).Message; m.DialogResult = DialogResult.OK; });
                nsUsrFunction.UsrFunction.NewForm_Exec(Home, "NO_SUCH_SCREEN", Args("M301", "", "", "", ""), true);
            });
            string expected = null;
            // Loading the same missing file here gives the runtime's own wording, so the check
            // does not depend on the platform's text.
            try { Assembly.LoadFrom(Home + "NO_SUCH_SCREEN.dll"); } catch (Exception e) { expected = e.Message; }   // 런타임의 글 (mono: "Invalid Image")
            Assert.Equal("폼실행", title);
            Assert.Equal(expected, text);
        }
    }
}
