/*
 * Wrapper calls that reach Windows APIs under mono are checked through what they leave behind.
 * HanFtp runs against a local pyftpdlib server, Screens.screenChange is checked through a record
 * file written beside the test binaries, and Config.AutoRun is checked against a mono registry
 * kept in a temp folder. Each test builds its own folders through TempDir.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace MesCommon.Tests
{
    // L11 의 Windows 호출: FTP (stubs/wininet), 화면 모드 (stubs/user32), 자동 실행 (mono 레지스트리)
    public class WindowsCallTests
    {
        static readonly string Bin = AppDomain.CurrentDomain.BaseDirectory;

        // mono 는 DllImport 를 부르는 MesCommon.dll 옆에서 찾는다: out/ 의 stand-in 은 ChildScreenTests.Home 이 시험 폴더에 둔다.
        // 시험 메서드가 JIT 될 때 벌써 라이브러리를 열므로 생성자에서 부른다
        public WindowsCallTests()
        {
            // Reading ChildScreenTests.Home runs its setup before any test body.
            Assert.NotNull(ChildScreenTests.Home);
        }

        static string TempDir(string name)
        {
            // The folder name carries the process id. Leftovers from an earlier run are deleted,
            // so every call starts with an empty folder.
            string dir = Path.Combine(Path.GetTempPath(), name + "-" + Process.GetCurrentProcess().Id);
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Directory.CreateDirectory(dir);
            return dir;
        }

        [Fact]
        public void HanFtp_makes_a_folder_uploads_and_downloads_through_an_FTP_server()
        {
            string root = TempDir("mes-ftp"), local = TempDir("mes-ftp-local");
            string port = Environment.GetEnvironmentVariable("MES_TEST_FTP_PORT") ?? "35410";
            // Starts the server on loopback, writable, with user mes/pw. The port comes from
            // MES_TEST_FTP_PORT or defaults to 35410, and passive ports are port+1 to port+20
            // (35411–35430 by default).
            Process ftp = Process.Start(new ProcessStartInfo("/usr/bin/python3", "-m pyftpdlib -i 127.0.0.1 -p " + port + " -r " + (int.Parse(port) + 1) + "-" + (int.Parse(port) + 20) + " -w -d " + root + " -u mes -P pw") { UseShellExecute = false, RedirectStandardError = true });
            // Stderr is read asynchronously and discarded, so the server never blocks on a full
            // pipe.
            ftp.ErrorDataReceived += (s, e) => { };
            ftp.BeginErrorReadLine();
            try
            {
                // Tries to connect up to 50 times, 100 ms apart (about 5 s), until the server
                // accepts. The test goes on even if it never does.
                for (int i = 0; i < 50; i++, System.Threading.Thread.Sleep(100))
                    try { using (new TcpClient("127.0.0.1", int.Parse(port))) break; } catch (SocketException) { }
                IntPtr open = nsHanFtp.HanFtp.Ftp_Internet_connect();
                IntPtr con = nsHanFtp.HanFtp.Ftp_connect(open, "127.0.0.1", port, "mes", "pw");
                Assert.NotEqual(IntPtr.Zero, con);
                Assert.True(nsHanFtp.HanFtp.ftp_createDir(con, "실적"));
                Assert.True(nsHanFtp.HanFtp.ftp_isDir(con, "실적"));
                File.WriteAllText(Path.Combine(local, "up.txt"), "LOT-0001 성형");
                // The upload to "lot.txt" lands in root/실적, so after createDir and isDir the
                // connection is working inside the new folder.
                Assert.True(nsHanFtp.HanFtp.ftp_upload(con, Path.Combine(local, "up.txt"), "lot.txt"));
                Assert.Equal("LOT-0001 성형", File.ReadAllText(Path.Combine(root, "실적", "lot.txt")));
                Assert.True(nsHanFtp.HanFtp.FtpGetFile(con, "lot.txt", Path.Combine(local, "down.txt"), false, 0, 2, 0));
                Assert.Equal("LOT-0001 성형", File.ReadAllText(Path.Combine(local, "down.txt")));
                Assert.Equal("ABC", nsHanFtp.HanFtp.ftp_DisConnect(open, con));
            }
            finally { ftp.Kill(); ftp.WaitForExit(); Directory.Delete(root, true); Directory.Delete(local, true); }
        }

        [Fact]
        public void Screens_change_to_1024x768_and_back_reaches_the_display()
        {
            string rec = Path.Combine(Bin, "ChangeDisplaySettings.txt");
            // The old record is deleted, so only lines written by this test are read.
            File.Delete(rec);
            nsUtilControl.Screens scr = new nsUtilControl.Screens();
            scr.screenChange(true);
            scr.screenChange(false);
            System.Drawing.Rectangle b = Screen.PrimaryScreen.Bounds;
            // Only the first word of each record line is compared: three 1024x768 entries, then
            // the primary screen's own size once the mode is restored.
            Assert.Equal(new[] { "1024x768", "1024x768", "1024x768", b.Width + "x" + b.Height },
                File.ReadAllLines(rec).Select(l => l.Split(' ')[0]).ToArray());
        }

        [Fact]
        public void AutoRun_writes_reads_back_and_deletes_the_Run_value()
        {
            // mono 의 HKLM 은 MONO_REGISTRY_PATH 폴더에 있다; Windows 가 언제나 가진 Run 키는 만들어 둔다
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", TempDir("mes-registry"));
            Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run").Close();
            nsConfig.Config cfg = new nsConfig.Config();
            // Writing true adds the Run value and reading compares it with the path. Writing false
            // removes the value, after which reading returns false.
            Assert.True(cfg.AutoRun_Write(true, "JALVIZA", @"C:\MES\JALVIZA.exe"));
            Assert.True(cfg.AutoRun_Read("JALVIZA", @"C:\MES\JALVIZA.exe"));
            Assert.True(cfg.AutoRun_Write(false, "JALVIZA", ""));
            Assert.False(cfg.AutoRun_Read("JALVIZA", @"C:\MES\JALVIZA.exe"));
        }
    }
}
