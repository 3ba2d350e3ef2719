/*
 * Tests the radio tab and its streaming service, and the music tab against the shared server's
 * song list. Each test starts the app with AppStartTests.StartApp and stops it in finally. The
 * radio tests also send the stop action there, so playback does not carry into later tests.
 * Playback state comes from the static RadioStreamingService.IsPlaying, which changes on the
 * player's own threads, so every check on it goes through Eventually. The music test edits the
 * server's songs and puts the saved copy back afterwards.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Global.App;
using Global.App.Data;
using Global.App.Services;
using Stubs.Device;
using Xunit;

namespace GlobalApp.Tests
{
    /// <summary>
    /// The radio tab and its service on the real libvlc (libvlc-dev, vlc-plugin-base), playing the
    /// server's live stream; the music tab on the server's songs.
    /// </summary>
    public class RadioMusicTests
    {
        /// <summary>
        /// These are the play button's lines in the screen dump; the drawable shows whether the
        /// button currently offers pause or play.
        /// </summary>
        const string Pause = "playButton ImageView [drawable/ic_pause_circle_outline_white_48dp]";
        const string Play = "playButton ImageView [drawable/ic_play_circle_outline_white_48dp]";

        /// <summary>
        /// libvlc opens the stream and pauses on its own threads.
        /// </summary>
        static bool Eventually(Func<bool> condition)
        {
            // Polls up to 100 times with a 100 ms sleep between tries, about ten seconds in all,
            // then checks once more so the state after the wait decides the result.
            for (var i = 0; i < 100 && !condition(); i++)
            {
                Thread.Sleep(100);
            }
            return condition();
        }

        static void Send(Device device, string action)
        {
            // SetPackage keeps the action intent inside the app's package, and WaitIdle lets the
            // service handle it before the test reads any state.
            device.Activity.StartService(new Intent(action).SetPackage("com.lorrovel.mainapp"));
            device.WaitIdle();
        }

        [Fact]
        public void ScheduleIsTodaysByWeekday()
        {
            var device = AppStartTests.StartApp();
            try
            {
                var screen = device.Run("page pager 3");
                // Sunday, Friday and Saturday each have their own schedule array, and every other
                // weekday uses the default one.
                var schedule = DateTime.Now.DayOfWeek switch
                {
                    DayOfWeek.Sunday => Resource.Array.radioSchedulesSun,
                    DayOfWeek.Friday => Resource.Array.radioSchedulesFri,
                    DayOfWeek.Saturday => Resource.Array.radioSchedulesSat,
                    _ => Resource.Array.radioSchedules
                };
                var lines = device.Activity.Resources.GetStringArray(schedule);
                Assert.Contains($"scheduleLister RecyclerView {lines.Length} items", screen);
                foreach (var line in lines)
                {
                    // Each entry is split on '-', with parts[0] checked against tv_time and
                    // parts[1] against tv_show; anything after a second dash is not checked.
                    var parts = line.Split('-');
                    Assert.Contains($"tv_time TextView \"{parts[0]}\"\n        tv_show TextView \"{parts[1]}\"", screen);
                }
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void PlayButtonPlaysTheStreamAndPausesIt()
        {
            var device = AppStartTests.StartApp();
            try
            {
                Assert.Contains(Play, device.Run("page pager 3"));
                // The first tap starts the service and posts its notification, and the button
                // switches to pause.
                var started = device.Run("tap playButton");
                Assert.Contains(Pause, started);
                Assert.Contains("-- notification \"Sample FM\" \"Unasikiliza Sample FM\"", started);
                Assert.True(Eventually(() => RadioStreamingService.IsPlaying));

                // A second tap pauses playback, and a third resumes it before the notification is
                // opened.
                Assert.Contains(Play, device.Run("tap playButton"));
                Assert.True(Eventually(() => !RadioStreamingService.IsPlaying));

                device.Run("tap playButton");
                Assert.True(Eventually(() => RadioStreamingService.IsPlaying));
                // The notification opens a new main screen, whose radio tab starts from the playing service.
                device.Run("open 0");
                Assert.Contains(Pause, device.Run("page pager 3"));
                Assert.Empty(device.Crashes);
            }
            finally
            {
                Send(device, RadioStreamingService.ActionStop);
                device.Stop();
            }
        }

        [Fact]
        public void ServiceTogglesAndStopsThroughItsIntents()
        {
            var device = AppStartTests.StartApp();
            try
            {
                // The initialize action starts playback and posts notification 0.
                Send(device, RadioStreamingService.ActionInitialize);
                Assert.True(Eventually(() => RadioStreamingService.IsPlaying));
                Assert.Contains("-- notification 0 \"Sample FM\"", device.Run("notifications"));

                // The play action toggles: it pauses while playing and resumes while paused.
                Send(device, RadioStreamingService.ActionPlay);
                Assert.True(Eventually(() => !RadioStreamingService.IsPlaying));
                Send(device, RadioStreamingService.ActionPlay);
                Assert.True(Eventually(() => RadioStreamingService.IsPlaying));

                Send(device, RadioStreamingService.ActionStop);
                Assert.True(Eventually(() => !RadioStreamingService.IsPlaying));
                Assert.Empty(device.Crashes);
            }
            finally
            {
                Send(device, RadioStreamingService.ActionStop);
                device.Stop();
            }
        }

        [Fact]
        public async Task MusicTabShowsSavesAndRefreshesTheServersSongs()
        {
            var server = TestDevice.Server;
            // The server store is shared by the whole run, so its songs are copied here and
            // restored in finally.
            var seed = server.Songs.ToList();
            var device = AppStartTests.StartApp();
            try
            {
                var songs = device.Run("page pager 4");
                // The server starts with six songs. The first tile uses an AspectImageView and at
                // least one later tile a plain ImageView.
                Assert.Contains("listview RecyclerView 6 items\n          image AspectImageView [http://img.youtube.com/vi/Sg6fNy0RrU3/hqdefault.jpg]", songs);
                Assert.Contains("titleView TextView \"USIKU WA DAR\"\n          timePassedView TextView \"MUZIKI\"", songs);
                Assert.Contains("image ImageView [http://img.youtube.com/vi/Sg4dLw8PpS1/hqdefault.jpg]", songs);
                Assert.Contains("image AspectImageView [http://img.youtube.com/vi/Sg1aHt5LmP7/hqdefault.jpg]", songs);
                // Tapping a song's image opens the player on that song's video id.
                Assert.Contains("player YouTubePlayerView [youtube Sg3cKv7NoR9", device.Run("tap image 3"));
                device.Run("back");

                server.Songs.Add(new Stubs.Server.Song { Id = 7, Title = "Mpya", Url = "https://youtu.be/Sg7gOz1SsV4", PublishDate = DateTime.UtcNow, ArtistId = 4, Artist = new Stubs.Server.Artist { Id = 4, Name = "Zuhura" } });
                // After song 7 is added on the server, a refresh puts it at the top of the list.
                Assert.Contains("listview RecyclerView 7 items\n          image AspectImageView [http://img.youtube.com/vi/Sg7gOz1SsV4/hqdefault.jpg]", device.Run("refresh swipeLayout"));
                var saved = await Repository.GetSongs();
                // The repository stores all seven songs with the newest id first, each with its
                // artist attached.
                Assert.Equal(new long[] { 7, 6, 5, 4, 3, 2, 1 }, saved.Select(s => s.Id));
                Assert.Equal(new[] { "Zuhura", "Neema Saidi", "Kundi la Bahari" }, saved.Take(3).Select(s => s.Artist.Name));

                server.Songs.Clear();
                // A refresh that returns no songs leaves the seven stored songs on screen.
                Assert.Contains("listview RecyclerView 7 items", device.Run("refresh swipeLayout"));
                Assert.Empty(device.Crashes);
            }
            finally
            {
                server.Songs.Clear();
                server.Songs.AddRange(seed);
                device.Stop();
            }
        }
    }
}
