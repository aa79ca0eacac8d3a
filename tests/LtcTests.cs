using System.Threading;
using LtcModule;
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
            Thread.Sleep(1100);
            Assert.Equal(1, ltc.Timer);
            ltc.TimerReset();
            Assert.Equal(0, ltc.Timer);
        }
    }
}
