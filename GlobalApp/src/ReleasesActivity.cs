/*
 * Lists the releases of the paper whose id arrives in the "paperId" extra, for a signed-in user
 * only. With no saved email, OnCreate starts LoginActivity for a result; OnActivityResult repeats
 * the same setup on Result.Ok and closes the screen otherwise. Setup sets the title from the
 * stored paper and builds a staggered grid RecyclerView with pull-to-refresh. LoadReleases then
 * fetches from the service, saves the result locally and fills or refreshes a single adapter.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Android.Widget;
using Global.App.Adapters;
using Global.App.Data;

namespace Global.App
{
    [Activity(Label = "Contoso Media", Icon = "@drawable/icon", Theme = "@style/MaterialTheme")]
    public class ReleasesActivity : AppCompatActivity, SwipeRefreshLayout.IOnRefreshListener
    {
        /// <summary>
        /// Request code matched in OnActivityResult to recognise the login screen's result.
        /// </summary>
        const int LOGIN_REQUEST_CODE = 100;
        private bool loaded;
        RecyclerView recyclerView;
        SwipeRefreshLayout swipeLayout;
        /// <summary>
        /// Read once in OnCreate; it is 0 when the extra is absent.
        /// </summary>
        long paperId;
        ReleasesAdapter adapter;

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Create your application here
            SetContentView(Resource.Layout.activity_releases);

            paperId = Intent.GetLongExtra("paperId", 0);

            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            toolbar.SetContentInsetsAbsolute(0, 0);

            SetSupportActionBar(toolbar);

            var imgClose = FindViewById<ImageView>(Resource.Id.img_close);

            imgClose.Click += delegate
            {
                OnBackPressed();
            };

            var email = SettingsHelper.GetEmail(this);
            // A null email counts as signed out; the list is then built only after login returns
            // Result.Ok.
            if (email == null)
            {
                StartActivityForResult(typeof(LoginActivity), LOGIN_REQUEST_CODE);
            }
            else
            {
                var paper = await Repository.GetPaper(paperId);

                // If the paper is not in the local repository nothing is set up, so the screen
                // stays empty and pull-to-refresh is never wired.
                if(paper != null)
                {
                    // Set paper name as the activity title
                    var txtTitle = FindViewById<TextView>(Resource.Id.txtTitle);
                    txtTitle.Text = paper.Name;

                    // Setup Recycler view
                    recyclerView = FindViewById<RecyclerView>(Resource.Id.recyclerView);

                    // The column count comes from an integer resource, so it can differ by screen
                    // configuration; the 1 passed below is the vertical orientation.
                    int columns = this.Resources.GetInteger(Resource.Integer.FeedList);

                    StaggeredGridLayoutManager mLayoutManager = new StaggeredGridLayoutManager(columns, 1);
                    recyclerView.SetLayoutManager(mLayoutManager);

                    // Set up pull to refresh

                    swipeLayout = FindViewById<SwipeRefreshLayout>(Resource.Id.swipeRefreshLayout);
                    // Converts 80 dp to pixels as the end position of the refresh spinner; for
                    // example, at density 2.0 this gives 160 px.
                    int progressViewEndOffset = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 80, this.Resources.DisplayMetrics);
                    swipeLayout.SetProgressViewOffset(false, 0, progressViewEndOffset);
                    swipeLayout.SetOnRefreshListener(this);
                    swipeLayout.SetColorSchemeResources(Resource.Color.colorRefresh);

                    // swipeLayout and recyclerView must be assigned before this call, since
                    // LoadReleases uses both.
                    await LoadReleases();
                }
            }

        }

        /// <summary>
        /// Runs the same setup as OnCreate once login succeeds; any other result for the login
        /// request finishes this screen.
        /// </summary>
        protected async override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            if (requestCode == LOGIN_REQUEST_CODE)
            {
                if (resultCode == Result.Ok)
                {
                    var paper = await Repository.GetPaper(paperId);

                    if (paper != null)
                    {
                        // Set paper name as the activity title
                        var txtTitle = FindViewById<TextView>(Resource.Id.txtTitle);
                        txtTitle.Text = paper.Name;

                        // Setup Recycler view
                        recyclerView = FindViewById<RecyclerView>(Resource.Id.recyclerView);

                        int columns = this.Resources.GetInteger(Resource.Integer.FeedList);

                        StaggeredGridLayoutManager mLayoutManager = new StaggeredGridLayoutManager(columns, 1);
                        recyclerView.SetLayoutManager(mLayoutManager);

                        // Set up pull to refresh

                        swipeLayout = FindViewById<SwipeRefreshLayout>(Resource.Id.swipeRefreshLayout);
                        int progressViewEndOffset = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 80, this.Resources.DisplayMetrics);
                        swipeLayout.SetProgressViewOffset(false, 0, progressViewEndOffset);
                        swipeLayout.SetOnRefreshListener(this);
                        swipeLayout.SetColorSchemeResources(Resource.Color.colorRefresh);

                        await LoadReleases();
                    }
                }
                else
                {
                    // Close this screen when the user canceled login
                    Finish();
                }              
            }
            base.OnActivityResult(requestCode, resultCode, data);
        }

        /// <summary>
        /// Pull-to-refresh callback; it can fire only after setup has registered this activity as
        /// the listener.
        /// </summary>
        public async void OnRefresh()
        {
            await LoadReleases();
        }

        async System.Threading.Tasks.Task LoadReleases()
        {
            // The spinner shows for the whole load and is cleared on both the failure and the
            // success path.
            swipeLayout.Refreshing = true;

            var email = SettingsHelper.GetEmail(this);

            var Releases = await ServiceHelper.GetReleases(paperId, 40, email, false);

            // On a null result, any list already shown stays on screen unchanged.
            if (Releases == null)
            {
                AlertUser("Failed to load newspapers. Please check your internet connection and try again");

                swipeLayout.Refreshing = false;

                return;
            }

            // Releases are saved to the local repository before they are displayed.
            await Repository.SaveReleases(Releases);

            // The adapter is created once; later loads replace its Releases list and redraw every
            // item.
            if (adapter == null)
            {
                adapter = new ReleasesAdapter(Releases);
                
                recyclerView.SetAdapter(adapter);
            }
            else
            {
                // Update releases data
                adapter.Releases = Releases;

                // Refresh all listitems
                adapter.NotifyDataSetChanged();
            }

            swipeLayout.Refreshing = false;
        }

        void AlertUser(string message)
        {
        }
    }
}
