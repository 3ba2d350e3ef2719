/*
 * Shows a grid of books of one kind, filling it first from the local repository and then from the
 * network service. After the activity is created, cached books are shown at once, then LoadBooks
 * fetches fresh data, stores it, and re-reads the cache into a new adapter. Pull-to-refresh reruns
 * the same LoadBooks path. The kind string is kept in the instance state so that a recreated
 * fragment queries the same category.
 */
using System.Threading.Tasks;
using Android.App;
using Android.Content.Res;
using Android.OS;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;
using Global.App.Adapters;
using Global.App.Data;

namespace Global.App
{
	public class BooksFragment : Android.Support.V4.App.Fragment, SwipeRefreshLayout.IOnRefreshListener
    {
		SwipeRefreshLayout swipeLayout;
		RecyclerView lvBooks;
		BooksAdapter adapter;
        View mHeaderView;
        View mToolbarView;
        /// <summary>
        /// Filter passed to both the service and the repository; it is restored from the saved
        /// state when the default constructor was used.
        /// </summary>
        string kind;

        public BooksFragment()
        {
        }

		public BooksFragment(string kind)
        {
            this.kind = kind;
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // Without this, a recreated fragment would have a null kind.
            if(savedInstanceState != null)
            {
                kind = savedInstanceState.GetString("kind");
            }
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
			RetainInstance = true;
            var v = inflater.Inflate(Resource.Layout.fragment_books, container, false);
            lvBooks = v.FindViewById<RecyclerView>(Resource.Id.lvBooks);
            // The column count comes from resources, so it can differ by screen configuration.
            var columns = Resources.GetInteger(Resource.Integer.books_columns);
            var manager = new GridLayoutManager(Activity, columns);
            lvBooks.SetLayoutManager(manager);

            swipeLayout = v.FindViewById<SwipeRefreshLayout>(Resource.Id.swipe_container);

            //pull to refresh progress offset
            var progressOffset = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 80, Resources.DisplayMetrics);
            // The refresh spinner travels from 0 to 80dp below the top instead of its default
            // position.
            swipeLayout.SetProgressViewOffset(false, 0, progressOffset);

            swipeLayout.SetOnRefreshListener(this);
            swipeLayout.SetColorSchemeResources(Resource.Color.red);

            // When enabled, the list is pushed below a 48dp toolbar, and header/toolbar scroll
            // handling is attached.
            var useFeatures = Resources.GetBoolean(Resource.Boolean.useFeatures);

            if (useFeatures)
            {

                var toolbarHeight = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 48, Resources.DisplayMetrics);
                var padding = (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, 0, Resources.DisplayMetrics);

                var styledAttributes = Activity.Theme.ObtainStyledAttributes(new int[] { Android.Resource.Attribute.ActionBarSize });
                var actionBarSize = (int)styledAttributes.GetDimension(0, 0);
                styledAttributes.Recycle();

                lvBooks.SetPadding(padding, toolbarHeight + padding, padding, padding);
            }

			return v;
        }

		public override async void OnActivityCreated(Bundle savedInstanceState)
        {
			base.OnActivityCreated(savedInstanceState);

            SetScrollMotion();

            // Cached data is shown before any network call, so the grid is populated even offline.
            var cached = await Repository.GetBooks(50, kind);

            adapter = new BooksAdapter(cached);
            lvBooks.SetAdapter(adapter);

            // Runs after the cached adapter is set, replacing it once fresh data has been saved.
            await LoadBooks();
        }

        public override void OnSaveInstanceState(Bundle outState)
        {
            // Pairs with the restore in OnCreate under the same key.
            outState.PutString("kind", kind);
			base.OnSaveInstanceState(outState);
        }

		private void SetScrollMotion()
		{
			var useFeatures = Resources.GetBoolean(Resource.Boolean.useFeatures);

			// The header and toolbar are looked up in the activity, so they must exist there when
			// this flag is on.
			if(useFeatures)
			{
				mHeaderView = Activity.FindViewById(Resource.Id.header);
                mToolbarView = Activity.FindViewById(Resource.Id.toolbar);

				var scrollListener = new RecyclerScrollListener(mHeaderView, mToolbarView);

				lvBooks.AddOnScrollListener(scrollListener);
			}
		}

        public async void OnRefresh()
        {
            await LoadBooks();
        }

        public async Task LoadBooks()
        {
			// The spinner is shown for manual and initial loads alike and cleared after either
			// outcome.
			swipeLayout.Refreshing = true;

			var books = await ServiceHelper.GetBooks(kind);

			// A null result counts as failure, and the previously displayed adapter stays in
			// place.
			if (books != null)
			{

				await Repository.SaveBooks(books);

				// Re-reads through the repository with the same arguments as the initial load, so
				// display always reflects stored data.
				var cached = await Repository.GetBooks(50, kind);

				adapter = new BooksAdapter(cached);
				lvBooks.SetAdapter(adapter);

			}
			else
			{
				AlertUser("Failed to load newspapers. Please check your internet connection and try again");
			}

			swipeLayout.Refreshing = false;
        }

		void AlertUser(string message)
        {
        }
    }
}
