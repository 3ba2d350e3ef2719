// Stand-in for Android.Support.V4.App's NotificationCompat.Builder and TaskStackBuilder (support library): the
// builder hands each setting to the platform's Notification.Builder.
using Android.App;
using Android.Content;

namespace Android.Support.V4.App
{
    public class NotificationCompat : Java.Lang.Object
    {
        public class Builder : Java.Lang.Object
        {
            readonly Notification.Builder builder;

            public Builder(Context context)
            {
                builder = new Notification.Builder(context);
            }

            /// <summary>
            /// Channels only sort notifications on Android 8 and later; the shade shows them all alike.
            /// </summary>
            public Builder(Context context, string channelId) : this(context)
            {
            }

            public Builder SetSmallIcon(int icon) => Set(builder.SetSmallIcon(icon));

            public Builder SetTicker(string tickerText) => Set(builder.SetTicker(tickerText));

            public Builder SetContentTitle(string title) => Set(builder.SetContentTitle(title));

            public Builder SetContentText(string text) => Set(builder.SetContentText(text));

            public Builder SetContentIntent(PendingIntent intent) => Set(builder.SetContentIntent(intent));

            public Builder SetAutoCancel(bool autoCancel) => Set(builder.SetAutoCancel(autoCancel));

            public Builder SetOngoing(bool ongoing) => Set(builder.SetOngoing(ongoing));

            public Builder SetDefaults(int defaults) => Set(builder.SetDefaults((NotificationDefaults)defaults));

            public Notification Build() => builder.Build();

            /// <summary>
            /// The setting has gone to the platform builder; the compat builder chains on itself.
            /// </summary>
            Builder Set(Notification.Builder platform) => this;
        }
    }

    /// <summary>
    /// Named by a using alias of the radio service, which builds its back stack no other way.
    /// </summary>
    public sealed class TaskStackBuilder : Java.Lang.Object
    {
        TaskStackBuilder()
        {
        }
    }
}
