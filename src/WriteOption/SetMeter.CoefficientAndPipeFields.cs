/*
 * Builds a coefficient-setting frame for a meter, sends it over MainForm's serial port and reports
 * success. It also keeps the channel, range, pressure, display-unit and flow-point controls
 * consistent with the pipe size (DN) chosen in a combo box. The click handler checks the
 * coefficient boxes required by the selected model. It then picks a 25-byte or 27-byte layout,
 * fills in the serial number, direction and coefficients, and adds a checksum and the end byte
 * 0x16. A reply of exactly one 0xE5 byte counts as success. Each update helper reads the DN combo
 * text as a decimal ushort and applies fixed thresholds, and meterRangeUpdate and
 * meterFlowPointValueUpdate also read the channel and range controls. Their results therefore
 * depend on those controls already holding values that the earlier helpers allow. The helpers
 * share state through MainForm's port, receive buffer, length counter and language flag, and
 * through the form's sendbyte field.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace CYROTO.WriteOption
{
    public partial class SetMeter : Form
    {
        /// <summary>
        /// Every validation failure shows a message and returns before anything is written.
        /// MainForm.LanguageSwitchFlag picks the language, and true selects the Chinese texts. The
        /// frame is sent only after all checks pass. Success is reported only for a one-byte 0xE5
        /// reply. Any other reply, or none, ends the handler without a message.
        /// </summary>
        private void WRITE_COEFFI_Click(object sender, EventArgs e)
        {
            // All validation, framing and sending sit inside this check, so while the port is
            // closed none of the text boxes are read or parsed.
            if (MainForm.serialPort1.IsOpen)
            {
                // The flag starts false, so any model selection other than the second item ends up
                // on the 25-byte path below.
                bool modelFlag = false;
                // Accepts exactly four digits (0000 to 9999, leading zeros allowed) or five digits
                // from 00000 to 65535. This guarantees that the later Convert.ToUInt16 calls on
                // these boxes cannot overflow. For example, 65535 passes through the 6553[0-5]
                // alternative, while 65536 matches no alternative and is rejected.
                Regex regex = new Regex(@"^([0-9]{4}|[0-5][0-9]{4}|6[0-4][0-9]{3}|65[0-4][0-9]{2}|655[0-2][0-9]|6553[0-5])$");//正则表达式，只允许输入4~5位数字，且不超过65535(16位)

                // The first model item needs only Q2, 0.1Q3 and Q3. Q1 and 0.5Q3 are neither
                // checked nor sent in this mode, even if they hold text.
                if (this.cB_Model.SelectedItem == this.cB_Model.Items[0])//Q1、Q2、Q3、0.1Q3、0.5Q3显示连接到一起
                {
                    //CHECK Q2,0.1Q3,Q3
                    if (this.tB_Q2.Text != "" && this.tB_01_Q3.Text != "" && this.tB_Q3.Text != "")
                    {
                        // The three matches are joined with && and then compared to false, so a
                        // single bad box rejects the whole set with one message.
                        if ((regex.IsMatch(this.tB_Q2.Text) && regex.IsMatch(this.tB_01_Q3.Text)
                                && regex.IsMatch(this.tB_Q3.Text)) == false)
                        {
                            // The emptiness test above runs first, so a blank box gets the "fill
                            // in together" message rather than this format message.
                            if (MainForm.LanguageSwitchFlag == true)
                                MessageBox.Show("Q2、0.1Q3、Q3的系数值必须是4~5位数的正整数(不超过65535)！", "警告：");
                            else
                                MessageBox.Show("The coeffi of Q2, 0.1Q3, and Q3 must be a positive integer of 4 to 5 digits (at most 65535)！", "Warning：");
                            return;
                        }
                    }
                    else
                    {
                        // Reached when any of the three boxes is empty.
                        if (MainForm.LanguageSwitchFlag == true)
                            MessageBox.Show("Q2、0.1Q3、Q3的系数值必须同时填写！", "警告：");
                        else
                            MessageBox.Show("Coeffi values of Q2, 0.1Q3 and Q3 must be filled in simultaneously！", "Warning：");
                        return;
                    }
                    // false selects the 25-byte layout, which has no slot for Q1.
                    modelFlag = false;
                }
                else if (this.cB_Model.SelectedItem == this.cB_Model.Items[1])//Q1、Q2、Q3、0.1Q3、0.5Q3互不相干
                {
                    //CHECK Q1,Q2,0.1Q3,0.5Q3,Q3
                    if (this.tB_Q1.Text != "" && this.tB_Q2.Text != "" && this.tB_01_Q3.Text != "" && this.tB_05_Q3.Text != "" && this.tB_Q3.Text != "")
                    {
                        // All five boxes must pass the same 4-to-5-digit, at most 65535 pattern.
                        if (((regex.IsMatch(this.tB_Q1.Text) && regex.IsMatch(this.tB_Q2.Text)
                                && regex.IsMatch(this.tB_01_Q3.Text) && regex.IsMatch(this.tB_05_Q3.Text))
                                && regex.IsMatch(this.tB_Q3.Text)) == false)
                        {
                            if (MainForm.LanguageSwitchFlag == true)
                                MessageBox.Show("Q1、Q2、0.1Q3、0.5Q3、Q3的系数值必须是4~5位数的正整数(不超过65535)！", "警告：");
                            else
                                MessageBox.Show("The coeffi of Q1,Q2,0.1Q3,0.5Q3,Q3 must be a positive integer of 4 to 5 digits (at most 65535)！", "Warning：");
                            return;
                        }
                    }
                    else
                    {
                        // Reached when at least one of the five boxes is blank.
                        if (MainForm.LanguageSwitchFlag == true)
                            MessageBox.Show("Q1、Q2、0.1Q3、0.5Q3、Q3的系数值必须同时填写！", "警告：");
                        else
                            MessageBox.Show("Coeffi values of Q1,Q2,0.1Q3,0.5Q3,Q3 must be filled in simultaneously！", "Warning：");
                        return;
                    }
                    // true selects the 27-byte layout, which carries all five coefficients.
                    modelFlag = true;
                }

                /******************************** CHECK PARA END  ********************************/

                if (modelFlag == false)//4-5字节
                {
                    // The 25-byte layout runs from index 0 to 24. It holds 0x68 and 0x10, four
                    // serial-number bytes, 0x00, seven fixed bytes and a direction byte. Next come
                    // Q3, a zero pair, 0.1Q3 and Q2, two bytes each, then the checksum and 0x16.
                    sendbyte = new byte[25];

                    //68 10 表号 00
                    sendbyte[0] = 0x68;
                    sendbyte[1] = 0x10;

                    // The serial number must be exactly eight decimal digits. It is checked only
                    // here, after the coefficient checks have passed, so a bad serial number is
                    // reported only once the coefficients are valid.
                    Regex regex1 = new Regex(@"^[0-9]{8}$");//正则表达式，只允许输8位数字，整型
                    if (regex1.IsMatch(this.tB_SN.Text) == false)
                    {
                        if (MainForm.LanguageSwitchFlag == true)
                            MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                        else
                            MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                        return;
                    }

                    // The decimal digits are parsed as hexadecimal, so each pair of digits lands
                    // unchanged in one byte. For example, 12345678 becomes 0x12345678. Eight
                    // digits always fit in a UInt32, and the regex leaves no letters for base 16
                    // to reject.
                    UInt32 temp = System.Convert.ToUInt32(this.tB_SN.Text, 16);
                    // The serial number is sent high byte first (0x12, 0x34, 0x56, 0x78 for the
                    // example above), which is the opposite order to the coefficient pairs further
                    // down.
                    sendbyte[2] = (byte)(0xff & (temp >> 24));
                    sendbyte[3] = (byte)(0xff & (temp >> 16));
                    sendbyte[4] = (byte)(0xff & (temp >> 8));
                    sendbyte[5] = (byte)(0xff & (temp));

                    // Index 6 is always 0x00 in both layouts.
                    sendbyte[6] = 0x00;

                    // These fixed bytes are copied as they stand. Index 10 (0x0c here) is the only
                    // one of them that differs from the 27-byte layout, where it is 0x0e.
                    sendbyte[7] = 0x11;
                    sendbyte[8] = 0x11;
                    sendbyte[9] = 0x36;
                    sendbyte[10] = 0x0c;
                    sendbyte[11] = 0xa0;
                    sendbyte[12] = 0x19;
                    sendbyte[13] = 0x88;

                    // Direction byte: 0x00 for the first item, 0xFF for the second. If neither is
                    // selected, it keeps the 0x00 that a new byte array starts with.
                    if (this.cB_Dir.SelectedItem == this.cB_Dir.Items[0])
                    {
                        sendbyte[14] = 0x00;
                    }
                    else if (this.cB_Dir.SelectedItem == this.cB_Dir.Items[1])
                    {
                        sendbyte[14] = 0xff;
                    }

                    // Coefficients are sent low byte first. For example, 10000 = 0x2710 gives 0x10
                    // at index 15 and 0x27 at index 16. Parsing is base 10 and was already
                    // range-checked by the regex.
                    UInt16 temp_UInt16 = System.Convert.ToUInt16(this.tB_Q3.Text, 10);
                    sendbyte[15] = (byte)temp_UInt16;
                    sendbyte[16] = (byte)(temp_UInt16 >> 8);

                    // This model has no 0.5Q3 value, so its slot is zero-filled. That keeps Q3,
                    // 0.1Q3 and Q2 at the same offsets (15, 19 and 21) as in the 27-byte frame.
                    sendbyte[17] = 0x00;
                    sendbyte[18] = 0x00;

                    // 0.1Q3 goes to indices 19 and 20 in both layouts.
                    temp_UInt16 = System.Convert.ToUInt16(this.tB_01_Q3.Text, 10);
                    sendbyte[19] = (byte)temp_UInt16;
                    sendbyte[20] = (byte)(temp_UInt16 >> 8);

                    // Q2 fills indices 21 and 22, the last coefficient in this frame.
                    temp_UInt16 = System.Convert.ToUInt16(this.tB_Q2.Text, 10);
                    sendbyte[21] = (byte)temp_UInt16;
                    sendbyte[22] = (byte)(temp_UInt16 >> 8);

                    // The checksum is written after every other field except the end byte, so any
                    // byte changed after this line would not be covered. The argument 22 is the
                    // index just before the checksum slot.
                    sendbyte[23] = MainForm.CheckSum(sendbyte, 0, 22);
                    // The end byte 0x16 closes the frame in both layouts.
                    sendbyte[24] = 0x16;
                }
                else//5-5字节
                {
                    // The 27-byte layout has the same header, serial number and fixed bytes except
                    // index 10. It then carries Q3, 0.5Q3, 0.1Q3, Q2 and Q1, each low byte first,
                    // with the checksum at 25 and 0x16 at 26.
                    sendbyte = new byte[27];

                    //68 10 表号 00
                    sendbyte[0] = 0x68;
                    sendbyte[1] = 0x10;

                    // Same eight-digit rule as in the 25-byte branch, and the same message on
                    // failure.
                    Regex regex1 = new Regex(@"^[0-9]{8}$");//正则表达式，只允许输8位数字，整型
                    if (regex1.IsMatch(this.tB_SN.Text) == false)
                    {
                        if (MainForm.LanguageSwitchFlag == true)
                            MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                        else
                            MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                        return;
                    }

                    // Same hex-digit encoding as before: each pair of decimal digits becomes one
                    // byte, sent high byte first.
                    UInt32 temp = System.Convert.ToUInt32(this.tB_SN.Text, 16);
                    sendbyte[2] = (byte)(0xff & (temp >> 24));
                    sendbyte[3] = (byte)(0xff & (temp >> 16));
                    sendbyte[4] = (byte)(0xff & (temp >> 8));
                    sendbyte[5] = (byte)(0xff & (temp));

                    sendbyte[6] = 0x00;

                    sendbyte[7] = 0x11;
                    sendbyte[8] = 0x11;
                    sendbyte[9] = 0x36;
                    // This is the one fixed byte that differs from the 25-byte frame, which uses
                    // 0x0c at this index.
                    sendbyte[10] = 0x0e;
                    sendbyte[11] = 0xa0;
                    sendbyte[12] = 0x19;
                    sendbyte[13] = 0x88;

                    // The direction byte follows the same rule as before, staying 0x00 when
                    // neither item is selected.
                    if (this.cB_Dir.SelectedItem == this.cB_Dir.Items[0])
                    {
                        sendbyte[14] = 0x00;
                    }
                    else if (this.cB_Dir.SelectedItem == this.cB_Dir.Items[1])
                    {
                        sendbyte[14] = 0xff;
                    }

                    UInt16 temp_UInt16 = System.Convert.ToUInt16(this.tB_Q3.Text, 10);
                    sendbyte[15] = (byte)temp_UInt16;
                    sendbyte[16] = (byte)(temp_UInt16 >> 8);

                    // 0.5Q3 fills indices 17 and 18, the slot that the shorter layout leaves at
                    // zero.
                    temp_UInt16 = System.Convert.ToUInt16(this.tB_05_Q3.Text, 10);
                    sendbyte[17] = (byte)temp_UInt16;
                    sendbyte[18] = (byte)(temp_UInt16 >> 8);

                    temp_UInt16 = System.Convert.ToUInt16(this.tB_01_Q3.Text, 10);
                    sendbyte[19] = (byte)temp_UInt16;
                    sendbyte[20] = (byte)(temp_UInt16 >> 8);

                    temp_UInt16 = System.Convert.ToUInt16(this.tB_Q2.Text, 10);
                    sendbyte[21] = (byte)temp_UInt16;
                    sendbyte[22] = (byte)(temp_UInt16 >> 8);

                    // Q1 is the only coefficient placed after the offsets the two layouts share,
                    // which is why this frame is two bytes longer.
                    temp_UInt16 = System.Convert.ToUInt16(this.tB_Q1.Text, 10);
                    sendbyte[23] = (byte)temp_UInt16;
                    sendbyte[24] = (byte)(temp_UInt16 >> 8);

                    // The end argument moves to 24 to follow the checksum slot, which is now at
                    // 25.
                    sendbyte[25] = MainForm.CheckSum(sendbyte, 0, 24);
                    sendbyte[26] = 0x16;
                }

                /******************************** SEND ********************************/
                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);//发送字符显示

                // The length is cleared before writing so that the length tested after the wait
                // cannot be left over from an earlier exchange.
                MainForm.recvbytelength = 0;
                // The whole frame goes out in one call. Using sendbyte.Length lets both layouts
                // share this send code.
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);

                /******************************** WAIT RECEIVE ********************************/
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);

                /******************************** RECEIVE ********************************/
                if (MainForm.recvbyte[0] == 0xe5 && MainForm.recvbytelength == 1)
                {
                    // The reply is copied to the display only on success; other replies are not
                    // shown by this method.
                    MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);

                    if (MainForm.LanguageSwitchFlag == true)
                        MessageBox.Show("系数设置成功！", "提示：");
                    else
                        MessageBox.Show("coeffi set successfully！", "Reminder：");
                }
                else
                { }
            }//if (serialPort1.IsOpen)
            else
            {
                // Reached only when the port is closed; no box is read and nothing is sent.
                if (MainForm.LanguageSwitchFlag == true)
                    MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                else
                    MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
            }
        }

        /// <summary>
        /// Sets the channel choices from the DN. DN up to 40 has no channel, so the box is disabled
        /// and emptied. DN 41 to 150 offers 2 or 4, and DN above 150 offers 1, 2 or 4. A current
        /// text outside the allowed set is replaced with "2" (DN 100 with "1" becomes "2"), while a
        /// valid text is kept. meterDn.Text must parse as a decimal ushort.
        /// </summary>
        private void meterChnUpdate(ComboBox meterChn, ComboBox meterDn)
        {
            ushort DN_val = System.Convert.ToUInt16(meterDn.Text, 10);

            if (DN_val <= 40)
            {
                // The channel box for small DNs stays disabled until a larger DN is chosen.
                meterChn.Enabled = false;

                // An empty channel text is treated as "not channel 1" by meterFlowPointNumUpdate
                // and as "no channel" (value 0) by meterFlowPointValueUpdate.
                meterChn.Text = "";
                meterChn.Items.Clear();
            }
            else if (DN_val <= 150)
            {
                meterChn.Enabled = true;
                // The text is corrected before the item list is rebuilt. "2" is the default in
                // both multi-channel bands, because it is valid in each of them.
                if (meterChn.Text != "2" && meterChn.Text != "4")
                    meterChn.Text = "2";

                meterChn.Items.Clear();
                meterChn.Items.Add("2");
                meterChn.Items.Add("4");
            }
            else
            {
                meterChn.Enabled = true;
                // Above DN 150, "1" is also kept, since one-channel meters are allowed only at
                // these sizes.
                if (meterChn.Text != "1" && meterChn.Text != "2" && meterChn.Text != "4")
                    meterChn.Text = "2";

                meterChn.Items.Clear();
                meterChn.Items.Add("1");
                meterChn.Items.Add("2");
                meterChn.Items.Add("4");
            }

            return;
        }

        /// <summary>
        /// Sets the range choices from the DN and the channel. DN up to 40 offers 160, 250, 315 and
        /// 400, with 160 as default. DN 41 to 150 offers 250 to 500, with 250 as default. For
        /// example, DN 32 with "500" becomes "160", and DN 80 with "160" becomes "250".
        /// meterDn.Text must parse as a decimal ushort.
        /// </summary>
        private void meterRangeUpdate(ComboBox meterR, ComboBox meterDn, ComboBox meterChn)
        {
            ushort DN_val = System.Convert.ToUInt16(meterDn.Text, 10);

            if (DN_val <= 40)
            {
                meterR.Enabled = true;
                if (meterR.Text != "160" && meterR.Text != "250" && meterR.Text != "315" && meterR.Text != "400")
                    meterR.Text = "160";

                meterR.Items.Clear();
                meterR.Items.Add("160");
                meterR.Items.Add("250");
                meterR.Items.Add("315");
                meterR.Items.Add("400");
            }
            else if (DN_val <= 150)
            {
                meterR.Enabled = true;
                // The allowed set changes between bands, so a range valid for small DNs (160) is
                // replaced when moving to DN 41 to 150.
                if (meterR.Text != "500" && meterR.Text != "250" && meterR.Text != "315" && meterR.Text != "400")
                    meterR.Text = "250";

                meterR.Items.Clear();
                meterR.Items.Add("250");
                meterR.Items.Add("315");
                meterR.Items.Add("400");
                meterR.Items.Add("500");
            }
            else
            {
                // Above DN 150 the range depends on the channel text, so meterChnUpdate should
                // already have run for this DN. If the text is none of "1", "2" or "4", neither
                // branch runs and meterR is left as it was.
                if (meterChn.Text == "1")
                {
                    // One channel allows only range 160. The value is shown but cannot be changed,
                    // and the item list is emptied.
                    meterR.Enabled = false;
                    if (meterR.Text != "160")
                        meterR.Text = "160";

                    meterR.Items.Clear();
                }
                else if (meterChn.Text == "2" || meterChn.Text == "4")
                {
                    // DN 151 to 300 with 2 or 4 channels keeps the four-choice list. Above DN 300
                    // the range is pinned to 250.
                    if (DN_val <= 300)
                    {
                        meterR.Enabled = true;
                        if (meterR.Text != "500" && meterR.Text != "250" && meterR.Text != "315" && meterR.Text != "400")
                            meterR.Text = "250";

                        meterR.Items.Clear();
                        meterR.Items.Add("250");
                        meterR.Items.Add("315");
                        meterR.Items.Add("400");
                        meterR.Items.Add("500");
                    }
                    else
                    {
                        // Above DN 300 the range is disabled at 250. This is the only range that
                        // the flow-point table holds for those DNs with 2 or 4 channels.
                        meterR.Enabled = false;
                        if (meterR.Text != "250")
                            meterR.Text = "250";

                        meterR.Items.Clear();
                    }

                }
            }
        }

        /// <summary>
        /// Sets the pressure controls from the DN. DN up to 40 disables and clears both the check
        /// box and the value box. Larger DNs enable the check box and let the value box follow its
        /// state. meterDn.Text must parse as a decimal ushort.
        /// </summary>
        private void meterBarUpdate(CheckBox meterBarFlag, ComboBox meterBarValue, ComboBox meterDn)
        {
            ushort DN_val = System.Convert.ToUInt16(meterDn.Text, 10);

            if (DN_val <= 40)
            {
                meterBarFlag.Enabled = false;
                // The check box is unchecked as well as disabled, so it starts cleared when the DN
                // is raised above 40 again.
                meterBarFlag.Checked = false;
                meterBarValue.Enabled = false;
                meterBarValue.Text = "";
            }
            else
            {
                meterBarFlag.Enabled = true;

                // Checking the box with an empty or unknown value selects "1.6MPa". Unchecking it
                // disables the value box and clears its text.
                if (meterBarFlag.Checked == true)
                {
                    meterBarValue.Enabled = true;
                    if (meterBarValue.Text != "1.6MPa" && meterBarValue.Text != "2.5MPa")
                        meterBarValue.Text = "1.6MPa";
                }
                else
                {
                    meterBarValue.Enabled = false;
                    meterBarValue.Text = "";
                }
            }
        }

        /// <summary>
        /// Chooses the display unit from the DN alone: up to 25 gives rB_0001m3, 26 to 65 gives
        /// rB_001m3, 66 to 200 gives rB_01m3, and above 200 gives rB_1m3. For example, DN 50 checks
        /// rB_001m3 and DN 250 checks rB_1m3. Only one button is ever set to checked, and none are
        /// unchecked here.
        /// </summary>
        private void meterDisUnitUpdate(RadioButton rB_0001m3, RadioButton rB_001m3, RadioButton rB_01m3, RadioButton rB_1m3, ComboBox meterDn)
        {
            ushort DN_val = System.Convert.ToUInt16(meterDn.Text, 10);

            if (DN_val <= 25)
                rB_0001m3.Checked = true;
            else if (DN_val <= 65)
                rB_001m3.Checked = true;
            else if (DN_val <= 200)
                rB_01m3.Checked = true;
            else
                rB_1m3.Checked = true;
        }


        /// <summary>
        /// Enables all five flow-point boxes only when the channel text is exactly "1". Any other
        /// text, including the empty text used for DN up to 40, leaves three boxes enabled and
        /// disables and clears the fourth and fifth.
        /// </summary>
        private void meterFlowPointNumUpdate(TextBox fp1, TextBox fp2, TextBox fp3, TextBox fp4, TextBox fp5, ComboBox meterChn)
        {
            if (meterChn.Text == "1")
            {
                fp1.Enabled = true;
                fp2.Enabled = true;
                fp3.Enabled = true;
                fp4.Enabled = true;
                fp5.Enabled = true;
            }
            else
            {
                fp1.Enabled = true;
                fp2.Enabled = true;
                fp3.Enabled = true;
                fp4.Enabled = false;
                // Clearing the two extra boxes removes five-point values written for one channel
                // once three points are in use again.
                fp4.Text = "";
                fp5.Enabled = false;
                fp5.Text = "";
            }
        }

        /// <summary>
        /// Fills the flow-point boxes from a table keyed by DN and range, and above DN 150 also by
        /// channel. The method writes the form's tB_FlowPoint boxes directly, not boxes passed in.
        /// Any combination not listed leaves every box unchanged, and three-point rows never touch
        /// the fourth and fifth boxes.
        /// </summary>
        private void meterFlowPointValueUpdate(ComboBox meterDn, ComboBox meterR, ComboBox meterChn)
        {
            ushort DN_val = System.Convert.ToUInt16(meterDn.Text, 10);
            // meterR.Text is read even when the range box is disabled. meterRangeUpdate still
            // leaves a pinned text of 160 or 250 there, so it should run before this method.
            ushort Range_val = System.Convert.ToUInt16(meterR.Text, 10);
            // 0 means no valid channel. It matches neither channel test in the DN 200-and-above
            // cases, so those cases change nothing.
            ushort Chn_val = 0;

            // The channel text is parsed only when it is one of the three known values, so an
            // empty channel box never reaches Convert.
            if (meterChn.Text == "1" || meterChn.Text == "2" || meterChn.Text == "4")
            {
                Chn_val = System.Convert.ToUInt16(meterChn.Text, 10);
            }

            // DN values with no case here, such as 45, fall through without a default and change
            // nothing.
            switch (DN_val)
            {
                // Rows for DN 15 to 40 use the ranges 160 to 400 that meterRangeUpdate offers up
                // to DN 40. For example, DN 15 with range 400 gives 9, 250 and 2500. In every
                // three-point row, the third value is ten times the second.
                case 15:
                    if (Range_val == 160)
                    {
                        this.tB_FlowPoint1.Text = "25";
                        this.tB_FlowPoint2.Text = "250";
                        this.tB_FlowPoint3.Text = "2500";
                    }
                    else if (Range_val == 250)
                    {
                        this.tB_FlowPoint1.Text = "16";
                        this.tB_FlowPoint2.Text = "250";
                        this.tB_FlowPoint3.Text = "2500";
                    }
                    else if (Range_val == 315)
                    {
                        this.tB_FlowPoint1.Text = "12";
                        this.tB_FlowPoint2.Text = "250";
                        this.tB_FlowPoint3.Text = "2500";
                    }
                    else if (Range_val == 400)
                    {
                        this.tB_FlowPoint1.Text = "9";
                        this.tB_FlowPoint2.Text = "250";
                        this.tB_FlowPoint3.Text = "2500";
                    }
                    break;
                // Unlike DN 15, DN 20 moves up to 400 and 4000 for ranges 315 and 400.
                case 20:
                    if (Range_val == 160)
                    {
                        this.tB_FlowPoint1.Text = "25";
                        this.tB_FlowPoint2.Text = "250";
                        this.tB_FlowPoint3.Text = "2500";
                    }
                    else if (Range_val == 250)
                    {
                        this.tB_FlowPoint1.Text = "16";
                        this.tB_FlowPoint2.Text = "250";
                        this.tB_FlowPoint3.Text = "2500";
                    }
                    else if (Range_val == 315)
                    {
                        this.tB_FlowPoint1.Text = "20";
                        this.tB_FlowPoint2.Text = "400";
                        this.tB_FlowPoint3.Text = "4000";
                    }
                    else if (Range_val == 400)
                    {
                        this.tB_FlowPoint1.Text = "16";
                        this.tB_FlowPoint2.Text = "400";
                        this.tB_FlowPoint3.Text = "4000";
                    }
                    break;
                case 25:
                    if (Range_val == 160)
                    {
                        this.tB_FlowPoint1.Text = "63";
                        this.tB_FlowPoint2.Text = "630";
                        this.tB_FlowPoint3.Text = "6300";
                    }
                    else if (Range_val == 250)
                    {
                        this.tB_FlowPoint1.Text = "40";
                        this.tB_FlowPoint2.Text = "630";
                        this.tB_FlowPoint3.Text = "6300";
                    }
                    else if (Range_val == 315)
                    {
                        this.tB_FlowPoint1.Text = "32";
                        this.tB_FlowPoint2.Text = "630";
                        this.tB_FlowPoint3.Text = "6300";
                    }
                    else if (Range_val == 400)
                    {
                        this.tB_FlowPoint1.Text = "25";
                        this.tB_FlowPoint2.Text = "630";
                        this.tB_FlowPoint3.Text = "6300";
                    }
                    break;
                case 32:
                    if (Range_val == 160)
                    {
                        this.tB_FlowPoint1.Text = "100";
                        this.tB_FlowPoint2.Text = "1000";
                        this.tB_FlowPoint3.Text = "10000";
                    }
                    else if (Range_val == 250)
                    {
                        this.tB_FlowPoint1.Text = "62";
                        this.tB_FlowPoint2.Text = "1000";
                        this.tB_FlowPoint3.Text = "10000";
                    }
                    else if (Range_val == 315)
                    {
                        this.tB_FlowPoint1.Text = "50";
                        this.tB_FlowPoint2.Text = "1000";
                        this.tB_FlowPoint3.Text = "10000";
                    }
                    else if (Range_val == 400)
                    {
                        this.tB_FlowPoint1.Text = "40";
                        this.tB_FlowPoint2.Text = "1000";
                        this.tB_FlowPoint3.Text = "10000";
                    }
                    break;
                case 40:
                    if (Range_val == 160)
                    {
                        this.tB_FlowPoint1.Text = "160";
                        this.tB_FlowPoint2.Text = "1600";
                        this.tB_FlowPoint3.Text = "16000";
                    }
                    else if (Range_val == 250)
                    {
                        this.tB_FlowPoint1.Text = "100";
                        this.tB_FlowPoint2.Text = "1600";
                        this.tB_FlowPoint3.Text = "16000";
                    }
                    else if (Range_val == 315)
                    {
                        this.tB_FlowPoint1.Text = "81";
                        this.tB_FlowPoint2.Text = "1600";
                        this.tB_FlowPoint3.Text = "16000";
                    }
                    else if (Range_val == 400)
                    {
                        this.tB_FlowPoint1.Text = "64";
                        this.tB_FlowPoint2.Text = "1600";
                        this.tB_FlowPoint3.Text = "16000";
                    }
                    break;
                // Rows for DN 50 to 150 use ranges 250 to 500, matching the list offered for DN 41
                // to 150. Range 160 has no entry here, so it would leave the boxes unchanged.
                case 50:
                    if (Range_val == 250)
                    {
                        this.tB_FlowPoint1.Text = "16";
                        this.tB_FlowPoint2.Text = "250";
                        this.tB_FlowPoint3.Text = "2500";
                    }
                    else if (Range_val == 315)
                    {
                        this.tB_FlowPoint1.Text = "20";
                        this.tB_FlowPoint2.Text = "400";
                        this.tB_FlowPoint3.Text = "4000";
                    }
                    else if (Range_val == 400)
                    {
                        this.tB_FlowPoint1.Text = "25";
                        this.tB_FlowPoint2.Text = "630";
                        this.tB_FlowPoint3.Text = "6300";
                    }
                    else if (Range_val == 500)
                    {
                        this.tB_FlowPoint1.Text = "20";
                        this.tB_FlowPoint2.Text = "630";
                        this.tB_FlowPoint3.Text = "6300";
                    }
                    break;
                // DN 65 repeats DN 50's values for ranges 400 and 500 and differs only at 250 and
                // 315.
                case 65:
                    if (Range_val == 250)
                    {
                        this.tB_FlowPoint1.Text = "25";
                        this.tB_FlowPoint2.Text = "400";
                        this.tB_FlowPoint3.Text = "4000";
                    }
                    else if (Range_val == 315)
                    {
                        this.tB_FlowPoint1.Text = "20";
                        this.tB_FlowPoint2.Text = "400";
                        this.tB_FlowPoint3.Text = "4000";
                    }
                    else if (Range_val == 400)
                    {
                        this.tB_FlowPoint1.Text = "25";
                        this.tB_FlowPoint2.Text = "630";
                        this.tB_FlowPoint3.Text = "6300";
                    }
                    else if (Range_val == 500)
                    {
                        this.tB_FlowPoint1.Text = "20";
                        this.tB_FlowPoint2.Text = "630";
                        this.tB_FlowPoint3.Text = "6300";
                    }
                    break;
                case 80:
                    if (Range_val == 250)
                    {
                        this.tB_FlowPoint1.Text = "40";
                        this.tB_FlowPoint2.Text = "630";
                        this.tB_FlowPoint3.Text = "6300";
                    }
                    else if (Range_val == 315)
                    {
                        this.tB_FlowPoint1.Text = "51";
                        this.tB_FlowPoint2.Text = "1000";
                        this.tB_FlowPoint3.Text = "10000";
                    }
                    else if (Range_val == 400)
                    {
                        this.tB_FlowPoint1.Text = "40";
                        this.tB_FlowPoint2.Text = "1000";
                        this.tB_FlowPoint3.Text = "10000";
                    }
                    else if (Range_val == 500)
                    {
                        this.tB_FlowPoint1.Text = "32";
                        this.tB_FlowPoint2.Text = "1000";
                        this.tB_FlowPoint3.Text = "10000";
                    }
                    break;
                case 100:
                    if (Range_val == 250)
                    {
                        this.tB_FlowPoint1.Text = "64";
                        this.tB_FlowPoint2.Text = "1000";
                        this.tB_FlowPoint3.Text = "10000";
                    }
                    else if (Range_val == 315)
                    {
                        this.tB_FlowPoint1.Text = "80";
                        this.tB_FlowPoint2.Text = "1600";
                        this.tB_FlowPoint3.Text = "16000";
                    }
                    else if (Range_val == 400)
                    {
                        this.tB_FlowPoint1.Text = "64";
                        this.tB_FlowPoint2.Text = "1600";
                        this.tB_FlowPoint3.Text = "16000";
                    }
                    else if (Range_val == 500)
                    {
                        this.tB_FlowPoint1.Text = "51";
                        this.tB_FlowPoint2.Text = "1600";
                        this.tB_FlowPoint3.Text = "16000";
                    }
                    break;
                case 125:
                    if (Range_val == 250)
                    {
                        this.tB_FlowPoint1.Text = "100";
                        this.tB_FlowPoint2.Text = "1600";
                        this.tB_FlowPoint3.Text = "16000";
                    }
                    else if (Range_val == 315)
                    {
                        this.tB_FlowPoint1.Text = "128";
                        this.tB_FlowPoint2.Text = "2500";
                        this.tB_FlowPoint3.Text = "25000";
                    }
                    else if (Range_val == 400)
                    {
                        this.tB_FlowPoint1.Text = "100";
                        this.tB_FlowPoint2.Text = "2500";
                        this.tB_FlowPoint3.Text = "25000";
                    }
                    else if (Range_val == 500)
                    {
                        this.tB_FlowPoint1.Text = "80";
                        this.tB_FlowPoint2.Text = "2500";
                        this.tB_FlowPoint3.Text = "25000";
                    }
                    break;
                case 150:
                    if (Range_val == 250)
                    {
                        this.tB_FlowPoint1.Text = "160";
                        this.tB_FlowPoint2.Text = "2500";
                        this.tB_FlowPoint3.Text = "25000";
                    }
                    else if (Range_val == 315)
                    {
                        this.tB_FlowPoint1.Text = "200";
                        this.tB_FlowPoint2.Text = "4000";
                        this.tB_FlowPoint3.Text = "40000";
                    }
                    else if (Range_val == 400)
                    {
                        this.tB_FlowPoint1.Text = "160";
                        this.tB_FlowPoint2.Text = "4000";
                        this.tB_FlowPoint3.Text = "40000";
                    }
                    else if (Range_val == 500)
                    {
                        this.tB_FlowPoint1.Text = "128";
                        this.tB_FlowPoint2.Text = "4000";
                        this.tB_FlowPoint3.Text = "40000";
                    }
                    break;
                // From DN 200 the channel chooses the row set. Two or four channels fill three
                // points with ranges 250 to 500. One channel fills all five points and only at
                // range 160, which is the value meterRangeUpdate pins for one channel.
                case 200:
                    if (Chn_val == 2 || Chn_val == 4)
                    {
                        if (Range_val == 250)
                        {
                            this.tB_FlowPoint1.Text = "25";
                            this.tB_FlowPoint2.Text = "400";
                            this.tB_FlowPoint3.Text = "4000";
                        }
                        else if (Range_val == 315)
                        {
                            this.tB_FlowPoint1.Text = "32";
                            this.tB_FlowPoint2.Text = "630";
                            this.tB_FlowPoint3.Text = "6300";
                        }
                        else if (Range_val == 400)
                        {
                            this.tB_FlowPoint1.Text = "25";
                            this.tB_FlowPoint2.Text = "630";
                            this.tB_FlowPoint3.Text = "6300";
                        }
                        else if (Range_val == 500)
                        {
                            this.tB_FlowPoint1.Text = "20";
                            this.tB_FlowPoint2.Text = "630";
                            this.tB_FlowPoint3.Text = "6300";
                        }
                    }
                    // In the five-point rows the fifth value is ten times the third and the fourth
                    // is half the fifth (400, 2000, 4000 here). The first two values are not tied
                    // to the others by a fixed ratio.
                    if (Chn_val == 1)
                    {
                        if (Range_val == 160)
                        {
                            this.tB_FlowPoint1.Text = "26";
                            this.tB_FlowPoint2.Text = "41";
                            this.tB_FlowPoint3.Text = "400";
                            this.tB_FlowPoint4.Text = "2000";
                            this.tB_FlowPoint5.Text = "4000";
                        }
                    }
                    break;
                // DN 250 and DN 300 still list all four ranges for 2 or 4 channels, matching the
                // choices kept up to DN 300.
                case 250:
                    if (Chn_val == 2 || Chn_val == 4)
                    {
                        if (Range_val == 250)
                        {
                            this.tB_FlowPoint1.Text = "40";
                            this.tB_FlowPoint2.Text = "630";
                            this.tB_FlowPoint3.Text = "6300";
                        }
                        else if (Range_val == 315)
                        {
                            this.tB_FlowPoint1.Text = "51";
                            this.tB_FlowPoint2.Text = "1000";
                            this.tB_FlowPoint3.Text = "10000";
                        }
                        else if (Range_val == 400)
                        {
                            this.tB_FlowPoint1.Text = "40";
                            this.tB_FlowPoint2.Text = "1000";
                            this.tB_FlowPoint3.Text = "10000";
                        }
                        else if (Range_val == 500)
                        {
                            this.tB_FlowPoint1.Text = "32";
                            this.tB_FlowPoint2.Text = "1000";
                            this.tB_FlowPoint3.Text = "10000";
                        }
                    }
                    if (Chn_val == 1)
                    {
                        if (Range_val == 160)
                        {
                            this.tB_FlowPoint1.Text = "40";
                            this.tB_FlowPoint2.Text = "64";
                            this.tB_FlowPoint3.Text = "630";
                            this.tB_FlowPoint4.Text = "3150";
                            this.tB_FlowPoint5.Text = "6300";
                        }
                    }
                    break;
                case 300:
                    if (Chn_val == 2 || Chn_val == 4)
                    {
                        if (Range_val == 250)
                        {
                            this.tB_FlowPoint1.Text = "64";
                            this.tB_FlowPoint2.Text = "1000";
                            this.tB_FlowPoint3.Text = "10000";
                        }
                        else if (Range_val == 315)
                        {
                            this.tB_FlowPoint1.Text = "80";
                            this.tB_FlowPoint2.Text = "1600";
                            this.tB_FlowPoint3.Text = "16000";
                        }
                        else if (Range_val == 400)
                        {
                            this.tB_FlowPoint1.Text = "64";
                            this.tB_FlowPoint2.Text = "1600";
                            this.tB_FlowPoint3.Text = "16000";
                        }
                        else if (Range_val == 500)
                        {
                            this.tB_FlowPoint1.Text = "51";
                            this.tB_FlowPoint2.Text = "1600";
                            this.tB_FlowPoint3.Text = "16000";
                        }
                    }
                    if (Chn_val == 1)
                    {
                        if (Range_val == 160)
                        {
                            this.tB_FlowPoint1.Text = "64";
                            this.tB_FlowPoint2.Text = "102";
                            this.tB_FlowPoint3.Text = "1000";
                            this.tB_FlowPoint4.Text = "5000";
                            this.tB_FlowPoint5.Text = "10000";
                        }
                    }
                    break;
                // From DN 350 the 2-or-4-channel rows hold only range 250, the value pinned above
                // DN 300. DN 350 carries the same values as DN 300 for range 250 and for one
                // channel.
                case 350:
                    if (Chn_val == 2 || Chn_val == 4)
                    {
                        if (Range_val == 250)
                        {
                            this.tB_FlowPoint1.Text = "64";
                            this.tB_FlowPoint2.Text = "1000";
                            this.tB_FlowPoint3.Text = "10000";
                        }
                    }
                    if (Chn_val == 1)
                    {
                        if (Range_val == 160)
                        {
                            this.tB_FlowPoint1.Text = "64";
                            this.tB_FlowPoint2.Text = "102";
                            this.tB_FlowPoint3.Text = "1000";
                            this.tB_FlowPoint4.Text = "5000";
                            this.tB_FlowPoint5.Text = "10000";
                        }
                    }
                    break;
                // DN 400 and DN 450 share identical rows for both channel groups.
                case 400:
                    if (Chn_val == 2 || Chn_val == 4)
                    {
                        if (Range_val == 250)
                        {
                            this.tB_FlowPoint1.Text = "100";
                            this.tB_FlowPoint2.Text = "1600";
                            this.tB_FlowPoint3.Text = "16000";
                        }
                    }
                    if (Chn_val == 1)
                    {
                        if (Range_val == 160)
                        {
                            this.tB_FlowPoint1.Text = "100";
                            this.tB_FlowPoint2.Text = "160";
                            this.tB_FlowPoint3.Text = "1600";
                            this.tB_FlowPoint4.Text = "8000";
                            this.tB_FlowPoint5.Text = "16000";
                        }
                    }
                    break;
                case 450:
                    if (Chn_val == 2 || Chn_val == 4)
                    {
                        if (Range_val == 250)
                        {
                            this.tB_FlowPoint1.Text = "100";
                            this.tB_FlowPoint2.Text = "1600";
                            this.tB_FlowPoint3.Text = "16000";
                        }
                    }
                    if (Chn_val == 1)
                    {
                        if (Range_val == 160)
                        {
                            this.tB_FlowPoint1.Text = "100";
                            this.tB_FlowPoint2.Text = "160";
                            this.tB_FlowPoint3.Text = "1600";
                            this.tB_FlowPoint4.Text = "8000";
                            this.tB_FlowPoint5.Text = "16000";
                        }
                    }
                    break;
                case 500:
                    if (Chn_val == 2 || Chn_val == 4)
                    {
                        if (Range_val == 250)
                        {
                            this.tB_FlowPoint1.Text = "160";
                            this.tB_FlowPoint2.Text = "2500";
                            this.tB_FlowPoint3.Text = "25000";
                        }
                    }
                    if (Chn_val == 1)
                    {
                        if (Range_val == 160)
                        {
                            this.tB_FlowPoint1.Text = "160";
                            this.tB_FlowPoint2.Text = "256";
                            this.tB_FlowPoint3.Text = "2500";
                            this.tB_FlowPoint4.Text = "12500";
                            this.tB_FlowPoint5.Text = "25000";
                        }
                    }
                    break;
                // DN 600 matches DN 200 for 2 or 4 channels at range 250. Its one-channel row
                // starts at 25 and 40 instead of 26 and 41.
                case 600:
                    if (Chn_val == 2 || Chn_val == 4)
                    {
                        if (Range_val == 250)
                        {
                            this.tB_FlowPoint1.Text = "25";
                            this.tB_FlowPoint2.Text = "400";
                            this.tB_FlowPoint3.Text = "4000";
                        }
                    }
                    if (Chn_val == 1)
                    {
                        if (Range_val == 160)
                        {
                            this.tB_FlowPoint1.Text = "25";
                            this.tB_FlowPoint2.Text = "40";
                            this.tB_FlowPoint3.Text = "400";
                            this.tB_FlowPoint4.Text = "2000";
                            this.tB_FlowPoint5.Text = "4000";
                        }
                    }
                    break;
                // The DN 700, 800, 900 and 1000 rows carry the same values as DN 250, 300, 400 and
                // 500 respectively, for both channel groups.
                case 700:
                    if (Chn_val == 2 || Chn_val == 4)
                    {
                        if (Range_val == 250)
                        {
                            this.tB_FlowPoint1.Text = "40";
                            this.tB_FlowPoint2.Text = "630";
                            this.tB_FlowPoint3.Text = "6300";
                        }
                    }
                    if (Chn_val == 1)
                    {
                        if (Range_val == 160)
                        {
                            this.tB_FlowPoint1.Text = "40";
                            this.tB_FlowPoint2.Text = "64";
                            this.tB_FlowPoint3.Text = "630";
                            this.tB_FlowPoint4.Text = "3150";
                            this.tB_FlowPoint5.Text = "6300";
                        }
                    }
                    break;
                case 800:
                    if (Chn_val == 2 || Chn_val == 4)
                    {
                        if (Range_val == 250)
                        {
                            this.tB_FlowPoint1.Text = "64";
                            this.tB_FlowPoint2.Text = "1000";
                            this.tB_FlowPoint3.Text = "10000";
                        }
                    }
                    if (Chn_val == 1)
                    {
                        if (Range_val == 160)
                        {
                            this.tB_FlowPoint1.Text = "64";
                            this.tB_FlowPoint2.Text = "102";
                            this.tB_FlowPoint3.Text = "1000";
                            this.tB_FlowPoint4.Text = "5000";
                            this.tB_FlowPoint5.Text = "10000";
                        }
                    }
                    break;
                case 900:
                    if (Chn_val == 2 || Chn_val == 4)
                    {
                        if (Range_val == 250)
                        {
                            this.tB_FlowPoint1.Text = "100";
                            this.tB_FlowPoint2.Text = "1600";
                            this.tB_FlowPoint3.Text = "16000";
                        }
                    }
                    if (Chn_val == 1)
                    {
                        if (Range_val == 160)
                        {
                            this.tB_FlowPoint1.Text = "100";
                            this.tB_FlowPoint2.Text = "160";
                            this.tB_FlowPoint3.Text = "1600";
                            this.tB_FlowPoint4.Text = "8000";
                            this.tB_FlowPoint5.Text = "16000";
                        }
                    }
                    break;
                case 1000:
                    if (Chn_val == 2 || Chn_val == 4)
                    {
                        if (Range_val == 250)
                        {
                            this.tB_FlowPoint1.Text = "160";
                            this.tB_FlowPoint2.Text = "2500";
                            this.tB_FlowPoint3.Text = "25000";
                        }
                    }
                    if (Chn_val == 1)
                    {
                        if (Range_val == 160)
                        {
                            this.tB_FlowPoint1.Text = "160";
                            this.tB_FlowPoint2.Text = "256";
                            this.tB_FlowPoint3.Text = "2500";
                            this.tB_FlowPoint4.Text = "12500";
                            this.tB_FlowPoint5.Text = "25000";
                        }
                    }
                    break;
                // DN 1200 is the largest case, and any larger DN leaves the boxes unchanged. Here
                // the two channel groups share 400 and 4000 but start at different first values.
                case 1200:
                    if (Chn_val == 2 || Chn_val == 4)
                    {
                        if (Range_val == 250)
                        {
                            this.tB_FlowPoint1.Text = "25";
                            this.tB_FlowPoint2.Text = "400";
                            this.tB_FlowPoint3.Text = "4000";
                        }
                    }
                    if (Chn_val == 1)
                    {
                        if (Range_val == 160)
                        {
                            this.tB_FlowPoint1.Text = "250";
                            this.tB_FlowPoint2.Text = "400";
                            this.tB_FlowPoint3.Text = "4000";
                            this.tB_FlowPoint4.Text = "20000";
                            this.tB_FlowPoint5.Text = "40000";
                        }
                    }
                    break;
            }
        }
    }
}
