/*
 * Shows newspapers in a grid with pull-to-refresh. OnActivityCreated first binds papers read from
 * the Repository. LoadPapers then fetches papers through ServiceHelper, saves them and binds a new
 * adapter. A null result leaves the cached grid in place. Pull-to-refresh runs the same
 * LoadPapers.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

using Android.App;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Square.Picasso;
using Android.Content.PM;
using Android.Content;
using Android.Content.Res;
using Android.Support.V7.App;
using Android.Text;
using Android.Text.Method;
using Global.App.Adapters;
using Global.App.Data;
using Android.Util;

namespace Global.App
{
	public class PapersFragment : Android.Support.V4.App.Fragment, Android.Support.V4.Widget.SwipeRefreshLayout.IOnRefreshListener
	{
		RecyclerView recyclerView;
		SwipeRefreshLayout swipeLayout;
		NewspapersAdapter adapter;

		View mHeaderView;
		View mToolbarView;

		public override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			RetainInstance = true;
			View view = inflater.Inflate(Resource.Layout.Papers, container, false);
			recyclerView = view.FindViewById<RecyclerView>(Resource.Id.recyclerView);

			// The column count comes from an integer resource, so it can differ by screen
			// configuration.
			int columns = Resources.GetInteger(Resource.Integer.columns);
			recyclerView.SetLayoutManager(new GridLayoutManager(Activity, columns));

			swipeLayout = view.FindViewById<SwipeRefreshLayout> (Resource.Id.swipe_container);
			int progressViewEndOffset = (int) TypedValue.ApplyDimension(ComplexUnitType.Dip, 80, Resources.DisplayMetrics);
			swipeLayout.SetProgressViewOffset(false, 0, progressViewEndOffset);
			swipeLayout.SetOnRefreshListener (this);
			swipeLayout.SetColorSchemeResources (Resource.Color.colorPrimary);

			bool isTablet = Resources.GetBoolean(Resource.Boolean.isTablet);
			if (isTablet)
			{
				// On tablets the grid gets 2 dp on every side, plus 48 dp more at the top, giving
				// 50 dp of top padding.
				int paddingTop = (int) TypedValue.ApplyDimension(ComplexUnitType.Dip, 48, Resources.DisplayMetrics);
				int padding = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 2, Resources.DisplayMetrics);

				TypedArray styledAttributes = Activity.Theme.ObtainStyledAttributes(new[] { Android.Resource.Attribute.ActionBarSize });
				int actionBarSize = (int)styledAttributes.GetDimension(0, 0);
				styledAttributes.Recycle();
				recyclerView.SetPadding(padding, paddingTop + padding, padding, padding);
			}
			return view;
		}

		public override async void OnActivityCreated(Bundle savedInstanceState)
		{
			base.OnActivityCreated(savedInstanceState);
			SetScrollMotion();
			// Cached papers are bound before the network call, so the grid is not empty while
			// LoadPapers runs.
			List<Paper> papers = await Repository.GetPapers();
			adapter = new NewspapersAdapter(papers);
			recyclerView.SetAdapter(adapter);			
			await LoadPapers();
		}

		void SetScrollMotion()
		{
			bool isTablet = Resources.GetBoolean(Resource.Boolean.isTablet);
			if (isTablet)
			{
				mHeaderView = Activity.FindViewById(Resource.Id.main_header);
				mToolbarView = Activity.FindViewById(Resource.Id.toolbar);
				var scrollListener = new RecyclerScrollListener(mHeaderView, mToolbarView);
				recyclerView.AddOnScrollListener(scrollListener);
			}
		}

		public async void OnRefresh()
		{
			await LoadPapers();
		}

		public async Task LoadPapers()
		{
			// The spinner is turned on here as well as by the swipe gesture, so the first load
			// shows it too. It is turned off on both the success and the failure path.
			swipeLayout.Refreshing = true;
			List<Paper> papers = await ServiceHelper.GetPapers();			
			if (papers != null)
			{
				await Repository.SavePapers(papers);
				// Each successful fetch replaces the adapter with a new one rather than updating
				// the old one.
				adapter = new NewspapersAdapter(papers);
				recyclerView.SetAdapter(adapter);
			}
			else
			{				
				AlertUser("Failed to load newspapers. Please check your internet connection and try again");
			}
			swipeLayout.Refreshing = false;
		}

		private void AlertUser(string message)
		{
		}
	}
}
