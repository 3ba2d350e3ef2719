/*
 * Shows a pull-to-refresh list of feed items for one topic, with ad objects mixed into the rows at
 * fixed indexes. On activity creation it first shows feeds cached in the Repository. Unless an
 * earlier load already finished, it then fetches fresh items through ServiceHelper, saves them and
 * redisplays them. Scrolling to the end fetches more items, keyed by the last row's publish time,
 * and appends them. SetAdapter is the one place rows are built; ads that load later reach the
 * adapter through a broadcast receiver registered in OnCreate. The loaded flag and the topic
 * survive recreation through the saved-instance bundle.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Content.Res;
using Android.Support.V4;
using Android.Support.V4.App;
using Android.Support.V4.Util;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Square.Picasso;
using Android.Text;
using Android.Support.V7.App;
using Android.Text.Method;
using Xamarin.Facebook.Ads;
using Android.Views.Animations;
using Android.Util;
using Global.App.Adapters;
using Global.App.Data;
using Global.App.Helpers;

namespace Global.App
{
	public class NewsFragment : Android.Support.V4.App.Fragment, Android.Support.V4.Widget.SwipeRefreshLayout.IOnRefreshListener, AdapterView.IOnItemClickListener
	{
		/// <summary>
		/// Set after any refresh finishes. When true, OnActivityCreated shows only cached feeds and
		/// skips the network refresh.
		/// </summary>
		bool loaded;
		SwipeRefreshLayout swipeLayout;
		RecyclerView lvNews;
		List<FeedItem> feeds;
		FeedsAdapter adapter;
		View mHeaderView;
		View mToolbarView;
		AdsManager adsManager;
		AdsLoadedReceiver adsLoadedReceiver;

		string Topic { get; set; }

		/// <summary>
		/// Parameterless constructor for when the framework recreates the fragment; Topic is then
		/// restored from the saved bundle in OnCreate.
		/// </summary>
		public NewsFragment()
		{
		}

		public NewsFragment(string topic)
		{
			Topic = topic;
		}

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			// The receiver keeps a reference to this fragment so it can reach adsManager and
			// adapter when the ADS_LOADED broadcast arrives.
			adsLoadedReceiver = new AdsLoadedReceiver { Frag = this };

			IntentFilter intentFilter = new IntentFilter();
			intentFilter.AddAction("ADS_LOADED");
			Activity.RegisterReceiver(adsLoadedReceiver, intentFilter);


			if (savedInstanceState != null)
			{
				loaded = savedInstanceState.GetBoolean("loaded");
				Topic = savedInstanceState.GetString("topic");
			}
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			RetainInstance = true;
			View view = inflater.Inflate(Resource.Layout.Feeds, container, false);

			lvNews = view.FindViewById<RecyclerView>(Resource.Id.newsLister);

			var llManager = new LinearLayoutManager(Activity);
			lvNews.SetLayoutManager(llManager);

			swipeLayout = view.FindViewById<SwipeRefreshLayout>(Resource.Id.swipe_container);
			// Converts 80 dp to pixels for the end point of the refresh spinner's travel. At
			// density 2.0 that is 160 px; the cast truncates any fraction.
			int progressViewEndOffset = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 80, Resources.DisplayMetrics);
			swipeLayout.SetProgressViewOffset(false, 0, progressViewEndOffset);
			swipeLayout.SetOnRefreshListener(this);
			swipeLayout.SetColorSchemeResources(Resource.Color.colorPrimary);

			var scrollListener = new XamarinRecyclerViewOnScrollListener(llManager);
			// Uses the last row's publish time in ticks as the cursor and appends up to 100 more
			// items. The last row is read through an 'as' cast, so it must be a FeedItem.
			scrollListener.LoadMoreEvent += async (sender, e) => {
				if (adapter != null)
				{
					FeedItem last = adapter.Items.Last() as FeedItem;
					long timestamp = last.PublishDate.Ticks;
					var newFeeds = await ServiceHelper.GetNextFeeds(timestamp, Topic, 100);
					if (newFeeds != null)
						adapter.InsertItems(newFeeds);
				}
			};
			lvNews.AddOnScrollListener(scrollListener);

			bool isTablet = Resources.GetBoolean(Resource.Boolean.isTablet);
			if (isTablet)
			{
				// On tablets the list gets 48 dp of top padding; because the side padding is 0 dp,
				// only the top is inset.
				int paddingTop = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 48, Resources.DisplayMetrics);
				int padding = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 0, Resources.DisplayMetrics);
				var styledAttributes = Activity.Theme.ObtainStyledAttributes(new[] { Android.Resource.Attribute.ActionBarSize });
				int actionBarSize = (int)styledAttributes.GetDimension(0, 0);
				styledAttributes.Recycle();
				lvNews.SetPadding(padding, paddingTop + padding, padding, padding);


			}

			return view;
		}

		public override async void OnActivityCreated(Bundle savedInstanceState)
		{
			base.OnActivityCreated(savedInstanceState);
			// Must run after OnCreateView, because it adds a listener to lvNews. It reads header
			// and toolbar views from the activity's layout.
			SetScrollMotion();

			//Facebook ads
			if (IsFacebookLoggedIn())
			{
				adsManager = new AdsManager(Activity, 3, 10, 4, true);
				adsManager.LoadAd();
			}

			swipeLayout.Refreshing = true;
			List<FeedItem> cachedFeeds = await Repository.GetFeeds(Topic, 50);
			// Cached feeds are shown while the refresh runs.
			if (cachedFeeds.Count > 0)
			{
				// A restored state discards the old adapter. SetAdapter then creates a new adapter
				// and attaches it to the RecyclerView inflated in this OnCreateView, rather than
				// updating an adapter bound to the earlier view.
				if (savedInstanceState != null)
					adapter = null;
				SetAdapter(cachedFeeds);

			}
			// If the cache is empty and loaded is already true, the list stays empty until the
			// user pulls to refresh.
			if (!loaded)
				await RefreshFeeds();
			swipeLayout.Refreshing = false;
		}



		public override void OnSaveInstanceState(Bundle outState)
		{
			// Both values are read back in OnCreate. Without them, a fragment recreated through
			// the parameterless constructor would have no topic.
			outState.PutBoolean("loaded", loaded);
			outState.PutString("topic", Topic);
			base.OnSaveInstanceState(outState);
		}


		void SetScrollMotion()
		{
			bool isTablet = Resources.GetBoolean(Resource.Boolean.isTablet);
			if (isTablet)
			{
				mHeaderView = Activity.FindViewById(Resource.Id.main_header);
				mToolbarView = Activity.FindViewById(Resource.Id.toolbar);
				var scrollListener = new RecyclerScrollListener (mHeaderView, mToolbarView);
				lvNews.AddOnScrollListener(scrollListener);
			}
		}

		public async void OnRefresh()
		{
			await RefreshFeeds();
		}

		public async Task RefreshFeeds()
		{
			// The "all" topic shows fetched articles at once and then saves them. Other topics are
			// saved first and redisplayed from the Repository.
			if (Topic == "all")
			{
				var articles = await ServiceHelper.GetArticles(120, null, null);
				if (articles != null && articles.Count > 0)
				{
					SetAdapter(articles);
					loaded = true;
					swipeLayout.Refreshing = false;
				}
				await Repository.SaveFeeds(articles);

				feeds = await Repository.GetFeeds("News", 50);
			}
			else
			{
				List<FeedItem> articles = new List<FeedItem>();
				if (Topic == "PlaylistVideos")
				{
					articles = await ServiceHelper.GetVideoFeeds("PlaylistVideos", 100);
				}
				else
				{
					articles = await ServiceHelper.GetFeeds(Topic, 100);
				}
				await Repository.SaveFeeds(articles);
				// Reading back from the Repository means the list shows at most 50 stored items,
				// not the up to 100 just fetched.
				feeds = await Repository.GetFeeds(Topic, 50);
				if (feeds.Count > 0)
				{
					SetAdapter(feeds);
					// Each live stream is inserted at index 0, so the streams end up in reverse
					// order ahead of the feeds: streams A then B give [B, A, feed1, ...]. Content
					// "LIVE" marks these built items.
					if (Topic == "Videos")
					{
						var liveStreams = await ServiceHelper.CheckLiveStreams();
						foreach (LiveStream live in liveStreams)
						{
							FeedItem liveItem = new FeedItem();
							liveItem.Id = live.Id;
							liveItem.ImageUrl = live.Thumbnail;
							liveItem.Title = live.Title;
							liveItem.Content = "LIVE";
							liveItem.PublishDate = live.PublishDate;
							feeds.Insert(0, liveItem);
						}
						SetAdapter(feeds);
					}

                    if (Topic == "PlaylistVideos") {
						SetAdapter(feeds);
                    }

                }

                else
				{
					AlertUser($"Failed to load articles for topic {Topic}. Please check your internet connection and try again");
				}
			}

			// Set even when the fetch returned nothing, so a later OnActivityCreated will not
			// refresh automatically.
			loaded = true;
			swipeLayout.Refreshing = false;

		}

		private void SetAdapter(List<FeedItem> feeds)
		{
			// Copies the feeds into a list of Java objects, so ads can be inserted without
			// changing the caller's list.
			List<Java.Lang.Object> items = new List<Java.Lang.Object>(feeds);

			if (IsFacebookLoggedIn() && adsManager != null && adsManager.Ads != null)
			{
				// Each ad key is an index into the growing list, and each insert shifts later
				// rows. With 10 feeds and keys 3 then 10, the first ad goes to index 3, making 11
				// rows, so key 10 is still below the count and lands at index 10. A key at or
				// beyond the current count is skipped.
				foreach (var ad in adsManager.Ads)
				{
					Android.Util.Log.Error("GPL", $"Items count: {items.Count}, Index: {ad.Key}");
					if (ad.Key < items.Count)
					{

						items.Insert(ad.Key, ad.Value);
					}
				}
			}

			// An existing adapter gets its items swapped and is notified; the first call creates
			// an adapter and attaches it.
			if (adapter != null)
			{
				adapter.Items = items;
				adapter.NotifyDataSetChanged();
			}
			else
			{
				adapter = new FeedsAdapter { Items = items };
				lvNews.SetAdapter(adapter);
			}
		}

		/// <summary>
		/// Returns true only when the package manager finds the fixed package named here. The
		/// lookup throws when that package is absent, which becomes false.
		/// </summary>
		bool IsFacebookLoggedIn()
		{
			try
			{
				Activity.PackageManager.GetApplicationInfo("com.lorrovel.mainapp", Android.Content.PM.PackageInfoFlags.MetaData);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}

		private void AlertUser(string message)
		{
		}

		public void OnItemClick(AdapterView parent, View view, int position, long id)
		{

		}

		/// <summary>
		/// Registered in OnCreate for the ADS_LOADED action. If no adapter exists yet, nothing
		/// happens here; SetAdapter merges adsManager.Ads when it later builds the rows.
		/// </summary>
		class AdsLoadedReceiver : BroadcastReceiver
		{
			public NewsFragment Frag { get; set; }
			public override void OnReceive(Context context, Intent intent)
			{
				// Ads that arrive after the list is showing are handed to the adapter.
				if (intent.Action == "ADS_LOADED")
				{
					if (Frag.adsManager != null && Frag.adapter != null)
					{
						Frag.adapter.InsertAds(Frag.adsManager.Ads);
					}
				}
			}
		}
	}
}
