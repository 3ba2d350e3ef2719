/*
 * Drives the app's stories tab on a started device and checks the screen dumps it returns for the
 * book list, the EPUB reader's pages and the audio player. Each test seeds either the app's own
 * database through Repository before start, or the server's Books and BookFiles, and reads the
 * screen through AppStartTests.Step, which repeats a read until the awaited text shows, since
 * loading runs on other threads. Tests that change the server's lists or files put them back in a
 * finally block, because TestDevice.Server's state outlives a single test. Playback is driven
 * either by tapping the player's controls or by sending the service intents through Send.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.Content;
using Android.Runtime;
using Android.Support.V7.Widget;
using Global.App;
using Global.App.Adapters;
using Global.App.Data;
using Stubs.Device;
using Xunit;

namespace GlobalApp.Tests
{
    /// <summary>
    /// The Hadithi tab, reading a book from the server's EPUB and listening to its WAV recording
    /// (150 s) through the service; the stories' seeds are in stubs/Server/data.
    /// </summary>
    public class BooksTests
    {
        /// <summary>
        /// Keys into server.BookFiles; tests remove and restore these entries to make a download
        /// fail and then succeed.
        /// </summary>
        const string Epub = "sungura-na-fisi.epub";
        const string Wav = "sungura-na-fisi.wav";

        /// <summary>
        /// Page 6 of the pager is the seventh tab, Hadithi. Polls up to 50 times with 100 ms waits
        /// until the server's book title shows, then returns the device either way, so a slow start
        /// fails on the test's own asserts.
        /// </summary>
        static Device OpenStories(string dataDirectory = null)
        {
            var device = AppStartTests.StartApp(dataDirectory);
            for (var i = 0; i < 50 && !device.Run("page pager 6").Contains("SUNGURA NA FISI"); i++)
            {
                device.Run("wait 100");
            }
            return device;
        }

        /// <summary>
        /// Where the seek bar stands, in milliseconds, after the service's next progress report.
        /// </summary>
        static int Position(Device device) =>
            int.Parse(Regex.Match(device.Run("wait 250"), @"seekBar SeekBar (\d+)/150000").Groups[1].Value);

        /// <summary>
        /// Sends the action straight to the playback service as an intent limited to the app's
        /// package, always for book 3 (the Sungura na Fisi recording), with a position in
        /// milliseconds that the seek action reads. WaitIdle lets the service handle it before the
        /// test reads the screen or IsPlaying.
        /// </summary>
        static void Send(Device device, string action, int position = 0)
        {
            device.Activity.StartService(new Intent(action).SetPackage("com.lorrovel.mainapp").PutExtra("bookId", 3).PutExtra("position", position));
            device.WaitIdle();
        }

        [Fact]
        public async Task StoriesTabShowsTheCacheAndTheServersStoriesOldestFirst()
        {
            var dataDirectory = AppStartTests.NewDataDirectory();
            AppHost.DataDirectory = dataDirectory;
            await Repository.InitializeDatabase();
            // Book 90 exists only in the app's cache and is dated 2020, so with the list ordered
            // oldest first it leads the rows; it has an Audio file, so its row gets a Sikiliza
            // button.
            await Repository.SaveBooks(new[] { new Book { Id = 90, Title = "Hadithi ya Zamani", PublishNumber = "H-000", Theme = Theme.Hadithi, Audio = "zamani.wav", Thumbnail = "zamani.jpg", Date = new DateTime(2020, 3, 5) } });
            var server = TestDevice.Server;
            var device = OpenStories(dataDirectory);
            try
            {
                var stories = device.Run("screen");
                // Three rows: the cached book plus the server's two, the cached one first and its
                // date shown in Swahili month names.
                Assert.Contains("lvBooks RecyclerView 3 items\n"
                    + "          cover ImageView [http://files-storage.example:8000/storage/thumbnails/zamani.jpg]\n"
                    + "          title TextView \"HADITHI YA ZAMANI\"\n          publishNumber TextView \"H-000\"\n          date TextView \"5 Machi, 2020\"\n"
                    + "          btnRead Button \"Soma\"\n          btnListen Button \"Sikiliza\"\n"
                    + "          cover ImageView [http://files-storage.example:8000/storage/thumbnails/binti-wa-mvuvi.jpg]\n"
                    + "          title TextView \"BINTI WA MVUVI\"\n", stories);
                Assert.True(stories.IndexOf("BINTI WA MVUVI") < stories.IndexOf("SUNGURA NA FISI"));
                Assert.Equal(2, Regex.Matches(stories, "btnListen").Count);

                // Dated now and carrying only an EPUB, so after the pull-to-refresh it lands last,
                // the row count becomes 4 and the number of listen buttons stays at 2.
                server.Books.Add(new Stubs.Server.Book { Id = 91, Title = "Kobe na Ndege", PublishNumber = "H-003", Theme = 1, Epub = "kobe.epub", Date = DateTime.UtcNow });
                var refreshed = AppStartTests.Step(device, "refresh swipe_container", "KOBE NA NDEGE");
                Assert.Contains("lvBooks RecyclerView 4 items", refreshed);
                Assert.Contains("title TextView \"KOBE NA NDEGE\"\n          publishNumber TextView \"H-003\"", refreshed);
                Assert.Equal(2, Regex.Matches(device.Run("screen"), "btnListen").Count);
                Assert.Empty(device.Crashes);
            }
            finally
            {
                // Removed by id so later tests see the seeded list again.
                server.Books.RemoveAll(b => b.Id == 91);
                device.Stop();
            }
        }

        [Fact]
        public void ReadButtonShowsTheBooksPagesInThePager()
        {
            var device = OpenStories();
            try
            {
                // Row 1 is Sungura na Fisi, book 3; its EPUB lays out as four pages.
                var first = AppStartTests.Step(device, "tap btnRead 1", "| Mwanzo");
                Assert.Contains("== Contoso Books (BookActivity) ==\n  parent FrameLayout\n    viewPager ViewPager page 1/4\n      textureView TextureView\n"
                    + "        | Mwanzo wa Safari\n        | [bitmap 1x1]\n        | Hapo zamani za kale,", first);
                // The progress bar is gone once the pages are laid out.
                Assert.DoesNotContain("progressBar", device.Run("screen"));
                var last = device.Run("page viewPager 3");
                Assert.Contains("        | Mwisho wa Safari\n        | Baada ya siku tatu,", last);
                device.Run("back");

                // A row bound again to another book, as scrolling does, opens that book and no other.
                var stories = (BooksAdapter)device.Activity.FindViewById<RecyclerView>(Resource.Id.lvBooks).GetAdapter();
                // Reversing the adapter's list and notifying rebinds each row to another book, so
                // row 0 now shows book 3; the intent check proves the tap opens the book bound
                // now, not the first one the row held.
                stories.Books.Reverse();
                stories.NotifyDataSetChanged();
                AppStartTests.Step(device, "tap btnRead 0", "| Mwanzo");
                Assert.Equal(3, device.Activity.Intent.GetIntExtra("bookId", 0));
                Assert.Empty(device.Crashes);
            }
            finally
            {
                device.Stop();
            }
        }

        /// <summary>
        /// A paragraph that no longer fits keeps the lines that do on its page and goes on at the top of
        /// the next; the paragraphs before it stay whole.
        /// </summary>
        [Fact]
        public void ChapterLongerThanAPageGoesOnToTheNextPage()
        {
            var device = OpenStories();
            try
            {
                AppStartTests.Step(device, "tap btnRead 1", "| Mwanzo");
                // Page index 1 is the second page, the chapter Njia ya Msituni.
                var page = device.Run("page viewPager 1");
                Assert.Contains("| Njia ya Msituni\n        | Siku moja Juma", page);
                Assert.Contains("wakicheka kama watoto wanaocheza uwanjani.\n        | Jioni alikutana", page);
                // Two lines of 35 characters at 18dp on the 720x1280 screen are left below the third paragraph.
                Assert.EndsWith("| Usiku ule Juma alilala karibu na moto mdogo, akisikiliza sauti za \n", page.Substring(0, page.IndexOf("\n--") + 1));
                // The split paragraph goes on with its next word at the top of page 3.
                Assert.Contains("page 3/4\n      textureView TextureView\n        | msitu. Aliota akiogelea", device.Run("page viewPager 2"));
            }
            finally
            {
                device.Stop();
            }
        }

        /// <summary>
        /// A paragraph longer than two pages fills whole pages and ends on the next; a chapter with no
        /// title element reads as well.
        /// </summary>
        [Fact]
        public async Task LongParagraphFillsWholePagesAndAChapterNeedsNoTitle()
        {
            var server = TestDevice.Server;
            // The EPUB bytes are copied into a growable MemoryStream so the archive can be edited
            // in Update mode; leaveOpen is true so ToArray still works after the archive is
            // disposed, which is what writes its changes.
            var zipped = new MemoryStream();
            zipped.Write(server.BookFiles[Epub]);
            using (var zip = new ZipArchive(zipped, ZipArchiveMode.Update, true))
            {
                zip.GetEntry("OEBPS/Text/chapter2.xhtml").Delete();
                using var chapter = new StreamWriter(zip.CreateEntry("OEBPS/Text/chapter2.xhtml").Open());
                // One paragraph of 500 words, maji1 to maji500, and no title element in the head.
                chapter.Write("<html><head></head><body><h1>Mto Mrefu</h1><p>" + string.Join(" ", Enumerable.Range(1, 500).Select(i => "maji" + i))
                    + "</p><p>Mto ukafika baharini.</p></body></html>");
            }
            // Stored under a new name, so the Epub entry other tests read is left unchanged.
            server.BookFiles["mto-mrefu.epub"] = zipped.ToArray();
            var dataDirectory = AppStartTests.NewDataDirectory();
            AppHost.DataDirectory = dataDirectory;
            await Repository.InitializeDatabase();
            // Book 92 is only in the app's cache, so it is opened by intent with its id rather
            // than from the list.
            await Repository.SaveBooks(new[] { new Book { Id = 92, Title = "Mto Mrefu", Theme = Theme.Hadithi, Epub = "mto-mrefu.epub", Date = DateTime.Now } });
            AppStartTests.OnDevice(device =>
            {
                // Seven pages: the opening page, the long paragraph's pages, and the book's last
                // chapter on page 7.
                Assert.Contains("viewPager ViewPager page 1/7", AppStartTests.Open(device, new Intent(device.Activity, typeof(BookActivity)).PutExtra("bookId", 92), "| Mwanzo"));
                // Word lengths grow from five characters (maji1) to seven (maji100 on), so page 2
                // fits words 1 to 124 under the title while a full page 3 fits only 125 to 232.
                Assert.Matches(@"page 2/7\n      textureView TextureView\n        \| Mto Mrefu\n        \| maji1 maji2 [^\n]* maji124 \n", device.Run("page viewPager 1"));
                Assert.Matches(@"page 3/7\n      textureView TextureView\n        \| maji125 [^\n]* maji232 \n", device.Run("page viewPager 2"));
                // The paragraph ends on page 6 with maji500 and the next paragraph follows on the
                // same page.
                Assert.Matches(@"page 6/7\n      textureView TextureView\n        \| maji449 [^\n]* maji500\n        \| Mto ukafika baharini.\n", device.Run("page viewPager 5"));
                Assert.Contains("| Mwisho wa Safari", device.Run("page viewPager 6"));
            }, dataDirectory);
        }

        [Fact]
        public async Task BookIsDownloadedOnceThenReadFromTheStore()
        {
            var server = TestDevice.Server;
            var file = server.BookFiles[Epub];
            var device = OpenStories();
            try
            {
                // With the file gone the first open fails with the network snackbar and nothing is
                // cached.
                server.BookFiles.Remove(Epub);
                var failed = AppStartTests.Step(device, "tap title 1", "snackbar");
                Assert.Contains("-- snackbar \"Ukurasa umeshindwa kupakuliwa kwa sababu la tatizo la kimtandao\" [OK]", failed);
                Assert.Null((await Repository.GetBook(3)).EpubData);
                device.Run("back");

                // Once restored, the download succeeds and the cache holds the same bytes, stored
                // as Base64.
                server.BookFiles[Epub] = file;
                Assert.Contains("viewPager ViewPager page 1/4", AppStartTests.Step(device, "tap title 1", "| Mwanzo"));
                Assert.Equal(file, Convert.FromBase64String((await Repository.GetBook(3)).EpubData));
                device.Run("back");

                // Removing the file again shows the reader opens from the cache without asking the
                // server.
                server.BookFiles.Remove(Epub);
                var again = AppStartTests.Step(device, "tap btnRead 1", "| Mwanzo");
                Assert.Contains("viewPager ViewPager page 1/4\n      textureView TextureView\n        | Mwanzo wa Safari", again);
                Assert.DoesNotContain("snackbar", again);
            }
            finally
            {
                server.BookFiles[Epub] = file;
                device.Stop();
            }
        }

        [Fact]
        public void ListenButtonPlaysTheRecordingWithItsControls()
        {
            var device = OpenStories();
            try
            {
                // 02:30 is the 150 s recording's total length, shown once the service reports it.
                var started = AppStartTests.Step(device, "tap btnListen 0", "02:30");
                Assert.Contains("album_art ImageView [http://files-storage.torrefen.example:8000/gpubstorage/thumbnails/sungura-na-fisi.jpg]\n  message TextView \"\"\n  seekBar SeekBar", started);
                Assert.Contains("time2 TextView \"02:30\"", started);
                Assert.Contains("playButton ImageView [drawable/modern_pause]", started);
                Assert.Contains("-- notification \"Sungura na Fisi\" \"Unasikiliza simulizi\"", started);
                // A position above zero within the first 5 s shows playback has begun.
                Assert.InRange(Position(device), 1, 5000);

                Assert.Contains("playButton ImageView [drawable/modern_play]", device.Run("tap playButton"));
                // Two reads one progress report apart match only while paused.
                var paused = Position(device);
                Assert.Equal(paused, Position(device));
                Assert.Contains("playButton ImageView [drawable/modern_pause]", device.Run("tap playButton"));

                device.Run("tap seekBar");
                // Tapping the seek bar lands near its middle, about 75 s of 150 s.
                Assert.Matches("time1 TextView \"01:1[5-9]\"", device.Run("wait 250"));
                device.Run("tap forwardButton");
                // The ranges imply a 30 s step each way, plus the time played between reads.
                Assert.InRange(Position(device), 105000, 110000);
                device.Run("tap rewindButton");
                Assert.InRange(Position(device), 75000, 80000);

                // Leaving the player stops the playback and takes its notification away.
                Assert.Contains("== Kesho Media (MainActivity) ==", device.Run("back"));
                Assert.False(StreamingBackgroundService.IsPlaying);
                Assert.StartsWith("No notifications.", device.Run("notifications"));
                Assert.Empty(device.Crashes);
            }
            finally
            {
                device.Stop();
            }
        }

        /// <summary>
        /// Rewind stops at the start, forward past the end stops a second before it and the end stops
        /// the playback; a recording the server lacks leaves the buffering message.
        /// </summary>
        [Fact]
        public void ServiceActionsKeepWithinTheRecording()
        {
            var server = TestDevice.Server;
            var recording = server.BookFiles[Wav];
            var device = OpenStories();
            try
            {
                AppStartTests.Step(device, "tap btnListen 0", "02:30");
                Send(device, StreamingBackgroundService.ActionSeek, 10000);
                Send(device, StreamingBackgroundService.ActionRewind);
                // Seeking to 10 s and rewinding 30 s stops at the start instead of going negative.
                Assert.InRange(Position(device), 0, 2000);

                Send(device, StreamingBackgroundService.ActionPause);
                Assert.Contains("playButton ImageView [drawable/modern_play]", device.Run("screen"));
                Assert.False(StreamingBackgroundService.IsPlaying);
                Send(device, StreamingBackgroundService.ActionPlay);
                Assert.True(StreamingBackgroundService.IsPlaying);

                Send(device, StreamingBackgroundService.ActionSeek, 145000);
                Send(device, StreamingBackgroundService.ActionForward);
                // From 145 s, forward stops a second short of the 150 s end.
                Assert.InRange(Position(device), 149000, 150000);
                // Playing out the last second returns the bar to 0 and ends playback.
                AppStartTests.Step(device, "wait 1000", "seekBar SeekBar 0/150000");
                Assert.False(StreamingBackgroundService.IsPlaying);
                Assert.StartsWith("No notifications.", device.Run("notifications"));
                device.Run("back");

                server.BookFiles.Remove(Wav);
                // Without the WAV on the server the player keeps its buffering message and shows
                // no length.
                var buffering = AppStartTests.Step(device, "tap btnListen 0", "Buffering");
                Assert.Contains("message TextView \"Buffering! Tafadhali subiri...\"", buffering);
                Assert.Contains("time2 TextView \"\"", buffering);
                Assert.False(StreamingBackgroundService.IsPlaying);
                device.Run("back");

                // A book the store does not hold leaves the player's screen waiting, as a missing recording does.
                var unknown = AppStartTests.Open(device, new Intent(device.Activity, typeof(AudioActivity)).PutExtra("bookId", 99), "Buffering");
                Assert.Contains("(AudioActivity)", unknown);
                Assert.Empty(device.Crashes);
            }
            finally
            {
                server.BookFiles[Wav] = recording;
                device.Stop();
            }
        }
    }
}
