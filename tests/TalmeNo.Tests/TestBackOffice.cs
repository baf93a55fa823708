using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using BackOffice;
using TalmeNo.Common.Util;
using Xunit;

namespace TalmeNo.Tests
{
    [CollectionDefinition("BackOffice")]
    public class BackOfficeCollection : ICollectionFixture<TestBackOffice>
    {
    }

    /// <summary>
    /// Starts the BackOffice stand-in in-process on a free port and points
    /// OPStaticVar.ServiceOnlineUrl at it, once for the "BackOffice" collection
    /// (the URL and the dynamic key are static, so these tests do not run in parallel).
    /// </summary>
    public class TestBackOffice : IDisposable
    {
        public BackOfficeServer Server { get; private set; }

        public TestBackOffice()
        {
            // OPStaticVar's static fields read MISCfg.ini from the start folder (the test host's
            // folder here), at the path the code builds; a missing file stops them.
            string misConfig = Application.StartupPath + @"\MISCfg.ini";
            bool created = !File.Exists(misConfig);
            if (created)
            {
                File.WriteAllText(misConfig, "MERCHANT_NAME=test\r\n");
            }
            Server = new BackOfficeServer(FreePort());
            Server.Start();
            PointClientAt(Server.Port);
            if (created)
            {
                File.Delete(misConfig);
            }
        }

        public void Dispose()
        {
            Server.Dispose();
        }

        // Kept apart so OPStaticVar is first touched after MISCfg.ini exists.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void PointClientAt(int port)
        {
            OPStaticVar.ServiceOnlineUrl = "http://127.0.0.1:" + port + "/";
        }

        private static int FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }
    }
}
