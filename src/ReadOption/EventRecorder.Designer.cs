using System.Windows.Forms;

namespace CYROTO.ReadOption
{
    partial class EventRecorder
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventRecorder));
            this.dataGridView_Recorder = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Recorder_Option_Box = new System.Windows.Forms.GroupBox();
            this.eventRecorder_progressBar = new System.Windows.Forms.ProgressBar();
            this.ModifyRecorder_Box = new System.Windows.Forms.GroupBox();
            this.EVENT_MODIFY_READ = new System.Windows.Forms.Button();
            this.label_modifyOther = new System.Windows.Forms.Label();
            this.MODIFY_OTHER = new System.Windows.Forms.TextBox();
            this.label_modifyTotal = new System.Windows.Forms.Label();
            this.MODIFY_TOTAL = new System.Windows.Forms.TextBox();
            this.label_modifyFactor = new System.Windows.Forms.Label();
            this.MODIFY_FACTOR = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label_eventRecorder_SN = new System.Windows.Forms.Label();
            this.EVENT_RECORDER_SN_TXT = new System.Windows.Forms.TextBox();
            this.EVENT_RECORDER_STOP = new System.Windows.Forms.Button();
            this.label_eventRecorder_pageRange = new System.Windows.Forms.Label();
            this.EVENT_RECORDER_READ = new System.Windows.Forms.Button();
            this.RECORDER_RANGE_END = new System.Windows.Forms.TextBox();
            this.RECORDER_RANGE_STR = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.eventRecorder_updataface_timer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Recorder)).BeginInit();
            this.Recorder_Option_Box.SuspendLayout();
            this.ModifyRecorder_Box.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView_Recorder
            // 
            this.dataGridView_Recorder.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Recorder.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5});
            this.dataGridView_Recorder.Location = new System.Drawing.Point(12, 132);
            this.dataGridView_Recorder.Name = "dataGridView_Recorder";
            this.dataGridView_Recorder.RowHeadersWidth = 51;
            this.dataGridView_Recorder.RowTemplate.Height = 27;
            this.dataGridView_Recorder.Size = new System.Drawing.Size(1205, 516);
            this.dataGridView_Recorder.TabIndex = 0;
            this.dataGridView_Recorder.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_Recorder_RowPostPaint);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Date";
            this.Column1.MinimumWidth = 6;
            this.Column1.Name = "Column1";
            this.Column1.Width = 170;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Page";
            this.Column2.MinimumWidth = 6;
            this.Column2.Name = "Column2";
            this.Column2.Width = 170;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Addr";
            this.Column3.MinimumWidth = 6;
            this.Column3.Name = "Column3";
            this.Column3.Width = 170;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "EventName";
            this.Column4.MinimumWidth = 6;
            this.Column4.Name = "Column4";
            this.Column4.Width = 170;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "OptionNumb";
            this.Column5.MinimumWidth = 6;
            this.Column5.Name = "Column5";
            this.Column5.Width = 170;
            // 
            // Recorder_Option_Box
            // 
            this.Recorder_Option_Box.Controls.Add(this.eventRecorder_progressBar);
            this.Recorder_Option_Box.Controls.Add(this.ModifyRecorder_Box);
            this.Recorder_Option_Box.Controls.Add(this.groupBox2);
            this.Recorder_Option_Box.Location = new System.Drawing.Point(12, 12);
            this.Recorder_Option_Box.Name = "Recorder_Option_Box";
            this.Recorder_Option_Box.Size = new System.Drawing.Size(1205, 114);
            this.Recorder_Option_Box.TabIndex = 1;
            this.Recorder_Option_Box.TabStop = false;
            this.Recorder_Option_Box.Text = "Option";
            // 
            // eventRecorder_progressBar
            // 
            this.eventRecorder_progressBar.Location = new System.Drawing.Point(54, 83);
            this.eventRecorder_progressBar.Name = "eventRecorder_progressBar";
            this.eventRecorder_progressBar.Size = new System.Drawing.Size(619, 23);
            this.eventRecorder_progressBar.TabIndex = 11;
            // 
            // ModifyRecorder_Box
            // 
            this.ModifyRecorder_Box.Controls.Add(this.EVENT_MODIFY_READ);
            this.ModifyRecorder_Box.Controls.Add(this.label_modifyOther);
            this.ModifyRecorder_Box.Controls.Add(this.MODIFY_OTHER);
            this.ModifyRecorder_Box.Controls.Add(this.label_modifyTotal);
            this.ModifyRecorder_Box.Controls.Add(this.MODIFY_TOTAL);
            this.ModifyRecorder_Box.Controls.Add(this.label_modifyFactor);
            this.ModifyRecorder_Box.Controls.Add(this.MODIFY_FACTOR);
            this.ModifyRecorder_Box.Location = new System.Drawing.Point(679, 24);
            this.ModifyRecorder_Box.Name = "ModifyRecorder_Box";
            this.ModifyRecorder_Box.Size = new System.Drawing.Size(520, 82);
            this.ModifyRecorder_Box.TabIndex = 10;
            this.ModifyRecorder_Box.TabStop = false;
            this.ModifyRecorder_Box.Text = "Modify Recorder";
            // 
            // EVENT_MODIFY_READ
            // 
            this.EVENT_MODIFY_READ.Location = new System.Drawing.Point(393, 39);
            this.EVENT_MODIFY_READ.Name = "EVENT_MODIFY_READ";
            this.EVENT_MODIFY_READ.Size = new System.Drawing.Size(112, 37);
            this.EVENT_MODIFY_READ.TabIndex = 14;
            this.EVENT_MODIFY_READ.Text = "Read";
            this.EVENT_MODIFY_READ.UseVisualStyleBackColor = true;
            this.EVENT_MODIFY_READ.Click += new System.EventHandler(this.EVENT_MODIFY_READ_Click);
            // 
            // label_modifyOther
            // 
            this.label_modifyOther.AutoSize = true;
            this.label_modifyOther.Location = new System.Drawing.Point(253, 28);
            this.label_modifyOther.Name = "label_modifyOther";
            this.label_modifyOther.Size = new System.Drawing.Size(95, 15);
            this.label_modifyOther.TabIndex = 13;
            this.label_modifyOther.Text = "ModifyOther";
            // 
            // MODIFY_OTHER
            // 
            this.MODIFY_OTHER.Location = new System.Drawing.Point(253, 51);
            this.MODIFY_OTHER.Name = "MODIFY_OTHER";
            this.MODIFY_OTHER.Size = new System.Drawing.Size(103, 25);
            this.MODIFY_OTHER.TabIndex = 12;
            // 
            // label_modifyTotal
            // 
            this.label_modifyTotal.AutoSize = true;
            this.label_modifyTotal.Location = new System.Drawing.Point(129, 28);
            this.label_modifyTotal.Name = "label_modifyTotal";
            this.label_modifyTotal.Size = new System.Drawing.Size(95, 15);
            this.label_modifyTotal.TabIndex = 11;
            this.label_modifyTotal.Text = "ModifyTotal";
            // 
            // MODIFY_TOTAL
            // 
            this.MODIFY_TOTAL.Location = new System.Drawing.Point(129, 51);
            this.MODIFY_TOTAL.Name = "MODIFY_TOTAL";
            this.MODIFY_TOTAL.Size = new System.Drawing.Size(103, 25);
            this.MODIFY_TOTAL.TabIndex = 10;
            // 
            // label_modifyFactor
            // 
            this.label_modifyFactor.AutoSize = true;
            this.label_modifyFactor.Location = new System.Drawing.Point(6, 28);
            this.label_modifyFactor.Name = "label_modifyFactor";
            this.label_modifyFactor.Size = new System.Drawing.Size(103, 15);
            this.label_modifyFactor.TabIndex = 9;
            this.label_modifyFactor.Text = "ModifyFactor";
            // 
            // MODIFY_FACTOR
            // 
            this.MODIFY_FACTOR.Location = new System.Drawing.Point(6, 51);
            this.MODIFY_FACTOR.Name = "MODIFY_FACTOR";
            this.MODIFY_FACTOR.Size = new System.Drawing.Size(103, 25);
            this.MODIFY_FACTOR.TabIndex = 8;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label_eventRecorder_SN);
            this.groupBox2.Controls.Add(this.EVENT_RECORDER_SN_TXT);
            this.groupBox2.Controls.Add(this.EVENT_RECORDER_STOP);
            this.groupBox2.Controls.Add(this.label_eventRecorder_pageRange);
            this.groupBox2.Controls.Add(this.EVENT_RECORDER_READ);
            this.groupBox2.Controls.Add(this.RECORDER_RANGE_END);
            this.groupBox2.Controls.Add(this.RECORDER_RANGE_STR);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(6, 24);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(667, 53);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            // 
            // label_eventRecorder_SN
            // 
            this.label_eventRecorder_SN.AutoSize = true;
            this.label_eventRecorder_SN.Location = new System.Drawing.Point(6, 21);
            this.label_eventRecorder_SN.Name = "label_eventRecorder_SN";
            this.label_eventRecorder_SN.Size = new System.Drawing.Size(23, 15);
            this.label_eventRecorder_SN.TabIndex = 0;
            this.label_eventRecorder_SN.Text = "SN";
            // 
            // EVENT_RECORDER_SN_TXT
            // 
            this.EVENT_RECORDER_SN_TXT.Location = new System.Drawing.Point(48, 18);
            this.EVENT_RECORDER_SN_TXT.Name = "EVENT_RECORDER_SN_TXT";
            this.EVENT_RECORDER_SN_TXT.Size = new System.Drawing.Size(106, 25);
            this.EVENT_RECORDER_SN_TXT.TabIndex = 1;
            // 
            // EVENT_RECORDER_STOP
            // 
            this.EVENT_RECORDER_STOP.Enabled = false;
            this.EVENT_RECORDER_STOP.Location = new System.Drawing.Point(556, 15);
            this.EVENT_RECORDER_STOP.Name = "EVENT_RECORDER_STOP";
            this.EVENT_RECORDER_STOP.Size = new System.Drawing.Size(97, 34);
            this.EVENT_RECORDER_STOP.TabIndex = 7;
            this.EVENT_RECORDER_STOP.Text = "Stop";
            this.EVENT_RECORDER_STOP.UseVisualStyleBackColor = true;
            this.EVENT_RECORDER_STOP.Click += new System.EventHandler(this.EVENT_RECORDER_STOP_Click);
            // 
            // label_eventRecorder_pageRange
            // 
            this.label_eventRecorder_pageRange.AutoSize = true;
            this.label_eventRecorder_pageRange.Location = new System.Drawing.Point(172, 21);
            this.label_eventRecorder_pageRange.Name = "label_eventRecorder_pageRange";
            this.label_eventRecorder_pageRange.Size = new System.Drawing.Size(79, 15);
            this.label_eventRecorder_pageRange.TabIndex = 2;
            this.label_eventRecorder_pageRange.Text = "PageRange";
            // 
            // EVENT_RECORDER_READ
            // 
            this.EVENT_RECORDER_READ.Location = new System.Drawing.Point(452, 15);
            this.EVENT_RECORDER_READ.Name = "EVENT_RECORDER_READ";
            this.EVENT_RECORDER_READ.Size = new System.Drawing.Size(98, 34);
            this.EVENT_RECORDER_READ.TabIndex = 6;
            this.EVENT_RECORDER_READ.Text = "Read";
            this.EVENT_RECORDER_READ.UseVisualStyleBackColor = true;
            this.EVENT_RECORDER_READ.Click += new System.EventHandler(this.EVENT_RECORDER_READ_Click);
            // 
            // RECORDER_RANGE_END
            // 
            this.RECORDER_RANGE_END.Location = new System.Drawing.Point(358, 18);
            this.RECORDER_RANGE_END.Name = "RECORDER_RANGE_END";
            this.RECORDER_RANGE_END.Size = new System.Drawing.Size(74, 25);
            this.RECORDER_RANGE_END.TabIndex = 3;
            this.RECORDER_RANGE_END.Text = "217";
            // 
            // RECORDER_RANGE_STR
            // 
            this.RECORDER_RANGE_STR.Location = new System.Drawing.Point(257, 18);
            this.RECORDER_RANGE_STR.Name = "RECORDER_RANGE_STR";
            this.RECORDER_RANGE_STR.Size = new System.Drawing.Size(74, 25);
            this.RECORDER_RANGE_STR.TabIndex = 5;
            this.RECORDER_RANGE_STR.Text = "216";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(337, 28);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(15, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "~";
            // 
            // eventRecorder_updataface_timer
            // 
            this.eventRecorder_updataface_timer.Tick += new System.EventHandler(this.eventRecorder_updataface_timer_Tick);
            // 
            // EventRecorder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::CYROTO.Properties.Resources.浅灰色;
            this.ClientSize = new System.Drawing.Size(1229, 660);
            this.Controls.Add(this.Recorder_Option_Box);
            this.Controls.Add(this.dataGridView_Recorder);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "EventRecorder";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Event Recorder";
            this.Load += new System.EventHandler(this.EventRecorder_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Recorder)).EndInit();
            this.Recorder_Option_Box.ResumeLayout(false);
            this.ModifyRecorder_Box.ResumeLayout(false);
            this.ModifyRecorder_Box.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DataGridView dataGridView_Recorder;
        private GroupBox Recorder_Option_Box;
        private Label label_eventRecorder_pageRange;
        private TextBox EVENT_RECORDER_SN_TXT;
        private Label label_eventRecorder_SN;
        private TextBox RECORDER_RANGE_END;
        private System.Windows.Forms.ProgressBar eventRecorder_progressBar;
        private GroupBox ModifyRecorder_Box;
        private Button EVENT_MODIFY_READ;
        private Label label_modifyOther;
        private TextBox MODIFY_OTHER;
        private Label label_modifyTotal;
        private TextBox MODIFY_TOTAL;
        private Label label_modifyFactor;
        private TextBox MODIFY_FACTOR;
        private GroupBox groupBox2;
        private Button EVENT_RECORDER_STOP;
        private Button EVENT_RECORDER_READ;
        private TextBox RECORDER_RANGE_STR;
        private Label label3;
        private Timer eventRecorder_updataface_timer;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;
        private DataGridViewTextBoxColumn Column3;
        private DataGridViewTextBoxColumn Column4;
        private DataGridViewTextBoxColumn Column5;
    }
 }
