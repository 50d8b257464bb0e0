/*
 * Exercises the shared library calls directly: grid setup and the grid-to-text encoder, combo
 * selection by value, the TCP socket server and client over loopback, the daily log file, the
 * dictionary fallback, the byte queue and the multi-row parameter decoder. The socket tests pick a
 * free loopback port at run time, and the server tests stop the server in a finally block so a
 * failed assertion does not leave a port bound. The log test switches the thread culture and
 * restores it afterwards, because the log file name follows the current culture's short date
 * format.
 */
using System;
using System.Data;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Xunit;

namespace MesCommon.Tests
{
    // L4 그리드 / 콤보, L8 소켓 서버, L9 로그, L10 사전, 큐, 다중 파라미터
    public class LibraryCallTests
    {
        [Fact]
        public void GridUtil_sets_up_the_grid_and_reads_it_back_as_text()
        {
            WinControl.SSMFlexGrid grd = new WinControl.SSMFlexGrid();
            // Captions go in the first array, column names in the second and widths in the third;
            // with these two counts the grid ends up with exactly the two named columns.
            nsGridUtil.GridUtil.SetGrid(grd, new string[] { "품목", "수량" }, new string[] { "ITEM_CD", "QTY" }, new int[] { 100, 60 }, 0, 1);
            Assert.Equal(2, grd.Cols.Count);
            Assert.Equal("품목", grd.Cols["ITEM_CD"].Caption);
            grd.Rows.Add();
            grd[1, "ITEM_CD"] = "A1";
            grd[1, "QTY"] = "10";
            Assert.Equal("ITEM_CD\u0004QTY\u0006A1\u000410", nsGridUtil.GridUtil.GetGrdDataTable(grd, new string[] { "ITEM_CD", "QTY" }));
            grd.Rows.Add();
            grd[2, "ITEM_CD"] = "A2";                                      // 빈 칸은 빈 글자로
            Assert.Equal("ITEM_CD\u0004QTY\u0006A1\u000410\u0006A2\u0004", nsGridUtil.GridUtil.GetGrdDataTable(grd, new string[] { "ITEM_CD", "QTY" }));
            nsGridUtil.GridUtil.SetGridClear(grd);
            // Clearing removes the data rows but keeps the fixed header rows, so the row count
            // falls back to the fixed count.
            Assert.Equal(grd.Rows.Fixed, grd.Rows.Count);
        }

        // 고정 열 뒤에 제목을 두고, 너비를 주지 않으면 기본 너비로 보인다
        [Fact]
        public void GridUtil_puts_captions_after_the_fixed_columns()
        {
            WinControl.SSMFlexGrid grd = new WinControl.SSMFlexGrid();
            // The first count is 1 here, so column 0 stays a leading column and the two names land
            // at indexes 1 and 2; null widths still leave each column at a positive default width.
            nsGridUtil.GridUtil.SetGrid(grd, new string[] { "품목", "수량" }, new string[] { "ITEM_CD", "QTY" }, null, 1, 1, true);
            Assert.Equal(new[] { "ITEM_CD", "QTY" }, new[] { grd.Cols[1].Name, grd.Cols[2].Name });
            Assert.True(grd.Cols[2].Width > 0);
            // SetGrid2 writes the caption into header row 0 of the named column and applies the
            // width by column name, leaving the leading column's header as it was.
            nsGridUtil.GridUtil.SetGrid2(grd, new string[] { "품목" }, new string[] { "ITEM_CD" }, new int[] { 100 }, 1, 1, true);
            Assert.Equal("품목", grd.ssmGrid[0, 1]);
            Assert.NotEqual("품목", grd.ssmGrid[0, 0]);                  // 고정 열의 머리글은 그대로
            Assert.Equal(100, grd.ssmGrid.Cols["ITEM_CD"].Width);
            // Four columns of equal width set up the case where SetGridBinding gets fewer names
            // than there are columns.
            grd.Cols.Count = 4;
            grd.Cols[1].Width = grd.Cols[2].Width = grd.Cols[3].Width = 50;
            nsGridUtil.GridUtil.SetGridBinding(grd, new string[] { "품목", "수량" }, new string[] { "ITEM_CD", "QTY" }, null);
            // The two named columns keep their width of 50, while the extra third column is set to
            // width 0 and so is hidden.
            Assert.Equal(new[] { 50, 50, 0 }, new[] { grd.Cols[1].Width, grd.Cols[2].Width, grd.Cols[3].Width });
            // With both counts at zero there is no leading column, so the first name goes to index
            // 0 for SetGrid and for SetGrid2 alike.
            nsGridUtil.GridUtil.SetGrid(grd, new string[] { "품목" }, new string[] { "ITEM_CD" }, null, 0, 0, true);   // 고정 행 없이
            Assert.Equal("ITEM_CD", grd.Cols[0].Name);
            nsGridUtil.GridUtil.SetGrid2(grd, new string[] { "수량" }, new string[] { "QTY" }, null, 0, 0, true);
            Assert.Equal("QTY", grd.Cols[0].Name);
        }

