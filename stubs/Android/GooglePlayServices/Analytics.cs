// Stand-in for Google Analytics of Google Play services (com.google.android.gms.analytics): screen views that
// the trackers would send show as log lines on the device.
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;

namespace Android.Gms.Analytics
{
    public sealed class GoogleAnalytics : Java.Lang.Object, Application.IActivityLifecycleCallbacks
    {
        static GoogleAnalytics instance;
        readonly Context application;
        readonly List<Tracker> trackers = new List<Tracker>();

        GoogleAnalytics(Context application)
        {
            this.application = application;
        }

        /// <summary>
        /// One a process: an app started anew gets a new one.
        /// </summary>
        public static GoogleAnalytics GetInstance(Context context)
        {
            if (instance?.application != context.ApplicationContext)
                instance = new GoogleAnalytics(context.ApplicationContext);
            return instance;
        }

        /// <summary>
        /// Hits show at once; there is nothing to dispatch.
        /// </summary>
        public void SetLocalDispatchPeriod(int dispatchPeriodInSeconds)
        {
        }

        public void EnableAutoActivityReports(Application application) => application.RegisterActivityLifecycleCallbacks(this);

        public Tracker NewTracker(string trackingId)
        {
            var tracker = new Tracker(trackingId);
            trackers.Add(tracker);
            return tracker;
        }

        void Application.IActivityLifecycleCallbacks.OnActivityStarted(Activity activity)
        {
            foreach (var tracker in trackers)
                tracker.ScreenView(activity);
        }

        void Application.IActivityLifecycleCallbacks.OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
        }

        void Application.IActivityLifecycleCallbacks.OnActivityResumed(Activity activity)
        {
        }

        void Application.IActivityLifecycleCallbacks.OnActivityPaused(Activity activity)
        {
        }

        void Application.IActivityLifecycleCallbacks.OnActivityStopped(Activity activity)
        {
        }

        void Application.IActivityLifecycleCallbacks.OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
        }

        void Application.IActivityLifecycleCallbacks.OnActivityDestroyed(Activity activity)
        {
        }
    }

    public class Tracker : Java.Lang.Object
    {
        readonly string trackingId;
        bool autoActivityTracking;

        internal Tracker(string trackingId)
        {
            this.trackingId = trackingId;
        }

        /// <summary>
        /// Crashes already show on the device as they happen.
        /// </summary>
        public void EnableExceptionReporting(bool enable)
        {
        }

        /// <summary>
        /// There is no advertising id on the device.
        /// </summary>
        public void EnableAdvertisingIdCollection(bool enabled)
        {
        }

        public void EnableAutoActivityTracking(bool enabled) => autoActivityTracking = enabled;

        internal void ScreenView(Activity activity)
        {
            if (autoActivityTracking)
                Log.Info("GoogleAnalytics", $"{trackingId} screenview {activity.GetType().FullName}");
        }
    }
}
