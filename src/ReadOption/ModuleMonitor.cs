/*
 * Provides a monitor window for sending text commands over the shared serial port in MainForm and
 * showing the raw replies as a running log. The button handlers read a command from a combo box or
 * text box and either write its ASCII bytes as they are or wrap them in a framed packet with
 * address bytes, a marker, a length, a checksum and an end byte. Before each write they log the
 * bytes through MainForm, print a timestamped header here and zero MainForm.recvbytelength. A
 * one-second timer then drains MainForm.recvbyte into the log and adds a new timestamp header only
 * after a quiet gap. A second timer watches MainForm.LanguageSwitchFlag and relabels the window
 * whenever the flag no longer matches the title text.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace CYROTO.ReadOption
{
    public partial class ModuleMonitor : Form
    {
        /// <summary>
        /// 上次串口接收数据距上次时间
        /// </summary>
        ushort moduleRxDataTimer = 0;
        /// <summary>
        /// 模块数据串口指令打印时间标记
        /// </summary>
        bool modulePrintfDateFlag = false;
        /// <summary>
        /// 指令数组
        /// </summary>
        private byte[] sendbyte;
        /// <summary>
        /// 构造函数
        /// </summary>
        public ModuleMonitor()
        {
            // Must run first: it creates every control that the following lines touch, and
            // SwitchLanguage would hit null fields without it.
            InitializeComponent();
            // The designer leaves English captions in place, so this call makes the window match
            // the shared language flag as soon as it opens.
            SwitchLanguage(MainForm.LanguageSwitchFlag);
            // Drops any bytes counted before this window existed, so the first receive tick does
            // not print data that was not a reply to a command sent from here.
            MainForm.recvbytelength = 0;               //串口接受数组清0
            // Ticks every 1000 ms, as set in the designer; each tick empties the shared receive
            // buffer into the log and updates the quiet-gap counter.
            module_rxDataTimer1.Start();
            // The designer sets no Interval for this timer, so it keeps the WinForms default of
            // 100 ms; it only polls the language flag.
            monitor_updataface_timer.Start();
        }

        /// <summary>
        /// 加载时调用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ModuleInfor_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 语言切换汉英界面选择
        /// </summary>
        private void SwitchLanguage(bool flag)
        {
            //如果汉英选择为中文
            if (flag)
            {
                // The window title also records which language is on screen:
                // monitor_updataface_timer_Tick compares it with this exact string, so the two
                // literals must be changed together.
                this.Text = "模组监控器";
                GRPS_ORDER_BOX.Text = "GPRS";
                GPRS_ORDER_WR.Text = "读写";
                LTE_ORDER_BOX.Text = "4G-LTE";
                LTE_ORDER_WR.Text = "读写";
                NB_IOT_ORDER_BOX.Text = "NB-IOT";
                NB_ORDER_WR.Text = "读写";
                LORAWAN_ORDER_BOX.Text = "LoRaWAN";
                LORAWAN_ORDER_WR.Text = "读写";
                AMR_AMI_ORDER_BOX.Text = "AMR_AMI";
                AMR_AMI_ORDER_WR.Text = "读写";
                CUSTOM_NB_LORAWAN_ORDER_BOX.Text = "自定义NB/LoRaWAN";
                CUSTOM_NB_LORAWAN_ORDER_WR.Text = "读写";
                CUSTOM_GPRS_4G_ORDER_BOX.Text = "自定义GPRS/4G-LTE";
                CUSTOM_GPRS_LTE_ORDER_WR.Text = "读写";
                MODULE_RXBUFF_CLEAR.Text = "清除日志";
                MODULE_RXBUFF_SAVE.Text = "保存日志";
            }
            //如果汉英选择为英文
            else
            {
                // This literal must also stay identical to the one tested in
                // monitor_updataface_timer_Tick, or the labels will never switch back to English.
                this.Text = "Module Monitor";
                GRPS_ORDER_BOX.Text = "GPRS";
                GPRS_ORDER_WR.Text = "Write/Read";
                LTE_ORDER_BOX.Text = "4G-LTE";
                LTE_ORDER_WR.Text = "Write/Read";
                NB_IOT_ORDER_BOX.Text = "NB-IOT";
                NB_ORDER_WR.Text = "Write/Read";
                LORAWAN_ORDER_BOX.Text = "LoRaWAN";
                LORAWAN_ORDER_WR.Text = "Write/Read";
                AMR_AMI_ORDER_BOX.Text = "AMR_AMI";
                AMR_AMI_ORDER_WR.Text = "Write/Read";
                CUSTOM_NB_LORAWAN_ORDER_BOX.Text = "CUSTOM NB/LoRaWAN";
                CUSTOM_NB_LORAWAN_ORDER_WR.Text = "Write/Read";
                CUSTOM_GPRS_4G_ORDER_BOX.Text = "CUSTOM GPRS/4G-LTE";
                CUSTOM_GPRS_LTE_ORDER_WR.Text = "Write/Read";
                MODULE_RXBUFF_CLEAR.Text = "Clear Logger";
                MODULE_RXBUFF_SAVE.Text = "Save Logger";
            }
        }

        /// <summary>
        /// 模块连接状态及指令显示函数
        /// </summary>
        /// <param name="orderType">显示或发送状态</param>
        /// <param name="order">显示指令</param>
        public void module_richTextBoxOrderShow(string orderType, string order)
        {
            // Sending a command prints its own header, so the counter and flag are cleared here;
            // without this, a reply arriving after a long quiet spell would get a second timestamp
            // right under this one.
            moduleRxDataTimer = 0;             //清0计数
            modulePrintfDateFlag = false;      //清0标记
            // The header uses the local time in the current culture's default format and starts
            // with a blank line, so each command stands apart in the log.
            module_richTextBoxShow("\r\n/**************************" + DateTime.Now.ToLocalTime().ToString() + "**************************/\r\n");
            // The caption, the command text and a down-arrow line are printed, and the reply text
            // from the receive timer is appended directly below them.
            module_richTextBoxShow(orderType + "\r\n" + order + "\r\n↓\r\n");
        }

        /// <summary>
        /// 监控器打印信息显示
        /// </summary>
        /// <param name="show">显示信息</param>
        public void module_richTextBoxShow(string show)
        {
            // Appending through Text rebuilds the control's whole content, so each append costs
            // more as the log grows until it is cleared.
            moduleMonitor_richTextBox.Text += show;
            // A start position past the end is clamped to the text length, so this puts the caret
            // after the last character whatever the length is.
            moduleMonitor_richTextBox.SelectionStart = int.MaxValue; //设置光标的位置到文本尾
            moduleMonitor_richTextBox.SelectionLength = 1;           //设置光标的位置到文本尾
            // Scrolls to the caret so the newest output stays in view.
            moduleMonitor_richTextBox.ScrollToCaret();               //滚动到控件光标处
        }

        /// <summary>
        /// 发送GPRS读写指令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GPRS_ORDER_WR_Click(object sender, EventArgs e)
        {
            //判断串口是否打开
            if (!MainForm.serialPort1.IsOpen)
            {
                //如果汉英选择为中文
                if (MainForm.LanguageSwitchFlag)
                {
                    // With the port closed, only a message is shown; nothing is logged, sent or
                    // reset.
                    MessageBox.Show("请先打开串口！", "错误：");
                }
                //如果汉英选择为英文
                else
                {
                    MessageBox.Show("Please open the serial port!", "Error：");
                }
            }
            //如果串口已经打开
            else
            {
                // The combo box allows typing (its style is left at the default), so this is
                // either a chosen list item or any text the user entered.
                string orderTemp = GPRS_ORDER.Text;      //获取指令
                // Counts UTF-16 characters; the copy loop below treats this as the byte count.
                ushort ordelength = (ushort)orderTemp.Length;          //添加长度
                byte[] temp1;
                temp1 = new byte[orderTemp.Length];
                //如果指令为空
                if (orderTemp == "")
                {
                    //如果汉英选择为中文
                    if (MainForm.LanguageSwitchFlag)
                    {
                        // An empty command only shows a warning; no bytes are written and the
                        // receive buffer is left as it is.
                        MessageBox.Show("指令为空！", "错误：");
                    }
                    //如果汉英选择为英文
                    else
                    {
                        MessageBox.Show("Order is empty!", "Error：");
                    }
                }
                //如果指令不为空
                else
                {
                    // GPRS commands go out unframed: the buffer holds exactly the command bytes
                    // with no line ending added, so "AT+IP?" becomes 6 bytes.
                    sendbyte = new byte[ordelength];                              //生成指令字符串
                    // ASCII encoding turns each character outside 0–127 into '?', so non-ASCII
                    // text is never sent as typed.
                    temp1 = System.Text.Encoding.ASCII.GetBytes(orderTemp);
                    for (ushort i = 0; i < ordelength; i++)
                        sendbyte[i] = temp1[i];
                    // The send bytes go to MainForm's buffer display before the write, so the main
                    // window shows them even if the write throws.
                    MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);                                        //串口缓冲数据添加发送数据
                    module_richTextBoxOrderShow("GPRS ORDER:", orderTemp);                     //显示指令
                    // The counter is zeroed before Write so that reply bytes counted after the
                    // write are kept for the next tick, and any earlier unread bytes are dropped.
                    MainForm.recvbytelength = 0;                                               //串口接受数组清0
                    // SerialPort.Write throws InvalidOperationException if the port closed after
                    // the IsOpen check above; nothing here catches it.
                    MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);                  //串口发送模块GPRS指令信息
                }
            }
        }

        /// <summary>
        /// 发送4G-LTE读写指令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LTE_ORDER_WR_Click(object sender, EventArgs e)
        {
            //判断串口是否打开
            if (!MainForm.serialPort1.IsOpen)
            {
                //如果汉英选择为中文
                if (MainForm.LanguageSwitchFlag)
                {
                    MessageBox.Show("请先打开串口！", "错误：");
                }
                //如果汉英选择为英文
                else
                {
                    MessageBox.Show("Please open the serial port!", "Error：");
                }
            }
            //如果串口已经打开
            else
            {
                // The 4G-LTE commands follow the same unframed path as GPRS, even though many of
                // them start with "NAT+".
                string orderTemp = LTE_ORDER.Text;      //获取指令
                ushort ordelength = (ushort)orderTemp.Length;          //添加长度
                byte[] temp1; temp1 = new byte[orderTemp.Length];
                //如果指令为空
                if (orderTemp == "")
                {
                    //如果汉英选择为中文
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("指令为空！", "错误：");
                    }
                    //如果汉英选择为英文
                    else
                    {
                        MessageBox.Show("Order is empty!", "Error：");
                    }
                }
                //如果指令不为空
                else
                {
                    // The buffer is sized to the character count and filled with the raw ASCII
                    // bytes, exactly as in the GPRS handler.
                    sendbyte = new byte[ordelength];                              //生成指令字符串
                    temp1 = System.Text.Encoding.ASCII.GetBytes(orderTemp);
                    for (ushort i = 0; i < ordelength; i++)
                        sendbyte[i] = temp1[i];
                    MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);                              //串口缓冲数据添加发送数据
                    // The header is printed before the counter is reset and the bytes are written,
                    // so the reply lands under it.
                    module_richTextBoxOrderShow("4G-LTE ORDER:", orderTemp);              //显示指令
                    MainForm.recvbytelength = 0;                                               //串口接受数组清0
                    MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);                  //串口发送模块LTE指令信息
                }
            }
        }

        /// <summary>
        /// 发送NB-IOT读写指令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NB_ORDER_WR_Click(object sender, EventArgs e)
        {
            //判断串口是否打开
            if (!MainForm.serialPort1.IsOpen)
            {
                //如果汉英选择为中文
                if (MainForm.LanguageSwitchFlag)
                {
                    MessageBox.Show("请先打开串口！", "错误：");
                }
                //如果汉英选择为英文
                else
                {
                    MessageBox.Show("Please open the serial port!", "Error：");
                }
            }
            //如果串口已经打开
            else
            {
                string orderTemp = NBIOT_ORDER.Text;      //获取指令
                ushort ordelength = (ushort)orderTemp.Length;          //添加长度
                byte[] temp1; temp1 = new byte[orderTemp.Length];
                //如果指令为空
                if (orderTemp == "")
                {
                    //如果汉英选择为中文
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("指令为空！", "错误：");
                    }
                    //如果汉英选择为英文
                    else
                    {
                        MessageBox.Show("Order is empty!", "Error：");
                    }
                }
                //如果指令不为空
                else
                {
                    // The framed packet is 13 bytes longer than the command: for "NAT+RF?" (7
                    // characters) it is 20 bytes, with the command at indexes 11–17, the checksum
                    // at 18 and the end byte at 19.
                    sendbyte = new byte[13 + ordelength];    //生成指令字符串
                    // The two fixed leading bytes open every framed packet built in this class.
                    sendbyte[0] = 0x68; sendbyte[1] = 0x10;            //串口协议前2字节
                    // Indexes 2 to 8 hold seven 0xFF bytes, written across this line and the next.
                    sendbyte[2] = 0xFF; sendbyte[3] = 0xFF; sendbyte[4] = 0xFF; sendbyte[5] = 0xFF;    //串口协议地址段信息位
                    sendbyte[6] = 0xFF; sendbyte[7] = 0xFF; sendbyte[8] = 0xFF;                        //串口协议地址段信息位
                    // The marker at index 9 is 0x65 for NB-IOT, LoRaWAN and custom NB/LoRaWAN
                    // commands, and 0x66 only in the AMR_AMI handler.
                    sendbyte[9] = 0x65;                                 //串口协议标记 通信调试|TEST
                    // The cast keeps only the low 8 bits of the length, so a 300-character command
                    // is sent with a length byte of 44.
                    sendbyte[10] = (byte)ordelength;                        //串口协议数据部长度
                    temp1 = System.Text.Encoding.ASCII.GetBytes(orderTemp);
                    for (ushort i = 0; i < ordelength; i++)
                    {
                        // The data part starts at index 11, right after the length byte.
                        sendbyte[11 + i] = temp1[i];               //串口协议数据部
                    }
                    // MainForm.CheckSum is called with start 0 and count argument 10 + n; for a
                    // 7-character command that is 17, and the result goes in the byte just after
                    // the data.
                    sendbyte[11 + ordelength] = MainForm.CheckSum(sendbyte, 0, (10 + ordelength));     //串口协议校验和
                    // The fixed end byte closes the frame at index 12 + n, the last slot of the
                    // buffer.
                    sendbyte[12 + ordelength] = 0x16;                  //串口协议结尾
                    MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);              //串口缓冲数据添加发送数据
                    module_richTextBoxOrderShow("NB-IOT ORDER:", orderTemp);        //显示指令
                    // As in the raw handlers, this reset comes before Write so the reply is not
                    // wiped.
                    MainForm.recvbytelength = 0;                                     //串口接受数组清0
                    MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);        //串口发送模块NB指令信息
                }
            }
        }

        /// <summary>
        /// 发送LoRaWAN读写指令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void LORAWAN_ORDER_WR_Click(object sender, EventArgs e)
        {
            //判断串口是否打开
            if (!MainForm.serialPort1.IsOpen)
            {
                //如果汉英选择为中文
                if (MainForm.LanguageSwitchFlag)
                {
                    MessageBox.Show("请先打开串口！", "错误：");
                }
                //如果汉英选择为英文
                else
                {
                    MessageBox.Show("Please open the serial port!", "Error：");
                }
            }
            //如果串口已经打开
            else
            {
                // Builds the same frame as NB_ORDER_WR, marker 0x65 included, so the same text
                // gives identical bytes from either button; only the log caption differs.
                string orderTemp = LORAWAN_ORDER.Text;      //获取指令
                ushort ordelength = (ushort)orderTemp.Length;          //添加长度
                byte[] temp1; temp1 = new byte[orderTemp.Length];
                if (orderTemp == "")
                {
                    //如果汉英选择为中文
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("指令为空！", "错误：");
                    }
                    //如果汉英选择为英文
                    else
                    {
                        MessageBox.Show("Order is empty!", "Error：");
                    }
                }
                //如果指令不为空
                else
                {
                    // The layout matches the NB-IOT handler: 11 header bytes, the command, the
                    // checksum and the end byte.
                    sendbyte = new byte[13 + ordelength];    //生成指令字符串
                    sendbyte[0] = 0x68; sendbyte[1] = 0x10;            //串口协议前2字节
                    sendbyte[2] = 0xFF; sendbyte[3] = 0xFF; sendbyte[4] = 0xFF; sendbyte[5] = 0xFF;    //串口协议地址段信息位
                    sendbyte[6] = 0xFF; sendbyte[7] = 0xFF; sendbyte[8] = 0xFF;                        //串口协议地址段信息位
                    sendbyte[9] = 0x65;                                 //串口协议标记 通信调试|TEST
                    sendbyte[10] = (byte)ordelength;                        //串口协议数据部长度
                    temp1 = System.Text.Encoding.ASCII.GetBytes(orderTemp);
                    for (ushort i = 0; i < ordelength; i++)
                    {
                        sendbyte[11 + i] = temp1[i];               //串口协议数据部
                    }
                    // The checksum call and count argument are the same as in the NB-IOT handler,
                    // so the frame size and checksum position follow the same rule.
                    sendbyte[11 + ordelength] = MainForm.CheckSum(sendbyte, 0, (10 + ordelength));     //串口协议校验和
                    sendbyte[12 + ordelength] = 0x16;                  //串口协议结尾
                    MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);              //串口缓冲数据添加发送数据
                    module_richTextBoxOrderShow("LORAWAN ORDER:", orderTemp);       //显示指令
                    MainForm.recvbytelength = 0;                                     //串口接受数组清0
                    MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);        //串口发送模块LoRaWAN指令信息
                }
            }
        }

        /// <summary>
        /// 发送AMR_AMI读写指令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AMR_AMI_ORDER_WR_Click(object sender, EventArgs e)
        {
            //判断串口是否打开
            if (!MainForm.serialPort1.IsOpen)
            {
                //如果汉英选择为中文
                if (MainForm.LanguageSwitchFlag)
                {
                    MessageBox.Show("请先打开串口！", "错误：");
                }
                //如果汉英选择为英文
                else
                {
                    MessageBox.Show("Please open the serial port!", "Error：");
                }
            }
            //如果串口已经打开
            else
            {
                string orderTemp = AMR_AMI_ORDER.Text;      //获取指令
                ushort ordelength = (ushort)orderTemp.Length;          //添加长度
                byte[] temp1; temp1 = new byte[orderTemp.Length];
                //如果指令为空
                if (orderTemp == "")
                {
                    //如果汉英选择为中文
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("指令为空！", "错误：");
                    }
                    //如果汉英选择为英文
                    else
                    {
                        MessageBox.Show("Order is empty!", "Error：");
                    }
                }
                //如果指令不为空
                else
                {
                    // The AMR_AMI commands in the list have no "AT" prefix, but they are framed
                    // exactly like the NB-IOT ones.
                    sendbyte = new byte[13 + ordelength];    //生成指令字符串
                    sendbyte[0] = 0x68; sendbyte[1] = 0x10;            //串口协议前2字节
                    sendbyte[2] = 0xFF; sendbyte[3] = 0xFF; sendbyte[4] = 0xFF; sendbyte[5] = 0xFF;    //串口协议地址段信息位
                    sendbyte[6] = 0xFF; sendbyte[7] = 0xFF; sendbyte[8] = 0xFF;                        //串口协议地址段信息位
                    // This marker byte is the only byte that differs from the NB-IOT and LoRaWAN
                    // frames for the same text.
                    sendbyte[9] = 0x66;                                 //串口协议标记 AMR_AMI
                    sendbyte[10] = (byte)ordelength;                        //串口协议数据部长度
                    temp1 = System.Text.Encoding.ASCII.GetBytes(orderTemp);
                    for (ushort i = 0; i < ordelength; i++)
                    {
                        sendbyte[11 + i] = temp1[i];               //串口协议数据部
                    }
                    sendbyte[11 + ordelength] = MainForm.CheckSum(sendbyte, 0, (10 + ordelength));     //串口协议校验和
                    sendbyte[12 + ordelength] = 0x16;                  //串口协议结尾
                    MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);              //串口缓冲数据添加发送数据
                    module_richTextBoxOrderShow("AMR_AMI ORDER:", orderTemp);       //显示指令
                    MainForm.recvbytelength = 0;                                     //串口接受数组清0
                    MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);        //串口发送模块AMR_AMI指令信息
                }
            }
        }

        /// <summary>
        /// 发送自定义NB/LoRaWAN读写指令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CUSTOM_NB_LORAWAN_ORDER_WR_Click(object sender, EventArgs e)
        {
            //判断串口是否打开
            if (!MainForm.serialPort1.IsOpen)
            {
                //如果汉英选择为中文
                if (MainForm.LanguageSwitchFlag)
                {
                    MessageBox.Show("请先打开串口！", "错误：");
                }
                //如果汉英选择为英文
                else
                {
                    MessageBox.Show("Please open the serial port!", "Error：");
                }
            }
            //如果串口已经打开
            else
            {
                string orderTemp = CUSTOM_NB_LORAWAN_ORDER.Text;      //获取指令
                // Reads the length again from the control; it is the same value as
                // orderTemp.Length because nothing runs in between.
                ushort ordelength = (ushort)CUSTOM_NB_LORAWAN_ORDER.Text.Length;          //添加长度
                byte[] temp1; temp1 = new byte[CUSTOM_NB_LORAWAN_ORDER.Text.Length];
                //如果指令为空
                if (orderTemp == "")
                {
                    //如果汉英选择为中文
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("指令为空！", "错误：");
                    }
                    //如果汉英选择为英文
                    else
                    {
                        MessageBox.Show("Order is empty!", "Error：");
                    }
                }
                //如果指令不为空
                else
                {
                    // The free-text box takes any typed command and wraps it in the same
                    // 13-byte-overhead frame as the list-based NB-IOT handler.
                    sendbyte = new byte[13 + ordelength];    //生成指令字符串
                    sendbyte[0] = 0x68; sendbyte[1] = 0x10;            //串口协议前2字节
                    sendbyte[2] = 0xFF; sendbyte[3] = 0xFF; sendbyte[4] = 0xFF; sendbyte[5] = 0xFF;    //串口协议地址段信息位
                    sendbyte[6] = 0xFF; sendbyte[7] = 0xFF; sendbyte[8] = 0xFF;                        //串口协议地址段信息位
                    // With marker 0x65, any text typed here produces the same frame that
                    // NB_ORDER_WR would produce for that text.
                    sendbyte[9] = 0x65;                                 //串口协议标记 通信调试|TEST
                    sendbyte[10] = (byte)ordelength;                        //串口协议数据部长度
                    temp1 = System.Text.Encoding.ASCII.GetBytes(orderTemp);
                    for (ushort i = 0; i < ordelength; i++)
                    {
                        sendbyte[11 + i] = temp1[i];               //串口协议数据部
                    }
                    sendbyte[11 + ordelength] = MainForm.CheckSum(sendbyte, 0, (10 + ordelength));     //串口协议校验和
                    sendbyte[12 + ordelength] = 0x16;                  //串口协议结尾
                    MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);              //串口缓冲数据添加发送数据
                    module_richTextBoxOrderShow("CUSTOM NB/LORAWAN ORDER:", orderTemp);       //显示指令
                    MainForm.recvbytelength = 0;                                     //串口接受数组清0
                    MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);        //串口发送模块NB/LoRaWAN指令信息
                }
            }
        }

        /// <summary>
        /// 发送自定义GPRS/4G-LTE读写指令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CUSTOM_GPRS_LTE_ORDER_WR_Click(object sender, EventArgs e)
        {
            //判断串口是否打开
            if (!MainForm.serialPort1.IsOpen)
            {
                //如果汉英选择为中文
                if (MainForm.LanguageSwitchFlag)
                {
                    MessageBox.Show("请先打开串口！", "错误：");
                }
                //如果汉英选择为英文
                else
                {
                    MessageBox.Show("Please open the serial port!", "Error：");
                }
            }
            //如果串口已经打开
            else
            {
                // Free text typed for GPRS/4G-LTE is sent raw, with no frame and no added line
                // ending, as in GPRS_ORDER_WR_Click.
                string orderTemp = CUSTOM_GPRS_LTE_ORDER.Text;      //获取指令
                ushort ordelength = (ushort)CUSTOM_GPRS_LTE_ORDER.Text.Length;          //添加长度
                byte[] temp1; temp1 = new byte[CUSTOM_GPRS_LTE_ORDER.Text.Length];
                //如果指令为空
                if (orderTemp == "")
                {
                    //如果汉英选择为中文
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("指令为空！", "错误：");
                    }
                    //如果汉英选择为英文
                    else
                    {
                        MessageBox.Show("Order is empty!", "Error：");
                    }
                }
                //如果指令不为空
                else
                {
                    // The buffer is the same size as the command, so the frame bytes used by the
                    // NB/LoRaWAN handlers never appear here.
                    sendbyte = new byte[ordelength];                              //生成指令字符串
                    temp1 = System.Text.Encoding.ASCII.GetBytes(orderTemp);
                    for (ushort i = 0; i < ordelength; i++)
                        sendbyte[i] = temp1[i];
                    MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);                              //串口缓冲数据添加发送数据
                    module_richTextBoxOrderShow("CUSTOM GPRS/4G-LTE ORDER:", orderTemp);              //显示指令
                    MainForm.recvbytelength = 0;                                               //串口接受数组清0
                    MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);                  //串口发送模块GPRS/LTE指令信息
                }
            }
        }

        /// <summary>
        /// 清空日志
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MODULE_RXBUFF_CLEAR_Click(object sender, EventArgs e)
        {
            // Only the visible log is cleared; the quiet-gap counter, the header flag and the
            // shared receive buffer keep their state.
            moduleMonitor_richTextBox.Text = "";
        }

        /// <summary>
        /// 模块信息显示定时器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void module_timer1_Tick(object sender, EventArgs e)
        {
            // Collects an optional timestamp header followed by every received byte, then goes to
            // the log in a single append.
            string textStr = "";
            //如果上次数据接收时间到现在达到2s
            if (moduleRxDataTimer >= 2)
            {
                // The counter stays at 2 once reached, so the ushort cannot overflow. After a send
                // or a reception it counts up on two quiet ticks (0→1, 1→2), and the third tick
                // sets this flag.
                modulePrintfDateFlag = true;          //模块数据串口指令打印时间标记置高
            }
            else
            {
                // Each quiet tick adds one, so the gap before a new header is about two to three
                // seconds at the 1000 ms interval.
                moduleRxDataTimer++;
            }

            //判断串口接受字符串长度
            if (MainForm.recvbytelength != 0)
            {
                // Any data restarts the quiet count, so a reply that keeps arriving across several
                // ticks is printed under one header.
                moduleRxDataTimer = 0;                //清0计数
                if (modulePrintfDateFlag)
                {
                    modulePrintfDateFlag = false;     //清0标记
                    // The header is printed only when the flag was set by a quiet gap or was never
                    // cleared; replies to a command just sent get none, because
                    // module_richTextBoxOrderShow clears the flag.
                    textStr = "\r\n/**************************" + DateTime.Now.ToLocalTime().ToString();
                    textStr += "**************************/\r\n";                      //显示时间
                }
                for (uint i = 0; i < MainForm.recvbytelength; i++)
                {
                    // Each byte is cast straight to the char with the same code (0–255), so there
                    // is no multibyte decoding; framed replies and non-ASCII bytes show as single
                    // Latin-1 characters.
                    textStr += ((char)MainForm.recvbyte[i]).ToString();
                }
                // All bytes read on this tick are appended in one call and then scrolled into
                // view.
                module_richTextBoxShow(textStr);     //模块串口打印指令
                // Marks the shared buffer as consumed so the next tick does not print the same
                // bytes again.
                MainForm.recvbytelength = 0;         //串口接受数组清0
            }
        }

        /// <summary>
        /// 界面显示转换定时器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void monitor_updataface_timer_Tick(object sender, EventArgs e)
        {
            //界面为中文而选择为英文时
            if (this.Text == "模组监控器" && !MainForm.LanguageSwitchFlag)
            {
                // SwitchLanguage runs only when the title and the flag disagree, so the labels are
                // not rewritten on every 100 ms tick.
                SwitchLanguage(MainForm.LanguageSwitchFlag);
            }
            //界面为英文而选择为中文时
            else if (this.Text == "Module Monitor" && MainForm.LanguageSwitchFlag)
            {
                // The opposite mismatch: the English title is showing while the flag selects
                // Chinese.
                SwitchLanguage(MainForm.LanguageSwitchFlag);
            }
        }

        /// <summary>
        /// //自定义打印信息显示发生更改时调用函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void moduleMonitor_richTextBox_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 保存日志
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MODULE_RXBUFF_SAVE_Click(object sender, EventArgs e)
        {
            SaveFileDialog sa = new SaveFileDialog();
            // The text filter is listed first, so it is the dialog's default file type.
            sa.Filter = "(*.txt)|*.txt|(*.*)|*.*";//保存文件的类型
            //如果汉英选择为中文
            if (MainForm.LanguageSwitchFlag)
            {
                // Uses dots in the time part because ':' is not allowed in Windows file names; the
                // date and time come from the local clock.
                sa.FileName = "模组监控器日志-" + DateTime.Now.ToString("yyyy-MM-dd HH.mm.ss") + ".txt";//设置默认的文件名
            }
            //如果汉英选择为英文
            else
            {
                sa.FileName = "ModuleMonitorlogger-" + DateTime.Now.ToString("yyyy-MM-dd HH.mm.ss") + ".txt";//设置默认的文件名
            }
            // If the dialog is cancelled, nothing is written and no message is shown.
            if (sa.ShowDialog() == DialogResult.OK)
            {
                // Passing false makes the writer replace an existing file instead of appending;
                // StreamWriter writes UTF-8 by default, so the Chinese log text is kept.
                StreamWriter writer = new StreamWriter(sa.FileName, false);
                writer.Write(moduleMonitor_richTextBox.Text);
                // Close flushes the buffered text to disk and releases the file before the success
                // message appears.
                writer.Close();
                //如果汉英选择为中文
                if (MainForm.LanguageSwitchFlag)
                {
                    // Shown only after the whole log text has been written and the file closed.
                    MessageBox.Show("模组监控器日志", "成功");
                }
                //如果汉英选择为英文
                else
                {
                    MessageBox.Show("Module Monitor logger", "Success");
                }
            }
        }
    }
}
