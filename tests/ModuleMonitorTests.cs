/*
 * Drives the module-monitor window. Each order button is clicked, then the window's text is
 * checked for the order and its reply, and the frames written to the line are checked. xUnit makes
 * a new class instance for each test, so the constructor restarts the line and opens a fresh
 * window, and Dispose closes it again.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using CYROTO.ReadOption;
using Xunit;

namespace CYROTO.Tests
{
    public class ModuleMonitorTests : IDisposable
    {
        readonly ModuleMonitor form;

        public ModuleMonitorTests()
        {
            Line.Start();
            form = Ui.Open<ModuleMonitor>("MENU_MODULE_MONITOR");
            // Drops the frames that opening the window produced, so each test's frame checks see
            // only its own sends.
            Line.TakeFrames();
        }

        public void Dispose() { Ui.Run(form.Close); }

        string Monitor() { return Ui.Text(form, "moduleMonitor_richTextBox"); }

        [Fact]
        public void EachOrderGoesOutAndTheModulesAnswerIsShownWithItsTime()
        {
            Ui.Type(form, "CUSTOM_GPRS_LTE_ORDER", "AT+CSQ");
            Ui.Type(form, "CUSTOM_NB_LORAWAN_ORDER", "NAT+RF?");
            Ui.Run(() => Ui.Field<ComboBox>(form, "AMR_AMI_ORDER").SelectedItem = "NRB");
            foreach (string button in new[] { "GPRS_ORDER_WR", "LTE_ORDER_WR", "NB_ORDER_WR", "LORAWAN_ORDER_WR", "AMR_AMI_ORDER_WR", "CUSTOM_GPRS_LTE_ORDER_WR", "CUSTOM_NB_LORAWAN_ORDER_WR" })
            {
                Ui.Click(form, button);
                // Each pause gives the reply time to reach the monitor before the next order goes
                // out.
                Thread.Sleep(1300);
            }
            Assert.Empty(Ui.TakeMessages());
            string text = Monitor();
            foreach (string order in new[] { "AT+STATUS?", "NAT+STATUS?", "NRB", "AT+CSQ", "NAT+RF?" })
                Assert.Contains(order + "\r\nOK", text.Replace("\n", "\r\n").Replace("\r\r", "\r"));
            // Expects a slash, then 26 asterisks, then a digit somewhere in the monitor text.
            Assert.Matches(@"/\*{26}\d", text);
            string frames = Line.TakeFrames();
            // The custom GPRS order is expected as its bare bytes plus a newline. The NB/LoRaWAN
            // and AMR orders are expected inside a frame that starts with 68 10 and seven FF
            // bytes, where the byte before the order holds its length: 07 for the seven characters
            // of NAT+RF? and 03 for NRB.
            Assert.Contains("Send: 41 54 2B 43 53 51 \n", frames);
            Assert.Contains("Send: 68 10 FF FF FF FF FF FF FF 65 07 4E 41 54 2B 52 46 3F", frames);
            Assert.Contains("Send: 68 10 FF FF FF FF FF FF FF 66 03 4E 52 42", frames);
        }

        [Fact]
        public void AnEditedOrderGoesOutAsEdited()
        {
            // Each entry is "box|button|text" split on '|'. TypeAll's ':' split would cut the GPRS
            // text, which contains colons.
            string[][] orders = new[] { "GPRS_ORDER|GPRS_ORDER_WR|AT+TIME=00020,00120,03-12:58:32;", "LTE_ORDER|LTE_ORDER_WR|NAT+TIME=00002,00010",
                "NBIOT_ORDER|NB_ORDER_WR|NAT+PSM=ON", "LORAWAN_ORDER|LORAWAN_ORDER_WR|NAT+DN=80", "AMR_AMI_ORDER|AMR_AMI_ORDER_WR|PWR=16" }.Select(o => o.Split('|')).ToArray();
            foreach (string[] o in orders)
            {
                Ui.Type(form, o[0], o[2]);
                Ui.Click(form, o[1]);
                Thread.Sleep(1300);
            }
            Assert.Empty(Ui.TakeMessages());
            foreach (string[] o in orders)
                Assert.Contains(o[2] + "\r\nOK", Monitor().Replace("\n", "\r\n").Replace("\r\r", "\r"));
        }

        [Fact]
        public void ClearEmptiesTheMonitorAndSaveWritesIt()
        {
            Ui.Click(form, "GPRS_ORDER_WR");
            Thread.Sleep(1300);
            string text = Monitor();
            string file = Path.Combine(Path.GetTempPath(), "monitor-" + Guid.NewGuid() + ".txt");
            // Set before the click so the save dialog is answered with this temp path, and cleared
            // right after so that later dialogs cancel.
            Ui.DialogAnswer = file;
            Ui.Click(form, "MODULE_RXBUFF_SAVE");
            Ui.DialogAnswer = null;
            Assert.Contains("Module Monitor logger", Ui.TakeMessages());
            Assert.Equal(text, File.ReadAllText(file));
            Ui.Click(form, "MODULE_RXBUFF_CLEAR");
            Assert.Equal("", Monitor());
        }

        [Fact]
        public void AClosedPortOrAnEmptyCustomOrderGivesItsMessage()
        {
            // An empty custom order is expected to be turned down with its own message. After
            // that, SERIAL_OPEN is clicked twice, closing the port before the GPRS click and
            // reopening it after. So only the port message should appear and no frame should go
            // out.
            Ui.Type(form, "CUSTOM_GPRS_LTE_ORDER", "");
            Ui.Click(form, "CUSTOM_GPRS_LTE_ORDER_WR");
            Assert.Equal(new[] { "Order is empty!" }, Ui.TakeMessages());
            Ui.Click(Ui.Main, "SERIAL_OPEN");
            Ui.Click(form, "GPRS_ORDER_WR");
            Ui.Click(Ui.Main, "SERIAL_OPEN");
            Assert.Equal(new[] { "Please open the serial port!" }, Ui.TakeMessages());
            Assert.Equal("", Line.TakeFrames());
        }
    }
}
