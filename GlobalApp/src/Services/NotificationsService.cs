/*
 * Handles Firebase data messages and routes each by the keys it carries. A message with Thumbnail
 * becomes a notification that opens the video player, one with ExtAccountId is turned into an
 * Invoice and broadcast as JSON to this app's payment-success receivers, and any other becomes a
 * notification that opens the reader. The two SendNotification overloads differ only in target
 * activity, extra name and title.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.Runtime;
using Firebase.Messaging;
using Global.App.Data;
using Newtonsoft.Json;

namespace Global.App.Services
{
    [Service]
    [IntentFilter(new[] { "com.google.firebase.MESSAGING_EVENT" })]
    public class NotificationsService : FirebaseMessagingService
    {
        const string TAG = "NotificationsService";
        public override void OnMessageReceived(RemoteMessage message)
        {
            // Order matters: a message carrying both Thumbnail and ExtAccountId is handled as a
            // video notification.
            if (message.Data.ContainsKey("Thumbnail"))
            {

                // Read by indexer, so a message lacking Id or Title throws KeyNotFoundException.
                var postId = message.Data["Id"];
                var postTitle = message.Data["Title"];
                SendNotification(postId, postTitle);

            }else if (message.Data.ContainsKey("ExtAccountId"))
            {
                var invoice = new Invoice();
                var dataKeys = message.Data.Keys;
                // int.Parse and double.Parse throw on a missing or non-numeric value, so a
                // malformed payment message never reaches the broadcast. The amount comes with a
                // dot, whatever the device's culture.
                invoice.Id = int.Parse(message.Data["Id"]);
                invoice.UserId = int.Parse(message.Data["Id"]);
                invoice.Amount = double.Parse(message.Data["Amount"], System.Globalization.CultureInfo.InvariantCulture);
                invoice.ExtInvoiceNumber = message.Data["ExtInvoiceNumber"];
                invoice.ExtAccountId = message.Data["ExtAccountId"];
                invoice.ExtInvoiceId = message.Data["ExtInvoiceId"];
                // ReleaseId must also parse as an int; the result widens into the nullable long.
                invoice.ReleaseId = int.Parse(message.Data["ReleaseId"]);

                // SetPackage limits delivery to receivers inside this app; the invoice travels as
                // a JSON string under the extra invoice.
                var transactionConfirmedIntent = new Intent("com.lorrovel.mainapp.PAYMENTSUCCESS");
                transactionConfirmedIntent.SetPackage(PackageName);
                transactionConfirmedIntent.PutExtra("invoice", JsonConvert.SerializeObject(invoice));
                SendBroadcast(transactionConfirmedIntent);
            }
            else
            {
                // Any message without Thumbnail or ExtAccountId must carry Id, Title and Url.
                var postId = message.Data["Id"];
                var postTitle = message.Data["Title"];
                var postUrl = message.Data["Url"];
                SendNotification(postId, postTitle, postUrl);
            }
        }

        // Opens ReadActivity with the post id under the extra id; ClearTop closes activities above
        // an existing ReadActivity in the task instead of stacking a new one on them.
        void SendNotification(string postId, string title, string content)
        {
            var intent = new Intent(this, typeof(ReadActivity));
            intent.AddFlags(ActivityFlags.ClearTop);
            intent.PutExtra("id", postId);

            // OneShot lets the pending intent launch the activity only once.
            var pendingIntent = PendingIntent.GetActivity(this, 0, intent, PendingIntentFlags.OneShot);

            var notificationBuilder = new Notification.Builder(this)
              .SetSmallIcon(Resource.Mipmap.ic_launcher)
              .SetContentTitle("Daily Reader")
              .SetContentText(title)
              .SetAutoCancel(true)
              .SetContentIntent(pendingIntent)
              .SetDefaults((NotificationDefaults)~0);

            var notificationManager = (NotificationManager)GetSystemService(NotificationService);
            // Both overloads notify with id 0, so each new notification replaces whichever one was
            // shown last.
            notificationManager.Notify(0, notificationBuilder.Build());
        }

        void SendNotification(string videoId, string title)
        {
            // Opens VideoPlayerActivity with the id under the extra VideoId.
            var intent = new Intent(this, typeof(VideoPlayerActivity));
            intent.AddFlags(ActivityFlags.ClearTop);
            intent.PutExtra("VideoId", videoId);

            var pendingIntent = PendingIntent.GetActivity(this, 0, intent, PendingIntentFlags.OneShot);

            var notificationBuilder = new Notification.Builder(this)
              .SetSmallIcon(Resource.Mipmap.ic_launcher)
              .SetContentTitle("STREAM CHANNEL")
              .SetContentText(title)
              .SetAutoCancel(true)
              .SetContentIntent(pendingIntent)
              .SetDefaults((NotificationDefaults)~0);

            var notificationManager = (NotificationManager)GetSystemService(NotificationService);
            notificationManager.Notify(0, notificationBuilder.Build());
        }
    }
}
