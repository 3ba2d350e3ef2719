/*
 * Shows a step-by-step onboarding walk-through for a mobile money payment, one page per step. The
 * "invoiceNumber" and "amount" intent extras are inserted into the descriptions of two pages.
 * Finish and Skip both set Result.Ok and close the activity, so the caller cannot tell them apart.
 */
using System.Collections.Generic;
using Com.CuneyTayyildiz.Onboarder;
using Android.App;
using Android.Support.V7.App;
using Android.OS;
using Android.Views;
using Com.CuneyTayyildiz.Onboarder.Utils;
using Android.Content;
using Android.Webkit;
using Android.Net;
using Android.Content.PM;
using Global.App;

namespace Global.App
{
    [Activity(Label = "Jisajili", Icon = "@drawable/icon", Theme = "@style/MaterialTheme")]
    public class MpesaIntroActivity : OnboarderActivity, IOnboarderPageChangeListener
    {

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var pages = new List<OnboarderPage>();

            // Both extras come back null if the caller omits them. Concatenating null in C# adds
            // nothing, so the description would read just "Andika ".
            var invoiceNumber = Intent.GetStringExtra("invoiceNumber");
            var amount = Intent.GetStringExtra("amount");

            // Pages appear in the order they are added. They share the same colours and centring
            // and differ only in title, description and image.
            pages.Add(new OnboarderPage.Builder()
                .Title("Menu ya M-PESA")
                .Description("Chagua namba 4 Lipa kwa M-PESA")
                .ImageResourceId(Resource.Drawable.number4)
                .BackgroundColor(Resource.Color.colorPrimary)
                .TitleColor(Android.Resource.Color.White)
                .DescriptionColor(Android.Resource.Color.White)
                .MultilineDescriptionCentered(true)
                .Build());

            pages.Add(new OnboarderPage.Builder()
                .Title("Lipa kwa M-PESA")
                .Description("Chagua namba 4 Weka namba ya kampuni")
                .ImageResourceId(Resource.Drawable.number4okwakampuni)
                .BackgroundColor(Resource.Color.colorPrimary)
                .TitleColor(Android.Resource.Color.White)
                .DescriptionColor(Android.Resource.Color.White)
                .MultilineDescriptionCentered(true)
                .Build());

            pages.Add(new OnboarderPage.Builder()
                .Title("Weka namba ya kampuni")
                .Description("Andika 000000")
                .ImageResourceId(Resource.Drawable.inaya276622)
                .BackgroundColor(Resource.Color.colorPrimary)
                .TitleColor(Android.Resource.Color.White)
                .DescriptionColor(Android.Resource.Color.White)
                .MultilineDescriptionCentered(true)
                .Build());

            // This page carries the caller's invoice number.
            pages.Add(new OnboarderPage.Builder()
                .Title("Namba ya kumbukumbu")
                .Description("Andika "+invoiceNumber)
                .ImageResourceId(Resource.Drawable.namyakumbukumbu)
                .BackgroundColor(Resource.Color.colorPrimary)
                .TitleColor(Android.Resource.Color.White)
                .DescriptionColor(Android.Resource.Color.White)
                .MultilineDescriptionCentered(true)
                .Build());

            // The amount is shown exactly as passed, with no number formatting.
            pages.Add(new OnboarderPage.Builder()
                .Title("Kiasi")
                .Description("Andika "+amount)
                .ImageResourceId(Resource.Drawable.tsh)
                .BackgroundColor(Resource.Color.colorPrimary)
                .TitleColor(Android.Resource.Color.White)
                .DescriptionColor(Android.Resource.Color.White)
                .MultilineDescriptionCentered(true)
                .Build());

            pages.Add(new OnboarderPage.Builder()
               .Title("Namba ya siri")
               .Description("Andika namba yako ya siri")
               .ImageResourceId(Resource.Drawable.namabayasiri)
               .BackgroundColor(Resource.Color.colorPrimary)
               .TitleColor(Android.Resource.Color.White)
               .DescriptionColor(Android.Resource.Color.White)
               .MultilineDescriptionCentered(true)
               .Build());

            pages.Add(new OnboarderPage.Builder()
                .Title("Thibitisha malipo")
                .Description("Andika 1 kuthibitisha")
                .ImageResourceId(Resource.Drawable.number1)
                .BackgroundColor(Resource.Color.colorPrimary)
                .TitleColor(Android.Resource.Color.White)
                .DescriptionColor(Android.Resource.Color.White)
                .MultilineDescriptionCentered(true)
                .Build());


            // The listener, button titles and pages are all configured inside OnCreate, after the
            // base setup has run.
            SetOnboarderPageChangeListener(this);
            SetFinishButtonTitle("Malizia");
            SetSkipButtonTitle("Ruka");
            InitOnboardingPages(pages);
        }

        
        /// <summary>
        /// Page changes need no handling; the method exists only to satisfy the listener interface.
        /// </summary>
        public void OnPageChanged(int position)
        {
             
        }
        /// <summary>
        /// The result is Result.Ok whether the user finishes or skips, so the caller's result
        /// handler sees the same outcome either way.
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
