/*
 * Sets up app-wide services once per process. OnCreate creates the analytics tracker, starts App
 * Center analytics and crash reporting, registers this object for activity lifecycle callbacks,
 * and initialises the shared image loader. The created, started and resumed callbacks keep
 * CrossCurrentActivity pointing at the activity that most recently reached one of those states.
 */
using System;

using Android.App;
using Android.Runtime;
using Com.Nostra13.Universalimageloader.Core;
using Com.Nostra13.Universalimageloader.Cache.Disc.Naming;
using Com.Nostra13.Universalimageloader.Utils;
using Com.Nostra13.Universalimageloader.Core.Assist;
using Com.Nostra13.Universalimageloader.Cache.Memory.Impl;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Gms.Analytics;
using Java.Security;
using Android.Util;
using Microsoft.AppCenter;
using Microsoft.AppCenter.Analytics;
using Microsoft.AppCenter.Crashes;
using Plugin.CurrentActivity;

namespace Global.App
{

	[Application]
	public class MainApplication : Application, Application.IActivityLifecycleCallbacks
	{
	    public GoogleAnalytics analytics;
	    public Tracker tracker;

	    /// <summary>
	    /// Creates the tracker on first use if it is still null; after that, every call returns the
	    /// same instance. OnCreate normally has already created it.
	    /// </summary>
	    public Tracker DefaultTracker
	    {
	        get
	        {
	            if (tracker == null)
	            {
	                SetupTracker();
	            }
	            return tracker;
	        }
	    }

		/// <summary>
		/// This (IntPtr, JniHandleOwnership) constructor lets the Android runtime create the
		/// managed wrapper for the Java application instance.
		/// </summary>
		public MainApplication(IntPtr handle, JniHandleOwnership transfer)
		       :base(handle, transfer)
	    {}

		public override void OnCreate ()
		{
			base.OnCreate ();
			SetupTracker ();

		    AppCenter.Start("YOUR_APPCENTER_APP_SECRET", typeof(Analytics), typeof(Crashes));

		    // Registering here means every activity's lifecycle events reach the callback methods
		    // below.
		    RegisterActivityLifecycleCallbacks(this);
			InitImageLoader ();
		}

		void SetupTracker ()
		{
			analytics = GoogleAnalytics.GetInstance (this);
			// Hits are batched locally and dispatched every 120 seconds.
			analytics.SetLocalDispatchPeriod (120);
		    analytics.EnableAutoActivityReports(this);

            // Set to your property id 
            tracker = analytics.NewTracker ("UA-XXXXXXXXX-X");
			tracker.EnableExceptionReporting (true);
			tracker.EnableAdvertisingIdCollection (true);
			tracker.EnableAutoActivityTracking (true);
		}

		void EnableStrictMode ()
		{
			StrictMode.SetVmPolicy( new StrictMode.VmPolicy.Builder().DetectActivityLeaks().PenaltyLog().Build() );
		}

		void InitImageLoader ()
		{
			// The IsInited check keeps the singleton loader from being configured twice.
			if (!ImageLoader.Instance.IsInited) {
				var dir = StorageUtils.GetOwnCacheDirectory (this,"Kesho Media/image cache");
				var config = new ImageLoaderConfiguration.Builder (this);
				config.DenyCacheImageMultipleSizesInMemory ();
				config.DiscCacheFileNameGenerator (new Md5FileNameGenerator ());
				// The disc cache is capped at 10 * 1024 * 1024 = 10,485,760 bytes. Files are named
				// by the MD5 of their key, and a weak memory cache lets the collector reclaim
				// bitmaps.
				config.DiscCacheSize (10 * 1024 * 1024);
				config.MemoryCache (new WeakMemoryCache ());
			
				ImageLoader.Instance.Init (config.Build ());
			}
		}

	    /// <summary>
	    /// Logs a Base64 SHA digest of each signing certificate. Lookup or digest failures are
	    /// logged instead of thrown.
	    /// </summary>
	    void PrintKeyHash()
	    {
	        try
	        {
	            var info = PackageManager.GetPackageInfo(PackageName, PackageInfoFlags.Signatures);
	            foreach (var signature in info.Signatures)
	            {
	                var md = MessageDigest.GetInstance("SHA");
	                md.Update(signature.ToByteArray());
	                Log.Info("GP KeyHash:", Base64.EncodeToString(md.Digest(), Base64Flags.Default));
	            }
	        }
	        catch (PackageManager.NameNotFoundException e)
	        {
	            Log.Error("GP Keyhash", "Exception(NameNotFoundException) : " + e);
	        }
	        catch (NoSuchAlgorithmException e)
	        {
	            Log.Error("GP Keyhash", "Exception(NoSuchAlgorithmException) : " + e);
	        }
	        catch (Exception e)
	        {
	            Log.Error("GP Keyhash", "Exception : " + e);
	        }
	    }

        public override void OnTerminate()
        {
            base.OnTerminate();
            UnregisterActivityLifecycleCallbacks(this);
        }

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
            // Setting the activity on create, start and resume means it is current as soon as it
            // exists, not only once it is in the foreground.
            CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivityDestroyed(Activity activity)
        {
            
        }

        public void OnActivityPaused(Activity activity)
        {
            
        }

        public void OnActivityResumed(Activity activity)
        {
            CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
            
        }

        public void OnActivityStarted(Activity activity)
        {
            CrossCurrentActivity.Current.Activity = activity;
        }

        public void OnActivityStopped(Activity activity)
        {
            
        }
    }
}
