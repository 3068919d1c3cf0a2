/*
 * Holds the meter settings window: its control fields, a constructor that receives the current
 * meter number, switching between Chinese and English texts, and handlers over
 * MainForm.serialPort1 that read the meter number, write a new one and read the start flow. The
 * window title also serves as the language marker. SwitchLanguage sets it, and a timer started in
 * the constructor compares it with MainForm.LanguageSwitchFlag and reapplies the texts when they
 * disagree. tB_SN is shared with the set-and-clear handlers, which take their address from it, so
 * reading or writing the number here changes which meter later commands reach.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CYROTO.WriteOption
{
    public partial class SetMeter : System.Windows.Forms.Form
    {
        /// <summary>
        /// Outgoing frame shared by every command handler of the form. Each handler assigns a new
        /// array of its own length before filling it, so the field only ever holds the last frame
        /// built.
        /// </summary>
        private byte[] sendbyte;
        private System.Windows.Forms.GroupBox gB_ControlOption;
        private System.Windows.Forms.GroupBox gB_ClearOption;
        private System.Windows.Forms.GroupBox gB_setOption;
        private System.Windows.Forms.Label label_NewSN;
        /// <summary>
        /// Current meter number. If empty, the handlers use the broadcast address 0xFF 0xFF 0xFF
        /// 0xFF. Otherwise it must be eight decimal digits, which are parsed as hex into address
        /// bytes 2 to 5.
        /// </summary>
        private System.Windows.Forms.TextBox tB_SN;
        private System.Windows.Forms.Label label_CurSN;
        private System.Windows.Forms.GroupBox gB_SetUsmRegister;
        private System.Windows.Forms.GroupBox gB_PipeParameter;
        private System.Windows.Forms.GroupBox gB_InverterOption;
        private System.Windows.Forms.GroupBox gB_PipeSwitch;
        private System.Windows.Forms.GroupBox gB_ModifyCoeffi;
        private System.Windows.Forms.Button METER_CALIB_RTC;
        private System.Windows.Forms.Button METER_SET_SN;
        private System.Windows.Forms.Button METER_READ_SN;
        private System.Windows.Forms.TextBox tB_NewSN;
        /// <summary>
        /// Filled in with decimal digits for METER_SET_STARTFLOW_Click. METER_READ_STARTFLOW_Click
        /// writes it with "{0:X}" formatting of three reply bytes.
        /// </summary>
        private System.Windows.Forms.TextBox tB_StartFlow;
        private System.Windows.Forms.Label label_StartFlow;
        private System.Windows.Forms.Button METER_SET_STARTFLOW;
        private System.Windows.Forms.Button METER_SET_ZERO;
        private System.Windows.Forms.TextBox tB_Set_Zero3;
        private System.Windows.Forms.TextBox tB_Set_Zero2;
        private System.Windows.Forms.TextBox tB_Set_Zero1;
        /// <summary>
        /// tB_Set_Zero0 to tB_Set_Zero3 feed METER_SET_ZERO_Click. Box 0 must always hold -999 to
        /// 999, and boxes 1 to 3 decide between the one-channel and four-channel frames.
        /// </summary>
        private System.Windows.Forms.TextBox tB_Set_Zero0;
        private System.Windows.Forms.Button METER_READ_ZERO;
        private System.Windows.Forms.TextBox tB_Zero3;
        private System.Windows.Forms.TextBox tB_Zero2;
        private System.Windows.Forms.TextBox tB_Zero1;
        /// <summary>
        /// tB_Zero0 to tB_Zero3 are filled by METER_READ_ZERO_Click. Boxes 1 to 3 are emptied when
        /// the meter returns a single channel.
        /// </summary>
        private System.Windows.Forms.TextBox tB_Zero0;
        private System.Windows.Forms.Button METER_RESET;
        private System.Windows.Forms.Button CTL_NB_EN;
        private System.Windows.Forms.Button CTL_LORA_EN;
        private System.Windows.Forms.Button CTL_READ_SELF;
        private System.Windows.Forms.Button CTL_SELF_DIS;
        private System.Windows.Forms.Button CTL_NB_DIS;
        private System.Windows.Forms.Button CTL_SELF_EN;
        private System.Windows.Forms.Button CTL_LORA_RST;
        private System.Windows.Forms.Button CTL_LORA_DIS;
        private System.Windows.Forms.Button CTL_F_CLOSE_V;
        private System.Windows.Forms.Button CTL_F_OPEN_V;
        private System.Windows.Forms.Button METER_CLEAR_TAMPER;
        private System.Windows.Forms.Button METER_CLEAR_EEPROM;
        private System.Windows.Forms.Button METER_CLEAR_TOTAL;
        private System.Windows.Forms.Button METER_CLEAR_RUNTIME;
        private System.Windows.Forms.Button METER_CLEAR_RESETNUM;
        private System.Windows.Forms.TextBox tB_REG0;
        private System.Windows.Forms.Label label_REG0;
        private System.Windows.Forms.Button READ_ALL_USM_REG;
        private System.Windows.Forms.Button WRITE_USM_REG6;
        private System.Windows.Forms.TextBox tB_REG6;
        private System.Windows.Forms.Label label_REG6;
        private System.Windows.Forms.Button WRITE_USM_REG5;
        private System.Windows.Forms.TextBox tB_REG5;
        private System.Windows.Forms.Label label_REG5;
        private System.Windows.Forms.Button WRITE_USM_REG4;
        private System.Windows.Forms.TextBox tB_REG4;
        private System.Windows.Forms.Label label_REG4;
        private System.Windows.Forms.Button WRITE_USM_REG3;
        private System.Windows.Forms.TextBox tB_REG3;
        private System.Windows.Forms.Label label_REG3;
        private System.Windows.Forms.Button WRITE_USM_REG2;
        private System.Windows.Forms.TextBox tB_REG2;
        private System.Windows.Forms.Label label_REG2;
        private System.Windows.Forms.Button WRITE_USM_REG1;
        private System.Windows.Forms.TextBox tB_REG1;
        private System.Windows.Forms.Label label_REG1;
        private System.Windows.Forms.Button WRITE_USM_REG0;
        private System.Windows.Forms.TextBox tB_SensorD;
        private System.Windows.Forms.Label label_SensorD;
        private System.Windows.Forms.TextBox tB_IRadius;
        private System.Windows.Forms.Label label_IRadius;
        private System.Windows.Forms.Button PIPE_PRAR_WRITE;
        private System.Windows.Forms.Button PIPE_PRAR_READ;
        private System.Windows.Forms.Button IVTR_WRITE;
        private System.Windows.Forms.Button IVTR_READ;
        private System.Windows.Forms.ComboBox cB_Dir;
        private System.Windows.Forms.Label label_Dir;
        private System.Windows.Forms.TextBox tB_Q1;
        private System.Windows.Forms.Label label_Q1;
        private System.Windows.Forms.TextBox tB_Q3;
        private System.Windows.Forms.Label label_Q3;
        private System.Windows.Forms.TextBox tB_05_Q3;
        private System.Windows.Forms.Label label_05_Q3;
        private System.Windows.Forms.TextBox tB_01_Q3;
        private System.Windows.Forms.Label label_01_Q3;
        private System.Windows.Forms.TextBox tB_Q2;
        private System.Windows.Forms.Label label_Q2;
        private System.Windows.Forms.Button WRITE_COEFFI;
        private System.Windows.Forms.Button READ_COEFFI;
        private System.Windows.Forms.ComboBox cB_CHN;
        private System.Windows.Forms.Label label_Pipe_CHN;
        private System.Windows.Forms.ComboBox cB_DN;
        private System.Windows.Forms.Label label_Pipe_DN;
        private System.Windows.Forms.ComboBox cB_R;
        private System.Windows.Forms.Label label_Pipe_R;
        private System.Windows.Forms.ComboBox cB_BAR_Value;
        private System.Windows.Forms.CheckBox IVTR_CH0;
        private System.Windows.Forms.CheckBox IVTR_CH3;
        private System.Windows.Forms.CheckBox IVTR_CH2;
        private System.Windows.Forms.CheckBox IVTR_CH1;
        private System.Windows.Forms.GroupBox gB_DispUnit;
        private System.Windows.Forms.RadioButton rB_1m3;
        private System.Windows.Forms.RadioButton rB_01m3;
        private System.Windows.Forms.RadioButton rB_001m3;
        private System.Windows.Forms.RadioButton rB_0001m3;
        private System.Windows.Forms.GroupBox gB_FLowPoint;
        private System.Windows.Forms.Button PIPE_SWITCH_SET;
        private System.Windows.Forms.TextBox tB_FlowPoint5;
        private System.Windows.Forms.Label label_FlowPoint5;
        private System.Windows.Forms.TextBox tB_FlowPoint4;
        private System.Windows.Forms.Label label_FlowPoint4;
        private System.Windows.Forms.TextBox tB_FlowPoint3;
        private System.Windows.Forms.Label label_FlowPoint3;
        private System.Windows.Forms.TextBox tB_FlowPoint2;
        private System.Windows.Forms.Label label_FlowPoint2;
        private System.Windows.Forms.TextBox tB_FlowPoint1;
        private System.Windows.Forms.Label label_FlowPoint1;
        private System.Windows.Forms.ComboBox cB_Model;
        private System.Windows.Forms.Label label_Model;
        /// <summary>
        /// Drives setMeter_updataface_timer_Tick, which keeps the texts in step with the main
        /// window's language flag.
        /// </summary>
        private System.Windows.Forms.Timer setMeter_updataface_timer;
        private System.Windows.Forms.CheckBox cB_BAR;
        private System.Windows.Forms.Button PIPE_SWITCH_READ;
        private System.Windows.Forms.Button METER_READ_STARTFLOW;
        private System.Windows.Forms.GroupBox gB_280W_X_COEFFI_OF_FINE_TUNING;
        private System.Windows.Forms.GroupBox gB_INSTALL_PARA;
        private System.Windows.Forms.GroupBox gB_FACTOR_PARA;
        private System.Windows.Forms.TextBox tB_Factory_Coeffi;
        private System.Windows.Forms.TextBox tB_Factory_SensorD;
        private System.Windows.Forms.TextBox tB_Factory_IRadius;
        private System.Windows.Forms.Label label_Factor_Coeffi;
        private System.Windows.Forms.Label label_Factor_SensorD;
        private System.Windows.Forms.Label label_Factor_IRadius;
        private System.Windows.Forms.TextBox tB_Install_Coeffi;
        private System.Windows.Forms.TextBox tB_Install_SensorD;
        private System.Windows.Forms.Label label_Install_IRadius;
        private System.Windows.Forms.TextBox tB_Install_IRadius;
        private System.Windows.Forms.Label label_Install_SensorD;
        private System.Windows.Forms.Label label_Install_Coeffi;
        private System.Windows.Forms.Button GET_INSTALL_FACTOR;
        private System.Windows.Forms.GroupBox gB_Coeffi_Calculator;
        private System.Windows.Forms.TextBox tB_New_Coeffi_Value;
        private System.Windows.Forms.Label label_New_Coeffi;
        private System.Windows.Forms.TextBox tB_Old_Coeffi_Value;
        private System.Windows.Forms.Label label_Old_Coeffi;
        private System.Windows.Forms.TextBox tB_280W_Value;
        private System.Windows.Forms.Label label_Standard_Flow_Total;
        private System.Windows.Forms.TextBox tB_Standard_Value;
        private System.Windows.Forms.Label label_280W_Flow_Total;
        private System.Windows.Forms.Button GET_NEW_COEFFI;
        private System.Windows.Forms.Button CTL_LORA_AMR_EN;
        private System.Windows.Forms.Button CTL_LORA_AMI_EN;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Receives the meter number shown in the main window. InitializeComponent runs first
        /// because the following lines use controls it creates. The texts are then set once for the
        /// current language, and the timer keeps them in step afterwards. The number is copied as
        /// given, so text that is not eight digits is rejected only when a command is tried.
        /// </summary>
        public SetMeter(string SN)
        {
                InitializeComponent();
                //表号显示为主窗口传递的值
                tB_SN.Text = SN;
                //界面的语言初始化
                SwitchLanguage(MainForm.LanguageSwitchFlag);
                //启动界面更新定时器
                setMeter_updataface_timer.Start();
        }

        /// <summary>
        /// Calls six update helpers when the form loads, in the order written. cB_DN is passed to
        /// five of them and cB_CHN to four.
        /// </summary>
        private void SetMeter_Load(object sender, EventArgs e)
        {
            //通道数更新
            meterChnUpdate(cB_CHN, cB_DN);
            //量程比更新
            meterRangeUpdate(cB_R, cB_DN, cB_CHN);
            //压力更新
            meterBarUpdate(cB_BAR, cB_BAR_Value, cB_DN);
            //显示单位更新
            meterDisUnitUpdate(rB_0001m3, rB_001m3, rB_01m3, rB_1m3, cB_DN);
            //流量分界点数量更新
            meterFlowPointNumUpdate(tB_FlowPoint1, tB_FlowPoint2, tB_FlowPoint3, tB_FlowPoint4, tB_FlowPoint5, cB_CHN);
            //流量分界点数值更新
            meterFlowPointValueUpdate(cB_DN, cB_R, cB_CHN);
        }

        /******************界面的语言切换方法***********************/
        private void SwitchLanguage(bool flag)
        {
            // true writes the Chinese texts and false the English ones, the window title included.
            // The titles "设置仪表" and "Set Meter" are exactly what setMeter_updataface_timer_Tick
            // compares against. Changing either here without changing the tick would stop the
            // window from following the language flag.
            if (flag)
            {
                // The title is set first in each branch and is the value the timer tests.
                this.Text = "设置仪表";
                this.gB_setOption.Text = "设置操作";
                this.label_CurSN.Text = "当前表号";
                this.label_NewSN.Text = "新表号";
                this.label_StartFlow.Text = "始动流量";
                this.METER_READ_SN.Text = "读表号";
                this.METER_SET_SN.Text = "设表号";
                this.METER_SET_STARTFLOW.Text = "设始动";
                this.METER_READ_STARTFLOW.Text = "读始动";
                this.METER_READ_ZERO.Text = "读零点值";
                this.METER_SET_ZERO.Text = "设零点值";
                this.METER_CALIB_RTC.Text = "校时";
                this.METER_RESET.Text = "复位";

                this.gB_ClearOption.Text = "清除操作";
                this.METER_CLEAR_RESETNUM.Text = "复位次数";
                this.METER_CLEAR_RUNTIME.Text = "运行时长";
                this.METER_CLEAR_TOTAL.Text = "累积量";
                this.METER_CLEAR_EEPROM.Text = "存储器";
                this.METER_CLEAR_TAMPER.Text = "拆卸/篡改";

                this.gB_ControlOption.Text = "控制操作";
                this.CTL_LORA_EN.Text = "TR使能";
                this.CTL_LORA_AMI_EN.Text = "AMI使能";
                this.CTL_LORA_AMR_EN.Text = "AMR使能";
                this.CTL_LORA_DIS.Text = "无线禁止";
                this.CTL_LORA_RST.Text="无线复位";
                this.CTL_F_OPEN_V.Text = "开阀";
                this.CTL_F_CLOSE_V.Text = "关阀";
                CTL_NB_EN.Text = "NB使能";
                CTL_NB_DIS.Text = "NB禁止";
                CTL_SELF_EN.Text = "自清洗使能";
                CTL_SELF_DIS.Text = "自清洗禁止";
                CTL_READ_SELF.Text = "读自清洗";

                this.gB_InverterOption.Text = "反向器操作";
                this.IVTR_READ.Text = "读取";
                this.IVTR_WRITE.Text = "设置";
                this.IVTR_CH0.Text = "通道0";
                this.IVTR_CH1.Text = "通道1";
                this.IVTR_CH2.Text = "通道2";
                this.IVTR_CH3.Text = "通道3";

                this.gB_PipeParameter.Text = "280W-X 管道参数(mm)";
                this.label_IRadius.Text = "内半径";
                this.label_SensorD.Text = "水平间距";
                this.PIPE_PRAR_READ.Text = "读取";
                this.PIPE_PRAR_WRITE.Text = "设置";

                this.gB_PipeSwitch.Text = "管段切换";
                this.label_Pipe_DN.Text = "管径";
                this.label_Pipe_R.Text = "量程比";
                this.label_Pipe_CHN.Text = "通道数";
                this.cB_BAR.Text = "压力";

                this.gB_DispUnit.Text = "显示单位";
                this.rB_0001m3.Text = "0.001立方米";
                this.rB_001m3.Text = "0.01立方米";
                this.rB_01m3.Text = "0.1立方米";
                this.rB_1m3.Text = "1立方米";

                this.gB_FLowPoint.Text = "流量分界点";
                this.label_FlowPoint1.Text = "分界点1";
                this.label_FlowPoint2.Text = "分界点2";
                this.label_FlowPoint3.Text = "分界点3";
                this.label_FlowPoint4.Text = "分界点4";
                this.label_FlowPoint5.Text = "分界点5";
                this.PIPE_SWITCH_READ.Text = "读取";
                this.PIPE_SWITCH_SET.Text = "设置";

                this.gB_SetUsmRegister.Text = "USM寄存器";
                this.label_REG0.Text = "寄存器0";
                this.label_REG1.Text = "寄存器1";
                this.label_REG2.Text = "寄存器2";
                this.label_REG3.Text = "寄存器3";
                this.label_REG4.Text = "寄存器4";
                this.label_REG5.Text = "寄存器5";
                this.label_REG6.Text = "寄存器6";
                this.WRITE_USM_REG0.Text = "写入";
                this.WRITE_USM_REG1.Text = "写入";
                this.WRITE_USM_REG2.Text = "写入";
                this.WRITE_USM_REG3.Text = "写入";
                this.WRITE_USM_REG4.Text = "写入";
                this.WRITE_USM_REG5.Text = "写入";
                this.WRITE_USM_REG6.Text = "写入";
                this.READ_ALL_USM_REG.Text = "全部读取";

                this.gB_ModifyCoeffi.Text = "修改系数";
                this.label_Model.Text = "型号";
                // Items are replaced by index, so cB_Model and cB_Dir must already hold at least
                // two entries each, or these assignments throw. The English branch replaces the
                // same indices.
                this.cB_Model.Items[0] = "普通水表";
                this.cB_Model.Items[1] = "插入式水表";
                this.label_Dir.Text = "方向";
                this.cB_Dir.Items[0] = "正向";
                this.cB_Dir.Items[1] = "反向";
                this.label_Q1.Text = "Q1";
                this.label_Q2.Text = "Q2";
                this.label_01_Q3.Text = "0.1Q3";
                this.label_05_Q3.Text = "0.5Q3";
                this.label_Q3.Text = "Q3";
                this.READ_COEFFI.Text = "读取";
                this.WRITE_COEFFI.Text = "设置";
                gB_280W_X_COEFFI_OF_FINE_TUNING.Text = "280W-X安装系数";
                gB_FACTOR_PARA.Text = "出厂参数";
                label_Factor_IRadius.Text = "内半径(mm)";
                label_Factor_SensorD.Text = "水平间距(mm)";
                label_Factor_Coeffi.Text = "出厂系数";
                gB_INSTALL_PARA.Text = "安装参数"; 
                label_Install_IRadius.Text="内半径(mm)";
                label_Install_SensorD.Text = "水平间距(mm)";
                label_Install_Coeffi.Text = "安装系数"; 
                GET_INSTALL_FACTOR.Text = "获取安装系数"; 
                gB_Coeffi_Calculator.Text="系数计算器";
                label_Standard_Flow_Total.Text = "标准流量/累积量"; 
                label_280W_Flow_Total.Text="仪表流量/累积量"; 
                label_Old_Coeffi.Text = "旧系数";
                label_New_Coeffi.Text = "新系数";
                GET_NEW_COEFFI.Text = "获取新系数"; 

            }
            else
            {
                // This string must match the one the timer tick compares with, or the window will
                // not switch back to Chinese.
                this.Text = "Set Meter";
                this.gB_setOption.Text = "Set Option";
                this.label_CurSN.Text = "CurSN";
                this.label_NewSN.Text = "NewSN";
                this.label_StartFlow.Text = "StartFlow";
                this.METER_READ_SN.Text = "ReadSN";
                this.METER_SET_SN.Text = "SetSN";
                this.METER_SET_STARTFLOW.Text = "SetSFlow";
                this.METER_READ_STARTFLOW.Text = "ReadSFlow";
                this.METER_READ_ZERO.Text = "ReadZero";
                this.METER_SET_ZERO.Text = "SetZero";
                this.METER_CALIB_RTC.Text = "CalibRtc";
                this.METER_RESET.Text = "Reset";

                this.gB_ClearOption.Text = "Clear Option";
                this.METER_CLEAR_RESETNUM.Text = "ResetNum";
                this.METER_CLEAR_RUNTIME.Text = "RunTime";
                this.METER_CLEAR_TOTAL.Text = "Total";
                this.METER_CLEAR_EEPROM.Text = "EepRom";
                this.METER_CLEAR_TAMPER.Text = "Tamper";

                this.gB_ControlOption.Text = "Control Option";
                this.CTL_LORA_EN.Text = "LoRaTREn";
                this.CTL_LORA_AMI_EN.Text = "LoRaAmiEn";
                this.CTL_LORA_AMR_EN.Text = "LoRaAmrEn";
                this.CTL_LORA_DIS.Text = "LoRaDis";
                this.CTL_LORA_RST.Text="LoRaRst";
                this.CTL_F_OPEN_V.Text = "F/OpenV";
                this.CTL_F_CLOSE_V.Text = "F/CloseV";
                CTL_NB_EN.Text = "NbEn";
                CTL_NB_DIS.Text = "NbDis";
                CTL_SELF_EN.Text = "SelfEn";
                CTL_SELF_DIS.Text = "SelfDis";
                CTL_READ_SELF.Text = "ReadSelf";

                this.gB_InverterOption.Text = "Inverter Option";
                this.IVTR_READ.Text = "Read";
                this.IVTR_WRITE.Text = "Set";
                this.IVTR_CH0.Text = "CH0";
                this.IVTR_CH1.Text = "CH1";
                this.IVTR_CH2.Text = "CH2";
                this.IVTR_CH3.Text = "CH3";

                this.gB_PipeParameter.Text = "280W-X Pipe Parameter(mm)";
                this.label_IRadius.Text = "IRadius";
                this.label_SensorD.Text = "SensorD";
                this.PIPE_PRAR_READ.Text = "Read";
                this.PIPE_PRAR_WRITE.Text = "Set";

                this.gB_PipeSwitch.Text = "Pipe Switch";
                this.label_Pipe_DN.Text = "DN";
                this.label_Pipe_R.Text = "R";
                this.label_Pipe_CHN.Text = "CHN";
                this.cB_BAR.Text = "BAR";

                this.gB_DispUnit.Text = "DispUnit";
                this.rB_0001m3.Text = "0.001m3";
                this.rB_001m3.Text = "0.01m3";
                this.rB_01m3.Text = "0.1m3";
                this.rB_1m3.Text = "1m3";

                this.gB_FLowPoint.Text = "FlowPoint";
                this.label_FlowPoint1.Text = "P1";
                this.label_FlowPoint2.Text = "P2";
                this.label_FlowPoint3.Text = "P3";
                this.label_FlowPoint4.Text = "P4";
                this.label_FlowPoint5.Text = "P5";
                this.PIPE_SWITCH_READ.Text = "Read";
                this.PIPE_SWITCH_SET.Text = "Set";

                this.gB_SetUsmRegister.Text = "UsmRegister";
                this.label_REG0.Text = "REG0";
                this.label_REG1.Text = "REG1";
                this.label_REG2.Text = "REG2";
                this.label_REG3.Text = "REG3";
                this.label_REG4.Text = "REG4";
                this.label_REG5.Text = "REG5";
                this.label_REG6.Text = "REG6";
                this.WRITE_USM_REG0.Text = "Write";
                this.WRITE_USM_REG1.Text = "Write";
                this.WRITE_USM_REG2.Text = "Write";
                this.WRITE_USM_REG3.Text = "Write";
                this.WRITE_USM_REG4.Text = "Write";
                this.WRITE_USM_REG5.Text = "Write";
                this.WRITE_USM_REG6.Text = "Write";
                this.READ_ALL_USM_REG.Text = "Read All";

                this.gB_ModifyCoeffi.Text = "Modify Coeffi";
                this.label_Model.Text = "Model";
                // Only the texts at indices 0 and 1 change. The number of entries stays as the
                // designer created it.
                this.cB_Model.Items[0] = "280W-S/C/R";
                this.cB_Model.Items[1] = "280W-X";
                this.label_Dir.Text = "Dir";
                this.cB_Dir.Items[0] = "Forward";
                this.cB_Dir.Items[1] = "Backward";
                this.label_Q1.Text = "Q1";
                this.label_Q2.Text = "Q2";
                this.label_01_Q3.Text = "0.1Q3";
                this.label_05_Q3.Text = "0.5Q3";
                this.label_Q3.Text = "Q3";
                this.READ_COEFFI.Text = "Read";
                this.WRITE_COEFFI.Text = "Set";
                gB_280W_X_COEFFI_OF_FINE_TUNING.Text = "280W-X Installation Factor";
                gB_FACTOR_PARA.Text = "Factory Parameter";
                label_Factor_IRadius.Text = "IRadius(mm)";
                label_Factor_SensorD.Text = "SensorD(mm)";
                label_Factor_Coeffi.Text = "Fact_Coeffi";
                gB_INSTALL_PARA.Text = "Installation Parameter"; 
                label_Install_IRadius.Text="IRadius(mm)";
                label_Install_SensorD.Text = "SensorD(mm)";
                label_Install_Coeffi.Text = "Inst_Coeffi"; 
                GET_INSTALL_FACTOR.Text = "Get Install Coeffi"; 
                gB_Coeffi_Calculator.Text="Coeffi Calculator";
                label_Standard_Flow_Total.Text = "Standard_Flow/Total"; 
                label_280W_Flow_Total.Text="280W_Flow/Total"; 
                label_Old_Coeffi.Text = "Old_Coeffi";
                label_New_Coeffi.Text = "New_Coeffi";
                GET_NEW_COEFFI.Text = "Get New Coeffi"; 


            }

        }
        /******************界面的语言切换方法***********************/


        /********界面的语言切换定时器方法***********/
        private void setMeter_updataface_timer_Tick(object sender, EventArgs e)
        {
            // Reapplies the texts only when the title shows one language and the flag asks for the
            // other. Otherwise nothing happens, including when the title holds neither marker
            // string, so an unchanged flag costs just two comparisons per tick.
            if ((this.Text == "设置仪表") && (MainForm.LanguageSwitchFlag == false))
            {
                SwitchLanguage(MainForm.LanguageSwitchFlag);
            }
            else if ((this.Text == "Set Meter") && (MainForm.LanguageSwitchFlag == true))
            {
                SwitchLanguage(MainForm.LanguageSwitchFlag);
            }
        }
        /********界面的语言切换定时器方法***********/
        private void METER_READ_SN_Click(object sender, EventArgs e)
        {
            //串口已打开，则方法继续执行
            if (MainForm.serialPort1.IsOpen)
            {
                //清空文本框中的表号值
                tB_SN.Text = "";
                //数组sendbyte的长度是16字节
                sendbyte = new byte[16];
                //数组内是读标准参数的命令
                sendbyte[0] = 0x68;
                // Asks whichever meter is on the line for its parameters and takes the meter
                // number from the reply. A reply counts only if it is exactly 85 bytes, starts
                // 0x68 0x10 and has 0x16 at index 84. Reply bytes 2 to 5 are then printed as two
                // hex digits each, so 0x12 0x34 0x56 0x78 shows as "12345678", the inverse of the
                // hex parse used when sending. After a failed read tB_SN stays empty, which makes
                // later commands use the broadcast address.
                sendbyte[1] = 0x10;
                // Bytes 2 to 8 are all 0xFF whatever tB_SN held, so the request needs no known
                // meter number.
                sendbyte[2] = 0xff;
                sendbyte[3] = 0xff;
                sendbyte[4] = 0xff;
                sendbyte[5] = 0xff;
                sendbyte[6] = 0xff;
                sendbyte[7] = 0xff;
                sendbyte[8] = 0xff;
                // Bytes 9 to 13 are the same as in the start-flow read below. With an empty tB_SN
                // the two requests match in every byte before the checksum.
                sendbyte[9] = 0x1A;
                sendbyte[10] = 0x03;
                sendbyte[11] = 0x9A;
                sendbyte[12] = 0x2F;
                sendbyte[13] = 0x00;
                // The checksum is a fixed byte here rather than a CheckSum call. It matches only
                // these exact earlier bytes, so changing any of them means recomputing it by hand.
                sendbyte[14] = 0x57;
                sendbyte[15] = 0x16;
                //将发送的报文显示到发送显示框中
                MainForm.sendDataBuffDisp(true, sendbyte, 16);
                //将接收长度置零
                MainForm.recvbytelength = 0;
                //发送报文到仪表
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);

                //等待仪表应答
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);

                //串口接收到的值开始符正确
                if ((MainForm.recvbyte[0] == 0x68) && (MainForm.recvbyte[1] == 0x10) && (MainForm.recvbyte[84] == 0x16) && (MainForm.recvbytelength == 85))
                {
                    //将接收到的报文显示在文本框
                    MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                    //文本框中显示SN号
                    tB_SN.Text = String.Format("{0:X2}{1:X2}{2:X2}{3:X2}", MainForm.recvbyte[2], MainForm.recvbyte[3], MainForm.recvbyte[4], MainForm.recvbyte[5]);
                }
            }
            else
            {
                // Closed port: tB_SN is left as it was, because it is cleared only inside the
                // open-port branch.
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
        /// Replaces the meter number with the one in tB_NewSN. The current number goes into address
        /// bytes 2 to 5 and the new one into 14 to 17, both packed as hex. On a single 0xE5 reply,
        /// tB_SN is updated to the new number so the commands that follow address the meter by it.
        /// Any other reply leaves tB_SN unchanged and shows nothing.
        /// </summary>
        private void METER_SET_SN_Click(object sender, EventArgs e)
        {
            //串口已打开，则方法继续执行
            if (MainForm.serialPort1.IsOpen)
            {
                // One regex serves both the new number and the current one. It admits exactly
                // eight decimal digits, so each parses as hex without letters or overflow.
                System.Text.RegularExpressions.Regex reg1 = new System.Text.RegularExpressions.Regex(@"^[0-9]{8}$");
                //新表号判断正则
                if (!reg1.IsMatch(tB_NewSN.Text))
                {
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("新表号必须是8位数的正整数！", "警告：");
                    }
                    else
                    {
                        MessageBox.Show("NewSN must be a positive 8-digit integer！", "Warning：");
                    }
                }
                else
                {
                    //数组sendbyte的长度是23字节
                    sendbyte = new byte[23];
                    //数组内是设表号的命令
                    sendbyte[0] = 0x68;
                    sendbyte[1] = 0x10;
                    // tmp holds the current number first and is then reused for the new one.
                    UInt32 tmp = 0x00;

                    // An empty current number puts 0xFF into all four address bytes instead of a
                    // specific meter number.
                    if (tB_SN.Text == "")
                    {
                        sendbyte[2] = 0xff;
                        sendbyte[3] = 0xff;
                        sendbyte[4] = 0xff;
                        sendbyte[5] = 0xff;
                    }
                    else
                    {
                        //当前表号判断正则
                        if (!reg1.IsMatch(tB_SN.Text))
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
                        // A current number that is not eight digits stops the handler before the
                        // frame is finished or sent.
                        tmp = Convert.ToUInt32(tB_SN.Text, 16);
                        sendbyte[2] = (byte)(0x00ff & (tmp >> 24));
                        sendbyte[3] = (byte)(0x00ff & (tmp >> 16));
                        sendbyte[4] = (byte)(0x00ff & (tmp >> 8));
                        sendbyte[5] = (byte)(0x00ff & tmp);
                    }
                    // The fixed bytes at 6 to 13 and 18 to 20 surround the new number. Byte 10 is
                    // 0x0A, ten, matching indices 11 to 20 as in the clock frame.
                    sendbyte[6] = 0x00;
                    sendbyte[7] = 0x11;
                    sendbyte[8] = 0x11;
                    sendbyte[9] = 0x15;
                    sendbyte[10] = 0x0A;
                    sendbyte[11] = 0xA0;
                    sendbyte[12] = 0x18;
                    sendbyte[13] = 0xAA;

                    // Packed like the address: "87654321" becomes 0x87654321 and the bytes 0x87,
                    // 0x65, 0x43, 0x21, highest first.
                    tmp = Convert.ToUInt32(tB_NewSN.Text, 16);
                    sendbyte[14] = (byte)(0x00ff & (tmp >> 24));
                    sendbyte[15] = (byte)(0x00ff & (tmp >> 16));
                    sendbyte[16] = (byte)(0x00ff & (tmp >> 8));
                    sendbyte[17] = (byte)(0x00ff & tmp);

                    sendbyte[18] = 0x00;
                    sendbyte[19] = 0x11;
                    sendbyte[20] = 0x11;
                    // CheckSum gets 0 and 20, the index before its slot at 21, after the new
                    // number and trailing bytes are set.
                    sendbyte[21] = MainForm.CheckSum(sendbyte, 0, 20);
                    sendbyte[22] = 0x16;
                    //将发送的报文显示到发送显示框中
                    MainForm.sendDataBuffDisp(true, sendbyte, sendbyte.Length);
                    //将接收长度置零
                    MainForm.recvbytelength = 0;
                    //发送报文到仪表
                    MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);

                    //等待仪表应答
                    MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);
                    // Only an exact one-byte 0xE5 counts. With the empty else, any other outcome
                    // leaves tB_SN and the screen unchanged.
                    if ((MainForm.recvbyte[0] == 0xE5) && (MainForm.recvbytelength == 1))
                    {
                        //将接收到的报文显示在文本框
                        MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                        //文本框中显示SN号
                        tB_SN.Text = tB_NewSN.Text;
                        // The message follows the tB_SN update, so the box already shows the new
                        // number when it appears.
                        if (MainForm.LanguageSwitchFlag)
                        {
                            MessageBox.Show("写表号成功！", "提示：");
                        }
                        else
                        {
                            MessageBox.Show("Meter sn set successfully！", "Reminder：");
                        }
                    }
                    else
                    {
                        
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

        /// <summary>
        /// Sends the same parameter request as the number read, but to the address in tB_SN (or
        /// broadcast when it is empty) and with a computed checksum. A reply is accepted on the
        /// same 85-byte test. The start flow is then built from bytes 59, 60 and 61, least
        /// significant first, and shown in hexadecimal: 0x34, 0x12, 0x00 gives 0x1234 and the text
        /// "1234". The box is emptied first, so a failed read leaves it blank.
        /// </summary>
        private void METER_READ_STARTFLOW_Click(object sender, EventArgs e)
        {
            //串口已打开，则方法继续执行
            if (MainForm.serialPort1.IsOpen)
            {
                //清空文本框中的始动流量值
                tB_StartFlow.Text = "";
                //数组sendbyte的长度是16字节
                sendbyte = new byte[16];
                //数组内是读标准参数的命令
                sendbyte[0] = 0x68;
                sendbyte[1] = 0x10;
                // Address bytes follow the tB_SN rule used throughout this form. An invalid entry
                // stops the handler before anything is sent.
                if (tB_SN.Text == "")
                {
                    sendbyte[2] = 0xff;
                    sendbyte[3] = 0xff;
                    sendbyte[4] = 0xff;
                    sendbyte[5] = 0xff;
                }
                else
                {
                    System.Text.RegularExpressions.Regex reg1 = new System.Text.RegularExpressions.Regex(@"^[0-9]{8}$");
                    //当前表号判断正则
                    if (!reg1.IsMatch(tB_SN.Text))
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
                    // tmp is local to this branch here, unlike in the number write, where it is
                    // reused.
                    UInt32 tmp = Convert.ToUInt32(tB_SN.Text, 16);
                    sendbyte[2] = (byte)(0x00ff & (tmp >> 24));
                    sendbyte[3] = (byte)(0x00ff & (tmp >> 16));
                    sendbyte[4] = (byte)(0x00ff & (tmp >> 8));
                    sendbyte[5] = (byte)(0x00ff & tmp);             
                }
                // Bytes 6 to 8 are 0xFF as in the number read, not the 0x00 0x11 0x11 used by the
                // write and clear commands.
                sendbyte[6] = 0xff;
                sendbyte[7] = 0xff;
                sendbyte[8] = 0xff;
                sendbyte[9] = 0x1A;
                sendbyte[10] = 0x03;
                sendbyte[11] = 0x9A;
                sendbyte[12] = 0x2F;
                sendbyte[13] = 0x00;
                // Computed because the address bytes vary, unlike the fixed checksum in the number
                // read. CheckSum gets 0 and 13, the index before its slot at 14.
                sendbyte[14] = MainForm.CheckSum(sendbyte, 0, 13);
                sendbyte[15] = 0x16;
                //将发送的报文显示到发送显示框中
                MainForm.sendDataBuffDisp(true, sendbyte, 16);
                //将接收长度置零
                MainForm.recvbytelength = 0;
                //发送报文到仪表
                MainForm.serialPort1.Write(sendbyte, 0, sendbyte.Length);

                //等待仪表应答
                MainForm.waitRcvAck(MainForm.msDelayTimer, MainForm.delayCycle);

                //串口接收到的值开始符正确
                if ((MainForm.recvbyte[0] == 0x68) && (MainForm.recvbyte[1] == 0x10) && (MainForm.recvbyte[84] == 0x16) &&(MainForm.recvbytelength == 85))
                {
                    //将接收到的报文显示在文本框
                    MainForm.sendDataBuffDisp(false, MainForm.recvbyte, MainForm.recvbytelength);
                    //文本框中显示始动流量
                    tB_StartFlow.Text = string.Format("{0:X}", 0x10000 * MainForm.recvbyte[61] + 0x100 * MainForm.recvbyte[60] + MainForm.recvbyte[59]);
                    // The success message follows the box update. A failed reply falls to the
                    // empty else, and the box stays cleared without a message.
                    if (MainForm.LanguageSwitchFlag)
                    {
                        MessageBox.Show("始动流量读取成功！", "提示：");
                    }
                    else
                    {
                        MessageBox.Show("StartFlow read successful！", "Reminder：");
                    }
                }
                else
                {

                }
            }
            else
            {
                // Closed port: tB_StartFlow keeps its earlier text, because it is cleared only
                // when the port is open.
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
    }
}