        [Fact]
        public void Combo_helpers_select_and_read_by_value()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("CODE");
            dt.Columns.Add("NAME");
            dt.Rows.Add("10", "준비");
            dt.Rows.Add("30", "성형");
            WinControl.SSMComboBox cbo = new WinControl.SSMComboBox();
            cbo.DisplayMember = "NAME";
            cbo.ValueMember = "CODE";
            cbo.DataSource = dt;

            // Selection goes through the bound ValueMember: choosing 30 makes the display text the
            // NAME of that row, and a lookup by 10 returns the NAME of the other row.
            nsFuncUtil.FuncUtil.SetComboValueByBinding(cbo, "30");
            Assert.Equal("30", nsFuncUtil.FuncUtil.GetComboValue(cbo));
            Assert.Equal("성형", nsFuncUtil.FuncUtil.GetComboText(cbo));
            Assert.Equal("준비", nsFuncUtil.FuncUtil.GetComboTextByValue(cbo, "10"));
        }

        [Fact]
        public void SocketServer_hands_a_request_to_its_handler_and_answers()
        {
            int port;
            // Binding to port 0 lets the system pick a free port; the listener is stopped straight
            // away so the server can bind the same number.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            string got = null;
            // TraceEvent is static, so the handler can be attached before any server exists; it
            // keeps the text of the last request handed to the server's handler.
            nsSocketServer.SocketServer.TraceEvent += (s, e) => got = e.Wp;
            nsSocketServer.SocketServer svr = new nsSocketServer.SocketServer();
            svr.StartSocket(port.ToString(), "5");
            try
            {
                // Two clients in turn show that the server keeps accepting after it has answered
                // the first connection.
                for (int i = 0; i < 2; i++)
                {
                    nsSocketClient.SocketClient cl = new nsSocketClient.SocketClient();
                    Assert.True(cl.SocketSendRecv1("127.0.0.1", port.ToString(), "PO01P100\u0004F01" + i));
                    Assert.Equal("00", cl.szRecvData);
                    // The client was given the bare text, yet the server reports it framed with
                    // STX in front and ETX at the end, and the client receives 00 as the answer.
                    Assert.Equal("\u0002PO01P100\u0004F01" + i + "\u0003", got);
                }
            }
            finally { svr.StopSocketAll(); }
        }

        [Fact]
        public void SocketServer_tells_its_caller_that_the_port_is_taken()
        {
            // Listening on all addresses holds the port, so the server's bind has to fail, and the
            // SocketException must reach the caller instead of being swallowed.
            TcpListener taken = new TcpListener(IPAddress.Any, 0);
            taken.Start();
            nsSocketServer.SocketServer svr = new nsSocketServer.SocketServer();
            try { Assert.Throws<SocketException>(() => svr.StartSocket(((IPEndPoint)taken.LocalEndpoint).Port.ToString(), "5")); }
            finally { taken.Stop(); svr.StopSocketAll(); }
        }

