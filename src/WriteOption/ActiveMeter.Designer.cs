namespace CYROTO.WriteOption
{
    partial class ActiveMeter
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ActiveMeter));
            this.activeMeter_updataface_timer = new System.Windows.Forms.Timer(this.components);
            this.AM_CDK_IMPORT = new System.Windows.Forms.Button();
            this.gB_ActiveMeter = new System.Windows.Forms.GroupBox();
            this.dataGridView_CDK = new System.Windows.Forms.DataGridView();
            this.gB_Excel_Option = new System.Windows.Forms.GroupBox();
            this.label_SHEET = new System.Windows.Forms.Label();
            this.label_PATH = new System.Windows.Forms.Label();
            this.AM_ACTIVE = new System.Windows.Forms.Button();
            this.AM_PATH = new System.Windows.Forms.TextBox();
            this.AM_SHEET_NAME = new System.Windows.Forms.ComboBox();
            this.AM_richTextBox = new System.Windows.Forms.RichTextBox();
            this.gB_RichTextBox = new System.Windows.Forms.GroupBox();
            this.gB_ActiveMeter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CDK)).BeginInit();
            this.gB_Excel_Option.SuspendLayout();
            this.gB_RichTextBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // activeMeter_updataface_timer
            // 
            this.activeMeter_updataface_timer.Tick += new System.EventHandler(this.activeMeter_updataface_timer_Tick);
            // 
            // AM_CDK_IMPORT
            // 
            this.AM_CDK_IMPORT.Location = new System.Drawing.Point(356, 48);
            this.AM_CDK_IMPORT.Name = "AM_CDK_IMPORT";
            this.AM_CDK_IMPORT.Size = new System.Drawing.Size(105, 25);
            this.AM_CDK_IMPORT.TabIndex = 0;
            this.AM_CDK_IMPORT.Text = "CDK Import";
            this.AM_CDK_IMPORT.UseVisualStyleBackColor = true;
            this.AM_CDK_IMPORT.Click += new System.EventHandler(this.AM_IMPORT_Click);
            // 
            // gB_ActiveMeter
            // 
            this.gB_ActiveMeter.Controls.Add(this.dataGridView_CDK);
            this.gB_ActiveMeter.Location = new System.Drawing.Point(12, 12);
            this.gB_ActiveMeter.Name = "gB_ActiveMeter";
            this.gB_ActiveMeter.Size = new System.Drawing.Size(650, 624);
            this.gB_ActiveMeter.TabIndex = 1;
            this.gB_ActiveMeter.TabStop = false;
            this.gB_ActiveMeter.Text = "CDK";
            // 
            // dataGridView_CDK
            // 
            this.dataGridView_CDK.AllowUserToResizeColumns = false;
            this.dataGridView_CDK.AllowUserToResizeRows = false;
            this.dataGridView_CDK.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_CDK.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.DarkTurquoise;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView_CDK.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView_CDK.ColumnHeadersHeight = 29;
            this.dataGridView_CDK.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridView_CDK.EnableHeadersVisualStyles = false;
            this.dataGridView_CDK.Location = new System.Drawing.Point(6, 17);
            this.dataGridView_CDK.Name = "dataGridView_CDK";
            this.dataGridView_CDK.ReadOnly = true;
            this.dataGridView_CDK.RowHeadersVisible = false;
            this.dataGridView_CDK.RowHeadersWidth = 51;
            this.dataGridView_CDK.RowTemplate.Height = 27;
            this.dataGridView_CDK.Size = new System.Drawing.Size(638, 601);
            this.dataGridView_CDK.TabIndex = 1;
            // 
            // gB_Excel_Option
            // 
            this.gB_Excel_Option.Controls.Add(this.label_SHEET);
            this.gB_Excel_Option.Controls.Add(this.label_PATH);
            this.gB_Excel_Option.Controls.Add(this.AM_ACTIVE);
            this.gB_Excel_Option.Controls.Add(this.AM_PATH);
            this.gB_Excel_Option.Controls.Add(this.AM_SHEET_NAME);
            this.gB_Excel_Option.Controls.Add(this.AM_CDK_IMPORT);
            this.gB_Excel_Option.Location = new System.Drawing.Point(668, 12);
            this.gB_Excel_Option.Name = "gB_Excel_Option";
            this.gB_Excel_Option.Size = new System.Drawing.Size(579, 80);
            this.gB_Excel_Option.TabIndex = 2;
            this.gB_Excel_Option.TabStop = false;
            this.gB_Excel_Option.Text = "Excel Option";
            // 
            // label_SHEET
            // 
            this.label_SHEET.AutoSize = true;
            this.label_SHEET.Location = new System.Drawing.Point(7, 53);
            this.label_SHEET.Name = "label_SHEET";
            this.label_SHEET.Size = new System.Drawing.Size(47, 15);
            this.label_SHEET.TabIndex = 5;
            this.label_SHEET.Text = "Sheet";
            // 
            // label_PATH
            // 
            this.label_PATH.AutoSize = true;
            this.label_PATH.Location = new System.Drawing.Point(7, 23);
            this.label_PATH.Name = "label_PATH";
            this.label_PATH.Size = new System.Drawing.Size(39, 15);
            this.label_PATH.TabIndex = 4;
            this.label_PATH.Text = "Path";
            // 
            // AM_ACTIVE
            // 
            this.AM_ACTIVE.Location = new System.Drawing.Point(467, 48);
            this.AM_ACTIVE.Name = "AM_ACTIVE";
            this.AM_ACTIVE.Size = new System.Drawing.Size(107, 25);
            this.AM_ACTIVE.TabIndex = 3;
            this.AM_ACTIVE.Text = "Active";
            this.AM_ACTIVE.UseVisualStyleBackColor = true;
            this.AM_ACTIVE.Click += new System.EventHandler(this.AM_ACTIVE_Click);
            // 
            // AM_PATH
            // 
            this.AM_PATH.Location = new System.Drawing.Point(67, 17);
            this.AM_PATH.Name = "AM_PATH";
            this.AM_PATH.ReadOnly = true;
            this.AM_PATH.Size = new System.Drawing.Size(505, 25);
            this.AM_PATH.TabIndex = 2;
            // 
            // AM_SHEET_NAME
            // 
            this.AM_SHEET_NAME.FormattingEnabled = true;
            this.AM_SHEET_NAME.Location = new System.Drawing.Point(67, 48);
            this.AM_SHEET_NAME.Name = "AM_SHEET_NAME";
            this.AM_SHEET_NAME.Size = new System.Drawing.Size(136, 23);
            this.AM_SHEET_NAME.TabIndex = 1;
            // 
            // AM_richTextBox
            // 
            this.AM_richTextBox.Location = new System.Drawing.Point(6, 18);
            this.AM_richTextBox.Name = "AM_richTextBox";
            this.AM_richTextBox.Size = new System.Drawing.Size(566, 514);
            this.AM_richTextBox.TabIndex = 3;
            this.AM_richTextBox.Text = "";
            // 
            // gB_RichTextBox
            // 
            this.gB_RichTextBox.Controls.Add(this.AM_richTextBox);
            this.gB_RichTextBox.Location = new System.Drawing.Point(668, 98);
            this.gB_RichTextBox.Name = "gB_RichTextBox";
            this.gB_RichTextBox.Size = new System.Drawing.Size(579, 538);
            this.gB_RichTextBox.TabIndex = 4;
            this.gB_RichTextBox.TabStop = false;
            this.gB_RichTextBox.Text = "Activation Log";
            // 
            // ActiveMeter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::CYROTO.Properties.Resources.浅灰色;
            this.ClientSize = new System.Drawing.Size(1259, 648);
            this.Controls.Add(this.gB_RichTextBox);
            this.Controls.Add(this.gB_Excel_Option);
            this.Controls.Add(this.gB_ActiveMeter);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ActiveMeter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Active Meter";
            this.Load += new System.EventHandler(this.ActiveMeter_Load);
            this.gB_ActiveMeter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CDK)).EndInit();
            this.gB_Excel_Option.ResumeLayout(false);
            this.gB_Excel_Option.PerformLayout();
            this.gB_RichTextBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer activeMeter_updataface_timer;
        private System.Windows.Forms.Button AM_CDK_IMPORT;
        private System.Windows.Forms.GroupBox gB_ActiveMeter;
        private System.Windows.Forms.DataGridView dataGridView_CDK;
        private System.Windows.Forms.GroupBox gB_Excel_Option;
        private System.Windows.Forms.Button AM_ACTIVE;
        private System.Windows.Forms.TextBox AM_PATH;
        private System.Windows.Forms.ComboBox AM_SHEET_NAME;
        private System.Windows.Forms.RichTextBox AM_richTextBox;
        private System.Windows.Forms.GroupBox gB_RichTextBox;
        private System.Windows.Forms.Label label_PATH;
        private System.Windows.Forms.Label label_SHEET;
    }
}
