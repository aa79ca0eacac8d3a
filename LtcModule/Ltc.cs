/*
 * Lets a program drive a device with two motors and two sensors through one control. It works
 * either on hardware, through a SensorBoard instance, or on a simulator reached by .NET Remoting
 * over an IPC channel. Every public member checks Simulator and forwards to one of the two back
 * ends. In simulator mode each remote access is wrapped in a catch that rebuilds the proxy with
 * ActivateIPC and returns a fallback, so an absent or restarted simulator gives default readings
 * instead of an exception. Simulator starts false and its setter calls ActivateIPC before any
 * simulator branch can run.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using SensorModule;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;

namespace LtcModule
{
    [Designer("")]
    [ToolboxItem(true)]
    [DesignTimeVisible(true)]
    public class Ltc : UserControl
    {
        /// <summary>
        /// Holds the most recently created client channel; each ActivateIPC call replaces it.
        /// </summary>
        IpcClientChannel iPCClientChannel;
        /// <summary>
        /// Builds the client side of the simulator link and a proxy for the IPCData object
        /// published under the URL below. It is called when Simulator is switched on and again
        /// after any failed remote access. Activator.GetObject only creates a proxy without
        /// contacting the server, so a simulator that is not running is noticed on the first member
        /// access, inside the callers' try blocks.
        /// </summary>
        private void ActivateIPC()
        {
            iPCClientChannel = new IpcClientChannel();
            try
            {
                // Registration failures, such as an already registered channel on a repeat call,
                // are ignored so the proxy below is still rebuilt.
                ChannelServices.RegisterChannel(iPCClientChannel, true);
            }
            catch
            {
            }
            ipcd = (RemoteTranceObject.IPCData)Activator.GetObject(typeof(RemoteTranceObject.IPCData), "ipc://remote/IPCData");
        }
        /// <summary>
        /// Created with the control whether or not Simulator is used; the hardware branches read
        /// and write it directly.
        /// </summary>
        SensorBoard sb = new SensorBoard();
        RemoteTranceObject.IPCData ipcd;
        /// <summary>
        /// Last motor speeds accepted by the simulator, starting at 20 to match DefaultValue; the
        /// getters return them when the simulator cannot be reached.
        /// </summary>
        private int _leftMotorSpeed = 20;
        private int _rightMotorSpeed = 20;
        /// <summary>
        /// Used in hardware mode to turn raw readings into LeftSensor and RightSensor. The
        /// constructor sets them to 70, and in simulator mode they serve only as a fallback for the
        /// threshold getters.
        /// </summary>
        uint m_LeftSensorthreshold;
        uint m_RightSensorthreshold;

        public bool AttachedState
        {
            get
            {
                // Simulator mode involves no hardware, so the board's attach state is not
                // consulted.
                if (Simulator)
                {
                    return false;
                }
                else
                {
                    return sb.AttachState;
                }
            }
        }
        public uint LeftSensorValue
        {
            get
            {
                if (Simulator)
                {
                    try
                    {
                        return ipcd.LeftSensorValue;
                    }
                    catch
                    {
                        // A failed read rebuilds the proxy and reports 0; the next read tries the
                        // new proxy.
                        ActivateIPC();
                        return 0;
                    }
                }
                else
                {
                    return sb.LeftSensorValue;
                }
            }
        }
        public uint RightSensorValue
        {
            get
            {
                if (Simulator)
                {
                    try
                    {
                        return ipcd.RightSensorValue;
                    }
                    catch
                    {
                        ActivateIPC();
                        return 0;
                    }
                }
                else
                {
                    return sb.RightSensorValue;
                }
            }
        }
        [DefaultValue(20)]
        public int LeftMotorSpeed
        {
            get
            {
                if (Simulator)
                {
                    try
                    {
                        // The simulator stores speed as a double; the cast truncates toward zero,
                        // so 20.7 comes back as 20.
                        return (int)ipcd.LeftMotorSpeed;
                    }
                    catch
                    {
                        ActivateIPC();
                        return _leftMotorSpeed;
                    }
                }
                else
                {
                    return sb.LeftMotorSpeed;
                }
            }
            set
            {
                if (Simulator)
                {
                    try
                    {
                        // The cache is updated only after the remote write succeeds. On failure
                        // the new value is dropped, and the getter fallback still returns the last
                        // speed the simulator accepted.
                        ipcd.LeftMotorSpeed = value;
                        _leftMotorSpeed = value;
                    }
                    catch
                    {
                        ActivateIPC();
                        //エラー
                    }
                }
                else
                {
                    sb.LeftMotorSpeed = value;
                }
            }
        }
        [DefaultValue(20)]
        public int RightMotorSpeed
        {
            get
            {
                if (Simulator)
                {
                    try
                    {
                        return (int)ipcd.RighrMotorSpeed;
                    }
                    catch
                    {
                        ActivateIPC();
                        return _rightMotorSpeed;
                    }
                }
                else
                {
                    return sb.RightMotorSpeed;
                }
            }
            set
            {
                if (Simulator)
                {
                    try
                    {
                        ipcd.RighrMotorSpeed = value;
                        _rightMotorSpeed = value;
                    }
                    catch
                    {
                        ActivateIPC();
                        //エラー
                    }
                }
                else
                {
                    sb.RightMotorSpeed = value;
                }
            }
        }
        /// <summary>
        /// In hardware mode these commands map to the board's switch properties, and in simulator
        /// mode to remote method calls. A failed call rebuilds the proxy, and the command is not
        /// retried.
        /// </summary>
        public void LeftMotorOn()
        {
            if (Simulator)
            {
                try 
                {
                    ipcd.LeftMotorOn();
                }
                catch (Exception)
                {
                    ActivateIPC();
                }
            }
            else
            {
                sb.LeftMotorSwitch = true;
            }
        }
        public void LeftMotorOff()
        {
            if (Simulator)
            {
                try
                {
                    ipcd.LeftMotorOff();
                }
                catch (Exception)
                {
                    ActivateIPC();
                }
            }
            else
            {
                sb.LeftMotorSwitch = false;
            }
        }
        public void RightMotorOn()
        {
            if (Simulator)
            {
                try
                {
                    ipcd.RightMotorOn();
                }
                catch (Exception)
                {
                    ActivateIPC();
                }
            }
            else
            {
                sb.RightMotorSwitch = true;
            }
        }
        public void RightMotorOff()
        {
            if (Simulator)
            {
                try
                {
                    ipcd.RightMotorOff();
                }
                catch (Exception)
                {
                    ActivateIPC();
                }
            }
            else
            {
                sb.RightMotorSwitch = false;
            }
        }

        /// <summary>
        /// In hardware mode the threshold stays in this control and is applied by LeftSensor; in
        /// simulator mode it is sent to the simulator and the local field is left unchanged.
        /// </summary>
        public uint LeftSensorthreshold
        {
            set
            {
                if (Simulator)
                {
                    try
                    {
                        ipcd.LeftSensorthreshold = value;
                    }
                    catch
                    {
                        ActivateIPC();
                    }
                }
                else
                {
                    m_LeftSensorthreshold = value;
                }
            }
            get
            {
                if (Simulator)
                {
                    try
                    {
                        return ipcd.LeftSensorthreshold;
                    }
                    catch
                    {
                        ActivateIPC();
                        // The local field may still hold the constructor's 70 or a value set in
                        // hardware mode, because the simulator branch of the setter never writes
                        // it.
                        return m_LeftSensorthreshold;
                    }
                }
                else
                {
                    return m_LeftSensorthreshold;
                }
            }
        }
        public uint RightSensorthreshold
        {
            set
            {
                if (Simulator)
                {
                    try
                    {
                        ipcd.RightSensorthreshold = value;
                    }
                    catch
                    {
                        ActivateIPC();
                    }
                }
                else
                {
                    m_RightSensorthreshold = value;
                }
            }
            get
            {
                if (Simulator)
                {
                    try
                    {
                        return ipcd.RightSensorthreshold;
                    }
                    catch
                    {
                        ActivateIPC();
                        return m_RightSensorthreshold;
                    }
                }
                else
                {
                    return m_RightSensorthreshold;
                }
            }
        }

        /// <summary>
        /// In simulator mode the remote object supplies the boolean directly and no threshold is
        /// applied here; an unreachable simulator reads as false.
        /// </summary>
        public bool LeftSensor
        {
            get
            {
                if (Simulator)
                {
                    try
                    {
                        return ipcd.LeftSensor;
                    }
                    catch (Exception)
                    {
                        ActivateIPC();
                        return false;
                    }
                }
                else
                {
                    // A reading at or above the threshold counts as true: with the default 70, a
                    // reading of 69 gives false and 70 gives true.
                    if (LeftSensorValue < m_LeftSensorthreshold)
                    {
                        return false;
                    }
                    return true;
                }
            }
        }
        public bool RightSensor
        {
            get
            {
                if (Simulator)
                {
                    try
                    {
                        return ipcd.RightSensor;
                    }
                    catch (Exception)
                    {
                        ActivateIPC();
                        return false;
                    }
                }
                else
                {
                    if (RightSensorValue < m_RightSensorthreshold)
                    {
                        return false;
                    }
                    return true;
                }
            }
        }

        /// <summary>
        /// Start point for Timer; set when the control is created and moved forward by TimerReset.
        /// </summary>
        private DateTime m_Time = DateTime.Now;
        public int Timer
        {
            get
            {
                // Whole seconds elapsed on the local clock, truncated, so 2.9 seconds reports 2.
                return (int)(DateTime.Now - m_Time).TotalSeconds;
            }
        }

        public void TimerReset()
        {
            m_Time = DateTime.Now;
        }

        public Ltc()
        {
            InitializeComponent();
            m_LeftSensorthreshold = 70;
            m_RightSensorthreshold = 70;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Ltc
            // 
            this.Name = "Ltc";
            this.ResumeLayout(false);

        }

        private bool m_Simulator = false;
        /// <summary>
        /// Turning it on builds the simulator proxy, so the first simulator access already reaches
        /// the simulator.
        /// </summary>
        public bool Simulator
        {
            get { return m_Simulator; }
            // Switching off leaves the channel and proxy in place; switching on again calls
            // ActivateIPC once more.
            set { m_Simulator = value; if (value) { ActivateIPC(); } }
        }
    }
}