        [Fact]
        public void SocketClient_refuses_a_reply_without_its_end_mark()
        {
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            // A one-shot peer: it reads the request, replies with STX and a body but no ETX, then
            // shuts the socket so the client sees the stream end.
            Thread t = new Thread(() =>
            {
                using (Socket s = l.AcceptSocket())
                {
                    byte[] buf = new byte[256];
                    s.Receive(buf);
                    s.Send(Encoding.Default.GetBytes("\u000200OK"));
                    s.Shutdown(SocketShutdown.Both);
                }
            });
            t.Start();
            nsSocketClient.SocketClient cl = new nsSocketClient.SocketClient();
            // Bytes do arrive, but without the end mark the client reports failure.
            Assert.False(cl.SocketSendRecv1("127.0.0.1", port.ToString(), "CM01"));
            // Joining the peer thread before stopping the listener keeps the accept thread from
            // outliving the test.
            t.Join();
            l.Stop();
        }

        [Fact]
        public void Log_appends_to_the_daily_file_beside_the_library()
        {
            // The file goes into a Log folder beside the library assembly and is named by the
            // current culture's short date, then the given tag, then .log.
            nsServerLog.Log.LogWrite("TST", "로그 시험", "SELECT 1");
            string dir = Path.Combine(Path.GetDirectoryName(typeof(nsServerLog.Log).Assembly.Location), "Log");
            string file = Path.Combine(dir, DateTime.Now.ToShortDateString() + "TST.log");
            Assert.Contains("로그 시험", File.ReadAllText(file));
            System.Globalization.CultureInfo was = Thread.CurrentThread.CurrentCulture;
            // A culture whose short date contains slashes would turn the name into a path.
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");  // 12/17/2026
            try
            {
                // The expected name swaps each slash for a dash, so the log call has to do the
                // same.
                file = Path.Combine(dir, DateTime.Now.ToShortDateString().Replace('/', '-') + "TSU.log");
                // Deleting first means the Contains check below can only pass if this call wrote
                // the file.
                File.Delete(file);
                nsServerLog.Log.LogWrite("TSU", "로그 시험");
                Assert.Contains("로그 시험", File.ReadAllText(file));
            }
            finally { Thread.CurrentThread.CurrentCulture = was; }
        }

        [Fact]
        public void Dictionary_without_Client_mdb_returns_texts_unchanged()
        {
            // With no dictionary loaded, translation hands back the input text, both through the
            // direct call and through a button's Caption.
            PririRix.DD.init();
            Assert.Equal("저장", PririRix.DD.PrgChange_String("저장"));
            BranoVia.TButton2 btn = new BranoVia.TButton2();
            btn.Caption = "조회";
            Assert.Equal("조회", btn.Caption);
        }

        [Fact]
        public void Queue_is_first_in_first_out()
        {
            nsQueue.Queue q = new nsQueue.Queue();
            // Bytes come out in the order they went in; after one read, one byte is left.
            q.PutByte(0x02);
            q.PutByte(0x41);
            byte b = 0;
            Assert.True(q.GetByte(ref b));
            Assert.Equal(0x02, b);
            Assert.Equal(1, q.GetSize());
        }

        [Fact]
        public void MultiParam_table_takes_each_field_in_its_column()
        {
            nsEpParams.MultiParam m = new nsEpParams.MultiParam();
            m.SetCols(new string[] { "LOT_NO", "QTY", "DT" });
            // Column index 2 is treated as a date and the separator is inserted, so an eight-digit
            // field comes back split into year, month and day with dashes.
            m.SetDateTypeIndexes(new int[] { 2 }, "-");
            DataTable dt = m.ChangeCodeToDataTable("L1\u000510\u000520261213");
            Assert.Equal("L1", dt.Rows[0]["LOT_NO"]);
            Assert.Equal("10", dt.Rows[0]["QTY"]);
            Assert.Equal("2026-12-13", dt.Rows[0]["DT"]);
        }
    }
}
