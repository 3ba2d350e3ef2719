/*
 * Receives a Google sign-in result and hands it to the LoginActivity in Activity, hiding its
 * progress dialog first; a result of another type arrives as null.
 */
using System;
using Android.Gms.Auth.Api.SignIn;
using Android.Gms.Common.Apis;

namespace Global.App.Helpers
{
    public class SignInResultCallback : Java.Lang.Object, IResultCallback
    {
        public LoginActivity Activity { get; set; }

        public void OnResult(Java.Lang.Object result)
        {
            var signInResult = result as GoogleSignInResult;

            Activity.HideProgressDialog();
            Activity.HandleSignInResult(signInResult);
        }
    }
}
