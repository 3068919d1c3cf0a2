/*
 * Builds fixed-layout command frames from the meter-number box and writes them to MainForm's
 * serial port, one button handler per command, then checks any reply and shows a message box in
 * Chinese or English. Every handler follows the same path: it checks that the port is open, fills
 * a new sendbyte array starting with 0x68 0x10, puts the meter address in bytes 2–5, adds the
 * command bytes, a checksum and a closing 0x16, echoes the frame through sendDataBuffDisp, clears
 * recvbytelength, writes, and waits with waitRcvAck. State is shared through this form's sendbyte
 * field and MainForm's static serialPort1, recvbyte, recvbytelength and LanguageSwitchFlag, so
 * each send overwrites what the previous one left there. The two NB handlers write their frame and
 * return without waiting for or checking a reply.
 */
using System;
using System.Timers;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace CYROTO {
    namespace WriteOption {
        public partial class SetMeter : Form {
            /// <summary>
            /// Sends a 16-byte frame and reports success only when the meter answers with the
            /// single byte 0xE5. With the port closed it only warns. With a malformed meter number
            /// it warns and sends nothing.
            /// </summary>
            private void METER_CLEAR_TAMPER_Click (object sender, EventArgs e) {
                // The whole frame build sits inside this test, so a click while the port is closed
                // produces only the warning in the else branch and leaves sendbyte untouched.
                if (MainForm.serialPort1.IsOpen) {
                    // A fresh array on each click replaces the shared sendbyte field. Its length
                    // (16 here) must match the highest index written, because the checksum and the
                    // end byte occupy the last two slots.
                    sendbyte = new byte[16];
                    // Bytes 0 and 1 hold the same 0x68 0x10 header in every frame in this file,
                    // and each framed-reply check below looks for those same two bytes at the
                    // start of the reply.
                    sendbyte [0] = 0x68;
                    sendbyte [1] = 0x10;
                    // An empty box is treated as no address, so bytes 2–5 become FF FF FF FF
                    // instead of a meter number. Only an exactly empty string takes this path: a
                    // box holding spaces falls through to the regex and is rejected.
                    if (tB_SN.Text == "") {
                        sendbyte [2] = 0xff;
                        sendbyte [3] = 0xff;
                        sendbyte [4] = 0xff;
                        sendbyte [5] = 0xff;
                    } else {
                        // The pattern accepts exactly eight characters 0–9 with nothing before or
                        // after them. "1234567" and "12A45678" both fail, and the handler returns
                        // before anything is written to the port.
                        Regex regexSn = new Regex("^[0-9]{8}$");
                        if (!regexSn.IsMatch(tB_SN.Text)) {
                            if (MainForm.LanguageSwitchFlag) {
                                MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                            } else {
                                MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                            }
                            // Returning here leaves recvbytelength, the port and the reply buffer
                            // as they were.
                            return;
                        } else {
                            // The digits are parsed in base 16, so each decimal digit becomes one
                            // hex nibble. For example, the text "12345678" gives 0x12345678. The
                            // largest accepted text, "99999999", gives 0x99999999, which still
                            // fits in a uint, so this conversion cannot overflow once the regex
                            // has passed.
                            uint meterNumber = Convert.ToUInt32(tB_SN.Text, 16);
                            // The number is laid out most significant byte first. For 0x12345678,
                            // byte 2 gets 0x12, byte 3 gets 0x34, byte 4 gets 0x56 and byte 5 gets
                            // 0x78.
                            sendbyte [2] = (byte) ((meterNumber >> 24) & 0xFF);
                            sendbyte [3] = (byte) ((meterNumber >> 16) & 0xFF);
                            sendbyte [4] = (byte) ((meterNumber >> 8) & 0xFF);
                            sendbyte [5] = (byte) (meterNumber & 0xFF);
                        }
                    }
                    // Bytes 6–8 are 0x00 0x11 0x11 in every frame here except the two NB frames,
                    // which put 0xFF in all three.
                    sendbyte [6] = 0x00;
                    sendbyte [7] = 0x11;
                    sendbyte [8] = 0x11;
                    // Byte 9 differs between command groups: 0x62 here, 0x66 for the LoRa buttons,
                    // 0x04 for the valve buttons, 0x65 for NB and 0x68 for self-cleaning. Byte 10
                    // equals the number of bytes between it and the checksum: 3 here, 4 in the
                    // 17-byte frames and 8 in the 21-byte frames. Adding or removing a payload
                    // byte therefore means changing byte 10, the array size and the checksum call
                    // together.
                    sendbyte [9] = 0x62;
                    sendbyte [10] = 0x03;
                    sendbyte [11] = 0x90;
                    sendbyte [12] = 0x2F;
                    sendbyte [13] = 0x00;
                    // The checksum is taken from the array after all earlier bytes are set, so it
                    // must stay after the address and command bytes. The second argument is always
                    // the index just before the checksum slot: 13 for these 16-byte frames, 14 for
                    // the 17-byte frames and 18 for the 21-byte frames.
                    sendbyte [14] = MainForm.CheckSum(sendbyte, 0, 13);
                    sendbyte [15] = 0x16;
                    // The outgoing frame is displayed with true as the first argument; accepted
                    // replies are displayed with false.
                    MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);
                    // Clearing the length before writing keeps a reply left over from an earlier
                    // command from passing the length check below.
                    MainForm.recvbytelength = 0;
                    MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                    // The checks after this call read recvbyte and recvbytelength as they stand
                    // when it returns. The wait uses MainForm's shared msDelayTimer and
                    // delayCycle.
                    MainForm.waitRcvAck (MainForm.msDelayTimer, MainForm.delayCycle);
                    // Only a one-byte reply of 0xE5 counts as success. Anything else, including no
                    // reply at all, ends the handler with no message and without displaying the
                    // received bytes.
                    if ((MainForm.recvbyte[0] == 0xE5) && (MainForm.recvbytelength == 1)) {
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                        // When LanguageSwitchFlag is set the Chinese text is shown, otherwise the
                        // English text; every message in this file follows that rule.
                        if (MainForm.LanguageSwitchFlag) {
                            MessageBox.Show("拆卸/篡改标志清除成功！", "提示：");
                        } else {
                            MessageBox.Show("Tamper clear successfully！", "Reminder：");
                        }
                    }
                } else {
                    // This warning is the only effect of a click while the port is closed.
                    if (MainForm.LanguageSwitchFlag) {
                        MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                    } else {
                        MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
                    }
                }
            }

            /// <summary>
            /// Sends a 16-byte frame with 0x66 in byte 9 and 0x45 0x4E 0x41 as payload, then
            /// expects a 14-byte framed reply rather than the single-byte 0xE5 used by the tamper
            /// and self-cleaning buttons.
            /// </summary>
            private void CTL_LORA_EN_Click (object sender, EventArgs e) {
                if (MainForm.serialPort1.IsOpen) {
                    sendbyte = new byte[16];
                    sendbyte [0] = 0x68;
                    sendbyte [1] = 0x10;
                    if (tB_SN.Text == "") {
                        sendbyte [2] = 0xff;
                        sendbyte [3] = 0xff;
                        sendbyte [4] = 0xff;
                        sendbyte [5] = 0xff;
                    } else {
                        Regex regexSn = new Regex("^[0-9]{8}$");
                        if (!regexSn.IsMatch(tB_SN.Text)) {
                            if (MainForm.LanguageSwitchFlag) {
                                MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                            } else {
                                MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                            }
                            return;
                        } else {
                            uint meterNumber = Convert.ToUInt32(tB_SN.Text, 16);
                            sendbyte [2] = (byte) ((meterNumber >> 24) & 0xFF);
                            sendbyte [3] = (byte) ((meterNumber >> 16) & 0xFF);
                            sendbyte [4] = (byte) ((meterNumber >> 8) & 0xFF);
                            sendbyte [5] = (byte) (meterNumber & 0xFF);
                        }
                    }
                    sendbyte [6] = 0x00;
                    sendbyte [7] = 0x11;
                    sendbyte [8] = 0x11;
                    sendbyte [9] = 0x66;
                    sendbyte [10] = 0x03;
                    sendbyte [11] = 0x45;
                    sendbyte [12] = 0x4E;
                    sendbyte [13] = 0x41;
                    sendbyte [14] = MainForm.CheckSum(sendbyte, 0, 13);
                    sendbyte [15] = 0x16;
                    MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);
                    MainForm.recvbytelength = 0;
                    MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                    MainForm.waitRcvAck (MainForm.msDelayTimer, MainForm.delayCycle);
                    // Any reply length other than 14 ends the handler with no message and without
                    // displaying the reply.
                    if (MainForm.recvbytelength != 14)
                        return;
                    // The reply must start with 0x68 0x10 and end with 0x16 at index 13. Its byte
                    // 11 must also equal the byte 11 that was sent (0x45 here), which
                    // distinguishes this reply from a disable (0x44) or reboot (0x4E) reply of the
                    // same length.
                    if ((MainForm.recvbyte[0] == 0x68) && (MainForm.recvbyte[1] == 0x10) && (MainForm.recvbyte[11] == 0x45) && (MainForm.recvbyte[MainForm.recvbytelength - 1] == 0x16)) {
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                        if (MainForm.LanguageSwitchFlag) {
                            MessageBox.Show("LoRaTR使能！", "提示：");
                        } else {
                            MessageBox.Show("LoRaTR enabled！", "Reminder：");
                        }
                    }
                } else {
                    if (MainForm.LanguageSwitchFlag) {
                        MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                    } else {
                        MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
                    }
                }
            }

            /// <summary>
            /// Works like the enable handler but sends 0x44 0x49 0x53 as payload. The checksum is
            /// recomputed per click, so it follows the new bytes automatically.
            /// </summary>
            private void CTL_LORA_DIS_Click (object sender, EventArgs e) {
                if (MainForm.serialPort1.IsOpen) {
                    sendbyte = new byte[16];
                    sendbyte [0] = 0x68;
                    sendbyte [1] = 0x10;
                    if (tB_SN.Text == "") {
                        sendbyte [2] = 0xff;
                        sendbyte [3] = 0xff;
                        sendbyte [4] = 0xff;
                        sendbyte [5] = 0xff;
                    } else {
                        Regex regexSn = new Regex("^[0-9]{8}$");
                        if (!regexSn.IsMatch(tB_SN.Text)) {
                            if (MainForm.LanguageSwitchFlag) {
                                MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                            } else {
                                MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                            }
                            return;
                        } else {
                            uint meterNumber = Convert.ToUInt32(tB_SN.Text, 16);
                            sendbyte [2] = (byte) ((meterNumber >> 24) & 0xFF);
                            sendbyte [3] = (byte) ((meterNumber >> 16) & 0xFF);
                            sendbyte [4] = (byte) ((meterNumber >> 8) & 0xFF);
                            sendbyte [5] = (byte) (meterNumber & 0xFF);
                        }
                    }
                    sendbyte [6] = 0x00;
                    sendbyte [7] = 0x11;
                    sendbyte [8] = 0x11;
                    sendbyte [9] = 0x66;
                    sendbyte [10] = 0x03;
                    sendbyte [11] = 0x44;
                    sendbyte [12] = 0x49;
                    sendbyte [13] = 0x53;
                    sendbyte [14] = MainForm.CheckSum(sendbyte, 0, 13);
                    sendbyte [15] = 0x16;
                    MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);
                    MainForm.recvbytelength = 0;
                    MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                    MainForm.waitRcvAck (MainForm.msDelayTimer, MainForm.delayCycle);
                    if (MainForm.recvbytelength != 14)
                        return;
                    // Byte 11 must echo the 0x44 sent above, so an enable or reboot reply of the
                    // same length fails here.
                    if ((MainForm.recvbyte[0] == 0x68) && (MainForm.recvbyte[1] == 0x10) && (MainForm.recvbyte[11] == 0x44) && (MainForm.recvbyte[MainForm.recvbytelength - 1] == 0x16)) {
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                        if (MainForm.LanguageSwitchFlag) {
                            MessageBox.Show("LoRa禁止！", "提示：");
                        } else {
                            MessageBox.Show("LoRa disabled！", "Reminder：");
                        }
                    }
                } else {
                    if (MainForm.LanguageSwitchFlag) {
                        MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                    } else {
                        MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
                    }
                }
            }

            /// <summary>
            /// Third LoRa command, with the same layout and the same 14-byte reply rule as enable
            /// and disable, but with 0x4E 0x52 0x42 as payload.
            /// </summary>
            private void CTL_LORA_RST_Click (object sender, EventArgs e) {
                if (MainForm.serialPort1.IsOpen) {
                    sendbyte = new byte[16];
                    sendbyte [0] = 0x68;
                    sendbyte [1] = 0x10;
                    if (tB_SN.Text == "") {
                        sendbyte [2] = 0xff;
                        sendbyte [3] = 0xff;
                        sendbyte [4] = 0xff;
                        sendbyte [5] = 0xff;
                    } else {
                        Regex regexSn = new Regex("^[0-9]{8}$");
                        if (!regexSn.IsMatch(tB_SN.Text)) {
                            if (MainForm.LanguageSwitchFlag) {
                                MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                            } else {
                                MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                            }
                            return;
                        } else {
                            uint meterNumber = Convert.ToUInt32(tB_SN.Text, 16);
                            sendbyte [2] = (byte) ((meterNumber >> 24) & 0xFF);
                            sendbyte [3] = (byte) ((meterNumber >> 16) & 0xFF);
                            sendbyte [4] = (byte) ((meterNumber >> 8) & 0xFF);
                            sendbyte [5] = (byte) (meterNumber & 0xFF);
                        }
                    }
                    sendbyte [6] = 0x00;
                    sendbyte [7] = 0x11;
                    sendbyte [8] = 0x11;
                    sendbyte [9] = 0x66;
                    sendbyte [10] = 0x03;
                    sendbyte [11] = 0x4E;
                    sendbyte [12] = 0x52;
                    sendbyte [13] = 0x42;
                    sendbyte [14] = MainForm.CheckSum(sendbyte, 0, 13);
                    sendbyte [15] = 0x16;
                    MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);
                    MainForm.recvbytelength = 0;
                    MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                    MainForm.waitRcvAck (MainForm.msDelayTimer, MainForm.delayCycle);
                    if (MainForm.recvbytelength != 14)
                        return;
                    // The reply is accepted only when byte 11 comes back as 0x4E, matching the
                    // byte 11 that was sent.
                    if ((MainForm.recvbyte[0] == 0x68) && (MainForm.recvbyte[1] == 0x10) && (MainForm.recvbyte[11] == 0x4E) && (MainForm.recvbyte[MainForm.recvbytelength - 1] == 0x16)) {
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                        if (MainForm.LanguageSwitchFlag) {
                            MessageBox.Show("LoRa重启！", "提示：");
                        } else {
                            MessageBox.Show("LoRa reboot！", "Reminder：");
                        }
                    }
                } else {
                    if (MainForm.LanguageSwitchFlag) {
                        MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                    } else {
                        MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
                    }
                }
            }

            /// <summary>
            /// Builds a 17-byte frame with four payload bytes. It differs from the close-valve
            /// frame only in its last payload byte. Success requires an 18-byte reply that starts
            /// with 0x68 0x10 and ends with 0x16.
            /// </summary>
            private void CTL_F_OPEN_V_Click (object sender, EventArgs e) {
                if (MainForm.serialPort1.IsOpen) {
                    // Seventeen slots are needed because bytes 11–14 carry four payload bytes,
                    // which moves the checksum to index 15 and the end byte to index 16.
                    sendbyte = new byte[17];
                    sendbyte [0] = 0x68;
                    sendbyte [1] = 0x10;
                    if (tB_SN.Text == "") {
                        sendbyte [2] = 0xff;
                        sendbyte [3] = 0xff;
                        sendbyte [4] = 0xff;
                        sendbyte [5] = 0xff;
                    } else {
                        Regex regexSn = new Regex("^[0-9]{8}$");
                        if (!regexSn.IsMatch(tB_SN.Text)) {
                            if (MainForm.LanguageSwitchFlag) {
                                MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                            } else {
                                MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                            }
                            return;
                        } else {
                            uint meterNumber = Convert.ToUInt32(tB_SN.Text, 16);
                            sendbyte [2] = (byte) ((meterNumber >> 24) & 0xFF);
                            sendbyte [3] = (byte) ((meterNumber >> 16) & 0xFF);
                            sendbyte [4] = (byte) ((meterNumber >> 8) & 0xFF);
                            sendbyte [5] = (byte) (meterNumber & 0xFF);
                        }
                    }
                    sendbyte [6] = 0x00;
                    sendbyte [7] = 0x11;
                    sendbyte [8] = 0x11;
                    sendbyte [9] = 0x04;
                    sendbyte [10] = 0x04;
                    sendbyte [11] = 0xA0;
                    sendbyte [12] = 0x17;
                    sendbyte [13] = 0x00;
                    // This byte alone separates the open command from the close command, which
                    // sends 0x99 in the same slot.
                    sendbyte [14] = 0x55;
                    // The second argument is 14 here because the payload is one byte longer than
                    // in the 16-byte frames.
                    sendbyte [15] = MainForm.CheckSum(sendbyte, 0, 14);
                    sendbyte [16] = 0x16;
                    MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);
                    MainForm.recvbytelength = 0;
                    MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                    MainForm.waitRcvAck (MainForm.msDelayTimer, MainForm.delayCycle);
                    // The reply is accepted only at exactly 18 bytes with 0x16 at index 17.
                    // Nothing between the header and the end byte is inspected, so the same reply
                    // would satisfy both the open and the close handler.
                    if ((MainForm.recvbyte[0] == 0x68) && (MainForm.recvbyte[1] == 0x10) && (MainForm.recvbyte[17] == 0x16) && (MainForm.recvbytelength == 18)) {
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                        if (MainForm.LanguageSwitchFlag) {
                            MessageBox.Show("开启！", "提示：");
                        } else {
                            MessageBox.Show("OPEN！", "Reminder：");
                        }
                    }
                } else {
                    if (MainForm.LanguageSwitchFlag) {
                        MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                    } else {
                        MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
                    }
                }
            }

            /// <summary>
            /// Same frame and reply check as the open-valve handler, except that byte 14 is 0x99
            /// instead of 0x55.
            /// </summary>
            private void CTL_F_CLOSE_V_Click (object sender, EventArgs e) {
                if (MainForm.serialPort1.IsOpen) {
                    sendbyte = new byte[17];
                    sendbyte [0] = 0x68;
                    sendbyte [1] = 0x10;
                    if (tB_SN.Text == "") {
                        sendbyte [2] = 0xff;
                        sendbyte [3] = 0xff;
                        sendbyte [4] = 0xff;
                        sendbyte [5] = 0xff;
                    } else {
                        Regex regexSn = new Regex("^[0-9]{8}$");
                        if (!regexSn.IsMatch(tB_SN.Text)) {
                            if (MainForm.LanguageSwitchFlag) {
                                MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                            } else {
                                MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                            }
                            return;
                        } else {
                            uint meterNumber = Convert.ToUInt32(tB_SN.Text, 16);
                            sendbyte [2] = (byte) ((meterNumber >> 24) & 0xFF);
                            sendbyte [3] = (byte) ((meterNumber >> 16) & 0xFF);
                            sendbyte [4] = (byte) ((meterNumber >> 8) & 0xFF);
                            sendbyte [5] = (byte) (meterNumber & 0xFF);
                        }
                    }
                    sendbyte [6] = 0x00;
                    sendbyte [7] = 0x11;
                    sendbyte [8] = 0x11;
                    sendbyte [9] = 0x04;
                    sendbyte [10] = 0x04;
                    sendbyte [11] = 0xA0;
                    sendbyte [12] = 0x17;
                    sendbyte [13] = 0x00;
                    // This is the only byte that differs from the open-valve frame.
                    sendbyte [14] = 0x99;
                    sendbyte [15] = MainForm.CheckSum(sendbyte, 0, 14);
                    sendbyte [16] = 0x16;
                    MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);
                    MainForm.recvbytelength = 0;
                    MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                    MainForm.waitRcvAck (MainForm.msDelayTimer, MainForm.delayCycle);
                    if ((MainForm.recvbyte[0] == 0x68) && (MainForm.recvbyte[1] == 0x10) && (MainForm.recvbyte[17] == 0x16) && (MainForm.recvbytelength == 18)) {
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                        if (MainForm.LanguageSwitchFlag) {
                            MessageBox.Show("关闭！", "提示：");
                        } else {
                            MessageBox.Show("CLOSE！", "Reminder：");
                        }
                    }
                } else {
                    if (MainForm.LanguageSwitchFlag) {
                        MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                    } else {
                        MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
                    }
                }
            }

            /// <summary>
            /// Builds a 21-byte frame with FF FF FF in bytes 6–8 and an eight-byte payload, then
            /// writes it without waiting for or checking any reply, so this click never shows a
            /// success message.
            /// </summary>
            private void CTL_NB_EN_Click (object sender, EventArgs e) {
                if (MainForm.serialPort1.IsOpen) {
                    sendbyte = new byte[21];
                    sendbyte [0] = 0x68;
                    sendbyte [1] = 0x10;
                    if (tB_SN.Text == "") {
                        sendbyte [2] = 0xff;
                        sendbyte [3] = 0xff;
                        sendbyte [4] = 0xff;
                        sendbyte [5] = 0xff;
                    } else {
                        Regex regexSn = new Regex("^[0-9]{8}$");
                        if (!regexSn.IsMatch(tB_SN.Text)) {
                            if (MainForm.LanguageSwitchFlag) {
                                MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                            } else {
                                MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                            }
                            return;
                        } else {
                            uint meterNumber = Convert.ToUInt32(tB_SN.Text, 16);
                            sendbyte [2] = (byte) ((meterNumber >> 24) & 0xFF);
                            sendbyte [3] = (byte) ((meterNumber >> 16) & 0xFF);
                            sendbyte [4] = (byte) ((meterNumber >> 8) & 0xFF);
                            sendbyte [5] = (byte) (meterNumber & 0xFF);
                        }
                    }
                    // Unlike the 16- and 17-byte frames, this frame has 0xFF in all of bytes 6–8.
                    sendbyte [6] = 0xFF;
                    sendbyte [7] = 0xFF;
                    sendbyte [8] = 0xFF;
                    sendbyte [9] = 0x65;
                    // Eight payload bytes follow in slots 11–18, which puts the checksum at index
                    // 19 and the end byte at index 20.
                    sendbyte [10] = 0x08;
                    sendbyte [11] = 0x4E;
                    sendbyte [12] = 0x41;
                    sendbyte [13] = 0x54;
                    sendbyte [14] = 0x2B;
                    sendbyte [15] = 0x4E;
                    sendbyte [16] = 0x42;
                    sendbyte [17] = 0x3D;
                    // The last payload byte is 0x45 here and 0x44 in the disable frame. The seven
                    // payload bytes before it are the same in both frames.
                    sendbyte [18] = 0x45;
                    sendbyte [19] = MainForm.CheckSum(sendbyte, 0, 18);
                    sendbyte [20] = 0x16;
                    MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);
                    // The length is reset here as well, although nothing after the write in this
                    // handler reads it.
                    MainForm.recvbytelength = 0;
                    // The handler ends right after this write without calling waitRcvAck, so
                    // control returns to the form as soon as the write call returns.
                    MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                } else {
                    if (MainForm.LanguageSwitchFlag) {
                        MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                    } else {
                        MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
                    }
                }
            }

            /// <summary>
            /// Identical to the NB enable handler except for the final payload byte, 0x44. It also
            /// sends without checking for a reply.
            /// </summary>
            private void CTL_NB_DIS_Click (object sender, EventArgs e) {
                if (MainForm.serialPort1.IsOpen) {
                    sendbyte = new byte[21];
                    sendbyte [0] = 0x68;
                    sendbyte [1] = 0x10;
                    if (tB_SN.Text == "") {
                        sendbyte [2] = 0xff;
                        sendbyte [3] = 0xff;
                        sendbyte [4] = 0xff;
                        sendbyte [5] = 0xff;
                    } else {
                        Regex regexSn = new Regex("^[0-9]{8}$");
                        if (!regexSn.IsMatch(tB_SN.Text)) {
                            if (MainForm.LanguageSwitchFlag) {
                                MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                            } else {
                                MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                            }
                            return;
                        } else {
                            uint meterNumber = Convert.ToUInt32(tB_SN.Text, 16);
                            sendbyte [2] = (byte) ((meterNumber >> 24) & 0xFF);
                            sendbyte [3] = (byte) ((meterNumber >> 16) & 0xFF);
                            sendbyte [4] = (byte) ((meterNumber >> 8) & 0xFF);
                            sendbyte [5] = (byte) (meterNumber & 0xFF);
                        }
                    }
                    sendbyte [6] = 0xFF;
                    sendbyte [7] = 0xFF;
                    sendbyte [8] = 0xFF;
                    sendbyte [9] = 0x65;
                    sendbyte [10] = 0x08;
                    sendbyte [11] = 0x4E;
                    sendbyte [12] = 0x41;
                    sendbyte [13] = 0x54;
                    sendbyte [14] = 0x2B;
                    sendbyte [15] = 0x4E;
                    sendbyte [16] = 0x42;
                    sendbyte [17] = 0x3D;
                    // This is the only byte that differs from the NB enable frame.
                    sendbyte [18] = 0x44;
                    sendbyte [19] = MainForm.CheckSum(sendbyte, 0, 18);
                    sendbyte [20] = 0x16;
                    MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);
                    MainForm.recvbytelength = 0;
                    MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                } else {
                    if (MainForm.LanguageSwitchFlag) {
                        MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                    } else {
                        MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
                    }
                }
            }


            /// <summary>
            /// Sends a 16-byte frame with 0x68 in byte 9 and 0x90 0x0F 0x01 as payload. Like the
            /// tamper-clear button, it treats the single byte 0xE5 as the acknowledgement.
            /// </summary>
            private void CTL_SELF_EN_Click (object sender, EventArgs e) {
                if (MainForm.serialPort1.IsOpen) {
                    sendbyte = new byte[16];
                    sendbyte [0] = 0x68;
                    sendbyte [1] = 0x10;
                    if (tB_SN.Text == "") {
                        sendbyte [2] = 0xff;
                        sendbyte [3] = 0xff;
                        sendbyte [4] = 0xff;
                        sendbyte [5] = 0xff;
                    } else {
                        Regex regexSn = new Regex("^[0-9]{8}$");
                        if (!regexSn.IsMatch(tB_SN.Text)) {
                            if (MainForm.LanguageSwitchFlag) {
                                MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                            } else {
                                MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                            }
                            return;
                        } else {
                            uint meterNumber = Convert.ToUInt32(tB_SN.Text, 16);
                            sendbyte [2] = (byte) ((meterNumber >> 24) & 0xFF);
                            sendbyte [3] = (byte) ((meterNumber >> 16) & 0xFF);
                            sendbyte [4] = (byte) ((meterNumber >> 8) & 0xFF);
                            sendbyte [5] = (byte) (meterNumber & 0xFF);
                        }
                    }
                    sendbyte [6] = 0x00;
                    sendbyte [7] = 0x11;
                    sendbyte [8] = 0x11;
                    sendbyte [9] = 0x68;
                    sendbyte [10] = 0x03;
                    sendbyte [11] = 0x90;
                    sendbyte [12] = 0x0F;
                    // This byte is 0x01 here and 0x00 in the disable handler, and it is the only
                    // byte that differs between the two frames.
                    sendbyte [13] = 0x01;
                    sendbyte [14] = MainForm.CheckSum(sendbyte, 0, 13);
                    sendbyte [15] = 0x16;
                    MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);
                    MainForm.recvbytelength = 0;
                    MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                    MainForm.waitRcvAck (MainForm.msDelayTimer, MainForm.delayCycle);
                    // As in the tamper handler, a missing reply or any other reply produces no
                    // message and is not displayed.
                    if ((MainForm.recvbyte[0] == 0xE5) && (MainForm.recvbytelength == 1)) {
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                        if (MainForm.LanguageSwitchFlag) {
                            MessageBox.Show("开启自清洗！", "提示：");
                        } else {
                            MessageBox.Show("Open self cleaning！", "Reminder：");
                        }
                    }
                } else {
                    if (MainForm.LanguageSwitchFlag) {
                        MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                    } else {
                        MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
                    }
                }
            }

            /// <summary>
            /// Same frame and acknowledgement check as the enable handler, with 0x00 in byte 13.
            /// </summary>
            private void CTL_SELF_DIS_Click (object sender, EventArgs e) {
                if (MainForm.serialPort1.IsOpen) {
                    sendbyte = new byte[16];
                    sendbyte [0] = 0x68;
                    sendbyte [1] = 0x10;
                    if (tB_SN.Text == "") {
                        sendbyte [2] = 0xff;
                        sendbyte [3] = 0xff;
                        sendbyte [4] = 0xff;
                        sendbyte [5] = 0xff;
                    } else {
                        Regex regexSn = new Regex("^[0-9]{8}$");
                        if (!regexSn.IsMatch(tB_SN.Text)) {
                            if (MainForm.LanguageSwitchFlag) {
                                MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                            } else {
                                MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                            }
                            return;
                        } else {
                            uint meterNumber = Convert.ToUInt32(tB_SN.Text, 16);
                            sendbyte [2] = (byte) ((meterNumber >> 24) & 0xFF);
                            sendbyte [3] = (byte) ((meterNumber >> 16) & 0xFF);
                            sendbyte [4] = (byte) ((meterNumber >> 8) & 0xFF);
                            sendbyte [5] = (byte) (meterNumber & 0xFF);
                        }
                    }
                    sendbyte [6] = 0x00;
                    sendbyte [7] = 0x11;
                    sendbyte [8] = 0x11;
                    sendbyte [9] = 0x68;
                    sendbyte [10] = 0x03;
                    sendbyte [11] = 0x90;
                    sendbyte [12] = 0x0F;
                    // This is the only byte that differs from the self-cleaning enable frame.
                    sendbyte [13] = 0x00;
                    sendbyte [14] = MainForm.CheckSum(sendbyte, 0, 13);
                    sendbyte [15] = 0x16;
                    MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);
                    MainForm.recvbytelength = 0;
                    MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                    MainForm.waitRcvAck (MainForm.msDelayTimer, MainForm.delayCycle);
                    if ((MainForm.recvbyte[0] == 0xE5) && (MainForm.recvbytelength == 1)) {
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                        if (MainForm.LanguageSwitchFlag) {
                            MessageBox.Show("关闭自清洗！", "提示：");
                        } else {
                            MessageBox.Show("Close self cleaning！", "Reminder：");
                        }
                    }
                } else {
                    if (MainForm.LanguageSwitchFlag) {
                        MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                    } else {
                        MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
                    }
                }
            }

            /// <summary>
            /// Sends the same layout as the self-cleaning buttons but with 0x1F in byte 12. It then
            /// expects a 16-byte framed reply and picks its message from that reply's byte 13.
            /// </summary>
            private void CTL_READ_SELF_Click (object sender, EventArgs e) {
                if (MainForm.serialPort1.IsOpen) {
                    sendbyte = new byte[16];
                    sendbyte [0] = 0x68;
                    sendbyte [1] = 0x10;
                    if (tB_SN.Text == "") {
                        sendbyte [2] = 0xff;
                        sendbyte [3] = 0xff;
                        sendbyte [4] = 0xff;
                        sendbyte [5] = 0xff;
                    } else {
                        Regex regexSn = new Regex("^[0-9]{8}$");
                        if (!regexSn.IsMatch(tB_SN.Text)) {
                            if (MainForm.LanguageSwitchFlag) {
                                MessageBox.Show("当前表号必须是8位数的正整数！", "警告：");
                            } else {
                                MessageBox.Show("CurSN must be a positive 8-digit integer！", "Warning：");
                            }
                            return;
                        } else {
                            uint meterNumber = Convert.ToUInt32(tB_SN.Text, 16);
                            sendbyte [2] = (byte) ((meterNumber >> 24) & 0xFF);
                            sendbyte [3] = (byte) ((meterNumber >> 16) & 0xFF);
                            sendbyte [4] = (byte) ((meterNumber >> 8) & 0xFF);
                            sendbyte [5] = (byte) (meterNumber & 0xFF);
                        }
                    }
                    sendbyte [6] = 0x00;
                    sendbyte [7] = 0x11;
                    sendbyte [8] = 0x11;
                    sendbyte [9] = 0x68;
                    sendbyte [10] = 0x03;
                    sendbyte [11] = 0x90;
                    // This byte separates this frame from the enable and disable frames, which
                    // send 0x0F in the same slot.
                    sendbyte [12] = 0x1F;
                    sendbyte [13] = 0x00;
                    sendbyte [14] = MainForm.CheckSum(sendbyte, 0, 13);
                    sendbyte [15] = 0x16;
                    MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);
                    MainForm.recvbytelength = 0;
                    MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                    MainForm.waitRcvAck (MainForm.msDelayTimer, MainForm.delayCycle);
                    // Exactly 16 bytes are required, so a one-byte 0xE5 acknowledgement, no reply
                    // or any other length ends the handler silently.
                    if (MainForm.recvbytelength != 16)
                        return;
                    // Only the header and the final 0x16 are checked here; unlike the LoRa
                    // handlers, no reply byte is compared with what was sent.
                    if ((MainForm.recvbyte[0] == 0x68) && (MainForm.recvbyte[1] == 0x10) && (MainForm.recvbyte[MainForm.recvbytelength - 1] == 0x16)) {
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                        if (MainForm.LanguageSwitchFlag) {
                            // Byte 13 of the reply chooses the message: 1 gives the enabled text
                            // and any other value gives the disabled text. For example, a reply
                            // with 0x01 there reports enabled, while 0x00 or 0x02 both report
                            // disabled.
                            if (MainForm.recvbyte [13] == 1) {
                                MessageBox.Show("自清洗功能已开启！", "提示：");
                            } else {
                                MessageBox.Show("自清洗功能已关闭！", "提示：");
                            }
                        } else {
                            // The English branch repeats the same byte 13 test, so both branches
                            // must change together if the meaning of that byte changes.
                            if (MainForm.recvbyte [13] == 1) {
                                MessageBox.Show("Self - cleaning function is enabled！", "Reminder：");
                            } else {
                                MessageBox.Show("Self - cleaning function is disabled！", "Reminder：");
                            }
                        }
                    }
                } else {
                    if (MainForm.LanguageSwitchFlag) {
                        MessageBox.Show("串口已关闭，请先打开串口！", "警告：");
                    } else {
                        MessageBox.Show("The serial port is closed. Please open the serial port first！", "Warning：");
                    }
                }
            }
        }
    }
}
