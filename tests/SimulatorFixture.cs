using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Ipc;
using RemoteTranceObject;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Serves the test's own IPCData at ipc://remote/IPCData in this process, in the simulator's place.
    /// </summary>
    public class SimulatorFixture
    {
        static SimulatorFixture()
        {
            // Named apart from Mono's default ipc client channel, "unix", which would clash with it.
            ChannelServices.RegisterChannel(new IpcServerChannel("simulator", "remote"), false);
        }

        IPCData data;

        /// <summary>
        /// Serves a new IPCData in place of the last one.
        /// </summary>
        public IPCData Serve()
        {
            if (data != null)
            {
                RemotingServices.Disconnect(data);
            }
            data = new IPCData();
            RemotingServices.Marshal(data, "IPCData");
            return data;
        }
    }

    [CollectionDefinition("Simulator")]
    public class SimulatorCollection : ICollectionFixture<SimulatorFixture>
    {
    }
}
