/*
 * Shows six fixed onboarding pages of instructions, two of which embed the intent's
 * "invoiceNumber" and "amount" extras. The pages share one style and differ only in title, text
 * and image. The finish and skip buttons both return Ok to the caller and close the activity, so
 * the caller cannot tell a completed walk-through from a skipped one.
 */
using Android.App;
using Android.OS;
using Com.CuneyTayyildiz.Onboarder;
using Android.Content;
using System.Collections.Generic;
using Android.Content.PM;
using Android.Views;
using Com.CuneyTayyildiz.Onboarder.Utils;
using Android.Support.V7.App;

namespace Global.App
{
    [Activity(Label = "Story Press", Icon = "@drawable/icon", Theme = "@style/MaterialTheme")]
    public class TigopesaIntroActivity : OnboarderActivity, IOnboarderPageChangeListener
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // The extra is read as "invoiceNumber" here, while TigoPesaActivity reads "invoiceId",
            // so callers must use the key that each activity expects.
            var invoiceId = Intent.GetStringExtra("invoiceNumber");
            var amount = Intent.GetStringExtra("amount");
            // The order of the list is the order in which the pages are shown; each builder sets
            // the same colours and centred multiline text.
            List<OnboarderPage> onboarderPages = new List<OnboarderPage>();
            onboarderPages.Add(new OnboarderPage.Builder()
                    .Title("Menu ya Tigo Pesa")
                    .Description("Chagua namba 4 Lipa bili")
                    .ImageResourceId(Resource.Drawable.tigo1)
                    .BackgroundColor(Resource.Color.colorPrimary)
                    .TitleColor(Android.Resource.Color.White)
                    .DescriptionColor(Android.Resource.Color.White)
                    .MultilineDescriptionCentered(true)
                    .Build());
            onboarderPages.Add(new OnboarderPage.Builder()
                   .Title("Malipo")
                   .Description("Chagua namba 3 ingiza namba ya kampuni")
                   .ImageResourceId(Resource.Drawable.tigo2)
                   .BackgroundColor(Resource.Color.colorPrimary)
                   .TitleColor(Android.Resource.Color.White)
                   .DescriptionColor(Android.Resource.Color.White)
                   .MultilineDescriptionCentered(true)
                   .Build());
            onboarderPages.Add(new OnboarderPage.Builder()
                   .Title("Ingiza namba ya kampuni")
                   .Description("Andika 276622")
                   .ImageResourceId(Resource.Drawable.tigo3)
                   .BackgroundColor(Resource.Color.colorPrimary)
                   .TitleColor(Android.Resource.Color.White)
                   .DescriptionColor(Android.Resource.Color.White)
                   .MultilineDescriptionCentered(true)
                   .Build());

            // The invoice extra is appended to the text; if it is missing, only the fixed prefix
            // shows.
            onboarderPages.Add(new OnboarderPage.Builder()
                    .Title("Namba ya kumbukumbu")
                    .Description("Andika " + invoiceId)
                    .ImageResourceId(Resource.Drawable.tigo4)
                    .BackgroundColor(Resource.Color.colorPrimary)
                    .TitleColor(Android.Resource.Color.White)
                    .DescriptionColor(Android.Resource.Color.White)
                    .MultilineDescriptionCentered(true)
                    .Build());

            // The amount is appended in the same way, so a missing amount leaves only the prefix.
            onboarderPages.Add(new OnboarderPage.Builder()
                    .Title("Ingiza kiasi")
                    .Description("Andika " + amount)
                    .ImageResourceId(Resource.Drawable.tigo5)
                    .BackgroundColor(Resource.Color.colorPrimary)
                    .TitleColor(Android.Resource.Color.White)
                    .DescriptionColor(Android.Resource.Color.White)
                    .MultilineDescriptionCentered(true)
                    .Build());

            onboarderPages.Add(new OnboarderPage.Builder()
                   .Title("Namba ya siri")
                   .Description("Andika namba yako ya siri")
                   .ImageResourceId(Resource.Drawable.tigo6)
                   .BackgroundColor(Resource.Color.colorPrimary)
                   .TitleColor(Android.Resource.Color.White)
                   .DescriptionColor(Android.Resource.Color.White)
                   .MultilineDescriptionCentered(true)
                   .Build());



            // Registers this activity as the page-change listener, sets the button captions and
            // then hands the pages to the onboarding base class.
            SetOnboarderPageChangeListener(this);
            SetFinishButtonTitle("Malizia");
            SetSkipButtonTitle("Ruka");
            InitOnboardingPages(onboarderPages);
        }


        /// <summary>
        /// Required by the listener interface; a page change triggers no action.
        /// </summary>
        public void OnPageChanged(int position)
        {
        }

        /// <summary>
        /// Finish and skip both report Ok, so the caller gets the same result either way.
        /// </summary>
        protected override void OnFinishButtonPressed()
        {
            SetResult(Result.Ok);
            Finish();
        }

        protected override void OnSkipButtonPressed()
        {
            SetResult(Result.Ok);
            Finish();
        }
    }
}
