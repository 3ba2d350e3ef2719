/*
 * Builds the main screen: a toolbar, a tabbed ViewPager whose tab strip mirrors the pager, and a
 * navigation drawer whose entries either open a topic feed in another activity or move the pager
 * to a fixed page. OnCreate finds and wires the views in order, then awaits LoadMenu. LoadMenu
 * fills the extra drawer entries, loads categories from the repository or the network, and sets up
 * the competition entry. The update check starts only after that await finishes. SelectPage keeps
 * the tabs and the pager in step. PageChangedListener is attached to the pager and can slide the
 * header back into view whenever a page is selected.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content.PM;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using System.Collections.Generic;
using Android.Content.Res;
using Android.Support.V7.App;
using Com.Nostra13.Universalimageloader.Core;
using Global.App.Data;
using Global.App.Adapters;
using System.Net;
using Android.Text;
using Android.Graphics;
using Android.Support.V4.Content.Res;
using Android.Support.V7.Widget;
using Android.Content;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Android.Gms.Analytics;
using Microsoft.AppCenter.Crashes;
using Android.Support.Design.Widget;
using NineOldAndroids.View;
using Android.Support.V4.View;
using Com.Nostra13.Universalimageloader.Utils;
using Java.IO;
using Com.Nostra13.Universalimageloader.Cache.Disc.Naming;
using Com.Nostra13.Universalimageloader.Cache.Memory.Impl;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter;
using Android.Util;
using Global.App;
using Java.Security;
using Android.Preferences;
using System.Linq;
using RestSharp;
using Android.Net;
using Java.Interop;
using Com.Github.Javiersantos.Appupdater;
using Com.Github.Javiersantos.Appupdater.Enums;
using ViewPropertyAnimator = NineOldAndroids.View.ViewPropertyAnimator;
namespace Global.App
{
	[Activity (Label = "Kesho Media", Icon = "@drawable/icon", Theme = "@style/MaterialTheme")]
	public class MainActivity : AppCompatActivity
	{
		/// <summary>
		/// These views are looked up once during setup and then reused by the event handlers and by
		/// SelectPage.
		/// </summary>
		Android.Support.V4.View.ViewPager pager;
		Android.Support.V4.Widget.DrawerLayout drawer;
		Android.Support.Design.Widget.NavigationView nav;
		Android.Support.Design.Widget.TabLayout tabLayout;
		TextView tvCredits;

		/// <summary>
		/// Because this is async void, control returns to the framework at the first await that has
		/// not completed. The remaining setup resumes later on the UI thread, and an exception
		/// after that point escapes this method.
		/// </summary>
		protected async override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);
			// The window flag is applied only when the SDK level is at least 19; older devices
			// skip it.
			if ((int)Android.OS.Build.VERSION.SdkInt >= 19) {
			    Window.AddFlags (WindowManagerFlags.DrawsSystemBarBackgrounds);
			}

			SetContentView (Resource.Layout.Main);

			var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar> (Resource.Id.toolbar);
			// Clearing the absolute content insets lets toolbar content start at the very edge
			// instead of after the default start inset.
			toolbar.SetContentInsetsAbsolute (0, 0);
			SetSupportActionBar (toolbar);
			var tabPagerAdapter = new TabsPagerAdapter (SupportFragmentManager, this);

			pager = FindViewById<Android.Support.V4.View.ViewPager> (Resource.Id.pager);
			// A limit of 2 keeps two pages on each side of the current one alive, so nearby tabs
			// are not recreated when the user moves to them.
			pager.OffscreenPageLimit = 2;
			pager.Adapter = tabPagerAdapter;
			// The listener is registered before the intent position is applied below, so that jump
			// also reaches it.
			pager.AddOnPageChangeListener(new PageChangedListener (this));

			// Other screens can open this activity on a given page through the "pagerPosition"
			// extra; a missing extra or 0 leaves the first page showing.
			var pagerPosition = Intent.GetIntExtra ("pagerPosition", 0);
			if (pagerPosition > 0) {
				pager.CurrentItem = pagerPosition;
			}

			tabLayout = FindViewById<Android.Support.Design.Widget.TabLayout> (Resource.Id.tab_layout);
			// The tab strip takes its tabs from the pager's adapter, and tab selection and page
			// selection then follow each other.
			tabLayout.SetupWithViewPager (pager);

			drawer = FindViewById<Android.Support.V4.Widget.DrawerLayout>(Resource.Id.drawer);

			var faceBack = FindViewById<ImageView> (Resource.Id.faceBack);
			// The faceBack image acts as the drawer's open button.
			faceBack.Click	 += MenuButton_Click;

			nav = FindViewById<Android.Support.Design.Widget.NavigationView>(Resource.Id.nav_view);
			nav.NavigationItemSelected += Nav_NavigationItemSelected;
			// Awaiting here means the update dialog cannot appear until the menu, categories and
			// competition lookups have completed.
			await LoadMenu ();

			var updater = new AppUpdater (this)
				.SetUpdateFrom (UpdateFrom.Json)
				.SetUpdateJSON ("http://kesho-media.example/update-changelog.json")
				.SetTitleOnUpdateAvailable ("Update iko hewani")
				.SetContentOnUpdateAvailable ("Pakua update mpya ya Kesho Media")
				.SetTitleOnUpdateNotAvailable ("Update not available")
				.SetContentOnUpdateNotAvailable ("No update available. Check for updates again later!")
				.SetButtonUpdate ("Pakua sasa");
			updater.Start ();
		}

		/// <summary>
		/// The credit line shows only in portrait and is hidden in any other orientation. This
		/// depends on tvCredits having been assigned at the start of LoadMenu.
		/// </summary>
		public override void OnConfigurationChanged (Configuration newConfig)
		{
			if (newConfig.Orientation == Android.Content.Res.Orientation.Portrait)
				tvCredits.Visibility = ViewStates.Visible;
			else
				tvCredits.Visibility = ViewStates.Gone;
			base.OnConfigurationChanged (newConfig);
		}

		/// <summary>
		/// Wires the drawer's extra text entries, ensures categories exist locally, and shows the
		/// competition entry when a current competition is available. Each await here resumes on
		/// the UI thread before the next views are touched.
		/// </summary>
		async Task LoadMenu ()
		{
			tvCredits = FindViewById<TextView> (Resource.Id.textViewCredit);
			var html = "<span>Developed by <b>Brarator Technologies</b></span>";
			// Html.FromHtml turns the markup into styled text, so the bold part renders bold.
			tvCredits.TextFormatted = Html.FromHtml(html);;

			// Stored categories are used when there are any. Otherwise they are fetched and saved;
			// a failed fetch gives an empty list, which is still passed to SaveCategories.
			var categories = await Repository.GetCategories ();
			if (categories.Count < 1) {
				categories = await LoadCategories ();
				await Repository.SaveCategories (categories);
			}

			// Each feed entry opens FeedsActivity with a "topic" extra, and that string selects
			// which feed is shown.
			var michezo = FindViewById<TextView> (Resource.Id.michezo);
			michezo.Click += delegate {
				var intent = new Intent(this, typeof(FeedsActivity));
				intent.PutExtra("topic", "Michezo");
				StartActivity(intent);
			};

			var kuhusu = FindViewById<TextView>(Resource.Id.kuhusu);
			kuhusu.Click += delegate {
				var intent = new Intent(this, typeof(ContactActivity));
				StartActivity(intent);
			};

			var afya = FindViewById<TextView>(Resource.Id.afya);
			afya.Click += delegate {
				var intent = new Intent(this, typeof(FeedsActivity));
				intent.PutExtra ("topic", "Afya");
				StartActivity (intent);
			};

			var makala = FindViewById<TextView>(Resource.Id.makala);
			makala.Click += delegate {
				var intent = new Intent(this, typeof(FeedsActivity));
				intent.PutExtra ("topic", "Makala za Mahaba");
				StartActivity (intent);
			};

			var magazetiMobile = FindViewById<TextView> (Resource.Id.magazetiMobile);
			magazetiMobile.Click += delegate {
				// The drawer is closed first so that the newly selected page is visible.
				drawer.CloseDrawer ((int)GravityFlags.Left);
				SelectPage (5);
			};

			var shuleMobile = FindViewById<TextView> (Resource.Id.shuleMobile);
			shuleMobile.Click += delegate {
				drawer.CloseDrawer ((int)GravityFlags.Left);
				SelectPage (6);
			};

			var policy = FindViewById<TextView>(Resource.Id.policy);
			policy.Click += delegate {
				// Despite its id, this entry shows a chooser dialog listing two messaging apps.
				Android.Support.V7.App.AlertDialog.Builder builder = new Android.Support.V7.App.AlertDialog.Builder (this);
				builder.SetTitle (Resource.String.msg_title_contact);

				builder.SetNegativeButton (Resource.String.msg_dialog_button_cancel, delegate { });
				var adapter = new ArrayAdapter<string> (this,
					Android.Resource.Layout.SimpleListItem1);
				adapter.Add ("Whatsapp");
				adapter.Add ("Telegram");
				// The handler compares the chosen label's text, so these comparisons must match
				// the strings added to the adapter exactly.
				builder.SetAdapter (adapter, (sender, args) => {
					var selected = adapter.GetItem (args.Which);
					const string whatsappNumber = "255700000000";
					if (selected == "Whatsapp") {
						var intent = new Intent (Intent.ActionView);
						// A VIEW intent on a web address lets the system choose either the app or
						// a browser to handle it.
						intent.SetData (Android.Net.Uri.Parse ("https://api.whatsapp.com/send?phone="+whatsappNumber));
						StartActivity (intent);
					} else if (selected == "Telegram") {
						var intent = new Intent (Intent.ActionView);
						intent.SetData (Android.Net.Uri.Parse ("http://telegram.me/keshomedia"));
						StartActivity (intent);
					}
				});
				builder.Show ();


			};
			var version = FindViewById<TextView> (Resource.Id.version_name);
			// The displayed version comes from the installed package's VersionName.
			version.Text = "App version "+PackageManager.GetPackageInfo (PackageName, 0).VersionName;

			var miliki = FindViewById<TextView> (Resource.Id.miliki);
			miliki.Visibility = ViewStates.Visible;
			miliki.Click += delegate {
				var intent = new Intent (this, typeof(PurchasesActivity));
				StartActivity (intent);
			};

			var tvCompetitions = FindViewById<TextView>(Resource.Id.shindano);
			// comps holds the competitions stored locally, and competition is the latest one from
			// the service.
			var comps = await Repository.GetCompetitions ();
			var competition = await ServiceHelper.GetLatestCompetition ();

			// The entry is shown only when a competition exists and its Expiry has not passed in
			// UTC. Otherwise its visibility stays as the layout sets it and no click handler is
			// attached.
			if (competition != null && competition.Expiry >= DateTime.UtcNow) {
				// SingleOrDefault throws if two stored competitions share the same Id.
				var savedComp = comps.SingleOrDefault (x => x.Id == competition.Id);
				tvCompetitions.Visibility = ViewStates.Visible;
				// An entry already stored as registered opens the registered screen. Any other
				// competition is saved first, and its entry then opens the registration screen.
				if (savedComp != null && savedComp.Registered) {
					tvCompetitions.Click += delegate {
						var intent = new Intent (this, typeof(CompetitionRegisteredActivity));
						intent.PutExtra ("id", competition.Id);
						StartActivity(intent);
					};
				} else {
					await Repository.SaveCompetition (competition);
					tvCompetitions.Click += delegate {
						var intent = new Intent (this, typeof(CompetitionActivity));
						intent.PutExtra ("id", competition.Id);
						StartActivity(intent);
					};
				}
			}
		}

		/// <summary>
		/// Routes by the item's title text, and the first match returns. For example, "Global
		/// Music" closes the drawer and selects page 4. Any title not listed here, T, opens
		/// FeedsActivity with topic T. Feed paths start a new activity without closing the drawer.
		/// </summary>
		void Nav_NavigationItemSelected (object sender, Android.Support.Design.Widget.NavigationView.NavigationItemSelectedEventArgs e)
		{
			// "Habari" sends the topic "all" rather than its own title.
			if (e.MenuItem.TitleFormatted.ToString () == "Habari") {
				var intent = new Intent (this, typeof(FeedsActivity));
				intent.PutExtra ("topic", "all");
				StartActivity (intent);
				return;
			}

			if (e.MenuItem.TitleFormatted.ToString () == "Global TV") {
				drawer.CloseDrawer ((int)GravityFlags.Left);
				SelectPage (1);
				return;
			}

			if (e.MenuItem.TitleFormatted.ToString () == "Global Music") {
				drawer.CloseDrawer ((int)GravityFlags.Left);
				SelectPage (4);
				return;
			}

			if (e.MenuItem.TitleFormatted.ToString () == "Magazeti") {
				drawer.CloseDrawer ((int)GravityFlags.Left);
				SelectPage (5);
				return;
			}

			if (e.MenuItem.TitleFormatted.ToString () == "Hadithi") {
				drawer.CloseDrawer ((int)GravityFlags.Left);
				SelectPage (6);
				return;
			}

			if (e.MenuItem.TitleFormatted.ToString () == "Vitabu vya Bravirio") {
				drawer.CloseDrawer ((int)GravityFlags.Left);
				SelectPage (5);
				return;
			}

			if (e.MenuItem.TitleFormatted.ToString () == "Michezo") {
				var intent = new Intent(this, typeof(FeedsActivity));
				intent.PutExtra("topic", "Michezo");
				StartActivity(intent);
				return;
			}

			var feedsIntent = new Intent(this, typeof(FeedsActivity));
			feedsIntent.PutExtra ("topic", e.MenuItem.TitleFormatted.ToString ());
			StartActivity (feedsIntent);
		}

		/// <summary>
		/// Moves the tab indicator and the pager together. The page indices used by callers (1, 4,
		/// 5 and 6) assume the adapter has at least seven pages.
		/// </summary>
		void SelectPage(int pageIndex)
		{
			tabLayout.SetScrollPosition (pageIndex, 0 , true);
			pager.CurrentItem = pageIndex;
		}

		void ApplyFontToMenuItem (IMenuItem mi)
		{
			var font = ResourcesCompat.GetFont (this, Resource.Font.Roboto_Regular);
			var title = new SpannableString(mi.TitleFormatted);
			// The span covers the whole title, from 0 to Length. InclusiveExclusive means text
			// inserted at the start takes the font and text added at the end does not.
			title.SetSpan(new CustomTypefaceSpan("", font), 0, title.Length(), SpanTypes.InclusiveExclusive);
			mi.SetTitle(title);
		}

		public override bool OnCreateOptionsMenu (IMenu menu)
		{
			MenuInflater.Inflate (Resource.Menu.menu, menu);
			return true;
		}

		public override bool  OnOptionsItemSelected (IMenuItem item)
		{
			// The search item starts SearchActivity, and the item is still passed on to the base
			// class, whose value is returned.
			if (item.ItemId == Resource.Id.menu_search) {
				StartActivity(typeof(SearchActivity));
			}
			return base.OnOptionsItemSelected (item);
		}

		// Drawer 
		void MenuButton_Click (object sender, EventArgs e)
		{
			drawer.OpenDrawer ((int)GravityFlags.Left);
		}

		/// <summary>
		/// The service returns JSON text or the string "failure". Each array element supplies an
		/// "id" and a "name", and the name is HTML-decoded, so "News &amp;amp; Sport" becomes "News
		/// &amp; Sport". A reply that is neither "failure" nor a JSON array makes JArray.Parse
		/// throw.
		/// </summary>
		async Task<List<Category>> LoadCategories ()
		{
			var result = await ServiceHelper.GetCategories ();
			if (result != "failure") {
				var categories = new List<Category> ();
				var jArray = JArray.Parse(result);
				foreach (var item in jArray) {
					var category = new Category {
						ID = (int)item["id"],
						Name = WebUtility.HtmlDecode((string)item["name"])
					};
					categories.Add (category);
				}
				return categories;
			}
			return new List<Category>();
		}

	}

	/// <summary>
	/// Holds the header and toolbar views of the activity it is given. On every page selection it
	/// asks ShowToolbar to bring the header back.
	/// </summary>
	public class PageChangedListener : Java.Lang.Object, ViewPager.IOnPageChangeListener
	{
		View mHeaderView;
		View mToolbarView;

		public PageChangedListener(MainActivity activity) {
			Parent = activity;
			// FindViewById returns null when the layout has no header, and OnPageSelected checks
			// for that before animating.
			mHeaderView = activity.FindViewById(Resource.Id.header);
			mToolbarView = activity.FindViewById(Resource.Id.toolbar);
		}

		public MainActivity Parent {
			get;
			set;
		}

		#region IOnPageChangeListener implementation

		public void OnPageScrollStateChanged(int state)
		{}

		public void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels)
		{}

		public void OnPageSelected(int position)
		{
			if (mHeaderView != null) {
				ShowToolbar ();
			}
		}

		#endregion

		#region Toolbar visibility
		public void ShowToolbar()
		{
			// Acts only when the has_fixed_title_bar resource is true. A header already at 0 is
			// left alone; otherwise any running animation is cancelled and a 200 ms slide back to
			// 0 starts.
			bool hasFixedTitleBar = Parent.Resources.GetBoolean(Resource.Boolean.has_fixed_title_bar);
			if (hasFixedTitleBar) {
				float headerTranslationY = ViewHelper.GetTranslationY (mHeaderView);
				if (headerTranslationY != 0) {
					ViewPropertyAnimator.Animate (mHeaderView).Cancel ();
					ViewPropertyAnimator.Animate (mHeaderView).TranslationY (0).SetDuration (200).Start ();
				}
			}
		}

		/// <summary>
		/// Slides the header up by the toolbar's height. For example, a 56 px toolbar gives a
		/// target translationY of -56.
		/// </summary>
		void HideToolbar()
		{
			bool hasFixedTitleBar = Parent.Resources.GetBoolean (Resource.Boolean.has_fixed_title_bar);
			if (hasFixedTitleBar) {
				float headerTranslationY = ViewHelper.GetTranslationY (mHeaderView);
				// Height is 0 before layout, in which case the target becomes 0.
				int toolbarHeight = mToolbarView.Height;
				if (headerTranslationY != -toolbarHeight) {
					ViewPropertyAnimator.Animate (mHeaderView).Cancel ();
					ViewPropertyAnimator.Animate (mHeaderView).TranslationY (-toolbarHeight).SetDuration (200).Start ();
				}
			}
		}

		#endregion
	}
}
