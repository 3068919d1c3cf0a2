using System.Windows.Forms;
namespace CYROTO.ReadOption
{
    partial class ModuleMonitor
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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModuleMonitor));
            this.moduleMonitor_richTextBox = new System.Windows.Forms.RichTextBox();
            this.GRPS_ORDER_BOX = new System.Windows.Forms.GroupBox();
            this.GPRS_ORDER_WR = new System.Windows.Forms.Button();
            this.GPRS_ORDER = new System.Windows.Forms.ComboBox();
            this.LTE_ORDER_BOX = new System.Windows.Forms.GroupBox();
            this.LTE_ORDER_WR = new System.Windows.Forms.Button();
            this.LTE_ORDER = new System.Windows.Forms.ComboBox();
            this.NB_IOT_ORDER_BOX = new System.Windows.Forms.GroupBox();
            this.NB_ORDER_WR = new System.Windows.Forms.Button();
            this.NBIOT_ORDER = new System.Windows.Forms.ComboBox();
            this.LORAWAN_ORDER_BOX = new System.Windows.Forms.GroupBox();
            this.LORAWAN_ORDER_WR = new System.Windows.Forms.Button();
            this.LORAWAN_ORDER = new System.Windows.Forms.ComboBox();
            this.AMR_AMI_ORDER_BOX = new System.Windows.Forms.GroupBox();
            this.AMR_AMI_ORDER_WR = new System.Windows.Forms.Button();
            this.AMR_AMI_ORDER = new System.Windows.Forms.ComboBox();
            this.CUSTOM_NB_LORAWAN_ORDER_BOX = new System.Windows.Forms.GroupBox();
            this.CUSTOM_NB_LORAWAN_ORDER = new System.Windows.Forms.TextBox();
            this.CUSTOM_NB_LORAWAN_ORDER_WR = new System.Windows.Forms.Button();
            this.CUSTOM_GPRS_4G_ORDER_BOX = new System.Windows.Forms.GroupBox();
            this.CUSTOM_GPRS_LTE_ORDER = new System.Windows.Forms.TextBox();
            this.CUSTOM_GPRS_LTE_ORDER_WR = new System.Windows.Forms.Button();
            this.MODULE_RXBUFF_CLEAR = new System.Windows.Forms.Button();
            this.module_rxDataTimer1 = new System.Windows.Forms.Timer(this.components);
            this.monitor_updataface_timer = new System.Windows.Forms.Timer(this.components);
            this.MODULE_RXBUFF_SAVE = new System.Windows.Forms.Button();
            this.GRPS_ORDER_BOX.SuspendLayout();
            this.LTE_ORDER_BOX.SuspendLayout();
            this.NB_IOT_ORDER_BOX.SuspendLayout();
            this.LORAWAN_ORDER_BOX.SuspendLayout();
            this.AMR_AMI_ORDER_BOX.SuspendLayout();
            this.CUSTOM_NB_LORAWAN_ORDER_BOX.SuspendLayout();
            this.CUSTOM_GPRS_4G_ORDER_BOX.SuspendLayout();
            this.SuspendLayout();
            // 
            // moduleMonitor_richTextBox
            // 
            this.moduleMonitor_richTextBox.BackColor = System.Drawing.SystemColors.Window;
            this.moduleMonitor_richTextBox.Font = new System.Drawing.Font("宋体", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.moduleMonitor_richTextBox.Location = new System.Drawing.Point(12, 12);
            this.moduleMonitor_richTextBox.Name = "moduleMonitor_richTextBox";
            this.moduleMonitor_richTextBox.Size = new System.Drawing.Size(787, 607);
            this.moduleMonitor_richTextBox.TabIndex = 0;
            this.moduleMonitor_richTextBox.Text = "";
            this.moduleMonitor_richTextBox.TextChanged += new System.EventHandler(this.moduleMonitor_richTextBox_TextChanged);
            // 
            // GRPS_ORDER_BOX
            // 
            this.GRPS_ORDER_BOX.Controls.Add(this.GPRS_ORDER_WR);
            this.GRPS_ORDER_BOX.Controls.Add(this.GPRS_ORDER);
            this.GRPS_ORDER_BOX.Location = new System.Drawing.Point(805, 12);
            this.GRPS_ORDER_BOX.Name = "GRPS_ORDER_BOX";
            this.GRPS_ORDER_BOX.Size = new System.Drawing.Size(486, 87);
            this.GRPS_ORDER_BOX.TabIndex = 1;
            this.GRPS_ORDER_BOX.TabStop = false;
            this.GRPS_ORDER_BOX.Text = "GPRS";
            // 
            // GPRS_ORDER_WR
            // 
            this.GPRS_ORDER_WR.Location = new System.Drawing.Point(375, 52);
            this.GPRS_ORDER_WR.Name = "GPRS_ORDER_WR";
            this.GPRS_ORDER_WR.Size = new System.Drawing.Size(105, 31);
            this.GPRS_ORDER_WR.TabIndex = 1;
            this.GPRS_ORDER_WR.Text = "Write/Read";
            this.GPRS_ORDER_WR.UseVisualStyleBackColor = true;
            this.GPRS_ORDER_WR.Click += new System.EventHandler(this.GPRS_ORDER_WR_Click);
            // 
            // GPRS_ORDER
            // 
            this.GPRS_ORDER.FormattingEnabled = true;
            this.GPRS_ORDER.Items.AddRange(new object[] {
            "AT+STATUS?",
            "AT+IP?",
            "AT+TIME?",
            "AT+IP0=203.000.113.010,40114;",
            "AT+IP0=203.000.113.010,60110;",
            "AT+IP0=203.000.113.020,40114;",
            "AT+TIME=00000,00005,03-12:58:32;",
            "AT+TIME=00001,00005,03-12:58:32;",
            "AT+TIME=00010,00120,03-12:58:32;",
            "AT+TIME=00010,00240,03-12:58:32;",
            "AT+TIME=00015,00120,03-12:58:32;",
            "AT+TIME=00030,00240,03-12:58:32;",
            "AT+TIME=00030,01440,03-12:58:32;",
            "AT+RESET;",
            "AT+CLEAR;",
            "AT+GSN?",
            "AT+CCID?",
            "AT+SMS?",
            "AT+GPRS?",
            "AT+SMS=E",
            "AT+SMS=D",
            "AT+GPRS=E",
            "AT+GPRS=D",
            "AT+STATIST?",
            "AT+CLST;"});
            this.GPRS_ORDER.Location = new System.Drawing.Point(6, 23);
            this.GPRS_ORDER.Name = "GPRS_ORDER";
            this.GPRS_ORDER.Size = new System.Drawing.Size(474, 23);
            this.GPRS_ORDER.TabIndex = 0;
            this.GPRS_ORDER.Text = "AT+STATUS?";
            // 
            // LTE_ORDER_BOX
            // 
            this.LTE_ORDER_BOX.Controls.Add(this.LTE_ORDER_WR);
            this.LTE_ORDER_BOX.Controls.Add(this.LTE_ORDER);
            this.LTE_ORDER_BOX.Location = new System.Drawing.Point(805, 105);
            this.LTE_ORDER_BOX.Name = "LTE_ORDER_BOX";
            this.LTE_ORDER_BOX.Size = new System.Drawing.Size(486, 87);
            this.LTE_ORDER_BOX.TabIndex = 2;
            this.LTE_ORDER_BOX.TabStop = false;
            this.LTE_ORDER_BOX.Text = "4G-LTE";
            // 
            // LTE_ORDER_WR
            // 
            this.LTE_ORDER_WR.Location = new System.Drawing.Point(375, 52);
            this.LTE_ORDER_WR.Name = "LTE_ORDER_WR";
            this.LTE_ORDER_WR.Size = new System.Drawing.Size(105, 31);
            this.LTE_ORDER_WR.TabIndex = 1;
            this.LTE_ORDER_WR.Text = "Write/Read";
            this.LTE_ORDER_WR.UseVisualStyleBackColor = true;
            this.LTE_ORDER_WR.Click += new System.EventHandler(this.LTE_ORDER_WR_Click);
            // 
            // LTE_ORDER
            // 
            this.LTE_ORDER.FormattingEnabled = true;
            this.LTE_ORDER.Items.AddRange(new object[] {
            "NAT+STATUS?",
            "NAT+STATIC?",
            "NAT+4G=RST",
            "NAT+RST=0",
            "NAT+4G=ENA",
            "NAT+4G=DIS",
            "NAT+SOCKA=TCP,203.0.113.20,40114",
            "NAT+SOCKA=TCP,203.0.113.10,40114",
            "NAT+SOCKA=TCP,203.0.113.10,60110",
            "NAT+TIME=00001,00005",
            "NAT+TIME=00005,00060",
            "NAT+TIME=00015,00240",
            "NAT+TIME=00015,00360",
            "NAT+TIME=00015,00480",
            "NAT+TIME=00030,00240",
            "NAT+TIME=00030,00360",
            "NAT+TIME=00030,00480",
            "NAT+TIME=00060,00720",
            "NAT+SPF=ENA",
            "NAT+SPF=DIS",
            "NAT+DMA=ENA",
            "NAT+DMA=DIS",
            "NAT+DMA_TP=00",
            "NAT+4G=FOP",
            "NAT+4G=FCL",
            "NAT+4G=RLD",
            "NAT+CFG=ENTER",
            "NAT+CFG=EXIT",
            "NAT+CFG=INIT",
            "NAT+FOTA=EXIT",
            "NAT+BPS=GET",
            "NAT+BPS=115200",
            "NAT+BPS=19200",
            "NAT+FTP=ENTER",
            "NAT+FTP=EXIT",
            "NAT+UPGRADE=ENA",
            "NAT+UPGRADE=DIS",
            "AT+Z",
            "AT+ENTM",
            "AT+CSQ",
            "AT+SYSINFO?",
            "AT+SN?",
            "AT+IMEI?",
            "AT+ICCID?",
            "AT+CIP?",
            "AT+CNUM?",
            "AT+LBS?",
            "AT+LBSN?",
            "AT+CCLK?",
            "AT+SOCKAEN?",
            "AT+SOCKALK?",
            "AT+VER?",
            "AT+SOCKASL?",
            "AT+KEEPALIVEA?",
            "AT+REGEN?",
            "AT+HEARTEN?",
            "AT+SHORTATM?",
            "AT+SOCKRSNUM?",
            "AT+SOCKRSTIM?"});
            this.LTE_ORDER.Location = new System.Drawing.Point(6, 23);
            this.LTE_ORDER.Name = "LTE_ORDER";
            this.LTE_ORDER.Size = new System.Drawing.Size(474, 23);
            this.LTE_ORDER.TabIndex = 0;
            this.LTE_ORDER.Text = "NAT+STATUS?";
            // 
            // NB_IOT_ORDER_BOX
            // 
            this.NB_IOT_ORDER_BOX.Controls.Add(this.NB_ORDER_WR);
            this.NB_IOT_ORDER_BOX.Controls.Add(this.NBIOT_ORDER);
            this.NB_IOT_ORDER_BOX.Location = new System.Drawing.Point(805, 198);
            this.NB_IOT_ORDER_BOX.Name = "NB_IOT_ORDER_BOX";
            this.NB_IOT_ORDER_BOX.Size = new System.Drawing.Size(486, 87);
            this.NB_IOT_ORDER_BOX.TabIndex = 3;
            this.NB_IOT_ORDER_BOX.TabStop = false;
            this.NB_IOT_ORDER_BOX.Text = "NB-IOT";
            // 
            // NB_ORDER_WR
            // 
            this.NB_ORDER_WR.Location = new System.Drawing.Point(375, 52);
            this.NB_ORDER_WR.Name = "NB_ORDER_WR";
            this.NB_ORDER_WR.Size = new System.Drawing.Size(105, 31);
            this.NB_ORDER_WR.TabIndex = 1;
            this.NB_ORDER_WR.Text = "Write/Read";
            this.NB_ORDER_WR.UseVisualStyleBackColor = true;
            this.NB_ORDER_WR.Click += new System.EventHandler(this.NB_ORDER_WR_Click);
            // 
            // NBIOT_ORDER
            // 
            this.NBIOT_ORDER.FormattingEnabled = true;
            this.NBIOT_ORDER.Items.AddRange(new object[] {
            "NAT+STATUS?",
            "NAT+I2C?",
            "NAT+IP?",
            "NAT+NCDPOPEN=\"117.60.157.137\"",
            "NAT+NB=RST",
            "NAT+RST=0",
            "NAT+PSM=OFF",
            "NAT+NB=E",
            "NAT+NB=D",
            "NAT+NB=FOP",
            "NAT+NB=FCL",
            "NAT+NB=TX",
            "NAT+SPF=E",
            "NAT+SPF=D",
            "NAT+LED=E",
            "NAT+LED=D",
            "NAT+UNBIND",
            "NAT+TEST=E",
            "NAT+TEST=D",
            "NAT+ACTIVE=01",
            "NAT+ACTIVE=03",
            "NAT+ACTIVE=04",
            "NAT+ACTIVE=06",
            "NAT+ACTIVE=08",
            "NAT+ACTIVE=12",
            "NAT+ACTIVE=24",
            "NAT+ALARM=EN",
            "NAT+ALARM=DIS",
            "NAT+FWFLG=0",
            "NAT+WDS=05,15,20,220",
            "NAT+WDS=05,35,40,220",
            "NAT+WDS=05,55,60,220",
            "NAT+WDS=10,15,25,220",
            "NAT+WDS=10,35,45,220",
            "NAT+WDS=10,55,65,220",
            "NAT+TIME=01",
            "NAT+TIME=02",
            "NAT+TIME=04",
            "NAT+TIME=06",
            "NAT+TIME=08",
            "NAT+TIME=12",
            "NAT+TIME=24",
            "NAT+DTIME=001",
            "NAT+DTIME=005",
            "NAT+DTIME=015",
            "NAT+DTIME=060",
            "NAT+DTIME=120",
            "NAT+DTIME=720",
            "AT+QISTATE?",
            "AT+QIOPEN=1,0,\"TCP\",\"203.0.113.10\",40116,0,0,0",
            "AT+QIOPEN=1,1,\"TCP\",\"203.0.113.10\",40116,0,0,0",
            "AT+QIOPEN=1,0,\"TCP\",\"203.0.113.10\",40119,0,0,0",
            "AT+QIOPEN=1,1,\"TCP\",\"203.0.113.10\",40119,0,0,0",
            "AT+QISENDEX=0,5,3031323334",
            "AT+QISENDEX=1,5,3031323334",
            "AT+QICLOSE=0",
            "AT+QICLOSE=1",
            "AT+CIMI",
            "AT+QCCID",
            "AT+CFUN=1",
            "AT+CFUN=0",
            "AT+CFUN?",
            "AT+CGSN=1",
            "AT+NCCID?",
            "AT+CGATT=1",
            "AT+CGATT?",
            "AT+CSQ",
            "AT+QSCLK=0",
            "AT+QSCLK?"});
            this.NBIOT_ORDER.Location = new System.Drawing.Point(6, 23);
            this.NBIOT_ORDER.Name = "NBIOT_ORDER";
            this.NBIOT_ORDER.Size = new System.Drawing.Size(474, 23);
            this.NBIOT_ORDER.TabIndex = 0;
            this.NBIOT_ORDER.Text = "NAT+STATUS?";
            // 
            // LORAWAN_ORDER_BOX
            // 
            this.LORAWAN_ORDER_BOX.Controls.Add(this.LORAWAN_ORDER_WR);
            this.LORAWAN_ORDER_BOX.Controls.Add(this.LORAWAN_ORDER);
            this.LORAWAN_ORDER_BOX.Location = new System.Drawing.Point(805, 291);
            this.LORAWAN_ORDER_BOX.Name = "LORAWAN_ORDER_BOX";
            this.LORAWAN_ORDER_BOX.Size = new System.Drawing.Size(486, 87);
            this.LORAWAN_ORDER_BOX.TabIndex = 4;
            this.LORAWAN_ORDER_BOX.TabStop = false;
            this.LORAWAN_ORDER_BOX.Text = "LoRaWAN";
            // 
            // LORAWAN_ORDER_WR
            // 
            this.LORAWAN_ORDER_WR.Location = new System.Drawing.Point(375, 52);
            this.LORAWAN_ORDER_WR.Name = "LORAWAN_ORDER_WR";
            this.LORAWAN_ORDER_WR.Size = new System.Drawing.Size(105, 31);
            this.LORAWAN_ORDER_WR.TabIndex = 1;
            this.LORAWAN_ORDER_WR.Text = "Write/Read";
            this.LORAWAN_ORDER_WR.UseVisualStyleBackColor = true;
            this.LORAWAN_ORDER_WR.Click += new System.EventHandler(this.LORAWAN_ORDER_WR_Click);
            // 
            // LORAWAN_ORDER
            // 
            this.LORAWAN_ORDER.FormattingEnabled = true;
            this.LORAWAN_ORDER.Items.AddRange(new object[] {
            "NAT+STATUS?",
            "NAT+RF?",
            "NAT+RF=EN",
            "NAT+RF=DIS",
            "NAT+DN?",
            "NAT+DN=15",
            "NAT+DN=20",
            "NAT+DN=25",
            "NAT+DN=32",
            "NAT+DN=40",
            "NAT+DN=50",
            "NAT+DN=65",
            "NAT+DN=80",
            "NAT+DN=100",
            "NAT+DN=125",
            "NAT+DN=150",
            "NAT+DN=200",
            "NAT+DN=250",
            "NAT+DN=300",
            "NAT+DN=350",
            "NAT+TIME?",
            "NAT+TIME=0",
            "NAT+TIME=1",
            "NAT+TIME=2",
            "NAT+TIME=3",
            "NAT+TIME=4",
            "NAT+TIME=5",
            "NAT+TIME=6",
            "NAT+TIME=7",
            "NAT+SPF?",
            "NAT+SPF=EN",
            "NAT+SPF=DIS",
            "AT+JOIN",
            "AT+APPEUI?",
            "AT+APPKEY?",
            "AT+DEVEUI?",
            "AT+ADR?",
            "AT+ADR=1",
            "AT+ADR=0",
            "AT+BAND?",
            "AT+BAND=5",
            "AT+BAND=7",
            "AT+BAND=9",
            "AT+LNCHECK",
            "AT+MSIZE?",
            "AT+DR?",
            "AT+DR=0",
            "AT+DR=1",
            "AT+DR=2",
            "AT+DR=3",
            "AT+DR=4",
            "AT+FRMCNT?",
            "AT+CTX",
            "AT+RFPARAM?"});
            this.LORAWAN_ORDER.Location = new System.Drawing.Point(6, 23);
            this.LORAWAN_ORDER.Name = "LORAWAN_ORDER";
            this.LORAWAN_ORDER.Size = new System.Drawing.Size(474, 23);
            this.LORAWAN_ORDER.TabIndex = 0;
            this.LORAWAN_ORDER.Text = "NAT+STATUS?";
            // 
            // AMR_AMI_ORDER_BOX
            // 
            this.AMR_AMI_ORDER_BOX.Controls.Add(this.AMR_AMI_ORDER_WR);
            this.AMR_AMI_ORDER_BOX.Controls.Add(this.AMR_AMI_ORDER);
            this.AMR_AMI_ORDER_BOX.Location = new System.Drawing.Point(805, 384);
            this.AMR_AMI_ORDER_BOX.Name = "AMR_AMI_ORDER_BOX";
            this.AMR_AMI_ORDER_BOX.Size = new System.Drawing.Size(486, 87);
            this.AMR_AMI_ORDER_BOX.TabIndex = 5;
            this.AMR_AMI_ORDER_BOX.TabStop = false;
            this.AMR_AMI_ORDER_BOX.Text = "AMR_AMI";
            // 
            // AMR_AMI_ORDER_WR
            // 
            this.AMR_AMI_ORDER_WR.Location = new System.Drawing.Point(375, 52);
            this.AMR_AMI_ORDER_WR.Name = "AMR_AMI_ORDER_WR";
            this.AMR_AMI_ORDER_WR.Size = new System.Drawing.Size(105, 31);
            this.AMR_AMI_ORDER_WR.TabIndex = 1;
            this.AMR_AMI_ORDER_WR.Text = "Write/Read";
            this.AMR_AMI_ORDER_WR.UseVisualStyleBackColor = true;
            this.AMR_AMI_ORDER_WR.Click += new System.EventHandler(this.AMR_AMI_ORDER_WR_Click);
            // 
            // AMR_AMI_ORDER
            // 
            this.AMR_AMI_ORDER.FormattingEnabled = true;
            this.AMR_AMI_ORDER.Items.AddRange(new object[] {
            "STATUS?",
            "NRB",
            "ENA",
            "DIS",
            "ENI",
            "DII",
            "PWR=10",
            "PWR=11",
            "PWR=12",
            "PWR=13",
            "PWR=14",
            "PWR=15",
            "PWR=16",
            "PWR=17",
            "TIM=020,03",
            "TIM=060,05",
            "TIM=060,15",
            "TIM=0016",
            "TIM=0060",
            "TIM=1800",
            "TIM=3600"});
            this.AMR_AMI_ORDER.Location = new System.Drawing.Point(6, 23);
            this.AMR_AMI_ORDER.Name = "AMR_AMI_ORDER";
            this.AMR_AMI_ORDER.Size = new System.Drawing.Size(474, 23);
            this.AMR_AMI_ORDER.TabIndex = 0;
            this.AMR_AMI_ORDER.Text = "STATUS?";
            // 
            // CUSTOM_NB_LORAWAN_ORDER_BOX
            // 
            this.CUSTOM_NB_LORAWAN_ORDER_BOX.Controls.Add(this.CUSTOM_NB_LORAWAN_ORDER);
            this.CUSTOM_NB_LORAWAN_ORDER_BOX.Controls.Add(this.CUSTOM_NB_LORAWAN_ORDER_WR);
            this.CUSTOM_NB_LORAWAN_ORDER_BOX.Location = new System.Drawing.Point(805, 477);
            this.CUSTOM_NB_LORAWAN_ORDER_BOX.Name = "CUSTOM_NB_LORAWAN_ORDER_BOX";
            this.CUSTOM_NB_LORAWAN_ORDER_BOX.Size = new System.Drawing.Size(486, 87);
            this.CUSTOM_NB_LORAWAN_ORDER_BOX.TabIndex = 6;
            this.CUSTOM_NB_LORAWAN_ORDER_BOX.TabStop = false;
            this.CUSTOM_NB_LORAWAN_ORDER_BOX.Text = "CUSTOM NB/LoRaWAN";
            // 
            // CUSTOM_NB_LORAWAN_ORDER
            // 
            this.CUSTOM_NB_LORAWAN_ORDER.Location = new System.Drawing.Point(6, 21);
            this.CUSTOM_NB_LORAWAN_ORDER.Name = "CUSTOM_NB_LORAWAN_ORDER";
            this.CUSTOM_NB_LORAWAN_ORDER.Size = new System.Drawing.Size(474, 25);
            this.CUSTOM_NB_LORAWAN_ORDER.TabIndex = 2;
            // 
            // CUSTOM_NB_LORAWAN_ORDER_WR
            // 
            this.CUSTOM_NB_LORAWAN_ORDER_WR.Location = new System.Drawing.Point(375, 52);
            this.CUSTOM_NB_LORAWAN_ORDER_WR.Name = "CUSTOM_NB_LORAWAN_ORDER_WR";
            this.CUSTOM_NB_LORAWAN_ORDER_WR.Size = new System.Drawing.Size(105, 31);
            this.CUSTOM_NB_LORAWAN_ORDER_WR.TabIndex = 1;
            this.CUSTOM_NB_LORAWAN_ORDER_WR.Text = "Write/Read";
            this.CUSTOM_NB_LORAWAN_ORDER_WR.UseVisualStyleBackColor = true;
            this.CUSTOM_NB_LORAWAN_ORDER_WR.Click += new System.EventHandler(this.CUSTOM_NB_LORAWAN_ORDER_WR_Click);
            // 
            // CUSTOM_GPRS_4G_ORDER_BOX
            // 
            this.CUSTOM_GPRS_4G_ORDER_BOX.Controls.Add(this.CUSTOM_GPRS_LTE_ORDER);
            this.CUSTOM_GPRS_4G_ORDER_BOX.Controls.Add(this.CUSTOM_GPRS_LTE_ORDER_WR);
            this.CUSTOM_GPRS_4G_ORDER_BOX.Location = new System.Drawing.Point(805, 570);
            this.CUSTOM_GPRS_4G_ORDER_BOX.Name = "CUSTOM_GPRS_4G_ORDER_BOX";
            this.CUSTOM_GPRS_4G_ORDER_BOX.Size = new System.Drawing.Size(486, 87);
            this.CUSTOM_GPRS_4G_ORDER_BOX.TabIndex = 7;
            this.CUSTOM_GPRS_4G_ORDER_BOX.TabStop = false;
            this.CUSTOM_GPRS_4G_ORDER_BOX.Text = "CUSTOM GPRS/4G-LTE";
            // 
            // CUSTOM_GPRS_LTE_ORDER
            // 
            this.CUSTOM_GPRS_LTE_ORDER.Location = new System.Drawing.Point(6, 21);
            this.CUSTOM_GPRS_LTE_ORDER.Name = "CUSTOM_GPRS_LTE_ORDER";
            this.CUSTOM_GPRS_LTE_ORDER.Size = new System.Drawing.Size(474, 25);
            this.CUSTOM_GPRS_LTE_ORDER.TabIndex = 3;
            // 
            // CUSTOM_GPRS_LTE_ORDER_WR
            // 
            this.CUSTOM_GPRS_LTE_ORDER_WR.Location = new System.Drawing.Point(375, 52);
            this.CUSTOM_GPRS_LTE_ORDER_WR.Name = "CUSTOM_GPRS_LTE_ORDER_WR";
            this.CUSTOM_GPRS_LTE_ORDER_WR.Size = new System.Drawing.Size(105, 31);
            this.CUSTOM_GPRS_LTE_ORDER_WR.TabIndex = 1;
            this.CUSTOM_GPRS_LTE_ORDER_WR.Text = "Write/Read";
            this.CUSTOM_GPRS_LTE_ORDER_WR.UseVisualStyleBackColor = true;
            this.CUSTOM_GPRS_LTE_ORDER_WR.Click += new System.EventHandler(this.CUSTOM_GPRS_LTE_ORDER_WR_Click);
            // 
            // MODULE_RXBUFF_CLEAR
            // 
            this.MODULE_RXBUFF_CLEAR.Location = new System.Drawing.Point(674, 625);
            this.MODULE_RXBUFF_CLEAR.Name = "MODULE_RXBUFF_CLEAR";
            this.MODULE_RXBUFF_CLEAR.Size = new System.Drawing.Size(125, 32);
            this.MODULE_RXBUFF_CLEAR.TabIndex = 8;
            this.MODULE_RXBUFF_CLEAR.Text = "Clear Logger";
            this.MODULE_RXBUFF_CLEAR.UseVisualStyleBackColor = true;
            this.MODULE_RXBUFF_CLEAR.Click += new System.EventHandler(this.MODULE_RXBUFF_CLEAR_Click);
            // 
            // module_rxDataTimer1
            // 
            this.module_rxDataTimer1.Interval = 1000;
            this.module_rxDataTimer1.Tick += new System.EventHandler(this.module_timer1_Tick);
            // 
            // monitor_updataface_timer
            // 
            this.monitor_updataface_timer.Tick += new System.EventHandler(this.monitor_updataface_timer_Tick);
            // 
            // MODULE_RXBUFF_SAVE
            // 
            this.MODULE_RXBUFF_SAVE.Location = new System.Drawing.Point(543, 625);
            this.MODULE_RXBUFF_SAVE.Name = "MODULE_RXBUFF_SAVE";
            this.MODULE_RXBUFF_SAVE.Size = new System.Drawing.Size(125, 32);
            this.MODULE_RXBUFF_SAVE.TabIndex = 9;
            this.MODULE_RXBUFF_SAVE.Text = "Save Logger";
            this.MODULE_RXBUFF_SAVE.UseVisualStyleBackColor = true;
            this.MODULE_RXBUFF_SAVE.Click += new System.EventHandler(this.MODULE_RXBUFF_SAVE_Click);
            // 
            // ModuleMonitor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::CYROTO.Properties.Resources.浅灰色;
            this.ClientSize = new System.Drawing.Size(1303, 668);
            this.Controls.Add(this.MODULE_RXBUFF_SAVE);
            this.Controls.Add(this.MODULE_RXBUFF_CLEAR);
            this.Controls.Add(this.CUSTOM_GPRS_4G_ORDER_BOX);
            this.Controls.Add(this.CUSTOM_NB_LORAWAN_ORDER_BOX);
            this.Controls.Add(this.AMR_AMI_ORDER_BOX);
            this.Controls.Add(this.LORAWAN_ORDER_BOX);
            this.Controls.Add(this.NB_IOT_ORDER_BOX);
            this.Controls.Add(this.LTE_ORDER_BOX);
            this.Controls.Add(this.GRPS_ORDER_BOX);
            this.Controls.Add(this.moduleMonitor_richTextBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ModuleMonitor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Module Monitor";
            this.Load += new System.EventHandler(this.ModuleInfor_Load);
            this.GRPS_ORDER_BOX.ResumeLayout(false);
            this.LTE_ORDER_BOX.ResumeLayout(false);
            this.NB_IOT_ORDER_BOX.ResumeLayout(false);
            this.LORAWAN_ORDER_BOX.ResumeLayout(false);
            this.AMR_AMI_ORDER_BOX.ResumeLayout(false);
            this.CUSTOM_NB_LORAWAN_ORDER_BOX.ResumeLayout(false);
            this.CUSTOM_NB_LORAWAN_ORDER_BOX.PerformLayout();
            this.CUSTOM_GPRS_4G_ORDER_BOX.ResumeLayout(false);
            this.CUSTOM_GPRS_4G_ORDER_BOX.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        /// <summary>
        /// //自定义打印信息显示
        /// </summary>
        private System.Windows.Forms.RichTextBox moduleMonitor_richTextBox;
        //GPRS指令
        private System.Windows.Forms.GroupBox GRPS_ORDER_BOX;
        private System.Windows.Forms.Button GPRS_ORDER_WR;
        private System.Windows.Forms.ComboBox GPRS_ORDER;
        //4G-LTE指令
        private System.Windows.Forms.GroupBox LTE_ORDER_BOX;
        private System.Windows.Forms.Button LTE_ORDER_WR;
        private System.Windows.Forms.ComboBox LTE_ORDER;
        //NB-IOT指令
        private System.Windows.Forms.GroupBox NB_IOT_ORDER_BOX;
        private System.Windows.Forms.Button NB_ORDER_WR;
        private System.Windows.Forms.ComboBox NBIOT_ORDER;
        //LoRaWAN指令
        private System.Windows.Forms.GroupBox LORAWAN_ORDER_BOX;
        private System.Windows.Forms.Button LORAWAN_ORDER_WR;
        private System.Windows.Forms.ComboBox LORAWAN_ORDER;
        //AMR_AMI指令
        private System.Windows.Forms.GroupBox AMR_AMI_ORDER_BOX;
        private System.Windows.Forms.Button AMR_AMI_ORDER_WR;
        private System.Windows.Forms.ComboBox AMR_AMI_ORDER;
        //自定义NB/LoRaWAN指令
        private System.Windows.Forms.GroupBox CUSTOM_NB_LORAWAN_ORDER_BOX;
        private System.Windows.Forms.Button CUSTOM_NB_LORAWAN_ORDER_WR;
        private System.Windows.Forms.TextBox CUSTOM_NB_LORAWAN_ORDER;
        //自定义GPRS/4G指令
        private System.Windows.Forms.GroupBox CUSTOM_GPRS_4G_ORDER_BOX;
        private System.Windows.Forms.Button CUSTOM_GPRS_LTE_ORDER_WR;
        private System.Windows.Forms.TextBox CUSTOM_GPRS_LTE_ORDER;
        private System.Windows.Forms.Button MODULE_RXBUFF_CLEAR;
        /// <summary>
        /// 计时器
        /// </summary>
        private System.Windows.Forms.Timer module_rxDataTimer1;
        private System.Windows.Forms.Timer monitor_updataface_timer;
        private System.Windows.Forms.Button MODULE_RXBUFF_SAVE;
    }
}
