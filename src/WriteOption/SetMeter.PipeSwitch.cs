/*
 * Reads and writes a meter's pipe-switch settings over MainForm's serial port and also runs two
 * coefficient calculators. The combo-box change handlers pass DN, channel and range choices on to
 * the shared update helpers. The read button queries the meter and fills the controls from the
 * reply; the set button packs the controls back into one write frame. Each exchange builds a frame
 * in the sendbyte field, logs it with sendDataBuffDisp, clears recvbytelength, writes it, waits
 * with waitRcvAck, and then checks the expected bytes and length in MainForm.recvbyte before using
 * the reply. Because sendbyte and the receive buffer are shared, each reply is decoded before the
 * next frame is built. Two calculator buttons that do not use the port derive an installation
 * coefficient from pipe geometry and a corrected coefficient from a test reading.
 */
using System; //使用System命名空间
using System.Windows.Forms; //自定义组件类库
using System.Drawing; //图形类库
using System.IO.Ports; //串口类库
using System.Threading; //线程类库
using System.Security.Cryptography; //MD5编码类库
using System.Reflection;  //反射
using System.Text.RegularExpressions; //正则表达式库关键词

namespace CYROTO.WriteOption //定义命名空间（引用该命名空间下的所有类和成员）
{
    public partial class SetMeter : System.Windows.Forms.Form
    {
        //dn下拉菜单值变化
        private void cB_DN_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Order matters: the channel helper runs first because the range and flow-point
            // helpers also receive cB_CHN. meterFlowPointValueUpdate runs last, so it sees any
            // range and channel values the earlier helpers have just set.
            meterChnUpdate(cB_CHN, cB_DN);
            meterRangeUpdate(cB_R, cB_DN, cB_CHN);
            meterBarUpdate(cB_BAR, cB_BAR_Value, cB_DN);
            meterDisUnitUpdate(rB_0001m3, rB_001m3, rB_01m3, rB_1m3, cB_DN);
            meterFlowPointNumUpdate(tB_FlowPoint1, tB_FlowPoint2, tB_FlowPoint3, tB_FlowPoint4, tB_FlowPoint5, cB_CHN);
            meterFlowPointValueUpdate(cB_DN, cB_R, cB_CHN);
        }

