/*
 * Checks the window that converts between decimal numbers and IEEE 754 hex in both single and
 * double precision, including the messages for input it rejects. The constructor switches the main
 * window to English so the expected message texts match.
 */
using System;
using CYROTO.Other;
using Xunit;

namespace CYROTO.Tests
{
    public class DataConverterTests : IDisposable
    {
        readonly DataConverter form;

        public DataConverterTests()
        {
            // The menu is clicked directly because this class never calls Line.Start, which would
            // otherwise switch the language.
            Ui.Run(() => Ui.Field<System.Windows.Forms.ToolStripMenuItem>(Ui.Main, "MENU_ENGLISH").PerformClick());
            form = Ui.Open<DataConverter>("MENU_DATA_CONVERTER");
            Ui.TakeMessages();
        }

        public void Dispose() { Ui.Run(form.Close); }

        [Theory]
        [InlineData("1.5", "3FC00000", "3FF8000000000000")]
        [InlineData("-2.25", "C0100000", "C002000000000000")]
        public void ConvertsAFloatToHex(string value, string single, string dbl)
        {
            Ui.Type(form, "tB_Float_Value", value);
            Ui.Click(form, "CONVERT_TO_HEX");
            Assert.Equal(single, Ui.Text(form, "tB_Hex_F_Result"));
            Assert.Equal(dbl, Ui.Text(form, "tB_Hex_D_Result"));
        }

        [Fact]
        public void ConvertsHexToFloatAndToDouble()
        {
            Ui.Type(form, "tB_Hex_F_Value", "C1480000");
            Ui.Click(form, "CONVERT_TO_FLOAT");
            Assert.Equal("-12.5", Ui.Text(form, "tB_Float_Result"));
            Ui.Type(form, "tB_Hex_F_Value", "3A83126F");
            Ui.Click(form, "CONVERT_TO_FLOAT");
            // The single nearest to 0.001, 3A83126F, must be shown as "0.001" and not with its
            // full binary expansion.
            Assert.Equal("0.001", Ui.Text(form, "tB_Float_Result"));
            Ui.Type(form, "tB_Hex_D_Value", "400921FB54442D18");
            Ui.Click(form, "CONVERT_TO_DOUBLE");
            // Pi is compared after parsing back to a double, so the test does not depend on how
            // many digits are displayed.
            Assert.Equal(Math.PI, double.Parse(Ui.Text(form, "tB_Float_Result")));
            Ui.Type(form, "tB_Hex_D_Value", "3F50624DD2F1A9FC");
            Ui.Click(form, "CONVERT_TO_DOUBLE");
            Assert.Equal("0.001", Ui.Text(form, "tB_Float_Result"));
        }

        [Fact]
        public void MalformedInputGivesTheWindowsMessage()
        {
            Ui.Type(form, "tB_Float_Value", "1.2.3");
            Ui.Click(form, "CONVERT_TO_HEX");
            Ui.Type(form, "tB_Hex_F_Value", "XYZ");
            Ui.Click(form, "CONVERT_TO_FLOAT");
            // Seventeen hex digits exceeds the 16 that a double takes, so the input is rejected.
            Ui.Type(form, "tB_Hex_D_Value", "12345678901234567");
            Ui.Click(form, "CONVERT_TO_DOUBLE");
            Assert.Equal(new[] { "Please enter floating-point numbers in the correct format (integer and decimal parts <=10 digits)！",
                "Please enter 1 to 8 digits of letters or numbers！", "Please enter 1 to 16 digits of letters or numbers！" }, Ui.TakeMessages());
            // After all three rejections, the result box stays empty.
            Assert.Equal("", Ui.Text(form, "tB_Float_Result"));
        }
    }
}
