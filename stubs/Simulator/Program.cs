// Stand-in for the trace-car simulator, a host program that is not rebuilt here. It serves one
// IPCData at ipc://remote/IPCData, prints each motor event, and takes sensor readings from
// standard input: "left N" or "right N". It ends when its input ends.
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using System.Runtime.Remoting.Lifetime;
using RemoteTranceObject;

namespace Simulator
{
    class Program
    {
        static void Main()
        {
            // Mono's IPC channel refuses ensureSecurity true.
            ChannelServices.RegisterChannel(new IpcServerChannel("remote"), false);
            // Without a long lease the object is disconnected after five minutes with no client.
            LifetimeServices.LeaseTime = TimeSpan.FromDays(365);
            IPCData data = new IPCData();
            data.OnLeftMotorOn += e => Console.WriteLine("left motor on, speed {0}", data.LeftMotorSpeed);
            data.OnLeftMotorOff += e => Console.WriteLine("left motor off");
            data.OnRightMotorOn += e => Console.WriteLine("right motor on, speed {0}", data.RighrMotorSpeed);
            data.OnRightMotorOff += e => Console.WriteLine("right motor off");
            RemotingServices.Marshal(data, "IPCData");
            Console.WriteLine("serving ipc://remote/IPCData; type \"left N\" or \"right N\"");

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                string[] words = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                uint value;
                if (words.Length != 2 || !uint.TryParse(words[1], out value))
                {
                    Console.WriteLine("type \"left N\" or \"right N\"");
                    continue;
                }
                if (words[0] == "left")
                {
                    data.LeftSensorValue = value;
                    data.LeftSensor = value >= data.LeftSensorthreshold;
                }
                else if (words[0] == "right")
                {
                    data.RightSensorValue = value;
                    data.RightSensor = value >= data.RightSensorthreshold;
                }
                Console.WriteLine("sensors {0} {1}, states {2} {3}, thresholds {4} {5}, speeds {6} {7}",
                    data.LeftSensorValue, data.RightSensorValue, data.LeftSensor, data.RightSensor,
                    data.LeftSensorthreshold, data.RightSensorthreshold, data.LeftMotorSpeed, data.RighrMotorSpeed);
            }
        }
    }
}
