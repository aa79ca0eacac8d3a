/*
 * Gives a remote-control panel for the object held in ltc1. A 500 ms timer polls its two sensor
 * readings and motor speeds into labels, progress bars and sliders. User edits flow the other way
 * into its thresholds, speeds, motor on/off calls and simulator flag. With the sync box checked,
 * each slider move or on/off click is mirrored to the other side. Text boxes and sliders both
 * write the same speed properties, so the last edit wins until the next tick redraws the sliders
 * from the object.
 */
using System;
using System.Windows.Forms;

namespace TracecarRemoteControl {
    public partial class Form1 : Form {
        public Form1() {
            InitializeComponent();

            // Assigning these controls raises their ValueChanged and TextChanged handlers, which
            // write the same values straight back into ltc1.
            numericUpDownLeftSensorThreshold.Value = ltc1.LeftSensorthreshold;
            numericUpDownRightSensorThreshold.Value = ltc1.RightSensorthreshold;

            textBoxLeftMotor.Text = ltc1.LeftMotorSpeed.ToString();
            textBoxRightMotor.Text = ltc1.RightMotorSpeed.ToString();
            checkBoxSimulator.Checked = ltc1.Simulator;
        }

        private void timer1_Tick(object sender, EventArgs e) {

            //  フォトセンサー減の輝度を表示
            labelLeftSensorValue.Text = ltc1.LeftSensorValue.ToString();
            labelRightSensorValue.Text = ltc1.RightSensorValue.ToString();
            // Each progress bar has a Maximum of 255, so the readings and thresholds assigned here
            // must lie in 0–255.
            progressBarLeftSensor.Value = (int)ltc1.LeftSensorValue;
            progressBarRightSensor.Value = (int)ltc1.RightSensorValue;

            // A true flag shows a hollow mark and false a filled one.
            if( ltc1.LeftSensor ) {
                labelLeftSensorThreshold.Text = "○";
            } else {
                labelLeftSensorThreshold.Text = "●";
            }
            if( ltc1.RightSensor ) {
                labelRightSensorThreshold.Text = "○";
            } else {
                labelRightSensorThreshold.Text = "●";
            }

            //  閾値を表示
            progressBarLeftSensorThreshold.Value = (int)numericUpDownLeftSensorThreshold.Value;
            progressBarRightSensorThreshold.Value = (int)numericUpDownRightSensorThreshold.Value;

            // Redrawing the sliders each tick lets a speed typed in a text box reach its slider
            // within about 500 ms. The sliders span 0–255.
            trackBarLeftMotor.Value = ltc1.LeftMotorSpeed;
            trackBarRightMotor.Value = ltc1.RightMotorSpeed;
        }

        private void Form1_Load(object sender, EventArgs e) {
            // Polling starts only once the form has loaded, so the first tick finds every control
            // created.
            timer1.Start();
        }

        private void numericUpDownLeftSensorThreshold_ValueChanged(object sender, EventArgs e) {
            ltc1.LeftSensorthreshold = (uint)numericUpDownLeftSensorThreshold.Value;
        }

        private void numericUpDownRightSensorThreshold_ValueChanged(object sender, EventArgs e) {
            ltc1.RightSensorthreshold = (uint)numericUpDownRightSensorThreshold.Value;
        }


        private void trackBarLeftMotor_Scroll(object sender, EventArgs e) {
            ltc1.LeftMotorSpeed = trackBarLeftMotor.Value;
            textBoxLeftMotor.Text = trackBarLeftMotor.Value.ToString();
            if (checkBoxSync.Checked) {
                // Setting Value in code does not raise Scroll, so the mirrored slider does not
                // echo back. The text assignment does run the other box's TextChanged handler.
                trackBarRightMotor.Value = trackBarLeftMotor.Value;
                textBoxRightMotor.Text = trackBarRightMotor.Value.ToString();
                ltc1.RightMotorSpeed = trackBarRightMotor.Value;
            }
        }

        private void trackBarRightMotor_Scroll(object sender, EventArgs e) {
            ltc1.RightMotorSpeed = trackBarRightMotor.Value;
            textBoxRightMotor.Text = trackBarRightMotor.Value.ToString();
            if (checkBoxSync.Checked) {
                trackBarLeftMotor.Value = trackBarRightMotor.Value;
                textBoxLeftMotor.Text = trackBarLeftMotor.Value.ToString();
                ltc1.LeftMotorSpeed = trackBarLeftMotor.Value;
            }
        }

        private void textBoxRightMotor_TextChanged(object sender, EventArgs e) {
            int speed;
            // If TryParse fails, as on empty text or "abc", speed is 0, and 0 is sent as the
            // speed.
            int.TryParse(textBoxRightMotor.Text, out speed);
            ltc1.RightMotorSpeed = speed;
        }

        private void textBoxLeftMotor_TextChanged(object sender, EventArgs e) {
            int speed;
            int.TryParse(textBoxLeftMotor.Text, out speed);
            ltc1.LeftMotorSpeed = speed;
        }

        private void buttonLeftMotorOn_Click(object sender, EventArgs e) {
            ltc1.LeftMotorOn();
            if( checkBoxSync.Checked ) {
                ltc1.RightMotorOn();
            }
        }

        private void buttonRightMotorOn_Click(object sender, EventArgs e) {
            ltc1.RightMotorOn();
            if( checkBoxSync.Checked ) {
                ltc1.LeftMotorOn();
            }
        }

        private void buttonLeftMotorOff_Click(object sender, EventArgs e) {
            ltc1.LeftMotorOff();
            if( checkBoxSync.Checked ) {
                ltc1.RightMotorOff();
            }
        }

        private void buttonRightMotorOff_Click(object sender, EventArgs e) {
            ltc1.RightMotorOff();
            if( checkBoxSync.Checked ) {
                ltc1.LeftMotorOff();
            }
        }

        /// <summary>
        /// Turns both motors off whatever the sync box says.
        /// </summary>
        private void buttonStop_Click(object sender, EventArgs e) {
            ltc1.LeftMotorOff();
            ltc1.RightMotorOff();
        }

        private void checkBoxSimulator_CheckedChanged(object sender, EventArgs e) {
            ltc1.Simulator = checkBoxSimulator.Checked;
        }

    }
}
