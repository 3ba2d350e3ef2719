/*
 * Creates an invoice for one release and lets the user pay for it. When the purchase succeeds, it
 * marks the release as bought and offers to open it. OnCreate reads the release extras from the
 * Intent. If no email is stored, it sends the user to login first, and the invoice is then created
 * in OnActivityResult. Once an invoice exists, the payment-gateway web view opens at once. Success
 * can arrive three ways: through PaymentReceiver while the activity is resumed, through a web-view
 * listener that inspects each finished page URL, or through a result in OnActivityResult. The
 * success branches call Repository.UpdateReleasePurchase and then show a dialog whose button
 * starts DocumentActivity. releaseId and invoiceId are public so the nested listener and receiver
 * classes can read them.
 */
using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Net;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Global.App.Data;
using System;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AppCenter.Analytics;
using Newtonsoft.Json;
using Plugin.CurrentActivity;
using SeltaVo.FinestWebViewLib;
using SeltaVo.FinestWebViewLib.Listeners;
using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace Global.App
{
	[Activity(Label = "Nunua gazeti", Icon = "@drawable/icon", Theme = "@style/MaterialTheme")]
	public class BuyActivity : AppCompatActivity
	{
		/// <summary>
		/// Used by BtnTigo_Click only; BtnPaymentGateway_Click writes the same host as a literal.
		/// </summary>
		private const string baseUrl = "http://newsstand.example";
		/// <summary>
		/// Passed to RequestPermissions; OnRequestPermissionsResult compares the first returned
		/// permission against element 0.
		/// </summary>
		private readonly string[] PhonePermissions = { "android.permission.CALL_PHONE" };

		Button btnMpesa;
		Button btnTigo;
		Button btnAirtel;
		Button btnPaymentGateway;
		TextView tvName;
		TextView tvAccount;
		TextView tvProgress;
		TextView tvAmount;
		Android.Views.View parent;
		LinearLayout viewsContainer;
		ProgressBar progressBar;
		/// <summary>
		/// Set only after an invoice is created; OnResume reads it to replace the progress views
		/// with the payment buttons.
		/// </summary>
		bool isShowBuyButton;

		/// <summary>
		/// Request codes that OnActivityResult uses to tell apart the results of the activities
		/// started from here.
		/// </summary>
		const int LOGIN_REQUEST_CODE = 100;
		const int PERMISSION_REQUEST_CODE = 200;

		const int HOVER_REQUEST_CODE = 300;
		const int MPESA_INTRO_REQUEST_CODE = 400;
		const int TIGOPESA_INTRO_REQUEST_CODE = 500;
		const int TIGOSECURE_REQUEST_CODE = 600;

		public long releaseId;
		public long invoiceId;
		string releaseName;
		double amount;

	    /// <summary>
	    /// Stored by Call so that, when permission is granted later, OnRequestPermissionsResult
	    /// dials the same code the user tapped.
	    /// </summary>
	    string activeUssdNumber;

		protected override async void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			SetContentView(Resource.Layout.Buy);

			Android.Support.V7.Widget.Toolbar toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
			toolbar.SetContentInsetsAbsolute(contentInsetStart: 0, contentInsetEnd: 0);
			SetSupportActionBar(toolbar);

			ImageView btnBack = FindViewById<ImageView>(Resource.Id.btnBack);
			btnBack.Click += (sender, e) => OnBackPressed();

			tvName = FindViewById<TextView>(Resource.Id.tvName);
			tvAccount = FindViewById<TextView>(Resource.Id.tvAccount);
			tvAmount = FindViewById<TextView>(Resource.Id.tvAmount);
			tvProgress = FindViewById<TextView>(Resource.Id.tvProgress);
			progressBar = FindViewById<ProgressBar>(Resource.Id.progressBar);
			viewsContainer = FindViewById<LinearLayout>(Resource.Id.viewsContainer);

			btnMpesa = FindViewById<Button>(Resource.Id.btnMpesa);
			btnTigo = FindViewById<Button>(Resource.Id.btnTigo);
			btnAirtel = FindViewById<Button>(Resource.Id.btnAirtel);
			btnPaymentGateway = FindViewById<Button>(Resource.Id.btnPaymentGateway);
			parent = FindViewById(Resource.Id.parent);

			btnAirtel.Click += BtnAirtel_Click;
			btnTigo.Click += BtnTigo_Click;
			btnMpesa.Click += BtnMpesa_Click;
			btnPaymentGateway.Click += BtnPaymentGateway_Click;

			// Missing extras default to 0 and 0.0; releaseName is null when absent.
			releaseId = Intent.GetLongExtra("releaseId", 0L);
			amount = Intent.GetDoubleExtra("amount", 0.0);
			releaseName = Intent.GetStringExtra("name");

			var email = SettingsHelper.GetEmail(this);
			// The return skips invoice creation here; the LOGIN_REQUEST_CODE branch of
			// OnActivityResult repeats these steps once login reports Ok.
			if (email == null)
			{
				StartActivityForResult(typeof(LoginActivity), LOGIN_REQUEST_CODE);
				return;
			}

			var invoice = new Invoice { Amount = amount, ReleaseId = releaseId };

			// As an async void method, OnCreate hands control back to the framework at this await,
			// so OnResume can run before the invoice exists; isShowBuyButton is still false then,
			// which keeps the progress views on screen.
			invoice = await ServiceHelper.CreateInvoice(email, invoice);

			if (invoice != null)
			{
				invoiceId = invoice.Id;

				var name = SettingsHelper.GetName(this);

				tvAccount.Text = $"{invoice.ExtInvoiceNumber}";
				// "#,###" groups thousands, so 12500.0 shows as "12,500"; an amount of 0 formats
				// as an empty string.
				tvAmount.Text = invoice.Amount.ToString("#,###");
				isShowBuyButton = true;
				// Opens the gateway straight away without a tap; the same handler stays wired to
				// the button for later attempts.
				BtnPaymentGateway_Click(btnPaymentGateway, EventArgs.Empty);
			}
			else
			{
				// finish is true, so OK closes this activity.
				AlertUser("Malipo hayajafanikiwa", "Usajili wa malipo haujafanikiwa kwa sababu za kimtandao. Tafadhali jaribu tena baadae", true);
			}
		}


		BroadcastReceiver receiver;

		protected override void OnResume()
		{

			// A new receiver is registered on every resume and unregistered in OnPause, so this
			// activity only reacts to payment broadcasts while it is in the foreground.
			receiver = new PaymentReceiver
			{
				Activity = this
			};
			var iFilter = new IntentFilter
			{

			};
			iFilter.AddAction("com.lorrovel.mainapp.PAYMENTSUCCESS");

			RegisterReceiver(receiver, iFilter);

			base.OnResume();

			// The invoice branches set the flag but don't change visibility themselves, so the
			// buttons appear the next time the activity resumes, for example after the gateway web
			// view they open is closed.
			if (isShowBuyButton)
			{
				progressBar.Visibility = ViewStates.Gone;
				tvProgress.Visibility = ViewStates.Gone;
				viewsContainer.Visibility = ViewStates.Visible;
			}
		}

		protected override void OnPause()
		{
			if (receiver != null)
			{
				UnregisterReceiver(receiver);
			}
			base.OnPause();
		}

		/// <summary>
		/// Forwards the displayed text, not the raw numbers; a Result.Ok from the intro screen
		/// makes OnActivityResult dial a code through Call.
		/// </summary>
		void BtnMpesa_Click(object sender, EventArgs e)
		{
			var intent = new Intent(this, typeof(MpesaIntroActivity));
			intent.PutExtra("invoiceNumber", tvAccount.Text);
			intent.PutExtra("amount", tvAmount.Text);

			StartActivityForResult(intent, MPESA_INTRO_REQUEST_CODE);

		}

		void BtnTigo_Click(object sender, EventArgs e)
		{

			var email = SettingsHelper.GetEmail(this);
			// invoiceId is still 0 if the invoice hasn't been created yet.
			var url = $"{baseUrl}/payments/launchtigo?invoiceId={invoiceId}";

			// TigoWebViewListener checks each loaded URL for a success or failure marker and
			// closes the web view on either.
			new FinestWebView.Builder(this)
				.SetWebViewListener(new TigoWebViewListener(this))
				.ShowSwipeRefreshLayout(false)
				.ShowMenuShareVia(false)
				.ShowMenuRefresh(false)
				.ShowMenuOpenWith(false)
				.ShowMenuCopyLink(false)
				.ShowIconMenu(false)
				.Show(url);



			Analytics.TrackEvent("Launched Tigo Secure");
				
		}

		void BtnAirtel_Click(object s, EventArgs e)
		{
			// Uri.Encode turns "#" into "%23"; a raw '#' in a tel: URI would be read as a fragment
			// and cut off the end of the dial string.
			Call(string.Concat("*150*60", Android.Net.Uri.Encode("#")));
		}

		void BtnPaymentGateway_Click(object sender, EventArgs e)
		{
			// Takes the invoice number from tvAccount's text, which OnCreate or the login branch
			// fills in once the invoice exists.
			var url = $"http://newsstand.example/Payments/MobilePaymentGateway?ExtInvoiceNumber={tvAccount.Text}";

			new FinestWebView.Builder(this)
				.SetWebViewListener(new PaymentGatewayWebViewListener(this, "mobilepaymentresult"))
				.ShowSwipeRefreshLayout(false)
				.ShowMenuShareVia(false)
				.ShowMenuRefresh(false)
				.ShowMenuOpenWith(false)
				.ShowMenuCopyLink(false)
				.ShowIconMenu(false)
				.Show(url);

			Analytics.TrackEvent("Launched Mobile Payment Gateway");
		}

		/// <summary>
		/// If CALL_PHONE is already granted, dials straight away with ActionCall. Otherwise it
		/// requests the permission, showing an explanation dialog first when the platform says a
		/// rationale is due; the dial then happens in OnRequestPermissionsResult.
		/// </summary>
		void Call(string number)
		{
		    activeUssdNumber = number;
			if (ContextCompat.CheckSelfPermission(this, Manifest.Permission.CallPhone) == Permission.Granted)
			{
				var uri = Android.Net.Uri.Parse("tel:" + number);
				var intent = new Intent(Intent.ActionCall, uri);
				StartActivity(intent);
			}
			else
			{
				if (ActivityCompat.ShouldShowRequestPermissionRationale(this, Manifest.Permission.CallPhone))
				{
					var builder = new AlertDialog.Builder(this, Resource.Style.AlertDialogTheme);
					builder.SetTitle("Ruhusa");
					builder.SetMessage("Unahitaji kuipa ruhusa app kupiga simu");
					builder.SetPositiveButton("OK", (sender, e) =>
					{
						RequestPermissions(PhonePermissions, PERMISSION_REQUEST_CODE);
					});
					builder.Create().Show();
				}
				else
				{
					//Finally request permissions with the list of permissions and Id
					RequestPermissions(PhonePermissions, PERMISSION_REQUEST_CODE);
				}
			}
		}

		/// <summary>
		/// Acts only when the nullable ReleaseId equals this activity's releaseId; an invoice for
		/// another release, or one with no ReleaseId, is ignored without any message.
		/// </summary>
		async Task UpdateInvoice(Invoice invoice)
		{
			if (invoice.ReleaseId.HasValue && invoice.ReleaseId == releaseId)
			{
				await Repository.UpdateReleasePurchase(releaseId, true);

				// These launch extras are passed on unchanged to DocumentActivity, with releaseId
				// sent as "id".
				var releaseTitle = Intent.GetStringExtra("title");
				var releaseData = Intent.GetStringExtra("data");
				var releaseUrl = Intent.GetStringExtra("url");

				var successBuilder = new AlertDialog.Builder(this, Resource.Style.AlertDialogTheme);
				successBuilder.SetTitle("Gazeti limenunuliwa");
				successBuilder.SetMessage("Umefanikiwa kununua gazeti");
				// Not cancelable, so the only way out is SOMA, which opens the document and
				// finishes this activity.
				successBuilder.SetCancelable(false);
				successBuilder.SetPositiveButton("SOMA", (s, e) =>
				{
					Analytics.TrackEvent("Newspaper purchase successful");
					Analytics.TrackEvent("Reading newspaper");

					var intent = new Intent(this, typeof(DocumentActivity));
					intent.PutExtra("url", releaseUrl);
					intent.PutExtra("title", releaseTitle);
					intent.PutExtra("data", releaseData);
					intent.PutExtra("id", releaseId);
					intent.PutExtra("kind", "release");
					StartActivity(intent);
					Finish();
				});
				successBuilder.Create().Show();
			}
		}

		public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
		{
			// Looks only at the first permission and whether any result is Granted; on denial
			// nothing happens beyond the base call.
			if (permissions.Length > 0 && permissions[0] == PhonePermissions[0] && grantResults.Contains(Permission.Granted))
			{
			    var uri = Android.Net.Uri.Parse("tel:" + activeUssdNumber);
				var intent = new Intent(Intent.ActionCall, uri);
				StartActivity(intent);
			}
			base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
		}

	    /// <summary>
	    /// Each request-code branch is tested separately, and the base call runs after all of them,
	    /// including after any awaited work.
	    /// </summary>
	    protected override async void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
	    {
	        if (requestCode == MPESA_INTRO_REQUEST_CODE && resultCode == Result.Ok)
	        {
	            Call(string.Concat("*150*00", Android.Net.Uri.Encode("#")));
	        }
	        if (requestCode == TIGOPESA_INTRO_REQUEST_CODE && resultCode == Result.Ok)
	        {
	            Call(string.Concat("*150*01", Android.Net.Uri.Encode("#")));
	        }
	        if (requestCode == HOVER_REQUEST_CODE && resultCode == Result.Ok)
	        {
	            var messages = data.GetStringArrayExtra("ussd_messages");
	            var uuid = data.GetStringExtra("uuid");
	            var responseMessage = data.GetStringExtra("response_message");

	            // Success is detected by a substring of the response text; the new Invoice is
	            // built from releaseId, so it always passes UpdateInvoice's release check.
	            if (responseMessage.Contains("Umelipia"))
	            {
	                var invoice = new Invoice() { ReleaseId = releaseId, Amount = amount };

	                await UpdateInvoice(invoice);
	            }
	        }
	        if (requestCode == HOVER_REQUEST_CODE && resultCode == Result.Canceled)
	        {
	            // A canceled result shows the "error" extra in a short toast.
	            Toast.MakeText(this, "Error: " + data.GetStringExtra("error"), ToastLength.Short).Show();
	        }
	        // Repeats OnCreate's invoice creation now that login has stored an email.
	        if (requestCode == LOGIN_REQUEST_CODE && resultCode == Result.Ok)
	        {
	            var name = SettingsHelper.GetName(this);

	            var email = SettingsHelper.GetEmail(this);
	            var invoice = new Invoice { Amount = amount, ReleaseId = releaseId };

	            invoice = await ServiceHelper.CreateInvoice(email, invoice);

	            if (invoice != null)
	            {
	                invoiceId = invoice.Id;
	                tvAccount.Text = $"{invoice.ExtInvoiceNumber}";
	                tvAmount.Text = invoice.Amount.ToString("#,###");
	                isShowBuyButton = true; BtnPaymentGateway_Click(btnPaymentGateway, EventArgs.Empty);
	            }
	            else
	            {
	                AlertUser("Malipo hayajafanikiwa", "Usajili wa malipo haujafanikiwa kwa sababu za kimtandao. Tafadhali jaribu tena baadae", true);
	            }
	        }
	        base.OnActivityResult(requestCode, resultCode, data);
	    }

		/// <summary>
		/// With finish true, OK closes this activity; otherwise OK uses EmptyDialogClickListener
		/// and the activity stays open.
		/// </summary>
		public void AlertUser(string title, string message, bool finish = false)
		{
			var builder = new AlertDialog.Builder(this, Resource.Style.AlertDialogTheme);

			builder.SetTitle(title);
			builder.SetMessage(message);
			if (finish)
				builder.SetPositiveButton("OK", (d, which) => { this.Finish(); });
			else
				builder.SetPositiveButton("OK", new EmptyDialogClickListener());

			builder.Create().Show();
		}

		// Our receiver
		[BroadcastReceiver(Enabled = true)]
		[IntentFilter(new[] { "com.lorrovel.mainapp.PAYMENTSUCCESS" })]
		class PaymentReceiver : BroadcastReceiver
		{
			// Set only by OnResume; an instance without it falls through to the notification
			// branch.
			public BuyActivity Activity { get; set; }

			public override async void OnReceive(Context context, Intent intent)
			{
				var invStr = intent.GetStringExtra("invoice");

				// The server status is looked up for the activity's invoiceId, while UpdateInvoice
				// compares the ReleaseId of the invoice from this broadcast's JSON.
				var invoice = JsonConvert.DeserializeObject<Invoice>(invStr);

				if (Activity != null)
				{

					var status = await ServiceHelper.GetInvoiceStatus(Activity.invoiceId);
					if (status == InvoiceStatus.Paid)
					{
						await Activity.UpdateInvoice(invoice);
					}
				}
				else
				{

					var resultIntent = new Intent(context, typeof(PurchasesActivity));
					resultIntent.AddFlags(ActivityFlags.ClearTop);

					// OneShot means the pending intent can be used only once; ClearTop brings an
					// existing PurchasesActivity to the top instead of stacking a new one.
					var pendingIntent = PendingIntent.GetActivity(context, 0, resultIntent, PendingIntentFlags.OneShot);

					var builder = new NotificationCompat.Builder(context)
							   .SetSmallIcon(Global.App.Resource.Drawable.icon)
							   .SetAutoCancel(true)
							   .SetContentIntent(pendingIntent)
							   .SetContentTitle("Umenunua gazeti")
							   .SetContentText("Sasa waweza kulisoma kwenye app")
							   .SetDefaults((int)NotificationDefaults.Sound);

					var notificationManager = (NotificationManager)context.GetSystemService(Context.NotificationService);
					// The fixed id 1 means each new notification replaces the previous one.
					notificationManager.Notify(1, builder.Build());
				}
			}
		}

		public class TigoWebViewListener : WebViewListener
		{

			public BuyActivity Activity { get; set; }

			public TigoWebViewListener(BuyActivity activity)
			{
				Activity = activity;
			}

			/// <summary>
			/// While the page is shown, the current activity is the web view's, so finishing it
			/// returns to BuyActivity. Success is matched case-insensitively on "tigosuccess" and
			/// decided from the URL alone; failure is matched on "trans_status=fail" with case
			/// kept.
			/// </summary>
			public override async void OnPageFinished(string url)
			{
				var webViewActivity = CrossCurrentActivity.Current.Activity;
				Android.Util.Log.Info("Global app", url);
				if (url.ToLower().Contains("tigosuccess"))
				{
					Analytics.TrackEvent("Purchased by Tigo Secure");
					Toast.MakeText(webViewActivity, "Malipo yamefanikiwa", ToastLength.Short).Show();
					webViewActivity.Finish();

					await Repository.UpdateReleasePurchase(Activity.releaseId, true);

					// Read again from the launch Intent under the same key and default as in
					// OnCreate.
					var releaseId = Activity.Intent.GetLongExtra("releaseId", 0L);
					var releaseTitle = Activity.Intent.GetStringExtra("title");
					var releaseData = Activity.Intent.GetStringExtra("data");
					var releaseUrl = Activity.Intent.GetStringExtra("url");

					var successBuilder = new AlertDialog.Builder(Activity, Resource.Style.AlertDialogTheme);
					successBuilder.SetTitle("Gazeti limenunuliwa");
					successBuilder.SetMessage("Umefanikiwa kununua gazeti");
					successBuilder.SetCancelable(false);
					successBuilder.SetPositiveButton("SOMA", (s, e) =>
					{
						Analytics.TrackEvent("Newspaper purchase successful");
						Analytics.TrackEvent("Reading newspaper");

						var intent = new Intent(Activity, typeof(DocumentActivity));
						intent.PutExtra("url", releaseUrl);
						intent.PutExtra("title", releaseTitle);
						intent.PutExtra("data", releaseData);
						intent.PutExtra("id", releaseId);
						intent.PutExtra("kind", "release");
						Activity.StartActivity(intent);
						Activity.Finish();
					});
					successBuilder.Create().Show();

				}
				else if (url.Contains("trans_status=fail"))
				{
					Toast.MakeText(webViewActivity, "Malipo yameshindikana", ToastLength.Short).Show();
					webViewActivity.Finish();
					Analytics.TrackEvent("Tigo Secure Payment failed");
				}

				base.OnPageFinished(url);
			}
		}

		public class PaymentGatewayWebViewListener : WebViewListener
		{

			string resultPage;

			public BuyActivity Activity { get; set; }

			public PaymentGatewayWebViewListener(BuyActivity activity, string resultPage)
			{
				Activity = activity;
				// Lowercased once so the comparison with the lowercased URL in OnPageFinished
				// ignores case.
				this.resultPage = resultPage.ToLower();
			}

			public override async void OnPageFinished(string url)
			{
				var webViewActivity = CrossCurrentActivity.Current.Activity;
				Android.Util.Log.Info("Global app", url);
				if (url.ToLower().Contains(resultPage))
				{
					// The server's status for the activity's invoiceId decides the outcome; any
					// status other than Paid is reported as a failure and closes the web view.
					var result = await ServiceHelper.GetInvoiceStatus(Activity.invoiceId);

					if (result == InvoiceStatus.Paid)
					{
						Analytics.TrackEvent("Purchased by the mobile payment gateway");
						Toast.MakeText(webViewActivity, "Malipo yamefanikiwa", ToastLength.Short).Show();
						webViewActivity.Finish();

						await Repository.UpdateReleasePurchase(Activity.releaseId, true);

						// Same launch extras as UpdateInvoice, so the dialog opens the same
						// document.
						var releaseId = Activity.Intent.GetLongExtra("releaseId", 0L);
						var releaseTitle = Activity.Intent.GetStringExtra("title");
						var releaseData = Activity.Intent.GetStringExtra("data");
						var releaseUrl = Activity.Intent.GetStringExtra("url");

						var successBuilder = new AlertDialog.Builder(Activity, Resource.Style.AlertDialogTheme);
						successBuilder.SetTitle("Gazeti limenunuliwa");
						successBuilder.SetMessage("Umefanikiwa kununua gazeti");
						successBuilder.SetCancelable(false);
						successBuilder.SetPositiveButton("SOMA", (s, e) =>
						{
							Analytics.TrackEvent("Newspaper purchase successful");
							Analytics.TrackEvent("Reading newspaper");

							var intent = new Intent(Activity, typeof(DocumentActivity));
							intent.PutExtra("url", releaseUrl);
							intent.PutExtra("title", releaseTitle);
							intent.PutExtra("data", releaseData);
							intent.PutExtra("id", releaseId);
							intent.PutExtra("kind", "release");
							Activity.StartActivity(intent);
							Activity.Finish();
						});
						successBuilder.Create().Show();
					}
					else
					{
						Toast.MakeText(webViewActivity, "Malipo yameshindikana", ToastLength.Short).Show();
						webViewActivity.Finish();
						Analytics.TrackEvent("Payment processing via the payment gateway failed");
					}
				}

				base.OnPageFinished(url);
			}
		}
	}
}
