namespace CYROTO
{
    partial class MainForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.MENU_READ_OPTION = new System.Windows.Forms.ToolStripMenuItem();
            this.MENU_CHANN_INFOR = new System.Windows.Forms.ToolStripMenuItem();
            this.MENU_EVENT_RECORDER = new System.Windows.Forms.ToolStripMenuItem();
            this.MENU_MODULE_MONITOR = new System.Windows.Forms.ToolStripMenuItem();
            this.MENU_INTERFACE_SWITCH = new System.Windows.Forms.ToolStripMenuItem();
            this.MENU_WRITE_OPTION = new System.Windows.Forms.ToolStripMenuItem();
            this.MENU_SET_METER = new System.Windows.Forms.ToolStripMenuItem();
            this.MENU_COPY_METER = new System.Windows.Forms.ToolStripMenuItem();
            this.MENU_ACTIVE_METER = new System.Windows.Forms.ToolStripMenuItem();
            this.MENU_OTHER = new System.Windows.Forms.ToolStripMenuItem();
            this.MENU_DATA_CONVERTER = new System.Windows.Forms.ToolStripMenuItem();
            this.MENU_LANGUAGE = new System.Windows.Forms.ToolStripMenuItem();
            this.MENU_CHINESE = new System.Windows.Forms.ToolStripMenuItem();
            this.MENU_ENGLISH = new System.Windows.Forms.ToolStripMenuItem();
            this.gB_SerialPort = new System.Windows.Forms.GroupBox();
            this.label_PortName = new System.Windows.Forms.Label();
            this.cB_PortName = new System.Windows.Forms.ComboBox();
            this.label_BaudRate = new System.Windows.Forms.Label();
            this.cB_BaudRate = new System.Windows.Forms.ComboBox();
            this.label_Parity = new System.Windows.Forms.Label();
            this.cB_Parity = new System.Windows.Forms.ComboBox();
            this.SERIAL_OPEN = new System.Windows.Forms.Button();
            this.label_SN = new System.Windows.Forms.Label();
            this.sn = new System.Windows.Forms.TextBox();
            this.gB_DataDisp = new System.Windows.Forms.GroupBox();
            this.rTB_DataDisp = new System.Windows.Forms.RichTextBox();
            this.DISP_CLEAR = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.gB_SerialPort.SuspendLayout();
            this.gB_DataDisp.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MENU_READ_OPTION,
            this.MENU_WRITE_OPTION,
            this.MENU_OTHER,
            this.MENU_LANGUAGE});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(760, 28);
            this.menuStrip1.TabIndex = 0;
            // 
            // MENU_READ_OPTION
            // 
            this.MENU_READ_OPTION.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MENU_CHANN_INFOR,
            this.MENU_EVENT_RECORDER,
            this.MENU_MODULE_MONITOR,
            this.MENU_INTERFACE_SWITCH});
            this.MENU_READ_OPTION.Name = "MENU_READ_OPTION";
            this.MENU_READ_OPTION.Text = "ReadOption";
            this.MENU_CHANN_INFOR.Name = "MENU_CHANN_INFOR";
            this.MENU_CHANN_INFOR.Text = "Channel Information";
            this.MENU_CHANN_INFOR.Click += new System.EventHandler(this.MENU_CHANN_INFOR_Click);
            this.MENU_EVENT_RECORDER.Name = "MENU_EVENT_RECORDER";
            this.MENU_EVENT_RECORDER.Text = "Event Recorder";
            this.MENU_EVENT_RECORDER.Click += new System.EventHandler(this.MENU_EVENT_RECORDER_Click);
            this.MENU_MODULE_MONITOR.Name = "MENU_MODULE_MONITOR";
            this.MENU_MODULE_MONITOR.Text = "Module Monitor";
            this.MENU_MODULE_MONITOR.Click += new System.EventHandler(this.MENU_MODULE_MONITOR_Click);
            this.MENU_INTERFACE_SWITCH.Name = "MENU_INTERFACE_SWITCH";
            this.MENU_INTERFACE_SWITCH.Text = "Interface Switch";
            this.MENU_INTERFACE_SWITCH.Click += new System.EventHandler(this.MENU_INTERFACE_SWITCH_Click);
            // 
            // MENU_WRITE_OPTION
            // 
            this.MENU_WRITE_OPTION.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MENU_SET_METER,
            this.MENU_COPY_METER,
            this.MENU_ACTIVE_METER});
            this.MENU_WRITE_OPTION.Name = "MENU_WRITE_OPTION";
            this.MENU_WRITE_OPTION.Text = "WriteOption";
            this.MENU_SET_METER.Name = "MENU_SET_METER";
            this.MENU_SET_METER.Text = "Set Meter";
            this.MENU_SET_METER.Click += new System.EventHandler(this.MENU_SET_METER_Click);
            this.MENU_COPY_METER.Name = "MENU_COPY_METER";
            this.MENU_COPY_METER.Text = "Copy Meter";
            this.MENU_COPY_METER.Click += new System.EventHandler(this.MENU_COPY_METER_Click);
            this.MENU_ACTIVE_METER.Name = "MENU_ACTIVE_METER";
            this.MENU_ACTIVE_METER.Text = "Active Meter";
            this.MENU_ACTIVE_METER.Click += new System.EventHandler(this.MENU_ACTIVE_METER_Click);
            // 
            // MENU_OTHER
            // 
            this.MENU_OTHER.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MENU_DATA_CONVERTER});
            this.MENU_OTHER.Name = "MENU_OTHER";
            this.MENU_OTHER.Text = "Other";
            this.MENU_DATA_CONVERTER.Name = "MENU_DATA_CONVERTER";
            this.MENU_DATA_CONVERTER.Text = "Data Converter";
            this.MENU_DATA_CONVERTER.Click += new System.EventHandler(this.MENU_DATA_CONVERTER_Click);
            // 
            // MENU_LANGUAGE
            // 
            this.MENU_LANGUAGE.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MENU_CHINESE,
            this.MENU_ENGLISH});
            this.MENU_LANGUAGE.Name = "MENU_LANGUAGE";
            this.MENU_LANGUAGE.Text = "Language";
            this.MENU_CHINESE.Name = "MENU_CHINESE";
            this.MENU_CHINESE.Text = "中文";
            this.MENU_CHINESE.Click += new System.EventHandler(this.MENU_CHINESE_Click);
            this.MENU_ENGLISH.Name = "MENU_ENGLISH";
            this.MENU_ENGLISH.Text = "English";
            this.MENU_ENGLISH.Click += new System.EventHandler(this.MENU_ENGLISH_Click);
            // 
            // gB_SerialPort
            // 
            this.gB_SerialPort.BackColor = System.Drawing.Color.Transparent;
            this.gB_SerialPort.Controls.Add(this.label_PortName);
            this.gB_SerialPort.Controls.Add(this.cB_PortName);
            this.gB_SerialPort.Controls.Add(this.label_BaudRate);
            this.gB_SerialPort.Controls.Add(this.cB_BaudRate);
            this.gB_SerialPort.Controls.Add(this.label_Parity);
            this.gB_SerialPort.Controls.Add(this.cB_Parity);
            this.gB_SerialPort.Controls.Add(this.SERIAL_OPEN);
            this.gB_SerialPort.Controls.Add(this.label_SN);
            this.gB_SerialPort.Controls.Add(this.sn);
            this.gB_SerialPort.Location = new System.Drawing.Point(12, 36);
            this.gB_SerialPort.Name = "gB_SerialPort";
            this.gB_SerialPort.Size = new System.Drawing.Size(220, 260);
            this.gB_SerialPort.TabIndex = 1;
            this.gB_SerialPort.TabStop = false;
            this.gB_SerialPort.Text = "SerialPort";
            // 
            // label_PortName
            // 
            this.label_PortName.AutoSize = true;
            this.label_PortName.Location = new System.Drawing.Point(10, 30);
            this.label_PortName.Name = "label_PortName";
            this.label_PortName.Text = "Port";
            // 
            // cB_PortName
            // 
            this.cB_PortName.Location = new System.Drawing.Point(80, 26);
            this.cB_PortName.Name = "cB_PortName";
            this.cB_PortName.Size = new System.Drawing.Size(130, 23);
            this.cB_PortName.TabIndex = 1;
            // 
            // label_BaudRate
            // 
            this.label_BaudRate.AutoSize = true;
            this.label_BaudRate.Location = new System.Drawing.Point(10, 66);
            this.label_BaudRate.Name = "label_BaudRate";
            this.label_BaudRate.Text = "BaudRate";
            // 
            // cB_BaudRate
            // 
            this.cB_BaudRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_BaudRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cB_BaudRate.Location = new System.Drawing.Point(80, 62);
            this.cB_BaudRate.Name = "cB_BaudRate";
            this.cB_BaudRate.Size = new System.Drawing.Size(130, 23);
            this.cB_BaudRate.TabIndex = 2;
            // 
            // label_Parity
            // 
            this.label_Parity.AutoSize = true;
            this.label_Parity.Location = new System.Drawing.Point(10, 102);
            this.label_Parity.Name = "label_Parity";
            this.label_Parity.Text = "Parity";
            // 
            // cB_Parity
            // 
            this.cB_Parity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cB_Parity.Items.AddRange(new object[] {
            "None",
            "Even",
            "Odd"});
            this.cB_Parity.Location = new System.Drawing.Point(80, 98);
            this.cB_Parity.Name = "cB_Parity";
            this.cB_Parity.Size = new System.Drawing.Size(130, 23);
            this.cB_Parity.TabIndex = 3;
            // 
            // SERIAL_OPEN
            // 
            this.SERIAL_OPEN.BackColor = System.Drawing.Color.Gainsboro;
            this.SERIAL_OPEN.Location = new System.Drawing.Point(80, 136);
            this.SERIAL_OPEN.Name = "SERIAL_OPEN";
            this.SERIAL_OPEN.Size = new System.Drawing.Size(130, 32);
            this.SERIAL_OPEN.TabIndex = 4;
            this.SERIAL_OPEN.Text = "Open";
            this.SERIAL_OPEN.UseVisualStyleBackColor = false;
            this.SERIAL_OPEN.Click += new System.EventHandler(this.SERIAL_OPEN_Click);
            // 
            // label_SN
            // 
            this.label_SN.AutoSize = true;
            this.label_SN.Location = new System.Drawing.Point(10, 196);
            this.label_SN.Name = "label_SN";
            this.label_SN.Text = "SN";
            // 
            // sn
            // 
            this.sn.Location = new System.Drawing.Point(80, 192);
            this.sn.MaxLength = 8;
            this.sn.Name = "sn";
            this.sn.Size = new System.Drawing.Size(130, 25);
            this.sn.TabIndex = 5;
            // 
            // gB_DataDisp
            // 
            this.gB_DataDisp.BackColor = System.Drawing.Color.Transparent;
            this.gB_DataDisp.Controls.Add(this.rTB_DataDisp);
            this.gB_DataDisp.Controls.Add(this.DISP_CLEAR);
            this.gB_DataDisp.Location = new System.Drawing.Point(244, 36);
            this.gB_DataDisp.Name = "gB_DataDisp";
            this.gB_DataDisp.Size = new System.Drawing.Size(504, 400);
            this.gB_DataDisp.TabIndex = 2;
            this.gB_DataDisp.TabStop = false;
            this.gB_DataDisp.Text = "Send/Receive";
            // 
            // rTB_DataDisp
            // 
            this.rTB_DataDisp.Location = new System.Drawing.Point(10, 24);
            this.rTB_DataDisp.Name = "rTB_DataDisp";
            this.rTB_DataDisp.ReadOnly = true;
            this.rTB_DataDisp.Size = new System.Drawing.Size(484, 330);
            this.rTB_DataDisp.TabIndex = 0;
            this.rTB_DataDisp.Text = "";
            // 
            // DISP_CLEAR
            // 
            this.DISP_CLEAR.Location = new System.Drawing.Point(394, 360);
            this.DISP_CLEAR.Name = "DISP_CLEAR";
            this.DISP_CLEAR.Size = new System.Drawing.Size(100, 32);
            this.DISP_CLEAR.TabIndex = 1;
            this.DISP_CLEAR.Text = "Clear";
            this.DISP_CLEAR.UseVisualStyleBackColor = true;
            this.DISP_CLEAR.Click += new System.EventHandler(this.DISP_CLEAR_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::CYROTO.Properties.Resources.浅灰色;
            this.ClientSize = new System.Drawing.Size(760, 448);
            this.Controls.Add(this.gB_DataDisp);
            this.Controls.Add(this.gB_SerialPort);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CYROTO";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.gB_SerialPort.ResumeLayout(false);
            this.gB_SerialPort.PerformLayout();
            this.gB_DataDisp.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem MENU_READ_OPTION;
        private System.Windows.Forms.ToolStripMenuItem MENU_CHANN_INFOR;
        private System.Windows.Forms.ToolStripMenuItem MENU_EVENT_RECORDER;
        private System.Windows.Forms.ToolStripMenuItem MENU_MODULE_MONITOR;
        private System.Windows.Forms.ToolStripMenuItem MENU_INTERFACE_SWITCH;
        private System.Windows.Forms.ToolStripMenuItem MENU_WRITE_OPTION;
        private System.Windows.Forms.ToolStripMenuItem MENU_SET_METER;
        private System.Windows.Forms.ToolStripMenuItem MENU_COPY_METER;
        private System.Windows.Forms.ToolStripMenuItem MENU_ACTIVE_METER;
        private System.Windows.Forms.ToolStripMenuItem MENU_OTHER;
        private System.Windows.Forms.ToolStripMenuItem MENU_DATA_CONVERTER;
        private System.Windows.Forms.ToolStripMenuItem MENU_LANGUAGE;
        private System.Windows.Forms.ToolStripMenuItem MENU_CHINESE;
        private System.Windows.Forms.ToolStripMenuItem MENU_ENGLISH;
        private System.Windows.Forms.GroupBox gB_SerialPort;
        private System.Windows.Forms.Label label_PortName;
        private System.Windows.Forms.ComboBox cB_PortName;
        private System.Windows.Forms.Label label_BaudRate;
        private System.Windows.Forms.ComboBox cB_BaudRate;
        private System.Windows.Forms.Label label_Parity;
        private System.Windows.Forms.ComboBox cB_Parity;
        private System.Windows.Forms.Button SERIAL_OPEN;
        private System.Windows.Forms.Label label_SN;
        private System.Windows.Forms.TextBox sn;
        private System.Windows.Forms.GroupBox gB_DataDisp;
        private System.Windows.Forms.RichTextBox rTB_DataDisp;
        private System.Windows.Forms.Button DISP_CLEAR;
    }
}
