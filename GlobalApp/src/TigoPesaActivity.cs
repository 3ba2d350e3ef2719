/*
 * Shows a payment page in a WebView for the invoice and amount passed in the intent, with
 * JavaScript enabled; TigoSecureWebViewClient ends the activity with Ok when a navigation reaches
 * the success path.
 */
using Android.App;
using Android.Webkit;
using Android.Support.V7.App;
using Android.Widget;
using Android.OS;
using Android.Views;

namespace Global.App
{
    [Activity(Label = "@string/app_name", Icon = "@drawable/icon", Theme = "@style/MaterialTheme")]
    public class TigoPesaActivity : AppCompatActivity
    {
        WebView webView;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.tigo_pesa_activity);


            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);

            ImageView btnBack = FindViewById<ImageView>(Resource.Id.btnBack);
            // The toolbar's back image behaves like the system back button.
            btnBack.Click += (sender, e) => OnBackPressed();

            webView = FindViewById<WebView>(Resource.Id.webview);
            WebSettings webSettings = webView.Settings;
            webSettings.JavaScriptEnabled = true;
            webView.SetWebViewClient(new TigoSecureWebViewClient(this));

            // Both extras are appended to the query string as they are; a missing extra is
            // concatenated as an empty value.
            var invoiceId = Intent.GetStringExtra("invoiceId");
            var amount = Intent.GetStringExtra("amount");

             var url = "https://tigosecure.example/payment/geturl?invoiceId="+invoiceId+"&amount="+amount;

            webView.LoadUrl(url);
        }
    }
}
