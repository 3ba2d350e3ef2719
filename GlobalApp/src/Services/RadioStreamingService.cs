/*
 * Started Android service that plays one internet audio stream through LibVLC. OnCreate builds the
 * LibVLC instance and a player preloaded with the stream as audio only. Intents then drive it:
 * Initialize restarts playback, takes a Wi-Fi lock and moves the service to the foreground with an
 * ongoing notification, Play toggles play and pause, and Pause and Stop act directly. OnDestroy
 * stops and disposes the player, media and LibVLC and releases the lock.
 */
using System;
using System.Threading.Tasks;
using Android;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.Net;
using Android.Net.Wifi;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using LibVLCSharp.Shared;
using Android.Support.V4.App;

using NotificationCompat = Android.Support.V4.App.NotificationCompat;
using TaskStackBuilder = Android.Support.V4.App.TaskStackBuilder;
using NotificationManager = Android.App.NotificationManager;

namespace Global.App.Services
{
    [Service]
    [IntentFilter(new[] { ActionInitialize, ActionPlay, ActionPause, ActionStop })]
    public class RadioStreamingService : Service
    {
        // Matched in OnStartCommand; the IntentFilter lists the same four actions.
        public const string ActionInitialize = "com.lorrovel.action.INITIALIZERADIO";
        public const string ActionPlay = "com.lorrovel.action.PLAYRADIO";
        public const string ActionPause = "com.lorrovel.action.PAUSERADIO";
        public const string ActionStop = "com.lorrovel.action.STOPRADIO";

        // The field is static so that IsPlaying can be read without a service instance. It stays
        // null until OnCreate runs, and again once OnDestroy has released it.
        private static LibVLCSharp.Shared.MediaPlayer player;

        public static bool IsPlaying { get { return player == null ? false : player.IsPlaying; } }

        AudioManager audioManager;

        WifiManager wifiManager;
        WifiManager.WifiLock wifiLock;

        bool paused;
        bool prepared;

        Handler myHandler = new Handler();

        // Id given to StartForeground; posting again with it updates the same notification.
        const int NotificationId = 1;

        LibVLCSharp.Shared.LibVLC _libVLC;
        
        public override void OnCreate()
        {
            base.OnCreate();
            // Core.Initialize loads LibVLC's native libraries and must run before any LibVLC
            // instance is created.
            Core.Initialize();

            _libVLC = new LibVLCSharp.Shared.LibVLC();
            player = new LibVLCSharp.Shared.MediaPlayer(_libVLC);
            player.Media = new LibVLCSharp.Shared.Media(_libVLC, "https://stream.example:8026/stream", FromType.FromLocation);
            // :no-video makes LibVLC play the audio track only.
            player.Media.AddOption(":no-video");

            audioManager = (AudioManager)GetSystemService(AudioService);
            // Kept for AcquireWifiLock, which creates its lock from this manager.
            wifiManager = (WifiManager)GetSystemService(WifiService);
        }

        public override IBinder OnBind(Intent intent)
        {
            // Return null because this is a pure started service
            // A client cannot bind to this service
            return null;
        }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            try
            {
                // A sticky restart delivers a null intent; reading Action then throws and the
                // catch returns the base result.
                switch (intent.Action)
                {
                    case ActionInitialize:
                        // CreatePlayer contains no await, so it runs to completion here even
                        // though its task is not awaited.
                        CreatePlayer();
                        break;
                    case ActionPlay:
                        {
                            // Play toggles: a playing stream pauses, otherwise it starts.
                            if (!player.IsPlaying)
                            {
                                player.Play();
                            }
                            else
                            {
                                player.Pause();
                            }
                        }
                        break;
                    case ActionStop:
                        {
                            player.Stop();
                        }
                        break;
                    case ActionPause:
                        {
                            player.Pause();
                        }
                        break;
                }
                // Sticky asks Android to recreate the service after it is killed.
                return StartCommandResult.Sticky;
            }
            catch (Exception)
            {
                return base.OnStartCommand(intent, flags, startId);
            }
        }

