/*
 * Main window of the meter tool: it opens and closes one static serial port, switches every label
 * between Chinese and English, and opens the feature windows from its menus. A background thread
 * started in the constructor copies incoming bytes into the static recvbyte buffer and advances
 * recvbytelength. The static helpers wait for a reply to settle, sum bytes, format register values
 * and log frames in the display box. The port, receive buffer, length and language flag are
 * static, so all windows share one port and one reply buffer.
 */
using System;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CYROTO.Other;
using CYROTO.ReadOption;
using CYROTO.WriteOption;

namespace CYROTO
{
    public partial class MainForm : Form
    {
        public static SerialPort serialPort1 = new SerialPort();
        public static bool LanguageSwitchFlag = true;              //语言标志:true--中文；false--英文
        /// <summary>
        /// Fixed capacity of 1024 bytes: ReceiveLoop drops anything past the 1024th byte until
        /// recvbytelength is set back to 0, as opening the port does.
        /// </summary>
        public static byte[] recvbyte = new byte[1024];           //串口接收数组
        public static int recvbytelength = 0;                     //串口接收长度
        /// <summary>
        /// Passed together to waitRcvAck, these defaults give a longest wait of 50 ms × 20 = 1000
        /// ms.
        /// </summary>
        public static int msDelayTimer = 50;                      //每个等待周期的毫秒数
        public static byte delayCycle = 20;                       //等待应答的周期数
        /// <summary>
        /// Set at the very start of the constructor so that sendDataBuffDisp, which is static, can
        /// find the window to write into.
        /// </summary>
        private static MainForm mainForm = null;
        private static readonly object recvLock = new object();

        public MainForm()
        {
            mainForm = this;
            InitializeComponent();
            // Lists the ports present when the window is built; a port added later will not
            // appear. With no ports, nothing is selected and opening will fail.
            cB_PortName.Items.AddRange(SerialPort.GetPortNames());
            if (cB_PortName.Items.Count > 0)
                cB_PortName.SelectedIndex = 0;
            cB_BaudRate.SelectedItem = "2400";
            cB_Parity.SelectedItem = "None";
            SwitchLanguage(LanguageSwitchFlag);
            //Mono不产生DataReceived事件，由接收线程把串口数据搬入recvbyte
            Thread receiveThread = new Thread(ReceiveLoop);
            // A background thread does not keep the process alive after the window closes; the
            // loop itself never ends.
            receiveThread.IsBackground = true;
            receiveThread.Start();
        }

        /******************界面的语言切换方法***********************/
        private void SwitchLanguage(bool flag)
        {
            if (flag)
            {
                this.Text = "CYROTO 超声波水表工具";
                MENU_READ_OPTION.Text = "读操作";
                MENU_CHANN_INFOR.Text = "通道信息";
                MENU_EVENT_RECORDER.Text = "事件记录";
                MENU_MODULE_MONITOR.Text = "模组监控器";
                MENU_INTERFACE_SWITCH.Text = "界面切换";
                MENU_WRITE_OPTION.Text = "写操作";
                MENU_SET_METER.Text = "设置仪表";
                MENU_COPY_METER.Text = "拷贝表";
                MENU_ACTIVE_METER.Text = "激活仪表";
                MENU_OTHER.Text = "其他";
                MENU_DATA_CONVERTER.Text = "数据转换器";
                MENU_LANGUAGE.Text = "语言";
                gB_SerialPort.Text = "串口设置";
                label_PortName.Text = "串口号";
                label_BaudRate.Text = "波特率";
                label_Parity.Text = "校验位";
                // The button text also follows the port state, so SERIAL_OPEN_Click calls this
                // method again after every open or close.
                SERIAL_OPEN.Text = serialPort1.IsOpen ? "关闭串口" : "打开串口";
                label_SN.Text = "表号";
                gB_DataDisp.Text = "发送/接收数据";
                DISP_CLEAR.Text = "清除";
            }
            else
            {
                this.Text = "CYROTO Ultrasonic Water Meter Tool";
                MENU_READ_OPTION.Text = "ReadOption";
                MENU_CHANN_INFOR.Text = "Channel Information";
                MENU_EVENT_RECORDER.Text = "Event Recorder";
                MENU_MODULE_MONITOR.Text = "Module Monitor";
                MENU_INTERFACE_SWITCH.Text = "Interface Switch";
                MENU_WRITE_OPTION.Text = "WriteOption";
                MENU_SET_METER.Text = "Set Meter";
                MENU_COPY_METER.Text = "Copy Meter";
                MENU_ACTIVE_METER.Text = "Active Meter";
                MENU_OTHER.Text = "Other";
                MENU_DATA_CONVERTER.Text = "Data Converter";
                MENU_LANGUAGE.Text = "Language";
                gB_SerialPort.Text = "SerialPort";
                label_PortName.Text = "Port";
                label_BaudRate.Text = "BaudRate";
                label_Parity.Text = "Parity";
                SERIAL_OPEN.Text = serialPort1.IsOpen ? "Close" : "Open";
                label_SN.Text = "SN";
                gB_DataDisp.Text = "Send/Receive";
                DISP_CLEAR.Text = "Clear";
            }
        }

