// Stand-in for Firebase Cloud Messaging (com.google.firebase.iid, com.google.firebase.messaging): the device hands
// the app's services their token at start and its data messages (`push`), as Play services would.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Firebase.Iid
{
    public class FirebaseInstanceIdService : Service
    {
        internal const string InstanceIdEvent = "com.google.firebase.INSTANCE_ID_EVENT";

        public virtual void OnTokenRefresh()
        {
        }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            if (intent.Action == InstanceIdEvent)
                OnTokenRefresh();
            return StartCommandResult.NotSticky;
        }

        public override IBinder OnBind(Intent intent) => null;
    }

    public sealed class FirebaseInstanceId : Java.Lang.Object
    {
        FirebaseInstanceId()
        {
        }

        public static FirebaseInstanceId Instance { get; } = new FirebaseInstanceId();

        /// <summary>
        /// Made once for the device's data folder and kept there, as an installed app keeps its token.
        /// </summary>
        public string Token
        {
            get
            {
                var file = Path.Combine(AppHost.DataDirectory, "firebase-instance-id");
                if (!File.Exists(file))
                    File.WriteAllText(file, Guid.NewGuid().ToString("N")[..11] + ":APA91b" + Convert.ToBase64String(Guid.NewGuid().ToByteArray()).TrimEnd('='));
                return File.ReadAllText(file);
            }
        }
    }
}

namespace Firebase.Messaging
{
    public class FirebaseMessagingService : Service
    {
        internal const string MessagingEvent = "com.google.firebase.MESSAGING_EVENT";

        public virtual void OnMessageReceived(RemoteMessage message)
        {
        }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            if (intent.Action == MessagingEvent)
                OnMessageReceived(new RemoteMessage(intent.Extras?.Values.ToDictionary(e => e.Key, e => e.Value?.ToString()) ?? new Dictionary<string, string>()));
            return StartCommandResult.NotSticky;
        }

        public override IBinder OnBind(Intent intent) => null;
    }

    public sealed class RemoteMessage : Java.Lang.Object
    {
        internal RemoteMessage(IDictionary<string, string> data)
        {
            Data = data;
        }

        public IDictionary<string, string> Data { get; }
    }

    public sealed class FirebaseMessaging : Java.Lang.Object
    {
        FirebaseMessaging()
        {
        }

        public static FirebaseMessaging Instance { get; } = new FirebaseMessaging();

        /// <summary>
        /// The device's `push` reaches the app whatever the topic; the subscription shows as a log line.
        /// </summary>
        public void SubscribeToTopic(string topic)
        {
            Android.Util.Log.Debug("FirebaseMessaging", "Subscribed to topic " + topic);
        }
    }
}
