using System;
using System.IO;
using Android.Runtime;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GlobalApp.Tests
{
    /// <summary>
    /// Points the platform stand-in at the app and at a fresh data folder, once for the whole run,
    /// before the app's static database connection is opened.
    /// </summary>
    public static class TestDevice
    {
        static TestDevice()
        {
            AppHost.DataDirectory = Path.Combine(Path.GetTempPath(), "globalapp-tests-" + Guid.NewGuid().ToString("N"));
        }

        /// <summary>
        /// The app's resources again, after a test that ran another app on the device.
        /// </summary>
        public static void Use()
        {
            AppHost.AppAssembly = typeof(Global.App.Resource).Assembly;
        }

        static readonly Lazy<Stubs.Server.Store> server = new Lazy<Stubs.Server.Store>(() =>
        {
            Stubs.Server.ServerApp.Start();
            return Stubs.Server.ServerApp.Store;
        });

        /// <summary>
        /// The servers, started in this process once for the run; their store lets a test do what
        /// only the payment provider could, such as marking an invoice paid.
        /// </summary>
        public static Stubs.Server.Store Server => server.Value;
    }
}
