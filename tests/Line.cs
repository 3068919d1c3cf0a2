using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using CYROTO.Stubs;

namespace CYROTO.Tests
{
    // The serial line of the tests: a pseudo-terminal pair made with socat, the stand-in meter on
    // one end, and the main window's port opened on the other (English texts).
    public static class Line
    {
        public static Meter Meter;
        static readonly object gate = new object();

        // Starts the line once; each call gives the meter the state of the settings file again.
        public static Meter Start(string settings = null)
        {
            // The lock keeps two tests from starting two socat processes or loading the meter at
            // the same time.
            lock (gate)
            {
                if (Meter == null)
                {
                    // The folder is per process, so concurrent test runs get separate links.
                    string dir = Path.Combine(Path.GetTempPath(), "cyroto-test-" + Process.GetCurrentProcess().Id);
                    Directory.CreateDirectory(dir);
                    Process socat = Process.Start(new ProcessStartInfo("socat", string.Format("pty,raw,echo=0,link={0}/meter pty,raw,echo=0,link={0}/app", dir)) { UseShellExecute = false, RedirectStandardError = true });
                    // the tests run in an AppDomain of their own, which the test host unloads at the end (it raises no ProcessExit there)
                    AppDomain.CurrentDomain.DomainUnload += (s, e) => { try { socat.Kill(); } catch { } };
                    while (!File.Exists(dir + "/meter") || !File.Exists(dir + "/app")) Thread.Sleep(50);
                    // The meter is always built from meter.ini, and the Load below then applies
                    // the requested settings.
                    Meter = new Meter(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "meter.ini"));
                    Thread serve = new Thread(() => Meter.Serve(dir + "/meter")) { IsBackground = true };
                    serve.Start();
                    Ui.Run(() => Ui.Field<ComboBox>(Ui.Main, "cB_PortName").Text = dir + "/app");
                    Ui.Click(Ui.Main, "SERIAL_OPEN");
                    // If the port did not open, the window's messages become the exception text.
                    if (!MainForm.serialPort1.IsOpen) throw new InvalidOperationException(string.Join("\n", Ui.TakeMessages()));
                }
                Meter.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, settings ?? "meter.ini"));
                // A meter unplugged by an earlier test is plugged in again.
                Meter.Unplugged = false;
                // English is reselected on every call, since a test may have switched the
                // language.
                Ui.Run(() => Ui.Field<ToolStripMenuItem>(Ui.Main, "MENU_ENGLISH").PerformClick());
                Ui.TakeMessages();
                return Meter;
            }
        }

        // The text of the main window's send/receive display since the last call.
        public static string TakeFrames()
        {
            return Ui.Run(() =>
            {
                RichTextBox box = Ui.Field<RichTextBox>(Ui.Main, "rTB_DataDisp");
                string text = box.Text;
                // The box is cleared so that the next call returns only newer text.
                box.Clear();
                return text;
            });
        }
    }
}
