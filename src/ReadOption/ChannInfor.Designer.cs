namespace CYROTO.ReadOption
{
    partial class ChannInfor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChannInfor));
            this.channel_dataFlow_Box = new System.Windows.Forms.GroupBox();
            this.channel3_Box = new System.Windows.Forms.GroupBox();
            this.CH3_INVERTER_FLAG = new System.Windows.Forms.CheckBox();
            this.CH3_ZERO_CALIB = new System.Windows.Forms.TextBox();
            this.CH3_ZERO_STATIS = new System.Windows.Forms.TextBox();
            this.CH3_FIL_DTOF = new System.Windows.Forms.TextBox();
            this.CH3_DTOF = new System.Windows.Forms.TextBox();
            this.CH3_DNTOF = new System.Windows.Forms.TextBox();
            this.CH3_AVG_TOF = new System.Windows.Forms.TextBox();
            this.CH3_UPTOF = new System.Windows.Forms.TextBox();
            this.CH3_VALID_FLAG = new System.Windows.Forms.CheckBox();
            this.channel2_Box = new System.Windows.Forms.GroupBox();
            this.label_chn_CheckMeterFlag = new System.Windows.Forms.CheckBox();
            this.CH2_INVERTER_FLAG = new System.Windows.Forms.CheckBox();
            this.CH2_ZERO_CALIB = new System.Windows.Forms.TextBox();
            this.CH2_ZERO_STATIS = new System.Windows.Forms.TextBox();
            this.CH2_FIL_DTOF = new System.Windows.Forms.TextBox();
            this.CH2_DTOF = new System.Windows.Forms.TextBox();
            this.CH2_DNTOF = new System.Windows.Forms.TextBox();
            this.CH2_AVG_TOF = new System.Windows.Forms.TextBox();
            this.CH2_UPTOF = new System.Windows.Forms.TextBox();
            this.CH2_VALID_FLAG = new System.Windows.Forms.CheckBox();
            this.channel1_Box = new System.Windows.Forms.GroupBox();
            this.label_chn_ZeroCalibFlag = new System.Windows.Forms.CheckBox();
            this.CH1_INVERTER_FLAG = new System.Windows.Forms.CheckBox();
            this.CH1_ZERO_CALIB = new System.Windows.Forms.TextBox();
            this.CH1_ZERO_STATIS = new System.Windows.Forms.TextBox();
            this.CH1_FIL_DTOF = new System.Windows.Forms.TextBox();
            this.CH1_DTOF = new System.Windows.Forms.TextBox();
            this.CH1_DNTOF = new System.Windows.Forms.TextBox();
            this.CH1_AVG_TOF = new System.Windows.Forms.TextBox();
            this.CH1_UPTOF = new System.Windows.Forms.TextBox();
            this.CH1_VALID_FLAG = new System.Windows.Forms.CheckBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label_chn_ZeroCalib = new System.Windows.Forms.Label();
            this.label_chn_ZeroStatis = new System.Windows.Forms.Label();
            this.label_chn_TwoFilDTof = new System.Windows.Forms.Label();
            this.label_chn_FilDTof = new System.Windows.Forms.Label();
            this.label_chn_AvgDTof = new System.Windows.Forms.Label();
            this.label_chn_DTof = new System.Windows.Forms.Label();
            this.label_chn_DnTof = new System.Windows.Forms.Label();
            this.label_chn_AvgTof = new System.Windows.Forms.Label();
            this.label_chn_UpTof = new System.Windows.Forms.Label();
            this.label_chn_ValidFlag = new System.Windows.Forms.Label();
            this.channel0_Box = new System.Windows.Forms.GroupBox();
            this.CH0_INVERTER_FLAG = new System.Windows.Forms.CheckBox();
            this.CH0_ZERO_CALIB = new System.Windows.Forms.TextBox();
            this.CH0_ZERO_STATIS = new System.Windows.Forms.TextBox();
            this.CH_TWO_FIL_DTOF = new System.Windows.Forms.TextBox();
            this.CH0_FIL_DTOF = new System.Windows.Forms.TextBox();
            this.CH_AVG_DTOF = new System.Windows.Forms.TextBox();
            this.CH0_DTOF = new System.Windows.Forms.TextBox();
            this.CH0_DNTOF = new System.Windows.Forms.TextBox();
            this.CH0_AVG_TOF = new System.Windows.Forms.TextBox();
            this.CH0_UPTOF = new System.Windows.Forms.TextBox();
            this.CH0_VALID_FLAG = new System.Windows.Forms.CheckBox();
            this.meter_dataFlow_Box = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label_chn_ValveExeFlg = new System.Windows.Forms.Label();
            this.label_chn_ValveLimFlg = new System.Windows.Forms.Label();
            this.label_chn_Signal = new System.Windows.Forms.Label();
            this.label_chn_Coeff5 = new System.Windows.Forms.Label();
            this.label_chn_Coeff4 = new System.Windows.Forms.Label();
            this.METER_VALVE_EXE_FLG = new System.Windows.Forms.TextBox();
            this.METER_VALVE_LIM_FLG = new System.Windows.Forms.TextBox();
            this.METER_SIGNAL = new System.Windows.Forms.TextBox();
            this.METER_COEFF5 = new System.Windows.Forms.TextBox();
            this.METER_COEFF4 = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label_chn_Coeff = new System.Windows.Forms.Label();
            this.label_chn_MeterRtc = new System.Windows.Forms.Label();
            this.label_chn_Alarm = new System.Windows.Forms.Label();
            this.METER_RTC = new System.Windows.Forms.TextBox();
            this.label_chn_PcRtc = new System.Windows.Forms.Label();
            this.label_chn_Coeff3 = new System.Windows.Forms.Label();
            this.PC_RTC = new System.Windows.Forms.TextBox();
            this.label_chn_Coeff2 = new System.Windows.Forms.Label();
            this.METER_ALARM = new System.Windows.Forms.TextBox();
            this.label_chn_Coeff1 = new System.Windows.Forms.Label();
            this.METER_COEFF = new System.Windows.Forms.TextBox();
            this.METER_COEFF1 = new System.Windows.Forms.TextBox();
            this.METER_COEFF2 = new System.Windows.Forms.TextBox();
            this.METER_COEFF3 = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label_chn_MeaFreq = new System.Windows.Forms.Label();
            this.label_chn_CalibTotal = new System.Windows.Forms.Label();
            this.label_chn_Speed = new System.Windows.Forms.Label();
            this.label_chn_CurTotal = new System.Windows.Forms.Label();
            this.label_chn_Total = new System.Windows.Forms.Label();
            this.label_chn_MeaValidNum = new System.Windows.Forms.Label();
            this.label_chn_MeaNum = new System.Windows.Forms.Label();
            this.METER_CALIB_TOTAL = new System.Windows.Forms.TextBox();
            this.METER_CUR_TOTAL = new System.Windows.Forms.TextBox();
            this.METER_TOTAL = new System.Windows.Forms.TextBox();
            this.METER_MEA_FREQ = new System.Windows.Forms.TextBox();
            this.METER_MEA_VALID_NUM = new System.Windows.Forms.TextBox();
            this.METER_SPEED = new System.Windows.Forms.TextBox();
            this.METER_MEA_NUM = new System.Windows.Forms.TextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label_chn_Temp = new System.Windows.Forms.Label();
            this.label_chn_Voltage = new System.Windows.Forms.Label();
            this.label_chn_FlowDir = new System.Windows.Forms.Label();
            this.label_chn_MeaState = new System.Windows.Forms.Label();
            this.label_chn_CalibFlow = new System.Windows.Forms.Label();
            this.label_chn_AvgFlow = new System.Windows.Forms.Label();
            this.label_chn_Flow = new System.Windows.Forms.Label();
            this.METER_TEMP = new System.Windows.Forms.TextBox();
            this.METER_VOLTAGE = new System.Windows.Forms.TextBox();
            this.METER_FLOW_DIR = new System.Windows.Forms.TextBox();
            this.METER_MEA_STATE = new System.Windows.Forms.TextBox();
            this.METER_CALIB_FLOW = new System.Windows.Forms.TextBox();
            this.METER_AVG_FLOW = new System.Windows.Forms.TextBox();
            this.METER_FLOW = new System.Windows.Forms.TextBox();
            this.label_chn_Option = new System.Windows.Forms.GroupBox();
            this.READ_COUNTER = new System.Windows.Forms.TextBox();
            this.label_chn_readCounter = new System.Windows.Forms.Label();
            this.FILE_NAME = new System.Windows.Forms.TextBox();
            this.label_chn_fileName = new System.Windows.Forms.Label();
            this.CHN_MODIFY_PATH = new System.Windows.Forms.Button();
            this.FILE_PATH = new System.Windows.Forms.TextBox();
            this.label_chn_filePath = new System.Windows.Forms.Label();
            this.CHN_INF_AUTO_READ = new System.Windows.Forms.Button();
            this.CHN_INF_READ = new System.Windows.Forms.Button();
            this.channel_updataface_timer = new System.Windows.Forms.Timer(this.components);
            this.channel_dataFlow_Box.SuspendLayout();
            this.channel3_Box.SuspendLayout();
            this.channel2_Box.SuspendLayout();
            this.channel1_Box.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.channel0_Box.SuspendLayout();
            this.meter_dataFlow_Box.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.label_chn_Option.SuspendLayout();
            this.SuspendLayout();
            // 
            // channel_dataFlow_Box
            // 
            this.channel_dataFlow_Box.Controls.Add(this.channel3_Box);
            this.channel_dataFlow_Box.Controls.Add(this.channel2_Box);
            this.channel_dataFlow_Box.Controls.Add(this.channel1_Box);
            this.channel_dataFlow_Box.Controls.Add(this.groupBox3);
            this.channel_dataFlow_Box.Controls.Add(this.channel0_Box);
            this.channel_dataFlow_Box.Location = new System.Drawing.Point(12, 12);
            this.channel_dataFlow_Box.Name = "channel_dataFlow_Box";
            this.channel_dataFlow_Box.Size = new System.Drawing.Size(1015, 360);
            this.channel_dataFlow_Box.TabIndex = 0;
            this.channel_dataFlow_Box.TabStop = false;
            this.channel_dataFlow_Box.Text = "Channel DataFlow";
            // 
            // channel3_Box
            // 
            this.channel3_Box.Controls.Add(this.CH3_INVERTER_FLAG);
            this.channel3_Box.Controls.Add(this.CH3_ZERO_CALIB);
            this.channel3_Box.Controls.Add(this.CH3_ZERO_STATIS);
            this.channel3_Box.Controls.Add(this.CH3_FIL_DTOF);
            this.channel3_Box.Controls.Add(this.CH3_DTOF);
            this.channel3_Box.Controls.Add(this.CH3_DNTOF);
            this.channel3_Box.Controls.Add(this.CH3_AVG_TOF);
            this.channel3_Box.Controls.Add(this.CH3_UPTOF);
            this.channel3_Box.Controls.Add(this.CH3_VALID_FLAG);
            this.channel3_Box.Location = new System.Drawing.Point(793, 24);
            this.channel3_Box.Name = "channel3_Box";
            this.channel3_Box.Size = new System.Drawing.Size(215, 330);
            this.channel3_Box.TabIndex = 4;
            this.channel3_Box.TabStop = false;
            this.channel3_Box.Text = "Ch3";
            // 
            // CH3_INVERTER_FLAG
            // 
            this.CH3_INVERTER_FLAG.AutoSize = true;
            this.CH3_INVERTER_FLAG.Location = new System.Drawing.Point(108, 23);
            this.CH3_INVERTER_FLAG.Name = "CH3_INVERTER_FLAG";
            this.CH3_INVERTER_FLAG.Size = new System.Drawing.Size(93, 19);
            this.CH3_INVERTER_FLAG.TabIndex = 13;
            this.CH3_INVERTER_FLAG.Text = "Inverter";
            this.CH3_INVERTER_FLAG.UseVisualStyleBackColor = true;
            // 
            // CH3_ZERO_CALIB
            // 
            this.CH3_ZERO_CALIB.Location = new System.Drawing.Point(6, 294);
            this.CH3_ZERO_CALIB.Name = "CH3_ZERO_CALIB";
            this.CH3_ZERO_CALIB.Size = new System.Drawing.Size(203, 25);
            this.CH3_ZERO_CALIB.TabIndex = 10;
            // 
            // CH3_ZERO_STATIS
            // 
            this.CH3_ZERO_STATIS.Location = new System.Drawing.Point(6, 263);
            this.CH3_ZERO_STATIS.Name = "CH3_ZERO_STATIS";
            this.CH3_ZERO_STATIS.Size = new System.Drawing.Size(203, 25);
            this.CH3_ZERO_STATIS.TabIndex = 9;
            // 
            // CH3_FIL_DTOF
            // 
            this.CH3_FIL_DTOF.Location = new System.Drawing.Point(6, 201);
            this.CH3_FIL_DTOF.Name = "CH3_FIL_DTOF";
            this.CH3_FIL_DTOF.Size = new System.Drawing.Size(203, 25);
            this.CH3_FIL_DTOF.TabIndex = 7;
            // 
            // CH3_DTOF
            // 
            this.CH3_DTOF.Location = new System.Drawing.Point(6, 139);
            this.CH3_DTOF.Name = "CH3_DTOF";
            this.CH3_DTOF.Size = new System.Drawing.Size(203, 25);
            this.CH3_DTOF.TabIndex = 5;
            // 
            // CH3_DNTOF
            // 
            this.CH3_DNTOF.Location = new System.Drawing.Point(6, 111);
            this.CH3_DNTOF.Name = "CH3_DNTOF";
            this.CH3_DNTOF.Size = new System.Drawing.Size(203, 25);
            this.CH3_DNTOF.TabIndex = 4;
            // 
            // CH3_AVG_TOF
            // 
            this.CH3_AVG_TOF.Location = new System.Drawing.Point(6, 80);
            this.CH3_AVG_TOF.Name = "CH3_AVG_TOF";
            this.CH3_AVG_TOF.Size = new System.Drawing.Size(203, 25);
            this.CH3_AVG_TOF.TabIndex = 3;
            // 
            // CH3_UPTOF
            // 
            this.CH3_UPTOF.Location = new System.Drawing.Point(6, 49);
            this.CH3_UPTOF.Name = "CH3_UPTOF";
            this.CH3_UPTOF.Size = new System.Drawing.Size(203, 25);
            this.CH3_UPTOF.TabIndex = 2;
            // 
            // CH3_VALID_FLAG
            // 
            this.CH3_VALID_FLAG.AutoSize = true;
            this.CH3_VALID_FLAG.Location = new System.Drawing.Point(6, 24);
            this.CH3_VALID_FLAG.Name = "CH3_VALID_FLAG";
            this.CH3_VALID_FLAG.Size = new System.Drawing.Size(101, 19);
            this.CH3_VALID_FLAG.TabIndex = 0;
            this.CH3_VALID_FLAG.Text = "ValidFlag";
            this.CH3_VALID_FLAG.UseVisualStyleBackColor = true;
            // 
            // channel2_Box
            // 
            this.channel2_Box.Controls.Add(this.label_chn_CheckMeterFlag);
            this.channel2_Box.Controls.Add(this.CH2_INVERTER_FLAG);
            this.channel2_Box.Controls.Add(this.CH2_ZERO_CALIB);
            this.channel2_Box.Controls.Add(this.CH2_ZERO_STATIS);
            this.channel2_Box.Controls.Add(this.CH2_FIL_DTOF);
            this.channel2_Box.Controls.Add(this.CH2_DTOF);
            this.channel2_Box.Controls.Add(this.CH2_DNTOF);
            this.channel2_Box.Controls.Add(this.CH2_AVG_TOF);
            this.channel2_Box.Controls.Add(this.CH2_UPTOF);
            this.channel2_Box.Controls.Add(this.CH2_VALID_FLAG);
            this.channel2_Box.Location = new System.Drawing.Point(572, 24);
            this.channel2_Box.Name = "channel2_Box";
            this.channel2_Box.Size = new System.Drawing.Size(215, 330);
            this.channel2_Box.TabIndex = 3;
            this.channel2_Box.TabStop = false;
            this.channel2_Box.Text = "Ch2";
            // 
            // label_chn_CheckMeterFlag
            // 
            this.label_chn_CheckMeterFlag.AutoSize = true;
            this.label_chn_CheckMeterFlag.Location = new System.Drawing.Point(6, 238);
            this.label_chn_CheckMeterFlag.Name = "label_chn_CheckMeterFlag";
            this.label_chn_CheckMeterFlag.Size = new System.Drawing.Size(141, 19);
            this.label_chn_CheckMeterFlag.TabIndex = 14;
            this.label_chn_CheckMeterFlag.Text = "CheckMeterFlag";
            this.label_chn_CheckMeterFlag.UseVisualStyleBackColor = true;
            // 
            // CH2_INVERTER_FLAG
            // 
            this.CH2_INVERTER_FLAG.AutoSize = true;
            this.CH2_INVERTER_FLAG.Location = new System.Drawing.Point(108, 23);
            this.CH2_INVERTER_FLAG.Name = "CH2_INVERTER_FLAG";
            this.CH2_INVERTER_FLAG.Size = new System.Drawing.Size(93, 19);
            this.CH2_INVERTER_FLAG.TabIndex = 13;
            this.CH2_INVERTER_FLAG.Text = "Inverter";
            this.CH2_INVERTER_FLAG.UseVisualStyleBackColor = true;
            // 
            // CH2_ZERO_CALIB
            // 
            this.CH2_ZERO_CALIB.Location = new System.Drawing.Point(6, 294);
            this.CH2_ZERO_CALIB.Name = "CH2_ZERO_CALIB";
            this.CH2_ZERO_CALIB.Size = new System.Drawing.Size(203, 25);
            this.CH2_ZERO_CALIB.TabIndex = 10;
            // 
            // CH2_ZERO_STATIS
            // 
            this.CH2_ZERO_STATIS.Location = new System.Drawing.Point(6, 263);
            this.CH2_ZERO_STATIS.Name = "CH2_ZERO_STATIS";
            this.CH2_ZERO_STATIS.Size = new System.Drawing.Size(203, 25);
            this.CH2_ZERO_STATIS.TabIndex = 9;
            // 
            // CH2_FIL_DTOF
            // 
            this.CH2_FIL_DTOF.Location = new System.Drawing.Point(6, 201);
            this.CH2_FIL_DTOF.Name = "CH2_FIL_DTOF";
            this.CH2_FIL_DTOF.Size = new System.Drawing.Size(203, 25);
            this.CH2_FIL_DTOF.TabIndex = 7;
            // 
            // CH2_DTOF
            // 
            this.CH2_DTOF.Location = new System.Drawing.Point(6, 139);
            this.CH2_DTOF.Name = "CH2_DTOF";
            this.CH2_DTOF.Size = new System.Drawing.Size(203, 25);
            this.CH2_DTOF.TabIndex = 5;
            // 
            // CH2_DNTOF
            // 
            this.CH2_DNTOF.Location = new System.Drawing.Point(6, 111);
            this.CH2_DNTOF.Name = "CH2_DNTOF";
            this.CH2_DNTOF.Size = new System.Drawing.Size(203, 25);
            this.CH2_DNTOF.TabIndex = 4;
            // 
            // CH2_AVG_TOF
            // 
            this.CH2_AVG_TOF.Location = new System.Drawing.Point(6, 80);
            this.CH2_AVG_TOF.Name = "CH2_AVG_TOF";
            this.CH2_AVG_TOF.Size = new System.Drawing.Size(203, 25);
            this.CH2_AVG_TOF.TabIndex = 3;
            // 
            // CH2_UPTOF
            // 
            this.CH2_UPTOF.Location = new System.Drawing.Point(6, 49);
            this.CH2_UPTOF.Name = "CH2_UPTOF";
            this.CH2_UPTOF.Size = new System.Drawing.Size(203, 25);
            this.CH2_UPTOF.TabIndex = 2;
            // 
            // CH2_VALID_FLAG
            // 
            this.CH2_VALID_FLAG.AutoSize = true;
            this.CH2_VALID_FLAG.Location = new System.Drawing.Point(6, 24);
            this.CH2_VALID_FLAG.Name = "CH2_VALID_FLAG";
            this.CH2_VALID_FLAG.Size = new System.Drawing.Size(101, 19);
            this.CH2_VALID_FLAG.TabIndex = 0;
            this.CH2_VALID_FLAG.Text = "ValidFlag";
            this.CH2_VALID_FLAG.UseVisualStyleBackColor = true;
            // 
            // channel1_Box
            // 
            this.channel1_Box.Controls.Add(this.label_chn_ZeroCalibFlag);
            this.channel1_Box.Controls.Add(this.CH1_INVERTER_FLAG);
            this.channel1_Box.Controls.Add(this.CH1_ZERO_CALIB);
            this.channel1_Box.Controls.Add(this.CH1_ZERO_STATIS);
            this.channel1_Box.Controls.Add(this.CH1_FIL_DTOF);
            this.channel1_Box.Controls.Add(this.CH1_DTOF);
            this.channel1_Box.Controls.Add(this.CH1_DNTOF);
            this.channel1_Box.Controls.Add(this.CH1_AVG_TOF);
            this.channel1_Box.Controls.Add(this.CH1_UPTOF);
            this.channel1_Box.Controls.Add(this.CH1_VALID_FLAG);
            this.channel1_Box.Location = new System.Drawing.Point(351, 24);
            this.channel1_Box.Name = "channel1_Box";
            this.channel1_Box.Size = new System.Drawing.Size(215, 330);
            this.channel1_Box.TabIndex = 2;
            this.channel1_Box.TabStop = false;
            this.channel1_Box.Text = "Ch1";
            // 
            // label_chn_ZeroCalibFlag
            // 
            this.label_chn_ZeroCalibFlag.AutoSize = true;
            this.label_chn_ZeroCalibFlag.Location = new System.Drawing.Point(6, 238);
            this.label_chn_ZeroCalibFlag.Name = "label_chn_ZeroCalibFlag";
            this.label_chn_ZeroCalibFlag.Size = new System.Drawing.Size(133, 19);
            this.label_chn_ZeroCalibFlag.TabIndex = 13;
            this.label_chn_ZeroCalibFlag.Text = "ZeroCalibFlag";
            this.label_chn_ZeroCalibFlag.UseVisualStyleBackColor = true;
            // 
            // CH1_INVERTER_FLAG
            // 
            this.CH1_INVERTER_FLAG.AutoSize = true;
            this.CH1_INVERTER_FLAG.Location = new System.Drawing.Point(108, 23);
            this.CH1_INVERTER_FLAG.Name = "CH1_INVERTER_FLAG";
            this.CH1_INVERTER_FLAG.Size = new System.Drawing.Size(93, 19);
            this.CH1_INVERTER_FLAG.TabIndex = 12;
            this.CH1_INVERTER_FLAG.Text = "Inverter";
            this.CH1_INVERTER_FLAG.UseVisualStyleBackColor = true;
            // 
            // CH1_ZERO_CALIB
            // 
            this.CH1_ZERO_CALIB.Location = new System.Drawing.Point(6, 294);
            this.CH1_ZERO_CALIB.Name = "CH1_ZERO_CALIB";
            this.CH1_ZERO_CALIB.Size = new System.Drawing.Size(203, 25);
            this.CH1_ZERO_CALIB.TabIndex = 10;
            // 
            // CH1_ZERO_STATIS
            // 
            this.CH1_ZERO_STATIS.Location = new System.Drawing.Point(6, 263);
            this.CH1_ZERO_STATIS.Name = "CH1_ZERO_STATIS";
            this.CH1_ZERO_STATIS.Size = new System.Drawing.Size(203, 25);
            this.CH1_ZERO_STATIS.TabIndex = 9;
            // 
            // CH1_FIL_DTOF
            // 
            this.CH1_FIL_DTOF.Location = new System.Drawing.Point(6, 201);
            this.CH1_FIL_DTOF.Name = "CH1_FIL_DTOF";
            this.CH1_FIL_DTOF.Size = new System.Drawing.Size(203, 25);
            this.CH1_FIL_DTOF.TabIndex = 7;
            // 
            // CH1_DTOF
            // 
            this.CH1_DTOF.Location = new System.Drawing.Point(6, 139);
            this.CH1_DTOF.Name = "CH1_DTOF";
            this.CH1_DTOF.Size = new System.Drawing.Size(203, 25);
            this.CH1_DTOF.TabIndex = 5;
            // 
            // CH1_DNTOF
            // 
            this.CH1_DNTOF.Location = new System.Drawing.Point(6, 111);
            this.CH1_DNTOF.Name = "CH1_DNTOF";
            this.CH1_DNTOF.Size = new System.Drawing.Size(203, 25);
            this.CH1_DNTOF.TabIndex = 4;
            // 
            // CH1_AVG_TOF
            // 
            this.CH1_AVG_TOF.Location = new System.Drawing.Point(6, 80);
            this.CH1_AVG_TOF.Name = "CH1_AVG_TOF";
            this.CH1_AVG_TOF.Size = new System.Drawing.Size(203, 25);
            this.CH1_AVG_TOF.TabIndex = 3;
            // 
            // CH1_UPTOF
            // 
            this.CH1_UPTOF.Location = new System.Drawing.Point(6, 49);
            this.CH1_UPTOF.Name = "CH1_UPTOF";
            this.CH1_UPTOF.Size = new System.Drawing.Size(203, 25);
            this.CH1_UPTOF.TabIndex = 2;
            // 
            // CH1_VALID_FLAG
            // 
            this.CH1_VALID_FLAG.AutoSize = true;
            this.CH1_VALID_FLAG.Location = new System.Drawing.Point(6, 24);
            this.CH1_VALID_FLAG.Name = "CH1_VALID_FLAG";
            this.CH1_VALID_FLAG.Size = new System.Drawing.Size(101, 19);
            this.CH1_VALID_FLAG.TabIndex = 0;
            this.CH1_VALID_FLAG.Text = "ValidFlag";
            this.CH1_VALID_FLAG.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label_chn_ZeroCalib);
            this.groupBox3.Controls.Add(this.label_chn_ZeroStatis);
            this.groupBox3.Controls.Add(this.label_chn_TwoFilDTof);
            this.groupBox3.Controls.Add(this.label_chn_FilDTof);
            this.groupBox3.Controls.Add(this.label_chn_AvgDTof);
            this.groupBox3.Controls.Add(this.label_chn_DTof);
            this.groupBox3.Controls.Add(this.label_chn_DnTof);
            this.groupBox3.Controls.Add(this.label_chn_AvgTof);
            this.groupBox3.Controls.Add(this.label_chn_UpTof);
            this.groupBox3.Controls.Add(this.label_chn_ValidFlag);
            this.groupBox3.Location = new System.Drawing.Point(6, 24);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(118, 330);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            // 
            // label_chn_ZeroCalib
            // 
            this.label_chn_ZeroCalib.AutoSize = true;
            this.label_chn_ZeroCalib.Location = new System.Drawing.Point(6, 300);
            this.label_chn_ZeroCalib.Name = "label_chn_ZeroCalib";
            this.label_chn_ZeroCalib.Size = new System.Drawing.Size(79, 15);
            this.label_chn_ZeroCalib.TabIndex = 9;
            this.label_chn_ZeroCalib.Text = "ZeroCalib";
            // 
            // label_chn_ZeroStatis
            // 
            this.label_chn_ZeroStatis.AutoSize = true;
            this.label_chn_ZeroStatis.Location = new System.Drawing.Point(6, 269);
            this.label_chn_ZeroStatis.Name = "label_chn_ZeroStatis";
            this.label_chn_ZeroStatis.Size = new System.Drawing.Size(87, 15);
            this.label_chn_ZeroStatis.TabIndex = 8;
            this.label_chn_ZeroStatis.Text = "ZeroStatis";
            // 
            // label_chn_TwoFilDTof
            // 
            this.label_chn_TwoFilDTof.AutoSize = true;
            this.label_chn_TwoFilDTof.Location = new System.Drawing.Point(6, 238);
            this.label_chn_TwoFilDTof.Name = "label_chn_TwoFilDTof";
            this.label_chn_TwoFilDTof.Size = new System.Drawing.Size(87, 15);
            this.label_chn_TwoFilDTof.TabIndex = 7;
            this.label_chn_TwoFilDTof.Text = "TwoFilDTof";
            // 
            // label_chn_FilDTof
            // 
            this.label_chn_FilDTof.AutoSize = true;
            this.label_chn_FilDTof.Location = new System.Drawing.Point(6, 207);
            this.label_chn_FilDTof.Name = "label_chn_FilDTof";
            this.label_chn_FilDTof.Size = new System.Drawing.Size(63, 15);
            this.label_chn_FilDTof.TabIndex = 6;
            this.label_chn_FilDTof.Text = "FilDTof";
            // 
            // label_chn_AvgDTof
            // 
            this.label_chn_AvgDTof.AutoSize = true;
            this.label_chn_AvgDTof.Location = new System.Drawing.Point(6, 176);
            this.label_chn_AvgDTof.Name = "label_chn_AvgDTof";
            this.label_chn_AvgDTof.Size = new System.Drawing.Size(63, 15);
            this.label_chn_AvgDTof.TabIndex = 5;
            this.label_chn_AvgDTof.Text = "AvgDTof";
            // 
            // label_chn_DTof
            // 
            this.label_chn_DTof.AutoSize = true;
            this.label_chn_DTof.Location = new System.Drawing.Point(6, 145);
            this.label_chn_DTof.Name = "label_chn_DTof";
            this.label_chn_DTof.Size = new System.Drawing.Size(39, 15);
            this.label_chn_DTof.TabIndex = 4;
            this.label_chn_DTof.Text = "DTof";
            // 
            // label_chn_DnTof
            // 
            this.label_chn_DnTof.AutoSize = true;
            this.label_chn_DnTof.Location = new System.Drawing.Point(6, 117);
            this.label_chn_DnTof.Name = "label_chn_DnTof";
            this.label_chn_DnTof.Size = new System.Drawing.Size(47, 15);
            this.label_chn_DnTof.TabIndex = 3;
            this.label_chn_DnTof.Text = "DnTof";
            // 
            // label_chn_AvgTof
            // 
            this.label_chn_AvgTof.AutoSize = true;
            this.label_chn_AvgTof.Location = new System.Drawing.Point(6, 86);
            this.label_chn_AvgTof.Name = "label_chn_AvgTof";
            this.label_chn_AvgTof.Size = new System.Drawing.Size(55, 15);
            this.label_chn_AvgTof.TabIndex = 2;
            this.label_chn_AvgTof.Text = "AvgTof";
            // 
            // label_chn_UpTof
            // 
            this.label_chn_UpTof.AutoSize = true;
            this.label_chn_UpTof.Location = new System.Drawing.Point(6, 55);
            this.label_chn_UpTof.Name = "label_chn_UpTof";
            this.label_chn_UpTof.Size = new System.Drawing.Size(47, 15);
            this.label_chn_UpTof.TabIndex = 1;
            this.label_chn_UpTof.Text = "UpTof";
            // 
            // label_chn_ValidFlag
            // 
            this.label_chn_ValidFlag.AutoSize = true;
            this.label_chn_ValidFlag.BackColor = System.Drawing.SystemColors.Control;
            this.label_chn_ValidFlag.Location = new System.Drawing.Point(6, 27);
            this.label_chn_ValidFlag.Name = "label_chn_ValidFlag";
            this.label_chn_ValidFlag.Size = new System.Drawing.Size(39, 15);
            this.label_chn_ValidFlag.TabIndex = 0;
            this.label_chn_ValidFlag.Text = "Flag";
            // 
            // channel0_Box
            // 
            this.channel0_Box.Controls.Add(this.CH0_INVERTER_FLAG);
            this.channel0_Box.Controls.Add(this.CH0_ZERO_CALIB);
            this.channel0_Box.Controls.Add(this.CH0_ZERO_STATIS);
            this.channel0_Box.Controls.Add(this.CH_TWO_FIL_DTOF);
            this.channel0_Box.Controls.Add(this.CH0_FIL_DTOF);
            this.channel0_Box.Controls.Add(this.CH_AVG_DTOF);
            this.channel0_Box.Controls.Add(this.CH0_DTOF);
            this.channel0_Box.Controls.Add(this.CH0_DNTOF);
            this.channel0_Box.Controls.Add(this.CH0_AVG_TOF);
            this.channel0_Box.Controls.Add(this.CH0_UPTOF);
            this.channel0_Box.Controls.Add(this.CH0_VALID_FLAG);
            this.channel0_Box.Location = new System.Drawing.Point(130, 24);
            this.channel0_Box.Name = "channel0_Box";
            this.channel0_Box.Size = new System.Drawing.Size(215, 330);
            this.channel0_Box.TabIndex = 0;
            this.channel0_Box.TabStop = false;
            this.channel0_Box.Text = "Ch0";
            // 
            // CH0_INVERTER_FLAG
            // 
            this.CH0_INVERTER_FLAG.AutoSize = true;
            this.CH0_INVERTER_FLAG.Location = new System.Drawing.Point(111, 24);
            this.CH0_INVERTER_FLAG.Name = "CH0_INVERTER_FLAG";
            this.CH0_INVERTER_FLAG.Size = new System.Drawing.Size(93, 19);
            this.CH0_INVERTER_FLAG.TabIndex = 11;
            this.CH0_INVERTER_FLAG.Text = "Inverter";
            this.CH0_INVERTER_FLAG.UseVisualStyleBackColor = true;
            // 
            // CH0_ZERO_CALIB
            // 
            this.CH0_ZERO_CALIB.Location = new System.Drawing.Point(6, 294);
            this.CH0_ZERO_CALIB.Name = "CH0_ZERO_CALIB";
            this.CH0_ZERO_CALIB.Size = new System.Drawing.Size(203, 25);
            this.CH0_ZERO_CALIB.TabIndex = 10;
            // 
            // CH0_ZERO_STATIS
            // 
            this.CH0_ZERO_STATIS.Location = new System.Drawing.Point(6, 263);
            this.CH0_ZERO_STATIS.Name = "CH0_ZERO_STATIS";
            this.CH0_ZERO_STATIS.Size = new System.Drawing.Size(203, 25);
            this.CH0_ZERO_STATIS.TabIndex = 9;
            // 
            // CH_TWO_FIL_DTOF
            // 
            this.CH_TWO_FIL_DTOF.Location = new System.Drawing.Point(6, 232);
            this.CH_TWO_FIL_DTOF.Name = "CH_TWO_FIL_DTOF";
            this.CH_TWO_FIL_DTOF.Size = new System.Drawing.Size(203, 25);
            this.CH_TWO_FIL_DTOF.TabIndex = 8;
            // 
            // CH0_FIL_DTOF
            // 
            this.CH0_FIL_DTOF.Location = new System.Drawing.Point(6, 201);
            this.CH0_FIL_DTOF.Name = "CH0_FIL_DTOF";
            this.CH0_FIL_DTOF.Size = new System.Drawing.Size(203, 25);
            this.CH0_FIL_DTOF.TabIndex = 7;
            // 
            // CH_AVG_DTOF
            // 
            this.CH_AVG_DTOF.Location = new System.Drawing.Point(6, 170);
            this.CH_AVG_DTOF.Name = "CH_AVG_DTOF";
            this.CH_AVG_DTOF.Size = new System.Drawing.Size(203, 25);
            this.CH_AVG_DTOF.TabIndex = 6;
            // 
            // CH0_DTOF
            // 
            this.CH0_DTOF.Location = new System.Drawing.Point(6, 139);
            this.CH0_DTOF.Name = "CH0_DTOF";
            this.CH0_DTOF.Size = new System.Drawing.Size(203, 25);
            this.CH0_DTOF.TabIndex = 5;
            // 
            // CH0_DNTOF
            // 
            this.CH0_DNTOF.Location = new System.Drawing.Point(6, 111);
            this.CH0_DNTOF.Name = "CH0_DNTOF";
            this.CH0_DNTOF.Size = new System.Drawing.Size(203, 25);
            this.CH0_DNTOF.TabIndex = 4;
            // 
            // CH0_AVG_TOF
            // 
            this.CH0_AVG_TOF.Location = new System.Drawing.Point(6, 80);
            this.CH0_AVG_TOF.Name = "CH0_AVG_TOF";
            this.CH0_AVG_TOF.Size = new System.Drawing.Size(203, 25);
            this.CH0_AVG_TOF.TabIndex = 3;
            // 
            // CH0_UPTOF
            // 
            this.CH0_UPTOF.Location = new System.Drawing.Point(6, 49);
            this.CH0_UPTOF.Name = "CH0_UPTOF";
            this.CH0_UPTOF.Size = new System.Drawing.Size(203, 25);
            this.CH0_UPTOF.TabIndex = 2;
            // 
            // CH0_VALID_FLAG
            // 
            this.CH0_VALID_FLAG.AutoSize = true;
            this.CH0_VALID_FLAG.Location = new System.Drawing.Point(6, 24);
            this.CH0_VALID_FLAG.Name = "CH0_VALID_FLAG";
            this.CH0_VALID_FLAG.Size = new System.Drawing.Size(101, 19);
            this.CH0_VALID_FLAG.TabIndex = 0;
            this.CH0_VALID_FLAG.Text = "ValidFlag";
            this.CH0_VALID_FLAG.UseVisualStyleBackColor = true;
            // 
            // meter_dataFlow_Box
            // 
            this.meter_dataFlow_Box.Controls.Add(this.groupBox10);
            this.meter_dataFlow_Box.Controls.Add(this.groupBox9);
            this.meter_dataFlow_Box.Controls.Add(this.groupBox8);
            this.meter_dataFlow_Box.Controls.Add(this.groupBox11);
            this.meter_dataFlow_Box.Location = new System.Drawing.Point(12, 378);
            this.meter_dataFlow_Box.Name = "meter_dataFlow_Box";
            this.meter_dataFlow_Box.Size = new System.Drawing.Size(1015, 272);
            this.meter_dataFlow_Box.TabIndex = 1;
            this.meter_dataFlow_Box.TabStop = false;
            this.meter_dataFlow_Box.Text = "Meter DataFlow";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label_chn_ValveExeFlg);
            this.groupBox10.Controls.Add(this.label_chn_ValveLimFlg);
            this.groupBox10.Controls.Add(this.label_chn_Signal);
            this.groupBox10.Controls.Add(this.label_chn_Coeff5);
            this.groupBox10.Controls.Add(this.label_chn_Coeff4);
            this.groupBox10.Controls.Add(this.METER_VALVE_EXE_FLG);
            this.groupBox10.Controls.Add(this.METER_VALVE_LIM_FLG);
            this.groupBox10.Controls.Add(this.METER_SIGNAL);
            this.groupBox10.Controls.Add(this.METER_COEFF5);
            this.groupBox10.Controls.Add(this.METER_COEFF4);
            this.groupBox10.Location = new System.Drawing.Point(761, 24);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(247, 242);
            this.groupBox10.TabIndex = 7;
            this.groupBox10.TabStop = false;
            // 
            // label_chn_ValveExeFlg
            // 
            this.label_chn_ValveExeFlg.AutoSize = true;
            this.label_chn_ValveExeFlg.Location = new System.Drawing.Point(6, 151);
            this.label_chn_ValveExeFlg.Name = "label_chn_ValveExeFlg";
            this.label_chn_ValveExeFlg.Size = new System.Drawing.Size(95, 15);
            this.label_chn_ValveExeFlg.TabIndex = 18;
            this.label_chn_ValveExeFlg.Text = "ValveExeFlg";
            // 
            // label_chn_ValveLimFlg
            // 
            this.label_chn_ValveLimFlg.AutoSize = true;
            this.label_chn_ValveLimFlg.Location = new System.Drawing.Point(6, 120);
            this.label_chn_ValveLimFlg.Name = "label_chn_ValveLimFlg";
            this.label_chn_ValveLimFlg.Size = new System.Drawing.Size(95, 15);
            this.label_chn_ValveLimFlg.TabIndex = 17;
            this.label_chn_ValveLimFlg.Text = "ValveLimFlg";
            // 
            // label_chn_Signal
            // 
            this.label_chn_Signal.AutoSize = true;
            this.label_chn_Signal.Location = new System.Drawing.Point(6, 89);
            this.label_chn_Signal.Name = "label_chn_Signal";
            this.label_chn_Signal.Size = new System.Drawing.Size(55, 15);
            this.label_chn_Signal.TabIndex = 16;
            this.label_chn_Signal.Text = "Signal";
            // 
            // label_chn_Coeff5
            // 
            this.label_chn_Coeff5.AutoSize = true;
            this.label_chn_Coeff5.Location = new System.Drawing.Point(6, 58);
            this.label_chn_Coeff5.Name = "label_chn_Coeff5";
            this.label_chn_Coeff5.Size = new System.Drawing.Size(55, 15);
            this.label_chn_Coeff5.TabIndex = 15;
            this.label_chn_Coeff5.Text = "Coeff5";
            // 
            // label_chn_Coeff4
            // 
            this.label_chn_Coeff4.AutoSize = true;
            this.label_chn_Coeff4.Location = new System.Drawing.Point(6, 27);
            this.label_chn_Coeff4.Name = "label_chn_Coeff4";
            this.label_chn_Coeff4.Size = new System.Drawing.Size(55, 15);
            this.label_chn_Coeff4.TabIndex = 14;
            this.label_chn_Coeff4.Text = "Coeff4";
            // 
            // METER_VALVE_EXE_FLG
            // 
            this.METER_VALVE_EXE_FLG.Location = new System.Drawing.Point(109, 145);
            this.METER_VALVE_EXE_FLG.Name = "METER_VALVE_EXE_FLG";
            this.METER_VALVE_EXE_FLG.Size = new System.Drawing.Size(125, 25);
            this.METER_VALVE_EXE_FLG.TabIndex = 9;
            // 
            // METER_VALVE_LIM_FLG
            // 
            this.METER_VALVE_LIM_FLG.Location = new System.Drawing.Point(109, 114);
            this.METER_VALVE_LIM_FLG.Name = "METER_VALVE_LIM_FLG";
            this.METER_VALVE_LIM_FLG.Size = new System.Drawing.Size(125, 25);
            this.METER_VALVE_LIM_FLG.TabIndex = 8;
            // 
            // METER_SIGNAL
            // 
            this.METER_SIGNAL.Location = new System.Drawing.Point(109, 83);
            this.METER_SIGNAL.Name = "METER_SIGNAL";
            this.METER_SIGNAL.Size = new System.Drawing.Size(125, 25);
            this.METER_SIGNAL.TabIndex = 7;
            // 
            // METER_COEFF5
            // 
            this.METER_COEFF5.Location = new System.Drawing.Point(109, 52);
            this.METER_COEFF5.Name = "METER_COEFF5";
            this.METER_COEFF5.Size = new System.Drawing.Size(125, 25);
            this.METER_COEFF5.TabIndex = 6;
            // 
            // METER_COEFF4
            // 
            this.METER_COEFF4.Location = new System.Drawing.Point(109, 21);
            this.METER_COEFF4.Name = "METER_COEFF4";
            this.METER_COEFF4.Size = new System.Drawing.Size(125, 25);
            this.METER_COEFF4.TabIndex = 5;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label_chn_Coeff);
            this.groupBox9.Controls.Add(this.label_chn_MeterRtc);
            this.groupBox9.Controls.Add(this.label_chn_Alarm);
            this.groupBox9.Controls.Add(this.METER_RTC);
            this.groupBox9.Controls.Add(this.label_chn_PcRtc);
            this.groupBox9.Controls.Add(this.label_chn_Coeff3);
            this.groupBox9.Controls.Add(this.PC_RTC);
            this.groupBox9.Controls.Add(this.label_chn_Coeff2);
            this.groupBox9.Controls.Add(this.METER_ALARM);
            this.groupBox9.Controls.Add(this.label_chn_Coeff1);
            this.groupBox9.Controls.Add(this.METER_COEFF);
            this.groupBox9.Controls.Add(this.METER_COEFF1);
            this.groupBox9.Controls.Add(this.METER_COEFF2);
            this.groupBox9.Controls.Add(this.METER_COEFF3);
            this.groupBox9.Location = new System.Drawing.Point(502, 24);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(253, 242);
            this.groupBox9.TabIndex = 6;
            this.groupBox9.TabStop = false;
            // 
            // label_chn_Coeff
            // 
            this.label_chn_Coeff.AutoSize = true;
            this.label_chn_Coeff.Location = new System.Drawing.Point(6, 119);
            this.label_chn_Coeff.Name = "label_chn_Coeff";
            this.label_chn_Coeff.Size = new System.Drawing.Size(47, 15);
            this.label_chn_Coeff.TabIndex = 19;
            this.label_chn_Coeff.Text = "Coeff";
            // 
            // label_chn_MeterRtc
            // 
            this.label_chn_MeterRtc.AutoSize = true;
            this.label_chn_MeterRtc.Location = new System.Drawing.Point(6, 26);
            this.label_chn_MeterRtc.Name = "label_chn_MeterRtc";
            this.label_chn_MeterRtc.Size = new System.Drawing.Size(71, 15);
            this.label_chn_MeterRtc.TabIndex = 16;
            this.label_chn_MeterRtc.Text = "MeterRtc";
            // 
            // label_chn_Alarm
            // 
            this.label_chn_Alarm.AutoSize = true;
            this.label_chn_Alarm.Location = new System.Drawing.Point(6, 88);
            this.label_chn_Alarm.Name = "label_chn_Alarm";
            this.label_chn_Alarm.Size = new System.Drawing.Size(47, 15);
            this.label_chn_Alarm.TabIndex = 18;
            this.label_chn_Alarm.Text = "Alarm";
            // 
            // METER_RTC
            // 
            this.METER_RTC.Location = new System.Drawing.Point(77, 21);
            this.METER_RTC.Name = "METER_RTC";
            this.METER_RTC.Size = new System.Drawing.Size(162, 25);
            this.METER_RTC.TabIndex = 7;
            // 
            // label_chn_PcRtc
            // 
            this.label_chn_PcRtc.AutoSize = true;
            this.label_chn_PcRtc.Location = new System.Drawing.Point(6, 57);
            this.label_chn_PcRtc.Name = "label_chn_PcRtc";
            this.label_chn_PcRtc.Size = new System.Drawing.Size(47, 15);
            this.label_chn_PcRtc.TabIndex = 17;
            this.label_chn_PcRtc.Text = "PcRtc";
            // 
            // label_chn_Coeff3
            // 
            this.label_chn_Coeff3.AutoSize = true;
            this.label_chn_Coeff3.Location = new System.Drawing.Point(6, 212);
            this.label_chn_Coeff3.Name = "label_chn_Coeff3";
            this.label_chn_Coeff3.Size = new System.Drawing.Size(55, 15);
            this.label_chn_Coeff3.TabIndex = 13;
            this.label_chn_Coeff3.Text = "Coeff3";
            // 
            // PC_RTC
            // 
            this.PC_RTC.Location = new System.Drawing.Point(77, 52);
            this.PC_RTC.Name = "PC_RTC";
            this.PC_RTC.Size = new System.Drawing.Size(162, 25);
            this.PC_RTC.TabIndex = 8;
            // 
            // label_chn_Coeff2
            // 
            this.label_chn_Coeff2.AutoSize = true;
            this.label_chn_Coeff2.Location = new System.Drawing.Point(6, 181);
            this.label_chn_Coeff2.Name = "label_chn_Coeff2";
            this.label_chn_Coeff2.Size = new System.Drawing.Size(55, 15);
            this.label_chn_Coeff2.TabIndex = 12;
            this.label_chn_Coeff2.Text = "Coeff2";
            // 
            // METER_ALARM
            // 
            this.METER_ALARM.Location = new System.Drawing.Point(77, 83);
            this.METER_ALARM.Name = "METER_ALARM";
            this.METER_ALARM.Size = new System.Drawing.Size(162, 25);
            this.METER_ALARM.TabIndex = 9;
            // 
            // label_chn_Coeff1
            // 
            this.label_chn_Coeff1.AutoSize = true;
            this.label_chn_Coeff1.Location = new System.Drawing.Point(6, 150);
            this.label_chn_Coeff1.Name = "label_chn_Coeff1";
            this.label_chn_Coeff1.Size = new System.Drawing.Size(55, 15);
            this.label_chn_Coeff1.TabIndex = 11;
            this.label_chn_Coeff1.Text = "Coeff1";
            // 
            // METER_COEFF
            // 
            this.METER_COEFF.Location = new System.Drawing.Point(96, 114);
            this.METER_COEFF.Name = "METER_COEFF";
            this.METER_COEFF.Size = new System.Drawing.Size(143, 25);
            this.METER_COEFF.TabIndex = 10;
            // 
            // METER_COEFF1
            // 
            this.METER_COEFF1.Location = new System.Drawing.Point(97, 145);
            this.METER_COEFF1.Name = "METER_COEFF1";
            this.METER_COEFF1.Size = new System.Drawing.Size(142, 25);
            this.METER_COEFF1.TabIndex = 2;
            // 
            // METER_COEFF2
            // 
            this.METER_COEFF2.Location = new System.Drawing.Point(97, 176);
            this.METER_COEFF2.Name = "METER_COEFF2";
            this.METER_COEFF2.Size = new System.Drawing.Size(142, 25);
            this.METER_COEFF2.TabIndex = 3;
            // 
            // METER_COEFF3
            // 
            this.METER_COEFF3.Location = new System.Drawing.Point(97, 207);
            this.METER_COEFF3.Name = "METER_COEFF3";
            this.METER_COEFF3.Size = new System.Drawing.Size(142, 25);
            this.METER_COEFF3.TabIndex = 4;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label_chn_MeaFreq);
            this.groupBox8.Controls.Add(this.label_chn_CalibTotal);
            this.groupBox8.Controls.Add(this.label_chn_Speed);
            this.groupBox8.Controls.Add(this.label_chn_CurTotal);
            this.groupBox8.Controls.Add(this.label_chn_Total);
            this.groupBox8.Controls.Add(this.label_chn_MeaValidNum);
            this.groupBox8.Controls.Add(this.label_chn_MeaNum);
            this.groupBox8.Controls.Add(this.METER_CALIB_TOTAL);
            this.groupBox8.Controls.Add(this.METER_CUR_TOTAL);
            this.groupBox8.Controls.Add(this.METER_TOTAL);
            this.groupBox8.Controls.Add(this.METER_MEA_FREQ);
            this.groupBox8.Controls.Add(this.METER_MEA_VALID_NUM);
            this.groupBox8.Controls.Add(this.METER_SPEED);
            this.groupBox8.Controls.Add(this.METER_MEA_NUM);
            this.groupBox8.Location = new System.Drawing.Point(254, 24);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(242, 242);
            this.groupBox8.TabIndex = 5;
            this.groupBox8.TabStop = false;
            // 
            // label_chn_MeaFreq
            // 
            this.label_chn_MeaFreq.AutoSize = true;
            this.label_chn_MeaFreq.Location = new System.Drawing.Point(6, 60);
            this.label_chn_MeaFreq.Name = "label_chn_MeaFreq";
            this.label_chn_MeaFreq.Size = new System.Drawing.Size(63, 15);
            this.label_chn_MeaFreq.TabIndex = 19;
            this.label_chn_MeaFreq.Text = "MeaFreq";
            // 
            // label_chn_CalibTotal
            // 
            this.label_chn_CalibTotal.AutoSize = true;
            this.label_chn_CalibTotal.Location = new System.Drawing.Point(6, 212);
            this.label_chn_CalibTotal.Name = "label_chn_CalibTotal";
            this.label_chn_CalibTotal.Size = new System.Drawing.Size(87, 15);
            this.label_chn_CalibTotal.TabIndex = 15;
            this.label_chn_CalibTotal.Text = "CalibTotal";
            // 
            // label_chn_Speed
            // 
            this.label_chn_Speed.AutoSize = true;
            this.label_chn_Speed.Location = new System.Drawing.Point(6, 29);
            this.label_chn_Speed.Name = "label_chn_Speed";
            this.label_chn_Speed.Size = new System.Drawing.Size(47, 15);
            this.label_chn_Speed.TabIndex = 18;
            this.label_chn_Speed.Text = "Speed";
            // 
            // label_chn_CurTotal
            // 
            this.label_chn_CurTotal.AutoSize = true;
            this.label_chn_CurTotal.Location = new System.Drawing.Point(6, 181);
            this.label_chn_CurTotal.Name = "label_chn_CurTotal";
            this.label_chn_CurTotal.Size = new System.Drawing.Size(71, 15);
            this.label_chn_CurTotal.TabIndex = 14;
            this.label_chn_CurTotal.Text = "CurTotal";
            // 
            // label_chn_Total
            // 
            this.label_chn_Total.AutoSize = true;
            this.label_chn_Total.Location = new System.Drawing.Point(6, 153);
            this.label_chn_Total.Name = "label_chn_Total";
            this.label_chn_Total.Size = new System.Drawing.Size(47, 15);
            this.label_chn_Total.TabIndex = 13;
            this.label_chn_Total.Text = "Total";
            // 
            // label_chn_MeaValidNum
            // 
            this.label_chn_MeaValidNum.AutoSize = true;
            this.label_chn_MeaValidNum.Location = new System.Drawing.Point(6, 122);
            this.label_chn_MeaValidNum.Name = "label_chn_MeaValidNum";
            this.label_chn_MeaValidNum.Size = new System.Drawing.Size(95, 15);
            this.label_chn_MeaValidNum.TabIndex = 12;
            this.label_chn_MeaValidNum.Text = "MeaValidNum";
            // 
            // label_chn_MeaNum
            // 
            this.label_chn_MeaNum.AutoSize = true;
            this.label_chn_MeaNum.Location = new System.Drawing.Point(6, 91);
            this.label_chn_MeaNum.Name = "label_chn_MeaNum";
            this.label_chn_MeaNum.Size = new System.Drawing.Size(55, 15);
            this.label_chn_MeaNum.TabIndex = 11;
            this.label_chn_MeaNum.Text = "MeaNum";
            // 
            // METER_CALIB_TOTAL
            // 
            this.METER_CALIB_TOTAL.Location = new System.Drawing.Point(101, 207);
            this.METER_CALIB_TOTAL.Name = "METER_CALIB_TOTAL";
            this.METER_CALIB_TOTAL.Size = new System.Drawing.Size(126, 25);
            this.METER_CALIB_TOTAL.TabIndex = 6;
            // 
            // METER_CUR_TOTAL
            // 
            this.METER_CUR_TOTAL.Location = new System.Drawing.Point(101, 176);
            this.METER_CUR_TOTAL.Name = "METER_CUR_TOTAL";
            this.METER_CUR_TOTAL.Size = new System.Drawing.Size(126, 25);
            this.METER_CUR_TOTAL.TabIndex = 5;
            // 
            // METER_TOTAL
            // 
            this.METER_TOTAL.Location = new System.Drawing.Point(101, 148);
            this.METER_TOTAL.Name = "METER_TOTAL";
            this.METER_TOTAL.Size = new System.Drawing.Size(126, 25);
            this.METER_TOTAL.TabIndex = 4;
            // 
            // METER_MEA_FREQ
            // 
            this.METER_MEA_FREQ.Location = new System.Drawing.Point(101, 55);
            this.METER_MEA_FREQ.Name = "METER_MEA_FREQ";
            this.METER_MEA_FREQ.Size = new System.Drawing.Size(126, 25);
            this.METER_MEA_FREQ.TabIndex = 10;
            // 
            // METER_MEA_VALID_NUM
            // 
            this.METER_MEA_VALID_NUM.Location = new System.Drawing.Point(101, 117);
            this.METER_MEA_VALID_NUM.Name = "METER_MEA_VALID_NUM";
            this.METER_MEA_VALID_NUM.Size = new System.Drawing.Size(126, 25);
            this.METER_MEA_VALID_NUM.TabIndex = 3;
            // 
            // METER_SPEED
            // 
            this.METER_SPEED.Location = new System.Drawing.Point(101, 24);
            this.METER_SPEED.Name = "METER_SPEED";
            this.METER_SPEED.Size = new System.Drawing.Size(126, 25);
            this.METER_SPEED.TabIndex = 9;
            // 
            // METER_MEA_NUM
            // 
            this.METER_MEA_NUM.Location = new System.Drawing.Point(101, 86);
            this.METER_MEA_NUM.Name = "METER_MEA_NUM";
            this.METER_MEA_NUM.Size = new System.Drawing.Size(126, 25);
            this.METER_MEA_NUM.TabIndex = 2;
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label_chn_Temp);
            this.groupBox11.Controls.Add(this.label_chn_Voltage);
            this.groupBox11.Controls.Add(this.label_chn_FlowDir);
            this.groupBox11.Controls.Add(this.label_chn_MeaState);
            this.groupBox11.Controls.Add(this.label_chn_CalibFlow);
            this.groupBox11.Controls.Add(this.label_chn_AvgFlow);
            this.groupBox11.Controls.Add(this.label_chn_Flow);
            this.groupBox11.Controls.Add(this.METER_TEMP);
            this.groupBox11.Controls.Add(this.METER_VOLTAGE);
            this.groupBox11.Controls.Add(this.METER_FLOW_DIR);
            this.groupBox11.Controls.Add(this.METER_MEA_STATE);
            this.groupBox11.Controls.Add(this.METER_CALIB_FLOW);
            this.groupBox11.Controls.Add(this.METER_AVG_FLOW);
            this.groupBox11.Controls.Add(this.METER_FLOW);
            this.groupBox11.Location = new System.Drawing.Point(6, 24);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(242, 242);
            this.groupBox11.TabIndex = 4;
            this.groupBox11.TabStop = false;
            // 
            // label_chn_Temp
            // 
            this.label_chn_Temp.AutoSize = true;
            this.label_chn_Temp.Location = new System.Drawing.Point(6, 213);
            this.label_chn_Temp.Name = "label_chn_Temp";
            this.label_chn_Temp.Size = new System.Drawing.Size(39, 15);
            this.label_chn_Temp.TabIndex = 17;
            this.label_chn_Temp.Text = "Temp";
            // 
            // label_chn_Voltage
            // 
            this.label_chn_Voltage.AutoSize = true;
            this.label_chn_Voltage.Location = new System.Drawing.Point(6, 182);
            this.label_chn_Voltage.Name = "label_chn_Voltage";
            this.label_chn_Voltage.Size = new System.Drawing.Size(63, 15);
            this.label_chn_Voltage.TabIndex = 16;
            this.label_chn_Voltage.Text = "Voltage";
            // 
            // label_chn_FlowDir
            // 
            this.label_chn_FlowDir.AutoSize = true;
            this.label_chn_FlowDir.Location = new System.Drawing.Point(6, 151);
            this.label_chn_FlowDir.Name = "label_chn_FlowDir";
            this.label_chn_FlowDir.Size = new System.Drawing.Size(63, 15);
            this.label_chn_FlowDir.TabIndex = 15;
            this.label_chn_FlowDir.Text = "FlowDir";
            // 
            // label_chn_MeaState
            // 
            this.label_chn_MeaState.AutoSize = true;
            this.label_chn_MeaState.Location = new System.Drawing.Point(6, 120);
            this.label_chn_MeaState.Name = "label_chn_MeaState";
            this.label_chn_MeaState.Size = new System.Drawing.Size(71, 15);
            this.label_chn_MeaState.TabIndex = 14;
            this.label_chn_MeaState.Text = "MeaState";
            // 
            // label_chn_CalibFlow
            // 
            this.label_chn_CalibFlow.AutoSize = true;
            this.label_chn_CalibFlow.Location = new System.Drawing.Point(6, 92);
            this.label_chn_CalibFlow.Name = "label_chn_CalibFlow";
            this.label_chn_CalibFlow.Size = new System.Drawing.Size(79, 15);
            this.label_chn_CalibFlow.TabIndex = 13;
            this.label_chn_CalibFlow.Text = "CalibFlow";
            // 
            // label_chn_AvgFlow
            // 
            this.label_chn_AvgFlow.AutoSize = true;
            this.label_chn_AvgFlow.Location = new System.Drawing.Point(6, 61);
            this.label_chn_AvgFlow.Name = "label_chn_AvgFlow";
            this.label_chn_AvgFlow.Size = new System.Drawing.Size(63, 15);
            this.label_chn_AvgFlow.TabIndex = 12;
            this.label_chn_AvgFlow.Text = "AvgFlow";
            // 
            // label_chn_Flow
            // 
            this.label_chn_Flow.AutoSize = true;
            this.label_chn_Flow.Location = new System.Drawing.Point(6, 30);
            this.label_chn_Flow.Name = "label_chn_Flow";
            this.label_chn_Flow.Size = new System.Drawing.Size(39, 15);
            this.label_chn_Flow.TabIndex = 11;
            this.label_chn_Flow.Text = "Flow";
            // 
            // METER_TEMP
            // 
            this.METER_TEMP.Location = new System.Drawing.Point(96, 207);
            this.METER_TEMP.Name = "METER_TEMP";
            this.METER_TEMP.Size = new System.Drawing.Size(131, 25);
            this.METER_TEMP.TabIndex = 8;
            // 
            // METER_VOLTAGE
            // 
            this.METER_VOLTAGE.Location = new System.Drawing.Point(96, 176);
            this.METER_VOLTAGE.Name = "METER_VOLTAGE";
            this.METER_VOLTAGE.Size = new System.Drawing.Size(131, 25);
            this.METER_VOLTAGE.TabIndex = 7;
            // 
            // METER_FLOW_DIR
            // 
            this.METER_FLOW_DIR.Location = new System.Drawing.Point(96, 145);
            this.METER_FLOW_DIR.Name = "METER_FLOW_DIR";
            this.METER_FLOW_DIR.Size = new System.Drawing.Size(131, 25);
            this.METER_FLOW_DIR.TabIndex = 6;
            // 
            // METER_MEA_STATE
            // 
            this.METER_MEA_STATE.Location = new System.Drawing.Point(96, 114);
            this.METER_MEA_STATE.Name = "METER_MEA_STATE";
            this.METER_MEA_STATE.Size = new System.Drawing.Size(131, 25);
            this.METER_MEA_STATE.TabIndex = 5;
            // 
            // METER_CALIB_FLOW
            // 
            this.METER_CALIB_FLOW.Location = new System.Drawing.Point(96, 86);
            this.METER_CALIB_FLOW.Name = "METER_CALIB_FLOW";
            this.METER_CALIB_FLOW.Size = new System.Drawing.Size(131, 25);
            this.METER_CALIB_FLOW.TabIndex = 4;
            // 
            // METER_AVG_FLOW
            // 
            this.METER_AVG_FLOW.Location = new System.Drawing.Point(96, 55);
            this.METER_AVG_FLOW.Name = "METER_AVG_FLOW";
            this.METER_AVG_FLOW.Size = new System.Drawing.Size(131, 25);
            this.METER_AVG_FLOW.TabIndex = 3;
            // 
            // METER_FLOW
            // 
            this.METER_FLOW.Location = new System.Drawing.Point(96, 24);
            this.METER_FLOW.Name = "METER_FLOW";
            this.METER_FLOW.Size = new System.Drawing.Size(131, 25);
            this.METER_FLOW.TabIndex = 2;
            // 
            // label_chn_Option
            // 
            this.label_chn_Option.Controls.Add(this.READ_COUNTER);
            this.label_chn_Option.Controls.Add(this.label_chn_readCounter);
            this.label_chn_Option.Controls.Add(this.FILE_NAME);
            this.label_chn_Option.Controls.Add(this.label_chn_fileName);
            this.label_chn_Option.Controls.Add(this.CHN_MODIFY_PATH);
            this.label_chn_Option.Controls.Add(this.FILE_PATH);
            this.label_chn_Option.Controls.Add(this.label_chn_filePath);
            this.label_chn_Option.Controls.Add(this.CHN_INF_AUTO_READ);
            this.label_chn_Option.Controls.Add(this.CHN_INF_READ);
            this.label_chn_Option.Location = new System.Drawing.Point(1033, 14);
            this.label_chn_Option.Name = "label_chn_Option";
            this.label_chn_Option.Size = new System.Drawing.Size(251, 197);
            this.label_chn_Option.TabIndex = 2;
            this.label_chn_Option.TabStop = false;
            this.label_chn_Option.Text = "Option";
            // 
            // READ_COUNTER
            // 
            this.READ_COUNTER.Enabled = false;
            this.READ_COUNTER.Location = new System.Drawing.Point(130, 120);
            this.READ_COUNTER.Name = "READ_COUNTER";
            this.READ_COUNTER.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.READ_COUNTER.Size = new System.Drawing.Size(115, 25);
            this.READ_COUNTER.TabIndex = 8;
            this.READ_COUNTER.Text = "0";
            // 
            // label_chn_readCounter
            // 
            this.label_chn_readCounter.AutoSize = true;
            this.label_chn_readCounter.Location = new System.Drawing.Point(6, 126);
            this.label_chn_readCounter.Name = "label_chn_readCounter";
            this.label_chn_readCounter.Size = new System.Drawing.Size(111, 15);
            this.label_chn_readCounter.TabIndex = 7;
            this.label_chn_readCounter.Text = "Read Counter:";
            // 
            // FILE_NAME
            // 
            this.FILE_NAME.Location = new System.Drawing.Point(130, 89);
            this.FILE_NAME.Name = "FILE_NAME";
            this.FILE_NAME.Size = new System.Drawing.Size(115, 25);
            this.FILE_NAME.TabIndex = 6;
            this.FILE_NAME.Text = "11111111";
            // 
            // label_chn_fileName
            // 
            this.label_chn_fileName.AutoSize = true;
            this.label_chn_fileName.Location = new System.Drawing.Point(6, 96);
            this.label_chn_fileName.Name = "label_chn_fileName";
            this.label_chn_fileName.Size = new System.Drawing.Size(87, 15);
            this.label_chn_fileName.TabIndex = 5;
            this.label_chn_fileName.Text = "File Name:";
            // 
            // CHN_MODIFY_PATH
            // 
            this.CHN_MODIFY_PATH.Font = new System.Drawing.Font("宋体", 9F);
            this.CHN_MODIFY_PATH.Location = new System.Drawing.Point(130, 22);
            this.CHN_MODIFY_PATH.Name = "CHN_MODIFY_PATH";
            this.CHN_MODIFY_PATH.Size = new System.Drawing.Size(116, 30);
            this.CHN_MODIFY_PATH.TabIndex = 4;
            this.CHN_MODIFY_PATH.Text = "Modify Path";
            this.CHN_MODIFY_PATH.UseVisualStyleBackColor = true;
            this.CHN_MODIFY_PATH.Click += new System.EventHandler(this.CHN_MODIFY_PATH_Click);
            // 
            // FILE_PATH
            // 
            this.FILE_PATH.Location = new System.Drawing.Point(7, 58);
            this.FILE_PATH.Name = "FILE_PATH";
            this.FILE_PATH.Size = new System.Drawing.Size(238, 25);
            this.FILE_PATH.TabIndex = 3;
            this.FILE_PATH.Text = "C:\\Users\\sample\\Desktop";
            // 
            // label_chn_filePath
            // 
            this.label_chn_filePath.AutoSize = true;
            this.label_chn_filePath.Location = new System.Drawing.Point(3, 30);
            this.label_chn_filePath.Name = "label_chn_filePath";
            this.label_chn_filePath.Size = new System.Drawing.Size(79, 15);
            this.label_chn_filePath.TabIndex = 2;
            this.label_chn_filePath.Text = "FilePath:";
            // 
            // CHN_INF_AUTO_READ
            // 
            this.CHN_INF_AUTO_READ.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CHN_INF_AUTO_READ.Location = new System.Drawing.Point(129, 150);
            this.CHN_INF_AUTO_READ.Name = "CHN_INF_AUTO_READ";
            this.CHN_INF_AUTO_READ.Size = new System.Drawing.Size(117, 42);
            this.CHN_INF_AUTO_READ.TabIndex = 1;
            this.CHN_INF_AUTO_READ.Text = "AutoRead";
            this.CHN_INF_AUTO_READ.UseVisualStyleBackColor = true;
            this.CHN_INF_AUTO_READ.Click += new System.EventHandler(this.CHN_INF_AUTO_READ_Click);
            // 
            // CHN_INF_READ
            // 
            this.CHN_INF_READ.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.CHN_INF_READ.Location = new System.Drawing.Point(6, 150);
            this.CHN_INF_READ.Name = "CHN_INF_READ";
            this.CHN_INF_READ.Size = new System.Drawing.Size(117, 42);
            this.CHN_INF_READ.TabIndex = 0;
            this.CHN_INF_READ.Text = "Read";
            this.CHN_INF_READ.UseVisualStyleBackColor = true;
            this.CHN_INF_READ.Click += new System.EventHandler(this.CHN_INF_READ_Click);
            // 
            // channel_updataface_timer
            // 
            this.channel_updataface_timer.Tick += new System.EventHandler(this.channel_updataface_timer_Tick);
            // 
            // ChannInfor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::CYROTO.Properties.Resources.浅灰色;
            this.ClientSize = new System.Drawing.Size(1297, 660);
            this.Controls.Add(this.label_chn_Option);
            this.Controls.Add(this.meter_dataFlow_Box);
            this.Controls.Add(this.channel_dataFlow_Box);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ChannInfor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Channel Information";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ChannInfor_FormClosed);
            this.Load += new System.EventHandler(this.ChannInfor_Load);
            this.channel_dataFlow_Box.ResumeLayout(false);
            this.channel3_Box.ResumeLayout(false);
            this.channel3_Box.PerformLayout();
            this.channel2_Box.ResumeLayout(false);
            this.channel2_Box.PerformLayout();
            this.channel1_Box.ResumeLayout(false);
            this.channel1_Box.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.channel0_Box.ResumeLayout(false);
            this.channel0_Box.PerformLayout();
            this.meter_dataFlow_Box.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.label_chn_Option.ResumeLayout(false);
            this.label_chn_Option.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox channel_dataFlow_Box;
        private System.Windows.Forms.GroupBox channel0_Box;
        private System.Windows.Forms.CheckBox CH0_VALID_FLAG;
        private System.Windows.Forms.GroupBox groupBox3;

        private System.Windows.Forms.TextBox CH0_ZERO_CALIB;
        private System.Windows.Forms.TextBox CH0_ZERO_STATIS;
        private System.Windows.Forms.TextBox CH_TWO_FIL_DTOF;
        private System.Windows.Forms.TextBox CH0_FIL_DTOF;
        private System.Windows.Forms.TextBox CH_AVG_DTOF;
        private System.Windows.Forms.TextBox CH0_DTOF;
        private System.Windows.Forms.TextBox CH0_DNTOF;
        private System.Windows.Forms.TextBox CH0_AVG_TOF;
        private System.Windows.Forms.TextBox CH0_UPTOF;

        private System.Windows.Forms.GroupBox channel2_Box;
        private System.Windows.Forms.TextBox CH2_ZERO_CALIB;
        private System.Windows.Forms.TextBox CH2_ZERO_STATIS;
        private System.Windows.Forms.TextBox CH2_FIL_DTOF;
        private System.Windows.Forms.TextBox CH2_DTOF;
        private System.Windows.Forms.TextBox CH2_DNTOF;
        private System.Windows.Forms.TextBox CH2_AVG_TOF;
        private System.Windows.Forms.TextBox CH2_UPTOF;
        private System.Windows.Forms.CheckBox CH2_VALID_FLAG;
        private System.Windows.Forms.GroupBox channel1_Box;
        private System.Windows.Forms.TextBox CH1_ZERO_CALIB;
        private System.Windows.Forms.TextBox CH1_ZERO_STATIS;
        private System.Windows.Forms.TextBox CH1_FIL_DTOF;
        private System.Windows.Forms.TextBox CH1_DTOF;
        private System.Windows.Forms.TextBox CH1_DNTOF;
        private System.Windows.Forms.TextBox CH1_AVG_TOF;
        private System.Windows.Forms.TextBox CH1_UPTOF;
        private System.Windows.Forms.CheckBox CH1_VALID_FLAG;
        private System.Windows.Forms.Label label_chn_ZeroCalib;
        private System.Windows.Forms.Label label_chn_ZeroStatis;
        private System.Windows.Forms.Label label_chn_TwoFilDTof;
        private System.Windows.Forms.Label label_chn_FilDTof;
        private System.Windows.Forms.Label label_chn_AvgDTof;
        private System.Windows.Forms.Label label_chn_DTof;
        private System.Windows.Forms.Label label_chn_DnTof;
        private System.Windows.Forms.Label label_chn_AvgTof;
        private System.Windows.Forms.Label label_chn_UpTof;
        private System.Windows.Forms.Label label_chn_ValidFlag;
        private System.Windows.Forms.GroupBox meter_dataFlow_Box;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.TextBox METER_MEA_FREQ;
        private System.Windows.Forms.TextBox METER_SPEED;
        private System.Windows.Forms.TextBox METER_TEMP;
        private System.Windows.Forms.TextBox METER_VOLTAGE;
        private System.Windows.Forms.TextBox METER_FLOW_DIR;
        private System.Windows.Forms.TextBox METER_MEA_STATE;
        private System.Windows.Forms.TextBox METER_CALIB_FLOW;
        private System.Windows.Forms.TextBox METER_AVG_FLOW;
        private System.Windows.Forms.TextBox METER_FLOW;
        private System.Windows.Forms.GroupBox label_chn_Option;
        private System.Windows.Forms.Button CHN_INF_AUTO_READ;
        private System.Windows.Forms.Button CHN_INF_READ;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label_chn_Coeff;
        private System.Windows.Forms.Label label_chn_Alarm;
        private System.Windows.Forms.Label label_chn_PcRtc;
        private System.Windows.Forms.Label label_chn_MeterRtc;
        private System.Windows.Forms.Label label_chn_CalibTotal;
        private System.Windows.Forms.Label label_chn_CurTotal;
        private System.Windows.Forms.Label label_chn_Total;
        private System.Windows.Forms.Label label_chn_MeaValidNum;
        private System.Windows.Forms.Label label_chn_MeaNum;
        private System.Windows.Forms.TextBox METER_COEFF;
        private System.Windows.Forms.TextBox METER_ALARM;
        private System.Windows.Forms.TextBox PC_RTC;
        private System.Windows.Forms.TextBox METER_RTC;
        private System.Windows.Forms.TextBox METER_CALIB_TOTAL;
        private System.Windows.Forms.TextBox METER_CUR_TOTAL;
        private System.Windows.Forms.TextBox METER_TOTAL;
        private System.Windows.Forms.TextBox METER_MEA_VALID_NUM;
        private System.Windows.Forms.TextBox METER_MEA_NUM;
        private System.Windows.Forms.Label label_chn_MeaFreq;
        private System.Windows.Forms.Label label_chn_Speed;
        private System.Windows.Forms.Label label_chn_Temp;
        private System.Windows.Forms.Label label_chn_Voltage;
        private System.Windows.Forms.Label label_chn_FlowDir;
        private System.Windows.Forms.Label label_chn_MeaState;
        private System.Windows.Forms.Label label_chn_CalibFlow;
        private System.Windows.Forms.Label label_chn_AvgFlow;
        private System.Windows.Forms.Label label_chn_Flow;
        private System.Windows.Forms.GroupBox channel3_Box;
        private System.Windows.Forms.TextBox CH3_ZERO_CALIB;
        private System.Windows.Forms.TextBox CH3_ZERO_STATIS;
        private System.Windows.Forms.TextBox CH3_FIL_DTOF;
        private System.Windows.Forms.TextBox CH3_DTOF;
        private System.Windows.Forms.TextBox CH3_DNTOF;
        private System.Windows.Forms.TextBox CH3_AVG_TOF;
        private System.Windows.Forms.TextBox CH3_UPTOF;
        private System.Windows.Forms.CheckBox CH3_VALID_FLAG;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label_chn_ValveExeFlg;
        private System.Windows.Forms.Label label_chn_ValveLimFlg;
        private System.Windows.Forms.Label label_chn_Signal;
        private System.Windows.Forms.Label label_chn_Coeff5;
        private System.Windows.Forms.Label label_chn_Coeff4;
        private System.Windows.Forms.Label label_chn_Coeff3;
        private System.Windows.Forms.Label label_chn_Coeff2;
        private System.Windows.Forms.Label label_chn_Coeff1;
        private System.Windows.Forms.TextBox METER_VALVE_EXE_FLG;
        private System.Windows.Forms.TextBox METER_VALVE_LIM_FLG;
        private System.Windows.Forms.TextBox METER_SIGNAL;
        private System.Windows.Forms.TextBox METER_COEFF5;
        private System.Windows.Forms.TextBox METER_COEFF4;
        private System.Windows.Forms.TextBox METER_COEFF3;
        private System.Windows.Forms.TextBox METER_COEFF2;
        private System.Windows.Forms.TextBox METER_COEFF1;
        private System.Windows.Forms.CheckBox CH3_INVERTER_FLAG;
        private System.Windows.Forms.CheckBox CH2_INVERTER_FLAG;
        private System.Windows.Forms.CheckBox CH1_INVERTER_FLAG;
        private System.Windows.Forms.CheckBox CH0_INVERTER_FLAG;
        private System.Windows.Forms.CheckBox label_chn_ZeroCalibFlag;
        private System.Windows.Forms.CheckBox label_chn_CheckMeterFlag;
        private System.Windows.Forms.Timer channel_updataface_timer;
        private System.Windows.Forms.Button CHN_MODIFY_PATH;
        private System.Windows.Forms.TextBox FILE_PATH;
        private System.Windows.Forms.Label label_chn_filePath;
        private System.Windows.Forms.TextBox FILE_NAME;
        private System.Windows.Forms.Label label_chn_fileName;
        private System.Windows.Forms.TextBox READ_COUNTER;
        private System.Windows.Forms.Label label_chn_readCounter;



    }
}
