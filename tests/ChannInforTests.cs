/*
 * Tests the channel-data window, both its single read and its auto-read, which logs each read to a
 * tab-separated file until it is stopped. Each test instance reloads the default meter, creates
 * its own temporary folder and types an SN on the main window before opening the form. The
 * auto-read can be ended by its own button, by closing the port, by closing this window or by the
 * main window's closing handler. The tests check the file, the read counter and the controls left
 * behind in each case.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CYROTO.ReadOption;
using CYROTO.Stubs;
using Xunit;

namespace CYROTO.Tests
{
    public class ChannInforTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this initializer reloads meter.ini and
        /// clears Unplugged before each one.
        /// </summary>
        readonly Meter meter = Line.Start();
        readonly ChannInfor form;
        /// <summary>
        /// A GUID in the folder name keeps the log files of different tests apart.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "chdata-" + Guid.NewGuid());

        public ChannInforTests()
        {
            Directory.CreateDirectory(dir);
            Ui.Type(Ui.Main, "sn", "12345678");
            form = Ui.Open<ChannInfor>("MENU_CHANN_INFOR");
        }

        /// <summary>
        /// Some tests close the form themselves, so the IsDisposed check keeps Close from being
        /// called on an already closed form.
        /// </summary>
        public void Dispose() { Ui.Run(() => { if (!form.IsDisposed) form.Close(); }); }

        // Starts the auto-read, logging to the file "name" in the test's folder, and waits for that many reads.
        void StartAutoRead(string name, int reads)
        {
            Ui.Type(form, "FILE_PATH", dir);
            Ui.Type(form, "FILE_NAME", name);
            Ui.Click(form, "CHN_INF_AUTO_READ");
            // READ_COUNTER is parsed on every poll and must hold an integer; the wait ends once
            // the counter reaches the requested number of reads.
            Ui.WaitFor(() => int.Parse(Ui.Text(form, "READ_COUNTER")) >= reads);
        }

        [Fact]
        public void ReadShowsEveryFieldWithItsUnitAndSign()
        {
            Ui.Click(form, "CHN_INF_READ");
            var expected = new[] {
                "CH0_UPTOF:40000 ps", "CH1_DNTOF:40000 ps", "CH1_DTOF:-12 ps", "CH_AVG_DTOF:-1 ps", "CH1_FIL_DTOF:-11 ps", "CH_TWO_FIL_DTOF:8 ps",
                "CH1_ZERO_STATIS:-4 ps", "CH1_ZERO_CALIB:-2 ps", "CH1_AVG_TOF:40005 ps", "METER_FLOW:1500 L/h", "METER_AVG_FLOW:1490 L/h",
                "METER_CALIB_FLOW:-1480 L/h", "METER_MEA_STATE:Dynamic", "METER_VOLTAGE:3.600 V", "METER_TEMP:21.50 \u2103",
                "METER_SPEED:1482.0 m/s", "METER_MEA_FREQ:2 HZ", "METER_MEA_NUM:900", "METER_MEA_VALID_NUM:890", "METER_TOTAL:123456 L",
                "METER_CUR_TOTAL:7000 mL", "METER_CALIB_TOTAL:5000 mL", "METER_RTC:2025-6-1 12:30:45", "METER_ALARM:[LOB][TAP]",
                "METER_COEFF:1000", "METER_COEFF1:1000", "METER_COEFF5:1004", "METER_SIGNAL:75", "METER_VALVE_LIM_FLG:0", "METER_VALVE_EXE_FLG:1" };
            // Each expected entry is rebuilt as "name:text" from the control with that name, so a
            // failure shows which field differs. Units and signs are part of the text, as in "-12
            // ps".
            Assert.Equal(expected, expected.Select(e => e.Split(':')[0] + ":" + Ui.Text(form, e.Split(':')[0])));
            // Channel 0 is expected valid and channel 2 invalid.
            Assert.True(Ui.Checked(form, "CH0_VALID_FLAG") && !Ui.Checked(form, "CH2_VALID_FLAG") && Ui.Checked(form, "CH0_INVERTER_FLAG"));
            Assert.True(Ui.Checked(form, "label_chn_CheckMeterFlag") && Ui.Checked(form, "label_chn_ZeroCalibFlag"));
        }

        [Fact]
        public void AutoReadLogsEachReadUntilStop()
        {
            StartAutoRead("m1", 2);
            // The second click on the same button stops the auto-read, and the run then ends with
            // the message awaited below.
            Ui.Click(form, "CHN_INF_AUTO_READ");
            Ui.WaitFor(() => Ui.Messages.Count > 0);
            Assert.Equal(new[] { "Automatic reading of channel data stream ends!" }, Ui.TakeMessages());
            // The log file is named after FILE_NAME with "_ChData.xls" appended, but its content
            // is tab-separated text with a 66-column header whose first column is "Ch0_ValidFlag".
            string[] rows = File.ReadAllLines(Path.Combine(dir, "m1_ChData.xls"));
            Assert.Equal(66, rows[0].Split('\t').Length);
            Assert.Equal("Ch0_ValidFlag", rows[0].Split('\t')[0]);
            // The file holds one header line plus one line per read that the counter shows, so two
            // reads give three lines.
            Assert.Equal(1 + int.Parse(Ui.Text(form, "READ_COUNTER")), rows.Length);
            Assert.Equal("40000", rows[1].Split('\t')[8]);
            // The value in column 51 keeps its unit, "123456 L", the same text the METER_TOTAL
            // field shows.
            Assert.Equal("123456 L", rows[2].Split('\t')[51]);
        }

        [Fact]
        public void ClosingThePortDuringTheAutoReadEndsItWithItsMessage()
        {
            StartAutoRead("m4", 1);
            // The first click closes the port during the run. The second click reopens it, because
            // Line.Start opens the port only once and later tests depend on it.
            Ui.Click(Ui.Main, "SERIAL_OPEN");
            Ui.WaitFor(() => Ui.Messages.Count > 0);
            Ui.Click(Ui.Main, "SERIAL_OPEN");
            Assert.Contains("Automatic reading of channel data stream failed", string.Join("|", Ui.TakeMessages()));
            // The toggle button's text must return to "AutoRead". Read is re-enabled later than
            // that, so it is polled before the assert.
            Assert.Equal("AutoRead", Ui.Text(form, "CHN_INF_AUTO_READ"));
            Ui.WaitFor(() => Ui.Run(() => Ui.Field<Button>(form, "CHN_INF_READ").Enabled));
            Assert.True(Ui.Run(() => Ui.Field<Button>(form, "CHN_INF_READ").Enabled));
        }

        [Fact]
        public void ModifyPathSetsTheLogFolder()
        {
            // DialogAnswer is set only around the folder-dialog click, and the chosen folder must
            // land in FILE_PATH.
            Ui.DialogAnswer = dir;
            Ui.Click(form, "CHN_MODIFY_PATH");
            Ui.DialogAnswer = null;
            Assert.Equal(dir, Ui.Text(form, "FILE_PATH"));
        }

        [Fact]
        public void AnEmptyNameOrAnUnwritablePathGivesItsMessage()
        {
            Ui.Type(form, "FILE_PATH", dir);
            // An empty name and a folder that does not exist are tried in one test, and both
            // messages are expected in that order.
            Ui.Type(form, "FILE_NAME", "");
            Ui.Click(form, "CHN_INF_AUTO_READ");
            Ui.Type(form, "FILE_PATH", "/no/such/folder");
            Ui.Type(form, "FILE_NAME", "m1");
            Ui.Click(form, "CHN_INF_AUTO_READ");
            Assert.Equal(new[] { "File name cannot be empty!", "Failed to create file!" }, Ui.TakeMessages());
        }

        [Fact]
        public void ClosingTheWindowEndsTheAutoRead()
        {
            StartAutoRead("m2", 1);
            Ui.Run(form.Close);
            // Frames sent during the first 1.5 s after closing are discarded, so only those of the
            // following 1.5 s are checked for the auto-read frame.
            Thread.Sleep(1500);
            Line.TakeFrames();
            Thread.Sleep(1500);
            Assert.DoesNotContain("55 AA 00 AA 55", Line.TakeFrames());
            Ui.TakeMessages();
        }

        [Fact]
        public void ClosingTheMainWindowClosesThisOneAndEndsTheAutoRead()
        {
            StartAutoRead("m3", 1);
            // the main window's closing handler, without closing the window that the other tests share
            Ui.Run(() => typeof(MainForm).GetMethod("MainForm_FormClosing", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(Ui.Main, new object[] { Ui.Main, new FormClosingEventArgs(CloseReason.UserClosing, false) }));
            Ui.Click(Ui.Main, "SERIAL_OPEN");
            Assert.True(form.IsDisposed);
            // The window must be disposed and the private auto-read thread
            // AutoReadChDataSaveExcelT must no longer be alive.
            Assert.False(Ui.Field<Thread>(form, "AutoReadChDataSaveExcelT").IsAlive);
            Ui.TakeMessages();
        }
    }
}
