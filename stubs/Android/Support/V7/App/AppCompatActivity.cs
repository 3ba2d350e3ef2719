// Stand-in for Android.Support.V7.App's AppCompatActivity and ActionBar (AppCompat support library).
using System;
using Android.App;
using Android.Runtime;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace Android.Support.V7.App
{
    public class AppCompatActivity : Android.Support.V4.App.FragmentActivity
    {
        ActionBar actionBar;

        public AppCompatActivity()
        {
        }

        protected AppCompatActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public ActionBar SupportActionBar => actionBar;

        /// <summary>
        /// The toolbar then shows the activity's title, as the action bar would.
        /// </summary>
        public void SetSupportActionBar(Toolbar toolbar)
        {
            actionBar = toolbar == null ? null : new ActionBar(this, toolbar);
            if (toolbar != null && toolbar.Title == null)
                toolbar.Title = Title;
        }
    }

    public class ActionBar : Java.Lang.Object
    {
        readonly Activity activity;
        readonly Toolbar toolbar;

        internal ActionBar(Activity activity, Toolbar toolbar)
        {
            this.activity = activity;
            this.toolbar = toolbar;
        }

        public string Title
        {
            get => toolbar.Title;
            set => toolbar.Title = activity.Title = value;
        }

        /// <summary>
        /// This stub ignores the call; on Android it shows or hides the up arrow at the start of
        /// the bar.
        /// </summary>
        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp)
        {
        }

        /// <summary>
        /// This stub ignores the call; on Android passing false hides the title in the bar.
        /// </summary>
        public void SetDisplayShowTitleEnabled(bool showTitle)
        {
        }
    }
}
