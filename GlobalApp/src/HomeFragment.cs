/*
 * Shows a home feed in a staggered grid that merges stored news, videos, newspaper releases,
 * stories and books under text header rows, and refreshes them from the network on
 * pull-to-refresh. When the activity is created it first builds the list from the local
 * repository. Then, unless the loaded flag is already set, it downloads every category, saves each
 * to the repository and rebuilds the list from the stored data. Ads are inserted into the item
 * list at positions the ads manager supplies, and a broadcast receiver registered in OnCreate
 * pushes newly loaded ads into the existing adapter. The fragment is retained across configuration
 * changes, and the loaded flag is also kept in the saved state.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Global.App.Adapters;
using Android.Widget;
using Global.App.Data;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Util;
using System.Linq;
using Android.Content;
using Android.Content.Res;


namespace Global.App
{
    /// <summary>
    /// Implements the refresh listener itself, so the swipe layout calls OnRefresh on this fragment
    /// directly.
    /// </summary>
    public class HomeFragment : Android.Support.V4.App.Fragment, SwipeRefreshLayout.IOnRefreshListener
    {
        private SwipeRefreshLayout swipeLayout;
        private RecyclerView lvItems;
        private List<Java.Lang.Object> items = new List<Java.Lang.Object>();
        /// <summary>
        /// Set only at the end of RefreshItems, after every download has returned non-null;
        /// restored from the saved bundle in OnCreate so a recreated fragment skips the initial
        /// network refresh.
        /// </summary>
        private bool loaded = false;
        /// <summary>
        /// Set to a fixed value in OnActivityCreated and passed to every HomeAdapter built here.
        /// </summary>
        private String locale;
        private HomeAdapter adapter;
        private View mHeaderView;
        private View mToolbarView;
        private AdsManager adsManager;
        /// <summary>
        /// Holds a back-reference to this fragment so OnReceive can reach the private adsManager
        /// and adapter fields.
        /// </summary>
        private AdsLoadedReceiver adsLoadedReceiver = null;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Frag is assigned before registration because OnReceive dereferences it on every
            // matching broadcast.
            adsLoadedReceiver = new AdsLoadedReceiver { Frag = this };

            var intentFilter = new IntentFilter();
            intentFilter.AddAction("ADS_LOADED");
            // Registered on the application, which outlives the activities this retained fragment
            // passes through, and unregistered there in OnDestroy.
            Activity.ApplicationContext.RegisterReceiver(adsLoadedReceiver, intentFilter);

            // Null on first creation; on recreation it carries the flag written by
            // OnSaveInstanceState.
            if (savedInstanceState != null)
            {
                loaded = savedInstanceState.GetBoolean("loaded");
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {           
            // Retaining the instance keeps fields such as adapter, adsManager and loaded across
            // configuration changes, while the view itself is inflated afresh each time.
            RetainInstance = true;
            View view = inflater.Inflate(Resource.Layout.home_fragment, container, false);
            lvItems = view.FindViewById<RecyclerView>(Resource.Id.lvItems);

            // The column count comes from a resource, so it can differ by screen configuration;
            // orientation 1 passed below is vertical.
            int columns = Resources.GetInteger(Resource.Integer.grid_columns);
            lvItems.SetLayoutManager(new StaggeredGridLayoutManager(columns, 1));

            swipeLayout = view.FindViewById<SwipeRefreshLayout>(Resource.Id.swipeLayout);
            // 80 dp converted to pixels, e.g. 240 px at a density of 3; the refresh spinner
            // travels from the top edge down to this offset.
            int progressViewEndOffset = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 80, Resources.DisplayMetrics);
            swipeLayout.SetProgressViewOffset(false, 0, progressViewEndOffset);

            swipeLayout.SetOnRefreshListener(this);
            swipeLayout.SetColorSchemeResources(Resource.Color.colorAccent);

            //if it's a tablet
            bool isTablet = Resources.GetBoolean(Resource.Boolean.is_tablet);
            // On tablets the grid gets 48 dp of top padding, e.g. 96 px at density 2, and zero on
            // the other sides.
            if (isTablet)
            {
                int paddingTop = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 48, Resources.DisplayMetrics);
                int padding = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 0, Resources.DisplayMetrics);

                TypedArray abStyledAttributes = Activity.Theme.ObtainStyledAttributes(new int[] { Android.Resource.Attribute.ActionBarSize });
                int abSize = (int)abStyledAttributes.GetDimension(0, 0);
                abStyledAttributes.Recycle();

                //Set padding
                lvItems.SetPadding(padding, paddingTop + padding, padding, padding);                
            }

            return view;
        }

        /// <summary>
        /// async void: the framework cannot await this, so later lifecycle calls can run while
        /// loading is still in progress.
        /// </summary>
        public override async void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);

            // Runs here rather than in OnCreateView because it looks up views in the activity's
            // layout.
            SetScrollMotion();

            // The ads manager is created only when this check succeeds; otherwise it stays null
            // and both SetAdapter and the receiver skip ads.
            if (IsFacebookLoggedIn())
            {
                adsManager = new AdsManager(Activity, 3, 10, 4, false);
                adsManager.LoadAd();
            }          
            this.locale = "sw";

            // The spinner covers both the stored-data load and the optional network refresh and is
            // cleared once both finish.
            swipeLayout.Refreshing = true;          

            // Stored data is shown first, so the list fills before any network request is made.
            await PopulateNew();

            if (!loaded)
            {
                await RefreshItems(locale);
            }

            swipeLayout.Refreshing = false;            
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            // Read back in OnCreate so a recreated fragment does not repeat the initial refresh.
            outState.PutBoolean("loaded", loaded);
            base.OnSaveInstanceState(outState);
        }

        public override void OnDestroy()
        {
            base.OnDestroy();

            // Unregistering a receiver that is not registered throws, so any exception is
            // swallowed to keep OnDestroy from failing.
            try
            {
                Activity.ApplicationContext.UnregisterReceiver(adsLoadedReceiver);
            }
            catch { }
        }

        /// <summary>
        /// Rebuilds the list from the repository after a network refresh: up to five headline news
        /// items first, then each non-empty category behind a string header, then the remaining
        /// news behind its own header. With 50 news items stored, the first 5 become headlines and
        /// the other 45 follow the last header. When no news is stored nothing changes, even if
        /// other categories have data. Unlike PopulateNew it adds playlist videos and goes through
        /// SetAdapter, so ads are merged and an existing adapter is reused.
        /// </summary>
        private async Task Populate()
        {
            var newsItems = await Repository.GetFeeds("News", 50);
            var videoItems = await Repository.GetFeeds("Videos", 5);
            var playlistVideoItems = await Repository.GetFeeds("PlaylistVideos", 5);
            var releases = await Repository.GetReleases(2);
            var stories = await Repository.GetBooks(4, "stories");
            var books = await Repository.GetBooks(4, "books");

            if (newsItems.Count > 0)
            {
                var headLines = newsItems.Take(5).ToList();
                var rest = newsItems.Skip(5).ToList();

                var allItems = new List<Java.Lang.Object>();
                allItems.AddRange(headLines);

                if (videoItems.Count > 0)
                {
                    // Headers are plain strings held in the same object list as the feed items.
                    allItems.Add("GLOBAL TV");
                    allItems.AddRange(videoItems);
                }

                if (playlistVideoItems.Count > 0)
                {
                    allItems.Add("Hotuba JPM");
                    allItems.AddRange(playlistVideoItems);
                }

                if (releases.Count > 0)
                {
                    allItems.Add("MAGAZETI");
                    allItems.AddRange(releases);
                }

                if (stories.Count > 0)
                {
                    allItems.Add("HADITHI");
                    allItems.AddRange(stories);
                }

                if (books.Count > 0)
                {
                    allItems.Add("VITABU VYA MWAMBA");
                    allItems.AddRange(books);
                }

                // This header is added even when rest is empty, e.g. when five or fewer news items
                // are stored.
                allItems.Add("HABARI");
                allItems.AddRange(rest);

                SetAdapter(allItems);
            }
        }

        /// <summary>
        /// Builds the first list from stored data with a news limit of 20 and no playlist section;
        /// it creates and attaches a new adapter directly, bypassing SetAdapter, so no ads are
        /// inserted at this point.
        /// </summary>
        private async Task PopulateNew()
        {
            var newsItems = await Repository.GetFeeds("News", 20);
            var videoItems = await Repository.GetFeeds("Videos", 5);
            var releases = await Repository.GetReleases(2);
            var stories = await Repository.GetBooks(4, "stories");
            var books = await Repository.GetBooks(4, "books");

            if (newsItems.Count > 0)
            {
                var headLines = newsItems.Take(5).ToList();
                var rest = newsItems.Skip(5).ToList();

                var allItems = new List<Java.Lang.Object>();
                allItems.AddRange(headLines);

                if (videoItems.Count > 0)
                {
                    allItems.Add("GLOBAL TV");
                    allItems.AddRange(videoItems);
                }

                if (releases.Count > 0)
                {
                    allItems.Add("MAGAZETI");
                    allItems.AddRange(releases);
                }

                if (stories.Count > 0)
                {
                    allItems.Add("HADITHI");
                    allItems.AddRange(stories);
                }

                if (books.Count > 0)
                {
                    allItems.Add("VITABU VYA MWAMBA");
                    allItems.AddRange(books);
                }


                allItems.Add("HABARI");
                allItems.AddRange(rest);

                this.adapter = new HomeAdapter(allItems, locale);
                lvItems.SetAdapter(adapter);
            }
        }

        /// <summary>
        /// Only tablets attach the scroll listener, which receives the activity's header and
        /// toolbar views.
        /// </summary>
        private void SetScrollMotion()
        {
            bool isTablet = Resources.GetBoolean(Resource.Boolean.is_tablet);
            if (isTablet)
            {
                mHeaderView = Activity.FindViewById(Resource.Id.headerView);
                mToolbarView = Activity.FindViewById(Resource.Id.toolBar);
                
                var scrollListener = new RecyclerScrollListener(mHeaderView, mToolbarView);
                lvItems.AddOnScrollListener(scrollListener);
            }
        }

        /// <summary>
        /// Called by the swipe layout; the spinner is cleared after the refresh finishes, whether
        /// it completed or returned early.
        /// </summary>
        public async void OnRefresh()
        {
            await RefreshItems(locale);
            swipeLayout.Refreshing = false;
        }

        /// <summary>
        /// Downloads each category in a fixed order and saves it to the repository before fetching
        /// the next. A null result from any call stops the refresh at that step: categories saved
        /// so far stay stored, the list is not rebuilt and loaded stays false.
        /// </summary>
        private async Task RefreshItems(String locale)
        {
            var Feeds = await ServiceHelper.GetArticles(10);
            if (Feeds == null)
            {
                AlertUser("Failed to load posts. Please check your internet connection and try again");
                return;
            }
            await Repository.SaveFeeds(Feeds);

            var videoFeeds = await ServiceHelper.GetVideoFeeds("Videos", 5);
            if (videoFeeds == null)
            {
                AlertUser("Failed to load videos. Please check your internet connection and try again");
                return;
            }
            await Repository.SaveFeeds(videoFeeds);

            var playlistVideoFeeds = await ServiceHelper.GetVideoFeeds("PlaylistVideos", 5);
            if (playlistVideoFeeds == null)
            {
                AlertUser("Failed to load Playlist videos. Please check your internet connection and try again");
                return;
            }
            await Repository.SaveFeeds(playlistVideoFeeds);

            var releases = await ServiceHelper.GetReleases(0, 2);
            if(releases == null)
            {
                AlertUser("Failed to load newspapers. Please check your internet connection and try again");
                return;
            }
            await Repository.SaveReleases(releases);

            var stories = await ServiceHelper.GetBooks("stories");
            if(stories == null)
            {
                AlertUser("Failed to load stories. Please check your internet connection and try again");
                return;
            }
            await Repository.SaveBooks(stories);

            var books = await ServiceHelper.GetBooks("books");
            if(books == null)
            {
                AlertUser("Failed to load Books. Please check your internet connection and try again");
                return;
            }
            await Repository.SaveBooks(books);


            // The list is rebuilt only when more than one article arrived; with one or none it is
            // not, yet loaded is still set below.
            if (Feeds.Count > 1)
            {
                await Populate();
            }
            else
            {
                AlertUser("Failed to load posts. Please check your internet connection and try again");
            }
            loaded = true;
        }

        /// <summary>
        /// Inserts ads at the keys the ads manager gives, in its enumeration order; each insert
        /// shifts later items, so later keys count positions after earlier inserts. Keys at or past
        /// the current count are skipped, e.g. key 30 in a 25-item list. An existing adapter gets
        /// the new list and a full change notification; otherwise a new adapter is created and
        /// attached.
        /// </summary>
        private void SetAdapter(List<Java.Lang.Object> items)
        {

            if (IsFacebookLoggedIn() && adsManager != null && adsManager.Ads != null)
            {

                //add new ads to current items
                foreach (var ad in adsManager.Ads)
                {
                    Log.Error("GPL", $"Items count: {items.Count}, Index: {ad.Key}");
                    if (ad.Key < items.Count)
                    {
                        items.Insert(ad.Key, ad.Value);
                    }
                }
            }

            if (this.adapter != null)
            {
                this.adapter.Items = items;
                this.adapter.NotifyDataSetChanged();
                return;
            }

            adapter = new HomeAdapter(items, locale);
            lvItems.SetAdapter(adapter);
        }

        /// <summary>
        /// Looks up the named package with the package manager: true when the lookup succeeds,
        /// false on any exception, including a package that is not installed. No sign-in state is
        /// queried.
        /// </summary>
        private bool IsFacebookLoggedIn()
        {
            try
            {
                Activity.PackageManager.GetApplicationInfo("com.facebook.katana", Android.Content.PM.PackageInfoFlags.Providers);
                return true;
            }
            catch (Android.Content.PM.PackageManager.NameNotFoundException)
            {
                return false;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        void AlertUser(string message)
        {
        }

        /// <summary>
        /// Handles ADS_LOADED broadcasts by asking the current adapter to insert the manager's ads;
        /// it does nothing until both the manager and the adapter exist.
        /// </summary>
        private class AdsLoadedReceiver : BroadcastReceiver
        {
            public HomeFragment Frag { get; set; }

            public override void OnReceive(Context context, Intent intent)
            {
                if (intent.Action == "ADS_LOADED")
                {

                    if (Frag.adsManager != null && Frag.adapter != null)
                    {
                        Frag.adapter.InsertAds(Frag.adsManager.Ads);
                    }
                    return;
                }
            }
        }
    }
}
