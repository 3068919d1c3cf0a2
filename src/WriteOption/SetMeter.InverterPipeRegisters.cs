/*
 * Builds fixed-layout request frames for a meter, sends them over MainForm.serialPort1 and acts on
 * the reply for three groups of settings: four inverter channel flags (read and write), two pipe
 * parameters (read and write) and four 32-bit registers (write only). Each handler follows the
 * same path: check that the port is open, validate the text boxes, and fill the class field
 * sendbyte with a frame. The frame starts 0x68 0x10, carries a 4-byte address in bytes 2-5, and
 * ends with a byte from MainForm.CheckSum followed by 0x16. The handler then echoes the frame
 * through MainForm.sendDataBuffDisp, zeroes MainForm.recvbytelength, writes the frame, calls
 * MainForm.waitRcvAck, and judges MainForm.recvbyte by its length and marker bytes. Every message
 * box follows MainForm.LanguageSwitchFlag, where true selects the Chinese text and false the
 * English text.
 */
using System;
using System.IO.Ports;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace CYROTO.WriteOption
{
    public partial class SetMeter : Form
    {
        /// <summary>
        /// Reads the four inverter channel flags from the meter addressed by tB_SN, or from the
        /// broadcast address when tB_SN is empty, and ticks IVTR_CH0 to IVTR_CH3 from the reply. A
        /// reply is used only if it is exactly 20 bytes, starts 0x68 0x10 and ends 0x16. Any other
        /// reply, or none, leaves all four boxes unchecked and shows no message.
        /// </summary>
        private void IVTR_READ_Click(object sender, EventArgs e)
        {
            if (MainForm.serialPort1.IsOpen == true)
            { 
                // The boxes are cleared before the request, so a failed, rejected or missing reply
                // never leaves flags from an earlier read on screen. They are cleared even when
                // the serial number check below stops the handler.
                IVTR_CH0.Checked = false;
                IVTR_CH1.Checked = false;
                IVTR_CH2.Checked = false;
                IVTR_CH3.Checked = false;
                // A fresh 16-byte request on each click: header in 0-1, address in 2-5, fixed
                // bytes in 6-13, checksum in 14 and terminator in 15.
                sendbyte = new byte[16];

                sendbyte[0] = 0x68;
                sendbyte[1] = 0x10;
                // Only the exact empty string selects the broadcast address FF FF FF FF. Text made
                // only of spaces goes to the regex below and is rejected.
                if (tB_SN.Text == "")                                   //广播
                {
                    sendbyte[2] = 0xFF;
                    sendbyte[3] = 0xFF;
                    sendbyte[4] = 0xFF;
                    sendbyte[5] = 0xFF;
                }
                else
                {
                    Regex regexSn = new Regex(@"^[0-9]{8}$");            //正则表达式校验:8个0-9之间的数字。
                    if (!regexSn.IsMatch(tB_SN.Text))
                    {
                        if (MainForm.LanguageSwitchFlag)
                        {
                            MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                        }
                        else
                        {
                            MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                        }
                        // Returns before anything is written to the port, so an invalid serial
                        // number causes no serial traffic.
                        return;
                    }
                    // Because the regex admits only 0-9, each decimal digit becomes one hex
                    // nibble. For example, "12345678" gives 0x12345678 and address bytes 12 34 56
                    // 78, high byte first. The largest input, "99999999", gives 0x99999999, which
                    // still fits in UInt32.
                    UInt32 meterNumber = Convert.ToUInt32(tB_SN.Text, 16);   //字符串----十六进制：转换成十六进制数
                    sendbyte[2] = (byte)(0xFF & (meterNumber >> 24));
                    sendbyte[3] = (byte)(0xFF & (meterNumber >> 16));
                    sendbyte[4] = (byte)(0xFF & (meterNumber >> 8));
                    sendbyte[5] = (byte)(0xFF & (meterNumber));
                }

                // Bytes 6 to 8 are 00 11 11 in every frame built in this file. Byte 9 is 0x67 for
                // the inverter frames and 0x61 for the pipe and register frames.
                sendbyte[6] = 0x00;
                sendbyte[7] = 0x11;
                sendbyte[8] = 0x11;
                sendbyte[9] = 0x67;
                // Byte 10 matches the number of bytes from index 11 up to the checksum: indexes
                // 11, 12 and 13 here give 0x03. The inverter write frame uses 0x07 for indexes 11
                // to 17.
                sendbyte[10] = 0x03;
                sendbyte[11] = 0x90;
                sendbyte[12] = 0x1F;
                sendbyte[13] = 0x00;
                // The checksum must be computed last, because CheckSum reads the earlier bytes
                // from sendbyte. If any of bytes 0-13 were changed after this line, the checksum
                // byte would no longer match them.
                sendbyte[14] = MainForm.CheckSum(sendbyte, 0, 13);
                sendbyte[15] = 0x16;

                // The request is echoed to the send display before it goes out, so it appears even
                // if no reply arrives.
                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);   //显示发送数据区

                // The length counter is zeroed before the write, so only bytes counted after this
                // request can pass the length test that follows waitRcvAck.
                MainForm.recvbytelength = 0;
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                // The reply is read from MainForm.recvbyte and MainForm.recvbytelength once
                // waitRcvAck returns. The wait is controlled by MainForm.msDelayTimer and
                // MainForm.delayCycle.
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                if (MainForm.recvbytelength == 20)
                {
                    // Only the first two bytes and the last byte are compared. The channel flags
                    // sit at indexes 14 to 17 of the 20-byte reply.
                    if (MainForm.recvbyte[0] == 0x68 && MainForm.recvbyte[1] == 0x10 && MainForm.recvbyte[MainForm.recvbytelength - 1] == 0x16)
                    {
                        // The reply is echoed only after it passes the framing test, so rejected
                        // replies never reach the display area.
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                        // Only the value 1 ticks a channel. A 0 or any other byte value leaves
                        // that box unchecked.
                        if (MainForm.recvbyte[14] == 1)
                        {
                            IVTR_CH0.Checked = true;
                        }
                        else
                        {
                            IVTR_CH0.Checked = false;
                        }
                        if (MainForm.recvbyte[15] == 1)
                        {
                            IVTR_CH1.Checked = true;
                        }
                        else
                        {
                            IVTR_CH1.Checked = false;
                        }
                        if (MainForm.recvbyte[16] == 1)
                        {
                            IVTR_CH2.Checked = true;
                        }
                        else
                        {
                            IVTR_CH2.Checked = false;
                        }
                        if (MainForm.recvbyte[17] == 1)
                        {
                            IVTR_CH3.Checked = true;
                        }
                        else
                        {
                            IVTR_CH3.Checked = false;
                        }
                        // The success message appears only after all four boxes have been set from
                        // the reply.
                        if (MainForm.LanguageSwitchFlag)
                        {
                            MessageBox.Show("反向器读取成功！", "提示：");
                        }
                        else
                        {
                            MessageBox.Show("Inverter read successful！", "Reminder：");
                        }
                    }
                    else { }
                }
                else { }
            }
            else
            {
                // With the port closed, no frame is built and the check boxes keep their current
                // state.
                if (MainForm.LanguageSwitchFlag)
                {
                    MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                }
                else
                {
                    MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
                }
                return;
            }
        }   //--------------------------------------- IVTR_READ_Click -------------------------------------------

        /// <summary>
        /// Writes the four inverter channel flags from IVTR_CH0 to IVTR_CH3 to the addressed meter
        /// in a 20-byte frame. It reports success only when the reply is the single byte 0xE5.
        /// Unlike the read handler, it never changes the check boxes.
        /// </summary>
        private void IVTR_WRITE_Click(object sender, EventArgs e)
        {
            if (MainForm.serialPort1.IsOpen == true)
            {
                // A fresh 20-byte frame: the same header and address layout as the read request,
                // with four flag bytes inserted before the checksum.
                sendbyte = new byte[20];

                sendbyte[0] = 0x68;
                sendbyte[1] = 0x10;
                if (tB_SN.Text == "")                                   //广播
                {
                    sendbyte[2] = 0xFF;
                    sendbyte[3] = 0xFF;
                    sendbyte[4] = 0xFF;
                    sendbyte[5] = 0xFF;
                }
                else
                {
                    Regex regexSn = new Regex(@"^[0-9]{8}$");            //正则表达式校验:8个0-9之间的数字。
                    if (!regexSn.IsMatch(tB_SN.Text))
                    {
                        if (MainForm.LanguageSwitchFlag)
                        {
                            MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                        }
                        else
                        {
                            MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                        }
                        return;
                    }
                    UInt32 meterNumber = Convert.ToUInt32(tB_SN.Text, 16);   //字符串----十六进制：转换成十六进制数
                    sendbyte[2] = (byte)(0xFF & (meterNumber >> 24));
                    sendbyte[3] = (byte)(0xFF & (meterNumber >> 16));
                    sendbyte[4] = (byte)(0xFF & (meterNumber >> 8));
                    sendbyte[5] = (byte)(0xFF & (meterNumber));
                }

                sendbyte[6] = 0x00;
                sendbyte[7] = 0x11;
                sendbyte[8] = 0x11;
                sendbyte[9] = 0x67;
                // 0x07 counts bytes 11 to 17: the three fixed bytes at 11-13 plus the four channel
                // flags.
                sendbyte[10] = 0x07;
                sendbyte[11] = 0x90;
                // Bytes 9 and 11 are the same as in the read request; byte 12 is 0x0F here instead
                // of 0x1F.
                sendbyte[12] = 0x0F;
                sendbyte[13] = 0x00;

                // Each channel becomes one byte, 0x01 when checked and 0x00 when not. The bytes go
                // in the order CH0 to CH3 at indexes 14 to 17, the same positions the read reply
                // uses.
                if (IVTR_CH0.Checked)
                {
                    sendbyte[14] = 0x01;
                }
                else { sendbyte[14] = 0x00; }
                if (IVTR_CH1.Checked)
                {
                    sendbyte[15] = 0x01;
                }
                else { sendbyte[15] = 0x00; }
                if (IVTR_CH2.Checked)
                {
                    sendbyte[16] = 0x01;
                }
                else { sendbyte[16] = 0x00; }
                if (IVTR_CH3.Checked)
                {
                    sendbyte[17] = 0x01;
                }
                else { sendbyte[17] = 0x00; }

                // The checksum is computed only after the four flag bytes are in place, because it
                // reads bytes 0 to 17.
                sendbyte[18] = MainForm.CheckSum(sendbyte, 0, 17);
                sendbyte[19] = 0x16;

                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);   //显示发送数据区

                MainForm.recvbytelength = 0;
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);

                // Success needs exactly one reply byte equal to 0xE5. Every other outcome,
                // including no reply at all, falls to the else branch and shows the A2-interface
                // reminder instead of an error.
                if (MainForm.recvbyte[0] == 0xE5 && MainForm.recvbytelength == 1)
                {
                    MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("反向器设置成功！", "提示：");
                    }
                    else
                    {
                        MessageBox.Show("Inverter setup successful！", "Reminder：");
                    }
                }
                else
                {
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("切换到A2界面才能设置反向器，如果已在A2界面则忽略此提醒！", "提示：");
                    }
                    else
                    {
                        MessageBox.Show("Switch to the A2 interface to set inverter. Ignore this reminder if you are already in the A2 interface！", "Reminder：");
                    }
                }
            }
            else
            {
                if (MainForm.LanguageSwitchFlag)
                {
                    MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                }
                else
                {
                    MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
                }
                return;
            }
        }   //--------------------------------------- IVTR_WRITE_Click -------------------------------------------

        /// <summary>
        /// Reads the two pipe parameters as 16-bit values and shows them in the editable boxes
        /// tB_IRadius and tB_SensorD and in the factory boxes. Only a 19-byte reply that starts
        /// 0x68 0x10 and ends 0x16 is used. On any other outcome the editable boxes stay empty and
        /// the factory boxes keep their old text.
        /// </summary>
        private void PIPE_PRAR_READ_Click(object sender, EventArgs e)
        {
            if (MainForm.serialPort1.IsOpen == true)
            { 
                // The editable boxes are cleared first, so a failed read leaves them blank instead
                // of showing stale values. This happens even when the serial number check below
                // stops the handler.
                tB_IRadius.Text = "";
                tB_SensorD.Text = "";

                // The request has the same 19-byte size and length byte 0x06 as the write frame,
                // but it sends zeros at indexes 13 to 16 where the write frame carries the values.
                sendbyte = new byte[19];

                sendbyte[0] = 0x68;
                sendbyte[1] = 0x10;
                if (tB_SN.Text == "")                                   //广播
                {
                    sendbyte[2] = 0xFF;
                    sendbyte[3] = 0xFF;
                    sendbyte[4] = 0xFF;
                    sendbyte[5] = 0xFF;
                }
                else
                {
                    Regex regexSn = new Regex(@"^[0-9]{8}$");            //正则表达式校验:8个0-9之间的数字。
                    if (!regexSn.IsMatch(tB_SN.Text))
                    {
                        if (MainForm.LanguageSwitchFlag)
                        {
                            MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                        }
                        else
                        {
                            MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                        }
                        return;
                    }
                    UInt32 meterNumber = Convert.ToUInt32(tB_SN.Text, 16);   //字符串----十六进制：转换成十六进制数
                    sendbyte[2] = (byte)(0xFF & (meterNumber >> 24));
                    sendbyte[3] = (byte)(0xFF & (meterNumber >> 16));
                    sendbyte[4] = (byte)(0xFF & (meterNumber >> 8));
                    sendbyte[5] = (byte)(0xFF & (meterNumber));
                }

                sendbyte[6] = 0x00;
                sendbyte[7] = 0x11;
                sendbyte[8] = 0x11;
                sendbyte[9] = 0x61;
                sendbyte[10] = 0x06;
                sendbyte[11] = 0x90;
                // 0x9F here; the pipe write frame uses 0x8F with the same bytes 9 to 11.
                sendbyte[12] = 0x9F;
                sendbyte[13] = 0x00;
                sendbyte[14] = 0x00;
                sendbyte[15] = 0x00;
                sendbyte[16] = 0x00;
                // The checksum reads bytes 0 to 16, so it must follow the four zero bytes.
                sendbyte[17] = MainForm.CheckSum(sendbyte, 0, 16);
                sendbyte[18] = 0x16;

                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);   //显示发送数据区

                MainForm.recvbytelength = 0;
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                // The reply must be exactly 19 bytes, the same length as the request.
                if (MainForm.recvbytelength == 19)
                {
                    if (MainForm.recvbyte[0] == 0x68 && MainForm.recvbyte[1] == 0x10 && MainForm.recvbyte[MainForm.recvbytelength - 1] == 0x16)
                    {
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);

                        // Each value is big-endian, computed as high byte times 256 plus low byte.
                        // For example, bytes 0x01 0x2C give 300. The result lies between 0 and
                        // 65535 and is shown as a plain decimal integer.
                        tB_IRadius.Text = String.Format("{0:D}", ((MainForm.recvbyte[13] * 256) + MainForm.recvbyte[14]));
                        tB_SensorD.Text = String.Format("{0:D}", ((MainForm.recvbyte[15] * 256) + MainForm.recvbyte[16]));

                        // The same two values are copied into the factory boxes. This handler
                        // never clears those boxes, so they change only on a valid reply.
                        tB_Factory_IRadius.Text = String.Format("{0:D}", ((MainForm.recvbyte[13] * 256) + MainForm.recvbyte[14]));
                        tB_Factory_SensorD.Text = String.Format("{0:D}", ((MainForm.recvbyte[15] * 256) + MainForm.recvbyte[16]));
                    }
                    else { }
                }
                else { }
            }
            else
            {
                if (MainForm.LanguageSwitchFlag)
                {
                    MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                }
                else
                {
                    MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
                }
                return;
            }
        }   //--------------------------------------- PIPE_PRAR_READ_Click -------------------------------------------

        /// <summary>
        /// Sends tB_IRadius and tB_SensorD to the meter as two big-endian 16-bit values. Both texts
        /// are checked before the serial number and before the frame is built, so a bad value stops
        /// the handler with no port traffic.
        /// </summary>
        private void PIPE_PRAR_WRITE_Click(object sender, EventArgs e)
        {
            if (MainForm.serialPort1.IsOpen == true)
            {
                // Two to four decimal digits, so the accepted range is 0 (typed as "00") to 9999,
                // always within UInt16. A single digit such as "5" is rejected, but "05" is
                // accepted and sent as 5.
                Regex regexValue = new Regex(@"^[0-9]{2,4}$");         //正则表达式校验:2~4个0-9之间的数字。
                if (!regexValue.IsMatch(tB_IRadius.Text))
                {
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("内半径必须写入2~4位数的正整数！", "警告：");
                    }
                    else
                    {
                        MessageBox.Show("IRadius must be written to positive integers of 2 to 4 digit！", "Warning：");
                    }
                    return;
                }

                if (!regexValue.IsMatch(tB_SensorD.Text))
                {
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("换能器间距必须写入2~4位数的正整数！", "警告：");
                    }
                    else
                    {
                        MessageBox.Show("SensorD must be written to positive integers of 2 to 4 digit！", "Warning：");
                    }
                    return;
                }

                // A fresh 19-byte frame, laid out like the pipe read request, with the values at
                // indexes 13 to 16.
                sendbyte = new byte[19];
                sendbyte[0] = 0x68;
                sendbyte[1] = 0x10;
                if (tB_SN.Text == "")                                   //广播
                {
                    sendbyte[2] = 0xFF;
                    sendbyte[3] = 0xFF;
                    sendbyte[4] = 0xFF;
                    sendbyte[5] = 0xFF;
                }
                else
                {
                    Regex regexSn = new Regex(@"^[0-9]{8}$");            //正则表达式校验:8个0-9之间的数字。
                    if (!regexSn.IsMatch(tB_SN.Text))
                    {
                        if (MainForm.LanguageSwitchFlag)
                        {
                            MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                        }
                        else
                        {
                            MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                        }
                        return;
                    }
                    UInt32 meterNumber = Convert.ToUInt32(tB_SN.Text, 16);   //字符串----十六进制：转换成十六进制数
                    sendbyte[2] = (byte)(0xFF & (meterNumber >> 24));
                    sendbyte[3] = (byte)(0xFF & (meterNumber >> 16));
                    sendbyte[4] = (byte)(0xFF & (meterNumber >> 8));
                    sendbyte[5] = (byte)(0xFF & (meterNumber));
                }
                sendbyte[6] = 0x00;
                sendbyte[7] = 0x11;
                sendbyte[8] = 0x11;
                sendbyte[9] = 0x61;
                sendbyte[10] = 0x06;
                sendbyte[11] = 0x90;
                sendbyte[12] = 0x8F;
                // The value is parsed in base 10, unlike the serial number. For example, 9999
                // becomes 0x270F and is stored as 0x27 then 0x0F.
                UInt16 word = Convert.ToUInt16(tB_IRadius.Text, 10);    //字符串----十进制：转换成十进制数
                sendbyte[13] = (byte)(word >> 8);
                sendbyte[14] = (byte)(word);
                // tB_SensorD reuses the same variable and fills indexes 15 and 16, high byte
                // first.
                word = Convert.ToUInt16(tB_SensorD.Text, 10);
                sendbyte[15] = (byte)(word >> 8);
                sendbyte[16] = (byte)(word);
                // Computed after both values are stored, because it reads bytes 0 to 16.
                sendbyte[17] = MainForm.CheckSum(sendbyte, 0, 16);
                sendbyte[18] = 0x16;

                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);   //显示发送数据区

                MainForm.recvbytelength = 0;
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                // A one-byte reply of 0xE5 counts as success. A one-byte reply of any other value
                // shows the A2-interface reminder. Any other length, including no reply, shows
                // nothing.
                if (MainForm.recvbytelength == 1)
                {
                    if (MainForm.recvbyte[0] == 0xE5)
                    {
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                        if (MainForm.LanguageSwitchFlag)
                        {
                            MessageBox.Show("管道参数设置成功！", "提醒：");
                        }
                        else
                        {
                            MessageBox.Show("Pipe parameters set successfully！", "Reminder：");
                        }
                    }
                    else
                    {
                        if (MainForm.LanguageSwitchFlag)
                        {
                            MessageBox.Show("切换到A2界面才能设置管段参数，如果已在A2界面则忽略此提醒！", "提示：");
                        }
                        else
                        {
                            MessageBox.Show("Switch to the A2 interface to set pipe parameter. Ignore this reminder if you are already in the A2 interface！", "Reminder：");
                        }
                    }
                }
                else { }
            }
            else
            {
                if (MainForm.LanguageSwitchFlag)
                {
                    MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                }
                else
                {
                    MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
                }
                return;
            }

        }   //--------------------------------------- PIPE_PRAR_WRITE_Click -------------------------------------------

        //-------------------------------------------超声阀测试子菜单----------------------------------------


        #region 超声阀测试子菜单
        private void WRITE_USM_REG0_Click(object sender, System.EventArgs e)
        {
            // Writes the 32-bit value typed in tB_REG0 to the meter. The four register handlers
            // build the same frame except for the source text box and byte 12, which is 0x1F,
            // 0x2F, 0x3F or 0x4F for registers 0 to 3. Only their messages differ otherwise.
            if (MainForm.serialPort1.IsOpen == true)
            {
                // Exactly eight hex characters, in either letter case, so every accepted value
                // fits in UInt32 and the conversion below cannot overflow.
                Regex regexValue = new Regex(@"^[a-fA-F0-9]{8}$");         //正则表达式校验:8位十六进制字符。
                if (!regexValue.IsMatch(tB_REG0.Text))
                {
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("寄存器0必须是8位字母或数字！", "警告：");
                    }
                    else
                    {
                        MessageBox.Show("REG0 must be 8 digits alphabetic or numeric！", "Warning：");
                    }
                    return;
                }

                // The register value is checked before the frame is built, so an invalid value
                // never reaches the port.
                sendbyte = new byte[19];
                sendbyte[0] = 0x68;
                sendbyte[1] = 0x10;
                if (tB_SN.Text == "")                                   //广播
                {
                    sendbyte[2] = 0xFF;
                    sendbyte[3] = 0xFF;
                    sendbyte[4] = 0xFF;
                    sendbyte[5] = 0xFF;
                }
                else
                {
                    Regex regexSn = new Regex(@"^[0-9]{8}$");            //正则表达式校验:8个0-9之间的数字。
                    if (!regexSn.IsMatch(tB_SN.Text))
                    {
                        if (MainForm.LanguageSwitchFlag)
                        {
                            MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                        }
                        else
                        {
                            MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                        }
                        return;
                    }
                    UInt32 meterNumber = Convert.ToUInt32(tB_SN.Text, 16);   //字符串----十六进制：转换成十六进制数
                    sendbyte[2] = (byte)(0xFF & (meterNumber >> 24));
                    sendbyte[3] = (byte)(0xFF & (meterNumber >> 16));
                    sendbyte[4] = (byte)(0xFF & (meterNumber >> 8));
                    sendbyte[5] = (byte)(0xFF & (meterNumber));
                }
                sendbyte[6] = 0x00;
                sendbyte[7] = 0x11;
                sendbyte[8] = 0x11;
                // Byte 9 is 0x61, the same as in the pipe frames. Byte 12 then selects the
                // register.
                sendbyte[9] = 0x61;
                sendbyte[10] = 0x06;
                sendbyte[11] = 0x90;
                sendbyte[12] = 0x1F;

                // Parsed as base 16 and stored high byte first. For example, "1A2B3C4D" gives 0x1A
                // 0x2B 0x3C 0x4D at indexes 13 to 16.
                UInt32 doubleWord = Convert.ToUInt32(tB_REG0.Text, 16);
                sendbyte[13] = (byte)(doubleWord >> 24);
                sendbyte[14] = (byte)(doubleWord >> 16);
                sendbyte[15] = (byte)(doubleWord >> 8);
                sendbyte[16] = (byte)(doubleWord);

                // Computed after the four value bytes, because it reads bytes 0 to 16.
                sendbyte[17] = MainForm.CheckSum(sendbyte, 0, 16);
                sendbyte[18] = 0x16;

                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);   //显示发送数据区

                MainForm.recvbytelength = 0;
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                // Only a single 0xE5 byte produces feedback. Any other reply, or none, ends the
                // handler silently with no reminder.
                if (MainForm.recvbytelength == 1)
                {
                    if (MainForm.recvbyte[0] == 0xE5)
                    {
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                        if (MainForm.LanguageSwitchFlag)
                        {
                            MessageBox.Show("寄存器0设置成功！", "提醒：");
                        }
                        else
                        {
                            MessageBox.Show("REG0 set successfully！", "Reminder：");
                        }
                    }
                    else { }
                }
                else { }
            }
            else
            {
                if (MainForm.LanguageSwitchFlag)
                {
                    MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                }
                else
                {
                    MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
                }
                return;
            }
        }   //--------------------------------------- WRITE_USM_REG0_Click -------------------------------------------

        private void WRITE_USM_REG1_Click(object sender, System.EventArgs e)
        {
            // Same flow as the REG0 handler, using tB_REG1 and byte 12 = 0x2F.
            if (MainForm.serialPort1.IsOpen == true)
            {
                Regex regexValue = new Regex(@"^[a-fA-F0-9]{8}$");         //正则表达式校验:8位十六进制字符。
                if (!regexValue.IsMatch(tB_REG1.Text))
                {
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("寄存器1必须是8位字母或数字！", "警告：");
                    }
                    else
                    {
                        MessageBox.Show("REG1 must be 8 digits alphabetic or numeric！", "Warning：");
                    }
                    return;
                }

                sendbyte = new byte[19];
                sendbyte[0] = 0x68;
                sendbyte[1] = 0x10;
                if (tB_SN.Text == "")                                   //广播
                {
                    sendbyte[2] = 0xFF;
                    sendbyte[3] = 0xFF;
                    sendbyte[4] = 0xFF;
                    sendbyte[5] = 0xFF;
                }
                else
                {
                    Regex regexSn = new Regex(@"^[0-9]{8}$");            //正则表达式校验:8个0-9之间的数字。
                    if (!regexSn.IsMatch(tB_SN.Text))
                    {
                        if (MainForm.LanguageSwitchFlag)
                        {
                            MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                        }
                        else
                        {
                            MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                        }
                        return;
                    }
                    UInt32 meterNumber = Convert.ToUInt32(tB_SN.Text, 16);   //字符串----十六进制：转换成十六进制数
                    sendbyte[2] = (byte)(0xFF & (meterNumber >> 24));
                    sendbyte[3] = (byte)(0xFF & (meterNumber >> 16));
                    sendbyte[4] = (byte)(0xFF & (meterNumber >> 8));
                    sendbyte[5] = (byte)(0xFF & (meterNumber));
                }
                sendbyte[6] = 0x00;
                sendbyte[7] = 0x11;
                sendbyte[8] = 0x11;
                sendbyte[9] = 0x61;
                sendbyte[10] = 0x06;
                sendbyte[11] = 0x90;
                // 0x2F selects register 1 in this frame.
                sendbyte[12] = 0x2F;

                // For example, "0000FFFF" is sent as 00 00 FF FF at indexes 13 to 16.
                UInt32 doubleWord = Convert.ToUInt32(tB_REG1.Text, 16);
                sendbyte[13] = (byte)(doubleWord >> 24);
                sendbyte[14] = (byte)(doubleWord >> 16);
                sendbyte[15] = (byte)(doubleWord >> 8);
                sendbyte[16] = (byte)(doubleWord);

                sendbyte[17] = MainForm.CheckSum(sendbyte, 0, 16);
                sendbyte[18] = 0x16;

                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);   //显示发送数据区

                MainForm.recvbytelength = 0;
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                // As with REG0, only a one-byte 0xE5 reply shows a message; anything else ends
                // silently.
                if (MainForm.recvbytelength == 1)
                {
                    if (MainForm.recvbyte[0] == 0xE5)
                    {
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                        if (MainForm.LanguageSwitchFlag)
                        {
                            MessageBox.Show("寄存器1设置成功！", "提醒：");
                        }
                        else
                        {
                            MessageBox.Show("REG1 set successfully！", "Reminder：");
                        }
                    }
                    else { }
                }
                else { }
            }
            else
            {
                if (MainForm.LanguageSwitchFlag)
                {
                    MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                }
                else
                {
                    MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
                }
                return;
            }
        }   //--------------------------------------- WRITE_USM_REG1_Click -------------------------------------------


        private void WRITE_USM_REG2_Click(object sender, System.EventArgs e)
        {
            // Same flow as the REG0 handler, using tB_REG2 and byte 12 = 0x3F.
            if (MainForm.serialPort1.IsOpen == true)
            {
                Regex regexValue = new Regex(@"^[a-fA-F0-9]{8}$");         //正则表达式校验:8位十六进制字符。
                if (!regexValue.IsMatch(tB_REG2.Text))
                {
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("寄存器2必须是8位字母或数字！", "警告：");
                    }
                    else
                    {
                        MessageBox.Show("REG2 must be 8 digits alphabetic or numeric！", "Warning：");
                    }
                    return;
                }

                sendbyte = new byte[19];
                sendbyte[0] = 0x68;
                sendbyte[1] = 0x10;
                if (tB_SN.Text == "")                                   //广播
                {
                    sendbyte[2] = 0xFF;
                    sendbyte[3] = 0xFF;
                    sendbyte[4] = 0xFF;
                    sendbyte[5] = 0xFF;
                }
                else
                {
                    Regex regexSn = new Regex(@"^[0-9]{8}$");            //正则表达式校验:8个0-9之间的数字。
                    if (!regexSn.IsMatch(tB_SN.Text))
                    {
                        if (MainForm.LanguageSwitchFlag)
                        {
                            MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                        }
                        else
                        {
                            MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                        }
                        return;
                    }
                    UInt32 meterNumber = Convert.ToUInt32(tB_SN.Text, 16);   //字符串----十六进制：转换成十六进制数
                    sendbyte[2] = (byte)(0xFF & (meterNumber >> 24));
                    sendbyte[3] = (byte)(0xFF & (meterNumber >> 16));
                    sendbyte[4] = (byte)(0xFF & (meterNumber >> 8));
                    sendbyte[5] = (byte)(0xFF & (meterNumber));
                }
                sendbyte[6] = 0x00;
                sendbyte[7] = 0x11;
                sendbyte[8] = 0x11;
                sendbyte[9] = 0x61;
                sendbyte[10] = 0x06;
                sendbyte[11] = 0x90;
                // 0x3F selects register 2 in this frame.
                sendbyte[12] = 0x3F;

                UInt32 doubleWord = Convert.ToUInt32(tB_REG2.Text, 16);
                sendbyte[13] = (byte)(doubleWord >> 24);
                sendbyte[14] = (byte)(doubleWord >> 16);
                sendbyte[15] = (byte)(doubleWord >> 8);
                sendbyte[16] = (byte)(doubleWord);

                sendbyte[17] = MainForm.CheckSum(sendbyte, 0, 16);
                sendbyte[18] = 0x16;

                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);   //显示发送数据区

                MainForm.recvbytelength = 0;
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                // As with REG0, only a one-byte 0xE5 reply shows a message; anything else ends
                // silently.
                if (MainForm.recvbytelength == 1)
                {
                    if (MainForm.recvbyte[0] == 0xE5)
                    {
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                        if (MainForm.LanguageSwitchFlag)
                        {
                            MessageBox.Show("寄存器2设置成功！", "提醒：");
                        }
                        else
                        {
                            MessageBox.Show("REG2 set successfully！", "Reminder：");
                        }
                    }
                    else { }
                }
                else { }
            }
            else
            {
                if (MainForm.LanguageSwitchFlag)
                {
                    MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                }
                else
                {
                    MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
                }
                return;
            }
        }   //--------------------------------------- WRITE_USM_REG2_Click -------------------------------------------

        private void WRITE_USM_REG3_Click(object sender, System.EventArgs e)
        {
            // Same flow as the REG0 handler, using tB_REG3 and byte 12 = 0x4F.
            if (MainForm.serialPort1.IsOpen == true)
            {
                Regex regexValue = new Regex(@"^[a-fA-F0-9]{8}$");         //正则表达式校验:8位十六进制字符。
                if (!regexValue.IsMatch(tB_REG3.Text))
                {
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("寄存器3必须是8位字母或数字！", "警告：");
                    }
                    else
                    {
                        MessageBox.Show("REG3 must be 8 digits alphabetic or numeric！", "Warning：");
                    }
                    return;
                }

                sendbyte = new byte[19];
                sendbyte[0] = 0x68;
                sendbyte[1] = 0x10;
                if (tB_SN.Text == "")                                   //广播
                {
                    sendbyte[2] = 0xFF;
                    sendbyte[3] = 0xFF;
                    sendbyte[4] = 0xFF;
                    sendbyte[5] = 0xFF;
                }
                else
                {
                    Regex regexSn = new Regex(@"^[0-9]{8}$");            //正则表达式校验:8个0-9之间的数字。
                    if (!regexSn.IsMatch(tB_SN.Text))
                    {
                        if (MainForm.LanguageSwitchFlag)
                        {
                            MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                        }
                        else
                        {
                            MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                        }
                        return;
                    }
                    UInt32 meterNumber = Convert.ToUInt32(tB_SN.Text, 16);   //字符串----十六进制：转换成十六进制数
                    sendbyte[2] = (byte)(0xFF & (meterNumber >> 24));
                    sendbyte[3] = (byte)(0xFF & (meterNumber >> 16));
                    sendbyte[4] = (byte)(0xFF & (meterNumber >> 8));
                    sendbyte[5] = (byte)(0xFF & (meterNumber));
                }
                sendbyte[6] = 0x00;
                sendbyte[7] = 0x11;
                sendbyte[8] = 0x11;
                sendbyte[9] = 0x61;
                sendbyte[10] = 0x06;
                sendbyte[11] = 0x90;
                // 0x4F selects register 3 in this frame.
                sendbyte[12] = 0x4F;

                UInt32 doubleWord = Convert.ToUInt32(tB_REG3.Text, 16);
                sendbyte[13] = (byte)(doubleWord >> 24);
                sendbyte[14] = (byte)(doubleWord >> 16);
                sendbyte[15] = (byte)(doubleWord >> 8);
                sendbyte[16] = (byte)(doubleWord);

                sendbyte[17] = MainForm.CheckSum(sendbyte, 0, 16);
                sendbyte[18] = 0x16;

                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);   //显示发送数据区

                MainForm.recvbytelength = 0;
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                // As with REG0, only a one-byte 0xE5 reply shows a message; anything else ends
                // silently.
                if (MainForm.recvbytelength == 1)
                {
                    if (MainForm.recvbyte[0] == 0xE5)
                    {
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                        if (MainForm.LanguageSwitchFlag)
                        {
                            MessageBox.Show("寄存器3设置成功！", "提醒：");
                        }
                        else
                        {
                            MessageBox.Show("REG3 set successfully！", "Reminder：");
                        }
                    }
                    else { }
                }
                else { }
            }
            else
            {
                // The closed-port branch is the last statement of the handler, so control leaves
                // the method after the message.
                if (MainForm.LanguageSwitchFlag)
                {
                    MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                }
                else
                {
                    MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
                }
            }
        }   //--------------------------------------- WRITE_USM_REG3_Click -------------------------------------------
        #endregion
    }
}
