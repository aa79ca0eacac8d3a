namespace TracecarRemoteControl {
    partial class Form1 {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            this.progressBarRightSensor = new System.Windows.Forms.ProgressBar();
            this.progressBarLeftSensor = new System.Windows.Forms.ProgressBar();
            this.labelRightSensorValue = new System.Windows.Forms.Label();
            this.labelLeftSensorValue = new System.Windows.Forms.Label();
            this.textBoxLeftMotor = new System.Windows.Forms.TextBox();
            this.trackBarRightMotor = new System.Windows.Forms.TrackBar();
            this.trackBarLeftMotor = new System.Windows.Forms.TrackBar();
            this.buttonStop = new System.Windows.Forms.Button();
            this.checkBoxSync = new System.Windows.Forms.CheckBox();
            this.textBoxRightMotor = new System.Windows.Forms.TextBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.ltc1 = new LtcModule.Ltc();
            this.labelRightSensorThreshold = new System.Windows.Forms.Label();
            this.labelLeftSensorThreshold = new System.Windows.Forms.Label();
            this.progressBarRightSensorThreshold = new System.Windows.Forms.ProgressBar();
            this.progressBarLeftSensorThreshold = new System.Windows.Forms.ProgressBar();
            this.numericUpDownRightSensorThreshold = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownLeftSensorThreshold = new System.Windows.Forms.NumericUpDown();
            this.buttonRightMotorOff = new System.Windows.Forms.Button();
            this.buttonLeftMotorOff = new System.Windows.Forms.Button();
            this.buttonRightMotorOn = new System.Windows.Forms.Button();
            this.buttonLeftMotorOn = new System.Windows.Forms.Button();
            this.checkBoxSimulator = new System.Windows.Forms.CheckBox();
            System.Windows.Forms.GroupBox groupBox1 = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.Label label6 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label5 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label2 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label1 = new System.Windows.Forms.Label();
            System.Windows.Forms.GroupBox groupBox2 = new System.Windows.Forms.GroupBox();
            System.Windows.Forms.Label label4 = new System.Windows.Forms.Label();
            System.Windows.Forms.Label label3 = new System.Windows.Forms.Label();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRightSensorThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLeftSensorThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRightMotor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLeftMotor)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxPhotoSensor
            // 
            groupBox1.Controls.Add(this.numericUpDownRightSensorThreshold);
            groupBox1.Controls.Add(this.numericUpDownLeftSensorThreshold);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(this.progressBarRightSensorThreshold);
            groupBox1.Controls.Add(this.progressBarLeftSensorThreshold);
            groupBox1.Controls.Add(this.labelRightSensorThreshold);
            groupBox1.Controls.Add(this.labelLeftSensorThreshold);
            groupBox1.Controls.Add(this.progressBarRightSensor);
            groupBox1.Controls.Add(this.progressBarLeftSensor);
            groupBox1.Controls.Add(this.labelRightSensorValue);
            groupBox1.Controls.Add(this.labelLeftSensorValue);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label1);
            groupBox1.Location = new System.Drawing.Point(13, 13);
            groupBox1.Name = "groupBoxPhotoSensor";
            groupBox1.Size = new System.Drawing.Size(200, 127);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            groupBox1.Text = "フォトセンサー";
            // 
            // progressBarRightSensor
            // 
            this.progressBarRightSensor.Location = new System.Drawing.Point(88, 66);
            this.progressBarRightSensor.Maximum = 255;
            this.progressBarRightSensor.Name = "progressBarRightSensor";
            this.progressBarRightSensor.Size = new System.Drawing.Size(82, 23);
            this.progressBarRightSensor.TabIndex = 0;
            // 
            // progressBarLeftSensor
            // 
            this.progressBarLeftSensor.Location = new System.Drawing.Point(88, 19);
            this.progressBarLeftSensor.Maximum = 255;
            this.progressBarLeftSensor.Name = "progressBarLeftSensor";
            this.progressBarLeftSensor.Size = new System.Drawing.Size(82, 23);
            this.progressBarLeftSensor.TabIndex = 0;
            // 
            // labelRightSensorValue
            // 
            this.labelRightSensorValue.AutoSize = true;
            this.labelRightSensorValue.Location = new System.Drawing.Point(41, 70);
            this.labelRightSensorValue.Name = "labelRightSensorValue";
            this.labelRightSensorValue.Size = new System.Drawing.Size(11, 12);
            this.labelRightSensorValue.TabIndex = 3;
            this.labelRightSensorValue.Text = "0";
            // 
            // labelLeftSensorValue
            // 
            this.labelLeftSensorValue.AutoSize = true;
            this.labelLeftSensorValue.Location = new System.Drawing.Point(41, 24);
            this.labelLeftSensorValue.Name = "labelLeftSensorValue";
            this.labelLeftSensorValue.Size = new System.Drawing.Size(11, 12);
            this.labelLeftSensorValue.TabIndex = 2;
            this.labelLeftSensorValue.Text = "0";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(7, 70);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(17, 12);
            label2.TabIndex = 1;
            label2.Text = "右";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(6, 24);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(17, 12);
            label1.TabIndex = 0;
            label1.Text = "左";
            // 
            // groupBoxMotor
            // 
            groupBox2.Controls.Add(this.checkBoxSimulator);
            groupBox2.Controls.Add(this.buttonRightMotorOn);
            groupBox2.Controls.Add(this.buttonLeftMotorOn);
            groupBox2.Controls.Add(this.buttonRightMotorOff);
            groupBox2.Controls.Add(this.buttonLeftMotorOff);
            groupBox2.Controls.Add(this.textBoxLeftMotor);
            groupBox2.Controls.Add(this.buttonStop);
            groupBox2.Controls.Add(this.checkBoxSync);
            groupBox2.Controls.Add(this.textBoxRightMotor);
            groupBox2.Controls.Add(this.trackBarRightMotor);
            groupBox2.Controls.Add(this.trackBarLeftMotor);
            groupBox2.Controls.Add(label4);
            groupBox2.Controls.Add(label3);
            groupBox2.Location = new System.Drawing.Point(13, 146);
            groupBox2.Name = "groupBoxMotor";
            groupBox2.Size = new System.Drawing.Size(200, 224);
            groupBox2.TabIndex = 1;
            groupBox2.TabStop = false;
            groupBox2.Text = "モーター";
            // 
            // textBoxLeftMotor
            // 
            this.textBoxLeftMotor.Location = new System.Drawing.Point(21, 34);
            this.textBoxLeftMotor.Name = "textBoxLeftMotor";
            this.textBoxLeftMotor.Size = new System.Drawing.Size(35, 19);
            this.textBoxLeftMotor.TabIndex = 4;
            this.textBoxLeftMotor.TextChanged += new System.EventHandler(this.textBoxLeftMotor_TextChanged);
            // 
            // trackBarRightMotor
            // 
            this.trackBarRightMotor.Location = new System.Drawing.Point(72, 59);
            this.trackBarRightMotor.Maximum = 255;
            this.trackBarRightMotor.Name = "trackBarRightMotor";
            this.trackBarRightMotor.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarRightMotor.Size = new System.Drawing.Size(45, 104);
            this.trackBarRightMotor.TabIndex = 3;
            this.trackBarRightMotor.Scroll += new System.EventHandler(this.trackBarRightMotor_Scroll);
            // 
            // trackBarLeftMotor
            // 
            this.trackBarLeftMotor.Location = new System.Drawing.Point(21, 59);
            this.trackBarLeftMotor.Maximum = 255;
            this.trackBarLeftMotor.Name = "trackBarLeftMotor";
            this.trackBarLeftMotor.Orientation = System.Windows.Forms.Orientation.Vertical;
            this.trackBarLeftMotor.Size = new System.Drawing.Size(45, 104);
            this.trackBarLeftMotor.TabIndex = 0;
            this.trackBarLeftMotor.Scroll += new System.EventHandler(this.trackBarLeftMotor_Scroll);
            // 
            // buttonStop
            // 
            this.buttonStop.Location = new System.Drawing.Point(124, 198);
            this.buttonStop.Name = "buttonStop";
            this.buttonStop.Size = new System.Drawing.Size(61, 23);
            this.buttonStop.TabIndex = 7;
            this.buttonStop.Text = "停止";
            this.buttonStop.UseVisualStyleBackColor = true;
            this.buttonStop.Click += new System.EventHandler(this.buttonStop_Click);
            // 
            // checkBoxSync
            // 
            this.checkBoxSync.AutoSize = true;
            this.checkBoxSync.Location = new System.Drawing.Point(124, 19);
            this.checkBoxSync.Name = "checkBoxSync";
            this.checkBoxSync.Size = new System.Drawing.Size(48, 16);
            this.checkBoxSync.TabIndex = 6;
            this.checkBoxSync.Text = "同期";
            this.checkBoxSync.UseVisualStyleBackColor = true;
            // 
            // textBoxRightMotor
            // 
            this.textBoxRightMotor.Location = new System.Drawing.Point(73, 34);
            this.textBoxRightMotor.Name = "textBoxRightMotor";
            this.textBoxRightMotor.Size = new System.Drawing.Size(35, 19);
            this.textBoxRightMotor.TabIndex = 5;
            this.textBoxRightMotor.TextChanged += new System.EventHandler(this.textBoxRightMotor_TextChanged);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(71, 19);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(17, 12);
            label4.TabIndex = 1;
            label4.Text = "右";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(19, 19);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(17, 12);
            label3.TabIndex = 0;
            label3.Text = "左";
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ltc1
            // 
            this.ltc1.LeftSensorthreshold = ((uint)(70u));
            this.ltc1.Location = new System.Drawing.Point(0, 0);
            this.ltc1.Name = "ltc1";
            this.ltc1.RightSensorthreshold = ((uint)(70u));
            this.ltc1.Simulator = true;
            this.ltc1.TabIndex = 0;
            // 
            // labelRightSensorThreshold
            // 
            this.labelRightSensorThreshold.AutoSize = true;
            this.labelRightSensorThreshold.Location = new System.Drawing.Point(178, 70);
            this.labelRightSensorThreshold.Name = "labelRightSensorThreshold";
            this.labelRightSensorThreshold.Size = new System.Drawing.Size(17, 12);
            this.labelRightSensorThreshold.TabIndex = 0;
            this.labelRightSensorThreshold.Text = "●";
            // 
            // labelLeftSensorThreshold
            // 
            this.labelLeftSensorThreshold.AutoSize = true;
            this.labelLeftSensorThreshold.Location = new System.Drawing.Point(178, 24);
            this.labelLeftSensorThreshold.Name = "labelLeftSensorThreshold";
            this.labelLeftSensorThreshold.Size = new System.Drawing.Size(17, 12);
            this.labelLeftSensorThreshold.TabIndex = 0;
            this.labelLeftSensorThreshold.Text = "●";
            // 
            // progressBarRightSensorThreshold
            // 
            this.progressBarRightSensorThreshold.Location = new System.Drawing.Point(88, 96);
            this.progressBarRightSensorThreshold.Maximum = 255;
            this.progressBarRightSensorThreshold.Name = "progressBarRightSensorThreshold";
            this.progressBarRightSensorThreshold.Size = new System.Drawing.Size(82, 10);
            this.progressBarRightSensorThreshold.TabIndex = 0;
            // 
            // progressBarLeftSensorThreshold
            // 
            this.progressBarLeftSensorThreshold.Location = new System.Drawing.Point(88, 50);
            this.progressBarLeftSensorThreshold.Maximum = 255;
            this.progressBarLeftSensorThreshold.Name = "progressBarLeftSensorThreshold";
            this.progressBarLeftSensorThreshold.Size = new System.Drawing.Size(82, 10);
            this.progressBarLeftSensorThreshold.TabIndex = 0;
            // 
            // numericUpDownRightSensorThreshold
            // 
            this.numericUpDownRightSensorThreshold.Location = new System.Drawing.Point(42, 91);
            this.numericUpDownRightSensorThreshold.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownRightSensorThreshold.Name = "numericUpDownRightSensorThreshold";
            this.numericUpDownRightSensorThreshold.Size = new System.Drawing.Size(40, 19);
            this.numericUpDownRightSensorThreshold.TabIndex = 5;
            this.numericUpDownRightSensorThreshold.ValueChanged += new System.EventHandler(this.numericUpDownRightSensorThreshold_ValueChanged);
            // 
            // numericUpDownLeftSensorThreshold
            // 
            this.numericUpDownLeftSensorThreshold.Location = new System.Drawing.Point(42, 46);
            this.numericUpDownLeftSensorThreshold.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownLeftSensorThreshold.Name = "numericUpDownLeftSensorThreshold";
            this.numericUpDownLeftSensorThreshold.Size = new System.Drawing.Size(40, 19);
            this.numericUpDownLeftSensorThreshold.TabIndex = 4;
            this.numericUpDownLeftSensorThreshold.ValueChanged += new System.EventHandler(this.numericUpDownLeftSensorThreshold_ValueChanged);
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(8, 93);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(29, 12);
            label6.TabIndex = 0;
            label6.Text = "閾値";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(7, 48);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(29, 12);
            label5.TabIndex = 0;
            label5.Text = "閾値";
            // 
            // buttonRightMotorOff
            // 
            this.buttonRightMotorOff.Location = new System.Drawing.Point(72, 198);
            this.buttonRightMotorOff.Name = "buttonRightMotorOff";
            this.buttonRightMotorOff.Size = new System.Drawing.Size(35, 23);
            this.buttonRightMotorOff.TabIndex = 9;
            this.buttonRightMotorOff.Text = "OFF";
            this.buttonRightMotorOff.UseVisualStyleBackColor = true;
            this.buttonRightMotorOff.Click += new System.EventHandler(this.buttonRightMotorOff_Click);
            // 
            // buttonLeftMotorOff
            // 
            this.buttonLeftMotorOff.Location = new System.Drawing.Point(21, 198);
            this.buttonLeftMotorOff.Name = "buttonLeftMotorOff";
            this.buttonLeftMotorOff.Size = new System.Drawing.Size(35, 23);
            this.buttonLeftMotorOff.TabIndex = 8;
            this.buttonLeftMotorOff.Text = "OFF";
            this.buttonLeftMotorOff.UseVisualStyleBackColor = true;
            this.buttonLeftMotorOff.Click += new System.EventHandler(this.buttonLeftMotorOff_Click);
            // 
            // buttonRightMotorOn
            // 
            this.buttonRightMotorOn.Location = new System.Drawing.Point(72, 170);
            this.buttonRightMotorOn.Name = "buttonRightMotorOn";
            this.buttonRightMotorOn.Size = new System.Drawing.Size(35, 23);
            this.buttonRightMotorOn.TabIndex = 11;
            this.buttonRightMotorOn.Text = "ON";
            this.buttonRightMotorOn.UseVisualStyleBackColor = true;
            this.buttonRightMotorOn.Click += new System.EventHandler(this.buttonRightMotorOn_Click);
            // 
            // buttonLeftMotorOn
            // 
            this.buttonLeftMotorOn.Location = new System.Drawing.Point(21, 170);
            this.buttonLeftMotorOn.Name = "buttonLeftMotorOn";
            this.buttonLeftMotorOn.Size = new System.Drawing.Size(35, 23);
            this.buttonLeftMotorOn.TabIndex = 10;
            this.buttonLeftMotorOn.Text = "ON";
            this.buttonLeftMotorOn.UseVisualStyleBackColor = true;
            this.buttonLeftMotorOn.Click += new System.EventHandler(this.buttonLeftMotorOn_Click);
            // 
            // checkBoxSimulator
            // 
            this.checkBoxSimulator.AutoSize = true;
            this.checkBoxSimulator.Location = new System.Drawing.Point(124, 176);
            this.checkBoxSimulator.Name = "checkBoxSimulator";
            this.checkBoxSimulator.Size = new System.Drawing.Size(72, 16);
            this.checkBoxSimulator.TabIndex = 12;
            this.checkBoxSimulator.Text = "Simulator";
            this.checkBoxSimulator.UseVisualStyleBackColor = true;
            this.checkBoxSimulator.CheckedChanged += new System.EventHandler(this.checkBoxSimulator_CheckedChanged);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(227, 375);
            this.Controls.Add(groupBox2);
            this.Controls.Add(groupBox1);
            this.KeyPreview = true;
            this.Name = "Form1";
            this.Text = "Remote Control";
            this.Load += new System.EventHandler(this.Form1_Load);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRightSensorThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLeftSensorThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarRightMotor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarLeftMotor)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
        private System.Windows.Forms.ProgressBar progressBarRightSensor;
        private System.Windows.Forms.ProgressBar progressBarLeftSensor;
        private System.Windows.Forms.Label labelRightSensorValue;
        private System.Windows.Forms.Label labelLeftSensorValue;
        private System.Windows.Forms.TextBox textBoxLeftMotor;
        private System.Windows.Forms.TrackBar trackBarRightMotor;
        private System.Windows.Forms.TrackBar trackBarLeftMotor;
        private System.Windows.Forms.Button buttonStop;
        private System.Windows.Forms.CheckBox checkBoxSync;
        private System.Windows.Forms.TextBox textBoxRightMotor;
        private System.Windows.Forms.Timer timer1;
        private LtcModule.Ltc ltc1;
        private System.Windows.Forms.Label labelRightSensorThreshold;
        private System.Windows.Forms.Label labelLeftSensorThreshold;
        private System.Windows.Forms.ProgressBar progressBarRightSensorThreshold;
        private System.Windows.Forms.ProgressBar progressBarLeftSensorThreshold;
        private System.Windows.Forms.NumericUpDown numericUpDownRightSensorThreshold;
        private System.Windows.Forms.NumericUpDown numericUpDownLeftSensorThreshold;
        private System.Windows.Forms.Button buttonRightMotorOff;
        private System.Windows.Forms.Button buttonLeftMotorOff;
        private System.Windows.Forms.Button buttonRightMotorOn;
        private System.Windows.Forms.Button buttonLeftMotorOn;
        private System.Windows.Forms.CheckBox checkBoxSimulator;

    }
}
