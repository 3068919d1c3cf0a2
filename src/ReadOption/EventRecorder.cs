/*
 * Reads event records from a meter over the serial port owned by MainForm and shows them in a
 * grid, one row per record, with a second button that reads three modification counters. The Read
 * button checks the inputs, StartReadRecorder fixes the SN and page range in fields and starts a
 * worker thread running ReadRecorder, and that thread sends one request per record and appends
 * each reply through the invoke-aware helpers. RecorderExeFlag is the state shared by the UI and
 * the worker: the Stop button clears it, the worker checks it before every attempt, and the timer
 * uses it to decide whether to repaint progress. The timer also keeps the form's language in step
 * with MainForm.LanguageSwitchFlag.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace CYROTO.ReadOption
{
    public partial class EventRecorder : Form
    {
        private byte[] sendbyte;//发送到CJ188采集器的命令数据包

        //事件记录仪记录过程
        private bool RecorderExeFlag = false;

        //事件记录仪参数
        private UInt32 MeterSN = 0;//读取的表号
        /// <summary>
        /// startPage and stopPage are set by StartReadRecorder before the worker starts, and
        /// ReadRecorder reads them as the loop bounds and range check.
        /// </summary>
        private UInt16 startPage = 0;
        private UInt16 stopPage = 0;
        /// <summary>
        /// Number of records the range should hold, 25 per page, used both as the progress
        /// denominator and in the final report; RecorderValidTotal counts the rows actually added.
        /// </summary>
        private UInt16 RecorderTotal = 0;
        private UInt16 RecorderValidTotal = 0;
        private UInt16 failNum = 0;

        /// <summary>
        /// Static, so it holds the ReadRecorder of the most recently constructed form;
        /// StartReadRecorder starts the worker thread through this delegate.
        /// </summary>
        private static subThread_ReadRecorder subReadRecorder;

        /// <summary>
        /// Public and static, so it is shared by every instance; it serves as the row count in
        /// SwitchLanguage and as the index of the last added row in proDataGridViewWrite.
        /// </summary>
        public static int indexRecorder = 0;

        //进度条控制参数
        private byte progressCurValue = 0;   //表计数据读取进度控制(0-100%)

        /// <summary>
        /// Signature of the worker body: no arguments and no result, so all inputs come from the
        /// fields set by StartReadRecorder.
        /// </summary>
        private delegate void subThread_ReadRecorder();

        //进度条委托
        private delegate void DelSetPro(int pro, ProgressBar proBar);
        /// <summary>
        /// Delegates matching the helpers below so each helper can re-invoke itself on the UI
        /// thread when called from the worker.
        /// </summary>
        private delegate void DelSetProMsg(string TitleName, UInt16 value, ProgressBar proBar);
        private delegate void ButtonEnabledSet(Button myButton, bool flag);
        //用于不同线程中添加datagridview的记录
        private delegate bool DataGridViewWrite(Boolean type, byte[] recvbyte, DataGridView curDataGridView);

        //主界面匹配
        public EventRecorder(TextBox SN)
        {
            // Must run first, since every control used below is created by InitializeComponent.
            InitializeComponent();
            // The SN starts as whatever the main form's SN box holds at construction time; later
            // edits there are not copied.
            EVENT_RECORDER_SN_TXT.Text = SN.Text;  //增加读表号同步功能

            // With the placeholder row gone, Rows.Count equals the number of real records, which
            // the loops in SwitchLanguage and the row index from Rows.Add rely on.
            dataGridView_Recorder.AllowUserToAddRows = false;     //禁止最后一行
            dataGridView_Recorder.Columns[0].Frozen = true;       //第一列冻结

            // Applies the current language once at start; afterwards the timer tick reapplies it
            // whenever the flag and the title disagree.
            SwitchLanguage(MainForm.LanguageSwitchFlag);

            // The designer sets no Interval, so the WinForms default of 100 ms applies to both the
            // language check and the progress repaint.
            eventRecorder_updataface_timer.Start();
            subReadRecorder = ReadRecorder;
        }

        private void EventRecorder_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 语言切换函数
        /// </summary>
        /// <param name="flag">判断标志，1：中文，0：英文</param>
        private void SwitchLanguage(bool flag)
        {
            // True selects Chinese text, false English; the same texts are compared by the timer
            // tick to detect a change.
            if (flag)
            {
                this.Text = "事件记录仪";
                Recorder_Option_Box.Text = "操作";
                label_eventRecorder_SN.Text = "表号";
                label_eventRecorder_pageRange.Text = "页范围";
                EVENT_RECORDER_READ.Text = "读取";
                EVENT_RECORDER_STOP.Text = "停止";

                ModifyRecorder_Box.Text = "修改记录";
                label_modifyFactor.Text = "修改系数";
                label_modifyTotal.Text = "修改总量";
                label_modifyOther.Text = "修改其他";
                EVENT_MODIFY_READ.Text = "读取";

                dataGridView_Recorder.Columns[0].HeaderText = "日期";
                dataGridView_Recorder.Columns[1].HeaderText = "页码";
                dataGridView_Recorder.Columns[2].HeaderText = "地址";
                dataGridView_Recorder.Columns[3].HeaderText = "事件名";
                dataGridView_Recorder.Columns[4].HeaderText = "操作次数";
                // Existing rows are translated too, so records read before a language switch show
                // event names in the new language.
                indexRecorder = dataGridView_Recorder.Rows.Count;
                if (indexRecorder > 0)
                {
                    for (UInt16 i = 0; i < indexRecorder; i++)
                    {
                        // Only the three known English names are mapped; any other cell value is
                        // left unchanged.
                        if ((String)dataGridView_Recorder.Rows[i].Cells[3].Value == "Factor")
                        {
                            dataGridView_Recorder.Rows[i].Cells[3].Value = "标定系数";
                        }
                        else if ((String)dataGridView_Recorder.Rows[i].Cells[3].Value == "Total")
                        {
                            dataGridView_Recorder.Rows[i].Cells[3].Value = "总累计";
                        }
                        else if ((String)dataGridView_Recorder.Rows[i].Cells[3].Value == "Other")
                        {
                            dataGridView_Recorder.Rows[i].Cells[3].Value = "其他";
                        }
                    }
                }
            }
            else
            {
                this.Text = "Event Recorder";
                Recorder_Option_Box.Text = "Option";
                label_eventRecorder_SN.Text = "SN";
                label_eventRecorder_pageRange.Text = "PageRange";
                EVENT_RECORDER_READ.Text = "Read";
                EVENT_RECORDER_STOP.Text = "Stop";

                ModifyRecorder_Box.Text = "Modify Recorder";
                label_modifyFactor.Text = "ModifyFactor";
                label_modifyTotal.Text = "ModifyTotal";
                label_modifyOther.Text = "ModifyOther";
                EVENT_MODIFY_READ.Text = "Read";
                dataGridView_Recorder.Columns[0].HeaderText = "Date";
                dataGridView_Recorder.Columns[1].HeaderText = "Page";
                dataGridView_Recorder.Columns[2].HeaderText = "Addr";
                dataGridView_Recorder.Columns[3].HeaderText = "EventName";
                dataGridView_Recorder.Columns[4].HeaderText = "OptionNumb";
                indexRecorder = dataGridView_Recorder.Rows.Count;
                if (indexRecorder > 0)
                {
                    for (UInt16 i = 0; i < indexRecorder; i++)
                    {
                        // Reverse mapping of the branch above, turning the Chinese event names
                        // back into Factor, Total and Other.
                        if ((String)dataGridView_Recorder.Rows[i].Cells[3].Value == "标定系数")
                        {
                            dataGridView_Recorder.Rows[i].Cells[3].Value = "Factor";
                        }
                        else if ((String)dataGridView_Recorder.Rows[i].Cells[3].Value == "总累计")
                        {
                            dataGridView_Recorder.Rows[i].Cells[3].Value = "Total";
                        }
                        else if ((String)dataGridView_Recorder.Rows[i].Cells[3].Value == "其他")
                        {
                            dataGridView_Recorder.Rows[i].Cells[3].Value = "Other";
                        }
                    }
                }
            }
        }
        #region 多线程处理

        //定义委托（消除学习字符界面显示延时）
        private void SetProgressMessage(int pro, ProgressBar proBar)
        {
            // Called from the worker thread, so the call is marshalled to the UI thread with
            // Invoke, which waits until the bar is updated.
            if (this.InvokeRequired)
            {
                DelSetPro DelSetpro = new DelSetPro(SetProgressMessage);
                this.Invoke(DelSetpro, new object[] { pro, proBar });
            }
            else
            {
                // Values inside the bar's range are shown as is; values above the maximum are
                // clamped to it, and values below the minimum leave the bar unchanged.
                if (Convert.ToInt32(pro) >= proBar.Minimum && Convert.ToInt32(pro) <= proBar.Maximum)
                {
                    proBar.Value = Convert.ToInt32(pro);
                }
                else
                {
                    if (Convert.ToInt32(pro) > proBar.Maximum)
                    {
                        proBar.Value = proBar.Maximum;
                    }
                }
            }
        }

        //读取记录时，进度条显示
        private void SetProgressMessage(String TitleName, UInt16 value, ProgressBar proBar)
        {
            // Same marshalling as the int overload; the timer tick and StartReadRecorder call this
            // one, both already on the UI thread.
            if (this.InvokeRequired)
            {
                DelSetProMsg DelSetpro = new DelSetProMsg(SetProgressMessage);
                this.Invoke(DelSetpro, new object[] { TitleName, value, proBar });
            }
            else
            {
                String msg;
                msg = value.ToString() + "%";
                // Assigned without a range check, so value must stay within the bar's range, 0 to
                // 100 by default.
                proBar.Value = value;
                using (Font sysfont = new Font("宋体", 12F, FontStyle.Regular))//创建字体
                using (Graphics graphics = this.Recorder_Option_Box.CreateGraphics())
                {
                    PointF proPoint = new PointF(6, 66);
                    // Clears the whole group box surface before drawing, so the previous
                    // percentage does not show through the new text.
                    graphics.Clear(Recorder_Option_Box.BackColor);//清除上次显示的进度
                    graphics.DrawString(msg, sysfont, Brushes.Black, proPoint);//显示进度文本
                }
            }
        }
        //用于更改button可写性
        private void proButtonEnabledSet(Button myButton, bool flag)
        {
            // The check uses the button's InvokeRequired but marshals through the form, which has
            // the same UI thread.
            if (myButton.InvokeRequired)
            {
                ButtonEnabledSet buttonEnableSet = new ButtonEnabledSet(proButtonEnabledSet);
                this.Invoke(buttonEnableSet, new object[] { myButton, flag });
            }
            else
            {
                myButton.Enabled = flag;
            }
        }

        //开始读取记录
        private void StartReadRecorder()
        {
            // The 8 digits accepted by the click handler are parsed as hexadecimal, so "12345678"
            // becomes 0x12345678 and is later sent as bytes 0x12, 0x34, 0x56, 0x78.
            MeterSN = Convert.ToUInt32(this.EVENT_RECORDER_SN_TXT.Text, 16);
            startPage = UInt16.Parse(RECORDER_RANGE_STR.Text);
            stopPage = UInt16.Parse(RECORDER_RANGE_END.Text);
            // Each page holds 25 records, so the default range 216 to 217 gives (217 - 216 + 1) *
            // 25 = 50.
            RecorderTotal = (UInt16)((((stopPage - startPage) + 1) * 25));
            RecorderValidTotal = 0;
            // Only pages 216 and 217 are accepted, with start not after stop, so the allowed
            // ranges are 216–216, 216–217 and 217–217.
            if ((startPage < 216) || (stopPage < 216) || (startPage > stopPage) || startPage > 217 || stopPage > 217)
            {
                if (MainForm.LanguageSwitchFlag)
                {
                    MessageBox.Show("请先填写有效页码范围信息！", "错误：");
                }
                else
                {
                    MessageBox.Show("Please write to a valid page range!", "Error：");
                }
                return;
            }
            //进度条变量初始化
            progressCurValue = 0;
            // Resets the bar and the drawn percentage to 0 before the grid is cleared and the
            // worker starts.
            SetProgressMessage("Reading: ", 0, this.eventRecorder_progressBar);

            //清除原有的记录
            dataGridView_Recorder.Rows.Clear();

            //打开停止读记录按钮，关闭当前按钮
            proButtonEnabledSet(EVENT_RECORDER_STOP, true);
            // Read is disabled while the worker runs, so only one read thread is started from this
            // form at a time; Stop is the only way to end it early.
            proButtonEnabledSet(EVENT_RECORDER_READ, false);

            //启动读线程
            RecorderExeFlag = true;
            // The thread runs ReadRecorder through the static delegate and is not kept, so it is
            // stopped only through RecorderExeFlag or its own end conditions.
            ThreadStart threadstart1 = new ThreadStart(subReadRecorder.Invoke);
            Thread readRecorder = new Thread(threadstart1);
            readRecorder.Start();
        }

        //停止读取记录
        private void StopReadRecorder()
        {
            string msg = "";
            //打开当前按钮，停止读记录按钮
            proButtonEnabledSet(EVENT_RECORDER_STOP, false);
            proButtonEnabledSet(EVENT_RECORDER_READ, true);
            // Clearing the flag also stops the timer from repainting progress.
            RecorderExeFlag = false;
            if (MainForm.LanguageSwitchFlag)
            {
                msg = string.Format("读取总数 = {0:D},有效条数 = {1:D}", RecorderTotal, RecorderValidTotal);
                MessageBox.Show(msg, "提醒：");
            }
            else
            {
                msg = string.Format("Read Report Total = {0:D},Read Valid Report Total = {1:D}", RecorderTotal, RecorderValidTotal);
                MessageBox.Show(msg, "Reminder:");
            }
        }

        bool proDataGridViewWrite(Boolean type, byte[] recvbyte, DataGridView curDataGridView)
        {
            // On the worker thread the call is re-dispatched to the UI thread, and the row is
            // added there.
            if (curDataGridView.InvokeRequired)
            {
                DataGridViewWrite dataGridViewSet = new DataGridViewWrite(proDataGridViewWrite);
                this.Invoke(dataGridViewSet, new object[] { type, recvbyte, curDataGridView });
                return true;
            }
            else
            {
                try
                {
                    // Rows.Add returns the index of the new row, which becomes the row filled in
                    // below.
                    indexRecorder = dataGridView_Recorder.Rows.Add();
                    // Fields are read from MainForm.recvbyte: bytes 15 to 19 are year, month, day,
                    // hour and minute as plain decimals, so bytes 24, 3, 5, 9, 7 give "2024-3-5
                    // 9:7".
                    curDataGridView.Rows[indexRecorder].Cells[0].Value = "20" + string.Format("{0:D}", MainForm.recvbyte[15])
                                                          + "-" + string.Format("{0:D}", MainForm.recvbyte[16]) + "-" + string.Format("{0:D}", MainForm.recvbyte[17])
                                                          + " " + string.Format("{0:D}", MainForm.recvbyte[18]) + ":" + string.Format("{0:D}", MainForm.recvbyte[19]);
                    curDataGridView.Rows[indexRecorder].Cells[1].Value = string.Format("{0:D}", MainForm.recvbyte[13]);
                    // The address column shows byte 14 multiplied by 10, so record 3 shows 30.
                    curDataGridView.Rows[indexRecorder].Cells[2].Value = string.Format("{0:D}", MainForm.recvbyte[14] * 10);
                    if (MainForm.LanguageSwitchFlag)
                    {
                        // Event type byte 20: 1 is factor, 2 is total, anything else is shown as
                        // other.
                        if (MainForm.recvbyte[20] == 1)
                        {
                            curDataGridView.Rows[indexRecorder].Cells[3].Value = "标定系数";
                        }
                        else if (MainForm.recvbyte[20] == 2)
                        {
                            curDataGridView.Rows[indexRecorder].Cells[3].Value = "总累计";
                        }
                        else
                        {
                            curDataGridView.Rows[indexRecorder].Cells[3].Value = "其他";
                        }
                    }
                    else
                    {
                        if (MainForm.recvbyte[20] == 1)
                        {
                            curDataGridView.Rows[indexRecorder].Cells[3].Value = "Factor";
                        }
                        else if (MainForm.recvbyte[20] == 2)
                        {
                            curDataGridView.Rows[indexRecorder].Cells[3].Value = "Total";
                        }
                        else
                        {
                            curDataGridView.Rows[indexRecorder].Cells[3].Value = "Other";
                        }
                    }
                    // Operation count is bytes 21 and 22 as a big-endian 16-bit value, so 0x01,
                    // 0x2C gives 300.
                    curDataGridView.Rows[indexRecorder].Cells[4].Value = string.Format("{0:D}", MainForm.recvbyte[21] * 256 + MainForm.recvbyte[22]);
                    // Rows with even indices get a light yellow background, so every second row is
                    // tinted starting with the first.
                    if (indexRecorder % 2 == 0)
                    {
                        curDataGridView.Rows[indexRecorder].DefaultCellStyle.BackColor = Color.LightYellow;
                    }
                    // Setting the current cell scrolls the grid so the newest row is visible as
                    // records arrive.
                    curDataGridView.CurrentCell = curDataGridView.Rows[indexRecorder].Cells[0];//定位到最后一行
                }
                catch
                {
                    // A failure while filling the row makes the caller end the read.
                    return false;
                }
                return true;
            }
        }
        #endregion
        //读取事件记录仪
        private void ReadRecorder()
        {
            // Walks every page in the range, and within each page records 0 to 24, matching the 25
            // per page in RecorderTotal.
            for (UInt16 pageIndex = startPage; pageIndex <= stopPage; pageIndex++)
            {
                for (UInt16 recordIndex = 0; recordIndex <= 24; recordIndex++)
                {
                    //进度条处理
                    float i = 0;

                    // i becomes the number of records per percent; with RecorderTotal 50 this is
                    // 0.5.
                    i = (float)(RecorderTotal / 100.0);
                    // Records done so far divided by records per percent; for page 217, record 0
                    // with start 216: (25 * 1 + 1) / 0.5 = 52.
                    i = (((25 * (pageIndex - startPage)) + (recordIndex + 1)) / i);
                    // Stored for the timer to display, since this thread does not repaint the bar
                    // itself.
                    progressCurValue = (byte)i;

                    // Up to four attempts per record; a record with no valid reply after the
                    // fourth attempt is skipped and the loop moves on.
                    for (UInt16 recordRetry = 0; recordRetry <= 3; recordRetry++)
                    {
                        // Checked before each attempt, so Stop takes effect after at most the
                        // current wait and sleep.
                        if (!RecorderExeFlag)
                        {
                            StopReadRecorder();
                            return;//退出线程
                        }
                        // Repeats the range check of StartReadRecorder; outside it no request is
                        // sent and the attempt is used up.
                        if (startPage >= 216 && stopPage <= 217 && startPage <= stopPage)
                        {
                            sendbyte = new byte[17];
                            sendbyte[0] = 0x68;
                            sendbyte[1] = 0x10;
                            // The SN goes into bytes 2 to 5 most significant byte first.
                            sendbyte[2] = (byte)(0xFF & (MeterSN >> 24));
                            sendbyte[3] = (byte)(0xFF & (MeterSN >> 16));
                            sendbyte[4] = (byte)(0xFF & (MeterSN >> 8));
                            sendbyte[5] = (byte)(0xFF & (MeterSN));
                            sendbyte[6] = 0x00;
                            sendbyte[7] = 0x11;
                            sendbyte[8] = 0x11;
                            sendbyte[9] = 0x64;
                            sendbyte[10] = 0x04;
                            sendbyte[11] = 0x90;
                            sendbyte[12] = 0x3F;
                            // Page and record index are sent as single bytes; pages 216 and 217
                            // fit in a byte.
                            sendbyte[13] = (byte)pageIndex;
                            sendbyte[14] = (byte)recordIndex;
                            // The checksum byte is computed by MainForm.CheckSum over the frame's
                            // leading bytes, so it must be set after bytes 0 to 14 are filled.
                            sendbyte[15] = MainForm.CheckSum(sendbyte, 0, 14);
                            sendbyte[16] = 0x16;
                            MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);
                            // Cleared before sending; the length checked after the wait is
                            // compared against 27.
                            MainForm.recvbytelength = 0;
                            try
                            {
                                // A write failure, such as a closed port, ends the whole read
                                // through StopReadRecorder.
                                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                            }
                            catch//串口已关闭等，发送失败则结束读取
                            {
                                StopReadRecorder();
                                return;
                            }
                            // Waits for the reply using MainForm's delay settings; the reply is
                            // then read from MainForm.recvbyte and recvbytelength.
                            MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                            failNum++;
                            // Only a 27-byte reply that starts with 0x68 0x10 and ends with 0x16
                            // counts; anything else is retried after the sleep.
                            if (MainForm.recvbytelength == 27)
                            {
                                if (MainForm.recvbyte[0] == 0x68 && MainForm.recvbyte[1] == 0x10 && MainForm.recvbyte[MainForm.recvbytelength - 1] == 0x16)
                                {
                                    MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                                    // A year byte of 255 ends the whole read early, before the
                                    // remaining pages and records are requested.
                                    if (MainForm.recvbyte[15] == 255)
                                    {
                                        StopReadRecorder();
                                        return;
                                    }
                                    else
                                    {
                                        // The row is written on the UI thread, and only a
                                        // successful add raises the valid count shown in the final
                                        // report.
                                        if (proDataGridViewWrite(true, MainForm.recvbyte, dataGridView_Recorder))
                                        {
                                            RecorderValidTotal++;
                                        }
                                        else
                                        {
                                            // Ends the thread immediately when the row could not
                                            // be added.
                                            return;
                                        }
                                        // A valid record leaves the retry loop, so the 500 ms
                                        // pause is taken only after a failed attempt.
                                        break;
                                    }
                                }
                            }
                            Thread.Sleep(500);
                        }
                    }
                    
                }
            }
            // Reached after the last record of stopPage, resetting the buttons and showing the
            // total and valid counts.
            StopReadRecorder();
        }

        //开始读取记录
        private void EVENT_RECORDER_READ_Click(object sender, EventArgs e)
        {
            // Requests go through MainForm.serialPort1, so nothing is sent while that port is
            // closed.
            if (!MainForm.serialPort1.IsOpen)
            {
                if (MainForm.LanguageSwitchFlag)
                {
                    MessageBox.Show("请先打开串口！", "错误：");
                }
                else
                {
                    MessageBox.Show("Please open the serial port!", "Error：");
                }
            }
            else
            {
                // The SN must be exactly 8 characters 0 to 9 and each page exactly 3;
                // StartReadRecorder then limits pages to 216 and 217.
                Regex sn_8number = new Regex(@"^[0-9]{8}$");
                Regex number_3bit = new Regex(@"^[0-9]{3}$");
                if (!sn_8number.IsMatch(EVENT_RECORDER_SN_TXT.Text))
                {
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("表号必须是8位正整数！", "警告：");
                    }
                    else
                    {
                        MessageBox.Show("SN must be an 8-digits positive integer！", "Warning：");
                    }
                    return;
                }
                if (!number_3bit.IsMatch(RECORDER_RANGE_STR.Text))
                {
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("请先填写3位数的起始页码！", "错误：");
                    }
                    else
                    {
                        MessageBox.Show("Please fill in the 3-digit start page!", "Error：");
                    }
                    return;
                }
                if (!number_3bit.IsMatch(RECORDER_RANGE_END.Text))
                {
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("请先填写3位数的结束页码！", "错误：");
                    }
                    else
                    {
                        MessageBox.Show("Please fill in the 3-digit stop page!", "Error：");
                    }
                    return;
                }
                // Only reached when the port is open and all three fields passed their format
                // checks.
                StartReadRecorder();
            }
        }

        //停止读取记录
        private void EVENT_RECORDER_STOP_Click(object sender, EventArgs e)
        {
            // Only clears the flag; the worker sees it before its next attempt and calls
            // StopReadRecorder itself.
            RecorderExeFlag = false;
        }

        //读取修改记录次数
        private void EVENT_MODIFY_READ_Click(object sender, EventArgs e)
        {
            if (MainForm.serialPort1.IsOpen)
            {
                MODIFY_FACTOR.Text = "";
                MODIFY_TOTAL.Text = "";
                MODIFY_OTHER.Text = "";
                Boolean isCurSN = false;
                // Runs on the UI thread without the worker, and sends a 16-byte request that
                // carries no page or record bytes.
                sendbyte = new byte[16];
                sendbyte[0] = 0x68;
                sendbyte[1] = 0x10;
                // With an empty SN box, all four address bytes are 0xFF and the SN returned in the
                // reply is written back into the box.
                if (EVENT_RECORDER_SN_TXT.Text == "")
                {
                    sendbyte[2] = 0xFF;
                    sendbyte[3] = 0xFF;
                    sendbyte[4] = 0xFF;
                    sendbyte[5] = 0xFF;
                }
                else
                {
                    Regex sn_8number = new Regex(@"^[0-9]{8}$");
                    if (!sn_8number.IsMatch(EVENT_RECORDER_SN_TXT.Text))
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
                    // Parsed as hexadecimal like the SN in StartReadRecorder, so the same digits
                    // give the same address bytes.
                    UInt32 curSN = Convert.ToUInt32(this.EVENT_RECORDER_SN_TXT.Text, 16);
                    sendbyte[2] = (byte)(0xFF & (curSN >> 24));
                    sendbyte[3] = (byte)(0xFF & (curSN >> 16));
                    sendbyte[4] = (byte)(0xFF & (curSN >> 8));
                    sendbyte[5] = (byte)(0xFF & (curSN));
                    isCurSN = true;
                }
                sendbyte[6] = 0x00;
                sendbyte[7] = 0x11;
                sendbyte[8] = 0x11;
                sendbyte[9] = 0x62;
                sendbyte[10] = 0x03;
                sendbyte[11] = 0x90;
                sendbyte[12] = 0x3F;
                sendbyte[13] = 0x00;
                // The checksum argument here is 13 instead of 14 because this frame is one byte
                // shorter than the record request.
                sendbyte[14] = MainForm.CheckSum(sendbyte, 0, 13);
                sendbyte[15] = 0x16;
                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);
                MainForm.recvbytelength = 0;

                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                // Only a 22-byte reply with 0x68 0x10 at the start and 0x16 at the end is shown;
                // otherwise the three boxes stay empty.
                if (MainForm.recvbytelength == 22)
                {
                    if (MainForm.recvbyte[0] == 0x68 && MainForm.recvbyte[1] == 0x10 && MainForm.recvbyte[MainForm.recvbytelength - 1] == 0x16)
                    {
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                        if (isCurSN == false)
                        {
                            // Bytes 2 to 5 of the reply form the SN, printed as 8 uppercase hex
                            // digits, so 0x12, 0x34, 0x56, 0x78 gives "12345678".
                            EVENT_RECORDER_SN_TXT.Text = string.Format("{0:X8}", MainForm.recvbyte[2] * 0x1000000 + MainForm.recvbyte[3] * 0x10000 + MainForm.recvbyte[4] * 0x100 + MainForm.recvbyte[5]);
                        }
                        // Each counter is a big-endian 16-bit value: factor in bytes 14–15, total
                        // in 16–17, other in 18–19.
                        MODIFY_FACTOR.Text = string.Format("{0:D}", MainForm.recvbyte[14] * 256 + MainForm.recvbyte[15]);
                        MODIFY_TOTAL.Text = string.Format("{0:D}", MainForm.recvbyte[16] * 256 + MainForm.recvbyte[17]);
                        MODIFY_OTHER.Text = string.Format("{0:D}", MainForm.recvbyte[18] * 256 + MainForm.recvbyte[19]);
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
            }
        }

        //同步语言切换并刷新进度显示
        private void eventRecorder_updataface_timer_Tick(object sender, EventArgs e)
        {
            // The title shows which language is applied, so a mismatch with
            // MainForm.LanguageSwitchFlag triggers a switch.
            if (this.Text == "事件记录仪" && !MainForm.LanguageSwitchFlag)
            {
                SwitchLanguage(MainForm.LanguageSwitchFlag);
            }
            else if (this.Text == "Event Recorder" && MainForm.LanguageSwitchFlag)
            {
                SwitchLanguage(MainForm.LanguageSwitchFlag);
            }
            // Progress is repainted only while a read runs, using the value the worker last
            // stored.
            if (RecorderExeFlag)
            {
                SetProgressMessage("Reading: ", progressCurValue, this.eventRecorder_progressBar);
            }
        }

        /// <summary>
        /// datagridview自动生成序列号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_Recorder_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            // The text area is the row header width minus 4, so the right-aligned number keeps a
            // small gap from the header edge.
            Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, dataGridView_Recorder.RowHeadersWidth - 4, e.RowBounds.Height);
            // Row numbers start at 1 and are drawn on every repaint, so they stay in order after
            // the grid is cleared and refilled.
            TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), dataGridView_Recorder.RowHeadersDefaultCellStyle.Font, rectangle, dataGridView_Recorder.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
        }

    }
}
