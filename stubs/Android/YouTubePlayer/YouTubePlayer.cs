// Stand-in for the YouTube Android Player API (com.google.android.youtube.player): a player view that takes the
// video the app gives it and tells the app's listeners what a player would; nothing is played.
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Com.Google.Android.Youtube.Player
{
    /// <summary>
    /// The real activity ties its players to its lifecycle; with nothing playing there is nothing to tie.
    /// </summary>
    public class YouTubeBaseActivity : Activity
    {
    }

    public interface IYouTubePlayerProvider : IJavaObject
    {
        void Initialize(string developerKey, IYouTubePlayerOnInitializedListener listener);
    }

    public interface IYouTubePlayerOnInitializedListener : IJavaObject
    {
        void OnInitializationSuccess(IYouTubePlayerProvider provider, IYouTubePlayer player, bool wasRestored);
    }

    public interface IYouTubePlayer : IJavaObject
    {
        void LoadVideo(string videoId);

        void CueVideo(string videoId);

        void SetPlayerStateChangeListener(IYouTubePlayerPlayerStateChangeListener listener);

        void SetFullscreen(bool fullscreen);
    }

    public interface IYouTubePlayerPlayerStateChangeListener : IJavaObject
    {
        void OnLoading();

        void OnLoaded(string videoId);

        void OnVideoStarted();
    }

    /// <summary>
    /// Named by the app's failure callback; initialisation always succeeds here.
    /// </summary>
    public sealed class YouTubeInitializationResult : Java.Lang.Object
    {
        YouTubeInitializationResult()
        {
        }
    }

    /// <summary>
    /// Named by the app's error callback; every video loads here.
    /// </summary>
    public sealed class YouTubePlayerErrorReason : Java.Lang.Object
    {
        YouTubePlayerErrorReason()
        {
        }
    }

    public class YouTubePlayerView : ViewGroup, IYouTubePlayerProvider
    {
        Player player;

        public YouTubePlayerView(Context context) : base(context)
        {
        }

        public YouTubePlayerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public void Initialize(string developerKey, IYouTubePlayerOnInitializedListener listener)
        {
            player = new Player();
            MainThread.Post(() => listener.OnInitializationSuccess(this, player, false));
        }

        internal override string Describe() => player?.ToString();
    }

    /// <summary>
    /// Loading a video starts it and cueing only loads it, as the callbacks say, after the caller's call returns.
    /// </summary>
    sealed class Player : Java.Lang.Object, IYouTubePlayer
    {
        IYouTubePlayerPlayerStateChangeListener listener;
        string videoId;
        bool playing;
        bool fullscreen;

        public void LoadVideo(string videoId) => Load(videoId, true);

        public void CueVideo(string videoId) => Load(videoId, false);

        public void SetPlayerStateChangeListener(IYouTubePlayerPlayerStateChangeListener listener) => this.listener = listener;

        public void SetFullscreen(bool fullscreen) => this.fullscreen = fullscreen;

        void Load(string id, bool play)
        {
            videoId = id;
            playing = false;
            MainThread.Post(() =>
            {
                if (videoId != id)
                    return;
                listener?.OnLoading();
                listener?.OnLoaded(id);
                if (!play)
                    return;
                playing = true;
                listener?.OnVideoStarted();
            });
        }

        public override string ToString() => $"[youtube {videoId} {(playing ? "playing" : "cued")}{(fullscreen ? " fullscreen" : "")}]";
    }
}
