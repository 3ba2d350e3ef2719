/*
 * Handles Firebase instance ID token refreshes. On each refresh it reads the new token, subscribes
 * the device to the "updates" topic and stores the token with SettingsHelper, passing this service
 * as the context.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Firebase.Iid;
using System;
using System.Globalization;
using System.Net.Http;
using System.Threading.Tasks;

namespace Global.App
{
    [Service(), IntentFilter(new[] { "com.google.firebase.INSTANCE_ID_EVENT" })]
    public class FirebaseIIDService : FirebaseInstanceIdService
    {
        const string TAG = "FirebaseIIDService";

        // Firebase calls this whenever it issues a new token, so the topic subscription is
        // repeated on every refresh.
        public async override void OnTokenRefresh()
        {
            string refreshedToken = FirebaseInstanceId.Instance.Token;
            Log.Debug(TAG, "Refreshed token: " + refreshedToken);
            Firebase.Messaging.FirebaseMessaging.Instance.SubscribeToTopic("updates");
            await SendRegistrationToServer(refreshedToken);
        }

        async Task SendRegistrationToServer(string token)
        {
            string model = Build.Model;
            string product = Build.Product;
            string version = Build.VERSION.Release.ToString(CultureInfo.InvariantCulture);
            Data.SettingsHelper.SaveDeviceToken(token, this);
        }
    }
}
