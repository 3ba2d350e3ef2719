/*
 * Launcher screen that prepares the local database and then hands over to MainActivity. It
 * initializes the database, deletes old data passing 300, then starts MainActivity. NoHistory
 * keeps the splash off the back stack.
 */
using System;

using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Util;
using Android.Views;
using Android.Widget;
using Global.App.Data;

namespace Global.App
{
    [Activity(Theme = "@style/Theme.Splash", MainLauncher = true, NoHistory = true, Label = "Bluefield Media", Icon = "@drawable/icon")]
    public class SplashActivity : AppCompatActivity
    {
        protected async override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // API 19 is the first level with the translucent status flag.
            if ((int)Build.VERSION.SdkInt >= 19)
            {
                Window.AddFlags(WindowManagerFlags.TranslucentStatus);
            }
            try
            {
                await Repository.InitializeDatabase();
                // Runs only after initialization has completed, because it works on the database
                // just opened.
                await Repository.DeleteOldData(300);
                StartActivity(typeof(MainActivity));
            }
            catch (Exception e)
            {
                // The main screen cannot work without its database, so the user is told and the
                // app closes instead of staying on the splash.
                Log.Error("SplashActivity", "Database not ready: " + e.Message);
                Toast.MakeText(this, "Imeshindwa kufungua hifadhi ya app. Tafadhali jaribu tena.", ToastLength.Long).Show();
                Finish();
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
            Dispose();
        }
    }
}