        async Task CreatePlayer()
        {
            if (player == null)
            {
                player.Media = new LibVLCSharp.Shared.Media(_libVLC, "https://stream.example:8026/stream", FromType.FromLocation);
                player.Media.AddOption(":no-video");
            }

            // When already playing, the restart is skipped, so no BUFFERING broadcast, Wi-Fi lock
            // or foreground call happens.
            if (player.IsPlaying)
            {
                return;
            }
            try
            {
                // Sent without a package, so any receiver registered for the action BUFFERING can
                // get it.
                var intent = new Intent("BUFFERING");
                SendBroadcast(intent);

                // Stopping first resets the player so the following Play opens the stream afresh.
                player.Stop();

                if (!player.IsPlaying)
                {
                    player.Play();
                }
                else
                {
                    player.Pause();
                }

                // The lock keeps Wi-Fi active while the screen is off, so the stream keeps
                // arriving.
                AcquireWifiLock();
                StartForeground();
            }
            catch (Exception ex)
            {
                System.Console.WriteLine("Unable to start playback: " + ex);
            }
        }

        private void StartForeground()
        {
            var mainActivityIntent = new Intent(ApplicationContext, typeof(MainActivity));
            // MainActivity reads pagerPosition 3; NewTask with ClearTask starts it in a fresh
            // task.
            mainActivityIntent.PutExtra("pagerPosition", 3);
            mainActivityIntent.AddFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            var pendingMainActivityIntent = PendingIntent.GetActivity(ApplicationContext,
                0, mainActivityIntent, PendingIntentFlags.CancelCurrent);

            string NOTIFICATION_CHANNEL_ID = "RADIO_PLAYBACK";
            NotificationManager notificationManager = (NotificationManager)GetSystemService(NotificationService);
            
            // Notification channels exist only from API 26; on older versions the channel id given
            // to the builder is ignored.
            if ((int)Build.VERSION.SdkInt >= 26)
            {
                NotificationChannel notificationChannel = new NotificationChannel(NOTIFICATION_CHANNEL_ID, "Radio", NotificationImportance.Max);
                notificationChannel.Description = "Channel description";
                notificationChannel.EnableLights(true);
                notificationChannel.LightColor = (int)Color.White;
                // Wait 0 ms, vibrate 1000 ms, pause 500 ms, vibrate 1000 ms.
                notificationChannel.SetVibrationPattern(new long[] { 0, 1000, 500, 1000 });
                notificationChannel.EnableVibration(true);
                notificationManager.CreateNotificationChannel(notificationChannel);
            }
            NotificationCompat.Builder notificationBuilder = new NotificationCompat.Builder(this, NOTIFICATION_CHANNEL_ID)
               .SetSmallIcon(Resource.Drawable.logo)
               .SetContentTitle("Sample FM")
               .SetContentText("Unasikiliza Sample FM")
               .SetTicker("Sample FM")
               .SetAutoCancel(true)
               .SetContentIntent(pendingMainActivityIntent)
               .SetDefaults(-1);
            var notification = notificationBuilder.Build();
            // OngoingEvent keeps the notification from being swiped away while the service runs.
            notification.Flags |= NotificationFlags.OngoingEvent;
            // Foreground status makes Android far less likely to kill the service during playback.
            StartForeground(NotificationId, notification);
        }

        private void AcquireWifiLock()
        {
            // The lock is created lazily and reused. It is not counted, so a repeated acquire
            // is still undone by one release.
            if (wifiLock == null)
            {
                wifiLock = wifiManager.CreateWifiLock(WifiMode.Full, "xamarin_wifi_lock");
                wifiLock.SetReferenceCounted(false);
            }
            wifiLock.Acquire();
        }

        private void ReleaseWifiLock()
        {
            if (wifiLock == null)
            {
                return;
            }
            wifiLock.Release();
            // Clearing the field makes the next acquire create a fresh lock.
            wifiLock = null;
        }

        public override void OnDestroy()
        {
            base.OnDestroy();
            // The player is stopped before its media and itself are disposed, then set to null so
            // IsPlaying reports false before LibVLC is disposed.
            player.Stop();
            player.Media.Dispose();
            player.Dispose();
            player = null;
            _libVLC.Dispose();
            ReleaseWifiLock();
        }
    }
}
