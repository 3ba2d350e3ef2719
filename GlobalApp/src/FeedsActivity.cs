/*
 * Lists a topic's articles. The screen first shows whatever Repository has cached for the topic,
 * then fetches fresh articles from ServiceHelper, which replace both the list and the cache; a
 * swipe to refresh repeats the same fetch. RefreshFeeds is the one path for both loads and drives
 * the refresh spinner. SetFeeds creates the adapter on its first call and only swaps items
 * afterwards.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Global.App.Adapters;
using Global.App.Data;

namespace Global.App
{
    /// <summary>
    /// One topic's articles: "all" is every article, any other topic the articles of the category
    /// of that name, fetched by its id so that only that category's articles come back.
    /// </summary>
    [Activity(Label = "Habari", Icon = "@drawable/icon", Theme = "@style/MaterialTheme")]
    public class FeedsActivity : AppCompatActivity, SwipeRefreshLayout.IOnRefreshListener
    {
        string topic;
        RecyclerView recyclerView;
        SwipeRefreshLayout swipeLayout;
        FeedsAdapter adapter;

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.feeds_activity);

            // Without the extra the screen shows every article.
            topic = Intent.GetStringExtra("topic") ?? "all";
            Title = topic == "all" ? "Habari" : topic;
            SetSupportActionBar(FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar));

            recyclerView = FindViewById<RecyclerView>(Resource.Id.recyclerView);
            recyclerView.SetLayoutManager(new LinearLayoutManager(this));
            swipeLayout = FindViewById<SwipeRefreshLayout>(Resource.Id.swipeRefreshLayout);
            swipeLayout.SetOnRefreshListener(this);

            // The cache shows first; "News" is the cache's name for every article.
            var cached = await Repository.GetFeeds(topic == "all" ? "News" : topic, 50);
            // With an empty cache the list has no adapter until the fetch brings articles.
            if (cached.Count > 0)
                SetFeeds(cached);

            await RefreshFeeds();
        }

        public async void OnRefresh()
        {
            await RefreshFeeds();
        }

        async Task RefreshFeeds()
        {
            swipeLayout.Refreshing = true;

            var category = await Repository.GetCategory(topic);
            // For "all" the category lookup is ignored. For any other topic with no stored
            // category the result is an empty list, so nothing below changes and the cached
            // articles stay.
            var feeds = topic == "all" ? await ServiceHelper.GetArticles(50)
                : category != null ? await ServiceHelper.GetArticles(50, category.ID) : new List<FeedItem>();

            // An empty result never clears the list or the cache; the articles already shown
            // remain.
            if (feeds.Count > 0)
            {
                await Repository.SaveFeeds(feeds);
                SetFeeds(feeds);
            }
            swipeLayout.Refreshing = false;
        }

        void SetFeeds(List<FeedItem> feeds)
        {
            // Cast throws InvalidCastException unless every FeedItem is a Java.Lang.Object.
            var items = feeds.Cast<Java.Lang.Object>().ToList();
            if (adapter == null)
            {
                adapter = new FeedsAdapter { Items = items };
                recyclerView.SetAdapter(adapter);
            }
            else
            {
                adapter.Items = items;
                // The new list is not compared with the old one, so every row is redrawn.
                adapter.NotifyDataSetChanged();
            }
        }
    }
}
