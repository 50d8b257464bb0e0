/*
 * Tests the process 10 container APP_P1000M1 and the child screens it hosts, reusing the process
 * 50 test server. Process10Server adds Config10.ini and Working10.ini to the same home and fetches
 * the database connect string once. Each test calls Use() on the UI thread to load the process 10
 * settings, hosts the container in a shown form and calls Start(), as the shell does. The tests
 * check tab navigation, saved results, the timer-driven refresh, the worker value of the inquiry
 * child and the help text, and they hide their form instead of closing it.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;
using static MesCommon.Tests.StockTests;

namespace MesCommon.Tests
{
    // 공정 10 (BRANEFEN_A012 / APP_P1000M1) 시험: Process50Server 의 대역 서버를 쓰고 작업정보만 Config10 / Working10 으로 바꾼다
    public class Process10Server : Process50Server
    {
        readonly string connect;

        /// <summary>
        /// The base constructor runs first, so the server is up and Config50.ini exists. Its PortNo
        /// is read back with a regex so that Config10.ini points at the same server.
        /// </summary>
        public Process10Server()
        {
            string port = Regex.Match(File.ReadAllText(Home + "Config50.ini"), @"PortNo=(\d+)").Groups[1].Value;
            // Facility M101 and work centre W100 are the values the tests expect on screen.
            File.WriteAllText(Home + "Config10.ini", "[SERVER]\nServerIP=127.0.0.1\nPortNo=" + port + "\n[WORK INFORMATION]\nFactoryCD=P100\nProcessCD=10\nProcessNM=배합\n" +
                "WorkSpaceCD=W100\nWorkSpaceNM=배합작업장\nOperatorCD=U1001\nOperatorNM=김철수\nFacilityCD=M101\nFacilityNM=배합기 1호\n");
            File.WriteAllText(Home + "Working10.ini", "[BT1]\nWORKING=N\nFACILITYCD=M101\nFACILITYNM=배합기 1호\nOPERATOR=U1001\nWC_CD=W100\nWC_NM=배합작업장\n");
            DataTable dt = new DataTable();
            int n = 0;
            // The "CM97" request returns a row whose DB_CONNECT_STR is kept for Use(). A reply
            // other than "OK" fails the fixture.
            Assert.Equal("OK", nsFuncUtil.FuncUtil.GetDataSql(new Form(), "CM97127.0.0.1", ref dt, ref n, "127.0.0.1", port));
            connect = dt.Rows[0]["DB_CONNECT_STR"].ToString();
        }

        // 셸(BRANEFEN_A012.Form_Load) 처럼 설정 "10" 을 읽고 접속 문자열을 둔다 (UI 스레드에서)
        public void Use()
        {
            // The base constructor loaded process 50 into these shared statics. Use() switches
            // them to process 10: home first, then fresh settings, then config "10", and the
            // connect string is set after that read.
            PririRix.nsGlobal.Global.szHomeDir = Home;
            MesServerFixture.FreshSettings();
            new PririRix.nsGlobal.Global().ConfigFileReadAll("10");
            PririRix.nsGlobal.Global.szDBConnectStr = connect;
        }
    }

    public class Process10Tests : IClassFixture<Process10Server>
    {
        readonly Process10Server srv;

        public Process10Tests(Process10Server s) { srv = s; }

        /// <summary>
        /// Invokes a non-public instance handler with a null sender and EventArgs.Empty, so it
        /// suits only two-parameter handlers. A wrong name makes GetMethod return null, and Invoke
        /// then throws NullReferenceException.
        /// </summary>
        static void Call(object o, string handler)
        {
            o.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, new object[] { null, EventArgs.Empty });
        }

        // 셸처럼: 창에 올리고 MainForm, Start()
        MES_APP_P10.APP_P1000M1 Container(out Form f)
        {
            // Use() runs before the screen is created, so the screen is built under the process 10
            // settings.
            srv.Use();
            f = new Form { Width = 1024, Height = 740 };
            // PROGRAM_ID is set so the first test can check PROGRAM_ID_PATH.
            MES_APP_P10.APP_P1000M1 c = new MES_APP_P10.APP_P1000M1 { Dock = DockStyle.Fill, PROGRAM_ID = "MES_APP_P10.APP_P1000M1" };
            f.Controls.Add(c);
            f.Show();
            // Pending messages from showing the form are handled before MainForm and Start().
            Application.DoEvents();
            c.MainForm = f;
            c.Start();
            return c;
        }

        [Fact]
        public void Container_starts_with_its_tabs_and_the_facility_bar()
        {
            UiThread.Run(() =>
            {
                Form f;
                MES_APP_P10.APP_P1000M1 c = Container(out f);
                TabControl tab = Field<TabControl>(c, "tabMenu");
                Assert.True(tab.Enabled);
                // The page names and their order must be exactly these eight.
                Assert.Equal(new[] { "지시현황", "실적등록", "실적조회", "재고현황", "이동출고", "반납입고", "롯트분할", "자재불출" }, tab.TabPages.Cast<TabPage>().Select(p => p.Name).ToArray());
                // The facility bar must show M101 from Config10.ini.
                Assert.Equal("M101", Field<BranoVia.TMatrixButtonV>(c, "tMatrixButtonV1").Value);
                Assert.Contains(Field<DataGridView>(Field<MES_APP_P00.APP_P1001M1>(c, "apP_P1001M11"), "Grid1").Rows.Cast<DataGridViewRow>(), r => r.Cells["WK_ORD_NO"].Value.ToString() == "W10-0001");
                // The path joins the container's id and the order-list child's id with ">".
                Assert.Equal("MES_APP_P10.APP_P1000M1>MES_APP_P00.APP_P1001M1", c.GetValue("PROGRAM_ID_PATH"));
                f.Hide();
            });
        }

        [Fact]
        public void Running_an_order_moves_to_result_entry_and_saves_the_result()
        {
            UiThread.Run(() =>
            {
                Form f;
                MES_APP_P10.APP_P1000M1 c = Container(out f);
                MES_APP_P00.APP_P1001M1 w = Field<MES_APP_P00.APP_P1001M1>(c, "apP_P1001M11");
                MES_APP_P00.APP_P1003M1 r = Field<MES_APP_P00.APP_P1003M1>(c, "apP_P1003M11");
                DataGridView grid = Field<DataGridView>(w, "Grid1");
                // The W10-0001 row is made current before Run, as a user click would do.
                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().First(x => x.Cells["WK_ORD_NO"].Value.ToString() == "W10-0001").Cells[0];
                Call(w, "btn_Run_ButtonClick");
                // Running must switch the container to the 실적등록 tab and hand the order to the
                // result child r.
                Assert.Equal("실적등록", Field<TabControl>(c, "tabMenu").SelectedTab.Name);
                Assert.Equal("W10-0001", r.GetValue("WK_ORD_NO"));
                Assert.Equal("R1001", Field<BranoVia.TLabel>(r, "lbl_ITEM_CD").Caption);
                // Quantity already stored for the order, 0 when there is none, so the label check
                // works whatever earlier runs left.
                decimal before = Convert.ToDecimal(srv.Query("SELECT IFNULL(SUM(PROD_QTY),0) AS Q FROM MES_P_WORK_RESULT WHERE WK_ORD_NO = 'W10-0001'").Rows[0][0]);
                Field<BranoVia.TEditNumeric>(r, "txt_PROD_QTY").Value = "30";
                Call(r, "btn_Save_ButtonClick");   // 저장 안내 창은 2초 뒤 스스로 닫힌다
                // The newest result (highest RESULT_NO) must carry 30 pieces, the worker from
                // Config10 and facility M101.
                DataTable dt = srv.Query("SELECT PROD_QTY, WORKER_ID, FACILITY_CD FROM MES_P_WORK_RESULT WHERE WK_ORD_NO = 'W10-0001' ORDER BY RESULT_NO DESC");
                Assert.Equal(30m, Convert.ToDecimal(dt.Rows[0]["PROD_QTY"]));
                Assert.Equal("U1001", dt.Rows[0]["WORKER_ID"].ToString());
                Assert.Equal("M101", dt.Rows[0]["FACILITY_CD"].ToString());
                // The label shows the order total in N0 format, with no decimals; a stored 70 plus
                // 30 would be expected as "100".
                Assert.Equal((before + 30m).ToString("N0"), Field<BranoVia.TLabel>(r, "lbl_PROD_QTY").Caption);
                f.Hide();
            });
        }

        [Fact]
        public void Idle_order_list_refreshes_on_the_62nd_timer_tic()
        {
            UiThread.Run(() =>
            {
                Form f;
                MES_APP_P10.APP_P1000M1 c = Container(out f);
                DataGridView grid = Field<DataGridView>(Field<MES_APP_P00.APP_P1001M1>(c, "apP_P1001M11"), "Grid1");
                // The order is inserted after Start(), so only a refresh can bring it into the
                // list.
                srv.Query("INSERT INTO P_WORK_ORDER (PLANT_CD, WK_ORD_NO, ITEM_CD, WC_MGR, WC_CD, FACILITY_CD, WK_ORD_QTY, PLAN_START_DT, ORD_STATUS) VALUES ('P100','W10-0099','R1001','10','W100','M101',10,'2099-01-01','R')");
                Func<bool> listed = () => grid.Rows.Cast<DataGridViewRow>().Any(x => x.Cells["WK_ORD_NO"].Value.ToString() == "W10-0099");
                // TIMER_TIC is sent 61 times without the new order appearing, then once more: the
                // refresh must come on exactly the 62nd call.
                for (int i = 0; i < 61; i++) c.SetValue("TIMER_TIC", "");
                Assert.False(listed());
                c.SetValue("TIMER_TIC", "");
                Assert.True(listed());
                f.Hide();
            });
        }

        [Fact]
        public void Result_inquiry_gets_the_worker_at_start_and_loses_it_on_its_tab()
        {
            UiThread.Run(() =>
            {
                Form f;
                MES_APP_P10.APP_P1000M1 c = Container(out f);
                MES_APP_P31.APP_P3101Q1 q = Field<MES_APP_P31.APP_P3101Q1>(c, "apP_P3101Q11");
                // After Start() the inquiry child holds worker U1001. Selecting its tab must clear
                // sWORKER_CD, and Grid1 must then list W10-0001.
                Assert.Equal("U1001", Field<string>(q, "sWORKER_CD"));
                TabControl tab = Field<TabControl>(c, "tabMenu");
                tab.SelectedTab = tab.TabPages["실적조회"];
                Assert.Equal("", Field<string>(q, "sWORKER_CD"));
                Assert.Contains(Field<DataGridView>(q, "Grid1").Rows.Cast<DataGridViewRow>(), r => r.Cells["WK_ORD_NO"].Value.ToString() == "W10-0001");
                f.Hide();
            });
        }

        [Fact]
        public void Help_shows_the_stored_text_for_the_program()
        {
            UiThread.Run(() =>
            {
                // Loads the process 10 settings before the popup is created.
                srv.Use();
                MES_SYS_B00.POP_B0006P1 p = new MES_SYS_B00.POP_B0006P1();
                DataTable varPass = new DataTable("PassData");
                // The popup takes its keys from a PassData table in ResultData: plant, process 10,
                // the program group, the result-entry path in PROGRAM_ID_PATH form, and W100 in
                // HELP_PRG_DIV_CD.
                foreach (string col in new[] { "PLANT_CD", "WC_MGR", "HELP_PRG_GRP_CD", "HELP_PRG_CD", "HELP_PRG_DIV_CD" }) varPass.Columns.Add(col);
                varPass.Rows.Add("P100", "10", "BRANEFEN_A012.BRANEFEN_A012", "MES_APP_P10.APP_P1000M1>MES_APP_P00.APP_P1003M1", "W100");
                p.ResultData.Tables.Add(varPass);
                p.Start();
                // After Start() the help text must contain the [실적저장] section, and the title must
                // name the result-entry screen.
                Assert.Contains("[실적저장]", Field<TextBox>(p, "txt_HELP_TEXT").Text);
                Assert.Equal("도움말 - 실적등록", p.Text);
                p.Dispose();
            });
        }
    }
}
