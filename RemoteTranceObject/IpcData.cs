/*
 * Defines the object shared between the control and the simulator process over .NET Remoting.
 * Because it derives from MarshalByRefObject, clients hold a proxy, so property access and method
 * calls run against the one instance in the process that hosts it. The properties are plain stored
 * values for sensor readings, thresholds and motor speeds. The four motor on and off methods raise
 * events so the hosting side can react to commands.
 */
using System;

// add namespace System.Runtime.Remoting;
using System.Runtime.Remoting;

namespace RemoteTranceObject
{
    public class IPCData : MarshalByRefObject
    {
        /// <summary>
        /// Handlers receive only the event arguments, with no sender.
        /// </summary>
        public delegate void CallEventHandler(EventArgs e);

        private bool _leftSensor;
        public bool LeftSensor
        {
            get { return _leftSensor; }
            set { _leftSensor = value; }
        }

        private bool _rightSensor;
        public bool RightSensor
        {
            get { return _rightSensor; }
            set { _rightSensor = value; }
        }

        private uint _leftSensorValue;
        public uint LeftSensorValue
        {
            get { return _leftSensorValue; }
            set { _leftSensorValue = value; }
        }
        private uint _rightSensorValue;
        public uint RightSensorValue
        {
            get { return _rightSensorValue; }
            set { _rightSensorValue = value; }
        }

        /// <summary>
        /// Speeds are stored as double here, while Ltc exposes them as int and truncates on
        /// reading.
        /// </summary>
        private double _leftMotorSpeed;
        public double LeftMotorSpeed
        {
            get { return _leftMotorSpeed; }
            set { _leftMotorSpeed = value; }
        }
        private double _rightMotorSpeed;
        public double RighrMotorSpeed
        {
            get { return _rightMotorSpeed; }
            set { _rightMotorSpeed = value; }
        }

        private uint _leftSensorthreshold;
        public uint LeftSensorthreshold
        {
            get { return _leftSensorthreshold; }
            set { _leftSensorthreshold = value; }
        }
        private uint _rightSensorthreshold;
        public uint RightSensorthreshold
        {
            get { return _rightSensorthreshold; }
            set { _rightSensorthreshold = value; }
        }
        
        public event CallEventHandler OnLeftMotorOn;
        /// <summary>
        /// Invokes the event directly with an empty EventArgs, so its handlers run synchronously
        /// within the caller's remote call.
        /// </summary>
        public void LeftMotorOn()
        {
            OnLeftMotorOn(new EventArgs());
        }

        public event CallEventHandler OnRightMotorOn;
        public void RightMotorOn()
        {
            OnRightMotorOn(new EventArgs());
        }

        public event CallEventHandler OnLeftMotorOff;
        public void LeftMotorOff()
        {
            OnLeftMotorOff(new EventArgs());
        }

        public event CallEventHandler OnRightMotorOff;
        public void RightMotorOff()
        {
            OnRightMotorOff(new EventArgs());
        }
    }
}
