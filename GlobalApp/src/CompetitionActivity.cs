using Android.App;
using Android.Content;
using Android.OS;
using Android.Support.V7.App;
using Android.Widget;
using Global.App.Data;

namespace Global.App
{
    /// <summary>
    /// Signs the reader up for the competition with the "id" extra; the server's answer is kept
    /// on the stored competition, so the drawer opens the registered screen from then on.
    /// </summary>
    [Activity(Label = "Shindano", Icon = "@drawable/icon", Theme = "@style/MaterialTheme")]
    public class CompetitionActivity : AppCompatActivity
    {
        long competitionId;
        EditText txtName;
        EditText txtPhone;
        EditText txtLocation;
        Button btnRegister;

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.competition_signup);

            competitionId = Intent.GetLongExtra("id", 0);
            txtName = FindViewById<EditText>(Resource.Id.txtName);
            txtPhone = FindViewById<EditText>(Resource.Id.txtPhone);
            txtLocation = FindViewById<EditText>(Resource.Id.txtLocation);
            btnRegister = FindViewById<Button>(Resource.Id.btnRegister);
            btnRegister.Click += BtnRegister_Click;

            var competition = await Repository.GetCompetition(competitionId);
            // The drawer chose this screen when it loaded; a reader who has registered since sees the registration.
            if (competition?.Registered == true)
            {
                ShowRegistration();
                return;
            }
            FindViewById<TextView>(Resource.Id.tvCompName).Text = competition?.Name;
        }

        async void BtnRegister_Click(object sender, System.EventArgs e)
        {
            btnRegister.Enabled = false;
            var participant = await ServiceHelper.RegisterForCompetition(competitionId, txtName.Text, txtPhone.Text, txtLocation.Text);

            if (participant == null)
            {
                btnRegister.Enabled = true;
                Toast.MakeText(this, "Usajili haujafanikiwa", ToastLength.Long).Show();
                return;
            }

            await Repository.MarkAsRegistered(competitionId, participant.Name, participant.Phone, participant.Location, participant.Hash);
            ShowRegistration();
        }

        void ShowRegistration()
        {
            var intent = new Intent(this, typeof(CompetitionRegisteredActivity));
            intent.PutExtra("id", competitionId);
            StartActivity(intent);
            Finish();
        }
    }
}
