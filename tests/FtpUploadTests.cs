using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;
using T2 = CreatorT2;
using TD = CreatorT2.TypeDictionary;

namespace Konfigurator.Tests
{
    // Configuration upload to a device over FTP; Debian's python3-pyftpdlib on 127.0.0.1:21 stands in for the device.
    public class FtpUploadTests
    {
        // /usr/bin/python3: Debian's interpreter, where the package python3-pyftpdlib lives
        static Process StartServer(string root, string user, string pass)
        {
            // -w gives the FTP user write permission, without which every upload is refused; -i
            // binds the server to loopback only, the same address the dialog is given.
            var p = new Process { StartInfo = new ProcessStartInfo("/usr/bin/python3", $"-m pyftpdlib -i 127.0.0.1 -p 21 -u {user} -P {pass} -d \"{root}\" -w")
                { UseShellExecute = false, RedirectStandardError = true } };
            // Stderr is collected so that a server that fails to start can be reported with
            // pyftpdlib's own message.
            var log = new StringBuilder();
            p.ErrorDataReceived += (s, e) => log.AppendLine(e.Data);
            p.Start();
            // Asynchronous reading can only begin after Start, and must begin before the probe
            // loop so the log fills while it waits.
            p.BeginErrorReadLine();
            // Probes the port every 100 ms and returns as soon as a connection succeeds; the probe
            // connection is closed at once.
            for (DateTime t = DateTime.Now; ; Thread.Sleep(100))
            {
                // Retries only while the process is alive and less than 20 s have passed, so a
                // server that exits early fails at once instead of after the full wait.
                try { using (new TcpClient("127.0.0.1", 21)) return p; }
                catch (SocketException) when (!p.HasExited && DateTime.Now - t < TimeSpan.FromSeconds(20)) { }
                catch (SocketException) { Stop(p); throw new Exception("pyftpdlib did not start: " + log); }
            }
        }

        /// <summary>
        /// Kill throws on a process that has already exited, hence the check; the 5 s wait keeps a
        /// hung process from blocking cleanup.
        /// </summary>
        static void Stop(Process p) { if (!p.HasExited) p.Kill(); p.WaitForExit(5000); p.Dispose(); }

        // `open` shows the dialog modally (ShowDialog); `user` acts in it from inside its modal loop, then the dialog is closed
        static void InDialog<T>(Action open, Func<T, Task> user) where T : Form
        {
            ExceptionDispatchInfo error = null;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            // open() blocks until the dialog closes, so this timer is what runs inside its modal
            // loop, on the UI thread.
            timer.Tick += async (s, e) =>
            {
                // The form may exist before it is shown; only a visible one is acted on.
                T w = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (w == null) return;
                // Stopped before the first await, so later ticks cannot start `user` a second time
                // while it is still running.
                timer.Stop();
                try { await user(w); }
                catch (Exception ex) { error = ExceptionDispatchInfo.Capture(ex); }
                // Always runs, even after a failure, so the modal loop ends and open() returns.
                w.Close();
            };
            timer.Start();
            open();
            timer.Dispose();
            error?.Throw();
        }

        static async Task Until(Func<bool> done)
        {
            // Task.Delay, not Thread.Sleep: this runs on the UI thread, and the dialog's own work
            // needs the message loop to keep running. Throws after 60 s.
            for (DateTime t = DateTime.Now; !done(); await Task.Delay(100))
                if (DateTime.Now - t > TimeSpan.FromSeconds(60)) throw new TimeoutException();
        }

        /// <summary>
        /// Single throws if the control is missing or found twice.
        /// </summary>
        static string Status(Form w) => w.Controls.Find("tboxStatus", true).Single().Text;

        [Fact]
        public void CreatorT2UploadsTheSavedConfigurationFromTheFtpWindow()
        {
            string dir = TestEnv.Dir;
            string root = Directory.CreateDirectory(Path.Combine(dir, "ftp_t2")).FullName, status = null;
            Process server = StartServer(root, TD.DefaultUser, TD.DefaultPass);
            var main = new T2.MainForm();
            try
            {
                // WndStartUp.InitMainForm, then Datei > Speichern
                main.SetNewConfig(TD.EDeviceType.CPS64, TD.EControllerType.TFT, false);
                main.Visible = true;
                T2.GlobalVar.DeviceKonfiguration.Destination = "FTP Halle";
                T2.GlobalVar.DeviceKonfiguration.DHCP = false;   // with DHCP on, the upload first asks in a box
                T2.GlobalVar.strPathVonDatei = dir;
                T2.GlobalVar.strDateiname = "FTP_T2.CFG";
                main.MenuDateiSpeichern_Click(null, EventArgs.Empty);

                // FTP button -> OpenFTPWindow: the user types the address and the password (user WEBUSER is filled in), pings, uploads
                InDialog<T2.Wnd_ftp>(() => main.OpenFTPWindow(true), async w =>
                {
                    w.tboxIP.Text = "127.0.0.1";
                    w.tBoxPasswort.Text = TD.DefaultPass;
                    w.btnPing.PerformClick();                     // FTP check; the device status on TCP 6/9 has no answer here
                    // The enabled button is taken to mean the ping step has ended.
                    await Until(() => w.btnSendCfg.Enabled);
                    w.SetDeviceType(TD.EDeviceType.CPS64);         // the type the device's status answer names (else a box asks)
                    w.btnSendCfg.PerformClick();
                    // Waits again, now for the upload step to end, before reading the status text.
                    await Until(() => w.btnSendCfg.Enabled);
                    status = Status(w);
                });

                Assert.Equal(File.ReadAllBytes(Path.Combine(dir, "FTP_T2.CFG")), File.ReadAllBytes(Path.Combine(root, "upload", "ftpimp.cfg")));
                Assert.Equal("END.23" + Environment.NewLine, File.ReadAllText(Path.Combine(root, "upload", "put.txt")));
                int lang = T2.GlobalVar.Sprache;
                // The expected texts are looked up in the current language, so the check holds
                // whichever language is set.
                Assert.Contains("Upload CPS file " + T2.CTexte.Dict_ToolTipUploadTransferStateOK[lang], status);
                Assert.Contains("Download Log file " + T2.CTexte.Dict_Fehlgeschlagen[lang], status);   // ftp.log comes from a real device only
            }
            finally
            {
                // Runs even when an assertion fails. The static configuration is cleared so the
                // next test starts without it.
                Stop(server);
                main.Dispose();
                T2.GlobalVar.Visu?.CloseAndDestroyAllWnds();
                T2.GlobalVar.Visu = null;
                T2.GlobalVar.DeviceConfigView = null;
                T2.GlobalVar.DeviceKonfiguration = null;
            }
        }
    }
}
