/*
 * Lets the user search articles and open a result. Submitting text in the toolbar search view
 * fetches up to 30 matching articles from ServiceHelper, saves them through Repository and shows
 * them in a one-column grid; pulling down reruns the query currently in the search view. Tapping a
 * result opens ReadActivity, or VideoPlayerActivity when its URL points to youtube.com. OnRefresh
 * reads the search view assigned in OnCreateOptionsMenu, so it relies on the menu having been
 * created first.
 */
using System;
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Support.V4.Widget;
using Android.Widget;
using Android.Views;
using Android.Support.V4.View;
using static Android.Support.V4.Widget.SwipeRefreshLayout;
using Android.Util;
using Global.App.Data;
using Android.Content;
using System.Collections.Generic;
using Android.Runtime;
using Toolbar = Android.Support.V7.Widget.Toolbar;
using SearchView = Android.Support.V7.Widget.SearchView;

namespace Global.App
{
    [Activity(Label = "Machete", MainLauncher = false, Icon = "@drawable/icon", Theme = "@style/MaterialTheme")]
    public class SearchActivity : AppCompatActivity, IOnRefreshListener, AdapterView.IOnItemClickListener
    {
        private SwipeRefreshLayout swipeLayout;
        private GridView lvNews;
        private SearchView searchView;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.AcitivyNewsList);
            Toolbar toolbar = FindViewById<Toolbar>(Resource.Id.toolbar);
            // Removes the toolbar's default start and end insets so its content starts at the left
            // edge.
            toolbar.SetContentInsetsAbsolute(0, 0);

            SetSupportActionBar(toolbar);
            
            ImageView backButton = FindViewById<ImageView>(Resource.Id.back_button);
            // The custom back image behaves like the system back key.
            backButton.Click += (sender, e) => OnBackPressed();
            
            lvNews = FindViewById<GridView>(Resource.Id.listview);
            lvNews.NumColumns = 1;
            lvNews.OnItemClickListener = this;
            swipeLayout = FindViewById<SwipeRefreshLayout>(Resource.Id.swipeLayoutNews);
            
            // Converts 60 dp to pixels for this screen (120 px at density 2.0), the end position
            // of the refresh spinner.
            int swipeHeight = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 60, Resources.DisplayMetrics);
            swipeLayout.SetProgressViewOffset(false, 0, swipeHeight);
            swipeLayout.SetOnRefreshListener(this);
            swipeLayout.SetColorSchemeResources(Resource.Color.accent_color);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.search_menu, menu);
            IMenuItem searchItem = menu.FindItem(Resource.Id.action_search);
            // Expanding the item at once shows the search field open without the user tapping the
            // icon.
            searchItem.ExpandActionView();
            View actionView = MenuItemCompat.GetActionView(searchItem);
            // JavaCast gives the support SearchView type, whose QueryTextSubmit event is hooked
            // next.
            this.searchView = actionView.JavaCast<SearchView>();
            this.searchView.QueryTextSubmit += SearchView_QueryTextSubmit;
            return true;

        }

        private async void SearchView_QueryTextSubmit(object sender, SearchView.QueryTextSubmitEventArgs e)
        {
            // The spinner is turned on for the request and cleared at the end on both success and
            // failure.
            swipeLayout.Refreshing = true;
            // A null result is treated as a failed load and only produces the toast; the grid
            // keeps its previous adapter.
            List<FeedItem> data = await ServiceHelper.GetArticles(30, null, e.Query);
            if (data != null)
            {
                NewsAdapter adapter = new NewsAdapter(data);
                // Results are saved before being shown, so the stored copy exists by the time a
                // row can be tapped.
                await Repository.SaveFeeds(data);
                lvNews.Adapter = adapter;
            }
            else
            {
                Toast.MakeText(this, "Failed to load search results. Please check your internet connection and try again", ToastLength.Short).Show();
            }
            swipeLayout.Refreshing = false;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            return base.OnOptionsItemSelected(item);
        }

        public async void OnRefresh()
        {
            swipeLayout.Refreshing = true;
            // Same flow as a submitted query, using whatever text is in the search view now.
            List<FeedItem> data = await ServiceHelper.GetArticles(30, null, searchView.Query);
            if (data != null)
            {
                NewsAdapter adapter = new NewsAdapter(data);
                await Repository.SaveFeeds(data);
                lvNews.Adapter = adapter;
            }
            else
            {
                Toast.MakeText(this, "Failed to load search results. Please check your internet connection and try again", ToastLength.Short).Show();
            }
            swipeLayout.Refreshing = false;

        }

        public void OnItemClick(AdapterView parent, View view, int position, long id)
        {
            FeedItem item = (FeedItem)lvNews.Adapter.GetItem(position);
            // Any URL containing "youtube.com/" goes to the video player; every other item opens
            // the reader. Url must be non-null here.
            if (!item.Url.Contains("youtube.com/"))
            {
                Intent intent = new Intent(this, typeof(ReadActivity));
                // Only the item's Id is put in the intent, not the article itself.
                intent.PutExtra("id", item.Id);
                StartActivity(intent);
            }
            else
            {
                // Null when the URL does not match the pattern; it is still passed on as the
                // VideoId extra.
                string videoId = GetYouTubeId(item.Url);
                Intent playVideo = new Intent(this, typeof(VideoPlayerActivity));
                playVideo.PutExtra("VideoId", videoId);
                StartActivity(playVideo);
            }
        }

        private static String GetYouTubeId(String url)
        {
            String pattern = @"(?:youtube\.com\/(?:[^\/]+\/.+\/|(?:v|e(?:mbed)?)\/|.*[?&]v=)|youtu\.be\/)([^""&?\/ ]{11})";
            System.Text.RegularExpressions.Regex compiledPattern = new System.Text.RegularExpressions.Regex(pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            System.Text.RegularExpressions.Match matcher = compiledPattern.Match(url);
            if (matcher.Success)
            {
                return matcher.Groups[1].Value;
            }
            return null;
        }

    }
}
