using System.Net;
using System.Net.Sockets;
using BELDEREN.Common.Application;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BELDEREN.Tests
{
    /// <summary>Points Configuration at the test MariaDB (README) and a free loopback port.</summary>
    public static class TestSettings
    {
        private static bool _applied;

        public static void Apply()
        {
            if (_applied) return;
            _applied = true;
            // Many clients share this one test process, each holding a stream open to the server.
            ServicePointManager.DefaultConnectionLimit = 100;
            Configuration.Initialize();
            Configuration.DB_SERVER_IP = "127.0.0.1";
            Configuration.DB_SERVER_PORT = "3306";
            Configuration.DB_DATABASE_NAME = "CMANAGER";
            Configuration.DB_USER_ID = "cuser";
            Configuration.DB_USER_PWD = "belderen";
            Configuration.DB_COMMAND_TIMEOUT = 30;
            Configuration.SignalRIp = "127.0.0.1";
            Configuration.SignalRPort = FreePort().ToString();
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
