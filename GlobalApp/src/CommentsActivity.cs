using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Webkit;

namespace Global.App
{
    /// <summary>
    /// The comments of the article at the "url" extra, as the news site shows them under it.
    /// </summary>
    [Activity(Label = "Maoni", Icon = "@drawable/icon", Theme = "@style/MaterialTheme")]
    public class CommentsActivity : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.comments_activity);

            var webView = FindViewById<WebView>(Resource.Id.webView);
            webView.Settings.JavaScriptEnabled = true;
            webView.SetWebViewClient(new WebViewClient());
            webView.LoadUrl(Intent.GetStringExtra("url") + "#comments");
        }
    }
}