        private void MENU_CHINESE_Click(object sender, EventArgs e)
        {
            LanguageSwitchFlag = true;
            SwitchLanguage(LanguageSwitchFlag);
        }

        private void MENU_ENGLISH_Click(object sender, EventArgs e)
        {
            LanguageSwitchFlag = false;
            SwitchLanguage(LanguageSwitchFlag);
        }

        /******************打开/关闭串口***********************/
        private void SERIAL_OPEN_Click(object sender, EventArgs e)
        {
            try
            {
                if (serialPort1.IsOpen)
                {
                    serialPort1.Close();
                }
                else
                {
                    serialPort1.PortName = cB_PortName.Text;
                    serialPort1.BaudRate = Convert.ToInt32(cB_BaudRate.Text);
                    // Enum.Parse needs the combo text to be a Parity member name such as "None";
                    // any other text throws and lands in the catch below.
                    serialPort1.Parity = (Parity)Enum.Parse(typeof(Parity), cB_Parity.Text);
                    serialPort1.DataBits = 8;
                    serialPort1.StopBits = StopBits.One;
                    serialPort1.Open();
                    // Bytes left over from before the open are dropped and the reply buffer is
                    // emptied, so the first reply starts at recvbyte[0].
                    serialPort1.DiscardInBuffer();
                    recvbytelength = 0;
                }
            }
            catch (Exception ex)
            {
                if (LanguageSwitchFlag)
                    MessageBox.Show("打开串口失败！" + ex.Message, "错误：");
                else
                    MessageBox.Show("Failed to open the serial port! " + ex.Message, "Error：");
            }
            // Runs whether the try succeeded or failed, so the colour, the locked combos and the
            // button text always match the real port state.
            SERIAL_OPEN.BackColor = serialPort1.IsOpen ? System.Drawing.Color.Green : System.Drawing.Color.Gainsboro;
            cB_PortName.Enabled = cB_BaudRate.Enabled = cB_Parity.Enabled = !serialPort1.IsOpen;
            SwitchLanguage(LanguageSwitchFlag);
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            //先关闭其他窗口，由它们的FormClosed结束各自的工作(如通道信息的自动读取)
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                if (form != this)
                    form.Close();
            if (serialPort1.IsOpen)
                serialPort1.Close();
        }

        /******************打开各功能窗口***********************/
        private void MENU_CHANN_INFOR_Click(object sender, EventArgs e)
        {
            new ChannInfor(sn).Show();
        }

        private void MENU_EVENT_RECORDER_Click(object sender, EventArgs e)
        {
            new EventRecorder(sn).Show();
        }

        private void MENU_MODULE_MONITOR_Click(object sender, EventArgs e)
        {
            new ModuleMonitor().Show();
        }

        private void MENU_INTERFACE_SWITCH_Click(object sender, EventArgs e)
        {
            new InterfaceSwitchWindows(sn).Show();
        }

        private void MENU_SET_METER_Click(object sender, EventArgs e)
        {
            new SetMeter(sn.Text).Show();
        }

        private void MENU_COPY_METER_Click(object sender, EventArgs e)
        {
            new CopyMeter().Show();
        }

        private void MENU_ACTIVE_METER_Click(object sender, EventArgs e)
        {
            new ActiveMeter().Show();
        }

        private void MENU_DATA_CONVERTER_Click(object sender, EventArgs e)
        {
            new DataConverter().Show();
        }

        private void DISP_CLEAR_Click(object sender, EventArgs e)
        {
            rTB_DataDisp.Clear();
        }

