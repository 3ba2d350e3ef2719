/*
 * Shows songs in a vertical RecyclerView with pull-to-refresh. When its activity is created, it
 * first shows the songs Repository already holds. Then, unless a refresh has already finished, it
 * fetches up to 50 songs from ServiceHelper, saves them and rereads the stored list to fill or
 * update the adapter. Because the instance is retained, the loaded flag survives activity
 * recreation and skips the repeat fetch. On tablets the list gets top padding and a scroll
 * listener that is given the header and toolbar views.
 */
using Android.OS;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Support.V4.Content;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Support.V4.Widget;
using Android.Text.Method;
using Android.Text;
using static Android.Support.V4.Widget.SwipeRefreshLayout;
using Android.Util;
using Android.Support.V4.View;
using System;
using System.Threading.Tasks;
using Android.Views.Animations;
using Global.App.Data;
using System.Collections.Generic;
using Global.App.Adapters;

namespace Global.App
{
    public class SongsFragment : Android.Support.V4.App.Fragment, IOnRefreshListener
    {
        /// <summary>
        /// Stays null until data first arrives; after that it is reused and updated in place.
        /// </summary>
        SongsAdapter adapter;
        private SwipeRefreshLayout swipeLayout;
        private RecyclerView lvSongs;
        private View mHeaderView;
        private View mToolbarView;
        /// <summary>
        /// Becomes true once RefreshSongs finishes, even when no songs came back.
        /// </summary>
        private bool loaded = false;

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            // Keeps this instance, and its fields such as loaded, across activity recreation.
            RetainInstance = true;
            View view = inflater.Inflate(Resource.Layout.fragment_songs_grid, container, false);
            lvSongs = view.FindViewById<RecyclerView>(Resource.Id.listview);
            LinearLayoutManager layoutManager = new LinearLayoutManager(Activity);
            lvSongs.SetLayoutManager(layoutManager);


            swipeLayout = view.FindViewById<SwipeRefreshLayout>(Resource.Id.swipeLayout);

            // 80 dp becomes 240 px at density 3.0; this is where the spinner stops.
            int swipeHeight = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 80, Resources.DisplayMetrics);
            swipeLayout.SetProgressViewOffset(false, 0, swipeHeight);
            swipeLayout.SetOnRefreshListener(this);
            swipeLayout.SetColorSchemeResources(Resource.Color.accent_color);

            bool isTablet = Resources.GetBoolean(Resource.Boolean.isTablet);
            if (isTablet)
            {
                // A 48 dp top padding (96 px at density 2.0); the 0 dp side padding converts to 0
                // px.
                int topHeight = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 48, Resources.DisplayMetrics);
                int padding = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 0, Resources.DisplayMetrics);
                TypedArray styledAttributes = Activity.Theme.ObtainStyledAttributes(new int[] { global::Android.Resource.Attribute.ActionBarSize });
                int ToolbarHeight = (int)styledAttributes.GetDimension(0, 0);
                styledAttributes.Recycle();

                lvSongs.SetPadding(padding, topHeight + padding, padding, padding);
            }

            return view;
        }

        public async override void OnActivityCreated(Bundle savedInstanceState)
        {
            base.OnActivityCreated(savedInstanceState);
            // Looks up views in the host activity, which exist by the time this callback runs.
            SetScrollMotion();
            swipeLayout.Refreshing = true;
            // Cached songs are shown first, before any network call.
            List<Song> data = await Repository.GetSongs();
            if (data.Count > 1)
            {
                adapter = new SongsAdapter(data);
                lvSongs.SetAdapter(adapter);
            }
            if (!loaded)
            {
                await RefreshSongs();
            }
            swipeLayout.Refreshing = false;
        }

        public async Task RefreshSongs()
        {
            // The download is saved and then reread, so the adapter shows the stored set rather
            // than the raw download.
            List<Song> data = await ServiceHelper.GetSongs(50);
            await Repository.SaveSongs(data);
            data = await Repository.GetSongs();
            if (data.Count > 0)
            {
                if (adapter == null)
                {
                    adapter = new SongsAdapter(data);
                    lvSongs.SetAdapter(adapter);
                }
                else
                {
                    // Swapping the list and notifying redraws the existing adapter without
                    // creating a new one.
                    adapter.Songs = data;
                    adapter.NotifyDataSetChanged();
                }
            }
            else
            {
                AlertUser("Failed to load music videos. Please check your internet connection and try again");
            }

            loaded = true;
            // Also clears the spinner that the swipe gesture turned on when this was started from
            // OnRefresh.
            swipeLayout.Refreshing = false;
        }

        private void SetScrollMotion()
        {
            bool isTablet = Resources.GetBoolean(Resource.Boolean.isTablet);
            if (isTablet)
            {
                mHeaderView = Activity.FindViewById(Resource.Id.header_logo);
                mToolbarView = Activity.FindViewById(Resource.Id.toolbar);
                
                RecyclerScrollListener recyclerScrollListener = new RecyclerScrollListener(mHeaderView, mToolbarView);
                lvSongs.AddOnScrollListener(recyclerScrollListener);

            }
        }

        private void AlertUser(string message)
        {
        }

        /// <summary>
        /// A pull always fetches, whatever the loaded flag says.
        /// </summary>
        public async void OnRefresh()
        {
            await RefreshSongs();
        }
    }
}
