/*
 * Exercises MainForm's static helpers and its live menus, language switch and serial-port error
 * path through the shared Ui harness, which drives the single running main window on its UI
 * thread. Tests that touch the serial port save what they change and put it back, because every
 * test class works on the same window.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using CYROTO.Other;
using CYROTO.ReadOption;
using CYROTO.WriteOption;
using Xunit;

namespace CYROTO.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void CheckSumAddsTheBytesFromStartToEndInclusive()
        {
            // The expected 0x57 is the low byte of the sum of indexes 0 to 13: 0x68 + 0x10 + 7 ×
            // 0xFF + 0x1A + 0x03 + 0x9A + 0x2F + 0x00 = 2135, and 2135 − 2048 = 87 = 0x57.
            // SetMeterTests expects this same frame on the line when the SN is read, with 0x57 in
            // index 14.
            byte[] read = { 0x68, 0x10, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x1A, 0x03, 0x9A, 0x2F, 0x00, 0x00, 0x16 };
            Assert.Equal(0x57, MainForm.CheckSum(read, 0, 13));
            // 0x10 + 0xFF = 0x10F does not fit in a byte, so the sum is expected to wrap to 0x0F;
            // adding 0x100 back makes the two sides equal.
            Assert.Equal(0x10 + 0xFF, MainForm.CheckSum(read, 1, 2) + 0x100);
        }

        [Fact]
        public void RegisterPaddingPutsTheDecimalsBeforeTheUnit()
        {
            // The second argument is the number of decimals. With 3, 3600 becomes 3.600. With 2, 5
            // is padded with leading zeros to 0.05. With 0 decimals no point is added.
            Assert.Equal("3.600 V", MainForm.RegisterPadding(3600, 3, " V", true));
            Assert.Equal("0.05 \u2103", MainForm.RegisterPadding(5, 2, " \u2103", true));
            Assert.Equal("1234 L", MainForm.RegisterPadding(1234, 0, " L", true));
        }

        [Theory]
        [InlineData("MENU_SET_METER", typeof(SetMeter))]
        [InlineData("MENU_COPY_METER", typeof(CopyMeter))]
        [InlineData("MENU_ACTIVE_METER", typeof(ActiveMeter))]
        [InlineData("MENU_CHANN_INFOR", typeof(ChannInfor))]
        [InlineData("MENU_EVENT_RECORDER", typeof(EventRecorder))]
        [InlineData("MENU_INTERFACE_SWITCH", typeof(InterfaceSwitchWindows))]
        [InlineData("MENU_MODULE_MONITOR", typeof(ModuleMonitor))]
        [InlineData("MENU_DATA_CONVERTER", typeof(DataConverter))]
        public void EachMenuEntryOpensItsWindowWithBackgroundAndIcon(string menu, Type window)
        {
            Form form = Ui.Open<Form>(menu);
            Assert.IsType(window, form);
            Assert.True(Ui.Run(() => form.Visible && form.BackgroundImage != null && form.Icon != null));
            Ui.Run(form.Close);
        }

        [Fact]
        public void LanguageSwitchChangesMainAndOpenWindows()
        {
            DataConverter form = Ui.Open<DataConverter>("MENU_DATA_CONVERTER");
            Ui.Run(() => Ui.Field<ToolStripMenuItem>(Ui.Main, "MENU_ENGLISH").PerformClick());
            // The fixed pause is all the time the switch gets to reach both the main menu and the
            // converter that is already open; the checks run only after it.
            Thread.Sleep(1500);
            Assert.Equal("Set Meter", Ui.Run(() => Ui.Field<ToolStripMenuItem>(Ui.Main, "MENU_SET_METER").Text));
            Assert.Equal("DataConverter", Ui.Run(() => form.Text));
            Ui.Run(() => Ui.Field<ToolStripMenuItem>(Ui.Main, "MENU_CHINESE").PerformClick());
            Thread.Sleep(1500);
            Assert.Equal("设置仪表", Ui.Run(() => Ui.Field<ToolStripMenuItem>(Ui.Main, "MENU_SET_METER").Text));
            Assert.Equal("数据转换器", Ui.Run(() => form.Text));
            Ui.Run(form.Close);
        }

        [Fact]
        public void OpeningAMissingPortShowsAMessage()
        {
            // Saves the port's open state and name so the test can put them back. SERIAL_OPEN
            // toggles, so clicking it while the port is open closes it first.
            bool wasOpen = MainForm.serialPort1.IsOpen;
            string port = Ui.Text(Ui.Main, "cB_PortName");
            if (wasOpen) Ui.Click(Ui.Main, "SERIAL_OPEN");
            // Drains earlier messages so the assertion below sees only the messages from this
            // click.
            Ui.TakeMessages();
            Ui.Type(Ui.Main, "cB_PortName", "/dev/no-such-port");
            Ui.Click(Ui.Main, "SERIAL_OPEN");
            Assert.False(MainForm.serialPort1.IsOpen);
            // Either language's prefix is accepted, because an earlier test may have left the
            // window in either language.
            Assert.Contains(Ui.TakeMessages(), m => m.StartsWith("打开串口失败") || m.StartsWith("Failed to open"));
            Ui.Type(Ui.Main, "cB_PortName", port);
            if (wasOpen) Ui.Click(Ui.Main, "SERIAL_OPEN");
        }
    }
}
