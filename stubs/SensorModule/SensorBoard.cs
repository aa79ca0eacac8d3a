// Stand-in for the sensor board's driver, a device that is not rebuilt here. No board is attached:
// AttachState is false, both sensors read 0, and the motor speeds and switches keep what was written.
namespace SensorModule
{
    public class SensorBoard
    {
        public bool AttachState
        {
            get { return false; }
        }
        public uint LeftSensorValue
        {
            get { return 0; }
        }
        public uint RightSensorValue
        {
            get { return 0; }
        }
        public int LeftMotorSpeed { get; set; }
        public int RightMotorSpeed { get; set; }

        public bool LeftMotorSwitch { private get; set; }
        public bool RightMotorSwitch { private get; set; }
    }
}
