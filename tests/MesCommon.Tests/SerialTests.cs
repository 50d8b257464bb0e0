/*
 * Drives the serial port wrapper and the PLC protocol class against a pseudo-terminal. A static
 * initializer opens the pty master and, in a temp folder named by MES_COM_DIR, links COM7 to the
 * slave side, so the code under test uses the slave while the tests read and write the master.
 * FakePlc runs on a background thread, gathers bytes into frames ending in EOT and writes back the
 * answers the protocol expects, keeping word memory in a dictionary that tests seed and inspect.
 * All tests share the one master, so Connect drains leftover bytes and each FakePlc is disposed
 * before the next test begins.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Xunit;

namespace MesCommon.Tests
{
    // L11 직렬 PLC (WinSerial, Master_K) 를 kernel32 대체(stubs/kernel32) 와 가상 단말(pty) 로: 시험이 pty 를 열고
    // MES_COM_DIR 폴더에 COM7 -> /dev/pts/N 링크를 둔다. 반대쪽은 시험의 FakePlc. MyUtil.SetLocalTime 도 여기.
    public class SerialTests
    {
        const string Port = "COM7";
        /// <summary>
        /// Opened once for the class by the static initializer, before any test opens the port, so
        /// the link and the environment variable are already in place.
        /// </summary>
        static readonly int Master = OpenPty();

        [DllImport("libc")] static extern int posix_openpt(int flags);
        [DllImport("libc")] static extern int grantpt(int fd);
        [DllImport("libc")] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern IntPtr ptsname(int fd);
        [DllImport("libc")] static extern IntPtr read(int fd, byte[] buf, IntPtr n);
        [DllImport("libc")] static extern IntPtr write(int fd, byte[] buf, IntPtr n);
        [DllImport("libc")] static extern int symlink(string target, string path);
        [DllImport("libc")] static extern int poll(int[] pfd, uint n, int ms);   // struct pollfd { int fd; short events, revents; }

        static int OpenPty()
        {
            int fd = posix_openpt(0x102);   // O_RDWR | O_NOCTTY
            // grantpt and unlockpt must both succeed before the slave side can be opened.
            Assert.True(fd >= 0 && grantpt(fd) == 0 && unlockpt(fd) == 0);
            string dir = Path.Combine(Path.GetTempPath(), "mes_com_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            // ptsname gives the slave's device path, and the link named COM7 points at it.
            Assert.Equal(0, symlink(Marshal.PtrToStringAnsi(ptsname(fd)), Path.Combine(dir, Port)));
            // Set for the whole process, so the port code that runs later can find the folder
            // holding the link.
            Environment.SetEnvironmentVariable("MES_COM_DIR", dir);
            return fd;
        }

        // pty 에서 ms 동안 조용해질 때까지 받은 글자 ("" = 없음)
        static string Read(int ms)
        {
            StringBuilder sb = new StringBuilder();
            byte[] buf = new byte[4096];
            // The int pair lays out one pollfd: the fd, then events = 1 (POLLIN) with revents 0,
            // packed into the second int on a little-endian machine; each round waits up to ms, so
            // the loop ends after a quiet gap of that length.
            while (poll(new[] { Master, 1 }, 1, ms) > 0)
            {
                long n = (long)read(Master, buf, (IntPtr)buf.Length);
                // Sleeping before giving up keeps a caller that loops on Read, such as FakePlc,
                // from spinning while the slave side is closed.
                if (n <= 0) { Thread.Sleep(ms); break; }   // 단말 쪽이 닫힘 (EIO)
                sb.Append(Encoding.ASCII.GetString(buf, 0, (int)n));
            }
            return sb.ToString();
        }

        static void Write(string s) { byte[] b = Encoding.ASCII.GetBytes(s); write(Master, b, (IntPtr)b.Length); }

        // 호출하는 코드의 틀대로 답하는 PLC: ENQ 하나에는 ACK, "ENQ 국번(2) 명령 본문 EOT" 와 (ACK 뒤) "명령 본문 EOT"
        // 에는 ACK|NAK + 국번 + 명령 + ' ' + 자료 (호출자는 앞 5글자를 건너뛴다). 워드 = 16진 4글자, 주소 = 영역 글자 + 번호 3자리.
        // R: 주소 + 워드 수(16진 2, 호출자가 sAddress 에 붙인다), W: 주소 + "NN " + 워드들, G: 주소 + 받을 길이(10진, 비트 수 + 5),
        // Y: 절대 주소 "HHHH " + 글자 수 "NN " + 자료 (ACK 뒤 글자 수 칸을 돌려준다), I: 절대 주소 + 바이트 수 "NN " (ACK 뒤
        // 바이트마다 16진 2글자, 끝에 2글자 더). 틀린 주소는 NAK 오류 '2', 모르는 명령은 '1'.
        sealed class FakePlc : IDisposable
        {
            /// <summary>
            /// Keys are an area letter plus three digits for the word commands, or the four-hex
            /// absolute address for Y and I; values are the stored text.
            /// </summary>
            public readonly Dictionary<string, string> Mem = new Dictionary<string, string>();
            /// <summary>
            /// volatile so that the loop thread sees the flag set by Dispose on the test thread.
            /// </summary>
            volatile bool stop;
            readonly Thread t;

            public FakePlc() { t = new Thread(Run) { IsBackground = true }; t.Start(); }
            /// <summary>
            /// Join waits for the current Read to end, which takes up to about 100 ms of quiet, so
            /// no answer from this instance reaches the next test.
            /// </summary>
            public void Dispose() { stop = true; t.Join(); }

            void Run()
            {
                string frame = "";
                while (!stop)
                {
                    string got = Read(100);
                    if (got == "") { if (frame == "\x05") Write("\x06"); frame = ""; continue; }   // 조용하면 ENQ 하나에 답하고 남은 조각은 버린다
                    // Characters are added to the frame one at a time, so several frames in one
                    // read are each answered in order.
                    foreach (char c in got)
                        if ((frame += c).EndsWith("\x04")) { Write(Answer(frame)); frame = ""; }
                }
            }

            string Word(string addr, int i)
            {
                // The word i places past addr keeps the area letter and pads the number to three
                // digits; for example D000 with i = 12 gives D012. Words never written read as
                // 0000.
                string key = addr[0] + (int.Parse(addr.Substring(1)) + i).ToString("D3"), v;
                return Mem.TryGetValue(key, out v) ? v : "0000";
            }

            string Answer(string f)
            {
                // A frame starting with ENQ has the two-character station next and the command at
                // index 3; a frame sent after the ENQ/ACK handshake starts with the command
                // itself.
                bool st = f[0] == '\x05';
                char cmd = f[st ? 3 : 0];
                // body is everything between the command and the closing EOT; head echoes the
                // station when there is one, then the command and a space.
                string body = f.Substring(st ? 4 : 1, f.Length - (st ? 5 : 2)), head = (st ? f.Substring(1, 2) : "") + cmd + " ";
                string addr = body.Length >= 4 ? body.Substring(0, 4) : "";
                if (cmd == 'Y' && Regex.IsMatch(body, "^[0-9A-F]{4} [0-9A-F]{2} "))
                {
                    // Y stores the data after 'HHHH NN ' under the absolute address, taking NN
                    // (hex) characters of it, and the answer echoes the count field after ACK.
                    Mem[addr] = body.Substring(8, Convert.ToInt32(body.Substring(5, 2), 16));
                    return "\x06" + body.Substring(5, 3);
                }
                if (cmd == 'I' && Regex.IsMatch(body, "^[0-9A-F]{4} [0-9A-F]{2} $"))
                {
                    string v;
                    int n = 2 * Convert.ToInt32(body.Substring(5, 2), 16);
                    return "\x06" + (Mem.TryGetValue(addr, out v) ? v : "").PadRight(n, '0').Substring(0, n) + "\r\n";
                }
                // Only the word commands reach this check; an address that is not one area letter
                // and three digits is refused with code 2.
                if (!Regex.IsMatch(addr, "^[MPKLFSTCD][0-9]{3}$")) return "\x15" + head + "2";
                StringBuilder data = new StringBuilder();
                // R reads a hex count after the address, so D00010 gives 16 words from D000 and a
                // reply of ACK, four head characters and 64 data characters. W takes a two-hex
                // count and a space, then writes each following 4-character word to consecutive
                // addresses. For G the decimal length minus 5 is the bit count, and bit i comes
                // from word i / 16 at position i % 16, lowest bit first.
                if (cmd == 'R')
                    for (int i = 0; i < Convert.ToInt32(body.Substring(4), 16); i++) data.Append(Word(addr, i));
                else if (cmd == 'W')
                    for (int i = 0; i < Convert.ToInt32(body.Substring(4, 2), 16); i++)
                        Mem[addr[0] + (int.Parse(addr.Substring(1)) + i).ToString("D3")] = body.Substring(7 + 4 * i, 4);
                else if (cmd == 'G')
                    for (int i = 0; i < int.Parse(body.Substring(4)) - 5; i++) data.Append((Convert.ToInt32(Word(addr, i / 16), 16) >> (i % 16)) & 1);
                else return "\x15" + head + "1";
                return "\x06" + head + data;
            }
        }

        static nsMaster_K.Master_K Connect()
        {
            // Reading for 50 ms first throws away bytes that an earlier test left on the pty.
            Read(50);
            nsMaster_K.Master_K mk = new nsMaster_K.Master_K();
            mk.Master_K_Connect(Port, "9600", "NONE", "8", "1");
            return mk;
        }

        [Fact]
        public void WinSerial_opens_sets_the_port_sends_and_reads_a_frame()
        {
            nsWinSerial.WinSerial ws = new nsWinSerial.WinSerial();
            ws.Port = Port;
            Assert.Equal(0, ws.Open());
            ws.SetTimeouts(-1, 0, 0, 100, 1000);
            Assert.True(ws.SetPortSettings(19200, 8, nsWinSerial.WinSerial.StopBits.Two, nsWinSerial.WinSerial.Parity.None, nsWinSerial.WinSerial.FlowControl.Hardware));
            nsWinSerial.WinSerial.DCB dcb;
            Assert.True(ws.GetPortSettings(out dcb));   // 장치 (pty) 의 termios 에서: 속도, 정지 비트, CTS 흐름 제어 (pty 는 늘 8 비트, 패리티 없음)
            // In Win32 terms StopBits 2 means two stop bits, fOutxCtsFlow 1 enables CTS output
            // flow control and fRtsControl 2 is RTS handshaking, which matches the Hardware
            // setting.
            Assert.Equal(new object[] { 19200u, (byte)8, (byte)0, (byte)2, 1u, 2u }, new object[] { dcb.BaudRate, dcb.ByteSize, dcb.Parity, dcb.StopBits, dcb.fOutxCtsFlow, dcb.fRtsControl });
            Assert.Equal(0x4000u, dcb.Flags & 0x4000u);   // Win32 DCB 의 fAbortOnError 는 bit 14

            Assert.Equal(4, ws.Send("\u0002AB\u0003"));
            // The master receives exactly the four bytes that Send reported.
            Assert.Equal("\u0002AB\u0003", Read(100));
            // The bytes before STX are noise; ReadCom returns only the frame from STX to ETX,
            // together with its length.
            Write("xx\x02OK\x03");
            string rx = null;
            Assert.Equal(4, ws.ReadCom(ref rx));
            Assert.Equal("\x02OK\x03", rx);
            ws.Close();
        }

        [Fact]
        public void WinSerial_comm_thread_raises_CommChanged_with_each_line()
        {
            nsWinSerial.WinSerial ws = new nsWinSerial.WinSerial();
            ws.Port = Port;
            Assert.Equal(0, ws.Open());
            ws.SetTimeouts(-1, 0, 0, 100, 1000);
            string line = null;
            // Only the first line is kept, so later events cannot overwrite it.
            ws.CommChanged += (s, e) => line = line ?? e.Wp;
            ws.CommThreadCreate();
            // 닫을 때 CommThreadAboart 를 부르지 않아도 프로세스를 붙잡지 않는다
            bool background = ((Thread)typeof(nsWinSerial.WinSerial).GetField("commThread", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(ws)).IsBackground;
            // CR LF ends the line, and the event text arrives without it.
            Write("W=0012\r\n");
            // Polls for up to about five seconds for the event raised by the comm thread.
            for (int i = 0; i < 50 && line == null; i++) Thread.Sleep(100);
            ws.CommThreadAboart();
            ws.Close();
            Assert.Equal("W=0012", line);
            Assert.True(background);
        }

        [Fact]
        public void Master_K_writes_words_and_reads_them_back()
        {
            using (FakePlc plc = new FakePlc())
            {
                nsMaster_K.Master_K mk = Connect();
                // Both words are written: D012 gets 00AB here, and the read below shows that D013
                // got 1234.
                Assert.Equal(0, mk.WriteWordH("00AB1234", "01", "D012"));
                Assert.Equal("00AB", plc.Mem["D012"]);
                string data = null;
                Assert.Equal(5 + 16 * 4, mk.ReadWordH(ref data, "01", "D00010", 16));   // 16 워드 = 69 글자 (64 바이트 넘게)
                // Words start at D000, so word 12 begins at character 48, and the next eight
                // characters are D012 and D013.
                Assert.Equal("00AB1234", data.Substring(12 * 4, 8));
                Assert.Equal(3, mk.WriteWordS("00AB1234", "D012", 1));   // 절대 주소 8718, 4 바이트
                // ReadWordS brings back the text stored by WriteWordS at the same absolute
                // address.
                Assert.Equal(10, mk.ReadWordS(ref data, "D012", 2, 1));
                Assert.Equal("00AB1234", data);
                mk.Master_K_DisConnect();
            }
        }

        [Fact]
        public void Master_K_reads_bits()
        {
            using (FakePlc plc = new FakePlc())
            {
                // 0x8005 sets bits 0, 2 and 15 of M001.
                plc.Mem["M001"] = "8005";
                nsMaster_K.Master_K mk = Connect();
                string bits = null;
                Assert.Equal(5 + 20, mk.ReadBitsH(ref bits, "01", "M000", 20));
                // Bits 0 to 15 come from M000, which is unset; bits 16 to 19 are bits 0 to 3 of
                // M001, giving 1, 0, 1, 0.
                Assert.Equal("0000000000000000" + "1010", bits);
                mk.Master_K_DisConnect();
            }
        }

        [Fact]
        public void Master_K_gives_the_error_code_of_a_refused_request()
        {
            using (FakePlc plc = new FakePlc())
            {
                nsMaster_K.Master_K mk = Connect();
                string data = null;
                // X000 fails the address check, so the PLC answers NAK with code 2; the call
                // returns -3 and puts the code in data.
                Assert.Equal(-3, mk.ReadWordH(ref data, "01", "X00001", 1));
                Assert.Equal("2", data);
                mk.Master_K_DisConnect();
            }
        }

        [Fact]
        public void Master_K_writes_a_word_after_the_ENQ_handshake()
        {
            using (FakePlc plc = new FakePlc())
            {
                nsMaster_K.Master_K mk = Connect();
                Assert.Equal(3, mk.WriteWordH1("0005", "D000", 1));   // D000 -> 절대 주소 9A10
                // The stored key is the absolute address, which shows the write went out as a Y
                // command after the ENQ was acknowledged.
                Assert.Equal("0005", plc.Mem["9A10"]);
                mk.Master_K_DisConnect();
            }
        }

        [Fact]
        public void SetLocalTime_records_the_time_and_leaves_the_clock()
        {
            string f = Path.Combine(Path.GetTempPath(), "mes_localtime_" + Guid.NewGuid().ToString("N") + ".txt");
            // With this variable set, the call records the requested time in the named file in the
            // form the assertion shows.
            Environment.SetEnvironmentVariable("MES_LOCALTIME_FILE", f);
            nsMyUtil.MyUtil.SetLocalTime(2024, 3, 5, 14, 30, 15);
            Assert.Equal("2024-03-05 14:30:15\n", File.ReadAllText(f));
        }
    }
}
