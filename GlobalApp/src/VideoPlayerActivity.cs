/*
 * Plays one YouTube video, whose id comes from the "VideoId" extra, in a YouTubePlayerView with
 * the window in immersive mode. Once the player initialises, a default shared preference decides
 * whether the video loads and plays or is only cued. When the video starts, the player switches to
 * fullscreen.
 */
using Android.App;
using Android.OS;
using Android.Views;
using Android.Runtime;
using Android.Content.PM;
using Android.Graphics;
using Android.Content.Res;

using Com.Google.Android.Youtube.Player;
using Android.Widget;
using Android.Preferences;

namespace Global.App
{
    [Activity(Label = "Story Press", Icon = "@drawable/icon", Theme = "@style/MaterialTheme")]
    public class VideoPlayerActivity : YouTubeBaseActivity, IYouTubePlayerOnInitializedListener, IYouTubePlayerPlayerStateChangeListener
    {
        static bool loaded;
        /// <summary>
        /// Kept from initialisation so that OnVideoStarted can switch to fullscreen; it is null
        /// until then.
        /// </summary>
        private IYouTubePlayer _player;
        private string videoId = "";
        protected override void OnCreate(Bundle bundle)
        {

            base.OnCreate(bundle);

            var playerAPIKey = "YOUR_YOUTUBE_API_KEY";

            RequestWindowFeature(WindowFeatures.NoTitle);
            View decorView = Window.DecorView;
            int uiOptions = (int)decorView.SystemUiVisibility;
            uiOptions = (int)SystemUiFlags.Immersive;
            decorView.SystemUiVisibility = (StatusBarVisibility)uiOptions;

            SetContentView(Resource.Layout.VideoPlayerView);
            // Read before ShowVideo, because the initialisation callback uses it.
            videoId = Intent.GetStringExtra("VideoId");

            ShowVideo(playerAPIKey);
            loaded = true;
        }

        private void ShowVideo(string APIKey)
        {

            var playerView = FindViewById<YouTubePlayerView>(Resource.Id.player);
            // Initialisation completes asynchronously through the callbacks below.
            playerView.Initialize(APIKey, this);
        }

        public void OnInitializationFailure(IYouTubePlayerProvider p0, YouTubeInitializationResult p1)
        {
        }

        public void OnInitializationSuccess(IYouTubePlayerProvider provider, IYouTubePlayer player, bool wasRestored)
        {
            // When the player restores its own state, the video is not loaded or cued again and no
            // state listener is attached, so _player stays null and the fullscreen switch does not
            // happen.
            if (!wasRestored)
            {
                _player = player;

                var prefs = PreferenceManager.GetDefaultSharedPreferences(this);
                // AUTO_PLAY defaults to true. LoadVideo starts playback, while CueVideo only
                // prepares the video until the user presses play.
                bool autoPlay = prefs.GetBoolean("AUTO_PLAY", true);
                if (autoPlay)
                {
                    player.LoadVideo(videoId);
                }
                else
                {
                    player.CueVideo(videoId);
                }

                player.SetPlayerStateChangeListener(this);
            }
        }

        /// <summary>
        /// This callback and the ones after it are required by the state-change listener and do
        /// nothing.
        /// </summary>
        public void OnAdStarted()
        {

        }

        public void OnError(YouTubePlayerErrorReason p0)
        {

        }

        public void OnLoaded(string videoId)
        {

        }

        public void OnLoading()
        {

        }

        public void OnVideoEnded()
        {

        }

        void IYouTubePlayerPlayerStateChangeListener.OnVideoStarted()
        {
            if (_player != null)
            {
                _player.SetFullscreen(true);
            }
        }



    }
}
