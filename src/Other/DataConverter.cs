/*
 * A WinForms window that converts a decimal number to the hex text of its IEEE 754 single and
 * double bit patterns, and hex text back to a single or double value. The constructor builds the
 * controls, applies the language picked by MainForm.LanguageSwitchFlag, then starts a timer that
 * relabels the window whenever that flag changes. Each button handler clears its output box and
 * checks its input against a regex. On a mismatch it shows a warning in the current language;
 * otherwise it converts through BitConverter. Hex text is always written most significant byte
 * first.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
namespace CYROTO.Other
{
	public class DataConverter : Form
	{
		/// <summary>
		/// Its Tick keeps the labels in step with MainForm.LanguageSwitchFlag; it is owned by
		/// components, so it is released with the form.
		/// </summary>
		private Timer dataConverter_updataface_timer;
		private System.ComponentModel.IContainer components = null;
		private GroupBox gB_Float_To_Hex;
		private GroupBox gB_Conversion_Result_Hex;
		private TextBox tB_Hex_D_Result;
		private TextBox tB_Hex_F_Result;
		private Label label_Hex_D_Result;
		private Label label_Hex_F_Result;
		private Button CONVERT_TO_HEX;
		private TextBox tB_Float_Value;
		private Label label_Float_Value;
		private GroupBox gB_Hex_To_Float;
		private GroupBox gB_Conversion_Result_Float;
		private TextBox tB_Hex_D_Value;
		private TextBox tB_Hex_F_Value;
		private Label label_Hex_D_Value;
		private Label label_Hex_F_Value;
		private Button CONVERT_TO_FLOAT;
		private TextBox tB_Float_Result;
		private Label label_Float_Result;
		private Button CONVERT_TO_DOUBLE;
		private GroupBox groupBox2;
		private GroupBox groupBox1;
		private GroupBox groupBox3;
		/// <summary>
		/// 初始化
		/// </summary>
		public DataConverter()
		{
			// 窗体初始化
			this.InitializeComponent();

			// 切换语言
			this.SwitchLanguage(MainForm.LanguageSwitchFlag);

			// 启动界面刷新定时器
			dataConverter_updataface_timer.Start();
		}
		private void DataConverter_Load(object sender, EventArgs e)
		{

		}
		//窗体语言切换函数
		private void SwitchLanguage(bool flag)
		{
			// True selects the Chinese texts. The tick handler identifies the current language by
			// comparing this.Text with the two exact titles set here, so those strings must stay
			// identical in both places.
			if (flag == true)
			{
				//窗口标题
				this.Text = "数据转换器";
				//窗体1
				this.gB_Float_To_Hex.Text = "浮点数转16进制";
				this.label_Float_Value.Text = "单精度:";
				this.CONVERT_TO_HEX.Text = "转换为16进制";
				this.gB_Conversion_Result_Hex.Text = "转换结果";
				this.label_Hex_F_Result.Text = "16进制(单精度):";
				this.label_Hex_D_Result.Text = "16进制(双精度):";
				//窗体2
				this.gB_Hex_To_Float.Text = "16进制转浮点数";
				this.label_Hex_F_Value.Text = "16进制(单精度):";
				this.label_Hex_D_Value.Text = "16进制(双精度):";
				this.CONVERT_TO_FLOAT.Text = "转换为浮点数";
				this.CONVERT_TO_DOUBLE.Text = "转换为浮点数";
				this.gB_Conversion_Result_Float.Text = "转换结果";
				this.label_Float_Result.Text = "浮点数:";			
			}
			else
			{
				//窗口标题
				this.Text = "DataConverter";
				//窗体1
				this.gB_Float_To_Hex.Text = "FloatToHex";
				this.label_Float_Value.Text = "Float:";
				this.CONVERT_TO_HEX.Text = "ConvertToHex";
				this.gB_Conversion_Result_Hex.Text = "Conversion Result";
				this.label_Hex_F_Result.Text = "Hex(F):";
				this.label_Hex_D_Result.Text = "Hex(D):";
				//窗体2
				this.gB_Hex_To_Float.Text = "HexToFloat";
				this.label_Hex_F_Value.Text = "Hex(F):";
				this.label_Hex_D_Value.Text = "Hex(D):";
				this.CONVERT_TO_FLOAT.Text = "ConvertToFloat";
				this.CONVERT_TO_DOUBLE.Text = "ConvertToDouble";
				this.gB_Conversion_Result_Float.Text = "Conversion Result";
				this.label_Float_Result.Text = "Float:";
			}
		}
		//软件界面刷新定时器事件
		private void dataConverter_updataface_timer_Tick(object sender, EventArgs e)
		{
			// The title serves as the record of which language is showing. Only a mismatch with
			// the flag triggers a relabel, so most ticks do nothing.
			if (this.Text == "数据转换器" && MainForm.LanguageSwitchFlag == false)
			{
				this.SwitchLanguage(MainForm.LanguageSwitchFlag);
			}
			else if (this.Text == "DataConverter" && MainForm.LanguageSwitchFlag == true)
			{
				this.SwitchLanguage(MainForm.LanguageSwitchFlag);
			}
		}
		//浮点数转16进制事件
		private void CONVERT_TO_HEX_Click(object sender, EventArgs e)
		{
			// Both results are cleared first, so rejected input never leaves stale hex from an
			// earlier conversion.
			this.tB_Hex_F_Result.Text = "";
			this.tB_Hex_D_Result.Text = "";
			//定义一个正则对象：整数部分和小数部分位数<=10位
			Regex regex = new Regex(@"^-?[0-9]{1,10}(\.[0-9]{0,10})?$");
			//判断文本框中的输入是否满足正则规则
			if (!regex.IsMatch(this.tB_Float_Value.Text))
			{
				if (MainForm.LanguageSwitchFlag == true)
				{
					MessageBox.Show("请输入正确格式的浮点数(整数部分和小数部分位数<=10位)！", "警告：");
				}
				else
				{
					MessageBox.Show("Please enter floating-point numbers in the correct format (integer and decimal parts <=10 digits)！", "Warning：");
				}

			}
			else
			{
				// The text is parsed separately as float and as double. The double pattern is
				// therefore not a widened float: 0.1 gives 3DCCCCCD and 3FB999999999999A.
				float tmp_f = Convert.ToSingle(this.tB_Float_Value.Text);
				double tmp_d = Convert.ToDouble(this.tB_Float_Value.Text);
				byte[] bytes_f = BitConverter.GetBytes(tmp_f);
				byte[] bytes_d = BitConverter.GetBytes(tmp_d);
				// On a little-endian machine, BitConverter puts the low byte at index 0. Reading
				// from the highest index prints the big-endian form, e.g. 1.0 gives bytes 00 00 80
				// 3F, shown as 3F800000.
				this.tB_Hex_F_Result.Text = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}", bytes_f[3], bytes_f[2], bytes_f[1], bytes_f[0]);
				this.tB_Hex_D_Result.Text = string.Format("{0:X2}{1:X2}{2:X2}{3:X2}{4:X2}{5:X2}{6:X2}{7:X2}", bytes_d[7], bytes_d[6], bytes_d[5], bytes_d[4], bytes_d[3], bytes_d[2], bytes_d[1], bytes_d[0]);
			}
		}
		//16进制转浮点数事件(单精度)
		private void CONVERT_TO_FLOAT_Click(object sender, EventArgs e)
		{
			this.tB_Float_Result.Text = "";
			//定义一个正则对象：只能输入16进制字符，1~8位
			Regex regex = new Regex(@"^[a-fA-F0-9]{1,8}$");
			//判断文本框中的输入是否满足正则规则
			if (!regex.IsMatch(this.tB_Hex_F_Value.Text))
			{
				if (MainForm.LanguageSwitchFlag == true)
				{
					MessageBox.Show("请输入1~8位字母或数字！", "警告：");
				}
				else
				{
					MessageBox.Show("Please enter 1 to 8 digits of letters or numbers！", "Warning：");
				}
			}
			else
			{
				// The regex caps input at 8 hex digits, so it always fits a uint. Shorter input is
				// zero-filled on the left: "1" becomes 0x00000001, the smallest positive
				// subnormal.
				uint tmp_f = Convert.ToUInt32(this.tB_Hex_F_Value.Text, 16);
				// The bytes are built low byte first to match BitConverter's little-endian
				// reading, so "3F800000" decodes to 1.
				byte[] bytes_f = { (byte)(tmp_f & 0xFF), (byte)(tmp_f >> 8 & 0xFF), (byte)(tmp_f >> 16 & 0xFF), (byte)(tmp_f >> 24 & 0xFF) };
				// The "R" round-trip format prints enough digits for the text to parse back to the
				// identical value.
				this.tB_Float_Result.Text = string.Format("{0:R}", BitConverter.ToSingle(bytes_f, 0));
			}
		}
		//16进制转浮点数事件(双精度)
		private void CONVERT_TO_DOUBLE_Click(object sender, EventArgs e)
		{
			this.tB_Float_Result.Text = "";
			//定义一个正则对象：只能输入16进制字符，1~16位
			Regex regex = new Regex(@"^[a-fA-F0-9]{1,16}$");
			//判断文本框中的输入是否满足此正则规则
			if (!regex.IsMatch(this.tB_Hex_D_Value.Text))
			{
				if (MainForm.LanguageSwitchFlag == true)
				{
					MessageBox.Show("请输入1~16位字母或数字！", "警告：");
				}
				else
				{
					MessageBox.Show("Please enter 1 to 16 digits of letters or numbers！", "Warning：");
				}
			}
			else
			{
				// At most 16 hex digits fit a ulong exactly. For example, "3FF0000000000000"
				// yields 1 once split into bytes, low byte first.
				ulong tmp_d = Convert.ToUInt64(this.tB_Hex_D_Value.Text, 16);
				byte[] bytes_d = { (byte)(tmp_d & 0xFF), (byte)(tmp_d >> 8 & 0xFF), (byte)(tmp_d >> 16 & 0xFF), (byte)(tmp_d >> 24 & 0xFF), (byte)(tmp_d >> 32 & 0xFF), (byte)(tmp_d >> 40 & 0xFF), (byte)(tmp_d >> 48 & 0xFF), (byte)(tmp_d >> 56 & 0xFF) };
				this.tB_Float_Result.Text = string.Format("{0:R}", BitConverter.ToDouble(bytes_d, 0));
			}
		}
		/// <summary>
		/// 重写dispose
		/// </summary>
		/// <param name="disposing">是否释放托管资源</param>
		protected override void Dispose(bool disposing)
		{
			// components holds the timer, so disposing it stops the ticks before the base form
			// releases its controls.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// 窗体初始化
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataConverter));
			this.dataConverter_updataface_timer = new System.Windows.Forms.Timer(this.components);
			this.gB_Float_To_Hex = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.CONVERT_TO_HEX = new System.Windows.Forms.Button();
			this.label_Float_Value = new System.Windows.Forms.Label();
			this.tB_Float_Value = new System.Windows.Forms.TextBox();
			this.gB_Conversion_Result_Hex = new System.Windows.Forms.GroupBox();
			this.tB_Hex_D_Result = new System.Windows.Forms.TextBox();
			this.tB_Hex_F_Result = new System.Windows.Forms.TextBox();
			this.label_Hex_D_Result = new System.Windows.Forms.Label();
			this.label_Hex_F_Result = new System.Windows.Forms.Label();
			this.gB_Hex_To_Float = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.CONVERT_TO_DOUBLE = new System.Windows.Forms.Button();
			this.label_Hex_D_Value = new System.Windows.Forms.Label();
			this.tB_Hex_D_Value = new System.Windows.Forms.TextBox();
			this.gB_Conversion_Result_Float = new System.Windows.Forms.GroupBox();
			this.tB_Float_Result = new System.Windows.Forms.TextBox();
			this.label_Float_Result = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tB_Hex_F_Value = new System.Windows.Forms.TextBox();
			this.label_Hex_F_Value = new System.Windows.Forms.Label();
			this.CONVERT_TO_FLOAT = new System.Windows.Forms.Button();
			this.gB_Float_To_Hex.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.gB_Conversion_Result_Hex.SuspendLayout();
			this.gB_Hex_To_Float.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.gB_Conversion_Result_Float.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// dataConverter_updataface_timer
			// 
			this.dataConverter_updataface_timer.Tick += new System.EventHandler(this.dataConverter_updataface_timer_Tick);
			// 
			// gB_Float_To_Hex
			// 
			this.gB_Float_To_Hex.Controls.Add(this.groupBox3);
			this.gB_Float_To_Hex.Controls.Add(this.gB_Conversion_Result_Hex);
			this.gB_Float_To_Hex.Location = new System.Drawing.Point(12, 12);
			this.gB_Float_To_Hex.Name = "gB_Float_To_Hex";
			this.gB_Float_To_Hex.Size = new System.Drawing.Size(666, 120);
			this.gB_Float_To_Hex.TabIndex = 0;
			this.gB_Float_To_Hex.TabStop = false;
			this.gB_Float_To_Hex.Text = "FloatToHex";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.CONVERT_TO_HEX);
			this.groupBox3.Controls.Add(this.label_Float_Value);
			this.groupBox3.Controls.Add(this.tB_Float_Value);
			this.groupBox3.Location = new System.Drawing.Point(6, 24);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(362, 88);
			this.groupBox3.TabIndex = 2;
			this.groupBox3.TabStop = false;
			// 
			// CONVERT_TO_HEX
			// 
			this.CONVERT_TO_HEX.Location = new System.Drawing.Point(219, 26);
			this.CONVERT_TO_HEX.Name = "CONVERT_TO_HEX";
			this.CONVERT_TO_HEX.Size = new System.Drawing.Size(139, 36);
			this.CONVERT_TO_HEX.TabIndex = 2;
			this.CONVERT_TO_HEX.Text = "ConvertToHex";
			this.CONVERT_TO_HEX.UseVisualStyleBackColor = true;
			this.CONVERT_TO_HEX.Click += new System.EventHandler(this.CONVERT_TO_HEX_Click);
			// 
			// label_Float_Value
			// 
			this.label_Float_Value.AutoSize = true;
			this.label_Float_Value.Location = new System.Drawing.Point(6, 37);
			this.label_Float_Value.Name = "label_Float_Value";
			this.label_Float_Value.Size = new System.Drawing.Size(55, 15);
			this.label_Float_Value.TabIndex = 0;
			this.label_Float_Value.Text = "Float:";
			// 
			// tB_Float_Value
			// 
			this.tB_Float_Value.Location = new System.Drawing.Point(69, 33);
			this.tB_Float_Value.Name = "tB_Float_Value";
			this.tB_Float_Value.Size = new System.Drawing.Size(140, 25);
			this.tB_Float_Value.TabIndex = 1;
			// 
			// gB_Conversion_Result_Hex
			// 
			this.gB_Conversion_Result_Hex.Controls.Add(this.tB_Hex_D_Result);
			this.gB_Conversion_Result_Hex.Controls.Add(this.tB_Hex_F_Result);
			this.gB_Conversion_Result_Hex.Controls.Add(this.label_Hex_D_Result);
			this.gB_Conversion_Result_Hex.Controls.Add(this.label_Hex_F_Result);
			this.gB_Conversion_Result_Hex.Location = new System.Drawing.Point(374, 24);
			this.gB_Conversion_Result_Hex.Name = "gB_Conversion_Result_Hex";
			this.gB_Conversion_Result_Hex.Size = new System.Drawing.Size(282, 88);
			this.gB_Conversion_Result_Hex.TabIndex = 3;
			this.gB_Conversion_Result_Hex.TabStop = false;
			this.gB_Conversion_Result_Hex.Text = "Conversion Result";
			// 
			// tB_Hex_D_Result
			// 
			this.tB_Hex_D_Result.Location = new System.Drawing.Point(134, 53);
			this.tB_Hex_D_Result.Name = "tB_Hex_D_Result";
			this.tB_Hex_D_Result.ReadOnly = true;
			this.tB_Hex_D_Result.Size = new System.Drawing.Size(140, 25);
			this.tB_Hex_D_Result.TabIndex = 3;
			// 
			// tB_Hex_F_Result
			// 
			this.tB_Hex_F_Result.Location = new System.Drawing.Point(134, 18);
			this.tB_Hex_F_Result.Name = "tB_Hex_F_Result";
			this.tB_Hex_F_Result.ReadOnly = true;
			this.tB_Hex_F_Result.Size = new System.Drawing.Size(140, 25);
			this.tB_Hex_F_Result.TabIndex = 2;
			// 
			// label_Hex_D_Result
			// 
			this.label_Hex_D_Result.AutoSize = true;
			this.label_Hex_D_Result.Location = new System.Drawing.Point(6, 58);
			this.label_Hex_D_Result.Name = "label_Hex_D_Result";
			this.label_Hex_D_Result.Size = new System.Drawing.Size(63, 15);
			this.label_Hex_D_Result.TabIndex = 1;
			this.label_Hex_D_Result.Text = "Hex(D):";
			// 
			// label_Hex_F_Result
			// 
			this.label_Hex_F_Result.AutoSize = true;
			this.label_Hex_F_Result.Location = new System.Drawing.Point(6, 22);
			this.label_Hex_F_Result.Name = "label_Hex_F_Result";
			this.label_Hex_F_Result.Size = new System.Drawing.Size(63, 15);
			this.label_Hex_F_Result.TabIndex = 0;
			this.label_Hex_F_Result.Text = "Hex(F):";
			// 
			// gB_Hex_To_Float
			// 
			this.gB_Hex_To_Float.Controls.Add(this.groupBox2);
			this.gB_Hex_To_Float.Controls.Add(this.gB_Conversion_Result_Float);
			this.gB_Hex_To_Float.Controls.Add(this.groupBox1);
			this.gB_Hex_To_Float.Location = new System.Drawing.Point(12, 138);
			this.gB_Hex_To_Float.Name = "gB_Hex_To_Float";
			this.gB_Hex_To_Float.Size = new System.Drawing.Size(666, 142);
			this.gB_Hex_To_Float.TabIndex = 1;
			this.gB_Hex_To_Float.TabStop = false;
			this.gB_Hex_To_Float.Text = "HexToFloat";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.CONVERT_TO_DOUBLE);
			this.groupBox2.Controls.Add(this.label_Hex_D_Value);
			this.groupBox2.Controls.Add(this.tB_Hex_D_Value);
			this.groupBox2.Location = new System.Drawing.Point(6, 80);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(432, 55);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			// 
			// CONVERT_TO_DOUBLE
			// 
			this.CONVERT_TO_DOUBLE.Location = new System.Drawing.Point(288, 14);
			this.CONVERT_TO_DOUBLE.Name = "CONVERT_TO_DOUBLE";
			this.CONVERT_TO_DOUBLE.Size = new System.Drawing.Size(139, 36);
			this.CONVERT_TO_DOUBLE.TabIndex = 4;
			this.CONVERT_TO_DOUBLE.Text = "ConvertToDouble";
			this.CONVERT_TO_DOUBLE.UseVisualStyleBackColor = true;
			this.CONVERT_TO_DOUBLE.Click += new System.EventHandler(this.CONVERT_TO_DOUBLE_Click);
			// 
			// label_Hex_D_Value
			// 
			this.label_Hex_D_Value.AutoSize = true;
			this.label_Hex_D_Value.Location = new System.Drawing.Point(6, 25);
			this.label_Hex_D_Value.Name = "label_Hex_D_Value";
			this.label_Hex_D_Value.Size = new System.Drawing.Size(63, 15);
			this.label_Hex_D_Value.TabIndex = 1;
			this.label_Hex_D_Value.Text = "Hex(D):";
			// 
			// tB_Hex_D_Value
			// 
			this.tB_Hex_D_Value.Location = new System.Drawing.Point(133, 19);
			this.tB_Hex_D_Value.Name = "tB_Hex_D_Value";
			this.tB_Hex_D_Value.Size = new System.Drawing.Size(140, 25);
			this.tB_Hex_D_Value.TabIndex = 3;
			// 
			// gB_Conversion_Result_Float
			// 
			this.gB_Conversion_Result_Float.Controls.Add(this.tB_Float_Result);
			this.gB_Conversion_Result_Float.Controls.Add(this.label_Float_Result);
			this.gB_Conversion_Result_Float.Location = new System.Drawing.Point(443, 19);
			this.gB_Conversion_Result_Float.Name = "gB_Conversion_Result_Float";
			this.gB_Conversion_Result_Float.Size = new System.Drawing.Size(213, 116);
			this.gB_Conversion_Result_Float.TabIndex = 3;
			this.gB_Conversion_Result_Float.TabStop = false;
			this.gB_Conversion_Result_Float.Text = "Conversion Result";
			// 
			// tB_Float_Result
			// 
			this.tB_Float_Result.Location = new System.Drawing.Point(67, 48);
			this.tB_Float_Result.Name = "tB_Float_Result";
			this.tB_Float_Result.ReadOnly = true;
			this.tB_Float_Result.Size = new System.Drawing.Size(140, 25);
			this.tB_Float_Result.TabIndex = 1;
			// 
			// label_Float_Result
			// 
			this.label_Float_Result.AutoSize = true;
			this.label_Float_Result.Location = new System.Drawing.Point(6, 53);
			this.label_Float_Result.Name = "label_Float_Result";
			this.label_Float_Result.Size = new System.Drawing.Size(55, 15);
			this.label_Float_Result.TabIndex = 0;
			this.label_Float_Result.Text = "Float:";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.tB_Hex_F_Value);
			this.groupBox1.Controls.Add(this.label_Hex_F_Value);
			this.groupBox1.Controls.Add(this.CONVERT_TO_FLOAT);
			this.groupBox1.Location = new System.Drawing.Point(6, 19);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(431, 55);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			// 
			// tB_Hex_F_Value
			// 
			this.tB_Hex_F_Value.Location = new System.Drawing.Point(132, 20);
			this.tB_Hex_F_Value.Name = "tB_Hex_F_Value";
			this.tB_Hex_F_Value.Size = new System.Drawing.Size(140, 25);
			this.tB_Hex_F_Value.TabIndex = 2;
			// 
			// label_Hex_F_Value
			// 
			this.label_Hex_F_Value.AutoSize = true;
			this.label_Hex_F_Value.Location = new System.Drawing.Point(6, 25);
			this.label_Hex_F_Value.Name = "label_Hex_F_Value";
			this.label_Hex_F_Value.Size = new System.Drawing.Size(63, 15);
			this.label_Hex_F_Value.TabIndex = 0;
			this.label_Hex_F_Value.Text = "Hex(F):";
			// 
			// CONVERT_TO_FLOAT
			// 
			this.CONVERT_TO_FLOAT.Location = new System.Drawing.Point(288, 14);
			this.CONVERT_TO_FLOAT.Name = "CONVERT_TO_FLOAT";
			this.CONVERT_TO_FLOAT.Size = new System.Drawing.Size(139, 36);
			this.CONVERT_TO_FLOAT.TabIndex = 2;
			this.CONVERT_TO_FLOAT.Text = "ConvertToFloat";
			this.CONVERT_TO_FLOAT.UseVisualStyleBackColor = true;
			this.CONVERT_TO_FLOAT.Click += new System.EventHandler(this.CONVERT_TO_FLOAT_Click);
			// 
			// DataConverter
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = global::CYROTO.Properties.Resources.浅灰色;
			this.ClientSize = new System.Drawing.Size(1259, 648);
			this.Controls.Add(this.gB_Hex_To_Float);
			this.Controls.Add(this.gB_Float_To_Hex);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "DataConverter";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "DataConverter";
			this.Load += new System.EventHandler(this.DataConverter_Load);
			this.gB_Float_To_Hex.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.gB_Conversion_Result_Hex.ResumeLayout(false);
			this.gB_Conversion_Result_Hex.PerformLayout();
			this.gB_Hex_To_Float.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.gB_Conversion_Result_Float.ResumeLayout(false);
			this.gB_Conversion_Result_Float.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
	}
}
