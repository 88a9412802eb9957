using System.Net;
using System.Net.Sockets;
using Platform;

namespace Tests
{
    /// <summary>The platform stand-in, started once for the whole test run on free ports (it keeps its state in statics).</summary>
    static class PlatformStandIn
    {
        static readonly object gate = new object();
        static bool started;

        public static string Start()
        {
            lock (gate)
            {
                if (!started)
                {
                    Server.HttpPort = FreePort();
                    Server.TcpPort = FreePort();
                    Server.Start();
                    started = true;
                }
            }
            return "http://127.0.0.1:" + Server.HttpPort + "/";
        }

        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
