/*
 * Fills the registration screen from the competition stored under the "id" extra. It shows the
 * name, phone, location and hash that CompetitionActivity saved after the server accepted the
 * sign-up.
 */
using Android.App;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;
using Global.App.Data;

namespace Global.App
{
    /// <summary>
    /// Shows the registration stored for the competition with the "id" extra.
    /// </summary>
    [Activity(Label = "Shindano", Icon = "@drawable/icon", Theme = "@style/MaterialTheme")]
    public class CompetitionRegisteredActivity : AppCompatActivity
    {
        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.competition_registered_activity);

            var competition = await Repository.GetCompetition(Intent.GetLongExtra("id", 0));
            // A missing extra reads as 0; when no stored competition matches, the views keep
            // whatever the layout gives them.
            if (competition == null)
                return;

            FindViewById<TextView>(Resource.Id.tvCompName).Text = competition.Name;
            FindViewById<TextView>(Resource.Id.tvName).Text = competition.RegisteredName;
            FindViewById<TextView>(Resource.Id.tvPhone).Text = competition.RegisteredPhone;
            FindViewById<TextView>(Resource.Id.tvLocation).Text = competition.RegisteredLocation;
            // The hash is the reader's registration number and is shown after a fixed label.
            FindViewById<TextView>(Resource.Id.tvCompetition).Text = "Namba ya usajili: " + competition.RegisteredHash;
        }
    }
}
