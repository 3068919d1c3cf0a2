namespace CYROTO.ReadOption
{
    partial class InterfaceSwitchWindows
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InterfaceSwitchWindows));
            this.INTERFACE_A1 = new System.Windows.Forms.GroupBox();
            this.INFA_DISP_ALARM = new System.Windows.Forms.Button();
            this.INFA_DISP_PRE_MAXFLOW = new System.Windows.Forms.Button();
            this.INFA_DISP_NB_STATE = new System.Windows.Forms.Button();
            this.INFA_DISP_LORA_STATE = new System.Windows.Forms.Button();
            this.INFA_DISP_LAST_DATE = new System.Windows.Forms.Button();
            this.INFA_DISP_KET_INF = new System.Windows.Forms.Button();
            this.INFA_DISP_BL_INF = new System.Windows.Forms.Button();
            this.INFA_DISP_V_STATE = new System.Windows.Forms.Button();
            this.INFA_DISP_MIN_VER = new System.Windows.Forms.Button();
            this.INFA_DISP_MAJ_VER = new System.Windows.Forms.Button();
            this.INFA_DISP_TEMP = new System.Windows.Forms.Button();
            this.INFA_DISP_FLOW = new System.Windows.Forms.Button();
            this.INFA_DISP_N_TOTAL = new System.Windows.Forms.Button();
            this.INFA_DISP_P_TOTAL = new System.Windows.Forms.Button();
            this.INFA_DISP_SN = new System.Windows.Forms.Button();
            this.INFA_DISP_V = new System.Windows.Forms.Button();
            this.INFA_DISP_DATE = new System.Windows.Forms.Button();
            this.INFA_DISP_TIME = new System.Windows.Forms.Button();
            this.INFA_RTIME_BAR = new System.Windows.Forms.Button();
            this.INFA_DISP_A1 = new System.Windows.Forms.Button();
            this.INFA_SWITCH_A1 = new System.Windows.Forms.Button();
            this.INTERFACE_A2 = new System.Windows.Forms.GroupBox();
            this.INFA_DISP_CHK_LEVEL = new System.Windows.Forms.Button();
            this.INFA_DISP_DN_LEVEL = new System.Windows.Forms.Button();
            this.INFA_DISP_UP_LEVEL = new System.Windows.Forms.Button();
            this.INFA_DISP_MONTH_REPORT = new System.Windows.Forms.Button();
            this.INFA_DISP_DAY_REPORT = new System.Windows.Forms.Button();
            this.INFA_DISP_RST = new System.Windows.Forms.Button();
            this.INFA_DISP_PIPE_INF = new System.Windows.Forms.Button();
            this.INFA_DISP_TOF = new System.Windows.Forms.Button();
            this.INFA_DISP_SPEED = new System.Windows.Forms.Button();
            this.INFA_DISP_FACTOR = new System.Windows.Forms.Button();
            this.INFA_DISP_GP22_STATE = new System.Windows.Forms.Button();
            this.INFA_DISP_GAIN = new System.Windows.Forms.Button();
            this.INFA_DISP_ZERO = new System.Windows.Forms.Button();
            this.INFA_DISP_IEQ = new System.Windows.Forms.Button();
            this.INFA_DISP_SIGNAL = new System.Windows.Forms.Button();
            this.INFA_DISP_TTR = new System.Windows.Forms.Button();
            this.INFA_DISP_SEC_TOTAL = new System.Windows.Forms.Button();
            this.INFA_DISP_CALI_FLOW = new System.Windows.Forms.Button();
            this.INFA_DISP_CALI_TOTAL = new System.Windows.Forms.Button();
            this.INFA_DISP_A2 = new System.Windows.Forms.Button();
            this.INFA_SWITCH_A2 = new System.Windows.Forms.Button();
            this.InterfaceSwitch_updataface_timer = new System.Windows.Forms.Timer(this.components);
            this.INTERFACE_A1.SuspendLayout();
            this.INTERFACE_A2.SuspendLayout();
            this.SuspendLayout();
            // 
            // INTERFACE_A1
            // 
            this.INTERFACE_A1.BackgroundImage = global::CYROTO.Properties.Resources.浅灰色;
            this.INTERFACE_A1.Controls.Add(this.INFA_DISP_ALARM);
            this.INTERFACE_A1.Controls.Add(this.INFA_DISP_PRE_MAXFLOW);
            this.INTERFACE_A1.Controls.Add(this.INFA_DISP_NB_STATE);
            this.INTERFACE_A1.Controls.Add(this.INFA_DISP_LORA_STATE);
            this.INTERFACE_A1.Controls.Add(this.INFA_DISP_LAST_DATE);
            this.INTERFACE_A1.Controls.Add(this.INFA_DISP_KET_INF);
            this.INTERFACE_A1.Controls.Add(this.INFA_DISP_BL_INF);
            this.INTERFACE_A1.Controls.Add(this.INFA_DISP_V_STATE);
            this.INTERFACE_A1.Controls.Add(this.INFA_DISP_MIN_VER);
            this.INTERFACE_A1.Controls.Add(this.INFA_DISP_MAJ_VER);
            this.INTERFACE_A1.Controls.Add(this.INFA_DISP_TEMP);
            this.INTERFACE_A1.Controls.Add(this.INFA_DISP_FLOW);
            this.INTERFACE_A1.Controls.Add(this.INFA_DISP_N_TOTAL);
            this.INTERFACE_A1.Controls.Add(this.INFA_DISP_P_TOTAL);
            this.INTERFACE_A1.Controls.Add(this.INFA_DISP_SN);
            this.INTERFACE_A1.Controls.Add(this.INFA_DISP_V);
            this.INTERFACE_A1.Controls.Add(this.INFA_DISP_DATE);
            this.INTERFACE_A1.Controls.Add(this.INFA_DISP_TIME);
            this.INTERFACE_A1.Controls.Add(this.INFA_RTIME_BAR);
            this.INTERFACE_A1.Controls.Add(this.INFA_DISP_A1);
            this.INTERFACE_A1.Controls.Add(this.INFA_SWITCH_A1);
            this.INTERFACE_A1.Location = new System.Drawing.Point(12, 12);
            this.INTERFACE_A1.Name = "INTERFACE_A1";
            this.INTERFACE_A1.Size = new System.Drawing.Size(988, 235);
            this.INTERFACE_A1.TabIndex = 0;
            this.INTERFACE_A1.TabStop = false;
            this.INTERFACE_A1.Text = "A1 Interface";
            // 
            // INFA_DISP_ALARM
            // 
            this.INFA_DISP_ALARM.Location = new System.Drawing.Point(748, 24);
            this.INFA_DISP_ALARM.Name = "INFA_DISP_ALARM";
            this.INFA_DISP_ALARM.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_ALARM.TabIndex = 6;
            this.INFA_DISP_ALARM.Text = "Alarm";
            this.INFA_DISP_ALARM.UseVisualStyleBackColor = true;
            this.INFA_DISP_ALARM.Click += new System.EventHandler(this.INFA_DISP_ALARM_Click);
            // 
            // INFA_DISP_PRE_MAXFLOW
            // 
            this.INFA_DISP_PRE_MAXFLOW.Location = new System.Drawing.Point(748, 136);
            this.INFA_DISP_PRE_MAXFLOW.Name = "INFA_DISP_PRE_MAXFLOW";
            this.INFA_DISP_PRE_MAXFLOW.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_PRE_MAXFLOW.TabIndex = 19;
            this.INFA_DISP_PRE_MAXFLOW.Text = "PrMaxFlow";
            this.INFA_DISP_PRE_MAXFLOW.UseVisualStyleBackColor = true;
            this.INFA_DISP_PRE_MAXFLOW.Click += new System.EventHandler(this.INFA_DISP_PRE_MAXFLOW_Click);
            // 
            // INFA_DISP_NB_STATE
            // 
            this.INFA_DISP_NB_STATE.Location = new System.Drawing.Point(624, 136);
            this.INFA_DISP_NB_STATE.Name = "INFA_DISP_NB_STATE";
            this.INFA_DISP_NB_STATE.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_NB_STATE.TabIndex = 18;
            this.INFA_DISP_NB_STATE.Text = "NbStat";
            this.INFA_DISP_NB_STATE.UseVisualStyleBackColor = true;
            this.INFA_DISP_NB_STATE.Click += new System.EventHandler(this.INFA_DISP_NB_STATE_Click);
            // 
            // INFA_DISP_LORA_STATE
            // 
            this.INFA_DISP_LORA_STATE.Location = new System.Drawing.Point(501, 136);
            this.INFA_DISP_LORA_STATE.Name = "INFA_DISP_LORA_STATE";
            this.INFA_DISP_LORA_STATE.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_LORA_STATE.TabIndex = 17;
            this.INFA_DISP_LORA_STATE.Text = "LoRaStat";
            this.INFA_DISP_LORA_STATE.UseVisualStyleBackColor = true;
            this.INFA_DISP_LORA_STATE.Click += new System.EventHandler(this.INFA_DISP_LORA_STATE_Click);
            // 
            // INFA_DISP_LAST_DATE
            // 
            this.INFA_DISP_LAST_DATE.Location = new System.Drawing.Point(376, 136);
            this.INFA_DISP_LAST_DATE.Name = "INFA_DISP_LAST_DATE";
            this.INFA_DISP_LAST_DATE.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_LAST_DATE.TabIndex = 16;
            this.INFA_DISP_LAST_DATE.Text = "LastUpdat";
            this.INFA_DISP_LAST_DATE.UseVisualStyleBackColor = true;
            this.INFA_DISP_LAST_DATE.Click += new System.EventHandler(this.INFA_DISP_LAST_DATE_Click);
            // 
            // INFA_DISP_KET_INF
            // 
            this.INFA_DISP_KET_INF.Location = new System.Drawing.Point(252, 136);
            this.INFA_DISP_KET_INF.Name = "INFA_DISP_KET_INF";
            this.INFA_DISP_KET_INF.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_KET_INF.TabIndex = 15;
            this.INFA_DISP_KET_INF.Text = "EncryInf";
            this.INFA_DISP_KET_INF.UseVisualStyleBackColor = true;
            this.INFA_DISP_KET_INF.Click += new System.EventHandler(this.INFA_DISP_KET_INF_Click);
            // 
            // INFA_DISP_BL_INF
            // 
            this.INFA_DISP_BL_INF.Location = new System.Drawing.Point(130, 136);
            this.INFA_DISP_BL_INF.Name = "INFA_DISP_BL_INF";
            this.INFA_DISP_BL_INF.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_BL_INF.TabIndex = 14;
            this.INFA_DISP_BL_INF.Text = "BLoader";
            this.INFA_DISP_BL_INF.UseVisualStyleBackColor = true;
            this.INFA_DISP_BL_INF.Click += new System.EventHandler(this.INFA_DISP_BL_INF_Click);
            // 
            // INFA_DISP_V_STATE
            // 
            this.INFA_DISP_V_STATE.Location = new System.Drawing.Point(8, 136);
            this.INFA_DISP_V_STATE.Name = "INFA_DISP_V_STATE";
            this.INFA_DISP_V_STATE.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_V_STATE.TabIndex = 13;
            this.INFA_DISP_V_STATE.Text = "ValveStat";
            this.INFA_DISP_V_STATE.UseVisualStyleBackColor = true;
            this.INFA_DISP_V_STATE.Click += new System.EventHandler(this.INFA_DISP_V_STATE_Click);
            // 
            // INFA_DISP_MIN_VER
            // 
            this.INFA_DISP_MIN_VER.Location = new System.Drawing.Point(748, 80);
            this.INFA_DISP_MIN_VER.Name = "INFA_DISP_MIN_VER";
            this.INFA_DISP_MIN_VER.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_MIN_VER.TabIndex = 12;
            this.INFA_DISP_MIN_VER.Text = "MinorVer";
            this.INFA_DISP_MIN_VER.UseVisualStyleBackColor = true;
            this.INFA_DISP_MIN_VER.Click += new System.EventHandler(this.INFA_DISP_MIN_VER_Click);
            // 
            // INFA_DISP_MAJ_VER
            // 
            this.INFA_DISP_MAJ_VER.Location = new System.Drawing.Point(624, 80);
            this.INFA_DISP_MAJ_VER.Name = "INFA_DISP_MAJ_VER";
            this.INFA_DISP_MAJ_VER.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_MAJ_VER.TabIndex = 11;
            this.INFA_DISP_MAJ_VER.Text = "MajorVer";
            this.INFA_DISP_MAJ_VER.UseVisualStyleBackColor = true;
            this.INFA_DISP_MAJ_VER.Click += new System.EventHandler(this.INFA_DISP_MAJ_VER_Click);
            // 
            // INFA_DISP_TEMP
            // 
            this.INFA_DISP_TEMP.Location = new System.Drawing.Point(501, 80);
            this.INFA_DISP_TEMP.Name = "INFA_DISP_TEMP";
            this.INFA_DISP_TEMP.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_TEMP.TabIndex = 10;
            this.INFA_DISP_TEMP.Text = "Temp";
            this.INFA_DISP_TEMP.UseVisualStyleBackColor = true;
            this.INFA_DISP_TEMP.Click += new System.EventHandler(this.INFA_DISP_TEMP_Click);
            // 
            // INFA_DISP_FLOW
            // 
            this.INFA_DISP_FLOW.Location = new System.Drawing.Point(376, 80);
            this.INFA_DISP_FLOW.Name = "INFA_DISP_FLOW";
            this.INFA_DISP_FLOW.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_FLOW.TabIndex = 9;
            this.INFA_DISP_FLOW.Text = "Flow";
            this.INFA_DISP_FLOW.UseVisualStyleBackColor = true;
            this.INFA_DISP_FLOW.Click += new System.EventHandler(this.INFA_DISP_FLOW_Click);
            // 
            // INFA_DISP_N_TOTAL
            // 
            this.INFA_DISP_N_TOTAL.Location = new System.Drawing.Point(252, 80);
            this.INFA_DISP_N_TOTAL.Name = "INFA_DISP_N_TOTAL";
            this.INFA_DISP_N_TOTAL.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_N_TOTAL.TabIndex = 8;
            this.INFA_DISP_N_TOTAL.Text = "NegiTotal";
            this.INFA_DISP_N_TOTAL.UseVisualStyleBackColor = true;
            this.INFA_DISP_N_TOTAL.Click += new System.EventHandler(this.INFA_DISP_N_TOTAL_Click);
            // 
            // INFA_DISP_P_TOTAL
            // 
            this.INFA_DISP_P_TOTAL.Location = new System.Drawing.Point(130, 80);
            this.INFA_DISP_P_TOTAL.Name = "INFA_DISP_P_TOTAL";
            this.INFA_DISP_P_TOTAL.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_P_TOTAL.TabIndex = 7;
            this.INFA_DISP_P_TOTAL.Text = "PosiTotal";
            this.INFA_DISP_P_TOTAL.UseVisualStyleBackColor = true;
            this.INFA_DISP_P_TOTAL.Click += new System.EventHandler(this.INFA_DISP_P_TOTAL_Click);
            // 
            // INFA_DISP_SN
            // 
            this.INFA_DISP_SN.Location = new System.Drawing.Point(8, 80);
            this.INFA_DISP_SN.Name = "INFA_DISP_SN";
            this.INFA_DISP_SN.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_SN.TabIndex = 6;
            this.INFA_DISP_SN.Text = "SN";
            this.INFA_DISP_SN.UseVisualStyleBackColor = true;
            this.INFA_DISP_SN.Click += new System.EventHandler(this.INFA_DISP_SN_Click);
            // 
            // INFA_DISP_V
            // 
            this.INFA_DISP_V.Location = new System.Drawing.Point(624, 24);
            this.INFA_DISP_V.Name = "INFA_DISP_V";
            this.INFA_DISP_V.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_V.TabIndex = 5;
            this.INFA_DISP_V.Text = "Voltage";
            this.INFA_DISP_V.UseVisualStyleBackColor = true;
            this.INFA_DISP_V.Click += new System.EventHandler(this.INFA_DISP_V_Click);
            // 
            // INFA_DISP_DATE
            // 
            this.INFA_DISP_DATE.Location = new System.Drawing.Point(501, 24);
            this.INFA_DISP_DATE.Name = "INFA_DISP_DATE";
            this.INFA_DISP_DATE.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_DATE.TabIndex = 4;
            this.INFA_DISP_DATE.Text = "Date";
            this.INFA_DISP_DATE.UseVisualStyleBackColor = true;
            this.INFA_DISP_DATE.Click += new System.EventHandler(this.INFA_DISP_DATE_Click);
            // 
            // INFA_DISP_TIME
            // 
            this.INFA_DISP_TIME.Location = new System.Drawing.Point(376, 24);
            this.INFA_DISP_TIME.Name = "INFA_DISP_TIME";
            this.INFA_DISP_TIME.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_TIME.TabIndex = 3;
            this.INFA_DISP_TIME.Text = "Time";
            this.INFA_DISP_TIME.UseVisualStyleBackColor = true;
            this.INFA_DISP_TIME.Click += new System.EventHandler(this.INFA_DISP_TIME_Click);
            // 
            // INFA_RTIME_BAR
            // 
            this.INFA_RTIME_BAR.Location = new System.Drawing.Point(252, 24);
            this.INFA_RTIME_BAR.Name = "INFA_RTIME_BAR";
            this.INFA_RTIME_BAR.Size = new System.Drawing.Size(107, 40);
            this.INFA_RTIME_BAR.TabIndex = 2;
            this.INFA_RTIME_BAR.Text = "Rtime/Bar";
            this.INFA_RTIME_BAR.UseVisualStyleBackColor = true;
            this.INFA_RTIME_BAR.Click += new System.EventHandler(this.INFA_RTIME_BAR_Click);
            // 
            // INFA_DISP_A1
            // 
            this.INFA_DISP_A1.Location = new System.Drawing.Point(130, 24);
            this.INFA_DISP_A1.Name = "INFA_DISP_A1";
            this.INFA_DISP_A1.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_A1.TabIndex = 1;
            this.INFA_DISP_A1.Text = "Disp A1";
            this.INFA_DISP_A1.UseVisualStyleBackColor = true;
            this.INFA_DISP_A1.Click += new System.EventHandler(this.INFA_DISP_A1_Click);
            // 
            // INFA_SWITCH_A1
            // 
            this.INFA_SWITCH_A1.Location = new System.Drawing.Point(8, 24);
            this.INFA_SWITCH_A1.Name = "INFA_SWITCH_A1";
            this.INFA_SWITCH_A1.Size = new System.Drawing.Size(107, 40);
            this.INFA_SWITCH_A1.TabIndex = 0;
            this.INFA_SWITCH_A1.Text = "Switch A1";
            this.INFA_SWITCH_A1.UseVisualStyleBackColor = true;
            this.INFA_SWITCH_A1.Click += new System.EventHandler(this.INFA_SWITCH_A1_Click);
            // 
            // INTERFACE_A2
            // 
            this.INTERFACE_A2.BackgroundImage = global::CYROTO.Properties.Resources.浅灰色;
            this.INTERFACE_A2.Controls.Add(this.INFA_DISP_CHK_LEVEL);
            this.INTERFACE_A2.Controls.Add(this.INFA_DISP_DN_LEVEL);
            this.INTERFACE_A2.Controls.Add(this.INFA_DISP_UP_LEVEL);
            this.INTERFACE_A2.Controls.Add(this.INFA_DISP_MONTH_REPORT);
            this.INTERFACE_A2.Controls.Add(this.INFA_DISP_DAY_REPORT);
            this.INTERFACE_A2.Controls.Add(this.INFA_DISP_RST);
            this.INTERFACE_A2.Controls.Add(this.INFA_DISP_PIPE_INF);
            this.INTERFACE_A2.Controls.Add(this.INFA_DISP_TOF);
            this.INTERFACE_A2.Controls.Add(this.INFA_DISP_SPEED);
            this.INTERFACE_A2.Controls.Add(this.INFA_DISP_FACTOR);
            this.INTERFACE_A2.Controls.Add(this.INFA_DISP_GP22_STATE);
            this.INTERFACE_A2.Controls.Add(this.INFA_DISP_GAIN);
            this.INTERFACE_A2.Controls.Add(this.INFA_DISP_ZERO);
            this.INTERFACE_A2.Controls.Add(this.INFA_DISP_IEQ);
            this.INTERFACE_A2.Controls.Add(this.INFA_DISP_SIGNAL);
            this.INTERFACE_A2.Controls.Add(this.INFA_DISP_TTR);
            this.INTERFACE_A2.Controls.Add(this.INFA_DISP_SEC_TOTAL);
            this.INTERFACE_A2.Controls.Add(this.INFA_DISP_CALI_FLOW);
            this.INTERFACE_A2.Controls.Add(this.INFA_DISP_CALI_TOTAL);
            this.INTERFACE_A2.Controls.Add(this.INFA_DISP_A2);
            this.INTERFACE_A2.Controls.Add(this.INFA_SWITCH_A2);
            this.INTERFACE_A2.Location = new System.Drawing.Point(12, 259);
            this.INTERFACE_A2.Name = "INTERFACE_A2";
            this.INTERFACE_A2.Size = new System.Drawing.Size(988, 244);
            this.INTERFACE_A2.TabIndex = 1;
            this.INTERFACE_A2.TabStop = false;
            this.INTERFACE_A2.Text = "A2 Interface";
            // 
            // INFA_DISP_CHK_LEVEL
            // 
            this.INFA_DISP_CHK_LEVEL.Location = new System.Drawing.Point(748, 139);
            this.INFA_DISP_CHK_LEVEL.Name = "INFA_DISP_CHK_LEVEL";
            this.INFA_DISP_CHK_LEVEL.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_CHK_LEVEL.TabIndex = 33;
            this.INFA_DISP_CHK_LEVEL.Text = "ChkLevel";
            this.INFA_DISP_CHK_LEVEL.UseVisualStyleBackColor = true;
            this.INFA_DISP_CHK_LEVEL.Click += new System.EventHandler(this.INFA_DISP_CHK_LEVEL_Click);
            // 
            // INFA_DISP_DN_LEVEL
            // 
            this.INFA_DISP_DN_LEVEL.Location = new System.Drawing.Point(624, 139);
            this.INFA_DISP_DN_LEVEL.Name = "INFA_DISP_DN_LEVEL";
            this.INFA_DISP_DN_LEVEL.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_DN_LEVEL.TabIndex = 32;
            this.INFA_DISP_DN_LEVEL.Text = "DnLevel";
            this.INFA_DISP_DN_LEVEL.UseVisualStyleBackColor = true;
            this.INFA_DISP_DN_LEVEL.Click += new System.EventHandler(this.INFA_DISP_DN_LEVEL_Click);
            // 
            // INFA_DISP_UP_LEVEL
            // 
            this.INFA_DISP_UP_LEVEL.Location = new System.Drawing.Point(501, 139);
            this.INFA_DISP_UP_LEVEL.Name = "INFA_DISP_UP_LEVEL";
            this.INFA_DISP_UP_LEVEL.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_UP_LEVEL.TabIndex = 31;
            this.INFA_DISP_UP_LEVEL.Text = "UpLevel";
            this.INFA_DISP_UP_LEVEL.UseVisualStyleBackColor = true;
            this.INFA_DISP_UP_LEVEL.Click += new System.EventHandler(this.INFA_DISP_UP_LEVEL_Click);
            // 
            // INFA_DISP_MONTH_REPORT
            // 
            this.INFA_DISP_MONTH_REPORT.Location = new System.Drawing.Point(376, 139);
            this.INFA_DISP_MONTH_REPORT.Name = "INFA_DISP_MONTH_REPORT";
            this.INFA_DISP_MONTH_REPORT.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_MONTH_REPORT.TabIndex = 30;
            this.INFA_DISP_MONTH_REPORT.Text = "MReport";
            this.INFA_DISP_MONTH_REPORT.UseVisualStyleBackColor = true;
            this.INFA_DISP_MONTH_REPORT.Click += new System.EventHandler(this.INFA_DISP_MONTH_REPORT_Click);
            // 
            // INFA_DISP_DAY_REPORT
            // 
            this.INFA_DISP_DAY_REPORT.Location = new System.Drawing.Point(252, 139);
            this.INFA_DISP_DAY_REPORT.Name = "INFA_DISP_DAY_REPORT";
            this.INFA_DISP_DAY_REPORT.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_DAY_REPORT.TabIndex = 29;
            this.INFA_DISP_DAY_REPORT.Text = "DReport";
            this.INFA_DISP_DAY_REPORT.UseVisualStyleBackColor = true;
            this.INFA_DISP_DAY_REPORT.Click += new System.EventHandler(this.INFA_DISP_DAY_REPORT_Click);
            // 
            // INFA_DISP_RST
            // 
            this.INFA_DISP_RST.Location = new System.Drawing.Point(130, 139);
            this.INFA_DISP_RST.Name = "INFA_DISP_RST";
            this.INFA_DISP_RST.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_RST.TabIndex = 28;
            this.INFA_DISP_RST.Text = "Reset";
            this.INFA_DISP_RST.UseVisualStyleBackColor = true;
            this.INFA_DISP_RST.Click += new System.EventHandler(this.INFA_DISP_RST_Click);
            // 
            // INFA_DISP_PIPE_INF
            // 
            this.INFA_DISP_PIPE_INF.Location = new System.Drawing.Point(8, 139);
            this.INFA_DISP_PIPE_INF.Name = "INFA_DISP_PIPE_INF";
            this.INFA_DISP_PIPE_INF.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_PIPE_INF.TabIndex = 27;
            this.INFA_DISP_PIPE_INF.Text = "PipeInf";
            this.INFA_DISP_PIPE_INF.UseVisualStyleBackColor = true;
            this.INFA_DISP_PIPE_INF.Click += new System.EventHandler(this.INFA_DISP_PIPE_INF_Click);
            // 
            // INFA_DISP_TOF
            // 
            this.INFA_DISP_TOF.Location = new System.Drawing.Point(748, 81);
            this.INFA_DISP_TOF.Name = "INFA_DISP_TOF";
            this.INFA_DISP_TOF.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_TOF.TabIndex = 26;
            this.INFA_DISP_TOF.Text = "Tof";
            this.INFA_DISP_TOF.UseVisualStyleBackColor = true;
            this.INFA_DISP_TOF.Click += new System.EventHandler(this.INFA_DISP_TOF_Click);
            // 
            // INFA_DISP_SPEED
            // 
            this.INFA_DISP_SPEED.Location = new System.Drawing.Point(624, 81);
            this.INFA_DISP_SPEED.Name = "INFA_DISP_SPEED";
            this.INFA_DISP_SPEED.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_SPEED.TabIndex = 25;
            this.INFA_DISP_SPEED.Text = "Speed";
            this.INFA_DISP_SPEED.UseVisualStyleBackColor = true;
            this.INFA_DISP_SPEED.Click += new System.EventHandler(this.INFA_DISP_SPEED_Click);
            // 
            // INFA_DISP_FACTOR
            // 
            this.INFA_DISP_FACTOR.Location = new System.Drawing.Point(501, 81);
            this.INFA_DISP_FACTOR.Name = "INFA_DISP_FACTOR";
            this.INFA_DISP_FACTOR.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_FACTOR.TabIndex = 24;
            this.INFA_DISP_FACTOR.Text = "Factor";
            this.INFA_DISP_FACTOR.UseVisualStyleBackColor = true;
            this.INFA_DISP_FACTOR.Click += new System.EventHandler(this.INFA_DISP_FACTOR_Click);
            // 
            // INFA_DISP_GP22_STATE
            // 
            this.INFA_DISP_GP22_STATE.Location = new System.Drawing.Point(376, 81);
            this.INFA_DISP_GP22_STATE.Name = "INFA_DISP_GP22_STATE";
            this.INFA_DISP_GP22_STATE.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_GP22_STATE.TabIndex = 23;
            this.INFA_DISP_GP22_STATE.Text = "Gp22Stat";
            this.INFA_DISP_GP22_STATE.UseVisualStyleBackColor = true;
            this.INFA_DISP_GP22_STATE.Click += new System.EventHandler(this.INFA_DISP_GP22_STATE_Click);
            // 
            // INFA_DISP_GAIN
            // 
            this.INFA_DISP_GAIN.Location = new System.Drawing.Point(252, 81);
            this.INFA_DISP_GAIN.Name = "INFA_DISP_GAIN";
            this.INFA_DISP_GAIN.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_GAIN.TabIndex = 22;
            this.INFA_DISP_GAIN.Text = "Gain";
            this.INFA_DISP_GAIN.UseVisualStyleBackColor = true;
            this.INFA_DISP_GAIN.Click += new System.EventHandler(this.INFA_DISP_GAIN_Click);
            // 
            // INFA_DISP_ZERO
            // 
            this.INFA_DISP_ZERO.Location = new System.Drawing.Point(130, 81);
            this.INFA_DISP_ZERO.Name = "INFA_DISP_ZERO";
            this.INFA_DISP_ZERO.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_ZERO.TabIndex = 21;
            this.INFA_DISP_ZERO.Text = "ZeroV";
            this.INFA_DISP_ZERO.UseVisualStyleBackColor = true;
            this.INFA_DISP_ZERO.Click += new System.EventHandler(this.INFA_DISP_ZERO_Click);
            // 
            // INFA_DISP_IEQ
            // 
            this.INFA_DISP_IEQ.Location = new System.Drawing.Point(8, 81);
            this.INFA_DISP_IEQ.Name = "INFA_DISP_IEQ";
            this.INFA_DISP_IEQ.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_IEQ.TabIndex = 34;
            this.INFA_DISP_IEQ.Text = "DTof";
            this.INFA_DISP_IEQ.Click += new System.EventHandler(this.INFA_DISP_DTOF_Click);
            // 
            // INFA_DISP_SIGNAL
            // 
            this.INFA_DISP_SIGNAL.Location = new System.Drawing.Point(748, 24);
            this.INFA_DISP_SIGNAL.Name = "INFA_DISP_SIGNAL";
            this.INFA_DISP_SIGNAL.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_SIGNAL.TabIndex = 19;
            this.INFA_DISP_SIGNAL.Text = "SignalV";
            this.INFA_DISP_SIGNAL.UseVisualStyleBackColor = true;
            this.INFA_DISP_SIGNAL.Click += new System.EventHandler(this.INFA_DISP_SIGNAL_Click);
            // 
            // INFA_DISP_TTR
            // 
            this.INFA_DISP_TTR.Location = new System.Drawing.Point(624, 24);
            this.INFA_DISP_TTR.Name = "INFA_DISP_TTR";
            this.INFA_DISP_TTR.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_TTR.TabIndex = 18;
            this.INFA_DISP_TTR.Text = "TTR";
            this.INFA_DISP_TTR.UseVisualStyleBackColor = true;
            this.INFA_DISP_TTR.Click += new System.EventHandler(this.INFA_DISP_TTR_Click);
            // 
            // INFA_DISP_SEC_TOTAL
            // 
            this.INFA_DISP_SEC_TOTAL.Location = new System.Drawing.Point(501, 24);
            this.INFA_DISP_SEC_TOTAL.Name = "INFA_DISP_SEC_TOTAL";
            this.INFA_DISP_SEC_TOTAL.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_SEC_TOTAL.TabIndex = 17;
            this.INFA_DISP_SEC_TOTAL.Text = "SecTotal";
            this.INFA_DISP_SEC_TOTAL.UseVisualStyleBackColor = true;
            this.INFA_DISP_SEC_TOTAL.Click += new System.EventHandler(this.INFA_DISP_SEC_TOTAL_Click);
            // 
            // INFA_DISP_CALI_FLOW
            // 
            this.INFA_DISP_CALI_FLOW.Location = new System.Drawing.Point(376, 24);
            this.INFA_DISP_CALI_FLOW.Name = "INFA_DISP_CALI_FLOW";
            this.INFA_DISP_CALI_FLOW.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_CALI_FLOW.TabIndex = 16;
            this.INFA_DISP_CALI_FLOW.Text = "CaliFlow";
            this.INFA_DISP_CALI_FLOW.UseVisualStyleBackColor = true;
            this.INFA_DISP_CALI_FLOW.Click += new System.EventHandler(this.INFA_DISP_CALI_FLOW_Click);
            // 
            // INFA_DISP_CALI_TOTAL
            // 
            this.INFA_DISP_CALI_TOTAL.Location = new System.Drawing.Point(252, 24);
            this.INFA_DISP_CALI_TOTAL.Name = "INFA_DISP_CALI_TOTAL";
            this.INFA_DISP_CALI_TOTAL.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_CALI_TOTAL.TabIndex = 15;
            this.INFA_DISP_CALI_TOTAL.Text = "CaliTotal";
            this.INFA_DISP_CALI_TOTAL.UseVisualStyleBackColor = true;
            this.INFA_DISP_CALI_TOTAL.Click += new System.EventHandler(this.INFA_DISP_CALI_TOTAL_Click);
            // 
            // INFA_DISP_A2
            // 
            this.INFA_DISP_A2.Location = new System.Drawing.Point(130, 24);
            this.INFA_DISP_A2.Name = "INFA_DISP_A2";
            this.INFA_DISP_A2.Size = new System.Drawing.Size(107, 40);
            this.INFA_DISP_A2.TabIndex = 14;
            this.INFA_DISP_A2.Text = "Disp A2";
            this.INFA_DISP_A2.UseVisualStyleBackColor = true;
            this.INFA_DISP_A2.Click += new System.EventHandler(this.INFA_DISP_A2_Click);
            // 
            // INFA_SWITCH_A2
            // 
            this.INFA_SWITCH_A2.Location = new System.Drawing.Point(8, 24);
            this.INFA_SWITCH_A2.Name = "INFA_SWITCH_A2";
            this.INFA_SWITCH_A2.Size = new System.Drawing.Size(107, 40);
            this.INFA_SWITCH_A2.TabIndex = 13;
            this.INFA_SWITCH_A2.Text = "Switch A2";
            this.INFA_SWITCH_A2.UseVisualStyleBackColor = true;
            this.INFA_SWITCH_A2.Click += new System.EventHandler(this.INFA_SWITCH_A2_Click);
            // 
            // InterfaceSwitch_updataface_timer
            // 
            this.InterfaceSwitch_updataface_timer.Tick += new System.EventHandler(this.InterfaceSwitch_updataface_timer_Tick);
            // 
            // InterfaceSwitchWindows
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::CYROTO.Properties.Resources.黑色;
            this.ClientSize = new System.Drawing.Size(1012, 515);
            this.Controls.Add(this.INTERFACE_A2);
            this.Controls.Add(this.INTERFACE_A1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "InterfaceSwitchWindows";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Interface Switch";
            this.Load += new System.EventHandler(this.InterfaceSwitch_Load);
            this.INTERFACE_A1.ResumeLayout(false);
            this.INTERFACE_A2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox INTERFACE_A1;
        private System.Windows.Forms.Button INFA_SWITCH_A1;
        private System.Windows.Forms.Button INFA_DISP_A1;
        private System.Windows.Forms.Button INFA_RTIME_BAR;
        private System.Windows.Forms.Button INFA_DISP_TIME;
        private System.Windows.Forms.Button INFA_DISP_DATE;
        private System.Windows.Forms.Button INFA_DISP_V;
        private System.Windows.Forms.Button INFA_DISP_ALARM;
        private System.Windows.Forms.Button INFA_DISP_P_TOTAL;
        private System.Windows.Forms.Button INFA_DISP_N_TOTAL;
        private System.Windows.Forms.Button INFA_DISP_SN;
        private System.Windows.Forms.Button INFA_DISP_MIN_VER;
        private System.Windows.Forms.Button INFA_DISP_MAJ_VER;
        private System.Windows.Forms.Button INFA_DISP_TEMP;
        private System.Windows.Forms.Button INFA_DISP_FLOW;
        private System.Windows.Forms.Button INFA_DISP_V_STATE;
        private System.Windows.Forms.Button INFA_DISP_NB_STATE;
        private System.Windows.Forms.Button INFA_DISP_LORA_STATE;
        private System.Windows.Forms.Button INFA_DISP_LAST_DATE;
        private System.Windows.Forms.Button INFA_DISP_KET_INF;
        private System.Windows.Forms.Button INFA_DISP_BL_INF;
        private System.Windows.Forms.Button INFA_DISP_PRE_MAXFLOW;
        private System.Windows.Forms.GroupBox INTERFACE_A2;
        private System.Windows.Forms.Button INFA_SWITCH_A2;
        private System.Windows.Forms.Button INFA_DISP_CHK_LEVEL;
        private System.Windows.Forms.Button INFA_DISP_DN_LEVEL;
        private System.Windows.Forms.Button INFA_DISP_UP_LEVEL;
        private System.Windows.Forms.Button INFA_DISP_MONTH_REPORT;
        private System.Windows.Forms.Button INFA_DISP_DAY_REPORT;
        private System.Windows.Forms.Button INFA_DISP_RST;
        private System.Windows.Forms.Button INFA_DISP_PIPE_INF;
        private System.Windows.Forms.Button INFA_DISP_TOF;
        private System.Windows.Forms.Button INFA_DISP_SPEED;
        private System.Windows.Forms.Button INFA_DISP_FACTOR;
        private System.Windows.Forms.Button INFA_DISP_GP22_STATE;
        private System.Windows.Forms.Button INFA_DISP_GAIN;
        private System.Windows.Forms.Button INFA_DISP_ZERO;
        private System.Windows.Forms.Button INFA_DISP_IEQ;
        private System.Windows.Forms.Button INFA_DISP_SIGNAL;
        private System.Windows.Forms.Button INFA_DISP_TTR;
        private System.Windows.Forms.Button INFA_DISP_SEC_TOTAL;
        private System.Windows.Forms.Button INFA_DISP_CALI_FLOW;
        private System.Windows.Forms.Button INFA_DISP_CALI_TOTAL;
        private System.Windows.Forms.Button INFA_DISP_A2;
        private System.Windows.Forms.TextBox mySN = new System.Windows.Forms.TextBox();
        private System.Windows.Forms.Timer InterfaceSwitch_updataface_timer;
    }
}
