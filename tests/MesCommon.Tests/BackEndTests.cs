/*
 * Starts the test server under mono on a data port and a TDS port, then drives it from the client
 * libraries. The fixture walks up from the test binaries to find out/MesServer.exe and polls the
 * data port until it accepts connections. It then asks that port for the database connection
 * string and stores it in the global that the DataBase tests depend on, so those tests must run
 * after the fixture is built. xUnit builds one fixture for the whole BackEndTests class, so every
 * test talks to the same server process. Tests that write take a random user id so that their
 * read-back matches only their own row.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MesCommon.Tests
{
    // 시험용 서버(out/MesServer.exe)를 mono 로 띄우고 끝나면 내린다. 연결 문자열은 CM97 로 받는다.
    public class MesServerFixture : IDisposable
    {
        public const string IP = "127.0.0.1";
        // 여러 시험 실행이 함께 돌 때는 MES_TEST_PORT / MES_TEST_TDS_PORT 로 포트를 나눈다
        public static readonly string PORT = Environment.GetEnvironmentVariable("MES_TEST_PORT") ?? "29010", TDS_PORT = Environment.GetEnvironmentVariable("MES_TEST_TDS_PORT") ?? "24330";
        Process server;

        public MesServerFixture()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // Each pass drops the trailing separator and takes the parent, e.g. "/repo/bin/Debug/"
            // becomes "/repo/bin/Debug" and then "/repo/bin"; without the trim, GetDirectoryName
            // would return the same folder again. Past the root it gives null, which the assert
            // reports.
            while (dir != null && !File.Exists(Path.Combine(dir, "out", "MesServer.exe")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            Assert.True(dir != null, "out/MesServer.exe 가 없습니다");
            server = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "out", "MesServer.exe") + "\" " + PORT + " " + TDS_PORT) { UseShellExecute = false });
            // Tries about 100 times, 200 ms apart (roughly 20 s). A timeout does not throw here;
            // the next line checks only that the process is still running.
            for (int i = 0; i < 100; i++)
            {
                try { using (new TcpClient(IP, int.Parse(PORT))) break; }
                catch (SocketException) { Thread.Sleep(200); }
            }
            Assert.False(server.HasExited, "MesServer 가 시작하지 못했습니다");
            DataTable dt = new DataTable();
            int n = 0;
            using (Form f = new Form())
                Assert.Equal("OK", nsFuncUtil.FuncUtil.GetDataSql(f, "CM97" + IP, ref dt, ref n, IP, PORT));
            PririRix.nsGlobal.Global.szDBConnectStr = dt.Rows[0]["DB_CONNECT_STR"].ToString();
        }

        // 한 시험 프로세스에서 여러 공정의 설정을 읽으므로, 앞 시험이 읽은 설정 파일 내용을 버린다
        public static void FreshSettings()
        {
            PririRix.nsGlobal.Global.config = new nsConfig.Config();
            PririRix.nsGlobal.Global.working = new nsConfig.Config();
        }

        public void Dispose()
        {
            // 다음 시험의 서버가 같은 포트를 쓰므로 끝날 때까지 기다린다
            if (!server.HasExited) { server.Kill(); server.WaitForExit(); }
            server.Dispose();
        }
    }

    // 데이터 서버(FuncUtil)와 SQL Server(DataBase) 경로를 시험용 서버에 대해 실행
    public class BackEndTests : IClassFixture<MesServerFixture>
    {
        /// <summary>
        /// SEP (char 4) separates the fields that follow a four-character request code, e.g.
        /// "CM04P100" + SEP + "30".
        /// </summary>
        static readonly string IP = MesServerFixture.IP, PORT = MesServerFixture.PORT, SEP = "\u0004";

        [Fact]
        public void FuncUtil_GetDataSql_runs_CM99_sql_and_request_codes()
        {
            using (Form f = new Form())
            {
                DataTable dt = new DataTable();
                int n = 0;
                // "CM99" followed by raw SQL text runs that text; n receives the row count.
                Assert.Equal("OK", nsFuncUtil.FuncUtil.GetDataSql(f, "CM99SELECT TOP 1 PLANT_CD, PLANT_NM FROM DBO.B_PLANT (NOLOCK)", ref dt, ref n, IP, PORT));
                Assert.Equal(1, n);
                Assert.Equal("본사공장", dt.Rows[0]["PLANT_NM"]);

                // The expected count and name come from the server's seeded data, so they change
                // if that data does.
                Assert.Equal("OK", nsFuncUtil.FuncUtil.GetDataSql(f, "CM04P100" + SEP + "30", ref dt, ref n, IP, PORT));
                Assert.Equal(2, n);
                Assert.Equal("이영희", dt.Rows[0]["EMP_DESC"]);
            }
        }

        [Fact]
        public void FuncUtil_ExcuteSql_write_is_read_back()
        {
            // A random 10-character id keeps the WHERE clause below to this run's row, so n == 1
            // holds even when the tests are rerun against a server that has kept earlier writes.
            string user = Guid.NewGuid().ToString("N").Substring(0, 10);
            using (Form f = new Form())
            {
                Assert.Equal("OK", nsFuncUtil.FuncUtil.ExcuteSql(f, "LP04P100" + SEP + "L2401160001" + SEP + user + SEP + "S3001" + SEP + "W300", IP, PORT));
                DataTable dt = new DataTable();
                int n = 0;
                Assert.Equal("OK", nsFuncUtil.FuncUtil.GetDataSql(f, "CM99SELECT LOT_NO, ITEM_CD FROM MES_LABEL_LOG WHERE USER_ID = '" + user + "'", ref dt, ref n, IP, PORT));
                Assert.Equal(1, n);
                Assert.Equal("L2401160001", dt.Rows[0]["LOT_NO"]);
            }
        }

        [Fact]
        public void DataBase_GetDataSql_runs_EXEC_text()
        {
            using (Form f = new Form())
            {
                DataTable dt = new DataTable();
                int n = 0;
                string r = PririRix.DataBase.GetDataSql(f, "EXEC DBO.XUSP_MES_P0203M1_GET_LIST @PLANT_CD='P100', @ITEM_CD='R1002', @LOC_NO='L100', @WC_MGR='10'", ref dt, ref n);
                Assert.Equal("OK", r);
                Assert.Equal(1, n);
                Assert.Equal("L2401100001", dt.Rows[0]["LOT_NO"]);
                // The quantity is compared as the string "300" because the TDS side sends every
                // column as text.
                Assert.Equal("300", dt.Rows[0]["GOOD_QTY"]);
            }
        }

        [Fact]
        public void DataBase_GetDataSqlProcedur_returns_output_and_the_write_shows()
        {
            // Layout: procedure name, char 8, "N", char 4, then the parameter names, their types
            // and their values, each list joined with \b (char 8) and ended by char 4. The two
            // OUTPUT parameters get empty values. The quantity is formatted with the current
            // culture's N2 format.
            string packet = "DBO.XUSP_MES_P0211P1_SET_LOT_CREATE" + (char)8 + "N" + (char)4
                + "@PLANT_CD\b@WC_MGR\b@WC_CD\b@ITEM_CD\b@LOC_NO\b@USER_ID\b@LOT_QTY\b@ITEM_STATUS\b@NEW_LOT_NO\b@RTN_MSG" + (char)4
                + "V(4)\bV(10)\bV(10)\bV(20)\bV(10)\bV(50)\bN(18,6)\bV(1)\bV(30) OUTPUT\bV(200) OUTPUT" + (char)4
                + "P100\b30\bW300\bS3001\bL300\bU3001\b" + 120m.ToString("N2") + "\bG\b\b" + (char)4 + (char)4 + (char)4;
            using (Form f = new Form())
            {
                DataTable dt = new DataTable();
                int n = 0;
                Assert.Equal("OK", PririRix.DataBase.GetDataSqlProcedur(f, packet, ref dt, ref n));
                // OUTPUT values come back as columns named after the parameter, "@" included.
                string lot = dt.Rows[0]["@NEW_LOT_NO"].ToString();
                Assert.StartsWith("L", lot);

                Assert.Equal("OK", PririRix.DataBase.GetDataSql(f, "EXEC DBO.XUSP_MES_P0203M1_GET_LOT_RESULT @PLANT_CD='P100', @LOT_NO='" + lot + "'", ref dt, ref n));
                Assert.Equal("S3001", dt.Rows[0]["ITEM_CD"]);
                Assert.Equal("120", dt.Rows[0]["PROD_QTY"]);
            }
        }

        [Fact]
        public void DataBase_unknown_procedure_gives_message()
        {
            using (Form f = new Form())
            {
                DataTable dt = new DataTable();
                int n = 0;
                string r = PririRix.DataBase.GetDataSqlProcedur(f, "DBO.XUSP_NO_SUCH_PROC" + (char)8 + "N" + (char)4 + (char)4 + (char)4 + (char)4, ref dt, ref n);
                Assert.NotEqual("OK", r);
                // Past the first two characters of the reply, the procedure name must appear, and
                // IndexOf == LastIndexOf means it appears only once.
                Assert.Contains("XUSP_NO_SUCH_PROC", r.Substring(2));
                Assert.Equal(r.IndexOf("XUSP_NO_SUCH_PROC"), r.LastIndexOf("XUSP_NO_SUCH_PROC"));
            }
        }
    
        [Fact]
        public void FuncUtil_GetDataSql_reports_a_server_that_is_down_or_answers_nothing()
        {
            using (Form f = new Form())
            {
                DataTable dt = null;
                int n = -1;
                // Port 0 lets the OS pick a free port. Stopping the listener leaves nothing on
                // that port, so the connection fails; "NO" is expected and the null table must
                // stay untouched.
                TcpListener l = new TcpListener(System.Net.IPAddress.Loopback, 0);
                l.Start();
                string port = ((System.Net.IPEndPoint)l.LocalEndpoint).Port.ToString();
                l.Stop();
                Assert.StartsWith("NO", nsFuncUtil.FuncUtil.GetDataSql(f, "CM04P100", ref dt, ref n, IP, port));
                Assert.Null(dt);

                // "00" 에 본문이 없으면 "" 이고 표와 건수는 그대로
                l.Start();
                port = ((System.Net.IPEndPoint)l.LocalEndpoint).Port.ToString();
                // A one-shot server that reads one request, answers with "00" framed by bytes 2
                // and 3 and no body, then closes.
                Thread t = new Thread(() => { using (Socket s = l.AcceptSocket()) { s.Receive(new byte[256]); s.Send(new byte[] { 2, (byte)'0', (byte)'0', 3 }); s.Shutdown(SocketShutdown.Both); } });
                t.Start();
                dt = new DataTable("KEEP");
                n = -1;
                // An empty result must leave both ref arguments alone; the "KEEP" name shows that
                // the same table object is still there.
                Assert.Equal("", nsFuncUtil.FuncUtil.GetDataSql(f, "CM04P100", ref dt, ref n, IP, port));
                Assert.Equal("KEEP", dt.TableName);
                Assert.Equal(-1, n);
                t.Join();
                l.Stop();
            }
        }

        [Fact]
        public void FormVersionCheck_downloads_a_newer_file_and_records_its_version()
        {
            // The path ends with a separator because the asserts append file names to it directly.
            string home = Path.Combine(Path.GetTempPath(), "dl_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(home);
            UiThread.Run(() => new nsFormVersionCheck.FormVersionCheck().FormDownload(home, "MesNotice.txt", IP, PORT));
            Assert.True(File.Exists(home + "MesNotice.txt"));
            // The download records its version as a name=version line in JaltetorFiles.ini in the
            // same folder.
            Assert.Contains("MesNotice.txt=1.0.0", File.ReadAllText(home + "JaltetorFiles.ini"));
        }
    
        [Fact]
        public void Screen_open_log_reaches_the_server()
        {
            string user = Guid.NewGuid().ToString("N").Substring(0, 10);
            // The log is written through the WinUtil call and read back through CM99, so it checks
            // that the log actually arrived.
            TORDETOR.MES.MOP.WinUtil.Log.CreateScreenOpenLog("APP_P5000M1", "완성", user, TORDETOR.MES.MOP.WinUtil.DeviceType.TM, IP, PORT);
            using (Form f = new Form())
            {
                DataTable dt = new DataTable();
                int n = 0;
                Assert.Equal("OK", nsFuncUtil.FuncUtil.GetDataSql(f, "CM99SELECT * FROM MES_SCREEN_LOG WHERE USER_ID = '" + user + "'", ref dt, ref n, IP, PORT));
                Assert.Equal(1, n);
                // The fourth column of MES_SCREEN_LOG must hold the device type's name.
                Assert.Equal("TM", dt.Rows[0][3].ToString());
            }
        }
    }
}
