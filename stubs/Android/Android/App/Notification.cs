// Stand-in for Android.App's Notification, NotificationChannel, NotificationManager and PendingIntent of Mono.Android:
// posted notifications stay in the device's shade (newest first), a new one shows once on the screen, and opening
// one sends its PendingIntent.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;

namespace Android.App
{
    [Flags]
    public enum NotificationFlags
    {
        OngoingEvent = 2,
        AutoCancel = 16,
        ForegroundService = 64
    }

    [Flags]
    public enum NotificationDefaults
    {
        Sound = 1
    }

    public enum NotificationImportance
    {
        High = 4,
        Max = 5
    }

    public class Notification : Java.Lang.Object
    {
        internal string Title;
        internal string Text;
        internal PendingIntent ContentIntent;

        public NotificationFlags Flags { get; set; }

        public override string ToString() => $"{Android.Views.View.Quote(Title)} {Android.Views.View.Quote(Text)}";

        public class Builder : Java.Lang.Object
        {
            readonly Notification notification = new Notification();

            public Builder(Context context)
            {
            }

            /// <summary>
            /// The icon, ticker and defaults are dropped in this stub, whereas Android uses them:
            /// for example, it draws the small icon in the status bar and the shade.
            /// </summary>
            public Builder SetSmallIcon(int icon) => this;

            public Builder SetTicker(string tickerText) => this;

            public Builder SetDefaults(NotificationDefaults defaults) => this;

            public Builder SetContentTitle(string title)
            {
                notification.Title = title;
                return this;
            }

            public Builder SetContentText(string text)
            {
                notification.Text = text;
                return this;
            }

            public Builder SetContentIntent(PendingIntent intent)
            {
                notification.ContentIntent = intent;
                return this;
            }

            public Builder SetAutoCancel(bool autoCancel) => Flag(NotificationFlags.AutoCancel, autoCancel);

            public Builder SetOngoing(bool ongoing) => Flag(NotificationFlags.OngoingEvent, ongoing);

            Builder Flag(NotificationFlags flag, bool on)
            {
                notification.Flags = on ? notification.Flags | flag : notification.Flags & ~flag;
                return this;
            }

            public Notification Build() => notification;
        }
    }

    public class NotificationChannel : Java.Lang.Object
    {
        /// <summary>
        /// This stub keeps neither the id, the name nor the importance, and
        /// CreateNotificationChannel registers nothing, so no notification here depends on a
        /// channel; on Android 8 and later a notification posted to a channel that does not exist
        /// is not shown.
        /// </summary>
        public NotificationChannel(string id, string name, NotificationImportance importance)
        {
        }

        public string Description { get; set; }

        public int LightColor { get; set; }

        public void EnableLights(bool lights)
        {
        }

        public void EnableVibration(bool vibration)
        {
        }

        public void SetVibrationPattern(long[] pattern)
        {
        }
    }

    public class NotificationManager : Java.Lang.Object
    {
        internal static readonly NotificationManager Instance = new NotificationManager();

        /// <summary>
        /// The shade, newest first.
        /// </summary>
        internal static readonly List<(int Id, Notification Notification)> Shade = new List<(int, Notification)>();

        NotificationManager()
        {
        }

        public void CreateNotificationChannel(NotificationChannel channel)
        {
        }

        /// <summary>
        /// A notification under an id already shown replaces it.
        /// </summary>
        public void Notify(int id, Notification notification)
        {
            Cancel(id);
            Shade.Insert(0, (id, notification));
            ActivityThread.Event("notification " + notification);
        }

        internal static void Cancel(int id) => Shade.RemoveAll(n => n.Id == id);

        /// <summary>
        /// Opening sends the content intent; an auto-cancel notification then goes, unless a service runs in the
        /// foreground with it.
        /// </summary>
        internal static void Open(int index)
        {
            var (id, notification) = Shade[index];
            if (notification.Flags.HasFlag(NotificationFlags.AutoCancel) && !notification.Flags.HasFlag(NotificationFlags.ForegroundService))
                Cancel(id);
            notification.ContentIntent?.Send();
        }
    }

    [Flags]
    public enum PendingIntentFlags
    {
        OneShot = 0x40000000,
        CancelCurrent = 0x10000000,
        UpdateCurrent = 0x8000000
    }

    public sealed class PendingIntent : Java.Lang.Object
    {
        readonly Context context;
        readonly Intent intent;

        PendingIntent(Context context, Intent intent)
        {
            this.context = context;
            this.intent = intent;
        }

        /// <summary>
        /// The request code and flags are ignored in this stub, so every call gives a new
        /// PendingIntent, whereas Android uses them to match, update, cancel or make one-shot an
        /// existing PendingIntent.
        /// </summary>
        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) => new PendingIntent(context, intent);

        internal void Send() => ActivityThread.StartActivity(context, intent, -1);
    }
}
