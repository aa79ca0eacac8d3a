using System.Runtime.Remoting;
using System.Threading;
using LtcModule;
using RemoteTranceObject;
using Xunit;

// The WinForms controls share one UI.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class LtcBoardTests
    {
        [Fact]
        public void SensorIsOnAtOrAboveThreshold()
        {
            // The board stand-in reads 0.
            Ltc ltc = new Ltc { Simulator = false };
            // A sensor is on when its reading is at or above its threshold: 0 >= 0 is on, and 0 >=
            // 1 is off.
            ltc.LeftSensorthreshold = 0;
            ltc.RightSensorthreshold = 0;
            Assert.True(ltc.LeftSensor);
            Assert.True(ltc.RightSensor);
            ltc.LeftSensorthreshold = 1;
            ltc.RightSensorthreshold = 1;
            Assert.False(ltc.LeftSensor);
            Assert.False(ltc.RightSensor);
        }

        [Fact]
        public void TimerCountsWholeSecondsSinceConstructionOrReset()
        {
            Ltc ltc = new Ltc { Simulator = false };
            // Timer counts whole seconds, so 1100 ms gives 1 with a 100 ms margin.
            Thread.Sleep(1100);
            Assert.Equal(1, ltc.Timer);
            ltc.TimerReset();
            Assert.Equal(0, ltc.Timer);
        }
    }

    [Collection("Simulator")]
    public class LtcSimulatorTests
    {
        readonly SimulatorFixture simulator;

        public LtcSimulatorTests(SimulatorFixture simulator)
        {
            this.simulator = simulator;
        }

        [Fact]
        public void FirstCallsReachTheSimulatorAndALostOneReadsZeroDropsWritesAndIsReachedOnceServedAgain()
        {
            IPCData data = simulator.Serve();
            data.LeftSensorValue = 50;
            bool on = false;
            data.OnLeftMotorOn += e => on = true;
            Ltc ltc = new Ltc { Simulator = true };
            ltc.LeftMotorSpeed = 30;
            ltc.LeftMotorOn();
            Assert.Equal(30.0, data.LeftMotorSpeed);
            Assert.True(on);
            Assert.Equal(50u, ltc.LeftSensorValue);

            // Disconnecting makes later remote calls fail; Ltc then reads 0, keeps reporting the
            // last speed it wrote and drops the new one.
            RemotingServices.Disconnect(data);

            Assert.Equal(0u, ltc.LeftSensorValue);
            Assert.Equal(30, ltc.LeftMotorSpeed);
            ltc.LeftMotorSpeed = 99;
            Assert.Equal(30, ltc.LeftMotorSpeed);

            // Marshalling the same object at the same URI again lets the existing Ltc reach it
            // without being rebuilt, and data's speed is still the 30 written before the loss.
            RemotingServices.Marshal(data, "IPCData");
            Assert.Equal(50u, ltc.LeftSensorValue);
            Assert.Equal(30.0, data.LeftMotorSpeed);
        }
    }
}
