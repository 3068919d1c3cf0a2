using System;
using System.Threading;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace CYROTO.ReadOption
{
    public partial class ChannInfor : Form
    {
        /// <summary>
        /// True while an auto-read session runs. The UI thread sets and clears it; the worker loop
        /// in AutoReadChDataSaveExcel checks it before every read, so clearing it stops logging
        /// after the current read-and-write pass.
        /// </summary>
        private bool AutoReadFlag = false;
        /// <summary>
        /// Number of rows written in the current auto-read session. It is reset to 0 when a session
        /// starts, shown in READ_COUNTER after each row, and as a ushort it wraps to 0 after 65535.
        /// </summary>
        private ushort AutoReadCounter = 0;
        /// <summary>
        /// Request frame sent to the meter. ReadChData builds a new array on every call, so no
        /// earlier contents carry over.
        /// </summary>
        private Byte[] sendbyte = null;
        /// <summary>
        /// Delegate signatures that let TextBoxWrite and CheckBoxSet pass themselves to Invoke and
        /// rerun on the UI thread.
        /// </summary>
        private delegate void textBoxWrite(TextBox myTextBox, String str);
        private delegate void checkBoxSet(CheckBox myCheckBox, Boolean flag);
        /// <summary>
        /// Set in the constructor to this form's AutoReadChDataSaveExcel and wrapped in a
        /// ThreadStart when auto-read starts. Because the field is static, constructing another
        /// ChannInfor rebinds it to the newer form's method.
        /// </summary>
        private static subThread_AutoReadChData subAutoReadChData;
        /// <summary>
        /// Handle of the auto-read worker thread; null until the first session starts.
        /// ChannInfor_FormClosed waits on it so the worker is not left writing to disposed
        /// controls.
        /// </summary>
        private Thread AutoReadChDataSaveExcelT = null;
        /// <summary>
        /// Public static reference to the most recently constructed form, assigned before
        /// InitializeComponent runs.
        /// </summary>
        public static ChannInfor ChannInfor_Static = null;
        /// <summary>
        /// Parameterless delegate type with the same shape as ThreadStart, which lets
        /// subAutoReadChData be wrapped for the worker thread.
        /// </summary>
        private delegate void subThread_AutoReadChData();

        /// <summary>
        /// Takes the serial-number text box from the caller and copies its current text once, as
        /// the default log file name; later edits to that box do not reach this form.
        /// </summary>
        public ChannInfor(TextBox SN)
        {
            ChannInfor_Static = this;
            InitializeComponent();
            // The log folder defaults to the current user's desktop and can be changed with Modify
            // Path before a session starts.
            FILE_PATH.Text = System.Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);//获取桌面文件夹路径
            FILE_NAME.Text = SN.Text;
            SwitchLanguage(MainForm.LanguageSwitchFlag);
            // The AutoRead caption is set explicitly after SwitchLanguage. In English mode
            // SwitchLanguage sees the designer caption "AutoRead", which is not "自动读取", and would
            // pick "Stop", so this resets the button to its idle caption for either language.
            if (MainForm.LanguageSwitchFlag)
            {
                CHN_INF_AUTO_READ.Text = "自动读取";
            }
            else
            {
                CHN_INF_AUTO_READ.Text = "AutoRead";
            }
            // The timer keeps polling MainForm.LanguageSwitchFlag for the whole life of the form;
            // the designer sets no Interval, so the WinForms default of 100 ms applies.
            channel_updataface_timer.Start();
            // Binding happens here instead of at the thread start, so CHN_INF_AUTO_READ_Click only
            // has to wrap an existing delegate.
            subAutoReadChData = new subThread_AutoReadChData(AutoReadChDataSaveExcel);
        }

        private void ChannInfor_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 中英文切换函数
        /// </summary>
        /// <param name="flag">true:中文显示模式;false:英文显示模式</param>
        private void SwitchLanguage(Boolean flag)
        {
            // Every label, group title and check-box caption is rewritten in both branches, so
            // adding a control with visible text means adding it to both lists.
            if (flag)
            {
                this.Text = "通道信息";
                channel_dataFlow_Box.Text = "管道数据流";
                channel0_Box.Text = "通道0";
                channel1_Box.Text = "通道1";
                channel2_Box.Text = "通道2";
                channel3_Box.Text = "通道3";
                label_chn_ValidFlag.Text = "有效标志";
                label_chn_UpTof.Text = "上游飞行时间";
                label_chn_AvgTof.Text = "平均飞行时间";
                label_chn_DnTof.Text = "下游飞行时间";
                label_chn_DTof.Text = "原始时差";
                label_chn_AvgDTof.Text = "时差均值";
                label_chn_FilDTof.Text = "滤波时差";
                label_chn_TwoFilDTof.Text = "二次滤波时差";
                label_chn_ZeroStatis.Text = "零点统计值";
                label_chn_ZeroCalib.Text = "零点检定值";
                CH0_VALID_FLAG.Text = "有效";
                CH0_INVERTER_FLAG.Text = "反向器";
                CH1_VALID_FLAG.Text = "有效";
                CH1_INVERTER_FLAG.Text = "反向器";
                CH2_VALID_FLAG.Text = "有效";
                CH2_INVERTER_FLAG.Text = "反向器";
                CH3_VALID_FLAG.Text = "有效";
                CH3_INVERTER_FLAG.Text = "反向器";
                label_chn_ZeroCalibFlag.Text = "零点检定标志";
                label_chn_CheckMeterFlag.Text = "检表功能标志";
                meter_dataFlow_Box.Text = "仪表数据流";
                label_chn_Flow.Text = "流量";
                label_chn_AvgFlow.Text = "流量均值";
                label_chn_CalibFlow.Text = "流量修正值";
                label_chn_MeaState.Text = "测量状态";
                label_chn_FlowDir.Text = "流量方向";
                label_chn_Voltage.Text = "电压";
                label_chn_Temp.Text = "温度";
                label_chn_Speed.Text = "声速";
                label_chn_MeaFreq.Text = "测量频率";
                label_chn_MeaNum.Text = "测量总数";
                label_chn_MeaValidNum.Text = "测量有效数";
                label_chn_Total.Text = "总累计量";
                label_chn_CurTotal.Text = "当前累计量";
                label_chn_CalibTotal.Text = "标定累计量";
                label_chn_MeterRtc.Text = "表端时钟";
                label_chn_PcRtc.Text = "电脑时钟";
                label_chn_Alarm.Text = "报警";
                label_chn_Coeff.Text = "一次系数值";
                label_chn_Coeff1.Text = "分界系数1";
                label_chn_Coeff2.Text = "分界系数2";
                label_chn_Coeff3.Text = "分界系数3";
                label_chn_Coeff4.Text = "分界系数4";
                label_chn_Coeff5.Text = "分界系数5";
                label_chn_Signal.Text = "管道信号";
                label_chn_ValveLimFlg.Text = "阀门限位标志";
                label_chn_ValveExeFlg.Text = "阀门执行标志";
                label_chn_Option.Text = "操作";
                label_chn_filePath.Text = "文件路径:";
                label_chn_fileName.Text = "文件名称:";
                label_chn_readCounter.Text = "读取条目数:";
                CHN_MODIFY_PATH.Text = "修改路径";
                CHN_INF_READ.Text = "读取";
                // The AutoRead button caption also shows session state. This branch assumes the
                // caption is still in English: the English idle caption maps to the Chinese idle
                // caption, and anything else is taken as running and becomes the Chinese stop
                // caption. The timer only calls this method when the window title shows the other
                // language, which keeps that assumption true.
                if (CHN_INF_AUTO_READ.Text == "AutoRead")
                {
                    CHN_INF_AUTO_READ.Text = "自动读取";
                }
                else
                {
                    CHN_INF_AUTO_READ.Text = "停止";
                }
            }
            else
            {
                this.Text = "Channel Information";
                channel_dataFlow_Box.Text = "Channel DataFlow";
                channel0_Box.Text = "Ch0";
                channel1_Box.Text = "Ch1";
                channel2_Box.Text = "Ch2";
                channel3_Box.Text = "Ch3";
                label_chn_ValidFlag.Text = "Flag";
                label_chn_UpTof.Text = "UpTof";
                label_chn_AvgTof.Text = "AvgTof";
                label_chn_DnTof.Text = "DnTof";
                label_chn_DTof.Text = "DTof";
                label_chn_AvgDTof.Text = "AvgDTof";
                label_chn_FilDTof.Text = "FilDTof";
                label_chn_TwoFilDTof.Text = "TwoFilDTof";
                label_chn_ZeroStatis.Text = "ZeroStatis";
                label_chn_ZeroCalib.Text = "ZeroCalib";
                CH0_VALID_FLAG.Text = "ValidFlag";
                CH0_INVERTER_FLAG.Text = "Inverter";
                CH1_VALID_FLAG.Text = "ValidFlag";
                CH1_INVERTER_FLAG.Text = "Inverter";
                CH2_VALID_FLAG.Text = "ValidFlag";
                CH2_INVERTER_FLAG.Text = "Inverter";
                CH3_VALID_FLAG.Text = "ValidFlag";
                CH3_INVERTER_FLAG.Text = "Inverter";
                label_chn_ZeroCalibFlag.Text = "ZeroCalibFlag";
                label_chn_CheckMeterFlag.Text = "CheckMeterFlag";
                meter_dataFlow_Box.Text = "Meter DataFlow";
                label_chn_Flow.Text = "Flow";
                label_chn_AvgFlow.Text = "AvgFlow";
                label_chn_CalibFlow.Text = "CalibFlow";
                label_chn_MeaState.Text = "MeaState";
                label_chn_FlowDir.Text = "FlowDir";
                label_chn_Voltage.Text = "Voltage";
                label_chn_Temp.Text = "Temp";
                label_chn_Speed.Text = "Speed";
                label_chn_MeaFreq.Text = "MeaFreq";
                label_chn_MeaNum.Text = "MeaNum";
                label_chn_MeaValidNum.Text = "MeaValidNum";
                label_chn_Total.Text = "Total";
                label_chn_CurTotal.Text = "CurTotal";
                label_chn_CalibTotal.Text = "CalibTotal";
                label_chn_MeterRtc.Text = "MeterRtc";
                label_chn_PcRtc.Text = "PcRtc";
                label_chn_Alarm.Text = "Alarm";
                label_chn_Coeff.Text = "Coeff";
                label_chn_Coeff1.Text = "Coeff1";
                label_chn_Coeff2.Text = "Coeff2";
                label_chn_Coeff3.Text = "Coeff3";
                label_chn_Coeff4.Text = "Coeff4";
                label_chn_Coeff5.Text = "Coeff5";
                label_chn_Signal.Text = "Signal";
                label_chn_ValveLimFlg.Text = "ValveLimFlg";
                label_chn_ValveExeFlg.Text = "ValveExeFlg";
                label_chn_Option.Text = "Option";
                label_chn_filePath.Text = "File Path";
                label_chn_fileName.Text = "File Name";
                label_chn_readCounter.Text = "Read Counter:";
                CHN_MODIFY_PATH.Text = "Modify Path";
                CHN_INF_READ.Text = "Read";
                // Mirror of the Chinese branch: only the Chinese idle caption maps to "AutoRead",
                // and any other caption, including the designer's "AutoRead", becomes "Stop".
                if (CHN_INF_AUTO_READ.Text == "自动读取")
                {
                    CHN_INF_AUTO_READ.Text = "AutoRead";
                }
                else
                {
                    CHN_INF_AUTO_READ.Text = "Stop";
                }
            }
        }

        /// <summary>
        /// 清除界面的显示，防止大跳变影响判断
        /// </summary>
        private void ClearDisp()
        {
            // Every field that ReadChData fills is reset through the thread-aware helpers, so this
            // can run from any thread. After a manual read that is rejected, the form shows blanks
            // instead of the previous snapshot.
            CheckBoxSet(label_chn_CheckMeterFlag, false);
            CheckBoxSet(CH0_INVERTER_FLAG, false);
            CheckBoxSet(CH1_INVERTER_FLAG, false);
            CheckBoxSet(CH2_INVERTER_FLAG, false);
            CheckBoxSet(CH3_INVERTER_FLAG, false);
            CheckBoxSet(CH0_VALID_FLAG, false);
            CheckBoxSet(CH1_VALID_FLAG, false);
            CheckBoxSet(CH2_VALID_FLAG, false);
            CheckBoxSet(CH3_VALID_FLAG, false);
            TextBoxWrite(CH0_UPTOF, "");
            TextBoxWrite(CH1_UPTOF, "");
            TextBoxWrite(CH2_UPTOF, "");
            TextBoxWrite(CH3_UPTOF, "");
            TextBoxWrite(CH0_DNTOF, "");
            TextBoxWrite(CH1_DNTOF, "");
            TextBoxWrite(CH2_DNTOF, "");
            TextBoxWrite(CH3_DNTOF, "");
            TextBoxWrite(CH0_DTOF, "");
            TextBoxWrite(CH1_DTOF, "");
            TextBoxWrite(CH2_DTOF, "");
            TextBoxWrite(CH3_DTOF, "");
            TextBoxWrite(CH_AVG_DTOF, "");
            TextBoxWrite(CH0_FIL_DTOF, "");
            TextBoxWrite(CH1_FIL_DTOF, "");
            TextBoxWrite(CH2_FIL_DTOF, "");
            TextBoxWrite(CH3_FIL_DTOF, "");
            TextBoxWrite(CH_TWO_FIL_DTOF, "");
            TextBoxWrite(CH0_ZERO_STATIS, "");
            TextBoxWrite(CH1_ZERO_STATIS, "");
            TextBoxWrite(CH2_ZERO_STATIS, "");
            TextBoxWrite(CH3_ZERO_STATIS, "");
            TextBoxWrite(CH0_ZERO_CALIB, "");
            TextBoxWrite(CH1_ZERO_CALIB, "");
            TextBoxWrite(CH2_ZERO_CALIB, "");
            TextBoxWrite(CH3_ZERO_CALIB, "");
            CheckBoxSet(label_chn_ZeroCalibFlag, false);
            TextBoxWrite(METER_FLOW, "");
            TextBoxWrite(METER_AVG_FLOW, "");
            TextBoxWrite(METER_CALIB_FLOW, "");
            TextBoxWrite(METER_MEA_STATE, "");
            TextBoxWrite(METER_FLOW_DIR, "");
            TextBoxWrite(METER_VOLTAGE, "");
            TextBoxWrite(METER_TEMP, "");
            TextBoxWrite(METER_SPEED, "");
            TextBoxWrite(METER_MEA_FREQ, "");
            TextBoxWrite(METER_CALIB_TOTAL, "");
            TextBoxWrite(METER_CUR_TOTAL, "");
            TextBoxWrite(METER_TOTAL, "");
            TextBoxWrite(METER_RTC, "");
            TextBoxWrite(PC_RTC, "");
            TextBoxWrite(METER_ALARM, "");
            TextBoxWrite(METER_COEFF, "");
            TextBoxWrite(METER_COEFF1, "");
            TextBoxWrite(METER_COEFF2, "");
            TextBoxWrite(METER_COEFF3, "");
            TextBoxWrite(METER_COEFF4, "");
            TextBoxWrite(METER_COEFF5, "");
            TextBoxWrite(METER_MEA_NUM, "");
            TextBoxWrite(METER_MEA_VALID_NUM, "");
            TextBoxWrite(CH0_AVG_TOF, "");
            TextBoxWrite(CH1_AVG_TOF, "");
            TextBoxWrite(CH2_AVG_TOF, "");
            TextBoxWrite(CH3_AVG_TOF, "");
            TextBoxWrite(METER_SIGNAL, "");
            TextBoxWrite(METER_VALVE_LIM_FLG, "");
            TextBoxWrite(METER_VALVE_EXE_FLG, "");
        }

        /// <summary>
        /// 创建Excel文件
        /// </summary>
        /// <param name="FileName">文件名</param>
        /// <returns>新建成功返回true，新建失败返回false</returns>
        private Boolean CreateExcelFile(String FileName)
        {
            // Builds a fresh workbook holding only the header row and saves it under FileName,
            // which must be a full path with its extension. A hidden Excel instance does the work
            // and is quit before returning. The worker later reopens the same path to append rows,
            // so the column order written here must match WriteToExcel column for column.
            try
            {
                object missing = System.Reflection.Missing.Value;
                Excel.Application excelApp = new Excel.Application();
                excelApp.Visible = false;
                Excel.Workbook workbook = excelApp.Workbooks.Add(missing);
                // Excel collections are indexed from 1, so index 1 is the first sheet of the new
                // workbook.
                Excel.Worksheet worksheet = (Excel.Worksheet)workbook.Sheets[1];//取得sheet1
                worksheet.Name = "ChDataLog";
                if (MainForm.LanguageSwitchFlag)
                {
                    // Header layout, 66 columns: 1-4 valid flags, 5-8 inverter flags, 9-12 up TOF,
                    // 13-16 average TOF, 17-20 down TOF, 21-24 DTof, 25 average DTof, 26-29
                    // filtered DTof, 30 second filtered DTof, 31-32 zero-calibration and
                    // check-meter flags, 33-40 zero statistics and calibration, then meter values
                    // in columns 41-66.
                    worksheet.Cells[1, 1] = "通道0_有效标志";
                    worksheet.Cells[1, 2] = "通道1_有效标志";
                    worksheet.Cells[1, 3] = "通道2_有效标志";
                    worksheet.Cells[1, 4] = "通道3_有效标志";
                    worksheet.Cells[1, 5] = "通道0_反向器";
                    worksheet.Cells[1, 6] = "通道1_反向器";
                    worksheet.Cells[1, 7] = "通道2_反向器";
                    worksheet.Cells[1, 8] = "通道3_反向器";
                    worksheet.Cells[1, 9] = "通道0_上游时间";
                    worksheet.Cells[1, 10] = "通道1_上游时间";
                    worksheet.Cells[1, 11] = "通道2_上游时间";
                    worksheet.Cells[1, 12] = "通道3_上游时间";
                    worksheet.Cells[1, 13] = "通道0_均值时间";
                    worksheet.Cells[1, 14] = "通道1_均值时间";
                    worksheet.Cells[1, 15] = "通道2_均值时间";
                    worksheet.Cells[1, 16] = "通道3_均值时间";
                    worksheet.Cells[1, 17] = "通道0_下游时间";
                    worksheet.Cells[1, 18] = "通道1_下游时间";
                    worksheet.Cells[1, 19] = "通道2_下游时间";
                    worksheet.Cells[1, 20] = "通道3_下游时间";
                    worksheet.Cells[1, 21] = "通道0_飞行时差";
                    worksheet.Cells[1, 22] = "通道1_飞行时差";
                    worksheet.Cells[1, 23] = "通道2_飞行时差";
                    worksheet.Cells[1, 24] = "通道3_飞行时差";
                    worksheet.Cells[1, 25] = "时差均值";
                    worksheet.Cells[1, 26] = "通道0_滤波时差";
                    worksheet.Cells[1, 27] = "通道1_滤波时差";
                    worksheet.Cells[1, 28] = "通道2_滤波时差";
                    worksheet.Cells[1, 29] = "通道3_滤波时差";
                    worksheet.Cells[1, 30] = "二次滤波时差";
                    worksheet.Cells[1, 31] = "零点检定标志";
                    worksheet.Cells[1, 32] = "检表标志";
                    worksheet.Cells[1, 33] = "通道0_零点统计值";
                    worksheet.Cells[1, 34] = "通道1_零点统计值";
                    worksheet.Cells[1, 35] = "通道2_零点统计值";
                    worksheet.Cells[1, 36] = "通道3_零点统计值";
                    worksheet.Cells[1, 37] = "通道0_零点值";
                    worksheet.Cells[1, 38] = "通道1_零点值";
                    worksheet.Cells[1, 39] = "通道2_零点值";
                    worksheet.Cells[1, 40] = "通道3_零点值";
                    worksheet.Cells[1, 41] = "流量";
                    worksheet.Cells[1, 42] = "均值流量";
                    worksheet.Cells[1, 43] = "校准流量";
                    worksheet.Cells[1, 44] = "测量状态";
                    worksheet.Cells[1, 45] = "流量方向";
                    worksheet.Cells[1, 46] = "电压";
                    worksheet.Cells[1, 47] = "温度";
                    worksheet.Cells[1, 48] = "声速";
                    worksheet.Cells[1, 49] = "测量频率";
                    worksheet.Cells[1, 50] = "测量总次数";
                    worksheet.Cells[1, 51] = "测量有效次数";
                    worksheet.Cells[1, 52] = "总累计量";
                    worksheet.Cells[1, 53] = "当前累积量";
                    worksheet.Cells[1, 54] = "检定累积量";
                    worksheet.Cells[1, 55] = "表端时钟";
                    worksheet.Cells[1, 56] = "电脑时钟";
                    worksheet.Cells[1, 57] = "报警";
                    worksheet.Cells[1, 58] = "内部系数";
                    worksheet.Cells[1, 59] = "系数1";
                    worksheet.Cells[1, 60] = "系数2";
                    worksheet.Cells[1, 61] = "系数3";
                    worksheet.Cells[1, 62] = "系数4";
                    worksheet.Cells[1, 63] = "系数5";
                    worksheet.Cells[1, 64] = "管道信号值";
                    worksheet.Cells[1, 65] = "阀门限位标志";
                    worksheet.Cells[1, 66] = "阀门执行标志";
                }
                else
                {
                    // Same 66 columns in English; the two branches must stay aligned with each
                    // other and with WriteToExcel.
                    worksheet.Cells[1, 1] = "Ch0_ValidFlag";
                    worksheet.Cells[1, 2] = "Ch1_ValidFlag";
                    worksheet.Cells[1, 3] = "Ch2_ValidFlag";
                    worksheet.Cells[1, 4] = "Ch3_ValidFlag";
                    worksheet.Cells[1, 5] = "Ch0_Inverter";
                    worksheet.Cells[1, 6] = "Ch1_Inverter";
                    worksheet.Cells[1, 7] = "Ch2_Inverter";
                    worksheet.Cells[1, 8] = "Ch3_Inverter";
                    worksheet.Cells[1, 9] = "Ch0_UpTof";
                    worksheet.Cells[1, 10] = "Ch1_UpTof";
                    worksheet.Cells[1, 11] = "Ch2_UpTof";
                    worksheet.Cells[1, 12] = "Ch3_UpTof";
                    worksheet.Cells[1, 13] = "Ch0_AvgTof";
                    worksheet.Cells[1, 14] = "Ch1_AvgTof";
                    worksheet.Cells[1, 15] = "Ch2_AvgTof";
                    worksheet.Cells[1, 16] = "Ch3_AvgTof";
                    worksheet.Cells[1, 17] = "Ch0_DnTof";
                    worksheet.Cells[1, 18] = "Ch1_DnTof";
                    worksheet.Cells[1, 19] = "Ch2_DnTof";
                    worksheet.Cells[1, 20] = "Ch3_DnTof";
                    worksheet.Cells[1, 21] = "Ch0_DTof";
                    worksheet.Cells[1, 22] = "Ch1_DTof";
                    worksheet.Cells[1, 23] = "Ch2_DTof";
                    worksheet.Cells[1, 24] = "Ch3_DTof";
                    worksheet.Cells[1, 25] = "AvgDTof";
                    worksheet.Cells[1, 26] = "Ch0_FilDTof";
                    worksheet.Cells[1, 27] = "Ch1_FilDTof";
                    worksheet.Cells[1, 28] = "Ch2_FilDTof";
                    worksheet.Cells[1, 29] = "Ch3_FilDTof";
                    worksheet.Cells[1, 30] = "TwoFilDTof";
                    worksheet.Cells[1, 31] = "ZeroCalibFlag";
                    worksheet.Cells[1, 32] = "CheckMeterFlag";
                    worksheet.Cells[1, 33] = "Ch0_ZeroStatis";
                    worksheet.Cells[1, 34] = "Ch1_ZeroStatis";
                    worksheet.Cells[1, 35] = "Ch2_ZeroStatis";
                    worksheet.Cells[1, 36] = "Ch3_ZeroStatis";
                    worksheet.Cells[1, 37] = "Ch0_ZeroCalib";
                    worksheet.Cells[1, 38] = "Ch1_ZeroCalib";
                    worksheet.Cells[1, 39] = "Ch2_ZeroCalib";
                    worksheet.Cells[1, 40] = "Ch3_ZeroCalib";
                    worksheet.Cells[1, 41] = "Flow";
                    worksheet.Cells[1, 42] = "AvgFlow";
                    worksheet.Cells[1, 43] = "CalibFlow";
                    worksheet.Cells[1, 44] = "MeaState";
                    worksheet.Cells[1, 45] = "FlowDir";
                    worksheet.Cells[1, 46] = "Voltage";
                    worksheet.Cells[1, 47] = "Temp";
                    worksheet.Cells[1, 48] = "Speed";
                    worksheet.Cells[1, 49] = "MeaFreq";
                    worksheet.Cells[1, 50] = "MeaNum";
                    worksheet.Cells[1, 51] = "MeaValidNum";
                    worksheet.Cells[1, 52] = "Total";
                    worksheet.Cells[1, 53] = "CurTotal";
                    worksheet.Cells[1, 54] = "CalibTotal";
                    worksheet.Cells[1, 55] = "MeterRtc";
                    worksheet.Cells[1, 56] = "PcRtc";
                    worksheet.Cells[1, 57] = "Alarm";
                    worksheet.Cells[1, 58] = "Coeff";
                    worksheet.Cells[1, 59] = "Coeff1";
                    worksheet.Cells[1, 60] = "Coeff2";
                    worksheet.Cells[1, 61] = "Coeff3";
                    worksheet.Cells[1, 62] = "Coeff4";
                    worksheet.Cells[1, 63] = "Coeff5";
                    worksheet.Cells[1, 64] = "Signal";
                    worksheet.Cells[1, 65] = "ValveLimFlg";
                    worksheet.Cells[1, 66] = "ValveExeFlg";
                }
                // Widens columns to fit the header text before the first save.
                worksheet.Columns.EntireColumn.AutoFit();
                // The workbook is saved once under the final name. The worker opens it again by
                // path, so the path built in AutoReadChDataSaveExcel must produce the same string.
                worksheet.SaveAs(FileName, missing, missing, missing, missing, missing, Excel.XlSaveAsAccessMode.xlNoChange, missing, missing, missing);
                // Closes without saving again, because SaveAs has already written the file.
                workbook.Close(false, missing, missing);
                excelApp.Quit();
                return true;
            }
            catch (Exception e)
            {
                // Any COM or file error is reported only on the console, and the caller learns of
                // it only through the false return value, which stops auto-read from starting.
                Console.WriteLine("autoRead stop", e);
                return false;
            }
        }

        /// <summary>
        /// 将通道数据流写入到电脑端文件中
        /// </summary>
        /// <param name="mybook">工作薄</param>
        /// <param name="mysheet">工作表</param>
        /// <param name="excelName">excel文件名字</param>
        /// <returns>表格创建成功返回true，创建失败返回false</returns>
        private Boolean WriteToExcel(Excel.Workbook mybook, Excel.Worksheet mysheet, String excelName, Byte[] data)
        {
            // Appends one row built from the controls' current contents, not from data; data is
            // only tested for null to tell whether the read that came just before succeeded. The
            // workbook is saved after every row, so rows written before a failure stay in the
            // file.
            try
            {
                // A rejected or missing reply counts as success without writing a row, so the
                // auto-read loop simply tries again on the next pass.
                if (data == null)
                {
                    return true;
                }
                // UsedRange covers the header row plus any rows already logged. With the header
                // alone the count is 1 and the new row goes to row 2; after 5 data rows it goes to
                // row 7.
                int UsedRows = mysheet.UsedRange.Rows.Count + 1;
                // Check boxes are logged as the strings "True" or "False".
                mysheet.Cells[UsedRows, 1] = CH0_VALID_FLAG.Checked.ToString();
                mysheet.Cells[UsedRows, 2] = CH1_VALID_FLAG.Checked.ToString();
                mysheet.Cells[UsedRows, 3] = CH2_VALID_FLAG.Checked.ToString();
                mysheet.Cells[UsedRows, 4] = CH3_VALID_FLAG.Checked.ToString();
                mysheet.Cells[UsedRows, 5] = CH0_INVERTER_FLAG.Checked.ToString();
                mysheet.Cells[UsedRows, 6] = CH1_INVERTER_FLAG.Checked.ToString();
                mysheet.Cells[UsedRows, 7] = CH2_INVERTER_FLAG.Checked.ToString();
                mysheet.Cells[UsedRows, 8] = CH3_INVERTER_FLAG.Checked.ToString();
                // Drops the last three characters, which for these fields are the " ps" suffix
                // ReadChData appends. For example "12345 ps" becomes "12345", and a leading "-" is
                // kept. Text shorter than three characters throws, the catch below returns false,
                // and the session ends.
                mysheet.Cells[UsedRows, 9] = CH0_UPTOF.Text.Substring(0, CH0_UPTOF.Text.Length - 3);
                mysheet.Cells[UsedRows, 10] = CH1_UPTOF.Text.Substring(0, CH1_UPTOF.Text.Length - 3);
                mysheet.Cells[UsedRows, 11] = CH2_UPTOF.Text.Substring(0, CH2_UPTOF.Text.Length - 3);
                mysheet.Cells[UsedRows, 12] = CH3_UPTOF.Text.Substring(0, CH3_UPTOF.Text.Length - 3);
                mysheet.Cells[UsedRows, 13] = CH0_AVG_TOF.Text.Substring(0, CH0_AVG_TOF.Text.Length - 3);
                mysheet.Cells[UsedRows, 14] = CH1_AVG_TOF.Text.Substring(0, CH1_AVG_TOF.Text.Length - 3);
                mysheet.Cells[UsedRows, 15] = CH2_AVG_TOF.Text.Substring(0, CH2_AVG_TOF.Text.Length - 3);
                mysheet.Cells[UsedRows, 16] = CH3_AVG_TOF.Text.Substring(0, CH3_AVG_TOF.Text.Length - 3);
                mysheet.Cells[UsedRows, 17] = CH0_DNTOF.Text.Substring(0, CH0_DNTOF.Text.Length - 3);
                mysheet.Cells[UsedRows, 18] = CH1_DNTOF.Text.Substring(0, CH1_DNTOF.Text.Length - 3);
                mysheet.Cells[UsedRows, 19] = CH2_DNTOF.Text.Substring(0, CH2_DNTOF.Text.Length - 3);
                mysheet.Cells[UsedRows, 20] = CH3_DNTOF.Text.Substring(0, CH3_DNTOF.Text.Length - 3);
                mysheet.Cells[UsedRows, 21] = CH0_DTOF.Text.Substring(0, CH0_DTOF.Text.Length - 3);
                mysheet.Cells[UsedRows, 22] = CH1_DTOF.Text.Substring(0, CH1_DTOF.Text.Length - 3);
                mysheet.Cells[UsedRows, 23] = CH2_DTOF.Text.Substring(0, CH2_DTOF.Text.Length - 3);
                mysheet.Cells[UsedRows, 24] = CH3_DTOF.Text.Substring(0, CH3_DTOF.Text.Length - 3);
                mysheet.Cells[UsedRows, 25] = CH_AVG_DTOF.Text.Substring(0, CH_AVG_DTOF.Text.Length - 3);
                mysheet.Cells[UsedRows, 26] = CH0_FIL_DTOF.Text.Substring(0, CH0_FIL_DTOF.Text.Length - 3);
                mysheet.Cells[UsedRows, 27] = CH1_FIL_DTOF.Text.Substring(0, CH1_FIL_DTOF.Text.Length - 3);
                mysheet.Cells[UsedRows, 28] = CH2_FIL_DTOF.Text.Substring(0, CH2_FIL_DTOF.Text.Length - 3);
                mysheet.Cells[UsedRows, 29] = CH3_FIL_DTOF.Text.Substring(0, CH3_FIL_DTOF.Text.Length - 3);
                mysheet.Cells[UsedRows, 30] = CH_TWO_FIL_DTOF.Text.Substring(0, CH_TWO_FIL_DTOF.Text.Length - 3);
                mysheet.Cells[UsedRows, 31] = label_chn_ZeroCalibFlag.Checked.ToString();
                mysheet.Cells[UsedRows, 32] = label_chn_CheckMeterFlag.Checked.ToString();
                mysheet.Cells[UsedRows, 33] = CH0_ZERO_STATIS.Text.Substring(0, CH0_ZERO_STATIS.Text.Length - 3);
                mysheet.Cells[UsedRows, 34] = CH1_ZERO_STATIS.Text.Substring(0, CH1_ZERO_STATIS.Text.Length - 3);
                mysheet.Cells[UsedRows, 35] = CH2_ZERO_STATIS.Text.Substring(0, CH2_ZERO_STATIS.Text.Length - 3);
                mysheet.Cells[UsedRows, 36] = CH3_ZERO_STATIS.Text.Substring(0, CH3_ZERO_STATIS.Text.Length - 3);
                mysheet.Cells[UsedRows, 37] = CH0_ZERO_CALIB.Text.Substring(0, CH0_ZERO_CALIB.Text.Length - 3);
                mysheet.Cells[UsedRows, 38] = CH1_ZERO_CALIB.Text.Substring(0, CH1_ZERO_CALIB.Text.Length - 3);
                mysheet.Cells[UsedRows, 39] = CH2_ZERO_CALIB.Text.Substring(0, CH2_ZERO_CALIB.Text.Length - 3);
                mysheet.Cells[UsedRows, 40] = CH3_ZERO_CALIB.Text.Substring(0, CH3_ZERO_CALIB.Text.Length - 3);
                // Flow fields end in " L/h", four characters, so four are removed.
                mysheet.Cells[UsedRows, 41] = METER_FLOW.Text.Substring(0, METER_FLOW.Text.Length - 4);
                mysheet.Cells[UsedRows, 42] = METER_AVG_FLOW.Text.Substring(0, METER_AVG_FLOW.Text.Length - 4);
                mysheet.Cells[UsedRows, 43] = METER_CALIB_FLOW.Text.Substring(0, METER_CALIB_FLOW.Text.Length - 4);
                // These fields are copied with their units or text as displayed.
                mysheet.Cells[UsedRows, 44] = METER_MEA_STATE.Text;
                mysheet.Cells[UsedRows, 45] = METER_FLOW_DIR.Text;
                mysheet.Cells[UsedRows, 46] = METER_VOLTAGE.Text;
                mysheet.Cells[UsedRows, 47] = METER_TEMP.Text;
                mysheet.Cells[UsedRows, 48] = METER_SPEED.Text;
                mysheet.Cells[UsedRows, 49] = METER_MEA_FREQ.Text;
                mysheet.Cells[UsedRows, 50] = METER_MEA_NUM.Text;
                mysheet.Cells[UsedRows, 51] = METER_MEA_VALID_NUM.Text;
                mysheet.Cells[UsedRows, 52] = METER_TOTAL.Text;
                mysheet.Cells[UsedRows, 53] = METER_CUR_TOTAL.Text;
                mysheet.Cells[UsedRows, 54] = METER_CALIB_TOTAL.Text;
                mysheet.Cells[UsedRows, 55] = METER_RTC.Text;
                mysheet.Cells[UsedRows, 56] = PC_RTC.Text;
                mysheet.Cells[UsedRows, 57] = METER_ALARM.Text;
                mysheet.Cells[UsedRows, 58] = METER_COEFF.Text;
                mysheet.Cells[UsedRows, 59] = METER_COEFF1.Text;
                mysheet.Cells[UsedRows, 60] = METER_COEFF2.Text;
                mysheet.Cells[UsedRows, 61] = METER_COEFF3.Text;
                mysheet.Cells[UsedRows, 62] = METER_COEFF4.Text;
                mysheet.Cells[UsedRows, 63] = METER_COEFF5.Text;
                mysheet.Cells[UsedRows, 64] = METER_SIGNAL.Text;
                mysheet.Cells[UsedRows, 65] = METER_VALVE_LIM_FLG.Text;
                mysheet.Cells[UsedRows, 66] = METER_VALVE_EXE_FLG.Text;
                // Counted only after all 66 cells are filled, so the counter matches the rows
                // actually written in this session.
                AutoReadCounter++;
                TextBoxWrite(READ_COUNTER, String.Format("{0:D}", AutoReadCounter));
                mysheet.Columns.EntireColumn.AutoFit();
                // Saving after every row keeps the file current at the cost of a full save per
                // read.
                mybook.Save();
                return true;
            }
            catch
            {
                // Any exception, whether from a short string above or from Excel, ends the session
                // through the caller's failure path.
                return false;
            }
        }

        /// <summary>
        /// Sets a text box's text from any thread. Off the UI thread it reruns itself through the
        /// form's Invoke, which blocks until the UI thread has run it. Exceptions from that call,
        /// such as when the form is already disposed, are swallowed, so the write is silently lost.
        /// </summary>
        private void TextBoxWrite(TextBox myTextBox, String str)
        {
            if (myTextBox.InvokeRequired)
            {
                try
                {
                    textBoxWrite twb = new textBoxWrite(TextBoxWrite);
                    // Invoke waits for the UI thread. This is why ChannInfor_FormClosed has to
                    // keep pumping messages while it waits for the worker.
                    Invoke(twb, myTextBox, str);
                }
                catch { };
            }
            else
            {
                myTextBox.Text = str;
            }
        }

        /// <summary>
        /// Check-box version of TextBoxWrite, with the same hand-off to the UI thread and the same
        /// silent discard when the hand-off throws.
        /// </summary>
        private void CheckBoxSet(CheckBox myCheckBox, Boolean flag)
        {
            if (myCheckBox.InvokeRequired)
            {
                try
                {
                    checkBoxSet cbs = new checkBoxSet(CheckBoxSet);
                    Invoke(cbs, myCheckBox, flag);
                }
                catch { };
            }
            else
            {
                myCheckBox.Checked = flag;
            }
        }

        /// <summary>
        /// 读取一次数据流
        /// </summary>
        /// <returns>返回数值是否有效</returns>
        private Byte[] ReadChData()
        {
            // Sends one fixed request, waits, and decodes the reply straight into the form's
            // controls. It returns MainForm's receive buffer when the reply passes the checks and
            // null otherwise. Nothing is cleared on rejection, so callers that want blanks clear
            // first.
            sendbyte = new byte[5];
            sendbyte[0] = 0x55;
            sendbyte[1] = 0xaa;
            sendbyte[2] = 0x00;
            sendbyte[3] = 0xaa;
            sendbyte[4] = 0x55;

            /////////发送报文////////////////////
            MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);
            // The receive length is zeroed before sending, so bytes counted for an earlier reply
            // cannot make this reply pass the length check.
            MainForm.recvbytelength = 0;
            MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);    //检表
            // MainForm.waitRcvAck is given the delay timer and a cycle count of delayCycle + 2;
            // the check below relies on the reply having arrived in MainForm.recvbyte by the time
            // it returns.
            MainForm.waitRcvAck(MainForm.msDelayTimer, (byte)(MainForm.delayCycle + 2));//延时   如果设备端口设置为57600则没法接收多余100ms
            // Frame check: exactly 220 bytes, starting 0x55 0xAA at bytes 0-1 and ending 0xAA 0x55
            // at bytes 218-219, the same bytes the request starts and ends with. Any other length
            // or framing leaves every control unchanged and returns null.
            if ((MainForm.recvbytelength == 220)
                    && (MainForm.recvbyte[0] == 0x55)
                    && (MainForm.recvbyte[1] == 0xaa)
                    && (MainForm.recvbyte[218] == 0xaa)
                    && (MainForm.recvbyte[219] == 0x55))
            {
                MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                // Scale factor for the up, down and average TOF values, chosen from bits 5-6 of
                // byte 2 below. The DTof, filtered and zero fields are not scaled.
                ushort Y = 1;
                // Byte 2 packs several flags: bit 7 is the check-meter flag, bits 0-3 are the
                // inverter flags for channels 0-3, and bits 5-6 select the scale. For example 0x45
                // sets Ch0 and Ch2 inverter, clears check-meter, and since 0x45 & 0x60 = 0x40
                // selects Y = 100.
                if ((MainForm.recvbyte[2] & 0x80) == 0x80)
                {
                    CheckBoxSet(label_chn_CheckMeterFlag, true);
                }
                else
                {
                    CheckBoxSet(label_chn_CheckMeterFlag, false);
                }
                if ((MainForm.recvbyte[2] & 0x01) == 0x01)
                {
                    CheckBoxSet(CH0_INVERTER_FLAG, true);
                }
                else
                {
                    CheckBoxSet(CH0_INVERTER_FLAG, false);
                }
                if ((MainForm.recvbyte[2] & 0x02) == 0x02)
                {
                    CheckBoxSet(CH1_INVERTER_FLAG, true);
                }
                else
                {
                    CheckBoxSet(CH1_INVERTER_FLAG, false);
                }
                if ((MainForm.recvbyte[2] & 0x04) == 0x04)
                {
                    CheckBoxSet(CH2_INVERTER_FLAG, true);
                }
                else
                {
                    CheckBoxSet(CH2_INVERTER_FLAG, false);
                }
                if ((MainForm.recvbyte[2] & 0x08) == 0x08)
                {
                    CheckBoxSet(CH3_INVERTER_FLAG, true);
                }
                else
                {
                    CheckBoxSet(CH3_INVERTER_FLAG, false);
                }
                // Scale mapping for bits 5-6: 11 gives 1000, 10 gives 100, 01 gives 10, 00 gives
                // 1.
                if ((MainForm.recvbyte[2] & 0x60) == 0x60)
                {
                    Y = 1000;
                }
                else if ((MainForm.recvbyte[2] & 0x60) == 0x40)
                {
                    Y = 100;
                }
                else if ((MainForm.recvbyte[2] & 0x60) == 0x20)
                {
                    Y = 10;
                }
                else
                {
                    Y = 1;
                }

                // Bytes 3-6 are one valid byte per channel. Only the exact value 0x01 counts as
                // valid; any other value clears the box.
                if (MainForm.recvbyte[3] == 0x01)
                    CheckBoxSet(CH0_VALID_FLAG, true);
                else
                    CheckBoxSet(CH0_VALID_FLAG, false);
                if (MainForm.recvbyte[4] == 0x01)
                    CheckBoxSet(CH1_VALID_FLAG, true);
                else
                    CheckBoxSet(CH1_VALID_FLAG, false);
                if (MainForm.recvbyte[5] == 0x01)
                    CheckBoxSet(CH2_VALID_FLAG, true);
                else
                    CheckBoxSet(CH2_VALID_FLAG, false);
                if (MainForm.recvbyte[6] == 0x01)
                    CheckBoxSet(CH3_VALID_FLAG, true);
                else
                    CheckBoxSet(CH3_VALID_FLAG, false);

                uint temp = 0;
                // Unsigned 32-bit values are big-endian, most significant byte first. For example
                // bytes 7-10 = 00 00 30 39 give 0x3039 = 12345, and with Y = 10 the up TOF shown
                // is 123450 with a " ps" suffix.
                temp = (uint)(0x01000000 * MainForm.recvbyte[7] + 0x00010000 * MainForm.recvbyte[8] + 0x00000100 * MainForm.recvbyte[9] + 0x00000001 * MainForm.recvbyte[10]);
                // The scale is applied after assembly, so every up-TOF, down-TOF and average-TOF
                // field is reported in the same units whatever Y is.
                temp *= Y;
                TextBoxWrite(CH0_UPTOF, MainForm.RegisterPadding(temp, 0, " ps", true));
                temp = (uint)(0x01000000 * MainForm.recvbyte[11] + 0x00010000 * MainForm.recvbyte[12] + 0x00000100 * MainForm.recvbyte[13] + 0x00000001 * MainForm.recvbyte[14]);
                temp *= Y;
                TextBoxWrite(CH1_UPTOF, MainForm.RegisterPadding(temp, 0, " ps", true));
                temp = (uint)(0x01000000 * MainForm.recvbyte[15] + 0x00010000 * MainForm.recvbyte[16] + 0x00000100 * MainForm.recvbyte[17] + 0x00000001 * MainForm.recvbyte[18]);
                temp *= Y;
                TextBoxWrite(CH2_UPTOF, MainForm.RegisterPadding(temp, 0, " ps", true));
                temp = (uint)(0x01000000 * MainForm.recvbyte[19] + 0x00010000 * MainForm.recvbyte[20] + 0x00000100 * MainForm.recvbyte[21] + 0x00000001 * MainForm.recvbyte[22]);
                temp *= Y;
                TextBoxWrite(CH3_UPTOF, MainForm.RegisterPadding(temp, 0, " ps", true));

                // Bytes 23-38 hold the four down-TOF values in the same four-byte, scaled form as
                // the up values.
                temp = (uint)(0x01000000 * MainForm.recvbyte[23] + 0x00010000 * MainForm.recvbyte[24] + 0x00000100 * MainForm.recvbyte[25] + 0x00000001 * MainForm.recvbyte[26]);
                temp *= Y;
                TextBoxWrite(CH0_DNTOF, MainForm.RegisterPadding(temp, 0, " ps", true));
                temp = (uint)(0x01000000 * MainForm.recvbyte[27] + 0x00010000 * MainForm.recvbyte[28] + 0x00000100 * MainForm.recvbyte[29] + 0x00000001 * MainForm.recvbyte[30]);
                temp *= Y;
                TextBoxWrite(CH1_DNTOF, MainForm.RegisterPadding(temp, 0, " ps", true));
                temp = (uint)(0x01000000 * MainForm.recvbyte[31] + 0x00010000 * MainForm.recvbyte[32] + 0x00000100 * MainForm.recvbyte[33] + 0x00000001 * MainForm.recvbyte[34]);
                temp *= Y;
                TextBoxWrite(CH2_DNTOF, MainForm.RegisterPadding(temp, 0, " ps", true));
                temp = (uint)(0x01000000 * MainForm.recvbyte[35] + 0x00010000 * MainForm.recvbyte[36] + 0x00000100 * MainForm.recvbyte[37] + 0x00000001 * MainForm.recvbyte[38]);
                temp *= Y;
                TextBoxWrite(CH3_DNTOF, MainForm.RegisterPadding(temp, 0, " ps", true));

                // Signed fields take five bytes: a sign byte followed by a four-byte big-endian
                // magnitude. Only 0xFF marks a negative; any other sign byte shows the value as
                // positive. For example FF 00 00 01 F4 at bytes 39-43 gives a magnitude of 500
                // shown with a leading "-".
                temp = (uint)(0x01000000 * MainForm.recvbyte[40] + 0x00010000 * MainForm.recvbyte[41] + 0x00000100 * MainForm.recvbyte[42] + 0x00000001 * MainForm.recvbyte[43]);
                if (MainForm.recvbyte[39] == 0xff)
                {
                    TextBoxWrite(CH0_DTOF, "-" + MainForm.RegisterPadding(temp, 0, " ps", true));
                }
                else
                {
                    TextBoxWrite(CH0_DTOF, MainForm.RegisterPadding(temp, 0, " ps", true));
                }
                temp = (uint)(0x01000000 * MainForm.recvbyte[45] + 0x00010000 * MainForm.recvbyte[46] + 0x00000100 * MainForm.recvbyte[47] + 0x00000001 * MainForm.recvbyte[48]);
                if (MainForm.recvbyte[44] == 0xff)
                {
                    TextBoxWrite(CH1_DTOF, "-" + MainForm.RegisterPadding(temp, 0, " ps", true));
                }
                else
                {
                    TextBoxWrite(CH1_DTOF, MainForm.RegisterPadding(temp, 0, " ps", true));
                }
                temp = (uint)(0x01000000 * MainForm.recvbyte[50] + 0x00010000 * MainForm.recvbyte[51] + 0x00000100 * MainForm.recvbyte[52] + 0x00000001 * MainForm.recvbyte[53]);
                if (MainForm.recvbyte[49] == 0xff)
                {
                    TextBoxWrite(CH2_DTOF, "-" + MainForm.RegisterPadding(temp, 0, " ps", true));
                }
                else
                {
                    TextBoxWrite(CH2_DTOF, MainForm.RegisterPadding(temp, 0, " ps", true));
                }
                temp = (uint)(0x01000000 * MainForm.recvbyte[55] + 0x00010000 * MainForm.recvbyte[56] + 0x00000100 * MainForm.recvbyte[57] + 0x00000001 * MainForm.recvbyte[58]);
                if (MainForm.recvbyte[54] == 0xff)
                {
                    TextBoxWrite(CH3_DTOF, "-" + MainForm.RegisterPadding(temp, 0, " ps", true));
                }
                else
                {
                    TextBoxWrite(CH3_DTOF, MainForm.RegisterPadding(temp, 0, " ps", true));
                }

                // The average DTof at bytes 59-63 is a single value for the whole meter and has no
                // per-channel copy.
                temp = (uint)(0x01000000 * MainForm.recvbyte[60] + 0x00010000 * MainForm.recvbyte[61] + 0x00000100 * MainForm.recvbyte[62] + 0x00000001 * MainForm.recvbyte[63]);
                if (MainForm.recvbyte[59] == 0xff)
                {
                    TextBoxWrite(CH_AVG_DTOF, "-" + MainForm.RegisterPadding(temp, 0, " ps", true));
                }
                else
                {
                    TextBoxWrite(CH_AVG_DTOF, MainForm.RegisterPadding(temp, 0, " ps", true));
                }

                // Filtered DTof for the four channels uses bytes 64-83, five bytes each, followed
                // by the second filtered value at 84-88.
                temp = (uint)(0x01000000 * MainForm.recvbyte[65] + 0x00010000 * MainForm.recvbyte[66] + 0x00000100 * MainForm.recvbyte[67] + 0x00000001 * MainForm.recvbyte[68]);
                if (MainForm.recvbyte[64] == 0xff)
                {
                    TextBoxWrite(CH0_FIL_DTOF, "-" + MainForm.RegisterPadding(temp, 0, " ps", true));
                }
                else
                {
                    TextBoxWrite(CH0_FIL_DTOF, MainForm.RegisterPadding(temp, 0, " ps", true));
                }
                temp = (uint)(0x01000000 * MainForm.recvbyte[70] + 0x00010000 * MainForm.recvbyte[71] + 0x00000100 * MainForm.recvbyte[72] + 0x00000001 * MainForm.recvbyte[73]);
                if (MainForm.recvbyte[69] == 0xff)
                {
                    TextBoxWrite(CH1_FIL_DTOF, "-" + MainForm.RegisterPadding(temp, 0, " ps", true));
                }
                else
                {
                    TextBoxWrite(CH1_FIL_DTOF, MainForm.RegisterPadding(temp, 0, " ps", true));
                }
                temp = (uint)(0x01000000 * MainForm.recvbyte[75] + 0x00010000 * MainForm.recvbyte[76] + 0x00000100 * MainForm.recvbyte[77] + 0x00000001 * MainForm.recvbyte[78]);
                if (MainForm.recvbyte[74] == 0xff)
                {
                    TextBoxWrite(CH2_FIL_DTOF, "-" + MainForm.RegisterPadding(temp, 0, " ps", true));
                }
                else
                {
                    TextBoxWrite(CH2_FIL_DTOF, MainForm.RegisterPadding(temp, 0, " ps", true));
                }
                temp = (uint)(0x01000000 * MainForm.recvbyte[80] + 0x00010000 * MainForm.recvbyte[81] + 0x00000100 * MainForm.recvbyte[82] + 0x00000001 * MainForm.recvbyte[83]);
                if (MainForm.recvbyte[79] == 0xff)
                {
                    TextBoxWrite(CH3_FIL_DTOF, "-" + MainForm.RegisterPadding(temp, 0, " ps", true));
                }
                else
                {
                    TextBoxWrite(CH3_FIL_DTOF, MainForm.RegisterPadding(temp, 0, " ps", true));
                }

                temp = (uint)(0x01000000 * MainForm.recvbyte[85] + 0x00010000 * MainForm.recvbyte[86] + 0x00000100 * MainForm.recvbyte[87] + 0x00000001 * MainForm.recvbyte[88]);
                if (MainForm.recvbyte[84] == 0xff)
                {
                    TextBoxWrite(CH_TWO_FIL_DTOF, "-" + MainForm.RegisterPadding(temp, 0, " ps", true));
                }
                else
                {
                    TextBoxWrite(CH_TWO_FIL_DTOF, MainForm.RegisterPadding(temp, 0, " ps", true));
                }

                // Zero statistics for channels 0-3 occupy bytes 89-108 in the same signed
                // five-byte layout.
                temp = (uint)(0x01000000 * MainForm.recvbyte[90] + 0x00010000 * MainForm.recvbyte[91] + 0x00000100 * MainForm.recvbyte[92] + 0x00000001 * MainForm.recvbyte[93]);
                if (MainForm.recvbyte[89] == 0xff)
                {
                    TextBoxWrite(CH0_ZERO_STATIS, "-" + MainForm.RegisterPadding(temp, 0, " ps", true));
                }
                else
                {
                    TextBoxWrite(CH0_ZERO_STATIS, MainForm.RegisterPadding(temp, 0, " ps", true));
                }
                temp = (uint)(0x01000000 * MainForm.recvbyte[95] + 0x00010000 * MainForm.recvbyte[96] + 0x00000100 * MainForm.recvbyte[97] + 0x00000001 * MainForm.recvbyte[98]);
                if (MainForm.recvbyte[94] == 0xff)
                {
                    TextBoxWrite(CH1_ZERO_STATIS, "-" + MainForm.RegisterPadding(temp, 0, " ps", true));
                }
                else
                {
                    TextBoxWrite(CH1_ZERO_STATIS, MainForm.RegisterPadding(temp, 0, " ps", true));
                }
                temp = (uint)(0x01000000 * MainForm.recvbyte[100] + 0x00010000 * MainForm.recvbyte[101] + 0x00000100 * MainForm.recvbyte[102] + 0x00000001 * MainForm.recvbyte[103]);
                if (MainForm.recvbyte[99] == 0xff)
                {
                    TextBoxWrite(CH2_ZERO_STATIS, "-" + MainForm.RegisterPadding(temp, 0, " ps", true));
                }
                else
                {
                    TextBoxWrite(CH2_ZERO_STATIS, MainForm.RegisterPadding(temp, 0, " ps", true));
                }
                temp = (uint)(0x01000000 * MainForm.recvbyte[105] + 0x00010000 * MainForm.recvbyte[106] + 0x00000100 * MainForm.recvbyte[107] + 0x00000001 * MainForm.recvbyte[108]);
                if (MainForm.recvbyte[104] == 0xff)
                {
                    TextBoxWrite(CH3_ZERO_STATIS, "-" + MainForm.RegisterPadding(temp, 0, " ps", true));
                }
                else
                {
                    TextBoxWrite(CH3_ZERO_STATIS, MainForm.RegisterPadding(temp, 0, " ps", true));
                }

                // Zero-calibration values are shorter: a sign byte plus a two-byte magnitude,
                // three bytes per channel, from byte 109 to byte 120.
                temp = (uint)(0x00000100 * MainForm.recvbyte[110] + 0x00000001 * MainForm.recvbyte[111]);
                if (MainForm.recvbyte[109] == 0xff)
                {
                    TextBoxWrite(CH0_ZERO_CALIB, "-" + MainForm.RegisterPadding(temp, 0, " ps", true));
                }
                else
                {
                    TextBoxWrite(CH0_ZERO_CALIB, MainForm.RegisterPadding(temp, 0, " ps", true));
                }
                temp = (uint)(0x00000100 * MainForm.recvbyte[113] + 0x00000001 * MainForm.recvbyte[114]);
                if (MainForm.recvbyte[112] == 0xff)
                {
                    TextBoxWrite(CH1_ZERO_CALIB, "-" + MainForm.RegisterPadding(temp, 0, " ps", true));
                }
                else
                {
                    TextBoxWrite(CH1_ZERO_CALIB, MainForm.RegisterPadding(temp, 0, " ps", true));
                }
                temp = (uint)(0x00000100 * MainForm.recvbyte[116] + 0x00000001 * MainForm.recvbyte[117]);
                if (MainForm.recvbyte[115] == 0xff)
                {
                    TextBoxWrite(CH2_ZERO_CALIB, "-" + MainForm.RegisterPadding(temp, 0, " ps", true));
                }
                else
                {
                    TextBoxWrite(CH2_ZERO_CALIB, MainForm.RegisterPadding(temp, 0, " ps", true));
                }
                temp = (uint)(0x00000100 * MainForm.recvbyte[119] + 0x00000001 * MainForm.recvbyte[120]);
                if (MainForm.recvbyte[118] == 0xff)
                {
                    TextBoxWrite(CH3_ZERO_CALIB, "-" + MainForm.RegisterPadding(temp, 0, " ps", true));
                }
                else
                {
                    TextBoxWrite(CH3_ZERO_CALIB, MainForm.RegisterPadding(temp, 0, " ps", true));
                }

                // Byte 121 is the zero-calibration flag; as with the valid flags, only 0x01 sets
                // it.
                if (MainForm.recvbyte[121] == 0x01)
                    CheckBoxSet(label_chn_ZeroCalibFlag, true);
                else
                    CheckBoxSet(label_chn_ZeroCalibFlag, false);

                // Flow at bytes 122-126 and average flow at 127-131 use the signed five-byte
                // layout with an " L/h" suffix, which WriteToExcel trims as four characters.
                temp = (uint)(0x01000000 * MainForm.recvbyte[123] + 0x00010000 * MainForm.recvbyte[124] + 0x00000100 * MainForm.recvbyte[125] + 0x00000001 * MainForm.recvbyte[126]);
                if (MainForm.recvbyte[122] == 0xff)
                {
                    TextBoxWrite(METER_FLOW, "-" + MainForm.RegisterPadding(temp, 0, " L/h", true));
                }
                else
                {
                    TextBoxWrite(METER_FLOW, MainForm.RegisterPadding(temp, 0, " L/h", true));
                }

                temp = (uint)(0x01000000 * MainForm.recvbyte[128] + 0x00010000 * MainForm.recvbyte[129] + 0x00000100 * MainForm.recvbyte[130] + 0x00000001 * MainForm.recvbyte[131]);
                if (MainForm.recvbyte[127] == 0xff)
                {
                    TextBoxWrite(METER_AVG_FLOW, "-" + MainForm.RegisterPadding(temp, 0, " L/h", true));
                }
                else
                {
                    TextBoxWrite(METER_AVG_FLOW, MainForm.RegisterPadding(temp, 0, " L/h", true));
                }

                // Byte 132 is not decoded; calibrated flow starts at byte 133.
                temp = (uint)(0x01000000 * MainForm.recvbyte[134] + 0x00010000 * MainForm.recvbyte[135] + 0x00000100 * MainForm.recvbyte[136] + 0x00000001 * MainForm.recvbyte[137]);
                if (MainForm.recvbyte[133] == 0xff)
                {
                    TextBoxWrite(METER_CALIB_FLOW, "-" + MainForm.RegisterPadding(temp, 0, " L/h", true));
                }
                else
                {
                    TextBoxWrite(METER_CALIB_FLOW, MainForm.RegisterPadding(temp, 0, " L/h", true));
                }

                // Byte 138 is the measurement state. Values 0, 1 and 2 have their own names, and
                // every other value falls into the initialising state.
                if (MainForm.LanguageSwitchFlag)
                {
                    if (MainForm.recvbyte[138] == 0x00)
                        TextBoxWrite(METER_MEA_STATE, "空管");
                    else if (MainForm.recvbyte[138] == 0x01)
                        TextBoxWrite(METER_MEA_STATE, "静态");
                    else if (MainForm.recvbyte[138] == 0x02)
                        TextBoxWrite(METER_MEA_STATE, "动态");
                    else
                        TextBoxWrite(METER_MEA_STATE, "初始化态");
                }
                else
                {
                    if (MainForm.recvbyte[138] == 0x00)
                        TextBoxWrite(METER_MEA_STATE, "Blank");
                    else if (MainForm.recvbyte[138] == 0x01)
                        TextBoxWrite(METER_MEA_STATE, "Static");
                    else if (MainForm.recvbyte[138] == 0x02)
                        TextBoxWrite(METER_MEA_STATE, "Dynamic");
                    else
                        TextBoxWrite(METER_MEA_STATE, "InitState");
                }

                // Byte 139 equal to 0x01 means forward; any other value is shown as backward.
                if (MainForm.LanguageSwitchFlag)
                {
                    if (MainForm.recvbyte[139] == 0x01)
                        TextBoxWrite(METER_FLOW_DIR, "正向");
                    else
                        TextBoxWrite(METER_FLOW_DIR, "反向");
                }
                else
                {
                    if (MainForm.recvbyte[139] == 0x01)
                        TextBoxWrite(METER_FLOW_DIR, "Forward");
                    else
                        TextBoxWrite(METER_FLOW_DIR, "Backward");
                }

                // Voltage and temperature are two-byte unsigned values. They are passed to
                // RegisterPadding with 3 and 2 as the second argument, so the displayed text
                // depends on how RegisterPadding uses that number.
                temp = (uint)(0x00000100 * MainForm.recvbyte[140] + 0x00000001 * MainForm.recvbyte[141]);
                TextBoxWrite(METER_VOLTAGE, MainForm.RegisterPadding(temp, 3, " V", true));

                temp = (uint)(0x00000100 * MainForm.recvbyte[142] + 0x00000001 * MainForm.recvbyte[143]);
                TextBoxWrite(METER_TEMP, MainForm.RegisterPadding(temp, 2, " \u2103", true));

                // Speed is a three-byte big-endian value at bytes 144-146.
                temp = (uint)(0x00010000 * MainForm.recvbyte[144] + 0x00000100 * MainForm.recvbyte[145] + 0x00000001 * MainForm.recvbyte[146]);
                TextBoxWrite(METER_SPEED, MainForm.RegisterPadding(temp, 1, " m/s", true));

                // The measurement frequency is the single byte 147, so it ranges from 0 to 255.
                temp = MainForm.recvbyte[147];
                TextBoxWrite(METER_MEA_FREQ, MainForm.RegisterPadding(temp, 0, " HZ", true));

                // Bytes 148-151 fill the calibration total and 152-155 the current total, both
                // with an " mL" suffix.
                temp = (uint)(0x01000000 * MainForm.recvbyte[148] + 0x00010000 * MainForm.recvbyte[149] + 0x00000100 * MainForm.recvbyte[150] + 0x00000001 * MainForm.recvbyte[151]);
                TextBoxWrite(METER_CALIB_TOTAL, MainForm.RegisterPadding(temp, 0, " mL", true));

                temp = (uint)(0x01000000 * MainForm.recvbyte[152] + 0x00010000 * MainForm.recvbyte[153] + 0x00000100 * MainForm.recvbyte[154] + 0x00000001 * MainForm.recvbyte[155]);
                TextBoxWrite(METER_CUR_TOTAL, MainForm.RegisterPadding(temp, 0, " mL", true));

                // Bytes 156-159 are skipped; the overall total at 160-163 is shown in litres.
                temp = (uint)(0x01000000 * MainForm.recvbyte[160] + 0x00010000 * MainForm.recvbyte[161] + 0x00000100 * MainForm.recvbyte[162] + 0x00000001 * MainForm.recvbyte[163]);
                TextBoxWrite(METER_TOTAL, MainForm.RegisterPadding(temp, 0, " L", true));

                // The meter clock is laid out as a date and time: a two-byte big-endian first
                // field at 164-165 followed by five single-byte fields at 166-170, joined with
                // "-", a space and ":".
                TextBoxWrite(METER_RTC, MainForm.RegisterPadding((UInt16)(0x00000100 * MainForm.recvbyte[164] + 0x00000001 * MainForm.recvbyte[165]), 0, "", true) + "-"
                                        + MainForm.RegisterPadding(MainForm.recvbyte[166], 0, "", true) + "-"
                                        + MainForm.RegisterPadding(MainForm.recvbyte[167], 0, "", true) + " "
                                        + MainForm.RegisterPadding(MainForm.recvbyte[168], 0, "", true) + ":"
                                        + MainForm.RegisterPadding(MainForm.recvbyte[169], 0, "", true) + ":"
                                        + MainForm.RegisterPadding(MainForm.recvbyte[170], 0, "", true));

                // The PC clock is read at decode time, after the reply has arrived, so the two
                // clocks can be compared row by row in the log.
                TextBoxWrite(PC_RTC, System.DateTime.Now.ToLocalTime().ToString());

                // The alarm box is emptied first and each set bit of byte 171 appends a tag, from
                // bit 7 down to bit 0. For example 0x24 sets bits 5 and 2 and yields "[LOB][BLK]"
                // in English. The appends read the box's current text back, so the order of these
                // steps matters.
                TextBoxWrite(METER_ALARM, "");
                if ((MainForm.recvbyte[171] & 0x80) == 0x80)
                {
                    if (MainForm.LanguageSwitchFlag)
                        TextBoxWrite(METER_ALARM, METER_ALARM.Text + "[逆流]");
                    else
                        TextBoxWrite(METER_ALARM, METER_ALARM.Text + "[REX]");
                }
                if ((MainForm.recvbyte[171] & 0x40) == 0x40)
                {
                    if (MainForm.LanguageSwitchFlag)
                        TextBoxWrite(METER_ALARM, METER_ALARM.Text + "[漏水]");
                    else
                        TextBoxWrite(METER_ALARM, METER_ALARM.Text + "[LEK]");
                }
                if ((MainForm.recvbyte[171] & 0x20) == 0x20)
                {
                    if (MainForm.LanguageSwitchFlag)
                        TextBoxWrite(METER_ALARM, METER_ALARM.Text + "[低电量]");
                    else
                        TextBoxWrite(METER_ALARM, METER_ALARM.Text + "[LOB]");
                }
                if ((MainForm.recvbyte[171] & 0x10) == 0x10)
                {
                    if (MainForm.LanguageSwitchFlag)
                        TextBoxWrite(METER_ALARM, METER_ALARM.Text + "[超量程]");
                    else
                        TextBoxWrite(METER_ALARM, METER_ALARM.Text + "[OVF]");
                }
                if ((MainForm.recvbyte[171] & 0x08) == 0x08)
                {
                    if (MainForm.LanguageSwitchFlag)
                        TextBoxWrite(METER_ALARM, METER_ALARM.Text + "[电路坏]");
                    else
                        TextBoxWrite(METER_ALARM, METER_ALARM.Text + "[PCB]");
                }
                if ((MainForm.recvbyte[171] & 0x04) == 0x04)
                {
                    if (MainForm.LanguageSwitchFlag)
                        TextBoxWrite(METER_ALARM, METER_ALARM.Text + "[空管]");
                    else
                        TextBoxWrite(METER_ALARM, METER_ALARM.Text + "[BLK]");
                }
                if ((MainForm.recvbyte[171] & 0x02) == 0x02)
                {
                    if (MainForm.LanguageSwitchFlag)
                        TextBoxWrite(METER_ALARM, METER_ALARM.Text + "[温度异常]");
                    else
                        TextBoxWrite(METER_ALARM, METER_ALARM.Text + "[NTC]");
                }
                if ((MainForm.recvbyte[171] & 0x01) == 0x01)
                {
                    if (MainForm.LanguageSwitchFlag)
                        TextBoxWrite(METER_ALARM, METER_ALARM.Text + "[篡改]");
                    else
                        TextBoxWrite(METER_ALARM, METER_ALARM.Text + "[TAP]");
                }

                // Bytes 172-189 hold six three-byte coefficients, the base coefficient followed by
                // Coeff1-Coeff5, shown without units.
                temp = (uint)(0x00010000 * MainForm.recvbyte[172] + 0x00000100 * MainForm.recvbyte[173] + 0x00000001 * MainForm.recvbyte[174]);
                TextBoxWrite(METER_COEFF, MainForm.RegisterPadding(temp, 0, "", true));

                temp = (uint)(0x00010000 * MainForm.recvbyte[175] + 0x00000100 * MainForm.recvbyte[176] + 0x00000001 * MainForm.recvbyte[177]);
                TextBoxWrite(METER_COEFF1, MainForm.RegisterPadding(temp, 0, "", true));

                temp = (uint)(0x00010000 * MainForm.recvbyte[178] + 0x00000100 * MainForm.recvbyte[179] + 0x00000001 * MainForm.recvbyte[180]);
                TextBoxWrite(METER_COEFF2, MainForm.RegisterPadding(temp, 0, "", true));

                temp = (uint)(0x00010000 * MainForm.recvbyte[181] + 0x00000100 * MainForm.recvbyte[182] + 0x00000001 * MainForm.recvbyte[183]);
                TextBoxWrite(METER_COEFF3, MainForm.RegisterPadding(temp, 0, "", true));

                temp = (uint)(0x00010000 * MainForm.recvbyte[184] + 0x00000100 * MainForm.recvbyte[185] + 0x00000001 * MainForm.recvbyte[186]);
                TextBoxWrite(METER_COEFF4, MainForm.RegisterPadding(temp, 0, "", true));

                temp = (uint)(0x00010000 * MainForm.recvbyte[187] + 0x00000100 * MainForm.recvbyte[188] + 0x00000001 * MainForm.recvbyte[189]);
                TextBoxWrite(METER_COEFF5, MainForm.RegisterPadding(temp, 0, "", true));

                // The total measurement count at 190-193 and the valid count at 194-197 are
                // four-byte unsigned values.
                temp = (uint)(0x01000000 * MainForm.recvbyte[190] + 0x00010000 * MainForm.recvbyte[191] + 0x00000100 * MainForm.recvbyte[192] + 0x00000001 * MainForm.recvbyte[193]);
                TextBoxWrite(METER_MEA_NUM, MainForm.RegisterPadding(temp, 0, "", true));

                temp = (uint)(0x01000000 * MainForm.recvbyte[194] + 0x00010000 * MainForm.recvbyte[195] + 0x00000100 * MainForm.recvbyte[196] + 0x00000001 * MainForm.recvbyte[197]);
                TextBoxWrite(METER_MEA_VALID_NUM, MainForm.RegisterPadding(temp, 0, "", true));

                // The average TOF values come near the end of the frame, at bytes 198-213, and are
                // scaled by Y like the up and down values.
                temp = (uint)(0x01000000 * MainForm.recvbyte[198] + 0x00010000 * MainForm.recvbyte[199] + 0x00000100 * MainForm.recvbyte[200] + 0x00000001 * MainForm.recvbyte[201]);
                temp *= Y;
                TextBoxWrite(CH0_AVG_TOF, MainForm.RegisterPadding(temp, 0, " ps", true));
                temp = (uint)(0x01000000 * MainForm.recvbyte[202] + 0x00010000 * MainForm.recvbyte[203] + 0x00000100 * MainForm.recvbyte[204] + 0x00000001 * MainForm.recvbyte[205]);
                temp *= Y;
                TextBoxWrite(CH1_AVG_TOF, MainForm.RegisterPadding(temp, 0, " ps", true));
                temp = (uint)(0x01000000 * MainForm.recvbyte[206] + 0x00010000 * MainForm.recvbyte[207] + 0x00000100 * MainForm.recvbyte[208] + 0x00000001 * MainForm.recvbyte[209]);
                temp *= Y;
                TextBoxWrite(CH2_AVG_TOF, MainForm.RegisterPadding(temp, 0, " ps", true));
                temp = (uint)(0x01000000 * MainForm.recvbyte[210] + 0x00010000 * MainForm.recvbyte[211] + 0x00000100 * MainForm.recvbyte[212] + 0x00000001 * MainForm.recvbyte[213]);
                temp *= Y;
                TextBoxWrite(CH3_AVG_TOF, MainForm.RegisterPadding(temp, 0, " ps", true));

                // Signal takes two bytes (214-215); the valve limit and valve execute flags are
                // the single bytes 216 and 217 shown as plain numbers.
                temp = (uint)(0x00000100 * MainForm.recvbyte[214] + 0x00000001 * MainForm.recvbyte[215]);
                TextBoxWrite(METER_SIGNAL, MainForm.RegisterPadding(temp, 0, "", true));
                temp = (uint)(0x00000001 * MainForm.recvbyte[216]);
                TextBoxWrite(METER_VALVE_LIM_FLG, MainForm.RegisterPadding(temp, 0, "", true));
                temp = (uint)(0x00000001 * MainForm.recvbyte[217]);
                TextBoxWrite(METER_VALVE_EXE_FLG, MainForm.RegisterPadding(temp, 0, "", true));
                // Returns MainForm's shared receive buffer itself, not a copy. WriteToExcel only
                // tests it for null, so the next read can overwrite it safely.
                return MainForm.recvbyte;
            }
            else
            {
                // Null tells WriteToExcel that no row should be written for this pass.
                return null;
            }
        }

        /// <summary>
        /// 读取通道数据流并写入Excel中，自动线程函数
        /// </summary>
        private void AutoReadChDataSaveExcel()
        {
            // Worker-thread body of an auto-read session. It reopens the workbook created by
            // CreateExcelFile and alternates read and append until AutoReadFlag is cleared or a
            // write fails. It has no pause of its own, so the pace is set by the wait inside
            // ReadChData plus the per-row save.
            object missing = System.Reflection.Missing.Value;
            try
            {
                // Path pieces are read once from the text boxes, which CHN_INF_AUTO_READ_Click
                // disables for the whole session. The suffix is chosen by the current language and
                // must match the one used when the file was created.
                string FileAddress = FILE_PATH.Text + "\\";
                string FileName = "";
                if (MainForm.LanguageSwitchFlag)
                {
                    FileName = FILE_NAME.Text + "_通道数据.xls";
                }
                else
                {
                    FileName = FILE_NAME.Text + "_ChData.xls";
                }
                
                // A separate hidden Excel instance is opened for the session and kept open until
                // the loop ends, so each row costs only a cell write and a save.
                Excel.Application excelApp = new Excel.Application();
                excelApp.Visible = false;
                Excel.Workbook workbook = excelApp.Workbooks.Open(FileAddress + FileName, missing, missing, missing, missing, missing, missing,
                                        missing, missing, missing, missing, missing, missing, missing, missing);      //打开之前创建的excel表格
                Excel.Worksheet worksheet = (Excel.Worksheet)workbook.Worksheets[1];//取得sheet1
                worksheet.Activate();
                // Besides the flag, the loop stops if the path or name box is emptied. Those boxes
                // are disabled while the session runs.
                while (AutoReadFlag && FILE_PATH.Text != "" && FILE_NAME.Text != "")
                {
                    // ReadChData runs first because it is the argument. The controls therefore
                    // hold the new snapshot before WriteToExcel copies them; a rejected reply
                    // produces null and the row is skipped.
                    if (!WriteToExcel(workbook, worksheet, (FileAddress + FileName), ReadChData()))             //写入结果出现错误
                    {
                        // On a failed write the workbook is closed without saving, because every
                        // earlier row was already saved. Excel is quit before the failure handler
                        // resets the UI.
                        workbook.Close(false, missing, missing);
                        workbook = null;
                        excelApp.Quit();
                        AutoReadFailed();
                        return;
                    }
                }
                // Normal exit after the flag or the boxes ended the loop: release the workbook and
                // Excel.
                workbook.Close(false, missing, missing);
                workbook = null;
                excelApp.Quit();
                // The end-of-session notice appears whenever the flag is false at exit, which
                // includes Stop clicks and closing the form.
                if (AutoReadFlag == false)
                {
                    if (MainForm.LanguageSwitchFlag)
                        MessageBox.Show("自动读取通道数据流结束！", "提醒：");
                    else
                        MessageBox.Show("Automatic reading of channel data stream ends!", "Error：");
                }
            }
            catch
            {
                // Exceptions from opening the workbook or from the loop, such as a missing file,
                // end the session through the same path as a failed write.
                AutoReadFailed();
            }
        }

        /// <summary>
        /// 自动读取线程出错结束：按键恢复为自动读取，并提示
        /// </summary>
        private void AutoReadFailed()
        {
            // Called from the worker thread. It resets the UI to the idle state and tells the user
            // the session failed.
            try
            {
                // Runs on the UI thread and reuses the Stop half of the click handler. The flag
                // test matters: if the session was already stopped, calling the handler with the
                // flag false would start a new session.
                Invoke(new MethodInvoker(() => { if (AutoReadFlag) CHN_INF_AUTO_READ_Click(this, EventArgs.Empty); }));
            }
            catch { };
            // This message box is shown from the worker thread, after the UI reset has been
            // requested.
            if (MainForm.LanguageSwitchFlag)
                MessageBox.Show("自动读取通道数据流出错，已停止！", "错误：");
            else
                MessageBox.Show("Automatic reading of channel data stream failed and has stopped!", "Error：");
        }

        /// <summary>
        /// Lets the user pick the folder for the log file. Cancelling leaves FILE_PATH unchanged;
        /// the box stays editable by hand as well.
        /// </summary>
        private void CHN_MODIFY_PATH_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog folder = new FolderBrowserDialog();
            folder.Description = "请选择文件路径";
            if (folder.ShowDialog() == DialogResult.OK)
            {
                FILE_PATH.Text = folder.SelectedPath;
            }
        }

        /// <summary>
        /// Single read without logging. It needs an open port and clears the display first, so a
        /// reply that fails the frame check shows empty fields instead of stale ones.
        /// </summary>
        private void CHN_INF_READ_Click(object sender, EventArgs e)
        {
            if (!MainForm.serialPort1.IsOpen)
            {
                if (MainForm.LanguageSwitchFlag)
                    MessageBox.Show("请先打开串口！", "错误：");
                else
                    MessageBox.Show("Please open the serial port!", "Error：");
            }
            else
            {
                ClearDisp();
                // The return value is ignored here; the decoded values are only shown on the form.
                ReadChData();
            }
        }

        /// <summary>
        /// Toggles auto-read. To start, it needs an open port, a path at least three characters
        /// long (for example "C:\"), and a non-empty file name, then creates the workbook. To stop,
        /// it only clears the flag and restores the controls; the worker finishes its current pass
        /// and closes Excel on its own.
        /// </summary>
        private void CHN_INF_AUTO_READ_Click(object sender, EventArgs e)
        {
            if (AutoReadFlag == false)
            {
                if (!MainForm.serialPort1.IsOpen)
                {
                    if (MainForm.LanguageSwitchFlag)
                        MessageBox.Show("请先打开串口！", "错误：");
                    else
                        MessageBox.Show("Please open the serial port!", "Error：");
                }
                else if (FILE_PATH.Text == "" || FILE_PATH.TextLength < 3)
                {
                    if (MainForm.LanguageSwitchFlag)
                        MessageBox.Show("请填写正确的文件路径！", "错误：");
                    else
                        MessageBox.Show("Please write to the correct file path!", "Error：");
                }
                else if (FILE_NAME.Text == "")
                {
                    if (MainForm.LanguageSwitchFlag)
                        MessageBox.Show("文件名不能为空！", "错误：");
                    else
                        MessageBox.Show("File name cannot be empty!", "Error：");
                }
                else
                {
                    // The suffix is chosen by language, so the same folder and name give different
                    // files in English and Chinese mode.
                    string FileNameExt = "";
                    if (MainForm.LanguageSwitchFlag)
                    {
                        FileNameExt = "_通道数据.xls";
                    }
                    else
                    {
                        FileNameExt = "_ChData.xls";
                    }
                    // The workbook must exist before the worker starts, because the worker opens
                    // it and does not create it. If creation fails, no session state changes.
                    if (!CreateExcelFile(FILE_PATH.Text + "\\" + FILE_NAME.Text + FileNameExt))
                    {
                        if (MainForm.LanguageSwitchFlag)
                            MessageBox.Show("创建文件失败！", "错误：");
                        else
                            MessageBox.Show("Failed to create file!", "Error：");
                    }
                    else
                    {
                        // The flag is set before the thread starts; if the thread ran first, its
                        // loop would see false and exit at once.
                        AutoReadFlag = true;
                        if (MainForm.LanguageSwitchFlag)
                        {
                            CHN_INF_AUTO_READ.Text = "停止";
                        }
                        else
                        {
                            CHN_INF_AUTO_READ.Text = "Stop";
                        }
                        CHN_INF_AUTO_READ.BackColor = System.Drawing.Color.Green;
                        // Path, name, manual read and path selection are locked for the session.
                        // This keeps the worker's file path stable and keeps manual reads off the
                        // serial port and receive buffer the worker uses.
                        CHN_MODIFY_PATH.Enabled = false;
                        CHN_INF_READ.Enabled = false;
                        FILE_PATH.Enabled = false;
                        FILE_NAME.Enabled = false;
                        // The counter restarts with each session, even though rows are appended to
                        // a file that may already hold rows from earlier sessions.
                        AutoReadCounter = 0;
                        READ_COUNTER.Text = String.Format("{0:D}", AutoReadCounter);

                        // A new thread is created for every session and its handle replaces the
                        // previous one, which ChannInfor_FormClosed then waits on.
                        ThreadStart ts = new ThreadStart(subAutoReadChData);
                        AutoReadChDataSaveExcelT = new Thread(ts);
                        AutoReadChDataSaveExcelT.Start();
                    }
                }
            }
            else
            {
                // Clearing the flag does not interrupt a pass in progress. The worker exits after
                // its current read and save, and the controls are unlocked right away.
                AutoReadFlag = false;
                if (MainForm.LanguageSwitchFlag)
                {
                    CHN_INF_AUTO_READ.Text = "自动读取";
                }
                else
                {
                    CHN_INF_AUTO_READ.Text = "AutoRead";
                }
                CHN_INF_AUTO_READ.BackColor = System.Drawing.Color.Gainsboro;
                CHN_MODIFY_PATH.Enabled = true;
                CHN_INF_READ.Enabled = true;
                FILE_PATH.Enabled = true;
                FILE_NAME.Enabled = true;
            }
        }

        /// <summary>
        /// Watches MainForm's language flag and relabels the form when it no longer matches. The
        /// window title serves as the record of which language is shown, so SwitchLanguage runs
        /// once per change, not on every tick.
        /// </summary>
        private void channel_updataface_timer_Tick(object sender, EventArgs e)
        {
            if (this.Text == "通道信息" && (MainForm.LanguageSwitchFlag == false))
            {
                SwitchLanguage(MainForm.LanguageSwitchFlag);
            }
            else if (this.Text == "Channel Information" && (MainForm.LanguageSwitchFlag == true))
            {
                SwitchLanguage(MainForm.LanguageSwitchFlag);
            }
        }

        /// <summary>
        /// Stops any running session and waits for its worker before the form's controls go away.
        /// </summary>
        private void ChannInfor_FormClosed(object sender, FormClosedEventArgs e)
        {
            AutoReadFlag = false;     //关闭窗口时结束自动读取线程
            // The worker's TextBoxWrite and CheckBoxSet calls block in Invoke until the UI thread
            // runs them. Waiting with a plain sleep would leave them blocked and IsAlive would
            // never turn false, so the loop keeps processing messages until the thread ends. A
            // pass in progress, including its serial wait and Excel save, finishes first.
            while (AutoReadChDataSaveExcelT != null && AutoReadChDataSaveExcelT.IsAlive)
            {
                Application.DoEvents();   //读取线程经界面线程写控件，等它在控件释放前结束
                Thread.Sleep(10);
            }
        }
    }
}
