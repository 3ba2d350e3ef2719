/*
 * Signs the user in with Google, registers the account through ServiceHelper and returns Result.Ok
 * to the caller once registration succeeds. OnCreate builds the Google sign-in client. OnStart
 * tries a silent sign-in and either handles a cached result at once or shows progress and attaches
 * a callback object holding this activity. The sign-in button launches the interactive flow, whose
 * result comes back through OnActivityResult. HandleSignInResult gathers the email, name, push
 * token and device ID, calls registration and, on success, stores the token, name and email in
 * settings before finishing.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V7.App;
using Android.Util;
using Android.Views.InputMethods;
using Android.Widget;
using Android.Views;
using Global.App.Helpers;
using Global.App.Data;
using System;
using Android.Gms.Auth.Api;
using Android.Gms.Auth.Api.SignIn;
using Android.Gms.Common.Apis;
using Android.Gms.Common;
using Android.Gms.Analytics;
using Firebase.Iid;

namespace Global.App
{
    [Activity(Label = "Jisajili", Icon = "@drawable/icon", Theme = "@style/MaterialTheme")]
    public class LoginActivity : AppCompatActivity, GoogleApiClient.IOnConnectionFailedListener
    {

        const string TAG = "Global app";
        /// <summary>
        /// Request code that OnActivityResult matches to recognize the Google sign-in result.
        /// </summary>
        const int RC_SIGN_IN = 9001;
        /// <summary>
        /// Auto-managed by this activity, so it connects and disconnects along with the activity's
        /// lifecycle.
        /// </summary>
        GoogleApiClient mGoogleApiClient;
        //Views for logging in

        private LinearLayout viewsContainer;
        private TextView tvProgress;
        private ProgressBar progressBar;


        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.activity_signin);

            Android.Support.V7.Widget.Toolbar toolBar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolBar);
            toolBar.SetContentInsetsAbsolute(0, 0);
            SetSupportActionBar(toolBar);

            ImageView btnClose = FindViewById<ImageView>(Resource.Id.btnClose);
            btnClose.Click += (sender, e) =>
            {
                OnBackPressed();
            };


            tvProgress = FindViewById<TextView>(Resource.Id.tvProgress);
            progressBar = FindViewById<ProgressBar>(Resource.Id.progressBar);
            viewsContainer = FindViewById<LinearLayout>(Resource.Id.viewsContainer);

            // Progress views start hidden; ShowProgressDialog and HideProgressDialog swap them
            // with the views container.
            tvProgress.Visibility = ViewStates.Gone;
            progressBar.Visibility = ViewStates.Gone;


            Button btnGoogle = FindViewById<Button>(Resource.Id.btnGoogle);
            btnGoogle.Click += BtnGoogle_Click;

            //Google login
            GoogleSignInOptions gso = new GoogleSignInOptions.Builder(GoogleSignInOptions.DefaultSignIn)
                .RequestEmail()
                .Build();

            // Passing this as the failure listener routes connection errors to OnConnectionFailed.
            mGoogleApiClient = new GoogleApiClient.Builder(this)
                .EnableAutoManage(this, this)
                .AddApi(Auth.GOOGLE_SIGN_IN_API, gso)
                .Build();
        }

        protected override void OnStart()
        {
            base.OnStart();

            // SilentSignIn reuses an earlier sign-in where possible; IsDone means the result is
            // available now, otherwise progress is shown while the callback is pending.
            OptionalPendingResult opr = Auth.GoogleSignInApi.SilentSignIn(mGoogleApiClient);
            if (opr.IsDone)
            {
                Log.Debug(TAG, "Got cached sign-in");
                GoogleSignInResult result = opr.Get() as GoogleSignInResult;
                HandleSignInResult(result);
            }
            else
            {
                ShowProgressDialog();
                opr.SetResultCallback(new SignInResultCallback { Activity = this });
            }
        }

        private void BtnGoogle_Click(object sender, EventArgs e)
        {
            SignInGoogle();
        }

        protected override void OnResume()
        {
            base.OnResume();

        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            Log.Debug(TAG, "onActivityResult:" + requestCode + ":" + resultCode + ":" + data);

            // Result returned from launching the Intent from GoogleSignInApi.getSignInIntent(...);
            if (requestCode == RC_SIGN_IN)
            {
                // Reads the outcome from the returned intent; a cancelled flow yields an
                // unsuccessful result.
                GoogleSignInResult result = Auth.GoogleSignInApi.GetSignInResultFromIntent(data);
                HandleSignInResult(result);
            }
        }

        void SignInGoogle()
        {
            Log.Info(TAG, "Launching Google Login intent");
            Intent signInIntent = Auth.GoogleSignInApi.GetSignInIntent(mGoogleApiClient);
            StartActivityForResult(signInIntent, RC_SIGN_IN);
        }

        /// <summary>
        /// An unsuccessful result is only logged, leaving the current views as they are.
        /// </summary>
        public async void HandleSignInResult(GoogleSignInResult result)
        {

            Log.Info(TAG, "handleSignInResult:" + result.IsSuccess);

            if (result.IsSuccess)
            {
                // Signed in successfully
                GoogleSignInAccount acct = result.SignInAccount;
                var email = acct.Email;
                var name = acct.DisplayName;

                var fcmToken = FirebaseInstanceId.Instance.Token;

                var deviceId = Android.Provider.Settings.Secure.GetString(this.ContentResolver, Android.Provider.Settings.Secure.AndroidId);

                Log.Info(TAG, "email: " + email);
                Log.Info(TAG, "name: " + name);
                Log.Info(TAG, "fcm token received: " + !String.IsNullOrEmpty(fcmToken));
                Log.Info(TAG, "deviceId: " + deviceId);

                // RunOnUiThread runs the action at once when already on the UI thread and posts it
                // otherwise.
                RunOnUiThread(() =>
                {
                    ShowProgressDialog();
                });


                // With no display name, the part of the email before '@' becomes the name, e.g. an
                // address whose local part is reader gives reader.
                if (String.IsNullOrEmpty(name))
                {
                    name = email.Split('@')[0];
                }

                //Register the user
                Log.Info(TAG, $"Starting registration");
                // The account data is saved locally only after this call reports success.
                bool success = await ServiceHelper.RegisterPaymentAccount(email, name, fcmToken, deviceId);

                if (success)
                {
                    Log.Info(TAG, $"Registration successful");

                    SettingsHelper.SaveGoogleToken(acct.IdToken, this);
                    SettingsHelper.SaveName(name, this);
                    SettingsHelper.SaveEmail(email, this);

                    // Ok tells the launching activity that sign-in and registration both
                    // completed.
                    SetResult(Result.Ok);
                    Finish();
                }
                else
                {
                    Log.Info(TAG, $"Registration failed");

                    // On failure a dialog is shown and the sign-in views return, so the button can
                    // be used again.
                    AlertUser("Usajili haujafanikiwa", "Usajili haujafanikiwa kwa sababu ya kimtandao. Tafadhali jaribu tena baadae");
                    RunOnUiThread(() =>
                    {
                        HideProgressDialog();
                    });

                }
            }
        }

        /// <summary>
        /// Only logs; no view changes when the client cannot connect.
        /// </summary>
        public void OnConnectionFailed(ConnectionResult result)
        {
            Log.Debug(TAG, "onConnectionFailed:" + result);
        }

        public void ShowProgressDialog()
        {
            viewsContainer.Visibility = ViewStates.Gone;
            tvProgress.Visibility = ViewStates.Visible;
            progressBar.Visibility = ViewStates.Visible;
        }

        public void HideProgressDialog()
        {
            tvProgress.Visibility = ViewStates.Gone;
            progressBar.Visibility = ViewStates.Gone;
            viewsContainer.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// Shows a themed dialog with the given title and message and a single OK button.
        /// </summary>
        public void AlertUser(string title, string message)
        {
            var dialog = new Android.Support.V7.App.AlertDialog.Builder(this, Resource.Style.GlbAlertDialogTheme);

            dialog.SetTitle(title);
            dialog.SetMessage(message);
            dialog.SetPositiveButton("OK", new EmptyDialogClickListener());

            dialog.Show();
        }
    }
}
