/*
 * Sends command codes to a device over MainForm's shared serial port, one code per button on this
 * dialog. Every click handler passes a code to InterfaceOrder. InterfaceOrder builds one of two
 * frames: a 16-byte frame starting 0x68 that carries the meter number from the caller's TextBox
 * (codes 0xA1 and 0xA2 only), or a 5-byte 55 AA code AA 55 frame for all other codes. It writes
 * the frame, waits through MainForm, and treats only a single 0xE5 byte as success. The port, the
 * receive buffer and its length, and the language flag all live on MainForm. A timer started in
 * the constructor re-applies the button texts whenever that flag no longer matches the window
 * title.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;

namespace CYROTO.ReadOption
{
    public partial class InterfaceSwitchWindows : Form
    {
        /// <summary>
        /// Frame built by the last InterfaceOrder call. It is reallocated on every call, 16 bytes
        /// for codes 0xA1 and 0xA2 and 5 bytes for any other code, and is only read inside that
        /// same call.
        /// </summary>
        byte[] sendbyte;
        /// <summary>
        /// Keeps a reference to the caller's meter-number box, so InterfaceOrder reads whatever
        /// Text it holds at click time. The assignment replaces the empty TextBox made by the field
        /// initializer before any handler can run.
        /// </summary>
        public InterfaceSwitchWindows(TextBox SN)
        {
            mySN = SN;            
            InitializeComponent();
            // SwitchLanguage writes to controls that exist only after InitializeComponent, so this
            // call must stay after it.
            SwitchLanguage(MainForm.LanguageSwitchFlag);
            // The designer sets no Interval, so the WinForms default of 100 ms applies. Each tick
            // only compares the title with the language flag.
            InterfaceSwitch_updataface_timer.Start();            
        }
        private void InterfaceSwitch_Load(object sender, EventArgs e)
        {
        }
        
        //***************************************************************************
        //函数名：SwitchLanguage(bool flag) 
        //成  功：无
        //失  败：无
        //功  能：程序界面语言切换
        //语言标志:false--英文；true--中文
        //***************************************************************************
        private void SwitchLanguage(bool flag)
        {
            // true selects the Chinese texts and false the English ones; the argument is always
            // MainForm.LanguageSwitchFlag in this class.
            if (flag)
            {
                // The window title is also the marker the timer tick tests, so this string must
                // stay identical to the one compared there.
                this.Text               = "界面切换";

                this.INTERFACE_A1.Text   = "A1界面";               
                this.INFA_SWITCH_A1.Text = "切换A1";        
                this.INFA_DISP_A1.Text   = "显示A1";                       
                this.INFA_RTIME_BAR.Text = "时长/压力";                  
                this.INFA_DISP_TIME.Text = "时间";                  
                this.INFA_DISP_DATE.Text = "日期";               
                this.INFA_DISP_V.Text    = "电压";               
                this.INFA_DISP_ALARM.Text = "报警";               
                this.INFA_DISP_SN.Text    = "表号";                                  
                this.INFA_DISP_P_TOTAL.Text = "正累计";              
                this.INFA_DISP_N_TOTAL.Text = "反累计";                    
                this.INFA_DISP_FLOW.Text    = "流量";                    
                this.INFA_DISP_TEMP.Text    = "温度";                     
                this.INFA_DISP_MAJ_VER.Text = "主版本";                    
                this.INFA_DISP_MIN_VER.Text = "子版本";                    
                this.INFA_DISP_V_STATE.Text = "阀状态";              
                this.INFA_DISP_BL_INF.Text = "引导信息";                
                this.INFA_DISP_KET_INF.Text = "加密信息";              
                this.INFA_DISP_LAST_DATE.Text = "固件日期";             
                this.INFA_DISP_LORA_STATE.Text = "LoRa状态";               
                this.INFA_DISP_NB_STATE.Text = "NB状态";                
                this.INFA_DISP_PRE_MAXFLOW.Text = "最大流量";               
                this.INTERFACE_A2.Text   = "A2界面";                                                
                this.INFA_SWITCH_A2.Text = "切换A2";              
                this.INFA_DISP_A2.Text   = "显示A2";               
                this.INFA_DISP_CALI_TOTAL.Text = "标定总量";                 
                this.INFA_DISP_CALI_FLOW.Text = "标定流量";                    
                this.INFA_DISP_SEC_TOTAL.Text = "累计单量";                 
                this.INFA_DISP_TTR.Text = "传输时间比";               
                this.INFA_DISP_SIGNAL.Text = "信号值";                
                // This field is named INFA_DISP_IEQ, but its button sends code 0x90 through
                // INFA_DISP_DTOF_Click.
                this.INFA_DISP_IEQ.Text = "时差";                
                this.INFA_DISP_ZERO.Text = "零点值";                
                this.INFA_DISP_GAIN.Text = "增益";                
                this.INFA_DISP_GP22_STATE.Text = "状态";               
                this.INFA_DISP_FACTOR.Text = "系数";                
                this.INFA_DISP_SPEED.Text = "声速";                
                this.INFA_DISP_TOF.Text = "飞行时间";                 
                this.INFA_DISP_PIPE_INF.Text = "管道参数";               
                this.INFA_DISP_RST.Text = "复位";             
                this.INFA_DISP_DAY_REPORT.Text = "日报";                
                this.INFA_DISP_MONTH_REPORT.Text = "月报";               
                this.INFA_DISP_UP_LEVEL.Text = "上游电平";                
                this.INFA_DISP_DN_LEVEL.Text = "下游电平";                 
                this.INFA_DISP_CHK_LEVEL.Text = "检测电平";                      
            }
            else
            {                
                // These English texts equal the designer defaults, so a false flag leaves the form
                // as InitializeComponent set it. The title must still match the string the timer
                // tests.
                this.Text                     = "Interface Switch";
                this.INTERFACE_A1.Text        = "A1 Interface";               
                this.INFA_SWITCH_A1.Text      = "Switch A1";        
                this.INFA_DISP_A1.Text        = "Disp A1";                
                this.INFA_RTIME_BAR.Text      = "Rtime/Bar";
                this.INFA_DISP_TIME.Text      = "Time";
                this.INFA_DISP_DATE.Text      = "Date";
                this.INFA_DISP_V.Text         = "Voltage";
                this.INFA_DISP_ALARM.Text     = "Alarm";              
                this.INFA_DISP_SN.Text        = "SN";              
                this.INFA_DISP_P_TOTAL.Text   = "PosiTotal";            
                this.INFA_DISP_N_TOTAL.Text   = "NegiTotal";              
                this.INFA_DISP_FLOW.Text      = "Flow";                  
                this.INFA_DISP_TEMP.Text      = "Temp";               
                this.INFA_DISP_MAJ_VER.Text   = "MajorVer";                    
                this.INFA_DISP_MIN_VER.Text   = "MinorVer";                    
                this.INFA_DISP_V_STATE.Text   = "ValveStat";              
                this.INFA_DISP_BL_INF.Text    = "BLoader";                
                this.INFA_DISP_KET_INF.Text   = "EncryInf";            
                this.INFA_DISP_LAST_DATE.Text = "LastUpdat";            
                this.INFA_DISP_LORA_STATE.Text = "LoRaStat";               
                this.INFA_DISP_NB_STATE.Text = "NbStat";                
                this.INFA_DISP_PRE_MAXFLOW.Text = "PrMaxFlow";               
                this.INTERFACE_A2.Text        = "A2 Interface";                                              
                this.INFA_SWITCH_A2.Text      = "Switch A2";             
                this.INFA_DISP_A2.Text        = "Disp A2";               
                this.INFA_DISP_CALI_TOTAL.Text = "CaliTotal";              
                this.INFA_DISP_CALI_FLOW.Text = "CaliFlow";                   
                this.INFA_DISP_SEC_TOTAL.Text = "SecTotal";                
                this.INFA_DISP_TTR.Text       = "TTR";              
                this.INFA_DISP_SIGNAL.Text    = "SignalV";                
                this.INFA_DISP_IEQ.Text       = "DTof";                    
                this.INFA_DISP_ZERO.Text      = "ZeroV";                    
                this.INFA_DISP_GAIN.Text      = "Gain";                   
                this.INFA_DISP_GP22_STATE.Text = "Gp22Stat";                
                this.INFA_DISP_FACTOR.Text    = "Factor";                
                this.INFA_DISP_SPEED.Text     = "Speed";                 
                this.INFA_DISP_TOF.Text       = "Tof";                   
                this.INFA_DISP_PIPE_INF.Text  = "PipeInf";              
                this.INFA_DISP_RST.Text       = "Reset";           
                this.INFA_DISP_DAY_REPORT.Text = "DReport";               
                this.INFA_DISP_MONTH_REPORT.Text = "MReport";                
                this.INFA_DISP_UP_LEVEL.Text  = "UpLevel";               
                this.INFA_DISP_DN_LEVEL.Text  = "DnLevel";                   
                this.INFA_DISP_CHK_LEVEL.Text = "ChkLevel";                
            }
        }

        /// <summary>
        /// Sends one command code and confirms success only for the two switch codes. A closed port
        /// shows a warning and sends nothing. Codes 0xA1 and 0xA2 get the long 0x68 frame. Every
        /// other value, including 0xA0 and 0xFF, gets the short 55 AA frame.
        /// </summary>
        public void InterfaceOrder(byte Code)
        {
            if (MainForm.serialPort1.IsOpen)
            {
                switch (Code)
                {
                    case 0xA1:
                        {
                             // Switch-to-A1 frame layout: 0x68 at index 0, 0x10 at 1, four
                             // meter-number bytes at 2..5, fixed bytes at 6..13, checksum at 14
                             // and 0x16 at 15.
                             sendbyte = new byte[16];
                            sendbyte[0] = 0x68;
                            sendbyte[1] = 0x10; //表号设置
                            // An empty box puts four 0xFF bytes in the number field instead of a
                            // meter number.
                            if (mySN.Text == "")
                            {
                                sendbyte[2] = 0xFF;
                                sendbyte[3] = 0xFF;
                                sendbyte[4] = 0xFF;
                                sendbyte[5] = 0xFF;
                            }
                            else
                            {
                                // Exactly eight characters 0-9 are required. Anything else, such
                                // as seven digits or hex letters, is not rejected: it sends four
                                // 0xAA bytes instead.
                                System.Text.RegularExpressions.Regex reg1 = new System.Text.RegularExpressions.Regex(@"^[0-9]{8}$");
                                if (!reg1.IsMatch(mySN.Text))
                                {
                                    sendbyte[2] = 0xaa;
                                    sendbyte[3] = 0xaa;
                                    sendbyte[4] = 0xaa;
                                    sendbyte[5] = 0xaa;
                                }
                                else
                                {
                                    // The decimal digits are parsed as hexadecimal, so each digit
                                    // becomes one nibble. "12345678" gives 0x12345678 and bytes 12
                                    // 34 56 78. The largest input, "99999999", gives 0x99999999,
                                    // which fits in UInt32.
                                    UInt32 k = Convert.ToUInt32(mySN.Text, 16);
                                    // Most significant byte goes first, at index 2.
                                    sendbyte[2] = (byte)((k >> 24) & 0xff);
                                    sendbyte[3] = (byte)((k >> 16) & 0xff);
                                    sendbyte[4] = (byte)((k >> 8) & 0xff);
                                    sendbyte[5] = (byte)(k & 0xff);
                                }                              
                            }
                            // Bytes 6..13 are fixed. The A2 frame repeats them except index 12,
                            // which is 0x1F here and 0x2F there.
                            sendbyte[6] = 0x00;
                            sendbyte[7] = 0x4D;
                            sendbyte[8] = 0xB4;
                            sendbyte[9] = 0x3E;
                            sendbyte[10] = 0x03;
                            sendbyte[11] = 0x90;
                            sendbyte[12] = 0x1F;
                            sendbyte[13] = 0x00;
                            // MainForm.CheckSum is given the frame with 0 and 13, and its result
                            // goes to index 14. Every byte from 0 to 13 must be set before this
                            // call, or the sum is taken over the array's initial zeros.
                            sendbyte[14] = MainForm.CheckSum(sendbyte, 0, 13);
                            sendbyte[15] = 0x16;
                            break;
                        }
                    case 0xA2:
                        {
                            // Same layout as the A1 frame; only index 12 differs.
                            sendbyte = new byte[16];
                            sendbyte[0] = 0x68;
                            sendbyte[1] = 0x10; //表号设置
                            if (mySN.Text == "")
                            {
                                sendbyte[2] = 0xFF;
                                sendbyte[3] = 0xFF;
                                sendbyte[4] = 0xFF;
                                sendbyte[5] = 0xFF;
                            }
                            else
                            {
                                // Same meter-number rules as A1: an empty box gives four 0xFF
                                // bytes, and any text other than eight digits gives four 0xAA
                                // bytes.
                                System.Text.RegularExpressions.Regex reg1 = new System.Text.RegularExpressions.Regex(@"^[0-9]{8}$");
                                if (!reg1.IsMatch(mySN.Text))
                                {
                                    sendbyte[2] = 0xaa;
                                    sendbyte[3] = 0xaa;
                                    sendbyte[4] = 0xaa;
                                    sendbyte[5] = 0xaa;
                                }
                                else
                                {
                                    // Example: "00001234" parses to 0x00001234, so bytes 2..5
                                    // become 00 00 12 34.
                                    UInt32 k = Convert.ToUInt32(mySN.Text, 16);
                                    sendbyte[2] = (byte)((k >> 24) & 0xff);
                                    sendbyte[3] = (byte)((k >> 16) & 0xff);
                                    sendbyte[4] = (byte)((k >> 8) & 0xff);
                                    sendbyte[5] = (byte)(k & 0xff);
                                }
                            }
                            sendbyte[6] = 0x00;
                            sendbyte[7] = 0x4D;
                            sendbyte[8] = 0xB4;
                            sendbyte[9] = 0x3E;
                            sendbyte[10] = 0x03;
                            sendbyte[11] = 0x90;
                            // This is the only byte that tells the A2 frame from the A1 frame.
                            sendbyte[12] = 0x2F;
                            sendbyte[13] = 0x00;
                            sendbyte[14] = MainForm.CheckSum(sendbyte, 0, 13);
                            sendbyte[15] = 0x16;
                            break;
                        }
                    default:
                        {
                            // Short frame for every other code: the code byte sits between 55 AA
                            // and AA 55. For example, 0xF0 gives 55 AA F0 AA 55. No meter number
                            // or checksum is included.
                            sendbyte = new byte[5];
                            sendbyte[0] = 0x55;
                            sendbyte[1] = 0xAA;
                            sendbyte[2] = Code;
                            sendbyte[3] = 0xAA;
                            sendbyte[4] = 0x55;
                            break;
                        }
                }
                // Echoes the outgoing bytes to MainForm's display before writing. The true
                // argument marks them as sent, against the false used for the reply below.
                MainForm.sendDataBuffDisp(true,sendbyte,sendbyte.Length);//显示发送的数据            
                // The count is cleared before writing, so the later test for a length of 1 cannot
                // be met by a count left over from an earlier exchange.
                MainForm.recvbytelength = 0;
                // Writes the whole frame in one call on the static port held by MainForm.
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);//操作串口发送数据
                // The reply is checked only after this call returns, using MainForm's delay timer
                // and cycle count. Until then this click handler does not return.
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);//采用定时中断等待单片机返回
                // Only a one-byte reply of 0xE5 counts. A longer reply, even one starting with
                // 0xE5, or any other byte falls through with nothing shown, not even the received
                // data.
                if ((MainForm.recvbyte[0] == 0xE5)&&(MainForm.recvbytelength == 0x01))//如果返回1个字节OK，则表示操作成功
                {
                    // Received bytes are echoed only on this success path; false marks them as
                    // received.
                    MainForm.sendDataBuffDisp(false,MainForm.recvbyte,MainForm.recvbytelength);//输出接收到的数据
                    // Only codes 0xA1 and 0xA2 produce a confirmation box. Other commands that
                    // succeed show nothing beyond the echoed reply.
                    if (MainForm.LanguageSwitchFlag)
                    {
                        if (Code == 0xA1)
                        {
                            MessageBox.Show("切换A1成功！", "提示：");
                        }
                        if (Code == 0xA2)
                        {
                            MessageBox.Show("切换A2成功！", "提示：");
                        }
                    }
                    else
                    {
                        if (Code == 0xA1)
                        {
                            MessageBox.Show("Successfully switching A1！", "Reminder：");
                        }
                        if (Code == 0xA2)
                        {
                            MessageBox.Show("Successfully switching A2！", "Reminder：");
                        }                       
                    }
                }
             }
            else
            {
                // Nothing is sent or echoed while the port is closed. The warning's language
                // follows the same flag as the button texts.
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
        //***************************************************************************
        //函数名：INFA_SWITCH_A1_Click
        //成  功：无
        //失  败：无
        //功  能：本A1界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_SWITCH_A1_Click(object sender, EventArgs e)
        {
            // Switch A1 button: sends the long 0x68 frame with 0x1F at index 12, and a 0xE5 reply
            // brings up the A1 confirmation.
            InterfaceOrder(0xA1);
        }
        //***************************************************************************
        //函数名：INFA_DISP_A1_Click
        //成  功：无
        //失  败：无
        //功  能：本A1界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_A1_Click(object sender, EventArgs e)
        {
            // Disp A1 button in the A1 group: code 0xF0 goes out as 55 AA F0 AA 55, and a 0xE5
            // reply is echoed without a box.
            InterfaceOrder(0xF0);
        }
        //***************************************************************************
        //函数名：INFA_RTIME_BAR_Click
        //成  功：无
        //失  败：无
        //功  能：本A1界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_RTIME_BAR_Click(object sender, EventArgs e)
        {
            // Code 0xF7 in the short frame: 55 AA F7 AA 55.
            InterfaceOrder(0xF7);
        }
        //***************************************************************************
        //函数名：INFA_DISP_TIME_Click
        //成  功：无
        //失  败：无
        //功  能：本A1界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_TIME_Click(object sender, EventArgs e)
        {
            // Sends 55 AA F6 AA 55; success is shown only as the echoed 0xE5.
            InterfaceOrder(0xF6);
        }
        //***************************************************************************
        //函数名：INFA_DISP_DATE_Click
        //成  功：无
        //失  败：无
        //功  能：本A1界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_DATE_Click(object sender, EventArgs e)
        {
            // Code 0xF5 wrapped as 55 AA F5 AA 55.
            InterfaceOrder(0xF5);
        }
        //***************************************************************************
        //函数名：INFA_DISP_V_Click
        //成  功：无
        //失  败：无
        //功  能：本A1界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_V_Click(object sender, EventArgs e)
        {
            // Voltage button: short frame 55 AA FB AA 55.
            InterfaceOrder(0xFB);
        }
        //***************************************************************************
        //函数名：INFA_DISP_ALARM_Click
        //成  功：无
        //失  败：无
        //功  能：本A1界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_ALARM_Click(object sender, EventArgs e)
        {
            // Alarm button: short frame carrying 0xFD.
            InterfaceOrder(0xFD);
        }
        //***************************************************************************
        //函数名：INFA_DISP_SN_Click
        //成  功：无
        //失  败：无
        //功  能：本A1界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_SN_Click(object sender, EventArgs e)
        {
            // Sends code 0xF3 in the short frame. The meter-number box is not read, because only
            // codes 0xA1 and 0xA2 use it.
            InterfaceOrder(0xF3);
        }
        //***************************************************************************
        //函数名：INFA_DISP_P_TOTAL_Click
        //成  功：无
        //失  败：无
        //功  能：本A1界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_P_TOTAL_Click(object sender, EventArgs e)
        {
            // Code 0xF1, sent as 55 AA F1 AA 55.
            InterfaceOrder(0xF1);
        }
        //***************************************************************************
        //函数名：INFA_DISP_N_TOTAL_Click
        //成  功：无
        //失  败：无
        //功  能：本A1界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_N_TOTAL_Click(object sender, EventArgs e)
        {
            // Code 0x04 in the short frame: 55 AA 04 AA 55.
            InterfaceOrder(0x04);
        }
        //***************************************************************************
        //函数名：INFA_DISP_FLOW_Click
        //成  功：无
        //失  败：无
        //功  能：本A1界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_FLOW_Click(object sender, EventArgs e)
        {
            // Flow button: 55 AA F2 AA 55.
            InterfaceOrder(0xF2);
        }
        //***************************************************************************
        //函数名：INFA_DISP_TEMP_Click
        //成  功：无
        //失  败：无
        //功  能：本A1界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_TEMP_Click(object sender, EventArgs e)
        {
            // Temperature button: short frame with 0xF4.
            InterfaceOrder(0xF4);
        }
        //***************************************************************************
        //函数名：INFA_DISP_MAJ_VER_Click
        //成  功：无
        //失  败：无
        //功  能：本A1界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_MAJ_VER_Click(object sender, EventArgs e)
        {
            // Code 0xFC, sent as 55 AA FC AA 55.
            InterfaceOrder(0xFC);
        }
        //***************************************************************************
        //函数名：INFA_DISP_MIN_VER_Click
        //成  功：无
        //失  败：无
        //功  能：本A1界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_MIN_VER_Click(object sender, EventArgs e)
        {
            // Code 0x02 in the short frame: 55 AA 02 AA 55.
            InterfaceOrder(0x02);
        }
        //***************************************************************************
        //函数名：INFA_DISP_V_STATE_Click
        //成  功：无
        //失  败：无
        //功  能：本A1界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_V_STATE_Click(object sender, EventArgs e)
        {
            // Valve-state button: code 0x81, sent as 55 AA 81 AA 55.
            InterfaceOrder(0x81);
        }
        //***************************************************************************
        //函数名：INFA_DISP_BL_INF_Click
        //成  功：无
        //失  败：无
        //功  能：本A1界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_BL_INF_Click(object sender, EventArgs e)
        {
            // Sends 55 AA 09 AA 55.
            InterfaceOrder(0x09);
        }
        //***************************************************************************
        //函数名：INFA_DISP_KET_INF_Click
        //成  功：无
        //失  败：无
        //功  能：本A1界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_KET_INF_Click(object sender, EventArgs e)
        {
            // Code 0x0A in the short frame.
            InterfaceOrder(0x0A);
        }
        //***************************************************************************
        //函数名：INFA_DISP_LAST_DATE_Click
        //成  功：无
        //失  败：无
        //功  能：本A1界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_LAST_DATE_Click(object sender, EventArgs e)
        {
            // Sends 55 AA 0C AA 55; no box appears on success.
            InterfaceOrder(0x0C);
        }
        //***************************************************************************
        //函数名：INFA_DISP_LORA_STATE_Click
        //成  功：无
        //失  败：无
        //功  能：本A1界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_LORA_STATE_Click(object sender, EventArgs e)
        {
            // LoRa-state button: code 0x83 in the short frame.
            InterfaceOrder(0x83);
        }
        //***************************************************************************
        //函数名：INFA_DISP_NB_STATE_Click
        //成  功：无
        //失  败：无
        //功  能：本A1界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_NB_STATE_Click(object sender, EventArgs e)
        {
            // NB-state button: code 0x8A, sent as 55 AA 8A AA 55.
            InterfaceOrder(0x8A);
        }
        //***************************************************************************
        //函数名：INFA_DISP_PRE_MAXFLOW_Click
        //成  功：无
        //失  败：无
        //功  能：本A1界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_PRE_MAXFLOW_Click(object sender, EventArgs e)
        {
           
        }
        //***************************************************************************
        //函数名：INFA_SWITCH_A2_Click
        //成  功：无
        //失  败：无
        //功  能：本A2界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_SWITCH_A2_Click(object sender, EventArgs e)
        {
            // Switch A2 button: same long frame as A1 but with 0x2F at index 12, and success shows
            // the A2 confirmation.
            InterfaceOrder(0xA2);
        }
        //***************************************************************************
        //函数名：INFA_DISP_A2_Click
        //成  功：无
        //失  败：无
        //功  能：本A2界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_A2_Click(object sender, EventArgs e)
        {
            // Disp A2 button in the A2 group: short frame 55 AA F8 AA 55.
            InterfaceOrder(0xF8);
        }
        //***************************************************************************
        //函数名：INFA_DISP_CALI_TOTAL_Click
        //成  功：无
        //失  败：无
        //功  能：本A2界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_CALI_TOTAL_Click(object sender, EventArgs e)
        {
            // Code 0xF9, sent as 55 AA F9 AA 55.
            InterfaceOrder(0xF9);
        }
        //***************************************************************************
        //函数名：INFA_DISP_CALI_FLOW_Click
        //成  功：无
        //失  败：无
        //功  能：本A2界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_CALI_FLOW_Click(object sender, EventArgs e)
        {
            // Code 0xFA in the short frame.
            InterfaceOrder(0xFA);
        }
        //***************************************************************************
        //函数名：INFA_DISP_SEC_TOTAL_Click
        //成  功：无
        //失  败：无
        //功  能：本A2界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_SEC_TOTAL_Click(object sender, EventArgs e)
        {
            // Sends 55 AA 92 AA 55.
            InterfaceOrder(0x92);
        }
        //***************************************************************************
        //函数名：INFA_DISP_TTR_Click
        //成  功：无
        //失  败：无
        //功  能：本A2界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_TTR_Click(object sender, EventArgs e)
        {
            // TTR button: code 0x9E in the short frame.
            InterfaceOrder(0x9E);
        }
        //***************************************************************************
        //函数名：INFA_DISP_SIGNAL_Click
        //成  功：无
        //失  败：无
        //功  能：本A2界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_SIGNAL_Click(object sender, EventArgs e)
        {
            // Code 0x9A, sent as 55 AA 9A AA 55.
            InterfaceOrder(0x9A);
        }
        //***************************************************************************
        //函数名：INFA_DISP_DTOF_Click
        //成  功：无
        //失  败：无
        //功  能：本A2界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_DTOF_Click(object sender, EventArgs e)
        {
            // Attached to the button held in field INFA_DISP_IEQ, labelled DTof. It sends 55 AA 90
            // AA 55.
            InterfaceOrder(0x90);
        }
        //***************************************************************************
        //函数名：INFA_DISP_ZERO_Click
        //成  功：无
        //失  败：无
        //功  能：本A2界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_ZERO_Click(object sender, EventArgs e)
        {
            // Code 0x91 in the short frame.
            InterfaceOrder(0x91);
        }
        //***************************************************************************
        //函数名：INFA_DISP_GAIN_Click
        //成  功：无
        //失  败：无
        //功  能：本A2界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_GAIN_Click(object sender, EventArgs e)
        {
            // Gain button: 55 AA 98 AA 55.
            InterfaceOrder(0x98);
        }
        //***************************************************************************
        //函数名：INFA_DISP_GP22_STATE_Click
        //成  功：无
        //失  败：无
        //功  能：本A2界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_GP22_STATE_Click(object sender, EventArgs e)
        {
            // Code 0x97 in the short frame.
            InterfaceOrder(0x97);
        }
        //***************************************************************************
        //函数名：INFA_DISP_FACTOR_Click
        //成  功：无
        //失  败：无
        //功  能：本A2界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_FACTOR_Click(object sender, EventArgs e)
        {
            // Sends 55 AA 93 AA 55.
            InterfaceOrder(0x93);
        }
        //***************************************************************************
        //函数名：INFA_DISP_SPEED_Click
        //成  功：无
        //失  败：无
        //功  能：本A2界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_SPEED_Click(object sender, EventArgs e)
        {
            // Code 0x99 in the short frame.
            InterfaceOrder(0x99);
        }
        //***************************************************************************
        //函数名：INFA_DISP_TOF_Click
        //成  功：无
        //失  败：无
        //功  能：本A2界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_TOF_Click(object sender, EventArgs e)
        {
            // Code 0x9D, sent as 55 AA 9D AA 55.
            InterfaceOrder(0x9D);
        }
        //***************************************************************************
        //函数名：INFA_DISP_PIPE_INF_Click
        //成  功：无
        //失  败：无
        //功  能：本A2界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_PIPE_INF_Click(object sender, EventArgs e)
        {
            // 0xA0 is not one of the two long-frame cases. It goes out as the short frame 55 AA A0
            // AA 55, and no box appears on success.
            InterfaceOrder(0xA0);
        }
        //***************************************************************************
        //函数名：INFA_DISP_RST_Click
        //成  功：无
        //失  败：无
        //功  能：本A2界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_RST_Click(object sender, EventArgs e)
        {
            // Code 0xFF in the short frame: 55 AA FF AA 55. This has nothing to do with the 0xFF
            // bytes an empty meter number puts in the long frame.
            InterfaceOrder(0xFF);
        }
        //***************************************************************************
        //函数名：INFA_DISP_DAY_REPORT_Click
        //成  功：无
        //失  败：无
        //功  能：本A2界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_DAY_REPORT_Click(object sender, EventArgs e)
        {
            // Code 0x9B, sent as 55 AA 9B AA 55.
            InterfaceOrder(0x9B);
        }
        //***************************************************************************
        //函数名：INFA_DISP_MONTH_REPORT_Click
        //成  功：无
        //失  败：无
        //功  能：本A2界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_MONTH_REPORT_Click(object sender, EventArgs e)
        {
            // Code 0x9C in the short frame.
            InterfaceOrder(0x9C);
        }
        //***************************************************************************
        //函数名：INFA_DISP_UP_LEVEL_Click
        //成  功：无
        //失  败：无
        //功  能：本A2界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_UP_LEVEL_Click(object sender, EventArgs e)
        {
            // Code 0x06, sent as 55 AA 06 AA 55.
            InterfaceOrder(0x06);
        }
        //***************************************************************************
        //函数名：INFA_DISP_DN_LEVEL_Click
        //成  功：无
        //失  败：无
        //功  能：本A2界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_DN_LEVEL_Click(object sender, EventArgs e)
        {
            // Code 0x07 in the short frame.
            InterfaceOrder(0x07);
        }
        //***************************************************************************
        //函数名：INFA_DISP_CHK_LEVEL_Click
        //成  功：无
        //失  败：无
        //功  能：本A2界面上的对应读取选项的按钮函数
        //***************************************************************************
        private void INFA_DISP_CHK_LEVEL_Click(object sender, EventArgs e)
        {
            // Sends 55 AA 08 AA 55.
            InterfaceOrder(0x08);
        }   

        //***************************************************************************
        //函数名：InterfaceSwitch_updataface_timer_Tick
        //成  功：无
        //失  败：无
        //功  能：语言切换检测是否切换
        //***************************************************************************
        private void InterfaceSwitch_updataface_timer_Tick(object sender, EventArgs e)
        {
            // The title is the record of which language is shown. A Chinese title with the flag
            // false means the flag changed since the texts were set, so they are re-applied. A
            // title matching neither string would trigger no branch.
            if ((this.Text == "界面切换") && (!MainForm.LanguageSwitchFlag))
            {
                SwitchLanguage(MainForm.LanguageSwitchFlag);//英文界面
            }
            else if ((this.Text == "Interface Switch") && (MainForm.LanguageSwitchFlag))
            {
                SwitchLanguage(MainForm.LanguageSwitchFlag);//中文界面
            }
        }
       
       

    }
}