        //chn下拉菜单值变化
        private void cB_CHN_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A channel change leaves DN, pressure and unit alone and repeats only the part of the
            // DN cascade that takes cB_CHN.
            meterRangeUpdate(cB_R, cB_DN, cB_CHN);
            meterFlowPointNumUpdate(tB_FlowPoint1, tB_FlowPoint2, tB_FlowPoint3, tB_FlowPoint4, tB_FlowPoint5, cB_CHN);
            meterFlowPointValueUpdate(cB_DN, cB_R, cB_CHN);
        }

        //RANGE下拉菜单值变化
        private void cB_R_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The range choice only feeds the flow point values, so this is the only helper
            // called.
            meterFlowPointValueUpdate(cB_DN, cB_R, cB_CHN);
        }

        //bar使能复选框值发生变化
        private void cB_BAR_CheckedChanged(object sender, EventArgs e)
        {
            meterBarUpdate(cB_BAR, cB_BAR_Value, cB_DN);
        }
        private void cB_BAR_Value_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        //A2-读取管段切换按键
        private void PIPE_SWITCH_READ_Click(object sender, EventArgs e)
        {
            // Everything below needs an open port; otherwise only the warning in the else branch
            // appears.
            if (MainForm.serialPort1.IsOpen == true)
            {
                //A2-读取当前设置参数和修改信息
                sendbyte = new byte[16];
                // The request is 16 bytes: a 0x68 start byte, a 0x10 byte, four address bytes,
                // fixed bytes, a checksum and a 0x16 end byte. The accepted reply begins with the
                // same 0x68 0x10 pair.
                sendbyte[0] = 0x68;
                sendbyte[1] = 0x10;
                // An empty SN box sends FF FF FF FF in the address bytes instead of a meter
                // number.
                if (tB_SN.Text == "")
                {
                    sendbyte[2] = 0xFF;
                    sendbyte[3] = 0xFF;
                    sendbyte[4] = 0xFF;
                    sendbyte[5] = 0xFF;
                }
                else
                {
                    // Only exactly eight decimal digits pass. A bad SN returns before anything is
                    // written to the port.
                    Regex reg0 = new Regex(@"^[0-9]{8}$");//8位数正整数
                    if (reg0.IsMatch(tB_SN.Text) == false)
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
                    // The decimal digits are parsed as hex, so each digit lands in one nibble:
                    // "12345678" becomes 0x12345678 and is sent high byte first as 12 34 56 78.
                    uint sn_temp = Convert.ToUInt32(tB_SN.Text, 16);
                    sendbyte[2] = (byte)(0xff & (sn_temp >> 24));
                    sendbyte[3] = (byte)(0xff & (sn_temp >> 16));
                    sendbyte[4] = (byte)(0xff & (sn_temp >> 8));
                    sendbyte[5] = (byte)(0xff & (sn_temp >> 0));
                }
                sendbyte[6] = 0xFF;
                sendbyte[7] = 0xFF;
                sendbyte[8] = 0xFF;
                sendbyte[9] = 0x1A;
                // Byte 10 equals the count of bytes from 11 up to the checksum (11, 12 and 13 give
                // 3). Both set frames below keep this rule.
                sendbyte[10] = 0x03;
                sendbyte[11] = 0x9A;
                sendbyte[12] = 0x2F;
                sendbyte[13] = 0x00;
                // The checksum is called with the first and last index of the bytes before it and
                // sits just ahead of the end byte.
                sendbyte[14] = MainForm.CheckSum(sendbyte, 0, 13);
                sendbyte[15] = 0x16;
                // Logs the outgoing frame; true marks it as sent, and false is used below for
                // replies.
                MainForm.sendDataBuffDisp(true, sendbyte, 16);
                // Cleared before writing so the length test below can only pass on bytes that
                // arrive for this request.
                MainForm.recvbytelength = 0;
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                // Blocks the UI thread while waiting, then the reply is read from
                // MainForm.recvbyte.
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                // Accepts only an 85-byte reply framed 0x68 0x10 … 0x16. On any other reply, or
                // none, the method ends with no message.
                if ((MainForm.recvbyte[0] == 0x68) && (MainForm.recvbyte[1] == 0x10) && (MainForm.recvbyte[84] == 0x16) && (MainForm.recvbytelength == 85))
                {
                    // Only accepted replies are echoed to the log.
                    MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                    //读取管径值，当管径<80，通道数读取无效，模块仅单通道
                    ushort dnvalue = (ushort)((0x0100 * MainForm.recvbyte[63]) + MainForm.recvbyte[62]);
                    // DN arrives low byte first in bytes 62–63 and is shown in hex, so 0x0050
                    // displays as "50". When the text matches a list item, the combo box raises
                    // cB_DN_SelectedIndexChanged and its helpers run, so the fields below are
                    // written after that cascade.
                    cB_DN.Text = String.Format("{0:X}", dnvalue);
                    // The test uses the raw value: 0x0050 is 80 and takes the multi-channel
                    // branch, while 0x0040 (64) stays single-channel.
                    if (dnvalue < 80)//模块仅单通道工作模式
                    {
                        // In this branch the channel and pressure controls are disabled and
                        // blanked, and only three flow points are kept.
                        cB_CHN.Enabled = false;
                        cB_CHN.Text = "";
                        cB_BAR.Enabled = false;
                        cB_BAR.Checked = false;
                        cB_BAR_Value.Enabled = false;
                        cB_BAR_Value.Text = "";
                        // Each flow point is three bytes, low byte first, shown in hex: bytes
                        // 68–70 holding 34 12 00 give "1234".
                        tB_FlowPoint1.Text = String.Format("{0:X}", (0x010000 * MainForm.recvbyte[70]) + (0x0100 * MainForm.recvbyte[69]) + MainForm.recvbyte[68]);
                        tB_FlowPoint2.Text = String.Format("{0:X}", (0x010000 * MainForm.recvbyte[73]) + (0x0100 * MainForm.recvbyte[72]) + MainForm.recvbyte[71]);
                        tB_FlowPoint3.Text = String.Format("{0:X}", (0x010000 * MainForm.recvbyte[76]) + (0x0100 * MainForm.recvbyte[75]) + MainForm.recvbyte[74]);
                        tB_FlowPoint4.Enabled = false;
                        tB_FlowPoint4.Text = "";
                        tB_FlowPoint5.Enabled = false;
                        tB_FlowPoint5.Text = "";
                        // The hex-formatted text is read back as a decimal number, so "1234"
                        // becomes 1234.
                        UInt32 flag_high = Convert.ToUInt32(tB_FlowPoint1.Text, 10);
                        UInt32 flag_low = Convert.ToUInt32(tB_FlowPoint3.Text, 10);
                        // Integer ratio of the third point to the first, scaled by 16/10. Points
                        // 10 and 2500 give 2500*16/100 = 400, which the chain below maps to "400".
                        // The flag_high == 0 guard avoids dividing by zero.
                        UInt32 flag_temp = (flag_high == 0) ? 0 : ((flag_low * 16) / (flag_high * 10));
                        if (flag_high == 0)//第一流量点为0(未设置)，量程比无从计算
                        {
                            cB_R.Text = "";
                        }
                        else if (flag_temp < 250)
                        {
                            // Each bound is the next range label, so a ratio below 250 shows 160,
                            // 250–314 shows 250, and so on, up to 500 for 500 and above.
                            cB_R.Text = "160";
                        }
                        else if (flag_temp < 315)
                        {
                            cB_R.Text = "250";
                        }
                        else if (flag_temp < 400)
                        {
                            cB_R.Text = "315";
                        }
                        else if (flag_temp < 500)
                        {
                            cB_R.Text = "400";
                        }
                        else
                        {
                            cB_R.Text = "500";
                        }
                        //设置量程比会重填默认流量点，再写入读到的流量点
                        tB_FlowPoint1.Text = String.Format("{0:X}", (0x010000 * MainForm.recvbyte[70]) + (0x0100 * MainForm.recvbyte[69]) + MainForm.recvbyte[68]);
                        tB_FlowPoint2.Text = String.Format("{0:X}", (0x010000 * MainForm.recvbyte[73]) + (0x0100 * MainForm.recvbyte[72]) + MainForm.recvbyte[71]);
                        tB_FlowPoint3.Text = String.Format("{0:X}", (0x010000 * MainForm.recvbyte[76]) + (0x0100 * MainForm.recvbyte[75]) + MainForm.recvbyte[74]);
                    }
                    else//模块多通道工作模式
                    {
                        // Byte 52 packs the channel value in its high nibble and the range code
                        // 1–5 in its low nibble; 0x15 gives channel 1 and range 500.
                        byte meterChnNum = (byte)((0x0f & (MainForm.recvbyte[52] >> 4)));
                        cB_CHN.Enabled = true;
                        cB_CHN.Text = Convert.ToString(meterChnNum);
                        byte meterRangeValue = (byte)(0x0f & MainForm.recvbyte[52]);
                        if (meterRangeValue == 0x01)
                        {
                            cB_R.Text = "160";
                        }
                        else if (meterRangeValue == 0x02)
                        {
                            cB_R.Text = "250";
                        }
                        else if (meterRangeValue == 0x03)
                        {
                            cB_R.Text = "315";
                        }
                        else if (meterRangeValue == 0x04)
                        {
                            cB_R.Text = "400";
                        }
                        else if (meterRangeValue == 0x05)
                        {
                            cB_R.Text = "500";
                        }
                        else
                        {
                            // Codes outside 1–5, including 0, leave cB_R empty.
                            cB_R.Text = "";
                        }
                        // The high nibble of byte 51 is the pressure code. Codes 1 and 2 tick the
                        // box and select a value; any other code leaves the box enabled but
                        // unticked.
                        byte meterZRangeValue = (byte)(0x0f & (MainForm.recvbyte[51] >> 4));
                        if (meterZRangeValue == 0x01)
                        {
                            cB_BAR.Enabled = true;
                            cB_BAR.Checked = true;
                            cB_BAR_Value.Enabled = true;
                            cB_BAR_Value.Text = "1.6MPa";
                        }
                        else if (meterZRangeValue == 0x02)
                        {
                            cB_BAR.Enabled = true;
                            cB_BAR.Checked = true;
                            cB_BAR_Value.Enabled = true;
                            cB_BAR_Value.Text = "2.5MPa";
                        }
                        else
                        {
                            cB_BAR.Enabled = true;
                            cB_BAR.Checked = false;
                            cB_BAR_Value.Enabled = false;
                            cB_BAR_Value.Text = "";
                        }
                        // A channel value of 1 shows all five flow points from bytes 68–82. Any
                        // other value keeps points 4 and 5 disabled and blank.
                        if (meterChnNum == 0x01)//多通道
                        {
                            tB_FlowPoint1.Text = String.Format("{0:X}", (0x010000 * MainForm.recvbyte[70]) + (0x0100 * MainForm.recvbyte[69]) + MainForm.recvbyte[68]);
                            tB_FlowPoint2.Text = String.Format("{0:X}", (0x010000 * MainForm.recvbyte[73]) + (0x0100 * MainForm.recvbyte[72]) + MainForm.recvbyte[71]);
                            tB_FlowPoint3.Text = String.Format("{0:X}", (0x010000 * MainForm.recvbyte[76]) + (0x0100 * MainForm.recvbyte[75]) + MainForm.recvbyte[74]);
                            tB_FlowPoint4.Enabled = true;
                            tB_FlowPoint4.Text = String.Format("{0:X}", (0x010000 * MainForm.recvbyte[79]) + (0x0100 * MainForm.recvbyte[78]) + MainForm.recvbyte[77]);
                            tB_FlowPoint5.Enabled = true;
                            tB_FlowPoint5.Text = String.Format("{0:X}", (0x010000 * MainForm.recvbyte[82]) + (0x0100 * MainForm.recvbyte[81]) + MainForm.recvbyte[80]);
                        }
                        else//单通道
                        {
                            tB_FlowPoint1.Text = String.Format("{0:X}", (0x010000 * MainForm.recvbyte[70]) + (0x0100 * MainForm.recvbyte[69]) + MainForm.recvbyte[68]);
                            tB_FlowPoint2.Text = String.Format("{0:X}", (0x010000 * MainForm.recvbyte[73]) + (0x0100 * MainForm.recvbyte[72]) + MainForm.recvbyte[71]);
                            tB_FlowPoint3.Text = String.Format("{0:X}", (0x010000 * MainForm.recvbyte[76]) + (0x0100 * MainForm.recvbyte[75]) + MainForm.recvbyte[74]);
                            tB_FlowPoint4.Enabled = false;
                            tB_FlowPoint4.Text = "";
                            tB_FlowPoint5.Enabled = false;
                            tB_FlowPoint5.Text = "";
                        }
                    }

                    //115-253方式读取显示单位
                    System.Threading.Thread.Sleep(200);
                    // The Sleep before this holds the UI thread for 200 ms. The new frame puts two
                    // equal length bytes 0x0b between two 0x68 bytes. Eleven is exactly the number
                    // of bytes from index 4 through 14, which is the span given to the checksum.
                    sendbyte = new byte[17];
                    sendbyte[0] = 0x68;
                    sendbyte[1] = 0x0b;
                    sendbyte[2] = 0x0b;
                    sendbyte[3] = 0x68;
                    sendbyte[4] = 0x73;
                    sendbyte[5] = 0xfd;
                    sendbyte[6] = 0x52;
                    // recvbyte still holds the first reply here. Its address bytes 2–5 are copied
                    // in reverse, so 12 34 56 78 goes out as 78 56 34 12.
                    sendbyte[7] = MainForm.recvbyte[5];
                    sendbyte[8] = MainForm.recvbyte[4];
                    sendbyte[9] = MainForm.recvbyte[3];
                    sendbyte[10] = MainForm.recvbyte[2];
                    sendbyte[11] = 0xff;
                    sendbyte[12] = 0xff;
                    sendbyte[13] = 0xff;
                    sendbyte[14] = 0xff;
                    sendbyte[15] = MainForm.CheckSum(sendbyte, 4, 14);
                    sendbyte[16] = 0x16;
                    MainForm.sendDataBuffDisp(true, sendbyte, 17);
                    MainForm.recvbytelength = 0;
                    MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                    MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                    // A single 0xE5 byte is the only accepted acknowledgement; anything else ends
                    // the read with no message.
                    if ((MainForm.recvbyte[0] == 0xE5) && (MainForm.recvbytelength == 1))
                    {
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                        //读取实时量
                        sendbyte = new byte[5];
                        // Short five-byte frame. Its fourth byte is the low byte of the sum of the
                        // two bytes before it: 0x7B + 0xFD = 0x178, giving 0x78.
                        sendbyte[0] = 0x10;
                        sendbyte[1] = 0x7B;
                        sendbyte[2] = 0xFD;
                        sendbyte[3] = 0x78;
                        sendbyte[4] = 0x16;
                        MainForm.sendDataBuffDisp(true, sendbyte, 5);
                        MainForm.recvbytelength = 0;
                        MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                        MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                        // The expected length of 59 is the 0x35 (53) in byte 1 plus six framing
                        // bytes.
                        if ((MainForm.recvbyte[0] == 0x68) && (MainForm.recvbyte[1] == 0x35) && (MainForm.recvbyte[58] == 0x16) && (MainForm.recvbytelength == 59))
                        {
                            MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                            // Byte 26 selects the display unit. Codes other than 0x13–0x16 leave
                            // the radio buttons as they were, and the success message still
                            // follows.
                            if (MainForm.recvbyte[26] == 0x13)//0.0001m3
                            {
                                rB_0001m3.Checked = true;
                            }
                            else if (MainForm.recvbyte[26] == 0x14)//0.001m3
                            {
                                rB_001m3.Checked = true;
                            }
                            else if (MainForm.recvbyte[26] == 0x15)//0.01m3
                            {
                                rB_01m3.Checked = true;
                            }
                            else if (MainForm.recvbyte[26] == 0x16)//0.1m3
                            {
                                rB_1m3.Checked = true;
                            }
                            // The success message appears only after all three exchanges pass
                            // their checks.
                            if (MainForm.LanguageSwitchFlag == true)
                            {
                                MessageBox.Show("管段切换信息读取成功！", "提示：");
                            }
                            else
                            {
                                MessageBox.Show("pipe switch information read successfully！", "Reminder：");
                            }
                        }
                    }
                }
            }
            else
            {
                // With the port closed nothing is sent and only this warning appears.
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

        //A2-切换管段按键
        private void PIPE_SWITCH_SET_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless every field passes. Each check below either returns or skips
            // the send when it fails.
            if (MainForm.serialPort1.IsOpen == true)
            {
                //管径值检查，保证2-4位数
                Regex reg0 = new Regex(@"^[0-9]{2,4}$");//2~4位数正整数
                // Only 2–4 decimal digits pass, so an empty DN is rejected here.
                if (reg0.IsMatch(cB_DN.Text) == false)
                {
                    if (MainForm.LanguageSwitchFlag == true)
                    {
                        MessageBox.Show("管径值错误(必须为2~4位数的正整数)！", "警告：");
                    }
                    else
                    {
                        MessageBox.Show("Incorrect dn value (must be a positive integer of 2~4 bits)！", "Warning：");
                    }
                }
                else
                {
                    // The DN text is parsed as hex, mirroring the read: "80" becomes 0x0080 (128)
                    // and later goes out as 00 80.
                    ushort dnvalue = Convert.ToUInt16(cB_DN.Text, 16);
                    //通道数
                    ushort channumvalue = 0;
                    // The threshold applies to the hex-parsed value: "40" gives 64 and forces
                    // channumvalue 0, while "50" gives 80 and reads the channel box as a decimal
                    // number.
                    if (dnvalue <= 64)
                    {
                        channumvalue = 0;
                    }
                    else
                    {
                        channumvalue = Convert.ToUInt16(cB_CHN.Text, 10);
                    }
                    //量程比
                    ushort rangevalue = 0;
                    // Range labels map to codes 1–5, the same codes the read decodes from byte 52.
                    // An unmatched label leaves code 0.
                    if (cB_R.Text == "160")
                    {
                        rangevalue = 1;
                    }
                    else if (cB_R.Text == "250")
                    {
                        rangevalue = 2;
                    }
                    else if (cB_R.Text == "315")
                    {
                        rangevalue = 3;
                    }
                    else if (cB_R.Text == "400")
                    {
                        rangevalue = 4;
                    }
                    else if (cB_R.Text == "500")
                    {
                        rangevalue = 5;
                    }
                    //压力等级
                    ushort barvalue = 0;
                    // An unticked box sends pressure code 0. A ticked box with no recognised value
                    // aborts the send.
                    if (cB_BAR.Checked == true)
                    {
                        if (cB_BAR_Value.Text == "1.6MPa")
                        {
                            barvalue = 1;
                        }
                        else if (cB_BAR_Value.Text == "2.5MPa")
                        {
                            barvalue = 2;
                        }
                        else
                        {
                            if (MainForm.LanguageSwitchFlag == true)
                            {
                                MessageBox.Show("压力值不存在！", "警告：");
                            }
                            else
                            {
                                MessageBox.Show("Bar value does not exist)！", "Warning：");
                            }
                            return;
                        }
                    }
                    //显示单位
                    ushort dispunit = 1000;
                    // Units map to a divisor: 0.0001 m3 sends 1000, 0.001 sends 100, 0.01 sends 10
                    // and 0.1 sends 1. With no button checked the send is aborted.
                    if (rB_0001m3.Checked == true)
                    {
                        dispunit = 1000;
                    }
                    else if (rB_001m3.Checked == true)
                    {
                        dispunit = 100;
                    }
                    else if (rB_01m3.Checked == true)
                    {
                        dispunit = 10;
                    }
                    else if (rB_1m3.Checked == true)
                    {
                        dispunit = 1;
                    }
                    else
                    {
                        if (MainForm.LanguageSwitchFlag == true)
                        {
                            MessageBox.Show("显示单位不存在！", "警告：");
                        }
                        else
                        {
                            MessageBox.Show("DispUnit does not exist)！", "Warning：");
                        }
                        return;
                    }
                    //流量点
                    ushort flagvalue1 = Convert.ToUInt16(tB_FlowPoint1.Text, 10);
                    // Flow points are parsed as decimal and sent as two bytes, high byte first, so
                    // "1234" goes out as 04 D2. Convert.ToUInt16 raises FormatException or
                    // OverflowException for text that is not a decimal number up to 65535.
                    ushort flagvalue2 = Convert.ToUInt16(tB_FlowPoint2.Text, 10);
                    ushort flagvalue3 = Convert.ToUInt16(tB_FlowPoint3.Text, 10);
                    ushort flagvalue4, flagvalue5;
                    // Points 4 and 5 are read only when the channel value is 1. Otherwise they are
                    // set to zero, and the single-channel frame does not carry them.
                    if (channumvalue == 0x0001)
                    {
                        flagvalue4 = Convert.ToUInt16(tB_FlowPoint4.Text, 10);
                        flagvalue5 = Convert.ToUInt16(tB_FlowPoint5.Text, 10);
                    }
                    else
                    {
                        flagvalue4 = 0;
                        flagvalue5 = 0;
                    }
                    if (channumvalue == 0x0001)//多通道
                    {
                        // Multi-channel write of 32 bytes with five flow points. Byte 10 = 0x13
                        // counts bytes 11–29, which is four more than the single-channel 0x0F
                        // because of points 4 and 5.
                        sendbyte = new byte[32];
                        sendbyte[0] = 0x68;
                        sendbyte[1] = 0x10;
                        // SN handling repeats the read: an empty box sends FF FF FF FF, otherwise
                        // eight digits are packed one per nibble. A bad SN aborts only after all
                        // the field checks above have passed.
                        if (tB_SN.Text == "")
                        {
                            sendbyte[2] = 0xFF;
                            sendbyte[3] = 0xFF;
                            sendbyte[4] = 0xFF;
                            sendbyte[5] = 0xFF;
                        }
                        else
                        {
                            Regex reg1 = new Regex(@"^[0-9]{8}$");//8位数正整数
                            if (reg1.IsMatch(tB_SN.Text) == false)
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
                            uint sn_temp = Convert.ToUInt32(tB_SN.Text, 16);
                            sendbyte[2] = (byte)(0xff & (sn_temp >> 24));
                            sendbyte[3] = (byte)(0xff & (sn_temp >> 16));
                            sendbyte[4] = (byte)(0xff & (sn_temp >> 8));
                            sendbyte[5] = (byte)(0xff & (sn_temp >> 0));
                        }
                        sendbyte[6] = 0x00;
                        sendbyte[7] = 0x11;//ID
                        sendbyte[8] = 0x11;
                        sendbyte[9] = 0x3D;
                        sendbyte[10] = 0x13;
                        sendbyte[11] = 0x90;
                        sendbyte[12] = 0x3F;
                        sendbyte[13] = 0x00;
                        sendbyte[14] = (byte)(flagvalue1 >> 8);
                        sendbyte[15] = (byte)(flagvalue1 >> 0);
                        sendbyte[16] = (byte)(flagvalue2 >> 8);
                        sendbyte[17] = (byte)(flagvalue2 >> 0);
                        sendbyte[18] = (byte)(flagvalue3 >> 8);
                        sendbyte[19] = (byte)(flagvalue3 >> 0);
                        sendbyte[20] = (byte)(flagvalue4 >> 8);
                        sendbyte[21] = (byte)(flagvalue4 >> 0);
                        sendbyte[22] = (byte)(flagvalue5 >> 8);
                        sendbyte[23] = (byte)(flagvalue5 >> 0);
                        sendbyte[24] = (byte)(dispunit >> 8);
                        sendbyte[25] = (byte)(dispunit >> 0);
                        // The high nibble carries the channel value and the low nibble the range
                        // code, so channel 1 with range 400 packs as 0x14. This is the layout the
                        // read takes from byte 52.
                        sendbyte[26] = (byte)(((0xF0 & (channumvalue << 4))) + (0x0f & rangevalue));
                        // The pressure code fills the high nibble with a zero low nibble, so
                        // 2.5MPa gives 0x20. This is the layout the read takes from byte 51.
                        sendbyte[27] = (byte)(0xF0 & (barvalue << 4));
                        // DN goes out high byte first, while the read reply carried it low byte
                        // first.
                        sendbyte[28] = (byte)(dnvalue >> 8);
                        sendbyte[29] = (byte)(dnvalue >> 0);
                        sendbyte[30] = MainForm.CheckSum(sendbyte, 0, 29);
                        sendbyte[31] = 0x16;
                    }
                    else//单通道 
                    {
                        // Single-channel write of 28 bytes. It matches the multi-channel frame
                        // except that points 4 and 5 are absent, which moves the unit, packed
                        // bytes and DN four places earlier.
                        sendbyte = new byte[28];
                        sendbyte[0] = 0x68;
                        sendbyte[1] = 0x10;
                        if (tB_SN.Text == "")
                        {
                            sendbyte[2] = 0xFF;
                            sendbyte[3] = 0xFF;
                            sendbyte[4] = 0xFF;
                            sendbyte[5] = 0xFF;
                        }
                        else
                        {
                            Regex reg1 = new Regex(@"^[0-9]{8}$");//8位数正整数
                            if (reg1.IsMatch(tB_SN.Text) == false)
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
                            uint sn_temp = Convert.ToUInt32(tB_SN.Text, 16);
                            sendbyte[2] = (byte)(0xff & (sn_temp >> 24));
                            sendbyte[3] = (byte)(0xff & (sn_temp >> 16));
                            sendbyte[4] = (byte)(0xff & (sn_temp >> 8));
                            sendbyte[5] = (byte)(0xff & (sn_temp >> 0));
                        }
                        sendbyte[6] = 0x00;
                        sendbyte[7] = 0x11;
                        sendbyte[8] = 0x11;
                        sendbyte[9] = 0x3D;
                        sendbyte[10] = 0x0F;
                        sendbyte[11] = 0x90;
                        sendbyte[12] = 0x3F;
                        sendbyte[13] = 0x00;
                        sendbyte[14] = (byte)(flagvalue1 >> 8);
                        sendbyte[15] = (byte)(flagvalue1 >> 0);
                        sendbyte[16] = (byte)(flagvalue2 >> 8);
                        sendbyte[17] = (byte)(flagvalue2 >> 0);
                        sendbyte[18] = (byte)(flagvalue3 >> 8);
                        sendbyte[19] = (byte)(flagvalue3 >> 0);
                        sendbyte[20] = (byte)(dispunit >> 8);
                        sendbyte[21] = (byte)(dispunit >> 0);
                        sendbyte[22] = (byte)(((0xF0 & (channumvalue << 4))) + (0x0f & rangevalue));
                        sendbyte[23] = (byte)(0xF0 & (barvalue << 4));
                        sendbyte[24] = (byte)(dnvalue >> 8);
                        sendbyte[25] = (byte)(dnvalue >> 0);
                        sendbyte[26] = MainForm.CheckSum(sendbyte, 0, 25);
                        sendbyte[27] = 0x16;
                    }
                    // Both frame sizes share this send path through sendbyte.Length.
                    MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);
                    MainForm.recvbytelength = 0;
                    MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                    MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                    // Success is a lone 0xE5 byte. Any other reply, or none, shows the reminder
                    // below.
                    if ((MainForm.recvbyte[0] == 0xE5) && (MainForm.recvbytelength == 1))
                    {
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                        if (MainForm.LanguageSwitchFlag == true)
                        {
                            MessageBox.Show("管径参数切换成功！", "提示：");
                        }
                        else
                        {
                            MessageBox.Show("The pipe parameter has been switched successfully！", "Reminder：");
                        }
                    }
                    else
                    {
                        // A rejected write shows a reminder rather than an error, and the reply is
                        // logged only when it is the expected 0xE5.
                        if (MainForm.LanguageSwitchFlag == true)
                        {
                            MessageBox.Show("切换到A2界面才能设置零点值，如果已在A2界面则忽略此提醒！", "提示：");
                        }
                        else
                        {
                            MessageBox.Show("Switch to the A2 interface to set the zero value. Ignore this reminder if you are already in the A2 interface！", "Reminder：");
                        }
                    }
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

        //cB_DN文本更新（下拉菜单的值不可直接修改textchanaged事件赋值给组合框）
        private void cB_DN_TextUpdate(object sender, EventArgs e)
        {
            // TextUpdate fires while the user types, so typed text is replaced with the first list
            // item and a warning is shown. The list must hold at least one item.
            cB_DN.Text = cB_DN.Items[0].ToString();
            if (MainForm.LanguageSwitchFlag == true)
            {
                MessageBox.Show("管径值只能下拉选择，禁止修改,请重新选择！", "警告：");
            }
            else
            {
                MessageBox.Show("DN can only be selected by drop-down, no modification is allowed！", "Warning：");
            }
        }

        //cB_CHN文本更新（下拉菜单的值不可直接修改textchanaged事件赋值给组合框）
        private void cB_CHN_TextUpdate(object sender, EventArgs e)
        {
            // Same rule as for DN: typed channel text snaps back to the first item.
            cB_CHN.Text = cB_CHN.Items[0].ToString();
            if (MainForm.LanguageSwitchFlag == true)
            {
                MessageBox.Show("通道数只能下拉选择，禁止修改,请重新选择！", "警告：");
            }
            else
            {
                MessageBox.Show("CHN can only be selected by drop-down, no modification is allowed！", "Warning：");
            }
        }

        //cB_R文本更新（下拉菜单的值不可直接修改textchanaged事件赋值给组合框）
        private void cB_R_TextUpdate(object sender, EventArgs e)
        {
            // Typed range text snaps back to the first item. Setting Text here can also select
            // that item and so recompute the flow points.
            cB_R.Text = cB_R.Items[0].ToString();
            if (MainForm.LanguageSwitchFlag == true)
            {
                MessageBox.Show("量程比只能下拉选择，禁止修改,请重新选择！", "警告：");
            }
            else
            {
                MessageBox.Show("R can only be selected by drop-down, no modification is allowed！", "Warning：");
            }
        }

        //cB_BAR_Value文本更新（下拉菜单的值不可直接修改textchanaged事件赋值给组合框）
        private void cB_BAR_Value_TextUpdate(object sender, EventArgs e)
        {
            // Typed pressure text snaps back to the first item in the list.
            cB_BAR_Value.Text = cB_BAR_Value.Items[0].ToString();
            if (MainForm.LanguageSwitchFlag == true)
            {
                MessageBox.Show("压力值只能下拉选择，禁止修改,请重新选择！", "警告：");
            }
            else
            {
                MessageBox.Show("Bar can only be selected by drop-down, no modification is allowed！", "Warning：");
            }
        }

        //cB_Model文本更新（下拉菜单的值不可直接修改textchanaged事件赋值给组合框）
        private void cB_Model_TextUpdate(object sender, EventArgs e)
        {
            // Typed model text snaps back to the first item in the list.
            cB_Model.Text = cB_Model.Items[0].ToString();
            if (MainForm.LanguageSwitchFlag == true)
            {
                MessageBox.Show("产品型号只能下拉选择，禁止修改,请重新选择！", "警告：");
            }
            else
            {
                MessageBox.Show("Model can only be selected by drop-down, no modification is allowed！", "Warning：");
            }
        }

        //cB_Dir文本更新（下拉菜单的值不可直接修改textchanaged事件赋值给组合框）
        private void cB_Dir_TextUpdate(object sender, EventArgs e)
        {
            // Typed direction text snaps back to the first item in the list.
            cB_Dir.Text = cB_Dir.Items[0].ToString();
            if (MainForm.LanguageSwitchFlag == true)
            {
                MessageBox.Show("方向只能下拉选择，禁止修改,请重新选择！", "警告：");
            }
            else
            {
                MessageBox.Show("Dir can only be selected by drop-down, no modification is allowed！", "Warning：");
            }
        }

        //孔径、间距变化计算板内系数
        private void GET_INSTALL_FACTOR_Click(object sender, EventArgs e)
        {
            //清空计算值
            tB_Install_Coeffi.Text = "";
            //判断孔径
            Regex reg0 = new Regex(@"^[0-9]{2,4}$");//2~4位数正整数
            // The four geometry boxes are checked in order and only the first failure is reported.
            // Each must hold 2–4 decimal digits, which also rules out signs and decimals.
            if (reg0.IsMatch(tB_Factory_IRadius.Text) == false)
            {
                if (MainForm.LanguageSwitchFlag == true)
                {
                    MessageBox.Show("出厂内半径必须写入2~4位数的正整数！", "警告：");
                }
                else
                {
                    MessageBox.Show("Factory IRadius must be written to positive integers of 2 to 4 digit！", "Warning：");
                }
            }
            else if (reg0.IsMatch(tB_Install_IRadius.Text) == false)
            {
                if (MainForm.LanguageSwitchFlag == true)
                {
                    MessageBox.Show("安装内半径必须写入2~4位数的正整数！", "警告：");
                }
                else
                {
                    MessageBox.Show("Installation IRadius must be written to positive integers of 2 to 4 digit！", "Warning：");
                }
            }
            else if (reg0.IsMatch(tB_Factory_SensorD.Text) == false)
            {
                if (MainForm.LanguageSwitchFlag == true)
                {
                    MessageBox.Show("出厂换能器间距必须写入2~4位数的正整数！", "警告：");
                }
                else
                {
                    MessageBox.Show("Factory SensorD must be written to positive integers of 2 to 4 digit！", "Warning：");
                }
            }
            else if (reg0.IsMatch(tB_Install_SensorD.Text) == false)
            {
                if (MainForm.LanguageSwitchFlag == true)
                {
                    MessageBox.Show("安装换能器间距必须写入2~4位数的正整数！", "警告：");
                }
                else
                {
                    MessageBox.Show("Installation SensorD must be written to positive integers of 2 to 4 digit！", "Warning：");
                }
            }
            else
            {
                // The factory coefficient is checked only after all four geometry values pass.
                Regex reg1 = new Regex(@"^[0-9]{4,5}$");//4~5位数正整数
                if (reg1.IsMatch(tB_Factory_Coeffi.Text) == false)
                {
                    if (MainForm.LanguageSwitchFlag == true)
                    {
                        MessageBox.Show("出厂系数必须写入4~5位数的正整数！", "警告：");
                    }
                    else
                    {
                        MessageBox.Show("Factory Coeffi must be written to positive integers of 4 to 5 digit！", "Warning：");
                    }
                }
                else
                {
                    float factory_iradius = Convert.ToSingle(tB_Factory_IRadius.Text);
                    float factory_sensord = Convert.ToSingle(tB_Factory_SensorD.Text);
                    float factory_coeffi = Convert.ToSingle(tB_Factory_Coeffi.Text);
                    float install_iradius = Convert.ToSingle(tB_Install_IRadius.Text);
                    float install_sensord = Convert.ToSingle(tB_Install_SensorD.Text);
                    // Scales the factory coefficient by (factory radius² / factory spacing)
                    // divided by (install radius² / install spacing). Coefficient 10000 with
                    // factory 50 and 100 and install 40 and 100 gives 10000 × 25 / 16 = 15625.
                    float install_coeffi = (factory_coeffi * ((factory_iradius * factory_iradius / factory_sensord) / (install_iradius * install_iradius / install_sensord)));
                    // The cast to uint drops the fraction, so 15625.9 would show as 15625.
                    tB_Install_Coeffi.Text = Convert.ToString((uint)install_coeffi);
                }
            }
        }

        //系数修正
        private void GET_NEW_COEFFI_Click(object sender, EventArgs e)
        {
            //清除原值
            tB_New_Coeffi_Value.Text = "";
            //判断标准流量/量
            Regex reg0 = new Regex(@"^[0-9]+(\.[0-9]{0,3})?$");//非负浮点数，小数位数不超过3位数，正整数
            // Accepts digits with an optional point and up to three decimals, so "12", "12." and
            // "12.345" pass, while "-1", ".5" and "12.3456" fail.
            if (reg0.IsMatch(tB_Standard_Value.Text) == false)
            {
                if (MainForm.LanguageSwitchFlag == true)
                {
                    MessageBox.Show("标准流量/累积量值必须为非负浮点数(小数位数不超过3位数)、正整数！", "警告：");
                }
                else
                {
                    MessageBox.Show("Standard_Flow/Total value must be a non-negative floating-point number (no more than 3 decimal places), a positive integer！", "Warning：");
                }
            }
            else if (reg0.IsMatch(tB_280W_Value.Text) == false)
            {
                if (MainForm.LanguageSwitchFlag == true)
                {
                    MessageBox.Show("280W的流量/累积量值必须为非负浮点数(小数位数不超过3位数)、正整数！", "警告：");
                }
                else
                {
                    MessageBox.Show("280W_Flow/Total value must be a non-negative floating-point number (no more than 3 decimal places), a positive integer！", "Warning：");
                }
            }
            else
            {
                Regex reg1 = new Regex(@"^[0-9]{4,5}$");//4~5位数正整数
                // The old coefficient is checked only after both readings pass.
                if (reg1.IsMatch(tB_Old_Coeffi_Value.Text) == false)
                {
                    if (MainForm.LanguageSwitchFlag == true)
                    {
                        MessageBox.Show("旧系数必须写入4~5位数的正整数！", "警告：");
                    }
                    else
                    {
                        MessageBox.Show("Old_Coeffi must be written to positive integers of 4 to 5 digit！", "Warning：");
                    }
                }
                else
                {
                    float standvalue = Convert.ToSingle(tB_Standard_Value.Text);
                    float testvalue = Convert.ToSingle(tB_280W_Value.Text);
                    float oldcoffi = Convert.ToSingle(tB_Old_Coeffi_Value.Text);
                    // Scales the old coefficient by test/standard: 10000 with 10.2 against 10
                    // gives 10200. Unlike the installation result, it is shown as an unrounded
                    // float string.
                    float newcoffi = (oldcoffi * (testvalue / standvalue));
                    tB_New_Coeffi_Value.Text = Convert.ToString(newcoffi);
                }
            }
        }
    }
}
