/*
 * Two button handlers on the meter-setting form each build a 16-byte frame that switches a meter
 * between LoRa fixed reading and vehicle reading, send it over MainForm's shared serial port, and
 * check the reply. Both follow the same order. They check that the port is open, fill the address
 * from the serial-number box and add fixed command bytes plus one mode byte. Then they append the
 * checksum and end byte, clear MainForm's receive count, write, wait for an answer and test the
 * reply. They share the form's sendbyte field and MainForm's receive buffer and count. Dispose
 * releases the designer's components.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace CYROTO.WriteOption
{
    public partial class SetMeter : System.Windows.Forms.Form
    {
        #region 表配置
             
        /// <summary>
        /// LoRa固定抄表模式开启
        /// </summary>
        private void CTL_LORA_AMI_EN_Click(object sender, EventArgs e)
        {
            // Nothing is sent unless the port is open; otherwise only a warning in the selected
            // language is shown.
            if (MainForm.serialPort1.IsOpen)
            {
                // Frame layout: 0x68 start, 0x10, four address bytes at 2–5, eight command bytes
                // at 6–13, checksum at 14 and 0x16 end at 15.
                sendbyte = new byte[16];
                sendbyte[0] = 0x68;
                sendbyte[1] = 0x10;

                #region 地址

                // An empty serial-number box puts address FF FF FF FF into the frame instead of a
                // meter number.
                if (tB_SN.Text == "")
                {
                    sendbyte[2] = 0xFF;
                    sendbyte[3] = 0xFF;
                    sendbyte[4] = 0xFF;
                    sendbyte[5] = 0xFF;
                }
                else
                {
                    //只能是数字
                    Regex regex = new Regex(@"^[0-9]{8}$");
                    // Any text other than exactly eight decimal digits stops the handler here,
                    // before anything is written to the port.
                    if (!regex.IsMatch(tB_SN.Text))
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
                    else
                    {
                        // The digits are parsed in base 16, so each pair of digits becomes one
                        // address byte. For example, "12345678" becomes 0x12345678 and is placed
                        // high byte first as 12 34 56 78. Eight digits always fit in a uint.
                        uint sn = Convert.ToUInt32(tB_SN.Text, 16);

                        sendbyte[2] = (byte)((sn >> 24) & 0xFF);
                        sendbyte[3] = (byte)((sn >> 16) & 0xFF);
                        sendbyte[4] = (byte)((sn >> 8) & 0xFF);
                        sendbyte[5] = (byte)((sn >> 0) & 0xFF);
                    }
                }
                #endregion

                #region 命令数据标识

                // Bytes 6 to 12 are the same in both handlers; byte 13 alone selects the mode.
                sendbyte[6] = 0x00;
                sendbyte[7] = 0x11;
                sendbyte[8] = 0x11;
                sendbyte[9] = 0x66;
                sendbyte[10] = 0x03;
                sendbyte[11] = 0x45;
                sendbyte[12] = 0x4E;
                sendbyte[13] = 0x41; //固定抄表模式开启


                #endregion

                // The checksum must be set after every byte before it is filled, because it is
                // computed from the frame's contents.
                sendbyte[14] = MainForm.CheckSum(sendbyte, 0, 13);
                sendbyte[15] = 0x16;
                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);

                // The count is cleared before the write so that the length test below sees only
                // bytes received for this frame.
                MainForm.recvbytelength = 0;
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);

                #region 成功失败判断 

                // A reply counts as success only if it is 14 bytes long, starts with 0x68, has
                // 0x10 and 0x45 at indexes 1 and 11, and ends with 0x16. A different reply, or
                // none, shows no message.
                if (MainForm.recvbytelength == 14)
                {
                    if (MainForm.recvbyte[0] == 0x68
                        && MainForm.recvbyte[1] == 0x10  //下行
                        && MainForm.recvbyte[11] == 0x45  //数据域
                        && MainForm.recvbyte[MainForm.recvbytelength - 1] == 0x16)
                    {
                        // The reply is shown in the data display only when it passes the test.
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                        if (MainForm.LanguageSwitchFlag)
                        {
                            MessageBox.Show("LoRa固定抄表模式开启，同时车载抄表模式关闭！", "提示：");
                        }
                        else
                        {
                            MessageBox.Show("LoRa AMI enabled and AMR disabled！", "Reminder：");
                        }
                    }
                    else
                    { }
                }

                #endregion

            }
            else
            {
                // Same closed-port warning as the other handler.
                if (MainForm.LanguageSwitchFlag)
                {
                    MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                }
                else
                {
                    MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
                }
            }
        }

        /// <summary>
        /// LoRa车载抄表模式开启
        /// </summary>
        private void CTL_LORA_AMR_EN_Click(object sender, EventArgs e)
        {
            if (MainForm.serialPort1.IsOpen)
            {
                // Builds the same frame as the fixed-mode handler, including the address rules and
                // parsing.
                sendbyte = new byte[16];
                sendbyte[0] = 0x68;
                sendbyte[1] = 0x10;

                #region 地址

                if (tB_SN.Text == "")
                {
                    sendbyte[2] = 0xFF;
                    sendbyte[3] = 0xFF;
                    sendbyte[4] = 0xFF;
                    sendbyte[5] = 0xFF;
                }
                else
                {
                    //只能是数字
                    Regex regex = new Regex(@"^[0-9]{8}$");
                    if (!regex.IsMatch(tB_SN.Text))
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
                    else
                    {
                        uint sn = Convert.ToUInt32(tB_SN.Text, 16);

                        sendbyte[2] = (byte)((sn >> 24) & 0xFF);
                        sendbyte[3] = (byte)((sn >> 16) & 0xFF);
                        sendbyte[4] = (byte)((sn >> 8) & 0xFF);
                        sendbyte[5] = (byte)((sn >> 0) & 0xFF);
                    }
                }
                #endregion

                #region 命令数据标识

                sendbyte[6] = 0x00;
                sendbyte[7] = 0x11;
                sendbyte[8] = 0x11;
                sendbyte[9] = 0x66;
                sendbyte[10] = 0x03;
                sendbyte[11] = 0x45;
                sendbyte[12] = 0x4E;
                // This is the only byte that differs from the fixed-mode frame: 0x52 here versus
                // 0x41.
                sendbyte[13] = 0x52; //车载抄表模式开启


                #endregion

                // As before, the checksum is computed only after bytes 0–13 are complete.
                sendbyte[14] = MainForm.CheckSum(sendbyte, 0, 13);
                sendbyte[15] = 0x16;
                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);

                // Clearing the count before the write keeps an earlier reply from passing the
                // length test.
                MainForm.recvbytelength = 0;
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);

                #region 成功失败判断 

                // The reply test is the same as in the fixed-mode handler and does not check which
                // mode the meter reports.
                if (MainForm.recvbytelength == 14)
                {
                    if (MainForm.recvbyte[0] == 0x68
                        && MainForm.recvbyte[1] == 0x10  //下行
                        && MainForm.recvbyte[11] == 0x45  //数据域
                        && MainForm.recvbyte[MainForm.recvbytelength - 1] == 0x16)
                    {
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                        if (MainForm.LanguageSwitchFlag)
                        {
                            MessageBox.Show("LoRa车载抄表开启，同时固定抄表模式关闭！", "提示：");
                        }
                        else
                        {
                            MessageBox.Show("LoRa AMR enabled and AMI disabled！", "Reminder：");
                        }
                    }
                    else
                    { }
                }

                #endregion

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
            }
        }

        #endregion
       
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, and only when the
            // container was created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
