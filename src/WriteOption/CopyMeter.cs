/*
 * Reads the settings of one meter over the main form's serial port and writes them into another
 * meter, using a form that shows each value and ticks off each write step. Get NewSN and Get
 * OldPara send requests through MainForm.serialPort1 and parse the shared MainForm.recvbyte buffer
 * into read-only text boxes. Copy OldPara then reads those same boxes back, so what the read put
 * there is what gets written. copyParaInfo runs its write steps in a fixed order and stops at the
 * first one that fails, so the schedule check boxes show how far it got. Copy OldSN writes the old
 * serial number into the meter addressed by the new one. Every exchange runs on the UI thread and
 * blocks the form until it ends; most exchanges retry up to three times.
 */
using System;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace CYROTO.WriteOption  //写拷贝表参数
{
    public partial class CopyMeter : Form
    {
        /// <summary>
        /// Holds the frame being built or last sent. Each step assigns a fresh array to it, and the
        /// checksum and write calls that follow use the length of the array just built.
        /// </summary>
        private Byte[] sendbyte;
        public CopyMeter()
        {
            // Must come before SwitchLanguage, which sets Text on the controls that
            // InitializeComponent creates.
            InitializeComponent();
            // The texts InitializeComponent sets are English, so this call is what turns them to
            // Chinese when the main form is in Chinese mode.
            SwitchLanguage(MainForm.LanguageSwitchFlag);  //窗体初始化语言根据主窗体语言选项赋值
            // Starts the tick handler that follows MainForm.LanguageSwitchFlag.
            // InitializeComponent sets no Interval, so the Windows Forms default of 100 ms
            // applies.
            copymeter_updataface_timer.Start();
        }
        //加载
        private void CopyMeter_Load(object sender, EventArgs e)
        {
        }
        //根据语言标志切换语言
        private void SwitchLanguage(bool flag)
        {
            // True selects the Chinese texts and false the English ones. The timer tick tells
            // which set is showing only from the window title, so both branches must keep setting
            // Text to the exact strings it compares against.
            if (flag)  //中文
            {
                Text= "表参数拷贝";
                gB_Para_Info.Text = "参数信息";
                CM_OLD_SN.Text = "旧表号";
                CM_DN.Text = "管径";

                CM_POSI_TOTAL.Text = "正累计";
                CM_NEGI_TOTAL.Text = "反累计";
                CM_DISP_UNIT.Text = "数据单位";
                CM_UNIT_TYPE.Text = "显示单位";

                CM_FLOW_TYPE.Text = "流量类型";
                CM_SW_VER.Text = "固件版本";
                CM_FC_VER.Text = "子版本";
                gB_Fc_Info.Text = "子版本详情:";
                CM_TEMP_COEFF_FLG.Text = "温度系数表";
                CM_LEVEL_CHK_FLG.Text = "电平检测";
                CM_OUTPUT.Text = "输出类型";
                CM_R.Text = "量程比";
                CM_CHN.Text = "通道数";
                CM_PRESSURE.Text = "压力";
                CM_VALVE_FLG.Text = "阀门";
                CM_CHECK_FLAG.Text = "检表功能";

                CM_START_FLOW.Text = "始动流量";
                CM_ZERO0.Text = "零点值0";
                CM_ZERO1.Text = "零点值1";
                CM_ZERO2.Text = "零点值2";
                CM_ZERO3.Text = "零点值3";
                CM_FR_POINT1.Text = "分界点1";
                CM_FR_POINT2.Text = "分界点2";
                CM_FR_POINT3.Text = "分界点3";
                CM_FR_POINT4.Text = "分界点4";
                CM_FR_POINT5.Text = "分界点5";
                CM_FACTOR1.Text = "修正系数1";
                CM_FACTOR2.Text = "修正系数2";
                CM_FACTOR3.Text = "修正系数3";
                CM_FACTOR4.Text = "修正系数4";
                CM_FACTOR5.Text = "修正系数5";

                gB_Copy_Option.Text = "拷贝操作";
                gB_Schedule.Text = "拷贝参数进度指示";
                CM_NEW_SN.Text = "新表号";
                cB_Switch_Pipe.Text = "切换管径";
                cB_Switch_DispUnit.Text = "切换显示单位";
                cB_Switch_FlowType.Text = "切换流量类型";
                cB_Modify_Total.Text = "修改累积量";
                cB_Modify_Factor.Text = "修改系数";
                cB_Set_StartFlow.Text = "设置始动流量";
                cB_Set_Zero_Value.Text = "设置零点值";
                cB_Clear_Tamper_Flag.Text = "清篡改标志";
                CM_GET_NEW_SN.Text = "获取新表号";
                CM_GET_OLD_PARA.Text = "获取旧参数";
                CM_COPY_OLD_PARA.Text = "拷贝旧参数";
                CM_COPY_OLD_SN.Text = "拷贝旧表号";
        }
            else
            {
                // Must stay equal to the title the timer tick tests for when it checks for English
                // mode.
                Text= "Copy Meter";
                gB_Para_Info.Text = "Para Info";
                CM_OLD_SN.Text = "OldSN";
                CM_DN.Text = "DN";

                CM_POSI_TOTAL.Text = "PosiTotal";
                CM_NEGI_TOTAL.Text = "NegiTotal";
                CM_DISP_UNIT.Text = "DataUnit";
                CM_UNIT_TYPE.Text = "DispUnit";

                CM_FLOW_TYPE.Text = "FlowType";
                CM_SW_VER.Text = "SW_Ver.";
                CM_FC_VER.Text = "FC_Ver.";
                gB_Fc_Info.Text = "FC Info:";
                CM_TEMP_COEFF_FLG.Text = "TempCoeff";
                CM_LEVEL_CHK_FLG.Text = "LevelChk";
                CM_OUTPUT.Text = "OutPut";
                CM_R.Text = "R";
                CM_CHN.Text = "CHN";
                CM_PRESSURE.Text = "Pressure";
                CM_VALVE_FLG.Text = "Valve";
                CM_CHECK_FLAG.Text = "ChkFunc";

                CM_START_FLOW.Text = "StartFlow";
                CM_ZERO0.Text = "Zero0";
                CM_ZERO1.Text = "Zero1";
                CM_ZERO2.Text = "Zero2";
                CM_ZERO3.Text = "Zero3";
                CM_FR_POINT1.Text = "FrPoint1";
                CM_FR_POINT2.Text = "FrPoint2";
                CM_FR_POINT3.Text = "FrPoint3";
                CM_FR_POINT4.Text = "FrPoint4";
                CM_FR_POINT5.Text = "FrPoint5";
                CM_FACTOR1.Text = "Factor1";
                CM_FACTOR2.Text = "Factor2";
                CM_FACTOR3.Text = "Factor3";
                CM_FACTOR4.Text = "Factor4";
                CM_FACTOR5.Text = "Factor5";

                gB_Copy_Option.Text = "Copy Option";
                gB_Schedule.Text = "Copy Para Schedule";
                CM_NEW_SN.Text = "NewSN";
                cB_Switch_Pipe.Text = "Switch Pipe";
                cB_Switch_DispUnit.Text = "Switch DispUnit";
                cB_Switch_FlowType.Text = "Switch FlowType";
                cB_Modify_Total.Text = "Modify Total";
                cB_Modify_Factor.Text = "Modify Factor";
                cB_Set_StartFlow.Text = "Set StartFlow";
                cB_Set_Zero_Value.Text = "Set Zero Value";
                cB_Clear_Tamper_Flag.Text = "Clear Tamper Flag";
                CM_GET_NEW_SN.Text = "Get NewSN";
                CM_GET_OLD_PARA.Text = "Get OldPara";
                CM_COPY_OLD_PARA.Text = "Copy OldPara";
                CM_COPY_OLD_SN.Text = "Copy OldSN";
            }
        }
        //清除所有文本框内容
        private void ClearAllText()
        {
            // Empties every read-back field, including the three FC check boxes, so a read that
            // stops part-way leaves the later fields blank instead of showing an earlier meter's
            // values. The NewSN box and the schedule check boxes are left as they are.
            tB_CM_OLD_SN.Text = "";
            tB_CM_DN.Text = "";

            tB_CM_POSI_TOTAL.Text = "";
            tB_CM_NEGI_TOTAL.Text = "";
            tB_CM_DISP_UNIT.Text = "";
            tB_CM_UNIT_TYPE.Text = "";

            tB_CM_FLOW_TYPE.Text = "";
            tB_CM_SW_VER.Text = "";
            tB_CM_FC_VER.Text = "";
            CM_TEMP_COEFF_FLG.Checked = false;
            CM_LEVEL_CHK_FLG.Checked = false;
            tB_CM_OUTPUT.Text = "";
            tB_CM_R.Text = "";
            tB_CM_CHN.Text = "";
            tB_CM_BAR.Text = "";
            CM_VALVE_FLG.Checked = false;
            tB_CM_CHECK_FLAG.Text = "";

            tB_CM_START_FLOW.Text = "";
            tB_CM_ZERO0.Text = "";
            tB_CM_ZERO1.Text = "";
            tB_CM_ZERO2.Text = "";
            tB_CM_ZERO3.Text = "";
            tB_CM_FR_POINT1.Text = "";
            tB_CM_FR_POINT2.Text = "";
            tB_CM_FR_POINT3.Text = "";
            tB_CM_FR_POINT4.Text = "";
            tB_CM_FR_POINT5.Text = "";
            tB_CM_FACTOR1.Text = "";
            tB_CM_FACTOR2.Text = "";
            tB_CM_FACTOR3.Text = "";
            tB_CM_FACTOR4.Text = "";
            tB_CM_FACTOR5.Text = "";
        }
        //读参数信息
        private bool readParaInfo()
        {
            // Set by a phase's retry loop when a reply parses, and reset before the next phase. A
            // phase that ends with it false shows its own message and returns false, which skips
            // all remaining phases.
            bool flag = false;
            // Pipe-size value kept from the first reply. It decides how the flag bytes are
            // decoded, and the flow-register phase is sent only when it is 64 or less.
            ushort dn = 0;
            // Up to three attempts. The break after parsing ends the loop on the first reply that
            // passes the frame check.
            for (uint i = 0; i < 3; i++)
            {
                //获取基本参数
                sendbyte = new Byte[16] { 0x68, 0x10, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x1A, 0x03, 0x9A, 0x2F, 0x00, 0x57, 0x16 };
                // This fixed request is sent unchanged on every try. In this form,
                // sendDataBuffDisp is passed true for outgoing frames and false for replies.
                MainForm.sendDataBuffDisp(true, sendbyte, 16);
                // The reply check below needs recvbytelength to be exactly 85, so the count must
                // start from zero for this request.
                MainForm.recvbytelength = 0;                     //清接收计数器
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                // Waits using the main form's timer settings. The checks that follow read whatever
                // MainForm.recvbyte and recvbytelength hold when it returns.
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                // Accepts only an 85-byte reply whose first two bytes match the request's and
                // whose last byte, index 84, is 0x16. Anything else counts as a failed try and the
                // request is resent.
                if ((MainForm.recvbyte[0] == 0x68) && (MainForm.recvbyte[1] == 0x10) && (MainForm.recvbyte[84] == 0x16) && (MainForm.recvbytelength == 85))  //68 10 00202118 0100 20 02 00 0000000200000000 f7a80706 00000000000000000020 7b 0000 00000002 0303 514d0101 0080010401 00000000 00000000000001320040000000000000 20460100 0b000000 02000500 02060900 00000000 000100810001001801ff ff094807 6816 23
                {                                                                                              //makeData:        68 10 FF FF FF FF FF FF FF 1A 03    9A      2F 00              57 16

                    // After this, bytes 2–5 become the OldSN text in the order received, two hex
                    // digits each, so 0x12, 0x34, 0x56, 0x78 shows as 12345678. Every later frame
                    // rebuilds its address bytes from this text.
                    MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                    //拷贝
                    tB_CM_OLD_SN.Text = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", MainForm.recvbyte[2], MainForm.recvbyte[3], MainForm.recvbyte[4], MainForm.recvbyte[5]);
                    // Pipe size is a little-endian 16-bit value in bytes 62–63; for example 0x40,
                    // 0x00 gives 64 and shows as "40". The box shows it in hex and copyParaInfo
                    // parses it back with base 16, so the round trip keeps the same number.
                    dn = (ushort)(256 * MainForm.recvbyte[63] + MainForm.recvbyte[62]);
                    tB_CM_DN.Text = string.Format("{0:X}", (256 * MainForm.recvbyte[63] + MainForm.recvbyte[62]));
                    // This value is three little-endian bytes at 53–55. Only the exact value 4096
                    // (bytes 0x00, 0x10, 0x00) shows as GAL; any other value shows as m3. The copy
                    // step maps these two strings back to its two unit codes.
                    UInt32 dispUnit = (UInt32)(65536 * MainForm.recvbyte[55] + 256 * MainForm.recvbyte[54] + MainForm.recvbyte[53]);
                    if (dispUnit == 4096)
                        tB_CM_UNIT_TYPE.Text = "GAL";
                    else
                        tB_CM_UNIT_TYPE.Text = "m3";
                    // Firmware version shows byte 66 and then byte 65, and FC version shows bytes
                    // 52, 51 and 50, most significant first. Those same three bytes, 50–52, hold
                    // the flags decoded below.
                    tB_CM_SW_VER.Text = string.Format("{0:X2}{1:X2}", MainForm.recvbyte[66], MainForm.recvbyte[65]);
                    tB_CM_FC_VER.Text = string.Format("{0:X2}{1:X2}{2:X2}", MainForm.recvbyte[52], MainForm.recvbyte[51], MainForm.recvbyte[50]);
                    // Start flow is a 24-bit little-endian value shown in hex. copyParaInfo reads
                    // this text back as decimal, so each shown digit keeps its face value: bytes
                    // 0x50, 0x01, 0x00 show as "150" and are written as 150.
                    tB_CM_START_FLOW.Text = string.Format("{0:X}", (65536 * MainForm.recvbyte[61] + 256 * MainForm.recvbyte[60] + MainForm.recvbyte[59]));
                    // The pipe-size value decides how bytes 50–52 are read. At 64 or less they
                    // hold single flag bits; above 64 they hold channel count, range code and
                    // pressure nibbles.
                    if (dn <= 64)
                    {
                        // Break points are 24-bit little-endian groups at 68–70, 71–73 and 74–76.
                        // Small pipes use only three of them, so points 4 and 5 are blanked.
                        tB_CM_FR_POINT1.Text = string.Format("{0:X}", (65536 * MainForm.recvbyte[70] + 256 * MainForm.recvbyte[69] + MainForm.recvbyte[68]));
                        tB_CM_FR_POINT2.Text = string.Format("{0:X}", (65536 * MainForm.recvbyte[73] + 256 * MainForm.recvbyte[72] + MainForm.recvbyte[71]));
                        tB_CM_FR_POINT3.Text = string.Format("{0:X}", (65536 * MainForm.recvbyte[76] + 256 * MainForm.recvbyte[75] + MainForm.recvbyte[74]));
                        tB_CM_FR_POINT4.Text = "";
                        tB_CM_FR_POINT5.Text = "";
                        // Factor 1 comes from bytes 23–25, factor 2 from 20–22 and factor 3 from
                        // 14–16, each little-endian. The factor step later requires exactly these
                        // three boxes to be filled for small pipes.
                        tB_CM_FACTOR1.Text = string.Format("{0:X}", (65536 * MainForm.recvbyte[25] + 256 * MainForm.recvbyte[24] + MainForm.recvbyte[23]));
                        tB_CM_FACTOR2.Text = string.Format("{0:X}", (65536 * MainForm.recvbyte[22] + 256 * MainForm.recvbyte[21] + MainForm.recvbyte[20]));
                        tB_CM_FACTOR3.Text = string.Format("{0:X}", (65536 * MainForm.recvbyte[16] + 256 * MainForm.recvbyte[15] + MainForm.recvbyte[14]));
                        tB_CM_FACTOR4.Text = "";
                        tB_CM_FACTOR5.Text = "";
                        // Bits 0x10 and 0x01 of byte 52 drive the two FC check boxes. They are set
                        // from code because InitializeComponent turns AutoCheck off, so the user
                        // cannot toggle them.
                        if ((MainForm.recvbyte[52] & 0x10) == 0x10)
                            CM_TEMP_COEFF_FLG.Checked = true;
                        else
                            CM_TEMP_COEFF_FLG.Checked = false;
                        if ((MainForm.recvbyte[52] & 0x01) == 0x01)
                            CM_LEVEL_CHK_FLG.Checked = true;
                        else
                            CM_LEVEL_CHK_FLG.Checked = false;
                        // Small pipes always show no pressure rating, so the copy step sends
                        // pressure 0 for them.
                        tB_CM_BAR.Text = "NO";
                        // Bit 0x10 of byte 51 sets the valve box; this flag is decoded only for
                        // small pipes.
                        if ((MainForm.recvbyte[51] & 0x10) == 0x10)
                            CM_VALVE_FLG.Checked = true;
                        else
                            CM_VALVE_FLG.Checked = false;
                        //输出类型
                        if ((MainForm.recvbyte[51] & 0x01) == 0x01)
                            tB_CM_OUTPUT.Text = "NB-IOT";
                        // Together with the NB-IOT test above, these tests run one after another,
                        // so when several bits are set the last match wins: MBUS over TTL over
                        // LoRa over NB-IOT. For example, byte 50 = 0x16 sets LoRa, then TTL, then
                        // MBUS, leaving "MBUS". If no bit is set, the box keeps the empty text
                        // from ClearAllText.
                        if ((MainForm.recvbyte[50] & 0x10) == 0x10)
                            tB_CM_OUTPUT.Text = "LoRa";
                        if ((MainForm.recvbyte[50] & 0x02) == 0x02)
                            tB_CM_OUTPUT.Text = "TTL";
                        if ((MainForm.recvbyte[50] & 0x04) == 0x04)
                            tB_CM_OUTPUT.Text = "MBUS";
                        // Small pipes always show one channel. copyParaInfo ignores this box for
                        // them and packs channel 0 into its frame.
                        tB_CM_CHN.Text = "1";
                        // The point texts, shown in hex, are read back as decimal here, like every
                        // other shown value the copy step uses.
                        UInt32 fr_point1 = Convert.ToUInt32(tB_CM_FR_POINT1.Text, 10);
                        UInt32 fr_point3 = Convert.ToUInt32(tB_CM_FR_POINT3.Text, 10);
                        // Estimates the range ratio as point 3 × 16 / (point 1 × 10) in integer
                        // arithmetic, with a zero point 1 guarded. For example, point 1 "2" and
                        // point 3 "400" give 6400 / 20 = 320. Under 250 shows 160, 250–314 shows
                        // 250, 315–399 shows 315, 400–499 shows 400, and anything above shows 500,
                        // so 320 shows 315.
                        UInt32 r = (fr_point1 == 0) ? 0 : (fr_point3 * 16) / (fr_point1 * 10);
                        if (fr_point1 == 0) tB_CM_R.Text = "Unknown";  //第一流量点为0，量程比无从计算
                        else if (r < 250) tB_CM_R.Text = "160";
                        else if (r < 315) tB_CM_R.Text = "250";
                        else if (r < 400) tB_CM_R.Text = "315";
                        else if (r < 500) tB_CM_R.Text = "400";
                        else tB_CM_R.Text = "500";
                        if ((MainForm.recvbyte[50] & 0x01) == 0x01)  //确认信号脉冲方式或端口方式
                            tB_CM_CHECK_FLAG.Text = "1";
                        else
                            tB_CM_CHECK_FLAG.Text = "0";
                        // Small pipes add "+TEST" when bit 0x08 of byte 50 is set. The copy step
                        // never reads this box.
                        if ((MainForm.recvbyte[50] & 0x08) == 0x08)
                            tB_CM_CHECK_FLAG.Text += "+TEST";
                    }
                    else
                    {
                        // Large pipes carry no temperature or level flags in these bytes, so both
                        // boxes are cleared.
                        CM_TEMP_COEFF_FLG.Checked = false;
                        CM_LEVEL_CHK_FLG.Checked = false;
                        // The high nibble of byte 52 is the channel count and the low nibble a
                        // range code from 1 to 5; for example 0x23 gives channels "2" and range
                        // "315". copyParaInfo rebuilds the same byte from these two boxes.
                        tB_CM_CHN.Text = Convert.ToString((byte)(MainForm.recvbyte[52] >> 4 & 0x0f));
                        if ((MainForm.recvbyte[52] & 0x0f) == 0x01) tB_CM_R.Text = "160";
                        else if ((MainForm.recvbyte[52] & 0x0f) == 0x02) tB_CM_R.Text = "250";
                        else if ((MainForm.recvbyte[52] & 0x0f) == 0x03) tB_CM_R.Text = "315";
                        else if ((MainForm.recvbyte[52] & 0x0f) == 0x04) tB_CM_R.Text = "400";
                        else if ((MainForm.recvbyte[52] & 0x0f) == 0x05) tB_CM_R.Text = "500";
                        else tB_CM_R.Text = "Unknown";
                        // In the high nibble of byte 51, 1 and 2 name the two pressure ratings and
                        // anything else shows NO. The copy step turns these strings back into 1, 2
                        // or 0 in the same nibble.
                        if ((MainForm.recvbyte[51] & 0xf0) == 0x10) tB_CM_BAR.Text = "1.6MPa";
                        else if ((MainForm.recvbyte[51] & 0xf0) == 0x20) tB_CM_BAR.Text = "2.5MPa";
                        else tB_CM_BAR.Text = "NO";
                        // The valve flag is not decoded for large pipes and is always shown
                        // unchecked.
                        CM_VALVE_FLG.Checked = false;
                        // Unlike the small-pipe tests, this is an else-if chain, so NB-IOT takes
                        // priority and TTL is the fallback when no bit matches.
                        if ((MainForm.recvbyte[51] & 0x01) == 0x01) tB_CM_OUTPUT.Text = "NB-IOT";
                        else if ((MainForm.recvbyte[50] & 0x10) == 0x10) tB_CM_OUTPUT.Text = "LoRa";
                        else tB_CM_OUTPUT.Text = "TTL";
                        // Only bit 0x01 is read here; large pipes get no +TEST suffix.
                        if ((MainForm.recvbyte[50] & 0x01) == 0x01) tB_CM_CHECK_FLAG.Text = "1";
                        else tB_CM_CHECK_FLAG.Text = "0";
                        //根据通道数显示字段
                        if (tB_CM_CHN.Text != "1")
                        {
                            // Any channel count other than one, including 0 or an unlisted value,
                            // uses the same three points and three factors as small pipes. The
                            // copy step later refuses counts other than 1, 2 or 4.
                            tB_CM_FR_POINT1.Text = string.Format("{0:X}", (65536 * MainForm.recvbyte[70] + 256 * MainForm.recvbyte[69] + MainForm.recvbyte[68]));
                            tB_CM_FR_POINT2.Text = string.Format("{0:X}", (65536 * MainForm.recvbyte[73] + 256 * MainForm.recvbyte[72] + MainForm.recvbyte[71]));
                            tB_CM_FR_POINT3.Text = string.Format("{0:X}", (65536 * MainForm.recvbyte[76] + 256 * MainForm.recvbyte[75] + MainForm.recvbyte[74]));
                            tB_CM_FR_POINT4.Text = "";
                            tB_CM_FR_POINT5.Text = "";
                            tB_CM_FACTOR1.Text = string.Format("{0:X}", (65536 * MainForm.recvbyte[25] + 256 * MainForm.recvbyte[24] + MainForm.recvbyte[23]));
                            tB_CM_FACTOR2.Text = string.Format("{0:X}", (65536 * MainForm.recvbyte[22] + 256 * MainForm.recvbyte[21] + MainForm.recvbyte[20]));
                            tB_CM_FACTOR3.Text = string.Format("{0:X}", (65536 * MainForm.recvbyte[16] + 256 * MainForm.recvbyte[15] + MainForm.recvbyte[14]));
                            tB_CM_FACTOR4.Text = "";
                            tB_CM_FACTOR5.Text = "";
                        }
                        else
                        {
                            // Single-channel large pipes carry five points, the last two at 77–79
                            // and 80–82. They also carry five factors laid out downward from 26–28
                            // to 14–16 in three-byte steps, so factor 1 here comes from different
                            // bytes than in the three-factor layout.
                            tB_CM_FR_POINT1.Text = string.Format("{0:X}", (65536 * MainForm.recvbyte[70] + 256 * MainForm.recvbyte[69] + MainForm.recvbyte[68]));
                            tB_CM_FR_POINT2.Text = string.Format("{0:X}", (65536 * MainForm.recvbyte[73] + 256 * MainForm.recvbyte[72] + MainForm.recvbyte[71]));
                            tB_CM_FR_POINT3.Text = string.Format("{0:X}", (65536 * MainForm.recvbyte[76] + 256 * MainForm.recvbyte[75] + MainForm.recvbyte[74]));
                            tB_CM_FR_POINT4.Text = string.Format("{0:X}", (65536 * MainForm.recvbyte[79] + 256 * MainForm.recvbyte[78] + MainForm.recvbyte[77]));
                            tB_CM_FR_POINT5.Text = string.Format("{0:X}", (65536 * MainForm.recvbyte[82] + 256 * MainForm.recvbyte[81] + MainForm.recvbyte[80]));
                            tB_CM_FACTOR1.Text = string.Format("{0:X}", (65536 * MainForm.recvbyte[28] + 256 * MainForm.recvbyte[27] + MainForm.recvbyte[26]));
                            tB_CM_FACTOR2.Text = string.Format("{0:X}", (65536 * MainForm.recvbyte[25] + 256 * MainForm.recvbyte[24] + MainForm.recvbyte[23]));
                            tB_CM_FACTOR3.Text = string.Format("{0:X}", (65536 * MainForm.recvbyte[22] + 256 * MainForm.recvbyte[21] + MainForm.recvbyte[20]));
                            tB_CM_FACTOR4.Text = string.Format("{0:X}", (65536 * MainForm.recvbyte[19] + 256 * MainForm.recvbyte[18] + MainForm.recvbyte[17]));
                            tB_CM_FACTOR5.Text = string.Format("{0:X}", (65536 * MainForm.recvbyte[16] + 256 * MainForm.recvbyte[15] + MainForm.recvbyte[14]));
                        }
                    }
                    // Reaching here means the reply was parsed; the break skips the remaining
                    // tries.
                    flag = true;
                    break;
                }
            }
            // Each phase shows its own message in the main form's language before returning false,
            // so the user can see which request failed.
            if (!flag)
            {
                if (MainForm.LanguageSwitchFlag)
                {
                    MessageBox.Show("读取内部参数失败！", "警告：");
                }                    
                else
                {
                    MessageBox.Show("Read internal parameter failure！", "Warning：");
                }
                return false;
            }

            //读出mbus数据
            flag = false;
            // Pause between phases before the next request goes out.
            Thread.Sleep(200);
            // The mbus read takes two requests per try. First a select frame addressed by the old
            // serial number, which must be answered by a single 0xE5 byte; then a read that must
            // return 59 bytes.
            for (uint i = 0; i < 3; i++)
            {
                sendbyte = new Byte[17] { 0x68, 0x0B, 0x0B, 0x68, 0x73, 0xFD, 0x52,
                                            0xFF,0xFF,0xFF,0xFF,   //地址域
                                            0xFF,0xFF,0xFF,0xFF,
                                            0x0B,0x16
                                        };
                // This check sits inside the loop, but the text does not change between tries, so
                // a bad length returns false on the first try. The text comes from the first
                // phase, which always writes eight hex digits.
                if (tB_CM_OLD_SN.Text == "" || tB_CM_OLD_SN.TextLength != 8)
                {
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("表号错误，请重新操作！","警告：");
                    }                    
                    else
                    {
                        MessageBox.Show("Old_SN is wrong, please try again！", "Warning：");
                    }
                    return false;
                }
                // The old serial number is parsed as hex and stored least significant byte first
                // at 7–10, the reverse of the order it arrived in: "12345678" gives 0x78, 0x56,
                // 0x34, 0x12. Values from 80000000 up parse to a negative int, but masking each
                // shifted byte still yields the same four bytes.
                int addr = Convert.ToInt32(tB_CM_OLD_SN.Text, 16);
                sendbyte[7] = (byte)(0xFF & addr);
                sendbyte[8] = (byte)(0xFF & addr >> 8);
                sendbyte[9] = (byte)(0xFF & addr >> 16);
                sendbyte[10] = (byte)(0xFF & addr >> 24);
                sendbyte[11] = 0xFF;
                sendbyte[12] = 0xFF;
                sendbyte[13] = 0xFF;
                sendbyte[14] = 0xFF;
                // The checksum range starts at index 4 here, not 0 as in the other frames. Its end
                // argument, as in every frame in this form, is the index just before the checksum
                // slot.
                sendbyte[15] = MainForm.CheckSum(sendbyte, 4, 14);    //校验位
                sendbyte[16] = 0x16;                                  //结束字符
                MainForm.sendDataBuffDisp(true, sendbyte, 17);
                MainForm.recvbytelength = 0;
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                // Only a lone 0xE5 byte counts as acknowledgement. Any other reply makes the loop
                // send the select again from the start.
                if ((MainForm.recvbyte[0] == 0xE5) && (MainForm.recvbytelength == 1))
                {
                    MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                    Thread.Sleep(200);
                    sendbyte = new Byte[5] { 0x10, 0x7b, 0xfd, 0x78, 0x16 };   //读基本参数
                    MainForm.sendDataBuffDisp(true, sendbyte, 5);
                    MainForm.recvbytelength = 0;                     //清接收计数器
                    MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                    MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                    // Accepts only a 59-byte reply that starts 0x68, 0x35 and has 0x16 at index
                    // 58. If it fails, the next try resends the select as well as the read.
                    if ((MainForm.recvbyte[0] == 0x68) && (MainForm.recvbyte[1] == 0x35) && (MainForm.recvbyte[58] == 0x16) && (MainForm.recvbytelength == 59))   //68 35 35 68 08 010400 00000000 00000000 62 00 74 8C0206 07200154 02 02 40 44 46 00 16 04    
                    {                                                                  //makeup:    68 35 35 68 08 010400 00000000 00000000 62 00 74 8C0206 07200635 02 02 40 44 46    
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                        UInt32 tmp = 0;
                        // The positive total is four little-endian bytes at 27–30; for example
                        // 0x39, 0x30, 0x00, 0x00 give 12345.
                        tmp = (UInt32)(0x1000000 * MainForm.recvbyte[30] + 0x10000 * MainForm.recvbyte[29] + 0x100 * MainForm.recvbyte[28] + MainForm.recvbyte[27]);
                        // When bit 0x08 of byte 25 is set, the total is shown in hex, otherwise in
                        // decimal. The copy step accepts only decimal digits, so a hex total
                        // containing A–F stops the copy at the totals step. A hex total without
                        // letters is written as the decimal number its digits spell.
                        if ((MainForm.recvbyte[25] & 0x08) == 0x08)
                        {
                            tB_CM_POSI_TOTAL.Text = string.Format("{0:X}", tmp);
                        }
                        else
                        {
                            tB_CM_POSI_TOTAL.Text = string.Format("{0:D}", tmp);
                        }
                        // Byte 26 selects one of four data units. Any other value leaves the box
                        // empty, and copyParaInfo then stops before its first write.
                        if (MainForm.recvbyte[26] == 0x13) tB_CM_DISP_UNIT.Text = "0.001m3";
                        else if (MainForm.recvbyte[26] == 0x14) tB_CM_DISP_UNIT.Text = "0.01m3";
                        else if (MainForm.recvbyte[26] == 0x15) tB_CM_DISP_UNIT.Text = "0.1m3";
                        else if (MainForm.recvbyte[26] == 0x16) tB_CM_DISP_UNIT.Text = "1m3";
                        // The negative total uses bytes 33–36 and takes its format flag from byte
                        // 31, mirroring the positive total six bytes earlier.
                        tmp = (UInt32)(0x1000000 * MainForm.recvbyte[36] + 0x10000 * MainForm.recvbyte[35] + 0x100 * MainForm.recvbyte[34] + MainForm.recvbyte[33]);
                        if ((MainForm.recvbyte[31] & 0x08) == 0x08)
                        {
                            tB_CM_NEGI_TOTAL.Text = string.Format("{0:X}", tmp);
                        }
                        else
                        {
                            tB_CM_NEGI_TOTAL.Text = string.Format("{0:D}", tmp);
                        }
                        flag = true;
                        break;
                    }
                }
            }
            if (!flag)
            {
                if (MainForm.LanguageSwitchFlag)
                {
                    MessageBox.Show("读取Mbus数据包失败！", "警告：");
                }
                else
                {
                    MessageBox.Show("Read mbus packet failure！", "Warning：");
                }
                return false;
            }

            //读出流量寄存器类型
            flag = false;
            Thread.Sleep(200);
            // The flow-register read is done only for pipe size 64 or less. Larger pipes skip it
            // and count as passed, leaving FlowType empty, which the copy step also skips for
            // them.
            if (dn <= 64)
            {
                for (ushort i = 0; i < 3; i++)
                {
                    // Requests the flow-register type; bytes 2–5 get the old serial number and
                    // byte 16 the checksum.
                    sendbyte = new Byte[18] { 0x68, 0x10,
                                            0xFF,0xFF,0xFF,0xFF,   //表号
                                            0x00,0x11,0x11,        //密码L0
                                            0xB2, 0x05, 0x90, 0x2F, 0x52, 0x45, 0x47, 0x00, 0x16
                                          };
                    // An empty OldSN, or one that is not eight decimal digits, leaves FF in bytes
                    // 2–5.
                    if (tB_CM_OLD_SN.Text == "")
                    {
                        sendbyte[2] = 0xFF;
                        sendbyte[3] = 0xFF;
                        sendbyte[4] = 0xFF;
                        sendbyte[5] = 0xFF;
                    }
                    else
                    {
                        // The text must be eight decimal digits but is parsed as hex, so each pair
                        // of digits becomes one byte, most significant first: "12345678" gives
                        // 0x12, 0x34, 0x56, 0x78. An OldSN containing any of A–F fails the
                        // pattern, and this frame goes out with FF instead.
                        Regex r = new Regex(@"^[0-9]{8}$");
                        if (r.IsMatch(tB_CM_OLD_SN.Text))
                        {
                            UInt32 idats = Convert.ToUInt32(tB_CM_OLD_SN.Text, 16);
                            sendbyte[2] = (byte)((0xFF & (idats >> 24)));
                            sendbyte[3] = (byte)((0xFF & (idats >> 16)));
                            sendbyte[4] = (byte)((0xFF & (idats >> 8)));
                            sendbyte[5] = (byte)((0xFF & (idats)));
                        }
                        else
                        {
                            sendbyte[2] = 0xFF;
                            sendbyte[3] = 0xFF;
                            sendbyte[4] = 0xFF;
                            sendbyte[5] = 0xFF;
                        }
                    }
                    sendbyte[16] = MainForm.CheckSum(sendbyte, 0, 15);        //计算校验位
                    MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);
                    MainForm.recvbytelength = 0;
                    MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length); //发送指令
                    MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                    // An 18-byte reply that echoes 0x68, 0x10 and ends in 0x16 passes.
                    if ((MainForm.recvbyte[0] == 0x68) && (MainForm.recvbyte[1] == 0x10) && (MainForm.recvbyte[17] == 0x16) && (MainForm.recvbytelength == 18))
                    {
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                        // Bytes 13–15 are compared with the same two three-byte codes the copy
                        // step writes back. A reply with neither code still passes but leaves
                        // FlowType empty, and the copy step then stops with a FlowType error for
                        // small pipes.
                        if (((MainForm.recvbyte[13] == 0x43) && (MainForm.recvbyte[14] == 0x55) && (MainForm.recvbyte[15] == 0x52)))
                            tB_CM_FLOW_TYPE.Text = "CurFlow";
                        else if ((MainForm.recvbyte[13] == 0x50) && (MainForm.recvbyte[14] == 0x52) && (MainForm.recvbyte[15] == 0x45))
                            tB_CM_FLOW_TYPE.Text = "PreMaxFlow";
                        flag = true;
                        break;
                    }
                }
            }
            else
            {
                flag = true;
            }
            if (!flag)
            {
                if (MainForm.LanguageSwitchFlag)
                {
                    MessageBox.Show("读取流量寄存器类型失败！", "警告：");
                }                    
                else
                {
                    MessageBox.Show("Read flow register type failure！", "Warning：");
                }
                return false;
            }
            //读出零点值
            flag = false;
            Thread.Sleep(200);
            for (ushort i = 0; i < 3; i++)
            {
                // The channel byte stays 0 and the address is filled as in the flow-register
                // request. The reply's length shows whether one or four values follow.
                sendbyte = new Byte[19] { 0x68, 0x10,                 //测量通道0
                                            0xFF,0xFF,0xFF,0xFF,      //表号
                                            0x00,                     //通道号
                                            0xB4, 0x4D, 0x60, 0x06, 0x90, 0x2F, //命令头
                                            0x00,0x00,0x00,0x00,
                                            0xA3,0x16
                                        };
                if (tB_CM_OLD_SN.Text == "")
                {
                    sendbyte[2] = 0xFF;
                    sendbyte[3] = 0xFF;
                    sendbyte[4] = 0xFF;
                    sendbyte[5] = 0xFF;
                }
                else
                {
                    Regex r = new Regex(@"^[0-9]{8}$");
                    if (r.IsMatch(tB_CM_OLD_SN.Text))
                    {
                        UInt32 idats = Convert.ToUInt32(tB_CM_OLD_SN.Text, 16);
                        sendbyte[2] = (byte)((0xFF & (idats >> 24)));
                        sendbyte[3] = (byte)((0xFF & (idats >> 16)));
                        sendbyte[4] = (byte)((0xFF & (idats >> 8)));
                        sendbyte[5] = (byte)((0xFF & (idats)));
                    }
                    else
                    {
                        sendbyte[2] = 0xFF;
                        sendbyte[3] = 0xFF;
                        sendbyte[4] = 0xFF;
                        sendbyte[5] = 0xFF;
                    }
                }
                sendbyte[17] = MainForm.CheckSum(sendbyte, 0, 16);
                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);
                MainForm.recvbytelength = 0;
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length); //发送指令
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                // A 19-byte reply carries one zero value and a 31-byte reply carries four. The
                // length is checked first so that indexing recvbytelength − 1 for the end byte
                // stays inside the reply.
                if ((MainForm.recvbytelength == 19) || (MainForm.recvbytelength == 31))
                {
                    if ((MainForm.recvbyte[0] == 0x68) && (MainForm.recvbyte[1] == 0x10) && (MainForm.recvbyte[MainForm.recvbytelength - 1] == 0x16))
                    {
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                        if (MainForm.recvbytelength == 31)
                        {
                            // Each zero value is four bytes turned into a float by BitConverter in
                            // the machine's byte order, then shown rounded to a whole number. For
                            // example, bytes 0x00, 0x00, 0x40, 0xC1 give −12 on a little-endian
                            // machine.
                            byte[] dats_zero = new byte[4] { MainForm.recvbyte[13], MainForm.recvbyte[14], MainForm.recvbyte[15], MainForm.recvbyte[16] };
                            tB_CM_ZERO0.Text = string.Format("{0:f0}", BitConverter.ToSingle(dats_zero, 0));

                            byte[] dats_zero1 = new byte[4] { MainForm.recvbyte[17], MainForm.recvbyte[18], MainForm.recvbyte[19], MainForm.recvbyte[20] };
                            tB_CM_ZERO1.Text = string.Format("{0:f0}", BitConverter.ToSingle(dats_zero1, 0));

                            byte[] dats_zero2 = new byte[4] { MainForm.recvbyte[21], MainForm.recvbyte[22], MainForm.recvbyte[23], MainForm.recvbyte[24] };
                            tB_CM_ZERO2.Text = string.Format("{0:f0}", BitConverter.ToSingle(dats_zero2, 0));

                            byte[] dats_zero3 = new byte[4] { MainForm.recvbyte[25], MainForm.recvbyte[26], MainForm.recvbyte[27], MainForm.recvbyte[28] };
                            tB_CM_ZERO3.Text = string.Format("{0:f0}", BitConverter.ToSingle(dats_zero3, 0));
                        }
                        else
                        {
                            // With only one value, channels 1–3 are blanked, which makes the zero
                            // step later write channel 0 alone.
                            byte[] dats_zero = new byte[4] { MainForm.recvbyte[13], MainForm.recvbyte[14], MainForm.recvbyte[15], MainForm.recvbyte[16] };
                            tB_CM_ZERO0.Text = string.Format("{0:f0}", BitConverter.ToSingle(dats_zero, 0));
                            tB_CM_ZERO1.Text = "";
                            tB_CM_ZERO2.Text = "";
                            tB_CM_ZERO3.Text = "";
                        }
                        flag = true;
                        break;
                    }
                }
            }
            if (!flag)
            {
                if (MainForm.LanguageSwitchFlag)
                {
                    MessageBox.Show("读取零点值失败！", "警告：");
                }                    
                else
                {
                    MessageBox.Show("Read zero value failure！", "Warning：");
                }
                    
                return false;
            }
            // Success is shown only when all four phases passed.
            if (MainForm.LanguageSwitchFlag)
            {
                MessageBox.Show("读取成功！", "提示：");
            }
            else
            {
                MessageBox.Show("Read successfully！", "reminder：");
            }
            // The only caller ignores this result; the messages are the only report to the user.
            return true;
        }
        //拷贝参数信息
        private bool copyParaInfo()
        {
            // All schedule boxes are cleared first, and each is ticked only when its step is
            // acknowledged. After a failure, the last ticked box marks the last step that
            // succeeded.
            cB_Switch_Pipe.Checked = false;
            cB_Switch_DispUnit.Checked = false;
            cB_Switch_FlowType.Checked = false;
            cB_Modify_Total.Checked = false;
            cB_Modify_Factor.Checked = false;
            cB_Set_StartFlow.Checked = false;
            cB_Set_Zero_Value.Checked = false;
            cB_Clear_Tamper_Flag.Checked = false;
            //切换管径操作
            bool flag = false;
            // Write step 1 sends pipe size, break points, data unit, channel/range and pressure in
            // one frame. The values are checked inside the loop, so any bad one returns false on
            // the first try before anything is sent.
            for (ushort i = 0; i < 3; i++)
            {
                // Pipe size must be 2–4 decimal digits and is then parsed as hex, matching how the
                // read shows it: "40" gives 64 and takes the small-pipe path, while "50" gives 80
                // and does not.
                Regex r = new Regex(@"^[0-9]{2,4}$");
                if (!r.IsMatch(tB_CM_DN.Text))
                {
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("管径值错误(必须为2~4位数的正整数)！", "警告：");
                    }                        
                    else
                    {
                        MessageBox.Show("Incorrect dn value (must be a positive integer of 2~4 bits)！", "Warning：");
                    }
                    return false;
                }
                ushort dn_temp = Convert.ToUInt16(tB_CM_DN.Text, 16);
                ushort chn = 0;
                // Small pipes always send channel 0, whatever the CHN box shows. Larger pipes need
                // CHN to be 1, 2 or 4.
                if (dn_temp <= 64) chn = 0;
                else
                {
                    if (tB_CM_CHN.Text == "1") chn = 1;
                    else if (tB_CM_CHN.Text == "2") chn = 2;
                    else if (tB_CM_CHN.Text == "4") chn = 4;
                    else
                    {
                        if (MainForm.LanguageSwitchFlag)
                        {
                            MessageBox.Show("通道数异常！", "警告：");
                        }
                        else
                        {
                            MessageBox.Show("Channel number anomaly！", "Warning：");
                        }
                        return false;
                    }
                }
                // An unknown range text, including "Unknown", leaves the range code at 0 and is
                // not refused.
                ushort R_bit = 0;
                if (tB_CM_R.Text == "160") R_bit = 0x01;
                else if (tB_CM_R.Text == "250") R_bit = 0x02;
                else if (tB_CM_R.Text == "315") R_bit = 0x03;
                else if (tB_CM_R.Text == "400") R_bit = 0x04;
                else if (tB_CM_R.Text == "500") R_bit = 0x05;
                ushort bar_bit = 0;
                if (tB_CM_BAR.Text == "1.6MPa") bar_bit = 0x01;
                else if (tB_CM_BAR.Text == "2.5MPa") bar_bit = 0x02;
                else bar_bit = 0x00;
                // The data-unit text maps to 1000, 100, 10 or 1, sent as two bytes, high first:
                // "0.001m3" gives 1000, sent as 0x03, 0xE8. Unlike range and pressure, an unknown
                // unit stops the copy.
                ushort disp = 1000;
                if (tB_CM_DISP_UNIT.Text == "0.001m3") disp = 1000;
                else if (tB_CM_DISP_UNIT.Text == "0.01m3") disp = 100;
                else if (tB_CM_DISP_UNIT.Text == "0.1m3") disp = 10;
                else if (tB_CM_DISP_UNIT.Text == "1m3") disp = 1;
                else
                {
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("数据单位不存在！", "警告：");
                    }                        
                    else
                    {
                        MessageBox.Show("DataUnit does not exist！", "Warning：");
                    }
                    return false;
                }
                // The point texts, shown in hex, are parsed here as decimal into 16 bits and sent
                // high byte first; for example "150" goes out as 0x00, 0x96. Points 4 and 5 are
                // parsed only for single-channel large pipes and are 0 otherwise.
                ushort fr1 = Convert.ToUInt16(tB_CM_FR_POINT1.Text, 10);
                ushort fr2 = Convert.ToUInt16(tB_CM_FR_POINT2.Text, 10);
                ushort fr3 = Convert.ToUInt16(tB_CM_FR_POINT3.Text, 10);
                ushort fr4, fr5;
                if (chn == 1)
                {
                    fr4 = Convert.ToUInt16(tB_CM_FR_POINT4.Text, 10);
                    fr5 = Convert.ToUInt16(tB_CM_FR_POINT5.Text, 10);
                }
                else
                {
                    fr4 = 0;
                    fr5 = 0;
                }
                // Single-channel large pipes get the 32-byte frame with five points. Every other
                // case, including all small pipes, gets the 28-byte frame with three. The
                // channel/range byte packs both nibbles, so channel 1 and range 315 give 0x13; the
                // next byte holds pressure in its high nibble, so 2.5MPa gives 0x20.
                if (chn == 1)   //通道数为1，5个分界点
                {
                    sendbyte = new Byte[32] { 0x68, 0x10,
                                            0xFF,0xFF,0xFF,0xFF,      //表号
                                            0x00,                     //密码L0
                                            0x11,
                                            0x11,                     //表密码
                                            0x3D, 0x13, 0x90, 0x3F, 0x00,
                                            (byte)(fr1 >> 8),(byte)(fr1 ),   //分界点1（小流量点）
                                            (byte)(fr2 >> 8),(byte)(fr2 ),   //分界点2
                                            (byte)(fr3 >> 8),(byte)(fr3 ),   //分界点3
                                            (byte)(fr4 >> 8),(byte)(fr4 ),   //分界点4
                                            (byte)(fr5 >> 8),(byte)(fr5 ),   //分界点5
                                            (byte)(disp >> 8),(byte)(disp ),   //数据单位
                                            (byte)(((0xf0 & (chn << 4)) + (0x0f & R_bit))),  //通道数,量程比
                                            (byte)(0xf0 & (bar_bit << 4)),    //压力
                                            (byte)(dn_temp >> 8), (byte)(dn_temp ),             //公称口径
                                            
                                          0x00, 0x16};
                }
                else    //其他通道数，3个分界点
                {
                    sendbyte = new Byte[28] { 0x68, 0x10,
                                            0xFF,0xFF,0xFF,0xFF,      //表号
                                            0x00,                     //密码L0
                                            0x11,
                                            0x11,                     //表密码
                                            0x3D, 0x0F, 0x90, 0x3F, 0x00,
                                            (byte)(fr1 >> 8),(byte)(fr1 ),   //分界点1
                                            (byte)(fr2 >> 8),(byte)(fr2 ),   //分界点2
                                            (byte)(fr3 >> 8),(byte)(fr3 ),   //分界点3
                                            (byte)(disp >> 8),(byte)(disp ),   //数据单位
                                            (byte)(((0xf0 & (chn << 4)) + (0x0f & R_bit))),  //通道数,量程比
                                            (byte)(0xf0 & (bar_bit << 4)),    //压力
                                            (byte)(dn_temp >> 8), (byte)(dn_temp ),             //公称口径
                                            0x00,
                                         0x16
                };
                }
                // The frame is addressed by the new serial number under the same rules as the
                // reads. An empty value, or one that is not eight decimal digits, falls back to FF
                // in bytes 2–5.
                if (tB_CM_NEW_SN.Text == "")
                {
                    sendbyte[2] = 0xFF;
                    sendbyte[3] = 0xFF;
                    sendbyte[4] = 0xFF;
                    sendbyte[5] = 0xFF;
                }
                else
                {
                    Regex r1 = new Regex(@"^[0-9]{8}$");
                    if (r1.IsMatch(tB_CM_NEW_SN.Text))
                    {
                        UInt32 idats = Convert.ToUInt32(tB_CM_NEW_SN.Text, 16);
                        sendbyte[2] = (byte)((0xFF & (idats >> 24)));
                        sendbyte[3] = (byte)((0xFF & (idats >> 16)));
                        sendbyte[4] = (byte)((0xFF & (idats >> 8)));
                        sendbyte[5] = (byte)((0xFF & (idats)));
                    }
                    else
                    {
                        sendbyte[2] = 0xFF;
                        sendbyte[3] = 0xFF;
                        sendbyte[4] = 0xFF;
                        sendbyte[5] = 0xFF;
                    }
                }
                // The checksum slot is second to last in both frame sizes, so its index is taken
                // from the length.
                sendbyte[sendbyte.Length - 2] = MainForm.CheckSum(sendbyte, 0, sendbyte.Length - 3);
                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);
                MainForm.recvbytelength = 0;
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);//发送指令
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                // Every write step counts only a single 0xE5 byte as success.
                if ((MainForm.recvbyte[0] == 0xE5) && (MainForm.recvbytelength == 1))
                {
                    MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                    cB_Switch_Pipe.Checked = true;
                    flag = true;
                    break;
                }
            }
            // A failure here stops before any later step; none of the copy's steps has been
            // acknowledged at this point.
            if (!flag)
            {
                if (MainForm.LanguageSwitchFlag)
                {
                    MessageBox.Show("切换管径失败！", "警告：");
                }                    
                else
                {
                    MessageBox.Show("Switch Pipe failure！", "Warning：");
                }
                return false;
            }
            //切换显示单位
            flag = false;
            // The pause after the pipe write is longer than the 200 ms used between the other
            // steps.
            Thread.Sleep(500);
            for (ushort i = 0; i < 3; i++)
            {
                sendbyte = new Byte[17] { 0x68, 0x10,             //公有广播指令
                                            0xFF,0xFF,0xFF,0xFF,  //表号
                                            0x00,                 //数据域L
                                            0x11,
                                            0x11,                 //表密码
                                            0xB2, 0x04, 0x90, 0x1F, 
                                            0x10, 0x0E,        //m3
                                            0x00,
                                            0x16
                                        };
                if (tB_CM_NEW_SN.Text == "")
                {
                    sendbyte[2] = 0xFF;
                    sendbyte[3] = 0xFF;
                    sendbyte[4] = 0xFF;
                    sendbyte[5] = 0xFF;
                }
                else
                {
                    Regex r = new Regex(@"^[0-9]{8}$");
                    if (r.IsMatch(tB_CM_NEW_SN.Text))
                    {
                        UInt32 idats = Convert.ToUInt32(tB_CM_NEW_SN.Text, 16);
                        sendbyte[2] = (byte)((0xFF & (idats >> 24)));
                        sendbyte[3] = (byte)((0xFF & (idats >> 16)));
                        sendbyte[4] = (byte)((0xFF & (idats >> 8)));
                        sendbyte[5] = (byte)((0xFF & (idats)));
                    }
                    else
                    {
                        sendbyte[2] = 0xFF;
                        sendbyte[3] = 0xFF;
                        sendbyte[4] = 0xFF;
                        sendbyte[5] = 0xFF;
                    }
                }
                // The DispUnit text picks one of two two-byte codes for bytes 13–14. Any other
                // text, such as an empty box after a failed read, stops the copy.
                if (tB_CM_UNIT_TYPE.Text == "m3")
                {
                    sendbyte[13] = 0x10;        //m3
                    sendbyte[14] = 0x0E;
                }
                else if (tB_CM_UNIT_TYPE.Text == "GAL")
                {
                    sendbyte[13] = 0xE8;        //GAL
                    sendbyte[14] = 0x03;
                }
                else
                {
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("显示单位不存在！", "警告：");
                    }                        
                    else
                    {
                        MessageBox.Show("DispUnit does not exist！", "Warning：");
                    }
                    return false;
                }
                sendbyte[15] = MainForm.CheckSum(sendbyte, 0, 14);
                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);
                MainForm.recvbytelength = 0;
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);//发送指令
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                // On success the loop breaks. Three failed tries return false with the pipe step
                // already acknowledged and the later steps unsent.
                if ((MainForm.recvbyte[0] == 0xE5) && (MainForm.recvbytelength == 1))
                {
                    MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                    cB_Switch_DispUnit.Checked = true;
                    flag = true;
                    break;
                }
            }
            if (!flag)
            {
                if (MainForm.LanguageSwitchFlag)
                {
                    MessageBox.Show("切换数据单位失败！", "警告：");
                }                    
                else
                {
                    MessageBox.Show("Switch DataUnit failure！", "Warning：");
                }
                return false;
            }
            //切换类型寄存器
            flag = false;
            Thread.Sleep(200);
            // The flow-type write mirrors the read and is sent only for pipe size 64 or less.
            // Larger pipes get the box ticked without sending anything.
            if (Convert.ToUInt32(tB_CM_DN.Text, 16) <= 64)
            {
                for (ushort i = 0; i < 3; i++)
                {
                    sendbyte = new Byte[18] { 0x68, 0x10,         //广播命令
                                            0xFF,0xFF,0xFF,0xFF,  //表号
                                            0x00,                 //数据域L
                                            0x11,
                                            0x11,                 //表密码
                                            0xB2, 0x05, 0x90, 0x2F,
                                            0x00,0x00,0x00,     //设当前流量
                                            0x00,               //检验位
                                            0x16
                                        };
                    if (tB_CM_NEW_SN.Text == "")
                    {
                        sendbyte[2] = 0xFF;
                        sendbyte[3] = 0xFF;
                        sendbyte[4] = 0xFF;
                        sendbyte[5] = 0xFF;
                    }
                    else
                    {
                        Regex r = new Regex(@"^[0-9]{8}$");
                        if (r.IsMatch(tB_CM_NEW_SN.Text))
                        {
                            UInt32 idats = Convert.ToUInt32(tB_CM_NEW_SN.Text, 16);
                            sendbyte[2] = (byte)((0xFF & (idats >> 24)));
                            sendbyte[3] = (byte)((0xFF & (idats >> 16)));
                            sendbyte[4] = (byte)((0xFF & (idats >> 8)));
                            sendbyte[5] = (byte)((0xFF & (idats)));
                        }
                        else
                        {
                            sendbyte[2] = 0xFF;
                            sendbyte[3] = 0xFF;
                            sendbyte[4] = 0xFF;
                            sendbyte[5] = 0xFF;
                        }
                    }
                    // The FlowType text is turned back into the same three bytes the read matched.
                    if (tB_CM_FLOW_TYPE.Text == "CurFlow")   //当前流量
                    {
                        sendbyte[13] = 0x43;     //CUR
                        sendbyte[14] = 0x55;
                        sendbyte[15] = 0x52;
                    }
                    else if (tB_CM_FLOW_TYPE.Text == "PreMaxFlow")  //上月最大流量
                    {
                        sendbyte[13] = 0x50;     //PRE
                        sendbyte[14] = 0x52;
                        sendbyte[15] = 0x45;
                    }
                    else
                    {
                        if (MainForm.LanguageSwitchFlag)
                        {
                            MessageBox.Show("流量寄存器类型不存在！", "警告：");
                        }                            
                        else
                        {
                            MessageBox.Show("FlowType does not exist！", "Warning：");
                        }
                        return false;
                    }
                    sendbyte[16] = MainForm.CheckSum(sendbyte, 0, 15);
                    MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);
                    MainForm.recvbytelength = 0;
                    MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);//发送指令
                    MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                    if ((MainForm.recvbyte[0] == 0xE5) && (MainForm.recvbytelength == 1))
                    {
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                        cB_Switch_FlowType.Checked = true;
                        flag = true;
                        break;
                    }
                }
            }
            else { cB_Switch_FlowType.Checked = true; flag = true; }
            if (!flag)
            {
                if (MainForm.LanguageSwitchFlag)
                {
                    MessageBox.Show("切换流量类型失败！", "警告：");
                }                    
                else
                {
                    MessageBox.Show("Switch FlowType failure！", "Warning：");
                }
                return false;
            }
            //修改累积量
            flag = false;
            Thread.Sleep(200);
            // Both totals are checked before the frame is sent. Bytes 14–17 take the negative
            // total and 22–25 the positive one, both high byte first, with 18–21 left zero.
            for (ushort i = 0; i < 3; i++)
            {
                //加载参数
                Regex r = new Regex(@"^[0-9]{1,10}$");
                // The pattern allows up to ten digits, but the length checks below cap each total
                // at nine. The largest accepted value, 999999999, therefore fits in UInt32, so
                // UInt32.Parse does not overflow.
                if (!r.IsMatch(tB_CM_POSI_TOTAL.Text))
                {
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("正累计必须是1~10位正整数！","警告：");
                    }                        
                    else
                    {
                        MessageBox.Show("PosiTotal must be positive integers from 1 to 10 digits！", "Warning：");
                    }
                    return false;
                }
                if (!r.IsMatch(tB_CM_NEGI_TOTAL.Text))
                {
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("反累计必须是1~10位正整数！", "警告：");
                    }
                    else
                    {
                        MessageBox.Show("NegiTotal must be positive integers from 1 to 10 digits！", "Warning：");
                    }
                    return false;
                }
                sendbyte = new Byte[28] { 0x68, 0x10,         //广播命令
                                            0xFF,0xFF,0xFF,0xFF,  //表号
                                            0x00,                 //数据域L
                                            0x11,
                                            0x11,                 //表密码
                                            0x3C, 0x0F, 0x90, 0x1F,  //CID
                                            0x00,
                                            0x00,0x00,0x00,0x00,  //反累计量
                                            0x00,0x00,0x00,0x00,
                                            0x00,0x00,0x00,0x00,  //正累计量
                                            0x00,
                                            0x16
                                        };
                if (tB_CM_NEW_SN.Text == "")
                {
                    sendbyte[2] = 0xFF;
                    sendbyte[3] = 0xFF;
                    sendbyte[4] = 0xFF;
                    sendbyte[5] = 0xFF;
                }
                else
                {
                    r = new Regex(@"^[0-9]{8}$");
                    if (r.IsMatch(tB_CM_NEW_SN.Text))
                    {
                        UInt32 idats = Convert.ToUInt32(tB_CM_NEW_SN.Text, 16);
                        sendbyte[2] = (byte)((0xFF & (idats >> 24)));
                        sendbyte[3] = (byte)((0xFF & (idats >> 16)));
                        sendbyte[4] = (byte)((0xFF & (idats >> 8)));
                        sendbyte[5] = (byte)((0xFF & (idats)));
                    }
                    else
                    {
                        sendbyte[2] = 0xFF;
                        sendbyte[3] = 0xFF;
                        sendbyte[4] = 0xFF;
                        sendbyte[5] = 0xFF;
                    }
                }
                sendbyte[13] = 0x00;
                if (tB_CM_NEGI_TOTAL.TextLength > 9)
                {
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("写入数据位数太长！", "错误：");
                    }                        
                    else
                    {
                        MessageBox.Show("Digit is too large！", "Error：");
                    }
                    return false;
                }
                if (long.Parse(tB_CM_NEGI_TOTAL.Text) < 0)
                {
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("未写入反向累计值！", "错误：");
                    }                        
                    else
                    {
                        MessageBox.Show("Cannot write a negative total！", "Error：");
                    }
                    return false;
                }
                // The total is sent most significant byte first, the reverse of how the read
                // assembled it: "123456789" is 0x075BCD15 and goes out as 0x07, 0x5B, 0xCD, 0x15.
                UInt32 total = UInt32.Parse(tB_CM_NEGI_TOTAL.Text);
                sendbyte[14] = (byte)(total >> 24);
                sendbyte[15] = (byte)(total >> 16);
                sendbyte[16] = (byte)(total >> 8);
                sendbyte[17] = (byte)(total);
                sendbyte[18] = 0x00;
                sendbyte[19] = 0x00;
                sendbyte[20] = 0x00;
                sendbyte[21] = 0x00;
                if (tB_CM_POSI_TOTAL.TextLength > 9)
                {
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("写入数据位数太长！", "错误：");
                    }                       
                    else
                    {
                        MessageBox.Show("Digit is too large！","Error：");
                    }
                    return false;
                }
                if (long.Parse(tB_CM_POSI_TOTAL.Text) < 0)
                {
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("未写入正向累计值！", "错误：");
                    }                      
                    else
                    {
                        MessageBox.Show("Cannot write a positive total！", "Error：");
                    }
                    return false;
                }
                total = UInt32.Parse(tB_CM_POSI_TOTAL.Text);
                sendbyte[22] = (byte)(total >> 24);
                sendbyte[23] = (byte)(total >> 16);
                sendbyte[24] = (byte)(total >> 8);
                sendbyte[25] = (byte)(total);
                sendbyte[26] = MainForm.CheckSum(sendbyte, 0, 25);
                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);
                MainForm.recvbytelength = 0;
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);//发送指令
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                // On a failed reply the same totals frame is rebuilt and resent; the checks above
                // give the same result on every try.
                if ((MainForm.recvbyte[0] == 0xE5) && (MainForm.recvbytelength == 1))
                {
                    MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                    cB_Modify_Total.Checked = true;
                    flag = true;
                    break;
                }
            }
            if (!flag)
            {
                if (MainForm.LanguageSwitchFlag)
                {
                    MessageBox.Show("修改累积量失败！", "警告：");
                }                    
                else
                {
                    MessageBox.Show("Modify Total failure！", "Warning：");
                }
                return false;
            }
            //修改系数
            flag = false;
            Thread.Sleep(200);
            for (ushort i = 0; i < 3; i++)
            {
                // Chooses between the three-factor and five-factor frames; it is reset on each
                // try.
                bool isSetFiveCoeffi_Flag = false;
                //加载参数
                Regex r = new Regex(@"^[0-9]{4,5}$");
                // Pipe size is parsed from the box again as hex, as in the pipe step.
                UInt16 dn = Convert.ToUInt16(tB_CM_DN.Text, 16);
                if (dn <= 64)
                {
                    // Small pipes need factors 1–3 filled, each with 4–5 decimal digits; factors 4
                    // and 5 are not looked at.
                    if ((tB_CM_FACTOR1.Text != "") && (tB_CM_FACTOR2.Text != "") && (tB_CM_FACTOR3.Text != ""))
                    {
                        if (!r.IsMatch(tB_CM_FACTOR1.Text) || !r.IsMatch(tB_CM_FACTOR2.Text) || !r.IsMatch(tB_CM_FACTOR3.Text))
                        {
                            if (MainForm.LanguageSwitchFlag)
                            {
                                MessageBox.Show("Factor1、2、3的系数值必须是4~5位数的正整数！","警告：");
                            }                                
                            else
                            {
                                MessageBox.Show("Factor1、2 and 3 must be a positive integer of 4 to 5 digits！", "Warning：");
                            }
                            return false;
                        }
                    }
                    else
                    {
                        if (MainForm.LanguageSwitchFlag)
                        {
                            MessageBox.Show("Factor1、2、3的系数值必须同时填写！", "警告：");
                        }                            
                        else
                        {
                            MessageBox.Show("Factor1、2 and 3 must be filled in simultaneously！", "Warning：");
                        }
                        return false;
                    }
                    isSetFiveCoeffi_Flag = false;
                }
                else
                {
                    // Large pipes accept either factors 1–3 with 4 and 5 empty, or all five
                    // filled; any other mix is refused. This matches the read, which fills five
                    // factors only for single-channel meters.
                    if ((tB_CM_FACTOR1.Text != "") && (tB_CM_FACTOR2.Text != "") && (tB_CM_FACTOR3.Text != "") && (tB_CM_FACTOR4.Text == "") && (tB_CM_FACTOR5.Text == ""))
                    {
                        if (!r.IsMatch(tB_CM_FACTOR1.Text) || !r.IsMatch(tB_CM_FACTOR2.Text) || !r.IsMatch(tB_CM_FACTOR3.Text))
                        {
                            if (MainForm.LanguageSwitchFlag)
                            {
                                MessageBox.Show("Factor1、2、3的系数值必须是4~5位数的正整数！", "警告：");
                            }
                            else
                            {
                                MessageBox.Show("Factor1、2 and 3 must be a positive integer of 4 to 5 digits！", "Warning：");
                            }
                            return false;
                        }
                        isSetFiveCoeffi_Flag = false;
                    }
                    else if ((tB_CM_FACTOR1.Text != "") && (tB_CM_FACTOR2.Text != "") && (tB_CM_FACTOR3.Text != "") && (tB_CM_FACTOR4.Text != "") && (tB_CM_FACTOR5.Text != ""))
                    {
                        if (!r.IsMatch(tB_CM_FACTOR1.Text) || !r.IsMatch(tB_CM_FACTOR2.Text) || !r.IsMatch(tB_CM_FACTOR3.Text) || !r.IsMatch(tB_CM_FACTOR4.Text) || !r.IsMatch(tB_CM_FACTOR5.Text))
                        {
                            if (MainForm.LanguageSwitchFlag)
                            {
                                MessageBox.Show("Factor1、2、3、4、5的系数值必须是4~5位数的正整数！", "警告：");
                            }
                            else
                            {
                                MessageBox.Show("Factor1、2、3、4、5 must be a positive integer of 4 to 5 digits！", "Warning：");
                            }
                            return false;
                        }
                        isSetFiveCoeffi_Flag = true;
                    }
                    else
                    {
                        if (MainForm.LanguageSwitchFlag)
                        {
                            MessageBox.Show("系数值有效个数异常！", "警告：");
                        }                            
                        else
                        {
                            MessageBox.Show("The effective number of factor is abnormal！", "Warning：");
                        }
                        return false;
                    }
                }
                // Each factor is parsed as decimal into 16 bits and sent low byte first; for
                // example "2710" is 0x0A96 and goes out as 0x96, 0x0A. The three-factor frame puts
                // factor 3 first, then two zero bytes, then factors 2 and 1.
                if (!isSetFiveCoeffi_Flag)   //三个系数
                {
                    sendbyte = new Byte[25] { 0x68, 0x10,         //广播命令
                                            0xFF,0xFF,0xFF,0xFF,  //表号
                                            0x00,                 //数据域L
                                            0x11,
                                            0x11,                 //表密码
                                            0x36, 0x0C,           //参数标志
                                            0xA0, 0x19,
                                            0x88,0x00,
                                            (byte)(Convert.ToUInt16(tB_CM_FACTOR3.Text,10)),
                                            (byte)(Convert.ToUInt16(tB_CM_FACTOR3.Text,10) >> 8),
                                            0x00,0x00,
                                            (byte)(Convert.ToUInt16(tB_CM_FACTOR2.Text,10)),
                                            (byte)(Convert.ToUInt16(tB_CM_FACTOR2.Text,10) >> 8),
                                            (byte)(Convert.ToUInt16(tB_CM_FACTOR1.Text, 10)),
                                            (byte)(Convert.ToUInt16(tB_CM_FACTOR1.Text, 10) >> 8),
                                            0x00,
                                            0x16
                                        };
                    // Unlike the other steps, this one needs a valid new serial number. An empty
                    // NewSN stops the copy here instead of falling back to FF.
                    Regex r1 = new Regex(@"^[0-9]{8}$");
                    if (r1.IsMatch(tB_CM_NEW_SN.Text))
                    {
                        UInt32 idats = Convert.ToUInt32(tB_CM_NEW_SN.Text, 16);
                        sendbyte[2] = (byte)((0xFF & (idats >> 24)));
                        sendbyte[3] = (byte)((0xFF & (idats >> 16)));
                        sendbyte[4] = (byte)((0xFF & (idats >> 8)));
                        sendbyte[5] = (byte)((0xFF & (idats)));
                    }
                    else
                    {
                        if (MainForm.LanguageSwitchFlag)
                        {
                            MessageBox.Show("新表号必须是8位数的正整数！","警告：");
                        }                                
                        else
                        {
                            MessageBox.Show("NewSN must be a positive 8-digit integer！", "Warning：");
                        }
                        return false;
                    }
                    sendbyte[23] = MainForm.CheckSum(sendbyte, 0, 22);
                }
                else      //五个系数
                {
                    // The five-factor frame lists factors 5 down to 1, each low byte first, with
                    // the checksum at index 25.
                    sendbyte = new Byte[27] { 0x68, 0x10,         //广播命令
                                            0xFF,0xFF,0xFF,0xFF,  //表号
                                            0x00,                 //数据域L
                                            0x11,
                                            0x11,                 //表密码
                                            0x36, 0x0E,           //参数标志
                                            0xA0, 0x19,
                                            0x88,0x00,
                                            
                                            (byte)(Convert.ToUInt16(tB_CM_FACTOR5.Text, 10)),
                                            (byte)(Convert.ToUInt16(tB_CM_FACTOR5.Text, 10) >> 8),
                                            (byte)(Convert.ToUInt16(tB_CM_FACTOR4.Text,10)),
                                            (byte)(Convert.ToUInt16(tB_CM_FACTOR4.Text,10) >> 8),
                                            (byte)(Convert.ToUInt16(tB_CM_FACTOR3.Text,10)),
                                            (byte)(Convert.ToUInt16(tB_CM_FACTOR3.Text,10) >> 8),
                                            (byte)(Convert.ToUInt16(tB_CM_FACTOR2.Text,10)),
                                            (byte)(Convert.ToUInt16(tB_CM_FACTOR2.Text,10) >> 8),
                                            (byte)(Convert.ToUInt16(tB_CM_FACTOR1.Text, 10)),
                                            (byte)(Convert.ToUInt16(tB_CM_FACTOR1.Text, 10) >> 8),
                                            0x00,
                                            0x16
                                        };
                    Regex r1 = new Regex(@"^[0-9]{8}$");
                    if (r1.IsMatch(tB_CM_NEW_SN.Text))
                    {
                        UInt32 idats = Convert.ToUInt32(tB_CM_NEW_SN.Text, 16);
                        sendbyte[2] = (byte)((0xFF & (idats >> 24)));
                        sendbyte[3] = (byte)((0xFF & (idats >> 16)));
                        sendbyte[4] = (byte)((0xFF & (idats >> 8)));
                        sendbyte[5] = (byte)((0xFF & (idats)));
                    }
                    else
                    {
                        if (MainForm.LanguageSwitchFlag)
                        {
                            MessageBox.Show("新表号必须是8位数的正整数！", "警告：");
                        }                                
                        else
                        {
                            MessageBox.Show("NewSN must be a positive 8-digit integer！", "Warning：");
                        }
                        return false;
                    }
                    sendbyte[25] = MainForm.CheckSum(sendbyte, 0, 24);
                }
                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);
                MainForm.recvbytelength = 0;
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);//发送指令
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                // On a failed reply the loop rebuilds and resends the same frame; the checks above
                // cannot change their outcome between tries.
                if ((MainForm.recvbyte[0] == 0xE5) && (MainForm.recvbytelength == 1))
                {
                    MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                    cB_Modify_Factor.Checked = true;
                    flag = true;
                    break;
                }
            }
            if (!flag)
            {
                if (MainForm.LanguageSwitchFlag)
                {
                    MessageBox.Show("修改系数失败！", "警告：");
                }                    
                else
                {
                    MessageBox.Show("Modify Factor failure！", "Warning：");
                }
                    
                return false;
            }
            //切换A2权限
            flag = false;
            Thread.Sleep(200);
            // This frame is sent with FF in bytes 2–5, and no serial number is filled in. Only the
            // 0xE5 reply is checked, and no schedule box records it.
            for (ushort i = 0; i < 3; i++)
            {
                sendbyte = new Byte[16]{ 0x68, 0x10,         //广播命令
                                            0xFF,0xFF,0xFF,0xFF,  //表号
                                            0x00,                 //数据域L
                                            0x4D,
                                            0xB4, 0x3E, 0x03, 0x90, 0x2F,
                                            0x00,
                                            0x00,
                                            0x16
                                        };
                sendbyte[14] = MainForm.CheckSum(sendbyte, 0, 13);
                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);
                MainForm.recvbytelength = 0;
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);//发送指令
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                if ((MainForm.recvbyte[0] == 0xE5) && (MainForm.recvbytelength == 1))
                {
                    MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                    flag = true;
                    break;
                }
            }
            if (!flag)
            {
                if (MainForm.LanguageSwitchFlag)
                {
                    MessageBox.Show("进入A2失败！", "警告：");
                }                    
                else
                {
                    MessageBox.Show("Switch A2 failure！", "Warning：");
                }
                    
                return false;
            }
            //修改始动流量值
            flag = false;
            Thread.Sleep(200);
            // Start flow may have 1–5 decimal digits. Since 99999 passes the pattern, the 65535
            // check below is what keeps the value within two bytes.
            for (ushort i = 0; i < 3; i++)
            {
                Regex r = new Regex(@"^[0-9]{1,5}$");    //位数1~5位
                if (!r.IsMatch(tB_CM_START_FLOW.Text))
                {
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("始动流量值必须是≤5位数的正整数！","警告：");
                    }                        
                    else
                    {
                        MessageBox.Show("StartFlow must be a positive integer ≤5 digits！", "Warning：");
                    }
                    return false;
                }
                sendbyte = new Byte[17]{ 0x68, 0x10,         //广播命令
                                            0xFF,0xFF,0xFF,0xFF,
                                            0x00,                 //数据域L
                                            0x11,
                                            0x11,
                                            0xB4, 0x04, 0x90, 0x1F, 
                                            0x00,0x00,               //修改始动流量值低字节在前，高字节在后
                                            0x00,               //检验位
                                            0x16
                                        };
                if (tB_CM_NEW_SN.Text == "")
                {
                    sendbyte[2] = 0xFF;
                    sendbyte[3] = 0xFF;
                    sendbyte[4] = 0xFF;
                    sendbyte[5] = 0xFF;
                }
                else
                {
                    Regex r1 = new Regex(@"^[0-9]{8}$");
                    if (r1.IsMatch(tB_CM_NEW_SN.Text))
                    {
                        UInt32 idats = Convert.ToUInt32(tB_CM_NEW_SN.Text, 16);
                        sendbyte[2] = (byte)((0xFF & (idats >> 24)));
                        sendbyte[3] = (byte)((0xFF & (idats >> 16)));
                        sendbyte[4] = (byte)((0xFF & (idats >> 8)));
                        sendbyte[5] = (byte)((0xFF & (idats)));
                    }
                    else
                    {
                        sendbyte[2] = 0xFF;
                        sendbyte[3] = 0xFF;
                        sendbyte[4] = 0xFF;
                        sendbyte[5] = 0xFF;
                    }
                }
                // For example, "12000" is 0x2EE0, which puts 0xE0 and then 0x2E at bytes 13–14.
                Int32 dats = Convert.ToInt32(tB_CM_START_FLOW.Text, 10);   //始动流量值写入参数
                if (dats > 65535)
                {
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("始动流量写入值超上限！", "警告：");
                    }                        
                    else
                    {
                        MessageBox.Show("The start flow write value exceeds upper limit！", "Warning：");
                    }
                    return false;
                }
                sendbyte[13] = (byte)(0xff & dats);
                sendbyte[14] = (byte)(0xff & (dats >> 8));
                sendbyte[15] = MainForm.CheckSum(sendbyte, 0, 14);
                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);
                MainForm.recvbytelength = 0;
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);//发送指令
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                // Ticks Set StartFlow only on a lone 0xE5; otherwise the same frame is resent.
                if ((MainForm.recvbyte[0] == 0xE5) && (MainForm.recvbytelength == 1))
                {
                    MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                    cB_Set_StartFlow.Checked = true;
                    flag = true;
                    break;
                }
            }
            if (!flag)
            {
                if (MainForm.LanguageSwitchFlag)
                {
                    MessageBox.Show("设置始动流量失败！", "警告：");
                }                    
                else
                {
                    MessageBox.Show("Set Start Flow failure！", "Warning：");
                }
                    
                return false;
            }
            //修改零点值
            flag = false;
            Thread.Sleep(200);
            for (ushort i = 0; i < 3; i++)
            {
                // Chooses between the one-channel and four-channel zero frames; it is reset on
                // each try.
                bool isSetFourCh_Flag = false;
                // Zero values are whole numbers from −999 to 999, with an optional minus sign.
                // Channel 0 must always be valid.
                Regex r = new Regex(@"^-?[0-9]{1,3}$");    //位数1~3位的整数
                if (!r.IsMatch(tB_CM_ZERO0.Text))
                {
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("通道0的零点值必须是1~3位数的整数！","警告：");
                    }                        
                    else
                    {
                        MessageBox.Show("The zero value of channel 0 must be an integer of 1 to 3 digits！", "Warning：");
                    }
                    return false;
                }
                // Four channels are written only when boxes 1–3 are all non-empty and valid. If
                // only some are filled, the one-channel frame is sent and those values are ignored
                // without a message.
                if (tB_CM_ZERO1.Text != "" && tB_CM_ZERO2.Text != "" && tB_CM_ZERO3.Text != "")
                {
                    if (!r.IsMatch(tB_CM_ZERO1.Text) || !r.IsMatch(tB_CM_ZERO2.Text) || !r.IsMatch(tB_CM_ZERO3.Text))
                    {
                        if (MainForm.LanguageSwitchFlag)
                        {
                            MessageBox.Show("通道1、2、3的零点值必须是1~3位数的整数！", "警告：");
                        }                            
                        else
                        {
                            MessageBox.Show("The zero value of channel 1,2,3 must be an integer of 1 to 3 digits！", "Warning：");
                        }
                        return false;
                    }
                    isSetFourCh_Flag = true;
                }
                if (!isSetFourCh_Flag)
                {
                    sendbyte = new Byte[19] { 0x68, 0x10,                 //设置通道0
                                            0xFF,0xFF,0xFF,0xFF,      //表号
                                            0x00,0x11,0x11,
                                            0x60, 0x06, 0x90, 0x1F, 
                                            0x00,0x00,0x00,0x00,
                                            0x00,
                                            0x16
                                        };
                    if (tB_CM_NEW_SN.Text == "")
                    {
                        sendbyte[2] = 0xFF;
                        sendbyte[3] = 0xFF;
                        sendbyte[4] = 0xFF;
                        sendbyte[5] = 0xFF;
                    }
                    else
                    {
                        Regex r1 = new Regex(@"^[0-9]{8}$");
                        if (r1.IsMatch(tB_CM_NEW_SN.Text))
                        {
                            UInt32 idats = Convert.ToUInt32(tB_CM_NEW_SN.Text, 16);
                            sendbyte[2] = (byte)((0xFF & (idats >> 24)));
                            sendbyte[3] = (byte)((0xFF & (idats >> 16)));
                            sendbyte[4] = (byte)((0xFF & (idats >> 8)));
                            sendbyte[5] = (byte)((0xFF & (idats)));
                        }
                        else
                        {
                            sendbyte[2] = 0xFF;
                            sendbyte[3] = 0xFF;
                            sendbyte[4] = 0xFF;
                            sendbyte[5] = 0xFF;
                        }
                    }
                    // The text becomes a float, and its four bytes are sent in BitConverter's
                    // machine order, the same order the read decoded: "-12" gives 0x00, 0x00,
                    // 0x40, 0xC1 on a little-endian machine.
                    byte[] dats = BitConverter.GetBytes(Convert.ToSingle(tB_CM_ZERO0.Text));  //零点值写入参数
                    sendbyte[13] = dats[0];
                    sendbyte[14] = dats[1];
                    sendbyte[15] = dats[2];
                    sendbyte[16] = dats[3];
                    sendbyte[17] = MainForm.CheckSum(sendbyte, 0, 16);
                }
                else
                {
                    // The 31-byte frame carries channels 0–3 in bytes 13–28, four bytes each, with
                    // the checksum at 29.
                    sendbyte = new Byte[31] { 0x68, 0x10,                 //设置通道0~3
                                            0xFF,0xFF,0xFF,0xFF,      //表号
                                            0x00,0x11,0x11,
                                            0x60, 0x12, 0x90, 0x1F, 
                                            0x00,0x00,0x00,0x00,
                                            0x00,0x00,0x00,0x00,
                                            0x00,0x00,0x00,0x00,
                                            0x00,0x00,0x00,0x00,
                                            0x00,
                                            0x16
                                        };
                    if (tB_CM_NEW_SN.Text == "")
                    {
                        sendbyte[2] = 0xFF;
                        sendbyte[3] = 0xFF;
                        sendbyte[4] = 0xFF;
                        sendbyte[5] = 0xFF;
                    }
                    else
                    {
                        Regex r1 = new Regex(@"^[0-9]{8}$");
                        if (r1.IsMatch(tB_CM_NEW_SN.Text))
                        {
                            UInt32 idats = Convert.ToUInt32(tB_CM_NEW_SN.Text, 16);
                            sendbyte[2] = (byte)((0xFF & (idats >> 24)));
                            sendbyte[3] = (byte)((0xFF & (idats >> 16)));
                            sendbyte[4] = (byte)((0xFF & (idats >> 8)));
                            sendbyte[5] = (byte)((0xFF & (idats)));
                        }
                        else
                        {
                            sendbyte[2] = 0xFF;
                            sendbyte[3] = 0xFF;
                            sendbyte[4] = 0xFF;
                            sendbyte[5] = 0xFF;
                        }
                    }
                    byte[] dats = BitConverter.GetBytes(Convert.ToSingle(tB_CM_ZERO0.Text));
                    sendbyte[13] = dats[0];
                    sendbyte[14] = dats[1];
                    sendbyte[15] = dats[2];
                    sendbyte[16] = dats[3];
                    byte[] dats1 = BitConverter.GetBytes(Convert.ToSingle(tB_CM_ZERO1.Text));
                    sendbyte[17] = dats1[0];
                    sendbyte[18] = dats1[1];
                    sendbyte[19] = dats1[2];
                    sendbyte[20] = dats1[3];
                    byte[] dats2 = BitConverter.GetBytes(Convert.ToSingle(tB_CM_ZERO2.Text));
                    sendbyte[21] = dats2[0];
                    sendbyte[22] = dats2[1];
                    sendbyte[23] = dats2[2];
                    sendbyte[24] = dats2[3];
                    byte[] dats3 = BitConverter.GetBytes(Convert.ToSingle(tB_CM_ZERO3.Text));
                    sendbyte[25] = dats3[0];
                    sendbyte[26] = dats3[1];
                    sendbyte[27] = dats3[2];
                    sendbyte[28] = dats3[3];
                    sendbyte[29] = MainForm.CheckSum(sendbyte, 0, 28);
                }
                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);
                MainForm.recvbytelength = 0;
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);//发送指令
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                // Ticks Set Zero Value only on a lone 0xE5; otherwise the same frame is rebuilt
                // and resent.
                if ((MainForm.recvbyte[0] == 0xE5) && (MainForm.recvbytelength == 1))
                {
                    MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                    cB_Set_Zero_Value.Checked = true;
                    flag = true;
                    break;
                }
            }
            if (!flag)
            {
                if (MainForm.LanguageSwitchFlag)
                {
                    MessageBox.Show("设置零点值失败！", "警告：");
                }                    
                else
                {
                    MessageBox.Show("Set Zero Value failure！", "Warning：");
                }
                    
                return false;
            }
            //切回A1权限
            flag = false;
            Thread.Sleep(200);
            // This frame differs from the earlier switch only in byte 12 and its checksum, and is
            // also sent with FF in bytes 2–5. It runs only after start flow and zero value were
            // both acknowledged.
            for (ushort i = 0; i < 3; i++)
            {
                sendbyte = new Byte[16]{ 0x68, 0x10,                 //切A1
                                            0xFF,0xFF,0xFF,0xFF,
                                            0x00,
                                            0x4D,
                                            0xB4, 0x3E, 0x03, 0x90, 0x1F,
                                            0x00,
                                            0x00,
                                            0x16
                                        };
                sendbyte[14] = MainForm.CheckSum(sendbyte, 0, 13);
                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);
                MainForm.recvbytelength = 0;
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);//发送指令
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                if ((MainForm.recvbyte[0] == 0xE5) && (MainForm.recvbytelength == 1))
                {
                    MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                    flag = true;
                    break;
                }
            }
            if (!flag)
            {
                if (MainForm.LanguageSwitchFlag)
                {
                    MessageBox.Show("进入A1失败！", "警告：");
                }                    
                else
                {
                    MessageBox.Show("Switch A1 failure！", "Warning：");
                }
                    
                return false;
            }
            //清篡改标志
            flag = false;
            Thread.Sleep(200);
            // This is the last step. Its result alone decides the final message, since every
            // earlier failure has already returned.
            for (ushort i = 0; i < 3; i++)
            {
                sendbyte = new Byte[16] { 0x68, 0x10,  //清篡改标志
                                            0xFF,0xFF,0xFF,0xFF,
                                            0x00,
                                            0x11,
                                            0x11,
                                            0x62, 0x03, 0x90, 0x2F,
                                            0x00,
                                            0x00,
                                            0x16
                                        };
                if (tB_CM_NEW_SN.Text == "")
                {
                    sendbyte[2] = 0xFF;
                    sendbyte[3] = 0xFF;
                    sendbyte[4] = 0xFF;
                    sendbyte[5] = 0xFF;
                }
                else
                {
                    Regex r = new Regex(@"^[0-9]{8}$");
                    if (r.IsMatch(tB_CM_NEW_SN.Text))
                    {
                        UInt32 idats = Convert.ToUInt32(tB_CM_NEW_SN.Text, 16);
                        sendbyte[2] = (byte)((0xFF & (idats >> 24)));
                        sendbyte[3] = (byte)((0xFF & (idats >> 16)));
                        sendbyte[4] = (byte)((0xFF & (idats >> 8)));
                        sendbyte[5] = (byte)((0xFF & (idats)));
                    }
                    else
                    {
                        sendbyte[2] = 0xFF;
                        sendbyte[3] = 0xFF;
                        sendbyte[4] = 0xFF;
                        sendbyte[5] = 0xFF;
                    }
                }
                sendbyte[14] = MainForm.CheckSum(sendbyte, 0, 13);
                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);
                MainForm.recvbytelength = 0;
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);    //发送指令
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                if ((MainForm.recvbyte[0] == 0xE5) && (MainForm.recvbytelength == 1))
                {
                    MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                    cB_Clear_Tamper_Flag.Checked = true;
                    flag = true;
                    break;
                }
            }
            // This is the only place where copyParaInfo reports overall success.
            if (flag)
            {
                if (MainForm.LanguageSwitchFlag)
                {
                    MessageBox.Show("拷贝旧参数成功！", "提示：");
                }
                    
                else
                {
                    MessageBox.Show("Copy  OldPara successfully！", "Reminder：");
                }
                    
                return true;
            }
            else
            {
                if (MainForm.LanguageSwitchFlag)
                {
                    MessageBox.Show("拷贝旧参数失败！", "警告：");
                }                    
                else
                {
                    MessageBox.Show("Copy OldPara failure！", "Warning：");
                }
                    
                return false;
            }
        }
        //关闭按键
        private void disableButton()
        {
            // Greys out all four action buttons for the length of a serial exchange; enableButton
            // restores them.
            CM_GET_NEW_SN.Enabled = false;
            CM_GET_OLD_PARA.Enabled = false;
            CM_COPY_OLD_PARA.Enabled = false;
            CM_COPY_OLD_SN.Enabled = false;
        }
        //打开按键
        private void enableButton()
        {
            CM_GET_NEW_SN.Enabled = true;
            CM_GET_OLD_PARA.Enabled = true;
            CM_COPY_OLD_PARA.Enabled = true;
            CM_COPY_OLD_SN.Enabled = true;
        }
        //获取新表号
        private void CM_GET_NEW_SN_Click(object sender, EventArgs e)
        {
            // Needs the main form's port to be open; otherwise only a warning is shown.
            if (MainForm.serialPort1.IsOpen)
            {
                // Cleared first, so a failed read leaves NewSN empty. Most write steps then use FF
                // in bytes 2–5, while the factor step refuses to run.
                tB_CM_NEW_SN.Text = "";
                disableButton();
                // Uses the same request and reply check as the first read phase, but with a single
                // try, and only the serial number from bytes 2–5 is used. A failed reply shows no
                // message.
                sendbyte = new Byte[16] { 0x68, 0x10, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x1A, 0x03, 0x9A, 0x2F, 0x00, 0x57, 0x16 };
                MainForm.sendDataBuffDisp(true, sendbyte, 16);
                MainForm.recvbytelength = 0;                     //清接收计数器
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                if ((MainForm.recvbyte[0] == 0x68) && (MainForm.recvbyte[1] == 0x10) && (MainForm.recvbyte[84] == 0x16) && (MainForm.recvbytelength == 85))  //68 10 00202118 0100 20 02 00 0000000200000000 f7a80706 00000000000000000020 7b 0000 00000002 0303 514d0101 0080010401 00000000 00000000000001320040000000000000 20460100 0b000000 02000500 02060900 00000000 000100810001001801ff ff094807 6816 23
                {                                                                                              //makeData:        68 10 FF FF FF FF FF FF FF 1A 03    9A      2F 00              57 16

                    MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                    //拷贝
                    tB_CM_NEW_SN.Text = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", MainForm.recvbyte[2], MainForm.recvbyte[3], MainForm.recvbyte[4], MainForm.recvbyte[5]);
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("获取新表号！", "成功：");
                    }                            
                    else
                    {
                        MessageBox.Show("Get NewSN！", "Success：");
                    }    
                }
                enableButton();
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
        //读参数
        private void CM_READ_PARA_Click(object sender, EventArgs e)
        {
            // Clears the fields before reading so a partial read cannot show values from two
            // different meters.
            if (MainForm.serialPort1.IsOpen)
            {
                disableButton();
                ClearAllText();
                // The bool result is not used; readParaInfo reports through its own messages.
                readParaInfo();
                enableButton();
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

        //拷贝参数
        private void CM_COPY_PARA_Click(object sender, EventArgs e)
        {
            if (MainForm.serialPort1.IsOpen)
            {
                disableButton();
                // copyParaInfo takes all its inputs from the read-only text boxes, so Get OldPara
                // must have filled them first.
                copyParaInfo();
                enableButton();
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
        //拷贝表号
        private void CM_COPY_SN_Click(object sender, EventArgs e)
        {
            if (MainForm.serialPort1.IsOpen)
            {
                // Buttons are disabled here and re-enabled on every exit path, including both
                // early returns and the final line.
                disableButton();
                //判断拷贝SN
                Regex r = new Regex(@"^[0-9]{8}$");
                // The old serial number must be eight decimal digits; the same pattern is reused
                // for the new one below.
                if (!r.IsMatch(tB_CM_OLD_SN.Text))
                {
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("旧表号必须是8位数的正整数！", "警告：");
                    }
                    else
                    {
                        MessageBox.Show("OldSN must be a positive 8-digit integer！", "Warning：");
                    }
                    enableButton();
                    return;
                }
                // The frame is addressed by the new serial number in bytes 2–5 and carries the old
                // one in bytes 14–17, both high byte first.
                sendbyte = new Byte[23] { 0x68, 0x10,         //广播命令
                                            0xFF,0xFF,0xFF,0xFF,  //表号
                                            0x00,                 //数据域L
                                            0x11,
                                            0x11,                 //表密码
                                            0x15, 0x0A, 0xA0, 0x18, 0xAA,
                                            0x00,0x00,0x00,0x00,  //旧表号
                                            0x00,
                                            0x11,0x11,
                                            0x00,
                                            0x16
                                        };
                UInt32 idats;   //填新表号
                // An empty NewSN uses FF in bytes 2–5. A non-empty one that fails the pattern
                // stops with a message instead of falling back.
                if (tB_CM_NEW_SN.Text == "")
                {
                    sendbyte[2] = 0xFF;
                    sendbyte[3] = 0xFF;
                    sendbyte[4] = 0xFF;
                    sendbyte[5] = 0xFF;
                }
                else
                {
                    if (!r.IsMatch(tB_CM_NEW_SN.Text))
                    {
                        if (MainForm.LanguageSwitchFlag)
                        {
                            MessageBox.Show("新表号必须是8位数的正整数！","警告：");
                        }                            
                        else
                        {
                            MessageBox.Show("NewSN must be a positive 8-digit integer！", "Warning：");
                        }    
                        enableButton();
                        return;
                    }
                    else
                        idats = Convert.ToUInt32(tB_CM_NEW_SN.Text, 16);
                    sendbyte[2] = (byte)((0xFF & (idats >> 24)));
                    sendbyte[3] = (byte)((0xFF & (idats >> 16)));
                    sendbyte[4] = (byte)((0xFF & (idats >> 8)));
                    sendbyte[5] = (byte)((0xFF & (idats)));
                }
                // For example, OldSN "12345678" fills bytes 14–17 with 0x12, 0x34, 0x56, 0x78.
                idats = Convert.ToUInt32(tB_CM_OLD_SN.Text, 16);   //旧表号写入参数
                sendbyte[14] = (byte)((0xFF & (idats >> 24)));
                sendbyte[15] = (byte)((0xFF & (idats >> 16)));
                sendbyte[16] = (byte)((0xFF & (idats >> 8)));
                sendbyte[17] = (byte)((0xFF & (idats)));
            sendbyte[21] = MainForm.CheckSum(sendbyte, 0, 20);
                MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);
                MainForm.recvbytelength = 0;
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);//发送指令
            MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
            // Only one try is made. On a lone 0xE5 the NewSN box takes the old number, so steps
            // run afterwards address the meter by it. Any other reply changes nothing and shows no
            // message.
            if ((MainForm.recvbyte[0] == 0xE5) && (MainForm.recvbytelength == 1))
            {
                MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                tB_CM_NEW_SN.Text = tB_CM_OLD_SN.Text;
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("拷贝表号！", "成功：");
                    }                        
                    else
                    {
                        MessageBox.Show("Copy Meter！", "Success：");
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
            // Also runs when the port was closed, where nothing had been disabled.
            enableButton();
        }
        //定时器
        private void copymeter_updataface_timer_Tick(object sender, EventArgs e)
        {
            // On each tick, compares the window title with the main form's flag and switches only
            // on a mismatch, so the labels follow a language change made on the main form without
            // being rewritten on every tick. A title that matches neither string never triggers a
            // switch.
            if (Text == "表参数拷贝" && !MainForm.LanguageSwitchFlag)
            {  //界面语言和记忆中的的语言标志不一致则切换界面语言
                SwitchLanguage(MainForm.LanguageSwitchFlag);
            }
            else if (Text == "Copy Meter" && MainForm.LanguageSwitchFlag)
            {
                SwitchLanguage(MainForm.LanguageSwitchFlag);
            }             
        }
    }
}
