namespace CYROTO.WriteOption
{
    partial class CopyMeter
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CopyMeter));
            this.gB_Para_Info = new System.Windows.Forms.GroupBox();
            this.gB_Fc_Info = new System.Windows.Forms.GroupBox();
            this.CM_PRESSURE = new System.Windows.Forms.Label();
            this.CM_VALVE_FLG = new System.Windows.Forms.CheckBox();
            this.CM_LEVEL_CHK_FLG = new System.Windows.Forms.CheckBox();
            this.tB_CM_BAR = new System.Windows.Forms.TextBox();
            this.CM_TEMP_COEFF_FLG = new System.Windows.Forms.CheckBox();
            this.CM_OUTPUT = new System.Windows.Forms.Label();
            this.tB_CM_CHN = new System.Windows.Forms.TextBox();
            this.CM_CHN = new System.Windows.Forms.Label();
            this.tB_CM_R = new System.Windows.Forms.TextBox();
            this.CM_R = new System.Windows.Forms.Label();
            this.tB_CM_OUTPUT = new System.Windows.Forms.TextBox();
            this.tB_CM_FC_VER = new System.Windows.Forms.TextBox();
            this.CM_FC_VER = new System.Windows.Forms.Label();
            this.tB_CM_FLOW_TYPE = new System.Windows.Forms.TextBox();
            this.CM_FLOW_TYPE = new System.Windows.Forms.Label();
            this.tB_CM_DISP_UNIT = new System.Windows.Forms.TextBox();
            this.CM_DISP_UNIT = new System.Windows.Forms.Label();
            this.tB_CM_NEGI_TOTAL = new System.Windows.Forms.TextBox();
            this.CM_NEGI_TOTAL = new System.Windows.Forms.Label();
            this.tB_CM_POSI_TOTAL = new System.Windows.Forms.TextBox();
            this.CM_POSI_TOTAL = new System.Windows.Forms.Label();
            this.tB_CM_FACTOR5 = new System.Windows.Forms.TextBox();
            this.CM_FACTOR5 = new System.Windows.Forms.Label();
            this.tB_CM_FACTOR4 = new System.Windows.Forms.TextBox();
            this.CM_FACTOR4 = new System.Windows.Forms.Label();
            this.tB_CM_FACTOR3 = new System.Windows.Forms.TextBox();
            this.CM_FACTOR3 = new System.Windows.Forms.Label();
            this.tB_CM_FACTOR2 = new System.Windows.Forms.TextBox();
            this.CM_FACTOR2 = new System.Windows.Forms.Label();
            this.tB_CM_FACTOR1 = new System.Windows.Forms.TextBox();
            this.CM_FACTOR1 = new System.Windows.Forms.Label();
            this.tB_CM_FR_POINT5 = new System.Windows.Forms.TextBox();
            this.CM_FR_POINT5 = new System.Windows.Forms.Label();
            this.tB_CM_FR_POINT4 = new System.Windows.Forms.TextBox();
            this.CM_FR_POINT4 = new System.Windows.Forms.Label();
            this.tB_CM_FR_POINT3 = new System.Windows.Forms.TextBox();
            this.CM_FR_POINT3 = new System.Windows.Forms.Label();
            this.tB_CM_FR_POINT2 = new System.Windows.Forms.TextBox();
            this.CM_FR_POINT2 = new System.Windows.Forms.Label();
            this.tB_CM_FR_POINT1 = new System.Windows.Forms.TextBox();
            this.CM_FR_POINT1 = new System.Windows.Forms.Label();
            this.tB_CM_ZERO3 = new System.Windows.Forms.TextBox();
            this.CM_ZERO3 = new System.Windows.Forms.Label();
            this.tB_CM_ZERO2 = new System.Windows.Forms.TextBox();
            this.CM_ZERO2 = new System.Windows.Forms.Label();
            this.tB_CM_ZERO1 = new System.Windows.Forms.TextBox();
            this.CM_ZERO1 = new System.Windows.Forms.Label();
            this.tB_CM_ZERO0 = new System.Windows.Forms.TextBox();
            this.CM_ZERO0 = new System.Windows.Forms.Label();
            this.tB_CM_START_FLOW = new System.Windows.Forms.TextBox();
            this.CM_START_FLOW = new System.Windows.Forms.Label();
            this.tB_CM_UNIT_TYPE = new System.Windows.Forms.TextBox();
            this.CM_UNIT_TYPE = new System.Windows.Forms.Label();
            this.tB_CM_CHECK_FLAG = new System.Windows.Forms.TextBox();
            this.CM_CHECK_FLAG = new System.Windows.Forms.Label();
            this.tB_CM_SW_VER = new System.Windows.Forms.TextBox();
            this.CM_SW_VER = new System.Windows.Forms.Label();
            this.tB_CM_DN = new System.Windows.Forms.TextBox();
            this.CM_DN = new System.Windows.Forms.Label();
            this.tB_CM_OLD_SN = new System.Windows.Forms.TextBox();
            this.CM_OLD_SN = new System.Windows.Forms.Label();
            this.gB_Copy_Option = new System.Windows.Forms.GroupBox();
            this.CM_COPY_OLD_SN = new System.Windows.Forms.Button();
            this.CM_COPY_OLD_PARA = new System.Windows.Forms.Button();
            this.CM_GET_OLD_PARA = new System.Windows.Forms.Button();
            this.gB_Schedule = new System.Windows.Forms.GroupBox();
            this.cB_Set_Zero_Value = new System.Windows.Forms.CheckBox();
            this.cB_Set_StartFlow = new System.Windows.Forms.CheckBox();
            this.cB_Modify_Factor = new System.Windows.Forms.CheckBox();
            this.cB_Modify_Total = new System.Windows.Forms.CheckBox();
            this.cB_Switch_FlowType = new System.Windows.Forms.CheckBox();
            this.cB_Switch_DispUnit = new System.Windows.Forms.CheckBox();
            this.cB_Switch_Pipe = new System.Windows.Forms.CheckBox();
            this.tB_CM_NEW_SN = new System.Windows.Forms.TextBox();
            this.CM_NEW_SN = new System.Windows.Forms.Label();
            this.copymeter_updataface_timer = new System.Windows.Forms.Timer(this.components);
            this.cB_Clear_Tamper_Flag = new System.Windows.Forms.CheckBox();
            this.CM_GET_NEW_SN = new System.Windows.Forms.Button();
            this.gB_Para_Info.SuspendLayout();
            this.gB_Fc_Info.SuspendLayout();
            this.gB_Copy_Option.SuspendLayout();
            this.gB_Schedule.SuspendLayout();
            this.SuspendLayout();
            // 
            // gB_Para_Info
            // 
            this.gB_Para_Info.Controls.Add(this.gB_Fc_Info);
            this.gB_Para_Info.Controls.Add(this.tB_CM_FC_VER);
            this.gB_Para_Info.Controls.Add(this.CM_FC_VER);
            this.gB_Para_Info.Controls.Add(this.tB_CM_FLOW_TYPE);
            this.gB_Para_Info.Controls.Add(this.CM_FLOW_TYPE);
            this.gB_Para_Info.Controls.Add(this.tB_CM_DISP_UNIT);
            this.gB_Para_Info.Controls.Add(this.CM_DISP_UNIT);
            this.gB_Para_Info.Controls.Add(this.tB_CM_NEGI_TOTAL);
            this.gB_Para_Info.Controls.Add(this.CM_NEGI_TOTAL);
            this.gB_Para_Info.Controls.Add(this.tB_CM_POSI_TOTAL);
            this.gB_Para_Info.Controls.Add(this.CM_POSI_TOTAL);
            this.gB_Para_Info.Controls.Add(this.tB_CM_FACTOR5);
            this.gB_Para_Info.Controls.Add(this.CM_FACTOR5);
            this.gB_Para_Info.Controls.Add(this.tB_CM_FACTOR4);
            this.gB_Para_Info.Controls.Add(this.CM_FACTOR4);
            this.gB_Para_Info.Controls.Add(this.tB_CM_FACTOR3);
            this.gB_Para_Info.Controls.Add(this.CM_FACTOR3);
            this.gB_Para_Info.Controls.Add(this.tB_CM_FACTOR2);
            this.gB_Para_Info.Controls.Add(this.CM_FACTOR2);
            this.gB_Para_Info.Controls.Add(this.tB_CM_FACTOR1);
            this.gB_Para_Info.Controls.Add(this.CM_FACTOR1);
            this.gB_Para_Info.Controls.Add(this.tB_CM_FR_POINT5);
            this.gB_Para_Info.Controls.Add(this.CM_FR_POINT5);
            this.gB_Para_Info.Controls.Add(this.tB_CM_FR_POINT4);
            this.gB_Para_Info.Controls.Add(this.CM_FR_POINT4);
            this.gB_Para_Info.Controls.Add(this.tB_CM_FR_POINT3);
            this.gB_Para_Info.Controls.Add(this.CM_FR_POINT3);
            this.gB_Para_Info.Controls.Add(this.tB_CM_FR_POINT2);
            this.gB_Para_Info.Controls.Add(this.CM_FR_POINT2);
            this.gB_Para_Info.Controls.Add(this.tB_CM_FR_POINT1);
            this.gB_Para_Info.Controls.Add(this.CM_FR_POINT1);
            this.gB_Para_Info.Controls.Add(this.tB_CM_ZERO3);
            this.gB_Para_Info.Controls.Add(this.CM_ZERO3);
            this.gB_Para_Info.Controls.Add(this.tB_CM_ZERO2);
            this.gB_Para_Info.Controls.Add(this.CM_ZERO2);
            this.gB_Para_Info.Controls.Add(this.tB_CM_ZERO1);
            this.gB_Para_Info.Controls.Add(this.CM_ZERO1);
            this.gB_Para_Info.Controls.Add(this.tB_CM_ZERO0);
            this.gB_Para_Info.Controls.Add(this.CM_ZERO0);
            this.gB_Para_Info.Controls.Add(this.tB_CM_START_FLOW);
            this.gB_Para_Info.Controls.Add(this.CM_START_FLOW);
            this.gB_Para_Info.Controls.Add(this.tB_CM_UNIT_TYPE);
            this.gB_Para_Info.Controls.Add(this.CM_UNIT_TYPE);
            this.gB_Para_Info.Controls.Add(this.tB_CM_CHECK_FLAG);
            this.gB_Para_Info.Controls.Add(this.CM_CHECK_FLAG);
            this.gB_Para_Info.Controls.Add(this.tB_CM_SW_VER);
            this.gB_Para_Info.Controls.Add(this.CM_SW_VER);
            this.gB_Para_Info.Controls.Add(this.tB_CM_DN);
            this.gB_Para_Info.Controls.Add(this.CM_DN);
            this.gB_Para_Info.Controls.Add(this.tB_CM_OLD_SN);
            this.gB_Para_Info.Controls.Add(this.CM_OLD_SN);
            this.gB_Para_Info.Location = new System.Drawing.Point(13, 12);
            this.gB_Para_Info.Name = "gB_Para_Info";
            this.gB_Para_Info.Size = new System.Drawing.Size(390, 519);
            this.gB_Para_Info.TabIndex = 0;
            this.gB_Para_Info.TabStop = false;
            this.gB_Para_Info.Text = "Para Info";
            // 
            // gB_Fc_Info
            // 
            this.gB_Fc_Info.Controls.Add(this.CM_PRESSURE);
            this.gB_Fc_Info.Controls.Add(this.CM_VALVE_FLG);
            this.gB_Fc_Info.Controls.Add(this.CM_LEVEL_CHK_FLG);
            this.gB_Fc_Info.Controls.Add(this.tB_CM_BAR);
            this.gB_Fc_Info.Controls.Add(this.CM_TEMP_COEFF_FLG);
            this.gB_Fc_Info.Controls.Add(this.CM_OUTPUT);
            this.gB_Fc_Info.Controls.Add(this.tB_CM_CHN);
            this.gB_Fc_Info.Controls.Add(this.CM_CHN);
            this.gB_Fc_Info.Controls.Add(this.tB_CM_R);
            this.gB_Fc_Info.Controls.Add(this.CM_R);
            this.gB_Fc_Info.Controls.Add(this.tB_CM_OUTPUT);
            this.gB_Fc_Info.Location = new System.Drawing.Point(9, 296);
            this.gB_Fc_Info.Name = "gB_Fc_Info";
            this.gB_Fc_Info.Size = new System.Drawing.Size(180, 211);
            this.gB_Fc_Info.TabIndex = 58;
            this.gB_Fc_Info.TabStop = false;
            this.gB_Fc_Info.Text = "FC Info:";
            // 
            // CM_PRESSURE
            // 
            this.CM_PRESSURE.AutoSize = true;
            this.CM_PRESSURE.Location = new System.Drawing.Point(6, 83);
            this.CM_PRESSURE.Name = "CM_PRESSURE";
            this.CM_PRESSURE.Size = new System.Drawing.Size(71, 15);
            this.CM_PRESSURE.TabIndex = 60;
            this.CM_PRESSURE.Text = "Pressure";
            // 
            // CM_VALVE_FLG
            // 
            this.CM_VALVE_FLG.AutoCheck = false;
            this.CM_VALVE_FLG.AutoSize = true;
            this.CM_VALVE_FLG.Location = new System.Drawing.Point(105, 53);
            this.CM_VALVE_FLG.Name = "CM_VALVE_FLG";
            this.CM_VALVE_FLG.Size = new System.Drawing.Size(69, 19);
            this.CM_VALVE_FLG.TabIndex = 67;
            this.CM_VALVE_FLG.Text = "Valve";
            this.CM_VALVE_FLG.UseVisualStyleBackColor = true;
            // 
            // CM_LEVEL_CHK_FLG
            // 
            this.CM_LEVEL_CHK_FLG.AutoCheck = false;
            this.CM_LEVEL_CHK_FLG.AutoSize = true;
            this.CM_LEVEL_CHK_FLG.Location = new System.Drawing.Point(6, 53);
            this.CM_LEVEL_CHK_FLG.Name = "CM_LEVEL_CHK_FLG";
            this.CM_LEVEL_CHK_FLG.Size = new System.Drawing.Size(93, 19);
            this.CM_LEVEL_CHK_FLG.TabIndex = 65;
            this.CM_LEVEL_CHK_FLG.Text = "LevelChk";
            this.CM_LEVEL_CHK_FLG.UseVisualStyleBackColor = true;
            // 
            // tB_CM_BAR
            // 
            this.tB_CM_BAR.Location = new System.Drawing.Point(80, 78);
            this.tB_CM_BAR.Name = "tB_CM_BAR";
            this.tB_CM_BAR.ReadOnly = true;
            this.tB_CM_BAR.Size = new System.Drawing.Size(94, 25);
            this.tB_CM_BAR.TabIndex = 59;
            // 
            // CM_TEMP_COEFF_FLG
            // 
            this.CM_TEMP_COEFF_FLG.AutoCheck = false;
            this.CM_TEMP_COEFF_FLG.AutoSize = true;
            this.CM_TEMP_COEFF_FLG.Location = new System.Drawing.Point(6, 26);
            this.CM_TEMP_COEFF_FLG.Name = "CM_TEMP_COEFF_FLG";
            this.CM_TEMP_COEFF_FLG.Size = new System.Drawing.Size(101, 19);
            this.CM_TEMP_COEFF_FLG.TabIndex = 64;
            this.CM_TEMP_COEFF_FLG.Text = "TempCoeff";
            this.CM_TEMP_COEFF_FLG.UseVisualStyleBackColor = true;
            // 
            // CM_OUTPUT
            // 
            this.CM_OUTPUT.AutoSize = true;
            this.CM_OUTPUT.Location = new System.Drawing.Point(6, 186);
            this.CM_OUTPUT.Name = "CM_OUTPUT";
            this.CM_OUTPUT.Size = new System.Drawing.Size(55, 15);
            this.CM_OUTPUT.TabIndex = 6;
            this.CM_OUTPUT.Text = "OutPut";
            // 
            // tB_CM_CHN
            // 
            this.tB_CM_CHN.Location = new System.Drawing.Point(80, 111);
            this.tB_CM_CHN.Name = "tB_CM_CHN";
            this.tB_CM_CHN.ReadOnly = true;
            this.tB_CM_CHN.Size = new System.Drawing.Size(94, 25);
            this.tB_CM_CHN.TabIndex = 11;
            // 
            // CM_CHN
            // 
            this.CM_CHN.AutoSize = true;
            this.CM_CHN.Location = new System.Drawing.Point(6, 117);
            this.CM_CHN.Name = "CM_CHN";
            this.CM_CHN.Size = new System.Drawing.Size(31, 15);
            this.CM_CHN.TabIndex = 10;
            this.CM_CHN.Text = "CHN";
            // 
            // tB_CM_R
            // 
            this.tB_CM_R.Location = new System.Drawing.Point(80, 145);
            this.tB_CM_R.Name = "tB_CM_R";
            this.tB_CM_R.ReadOnly = true;
            this.tB_CM_R.Size = new System.Drawing.Size(94, 25);
            this.tB_CM_R.TabIndex = 9;
            // 
            // CM_R
            // 
            this.CM_R.AutoSize = true;
            this.CM_R.Location = new System.Drawing.Point(6, 151);
            this.CM_R.Name = "CM_R";
            this.CM_R.Size = new System.Drawing.Size(15, 15);
            this.CM_R.TabIndex = 8;
            this.CM_R.Text = "R";
            // 
            // tB_CM_OUTPUT
            // 
            this.tB_CM_OUTPUT.Location = new System.Drawing.Point(80, 180);
            this.tB_CM_OUTPUT.Name = "tB_CM_OUTPUT";
            this.tB_CM_OUTPUT.ReadOnly = true;
            this.tB_CM_OUTPUT.Size = new System.Drawing.Size(94, 25);
            this.tB_CM_OUTPUT.TabIndex = 7;
            // 
            // tB_CM_FC_VER
            // 
            this.tB_CM_FC_VER.Location = new System.Drawing.Point(89, 265);
            this.tB_CM_FC_VER.Name = "tB_CM_FC_VER";
            this.tB_CM_FC_VER.ReadOnly = true;
            this.tB_CM_FC_VER.Size = new System.Drawing.Size(100, 25);
            this.tB_CM_FC_VER.TabIndex = 57;
            // 
            // CM_FC_VER
            // 
            this.CM_FC_VER.AutoSize = true;
            this.CM_FC_VER.Location = new System.Drawing.Point(6, 271);
            this.CM_FC_VER.Name = "CM_FC_VER";
            this.CM_FC_VER.Size = new System.Drawing.Size(63, 15);
            this.CM_FC_VER.TabIndex = 56;
            this.CM_FC_VER.Text = "FC_Ver.";
            // 
            // tB_CM_FLOW_TYPE
            // 
            this.tB_CM_FLOW_TYPE.Location = new System.Drawing.Point(89, 204);
            this.tB_CM_FLOW_TYPE.Name = "tB_CM_FLOW_TYPE";
            this.tB_CM_FLOW_TYPE.ReadOnly = true;
            this.tB_CM_FLOW_TYPE.Size = new System.Drawing.Size(100, 25);
            this.tB_CM_FLOW_TYPE.TabIndex = 55;
            // 
            // CM_FLOW_TYPE
            // 
            this.CM_FLOW_TYPE.AutoSize = true;
            this.CM_FLOW_TYPE.Location = new System.Drawing.Point(6, 210);
            this.CM_FLOW_TYPE.Name = "CM_FLOW_TYPE";
            this.CM_FLOW_TYPE.Size = new System.Drawing.Size(71, 15);
            this.CM_FLOW_TYPE.TabIndex = 54;
            this.CM_FLOW_TYPE.Text = "FlowType";
            // 
            // tB_CM_DISP_UNIT
            // 
            this.tB_CM_DISP_UNIT.Location = new System.Drawing.Point(89, 142);
            this.tB_CM_DISP_UNIT.Name = "tB_CM_DISP_UNIT";
            this.tB_CM_DISP_UNIT.ReadOnly = true;
            this.tB_CM_DISP_UNIT.Size = new System.Drawing.Size(100, 25);
            this.tB_CM_DISP_UNIT.TabIndex = 53;
            // 
            // CM_DISP_UNIT
            // 
            this.CM_DISP_UNIT.AutoSize = true;
            this.CM_DISP_UNIT.Location = new System.Drawing.Point(6, 148);
            this.CM_DISP_UNIT.Name = "CM_DISP_UNIT";
            this.CM_DISP_UNIT.Size = new System.Drawing.Size(71, 15);
            this.CM_DISP_UNIT.TabIndex = 52;
            this.CM_DISP_UNIT.Text = "DataUnit";
            // 
            // tB_CM_NEGI_TOTAL
            // 
            this.tB_CM_NEGI_TOTAL.Location = new System.Drawing.Point(89, 111);
            this.tB_CM_NEGI_TOTAL.Name = "tB_CM_NEGI_TOTAL";
            this.tB_CM_NEGI_TOTAL.ReadOnly = true;
            this.tB_CM_NEGI_TOTAL.Size = new System.Drawing.Size(100, 25);
            this.tB_CM_NEGI_TOTAL.TabIndex = 51;
            // 
            // CM_NEGI_TOTAL
            // 
            this.CM_NEGI_TOTAL.AutoSize = true;
            this.CM_NEGI_TOTAL.Location = new System.Drawing.Point(6, 117);
            this.CM_NEGI_TOTAL.Name = "CM_NEGI_TOTAL";
            this.CM_NEGI_TOTAL.Size = new System.Drawing.Size(79, 15);
            this.CM_NEGI_TOTAL.TabIndex = 50;
            this.CM_NEGI_TOTAL.Text = "NegiTotal";
            // 
            // tB_CM_POSI_TOTAL
            // 
            this.tB_CM_POSI_TOTAL.Location = new System.Drawing.Point(89, 80);
            this.tB_CM_POSI_TOTAL.Name = "tB_CM_POSI_TOTAL";
            this.tB_CM_POSI_TOTAL.ReadOnly = true;
            this.tB_CM_POSI_TOTAL.Size = new System.Drawing.Size(100, 25);
            this.tB_CM_POSI_TOTAL.TabIndex = 49;
            // 
            // CM_POSI_TOTAL
            // 
            this.CM_POSI_TOTAL.AutoSize = true;
            this.CM_POSI_TOTAL.Location = new System.Drawing.Point(6, 86);
            this.CM_POSI_TOTAL.Name = "CM_POSI_TOTAL";
            this.CM_POSI_TOTAL.Size = new System.Drawing.Size(79, 15);
            this.CM_POSI_TOTAL.TabIndex = 48;
            this.CM_POSI_TOTAL.Text = "PosiTotal";
            // 
            // tB_CM_FACTOR5
            // 
            this.tB_CM_FACTOR5.Location = new System.Drawing.Point(280, 482);
            this.tB_CM_FACTOR5.Name = "tB_CM_FACTOR5";
            this.tB_CM_FACTOR5.ReadOnly = true;
            this.tB_CM_FACTOR5.Size = new System.Drawing.Size(100, 25);
            this.tB_CM_FACTOR5.TabIndex = 47;
            // 
            // CM_FACTOR5
            // 
            this.CM_FACTOR5.AutoSize = true;
            this.CM_FACTOR5.Location = new System.Drawing.Point(200, 488);
            this.CM_FACTOR5.Name = "CM_FACTOR5";
            this.CM_FACTOR5.Size = new System.Drawing.Size(63, 15);
            this.CM_FACTOR5.TabIndex = 46;
            this.CM_FACTOR5.Text = "Factor5";
            // 
            // tB_CM_FACTOR4
            // 
            this.tB_CM_FACTOR4.Location = new System.Drawing.Point(280, 451);
            this.tB_CM_FACTOR4.Name = "tB_CM_FACTOR4";
            this.tB_CM_FACTOR4.ReadOnly = true;
            this.tB_CM_FACTOR4.Size = new System.Drawing.Size(100, 25);
            this.tB_CM_FACTOR4.TabIndex = 45;
            // 
            // CM_FACTOR4
            // 
            this.CM_FACTOR4.AutoSize = true;
            this.CM_FACTOR4.Location = new System.Drawing.Point(200, 457);
            this.CM_FACTOR4.Name = "CM_FACTOR4";
            this.CM_FACTOR4.Size = new System.Drawing.Size(63, 15);
            this.CM_FACTOR4.TabIndex = 44;
            this.CM_FACTOR4.Text = "Factor4";
            // 
            // tB_CM_FACTOR3
            // 
            this.tB_CM_FACTOR3.Location = new System.Drawing.Point(280, 420);
            this.tB_CM_FACTOR3.Name = "tB_CM_FACTOR3";
            this.tB_CM_FACTOR3.ReadOnly = true;
            this.tB_CM_FACTOR3.Size = new System.Drawing.Size(100, 25);
            this.tB_CM_FACTOR3.TabIndex = 43;
            // 
            // CM_FACTOR3
            // 
            this.CM_FACTOR3.AutoSize = true;
            this.CM_FACTOR3.Location = new System.Drawing.Point(200, 426);
            this.CM_FACTOR3.Name = "CM_FACTOR3";
            this.CM_FACTOR3.Size = new System.Drawing.Size(63, 15);
            this.CM_FACTOR3.TabIndex = 42;
            this.CM_FACTOR3.Text = "Factor3";
            // 
            // tB_CM_FACTOR2
            // 
            this.tB_CM_FACTOR2.Location = new System.Drawing.Point(280, 389);
            this.tB_CM_FACTOR2.Name = "tB_CM_FACTOR2";
            this.tB_CM_FACTOR2.ReadOnly = true;
            this.tB_CM_FACTOR2.Size = new System.Drawing.Size(100, 25);
            this.tB_CM_FACTOR2.TabIndex = 41;
            // 
            // CM_FACTOR2
            // 
            this.CM_FACTOR2.AutoSize = true;
            this.CM_FACTOR2.Location = new System.Drawing.Point(200, 395);
            this.CM_FACTOR2.Name = "CM_FACTOR2";
            this.CM_FACTOR2.Size = new System.Drawing.Size(63, 15);
            this.CM_FACTOR2.TabIndex = 40;
            this.CM_FACTOR2.Text = "Factor2";
            // 
            // tB_CM_FACTOR1
            // 
            this.tB_CM_FACTOR1.Location = new System.Drawing.Point(280, 358);
            this.tB_CM_FACTOR1.Name = "tB_CM_FACTOR1";
            this.tB_CM_FACTOR1.ReadOnly = true;
            this.tB_CM_FACTOR1.Size = new System.Drawing.Size(100, 25);
            this.tB_CM_FACTOR1.TabIndex = 39;
            // 
            // CM_FACTOR1
            // 
            this.CM_FACTOR1.AutoSize = true;
            this.CM_FACTOR1.Location = new System.Drawing.Point(200, 364);
            this.CM_FACTOR1.Name = "CM_FACTOR1";
            this.CM_FACTOR1.Size = new System.Drawing.Size(63, 15);
            this.CM_FACTOR1.TabIndex = 38;
            this.CM_FACTOR1.Text = "Factor1";
            // 
            // tB_CM_FR_POINT5
            // 
            this.tB_CM_FR_POINT5.Location = new System.Drawing.Point(280, 327);
            this.tB_CM_FR_POINT5.Name = "tB_CM_FR_POINT5";
            this.tB_CM_FR_POINT5.ReadOnly = true;
            this.tB_CM_FR_POINT5.Size = new System.Drawing.Size(100, 25);
            this.tB_CM_FR_POINT5.TabIndex = 37;
            // 
            // CM_FR_POINT5
            // 
            this.CM_FR_POINT5.AutoSize = true;
            this.CM_FR_POINT5.Location = new System.Drawing.Point(200, 333);
            this.CM_FR_POINT5.Name = "CM_FR_POINT5";
            this.CM_FR_POINT5.Size = new System.Drawing.Size(71, 15);
            this.CM_FR_POINT5.TabIndex = 36;
            this.CM_FR_POINT5.Text = "FrPoint5";
            // 
            // tB_CM_FR_POINT4
            // 
            this.tB_CM_FR_POINT4.Location = new System.Drawing.Point(280, 296);
            this.tB_CM_FR_POINT4.Name = "tB_CM_FR_POINT4";
            this.tB_CM_FR_POINT4.ReadOnly = true;
            this.tB_CM_FR_POINT4.Size = new System.Drawing.Size(100, 25);
            this.tB_CM_FR_POINT4.TabIndex = 35;
            // 
            // CM_FR_POINT4
            // 
            this.CM_FR_POINT4.AutoSize = true;
            this.CM_FR_POINT4.Location = new System.Drawing.Point(200, 302);
            this.CM_FR_POINT4.Name = "CM_FR_POINT4";
            this.CM_FR_POINT4.Size = new System.Drawing.Size(71, 15);
            this.CM_FR_POINT4.TabIndex = 34;
            this.CM_FR_POINT4.Text = "FrPoint4";
            // 
            // tB_CM_FR_POINT3
            // 
            this.tB_CM_FR_POINT3.Location = new System.Drawing.Point(280, 265);
            this.tB_CM_FR_POINT3.Name = "tB_CM_FR_POINT3";
            this.tB_CM_FR_POINT3.ReadOnly = true;
            this.tB_CM_FR_POINT3.Size = new System.Drawing.Size(100, 25);
            this.tB_CM_FR_POINT3.TabIndex = 33;
            // 
            // CM_FR_POINT3
            // 
            this.CM_FR_POINT3.AutoSize = true;
            this.CM_FR_POINT3.Location = new System.Drawing.Point(200, 271);
            this.CM_FR_POINT3.Name = "CM_FR_POINT3";
            this.CM_FR_POINT3.Size = new System.Drawing.Size(71, 15);
            this.CM_FR_POINT3.TabIndex = 32;
            this.CM_FR_POINT3.Text = "FrPoint3";
            // 
            // tB_CM_FR_POINT2
            // 
            this.tB_CM_FR_POINT2.Location = new System.Drawing.Point(280, 234);
            this.tB_CM_FR_POINT2.Name = "tB_CM_FR_POINT2";
            this.tB_CM_FR_POINT2.ReadOnly = true;
            this.tB_CM_FR_POINT2.Size = new System.Drawing.Size(100, 25);
            this.tB_CM_FR_POINT2.TabIndex = 31;
            // 
            // CM_FR_POINT2
            // 
            this.CM_FR_POINT2.AutoSize = true;
            this.CM_FR_POINT2.Location = new System.Drawing.Point(200, 240);
            this.CM_FR_POINT2.Name = "CM_FR_POINT2";
            this.CM_FR_POINT2.Size = new System.Drawing.Size(71, 15);
            this.CM_FR_POINT2.TabIndex = 30;
            this.CM_FR_POINT2.Text = "FrPoint2";
            // 
            // tB_CM_FR_POINT1
            // 
            this.tB_CM_FR_POINT1.Location = new System.Drawing.Point(280, 203);
            this.tB_CM_FR_POINT1.Name = "tB_CM_FR_POINT1";
            this.tB_CM_FR_POINT1.ReadOnly = true;
            this.tB_CM_FR_POINT1.Size = new System.Drawing.Size(100, 25);
            this.tB_CM_FR_POINT1.TabIndex = 29;
            // 
            // CM_FR_POINT1
            // 
            this.CM_FR_POINT1.AutoSize = true;
            this.CM_FR_POINT1.Location = new System.Drawing.Point(200, 209);
            this.CM_FR_POINT1.Name = "CM_FR_POINT1";
            this.CM_FR_POINT1.Size = new System.Drawing.Size(71, 15);
            this.CM_FR_POINT1.TabIndex = 28;
            this.CM_FR_POINT1.Text = "FrPoint1";
            // 
            // tB_CM_ZERO3
            // 
            this.tB_CM_ZERO3.Location = new System.Drawing.Point(280, 172);
            this.tB_CM_ZERO3.Name = "tB_CM_ZERO3";
            this.tB_CM_ZERO3.ReadOnly = true;
            this.tB_CM_ZERO3.Size = new System.Drawing.Size(100, 25);
            this.tB_CM_ZERO3.TabIndex = 27;
            // 
            // CM_ZERO3
            // 
            this.CM_ZERO3.AutoSize = true;
            this.CM_ZERO3.Location = new System.Drawing.Point(200, 178);
            this.CM_ZERO3.Name = "CM_ZERO3";
            this.CM_ZERO3.Size = new System.Drawing.Size(47, 15);
            this.CM_ZERO3.TabIndex = 26;
            this.CM_ZERO3.Text = "Zero3";
            // 
            // tB_CM_ZERO2
            // 
            this.tB_CM_ZERO2.Location = new System.Drawing.Point(280, 141);
            this.tB_CM_ZERO2.Name = "tB_CM_ZERO2";
            this.tB_CM_ZERO2.ReadOnly = true;
            this.tB_CM_ZERO2.Size = new System.Drawing.Size(100, 25);
            this.tB_CM_ZERO2.TabIndex = 25;
            // 
            // CM_ZERO2
            // 
            this.CM_ZERO2.AutoSize = true;
            this.CM_ZERO2.Location = new System.Drawing.Point(200, 147);
            this.CM_ZERO2.Name = "CM_ZERO2";
            this.CM_ZERO2.Size = new System.Drawing.Size(47, 15);
            this.CM_ZERO2.TabIndex = 24;
            this.CM_ZERO2.Text = "Zero2";
            // 
            // tB_CM_ZERO1
            // 
            this.tB_CM_ZERO1.Location = new System.Drawing.Point(280, 110);
            this.tB_CM_ZERO1.Name = "tB_CM_ZERO1";
            this.tB_CM_ZERO1.ReadOnly = true;
            this.tB_CM_ZERO1.Size = new System.Drawing.Size(100, 25);
            this.tB_CM_ZERO1.TabIndex = 23;
            // 
            // CM_ZERO1
            // 
            this.CM_ZERO1.AutoSize = true;
            this.CM_ZERO1.Location = new System.Drawing.Point(200, 116);
            this.CM_ZERO1.Name = "CM_ZERO1";
            this.CM_ZERO1.Size = new System.Drawing.Size(47, 15);
            this.CM_ZERO1.TabIndex = 22;
            this.CM_ZERO1.Text = "Zero1";
            // 
            // tB_CM_ZERO0
            // 
            this.tB_CM_ZERO0.Location = new System.Drawing.Point(280, 79);
            this.tB_CM_ZERO0.Name = "tB_CM_ZERO0";
            this.tB_CM_ZERO0.ReadOnly = true;
            this.tB_CM_ZERO0.Size = new System.Drawing.Size(100, 25);
            this.tB_CM_ZERO0.TabIndex = 21;
            // 
            // CM_ZERO0
            // 
            this.CM_ZERO0.AutoSize = true;
            this.CM_ZERO0.Location = new System.Drawing.Point(200, 85);
            this.CM_ZERO0.Name = "CM_ZERO0";
            this.CM_ZERO0.Size = new System.Drawing.Size(47, 15);
            this.CM_ZERO0.TabIndex = 20;
            this.CM_ZERO0.Text = "Zero0";
            // 
            // tB_CM_START_FLOW
            // 
            this.tB_CM_START_FLOW.Location = new System.Drawing.Point(280, 48);
            this.tB_CM_START_FLOW.Name = "tB_CM_START_FLOW";
            this.tB_CM_START_FLOW.ReadOnly = true;
            this.tB_CM_START_FLOW.Size = new System.Drawing.Size(100, 25);
            this.tB_CM_START_FLOW.TabIndex = 19;
            // 
            // CM_START_FLOW
            // 
            this.CM_START_FLOW.AutoSize = true;
            this.CM_START_FLOW.Location = new System.Drawing.Point(200, 54);
            this.CM_START_FLOW.Name = "CM_START_FLOW";
            this.CM_START_FLOW.Size = new System.Drawing.Size(79, 15);
            this.CM_START_FLOW.TabIndex = 18;
            this.CM_START_FLOW.Text = "StartFlow";
            // 
            // tB_CM_UNIT_TYPE
            // 
            this.tB_CM_UNIT_TYPE.Location = new System.Drawing.Point(89, 173);
            this.tB_CM_UNIT_TYPE.Name = "tB_CM_UNIT_TYPE";
            this.tB_CM_UNIT_TYPE.ReadOnly = true;
            this.tB_CM_UNIT_TYPE.Size = new System.Drawing.Size(100, 25);
            this.tB_CM_UNIT_TYPE.TabIndex = 17;
            // 
            // CM_UNIT_TYPE
            // 
            this.CM_UNIT_TYPE.AutoSize = true;
            this.CM_UNIT_TYPE.Location = new System.Drawing.Point(6, 179);
            this.CM_UNIT_TYPE.Name = "CM_UNIT_TYPE";
            this.CM_UNIT_TYPE.Size = new System.Drawing.Size(71, 15);
            this.CM_UNIT_TYPE.TabIndex = 16;
            this.CM_UNIT_TYPE.Text = "DispUnit";
            // 
            // tB_CM_CHECK_FLAG
            // 
            this.tB_CM_CHECK_FLAG.Location = new System.Drawing.Point(280, 17);
            this.tB_CM_CHECK_FLAG.Name = "tB_CM_CHECK_FLAG";
            this.tB_CM_CHECK_FLAG.ReadOnly = true;
            this.tB_CM_CHECK_FLAG.Size = new System.Drawing.Size(100, 25);
            this.tB_CM_CHECK_FLAG.TabIndex = 15;
            // 
            // CM_CHECK_FLAG
            // 
            this.CM_CHECK_FLAG.AutoSize = true;
            this.CM_CHECK_FLAG.Location = new System.Drawing.Point(200, 23);
            this.CM_CHECK_FLAG.Name = "CM_CHECK_FLAG";
            this.CM_CHECK_FLAG.Size = new System.Drawing.Size(63, 15);
            this.CM_CHECK_FLAG.TabIndex = 14;
            this.CM_CHECK_FLAG.Text = "ChkFunc";
            // 
            // tB_CM_SW_VER
            // 
            this.tB_CM_SW_VER.Location = new System.Drawing.Point(89, 235);
            this.tB_CM_SW_VER.Name = "tB_CM_SW_VER";
            this.tB_CM_SW_VER.ReadOnly = true;
            this.tB_CM_SW_VER.Size = new System.Drawing.Size(100, 25);
            this.tB_CM_SW_VER.TabIndex = 5;
            // 
            // CM_SW_VER
            // 
            this.CM_SW_VER.AutoSize = true;
            this.CM_SW_VER.Location = new System.Drawing.Point(6, 241);
            this.CM_SW_VER.Name = "CM_SW_VER";
            this.CM_SW_VER.Size = new System.Drawing.Size(63, 15);
            this.CM_SW_VER.TabIndex = 4;
            this.CM_SW_VER.Text = "SW_Ver.";
            // 
            // tB_CM_DN
            // 
            this.tB_CM_DN.Location = new System.Drawing.Point(89, 49);
            this.tB_CM_DN.Name = "tB_CM_DN";
            this.tB_CM_DN.ReadOnly = true;
            this.tB_CM_DN.Size = new System.Drawing.Size(100, 25);
            this.tB_CM_DN.TabIndex = 3;
            // 
            // CM_DN
            // 
            this.CM_DN.AutoSize = true;
            this.CM_DN.Location = new System.Drawing.Point(6, 55);
            this.CM_DN.Name = "CM_DN";
            this.CM_DN.Size = new System.Drawing.Size(23, 15);
            this.CM_DN.TabIndex = 2;
            this.CM_DN.Text = "DN";
            // 
            // tB_CM_OLD_SN
            // 
            this.tB_CM_OLD_SN.Location = new System.Drawing.Point(89, 18);
            this.tB_CM_OLD_SN.Name = "tB_CM_OLD_SN";
            this.tB_CM_OLD_SN.ReadOnly = true;
            this.tB_CM_OLD_SN.Size = new System.Drawing.Size(100, 25);
            this.tB_CM_OLD_SN.TabIndex = 1;
            // 
            // CM_OLD_SN
            // 
            this.CM_OLD_SN.AutoSize = true;
            this.CM_OLD_SN.Location = new System.Drawing.Point(6, 23);
            this.CM_OLD_SN.Name = "CM_OLD_SN";
            this.CM_OLD_SN.Size = new System.Drawing.Size(47, 15);
            this.CM_OLD_SN.TabIndex = 0;
            this.CM_OLD_SN.Text = "OldSN";
            // 
            // gB_Copy_Option
            // 
            this.gB_Copy_Option.Controls.Add(this.CM_GET_NEW_SN);
            this.gB_Copy_Option.Controls.Add(this.CM_COPY_OLD_SN);
            this.gB_Copy_Option.Controls.Add(this.CM_COPY_OLD_PARA);
            this.gB_Copy_Option.Controls.Add(this.CM_GET_OLD_PARA);
            this.gB_Copy_Option.Controls.Add(this.gB_Schedule);
            this.gB_Copy_Option.Controls.Add(this.tB_CM_NEW_SN);
            this.gB_Copy_Option.Controls.Add(this.CM_NEW_SN);
            this.gB_Copy_Option.Location = new System.Drawing.Point(409, 12);
            this.gB_Copy_Option.Name = "gB_Copy_Option";
            this.gB_Copy_Option.Size = new System.Drawing.Size(316, 286);
            this.gB_Copy_Option.TabIndex = 1;
            this.gB_Copy_Option.TabStop = false;
            this.gB_Copy_Option.Text = "Copy Option";
            // 
            // CM_COPY_OLD_SN
            // 
            this.CM_COPY_OLD_SN.Location = new System.Drawing.Point(195, 136);
            this.CM_COPY_OLD_SN.Name = "CM_COPY_OLD_SN";
            this.CM_COPY_OLD_SN.Size = new System.Drawing.Size(113, 35);
            this.CM_COPY_OLD_SN.TabIndex = 7;
            this.CM_COPY_OLD_SN.Text = "Copy OldSN";
            this.CM_COPY_OLD_SN.UseVisualStyleBackColor = true;
            this.CM_COPY_OLD_SN.Click += new System.EventHandler(this.CM_COPY_SN_Click);
            // 
            // CM_COPY_OLD_PARA
            // 
            this.CM_COPY_OLD_PARA.Location = new System.Drawing.Point(195, 95);
            this.CM_COPY_OLD_PARA.Name = "CM_COPY_OLD_PARA";
            this.CM_COPY_OLD_PARA.Size = new System.Drawing.Size(113, 35);
            this.CM_COPY_OLD_PARA.TabIndex = 6;
            this.CM_COPY_OLD_PARA.Text = "Copy OldPara";
            this.CM_COPY_OLD_PARA.UseVisualStyleBackColor = true;
            this.CM_COPY_OLD_PARA.Click += new System.EventHandler(this.CM_COPY_PARA_Click);
            // 
            // CM_GET_OLD_PARA
            // 
            this.CM_GET_OLD_PARA.Location = new System.Drawing.Point(195, 54);
            this.CM_GET_OLD_PARA.Name = "CM_GET_OLD_PARA";
            this.CM_GET_OLD_PARA.Size = new System.Drawing.Size(113, 35);
            this.CM_GET_OLD_PARA.TabIndex = 5;
            this.CM_GET_OLD_PARA.Text = "Get OldPara";
            this.CM_GET_OLD_PARA.UseVisualStyleBackColor = true;
            this.CM_GET_OLD_PARA.Click += new System.EventHandler(this.CM_READ_PARA_Click);
            // 
            // gB_Schedule
            // 
            this.gB_Schedule.Controls.Add(this.cB_Clear_Tamper_Flag);
            this.gB_Schedule.Controls.Add(this.cB_Set_Zero_Value);
            this.gB_Schedule.Controls.Add(this.cB_Set_StartFlow);
            this.gB_Schedule.Controls.Add(this.cB_Modify_Factor);
            this.gB_Schedule.Controls.Add(this.cB_Modify_Total);
            this.gB_Schedule.Controls.Add(this.cB_Switch_FlowType);
            this.gB_Schedule.Controls.Add(this.cB_Switch_DispUnit);
            this.gB_Schedule.Controls.Add(this.cB_Switch_Pipe);
            this.gB_Schedule.Location = new System.Drawing.Point(9, 48);
            this.gB_Schedule.Name = "gB_Schedule";
            this.gB_Schedule.Size = new System.Drawing.Size(180, 226);
            this.gB_Schedule.TabIndex = 4;
            this.gB_Schedule.TabStop = false;
            this.gB_Schedule.Text = "Copy Schedule";
            // 
            // cB_Set_Zero_Value
            // 
            this.cB_Set_Zero_Value.AutoCheck = false;
            this.cB_Set_Zero_Value.AutoSize = true;
            this.cB_Set_Zero_Value.Location = new System.Drawing.Point(6, 174);
            this.cB_Set_Zero_Value.Name = "cB_Set_Zero_Value";
            this.cB_Set_Zero_Value.Size = new System.Drawing.Size(141, 19);
            this.cB_Set_Zero_Value.TabIndex = 6;
            this.cB_Set_Zero_Value.Text = "Set Zero Value";
            this.cB_Set_Zero_Value.UseVisualStyleBackColor = true;
            // 
            // cB_Set_StartFlow
            // 
            this.cB_Set_StartFlow.AutoCheck = false;
            this.cB_Set_StartFlow.AutoSize = true;
            this.cB_Set_StartFlow.Location = new System.Drawing.Point(6, 149);
            this.cB_Set_StartFlow.Name = "cB_Set_StartFlow";
            this.cB_Set_StartFlow.Size = new System.Drawing.Size(133, 19);
            this.cB_Set_StartFlow.TabIndex = 5;
            this.cB_Set_StartFlow.Text = "Set StartFlow";
            this.cB_Set_StartFlow.UseVisualStyleBackColor = true;
            // 
            // cB_Modify_Factor
            // 
            this.cB_Modify_Factor.AutoCheck = false;
            this.cB_Modify_Factor.AutoSize = true;
            this.cB_Modify_Factor.Location = new System.Drawing.Point(6, 124);
            this.cB_Modify_Factor.Name = "cB_Modify_Factor";
            this.cB_Modify_Factor.Size = new System.Drawing.Size(133, 19);
            this.cB_Modify_Factor.TabIndex = 4;
            this.cB_Modify_Factor.Text = "Modify Factor";
            this.cB_Modify_Factor.UseVisualStyleBackColor = true;
            // 
            // cB_Modify_Total
            // 
            this.cB_Modify_Total.AutoCheck = false;
            this.cB_Modify_Total.AutoSize = true;
            this.cB_Modify_Total.Location = new System.Drawing.Point(6, 99);
            this.cB_Modify_Total.Name = "cB_Modify_Total";
            this.cB_Modify_Total.Size = new System.Drawing.Size(125, 19);
            this.cB_Modify_Total.TabIndex = 3;
            this.cB_Modify_Total.Text = "Modify Total";
            this.cB_Modify_Total.UseVisualStyleBackColor = true;
            // 
            // cB_Switch_FlowType
            // 
            this.cB_Switch_FlowType.AutoCheck = false;
            this.cB_Switch_FlowType.AutoSize = true;
            this.cB_Switch_FlowType.Location = new System.Drawing.Point(6, 74);
            this.cB_Switch_FlowType.Name = "cB_Switch_FlowType";
            this.cB_Switch_FlowType.Size = new System.Drawing.Size(149, 19);
            this.cB_Switch_FlowType.TabIndex = 2;
            this.cB_Switch_FlowType.Text = "Switch FlowType";
            this.cB_Switch_FlowType.UseVisualStyleBackColor = true;
            // 
            // cB_Switch_DispUnit
            // 
            this.cB_Switch_DispUnit.AutoCheck = false;
            this.cB_Switch_DispUnit.AutoSize = true;
            this.cB_Switch_DispUnit.Location = new System.Drawing.Point(6, 49);
            this.cB_Switch_DispUnit.Name = "cB_Switch_DispUnit";
            this.cB_Switch_DispUnit.Size = new System.Drawing.Size(149, 19);
            this.cB_Switch_DispUnit.TabIndex = 1;
            this.cB_Switch_DispUnit.Text = "Switch DispUnit";
            this.cB_Switch_DispUnit.UseVisualStyleBackColor = true;
            // 
            // cB_Switch_Pipe
            // 
            this.cB_Switch_Pipe.AutoCheck = false;
            this.cB_Switch_Pipe.AutoSize = true;
            this.cB_Switch_Pipe.Location = new System.Drawing.Point(6, 24);
            this.cB_Switch_Pipe.Name = "cB_Switch_Pipe";
            this.cB_Switch_Pipe.Size = new System.Drawing.Size(117, 19);
            this.cB_Switch_Pipe.TabIndex = 0;
            this.cB_Switch_Pipe.Text = "Switch Pipe";
            this.cB_Switch_Pipe.UseVisualStyleBackColor = true;
            // 
            // tB_CM_NEW_SN
            // 
            this.tB_CM_NEW_SN.Location = new System.Drawing.Point(89, 17);
            this.tB_CM_NEW_SN.Name = "tB_CM_NEW_SN";
            this.tB_CM_NEW_SN.ReadOnly = true;
            this.tB_CM_NEW_SN.Size = new System.Drawing.Size(100, 25);
            this.tB_CM_NEW_SN.TabIndex = 3;
            // 
            // CM_NEW_SN
            // 
            this.CM_NEW_SN.AutoSize = true;
            this.CM_NEW_SN.Location = new System.Drawing.Point(8, 23);
            this.CM_NEW_SN.Name = "CM_NEW_SN";
            this.CM_NEW_SN.Size = new System.Drawing.Size(47, 15);
            this.CM_NEW_SN.TabIndex = 2;
            this.CM_NEW_SN.Text = "NewSN";
            // 
            // copymeter_updataface_timer
            // 
            this.copymeter_updataface_timer.Tick += new System.EventHandler(this.copymeter_updataface_timer_Tick);
            // 
            // cB_Clear_Tamper_Flag
            // 
            this.cB_Clear_Tamper_Flag.AutoCheck = false;
            this.cB_Clear_Tamper_Flag.AutoSize = true;
            this.cB_Clear_Tamper_Flag.Location = new System.Drawing.Point(6, 199);
            this.cB_Clear_Tamper_Flag.Name = "cB_Clear_Tamper_Flag";
            this.cB_Clear_Tamper_Flag.Size = new System.Drawing.Size(165, 19);
            this.cB_Clear_Tamper_Flag.TabIndex = 7;
            this.cB_Clear_Tamper_Flag.Text = "Clear Tamper Flag";
            this.cB_Clear_Tamper_Flag.UseVisualStyleBackColor = true;
            // 
            // CM_GET_NEW_SN
            // 
            this.CM_GET_NEW_SN.Location = new System.Drawing.Point(195, 13);
            this.CM_GET_NEW_SN.Name = "CM_GET_NEW_SN";
            this.CM_GET_NEW_SN.Size = new System.Drawing.Size(113, 35);
            this.CM_GET_NEW_SN.TabIndex = 8;
            this.CM_GET_NEW_SN.Text = "Get NewSN";
            this.CM_GET_NEW_SN.UseVisualStyleBackColor = true;
            this.CM_GET_NEW_SN.Click += new System.EventHandler(this.CM_GET_NEW_SN_Click);
            // 
            // CopyMeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::CYROTO.Properties.Resources.浅灰色;
            this.ClientSize = new System.Drawing.Size(1259, 648);
            this.Controls.Add(this.gB_Copy_Option);
            this.Controls.Add(this.gB_Para_Info);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CopyMeter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Copy Meter";
            this.Load += new System.EventHandler(this.CopyMeter_Load);
            this.gB_Para_Info.ResumeLayout(false);
            this.gB_Para_Info.PerformLayout();
            this.gB_Fc_Info.ResumeLayout(false);
            this.gB_Fc_Info.PerformLayout();
            this.gB_Copy_Option.ResumeLayout(false);
            this.gB_Copy_Option.PerformLayout();
            this.gB_Schedule.ResumeLayout(false);
            this.gB_Schedule.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gB_Para_Info;
        private System.Windows.Forms.TextBox tB_CM_DN;
        private System.Windows.Forms.Label CM_DN;
        private System.Windows.Forms.TextBox tB_CM_OLD_SN;
        private System.Windows.Forms.Label CM_OLD_SN;
        private System.Windows.Forms.TextBox tB_CM_NEGI_TOTAL;
        private System.Windows.Forms.Label CM_NEGI_TOTAL;
        private System.Windows.Forms.TextBox tB_CM_POSI_TOTAL;
        private System.Windows.Forms.Label CM_POSI_TOTAL;
        private System.Windows.Forms.TextBox tB_CM_FACTOR5;
        private System.Windows.Forms.Label CM_FACTOR5;
        private System.Windows.Forms.TextBox tB_CM_FACTOR4;
        private System.Windows.Forms.Label CM_FACTOR4;
        private System.Windows.Forms.TextBox tB_CM_FACTOR3;
        private System.Windows.Forms.Label CM_FACTOR3;
        private System.Windows.Forms.TextBox tB_CM_FACTOR2;
        private System.Windows.Forms.Label CM_FACTOR2;
        private System.Windows.Forms.TextBox tB_CM_FACTOR1;
        private System.Windows.Forms.Label CM_FACTOR1;
        private System.Windows.Forms.TextBox tB_CM_FR_POINT5;
        private System.Windows.Forms.Label CM_FR_POINT5;
        private System.Windows.Forms.TextBox tB_CM_FR_POINT4;
        private System.Windows.Forms.Label CM_FR_POINT4;
        private System.Windows.Forms.TextBox tB_CM_FR_POINT3;
        private System.Windows.Forms.Label CM_FR_POINT3;
        private System.Windows.Forms.TextBox tB_CM_FR_POINT2;
        private System.Windows.Forms.Label CM_FR_POINT2;
        private System.Windows.Forms.TextBox tB_CM_FR_POINT1;
        private System.Windows.Forms.Label CM_FR_POINT1;
        private System.Windows.Forms.TextBox tB_CM_ZERO3;
        private System.Windows.Forms.Label CM_ZERO3;
        private System.Windows.Forms.TextBox tB_CM_ZERO2;
        private System.Windows.Forms.Label CM_ZERO2;
        private System.Windows.Forms.TextBox tB_CM_ZERO1;
        private System.Windows.Forms.Label CM_ZERO1;
        private System.Windows.Forms.TextBox tB_CM_ZERO0;
        private System.Windows.Forms.Label CM_ZERO0;
        private System.Windows.Forms.TextBox tB_CM_START_FLOW;
        private System.Windows.Forms.Label CM_START_FLOW;
        private System.Windows.Forms.TextBox tB_CM_UNIT_TYPE;
        private System.Windows.Forms.Label CM_UNIT_TYPE;
        private System.Windows.Forms.TextBox tB_CM_CHECK_FLAG;
        private System.Windows.Forms.Label CM_CHECK_FLAG;
        private System.Windows.Forms.TextBox tB_CM_CHN;
        private System.Windows.Forms.Label CM_CHN;
        private System.Windows.Forms.TextBox tB_CM_R;
        private System.Windows.Forms.Label CM_R;
        private System.Windows.Forms.TextBox tB_CM_OUTPUT;
        private System.Windows.Forms.Label CM_OUTPUT;
        private System.Windows.Forms.TextBox tB_CM_SW_VER;
        private System.Windows.Forms.Label CM_SW_VER;
        private System.Windows.Forms.TextBox tB_CM_FLOW_TYPE;
        private System.Windows.Forms.Label CM_FLOW_TYPE;
        private System.Windows.Forms.TextBox tB_CM_DISP_UNIT;
        private System.Windows.Forms.Label CM_DISP_UNIT;
        private System.Windows.Forms.GroupBox gB_Copy_Option;
        private System.Windows.Forms.TextBox tB_CM_NEW_SN;
        private System.Windows.Forms.Label CM_NEW_SN;
        private System.Windows.Forms.Button CM_COPY_OLD_SN;
        private System.Windows.Forms.Button CM_COPY_OLD_PARA;
        private System.Windows.Forms.Button CM_GET_OLD_PARA;
        private System.Windows.Forms.GroupBox gB_Schedule;
        private System.Windows.Forms.CheckBox cB_Set_Zero_Value;
        private System.Windows.Forms.CheckBox cB_Set_StartFlow;
        private System.Windows.Forms.CheckBox cB_Modify_Factor;
        private System.Windows.Forms.CheckBox cB_Modify_Total;
        private System.Windows.Forms.CheckBox cB_Switch_FlowType;
        private System.Windows.Forms.CheckBox cB_Switch_DispUnit;
        private System.Windows.Forms.CheckBox cB_Switch_Pipe;
        private System.Windows.Forms.Timer copymeter_updataface_timer;
        private System.Windows.Forms.TextBox tB_CM_FC_VER;
        private System.Windows.Forms.Label CM_FC_VER;
        private System.Windows.Forms.CheckBox CM_LEVEL_CHK_FLG;
        private System.Windows.Forms.CheckBox CM_TEMP_COEFF_FLG;
        private System.Windows.Forms.GroupBox gB_Fc_Info;
        private System.Windows.Forms.CheckBox CM_VALVE_FLG;
        private System.Windows.Forms.TextBox tB_CM_BAR;
        private System.Windows.Forms.Label CM_PRESSURE;
        private System.Windows.Forms.CheckBox cB_Clear_Tamper_Flag;
        private System.Windows.Forms.Button CM_GET_NEW_SN;
    }
}
