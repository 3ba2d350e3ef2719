using Android.App;
using Android.OS;
using Android.Support.V7.App;

namespace Global.App
{
    /// <summary>
    /// The "Kuhusu" page: who publishes the app and how to reach them.
    /// </summary>
    [Activity(Label = "Kuhusu", Icon = "@drawable/icon", Theme = "@style/MaterialTheme")]
    public class ContactActivity : AppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.Contact);
            SetSupportActionBar(FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar));
        }
    }
}
