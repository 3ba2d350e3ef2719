/*
 * Shows playback controls for one book's audio and talks to a separate playback service only
 * through intents. OnCreate loads the book to show its cover, registers AudioReceiver for the
 * service's status broadcasts, then sends INITIALIZE with the book id. Each button and the seek
 * bar sends one action intent. The receiver turns BUFFERING, STARTED, PLAYING, PAUSED and PROGRESS
 * broadcasts into changes to the play icon, the message, the seek bar and the time labels. The
 * receiver is removed in OnDestroy, and leaving with Back sends STOP.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Widget;
using Android.Support.V7.App;
using Com.Nostra13.Universalimageloader.Core;
using Global.App.Data;
using Global.App.ModernPlayer.Views;

namespace Global.App
{
    /// <summary>
    /// SingleTask keeps a single instance, so launching the player again reuses the existing
    /// activity instead of stacking a second one.
    /// </summary>
    [Activity(Label = "Contoso Books", Icon = "@drawable/icon", Theme = "@style/MaterialTheme", LaunchMode = Android.Content.PM.LaunchMode.SingleTask)]
    public class AudioActivity : AppCompatActivity
    {
        Book book;
        ImageView playButton;
        ImageView rewindButton;
        ImageView forwardButton;
        TextView tvMessage;
        TextView time1;
        TextView time2;
        SeekBar seekBar;
        AudioReceiver receiver;

        /// <summary>
        /// This is async void, so everything after the book lookup runs later on the UI thread; the
        /// click handlers, the receiver and the INITIALIZE request are set up only once
        /// Repository.GetBook finishes.
        /// </summary>
        protected async override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_audio);

            var albumArt = FindViewById<ImageView>(Resource.Id.album_art);
            playButton = FindViewById<ImageView>(Resource.Id.playButton);
            rewindButton = FindViewById<ImageView>(Resource.Id.rewindButton);
            forwardButton = FindViewById<ImageView>(Resource.Id.forwardButton);
            tvMessage = FindViewById<TextView>(Resource.Id.message);
            time1 = FindViewById<TextView>(Resource.Id.time1);
            time2 = FindViewById<TextView>(Resource.Id.time2);
            seekBar = FindViewById<SeekBar>(Resource.Id.seekBar);
            seekBar.StopTrackingTouch += SeekBar_StopTrackingTouch;

            // A missing extra gives 0. The play button uses the same fallback when it forwards the
            // id.
            var bookId = Intent.GetIntExtra("bookId", 0);
            book = await Repository.GetBook(bookId);
            // The cover is requested only when the book was found, but the controls are wired
            // either way.
            if(book != null)
            {
                DisplayImage("http://files-storage.torrefen.example:8000/gpubstorage/thumbnails/" + book.Thumbnail, albumArt);
            }

            playButton.Click += PlayButton_Click;
            rewindButton.Click += RewindButton_Click;
            forwardButton.Click += ForwardButton_Click;

            // Sets the icon from the service's static flag before any broadcast has arrived, for
            // example when the activity is reopened while audio is still playing.
            if(StreamingBackgroundService.IsPlaying)
            {
                playButton.SetImageResource(Resource.Drawable.modern_pause);
            }
            else
            {
                playButton.SetImageResource(Resource.Drawable.modern_play);
            }

            receiver = new AudioReceiver { Activity = this };
            var filter = new IntentFilter();
            filter.AddAction("BUFFERING");
            filter.AddAction("STARTED");
            filter.AddAction("PLAYING");
            filter.AddAction("PAUSED");
            filter.AddAction("PROGRESS");
            // The receiver is registered before INITIALIZE is sent, so status broadcasts caused by
            // that request can reach it.
            RegisterReceiver(receiver, filter);

            var intent = new Intent("com.lorrovel.action.INITIALIZE");
            // SetPackage makes the intent explicit for that package, which StartService requires
            // for action-based intents on current Android versions.
            intent.SetPackage("com.lorrovel.mainapp");
            intent.PutExtra("bookId", bookId);
            StartService(intent);
        }

        protected override void OnDestroy()
        {
            // Guards against OnDestroy running before the code after the await in OnCreate has
            // created and registered the receiver.
            if (receiver != null)
            {
                UnregisterReceiver(receiver);
            }
            base.OnDestroy();
        }

        public override void OnBackPressed()
        {
            // Stops the service before leaving, so audio ends on Back. Leaving by any other route
            // does not send STOP.
            var intent = new Intent("com.lorrovel.action.STOP");
            intent.SetPackage("com.lorrovel.mainapp");
            StartService(intent);
            base.OnBackPressed();
        }

        private void PlayButton_Click(object sender, System.EventArgs e)
        {
            var intent = new Intent("com.lorrovel.action.PLAY");
            intent.SetPackage("com.lorrovel.mainapp");
            // Reads the id again from the launching intent rather than from book, so the request
            // carries an id even when the lookup returned null.
            intent.PutExtra("bookId", Intent.GetIntExtra("bookId", 0));
            StartService(intent);
        }

        private void RewindButton_Click(object sender, System.EventArgs e)
        {
            var intent = new Intent("com.lorrovel.action.REWIND");
            intent.SetPackage("com.lorrovel.mainapp");
            StartService(intent);
        }

        private void ForwardButton_Click(object sender, System.EventArgs e)
        {
            var intent = new Intent("com.lorrovel.action.FORWARD");
            intent.SetPackage("com.lorrovel.mainapp");
            StartService(intent);
        }

        /// <summary>
        /// Seeks only when the user releases the bar, so dragging sends a single request.
        /// </summary>
        private void SeekBar_StopTrackingTouch(object sender, System.EventArgs e)
        {
            var intent = new Intent("com.lorrovel.action.SEEK");
            intent.SetPackage("com.lorrovel.mainapp");
            // Progress uses the scale that STARTED set from mediaDuration, which is the same unit
            // that PROGRESS reports.
            intent.PutExtra("position", seekBar.Progress);
            StartService(intent);
        }

        /// <summary>
        /// Keeps a reference to the activity and writes to its views directly. A receiver
        /// registered through RegisterReceiver without a handler gets OnReceive on the main thread.
        /// </summary>
        class AudioReceiver : BroadcastReceiver
        {
            public AudioActivity Activity { get; set; }

            public override void OnReceive(Context context, Intent intent)
            {
                // Each action is tested on its own; since an intent carries one action, at most
                // one branch runs.
                if (intent.Action == "BUFFERING")
                {
                    Activity.tvMessage.Text = "Buffering! Tafadhali subiri...";
                }
                if (intent.Action == "STARTED")
                {
                    Activity.playButton.SetImageResource(Resource.Drawable.modern_pause);
                    Activity.tvMessage.Text = string.Empty;
                    // Seeking is switched on here and again on PLAYING.
                    Activity.seekBar.Enabled = true;

                    var duration = intent.GetIntExtra("mediaDuration", 0);
                    // The bar's scale becomes the media duration, so PROGRESS positions map onto
                    // it without conversion.
                    Activity.seekBar.Max = duration;
                    Activity.time1.Text = "00:00";
                    // Whole minutes and the leftover seconds are each rounded by Convert.ToInt32
                    // and printed with two digits, as in 05:09.
                    var minutes = System.Convert.ToInt32(TimeSpanUtil.ConvertMillisecondsToMinutes(duration));
                    var seconds = System.Convert.ToInt32(TimeSpanUtil.ConvertMillisecondsToSeconds(duration) - TimeSpanUtil.ConvertMinutesToSeconds(TimeSpanUtil.ConvertMillisecondsToMinutes(duration)));
                    Activity.time2.Text = minutes.ToString("00") + ":" + seconds.ToString("00");
                }
                if (intent.Action == "PLAYING")
                {
                    Activity.playButton.SetImageResource(Resource.Drawable.modern_pause);
                    Activity.tvMessage.Text = string.Empty;
                    Activity.seekBar.Enabled = true;
                }
                if (intent.Action == "PAUSED")
                {
                    Activity.playButton.SetImageResource(Resource.Drawable.modern_play);
                }
                if (intent.Action == "PROGRESS")
                {
                    // Moves the bar and rewrites the elapsed label using the same minutes and
                    // seconds split as the duration label.
                    var progress = intent.GetIntExtra("position", 0);
                    Activity.seekBar.Progress = progress;

                    var progressMinutes = System.Convert.ToInt32(TimeSpanUtil.ConvertMillisecondsToMinutes(progress));
                    var progressSeconds = System.Convert.ToInt32(TimeSpanUtil.ConvertMillisecondsToSeconds(progress) - TimeSpanUtil.ConvertMinutesToSeconds(TimeSpanUtil.ConvertMillisecondsToMinutes(progress)));
                    Activity.time1.Text = progressMinutes.ToString("00") + ":" + progressSeconds.ToString("00"); ;
                }
            }
        }

        /// <summary>
        /// Loads the cover asynchronously with disk and memory caching. Rgb565 stores two bytes per
        /// pixel instead of four.
        /// </summary>
        static void DisplayImage(string imageUrl, ImageView imageView)
        {
            var displayOptions = new DisplayImageOptions.Builder()
                .CacheOnDisc(true)
                .CacheInMemory(true)
                .BitmapConfig(Android.Graphics.Bitmap.Config.Rgb565)
                .ImageScaleType(Com.Nostra13.Universalimageloader.Core.Assist.ImageScaleType.Exactly)
                .Build();

            ImageLoader.Instance.DisplayImage(imageUrl, imageView, displayOptions);
        }
    }
}
