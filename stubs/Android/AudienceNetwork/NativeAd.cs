// Stand-in for Facebook's Audience Network (com.facebook.ads): native ads that load at once with stand-in
// text and pictures from the image host on this machine.
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Xamarin.Facebook.Ads
{
    public interface IAd : IJavaObject
    {
    }

    /// <summary>
    /// Loading always succeeds here, so only OnAdLoaded is ever called.
    /// </summary>
    public interface IAdListener : IJavaObject
    {
        void OnAdLoaded(IAd ad);
    }

    /// <summary>
    /// Named by the app's error callback, which is never called here.
    /// </summary>
    public sealed class AdError : Java.Lang.Object
    {
        AdError()
        {
        }
    }

    public class NativeAd : Java.Lang.Object, IAd
    {
        const string Images = "http://files-storage.example:8000/ads/";
        static int loaded;
        IAdListener listener;

        public NativeAd(Context context, string placementId)
        {
        }

        public string AdTitle { get; private set; }

        public string AdBody { get; private set; }

        public string AdSocialContext { get; private set; }

        public string AdCallToAction { get; private set; }

        public Image AdIcon { get; private set; }

        public Image AdCoverImage { get; private set; }

        /// <summary>
        /// The stand-in's ads have no rating.
        /// </summary>
        public Rating AdStarRating => null;

        public void SetAdListener(IAdListener listener) => this.listener = listener;

        /// <summary>
        /// Each ad is numbered, so that the screen tells them apart; the listener hears after the call returns.
        /// </summary>
        public void LoadAd()
        {
            var n = ++loaded;
            AdTitle = "Test ad " + n;
            AdBody = "A native ad from the Audience Network stand-in.";
            AdSocialContext = "Sponsored";
            AdCallToAction = "Learn more";
            AdIcon = new Image(Images + "icon-" + n + ".png");
            AdCoverImage = new Image(Images + "cover-" + n + ".png");
            MainThread.Post(() => listener?.OnAdLoaded(this));
        }

        /// <summary>
        /// There is no advertiser to take the taps.
        /// </summary>
        public void RegisterViewForInteraction(View view)
        {
        }

        public sealed class Image : Java.Lang.Object
        {
            internal Image(string url)
            {
                Url = url;
            }

            public string Url { get; }
        }

        public sealed class Rating : Java.Lang.Object
        {
            Rating()
            {
            }

            public double Value { get; }

            public double Scale { get; }
        }
    }

    public class AdChoicesView : View
    {
        public AdChoicesView(Context context, NativeAd ad) : base(context)
        {
        }

        internal override string Describe() => "AdChoices";
    }
}
