// Stand-in for Microsoft.AppCenter, Microsoft.AppCenter.Analytics and Microsoft.AppCenter.Crashes.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Util;

namespace Microsoft.AppCenter
{
    public static class AppCenter
    {
        internal static bool AnalyticsStarted;

        /// <summary>
        /// Events count only once Analytics is started, as with the real SDK; nothing is sent anywhere.
        /// </summary>
        public static void Start(string appSecret, params Type[] services)
        {
            AnalyticsStarted |= services.Contains(typeof(Analytics.Analytics));
        }
    }
}

namespace Microsoft.AppCenter.Analytics
{
    public class Analytics
    {
        /// <summary>
        /// The event shows as a log line on the device instead of going to the App Center service.
        /// </summary>
        public static void TrackEvent(string name, IDictionary<string, string> properties = null)
        {
            if (!AppCenter.AnalyticsStarted)
                return;
            var details = properties == null ? "" : " {" + string.Join(", ", properties.Select(p => p.Key + "=" + p.Value)) + "}";
            Log.Info("Analytics", name + details);
        }
    }
}

namespace Microsoft.AppCenter.Crashes
{
    /// <summary>
    /// Only named when App Center starts; crashes show on the device as they happen.
    /// </summary>
    public class Crashes
    {
    }
}
