/*
 * Watches navigations in a WebView and, when a URL path starts with "/tigosuccess", sets the
 * owning activity's result to Ok and finishes it. This overload is the one the WebView calls on
 * API 24 and later.
 */
using Android.App;
using Android.Graphics;
using Android.OS;
using Android.Webkit;

namespace Global.App
{
    public class TigoSecureWebViewClient : WebViewClient
    {
        private Activity activity;
        public TigoSecureWebViewClient(Activity activity)
        {
            this.activity = activity;
        }

        public override bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request)
        {
            Android.Util.Log.Info("Global app", request.Url.Path);

            if (request.Url.Path.StartsWith("/tigosuccess"))
            {
                activity.SetResult(Result.Ok);
                activity.Finish();
            }
            // Returning the base result lets the WebView go on loading the page while the activity
            // closes.
            return base.ShouldOverrideUrlLoading(view, request);
        }
    }
}
