// Stand-in for Google Sign-In and the API client of Google Play services (com.google.android.gms.auth.api,
// com.google.android.gms.common): the device has no Google account yet, so every sign-in ends signed out.
using Android.App;
using Android.Content;
using Android.Gms.Auth.Api.SignIn;
using Android.Gms.Common.Apis;
using Android.OS;
using Android.Runtime;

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
        /// No account is cached, so the result comes later, and signed out, as Play services answers then.
        /// </summary>
        public OptionalPendingResult SilentSignIn(GoogleApiClient client)
        {
            var pending = new OptionalPendingResult();
            MainThread.Post(() => pending.Set(new GoogleSignInResult(null)));
            return pending;
        }

        public Intent GetSignInIntent(GoogleApiClient client) => new Intent(ActivityThread.App, typeof(Internal.SignInHubActivity));

        public GoogleSignInResult GetSignInResultFromIntent(Intent data) => new GoogleSignInResult(null);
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
        GoogleSignInAccount()
        {
        }

        public string Email { get; }

        public string DisplayName { get; }

        public string IdToken { get; }
    }
}

namespace Android.Gms.Auth.Api.SignIn.Internal
{
    /// <summary>
    /// Play services' sign-in screen: with no account on the device it closes at once, cancelled.
    /// </summary>
    public sealed class SignInHubActivity : Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetResult(Result.Canceled);
            Finish();
        }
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
