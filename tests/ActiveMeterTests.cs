/*
 * Drives the meter activation window end to end. Each test gets a fresh form opened from the main
 * menu over the shared serial line. Tests import a spreadsheet of keys, start the activation and
 * wait on the log box for its outcome. Dispose stops any run still active before closing the
 * window, because the activation flag is static and would otherwise carry into the next test.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CYROTO.Stubs;
using CYROTO.WriteOption;
using Xunit;

namespace CYROTO.Tests
{
    public class ActiveMeterTests : IDisposable
    {
        readonly ActiveMeter form;

        public ActiveMeterTests()
        {
            Line.Start();
            form = Ui.Open<ActiveMeter>("MENU_ACTIVE_METER");
        }

        public void Dispose()
        {
            // The stop test shows that a second AM_ACTIVE click during a run ends it with "Forced
            // exit" and clears activeTaskFlag, so the same click is reused here to end a leftover
            // run.
            if (ActiveMeter.activeTaskFlag) Ui.Click(form, "AM_ACTIVE");
            Thread.Sleep(1500);
            Ui.Run(form.Close);
            Ui.TakeMessages();
        }

        /// <summary>
        /// The workbook is looked up under the "data" folder next to the test binaries, and
        /// DialogAnswer is set only around the AM_CDK_IMPORT click.
        /// </summary>
        void Import(string file = "cdk.xls")
        {
            Ui.DialogAnswer = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", file);
            Ui.Click(form, "AM_CDK_IMPORT");
            Ui.DialogAnswer = null;
        }

        string Log() { return Ui.Text(form, "AM_richTextBox"); }

        string WaitForLog(string text)
        {
            // The activation runs off the UI thread, so the log is polled for up to 15 seconds;
            // the full text is returned so callers can check other lines too.
            Ui.WaitFor(() => Log().Contains(text), 15);
            return Log();
        }

        [Fact]
        public void CdkImportListsTheSheetsAndShowsTheRowsUnderTheFirstRow()
        {
            Import();
            Assert.Empty(Ui.TakeMessages());
            // Sheet names keep their trailing "$", and both sheets of the workbook are listed in
            // file order.
            Assert.Equal(new[] { "Sheet1$", "Notes$" }, Ui.Run(() => Ui.Field<ComboBox>(form, "AM_SHEET_NAME").Items.Cast<string>().ToArray()));
            DataGridView grid = Ui.Field<DataGridView>(form, "dataGridView_CDK");
            // The header texts come from the sheet's first row, so the expected data rows below
            // start from the second row.
            Assert.Equal(new[] { "SN", "CDK", "State" }, Ui.Run(() => grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderCell.Value.ToString()).ToArray()));
            Assert.Equal(new[] { "12345678", "20241040", "87654321" }, Ui.Run(() => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray()));
            // Rows 0 and 2 are expected LightYellow and row 1 is not, while the current cell ends
            // on the last row, index 2.
            Assert.Equal(System.Drawing.Color.LightYellow, Ui.Run(() => grid.Rows[0].DefaultCellStyle.BackColor));
            Assert.NotEqual(System.Drawing.Color.LightYellow, Ui.Run(() => grid.Rows[1].DefaultCellStyle.BackColor));
            Assert.Equal(System.Drawing.Color.LightYellow, Ui.Run(() => grid.Rows[2].DefaultCellStyle.BackColor));
            Assert.Equal(2, Ui.Run(() => grid.CurrentCell.RowIndex));
        }

        [Fact]
        public void AListOfOneMeterImportsWithoutAMessageAndActivatesIt()
        {
            Import("cdk-one.xls");
            Assert.Empty(Ui.TakeMessages());
            DataGridView grid = Ui.Field<DataGridView>(form, "dataGridView_CDK");
            Assert.Equal(new[] { "12345678" }, Ui.Run(() => grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString()).ToArray()));
            Ui.Click(form, "AM_ACTIVE");
            WaitForLog("Activation completed");
            // A one-row list must import with no message, and activating it must set the meter's
            // "Activated" state to "1".
            Assert.Equal("1", Line.Meter.State["Activated"]);
        }

        [Fact]
        public void ActiveUnzipsUpgradesAndActivatesTheConnectedMeter()
        {
            Meter meter = Line.Meter;
            Import();
            Ui.Click(form, "AM_ACTIVE");
            string log = WaitForLog("Activation completed");
            Assert.Contains("12345678", log);
            // ContainsKey guards the lookup, so a missing key fails as an inequality with ""
            // instead of a KeyNotFoundException.
            Assert.Equal("1", meter.State.ContainsKey("Activated") ? meter.State["Activated"] : "");
        }

        [Fact]
        public void AWrongKeyIsReportedAndStopEndsTheRun()
        {
            // Reloading with the small meter's settings makes the imported key wrong for the
            // connected meter, which gives the "CDK mistake" line.
            Line.Start("small-meter.ini");
            Import();
            Ui.Click(form, "AM_ACTIVE");
            Assert.Contains("CDK mistake", WaitForLog("CDK mistake"));
            Ui.Click(form, "AM_ACTIVE");
            Assert.Contains("Forced exit", WaitForLog("Forced exit"));
            Assert.False(ActiveMeter.activeTaskFlag);
        }

        [Fact]
        public void ActiveWithNoFileImportedShowsItsWarning()
        {
            Ui.Click(form, "AM_ACTIVE");
            // Clicking Active with nothing imported gives only this warning, and the full-width
            // exclamation mark must match exactly.
            Assert.Equal(new[] { "The path and filename cannot be empty. Please click the active button！" }, Ui.TakeMessages());
        }
    }
}
