/*
 * Checks each SetMeter command against a simulated meter: click a button, collect the message
 * boxes and text boxes, then compare the meter's State or the frames on the line. The field
 * initializer starts the line and keeps the Meter it returns before the constructor body runs. The
 * constructor then types SN 12345678 into the main window before opening SetMeter, and the read-SN
 * test expects that SN back. Each test gets a new instance, so the window is reopened for every
 * test and the frames from opening it are dropped.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CYROTO.Stubs;
using CYROTO.WriteOption;
using Xunit;

namespace CYROTO.Tests
{
    public class SetMeterTests : IDisposable
    {
        readonly Meter meter = Line.Start();
        readonly SetMeter form;

        public SetMeterTests()
        {
            Ui.Type(Ui.Main, "sn", "12345678");
            form = Ui.Open<SetMeter>("MENU_SET_METER");
            Line.TakeFrames();
        }

        public void Dispose() { Ui.Run(form.Close); }

        /// <summary>
        /// Clicks the button and returns every message the click produced, joined with "|", so one
        /// Contains check covers a click that shows several boxes. An empty string means no box was
        /// shown.
        /// </summary>
        string Click(string button)
        {
            Ui.Click(form, button);
            return string.Join("|", Ui.TakeMessages());
        }

        [Fact]
        public void ReadsTheSnAndSetsANewOneThatTheWindowThenAddresses()
        {
            // Emptied first, so the value seen afterwards can only come from the read.
            Ui.Type(form, "tB_SN", "");
            Click("METER_READ_SN");
            Assert.Equal("12345678", Ui.Text(form, "tB_SN"));
            // The expected frame has FF in all seven bytes after 68 10, and its 57 byte is the
            // checksum worked out in MainFormTests for the same bytes.
            Assert.Contains("Send: 68 10 FF FF FF FF FF FF FF 1A 03 9A 2F 00 57 16", Line.TakeFrames());

            Ui.Type(form, "tB_NewSN", "87654321");
            Assert.Contains("set successfully", Click("METER_SET_SN"));
            // After the set, the meter and the window's current-SN box are both expected to hold
            // the new SN. The next StartFlow command is then expected to succeed.
            Assert.Equal("87654321", meter.State["SN"]);
            Assert.Equal("87654321", Ui.Text(form, "tB_SN"));
            Assert.Contains("successful", Click("METER_READ_STARTFLOW"));
        }

        [Fact]
        public void AMistakenSnShowsItsMessageAndSendsNothing()
        {
            // Seven digits fail the 8-digit rule for both the new SN and the current SN. The empty
            // frame string and the unchanged SN show that nothing reached the meter.
            Ui.Type(form, "tB_NewSN", "1234567");
            Assert.Contains("NewSN must be a positive 8-digit integer", Click("METER_SET_SN"));
            Ui.Type(form, "tB_SN", "1234567");
            Assert.Contains("CurSN must be a positive 8-digit integer", Click("METER_READ_STARTFLOW"));
            Assert.Equal("", Line.TakeFrames());
            Assert.Equal("12345678", meter.State["SN"]);
        }

        [Fact]
        public void ReadsAndSetsTheStartFlow()
        {
            Click("METER_READ_STARTFLOW");
            // 20 is the meter's start flow before this test writes anything.
            Assert.Equal("20", Ui.Text(form, "tB_StartFlow"));
            Ui.Type(form, "tB_StartFlow", "345");
            Assert.Contains("StartFlow set successfully", Click("METER_SET_STARTFLOW"));
            // Emptied so that the 345 read back can only come from the meter.
            Ui.Type(form, "tB_StartFlow", "");
            Click("METER_READ_STARTFLOW");
            Assert.Equal("345", Ui.Text(form, "tB_StartFlow"));
        }

        [Fact]
        public void CalibratesTheClockFromThePc()
        {
            Assert.Contains("Clock calibration successful", Click("METER_CALIB_RTC"));
            // Meter.Nums gives the clock's numbers. Only year, month and day are compared, since
            // time passes between the click and DateTime.Now.
            long[] clock = Meter.Nums(meter.State["Clock"]);
            DateTime now = DateTime.Now;
            Assert.Equal(new long[] { now.Year, now.Month, now.Day }, clock.Take(3).ToArray());
        }

        [Fact]
        public void ResetsTheMeter()
        {
            Click("METER_RESET");
            // Reset is checked only by its frame; no message text is asserted.
            Assert.Contains("Send: 55 AA FF AA 55", Line.TakeFrames());
        }

        [Fact]
        public void ReadsAndSetsZeroValuesForOneAndFourChannels()
        {
            Assert.Contains("Zero value read successfully", Click("METER_READ_ZERO"));
            // 12, -3, 5 and 0 are the meter's four zero values before any write.
            Assert.Equal(new[] { "12", "-3", "5", "0" }, Ui.Texts(form, "tB_Zero0", "tB_Zero1", "tB_Zero2", "tB_Zero3"));

            // With only the first box filled and the second empty, one value is written. The meter
            // then holds just "-7", and the read leaves the other three boxes empty.
            Ui.Type(form, "tB_Set_Zero0", "-7");
            Ui.Type(form, "tB_Set_Zero1", "");
            Assert.Contains("set successfully", Click("METER_SET_ZERO"));
            Assert.Equal("-7", meter.State["ZeroValues"]);
            Click("METER_READ_ZERO");
            Assert.Equal(new[] { "-7", "", "", "" }, Ui.Texts(form, "tB_Zero0", "tB_Zero1", "tB_Zero2", "tB_Zero3"));

            // With all four boxes filled, four values are written and read back, negative ones
            // included.
            Ui.TypeAll(form, "tB_Set_Zero0:1", "tB_Set_Zero1:22", "tB_Set_Zero2:-333", "tB_Set_Zero3:4");
            Assert.Contains("set successfully", Click("METER_SET_ZERO"));
            Click("METER_READ_ZERO");
            Assert.Equal(new[] { "1", "22", "-333", "4" }, Ui.Texts(form, "tB_Zero0", "tB_Zero1", "tB_Zero2", "tB_Zero3"));
        }

        [Fact]
        public void ClearsResetCountRunTimeTotalsEepromAndTamper()
        {
            Assert.Contains("ResetNum clear successfully", Click("METER_CLEAR_RESETNUM"));
            Assert.Contains("RunTime clear successfully", Click("METER_CLEAR_RUNTIME"));
            Assert.Contains("EEPROM clear successfully", Click("METER_CLEAR_EEPROM"));
            Assert.Contains("Tamper clear successfully", Click("METER_CLEAR_TAMPER"));
            Assert.Contains("Total clear successfully", Click("METER_CLEAR_TOTAL"));
            // Clearing the total is expected to zero both the positive and the negative totals.
            Assert.Equal("0", meter.State["PositiveTotal"]);
            Assert.Equal("0", meter.State["NegativeTotal"]);
        }

        [Fact]
        public void ControlsWirelessValveNbAndSelfCleaning()
        {
            // Each wireless, valve and self-cleaning button is checked by part of its message. The
            // valve's state is also read from the meter after each valve click.
            Assert.Contains("LoRaTR enabled", Click("CTL_LORA_EN"));
            Assert.Contains("LoRa AMI enabled", Click("CTL_LORA_AMI_EN"));
            Assert.Contains("LoRa AMR enabled", Click("CTL_LORA_AMR_EN"));
            Assert.Contains("LoRa disabled", Click("CTL_LORA_DIS"));
            Assert.Contains("LoRa reboot", Click("CTL_LORA_RST"));
            Assert.Contains("CLOSE", Click("CTL_F_CLOSE_V"));
            Assert.Equal("closed", meter.State["Valve"]);
            Assert.Contains("OPEN", Click("CTL_F_OPEN_V"));
            Assert.Equal("open", meter.State["Valve"]);
            Click("CTL_NB_EN");
            Click("CTL_NB_DIS");
            // NB enable and disable have no message asserted, so their frames are checked instead;
            // the two expected byte runs differ only in their last byte.
            string frames = Line.TakeFrames();
            Assert.Contains("4E 41 54 2B 4E 42 3D 45", frames);
            Assert.Contains("4E 41 54 2B 4E 42 3D 44", frames);
            Assert.Contains("Open self cleaning", Click("CTL_SELF_EN"));
            // Reading self-cleaning after each switch shows the meter kept the new state.
            Assert.Contains("is enabled", Click("CTL_READ_SELF"));
            Assert.Contains("Close self cleaning", Click("CTL_SELF_DIS"));
            Assert.Contains("is disabled", Click("CTL_READ_SELF"));
        }

        [Fact]
        public void ReadsAllUsmRegistersAndWritesEachOne()
        {
            // After the read-all, REG2 is expected to show the meter's 22222222.
            Assert.Contains("All registers were read successfully", Click("READ_ALL_USM_REG"));
            Assert.Equal("22222222", Ui.Text(form, "tB_REG2"));
            // REG0 to REG6 are each written with the 8-character value ABCD000k. All boxes are
            // then emptied, and a single read-all must fill them back.
            for (int k = 0; k < 7; k++)
            {
                Ui.Type(form, "tB_REG" + k, "ABCD000" + k);
                Assert.Contains("REG" + k + " set successfully", Click("WRITE_USM_REG" + k));
            }
            for (int k = 0; k < 7; k++) Ui.Type(form, "tB_REG" + k, "");
            Click("READ_ALL_USM_REG");
            Assert.Equal(Enumerable.Range(0, 7).Select(k => "ABCD000" + k), Enumerable.Range(0, 7).Select(k => Ui.Text(form, "tB_REG" + k)));
        }

        [Fact]
        public void AnEmptyRegisterFieldShowsItsMessageAndSendsNothing()
        {
            Ui.Type(form, "tB_REG3", "");
            // An empty box fails the 8-character rule, so no frame goes out.
            Assert.Contains("REG3 must be 8 digits alphabetic or numeric", Click("WRITE_USM_REG3"));
            Assert.Equal("", Line.TakeFrames());
        }

        [Fact]
        public void ReadsAndWritesTheInverterFlags()
        {
            Assert.Contains("Inverter read successful", Click("IVTR_READ"));
            // The meter starts with only channel 0 inverted. Clearing CH0 and ticking CH2 must
            // store "0 0 1 0", one flag per channel.
            Assert.Equal(new[] { true, false, false, false }, Enumerable.Range(0, 4).Select(i => Ui.Checked(form, "IVTR_CH" + i)));
            Ui.Check(form, "IVTR_CH0", false);
            Ui.Check(form, "IVTR_CH2", true);
            Assert.Contains("Inverter setup successful", Click("IVTR_WRITE"));
            Assert.Equal("0 0 1 0", meter.State["Inverter"]);
        }

        [Fact]
        public void ReadsAndWritesThePipeParameters()
        {
            Click("PIPE_PRAR_READ");
            // 40 and 120 are the meter's inner radius and sensor distance before any write.
            Assert.Equal("40", Ui.Text(form, "tB_IRadius"));
            Assert.Equal("120", Ui.Text(form, "tB_SensorD"));
            Ui.Type(form, "tB_IRadius", "55");
            Ui.Type(form, "tB_SensorD", "1500");
            Assert.Contains("Pipe parameters set successfully", Click("PIPE_PRAR_WRITE"));
            Assert.Equal("55", meter.State["InnerRadius"]);
            Assert.Equal("1500", meter.State["SensorDistance"]);
        }

        [Fact]
        public void ReadsThePipeSwitchAndSetsIt()
        {
            Assert.Contains("pipe switch information read successfully", Click("PIPE_SWITCH_READ"));
            // Before any write the meter reports DN 50, channel 1, range ratio 160, 1.6MPa, flow
            // points 100 to 500 and the 0.001 m3 display unit.
            Assert.Equal("50", Ui.Text(form, "cB_DN"));
            Assert.Equal("1", Ui.Text(form, "cB_CHN"));
            Assert.Equal("160", Ui.Text(form, "cB_R"));
            Assert.Equal("1.6MPa", Ui.Text(form, "cB_BAR_Value"));
            Assert.Equal(new[] { "100", "200", "300", "400", "500" }, Enumerable.Range(1, 5).Select(i => Ui.Text(form, "tB_FlowPoint" + i)));
            Assert.True(Ui.Checked(form, "rB_0001m3"));

            Ui.Type(form, "cB_DN", "80");
            Ui.Type(form, "cB_CHN", "1");
            Ui.Type(form, "cB_R", "250");
            Ui.Type(form, "cB_BAR_Value", "2.5MPa");
            // Set on the UI thread, which owns the radio button. Choosing rB_01m3 is expected to
            // store DisplayUnit "10" in the meter.
            Ui.Run(() => Ui.Field<RadioButton>(form, "rB_01m3").Checked = true);
            for (int i = 1; i <= 5; i++) Ui.Type(form, "tB_FlowPoint" + i, (i * 1000).ToString());
            Assert.Contains("switched successfully", Click("PIPE_SWITCH_SET"));
            Assert.Equal("80", meter.State["DN"]);
            Assert.Equal("1000 2000 3000 4000 5000", meter.State["FlowPoints"]);
            Assert.Equal("10", meter.State["DisplayUnit"]);
            Assert.Equal("01 20 12", meter.State["ParamFlags"]);

            // Reading back must show the same DN, range ratio, pressure class and display unit
            // that were just set.
            Click("PIPE_SWITCH_READ");
            Assert.Equal("80", Ui.Text(form, "cB_DN"));
            Assert.Equal("250", Ui.Text(form, "cB_R"));
            Assert.Equal("2.5MPa", Ui.Text(form, "cB_BAR_Value"));
            Assert.True(Ui.Checked(form, "rB_01m3"));

            // a small pipe, which has no pressure class, chosen while the pressure box is ticked
            Ui.Run(() => Ui.Field<ComboBox>(form, "cB_DN").SelectedItem = "25");
            Assert.Contains("switched successfully", Click("PIPE_SWITCH_SET"));
            Assert.Equal("25", meter.State["DN"]);
        }

        [Fact]
        public void ASmallPipesFirstReadShowsItsOwnFlowPointsAndSetsNewOnes()
        {
            // Restarts the line with small-meter.ini and types that meter's SN into the window, so
            // the commands below address it.
            Line.Start("small-meter.ini");
            Ui.Type(form, "tB_SN", "20241040");
            Assert.Contains("pipe switch information read successfully", Click("PIPE_SWITCH_READ"));
            // This meter reads as DN 40 with range ratio 250 and three flow points: 16, 250 and
            // 2500.
            Assert.Equal(new[] { "40", "250", "16", "250", "2500" }, Ui.Texts(form, "cB_DN", "cB_R", "tB_FlowPoint1", "tB_FlowPoint2", "tB_FlowPoint3"));

            Ui.TypeAll(form, "tB_FlowPoint1:20", "tB_FlowPoint2:300", "tB_FlowPoint3:3000");
            Assert.Contains("switched successfully", Click("PIPE_SWITCH_SET"));
            // Only three points are written here, so the meter's fourth and fifth points are
            // expected to be 0.
            Assert.Equal("20 300 3000 0 0", meter.State["FlowPoints"]);
            // An entry of "name:" with nothing after the colon types an empty value, clearing the
            // box so that the read must refill it.
            Ui.TypeAll(form, "tB_FlowPoint1:", "tB_FlowPoint2:", "tB_FlowPoint3:");
            Click("PIPE_SWITCH_READ");
            Assert.Equal(new[] { "20", "300", "3000" }, Ui.Texts(form, "tB_FlowPoint1", "tB_FlowPoint2", "tB_FlowPoint3"));

            // a meter whose first flow point is not set yet: no range ratio can be worked out
            meter.State["FlowPoints"] = "0 250 2500 0 0";
            Assert.Contains("pipe switch information read successfully", Click("PIPE_SWITCH_READ"));
            // With the first point at 0, the range-ratio box is expected to be empty while the
            // three points still show.
            Assert.Equal(new[] { "", "0", "250", "2500" }, Ui.Texts(form, "cB_R", "tB_FlowPoint1", "tB_FlowPoint2", "tB_FlowPoint3"));
        }

        [Fact]
        public void ReadsAndWritesCoefficientsForBothModelsAndDirections()
        {
            // Direction 0 reads the forward coefficients; Q3, 01_Q3 and Q2 are expected to be
            // 1000, 1002 and 1003.
            Ui.Run(() => Ui.Field<ComboBox>(form, "cB_Dir").SelectedIndex = 0);
            Assert.Contains("Forward Coeffi was read successfully", Click("READ_COEFFI"));
            Assert.Equal(new[] { "1000", "1002", "1003" }, Ui.Texts(form, "tB_Q3", "tB_01_Q3", "tB_Q2"));

            // Model 0 writes three boxes into a five-slot record: Q3 in the first slot, 0 in the
            // second, 01_Q3 and Q2 in the third and fourth. The fifth holds 1004, which no box
            // supplied.
            Ui.Run(() => Ui.Field<ComboBox>(form, "cB_Model").SelectedIndex = 0);
            Ui.TypeAll(form, "tB_Q3:2000", "tB_01_Q3:2001", "tB_Q2:2002");
            Assert.Contains("coeffi set successfully", Click("WRITE_COEFFI"));
            Assert.Equal("2000 0 2001 2002 1004", meter.State["ForwardCoefficients"]);

            // Model 1 with direction 1 writes all five boxes into the backward record, in box
            // order.
            Ui.Run(() => Ui.Field<ComboBox>(form, "cB_Model").SelectedIndex = 1);
            Ui.Run(() => Ui.Field<ComboBox>(form, "cB_Dir").SelectedIndex = 1);
            Ui.TypeAll(form, "tB_Q3:3000", "tB_05_Q3:3001", "tB_01_Q3:3002", "tB_Q2:3003", "tB_Q1:3004");
            Assert.Contains("coeffi set successfully", Click("WRITE_COEFFI"));
            Assert.Equal("3000 3001 3002 3003 3004", meter.State["BackwardCoefficients"]);
            // Emptying the boxes first means the values seen after READ_COEFFI can only come from
            // the meter.
            foreach (string q in new[] { "tB_Q3", "tB_05_Q3", "tB_01_Q3", "tB_Q2", "tB_Q1" }) Ui.Type(form, q, "");
            Assert.Contains("Backward Coeffi was read successfully", Click("READ_COEFFI"));
            Assert.Equal(new[] { "3000", "3001", "3002", "3003", "3004" }, Ui.Texts(form, "tB_Q3", "tB_05_Q3", "tB_01_Q3", "tB_Q2", "tB_Q1"));

            // five digits, but more than a 16-bit coefficient holds
            Ui.Type(form, "tB_Q1", "70000");
            // Drops earlier frames, so the empty check below covers only the write that is turned
            // down.
            Line.TakeFrames();
            Assert.Contains("must be a positive integer of 4 to 5 digits", Click("WRITE_COEFFI"));
            Assert.Equal("", Line.TakeFrames());
        }

        [Fact]
        public void TheDnAndRangeListsFillInTheirDefaults()
        {
            // Choosing DN 15 disables the channel list. With range ratio 400, the three flow
            // points default to 9, 250 and 2500. Switching to DN 20 changes them to 16, 400 and
            // 4000 without touching the range ratio.
            Ui.Run(() => Ui.Field<ComboBox>(form, "cB_DN").SelectedItem = "15");
            Assert.False(Ui.Run(() => Ui.Field<ComboBox>(form, "cB_CHN").Enabled));
            Ui.Run(() => Ui.Field<ComboBox>(form, "cB_R").SelectedItem = "400");
            Assert.Equal(new[] { "9", "250", "2500" }, Enumerable.Range(1, 3).Select(i => Ui.Text(form, "tB_FlowPoint" + i)));
            Ui.Run(() => Ui.Field<ComboBox>(form, "cB_DN").SelectedItem = "20");
            Assert.Equal(new[] { "16", "400", "4000" }, Enumerable.Range(1, 3).Select(i => Ui.Text(form, "tB_FlowPoint" + i)));
        }

        [Fact]
        public void The280WCalculatorsGiveTheInstallFactorAndTheNewCoefficient()
        {
            // The expected 533 agrees with 1000 × (40/50)² × (100/120) ≈ 533.3, cut to an integer.
            Ui.TypeAll(form, "tB_Factory_IRadius:40", "tB_Factory_SensorD:120", "tB_Factory_Coeffi:1000", "tB_Install_IRadius:50", "tB_Install_SensorD:100");
            Click("GET_INSTALL_FACTOR");
            Assert.Equal("533", Ui.Text(form, "tB_Install_Coeffi"));
            // The expected 1250 agrees with 1000 × 12.5 / 10. An old coefficient of 99, only two
            // digits, is turned down with a message.
            Ui.TypeAll(form, "tB_Standard_Value:10", "tB_280W_Value:12.5", "tB_Old_Coeffi_Value:1000");
            Click("GET_NEW_COEFFI");
            Assert.Equal("1250", Ui.Text(form, "tB_New_Coeffi_Value"));
            Ui.Type(form, "tB_Old_Coeffi_Value", "99");
            Assert.Contains("Old_Coeffi must be written to positive integers of 4 to 5 digit", Click("GET_NEW_COEFFI"));
        }
    }
}
