/*
 * Lists the signed-in user's releases in a staggered grid with pull-to-refresh. An email stored
 * through SettingsHelper counts as the signed-in state. Without it, LoginActivity is started for a
 * result, and the list loads only after that activity returns OK. LoadReleases fetches releases
 * through ServiceHelper using the email, saves them to the Repository, and then binds or updates
 * the adapter.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Square.Picasso;
using Android.Support.V7.App;
using Android.Content.PM;
using Android.Util;
using AlertDialog = Android.App.AlertDialog;
using Global.App.Adapters;
using Global.App.Data;

namespace Global.App
{
	[Activity(Label = "Northwind Press", Theme = "@style/MaterialTheme")]
	public class PurchasesActivity : AppCompatActivity, Android.Support.V4.Widget.SwipeRefreshLayout.IOnRefreshListener
	{
		/// <summary>
		/// Request code that ties the login result in OnActivityResult back to the
		/// StartActivityForResult call in OnCreate.
		/// </summary>
		const int LOGIN_REQUEST_CODE = 100;
		RecyclerView recyclerView;
		SwipeRefreshLayout swipeLayout;
		ReleasesAdapter adapter;
        protected async override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

			SetContentView(Resource.Layout.Purchases);
			var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
			toolbar.SetContentInsetsAbsolute(0, 0);
			SetSupportActionBar(toolbar);
			var upButton = FindViewById<ImageView>(Resource.Id.upButton);
			upButton.Click += (sender, e) => OnBackPressed();

			var titleView = FindViewById<TextView>(Resource.Id.pageTitle);
			titleView.Text = "Manunuzi";

			recyclerView = FindViewById<RecyclerView>(Resource.Id.recyclerView);
			int columns = Resources.GetInteger(Resource.Integer.rows);
			// The span count is read from the rows integer resource. The second argument, 1, is
			// StaggeredGridLayoutManager's vertical orientation.
			recyclerView.SetLayoutManager(new StaggeredGridLayoutManager(columns, 1));

			swipeLayout = FindViewById<SwipeRefreshLayout>(Resource.Id.swipe_container);
			int progressViewEndOffset = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 80, Resources.DisplayMetrics);
			swipeLayout.SetProgressViewOffset(false, 0, progressViewEndOffset);
			swipeLayout.SetOnRefreshListener(this);
			swipeLayout.SetColorSchemeResources(Resource.Color.colorPrimary);

			//go to login if not logged in
			string email = SettingsHelper.GetEmail(this);
			if (email == null)
			{
				StartActivityForResult(typeof(LoginActivity), LOGIN_REQUEST_CODE);
			}
			else
			{
				await LoadReleases();
			}
		}

		protected async override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
		{
			// A login result other than OK closes this screen. Results for other request codes go
			// only to the base class.
			if (requestCode == LOGIN_REQUEST_CODE && resultCode == Result.Ok)
			{
				await LoadReleases();
			}
			else if(requestCode == LOGIN_REQUEST_CODE)
            {
				Finish();
			}
			base.OnActivityResult(requestCode, resultCode, data);
		}

		public async void OnRefresh() { await LoadReleases(); }

		private async Task LoadReleases()
		{
			swipeLayout.Refreshing = true;
			string email = SettingsHelper.GetEmail(this);
			List<Release> Releases = await ServiceHelper.GetReleases(0, 40,email, true);
			// On a null result, the existing list and adapter are left as they are, and the
			// spinner is stopped before returning.
			if (Releases == null)
			{
				AlertUser("Manunuzi yameshindwa kupakuliwa kwa sababu za kimtandao. Tafadhali jaribu tena baadae");
				swipeLayout.Refreshing = false;
				return;
			}

			await Repository.SaveReleases(Releases);
			// The adapter is created on the first successful load; later loads only replace its
			// Releases.
			if (adapter == null)
			{
				adapter = new ReleasesAdapter(Releases);
				recyclerView.SetAdapter(adapter);
			}
			else
			{
				adapter.Releases = Releases;
				adapter.NotifyDataSetChanged();
			}
			adapter.NotifyDataSetChanged();
			swipeLayout.Refreshing = false;
		}

		private void AlertUser(string message)
		{
		}
	}
}
