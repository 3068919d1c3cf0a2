/*
 * Runs a meter activation station. The user imports a worksheet of serial numbers and 32-hex-digit
 * activation codes into the grid. A worker thread then asks the meter on MainForm's serial port
 * for its serial number, looks up that number's code in the grid, and sends unzip, upgrade and
 * activate frames in that order, each only if the previous step returned 0. The static
 * activeTaskFlag is the only link between the Active/Stop button and the worker: the button sets
 * or clears it, and the worker polls it between steps and inside retries. Progress reaches the log
 * box through Invoke, and a timer keeps the captions in step with MainForm's language flag.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Drawing;
using System.Text.RegularExpressions;

namespace CYROTO.WriteOption
{
    public partial class ActiveMeter : Form
    {
        /// <summary>
        /// Frame buffer rebuilt by each request method just before it is written to the serial
        /// port; in the shown code only the worker thread's methods fill it.
        /// </summary>
        private byte[] sendbyte;
        /// <summary>
        /// Set true by AM_ACTIVE_Click before the worker starts, and cleared by the Stop click or
        /// the worker's own catch block. The worker, queryCDK and the unzip/upgrade retry loops
        /// poll it, so a Stop takes effect at the next check rather than mid-exchange. Being
        /// static, it is shared by every ActiveMeter instance.
        /// </summary>
        public static bool activeTaskFlag; //行任务激活标志

        public ActiveMeter()
        {
            InitializeComponent();

            // Keeps the grid from appending its empty new-row placeholder. The import's row
            // arithmetic assumes the grid holds exactly the data rows, and queryCDK calls ToString
            // on every row's first cell, which a placeholder's null values would break.
            this.dataGridView_CDK.AllowUserToAddRows = false;

            // Applied before the log text so the captions match MainForm.LanguageSwitchFlag from
            // the start; the timer handles later changes.
            SwitchLanguage(MainForm.LanguageSwitchFlag);

            // The sample table shows the expected sheet layout: serial number in the first column
            // and the 32-hex-digit code in the second, the only two columns queryCDK reads.
            if (MainForm.LanguageSwitchFlag == true)
            {
                AM_richTextBox.Text = "注意：导入excel文件只支持后缀.xls\r\n" +
                                      "|---------|---------------------------------|-------|\r\n" +
                                      "|   SN    |           CDK                   | State |\r\n" +
                                      "|---------|---------------------------------|-------|\r\n" +
                                      "|12345678 |6D90BA4AE19D9B08F89E5C93A7303CA5 |       |\r\n" +
                                      "|---------|---------------------------------|-------|\r\n" +
                                      "\r\n" +
                                      "1、请点击激活码导入按钮;\r\n"+
                                      "2、请点击激活按钮，并接入依次表具激活;\r\n" +
                                      "3、激活完成后，请更换依次更换后续表具，依次激活即可;\r\n\r\n";
            }
            else
            {
                AM_richTextBox.Text = "Note:Import Excel files only support the suffix .xls\r\n" +
                                      "|---------|---------------------------------|-------|\r\n" +
                                      "|   SN    |           CDK                   | State |\r\n" +
                                      "|---------|---------------------------------|-------|\r\n" +
                                      "|12345678 |6D90BA4AE19D9B08F89E5C93A7303CA5 |       |\r\n" +
                                      "|---------|---------------------------------|-------|\r\n" +
                                      "\r\n" +
                                      "1、Please click the activation code import button;\r\n" +
                                      "2、Please click the Active button and access the Activation meter;\r\n" +
                                      "3、After the activation is completed, please replace the following gauges in turn and activate them in turn;\r\n\r\n";
            }

            // Both delegates are static and bound to this instance here. AM_ACTIVE_Click starts
            // the worker through subActiveMeter and the worker logs through richTextBoxShow, so
            // constructing another ActiveMeter rebinds both to the newer form.
            subActiveMeter = new subThread_ActiveMeter(threadActiveMeter);
            richTextBoxShow = new RichTextBoxShow(proRichTextBoxShow);

            // Starts the polling that re-applies SwitchLanguage whenever MainForm's language flag
            // changes while the form is open; with no Interval set, WinForms uses its 100 ms
            // default.
            activeMeter_updataface_timer.Start();

        }

        ///<summary>
        ///窗口加载
        ///</summary>
        private void ActiveMeter_Load(object sender, EventArgs e)
        {

        }

        ///<summary>
        ///语言转换
        ///</summary>
        ///<param name="flag">true:中文 false:英文</param>
        private void SwitchLanguage(bool flag)
        {
            // Only the Active/Stop button text is swapped conditionally, so whether it currently
            // reads as Active (idle) or Stop (running) survives a language change; all other
            // captions are simply overwritten.
            if (flag == true)
            {
                this.Text = "表具激活";
                gB_ActiveMeter.Text = "激活码"; //组合框
                gB_Excel_Option.Text = "文件操作";
                label_PATH.Text = "路径";
                label_SHEET.Text = "表格名";
                this.AM_CDK_IMPORT.Text = "激活码导入";
                if (this.AM_ACTIVE.Text == "Active")
                {
                    this.AM_ACTIVE.Text = "激活";
                }
                else if (this.AM_ACTIVE.Text == "Stop")
                {
                    this.AM_ACTIVE.Text = "停止";
                }
                gB_RichTextBox.Text = "激活日志";
            }
            else if (flag == false)
            {
                this.Text = "Active Meter";
                gB_ActiveMeter.Text = "CDK"; //组合框
                gB_Excel_Option.Text = "Excel Option";
                label_PATH.Text = "Path";
                label_SHEET.Text = "Sheet";
                this.AM_CDK_IMPORT.Text = "CDK Import";
                if (this.AM_ACTIVE.Text == "激活")
                {
                    this.AM_ACTIVE.Text = "Active";
                }
                else if (this.AM_ACTIVE.Text == "停止")
                {
                    this.AM_ACTIVE.Text = "Stop";
                }
                gB_RichTextBox.Text = "Activation Log";
            }
        }

        private void activeMeter_updataface_timer_Tick(object sender, EventArgs e)
        {
            // The form title doubles as the record of which language is shown. SwitchLanguage runs
            // only when the title and MainForm.LanguageSwitchFlag disagree, so most ticks do
            // nothing.
            if (this.Text == "表具激活" && MainForm.LanguageSwitchFlag == false)
            {
                SwitchLanguage(MainForm.LanguageSwitchFlag);
            }
            else if (this.Text == "Active Meter" && MainForm.LanguageSwitchFlag == true)
            {
                SwitchLanguage(MainForm.LanguageSwitchFlag);
            }
        }

        //按键使能
        private delegate void ButtonEnabledSet(Button myButton, bool flag);
        private void proButtonEnabledSet(Button myButton, bool flag)
        {
            if (myButton.InvokeRequired)
            {
                ButtonEnabledSet mydel = proButtonEnabledSet;
                myButton.Invoke(mydel, myButton, flag);
            }
            else myButton.Enabled = flag;
        }

        //按键显示文本
        private delegate void ButtonNameSet(Button myButton, string name);
        private void proButtonNameSet(Button myButton, string name)
        {
            if (myButton.InvokeRequired)
            {
                ButtonNameSet mydel = proButtonNameSet;
                myButton.Invoke(mydel, myButton, name);
            }
            else myButton.Text = name;
        }

        //组合框使能
        private delegate void ComboBoxEnabledSet(ComboBox myComboBox, bool flag);
        private void promyComboBoxEnabledSet(ComboBox myComboBox, bool flag)
        {
            if (myComboBox.InvokeRequired)
            {
                ComboBoxEnabledSet mydel = promyComboBoxEnabledSet;
                myComboBox.Invoke(mydel, myComboBox, flag);
            }
            else myComboBox.Enabled = flag;
        }

        //文本框使能
        private delegate void TextBoxEnabledSet(TextBox myTextBox, bool flag);
        private void promyTextBoxEnabledSet(TextBox myTextBox, bool flag)
        {
            if (myTextBox.InvokeRequired)
            {
                TextBoxEnabledSet mydel = promyTextBoxEnabledSet;
                myTextBox.Invoke(mydel, myTextBox, flag);
            }
            else myTextBox.Enabled = flag;
        }

        //文本
        private delegate void RichTextBoxShow(String show, RichTextBox RichBuff);
        public void proRichTextBoxShow(String show, RichTextBox richBuff)
        { 
            // The worker calls this through the richTextBoxShow delegate. Off the UI thread it
            // re-enters itself through the form's Invoke, which blocks the worker until the text
            // is appended, so log lines stay in order with the serial exchanges.
            if (richBuff.InvokeRequired)
            {
                RichTextBoxShow mydel = proRichTextBoxShow;
                this.Invoke(mydel, show, richBuff);
            }
            else
            {
                richBuff.AppendText(show);
                // Putting the caret past the end and scrolling to it keeps the newest log line in
                // view after each append.
                richBuff.SelectionStart = Int32.MaxValue;
                richBuff.SelectionLength = 1;
                richBuff.ScrollToCaret();
            }
        }


        //激活码操作
        private delegate bool degDataGridView(string[] CDK, DataGridView myDGV);
        private bool activeMeterPro(string[] CDK, DataGridView myDGV)
        {
            if (myDGV.InvokeRequired)
            {
                degDataGridView mydel = activeMeterPro;
                myDGV.Invoke(mydel, CDK, myDGV);
                CDK[0] = "12345";
                return false;
            }
            else
            {
                CDK[0] = "11111";
                return true;
            }
        }

        /*******************************************
         * 请求接入
         * rSN[0]: 获取SN
         * 返回值： false,请求失败
         * *****************************************/
        private bool requestGetMeterSN(string[] rSN)
        {
            // Fixed 16-byte request that carries no serial number (bytes 2..8 are all 0xff). It
            // opens with the same 0x68 0x10 and ends with the same 0x16 as every other frame this
            // class builds.
            sendbyte = new byte[16];
            sendbyte[0] = 0x68;
            sendbyte[1] = 0x10;
            sendbyte[2] = 0xff;
            sendbyte[3] = 0xff;
            sendbyte[4] = 0xff;
            sendbyte[5] = 0xff;
            sendbyte[6] = 0xff;
            sendbyte[7] = 0xff;
            sendbyte[8] = 0xff;
            sendbyte[9] = 0x1a;
            sendbyte[10] = 0x03;
            sendbyte[11] = 0x9a;
            sendbyte[12] = 0x2f;
            sendbyte[13] = 0x00;
            sendbyte[14] = 0x57;
            sendbyte[15] = 0x16;

            MainForm.sendDataBuffDisp(true, sendbyte, 16);
            if (MainForm.LanguageSwitchFlag == true)
            {
                richTextBoxShow("请求接入新表:\r\n", this.AM_richTextBox);
            }
            else
            {
                richTextBoxShow("Requesting access meter:\r\n", this.AM_richTextBox);
            }

            // Cleared before the write so the length tested after waitRcvAck reflects this
            // exchange, not a reply left over from an earlier frame.
            MainForm.recvbytelength = 0; //清空接收数据长度
            MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
            MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
            // A reply is accepted only if it is exactly 85 bytes, starts with 0x68 0x10 and ends
            // with 0x16. Anything else, including silence, returns false, and the worker simply
            // asks again on its next pass.
            if (MainForm.recvbyte[0] == 0x68 && MainForm.recvbyte[1] == 0x10 && MainForm.recvbyte[84] == 0x16 && MainForm.recvbytelength == 85) //判断应答
            {
                MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                // Bytes 2..5 become eight uppercase hex digits; for example 0x00 0x12 0x34 0x56
                // gives "00123456". The frame builders later parse this string back into the same
                // four bytes.
                rSN[0] = String.Format("{0:X2}{1:X2}{2:X2}{3:X2}", MainForm.recvbyte[2], MainForm.recvbyte[3], MainForm.recvbyte[4], MainForm.recvbyte[5]); //获取SN
                // The 600 ms pause after a successful read and the 200 ms pause after a failed one
                // are the only delays in the worker's idle loop, which calls this method back to
                // back.
                Thread.Sleep(600);
                return true;
            }
            else
            {
                Thread.Sleep(200);
                return false;
            }
        }

        /**************************************************
         * 请求激活
         * Inbuf:SN, CDK
         * retuen:success?true:false
         * ***********************************************/
        private bool queryCDK(string[] SN, string[] CDK)
        {
            //1.查询激活码
            if (MainForm.LanguageSwitchFlag == true)
            {
                richTextBoxShow(SN[0] + ":查询激活码.\r\n", this.AM_richTextBox);
            }
            else
            {
                richTextBoxShow(SN[0] + ":Query CDK.\r\n", this.AM_richTextBox);
            }
            // Rows are scanned in grid order and the first matching serial number wins, so a
            // duplicate serial number further down the sheet is never used. A stop request aborts
            // the scan with false.
            for (UInt16 i = 0; i < dataGridView_CDK.Rows.Count; i++)
            {
                if (activeTaskFlag == false)
                {
                    return false;
                }
                // Leading zeros are stripped from both sides before comparing, so "00123456" from
                // the meter matches a cell holding 123456.
                if (SN[0].TrimStart(new char[] { '0' }) == dataGridView_CDK.Rows[i].Cells[0].Value.ToString().TrimStart(new char[] { '0' }))
                {
                    CDK[0] = dataGridView_CDK.Rows[i].Cells[1].Value.ToString();

                   //CDK有效性检测
                    Regex myReg = new Regex("^[a-fA-F0-9]{32}$");
                    // Only exactly 32 hex digits pass, which fixes the frame length used later at
                    // 14 + 16 = 30 bytes. A shorter, odd-length or non-hex code is logged and
                    // rejected here rather than failing later inside Convert.ToByte.
                    if (myReg.IsMatch(CDK[0]) == false)
                    {
                        if (MainForm.LanguageSwitchFlag == true)
                        {
                            richTextBoxShow("        :激活码无效.\r\n", this.AM_richTextBox);
                        }
                        else
                        {
                            richTextBoxShow("        :Invalid CDK.\r\n", this.AM_richTextBox);
                        }
                        return false;
                    }
                    return true;
                }
            }
            // Reached when no row matches. Unlike the invalid-code case nothing is logged, and
            // oldSN stays unchanged, so the worker looks the same serial number up again on its
            // next pass.
            return false;
        }


        /**************************************************
         * 解压程序包
         * Inbuf:程序包
         * return: 0:表解压成功;
         *         1:解压失败;
         *         2:表无应答;
         *         3:超时无应答
         *         255:任务取消
         * ***********************************************/
        private byte unzipPackage(string[] SN, string[] CDK)
        {
            // Set only by an in-progress reply; it tells the outer loop whether this pass's sends
            // got any usable answer.
            bool rcvFlag = false;

            if (MainForm.LanguageSwitchFlag == true)
            {
                richTextBoxShow("        :开始解压程序包.\r\n", this.AM_richTextBox);
            }
            else
            {
                richTextBoxShow("        :Begin unzip the package.\r\n", this.AM_richTextBox);
            }

            // The frame is 12 header bytes, one byte per two hex digits of the code, a checksum
            // and an end byte. A 32-digit code gives 12 + 16 + 2 = 30 bytes, with the key at
            // indexes 12..27, the checksum at 28 and 0x16 at 29.
            sendbyte = new byte[14 + CDK[0].Length / 2];

            //同步头
            sendbyte[0] = 0x68;
            sendbyte[1] = 0x10;

            //表地址
            UInt32 iSN = Convert.ToUInt32(SN[0], 16);
            // The hex serial string is parsed back to a number and written most significant byte
            // first. "00123456" yields 0x00 0x12 0x34 0x56 at indexes 2..5, the same order the
            // bytes arrived in.
            sendbyte[2] = Convert.ToByte((iSN & 0xff000000) >> 24);
            sendbyte[3] = Convert.ToByte((iSN & 0x00ff0000) >> 16);
            sendbyte[4] = Convert.ToByte((iSN & 0x0000ff00) >> 8);
            sendbyte[5] = Convert.ToByte(iSN & 0x000000ff);
            sendbyte[6] = 0;

            //控制码
            sendbyte[7] = 0x11;

            //数据域长度
            sendbyte[8] = 0x11;

            //DI0,DI1
            sendbyte[9] = 0x6B;
            sendbyte[10] = 0x11;

            //操作Index
            sendbyte[11] = 0xf1;
            //密钥
            for (UInt16 i = 0; i < (CDK[0].Length / 2); i++)
            {
                // Each pair of hex digits becomes one byte; for example "3F" gives 0x3F. This is
                // why queryCDK insists on an even-length, all-hex code.
                sendbyte[12 + i] = Convert.ToByte(CDK[0].Substring(i * 2, 2), 16);
            }

            //校验和
            sendbyte[12 + (CDK[0].Length / 2)] = MainForm.CheckSum(sendbyte, 0, (11 + CDK[0].Length / 2));

            //结束符
            sendbyte[13 + CDK[0].Length / 2] = 0x16;

            //下发数据，接收应答，并判断应答准确性  
            for (UInt16 j = 0; j < 30; j++)
            {
                // Reset on each pass; if none of this pass's sends gets an in-progress reply, the
                // pass counts as no answer.
                rcvFlag = false;
                // Up to three sends per pass. A recognised status reply ends the pass or the whole
                // method, and any other reply or none triggers a resend of the same frame.
                for (UInt16 i = 0; i < 3; i++) //重发3次
                {
                    // Checked before every send, so a Stop click ends the method with 255 within
                    // one reply wait.
                    if (activeTaskFlag == false)
                    {
                        return 255;
                    }
                    MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);

                    MainForm.recvbytelength = 0; //清空接收数据长度
                    MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                    MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                    // One-byte replies carry the status: 234 in progress, 229 finished, 224 key
                    // error. The length test keeps a longer frame that happens to start with one
                    // of these values from being taken as a status.
                    if (MainForm.recvbytelength == 1 && MainForm.recvbyte[0] == 234) //正在执行
                    {
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                        richTextBoxShow(".", this.AM_richTextBox);
                        // This 700 ms pause between progress polls sets the pace of the outer
                        // loop.
                        Thread.Sleep(700);
                        rcvFlag = true;
                        break;
                    }
                    else if (MainForm.recvbytelength == 1 && MainForm.recvbyte[0]==229) //更新完成
                    {
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                        if (MainForm.LanguageSwitchFlag == true)
                        {
                            richTextBoxShow("\r\n        :解压完成.\r\n", this.AM_richTextBox);
                        }
                        else
                        {
                            richTextBoxShow("\r\n        :Unzip completed.\r\n", this.AM_richTextBox);
                        }
                        return 0;
                    }
                    else if (MainForm.recvbytelength == 1 && MainForm.recvbyte[0]==224) //密钥错误
                    {
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                        if (MainForm.LanguageSwitchFlag == true)
                        {
                            richTextBoxShow("\r\n        :密码错误.\r\n", this.AM_richTextBox);
                        }
                        else
                        {
                            richTextBoxShow("\r\n        :CDK mistake.\r\n", this.AM_richTextBox);
                        }
                        return 1;
                    }
                }
                // Three sends in one pass without a recognised reply end the whole unzip with 2,
                // even if earlier passes had reported progress.
                if (rcvFlag == false) //表无应答
                {
                    if (MainForm.LanguageSwitchFlag == true)
                    {
                        richTextBoxShow("\r\n        :表无应答.\r\n", this.AM_richTextBox);
                    }
                    else
                    {
                        richTextBoxShow("\r\n        :Meter no answer.\r\n", this.AM_richTextBox);
                    }
                    return 2;
                }
            }
            // Reached only after 30 passes that each got an in-progress reply, which means at
            // least 30 × 700 ms = 21 s of sleeping without a finished status.
            if (MainForm.LanguageSwitchFlag == true)
            {
                richTextBoxShow("\r\n        :解压超时.\r\n", this.AM_richTextBox);
            }
            else
            {
                richTextBoxShow("\r\n        :Unzip timeout.\r\n", this.AM_richTextBox);
            }
            return 3;
        }

        /**************************************************
         * 升级程序包
         * Inbuf:程序包
         * return: 0:表升级成功;
         *         1:升级失败;
         *         2:表无应答;
         *         3:超时无应答
         *         255:任务取消
         * ***********************************************/
        private byte upgradePackage(string[] SN, string[] CDK)
        {
            bool rcvFlag = false;

            if (MainForm.LanguageSwitchFlag == true)
            {
                richTextBoxShow("        :开始升级程序包.\r\n", this.AM_richTextBox);
            }
            else
            {
                richTextBoxShow("        :Begin upgrade package.\r\n", this.AM_richTextBox);
            }
            // Same frame layout and reply handling as unzipPackage; only the operation byte (0xf2
            // instead of 0xf1) and the 60-pass limit differ. The upgrade can therefore report
            // progress for at least 60 × 700 ms = 42 s before ending with 3.
            sendbyte = new byte[14 + CDK[0].Length / 2];

            //同步头
            sendbyte[0] = 0x68;
            sendbyte[1] = 0x10;

            //表地址
            UInt32 iSN = Convert.ToUInt32(SN[0], 16);
            sendbyte[2] = Convert.ToByte((iSN & 0xff000000) >> 24);
            sendbyte[3] = Convert.ToByte((iSN & 0x00ff0000) >> 16);
            sendbyte[4] = Convert.ToByte((iSN & 0x0000ff00) >> 8);
            sendbyte[5] = Convert.ToByte(iSN & 0x000000ff);
            sendbyte[6] = 0;

            //控制码
            sendbyte[7] = 0x11;

            //数据域长度
            sendbyte[8] = 0x11;

            //DI0,DI1
            sendbyte[9] = 0x6B;
            sendbyte[10] = 0x11;

            //操作Index
            sendbyte[11] = 0xf2;
            //密钥
            for (UInt16 i = 0; i < (CDK[0].Length / 2); i++)
            {
                sendbyte[12 + i] = Convert.ToByte(CDK[0].Substring(i * 2, 2), 16);
            }

            //校验和
            sendbyte[12 + (CDK[0].Length / 2)] = MainForm.CheckSum(sendbyte, 0, (11 + CDK[0].Length / 2));

            //结束符
            sendbyte[13 + CDK[0].Length / 2] = 0x16;

            //下发数据，接收应答，并判断应答准确性  
            for (UInt16 j = 0; j < 60; j++)
            {
                rcvFlag = false;
                for (UInt16 i = 0; i < 3; i++) //重发3次
                {
                    if (activeTaskFlag == false)
                    {
                        return 255;
                    }
                    MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);

                    MainForm.recvbytelength = 0; //清空接收数据长度
                    MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                    MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                    if (MainForm.recvbytelength == 1 && MainForm.recvbyte[0] == 234) //正在执行
                    {
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                        richTextBoxShow(".", this.AM_richTextBox);
                        Thread.Sleep(700);
                        rcvFlag = true;
                        break;
                    }
                    else if (MainForm.recvbytelength == 1 && MainForm.recvbyte[0] == 229) //更新完成
                    {
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                        if (MainForm.LanguageSwitchFlag == true)
                        {
                            richTextBoxShow("\r\n        :升级完成.\r\n", this.AM_richTextBox);
                        }
                        else
                        {
                            richTextBoxShow("\r\n        :Upgrade completed.\r\n", this.AM_richTextBox);
                        }
                        return 0;
                    }
                    else if (MainForm.recvbytelength == 1 && MainForm.recvbyte[0] == 224) //密钥错误
                    {
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                        if (MainForm.LanguageSwitchFlag == true)
                        {
                            richTextBoxShow("\r\n        :密码错误.\r\n", this.AM_richTextBox);
                        }
                        else
                        {
                            richTextBoxShow("\r\n        :CDK mistake.\r\n", this.AM_richTextBox);
                        }
                        return 1;
                    }
                }
                if (rcvFlag == false) //表无应答
                {
                    if (MainForm.LanguageSwitchFlag == true)
                    {
                        richTextBoxShow("\r\n        :表无应答.\r\n", this.AM_richTextBox);
                    }
                    else
                    {
                        richTextBoxShow("\r\n        :Meter no answer.\r\n", this.AM_richTextBox);
                    }
                    return 2;
                }
            }
            if (MainForm.LanguageSwitchFlag == true)
            {
                richTextBoxShow("\r\n        :升级超时.\r\n", this.AM_richTextBox);
            }
            else
            {
                richTextBoxShow("\r\n        :Upgrade timeout.\r\n", this.AM_richTextBox);
            }
            return 3;
        }

        /**************************************************
         * 激活表具
         * Inbuf:SN, CDK
         * return: 0:表激活成功;
         *         1:密码错误;
         *         2:激活失败;
         * ***********************************************/
        private byte activeDisp(string[] SN, string[] CDK)
        {
            if (MainForm.LanguageSwitchFlag == true)
            {
                richTextBoxShow("        :激活表具.\r\n", this.AM_richTextBox);
            }
            else
            {
                richTextBoxShow("        :Active meter.\r\n", this.AM_richTextBox);
            }
            // Builds the same frame as unzipPackage, with operation byte 0x01.
            sendbyte = new byte[14 + CDK[0].Length / 2];

            //同步头
            sendbyte[0] = 0x68;
            sendbyte[1] = 0x10;

            //表地址
            UInt32 iSN = Convert.ToUInt32(SN[0], 16);
            sendbyte[2] = Convert.ToByte((iSN & 0xff000000) >> 24);
            sendbyte[3] = Convert.ToByte((iSN & 0x00ff0000) >> 16);
            sendbyte[4] = Convert.ToByte((iSN & 0x0000ff00) >> 8);
            sendbyte[5] = Convert.ToByte(iSN & 0x000000ff);
            sendbyte[6] = 0;

            //控制码
            sendbyte[7] = 0x11;

            //数据域长度
            sendbyte[8] = 0x11;

            //DI0,DI1
            sendbyte[9] = 0x6B;
            sendbyte[10] = 0x11;

            //操作Index
            sendbyte[11] = 0x01;
            //密钥
            for (UInt16 i = 0; i < (CDK[0].Length / 2); i++)
            {
                sendbyte[12 + i] = Convert.ToByte(CDK[0].Substring(i * 2, 2), 16);
            }

            //校验和
            sendbyte[12 + (CDK[0].Length / 2)] = MainForm.CheckSum(sendbyte, 0, (11 + CDK[0].Length / 2));

            //结束符
            sendbyte[13 + CDK[0].Length / 2] = 0x16;

            //3次有效
            for (UInt16 i = 0; i < 3; i++) //重发3次
            {
                // Unlike the unzip and upgrade loops, there is no in-progress handling and no stop
                // check here. There are up to three sends: success only on 229, 1 on 224, and any
                // other reply, including 234, causes a resend.
                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);

                MainForm.recvbytelength = 0; //清空接收数据长度
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                if (MainForm.recvbytelength == 1 && MainForm.recvbyte[0] == 229) //更新完成
                {
                    MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                    if (MainForm.LanguageSwitchFlag == true)
                    {
                        richTextBoxShow("        :激活完成.\r\n", this.AM_richTextBox);
                    }
                    else
                    {
                        richTextBoxShow("        :Activation completed.\r\n", this.AM_richTextBox);
                    }
                    return 0;
                }
                else if (MainForm.recvbytelength == 1 && MainForm.recvbyte[0] == 224) //密钥错误
                {
                    MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                    if (MainForm.LanguageSwitchFlag == true)
                    {
                        richTextBoxShow("        :密码错误.\r\n", this.AM_richTextBox);
                    }
                    else
                    {
                        richTextBoxShow("        :CDK mistake.\r\n", this.AM_richTextBox);
                    }
                    return 1;
                }
            }
            if (MainForm.LanguageSwitchFlag == true)
            {
                richTextBoxShow("        :激活失败.\r\n", this.AM_richTextBox);
            }
            else
            {
                richTextBoxShow("        :Activation failed.\r\n", this.AM_richTextBox);
            }
            // Three sends without 229 or 224 end in 2. oldSN is left unchanged, so the worker
            // retries the whole sequence for this meter on its next pass.
            return 2;
        }


        //激活线程
        public delegate void subThread_ActiveMeter();
        private static subThread_ActiveMeter subActiveMeter;
        private static RichTextBoxShow richTextBoxShow;
        //之前表SN
        private void threadActiveMeter()
        {
            // Serial number of the last meter fully activated. A meter is processed only when its
            // number differs, so a meter left connected after activation is polled again but not
            // reprocessed.
            string oldSN = "";
            // One-element arrays act as out parameters: requestGetMeterSN and queryCDK write
            // element 0, and the frame builders read it.
            string[] SN = { "" };
            string[] CDK = { "" };
            // Both are reset for each new meter. Upgrade runs only after unzip returned 0, and
            // activation only after both did.
            bool unzipFlagBak = false;
            bool upgradeFlagBak = false;

            try
            {
                // Loops until stopped or an exception is thrown. With an already activated meter
                // attached, or none answering, each pass is one serial-number request plus its 600
                // or 200 ms sleep.
                while (true)
                {
                    if (activeTaskFlag == false)
                    {
                        if (MainForm.LanguageSwitchFlag == true)
                        {
                            richTextBoxShow("\r\n强制退出\r\n", this.AM_richTextBox);
                        }
                        else
                        {
                            richTextBoxShow("\r\nForced exit\r\n", this.AM_richTextBox);
                        }
                        return;
                    }

                    //通过SN，搜索激活码表，查找对应的激活码
                    if (requestGetMeterSN(SN)) //获取SN成功
                    {
                        if (oldSN != SN[0]) //有新表接入
                        {
                            unzipFlagBak = false;
                            upgradeFlagBak = false;
                            if (queryCDK(SN, CDK) == true)
                            {
                                // Each step is bracketed by a stop check, so a Stop click between
                                // steps exits with the forced-exit log line instead of starting
                                // the next exchange.
                                if (activeTaskFlag == false)
                                {
                                    if (MainForm.LanguageSwitchFlag == true)
                                    {
                                        richTextBoxShow("\r\n强制退出\r\n", this.AM_richTextBox);
                                    }
                                    else
                                    {
                                        richTextBoxShow("\r\nForced exit\r\n", this.AM_richTextBox);
                                    }
                                    return;
                                }
                                if (unzipPackage(SN, CDK) == 0)
                                {
                                    unzipFlagBak = true;
                                }

                                if (activeTaskFlag == false)
                                {
                                    if (MainForm.LanguageSwitchFlag == true)
                                    {
                                        richTextBoxShow("\r\n强制退出\r\n", this.AM_richTextBox);
                                    }
                                    else
                                    {
                                        richTextBoxShow("\r\nForced exit\r\n", this.AM_richTextBox);
                                    }
                                    return;
                                }
                                if (unzipFlagBak)
                                {
                                    if (upgradePackage(SN, CDK) == 0)
                                    {
                                        upgradeFlagBak = true;
                                    }

                                }
                                if (activeTaskFlag == false)
                                {
                                    if (MainForm.LanguageSwitchFlag == true)
                                    {
                                        richTextBoxShow("\r\n强制退出\r\n", this.AM_richTextBox);
                                    }
                                    else
                                    {
                                        richTextBoxShow("\r\nForced exit\r\n", this.AM_richTextBox);
                                    }
                                    return;
                                }
                                if (unzipFlagBak && upgradeFlagBak)
                                {
                                    if (activeDisp(SN, CDK) == 0)
                                    {
                                        // Only a full success records the serial number. After any
                                        // failure, the same meter goes through queryCDK, unzip and
                                        // upgrade again on the next pass.
                                        oldSN = SN[0];  //记录激活的新表
                                    }
                                }

                            }
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                //线程出错结束：恢复为未激活状态
                activeTaskFlag = false;
                // Any exception, such as from the serial port write, ends the worker: the flag is
                // cleared and the controls are restored on the UI thread. The inner catch drops a
                // failure of Invoke itself, for example when the form is already closed, so the
                // message box still appears.
                try
                {
                    this.Invoke(new MethodInvoker(() =>
                    {
                        this.AM_SHEET_NAME.Enabled = true;
                        this.AM_CDK_IMPORT.Enabled = true;
                        this.AM_ACTIVE.Text = MainForm.LanguageSwitchFlag ? "激活" : "Active";
                    }));
                }
                catch { }
                // This message box is shown from the worker thread, not the UI thread.
                MessageBox.Show(ex.Message);
            }
        }

        private void AM_IMPORT_Click(object sender, EventArgs e)
        {
            try
            {
                // Import runs in two stages. The dialog and a first connection fill the sheet
                // combo with the workbook's table names. A second connection then reads the sheet
                // selected there, the first one by default, into the grid.
                OpenFileDialog ofDialog = new OpenFileDialog();
                String tempStr = System.AppDomain.CurrentDomain.BaseDirectory + "databackup\\";
                ofDialog.InitialDirectory = tempStr;
                ofDialog.Filter = "Excel files office2003(*.xls)|*.xls";
                ofDialog.FilterIndex = 2;
                ofDialog.RestoreDirectory = true;
                if (ofDialog.ShowDialog() == DialogResult.OK)
                {
                    AM_PATH.Text = ofDialog.FileName;
                    // HDR=NO makes the sheet's first row come back as ordinary data, which the
                    // code below turns into column captions. The ACE provider string is swapped
                    // for the Jet one for .xls, the only extension the dialog filter offers.
                    string _connStr = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties='Excel 8.0;HDR=NO;IMEX=1';", ofDialog.FileName);
                    if (System.IO.Path.GetExtension(AM_PATH.Text.Trim()).ToLower() == ".xls")
                    {
                        _connStr = string.Format("Provider=Microsoft.Jet.OLEDB.4.0;Data Source={0};Extended Properties ='Excel 8.0;HDR=NO;IMEX=1';", ofDialog.FileName);
                    }
                    using (OleDbConnection myConn = new OleDbConnection(_connStr))
                    {
                        myConn.Open();
                        // Lists the workbook's OLE DB tables of type TABLE, which for Excel are
                        // its sheets and named ranges; their names fill the combo box.
                        System.Data.DataTable sheetsName = myConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" });
                        //解决多次导入excel文件，sheetname不能及时清理
                        if (AM_SHEET_NAME.Items.Count > 0)
                        {
                            // Clearing first means a second import replaces the previous
                            // workbook's sheet names rather than appending to them.
                            AM_SHEET_NAME.DataSource = null;
                            AM_SHEET_NAME.Items.Clear();
                        }
                        foreach (DataRow dr in sheetsName.Rows)
                        {
                            AM_SHEET_NAME.Items.Add((string)dr["TABLE_NAME"]);
                        }
                        if (AM_SHEET_NAME.Items.Count > 0)
                        {
                            AM_SHEET_NAME.SelectedIndex = 0;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                // A failure while opening the workbook returns here, before the grid is touched.
                return;
            }
            
            // Cancelling the dialog on a first import leaves the path empty and stops here. On a
            // later import the previous path remains, so that workbook is read again.
            if (AM_PATH.Text == "") return;
            //分别是执行SQL语句， sql.dataadapter语句， datatable。  语言均是 sql语言
            OleDbConnection conn = null;
            OleDbDataAdapter custAdapter = null;
            DataTable td = null;
            //工作簿路径
            String strConn = string.Format("Provider=Microsoft.ACE.OLEDB.12.0;Data Source={0};Extended Properties='Excel 8.0;HDR=NO;IMEX=1';", AM_PATH.Text.Trim());  //此连接可以操作.xls与.xlsx文件 (支持Excel2003 和 Excel2007 的连接字符串 )
            if (System.IO.Path.GetExtension(AM_PATH.Text.Trim()).ToLower() == ".xls")
            {
                strConn = "Provider=Microsoft.Jet.OLEDB.4.0;data source=" + AM_PATH.Text.Trim() + ";Extended Properties='Excel 8.0;HDR=NO;IMEX=1'";
            }
            //工作簿名称
            String sheetName = AM_SHEET_NAME.Text.Trim();
            // Wraps the selected sheet name in brackets and doubles any ']' inside it, so names
            // with spaces or brackets still form one identifier in the query.
            String strExcel = "select * from [" + sheetName.Replace("]", "]]") + "]";
            //显示数据
            try
            {
                conn = new OleDbConnection(strConn);  //新建连接对象
                conn.Open();  //打开
                custAdapter = new OleDbDataAdapter(strExcel, conn);  //创建数据适配器对象
                //填充
                td = new DataTable();
                custAdapter.Fill(td);
                // Binding the DataTable is what queryCDK later reads back through Cells[0] and
                // Cells[1], so the first two sheet columns must hold the serial number and the
                // code.
                dataGridView_CDK.DataSource = td;
                //显示各列列名
                for (int i = 0; i < td.Columns.Count; i++)
                {
                    this.dataGridView_CDK.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                    this.dataGridView_CDK.Columns[i].SortMode = DataGridViewColumnSortMode.NotSortable;
                    // Because HDR=NO, row 0 is the sheet's header line, and its cells become the
                    // grid captions. NotSortable keeps users from reordering rows, which queryCDK
                    // scans in order to find the first match.
                    this.dataGridView_CDK.Columns[i].HeaderCell.Value = td.Rows[0][i].ToString();
                }
                td.Rows[0].Delete();    //去掉表头行(标记删除, td.Rows仍计此行, 与.NET删除绑定行相同)
                //交替颜色
                for (int i = 0; i < td.Rows.Count - 1; i++)
                {
                    // The loop bound td.Rows.Count - 1 equals the number of grid rows, because the
                    // deleted header row is still counted but not shown. With a header and three
                    // data rows, Count is 4, i runs 0..2, rows 0 and 2 are tinted, and Count - 2 =
                    // 2 selects the last row. A header-only sheet makes that index -1 and lands in
                    // the catch.
                    if (i % 2 == 0)
                    {
                        dataGridView_CDK.Rows[i].DefaultCellStyle.BackColor = Color.LightYellow;
                    }
                }
                //滚动条定位到最后一行
                dataGridView_CDK.CurrentCell = this.dataGridView_CDK.Rows[td.Rows.Count - 2].Cells[0];
                conn.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
                // Close runs again in finally so a failure after Open still releases the workbook;
                // closing an already closed OleDbConnection does nothing.
                if (conn != null) conn.Close();
            }
        }

        private void AM_ACTIVE_Click(object sender, EventArgs e)
        {
            // Activation needs MainForm's serial port already open and an imported workbook. The
            // path and sheet check reads only the two text fields, not whether the grid holds any
            // rows.
            if (MainForm.serialPort1.IsOpen)
            {
                if (AM_PATH.Text == "" || AM_SHEET_NAME.Text == "")
                {
                    if (MainForm.LanguageSwitchFlag == true)
                    {
                        MessageBox.Show("路径和文件名不能为空，请点击激活码导入按钮！", "警告：");
                    }
                    else
                    {
                        MessageBox.Show("The path and filename cannot be empty. Please click the active button！", "Warning：");
                    }
                    return;
                }

                if (activeTaskFlag == false)
                {
                    // The flag is raised before the thread starts; otherwise the worker's first
                    // check would see false and exit at once.
                    activeTaskFlag = true;
                    this.AM_SHEET_NAME.Enabled = false;
                    this.AM_CDK_IMPORT.Enabled = false;
                    

                    if (MainForm.LanguageSwitchFlag == true)
                    {
                        this.AM_ACTIVE.Text = "停止";
                    }
                    else
                    {
                        this.AM_ACTIVE.Text = "Stop";
                    }

                    // Runs threadActiveMeter through the static delegate on a new foreground
                    // thread. No reference to the thread is kept, so the flag is the only way to
                    // stop it.
                    ThreadStart threadDelegate = new ThreadStart(subActiveMeter);
                    Thread newThread = new Thread(threadDelegate);
                    newThread.Start();
                }
                else
                {
                    // Stop only clears the flag and re-enables the controls at once. The worker
                    // may still be inside a serial exchange; it exits at its next flag check and
                    // logs the forced exit.
                    activeTaskFlag = false;
                    this.AM_SHEET_NAME.Enabled = true;
                    this.AM_CDK_IMPORT.Enabled = true;
                    if (MainForm.LanguageSwitchFlag == true)
                    {
                        this.AM_ACTIVE.Text = "激活";
                    }
                    else
                    {
                        this.AM_ACTIVE.Text = "Active";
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

    }
}
