/*
 * Demonstrates FinestWebView. A button builds and shows the in-app browser for one page with the
 * forward icon and swipe-to-refresh turned off. An EventsListener appends a line to the screen for
 * each page start, page finish and title it receives.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using SeltaVo.FinestWebViewLib.Listeners;

namespace SeltaVo.FinestWebViewLib.Example
{
    /// <summary>
    /// Opens a page in the in-app browser and lists each page event that its listener hears.
    /// </summary>
    [Activity(Label = "FinestWebView example", MainLauncher = true)]
    public class MainActivity : Activity
    {
        TextView events;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.main);
            events = FindViewById<TextView>(Resource.Id.events);
            FindViewById<Button>(Resource.Id.open).Click += (sender, e) =>
                new FinestWebView.Builder(this)
                    .TitleDefault("Example")
                    .ShowIconForward(false)
                    .ShowSwipeRefreshLayout(false)
                    .SetWebViewListener(new EventsListener(this))
                    .Show("http://news-site.example/example/");
        }

        void Add(string line)
        {
            // Lines are only ever appended, so opening the browser again adds to the earlier
            // events.
            events.Text += line + "\n";
        }

        /// <summary>
        /// Holds the activity so each callback can write to it; as a nested class it can call the
        /// private Add.
        /// </summary>
        class EventsListener : WebViewListener
        {
            readonly MainActivity activity;

            public EventsListener(MainActivity activity)
            {
                this.activity = activity;
            }

            public override void OnPageStarted(string url) => activity.Add("OnPageStarted " + url);

            public override void OnPageFinished(string url) => activity.Add("OnPageFinished " + url);

            public override void OnReceivedTitle(string title) => activity.Add("OnReceivedTitle " + title);
        }
    }
}