        /******************串口接收线程：把收到的字节依次存入recvbyte***********************/
        private static void ReceiveLoop()
        {
            byte[] buf = new byte[256];
            while (true)
            {
                try
                {
                    // Polls every 5 ms instead of blocking, so a closed port just idles.
                    // BytesToRead is read first so that Read never waits.
                    int n = serialPort1.IsOpen ? serialPort1.BytesToRead : 0;
                    if (n == 0)
                    {
                        Thread.Sleep(5);
                        continue;
                    }
                    // Reads at most 256 bytes per pass; any remainder is picked up on the next
                    // pass.
                    n = serialPort1.Read(buf, 0, Math.Min(n, buf.Length));
                    lock (recvLock)
                    {
                        for (int i = 0; i < n && recvbytelength < recvbyte.Length; i++)
                            recvbyte[recvbytelength++] = buf[i];
                    }
                }
                catch
                {
                    // Any error, such as the port being closed between the check and the read, is
                    // swallowed, and the loop retries after 20 ms.
                    Thread.Sleep(20);
                }
            }
        }

        /// <summary>
        /// 等待仪表应答：收到数据且不再有新字节到来时返回，否则等满cycles个ms周期
        /// </summary>
        public static void waitRcvAck(int ms, byte cycles)
        {
            // The method returns only after two samples in a row are equal and non-zero. With ms
            // 50 and cycles 20: 10 bytes after the first 50 ms, still 10 at 100 ms, so it returns
            // at 100 ms. With no bytes at all, it sleeps the full 1000 ms and returns without any
            // sign of the timeout. A buffer that is not emptied beforehand and is already stable
            // also returns at the second sample.
            int lastLength = 0;
            for (int i = 0; i < cycles; i++)
            {
                Thread.Sleep(ms);
                int length = recvbytelength;
                if (length != 0 && length == lastLength)
                    return;
                lastLength = length;
            }
        }

        /// <summary>
        /// 校验和：buf[start]到buf[end](含)的字节和
        /// </summary>
        public static byte CheckSum(byte[] buf, int start, int end)
        {
            // Sums in a byte, so the result wraps modulo 256: 0x80 + 0x90 gives 0x10. The end
            // index is included, and if start is greater than end the result is 0.
            byte sum = 0;
            for (int i = start; i <= end; i++)
                sum += buf[i];
            return sum;
        }

        /// <summary>
        /// 寄存器值格式化：flag为true时按decimals位小数显示，其后紧跟单位
        /// </summary>
        public static string RegisterPadding(uint value, int decimals, string unit, bool flag)
        {
            string str = value.ToString();
            if (flag && decimals > 0)
            {
                // The zero padding makes sure there is a digit before the point. For value 5 with
                // decimals 2: "5" becomes "005", then the point goes before the last two digits,
                // giving "0.05". For 1234 it gives "12.34". With flag false or decimals 0, the
                // bare integer is used.
                str = str.PadLeft(decimals + 1, '0');
                str = str.Insert(str.Length - decimals, ".");
            }
            return str + unit;
        }

        /// <summary>
        /// 在发送/接收显示框中显示报文(16进制)
        /// </summary>
        public static void sendDataBuffDisp(bool send, byte[] data, int length)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(DateTime.Now.ToString("HH:mm:ss.fff "));
            if (LanguageSwitchFlag)
                sb.Append(send ? "发送: " : "接收: ");
            else
                sb.Append(send ? "Send: " : "Recv: ");
            // The length is also capped at data.Length, so a length that is too large prints only
            // the bytes that exist.
            for (int i = 0; i < length && i < data.Length; i++)
                sb.AppendFormat("{0:X2} ", data[i]);
            sb.Append("\n");
            MainForm form = mainForm;
            // Logging is silently skipped before the window handle exists or after the window is
            // disposed, since Invoke would throw then.
            if (form == null || form.IsDisposed || !form.IsHandleCreated)
                return;
            string line = sb.ToString();
            // Calls from the receive thread or other threads are queued onto the UI thread with
            // BeginInvoke, which returns without waiting for the text to appear.
            if (form.InvokeRequired)
                form.BeginInvoke(new Action(() => form.rTB_DataDisp.AppendText(line)));
            else
                form.rTB_DataDisp.AppendText(line);
        }
    }
}
