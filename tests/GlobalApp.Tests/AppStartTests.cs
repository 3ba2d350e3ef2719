using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Runtime;
using Global.App.Data;
using Stubs.Device;
using Xunit;

namespace GlobalApp.Tests
{
    public class AppStartTests
    {
        /// <summary>
        /// The app on the device with a data folder of its own, the servers answering.
        /// </summary>
        public static Device StartApp(string dataDirectory = null)
        {
            _ = TestDevice.Server;
            return Device.Start(typeof(Global.App.Resource).Assembly, dataDirectory ?? NewDataDirectory());
        }

        /// <summary>
        /// Runs the test on the app started afresh, then checks that the app never crashed.
        /// </summary>
        public static void OnDevice(Action<Device> test, string dataDirectory = null)
        {
            var device = AppStartTests.StartApp(dataDirectory);
            try
            {
                test(device);
                Assert.Empty(device.Crashes);
            }
            finally
            {
                device.Stop();
            }
        }

        /// <summary>
        /// Runs the command (again while its view is not shown yet), then reads the screen until it shows the text
        /// looked for, as the device cannot see a database call under way on another thread; returns all it showed.
        /// </summary>
        public static string Step(Device device, string command, string until)
        {
            var seen = device.Run(command);
            for (var i = 0; i < 100 && !seen.Contains(until); i++)
            {
                Thread.Sleep(50);
                seen = seen.StartsWith("No view") ? device.Run(command) : seen + device.Screen();
            }
            return seen;
        }

        /// <summary>
        /// Opens one of the app's own screens as the app does, from within: the device's `start` opens only exported ones.
        /// </summary>
        public static string Open(Device device, Android.Content.Intent intent, string until)
        {
            device.Activity.StartActivity(intent);
            return Step(device, "screen", until);
        }

        public static string NewDataDirectory() => Path.Combine(Path.GetTempPath(), "app-" + Guid.NewGuid().ToString("N"));

        [Fact]
        public void SplashOpensTheMainScreenWithItsTabs()
        {
            var device = StartApp();
            try
            {
                var main = device.Screen();
                Assert.Contains("(MainActivity)", main);
                Assert.DoesNotContain("SplashActivity", main.Split('\n')[0]);
                Assert.Contains("[HABARI] [GLOBAL TV] [Hotuba JPM] [GLOBAL RADIO] [GLOBAL MUSIC] [MAGAZETI] [Hadithi]", main);
                Assert.Contains("tv_title TextView \"Mvua kubwa yanyesha mikoa ya Pwani\"", main);

                Assert.Contains("tv_show TextView", device.Run("page pager 3"));
                Assert.Contains("page 6/7 \"MAGAZETI\"", device.Run("page pager 5"));

                var drawer = device.Run("drawer open");
                Assert.Contains("version_name TextView \"App version 1.0\"", drawer);
                Assert.Contains("shindano TextView", drawer);
                Assert.DoesNotContain("-- dialog", drawer);
                Assert.Empty(device.Crashes);
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void NewerReleaseShowsTheUpdateDialog()
        {
            var seed = TestDevice.Server.UpdateJson;
            TestDevice.Server.UpdateJson = seed.Replace("\"1.0\"", "\"1.1\"");
            var device = StartApp();
            try
            {
                Assert.Contains("-- dialog \"Update iko hewani\"", device.Run("wait 200"));
            }
            finally
            {
                device.Stop();
                TestDevice.Server.UpdateJson = seed;
            }
        }

        /// <summary>
        /// A database file that cannot be opened closes the app with a message, not a splash that stays.
        /// </summary>
        [Fact]
        public void SplashSaysSoWhenTheDatabaseCannotOpen()
        {
            var dataDirectory = NewDataDirectory();
            Directory.CreateDirectory(Path.Combine(dataDirectory, "Documents"));
            File.WriteAllText(Path.Combine(dataDirectory, "Documents", "Global_data"), new string('x', 4096));
            var device = StartApp(dataDirectory);
            try
            {
                var closed = device.Run("wait 200");
                Assert.Contains("== (no activity: the app is closed) ==", closed);
                Assert.Contains("-- toast \"Imeshindwa kufungua hifadhi ya app. Tafadhali jaribu tena.\"", closed);
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public async Task SplashPrunesOldFeeds()
        {
            var dataDirectory = NewDataDirectory();
            AppHost.DataDirectory = dataDirectory;
            await Repository.InitializeDatabase();
            await Repository.SaveFeeds(Enumerable.Range(0, 305).Select(i => new FeedItem { Id = "old" + i, Url = "https://news-site.example/old" + i, Title = "old", PublishDate = DateTime.Now.AddDays(-30 - i) }));

            StartApp(dataDirectory).Stop();

            var ids = (await Repository.GetFeeds("News", 1000)).Select(f => f.Id).ToList();
            Assert.Contains("old299", ids);
            Assert.DoesNotContain("old300", ids);
            Assert.DoesNotContain("old304", ids);
        }
    }
}
