/*
 * Builds fixed-layout byte frames for a meter, sends them over the serial port reached through
 * MainForm, and waits for the reply before acting on it. The write handlers send the hex value
 * typed for register 4, 5 or 6. The read handlers fill text boxes from the reply: one with all
 * seven registers, one with the forward or backward coefficients. Each handler replaces the shared
 * sendbyte array, clears MainForm.recvbytelength before writing and reads MainForm.recvbyte only
 * after waitRcvAck returns. A reply of the wrong length or shape leaves the fields unchanged or
 * blank and shows no message.
 */
using System;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CYROTO.WriteOption
{
	public partial class SetMeter : System.Windows.Forms.Form
	{
        /// <summary>
        /// Writes the 8-hex-digit value in tB_REG4 to the meter as a 19-byte frame. Nothing is sent
        /// unless the port is open, the register text is valid and the serial-number text is empty
        /// or valid. Success is reported only when the meter answers with the single byte 0xE5.
        /// </summary>
        void WRITE_USM_REG4_Click(object sender, System.EventArgs e)
        {
            // Every handler tests the port first, so a closed port only produces the warning in
            // the else branch and the text boxes are left as they were.
            if (MainForm.serialPort1.IsOpen)
            {
                // Requires exactly eight hex digits in either case, so the later base-16
                // conversion always fits a UInt32 and cannot throw; for example "0000abcd" passes
                // and "ABC" is rejected.
                Regex USM_REG4RegularExpression = new Regex("^[a-fA-F0-9]{8}$");
                if (!USM_REG4RegularExpression.IsMatch(tB_REG4.Text))
                {
                    if (MainForm.LanguageSwitchFlag)
                        MessageBox.Show("寄存器4必须是8位字母或数字！", "警告：");
                    else
                        MessageBox.Show("REG4 must be 8 digits alphabetic or numeric！", "Warning：");
                }
                else
                {
                    // Frame layout: bytes 0–1 fixed, 2–5 serial number, 6–8 fixed, 9–12 command
                    // bytes, 13–16 register value, 17 checksum, 18 the fixed trailing 0x16.
                    sendbyte = new byte[19];
                    sendbyte[0] = 0X68;
                    sendbyte[1] = 0X10;
                    UInt32 USM_REG4;

                    // An empty serial-number box puts FF FF FF FF in the address bytes instead of
                    // a number.
                    if (tB_SN.Text == "")
                    {
                        sendbyte[2] = 0XFF;
                        sendbyte[3] = 0XFF;
                        sendbyte[4] = 0XFF;
                        sendbyte[5] = 0XFF;
                    }
                    else
                    {
                        // The register text has already passed its check at this point, but a bad
                        // serial number still aborts here, before any byte is written to the port.
                        Regex snRegularExpression = new Regex("^[0-9]{8}$");
                        if (!snRegularExpression.IsMatch(tB_SN.Text))
                        {
                            if (MainForm.LanguageSwitchFlag)
                                MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                            else
                                MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                            return;
                        }
                        else
                        {
                            // Eight decimal digits are read as hex, so each byte carries two
                            // decimal digits: "12345678" becomes 0x12345678 and bytes 2–5 are 12
                            // 34 56 78.
                            UInt32 buff_cur_sn = Convert.ToUInt32(tB_SN.Text, 16);
                            sendbyte[2] = (byte)((buff_cur_sn >> 24) & 0XFF);
                            sendbyte[3] = (byte)((buff_cur_sn >> 16) & 0XFF);
                            sendbyte[4] = (byte)((buff_cur_sn >> 8) & 0XFF);
                            sendbyte[5] = (byte)(buff_cur_sn & 0XFF);
                        }
                    }

                    // These three bytes are the same in every register frame in this file; the
                    // coefficient read uses FF FF FF here instead.
                    sendbyte[6] = 0X00;
                    sendbyte[7] = 0X11;
                    sendbyte[8] = 0X11; 

                    // Only byte 12 differs between the register frames: 0x5F here, 0x6F for REG5,
                    // 0x7F for REG6 and 0x0F for the read-all request.
                    sendbyte[9] = 0X61;
                    sendbyte[10] = 0X06;
                    sendbyte[11] = 0X90;
                    sendbyte[12] = 0X5F;

                    // The value is stored most significant byte first: "1A2B3C4D" gives bytes
                    // 13–16 of 1A 2B 3C 4D. The byte casts drop the higher bits, so no mask is
                    // needed.
                    USM_REG4 = Convert.ToUInt32(tB_REG4.Text, 16);
                    sendbyte[13] = (byte)(USM_REG4 >> 24);
                    sendbyte[14] = (byte)(USM_REG4 >> 16);
                    sendbyte[15] = (byte)(USM_REG4 >> 8);
                    sendbyte[16] = (byte)(USM_REG4);

                    // CheckSum is given the range 0 to 16, so it has to run after every earlier
                    // byte is filled in; its result goes just before the trailing 0x16.
                    sendbyte[17] = MainForm.CheckSum(sendbyte, 0, 16);
                    sendbyte[18] = 0X16;

                    // Shows the outgoing frame; the true argument marks it as sent data, while
                    // replies are shown with false.
                    MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);

                    // Cleared before the write so that the length tested after waitRcvAck starts
                    // from zero for this exchange and does not count bytes left over from an
                    // earlier one.
                    MainForm.recvbytelength = 0;
                    MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                    MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle); //关键::不能延迟了后再接收

                    // Success needs a reply of exactly one byte equal to 0xE5. Any other length or
                    // byte falls through with no message, and the reply is not shown either.
                    if (MainForm.recvbytelength == 1)
                    {
                        if (MainForm.recvbyte[0] == 0XE5)
                        {
                            MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);

                            if (MainForm.LanguageSwitchFlag)
                                MessageBox.Show("寄存器4设置成功！", "提醒：");
                            else
                                MessageBox.Show("REG4 set successfully！", "Reminder：");
                        }
                        else
                        {
                        }
                    }
                }
            }
            else
            {
                // Both languages are chosen by MainForm.LanguageSwitchFlag: true shows Chinese
                // text, false shows English.
                if (MainForm.LanguageSwitchFlag)
                    MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                else
                    MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
            }
        }

        /// <summary>
        /// Works the same way as the REG4 writer, but reads tB_REG5 and sets byte 12 of the frame
        /// to 0x6F. The same validation order, the 0xE5 single-byte acknowledgement and the silent
        /// failure apply.
        /// </summary>
        void WRITE_USM_REG5_Click(object sender, System.EventArgs e)
        {
            if (MainForm.serialPort1.IsOpen)
            {
                Regex USM_REG5RegularExpression = new Regex("^[a-fA-F0-9]{8}$");
                if (!USM_REG5RegularExpression.IsMatch(tB_REG5.Text))
                {
                    if (MainForm.LanguageSwitchFlag)
                        MessageBox.Show("寄存器5必须是8位字母或数字！", "警告：");
                    else
                        MessageBox.Show("REG5 must be 8 digits alphabetic or numeric！", "Warning：");
                }
                else
                {
                    sendbyte = new byte[19];
                    sendbyte[0] = 0X68;
                    sendbyte[1] = 0X10;
                    UInt32 USM_REG5;

                    if (tB_SN.Text == "")
                    {
                        sendbyte[2] = 0XFF;
                        sendbyte[3] = 0XFF;
                        sendbyte[4] = 0XFF;
                        sendbyte[5] = 0XFF;
                    }
                    else
                    {
                        Regex snRegularExpression = new Regex("^[0-9]{8}$");
                        if (!snRegularExpression.IsMatch(tB_SN.Text))
                        {
                            if (MainForm.LanguageSwitchFlag)
                                MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                            else
                                MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                            return;
                        }
                        else
                        {
                            UInt32 buff_cur_sn = Convert.ToUInt32(tB_SN.Text, 16);
                            sendbyte[2] = (byte)((buff_cur_sn >> 24) & 0XFF);
                            sendbyte[3] = (byte)((buff_cur_sn >> 16) & 0XFF);
                            sendbyte[4] = (byte)((buff_cur_sn >> 8) & 0XFF);
                            sendbyte[5] = (byte)(buff_cur_sn & 0XFF);
                        }
                    }

                    sendbyte[6] = 0X00;
                    sendbyte[7] = 0X11;
                    sendbyte[8] = 0X11; 

                    sendbyte[9] = 0X61;
                    sendbyte[10] = 0X06;
                    sendbyte[11] = 0X90;
                    // Byte 12 of the frame is the only byte that differs from the REG4 and REG6
                    // frames built from the same input.
                    sendbyte[12] = 0X6F;

                    USM_REG5 = Convert.ToUInt32(tB_REG5.Text, 16);
                    sendbyte[13] = (byte)(USM_REG5 >> 24);
                    sendbyte[14] = (byte)(USM_REG5 >> 16);
                    sendbyte[15] = (byte)(USM_REG5 >> 8);
                    sendbyte[16] = (byte)(USM_REG5);

                    sendbyte[17] = MainForm.CheckSum(sendbyte, 0, 16);
                    sendbyte[18] = 0X16;

                    MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);

                    MainForm.recvbytelength = 0;
                    MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                    // Replies are read only after this wait returns, so recvbyte and
                    // recvbytelength hold whatever arrived within the delay set by msDelayTimer
                    // and delayCycle.
                    MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle); //关键::不能延迟了后再接收

                    if (MainForm.recvbytelength == 1)
                    {
                        if (MainForm.recvbyte[0] == 0XE5)
                        {
                            MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);

                            if (MainForm.LanguageSwitchFlag)
                                MessageBox.Show("寄存器5设置成功！", "提醒：");
                            else
                                MessageBox.Show("REG5 set successfully！", "Reminder：");
                        }
                        else
                        {
                        }
                    }
                }
            }
            else
            {
                if (MainForm.LanguageSwitchFlag)
                    MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                else
                    MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
            }
        }

        /// <summary>
        /// Works the same way as the REG4 writer, but reads tB_REG6 and sets byte 12 of the frame
        /// to 0x7F.
        /// </summary>
        void WRITE_USM_REG6_Click(object sender, System.EventArgs e)
        {
            if (MainForm.serialPort1.IsOpen)
            {
                Regex USM_REG6RegularExpression = new Regex("^[a-fA-F0-9]{8}$");
                if (!USM_REG6RegularExpression.IsMatch(tB_REG6.Text))
                {
                    if (MainForm.LanguageSwitchFlag)
                        MessageBox.Show("寄存器6必须是8位字母或数字！", "警告：");
                    else
                        MessageBox.Show("REG6 must be 8 digits alphabetic or numeric！", "Warning：");
                }
                else
                {
                    sendbyte = new byte[19];
                    sendbyte[0] = 0X68;
                    sendbyte[1] = 0X10;
                    UInt32 USM_REG6;

                    if (tB_SN.Text == "")
                    {
                        sendbyte[2] = 0XFF;
                        sendbyte[3] = 0XFF;
                        sendbyte[4] = 0XFF;
                        sendbyte[5] = 0XFF;
                    }
                    else
                    {
                        Regex snRegularExpression = new Regex("^[0-9]{8}$");
                        if (!snRegularExpression.IsMatch(tB_SN.Text))
                        {
                            if (MainForm.LanguageSwitchFlag)
                                MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                            else
                                MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                            return;
                        }
                        else
                        {
                            UInt32 buff_cur_sn = Convert.ToUInt32(tB_SN.Text, 16);
                            sendbyte[2] = (byte)((buff_cur_sn >> 24) & 0XFF);
                            sendbyte[3] = (byte)((buff_cur_sn >> 16) & 0XFF);
                            sendbyte[4] = (byte)((buff_cur_sn >> 8) & 0XFF);
                            sendbyte[5] = (byte)(buff_cur_sn & 0XFF);
                        }
                    }

                    sendbyte[6] = 0X00;
                    sendbyte[7] = 0X11;
                    sendbyte[8] = 0X11; 

                    sendbyte[9] = 0X61;
                    sendbyte[10] = 0X06;
                    sendbyte[11] = 0X90;
                    // Byte 12 selects this register's frame; the rest of the frame is built
                    // exactly as in the REG4 and REG5 handlers.
                    sendbyte[12] = 0X7F;

                    USM_REG6 = Convert.ToUInt32(tB_REG6.Text, 16);
                    sendbyte[13] = (byte)(USM_REG6 >> 24);
                    sendbyte[14] = (byte)(USM_REG6 >> 16);
                    sendbyte[15] = (byte)(USM_REG6 >> 8);
                    sendbyte[16] = (byte)(USM_REG6);

                    sendbyte[17] = MainForm.CheckSum(sendbyte, 0, 16);
                    sendbyte[18] = 0X16;

                    MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);

                    MainForm.recvbytelength = 0;
                    MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                    MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle); //关键::不能延迟了后再接收

                    if (MainForm.recvbytelength == 1)
                    {
                        if (MainForm.recvbyte[0] == 0XE5)
                        {
                            MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);

                            if (MainForm.LanguageSwitchFlag)
                                MessageBox.Show("寄存器6设置成功！", "提醒：");
                            else
                                MessageBox.Show("REG6 set successfully！", "Reminder：");
                        }
                        else
                        {
                        }
                    }
                }
            }
            else
            {
                if (MainForm.LanguageSwitchFlag)
                    MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                else
                    MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
            }
        }

        /// <summary>
        /// Requests all seven registers in one 19-byte frame and spreads the 43-byte reply over
        /// tB_REG0 to tB_REG6 as 8-digit hex strings.
        /// </summary>
        void READ_ALL_USM_REG_Click(object sender, System.EventArgs e)
        {
            if (MainForm.serialPort1.IsOpen)
            {
                // Clearing the boxes first means a missing or malformed reply leaves them empty,
                // not holding old values that would look freshly read.
                tB_REG0.Text = "";
                tB_REG1.Text = "";
                tB_REG2.Text = "";
                tB_REG3.Text = "";
                tB_REG4.Text = "";
                tB_REG5.Text = "";
                tB_REG6.Text = "";

                sendbyte = new byte[19];
                sendbyte[0] = 0X68;
                sendbyte[1] = 0X10;
                if (tB_SN.Text == "")
                {
                    sendbyte[2] = 0XFF;
                    sendbyte[3] = 0XFF;
                    sendbyte[4] = 0XFF;
                    sendbyte[5] = 0XFF;
                }
                else
                {
                    Regex snRegularExpression = new Regex("^[0-9]{8}$");
                    if (!snRegularExpression.IsMatch(tB_SN.Text))
                    {
                        if (MainForm.LanguageSwitchFlag)
                            MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                        else
                            MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                        return;
                    }
                    else
                    {
                        UInt32 buff_cur_sn = Convert.ToUInt32(tB_SN.Text, 16);
                        sendbyte[2] = (byte)((buff_cur_sn >> 24) & 0XFF);
                        sendbyte[3] = (byte)((buff_cur_sn >> 16) & 0XFF);
                        sendbyte[4] = (byte)((buff_cur_sn >> 8) & 0XFF);
                        sendbyte[5] = (byte)(buff_cur_sn & 0XFF);
                    }
                }

                sendbyte[6] = 0X00;
                sendbyte[7] = 0X11;
                sendbyte[8] = 0X11;

                sendbyte[9] = 0X61;
                sendbyte[10] = 0X06;
                sendbyte[11] = 0X90;
                // 0x0F in byte 12 gives the read request. There is no value to send, so bytes
                // 13–16 are zero, but they still fall inside the checksum range.
                sendbyte[12] = 0X0F;

                sendbyte[13] = 0x00;
                sendbyte[14] = 0x00;
                sendbyte[15] = 0x00;
                sendbyte[16] = 0x00;

                sendbyte[17] = MainForm.CheckSum(sendbyte, 0, 16);
                sendbyte[18] = 0X16;

                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);

                MainForm.recvbytelength = 0;
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle); //关键::不能延迟了后再接收

                // 43 = 13 leading bytes + 7 registers × 4 bytes + 2 trailing bytes. Only the
                // length, the first two bytes and the last byte are checked; the reply's checksum
                // byte is not verified here.
                if (MainForm.recvbytelength == 43)
                {
                    if (MainForm.recvbyte[0] == 0X68 && MainForm.recvbyte[1] == 0X10 && MainForm.recvbyte[MainForm.recvbytelength - 1] == 0X16)
                    {
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                        // Each register takes four bytes, most significant first, starting at byte
                        // 13 and moving up by 4 each time. For example, bytes 13–16 of 00 12 AB 0C
                        // show as "0012AB0C", with leading zeros kept.
                        tB_REG0.Text = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", MainForm.recvbyte[13], MainForm.recvbyte[14], MainForm.recvbyte[15], MainForm.recvbyte[16]);
                        tB_REG1.Text = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", MainForm.recvbyte[17], MainForm.recvbyte[18], MainForm.recvbyte[19], MainForm.recvbyte[20]);
                        tB_REG2.Text = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", MainForm.recvbyte[21], MainForm.recvbyte[22], MainForm.recvbyte[23], MainForm.recvbyte[24]);
                        tB_REG3.Text = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", MainForm.recvbyte[25], MainForm.recvbyte[26], MainForm.recvbyte[27], MainForm.recvbyte[28]);
                        tB_REG4.Text = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", MainForm.recvbyte[29], MainForm.recvbyte[30], MainForm.recvbyte[31], MainForm.recvbyte[32]);
                        tB_REG5.Text = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", MainForm.recvbyte[33], MainForm.recvbyte[34], MainForm.recvbyte[35], MainForm.recvbyte[36]);
                        tB_REG6.Text = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", MainForm.recvbyte[37], MainForm.recvbyte[38], MainForm.recvbyte[39], MainForm.recvbyte[40]);
                        if (MainForm.LanguageSwitchFlag)
                            MessageBox.Show("寄存器全部读取成功！", "提醒：");
                        else
                            MessageBox.Show("All registers were read successfully！", "Reminder：");

                    }
                    else
                    {
                    }
                }
            }
            else
            {
                if (MainForm.LanguageSwitchFlag)
                    MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                else
                    MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
            }
        }

        /// <summary>
        /// Item 0 of cB_Model disables the Q1 and 0.5·Q3 boxes, and item 1 enables them. Any other
        /// selection leaves their state unchanged, and their text is not cleared.
        /// </summary>
        void cB_Model_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cB_Model.SelectedItem == cB_Model.Items[0])
            {
                tB_Q1.Enabled = false;
                tB_05_Q3.Enabled = false;
            }
            else if (cB_Model.SelectedItem == cB_Model.Items[1])
            {
                tB_Q1.Enabled = true;
                tB_05_Q3.Enabled = true;
            }
        }

        /// <summary>
        /// Requests the coefficient block in a 16-byte frame and reads an 85-byte reply. Depending
        /// on cB_Dir, it shows either the forward coefficients (bytes 14–28) or the backward ones
        /// (bytes 32–46), each as up to six hex digits with leading zeros removed.
        /// </summary>
        void READ_COEFFI_Click(object sender, EventArgs e)
        {
            if (MainForm.serialPort1.IsOpen)
            {
                // All five boxes are blanked first, so they stay empty on an unmatched reply, on
                // the rejected backward read, or when cB_Dir has neither item selected.
                tB_Q3.Text = "";
                tB_05_Q3.Text = "";
                tB_01_Q3.Text = "";
                tB_Q2.Text = "";
                tB_Q1.Text = "";

                // The frame is shorter than the register frames: bytes 9–13 are five fixed bytes,
                // 14 is the checksum and 15 is the trailing 0x16.
                sendbyte = new byte[16];
                sendbyte[0] = 0X68;
                sendbyte[1] = 0X10;

                if (tB_SN.Text == "")
                {
                    sendbyte[2] = 0XFF;
                    sendbyte[3] = 0XFF;
                    sendbyte[4] = 0XFF;
                    sendbyte[5] = 0XFF;
                }
                else
                {
                    Regex snRegularExpression = new Regex("^[0-9]{8}$");
                    if (!snRegularExpression.IsMatch(tB_SN.Text))
                    {
                        if (MainForm.LanguageSwitchFlag)
                            MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                        else
                            MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                        return;
                    }
                    else
                    {
                        UInt32 buff_cur_sn = Convert.ToUInt32(tB_SN.Text, 16);
                        sendbyte[2] = (byte)((buff_cur_sn >> 24) & 0XFF);
                        sendbyte[3] = (byte)((buff_cur_sn >> 16) & 0XFF);
                        sendbyte[4] = (byte)((buff_cur_sn >> 8) & 0XFF);
                        sendbyte[5] = (byte)(buff_cur_sn & 0XFF);
                    }
                }

                // Unlike the register frames, which use 00 11 11 here, this request puts FF FF FF
                // in bytes 6–8.
                sendbyte[6] = 0XFF;
                sendbyte[7] = 0XFF;
                sendbyte[8] = 0XFF; 

                sendbyte[9] = 0X1A;
                sendbyte[10] = 0X03;
                sendbyte[11] = 0X9A;
                sendbyte[12] = 0X2F;
                sendbyte[13] = 0X00;

                // The checksum range ends at 13, so it covers the last fixed byte and is placed at
                // index 14.
                sendbyte[14] = MainForm.CheckSum(sendbyte, 0, 13);
                sendbyte[15] = 0X16;
                MainForm.sendDataBuffDisp(true, sendbyte, 16);

                MainForm.recvbytelength = 0;
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle); //关键::不能延迟了后再接收

                // The reply must be exactly 85 bytes and start and end with the same fixed bytes
                // as the request; anything else is ignored without a message.
                if ((MainForm.recvbyte[0] == 0X68) && (MainForm.recvbyte[1] == 0X10) && (MainForm.recvbyte[84] == 0X16) && (MainForm.recvbytelength == 85))
                {
                    MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);

                    // The pipe value is little-endian: byte 62 is the low byte and byte 63 the
                    // high byte, so 50 00 gives 80. The direction is the upper four bits of byte
                    // 52, so 0x1F gives 1.
                    UInt16 pipe = (UInt16)((MainForm.recvbyte[63] * 256) + (MainForm.recvbyte[62]));

                    //方向
                    byte direction = (byte)((MainForm.recvbyte[52] >> 4) & 0x0f);

                    // Forward selected. Each coefficient occupies three bytes stored least
                    // significant first, and the format call reverses them into a hex string.
                    if (cB_Dir.SelectedItem == cB_Dir.Items[0])
                    {
                        // All five forward coefficients are shown only when the pipe value is at
                        // least 80 and the direction nibble is 1. Otherwise Q1 and 0.5·Q3 stay
                        // blank and only three are shown.
                        if ((pipe >= 80) && (direction == 1))
                        {
                            // Example: bytes 14, 15, 16 of 50 12 00 give "001250", which is
                            // trimmed to "1250". All-zero bytes trim to an empty string, and the
                            // next line replaces that with "0".
                            tB_Q3.Text = string.Format("{0:X2}{1:X2}{2:X2}", MainForm.recvbyte[16], MainForm.recvbyte[15], MainForm.recvbyte[14]).TrimStart(new Char[] { '0' });
                            if (tB_Q3.Text == "") { tB_Q3.Text = "0"; }
                            tB_05_Q3.Text = string.Format("{0:X2}{1:X2}{2:X2}", MainForm.recvbyte[19], MainForm.recvbyte[18], MainForm.recvbyte[17]).TrimStart(new Char[] { '0' });
                            if (tB_05_Q3.Text == "") { tB_05_Q3.Text = "0"; }
                            tB_01_Q3.Text = string.Format("{0:X2}{1:X2}{2:X2}", MainForm.recvbyte[22], MainForm.recvbyte[21], MainForm.recvbyte[20]).TrimStart(new Char[] { '0' });
                            if (tB_01_Q3.Text == "") { tB_01_Q3.Text = "0"; }
                            tB_Q2.Text = string.Format("{0:X2}{1:X2}{2:X2}", MainForm.recvbyte[25], MainForm.recvbyte[24], MainForm.recvbyte[23]).TrimStart(new Char[] { '0' });
                            if (tB_Q2.Text == "") { tB_Q2.Text = "0"; }
                            tB_Q1.Text = string.Format("{0:X2}{1:X2}{2:X2}", MainForm.recvbyte[28], MainForm.recvbyte[27], MainForm.recvbyte[26]).TrimStart(new Char[] { '0' });
                            if (tB_Q1.Text == "") { tB_Q1.Text = "0"; }
                        }
                        else
                        {
                            // Bytes 17–19 and 26–28 are not read on this path, even though they
                            // are in the reply.
                            tB_Q3.Text = string.Format("{0:X2}{1:X2}{2:X2}", MainForm.recvbyte[16], MainForm.recvbyte[15], MainForm.recvbyte[14]).TrimStart(new Char[] { '0' });
                            if (tB_Q3.Text == "") { tB_Q3.Text = "0"; }
                            tB_05_Q3.Text = "";
                            tB_01_Q3.Text = string.Format("{0:X2}{1:X2}{2:X2}", MainForm.recvbyte[22], MainForm.recvbyte[21], MainForm.recvbyte[20]).TrimStart(new Char[] { '0' });
                            if (tB_01_Q3.Text == "") { tB_01_Q3.Text = "0"; }
                            tB_Q2.Text = string.Format("{0:X2}{1:X2}{2:X2}", MainForm.recvbyte[25], MainForm.recvbyte[24], MainForm.recvbyte[23]).TrimStart(new Char[] { '0' });
                            if (tB_Q2.Text == "") { tB_Q2.Text = "0"; }
                            tB_Q1.Text = "";
                        }

                        if (MainForm.LanguageSwitchFlag)
                            MessageBox.Show("正向系数读取成功！", "提醒：");
                        else
                            MessageBox.Show("Forward Coeffi was read successfully！", "Reminder：");
                    }
                    else if (cB_Dir.SelectedItem == cB_Dir.Items[1])
                    {
                        // A backward read is refused when the pipe value is 64 or less, and the
                        // boxes stay cleared. The direction nibble is not consulted on this path,
                        // and values 65–79 are accepted here although the forward path limits them
                        // to three coefficients.
                        if (pipe <= 64)
                        {
                            if (MainForm.LanguageSwitchFlag)
                                MessageBox.Show("管径≤DN40的仪表不支持读取反向系数！", "提醒：");
                            else
                                MessageBox.Show("Pipe less than or equal to DN40 do not support reading backward coeffi！", "Reminder：");
                            return;
                        }
                        else
                        {
                            // The backward coefficients use the same 3-byte little-endian layout
                            // as the forward ones, starting at byte 32 instead of 14; for example,
                            // bytes 32–34 of 00 10 00 show as "1000".
                            tB_Q3.Text = string.Format("{0:X2}{1:X2}{2:X2}",  MainForm.recvbyte[34], MainForm.recvbyte[33], MainForm.recvbyte[32]).TrimStart(new Char[] { '0' });
                            if (tB_Q3.Text == "") { tB_Q3.Text = "0"; }
                            tB_05_Q3.Text = string.Format("{0:X2}{1:X2}{2:X2}",  MainForm.recvbyte[37], MainForm.recvbyte[36], MainForm.recvbyte[35]).TrimStart(new Char[] { '0' });
                            if (tB_05_Q3.Text == "") { tB_05_Q3.Text = "0"; }
                            tB_01_Q3.Text = string.Format("{0:X2}{1:X2}{2:X2}",  MainForm.recvbyte[40], MainForm.recvbyte[39], MainForm.recvbyte[38]).TrimStart(new Char[] { '0' });
                            if (tB_01_Q3.Text == "") { tB_01_Q3.Text = "0"; }
                            tB_Q2.Text = string.Format("{0:X2}{1:X2}{2:X2}",  MainForm.recvbyte[43], MainForm.recvbyte[42], MainForm.recvbyte[41]).TrimStart(new Char[] { '0' });
                            if (tB_Q2.Text == "") { tB_Q2.Text = "0"; }
                            tB_Q1.Text = string.Format("{0:X2}{1:X2}{2:X2}",  MainForm.recvbyte[46], MainForm.recvbyte[45], MainForm.recvbyte[44]).TrimStart(new Char[] { '0' });
                            if (tB_Q1.Text == "") { tB_Q1.Text = "0"; }

                            if (MainForm.LanguageSwitchFlag)
                                MessageBox.Show("反向系数读取成功！", "提醒：");
                            else
                                MessageBox.Show("Backward Coeffi was read successfully！", "Reminder：");
                        }
                    }

                }
            }
            else
            {
                if (MainForm.LanguageSwitchFlag)
                    MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                else
                    MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
            }
        }
	}
}
