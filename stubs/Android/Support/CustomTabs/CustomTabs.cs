// Stand-in for Android.Support.CustomTabs' CustomTabsIntent and CustomTabsActivityManager (custom tabs support
// library): the device has no browser with a custom-tabs service, so a custom tab opens as the browser would,
// through an outside ACTION_VIEW intent.
using Android.App;
using Android.Content;

namespace Android.Support.CustomTabs
{
    public class CustomTabsIntent : Java.Lang.Object
    {
        readonly Intent intent;

        CustomTabsIntent(Intent intent)
        {
            this.intent = intent;
        }

        internal void LaunchUrl(Context context, Android.Net.Uri url)
        {
            intent.Data = url;
            context.StartActivity(intent);
        }

        public class Builder : Java.Lang.Object
        {
            const string ExtraToolbarColor = "android.support.customtabs.extra.TOOLBAR_COLOR";
            readonly Intent intent = new Intent(Intent.ActionView);

            public Builder()
            {
            }

            public Builder SetToolbarColor(int color)
            {
                intent.PutExtra(ExtraToolbarColor, color);
                return this;
            }

            public CustomTabsIntent Build() => new CustomTabsIntent(intent);
        }
    }

    /// <summary>
    /// A browser's custom-tabs service, once bound; the device has none to bind.
    /// </summary>
    public class CustomTabsClient : Java.Lang.Object
    {
        CustomTabsClient()
        {
        }
    }

    public class CustomTabsActivityManager : Java.Lang.Object
    {
        readonly Activity activity;

        public CustomTabsActivityManager(Activity activity)
        {
            this.activity = activity;
        }

        /// <summary>
        /// Raised once the service is bound, which never happens here, so no handler is kept.
        /// </summary>
        public event CustomTabsServiceConnectedDelegate CustomTabsServiceConnected
        {
            add
            {
            }
            remove
            {
            }
        }

        /// <summary>
        /// No app on the device offers the service, so binding fails, as it does where no such browser is installed.
        /// </summary>
        public bool BindService() => false;

        public void UnbindService()
        {
        }

        public void LaunchUrl(string url, CustomTabsIntent customTabsIntent) => customTabsIntent.LaunchUrl(activity, Android.Net.Uri.Parse(url));

        public delegate void CustomTabsServiceConnectedDelegate(string name, CustomTabsClient client);
    }
}
