/*
 * Tests the interface-switch window, which sends frames that move the meter between interfaces A1
 * and A2 and select its display screens. Open clears the main window's send display after opening,
 * so frame checks see only what the clicks sent. The meter's State holds the resulting interface
 * and screen.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CYROTO.ReadOption;
using CYROTO.Stubs;
using Xunit;

namespace CYROTO.Tests
{
    public class InterfaceSwitchTests : IDisposable
    {
        readonly Meter meter = Line.Start();
        InterfaceSwitchWindows form;

        void Open(string sn)
        {
            Ui.Type(Ui.Main, "sn", sn);
            form = Ui.Open<InterfaceSwitchWindows>("MENU_INTERFACE_SWITCH");
            Line.TakeFrames();
        }

        public void Dispose() { Ui.Run(form.Close); }

        [Fact]
        public void SwitchesBetweenA1AndA2()
        {
            Open("12345678");
            Ui.Click(form, "INFA_SWITCH_A2");
            Assert.Contains("Successfully switching A2", string.Join("|", Ui.TakeMessages()));
            Assert.Equal("A2", meter.State["Interface"]);
            Ui.Click(form, "INFA_SWITCH_A1");
            Assert.Contains("Successfully switching A1", string.Join("|", Ui.TakeMessages()));
            Assert.Equal("A1", meter.State["Interface"]);
            // The send display holds every frame since Open, so this frame is looked for among
            // both switches.
            Assert.Contains("Send: 68 10 12 34 56 78 00 4D B4 3E 03 90 1F", Line.TakeFrames());
        }

        [Fact]
        public void EachDisplayButtonShowsItsScreenAndResetResets()
        {
            Open("12345678");
            // The buttons are collected one level down inside the form's containers, leaving out
            // the switch, PRE_MAXFLOW and reset buttons.
            string[] buttons = Ui.Run(() => form.Controls.Cast<Control>().SelectMany(g => g.Controls.Cast<Control>()).Select(c => c.Name)
                .Where(n => n.StartsWith("INFA_") && !n.StartsWith("INFA_SWITCH") && n != "INFA_DISP_PRE_MAXFLOW" && n != "INFA_DISP_RST").ToArray());
            var screens = buttons.Select(b => { Ui.Click(form, b); return meter.State["Screen"]; }).ToList();
            Assert.Equal(38, buttons.Length);
            // All 38 screen buttons must give different screens, so two buttons selecting the same
            // screen would fail this check.
            Assert.Equal(buttons.Length, screens.Distinct().Count());
            Assert.Contains("F3", screens);
            Line.TakeFrames();
            Ui.Click(form, "INFA_DISP_RST");
            Assert.Contains("Send: 55 AA FF AA 55", Line.TakeFrames());
            Ui.Click(form, "INFA_DISP_PRE_MAXFLOW");
            // PRE_MAXFLOW sends no frame at all.
            Assert.Equal("", Line.TakeFrames());
        }

        [Fact]
        public void AMeterNumberOfTheWrongFormFallsBackToTheAaAddress()
        {
            // "123" is not an 8-digit number, so the switch frame carries AA bytes in place of the
            // meter number and the meter still changes to A2.
            Open("123");
            Ui.Click(form, "INFA_SWITCH_A2");
            Assert.Contains("Send: 68 10 AA AA AA AA 00 4D B4 3E 03 90 2F", Line.TakeFrames());
            Assert.Equal("A2", meter.State["Interface"]);
        }
    }
}
