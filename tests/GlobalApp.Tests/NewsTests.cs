/*
 * Tests the news, TV, playlist and sports lists, the reader, search, and the feed adapter. Some
 * tests run on the stub device and others call adapter and activity code directly. Article builds
 * server feed items dated relative to now. WithFeeds puts them on the shared server for the length
 * of one test body and then restores the seed. Items turns a screen dump into titles with featured
 * and ad markers, which most assertions compare against. The last tests reach private helpers
 * through reflection, and one of them builds a ReadActivity without running its constructor.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content;
using System.Reflection;
using System.Runtime.CompilerServices;
using Global.App;
using Global.App.Adapters;
using Global.App.Data;
using Stubs.Device;
using Xamarin.Facebook.Ads;
using Xunit;
using ServerFeed = Stubs.Server.FeedItem;

namespace GlobalApp.Tests
{
    public class NewsTests
    {
        /// <summary>
        /// An article on the server, dated in the newsroom's clock (UTC+3) as the server's feeds are.
        /// </summary>
        static ServerFeed Article(string slug, string title, double hoursAgo, params int[] categories) => new ServerFeed
        {
            Id = "https://news-site.example/habari/" + slug + "/",
            Url = "https://news-site.example/habari/" + slug + "/",
            Title = title,
            Content = "<p>" + title + ".</p>",
            PublishDate = DateTime.SpecifyKind(DateTime.UtcNow.AddHours(3 - hoursAgo), DateTimeKind.Unspecified),
            Categories = categories.ToList()
        };

        /// <summary>
        /// The server holds these feeds, after the seed's unless keepSeed is false, while the test runs.
        /// </summary>
        static void WithFeeds(IEnumerable<ServerFeed> added, Action test, bool keepSeed = true)
        {
            var feeds = TestDevice.Server.Feeds;
            // The seed is copied with ToList before anything is cleared, so the finally block can
            // put back exactly those items even when the test fails.
            var seed = feeds.ToList();
            // With keepSeed false the server serves only the added feeds; otherwise they come
            // after the seed items.
            if (!keepSeed)
                feeds.Clear();
            feeds.AddRange(added);
            try
            {
                test();
            }
            finally
            {
                // Clearing before AddRange also removes feeds that the test added to the list
                // itself.
                feeds.Clear();
                feeds.AddRange(seed);
            }
        }

        /// <summary>
        /// A list's items in screen order: a feed item's title, "*" before it when it shows in the featured
        /// layout; "AD" for a native ad.
        /// </summary>
        static List<string> Items(string screen)
        {
            var items = new List<string>();
            // Carries over from the latest image line to the titles after it, because a cell's
            // image line comes before its title line.
            var featured = false;
            foreach (var line in screen.Split('\n').Select(l => l.Trim()))
            {
                // An image described as "Habari kuu" marks the following title as featured, and
                // any other image line clears the mark.
                if (line.StartsWith("iv_image "))
                    featured = line.EndsWith("(\"Habari kuu\")");
                else if (line.StartsWith("tv_title ") || line.StartsWith("titleView "))
                    items.Add((featured ? "*" : "") + line.Split('"')[1]);
                else if (line.StartsWith("native_ad_title "))
                    items.Add("AD");
            }
            return items;
        }

        [Fact]
        public void NewsTabShowsFeaturedItemsAndAdsAndPagesOnScroll()
        {
            // 125 articles dated 101 to 225 hours ago, so they sort after the seed with number 125
            // the oldest.
            var older = Enumerable.Range(1, 125).Select(i => Article("zamani-" + i, "Habari ya zamani " + i, 100 + i));
            WithFeeds(older, () => AppStartTests.OnDevice(device =>
            {
                var screen = device.Screen();
                var items = Items(screen);
                // On first load, 123 cells hold 120 feed items and 3 ads, at positions 5, 11 and
                // 17.
                Assert.Equal(123, items.Count);
                Assert.Equal(new[] { 5, 11, 17 }, items.Select((x, i) => x == "AD" ? i : -1).Where(i => i >= 0));
                Assert.Equal(new[] { "*Mvua kubwa yanyesha mikoa ya Pwani", "Timu ya taifa yashinda mabao mawili" }, items.Take(2));
                Assert.Contains("tv_time_publish TextView \"SAA 1 ILIYOPITA\"", screen);

                // Scrolling the list to its end loads the next page of items.
                var scrolled = device.Run("scroll newsLister");
                // Each ad cell, bound again as the list grows, shows one AdChoices icon.
                Assert.Equal(Items(scrolled).Count(x => x == "AD"), scrolled.Split('\n').Count(l => l.Trim() == "AdChoicesView AdChoices"));
                var paged = Items(scrolled).Where(x => x != "AD").ToList();
                // 133 distinct items ending with the oldest added article, so the scroll loaded
                // the remaining items once each.
                Assert.Equal(133, paged.Count);
                Assert.Equal(133, paged.Distinct().Count());
                Assert.Equal("Habari ya zamani 125", paged.Last().TrimStart('*'));
                // Counting feed items only, with ads skipped, every fifth one from index 0 is
                // featured: 0, 5, 10 and so on.
                Assert.All(paged, (x, i) => Assert.Equal(i % 5 == 0, x.StartsWith("*")));
            }));
        }

        [Fact]
        public void NewsTabRefreshesAndKeepsItsCacheWhenTheServerHasNothing()
        {
            // The same data directory is used for both runs, so the second run can only show the
            // new article from the app's local store.
            var dataDirectory = AppStartTests.NewDataDirectory();
            // The article is added only after the app has started, so only the pull-to-refresh can
            // bring it in.
            AppStartTests.OnDevice(device => WithFeeds(new[] { Article("mpya", "Habari mpya kabisa", 0) },
                () => Assert.Equal("*Habari mpya kabisa", Items(device.Run("refresh swipe_container"))[0])), dataDirectory);

            // keepSeed false leaves the server with no feeds at all for the second run.
            WithFeeds(new ServerFeed[0], () => AppStartTests.OnDevice(device =>
            {
                var items = Items(device.Screen());
                Assert.Equal("*Habari mpya kabisa", items[0]);
                Assert.Contains("Mvua kubwa yanyesha mikoa ya Pwani", items);
            }, dataDirectory), keepSeed: false);
        }

        [Fact]
        public void TvTabPutsLiveStreamsFirstAndPlaysFullScreen()
        {
            var dataDirectory = AppStartTests.NewDataDirectory();
            AppStartTests.OnDevice(device =>
            {
                // Page 1 of the pager is the TV tab, and its first item is a live stream marked
                // LIVE instead of an age.
                var tv = device.Run("page pager 1");
                Assert.Equal("Moja kwa moja: Habari za saa", Items(tv)[0].TrimStart('*'));
                Assert.Contains("tv_title TextView \"Moja kwa moja: Habari za saa\"\n          tv_time_publish TextView \"LIVE\"", tv);
                // Splitting on the overlay line and subtracting one counts how often it occurs:
                // five play icons.
                Assert.Equal(5, tv.Split("iv_youtube_overlay ImageView [drawable/ic_play_circle_outline_white_48dp]").Length - 1);
                Assert.Contains("player YouTubePlayerView [youtube Lv5dQw2ZxC1 playing fullscreen]", device.Run("tap tv_title 0"));

                device.Run("back");
                // Writing the app's shared preferences file sets AUTO_PLAY to false, so the next
                // video is cued instead of played.
                Directory.CreateDirectory(Path.Combine(dataDirectory, "shared_prefs"));
                File.WriteAllText(Path.Combine(dataDirectory, "shared_prefs", "com.lorrovel.mainapp_preferences.xml"), "<map><boolean name=\"AUTO_PLAY\" value=\"false\" /></map>");
                Assert.Contains("[youtube kV2pQm7RtA1 cued]", device.Run("tap tv_title 1"));
            }, dataDirectory);
        }

        [Fact]
        public void PlaylistTabShowsThePlaylistsVideos()
        {
            // Page 2 is the playlist tab; its first video shows in the featured layout.
            AppStartTests.OnDevice(device => Assert.Equal(new[] { "*Makala: Maisha ya wavuvi", "Makala: Kilimo cha mwani", "Makala: Soko la samaki" },
                Items(device.Run("page pager 2"))));
        }

        [Fact]
        public void ReaderShowsTheArticleItsBannerAndItsWaysOut()
        {
            AppStartTests.OnDevice(device =>
            {
                var reader = device.Run("tap tv_title 1");
                // The reader shows the title in capitals, then its age, then the body text.
                Assert.Contains("| TIMU YA TAIFA YASHINDA MABAO MAWILI\n    | MASAA 3 YALIYOPITA\n    | Timu ya taifa imeshinda mabao 2-0", reader);
                Assert.Contains("img_banner_ad ImageView [bitmap 1x1]", reader);
                Assert.Contains("-- opens browser http://lorrovel.example/ofa/", device.Run("tap img_banner_ad"));
                Assert.Contains("Contoso Media \nhttps://news-site.example/michezo/timu-ya-taifa-yashinda/\"", device.Run("menu action_share"));
                Assert.Contains("-- opens browser https://news-site.example/michezo/timu-ya-taifa-yashinda/", device.Run("button Soma katika kivinjari"));

                // The comments button loads the article's #comments anchor and shows the posted
                // comments.
                var comments = device.Run("button Tupia comment");
                Assert.Contains("webView WebView https://news-site.example/michezo/timu-ya-taifa-yashinda/#comments", comments);
                Assert.Contains("| Mzee Salim : Hongera vijana!", comments);
            });
        }

        [Fact]
        public void ReaderByIdAsksTheServerWhenTheCacheLacksIt()
        {
            // Added after the app starts; opening the reader by this id must still show the
            // article, while an id the server lacks ends in the failure toast.
            AppStartTests.OnDevice(device => WithFeeds(new[] { Article("haijahifadhiwa", "Habari isiyo kwenye kumbukumbu", 2) }, () =>
            {
                Assert.Contains("| HABARI ISIYO KWENYE KUMBUKUMBU", AppStartTests.Open(device, new Intent(device.Activity, typeof(ReadActivity)).PutExtra("id", "https://news-site.example/habari/haijahifadhiwa/"), "| HABARI"));
                Assert.Contains("-- toast \"Failed to load article.", AppStartTests.Open(device, new Intent(device.Activity, typeof(ReadActivity)).PutExtra("id", "https://news-site.example/habari/hakuna/"), "-- toast"));
            }));
        }

        [Fact]
        public void SportsFromTheDrawerShowsOnlyItsCategory()
        {
            AppStartTests.OnDevice(device =>
            {
                device.Run("drawer open");
                Assert.Equal(new[] { "*Timu ya taifa yashinda mabao mawili", "Wanariadha elfu tatu washiriki mbio za Arusha" }, Items(device.Run("tap michezo")));
            });
        }

        [Fact]
        public void SearchListsSavesRefreshesAndOpensItsResults()
        {
            var url = "https://news-site.example/habari/kocha-mpya/";
            // Half an hour old, this article is the newest match, so it leads the search results.
            AppStartTests.OnDevice(device => WithFeeds(new[] { Article("kocha-mpya", "Kocha mpya atangazwa", 0.5, 5) }, () =>
            {
                device.Run("menu menu_search");
                var found = new[] { "KOCHA MPYA ATANGAZWA", "TIMU YA TAIFA YASHINDA MABAO MAWILI", "MAHOJIANO NA KOCHA WA TIMU YA TAIFA" };
                Assert.Equal(found, Items(device.Run("submit action_search kocha")));
                // Search results are written to the local repository as well.
                Assert.NotNull(Repository.GetNewsItem(url).Result);

                // Added straight onto the server's list mid-test; the refresh must put it first.
                // WithFeeds removes it again when it restores the seed.
                TestDevice.Server.Feeds.Add(Article("kocha-msaidizi", "Kocha msaidizi ajiuzulu", 0.1));
                Assert.Equal(new[] { "KOCHA MSAIDIZI AJIUZULU" }.Concat(found), Items(device.Run("refresh swipeLayoutNews")));

                // The titleView index counts from 0, so 1 is the second result and 3 is the
                // fourth, a video.
                Assert.Contains("| KOCHA MPYA ATANGAZWA", device.Run("tap titleView 1"));
                device.Run("back");
                Assert.Contains("[youtube Jd8sLw3NbQ2 playing fullscreen]", device.Run("tap titleView 3"));
                device.Run("back");
                Assert.Empty(Items(device.Run("submit action_search hakunakitu")));
            }));
        }

        static FeedItem Feed(int n) => new FeedItem { Id = "f" + n, Url = "https://news-site.example/f" + n + "/" };

        [Fact]
        public void FeaturedRowsCountFeedItemsOnlyAndShiftWithANewTopItem()
        {
            // View type 1 marks a featured feed item, 2 a plain one and 0 an ad. The featured
            // count skips the ad, so feeds 0 and 5, at positions 0 and 6, are type 1.
            var items = new List<Java.Lang.Object> { Feed(0), Feed(1), new NativeAd(null, "x"), Feed(2), Feed(3), Feed(4), Feed(5), Feed(6) };
            var adapter = new FeedsAdapter { Items = items };
            Assert.Equal(new[] { 1, 2, 0, 2, 2, 2, 1, 2 }, items.Select((x, i) => adapter.GetItemViewType(i)));

            // A new top item pushes every feed one place down, so the featured rows move to
            // positions 0 and 6 counted among feeds again.
            adapter.InsertItem(Feed(7));
            Assert.Equal(new[] { 1, 2, 2, 0, 2, 2, 1, 2, 2 }, items.Select((x, i) => adapter.GetItemViewType(i)));
        }

        [Fact]
        public void InsertItemsSkipsUrlsAlreadyListedAndRepeatedInTheBatch()
        {
            var adapter = new FeedsAdapter { Items = new List<Java.Lang.Object> { Feed(0), new NativeAd(null, "x"), Feed(1) } };
            // Feeds 0 and 1 are already listed and the second Feed(2) repeats the batch, so only
            // f2 and f3 are appended, in batch order.
            adapter.InsertItems(new[] { Feed(1), Feed(2), Feed(2), Feed(0), Feed(3) });
            Assert.Equal(new[] { "f0", null, "f1", "f2", "f3" }, adapter.Items.Select(x => (x as FeedItem)?.Id));
        }

        [Fact]
        public void AdsGoInByKeyOnlyWithinTheListAndNotOverAnotherAd()
        {
            NativeAd a = new NativeAd(null, "a"), b = new NativeAd(null, "b"), c = new NativeAd(null, "c");
            var adapter = new FeedsAdapter { Items = new List<Java.Lang.Object> { Feed(0), Feed(1), Feed(2), Feed(3) } };
            var ads = new Dictionary<int, NativeAd> { [1] = a, [3] = b, [9] = c };
            // Keys are list positions. Putting a at 1 and then b at 3 gives f0 a f1 b f2 f3, and
            // key 9 lies past the end and is dropped. The second call adds nothing because
            // positions 1 and 3 already hold ads.
            adapter.InsertAds(ads);
            adapter.InsertAds(ads);
            Assert.Equal(new Java.Lang.Object[] { null, a, null, b, null, null }, adapter.Items.Select(x => x as NativeAd));

            // Position 3 holds b, so c is refused there. Position 6 equals the count of 6 and is
            // refused as well. Only position 0 takes c, which gives 7 items.
            adapter.InsertAd(3, c);
            adapter.InsertAd(6, c);
            adapter.InsertAd(0, c);
            Assert.Equal(7, adapter.Items.Count);
            Assert.Same(c, adapter.Items[0]);
        }

        [Fact]
        public void YouTubeIdsComeFromEveryLinkFormAndNothingElse()
        {
            var flags = BindingFlags.NonPublic | BindingFlags.Static;
            // All three helpers are private statics reached through reflection; the two id helpers
            // must agree on every link form.
            var fromList = typeof(FeedsAdapter.GridClickListener).GetMethod("GetYouTubeId", flags);
            var fromSearch = typeof(SearchActivity).GetMethod("GetYouTubeId", flags);
            var thumbnail = typeof(FeedsAdapter).GetMethod("GetYouTubeImage", flags);
            var links = new[]
            {
                "https://www.youtube.com/watch?v=kV2pQm7RtA1", "https://m.youtube.com/watch?feature=share&v=kV2pQm7RtA1&t=3",
                "https://www.youtube.com/embed/kV2pQm7RtA1", "http://youtube.com/v/kV2pQm7RtA1?rel=0", "https://www.youtube.com/e/kV2pQm7RtA1",
                "https://www.youtube.com/user/habari/kV2pQm7RtA1", "https://youtu.be/kV2pQm7RtA1"
            };
            foreach (var link in links)
            {
                Assert.Equal("kV2pQm7RtA1", fromList.Invoke(null, new object[] { link }));
                Assert.Equal("kV2pQm7RtA1", fromSearch.Invoke(null, new object[] { link }));
                Assert.Equal("http://img.youtube.com/vi/kV2pQm7RtA1/hqdefault.jpg", thumbnail.Invoke(null, new object[] { link }));
            }
            // A non-YouTube address and a watch link with a too-short id must give null from all
            // three helpers.
            foreach (var link in new[] { "https://news-site.example/habari/mvua/", "https://www.youtube.com/watch?v=short" })
            {
                Assert.Null(fromList.Invoke(null, new object[] { link }));
                Assert.Null(fromSearch.Invoke(null, new object[] { link }));
                Assert.Null(thumbnail.Invoke(null, new object[] { link }));
            }
        }

        [Fact]
        public void ReaderFitsImagesToTheScreenAndDropsFeedLinks()
        {
            // GetUninitializedObject skips the constructor, so no Android peer is created, and
            // SuppressFinalize keeps the garbage collector from finalizing that half-built object.
            var reader = (ReadActivity)RuntimeHelpers.GetUninitializedObject(typeof(ReadActivity));
            GC.SuppressFinalize(reader);
            var html = (string)typeof(ReadActivity).GetMethod("FormatHtmlImages", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(reader, new object[]
            {
                "<p><img src=\"a.jpg\" width=\"600\" height=\"400\" style=\"float:left\"></p><img src=\"b.jpg\" height=\"50\">"
                + "<p><a href=\"http://rss.feedsportal.com/c/1\">Feed</a><a href=\"http://rss.feedsportal.com/c/2\">Feed</a><a href=\"https://news-site.example/\">Site</a></p>"
                + "<div class=\"feedflare\">flare</div>"
            });
            // The first image loses its width, height and style and gets max-width instead, while
            // the second keeps its height and also gains max-width. Both feedsportal links and the
            // feedflare div are removed, and the site link stays.
            Assert.Equal("<p><img src=\"a.jpg\" style=\"max-width:100%;\"></p><img src=\"b.jpg\" height=\"50\" style=\"max-width:100%;\">"
                + "<p><a href=\"https://news-site.example/\">Site</a></p>", html);
        }
    }
}
