/*
 * Drives Form1 against an IPCData that SimulatorFixture serves in this process. xUnit builds a new
 * instance per test, so each test gets a fresh IPCData and Dispose closes that test's form. A test
 * presets data, calls Show, works the controls through the helpers below, and pumps messages with
 * Tick before asserting anything the form only refreshes on its timer.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using RemoteTranceObject;
using TracecarRemoteControl;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Sharing the Simulator collection gives these tests the same SimulatorFixture, and so the
    /// same served URI, as LtcSimulatorTests.
    /// </summary>
    [Collection("Simulator")]
    public class Form1Tests : IDisposable
    {
        readonly IPCData data;
        Form1 form;

        public Form1Tests(SimulatorFixture simulator)
        {
            // Serve disconnects the previous test's IPCData, so values and event handlers from one
            // test do not carry into the next.
            data = simulator.Serve();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        void Show()
        {
            form = new Form1();
            form.Show();
        }

        T Find<T>(string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Lets the 500 ms timer tick.
        /// </summary>
        static void Tick()
        {
            // One second spans two 500 ms intervals, so at least one tick falls inside the loop.
            DateTime end = DateTime.Now.AddSeconds(1);
            while (DateTime.Now < end)
            {
                // DoEvents dispatches pending messages on this thread, including the timer's, and
                // Sleep keeps the loop from spinning.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Moves a slider as a user's drag does, raising its Scroll.
        /// </summary>
        void Drag(string name, int value)
        {
            TrackBar trackBar = Find<TrackBar>(name);
            trackBar.Value = value;
            // Setting Value raises only ValueChanged, and OnScroll is protected, so reflection
            // calls it to raise the Scroll event that a drag would.
            typeof(TrackBar).GetMethod("OnScroll", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(trackBar, new object[] { EventArgs.Empty });
        }

        void Click(string name)
        {
            Find<Button>(name).PerformClick();
        }

        [Fact]
        public void StartsInSimulatorModeAndShowsReadingsAndSensorStates()
        {
            data.LeftSensorValue = 120;
            data.LeftSensor = true;
            data.RightSensorValue = 30;
            Show();
            Assert.True(Find<CheckBox>("checkBoxSimulator").Checked);
            // Labels and bars are filled only on a timer tick, so nothing is asserted before Tick.
            Tick();
            Assert.Equal("120", Find<Label>("labelLeftSensorValue").Text);
            Assert.Equal(120, Find<ProgressBar>("progressBarLeftSensor").Value);
            // A sensor that is on is expected to show ○ and one that is off ●, as the default
            // false RightSensor does here.
            Assert.Equal("○", Find<Label>("labelLeftSensorThreshold").Text);
            Assert.Equal("30", Find<Label>("labelRightSensorValue").Text);
            Assert.Equal(30, Find<ProgressBar>("progressBarRightSensor").Value);
            Assert.Equal("●", Find<Label>("labelRightSensorThreshold").Text);

            data.LeftSensor = false;
            data.RightSensor = true;
            Tick();
            Assert.Equal("●", Find<Label>("labelLeftSensorThreshold").Text);
            Assert.Equal("○", Find<Label>("labelRightSensorThreshold").Text);
        }

        [Fact]
        public void ThresholdsAreWrittenAndShown()
        {
            Show();
            // Threshold writes are expected in data at once, from the value change, while the
            // threshold bars wait for the next tick.
            Find<NumericUpDown>("numericUpDownLeftSensorThreshold").Value = 90;
            Find<NumericUpDown>("numericUpDownRightSensorThreshold").Value = 40;
            Assert.Equal(90u, data.LeftSensorthreshold);
            Assert.Equal(40u, data.RightSensorthreshold);
            Tick();
            Assert.Equal(90, Find<ProgressBar>("progressBarLeftSensorThreshold").Value);
            Assert.Equal(40, Find<ProgressBar>("progressBarRightSensorThreshold").Value);
        }

        [Fact]
        public void SlidersAndTextBoxesWriteSpeeds()
        {
            Show();
            Drag("trackBarLeftMotor", 100);
            Assert.Equal(100.0, data.LeftMotorSpeed);
            Assert.Equal("100", Find<TextBox>("textBoxLeftMotor").Text);
            Assert.Equal(0.0, data.RighrMotorSpeed);

            // With sync on, moving either slider is expected to move the other and write both
            // speeds.
            Find<CheckBox>("checkBoxSync").Checked = true;
            Drag("trackBarRightMotor", 60);
            Assert.Equal(60.0, data.RighrMotorSpeed);
            Assert.Equal(60.0, data.LeftMotorSpeed);
            Assert.Equal(60, Find<TrackBar>("trackBarLeftMotor").Value);

            Find<TextBox>("textBoxLeftMotor").Text = "55";
            Assert.Equal(55.0, data.LeftMotorSpeed);
            // Text that does not parse writes 0, replacing the 60 set by the drag above.
            Find<TextBox>("textBoxRightMotor").Text = "fast";
            Assert.Equal(0.0, data.RighrMotorSpeed);
        }

        [Fact]
        public void OnOffAndStopReachTheMotorEvents()
        {
            List<string> events = new List<string>();
            data.OnLeftMotorOn += e => events.Add("left on");
            data.OnLeftMotorOff += e => events.Add("left off");
            data.OnRightMotorOn += e => events.Add("right on");
            data.OnRightMotorOff += e => events.Add("right off");
            Show();
            Click("buttonLeftMotorOn");
            Click("buttonRightMotorOff");
            Assert.Equal(new[] { "left on", "right off" }, events);

            events.Clear();
            Find<CheckBox>("checkBoxSync").Checked = true;
            Click("buttonRightMotorOn");
            Click("buttonLeftMotorOff");
            // Under sync, the clicked side's event comes first, then the other side's.
            Assert.Equal(new[] { "right on", "left on", "left off", "right off" }, events);

            events.Clear();
            Find<CheckBox>("checkBoxSync").Checked = false;
            // Stop turns both motors off, left then right, even with sync off.
            Click("buttonStop");
            Assert.Equal(new[] { "left off", "right off" }, events);
        }

        [Fact]
        public void UncheckedSimulatorReadsAndWritesTheBoard()
        {
            data.LeftSensorValue = 120;
            Show();
            Find<CheckBox>("checkBoxSimulator").Checked = false;
            Find<TextBox>("textBoxLeftMotor").Text = "77";
            Tick();
            Assert.Equal("0", Find<Label>("labelLeftSensorValue").Text);
            Assert.Equal(0.0, data.LeftMotorSpeed);
        }
    }
}
