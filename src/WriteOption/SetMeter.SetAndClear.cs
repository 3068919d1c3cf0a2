/*
 * Builds serial command frames that write settings to a meter or clear its stored counters, with
 * one Click handler per button. Each handler first checks that MainForm.serialPort1 is open and
 * warns otherwise. All handlers except the reset validate the text boxes they use and fill the
 * form-wide sendbyte array with a frame. That frame starts 0x68 0x10, carries four address bytes
 * taken from tB_SN (or 0xFF for broadcast), and ends with a MainForm.CheckSum byte and 0x16. They
 * then zero MainForm.recvbytelength, write the frame, wait through MainForm.waitRcvAck and judge
 * what MainForm.recvbyte holds. MainForm.LanguageSwitchFlag true selects the Chinese messages and
 * false the English ones.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace CYROTO.WriteOption
{
    public partial class SetMeter : Form
    {
        #region 始动流量设置
        /// <summary>
        /// Writes the start-flow value as two bytes at indices 13 and 14 of a 17-byte frame. The
        /// input is checked twice. The regex admits one to five decimal digits, up to 99999. The
        /// later test caps the value at 0xFFFF, so 70000 passes the regex but is refused before
        /// anything is built past the header. Only a single 0xE5 byte counts as success. Any other
        /// reply, or none, ends the handler without a message.
        /// </summary>
        private void METER_SET_STARTFLOW_Click(object sender, EventArgs e)
        {
            int startFlow = 0;
            if (MainForm.serialPort1.IsOpen)
            {
                //判断输入值是否合理
                Regex reg1 = new Regex("^[0-9]{1,5}$");     //正则表达式判断
                // The value is checked before sendbyte is reassigned, so a refused entry leaves
                // the previous command's frame in the field.
                if (!reg1.IsMatch(this.tB_StartFlow.Text))
                {
                    // The language flag follows the same convention in every handler: true shows
                    // the Chinese text and false the English one.
                    if (MainForm.LanguageSwitchFlag == true)
                    {
                        MessageBox.Show("始动流量值必须是≤5位数的正整数！", "警告：");
                    }
                    else
                    {
                        MessageBox.Show("StartFlow must be a positive integer ≤5 digits！", "Warning：");
                    }
                    return;
                }

                // sendbyte is shared by all handlers of the form, so each command replaces the
                // array with one of its own length rather than reusing the last one.
                sendbyte = new byte[17];
                sendbyte[0] = 0x68;                                             //起始符
                sendbyte[1] = 0x10;                                             //控制域
                // An empty current-SN box selects the broadcast address 0xFF 0xFF 0xFF 0xFF. Any
                // text must be exactly eight decimal digits, or the handler stops with a warning
                // before sending.
                if (this.tB_SN.Text == "")
                {
                    sendbyte[2] = 0xFF;                                         //地址域 广播地址
                    sendbyte[3] = 0xFF;
                    sendbyte[4] = 0xFF;
                    sendbyte[5] = 0xFF;
                }
                else
                {
                    Regex regex1 = new Regex("^[0-9]{8}$");     //正则表达式判断
                    if (!regex1.IsMatch(this.tB_SN.Text))
                    {
                        if (MainForm.LanguageSwitchFlag == true)
                        {
                            MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                        }
                        else
                        {
                            MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                        }
                        return;
                    }
                    // The eight decimal digits are parsed as hexadecimal, so each digit pair
                    // becomes one byte showing the same digits. For example, "12345678" gives
                    // 0x12345678 and the address bytes 0x12, 0x34, 0x56, 0x78, highest first. The
                    // regex guarantees the text fits a UInt32 and never holds A to F.
                    uint tempSN = Convert.ToUInt32(this.tB_SN.Text, 16);
                    sendbyte[2] = (Byte)(0xFF & (tempSN >> 24));                //地址域
                    sendbyte[3] = (Byte)(0xFF & (tempSN >> 16));
                    sendbyte[4] = (Byte)(0xFF & (tempSN >> 8));
                    sendbyte[5] = (Byte)(0xFF & tempSN);
                }
                // Bytes 6 to 12 are fixed for this command. In each 0x68 frame of this file, byte
                // 10 equals the number of bytes from index 11 up to the one before the checksum.
                // Here that is indices 11 to 14, four. Keep byte 10 in step if the payload length
                // changes.
                sendbyte[6] = 0x00;
                sendbyte[7] = 0x11;
                sendbyte[8] = 0x11;
                sendbyte[9] = 0xB4;
                sendbyte[10] = 0x04;
                sendbyte[11] = 0x90;
                sendbyte[12] = 0x1F;

                // Base 10 here, unlike the address. The regex has already ruled out signs, spaces
                // and letters, so the conversion cannot fail on format.
                startFlow = Convert.ToInt32(this.tB_StartFlow.Text, 10);
                if (startFlow > 0xFFFF)
                {
                    if (MainForm.LanguageSwitchFlag == true)
                    {
                        MessageBox.Show("始动流量写入值超上限！", "警告：");
                    }
                    else
                    {
                        MessageBox.Show("The start flow write value exceeds upper limit！", "Warning：");
                    }
                    return;
                }
                // Low byte first. For example, 300 is 0x012C and is sent as 0x2C and then 0x01.
                sendbyte[13] = (Byte)(0xFF & startFlow);
                sendbyte[14] = (Byte)(0xFF & (startFlow >> 8));

                // CheckSum receives the frame together with 0 and 14, the index just before its
                // own slot at 15. It is called only after every earlier byte is set.
                sendbyte[15] = MainForm.CheckSum(sendbyte, 0, 14);              //校验和计算
                sendbyte[16] = 0x16;                                            //结束符

                // The true argument shows the frame as outgoing data. The later call with false
                // shows the reply.
                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);     //显示

                // Zeroing the count before Write matters. The success test requires recvbytelength
                // == 1, and that rejects a stale 0xE5 left in recvbyte[0] by an earlier exchange
                // when no new byte arrives.
                MainForm.recvbytelength = 0;                                    //接收数量清零
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);       //发送

                // Whatever has arrived by the end of waitRcvAck, using the main form's timer and
                // cycle setting, is what the following test judges. The reply must be exactly one
                // byte, 0xE5.
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);     //发送和接收之间延时
                //应答判定
                if (MainForm.recvbyte[0] == 0xE5 && MainForm.recvbytelength == 1)
                {
                    // Only an accepted reply is echoed to the display. A reply that fails the test
                    // is neither shown nor reported.
                    MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                    
                    if (MainForm.LanguageSwitchFlag == true)
                    {
                        MessageBox.Show("设置成功！", "提示：");
                    }
                    else
                    {
                        MessageBox.Show("StartFlow set successfully！", "Reminder：");
                    }
                    // On any other reply the if block is skipped, and control leaves the method
                    // with nothing shown.
                    return;
                }
            }
            else
            {
                // Closed-port path: no frame is built, nothing is written, and only the warning
                // appears.
                if (MainForm.LanguageSwitchFlag == true)
                {
                    MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                }
                else
                {
                    MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
                }
            }
        }
        #endregion

        #region 校时实现
        /// <summary>
        /// Sends the PC's local time to the addressed meter in a 23-byte frame. After the address
        /// and fixed bytes, indices 14 to 20 hold second, minute, hour, day, month and a two-byte
        /// year, each written so its decimal digits read as hex digits. Success is a single 0xE5
        /// reply, as for the other write commands here.
        /// </summary>
        private void METER_CALIB_RTC_Click(object sender, EventArgs e)
        {
            Byte byte_temp;
            UInt16 FormatYear;

            if (MainForm.serialPort1.IsOpen)
            {
                sendbyte = new byte[23];
                // Addressing follows the same rule as the start-flow write: an empty tB_SN
                // broadcasts, otherwise eight digits are packed as hex.
                sendbyte[0] = 0x68;                                             //起始符
                sendbyte[1] = 0x10;                                             //控制域
                if (this.tB_SN.Text == "")
                {
                    sendbyte[2] = 0xFF;                                         //地址域 广播地址
                    sendbyte[3] = 0xFF;
                    sendbyte[4] = 0xFF;
                    sendbyte[5] = 0xFF;
                }
                else
                {
                    Regex regex1 = new Regex("^[0-9]{8}$");     //正则表达式判断
                    if (!regex1.IsMatch(this.tB_SN.Text))
                    {
                        if (MainForm.LanguageSwitchFlag == true)
                        {
                            MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                        }
                        else
                        {
                            MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                        }
                        return;
                    }
                    uint tempSN = Convert.ToUInt32(this.tB_SN.Text, 16);
                    sendbyte[2] = (Byte)(0xFF & (tempSN >> 24));                //地址域
                    sendbyte[3] = (Byte)(0xFF & (tempSN >> 16));
                    sendbyte[4] = (Byte)(0xFF & (tempSN >> 8));
                    sendbyte[5] = (Byte)(0xFF & tempSN);
                }
                sendbyte[6] = 0x00;
                sendbyte[7] = 0x11;
                sendbyte[8] = 0x11;
                // Byte 10 is 0x0A, ten, matching indices 11 to 20 under the same rule as in the
                // start-flow frame.
                sendbyte[9] = 0x04;
                sendbyte[10] = 0x0A;
                sendbyte[11] = 0xA0;
                sendbyte[12] = 0x15;
                sendbyte[13] = 0x00;     //因为是带ack的命令

                // The clock is read once, so all seven fields come from the same instant and
                // cannot straddle a minute or day rollover.
                DateTime curTime = System.DateTime.Now;
                curTime = curTime.ToLocalTime();
                // Parsing the decimal string as base 16 turns each value into packed decimal
                // digits. Second 45 becomes "45" and then 0x45, and 7 becomes "7" and then 0x07.
                // Seconds, minutes, hours, days and months all stay under 100, so each fits one
                // byte.
                byte_temp = System.Convert.ToByte(curTime.Second.ToString(), 16);
                sendbyte[14] = byte_temp;
                byte_temp = System.Convert.ToByte(curTime.Minute.ToString(), 16);
                sendbyte[15] = byte_temp;
                byte_temp = System.Convert.ToByte(curTime.Hour.ToString(), 16);
                sendbyte[16] = byte_temp;
                byte_temp = System.Convert.ToByte(curTime.Day.ToString(), 16);
                sendbyte[17] = byte_temp;
                byte_temp = System.Convert.ToByte(curTime.Month.ToString(), 16);
                sendbyte[18] = byte_temp;
                // The four-digit year becomes a 16-bit value sent low pair first. For example, a
                // value of 1234 would give 0x1234 and go out as 0x34 and then 0x12.
                FormatYear = System.Convert.ToUInt16(curTime.Year.ToString(), 16);
                sendbyte[19] = (Byte)FormatYear;
                sendbyte[20] = (Byte)(FormatYear >> 8);

                // CheckSum gets 0 and 20, the index before its slot at 21, after the year bytes
                // are in place.
                sendbyte[21] = MainForm.CheckSum(sendbyte, 0, 20);              //校验和计算
                sendbyte[22] = 0x16;                                            //结束符

                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);     //显示

                MainForm.recvbytelength = 0;                                    //接收数量清零
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);       //发送

                // The reply is judged exactly as for the start-flow write: a lone 0xE5 is success,
                // and anything else ends silently.
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);     //发送和接收之间延时
                //应答判定
                if (MainForm.recvbyte[0] == 0xE5 && MainForm.recvbytelength == 1)
                {
                    MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                    
                    if (MainForm.LanguageSwitchFlag == true)
                    {
                        MessageBox.Show("校时成功！", "提示：");
                    }
                    else
                    {
                        MessageBox.Show("Clock calibration successful！", "Reminder：");
                    }

                    return;
                }
            }
            else
            {
                if (MainForm.LanguageSwitchFlag == true)
                {
                    MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                }
                else
                {
                    MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
                }
            }
        }
        #endregion

        #region 硬件复位
        /// <summary>
        /// Sends a fixed five-byte sequence that uses none of the 0x68 framing, address or
        /// checksum, so tB_SN plays no part. The handler neither waits for nor checks a reply, and
        /// it shows no message when the port is open.
        /// </summary>
        private void METER_RESET_Click(object sender, EventArgs e)
        {
            if (MainForm.serialPort1.IsOpen)
            {
                // A fresh five-byte array replaces sendbyte, as in the other handlers.
                sendbyte = new byte[5];
                sendbyte[0] = 0x55;
                sendbyte[1] = 0xAA;
                sendbyte[2] = 0xFF;
                sendbyte[3] = 0xAA;   //复位帧
                sendbyte[4] = 0x55;

                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);     //显示

                // The receive count is still zeroed, so any bytes the meter sends afterwards are
                // counted from zero.
                MainForm.recvbytelength = 0;                                    //接收数量清零
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);       //发送
            }
            else
            {
                if (MainForm.LanguageSwitchFlag == true)
                {
                    MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                }
                else
                {
                    MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
                }
            }
        }
        #endregion

        #region 读取零点值
        /// <summary>
        /// Requests the zero values of the addressed meter and shows them in tB_Zero0 to tB_Zero3.
        /// A reply is used only if it is 19 or 31 bytes long, starts 0x68 0x10 and ends with 0x16.
        /// A 31-byte reply fills all four boxes, and a 19-byte reply fills channel 0 only. Any
        /// other reply returns without a display or a message.
        /// </summary>
        private void METER_READ_ZERO_Click(object sender, EventArgs e)
        {
            if (MainForm.serialPort1.IsOpen)
            {
                // The request is 19 bytes: header, address, fixed bytes 6 to 12, four zero bytes
                // at 13 to 16, checksum at 17 and end byte at 18.
                sendbyte = new byte[19];
                sendbyte[0] = 0x68;                                             //起始符
                sendbyte[1] = 0x10;                                             //控制域
                if (this.tB_SN.Text == "")
                {
                    sendbyte[2] = 0xFF;                                         //地址域 广播地址
                    sendbyte[3] = 0xFF;
                    sendbyte[4] = 0xFF;
                    sendbyte[5] = 0xFF;
                }
                else
                {
                    Regex regex1 = new Regex("^[0-9]{8}$");     //正则表达式判断
                    if (!regex1.IsMatch(this.tB_SN.Text))
                    {
                        if (MainForm.LanguageSwitchFlag == true)
                        {
                            MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                        }
                        else
                        {
                            MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                        }
                        return;
                    }
                    uint tempSN = Convert.ToUInt32(this.tB_SN.Text, 16);
                    sendbyte[2] = (Byte)(0xFF & (tempSN >> 24));                //地址域
                    sendbyte[3] = (Byte)(0xFF & (tempSN >> 16));
                    sendbyte[4] = (Byte)(0xFF & (tempSN >> 8));
                    sendbyte[5] = (Byte)(0xFF & tempSN);
                }
                sendbyte[6] = 0x00;
                // Bytes 7 and 8 here differ from the 0x11 0x11 pair used by the write and clear
                // commands in this file. They enter the checksum like every other byte before
                // index 17.
                sendbyte[7] = 0xb4;
                sendbyte[8] = 0x4d;
                sendbyte[9] = 0x60;
                sendbyte[10] = 0x06;
                sendbyte[11] = 0x90;
                sendbyte[12] = 0x2f;
                // Indices 13 to 16 are sent as zero.
                sendbyte[13] = 0x00;
                sendbyte[14] = 0x00;
                sendbyte[15] = 0x00;
                sendbyte[16] = 0x00;

                sendbyte[17] = MainForm.CheckSum(sendbyte, 0, 16);              //校验和计算
                sendbyte[18] = 0x16;                                            //结束符

                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);     //显示

                MainForm.recvbytelength = 0;                                    //接收数量清零
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);       //发送

                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);     //发送和接收之间延时
                //应答判定
                if (MainForm.recvbytelength != 19 && (MainForm.recvbytelength != 31))
                {
                    // Any length other than 19 or 31 ends the handler here. Testing the length
                    // first also means recvbyte[recvbytelength - 1] below reads the last received
                    // byte, index 18 or 30.
                    return;
                }
                // The framing test checks only the first two bytes and the last one. On success
                // the reply is echoed and then decoded by length.
                if (MainForm.recvbyte[0] == 0x68 && MainForm.recvbyte[1] == 0x10 && MainForm.recvbyte[MainForm.recvbytelength - 1] == 0x16)
                {
                    MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                    // Four single-precision values follow each other from index 13: channel 0 at
                    // 13 to 16, channel 1 at 17 to 20, channel 2 at 21 to 24 and channel 3 at 25
                    // to 28. BitConverter reads each group in the machine's byte order.
                    if (MainForm.recvbytelength == 31)
                    {
                        //解析通道0零点值
                        byte[] tempByte0 = new byte[4] { MainForm.recvbyte[13], MainForm.recvbyte[14], MainForm.recvbyte[15], MainForm.recvbyte[16] };
                        // "{0:f0}" rounds to a whole number, so a stored 12.6 shows as 13. Any
                        // fraction is dropped from the display.
                        this.tB_Zero0.Text = String.Format("{0:f0}", BitConverter.ToSingle(tempByte0, 0));
                        //解析通道1零点值
                        byte[] tempByte1 = new byte[4] { MainForm.recvbyte[17], MainForm.recvbyte[18], MainForm.recvbyte[19], MainForm.recvbyte[20] };
                        this.tB_Zero1.Text = String.Format("{0:f0}", BitConverter.ToSingle(tempByte1, 0));
                        //解析通道2零点值
                        byte[] tempByte2 = new byte[4] { MainForm.recvbyte[21], MainForm.recvbyte[22], MainForm.recvbyte[23], MainForm.recvbyte[24] };
                        this.tB_Zero2.Text = String.Format("{0:f0}", BitConverter.ToSingle(tempByte2, 0));
                        //解析通道3零点值
                        byte[] tempByte3 = new byte[4] { MainForm.recvbyte[25], MainForm.recvbyte[26], MainForm.recvbyte[27], MainForm.recvbyte[28] };
                        this.tB_Zero3.Text = String.Format("{0:f0}", BitConverter.ToSingle(tempByte3, 0));
                    }
                    else
                    {
                        //解析通道0零点值
                        byte[] tempByte0 = new byte[4] { MainForm.recvbyte[13], MainForm.recvbyte[14], MainForm.recvbyte[15], MainForm.recvbyte[16] };
                        // A 19-byte reply carries only channel 0. The other three boxes are
                        // emptied so values from an earlier four-channel read do not stay on
                        // screen.
                        this.tB_Zero0.Text = String.Format("{0:f0}", BitConverter.ToSingle(tempByte0, 0));
                        this.tB_Zero1.Text = "";
                        this.tB_Zero2.Text = "";
                        this.tB_Zero3.Text = "";
                    }
                    
                    // The success message appears for both reply lengths, after the boxes are
                    // updated.
                    if (MainForm.LanguageSwitchFlag == true)
                    {
                        MessageBox.Show("读取零点值成功！", "提示：");
                    }
                    else
                    {
                        MessageBox.Show("Zero value read successfully！", "Reminder：");
                    }

                    return;
                }
            }
            else
            {
                if (MainForm.LanguageSwitchFlag == true)
                {
                    MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                }
                else
                {
                    MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
                }
            }
        }
        #endregion

        #region 设置零点值
        /// <summary>
        /// Writes zero values either for channel 0 alone in a 19-byte frame or for all four
        /// channels in a 31-byte frame. The zero inputs are validated before the meter number. A
        /// reply other than a lone 0xE5 shows a reminder about the A2 interface rather than an
        /// error.
        /// </summary>
        private void METER_SET_ZERO_Click(object sender, EventArgs e)
        {
            byte[] tempByte;

            if (MainForm.serialPort1.IsOpen)
            {
                //为防止上次设置带不带零点值命令相反导致的表端不能正常设置，这里全部判定一遍
                bool isSetFourCh_Flag = false;
                // Admits an optional minus sign and one to three digits, so values run from -999
                // to 999. Inputs such as "+5", "1.5", "1000" and "" are refused. Channel 0 must
                // always pass.
                Regex reg1 = new Regex("^-?[0-9]{1,3}$");     //正则表达式判断
                if (!reg1.IsMatch(this.tB_Set_Zero0.Text))
                {
                    if (MainForm.LanguageSwitchFlag == true)
                    {
                        MessageBox.Show("通道0的零点值必须是1~3位数的整数！", "警告：");
                    }
                    else
                    {
                        MessageBox.Show("The zero value of channel 0 must be an integer of 1 to 3 digits！", "Warning：");
                    }
                    return;
                }
                // The cases work out as follows. If all three boxes are filled and valid, the
                // four-channel flag is set. If all are filled but any is invalid, the handler
                // stops with a warning. If one or more is empty, the flag stays false and any text
                // in the others is ignored.
                if (this.tB_Set_Zero1.Text != "" &&
                    this.tB_Set_Zero2.Text != "" &&
                    this.tB_Set_Zero3.Text != "")
                {
                    if (!reg1.IsMatch(this.tB_Set_Zero1.Text) ||
                        !reg1.IsMatch(this.tB_Set_Zero2.Text) ||
                        !reg1.IsMatch(this.tB_Set_Zero3.Text))
                    {
                        if (MainForm.LanguageSwitchFlag == true)
                        {
                            MessageBox.Show("通道1、2、3的零点值必须是1~3位数的整数！", "警告：");
                        }
                        else
                        {
                            MessageBox.Show("The zero value of channel 1,2,3 must be an integer of 1 to 3 digits！", "Warning：");
                        }
                        return;
                    }
                    else
                    {
                        isSetFourCh_Flag = true;
                    }
                }
                // The flag alone decides the frame size: false gives 19 bytes and true gives 31.
                if (isSetFourCh_Flag == false)
                {
                    // The current-SN check sits inside each branch after the zero checks, so an
                    // invalid meter number is reported only once the zero inputs pass.
                    sendbyte = new byte[19];
                    sendbyte[0] = 0x68;                                             //起始符
                    sendbyte[1] = 0x10;                                             //控制域
                    if (this.tB_SN.Text == "")
                    {
                        sendbyte[2] = 0xFF;                                         //地址域 广播地址
                        sendbyte[3] = 0xFF;
                        sendbyte[4] = 0xFF;
                        sendbyte[5] = 0xFF;
                    }
                    else
                    {
                        Regex regex1 = new Regex("^[0-9]{8}$");     //正则表达式判断
                        if (!regex1.IsMatch(this.tB_SN.Text))
                        {
                            if (MainForm.LanguageSwitchFlag == true)
                            {
                                MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                            }
                            else
                            {
                                MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                            }
                            return;
                        }
                        uint tempSN = Convert.ToUInt32(this.tB_SN.Text, 16);
                        sendbyte[2] = (Byte)(0xFF & (tempSN >> 24));                //地址域
                        sendbyte[3] = (Byte)(0xFF & (tempSN >> 16));
                        sendbyte[4] = (Byte)(0xFF & (tempSN >> 8));
                        sendbyte[5] = (Byte)(0xFF & tempSN);
                    }
                    sendbyte[6] = 0x00;
                    sendbyte[7] = 0x11;
                    sendbyte[8] = 0x11;
                    sendbyte[9] = 0x60;
                    sendbyte[10] = 0x06;
                    sendbyte[11] = 0x90;
                    sendbyte[12] = 0x1F;
                    // The regex has already limited the text, so Convert.ToSingle turns "-12" into
                    // -12.0f. GetBytes yields its four bytes in machine order, and they are copied
                    // unchanged to 13 to 16. This is the same order the read handler decodes with
                    // ToSingle.
                    tempByte = BitConverter.GetBytes(System.Convert.ToSingle(this.tB_Set_Zero0.Text));
                    sendbyte[13] = tempByte[0];
                    sendbyte[14] = tempByte[1];
                    sendbyte[15] = tempByte[2];
                    sendbyte[16] = tempByte[3];

                    sendbyte[17] = MainForm.CheckSum(sendbyte, 0, 16);              //校验和计算
                    sendbyte[18] = 0x16;                                            //结束符
                }
                else
                {
                    // The 31-byte frame keeps the header of the single-channel one except byte 10.
                    sendbyte = new byte[31];
                    sendbyte[0] = 0x68;                                             //起始符
                    sendbyte[1] = 0x10;                                             //控制域
                    if (this.tB_SN.Text == "")
                    {
                        sendbyte[2] = 0xFF;                                         //地址域 广播地址
                        sendbyte[3] = 0xFF;
                        sendbyte[4] = 0xFF;
                        sendbyte[5] = 0xFF;
                    }
                    else
                    {
                        Regex regex1 = new Regex("^[0-9]{8}$");     //正则表达式判断
                        if (!regex1.IsMatch(this.tB_SN.Text))
                        {
                            if (MainForm.LanguageSwitchFlag == true)
                            {
                                MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                            }
                            else
                            {
                                MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                            }
                            return;
                        }
                        uint tempSN = Convert.ToUInt32(this.tB_SN.Text, 16);
                        sendbyte[2] = (Byte)(0xFF & (tempSN >> 24));                //地址域
                        sendbyte[3] = (Byte)(0xFF & (tempSN >> 16));
                        sendbyte[4] = (Byte)(0xFF & (tempSN >> 8));
                        sendbyte[5] = (Byte)(0xFF & tempSN);
                    }
                    sendbyte[6] = 0x00;
                    sendbyte[7] = 0x11;
                    sendbyte[8] = 0x11;
                    sendbyte[9] = 0x60;
                    // Byte 10 is 0x12 here instead of 0x06. The difference, twelve, equals the
                    // three extra four-byte channel values.
                    sendbyte[10] = 0x12;
                    sendbyte[11] = 0x90;
                    sendbyte[12] = 0x1F;
                    // The four values fill 13 to 28 in channel order: channel 0 at 13, channel 1
                    // at 17, channel 2 at 21 and channel 3 at 25.
                    tempByte = BitConverter.GetBytes(System.Convert.ToSingle(this.tB_Set_Zero0.Text));
                    sendbyte[13] = tempByte[0];
                    sendbyte[14] = tempByte[1];
                    sendbyte[15] = tempByte[2];
                    sendbyte[16] = tempByte[3];
                    tempByte = BitConverter.GetBytes(System.Convert.ToSingle(this.tB_Set_Zero1.Text));
                    sendbyte[17] = tempByte[0];
                    sendbyte[18] = tempByte[1];
                    sendbyte[19] = tempByte[2];
                    sendbyte[20] = tempByte[3];
                    tempByte = BitConverter.GetBytes(System.Convert.ToSingle(this.tB_Set_Zero2.Text));
                    sendbyte[21] = tempByte[0];
                    sendbyte[22] = tempByte[1];
                    sendbyte[23] = tempByte[2];
                    sendbyte[24] = tempByte[3];
                    tempByte = BitConverter.GetBytes(System.Convert.ToSingle(this.tB_Set_Zero3.Text));
                    sendbyte[25] = tempByte[0];
                    sendbyte[26] = tempByte[1];
                    sendbyte[27] = tempByte[2];
                    sendbyte[28] = tempByte[3];
                    
                    // In this form the checksum slot moves to 29, and CheckSum is given 0 and 28.
                    sendbyte[29] = MainForm.CheckSum(sendbyte, 0, 28);              //校验和计算
                    sendbyte[30] = 0x16;                                            //结束符
                }

                // Both branches leave the finished frame in sendbyte, so the display, send and
                // reply steps from here on are shared.
                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);     //显示

                MainForm.recvbytelength = 0;                                    //接收数量清零
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);       //发送

                
                // After the wait, a lone 0xE5 is success. Every other outcome, including no reply
                // at all, falls through to the reminder below.
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);     //发送和接收之间延时
                //应答判定
                if (MainForm.recvbyte[0] == 0xE5 && MainForm.recvbytelength == 1)
                {
                    MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                    
                    if (MainForm.LanguageSwitchFlag == true)
                    {
                        MessageBox.Show("零点值设置成功！", "提示：");
                    }
                    else
                    {
                        MessageBox.Show("The zero value was set successfully！", "Reminder：");
                    }

                    return;
                }
                // The reminder asks the user to switch to the A2 interface, or to ignore the
                // message if already there. It does not report the write as failed.
                if(MainForm.LanguageSwitchFlag == true)
                {
                    System.Windows.Forms.MessageBox.Show("切换到A2界面才能设置零点值，如果已在A2界面则忽略此提醒！", "提示：");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Switch to the A2 interface to set the zero value. Ignore this reminder if you are already in the A2 interface！", "Reminder：");
                }
            }
            else
            {
                if (MainForm.LanguageSwitchFlag == true)
                {
                    MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                }
                else
                {
                    MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
                }
            }
        }
        #endregion

        #region 复位次数清零
        /// <summary>
        /// Sends a 16-byte clear frame whose only payload byte, index 13, is 0x00. It differs from
        /// the run-time clear below only in byte 12, 0x0F here and 0x1F there, so those values must
        /// not be swapped. Success is a single 0xE5 reply, and other outcomes end silently.
        /// </summary>
        private void METER_CLEAR_RESETNUM_Click(object sender, EventArgs e)
        {
            if (MainForm.serialPort1.IsOpen)
            {
                sendbyte = new byte[16];
                sendbyte[0] = 0x68;                                             //起始符
                sendbyte[1] = 0x10;                                             //控制域
                if (this.tB_SN.Text == "")
                {
                    sendbyte[2] = 0xFF;                                         //地址域 广播地址
                    sendbyte[3] = 0xFF;
                    sendbyte[4] = 0xFF;
                    sendbyte[5] = 0xFF;
                }
                else
                {
                    Regex regex1 = new Regex("^[0-9]{8}$");     //正则表达式判断
                    if (!regex1.IsMatch(this.tB_SN.Text))
                    {
                        if (MainForm.LanguageSwitchFlag == true)
                        {
                            MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                        }
                        else
                        {
                            MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                        }
                        return;
                    }
                    uint tempSN = Convert.ToUInt32(this.tB_SN.Text, 16);
                    sendbyte[2] = (Byte)(0xFF & (tempSN >> 24));                //地址域
                    sendbyte[3] = (Byte)(0xFF & (tempSN >> 16));
                    sendbyte[4] = (Byte)(0xFF & (tempSN >> 8));
                    sendbyte[5] = (Byte)(0xFF & tempSN);
                }
                sendbyte[6] = 0x00;

                sendbyte[7] = 0x11;
                sendbyte[8] = 0x11;
                // Bytes 9 and 12 are what set the short clear frames apart. This frame has 0x62
                // and 0x0F, the run-time clear has 0x62 and 0x1F, and the EEPROM clear has 0x6A
                // and 0x0F.
                sendbyte[9] = 0x62;
                sendbyte[10] = 0x03;
                sendbyte[11] = 0x90;
                sendbyte[12] = 0x0F;

                sendbyte[13] = 0x00;

                // CheckSum gets 0 and 13, the index before its slot at 14, which sits just before
                // the 0x16 end byte.
                sendbyte[14] = MainForm.CheckSum(sendbyte, 0, 13);              //校验和计算
                sendbyte[15] = 0x16;                                            //结束符

                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);     //显示

                MainForm.recvbytelength = 0;                                    //接收数量清零
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);       //发送

                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);     //发送和接收之间延时
                //应答判定
                if (MainForm.recvbyte[0] == 0xE5 && MainForm.recvbytelength == 1)
                {
                    // The one-byte acknowledgement is echoed only when accepted.
                    MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                    
                    if (MainForm.LanguageSwitchFlag == true)
                    {
                        MessageBox.Show("复位次数清零成功！", "提示：");
                    }
                    else
                    {
                        MessageBox.Show("ResetNum clear successfully！", "Reminder：");
                    }

                    return;
                }
            }
            else
            {
                if (MainForm.LanguageSwitchFlag == true)
                {
                    MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                }
                else
                {
                    MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
                }
            }
        }
        #endregion

        #region 运行时长清零
        /// <summary>
        /// Builds the same 16-byte frame as the reset-count clear, except that byte 12 is 0x1F
        /// instead of 0x0F. It treats a single 0xE5 as success.
        /// </summary>
        private void METER_CLEAR_RUNTIME_Click(object sender, EventArgs e)
        {
            if (MainForm.serialPort1.IsOpen)
            {
                sendbyte = new byte[16];
                sendbyte[0] = 0x68;                                             //起始符
                sendbyte[1] = 0x10;                                             //控制域
                if (this.tB_SN.Text == "")
                {
                    sendbyte[2] = 0xFF;                                         //地址域 广播地址
                    sendbyte[3] = 0xFF;
                    sendbyte[4] = 0xFF;
                    sendbyte[5] = 0xFF;
                }
                else
                {
                    Regex regex1 = new Regex("^[0-9]{8}$");     //正则表达式判断
                    if (!regex1.IsMatch(this.tB_SN.Text))
                    {
                        if (MainForm.LanguageSwitchFlag == true)
                        {
                            MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                        }
                        else
                        {
                            MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                        }
                        return;
                    }
                    uint tempSN = Convert.ToUInt32(this.tB_SN.Text, 16);
                    sendbyte[2] = (Byte)(0xFF & (tempSN >> 24));                //地址域
                    sendbyte[3] = (Byte)(0xFF & (tempSN >> 16));
                    sendbyte[4] = (Byte)(0xFF & (tempSN >> 8));
                    sendbyte[5] = (Byte)(0xFF & tempSN);
                }
                sendbyte[6] = 0x00;

                sendbyte[7] = 0x11;
                sendbyte[8] = 0x11;
                sendbyte[9] = 0x62;
                sendbyte[10] = 0x03;
                sendbyte[11] = 0x90;
                // This byte alone separates this command from the reset-count clear.
                sendbyte[12] = 0x1F;

                sendbyte[13] = 0x00;

                sendbyte[14] = MainForm.CheckSum(sendbyte, 0, 13);              //校验和计算
                sendbyte[15] = 0x16;                                            //结束符

                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);     //显示

                MainForm.recvbytelength = 0;                                    //接收数量清零
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);       //发送

                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);     //发送和接收之间延时
                //应答判定
                if (MainForm.recvbyte[0] == 0xE5 && MainForm.recvbytelength == 1)
                {
                    MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                    
                    if (MainForm.LanguageSwitchFlag == true)
                    {
                        MessageBox.Show("运行时长清零成功！", "提示：");
                    }
                    else
                    {
                        MessageBox.Show("RunTime clear successfully！", "Reminder：");
                    }

                    return;
                }
            }
            else
            {
                if (MainForm.LanguageSwitchFlag == true)
                {
                    MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                }
                else
                {
                    MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
                }
            }
        }
        #endregion

        #region 累积量清零
        /// <summary>
        /// Sends the longest clear frame, 28 bytes, with thirteen payload bytes at indices 13 to
        /// 25. Byte 10 is 0x0F, fifteen, matching indices 11 to 25 under the rule given for the
        /// start-flow frame.
        /// </summary>
        private void METER_CLEAR_TOTAL_Click(object sender, EventArgs e)
        {
            if (MainForm.serialPort1.IsOpen)
            {
                sendbyte = new byte[28];
                sendbyte[0] = 0x68;                                             //起始符
                sendbyte[1] = 0x10;                                             //控制域
                if (this.tB_SN.Text == "")
                {
                    sendbyte[2] = 0xFF;                                         //地址域 广播地址
                    sendbyte[3] = 0xFF;
                    sendbyte[4] = 0xFF;
                    sendbyte[5] = 0xFF;
                }
                else
                {
                    Regex regex1 = new Regex("^[0-9]{8}$");     //正则表达式判断
                    if (!regex1.IsMatch(this.tB_SN.Text))
                    {
                        if (MainForm.LanguageSwitchFlag == true)
                        {
                            MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                        }
                        else
                        {
                            MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                        }
                        return;
                    }
                    uint tempSN = Convert.ToUInt32(this.tB_SN.Text, 16);
                    sendbyte[2] = (Byte)(0xFF & (tempSN >> 24));                //地址域
                    sendbyte[3] = (Byte)(0xFF & (tempSN >> 16));
                    sendbyte[4] = (Byte)(0xFF & (tempSN >> 8));
                    sendbyte[5] = (Byte)(0xFF & tempSN);
                }
                sendbyte[6] = 0x00;

                sendbyte[7] = 0x11;
                sendbyte[8] = 0x11;
                // Bytes 9 and 10 differ from the short clear frames, and byte 12 is 0x1F as in the
                // run-time clear.
                sendbyte[9] = 0x3C;
                sendbyte[10] = 0x0F;
                sendbyte[11] = 0x90;
                sendbyte[12] = 0x1F;
                // Each payload byte from 13 to 25 is 0x00, and each still enters the checksum.
                sendbyte[13] = 0x00;
                sendbyte[14] = 0x00;
                sendbyte[15] = 0x00;
                sendbyte[16] = 0x00;
                sendbyte[17] = 0x00;
                sendbyte[18] = 0x00;
                sendbyte[19] = 0x00;
                sendbyte[20] = 0x00;
                sendbyte[21] = 0x00;

                sendbyte[22] = 0x00;
                sendbyte[23] = 0x00;
                sendbyte[24] = 0x00;
                sendbyte[25] = 0x00;

                // CheckSum gets 0 and 25 once all payload bytes are set, and its result goes to
                // 26, before the end byte at 27.
                sendbyte[26] = MainForm.CheckSum(sendbyte, 0, 25);              //校验和计算
                sendbyte[27] = 0x16;                                            //结束符

                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);     //显示

                MainForm.recvbytelength = 0;                                    //接收数量清零
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);       //发送

                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);     //发送和接收之间延时
                //应答判定
                if (MainForm.recvbyte[0] == 0xE5 && MainForm.recvbytelength == 1)
                {
                    MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);

                    if (MainForm.LanguageSwitchFlag == true)
                    {
                        MessageBox.Show("累积量清零成功！", "提示：");
                    }
                    else
                    {
                        MessageBox.Show("Total clear successfully！", "Reminder：");
                    }

                    return;
                }
            }
            else
            {
                if (MainForm.LanguageSwitchFlag == true)
                {
                    MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                }
                else
                {
                    MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
                }
            }
        }
        #endregion

        #region 内部EEPROM清除
        /// <summary>
        /// Sends a 16-byte clear frame that matches the reset-count clear except byte 9, 0x6A
        /// instead of 0x62. It goes to the meter in tB_SN, or uses the broadcast address when tB_SN
        /// is empty. Success is a lone 0xE5.
        /// </summary>
        private void METER_CLEAR_EEPROM_Click(object sender, EventArgs e)
        {
            if (MainForm.serialPort1.IsOpen)
            {
                sendbyte = new byte[16];
                sendbyte[0] = 0x68;                                             //起始符
                sendbyte[1] = 0x10;                                             //控制域
                if (this.tB_SN.Text == "")
                {
                    sendbyte[2] = 0xFF;                                         //地址域 广播地址
                    sendbyte[3] = 0xFF;
                    sendbyte[4] = 0xFF;
                    sendbyte[5] = 0xFF;
                }
                else
                {
                    Regex regex1 = new Regex("^[0-9]{8}$");     //正则表达式判断
                    if (!regex1.IsMatch(this.tB_SN.Text))
                    {
                        if (MainForm.LanguageSwitchFlag == true)
                        {
                            MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                        }
                        else
                        {
                            MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                        }
                        return;
                    }
                    uint tempSN = Convert.ToUInt32(this.tB_SN.Text, 16);
                    sendbyte[2] = (Byte)(0xFF & (tempSN >> 24));                //地址域
                    sendbyte[3] = (Byte)(0xFF & (tempSN >> 16));
                    sendbyte[4] = (Byte)(0xFF & (tempSN >> 8));
                    sendbyte[5] = (Byte)(0xFF & tempSN);
                }
                sendbyte[6] = 0x00;

                sendbyte[7] = 0x11;
                sendbyte[8] = 0x11;
                // Byte 9 is the only difference from the reset-count frame, so the checksum at 14
                // differs from that frame's too.
                sendbyte[9] = 0x6A;
                sendbyte[10] = 0x03;
                sendbyte[11] = 0x90;
                sendbyte[12] = 0x0F;

                sendbyte[13] = 0x00;

                sendbyte[14] = MainForm.CheckSum(sendbyte, 0, 13);              //校验和计算
                sendbyte[15] = 0x16;                                            //结束符

                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);     //显示

                MainForm.recvbytelength = 0;                                    //接收数量清零
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);       //发送

                // As in the other clears, only an exact one-byte 0xE5 reply is reported, and no
                // answer leaves the user without any message.
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);     //发送和接收之间延时
                //应答判定
                if (MainForm.recvbyte[0] == 0xE5 && MainForm.recvbytelength == 1)
                {
                    MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                    
                    if (MainForm.LanguageSwitchFlag == true)
                    {
                        MessageBox.Show("内部EEPROM清除成功！", "提示：");
                    }
                    else
                    {
                        MessageBox.Show("EEPROM clear successfully！", "Reminder：");
                    }

                    return;
                }
            }
            else
            {
                if (MainForm.LanguageSwitchFlag == true)
                {
                    MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                }
                else
                {
                    MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
                }
            }
        }
        #endregion

    }
}
