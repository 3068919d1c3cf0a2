/*
 * Tests the copy-meter window, which reads the parameters of one meter and writes them into
 * another over the same line. Each copy is done in three steps: Line.Start loads the old meter's
 * settings and the old parameters are read, then Line.Start reloads the same Meter object with the
 * new meter's settings and its SN is read. The copy then runs, and the test checks what the Meter
 * state received.
 */
using System;
using System.Linq;
using CYROTO.Stubs;
using CYROTO.WriteOption;
using Xunit;

namespace CYROTO.Tests
{
    public class CopyMeterTests : IDisposable
    {
        readonly CopyMeter form;

        public CopyMeterTests()
        {
            Line.Start();
            form = Ui.Open<CopyMeter>("MENU_COPY_METER");
        }

        public void Dispose() { Ui.Run(form.Close); }

        /// <summary>
        /// Messages are joined with "|" so a single Contains can look for one of several messages.
        /// </summary>
        string Click(string button)
        {
            Ui.Click(form, button);
            return string.Join("|", Ui.TakeMessages());
        }

        /// <summary>
        /// Every field of this form is named with the "tB_CM_" prefix, which is added here so the
        /// tests can pass short names.
        /// </summary>
        string[] Texts(params string[] names) { return Ui.Texts(form, names.Select(n => "tB_CM_" + n).ToArray()); }

        [Fact]
        public void GetOldParaShowsEveryFieldOfALargeMeter()
        {
            Assert.Contains("Read successfully", Click("CM_GET_OLD_PARA"));
            Assert.Equal(new[] { "12345678", "50", "m3", "0203", "111001", "20", "1", "160", "1.6MPa", "1", "TTL", "0.001m3", "123456", "78" },
                Texts("OLD_SN", "DN", "UNIT_TYPE", "SW_VER", "FC_VER", "START_FLOW", "CHN", "R", "BAR", "CHECK_FLAG", "OUTPUT", "DISP_UNIT", "POSI_TOTAL", "NEGI_TOTAL"));
            Assert.Equal(new[] { "100", "200", "300", "400", "500" }, Texts("FR_POINT1", "FR_POINT2", "FR_POINT3", "FR_POINT4", "FR_POINT5"));
            Assert.Equal(new[] { "1004", "1003", "1002", "1001", "1000" }, Texts("FACTOR1", "FACTOR2", "FACTOR3", "FACTOR4", "FACTOR5"));
            // FLOW_TYPE stays empty for the DN 50 meter, while the DN 40 meter shows "PreMaxFlow".
            Assert.Equal(new[] { "12", "-3", "5", "0", "" }, Texts("ZERO0", "ZERO1", "ZERO2", "ZERO3", "FLOW_TYPE"));
        }

        [Fact]
        public void ADn40MeterIsReadAsASmallPipe()
        {
            Line.Start("small-meter.ini");
            Assert.Contains("Read successfully", Click("CM_GET_OLD_PARA"));
            Assert.Equal(new[] { "40", "GAL", "1", "250", "NO", "PreMaxFlow", "0.01m3" }, Texts("DN", "UNIT_TYPE", "CHN", "R", "BAR", "FLOW_TYPE", "DISP_UNIT"));
            // The small meter has three flow points and factors, and the unused boxes are left
            // empty rather than filled with zero.
            Assert.Equal(new[] { "16", "250", "2500", "", "" }, Texts("FR_POINT1", "FR_POINT2", "FR_POINT3", "FR_POINT4", "FR_POINT5"));
            Assert.Equal(new[] { "1013", "1012", "1010", "", "" }, Texts("FACTOR1", "FACTOR2", "FACTOR3", "FACTOR4", "FACTOR5"));
            Assert.Equal(new[] { "-21", "" }, Texts("ZERO0", "ZERO1"));
        }

        [Fact]
        public void GetNewSnReadsTheConnectedMeter()
        {
            Line.Start("small-meter.ini");
            Assert.Contains("Get NewSN", Click("CM_GET_NEW_SN"));
            Assert.Equal("20241040", Ui.Text(form, "tB_CM_NEW_SN"));
        }

        [Theory]
        [InlineData("small-meter.ini", "meter.ini", "40", "16 250 2500 400 500", "PRE", "1000", "100", "4321", "8", "-21")]
        [InlineData("meter.ini", "small-meter.ini", "50", "100 200 300 400 500", "PRE", "3600", "1000", "123456", "20", "12 -3 5 0")]
        public void CopyOldParaWritesTheOldValuesIntoTheNewMeter(string oldMeter, string newMeter, string dn, string points, string flowType, string unitType, string dispUnit, string total, string startFlow, string zero)
        {
            Line.Start(oldMeter);
            Assert.Contains("Read successfully", Click("CM_GET_OLD_PARA"));
            // Line.Start returns the same Meter reloaded from the new settings, so values asserted
            // later can only have come from what the form wrote.
            Meter meter = Line.Start(newMeter);
            Click("CM_GET_NEW_SN");
            Assert.Contains("Copy  OldPara successfully", Click("CM_COPY_OLD_PARA"));
            // Copying small to large writes the old meter's three points and keeps the new meter's
            // last two, giving "16 250 2500 400 500". Flow type becomes "PRE" in both directions,
            // even where the form showed an empty flow type.
            Assert.Equal(new[] { dn, points, flowType, unitType, dispUnit, total, startFlow, zero },
                new[] { "DN", "FlowPoints", "FlowType", "UnitType", "DisplayUnit", "PositiveTotal", "StartFlow", "ZeroValues" }.Select(k => meter.State[k]));
            // Every copy also leaves the new meter on interface A1.
            Assert.Equal("A1", meter.State["Interface"]);
        }

        [Fact]
        public void CopyOldSnGivesTheNewMeterTheOldSn()
        {
            Assert.Contains("Read successfully", Click("CM_GET_OLD_PARA"));
            Meter meter = Line.Start("small-meter.ini");
            Click("CM_GET_NEW_SN");
            Assert.Contains("Copy Meter", Click("CM_COPY_OLD_SN"));
            Assert.Equal("12345678", meter.State["SN"]);
        }

        [Fact]
        public void AMissingNewMeterIsReportedAndTheCopyStops()
        {
            Assert.Contains("Read successfully", Click("CM_GET_OLD_PARA"));
            Line.Meter.Unplugged = true;
            Click("CM_GET_NEW_SN");
            // An unplugged meter leaves the new SN box empty.
            Assert.Equal("", Ui.Text(form, "tB_CM_NEW_SN"));
            string messages = Click("CM_COPY_OLD_PARA");
            Assert.Contains("Switch Pipe failure", messages);
            // The copy stops at its first failed step: the pipe switch fails and the DataUnit step
            // is never reached.
            Assert.DoesNotContain("Switch DataUnit", messages);
        }
    }
}
