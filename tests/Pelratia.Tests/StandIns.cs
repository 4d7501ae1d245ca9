using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Android.App;
using Pelratia.Base.DataAccess;
using Pelratia.Base.Support;
using Pelratia.Stubs.Server.Framework;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Pelratia.Tests
{
    /// <summary>The device stand-in as the programs' activities set it up: Forms and the platform environment.</summary>
    internal static class TestDevice
    {
        private static bool started;

        public static void Start()
        {
            if (started) return;
            started = true;
            Environment.SetEnvironmentVariable("PELRATIA_DEVICE_ROOT", Path.Combine(Path.GetTempPath(), "pelratia-tests-" + Environment.ProcessId));
            // The deployment's encryption settings (007 AesEncryptionManager): a fresh key for each run.
            Environment.SetEnvironmentVariable("PELRATIA_AES_KEY", Convert.ToBase64String(System.Security.Cryptography.RandomNumberGenerator.GetBytes(32)));
            Environment.SetEnvironmentVariable("PELRATIA_AES_IV", Convert.ToBase64String(System.Security.Cryptography.RandomNumberGenerator.GetBytes(16)));
            Xamarin.Forms.Forms.Init(DeviceHost.Application, null);
            PelratiaEnvironment.Init(DeviceHost.Application);
            Pelratia.AdvancedServices.Core.Application.InitializeDatabase();
        }

        /// <summary>Lets the device's UI thread and the programs' background work run until the condition holds.</summary>
        public static bool WaitFor(Func<bool> condition, int seconds = 30)
        {
            var end = DateTime.UtcNow.AddSeconds(seconds);
            while (DateTime.UtcNow < end)
            {
                Android.OS.Looper.MainLooper.WaitIdle();
                if (condition()) return true;
                System.Threading.Thread.Sleep(50);
            }
            return condition();
        }
    }

    /// <summary>The back end's stand-in (stubs/Server) on a free loopback port, with its sample data.</summary>
    internal static class TestServer
    {
        internal static SoapHost host;

        public static string Url { get; private set; }

        public static string Start()
        {
            if (host != null) return Url;
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            Url = "http://127.0.0.1:" + port;
            var options = ServerOptions.Parse(new[] { "--urls", Url, "--data", Path.Combine(AppContext.BaseDirectory, "sample-data.xml"), "--quiet" });
            var store = DataStore.Load(options.DataFile);
            host = new SoapHost(options, store);
            host.Start();
            UriHelper.WebServer = Url;
            return Url;
        }
    }
}
