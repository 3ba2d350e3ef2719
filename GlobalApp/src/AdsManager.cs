/*
 * Loads native ads one after another, up to a fixed count, and stores each loaded ad in Ads under
 * a list position chosen by how many ads are already stored. LoadAd starts a request with this
 * object as its listener. OnAdLoaded and OnError each count one attempt, then either start the
 * next request or, once the count reaches adsToLoad, send an ADS_LOADED broadcast through the
 * activity. Only one request is in flight at a time, because each request is started from the
 * callback of the one before it.
 */
using Android.App;
using Android.Content;
using Android.Runtime;
using Com.Nostra13.Universalimageloader.Core.Display;
using System.Collections.Generic;
using Xamarin.Facebook.Ads;

namespace Global.App
{
    public class AdsManager : Java.Lang.Object, IAdListener
    {
        private int adsToLoad;
        private int interval;
        private int startIndex;
        /// <summary>
        /// Counts finished requests, successful or failed, so repeated errors still end the chain
        /// after adsToLoad attempts.
        /// </summary>
        private int loadAttempts;
        private NativeAd nativeAd;
        private Activity activity;
        private bool isFeeds;

        /// <summary>
        /// Maps a list position to the ad shown there. The constructor assigns it a new dictionary.
        /// </summary>
        public Dictionary<int, NativeAd> Ads = new Dictionary<int, NativeAd>();

        public AdsManager(Activity activity, int adsToLoad, int interval, int startIndex, bool isFeeds = false)
        {
            this.activity = activity;
            this.adsToLoad = adsToLoad;
            this.interval = interval;
            this.startIndex = startIndex;
            this.Ads = new Dictionary<int, NativeAd>();
            this.isFeeds = isFeeds;
        }

        public void LoadAd()
        {
            // Each call replaces nativeAd, so OnAdLoaded ignores callbacks that belong to an
            // earlier request.
            nativeAd = new NativeAd(activity, "YOUR_PLACEMENT_ID");
            nativeAd.SetAdListener(this);
            nativeAd.LoadAd();
        }

        public void OnAdLoaded(IAd ad)
        {
            // Ignores a callback for any ad other than the request now in flight.
            if(nativeAd == null || nativeAd != ad)
            {
                return;
            }

            // Feed lists take their keys from a tighter spacing table than other lists.
            if (!isFeeds)
            {
                var index = GetNextDictionaryKey();
                Ads.Add(index, nativeAd);
            }
            else
            {
                var index = GetNextDictionaryKeyForFeeds();
                Ads.Add(index, nativeAd);
            }


            // Clearing the field makes a repeated callback for the same ad fail the check above,
            // so the ad is not stored twice.
            nativeAd = null;
            loadAttempts++;
            if (loadAttempts < adsToLoad)
            {
                LoadAd();
            }
            else
            {
                // Sent once the attempt count reaches adsToLoad, whether or not any ad loaded.
                var intent = new Intent("ADS_LOADED");
                activity.SendBroadcast(intent);
            }
        }

        public void OnAdClicked(IAd p0)
        {
        }

        public void OnError(IAd ad, AdError error)
        {
            loadAttempts++;
            if (loadAttempts < adsToLoad)
            {
                LoadAd();
                return;
            }

            var intent = new Intent("ADS_LOADED");
            activity.SendBroadcast(intent);
        }

        /// <summary>
        /// Picks the key from the number of ads already stored: 0 gives 5, 1 gives 12, and 2 or
        /// more give 28.
        /// </summary>
        private int GetNextDictionaryKey()
        {
            if(Ads.Count == 0)
            {
                return 5;
            }
            else if (Ads.Count == 1)
            {
                return 12;
            }
            else
            {
                return 28;
            }
        }

        /// <summary>
        /// Uses the same scheme for feeds: 0 stored gives 5, 1 gives 11, and 2 or more give 17.
        /// </summary>
        private int GetNextDictionaryKeyForFeeds()
        {
            if (Ads.Count == 0)
            {
                return 5;
            }
            else if (Ads.Count == 1)
            {
                return 11;
            }
            else
            {
                return 17;
            }
        }

        public void OnLoggingImpression(IAd p0)
        {
        }

        public void OnMediaDownloaded(IAd p0)
        {
        }
    }
}
