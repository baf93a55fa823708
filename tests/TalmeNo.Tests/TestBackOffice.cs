using System;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.CompilerServices;
using BackOffice;
using TalmeNo.Common.Util;

namespace TalmeNo.Tests
{
    /// <summary>
    /// Starts the BackOffice stand-in in-process on a free port and points
    /// OPStaticVar.ServiceOnlineUrl, the SOAP addresses and the data sync at it, once for a test class.
    /// </summary>
    public class TestBackOffice : IDisposable
    {
        public BackOfficeServer Server { get; private set; }

        public TestBackOffice()
        {
            Server = new BackOfficeServer(FreePort());
            Server.Start();
            PointClientAt(Server.Port);
        }

        public void Dispose()
        {
            Server.Dispose();
        }

        // Kept apart: Mono may run OPStaticVar's initializer when it compiles a method that uses
        // it, and that must come after TestDb has set the start folder.
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void PointClientAt(int port)
        {
            OPStaticVar.ServiceOnlineUrl = "http://127.0.0.1:" + port + "/";
            // The SOAP proxies read their addresses from the program's settings.
            ApplicationSettingsBase settings = (ApplicationSettingsBase)typeof(OPStaticVar).Assembly.GetType("TalmeNo.Properties.Settings").GetProperty("Default").GetValue(null, null);
            settings["xfbsys_com_mirolio_cloud_Monitor"] = OPStaticVar.ServiceOnlineUrl + "Monitor";
            settings["xfbsys_AuthorizeService_Monitor"] = OPStaticVar.ServiceOnlineUrl + "AuthorizeService";
            // The data sync reads its address (appSettings DataSynUrl of zenrorel.exe.config, which the
            // test host does not read) once into its instance.
            typeof(DataSynHelper).GetField("server", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(DataSynHelper.GetInstance(), OPStaticVar.ServiceOnlineUrl + "datasyn");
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
