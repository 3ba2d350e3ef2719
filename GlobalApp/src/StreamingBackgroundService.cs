/*
 * Plays one book's audio stream in a started service that is driven by action intents, and reports
 * its state to the rest of the app through broadcasts. OnStartCommand looks up the book by the
 * "bookId" extra and routes the action: INITIALIZE builds a fresh MediaPlayer and starts loading,
 * PLAY toggles between pausing and playing, and the other actions stop, pause or move the
 * position. Loading sends "BUFFERING", preparation starts playback and sends "STARTED", and then a
 * handler loop sends "PROGRESS" every 100 ms. The player sits in a static field, so IsPlaying can
 * be read without a service instance. Audio focus, a Wi-Fi lock and a foreground notification are
 * taken while loading and given up in Stop; Pause drops only the notification.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Media;
using Android.Net.Wifi;
using Android.OS;
using Global.App.Data;

namespace Global.App
{
    /// <summary>
    /// The intent filter lists every action constant, so the service can be started with any of
    /// them. OnBind returns null, so clients never bind and talk to it only through start intents
    /// and broadcasts.
    /// </summary>
    [Service]
    [IntentFilter(new[] { 
        StreamingBackgroundService.ActionInitialize, 
        StreamingBackgroundService.ActionPlay, 
        StreamingBackgroundService.ActionPause, 
        StreamingBackgroundService.ActionStop,
        StreamingBackgroundService.ActionRewind,
        StreamingBackgroundService.ActionForward,
        StreamingBackgroundService.ActionSeek
    })]
    public class StreamingBackgroundService : Service, AudioManager.IOnAudioFocusChangeListener 
    {
        // Self-reposting runnable behind the progress loop. Each Run broadcasts the position of
        // the static player and schedules itself again 100 ms later on the service's handler, so
        // one instance keeps running until the handler's callbacks are cleared, which the shown
        // code does in the Prepared handler and in OnDestroy.
        private class UpdateProgress : Java.Lang.Object, Java.Lang.IRunnable
        {
            /// <summary>
            /// The service whose SendBroadcast and handler the loop uses; Run reads the player from
            /// the outer class's static field instead.
            /// </summary>
            public StreamingBackgroundService Service { get; set; }
            public UpdateProgress(StreamingBackgroundService service)
            {
                Service = service;
            }

            public void Run()
            {
                System.Console.WriteLine($"Position: {player.CurrentPosition}");
                // The PROGRESS broadcast carries the position in milliseconds under "position".
                var intent = new Intent("PROGRESS");
                intent.PutExtra("position", player.CurrentPosition);
                Service.SendBroadcast(intent);
                Service.myHandler.PostDelayed(this, 100);
            }
        }
        // These action strings are used both in the intent filter and in OnStartCommand's switch;
        // callers start the service with one of them as the intent action.
        public const string ActionInitialize = "com.lorrovel.action.INITIALIZE";
        public const string ActionPlay = "com.lorrovel.action.PLAY";
        public const string ActionPause = "com.lorrovel.action.PAUSE";
        public const string ActionStop = "com.lorrovel.action.STOP";
        public const string ActionRewind = "com.lorrovel.action.REWIND";
        public const string ActionForward = "com.lorrovel.action.FORWARD";
        public const string ActionSeek = "com.lorrovel.action.SEEK";

        // Static, so it outlives a single service instance and can be read by the static
        // IsPlaying; it is null until InitializePlayer runs and again after OnDestroy.
        static MediaPlayer player;

        // Created along with the service, so it posts to the looper of the thread that constructs
        // the service; the progress loop runs on it.
        Handler myHandler = new Handler();


        AudioManager audioManager;
        WifiManager wifiManager;
        // Created lazily in AcquireWifiLock and set back to null on release.
        WifiManager.WifiLock wifiLock;

        // Set by Pause and cleared by Stop, by a resume or by a focus regain; Play uses it to
        // choose between resuming the existing player and loading the stream again.
        bool paused;

        // Static, so other code can ask about playback without a service reference; it is false
        // when no player exists.
        public static bool IsPlaying
        {
            get
            {
                if (player == null)
                {
                    return false;
                }
                return player.IsPlaying;
            }
        }

        // Position in milliseconds, reported as 0 whenever the player is absent or not playing,
        // which includes while paused.
        public int CurrentPosition
        {
            get
            {
                if (player == null || !player.IsPlaying)
                {
                    return 0;
                }

                return player.CurrentPosition;
            }
        }

        // The system services are fetched once here; CreatePlayer, Stop and AcquireWifiLock depend
        // on them being set.
        public override void OnCreate()
        {
            base.OnCreate();
            audioManager = (AudioManager)GetSystemService(AudioService);
            wifiManager = (WifiManager)GetSystemService(WifiService);
        }

        public override Android.OS.IBinder OnBind(Intent intent)
        {
            return null;
        }

        // The book is loaded for every action, though only INITIALIZE and PLAY use it, and a
        // missing "bookId" extra becomes 0. Returning Sticky asks the system to recreate the
        // service after it is killed. Such a restart may pass a null intent, which throws on the
        // first line and ends in the catch, hence the null-conditional there.
        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {           

            try
            {
                var bookId = intent.GetIntExtra("bookId", 0);
                var book = Repository.GetBookSync(bookId);

                switch (intent.Action)
                {

                    case ActionInitialize:
                        // INITIALIZE always discards any existing player first, so it restarts
                        // loading even during playback. CreatePlayer is started without being
                        // awaited, so this returns before the data source is set, and
                        // CreatePlayer's own catch handles its failures.
                        InitializePlayer();
                        CreatePlayer(book);
                        break;

                    case ActionPlay:
                        // PLAY acts as a toggle: while audio is playing it pauses, and otherwise
                        // it resumes or loads.
                        if (player != null && player.IsPlaying)
                        {
                            Pause();
                        }
                        else
                        {
                            Play(book);
                        }
                        break;

                    case ActionStop:
                        Stop();
                        break;

                    case ActionPause:
                        Pause();
                        break;

                    case ActionRewind:
                        Rewind();
                        break;

                    case ActionForward: Forward(); break;

                    case ActionSeek:
                        // The target position is in milliseconds; without the extra it seeks to 0,
                        // the start.
                        var position = intent.GetIntExtra("position", 0);
                        Seek(position);
                        break;
                }


                return StartCommandResult.Sticky;
            }
            catch (Exception e)
            {
                System.Console.WriteLine("Unable to handle " + intent?.Action + ": " + e);
                return base.OnStartCommand(intent, flags, startId);
            }
        }

        // Releases any earlier player and builds a new idle one with its event handlers. The
        // partial wake mode keeps the CPU running while it plays with the screen off. No data
        // source is set here, so CreatePlayer must follow before anything can play.
        void InitializePlayer()
        {
            player?.Release();
            player = new MediaPlayer();
            player.SetAudioStreamType(Android.Media.Stream.Music);
            player.SetWakeMode(ApplicationContext, Android.OS.WakeLockFlags.Partial);
            // Runs once PrepareAsync completes: playback starts, "STARTED" carries the duration in
            // milliseconds, and the progress loop is started again.
            player.Prepared += (sender, args) =>
            {
                player.Start();
                Intent i = new Intent("STARTED");
                i.PutExtra("mediaDuration", player.Duration);
                SendBroadcast(i);

                // One progress loop at a time, whatever prepared before.
                myHandler.RemoveCallbacksAndMessages(null);
                myHandler.PostDelayed(new UpdateProgress(this), 100);
            };
            // Reaching the end of the track and any playback error both go through Stop, which
            // resets the player to idle so the next PLAY can load the stream again.
            player.Completion += (sender, args) =>
            {
                Stop();
            };
            player.Error += (sender, args) =>
            {
                System.Console.WriteLine("Error in playback resetting: " + args.What);
                Stop();
            };
        }

        // Loads and prepares the book's audio unless the player is already playing, in which case
        // nothing changes. The data source must be set before PrepareAsync, and playback itself
        // starts only in the Prepared handler. A refused audio focus is only logged, so playback
        // goes ahead anyway. If setting the source throws, the exception is logged and no STARTED
        // broadcast follows.
        async Task CreatePlayer(Book book)
        {
            if (player == null)
            {
                InitializePlayer();
            }
            if (player.IsPlaying)
            {
                return;
            }

            try
            {
                Intent i = new Intent("BUFFERING");
                this.SendBroadcast(i);

                // book.Audio is appended to a fixed base address to form the stream URL.
                await player.SetDataSourceAsync(ApplicationContext, Android.Net.Uri.Parse("http://files-storage.example:8000/gpubstorage/bookblob/" + book.Audio));
                var result = audioManager.RequestAudioFocus(this,
                                          // Use the music stream.
                                          Android.Media.Stream.Music,
                                          // Request permanent focus.
                                          AudioFocus.Gain);

                if (result != AudioFocusRequest.Granted)
                {
                    System.Console.WriteLine("Could not get audio focus");
                }

                player.PrepareAsync();

                // The lock and the notification are taken right after the prepare request, before
                // playback actually starts; Stop releases both.
                AcquireWifiLock();

                StartForeground(book);
            }
            catch (Exception e)
            {

                System.Console.WriteLine("Unable to start playback: " + e);
            }
        }

        // Declared async void because the switch calls it without awaiting. A paused player is
        // resumed in place, with the notification restored and "PLAYING" sent; otherwise the
        // stream is loaded again from the start.
        private async void Play(Book book)
        {

            if (paused && player != null)
            {
                paused = false;
                player.Start();
                StartForeground(book);
                Intent i = new Intent("PLAYING");
                this.SendBroadcast(i);

                return;
            }
            await CreatePlayer(book);
        }

        // Puts the service in the foreground with an ongoing notification that opens AudioActivity
        // for the same book. UpdateCurrent makes the reused pending intent carry this book's id.
        // Both branches use id 936, so each call replaces the same notification. API 26 and later
        // need a channel, so one is created there before the notification is built.
        private void StartForeground(Book book)
        {
            var intent = new Intent(ApplicationContext, typeof(AudioActivity));
            intent.PutExtra("bookId", book.Id);
            PendingIntent pendingIntent = PendingIntent.GetActivity(ApplicationContext, 0, intent, PendingIntentFlags.UpdateCurrent);
            if ((int)Android.OS.Build.VERSION.SdkInt >= 26)
            {
                var id = "com.Your.project.id";
                var channel = new NotificationChannel(id, "Your Channel Name", NotificationImportance.High);
                NotificationManager manager = (NotificationManager)GetSystemService(Android.Content.Context.NotificationService);
                manager.CreateNotificationChannel(channel);
                var builder = new Android.Support.V4.App.NotificationCompat.Builder(this, id);
                var notification = builder.SetOngoing(true)
                .SetTicker(book.Title)
                .SetContentTitle(book.Title)
                .SetContentText("Unasikiliza simulizi")
                .SetContentIntent(pendingIntent)
                .Build();
                notification.Flags |= Android.App.NotificationFlags.OngoingEvent;
                notification.Flags |= Android.App.NotificationFlags.OngoingEvent;
                StartForeground(936, notification);
            }
            else
            {
                var notification = new Notification.Builder(this)
               .SetTicker(book.Title)
               .SetContentTitle(book.Title)
               .SetContentText("Unasikiliza simulizi")
               .SetContentIntent(pendingIntent)
               .SetOngoing(true)
               .Build();
                StartForeground(936, notification);
            }

        }

        // Marks the service paused and sends "PAUSED" even when the player was not playing, so a
        // later PLAY resumes instead of reloading. StopForeground(true) removes the notification,
        // while the Wi-Fi lock and audio focus stay held.
        void Pause()
        {
            if (player == null)
            {
                return;
            }
            if (player.IsPlaying)
            {
                player.Pause();
            }
            StopForeground(true);
            paused = true;
            Intent i = new Intent("PAUSED");
            SendBroadcast(i);
        }

        // Returns the player to idle with Reset, so the next load can set a new data source, and
        // releases what CreatePlayer took: the notification, the Wi-Fi lock and audio focus.
        void Stop()
        {
            if (player == null)
            {
                return;
            }
            if (player.IsPlaying)
            {
                player.Stop();
            }

            player.Reset();

            paused = false;
            StopForeground(true);
            ReleaseWifiLock();
            audioManager.AbandonAudioFocus(this);
        }

        // Jumps back 30 seconds, clamped at the start; at 12000 ms the target of -18000 becomes 0.
        // Ignored unless playing.
        void Rewind()
        {
            if (player == null)
            {
                return;
            }
            if (player.IsPlaying)
            {
                var newPosition = player.CurrentPosition - 30000;
                if (newPosition < 0) newPosition = 0;
                player.SeekTo(newPosition);
            }
        }

        // Jumps ahead 30 seconds while playing. A target past the end becomes one second before
        // the end: with a duration of 600000 ms and a position of 590000, the target 620000 is
        // replaced by 599000.
        void Forward()
        {
            if (player == null)
            {
                return;
            }

            if (player.IsPlaying)
            {
                var newPosition = player.CurrentPosition + 30000;
                if (newPosition > player.Duration) newPosition = player.Duration - 1000;
                player.SeekTo(newPosition);
            }
        }

        // Seeks to an absolute millisecond position, only while playing; a paused player keeps its
        // position.
        void Seek(int position)
        {
            if (player == null)
            {
                return;
            }

            if (player.IsPlaying)
            {
                player.SeekTo(position);
            }

        }

        // Creates a full Wi-Fi lock once and makes it not reference-counted, so any number of
        // Acquire calls are undone by one Release.
        void AcquireWifiLock()
        {
            if (wifiLock == null)
            {
                wifiLock = wifiManager.CreateWifiLock(Android.Net.WifiMode.Full, "xamarin_wifi_lock");
                wifiLock.SetReferenceCounted(false);
            }
            wifiLock.Acquire();
        }

        // Does nothing when no lock exists; otherwise it releases the lock and drops it, so the
        // next acquire builds a new one.
        void ReleaseWifiLock()
        {
            if (wifiLock == null)
            {
                return;
            }

            wifiLock.Release();
            wifiLock = null;
        }

        // Stops the progress loop, frees the lock and releases the static player, setting it to
        // null so IsPlaying reports false and the next load builds a new player.
        public override void OnDestroy()
        {
            base.OnDestroy();
            myHandler.RemoveCallbacksAndMessages(null);
            ReleaseWifiLock();
            if (player != null)
            {
                player.Release();
                player = null;
            }
        }

        const int NotificationId = 1;

        // Responds to the focus requested in CreatePlayer. A regain restarts playback at full
        // volume and clears paused, a permanent loss stops, a short loss pauses, and a loss that
        // allows ducking drops the volume to 0.1 on both channels while playing.
        public void OnAudioFocusChange(AudioFocus focusChange)
        {
            switch (focusChange)
            {
                case Android.Media.AudioFocus.Gain:
                    if (player == null)
                    {
                        InitializePlayer();
                    }

                    if (!player.IsPlaying)
                    {
                        player.Start();
                        paused = false;
                    }
                    // Restores full volume after a ducked loss.
                    player.SetVolume(1.0f, 1.0f);
                    break;
                case AudioFocus.Loss:
                    Stop();
                    break;
                case AudioFocus.LossTransient:
                    Pause();
                    break;
                case AudioFocus.LossTransientCanDuck:
                    if (player.IsPlaying)
                    {
                        player.SetVolume(0.1f, 0.1f);
                    }
                    break;
                default:
                    break;
            }
        }
    }
}
