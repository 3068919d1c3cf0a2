using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using CYROTO.ReadOption;

namespace CYROTO.WriteOption
{               
    public partial class SetMeter : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CYROTO.WriteOption.SetMeter));
            this.gB_ControlOption = new System.Windows.Forms.GroupBox();
            this.CTL_LORA_AMR_EN = new System.Windows.Forms.Button();
            this.CTL_LORA_AMI_EN = new System.Windows.Forms.Button();
            this.CTL_NB_EN = new System.Windows.Forms.Button();
            this.CTL_LORA_EN = new System.Windows.Forms.Button();
            this.CTL_READ_SELF = new System.Windows.Forms.Button();
            this.CTL_SELF_DIS = new System.Windows.Forms.Button();
            this.CTL_NB_DIS = new System.Windows.Forms.Button();
            this.CTL_SELF_EN = new System.Windows.Forms.Button();
            this.CTL_LORA_RST = new System.Windows.Forms.Button();
            this.CTL_LORA_DIS = new System.Windows.Forms.Button();
            this.CTL_F_CLOSE_V = new System.Windows.Forms.Button();
            this.CTL_F_OPEN_V = new System.Windows.Forms.Button();
            this.gB_ClearOption = new System.Windows.Forms.GroupBox();
            this.METER_CLEAR_TAMPER = new System.Windows.Forms.Button();
            this.METER_CLEAR_RESETNUM = new System.Windows.Forms.Button();
            this.METER_CLEAR_RUNTIME = new System.Windows.Forms.Button();
            this.METER_CLEAR_EEPROM = new System.Windows.Forms.Button();
            this.METER_CLEAR_TOTAL = new System.Windows.Forms.Button();
            this.gB_setOption = new System.Windows.Forms.GroupBox();
            this.METER_READ_STARTFLOW = new System.Windows.Forms.Button();
            this.METER_RESET = new System.Windows.Forms.Button();
            this.METER_SET_ZERO = new System.Windows.Forms.Button();
            this.tB_Set_Zero3 = new System.Windows.Forms.TextBox();
            this.tB_Set_Zero2 = new System.Windows.Forms.TextBox();
            this.tB_Set_Zero1 = new System.Windows.Forms.TextBox();
            this.tB_Set_Zero0 = new System.Windows.Forms.TextBox();
            this.METER_READ_ZERO = new System.Windows.Forms.Button();
            this.tB_Zero3 = new System.Windows.Forms.TextBox();
            this.tB_Zero2 = new System.Windows.Forms.TextBox();
            this.tB_Zero1 = new System.Windows.Forms.TextBox();
            this.tB_Zero0 = new System.Windows.Forms.TextBox();
            this.METER_SET_STARTFLOW = new System.Windows.Forms.Button();
            this.tB_StartFlow = new System.Windows.Forms.TextBox();
            this.label_StartFlow = new System.Windows.Forms.Label();
            this.METER_CALIB_RTC = new System.Windows.Forms.Button();
            this.METER_SET_SN = new System.Windows.Forms.Button();
            this.METER_READ_SN = new System.Windows.Forms.Button();
            this.tB_NewSN = new System.Windows.Forms.TextBox();
            this.label_NewSN = new System.Windows.Forms.Label();
            this.tB_SN = new System.Windows.Forms.TextBox();
            this.label_CurSN = new System.Windows.Forms.Label();
            this.gB_SetUsmRegister = new System.Windows.Forms.GroupBox();
            this.WRITE_USM_REG6 = new System.Windows.Forms.Button();
            this.tB_REG6 = new System.Windows.Forms.TextBox();
            this.label_REG6 = new System.Windows.Forms.Label();
            this.WRITE_USM_REG5 = new System.Windows.Forms.Button();
            this.tB_REG5 = new System.Windows.Forms.TextBox();
            this.label_REG5 = new System.Windows.Forms.Label();
            this.WRITE_USM_REG4 = new System.Windows.Forms.Button();
            this.tB_REG4 = new System.Windows.Forms.TextBox();
            this.READ_ALL_USM_REG = new System.Windows.Forms.Button();
            this.label_REG4 = new System.Windows.Forms.Label();
            this.WRITE_USM_REG3 = new System.Windows.Forms.Button();
            this.tB_REG3 = new System.Windows.Forms.TextBox();
            this.label_REG3 = new System.Windows.Forms.Label();
            this.WRITE_USM_REG2 = new System.Windows.Forms.Button();
            this.tB_REG2 = new System.Windows.Forms.TextBox();
            this.label_REG2 = new System.Windows.Forms.Label();
            this.WRITE_USM_REG1 = new System.Windows.Forms.Button();
            this.tB_REG1 = new System.Windows.Forms.TextBox();
            this.label_REG1 = new System.Windows.Forms.Label();
            this.WRITE_USM_REG0 = new System.Windows.Forms.Button();
            this.tB_REG0 = new System.Windows.Forms.TextBox();
            this.label_REG0 = new System.Windows.Forms.Label();
            this.gB_PipeParameter = new System.Windows.Forms.GroupBox();
            this.PIPE_PRAR_WRITE = new System.Windows.Forms.Button();
            this.PIPE_PRAR_READ = new System.Windows.Forms.Button();
            this.tB_SensorD = new System.Windows.Forms.TextBox();
            this.label_SensorD = new System.Windows.Forms.Label();
            this.tB_IRadius = new System.Windows.Forms.TextBox();
            this.label_IRadius = new System.Windows.Forms.Label();
            this.gB_InverterOption = new System.Windows.Forms.GroupBox();
            this.IVTR_CH3 = new System.Windows.Forms.CheckBox();
            this.IVTR_WRITE = new System.Windows.Forms.Button();
            this.IVTR_CH2 = new System.Windows.Forms.CheckBox();
            this.IVTR_READ = new System.Windows.Forms.Button();
            this.IVTR_CH1 = new System.Windows.Forms.CheckBox();
            this.IVTR_CH0 = new System.Windows.Forms.CheckBox();
            this.gB_PipeSwitch = new System.Windows.Forms.GroupBox();
            this.PIPE_SWITCH_READ = new System.Windows.Forms.Button();
            this.cB_BAR = new System.Windows.Forms.CheckBox();
            this.PIPE_SWITCH_SET = new System.Windows.Forms.Button();
            this.gB_FLowPoint = new System.Windows.Forms.GroupBox();
            this.tB_FlowPoint5 = new System.Windows.Forms.TextBox();
            this.label_FlowPoint5 = new System.Windows.Forms.Label();
            this.tB_FlowPoint4 = new System.Windows.Forms.TextBox();
            this.label_FlowPoint4 = new System.Windows.Forms.Label();
            this.tB_FlowPoint3 = new System.Windows.Forms.TextBox();
            this.label_FlowPoint3 = new System.Windows.Forms.Label();
            this.tB_FlowPoint2 = new System.Windows.Forms.TextBox();
            this.label_FlowPoint2 = new System.Windows.Forms.Label();
            this.tB_FlowPoint1 = new System.Windows.Forms.TextBox();
            this.label_FlowPoint1 = new System.Windows.Forms.Label();
            this.gB_DispUnit = new System.Windows.Forms.GroupBox();
            this.rB_1m3 = new System.Windows.Forms.RadioButton();
            this.rB_01m3 = new System.Windows.Forms.RadioButton();
            this.rB_001m3 = new System.Windows.Forms.RadioButton();
            this.rB_0001m3 = new System.Windows.Forms.RadioButton();
            this.cB_BAR_Value = new System.Windows.Forms.ComboBox();
            this.cB_R = new System.Windows.Forms.ComboBox();
            this.label_Pipe_R = new System.Windows.Forms.Label();
            this.cB_CHN = new System.Windows.Forms.ComboBox();
            this.label_Pipe_CHN = new System.Windows.Forms.Label();
            this.cB_DN = new System.Windows.Forms.ComboBox();
            this.label_Pipe_DN = new System.Windows.Forms.Label();
            this.gB_ModifyCoeffi = new System.Windows.Forms.GroupBox();
            this.cB_Model = new System.Windows.Forms.ComboBox();
            this.label_Model = new System.Windows.Forms.Label();
            this.WRITE_COEFFI = new System.Windows.Forms.Button();
            this.READ_COEFFI = new System.Windows.Forms.Button();
            this.tB_Q3 = new System.Windows.Forms.TextBox();
            this.label_Q3 = new System.Windows.Forms.Label();
            this.tB_05_Q3 = new System.Windows.Forms.TextBox();
            this.label_05_Q3 = new System.Windows.Forms.Label();
            this.tB_01_Q3 = new System.Windows.Forms.TextBox();
            this.label_01_Q3 = new System.Windows.Forms.Label();
            this.tB_Q2 = new System.Windows.Forms.TextBox();
            this.label_Q2 = new System.Windows.Forms.Label();
            this.tB_Q1 = new System.Windows.Forms.TextBox();
            this.label_Q1 = new System.Windows.Forms.Label();
            this.cB_Dir = new System.Windows.Forms.ComboBox();
            this.label_Dir = new System.Windows.Forms.Label();
            this.setMeter_updataface_timer = new System.Windows.Forms.Timer(this.components);
            this.gB_280W_X_COEFFI_OF_FINE_TUNING = new System.Windows.Forms.GroupBox();
            this.GET_INSTALL_FACTOR = new System.Windows.Forms.Button();
            this.gB_INSTALL_PARA = new System.Windows.Forms.GroupBox();
            this.tB_Install_Coeffi = new System.Windows.Forms.TextBox();
            this.tB_Install_SensorD = new System.Windows.Forms.TextBox();
            this.label_Install_IRadius = new System.Windows.Forms.Label();
            this.tB_Install_IRadius = new System.Windows.Forms.TextBox();
            this.label_Install_SensorD = new System.Windows.Forms.Label();
            this.label_Install_Coeffi = new System.Windows.Forms.Label();
            this.gB_FACTOR_PARA = new System.Windows.Forms.GroupBox();
            this.tB_Factory_Coeffi = new System.Windows.Forms.TextBox();
            this.tB_Factory_SensorD = new System.Windows.Forms.TextBox();
            this.tB_Factory_IRadius = new System.Windows.Forms.TextBox();
            this.label_Factor_Coeffi = new System.Windows.Forms.Label();
            this.label_Factor_SensorD = new System.Windows.Forms.Label();
            this.label_Factor_IRadius = new System.Windows.Forms.Label();
            this.gB_Coeffi_Calculator = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label_Standard_Flow_Total = new System.Windows.Forms.Label();
            this.tB_Standard_Value = new System.Windows.Forms.TextBox();
            this.tB_New_Coeffi_Value = new System.Windows.Forms.TextBox();
            this.label_Old_Coeffi = new System.Windows.Forms.Label();
            this.label_New_Coeffi = new System.Windows.Forms.Label();
            this.tB_Old_Coeffi_Value = new System.Windows.Forms.TextBox();
            this.tB_280W_Value = new System.Windows.Forms.TextBox();
            this.label_280W_Flow_Total = new System.Windows.Forms.Label();
            this.GET_NEW_COEFFI = new System.Windows.Forms.Button();
            this.gB_ControlOption.SuspendLayout();
            this.gB_ClearOption.SuspendLayout();
            this.gB_setOption.SuspendLayout();
            this.gB_SetUsmRegister.SuspendLayout();
            this.gB_PipeParameter.SuspendLayout();
            this.gB_InverterOption.SuspendLayout();
            this.gB_PipeSwitch.SuspendLayout();
            this.gB_FLowPoint.SuspendLayout();
            this.gB_DispUnit.SuspendLayout();
            this.gB_ModifyCoeffi.SuspendLayout();
            this.gB_280W_X_COEFFI_OF_FINE_TUNING.SuspendLayout();
            this.gB_INSTALL_PARA.SuspendLayout();
            this.gB_FACTOR_PARA.SuspendLayout();
            this.gB_Coeffi_Calculator.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gB_ControlOption
            // 
            this.gB_ControlOption.Controls.Add(this.CTL_LORA_AMR_EN);
            this.gB_ControlOption.Controls.Add(this.CTL_LORA_AMI_EN);
            this.gB_ControlOption.Controls.Add(this.CTL_NB_EN);
            this.gB_ControlOption.Controls.Add(this.CTL_LORA_EN);
            this.gB_ControlOption.Controls.Add(this.CTL_READ_SELF);
            this.gB_ControlOption.Controls.Add(this.CTL_SELF_DIS);
            this.gB_ControlOption.Controls.Add(this.CTL_NB_DIS);
            this.gB_ControlOption.Controls.Add(this.CTL_SELF_EN);
            this.gB_ControlOption.Controls.Add(this.CTL_LORA_RST);
            this.gB_ControlOption.Controls.Add(this.CTL_LORA_DIS);
            this.gB_ControlOption.Controls.Add(this.CTL_F_CLOSE_V);
            this.gB_ControlOption.Controls.Add(this.CTL_F_OPEN_V);
            this.gB_ControlOption.Location = new System.Drawing.Point(12, 363);
            this.gB_ControlOption.Name = "gB_ControlOption";
            this.gB_ControlOption.Size = new System.Drawing.Size(535, 137);
            this.gB_ControlOption.TabIndex = 0;
            this.gB_ControlOption.TabStop = false;
            this.gB_ControlOption.Text = "Control Option";
            // 
            // CTL_LORA_AMR_EN
            // 
            this.CTL_LORA_AMR_EN.Location = new System.Drawing.Point(218, 23);
            this.CTL_LORA_AMR_EN.Name = "CTL_LORA_AMR_EN";
            this.CTL_LORA_AMR_EN.Size = new System.Drawing.Size(100, 32);
            this.CTL_LORA_AMR_EN.TabIndex = 32;
            this.CTL_LORA_AMR_EN.Text = "LoRaAmrEn";
            this.CTL_LORA_AMR_EN.UseVisualStyleBackColor = true;
            this.CTL_LORA_AMR_EN.Click += new System.EventHandler(this.CTL_LORA_AMR_EN_Click);
            // 
            // CTL_LORA_AMI_EN
            // 
            this.CTL_LORA_AMI_EN.Location = new System.Drawing.Point(112, 23);
            this.CTL_LORA_AMI_EN.Name = "CTL_LORA_AMI_EN";
            this.CTL_LORA_AMI_EN.Size = new System.Drawing.Size(100, 32);
            this.CTL_LORA_AMI_EN.TabIndex = 31;
            this.CTL_LORA_AMI_EN.Text = "LoRaAmiEn";
            this.CTL_LORA_AMI_EN.UseVisualStyleBackColor = true;
            this.CTL_LORA_AMI_EN.Click += new System.EventHandler(this.CTL_LORA_AMI_EN_Click);
            // 
            // CTL_NB_EN
            // 
            this.CTL_NB_EN.Location = new System.Drawing.Point(6, 61);
            this.CTL_NB_EN.Name = "CTL_NB_EN";
            this.CTL_NB_EN.Size = new System.Drawing.Size(100, 32);
            this.CTL_NB_EN.TabIndex = 30;
            this.CTL_NB_EN.Text = "NbEn";
            this.CTL_NB_EN.UseVisualStyleBackColor = true;
            this.CTL_NB_EN.Click += new System.EventHandler(this.CTL_NB_EN_Click);
            // 
            // CTL_LORA_EN
            // 
            this.CTL_LORA_EN.Location = new System.Drawing.Point(6, 24);
            this.CTL_LORA_EN.Name = "CTL_LORA_EN";
            this.CTL_LORA_EN.Size = new System.Drawing.Size(100, 32);
            this.CTL_LORA_EN.TabIndex = 29;
            this.CTL_LORA_EN.Text = "LoRaTREn";
            this.CTL_LORA_EN.UseVisualStyleBackColor = true;
            this.CTL_LORA_EN.Click += new System.EventHandler(this.CTL_LORA_EN_Click);
            // 
            // CTL_READ_SELF
            // 
            this.CTL_READ_SELF.Location = new System.Drawing.Point(429, 60);
            this.CTL_READ_SELF.Name = "CTL_READ_SELF";
            this.CTL_READ_SELF.Size = new System.Drawing.Size(100, 32);
            this.CTL_READ_SELF.TabIndex = 28;
            this.CTL_READ_SELF.Text = "ReadSelf";
            this.CTL_READ_SELF.UseVisualStyleBackColor = true;
            this.CTL_READ_SELF.Click += new System.EventHandler(this.CTL_READ_SELF_Click);
            // 
            // CTL_SELF_DIS
            // 
            this.CTL_SELF_DIS.Location = new System.Drawing.Point(323, 61);
            this.CTL_SELF_DIS.Name = "CTL_SELF_DIS";
            this.CTL_SELF_DIS.Size = new System.Drawing.Size(100, 32);
            this.CTL_SELF_DIS.TabIndex = 25;
            this.CTL_SELF_DIS.Text = "SelfDis";
            this.CTL_SELF_DIS.UseVisualStyleBackColor = true;
            this.CTL_SELF_DIS.Click += new System.EventHandler(this.CTL_SELF_DIS_Click);
            // 
            // CTL_NB_DIS
            // 
            this.CTL_NB_DIS.Location = new System.Drawing.Point(112, 61);
            this.CTL_NB_DIS.Name = "CTL_NB_DIS";
            this.CTL_NB_DIS.Size = new System.Drawing.Size(100, 32);
            this.CTL_NB_DIS.TabIndex = 23;
            this.CTL_NB_DIS.Text = "NbDis";
            this.CTL_NB_DIS.UseVisualStyleBackColor = true;
            this.CTL_NB_DIS.Click += new System.EventHandler(this.CTL_NB_DIS_Click);
            // 
            // CTL_SELF_EN
            // 
            this.CTL_SELF_EN.Location = new System.Drawing.Point(218, 61);
            this.CTL_SELF_EN.Name = "CTL_SELF_EN";
            this.CTL_SELF_EN.Size = new System.Drawing.Size(100, 32);
            this.CTL_SELF_EN.TabIndex = 22;
            this.CTL_SELF_EN.Text = "SelfEn";
            this.CTL_SELF_EN.UseVisualStyleBackColor = true;
            this.CTL_SELF_EN.Click += new System.EventHandler(this.CTL_SELF_EN_Click);
            // 
            // CTL_LORA_RST
            // 
            this.CTL_LORA_RST.Location = new System.Drawing.Point(430, 23);
            this.CTL_LORA_RST.Name = "CTL_LORA_RST";
            this.CTL_LORA_RST.Size = new System.Drawing.Size(100, 32);
            this.CTL_LORA_RST.TabIndex = 21;
            this.CTL_LORA_RST.Text = "LoRaRst";
            this.CTL_LORA_RST.UseVisualStyleBackColor = true;
            this.CTL_LORA_RST.Click += new System.EventHandler(this.CTL_LORA_RST_Click);
            // 
            // CTL_LORA_DIS
            // 
            this.CTL_LORA_DIS.Location = new System.Drawing.Point(324, 23);
            this.CTL_LORA_DIS.Name = "CTL_LORA_DIS";
            this.CTL_LORA_DIS.Size = new System.Drawing.Size(100, 32);
            this.CTL_LORA_DIS.TabIndex = 20;
            this.CTL_LORA_DIS.Text = "LoRaDis";
            this.CTL_LORA_DIS.UseVisualStyleBackColor = true;
            this.CTL_LORA_DIS.Click += new System.EventHandler(this.CTL_LORA_DIS_Click);
            // 
            // CTL_F_CLOSE_V
            // 
            this.CTL_F_CLOSE_V.Location = new System.Drawing.Point(113, 99);
            this.CTL_F_CLOSE_V.Name = "CTL_F_CLOSE_V";
            this.CTL_F_CLOSE_V.Size = new System.Drawing.Size(99, 32);
            this.CTL_F_CLOSE_V.TabIndex = 19;
            this.CTL_F_CLOSE_V.Text = "F/CloseV";
            this.CTL_F_CLOSE_V.UseVisualStyleBackColor = true;
            this.CTL_F_CLOSE_V.Click += new System.EventHandler(this.CTL_F_CLOSE_V_Click);
            // 
            // CTL_F_OPEN_V
            // 
            this.CTL_F_OPEN_V.Location = new System.Drawing.Point(7, 99);
            this.CTL_F_OPEN_V.Name = "CTL_F_OPEN_V";
            this.CTL_F_OPEN_V.Size = new System.Drawing.Size(99, 32);
            this.CTL_F_OPEN_V.TabIndex = 18;
            this.CTL_F_OPEN_V.Text = "F/OpenV";
            this.CTL_F_OPEN_V.UseVisualStyleBackColor = true;
            this.CTL_F_OPEN_V.Click += new System.EventHandler(this.CTL_F_OPEN_V_Click);
            // 
            // gB_ClearOption
            // 
            this.gB_ClearOption.Controls.Add(this.METER_CLEAR_TAMPER);
            this.gB_ClearOption.Controls.Add(this.METER_CLEAR_RESETNUM);
            this.gB_ClearOption.Controls.Add(this.METER_CLEAR_RUNTIME);
            this.gB_ClearOption.Controls.Add(this.METER_CLEAR_EEPROM);
            this.gB_ClearOption.Controls.Add(this.METER_CLEAR_TOTAL);
            this.gB_ClearOption.Location = new System.Drawing.Point(12, 226);
            this.gB_ClearOption.Name = "gB_ClearOption";
            this.gB_ClearOption.Size = new System.Drawing.Size(535, 131);
            this.gB_ClearOption.TabIndex = 1;
            this.gB_ClearOption.TabStop = false;
            this.gB_ClearOption.Text = "Clear Option";
            // 
            // METER_CLEAR_TAMPER
            // 
            this.METER_CLEAR_TAMPER.Location = new System.Drawing.Point(428, 17);
            this.METER_CLEAR_TAMPER.Name = "METER_CLEAR_TAMPER";
            this.METER_CLEAR_TAMPER.Size = new System.Drawing.Size(100, 31);
            this.METER_CLEAR_TAMPER.TabIndex = 19;
            this.METER_CLEAR_TAMPER.Text = "Tamper";
            this.METER_CLEAR_TAMPER.UseVisualStyleBackColor = true;
            this.METER_CLEAR_TAMPER.Click += new System.EventHandler(this.METER_CLEAR_TAMPER_Click);
            // 
            // METER_CLEAR_RESETNUM
            // 
            this.METER_CLEAR_RESETNUM.Location = new System.Drawing.Point(6, 16);
            this.METER_CLEAR_RESETNUM.Name = "METER_CLEAR_RESETNUM";
            this.METER_CLEAR_RESETNUM.Size = new System.Drawing.Size(100, 32);
            this.METER_CLEAR_RESETNUM.TabIndex = 15;
            this.METER_CLEAR_RESETNUM.Text = "ResetNum";
            this.METER_CLEAR_RESETNUM.UseVisualStyleBackColor = true;
            this.METER_CLEAR_RESETNUM.Click += new System.EventHandler(this.METER_CLEAR_RESETNUM_Click);
            // 
            // METER_CLEAR_RUNTIME
            // 
            this.METER_CLEAR_RUNTIME.Location = new System.Drawing.Point(110, 16);
            this.METER_CLEAR_RUNTIME.Name = "METER_CLEAR_RUNTIME";
            this.METER_CLEAR_RUNTIME.Size = new System.Drawing.Size(100, 32);
            this.METER_CLEAR_RUNTIME.TabIndex = 16;
            this.METER_CLEAR_RUNTIME.Text = "RunTime";
            this.METER_CLEAR_RUNTIME.UseVisualStyleBackColor = true;
            this.METER_CLEAR_RUNTIME.Click += new System.EventHandler(this.METER_CLEAR_RUNTIME_Click);
            // 
            // METER_CLEAR_EEPROM
            // 
            this.METER_CLEAR_EEPROM.Location = new System.Drawing.Point(322, 16);
            this.METER_CLEAR_EEPROM.Name = "METER_CLEAR_EEPROM";
            this.METER_CLEAR_EEPROM.Size = new System.Drawing.Size(100, 32);
            this.METER_CLEAR_EEPROM.TabIndex = 18;
            this.METER_CLEAR_EEPROM.Text = "EepRom";
            this.METER_CLEAR_EEPROM.UseVisualStyleBackColor = true;
            this.METER_CLEAR_EEPROM.Click += new System.EventHandler(this.METER_CLEAR_EEPROM_Click);
            // 
            // METER_CLEAR_TOTAL
            // 
            this.METER_CLEAR_TOTAL.Location = new System.Drawing.Point(216, 17);
            this.METER_CLEAR_TOTAL.Name = "METER_CLEAR_TOTAL";
            this.METER_CLEAR_TOTAL.Size = new System.Drawing.Size(100, 31);
            this.METER_CLEAR_TOTAL.TabIndex = 17;
            this.METER_CLEAR_TOTAL.Text = "Total";
            this.METER_CLEAR_TOTAL.UseVisualStyleBackColor = true;
            this.METER_CLEAR_TOTAL.Click += new System.EventHandler(this.METER_CLEAR_TOTAL_Click);
            // 
            // gB_setOption
            // 
            this.gB_setOption.Controls.Add(this.METER_READ_STARTFLOW);
            this.gB_setOption.Controls.Add(this.METER_RESET);
            this.gB_setOption.Controls.Add(this.METER_SET_ZERO);
            this.gB_setOption.Controls.Add(this.tB_Set_Zero3);
            this.gB_setOption.Controls.Add(this.tB_Set_Zero2);
            this.gB_setOption.Controls.Add(this.tB_Set_Zero1);
            this.gB_setOption.Controls.Add(this.tB_Set_Zero0);
            this.gB_setOption.Controls.Add(this.METER_READ_ZERO);
            this.gB_setOption.Controls.Add(this.tB_Zero3);
            this.gB_setOption.Controls.Add(this.tB_Zero2);
            this.gB_setOption.Controls.Add(this.tB_Zero1);
            this.gB_setOption.Controls.Add(this.tB_Zero0);
            this.gB_setOption.Controls.Add(this.METER_SET_STARTFLOW);
            this.gB_setOption.Controls.Add(this.tB_StartFlow);
            this.gB_setOption.Controls.Add(this.label_StartFlow);
            this.gB_setOption.Controls.Add(this.METER_CALIB_RTC);
            this.gB_setOption.Controls.Add(this.METER_SET_SN);
            this.gB_setOption.Controls.Add(this.METER_READ_SN);
            this.gB_setOption.Controls.Add(this.tB_NewSN);
            this.gB_setOption.Controls.Add(this.label_NewSN);
            this.gB_setOption.Controls.Add(this.tB_SN);
            this.gB_setOption.Controls.Add(this.label_CurSN);
            this.gB_setOption.Location = new System.Drawing.Point(12, 12);
            this.gB_setOption.Name = "gB_setOption";
            this.gB_setOption.Size = new System.Drawing.Size(535, 208);
            this.gB_setOption.TabIndex = 2;
            this.gB_setOption.TabStop = false;
            this.gB_setOption.Text = "Set Option";
            // 
            // METER_READ_STARTFLOW
            // 
            this.METER_READ_STARTFLOW.Location = new System.Drawing.Point(218, 89);
            this.METER_READ_STARTFLOW.Name = "METER_READ_STARTFLOW";
            this.METER_READ_STARTFLOW.Size = new System.Drawing.Size(98, 33);
            this.METER_READ_STARTFLOW.TabIndex = 21;
            this.METER_READ_STARTFLOW.Text = "ReadSFlow";
            this.METER_READ_STARTFLOW.UseVisualStyleBackColor = true;
            this.METER_READ_STARTFLOW.Click += new System.EventHandler(this.METER_READ_STARTFLOW_Click);
            // 
            // METER_RESET
            // 
            this.METER_RESET.Location = new System.Drawing.Point(324, 51);
            this.METER_RESET.Name = "METER_RESET";
            this.METER_RESET.Size = new System.Drawing.Size(98, 33);
            this.METER_RESET.TabIndex = 20;
            this.METER_RESET.Text = "Reset";
            this.METER_RESET.UseVisualStyleBackColor = true;
            this.METER_RESET.Click += new System.EventHandler(this.METER_RESET_Click);
            // 
            // METER_SET_ZERO
            // 
            this.METER_SET_ZERO.Location = new System.Drawing.Point(428, 165);
            this.METER_SET_ZERO.Name = "METER_SET_ZERO";
            this.METER_SET_ZERO.Size = new System.Drawing.Size(98, 33);
            this.METER_SET_ZERO.TabIndex = 19;
            this.METER_SET_ZERO.Text = "SetZero";
            this.METER_SET_ZERO.UseVisualStyleBackColor = true;
            this.METER_SET_ZERO.Click += new System.EventHandler(this.METER_SET_ZERO_Click);
            // 
            // tB_Set_Zero3
            // 
            this.tB_Set_Zero3.Location = new System.Drawing.Point(324, 170);
            this.tB_Set_Zero3.Name = "tB_Set_Zero3";
            this.tB_Set_Zero3.Size = new System.Drawing.Size(100, 25);
            this.tB_Set_Zero3.TabIndex = 18;
            // 
            // tB_Set_Zero2
            // 
            this.tB_Set_Zero2.Location = new System.Drawing.Point(218, 170);
            this.tB_Set_Zero2.Name = "tB_Set_Zero2";
            this.tB_Set_Zero2.Size = new System.Drawing.Size(100, 25);
            this.tB_Set_Zero2.TabIndex = 17;
            // 
            // tB_Set_Zero1
            // 
            this.tB_Set_Zero1.Location = new System.Drawing.Point(112, 170);
            this.tB_Set_Zero1.Name = "tB_Set_Zero1";
            this.tB_Set_Zero1.Size = new System.Drawing.Size(100, 25);
            this.tB_Set_Zero1.TabIndex = 16;
            // 
            // tB_Set_Zero0
            // 
            this.tB_Set_Zero0.Location = new System.Drawing.Point(6, 170);
            this.tB_Set_Zero0.Name = "tB_Set_Zero0";
            this.tB_Set_Zero0.Size = new System.Drawing.Size(100, 25);
            this.tB_Set_Zero0.TabIndex = 15;
            // 
            // METER_READ_ZERO
            // 
            this.METER_READ_ZERO.Location = new System.Drawing.Point(428, 125);
            this.METER_READ_ZERO.Name = "METER_READ_ZERO";
            this.METER_READ_ZERO.Size = new System.Drawing.Size(98, 33);
            this.METER_READ_ZERO.TabIndex = 14;
            this.METER_READ_ZERO.Text = "ReadZero";
            this.METER_READ_ZERO.UseVisualStyleBackColor = true;
            this.METER_READ_ZERO.Click += new System.EventHandler(this.METER_READ_ZERO_Click);
            // 
            // tB_Zero3
            // 
            this.tB_Zero3.Location = new System.Drawing.Point(324, 131);
            this.tB_Zero3.Name = "tB_Zero3";
            this.tB_Zero3.Size = new System.Drawing.Size(100, 25);
            this.tB_Zero3.TabIndex = 13;
            // 
            // tB_Zero2
            // 
            this.tB_Zero2.Location = new System.Drawing.Point(218, 131);
            this.tB_Zero2.Name = "tB_Zero2";
            this.tB_Zero2.Size = new System.Drawing.Size(100, 25);
            this.tB_Zero2.TabIndex = 12;
            // 
            // tB_Zero1
            // 
            this.tB_Zero1.Location = new System.Drawing.Point(112, 131);
            this.tB_Zero1.Name = "tB_Zero1";
            this.tB_Zero1.Size = new System.Drawing.Size(100, 25);
            this.tB_Zero1.TabIndex = 11;
            // 
            // tB_Zero0
            // 
            this.tB_Zero0.Location = new System.Drawing.Point(6, 131);
            this.tB_Zero0.Name = "tB_Zero0";
            this.tB_Zero0.Size = new System.Drawing.Size(100, 25);
            this.tB_Zero0.TabIndex = 10;
            // 
            // METER_SET_STARTFLOW
            // 
            this.METER_SET_STARTFLOW.Location = new System.Drawing.Point(324, 89);
            this.METER_SET_STARTFLOW.Name = "METER_SET_STARTFLOW";
            this.METER_SET_STARTFLOW.Size = new System.Drawing.Size(98, 33);
            this.METER_SET_STARTFLOW.TabIndex = 9;
            this.METER_SET_STARTFLOW.Text = "SetSFlow";
            this.METER_SET_STARTFLOW.UseVisualStyleBackColor = true;
            this.METER_SET_STARTFLOW.Click += new System.EventHandler(this.METER_SET_STARTFLOW_Click);
            // 
            // tB_StartFlow
            // 
            this.tB_StartFlow.Location = new System.Drawing.Point(112, 92);
            this.tB_StartFlow.Name = "tB_StartFlow";
            this.tB_StartFlow.Size = new System.Drawing.Size(100, 25);
            this.tB_StartFlow.TabIndex = 8;
            // 
            // label_StartFlow
            // 
            this.label_StartFlow.AutoSize = true;
            this.label_StartFlow.Location = new System.Drawing.Point(18, 98);
            this.label_StartFlow.Name = "label_StartFlow";
            this.label_StartFlow.Size = new System.Drawing.Size(79, 15);
            this.label_StartFlow.TabIndex = 7;
            this.label_StartFlow.Text = "StartFlow";
            // 
            // METER_CALIB_RTC
            // 
            this.METER_CALIB_RTC.Location = new System.Drawing.Point(324, 14);
            this.METER_CALIB_RTC.Name = "METER_CALIB_RTC";
            this.METER_CALIB_RTC.Size = new System.Drawing.Size(98, 33);
            this.METER_CALIB_RTC.TabIndex = 6;
            this.METER_CALIB_RTC.Text = "CalibRtc";
            this.METER_CALIB_RTC.UseVisualStyleBackColor = true;
            this.METER_CALIB_RTC.Click += new System.EventHandler(this.METER_CALIB_RTC_Click);
            // 
            // METER_SET_SN
            // 
            this.METER_SET_SN.Location = new System.Drawing.Point(218, 51);
            this.METER_SET_SN.Name = "METER_SET_SN";
            this.METER_SET_SN.Size = new System.Drawing.Size(98, 33);
            this.METER_SET_SN.TabIndex = 5;
            this.METER_SET_SN.Text = "SetSN";
            this.METER_SET_SN.UseVisualStyleBackColor = true;
            this.METER_SET_SN.Click += new System.EventHandler(this.METER_SET_SN_Click);
            // 
            // METER_READ_SN
            // 
            this.METER_READ_SN.Location = new System.Drawing.Point(218, 14);
            this.METER_READ_SN.Name = "METER_READ_SN";
            this.METER_READ_SN.Size = new System.Drawing.Size(98, 33);
            this.METER_READ_SN.TabIndex = 4;
            this.METER_READ_SN.Text = "ReadSN";
            this.METER_READ_SN.UseVisualStyleBackColor = true;
            this.METER_READ_SN.Click += new System.EventHandler(this.METER_READ_SN_Click);
            // 
            // tB_NewSN
            // 
            this.tB_NewSN.Location = new System.Drawing.Point(112, 55);
            this.tB_NewSN.Name = "tB_NewSN";
            this.tB_NewSN.Size = new System.Drawing.Size(100, 25);
            this.tB_NewSN.TabIndex = 3;
            // 
            // label_NewSN
            // 
            this.label_NewSN.AutoSize = true;
            this.label_NewSN.Location = new System.Drawing.Point(18, 60);
            this.label_NewSN.Name = "label_NewSN";
            this.label_NewSN.Size = new System.Drawing.Size(47, 15);
            this.label_NewSN.TabIndex = 2;
            this.label_NewSN.Text = "NewSN";
            // 
            // tB_SN
            // 
            this.tB_SN.Location = new System.Drawing.Point(112, 19);
            this.tB_SN.Name = "tB_SN";
            this.tB_SN.Size = new System.Drawing.Size(100, 25);
            this.tB_SN.TabIndex = 1;
            // 
            // label_CurSN
            // 
            this.label_CurSN.AutoSize = true;
            this.label_CurSN.Location = new System.Drawing.Point(18, 25);
            this.label_CurSN.Name = "label_CurSN";
            this.label_CurSN.Size = new System.Drawing.Size(47, 15);
            this.label_CurSN.TabIndex = 0;
            this.label_CurSN.Text = "CurSN";
            // 
            // gB_SetUsmRegister
            // 
            this.gB_SetUsmRegister.Controls.Add(this.WRITE_USM_REG6);
            this.gB_SetUsmRegister.Controls.Add(this.tB_REG6);
            this.gB_SetUsmRegister.Controls.Add(this.label_REG6);
            this.gB_SetUsmRegister.Controls.Add(this.WRITE_USM_REG5);
            this.gB_SetUsmRegister.Controls.Add(this.tB_REG5);
            this.gB_SetUsmRegister.Controls.Add(this.label_REG5);
            this.gB_SetUsmRegister.Controls.Add(this.WRITE_USM_REG4);
            this.gB_SetUsmRegister.Controls.Add(this.tB_REG4);
            this.gB_SetUsmRegister.Controls.Add(this.READ_ALL_USM_REG);
            this.gB_SetUsmRegister.Controls.Add(this.label_REG4);
            this.gB_SetUsmRegister.Controls.Add(this.WRITE_USM_REG3);
            this.gB_SetUsmRegister.Controls.Add(this.tB_REG3);
            this.gB_SetUsmRegister.Controls.Add(this.label_REG3);
            this.gB_SetUsmRegister.Controls.Add(this.WRITE_USM_REG2);
            this.gB_SetUsmRegister.Controls.Add(this.tB_REG2);
            this.gB_SetUsmRegister.Controls.Add(this.label_REG2);
            this.gB_SetUsmRegister.Controls.Add(this.WRITE_USM_REG1);
            this.gB_SetUsmRegister.Controls.Add(this.tB_REG1);
            this.gB_SetUsmRegister.Controls.Add(this.label_REG1);
            this.gB_SetUsmRegister.Controls.Add(this.WRITE_USM_REG0);
            this.gB_SetUsmRegister.Controls.Add(this.tB_REG0);
            this.gB_SetUsmRegister.Controls.Add(this.label_REG0);
            this.gB_SetUsmRegister.Location = new System.Drawing.Point(924, 12);
            this.gB_SetUsmRegister.Name = "gB_SetUsmRegister";
            this.gB_SetUsmRegister.Size = new System.Drawing.Size(371, 273);
            this.gB_SetUsmRegister.TabIndex = 3;
            this.gB_SetUsmRegister.TabStop = false;
            this.gB_SetUsmRegister.Text = "UsmRegister";
            // 
            // WRITE_USM_REG6
            // 
            this.WRITE_USM_REG6.Location = new System.Drawing.Point(188, 239);
            this.WRITE_USM_REG6.Name = "WRITE_USM_REG6";
            this.WRITE_USM_REG6.Size = new System.Drawing.Size(116, 31);
            this.WRITE_USM_REG6.TabIndex = 21;
            this.WRITE_USM_REG6.Text = "Write";
            this.WRITE_USM_REG6.UseVisualStyleBackColor = true;
            this.WRITE_USM_REG6.Click += new System.EventHandler(this.WRITE_USM_REG6_Click);
            // 
            // tB_REG6
            // 
            this.tB_REG6.Location = new System.Drawing.Point(75, 242);
            this.tB_REG6.Name = "tB_REG6";
            this.tB_REG6.Size = new System.Drawing.Size(105, 25);
            this.tB_REG6.TabIndex = 20;
            // 
            // label_REG6
            // 
            this.label_REG6.AutoSize = true;
            this.label_REG6.Location = new System.Drawing.Point(8, 248);
            this.label_REG6.Name = "label_REG6";
            this.label_REG6.Size = new System.Drawing.Size(39, 15);
            this.label_REG6.TabIndex = 19;
            this.label_REG6.Text = "REG6";
            // 
            // WRITE_USM_REG5
            // 
            this.WRITE_USM_REG5.Location = new System.Drawing.Point(188, 202);
            this.WRITE_USM_REG5.Name = "WRITE_USM_REG5";
            this.WRITE_USM_REG5.Size = new System.Drawing.Size(116, 31);
            this.WRITE_USM_REG5.TabIndex = 18;
            this.WRITE_USM_REG5.Text = "Write";
            this.WRITE_USM_REG5.UseVisualStyleBackColor = true;
            this.WRITE_USM_REG5.Click += new System.EventHandler(this.WRITE_USM_REG5_Click);
            // 
            // tB_REG5
            // 
            this.tB_REG5.Location = new System.Drawing.Point(75, 205);
            this.tB_REG5.Name = "tB_REG5";
            this.tB_REG5.Size = new System.Drawing.Size(105, 25);
            this.tB_REG5.TabIndex = 17;
            // 
            // label_REG5
            // 
            this.label_REG5.AutoSize = true;
            this.label_REG5.Location = new System.Drawing.Point(8, 211);
            this.label_REG5.Name = "label_REG5";
            this.label_REG5.Size = new System.Drawing.Size(39, 15);
            this.label_REG5.TabIndex = 16;
            this.label_REG5.Text = "REG5";
            // 
            // WRITE_USM_REG4
            // 
            this.WRITE_USM_REG4.Location = new System.Drawing.Point(188, 165);
            this.WRITE_USM_REG4.Name = "WRITE_USM_REG4";
            this.WRITE_USM_REG4.Size = new System.Drawing.Size(116, 31);
            this.WRITE_USM_REG4.TabIndex = 15;
            this.WRITE_USM_REG4.Text = "Write";
            this.WRITE_USM_REG4.UseVisualStyleBackColor = true;
            this.WRITE_USM_REG4.Click += new System.EventHandler(this.WRITE_USM_REG4_Click);
            // 
            // tB_REG4
            // 
            this.tB_REG4.Location = new System.Drawing.Point(75, 168);
            this.tB_REG4.Name = "tB_REG4";
            this.tB_REG4.Size = new System.Drawing.Size(105, 25);
            this.tB_REG4.TabIndex = 14;
            // 
            // READ_ALL_USM_REG
            // 
            this.READ_ALL_USM_REG.Location = new System.Drawing.Point(310, 17);
            this.READ_ALL_USM_REG.Name = "READ_ALL_USM_REG";
            this.READ_ALL_USM_REG.Size = new System.Drawing.Size(55, 252);
            this.READ_ALL_USM_REG.TabIndex = 0;
            this.READ_ALL_USM_REG.Text = "Read All";
            this.READ_ALL_USM_REG.UseVisualStyleBackColor = true;
            this.READ_ALL_USM_REG.Click += new System.EventHandler(this.READ_ALL_USM_REG_Click);
            // 
            // label_REG4
            // 
            this.label_REG4.AutoSize = true;
            this.label_REG4.Location = new System.Drawing.Point(8, 174);
            this.label_REG4.Name = "label_REG4";
            this.label_REG4.Size = new System.Drawing.Size(39, 15);
            this.label_REG4.TabIndex = 13;
            this.label_REG4.Text = "REG4";
            // 
            // WRITE_USM_REG3
            // 
            this.WRITE_USM_REG3.Location = new System.Drawing.Point(188, 128);
            this.WRITE_USM_REG3.Name = "WRITE_USM_REG3";
            this.WRITE_USM_REG3.Size = new System.Drawing.Size(116, 31);
            this.WRITE_USM_REG3.TabIndex = 12;
            this.WRITE_USM_REG3.Text = "Write";
            this.WRITE_USM_REG3.UseVisualStyleBackColor = true;
            this.WRITE_USM_REG3.Click += new System.EventHandler(this.WRITE_USM_REG3_Click);
            // 
            // tB_REG3
            // 
            this.tB_REG3.Location = new System.Drawing.Point(75, 131);
            this.tB_REG3.Name = "tB_REG3";
            this.tB_REG3.Size = new System.Drawing.Size(105, 25);
            this.tB_REG3.TabIndex = 11;
            // 
            // label_REG3
            // 
            this.label_REG3.AutoSize = true;
            this.label_REG3.Location = new System.Drawing.Point(8, 137);
            this.label_REG3.Name = "label_REG3";
            this.label_REG3.Size = new System.Drawing.Size(39, 15);
            this.label_REG3.TabIndex = 10;
            this.label_REG3.Text = "REG3";
            // 
            // WRITE_USM_REG2
            // 
            this.WRITE_USM_REG2.Location = new System.Drawing.Point(188, 91);
            this.WRITE_USM_REG2.Name = "WRITE_USM_REG2";
            this.WRITE_USM_REG2.Size = new System.Drawing.Size(116, 31);
            this.WRITE_USM_REG2.TabIndex = 9;
            this.WRITE_USM_REG2.Text = "Write";
            this.WRITE_USM_REG2.UseVisualStyleBackColor = true;
            this.WRITE_USM_REG2.Click += new System.EventHandler(this.WRITE_USM_REG2_Click);
            // 
            // tB_REG2
            // 
            this.tB_REG2.Location = new System.Drawing.Point(75, 94);
            this.tB_REG2.Name = "tB_REG2";
            this.tB_REG2.Size = new System.Drawing.Size(105, 25);
            this.tB_REG2.TabIndex = 8;
            // 
            // label_REG2
            // 
            this.label_REG2.AutoSize = true;
            this.label_REG2.Location = new System.Drawing.Point(8, 100);
            this.label_REG2.Name = "label_REG2";
            this.label_REG2.Size = new System.Drawing.Size(39, 15);
            this.label_REG2.TabIndex = 7;
            this.label_REG2.Text = "REG2";
            // 
            // WRITE_USM_REG1
            // 
            this.WRITE_USM_REG1.Location = new System.Drawing.Point(188, 54);
            this.WRITE_USM_REG1.Name = "WRITE_USM_REG1";
            this.WRITE_USM_REG1.Size = new System.Drawing.Size(116, 31);
            this.WRITE_USM_REG1.TabIndex = 6;
            this.WRITE_USM_REG1.Text = "Write";
            this.WRITE_USM_REG1.UseVisualStyleBackColor = true;
            this.WRITE_USM_REG1.Click += new System.EventHandler(this.WRITE_USM_REG1_Click);
            // 
            // tB_REG1
            // 
            this.tB_REG1.Location = new System.Drawing.Point(75, 57);
            this.tB_REG1.Name = "tB_REG1";
            this.tB_REG1.Size = new System.Drawing.Size(105, 25);
            this.tB_REG1.TabIndex = 5;
            // 
            // label_REG1
            // 
            this.label_REG1.AutoSize = true;
            this.label_REG1.Location = new System.Drawing.Point(8, 63);
            this.label_REG1.Name = "label_REG1";
            this.label_REG1.Size = new System.Drawing.Size(39, 15);
            this.label_REG1.TabIndex = 4;
            this.label_REG1.Text = "REG1";
            // 
            // WRITE_USM_REG0
            // 
            this.WRITE_USM_REG0.Location = new System.Drawing.Point(188, 17);
            this.WRITE_USM_REG0.Name = "WRITE_USM_REG0";
            this.WRITE_USM_REG0.Size = new System.Drawing.Size(116, 31);
            this.WRITE_USM_REG0.TabIndex = 3;
            this.WRITE_USM_REG0.Text = "Write";
            this.WRITE_USM_REG0.UseVisualStyleBackColor = true;
            this.WRITE_USM_REG0.Click += new System.EventHandler(this.WRITE_USM_REG0_Click);
            // 
            // tB_REG0
            // 
            this.tB_REG0.Location = new System.Drawing.Point(75, 20);
            this.tB_REG0.Name = "tB_REG0";
            this.tB_REG0.Size = new System.Drawing.Size(105, 25);
            this.tB_REG0.TabIndex = 2;
            // 
            // label_REG0
            // 
            this.label_REG0.AutoSize = true;
            this.label_REG0.Location = new System.Drawing.Point(8, 26);
            this.label_REG0.Name = "label_REG0";
            this.label_REG0.Size = new System.Drawing.Size(39, 15);
            this.label_REG0.TabIndex = 1;
            this.label_REG0.Text = "REG0";
            // 
            // gB_PipeParameter
            // 
            this.gB_PipeParameter.Controls.Add(this.PIPE_PRAR_WRITE);
            this.gB_PipeParameter.Controls.Add(this.PIPE_PRAR_READ);
            this.gB_PipeParameter.Controls.Add(this.tB_SensorD);
            this.gB_PipeParameter.Controls.Add(this.label_SensorD);
            this.gB_PipeParameter.Controls.Add(this.tB_IRadius);
            this.gB_PipeParameter.Controls.Add(this.label_IRadius);
            this.gB_PipeParameter.Location = new System.Drawing.Point(288, 506);
            this.gB_PipeParameter.Name = "gB_PipeParameter";
            this.gB_PipeParameter.Size = new System.Drawing.Size(259, 98);
            this.gB_PipeParameter.TabIndex = 4;
            this.gB_PipeParameter.TabStop = false;
            this.gB_PipeParameter.Text = "280W-X Pipe Parameter(mm)";
            // 
            // PIPE_PRAR_WRITE
            // 
            this.PIPE_PRAR_WRITE.Location = new System.Drawing.Point(166, 63);
            this.PIPE_PRAR_WRITE.Name = "PIPE_PRAR_WRITE";
            this.PIPE_PRAR_WRITE.Size = new System.Drawing.Size(87, 25);
            this.PIPE_PRAR_WRITE.TabIndex = 27;
            this.PIPE_PRAR_WRITE.Text = "Set";
            this.PIPE_PRAR_WRITE.UseVisualStyleBackColor = true;
            this.PIPE_PRAR_WRITE.Click += new System.EventHandler(this.PIPE_PRAR_WRITE_Click);
            // 
            // PIPE_PRAR_READ
            // 
            this.PIPE_PRAR_READ.Location = new System.Drawing.Point(166, 25);
            this.PIPE_PRAR_READ.Name = "PIPE_PRAR_READ";
            this.PIPE_PRAR_READ.Size = new System.Drawing.Size(87, 25);
            this.PIPE_PRAR_READ.TabIndex = 26;
            this.PIPE_PRAR_READ.Text = "Read";
            this.PIPE_PRAR_READ.UseVisualStyleBackColor = true;
            this.PIPE_PRAR_READ.Click += new System.EventHandler(this.PIPE_PRAR_READ_Click);
            // 
            // tB_SensorD
            // 
            this.tB_SensorD.Location = new System.Drawing.Point(77, 63);
            this.tB_SensorD.Name = "tB_SensorD";
            this.tB_SensorD.Size = new System.Drawing.Size(83, 25);
            this.tB_SensorD.TabIndex = 25;
            // 
            // label_SensorD
            // 
            this.label_SensorD.AutoSize = true;
            this.label_SensorD.Location = new System.Drawing.Point(8, 69);
            this.label_SensorD.Name = "label_SensorD";
            this.label_SensorD.Size = new System.Drawing.Size(63, 15);
            this.label_SensorD.TabIndex = 24;
            this.label_SensorD.Text = "SensorD";
            // 
            // tB_IRadius
            // 
            this.tB_IRadius.Location = new System.Drawing.Point(77, 25);
            this.tB_IRadius.Name = "tB_IRadius";
            this.tB_IRadius.Size = new System.Drawing.Size(83, 25);
            this.tB_IRadius.TabIndex = 23;
            // 
            // label_IRadius
            // 
            this.label_IRadius.AutoSize = true;
            this.label_IRadius.Location = new System.Drawing.Point(8, 30);
            this.label_IRadius.Name = "label_IRadius";
            this.label_IRadius.Size = new System.Drawing.Size(63, 15);
            this.label_IRadius.TabIndex = 22;
            this.label_IRadius.Text = "IRadius";
            // 
            // gB_InverterOption
            // 
            this.gB_InverterOption.Controls.Add(this.IVTR_CH3);
            this.gB_InverterOption.Controls.Add(this.IVTR_WRITE);
            this.gB_InverterOption.Controls.Add(this.IVTR_CH2);
            this.gB_InverterOption.Controls.Add(this.IVTR_READ);
            this.gB_InverterOption.Controls.Add(this.IVTR_CH1);
            this.gB_InverterOption.Controls.Add(this.IVTR_CH0);
            this.gB_InverterOption.Location = new System.Drawing.Point(12, 506);
            this.gB_InverterOption.Name = "gB_InverterOption";
            this.gB_InverterOption.Size = new System.Drawing.Size(270, 98);
            this.gB_InverterOption.TabIndex = 5;
            this.gB_InverterOption.TabStop = false;
            this.gB_InverterOption.Text = "Inverter Option";
            // 
            // IVTR_CH3
            // 
            this.IVTR_CH3.AutoSize = true;
            this.IVTR_CH3.Location = new System.Drawing.Point(198, 31);
            this.IVTR_CH3.Name = "IVTR_CH3";
            this.IVTR_CH3.Size = new System.Drawing.Size(53, 19);
            this.IVTR_CH3.TabIndex = 12;
            this.IVTR_CH3.Text = "CH3";
            this.IVTR_CH3.UseVisualStyleBackColor = true;
            // 
            // IVTR_WRITE
            // 
            this.IVTR_WRITE.Location = new System.Drawing.Point(133, 57);
            this.IVTR_WRITE.Name = "IVTR_WRITE";
            this.IVTR_WRITE.Size = new System.Drawing.Size(130, 32);
            this.IVTR_WRITE.TabIndex = 29;
            this.IVTR_WRITE.Text = "Set";
            this.IVTR_WRITE.UseVisualStyleBackColor = true;
            this.IVTR_WRITE.Click += new System.EventHandler(this.IVTR_WRITE_Click);
            // 
            // IVTR_CH2
            // 
            this.IVTR_CH2.AutoSize = true;
            this.IVTR_CH2.Location = new System.Drawing.Point(133, 31);
            this.IVTR_CH2.Name = "IVTR_CH2";
            this.IVTR_CH2.Size = new System.Drawing.Size(53, 19);
            this.IVTR_CH2.TabIndex = 11;
            this.IVTR_CH2.Text = "CH2";
            this.IVTR_CH2.UseVisualStyleBackColor = true;
            // 
            // IVTR_READ
            // 
            this.IVTR_READ.Location = new System.Drawing.Point(6, 57);
            this.IVTR_READ.Name = "IVTR_READ";
            this.IVTR_READ.Size = new System.Drawing.Size(121, 32);
            this.IVTR_READ.TabIndex = 28;
            this.IVTR_READ.Text = "Read";
            this.IVTR_READ.UseVisualStyleBackColor = true;
            this.IVTR_READ.Click += new System.EventHandler(this.IVTR_READ_Click);
            // 
            // IVTR_CH1
            // 
            this.IVTR_CH1.AutoSize = true;
            this.IVTR_CH1.Location = new System.Drawing.Point(70, 31);
            this.IVTR_CH1.Name = "IVTR_CH1";
            this.IVTR_CH1.Size = new System.Drawing.Size(53, 19);
            this.IVTR_CH1.TabIndex = 10;
            this.IVTR_CH1.Text = "CH1";
            this.IVTR_CH1.UseVisualStyleBackColor = true;
            // 
            // IVTR_CH0
            // 
            this.IVTR_CH0.AutoSize = true;
            this.IVTR_CH0.Location = new System.Drawing.Point(7, 31);
            this.IVTR_CH0.Name = "IVTR_CH0";
            this.IVTR_CH0.Size = new System.Drawing.Size(53, 19);
            this.IVTR_CH0.TabIndex = 9;
            this.IVTR_CH0.Text = "CH0";
            this.IVTR_CH0.UseVisualStyleBackColor = true;
            // 
            // gB_PipeSwitch
            // 
            this.gB_PipeSwitch.Controls.Add(this.PIPE_SWITCH_READ);
            this.gB_PipeSwitch.Controls.Add(this.cB_BAR);
            this.gB_PipeSwitch.Controls.Add(this.PIPE_SWITCH_SET);
            this.gB_PipeSwitch.Controls.Add(this.gB_FLowPoint);
            this.gB_PipeSwitch.Controls.Add(this.gB_DispUnit);
            this.gB_PipeSwitch.Controls.Add(this.cB_BAR_Value);
            this.gB_PipeSwitch.Controls.Add(this.cB_R);
            this.gB_PipeSwitch.Controls.Add(this.label_Pipe_R);
            this.gB_PipeSwitch.Controls.Add(this.cB_CHN);
            this.gB_PipeSwitch.Controls.Add(this.label_Pipe_CHN);
            this.gB_PipeSwitch.Controls.Add(this.cB_DN);
            this.gB_PipeSwitch.Controls.Add(this.label_Pipe_DN);
            this.gB_PipeSwitch.Location = new System.Drawing.Point(553, 12);
            this.gB_PipeSwitch.Name = "gB_PipeSwitch";
            this.gB_PipeSwitch.Size = new System.Drawing.Size(365, 273);
            this.gB_PipeSwitch.TabIndex = 6;
            this.gB_PipeSwitch.TabStop = false;
            this.gB_PipeSwitch.Text = "Pipe Switch";
            // 
            // PIPE_SWITCH_READ
            // 
            this.PIPE_SWITCH_READ.Location = new System.Drawing.Point(6, 237);
            this.PIPE_SWITCH_READ.Name = "PIPE_SWITCH_READ";
            this.PIPE_SWITCH_READ.Size = new System.Drawing.Size(167, 32);
            this.PIPE_SWITCH_READ.TabIndex = 12;
            this.PIPE_SWITCH_READ.Text = "Read";
            this.PIPE_SWITCH_READ.UseVisualStyleBackColor = true;
            this.PIPE_SWITCH_READ.Click += new System.EventHandler(this.PIPE_SWITCH_READ_Click);
            // 
            // cB_BAR
            // 
            this.cB_BAR.AutoSize = true;
            this.cB_BAR.Checked = true;
            this.cB_BAR.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cB_BAR.Location = new System.Drawing.Point(10, 82);
            this.cB_BAR.Name = "cB_BAR";
            this.cB_BAR.Size = new System.Drawing.Size(53, 19);
            this.cB_BAR.TabIndex = 11;
            this.cB_BAR.Text = "Bar";
            this.cB_BAR.UseVisualStyleBackColor = true;
            this.cB_BAR.CheckedChanged += new System.EventHandler(this.cB_BAR_CheckedChanged);
			// 
			// PIPE_SWITCH_SET
			// 
			this.PIPE_SWITCH_SET.Location = new System.Drawing.Point(185, 237);
			this.PIPE_SWITCH_SET.Name = "PIPE_SWITCH_SET";
			this.PIPE_SWITCH_SET.Size = new System.Drawing.Size(167, 32);
			this.PIPE_SWITCH_SET.TabIndex = 10;
			this.PIPE_SWITCH_SET.Text = "Set";
			this.PIPE_SWITCH_SET.UseVisualStyleBackColor = true;
			this.PIPE_SWITCH_SET.Click += new System.EventHandler(this.PIPE_SWITCH_SET_Click);
			// 
			// gB_FLowPoint
			// 
			this.gB_FLowPoint.Controls.Add(this.tB_FlowPoint5);
			this.gB_FLowPoint.Controls.Add(this.label_FlowPoint5);
			this.gB_FLowPoint.Controls.Add(this.tB_FlowPoint4);
			this.gB_FLowPoint.Controls.Add(this.label_FlowPoint4);
			this.gB_FLowPoint.Controls.Add(this.tB_FlowPoint3);
			this.gB_FLowPoint.Controls.Add(this.label_FlowPoint3);
			this.gB_FLowPoint.Controls.Add(this.tB_FlowPoint2);
			this.gB_FLowPoint.Controls.Add(this.label_FlowPoint2);
			this.gB_FLowPoint.Controls.Add(this.tB_FlowPoint1);
			this.gB_FLowPoint.Controls.Add(this.label_FlowPoint1);
			this.gB_FLowPoint.Location = new System.Drawing.Point(185, 46);
			this.gB_FLowPoint.Name = "gB_FLowPoint";
			this.gB_FLowPoint.Size = new System.Drawing.Size(167, 185);
			this.gB_FLowPoint.TabIndex = 9;
			this.gB_FLowPoint.TabStop = false;
			this.gB_FLowPoint.Text = "FlowPoint";
            // 
            // tB_FlowPoint5
            // 
            this.tB_FlowPoint5.Enabled = false;
            this.tB_FlowPoint5.Location = new System.Drawing.Point(66, 151);
            this.tB_FlowPoint5.Name = "tB_FlowPoint5";
            this.tB_FlowPoint5.Size = new System.Drawing.Size(95, 25);
            this.tB_FlowPoint5.TabIndex = 9;
            // 
            // label_FlowPoint5
            // 
            this.label_FlowPoint5.AutoSize = true;
            this.label_FlowPoint5.Location = new System.Drawing.Point(6, 157);
            this.label_FlowPoint5.Name = "label_FlowPoint5";
            this.label_FlowPoint5.Size = new System.Drawing.Size(23, 15);
            this.label_FlowPoint5.TabIndex = 8;
            this.label_FlowPoint5.Text = "P5";
            // 
            // tB_FlowPoint4
            // 
            this.tB_FlowPoint4.Enabled = false;
            this.tB_FlowPoint4.Location = new System.Drawing.Point(66, 119);
            this.tB_FlowPoint4.Name = "tB_FlowPoint4";
            this.tB_FlowPoint4.Size = new System.Drawing.Size(95, 25);
            this.tB_FlowPoint4.TabIndex = 7;
            // 
            // label_FlowPoint4
            // 
            this.label_FlowPoint4.AutoSize = true;
            this.label_FlowPoint4.Location = new System.Drawing.Point(6, 124);
            this.label_FlowPoint4.Name = "label_FlowPoint4";
            this.label_FlowPoint4.Size = new System.Drawing.Size(23, 15);
            this.label_FlowPoint4.TabIndex = 6;
            this.label_FlowPoint4.Text = "P4";
            // 
            // tB_FlowPoint3
            // 
            this.tB_FlowPoint3.Location = new System.Drawing.Point(66, 87);
            this.tB_FlowPoint3.Name = "tB_FlowPoint3";
            this.tB_FlowPoint3.Size = new System.Drawing.Size(95, 25);
            this.tB_FlowPoint3.TabIndex = 5;
            // 
            // label_FlowPoint3
            // 
            this.label_FlowPoint3.AutoSize = true;
            this.label_FlowPoint3.Location = new System.Drawing.Point(5, 91);
            this.label_FlowPoint3.Name = "label_FlowPoint3";
            this.label_FlowPoint3.Size = new System.Drawing.Size(23, 15);
            this.label_FlowPoint3.TabIndex = 4;
            this.label_FlowPoint3.Text = "P3";
            // 
            // tB_FlowPoint2
            // 
            this.tB_FlowPoint2.Location = new System.Drawing.Point(66, 55);
            this.tB_FlowPoint2.Name = "tB_FlowPoint2";
            this.tB_FlowPoint2.Size = new System.Drawing.Size(95, 25);
            this.tB_FlowPoint2.TabIndex = 3;
            // 
            // label_FlowPoint2
            // 
            this.label_FlowPoint2.AutoSize = true;
            this.label_FlowPoint2.Location = new System.Drawing.Point(5, 61);
            this.label_FlowPoint2.Name = "label_FlowPoint2";
            this.label_FlowPoint2.Size = new System.Drawing.Size(23, 15);
            this.label_FlowPoint2.TabIndex = 2;
            this.label_FlowPoint2.Text = "P2";
            // 
            // tB_FlowPoint1
            // 
            this.tB_FlowPoint1.Location = new System.Drawing.Point(66, 24);
            this.tB_FlowPoint1.Name = "tB_FlowPoint1";
            this.tB_FlowPoint1.Size = new System.Drawing.Size(95, 25);
            this.tB_FlowPoint1.TabIndex = 1;
            // 
            // label_FlowPoint1
            // 
            this.label_FlowPoint1.AutoSize = true;
            this.label_FlowPoint1.Location = new System.Drawing.Point(6, 28);
            this.label_FlowPoint1.Name = "label_FlowPoint1";
            this.label_FlowPoint1.Size = new System.Drawing.Size(23, 15);
            this.label_FlowPoint1.TabIndex = 0;
            this.label_FlowPoint1.Text = "P1";
            // 
            // gB_DispUnit
            // 
            this.gB_DispUnit.Controls.Add(this.rB_1m3);
            this.gB_DispUnit.Controls.Add(this.rB_01m3);
            this.gB_DispUnit.Controls.Add(this.rB_001m3);
            this.gB_DispUnit.Controls.Add(this.rB_0001m3);
            this.gB_DispUnit.Location = new System.Drawing.Point(9, 107);
            this.gB_DispUnit.Name = "gB_DispUnit";
            this.gB_DispUnit.Size = new System.Drawing.Size(164, 124);
            this.gB_DispUnit.TabIndex = 8;
            this.gB_DispUnit.TabStop = false;
            this.gB_DispUnit.Text = "DispUnit";
            // 
            // rB_1m3
            // 
            this.rB_1m3.AutoSize = true;
            this.rB_1m3.Location = new System.Drawing.Point(6, 99);
            this.rB_1m3.Name = "rB_1m3";
            this.rB_1m3.Size = new System.Drawing.Size(52, 19);
            this.rB_1m3.TabIndex = 3;
            this.rB_1m3.TabStop = true;
            this.rB_1m3.Text = "1m3";
            this.rB_1m3.UseVisualStyleBackColor = true;
            // 
            // rB_01m3
            // 
            this.rB_01m3.AutoSize = true;
            this.rB_01m3.Location = new System.Drawing.Point(6, 74);
            this.rB_01m3.Name = "rB_01m3";
            this.rB_01m3.Size = new System.Drawing.Size(68, 19);
            this.rB_01m3.TabIndex = 2;
            this.rB_01m3.TabStop = true;
            this.rB_01m3.Text = "0.1m3";
            this.rB_01m3.UseVisualStyleBackColor = true;
            // 
            // rB_001m3
            // 
            this.rB_001m3.AutoSize = true;
            this.rB_001m3.Checked = true;
            this.rB_001m3.Location = new System.Drawing.Point(6, 49);
            this.rB_001m3.Name = "rB_001m3";
            this.rB_001m3.Size = new System.Drawing.Size(76, 19);
            this.rB_001m3.TabIndex = 1;
            this.rB_001m3.TabStop = true;
            this.rB_001m3.Text = "0.01m3";
            this.rB_001m3.UseVisualStyleBackColor = true;
            // 
            // rB_0001m3
            // 
            this.rB_0001m3.AutoSize = true;
            this.rB_0001m3.Location = new System.Drawing.Point(6, 24);
            this.rB_0001m3.Name = "rB_0001m3";
            this.rB_0001m3.Size = new System.Drawing.Size(84, 19);
            this.rB_0001m3.TabIndex = 0;
            this.rB_0001m3.Text = "0.001m3";
            this.rB_0001m3.UseVisualStyleBackColor = true;
            // 
            // cB_BAR_Value
            // 
            this.cB_BAR_Value.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cB_BAR_Value.FormattingEnabled = true;
            this.cB_BAR_Value.Items.AddRange(new object[] {
            "1.6MPa",
            "2.5MPa"});
            this.cB_BAR_Value.Location = new System.Drawing.Point(91, 78);
            this.cB_BAR_Value.Name = "cB_BAR_Value";
            this.cB_BAR_Value.Size = new System.Drawing.Size(82, 23);
            this.cB_BAR_Value.TabIndex = 7;
            this.cB_BAR_Value.Text = "1.6MPa";
            this.cB_BAR_Value.SelectedIndexChanged += new System.EventHandler(this.cB_BAR_Value_SelectedIndexChanged);
            this.cB_BAR_Value.TextUpdate += new System.EventHandler(this.cB_BAR_Value_TextUpdate);
            // 
            // cB_R
            // 
            this.cB_R.FormattingEnabled = true;
            this.cB_R.Items.AddRange(new object[] {
            "160",
            "250",
            "315",
            "400",
            "500"});
            this.cB_R.Location = new System.Drawing.Point(69, 49);
            this.cB_R.Name = "cB_R";
            this.cB_R.Size = new System.Drawing.Size(104, 23);
            this.cB_R.TabIndex = 5;
            this.cB_R.Text = "250";
            this.cB_R.SelectedIndexChanged += new System.EventHandler(this.cB_R_SelectedIndexChanged);
            this.cB_R.TextUpdate += new System.EventHandler(this.cB_R_TextUpdate);
            // 
            // label_Pipe_R
            // 
            this.label_Pipe_R.AutoSize = true;
            this.label_Pipe_R.Location = new System.Drawing.Point(7, 52);
            this.label_Pipe_R.Name = "label_Pipe_R";
            this.label_Pipe_R.Size = new System.Drawing.Size(15, 15);
            this.label_Pipe_R.TabIndex = 4;
            this.label_Pipe_R.Text = "R";
            // 
            // cB_CHN
            // 
            this.cB_CHN.FormattingEnabled = true;
            this.cB_CHN.Items.AddRange(new object[] {
            "2",
            "4"});
            this.cB_CHN.Location = new System.Drawing.Point(251, 17);
            this.cB_CHN.Name = "cB_CHN";
            this.cB_CHN.Size = new System.Drawing.Size(95, 23);
            this.cB_CHN.TabIndex = 3;
            this.cB_CHN.Text = "2";
            this.cB_CHN.SelectedIndexChanged += new System.EventHandler(this.cB_CHN_SelectedIndexChanged);
            this.cB_CHN.TextUpdate += new System.EventHandler(this.cB_CHN_TextUpdate);
            // 
            // label_Pipe_CHN
            // 
            this.label_Pipe_CHN.AutoSize = true;
            this.label_Pipe_CHN.Location = new System.Drawing.Point(190, 22);
            this.label_Pipe_CHN.Name = "label_Pipe_CHN";
            this.label_Pipe_CHN.Size = new System.Drawing.Size(31, 15);
            this.label_Pipe_CHN.TabIndex = 2;
            this.label_Pipe_CHN.Text = "CHN";
            // 
            // cB_DN
            // 
            this.cB_DN.FormattingEnabled = true;
            this.cB_DN.Items.AddRange(new object[] {
            "15",
            "20",
            "25",
            "32",
            "40",
            "50",
            "65",
            "80",
            "100",
            "125",
            "150",
            "200",
            "250",
            "300",
            "350",
            "400",
            "450",
            "500",
            "600",
            "700",
            "800",
            "900",
            "1000",
            "1200"});
            this.cB_DN.Location = new System.Drawing.Point(69, 20);
            this.cB_DN.Name = "cB_DN";
            this.cB_DN.Size = new System.Drawing.Size(104, 23);
            this.cB_DN.TabIndex = 1;
            this.cB_DN.Text = "50";
            this.cB_DN.SelectedIndexChanged += new System.EventHandler(this.cB_DN_SelectedIndexChanged);
            this.cB_DN.TextUpdate += new System.EventHandler(this.cB_DN_TextUpdate);
            // 
            // label_Pipe_DN
            // 
            this.label_Pipe_DN.AutoSize = true;
            this.label_Pipe_DN.Location = new System.Drawing.Point(7, 23);
            this.label_Pipe_DN.Name = "label_Pipe_DN";
            this.label_Pipe_DN.Size = new System.Drawing.Size(23, 15);
            this.label_Pipe_DN.TabIndex = 0;
            this.label_Pipe_DN.Text = "DN";
            // 
            // gB_ModifyCoeffi
            // 
            this.gB_ModifyCoeffi.Controls.Add(this.cB_Model);
            this.gB_ModifyCoeffi.Controls.Add(this.label_Model);
            this.gB_ModifyCoeffi.Controls.Add(this.WRITE_COEFFI);
            this.gB_ModifyCoeffi.Controls.Add(this.READ_COEFFI);
            this.gB_ModifyCoeffi.Controls.Add(this.tB_Q3);
            this.gB_ModifyCoeffi.Controls.Add(this.label_Q3);
            this.gB_ModifyCoeffi.Controls.Add(this.tB_05_Q3);
            this.gB_ModifyCoeffi.Controls.Add(this.label_05_Q3);
            this.gB_ModifyCoeffi.Controls.Add(this.tB_01_Q3);
            this.gB_ModifyCoeffi.Controls.Add(this.label_01_Q3);
            this.gB_ModifyCoeffi.Controls.Add(this.tB_Q2);
            this.gB_ModifyCoeffi.Controls.Add(this.label_Q2);
            this.gB_ModifyCoeffi.Controls.Add(this.tB_Q1);
            this.gB_ModifyCoeffi.Controls.Add(this.label_Q1);
            this.gB_ModifyCoeffi.Controls.Add(this.cB_Dir);
            this.gB_ModifyCoeffi.Controls.Add(this.label_Dir);
            this.gB_ModifyCoeffi.Location = new System.Drawing.Point(553, 291);
            this.gB_ModifyCoeffi.Name = "gB_ModifyCoeffi";
            this.gB_ModifyCoeffi.Size = new System.Drawing.Size(173, 313);
            this.gB_ModifyCoeffi.TabIndex = 7;
            this.gB_ModifyCoeffi.TabStop = false;
            this.gB_ModifyCoeffi.Text = "Modify Coeffi";
            // 
            // cB_Model
            // 
            this.cB_Model.FormattingEnabled = true;
            this.cB_Model.Items.AddRange(new object[] {
            "280W-S/C/R",
            "280W-X"});
            this.cB_Model.Location = new System.Drawing.Point(59, 24);
            this.cB_Model.Name = "cB_Model";
            this.cB_Model.Size = new System.Drawing.Size(108, 23);
            this.cB_Model.TabIndex = 31;
            this.cB_Model.Text = "280W-S/C/R";
            this.cB_Model.SelectedIndexChanged += new System.EventHandler(this.cB_Model_SelectedIndexChanged);
            this.cB_Model.TextUpdate += new System.EventHandler(this.cB_Model_TextUpdate);
            // 
            // label_Model
            // 
            this.label_Model.AutoSize = true;
            this.label_Model.Location = new System.Drawing.Point(8, 30);
            this.label_Model.Name = "label_Model";
            this.label_Model.Size = new System.Drawing.Size(47, 15);
            this.label_Model.TabIndex = 30;
            this.label_Model.Text = "Model";
            // 
            // WRITE_COEFFI
            // 
            this.WRITE_COEFFI.Location = new System.Drawing.Point(91, 271);
            this.WRITE_COEFFI.Name = "WRITE_COEFFI";
            this.WRITE_COEFFI.Size = new System.Drawing.Size(76, 33);
            this.WRITE_COEFFI.TabIndex = 29;
            this.WRITE_COEFFI.Text = "Set";
            this.WRITE_COEFFI.UseVisualStyleBackColor = true;
            this.WRITE_COEFFI.Click += new System.EventHandler(this.WRITE_COEFFI_Click);
            // 
            // READ_COEFFI
            // 
            this.READ_COEFFI.Location = new System.Drawing.Point(6, 272);
            this.READ_COEFFI.Name = "READ_COEFFI";
            this.READ_COEFFI.Size = new System.Drawing.Size(76, 32);
            this.READ_COEFFI.TabIndex = 28;
            this.READ_COEFFI.Text = "Read";
            this.READ_COEFFI.UseVisualStyleBackColor = true;
            this.READ_COEFFI.Click += new System.EventHandler(this.READ_COEFFI_Click);
            // 
            // tB_Q3
            // 
            this.tB_Q3.Location = new System.Drawing.Point(59, 236);
            this.tB_Q3.Name = "tB_Q3";
            this.tB_Q3.Size = new System.Drawing.Size(108, 25);
            this.tB_Q3.TabIndex = 11;
            // 
            // label_Q3
            // 
            this.label_Q3.AutoSize = true;
            this.label_Q3.Location = new System.Drawing.Point(8, 241);
            this.label_Q3.Name = "label_Q3";
            this.label_Q3.Size = new System.Drawing.Size(23, 15);
            this.label_Q3.TabIndex = 10;
            this.label_Q3.Text = "Q3";
            // 
            // tB_05_Q3
            // 
            this.tB_05_Q3.Enabled = false;
            this.tB_05_Q3.Location = new System.Drawing.Point(59, 200);
            this.tB_05_Q3.Name = "tB_05_Q3";
            this.tB_05_Q3.Size = new System.Drawing.Size(108, 25);
            this.tB_05_Q3.TabIndex = 9;
            // 
            // label_05_Q3
            // 
            this.label_05_Q3.AutoSize = true;
            this.label_05_Q3.Location = new System.Drawing.Point(8, 205);
            this.label_05_Q3.Name = "label_05_Q3";
            this.label_05_Q3.Size = new System.Drawing.Size(47, 15);
            this.label_05_Q3.TabIndex = 8;
            this.label_05_Q3.Text = "0.5Q3";
            // 
            // tB_01_Q3
            // 
            this.tB_01_Q3.Location = new System.Drawing.Point(59, 164);
            this.tB_01_Q3.Name = "tB_01_Q3";
            this.tB_01_Q3.Size = new System.Drawing.Size(108, 25);
            this.tB_01_Q3.TabIndex = 7;
            // 
            // label_01_Q3
            // 
            this.label_01_Q3.AutoSize = true;
            this.label_01_Q3.Location = new System.Drawing.Point(8, 169);
            this.label_01_Q3.Name = "label_01_Q3";
            this.label_01_Q3.Size = new System.Drawing.Size(47, 15);
            this.label_01_Q3.TabIndex = 6;
            this.label_01_Q3.Text = "0.1Q3";
            // 
            // tB_Q2
            // 
            this.tB_Q2.Location = new System.Drawing.Point(59, 127);
            this.tB_Q2.Name = "tB_Q2";
            this.tB_Q2.Size = new System.Drawing.Size(108, 25);
            this.tB_Q2.TabIndex = 5;
            // 
            // label_Q2
            // 
            this.label_Q2.AutoSize = true;
            this.label_Q2.Location = new System.Drawing.Point(8, 132);
            this.label_Q2.Name = "label_Q2";
            this.label_Q2.Size = new System.Drawing.Size(23, 15);
            this.label_Q2.TabIndex = 4;
            this.label_Q2.Text = "Q2";
            // 
            // tB_Q1
            // 
            this.tB_Q1.Enabled = false;
            this.tB_Q1.Location = new System.Drawing.Point(59, 92);
            this.tB_Q1.Name = "tB_Q1";
            this.tB_Q1.Size = new System.Drawing.Size(108, 25);
            this.tB_Q1.TabIndex = 3;
            // 
            // label_Q1
            // 
            this.label_Q1.AutoSize = true;
            this.label_Q1.Location = new System.Drawing.Point(8, 97);
            this.label_Q1.Name = "label_Q1";
            this.label_Q1.Size = new System.Drawing.Size(23, 15);
            this.label_Q1.TabIndex = 2;
            this.label_Q1.Text = "Q1";
            // 
            // cB_Dir
            // 
            this.cB_Dir.FormattingEnabled = true;
            this.cB_Dir.Items.AddRange(new object[] {
            "Forward",
            "Backward"});
            this.cB_Dir.Location = new System.Drawing.Point(59, 58);
            this.cB_Dir.Name = "cB_Dir";
            this.cB_Dir.Size = new System.Drawing.Size(108, 23);
            this.cB_Dir.TabIndex = 1;
            this.cB_Dir.Text = "Forward";
            this.cB_Dir.TextUpdate += new System.EventHandler(this.cB_Dir_TextUpdate);
            // 
            // label_Dir
            // 
            this.label_Dir.AutoSize = true;
            this.label_Dir.Location = new System.Drawing.Point(8, 64);
            this.label_Dir.Name = "label_Dir";
            this.label_Dir.Size = new System.Drawing.Size(31, 15);
            this.label_Dir.TabIndex = 0;
            this.label_Dir.Text = "DIR";
            // 
            // setMeter_updataface_timer
            // 
            this.setMeter_updataface_timer.Tick += new System.EventHandler(this.setMeter_updataface_timer_Tick);
            // 
            // gB_280W_X_COEFFI_OF_FINE_TUNING
            // 
            this.gB_280W_X_COEFFI_OF_FINE_TUNING.Controls.Add(this.GET_INSTALL_FACTOR);
            this.gB_280W_X_COEFFI_OF_FINE_TUNING.Controls.Add(this.gB_INSTALL_PARA);
            this.gB_280W_X_COEFFI_OF_FINE_TUNING.Controls.Add(this.gB_FACTOR_PARA);
            this.gB_280W_X_COEFFI_OF_FINE_TUNING.Location = new System.Drawing.Point(732, 291);
            this.gB_280W_X_COEFFI_OF_FINE_TUNING.Name = "gB_280W_X_COEFFI_OF_FINE_TUNING";
            this.gB_280W_X_COEFFI_OF_FINE_TUNING.Size = new System.Drawing.Size(564, 167);
            this.gB_280W_X_COEFFI_OF_FINE_TUNING.TabIndex = 8;
            this.gB_280W_X_COEFFI_OF_FINE_TUNING.TabStop = false;
            this.gB_280W_X_COEFFI_OF_FINE_TUNING.Text = "280W-X Installation Factor";
            // 
            // GET_INSTALL_FACTOR
            // 
            this.GET_INSTALL_FACTOR.Location = new System.Drawing.Point(384, 123);
            this.GET_INSTALL_FACTOR.Name = "GET_INSTALL_FACTOR";
            this.GET_INSTALL_FACTOR.Size = new System.Drawing.Size(175, 39);
            this.GET_INSTALL_FACTOR.TabIndex = 2;
            this.GET_INSTALL_FACTOR.Text = "Get Install Coeffi";
            this.GET_INSTALL_FACTOR.UseVisualStyleBackColor = true;
            this.GET_INSTALL_FACTOR.Click += new System.EventHandler(this.GET_INSTALL_FACTOR_Click);
            // 
            // gB_INSTALL_PARA
            // 
            this.gB_INSTALL_PARA.Controls.Add(this.tB_Install_Coeffi);
            this.gB_INSTALL_PARA.Controls.Add(this.tB_Install_SensorD);
            this.gB_INSTALL_PARA.Controls.Add(this.label_Install_IRadius);
            this.gB_INSTALL_PARA.Controls.Add(this.tB_Install_IRadius);
            this.gB_INSTALL_PARA.Controls.Add(this.label_Install_SensorD);
            this.gB_INSTALL_PARA.Controls.Add(this.label_Install_Coeffi);
            this.gB_INSTALL_PARA.Location = new System.Drawing.Point(6, 75);
            this.gB_INSTALL_PARA.Name = "gB_INSTALL_PARA";
            this.gB_INSTALL_PARA.Size = new System.Drawing.Size(552, 45);
            this.gB_INSTALL_PARA.TabIndex = 1;
            this.gB_INSTALL_PARA.TabStop = false;
            this.gB_INSTALL_PARA.Text = "Installation Parameter";
            // 
            // tB_Install_Coeffi
            // 
            this.tB_Install_Coeffi.Location = new System.Drawing.Point(467, 15);
            this.tB_Install_Coeffi.Name = "tB_Install_Coeffi";
            this.tB_Install_Coeffi.Size = new System.Drawing.Size(80, 25);
            this.tB_Install_Coeffi.TabIndex = 11;
            // 
            // tB_Install_SensorD
            // 
            this.tB_Install_SensorD.Location = new System.Drawing.Point(286, 15);
            this.tB_Install_SensorD.Name = "tB_Install_SensorD";
            this.tB_Install_SensorD.Size = new System.Drawing.Size(80, 25);
            this.tB_Install_SensorD.TabIndex = 10;
            // 
            // label_Install_IRadius
            // 
            this.label_Install_IRadius.AutoSize = true;
            this.label_Install_IRadius.Location = new System.Drawing.Point(6, 21);
            this.label_Install_IRadius.Name = "label_Install_IRadius";
            this.label_Install_IRadius.Size = new System.Drawing.Size(95, 15);
            this.label_Install_IRadius.TabIndex = 6;
            this.label_Install_IRadius.Text = "IRadius(mm)";
            // 
            // tB_Install_IRadius
            // 
            this.tB_Install_IRadius.Location = new System.Drawing.Point(101, 15);
            this.tB_Install_IRadius.Name = "tB_Install_IRadius";
            this.tB_Install_IRadius.Size = new System.Drawing.Size(80, 25);
            this.tB_Install_IRadius.TabIndex = 9;
            // 
            // label_Install_SensorD
            // 
            this.label_Install_SensorD.AutoSize = true;
            this.label_Install_SensorD.Location = new System.Drawing.Point(187, 21);
            this.label_Install_SensorD.Name = "label_Install_SensorD";
            this.label_Install_SensorD.Size = new System.Drawing.Size(95, 15);
            this.label_Install_SensorD.TabIndex = 7;
            this.label_Install_SensorD.Text = "SensorD(mm)";
            // 
            // label_Install_Coeffi
            // 
            this.label_Install_Coeffi.AutoSize = true;
            this.label_Install_Coeffi.Location = new System.Drawing.Point(372, 21);
            this.label_Install_Coeffi.Name = "label_Install_Coeffi";
            this.label_Install_Coeffi.Size = new System.Drawing.Size(95, 15);
            this.label_Install_Coeffi.TabIndex = 8;
            this.label_Install_Coeffi.Text = "Inst_Coeffi";
            // 
            // gB_FACTOR_PARA
            // 
            this.gB_FACTOR_PARA.Controls.Add(this.tB_Factory_Coeffi);
            this.gB_FACTOR_PARA.Controls.Add(this.tB_Factory_SensorD);
            this.gB_FACTOR_PARA.Controls.Add(this.tB_Factory_IRadius);
            this.gB_FACTOR_PARA.Controls.Add(this.label_Factor_Coeffi);
            this.gB_FACTOR_PARA.Controls.Add(this.label_Factor_SensorD);
            this.gB_FACTOR_PARA.Controls.Add(this.label_Factor_IRadius);
            this.gB_FACTOR_PARA.Location = new System.Drawing.Point(6, 24);
            this.gB_FACTOR_PARA.Name = "gB_FACTOR_PARA";
            this.gB_FACTOR_PARA.Size = new System.Drawing.Size(552, 45);
            this.gB_FACTOR_PARA.TabIndex = 0;
            this.gB_FACTOR_PARA.TabStop = false;
            this.gB_FACTOR_PARA.Text = "Factory Parameter";
            // 
            // tB_Factory_Coeffi
            // 
            this.tB_Factory_Coeffi.Location = new System.Drawing.Point(467, 15);
            this.tB_Factory_Coeffi.Name = "tB_Factory_Coeffi";
            this.tB_Factory_Coeffi.Size = new System.Drawing.Size(80, 25);
            this.tB_Factory_Coeffi.TabIndex = 5;
            // 
            // tB_Factory_SensorD
            // 
            this.tB_Factory_SensorD.Location = new System.Drawing.Point(286, 15);
            this.tB_Factory_SensorD.Name = "tB_Factory_SensorD";
            this.tB_Factory_SensorD.Size = new System.Drawing.Size(80, 25);
            this.tB_Factory_SensorD.TabIndex = 4;
            // 
            // tB_Factory_IRadius
            // 
            this.tB_Factory_IRadius.Location = new System.Drawing.Point(101, 15);
            this.tB_Factory_IRadius.Name = "tB_Factory_IRadius";
            this.tB_Factory_IRadius.Size = new System.Drawing.Size(80, 25);
            this.tB_Factory_IRadius.TabIndex = 3;
            // 
            // label_Factor_Coeffi
            // 
            this.label_Factor_Coeffi.AutoSize = true;
            this.label_Factor_Coeffi.Location = new System.Drawing.Point(372, 20);
            this.label_Factor_Coeffi.Name = "label_Factor_Coeffi";
            this.label_Factor_Coeffi.Size = new System.Drawing.Size(95, 15);
            this.label_Factor_Coeffi.TabIndex = 2;
            this.label_Factor_Coeffi.Text = "Fact_Coeffi";
            // 
            // label_Factor_SensorD
            // 
            this.label_Factor_SensorD.AutoSize = true;
            this.label_Factor_SensorD.Location = new System.Drawing.Point(187, 20);
            this.label_Factor_SensorD.Name = "label_Factor_SensorD";
            this.label_Factor_SensorD.Size = new System.Drawing.Size(95, 15);
            this.label_Factor_SensorD.TabIndex = 1;
            this.label_Factor_SensorD.Text = "SensorD(mm)";
            // 
            // label_Factor_IRadius
            // 
            this.label_Factor_IRadius.AutoSize = true;
            this.label_Factor_IRadius.Location = new System.Drawing.Point(6, 20);
            this.label_Factor_IRadius.Name = "label_Factor_IRadius";
            this.label_Factor_IRadius.Size = new System.Drawing.Size(95, 15);
            this.label_Factor_IRadius.TabIndex = 0;
            this.label_Factor_IRadius.Text = "IRadius(mm)";
            // 
            // gB_Coeffi_Calculator
            // 
            this.gB_Coeffi_Calculator.Controls.Add(this.groupBox1);
            this.gB_Coeffi_Calculator.Controls.Add(this.GET_NEW_COEFFI);
            this.gB_Coeffi_Calculator.Location = new System.Drawing.Point(733, 464);
            this.gB_Coeffi_Calculator.Name = "gB_Coeffi_Calculator";
            this.gB_Coeffi_Calculator.Size = new System.Drawing.Size(563, 140);
            this.gB_Coeffi_Calculator.TabIndex = 9;
            this.gB_Coeffi_Calculator.TabStop = false;
            this.gB_Coeffi_Calculator.Text = "Coeffi Calculator";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label_Standard_Flow_Total);
            this.groupBox1.Controls.Add(this.tB_Standard_Value);
            this.groupBox1.Controls.Add(this.tB_New_Coeffi_Value);
            this.groupBox1.Controls.Add(this.label_Old_Coeffi);
            this.groupBox1.Controls.Add(this.label_New_Coeffi);
            this.groupBox1.Controls.Add(this.tB_Old_Coeffi_Value);
            this.groupBox1.Controls.Add(this.tB_280W_Value);
            this.groupBox1.Controls.Add(this.label_280W_Flow_Total);
            this.groupBox1.Location = new System.Drawing.Point(6, 15);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(551, 79);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            // 
            // label_Standard_Flow_Total
            // 
            this.label_Standard_Flow_Total.AutoSize = true;
            this.label_Standard_Flow_Total.Location = new System.Drawing.Point(13, 20);
            this.label_Standard_Flow_Total.Name = "label_Standard_Flow_Total";
            this.label_Standard_Flow_Total.Size = new System.Drawing.Size(159, 15);
            this.label_Standard_Flow_Total.TabIndex = 2;
            this.label_Standard_Flow_Total.Text = "Standard_Flow/Total";
            // 
            // tB_Standard_Value
            // 
            this.tB_Standard_Value.Location = new System.Drawing.Point(178, 14);
            this.tB_Standard_Value.Name = "tB_Standard_Value";
            this.tB_Standard_Value.Size = new System.Drawing.Size(100, 25);
            this.tB_Standard_Value.TabIndex = 1;
            // 
            // tB_New_Coeffi_Value
            // 
            this.tB_New_Coeffi_Value.Location = new System.Drawing.Point(416, 47);
            this.tB_New_Coeffi_Value.Name = "tB_New_Coeffi_Value";
            this.tB_New_Coeffi_Value.Size = new System.Drawing.Size(100, 25);
            this.tB_New_Coeffi_Value.TabIndex = 7;
            // 
            // label_Old_Coeffi
            // 
            this.label_Old_Coeffi.AutoSize = true;
            this.label_Old_Coeffi.Location = new System.Drawing.Point(13, 54);
            this.label_Old_Coeffi.Name = "label_Old_Coeffi";
            this.label_Old_Coeffi.Size = new System.Drawing.Size(87, 15);
            this.label_Old_Coeffi.TabIndex = 4;
            this.label_Old_Coeffi.Text = "Old_Coeffi";
            // 
            // label_New_Coeffi
            // 
            this.label_New_Coeffi.AutoSize = true;
            this.label_New_Coeffi.Location = new System.Drawing.Point(283, 54);
            this.label_New_Coeffi.Name = "label_New_Coeffi";
            this.label_New_Coeffi.Size = new System.Drawing.Size(87, 15);
            this.label_New_Coeffi.TabIndex = 6;
            this.label_New_Coeffi.Text = "New_Coeffi";
            // 
            // tB_Old_Coeffi_Value
            // 
            this.tB_Old_Coeffi_Value.Location = new System.Drawing.Point(178, 47);
            this.tB_Old_Coeffi_Value.Name = "tB_Old_Coeffi_Value";
            this.tB_Old_Coeffi_Value.Size = new System.Drawing.Size(100, 25);
            this.tB_Old_Coeffi_Value.TabIndex = 5;
            // 
            // tB_280W_Value
            // 
            this.tB_280W_Value.Location = new System.Drawing.Point(416, 14);
            this.tB_280W_Value.Name = "tB_280W_Value";
            this.tB_280W_Value.Size = new System.Drawing.Size(100, 25);
            this.tB_280W_Value.TabIndex = 3;
            // 
            // label_280W_Flow_Total
            // 
            this.label_280W_Flow_Total.AutoSize = true;
            this.label_280W_Flow_Total.Location = new System.Drawing.Point(283, 20);
            this.label_280W_Flow_Total.Name = "label_280W_Flow_Total";
            this.label_280W_Flow_Total.Size = new System.Drawing.Size(127, 15);
            this.label_280W_Flow_Total.TabIndex = 0;
            this.label_280W_Flow_Total.Text = "280W_Flow/Total";
            // 
            // GET_NEW_COEFFI
            // 
            this.GET_NEW_COEFFI.Location = new System.Drawing.Point(383, 97);
            this.GET_NEW_COEFFI.Name = "GET_NEW_COEFFI";
            this.GET_NEW_COEFFI.Size = new System.Drawing.Size(176, 38);
            this.GET_NEW_COEFFI.TabIndex = 8;
            this.GET_NEW_COEFFI.Text = "Get New Coeffi";
            this.GET_NEW_COEFFI.UseVisualStyleBackColor = true;
            this.GET_NEW_COEFFI.Click += new System.EventHandler(this.GET_NEW_COEFFI_Click);
            // 
            // SetMeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::CYROTO.Properties.Resources.浅灰色;
            this.ClientSize = new System.Drawing.Size(1308, 615);
            this.Controls.Add(this.gB_Coeffi_Calculator);
            this.Controls.Add(this.gB_280W_X_COEFFI_OF_FINE_TUNING);
            this.Controls.Add(this.gB_ModifyCoeffi);
            this.Controls.Add(this.gB_PipeSwitch);
            this.Controls.Add(this.gB_InverterOption);
            this.Controls.Add(this.gB_PipeParameter);
            this.Controls.Add(this.gB_SetUsmRegister);
            this.Controls.Add(this.gB_setOption);
            this.Controls.Add(this.gB_ClearOption);
            this.Controls.Add(this.gB_ControlOption);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SetMeter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Set Meter";
            this.Load += new System.EventHandler(this.SetMeter_Load);
            this.gB_ControlOption.ResumeLayout(false);
            this.gB_ClearOption.ResumeLayout(false);
            this.gB_setOption.ResumeLayout(false);
            this.gB_setOption.PerformLayout();
            this.gB_SetUsmRegister.ResumeLayout(false);
            this.gB_SetUsmRegister.PerformLayout();
            this.gB_PipeParameter.ResumeLayout(false);
            this.gB_PipeParameter.PerformLayout();
            this.gB_InverterOption.ResumeLayout(false);
            this.gB_InverterOption.PerformLayout();
            this.gB_PipeSwitch.ResumeLayout(false);
            this.gB_PipeSwitch.PerformLayout();
            this.gB_FLowPoint.ResumeLayout(false);
            this.gB_FLowPoint.PerformLayout();
            this.gB_DispUnit.ResumeLayout(false);
            this.gB_DispUnit.PerformLayout();
            this.gB_ModifyCoeffi.ResumeLayout(false);
            this.gB_ModifyCoeffi.PerformLayout();
            this.gB_280W_X_COEFFI_OF_FINE_TUNING.ResumeLayout(false);
            this.gB_INSTALL_PARA.ResumeLayout(false);
            this.gB_INSTALL_PARA.PerformLayout();
            this.gB_FACTOR_PARA.ResumeLayout(false);
            this.gB_FACTOR_PARA.PerformLayout();
            this.gB_Coeffi_Calculator.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
