/*
 * Tests the event-recorder window, which reads a meter's event records on a worker thread into a
 * grid while a progress bar advances. The tests cover a full read, a read from an unplugged meter
 * that is stopped or has its port closed, the modify-counter read and a read without an SN. Open
 * types the SN into the main window before opening, so each test chooses the SN it needs.
 */
using System;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CYROTO.ReadOption;
using CYROTO.Stubs;
using Xunit;

namespace CYROTO.Tests
{
    public class EventRecorderTests : IDisposable
    {
        readonly Meter meter = Line.Start();
        EventRecorder form;

        void Open(string sn)
        {
            Ui.Type(Ui.Main, "sn", sn);
            form = Ui.Open<EventRecorder>("MENU_EVENT_RECORDER");
        }

        public void Dispose() { Ui.Run(form.Close); }

        static string WaitForMessage()
        {
            Ui.WaitFor(() => Ui.Messages.Count > 0);
            return string.Join("|", Ui.TakeMessages());
        }

        [Fact]
        public void ReadFillsTheGridUntilTheEmptyRecord()
        {
            // Twenty events are added to those already in meter.ini; the later total of 23 valid
            // reports includes both.
            for (int i = 0; i < 20; i++) meter.Events.Add(new long[] { 25, 4, 1 + i, 10, 0, 3, i });
            Open("12345678");
            Ui.Click(form, "EVENT_RECORDER_READ");
            Thread.Sleep(1000);
            // A value strictly between 0 and 100 after one second shows the read is still in
            // progress while the test checks it.
            Assert.InRange(Ui.Run(() => Ui.Field<ProgressBar>(form, "eventRecorder_progressBar").Value), 1, 99);
            // The total of 50 is reported even though only 23 records are valid, because the read
            // stops at the first empty record.
            Assert.Equal("Read Report Total = 50,Read Valid Report Total = 23", WaitForMessage());
            string[][] rows = Ui.Run(() => Ui.Field<DataGridView>(form, "dataGridView_Recorder").Rows.Cast<DataGridViewRow>()
                .Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.Value)).ToArray()).ToArray());
            Assert.Equal(23, rows.Length);
            Assert.Equal(new[] { "2025-1-15 8:5", "216", "0", "Factor", "3" }, rows[0]);
            Assert.Equal(new[] { "2025-2-20 14:45", "216", "10", "Total", "7" }, rows[1]);
            Assert.Equal(new[] { "2025-4-20 10:0", "216", "220", "Other", "19" }, rows[22]);
        }

        // Starts a read from an unplugged meter and interrupts it; the read must end with its totals and Read enabled again.
        void InterruptAnUnpluggedRead(Action interrupt, Action afterwards)
        {
            // With the meter unplugged, the read gets no records, so it ends with a valid total of
            // 0 after being interrupted.
            meter.Unplugged = true;
            Open("12345678");
            Ui.Click(form, "EVENT_RECORDER_READ");
            Thread.Sleep(500);
            interrupt();
            string message = WaitForMessage();
            afterwards();
            Assert.Equal("Read Report Total = 50,Read Valid Report Total = 0", message);
            // the worker's message box keeps the windows disabled until it has closed
            Ui.WaitFor(() => Ui.Run(() => Ui.Field<Button>(form, "EVENT_RECORDER_READ").Enabled));
            Assert.True(Ui.Run(() => Ui.Field<Button>(form, "EVENT_RECORDER_READ").Enabled));
        }

        [Fact]
        public void StopInterruptsARead()
        {
            InterruptAnUnpluggedRead(() => Ui.Click(form, "EVENT_RECORDER_STOP"), () => { });
        }

        [Fact]
        public void ClosingThePortEndsARead()
        {
            // The port is closed as the interruption and reopened after the message, so later
            // tests still have an open port.
            InterruptAnUnpluggedRead(() => Ui.Click(Ui.Main, "SERIAL_OPEN"), () => Ui.Click(Ui.Main, "SERIAL_OPEN"));
        }

        [Fact]
        public void ModifyRecorderReadShowsTheCountersAndTheSn()
        {
            // No SN is typed here, yet the modify read still fills in 12345678 from the meter.
            Open("");
            Ui.Click(form, "EVENT_MODIFY_READ");
            Assert.Equal(new[] { "12345678", "4", "2", "1" }, Ui.Texts(form, "EVENT_RECORDER_SN_TXT", "MODIFY_FACTOR", "MODIFY_TOTAL", "MODIFY_OTHER"));
        }

        [Fact]
        public void ReadWithoutAnSnGivesItsMessage()
        {
            Open("");
            Ui.Click(form, "EVENT_RECORDER_READ");
            // An empty SN fails the 8-digit check, and the message comes from the worker, which is
            // why it is awaited.
            Assert.Equal("SN must be an 8-digits positive integer！", WaitForMessage());
        }
    }
}
