// Stand-in for Google Sign-In and the API client of Google Play services (com.google.android.gms.auth.api,
// com.google.android.gms.common): the sign-in screen asks for the account (email, name) on the device, and the
// last account signed in is kept in the device's data folder, as Play services keeps it.
using System.IO;
using Android.App;
using Android.Content;
using Android.Gms.Auth.Api.SignIn;
using Android.Gms.Common.Apis;
using Android.OS;
using Android.Runtime;
using Android.Widget;

namespace Android.Gms.Auth.Api
{
    public static class Auth
    {
        public static readonly global::Android.Gms.Common.Apis.Api GOOGLE_SIGN_IN_API = new global::Android.Gms.Common.Apis.Api();

        public static GoogleSignInApi GoogleSignInApi { get; } = new GoogleSignInApi();
    }
}

namespace Android.Gms.Auth.Api.SignIn
{
    public sealed class GoogleSignInApi : Java.Lang.Object
    {
        internal GoogleSignInApi()
        {
        }

        /// <summary>
        /// The last account signed in comes at once; with none, the result comes later, signed out, as Play
        /// services answers then.
        /// </summary>
        public OptionalPendingResult SilentSignIn(GoogleApiClient client)
        {
            var pending = new OptionalPendingResult();
            if (GoogleSignInAccount.Last() is GoogleSignInAccount account)
                pending.Set(new GoogleSignInResult(account));
            else
                MainThread.Post(() => pending.Set(new GoogleSignInResult(null)));
            return pending;
        }

        public Intent GetSignInIntent(GoogleApiClient client) => new Intent(ActivityThread.App, typeof(Internal.SignInHubActivity));

        /// <summary>
        /// The sign-in screen's answer: its account, or signed out when it was cancelled.
        /// </summary>
        public GoogleSignInResult GetSignInResultFromIntent(Intent data)
        {
            var email = data?.GetStringExtra("email");
            return new GoogleSignInResult(email == null ? null : new GoogleSignInAccount(email, data.GetStringExtra("name"), data.GetStringExtra("idToken")));
        }
    }

    public sealed class GoogleSignInOptions : Java.Lang.Object
    {
        GoogleSignInOptions()
        {
        }

        public static GoogleSignInOptions DefaultSignIn { get; } = new GoogleSignInOptions();

        public sealed class Builder : Java.Lang.Object
        {
            public Builder(GoogleSignInOptions options)
            {
            }

            /// <summary>
            /// Accounts always carry their email here.
            /// </summary>
            public Builder RequestEmail() => this;

            public GoogleSignInOptions Build() => new GoogleSignInOptions();
        }
    }

    public sealed class GoogleSignInResult : Java.Lang.Object
    {
        internal GoogleSignInResult(GoogleSignInAccount account)
        {
            SignInAccount = account;
        }

        public bool IsSuccess => SignInAccount != null;

        public GoogleSignInAccount SignInAccount { get; }
    }

    public sealed class GoogleSignInAccount : Java.Lang.Object
    {
        internal GoogleSignInAccount(string email, string displayName, string idToken)
        {
            Email = email;
            DisplayName = displayName;
            IdToken = idToken;
        }

        static string File => Path.Combine(AppHost.DataDirectory, "google-account");

        /// <summary>
        /// The account signed in last on this device: email, name and token, a line each.
        /// </summary>
        internal static GoogleSignInAccount Last()
        {
            if (!System.IO.File.Exists(File))
                return null;
            var lines = System.IO.File.ReadAllLines(File);
            return new GoogleSignInAccount(lines[0], lines[1], lines[2]);
        }

        internal void Keep() => System.IO.File.WriteAllLines(File, new[] { Email, DisplayName, IdToken });

        public string Email { get; }

        public string DisplayName { get; }

        public string IdToken { get; }
    }
}

namespace Android.Gms.Auth.Api.SignIn.Internal
{
    /// <summary>
    /// Play services' sign-in screen, translucent over the app's: a form for the account's email and name. Next
    /// signs that account in and hands it back; back cancels.
    /// </summary>
    [Activity(Theme = "@style/Theme.Translucent.NoTitleBar")]
    public sealed class SignInHubActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            Title = "Sign in with Google";
            var form = new LinearLayout(this);
            var email = new EditText(this) { Id = Id("accountEmail"), Hint = "Email" };
            var name = new EditText(this) { Id = Id("accountName"), Hint = "Name" };
            var next = new Button(this) { Id = Id("accountNext"), Text = "Next" };
            form.AddView(email);
            form.AddView(name);
            form.AddView(next);
            next.Click += (s, e) =>
            {
                if (string.IsNullOrWhiteSpace(email.Text))
                    return;
                var account = new GoogleSignInAccount(email.Text.Trim(), string.IsNullOrWhiteSpace(name.Text) ? null : name.Text.Trim(), System.Guid.NewGuid().ToString("N"));
                account.Keep();
                var data = new Intent();
                data.PutExtra("email", account.Email);
                data.PutExtra("name", account.DisplayName);
                data.PutExtra("idToken", account.IdToken);
                SetResult(Result.Ok, data);
                Finish();
            };
            SetContentView(form);
            SetResult(Result.Canceled);
        }

        static int Id(string name) => Android.Content.Res.Resources.Current.GetIdentifier(name, "id", null);
    }
}

namespace Android.Gms.Common
{
    /// <summary>
    /// Named by the app's failure callback; the client never fails to connect here.
    /// </summary>
    public sealed class ConnectionResult : Java.Lang.Object
    {
        ConnectionResult()
        {
        }
    }
}

namespace Android.Gms.Common.Apis
{
    public sealed class Api : Java.Lang.Object
    {
        internal Api()
        {
        }
    }

    public interface IResultCallback : IJavaObject
    {
        void OnResult(Java.Lang.Object result);
    }

    public sealed class OptionalPendingResult : Java.Lang.Object
    {
        Java.Lang.Object result;
        IResultCallback callback;

        internal OptionalPendingResult()
        {
        }

        public bool IsDone => result != null;

        public Java.Lang.Object Get() => result;

        public void SetResultCallback(IResultCallback callback)
        {
            this.callback = callback;
            if (result != null)
                callback.OnResult(result);
        }

        internal void Set(Java.Lang.Object value)
        {
            result = value;
            callback?.OnResult(value);
        }
    }

    public sealed class GoogleApiClient : Java.Lang.Object
    {
        GoogleApiClient()
        {
        }

        /// <summary>
        /// The client never fails to connect here, so the listener is never called.
        /// </summary>
        public interface IOnConnectionFailedListener : IJavaObject
        {
        }

        public sealed class Builder : Java.Lang.Object
        {
            public Builder(Context context)
            {
            }

            public Builder EnableAutoManage(Activity activity, IOnConnectionFailedListener listener) => this;

            public Builder AddApi(Api api, GoogleSignInOptions options) => this;

            public GoogleApiClient Build() => new GoogleApiClient();
        }
    }
}
