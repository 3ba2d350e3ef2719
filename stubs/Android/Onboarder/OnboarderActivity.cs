// Stand-in for Onboarder (com.cuneytayyildiz.onboarder): an activity that shows the app's pages one at a time,
// with skip, next and finish buttons under the ids the library's layout gives them.
using System.Collections.Generic;
using Android.OS;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Com.CuneyTayyildiz.Onboarder.Utils;
using Resources = Android.Content.Res.Resources;

namespace Com.CuneyTayyildiz.Onboarder
{
    public abstract class OnboarderActivity : AppCompatActivity
    {
        IList<OnboarderPage> pages = new List<OnboarderPage>();
        IOnboarderPageChangeListener listener;
        int current;
        ImageView image;
        TextView title;
        TextView description;
        Button skip;
        Button next;
        Button finish;

        /// <summary>
        /// Builds the library's screen; the next button stands for a swipe to the next page.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            var root = new LinearLayout(this) { Id = Id("cl_onboarder") };
            var page = new LinearLayout(this) { Id = Id("viewpager_onboarder") };
            page.AddView(image = new ImageView(this));
            page.AddView(title = new TextView(this) { Id = Id("textview_title") });
            page.AddView(description = new TextView(this) { Id = Id("textview_description") });
            root.AddView(page);
            root.AddView(skip = new Button(this) { Id = Id("button_skip"), Text = "Skip" });
            root.AddView(next = new Button(this) { Id = Id("button_next"), Text = "Next" });
            root.AddView(finish = new Button(this) { Id = Id("button_finish"), Text = "Finish" });
            skip.Click += (s, e) => OnSkipButtonPressed();
            next.Click += (s, e) =>
            {
                Show(current + 1);
                listener?.OnPageChanged(current);
            };
            finish.Click += (s, e) => OnFinishButtonPressed();
            SetContentView(root);
            Show(0);
        }

        public void SetOnboarderPageChangeListener(IOnboarderPageChangeListener listener) => this.listener = listener;

        public void SetFinishButtonTitle(string title) => finish.Text = title;

        public void SetSkipButtonTitle(string title) => skip.Text = title;

        public void InitOnboardingPages(IList<OnboarderPage> pages)
        {
            this.pages = pages;
            Show(0);
        }

        protected abstract void OnFinishButtonPressed();

        protected abstract void OnSkipButtonPressed();

        void Show(int position)
        {
            current = position;
            var last = position >= pages.Count - 1;
            skip.Visibility = next.Visibility = last ? ViewStates.Gone : ViewStates.Visible;
            finish.Visibility = last ? ViewStates.Visible : ViewStates.Gone;
            if (position >= pages.Count)
                return;
            title.Text = pages[position].Title;
            description.Text = pages[position].Description;
            if (pages[position].ImageResourceId != 0)
                image.SetImageResource(pages[position].ImageResourceId);
        }

        static int Id(string name) => Resources.Current.GetIdentifier(name, "id", null);
    }

    public class OnboarderPage : Java.Lang.Object
    {
        internal string Title;
        internal string Description;
        internal int ImageResourceId;

        OnboarderPage()
        {
        }

        /// <summary>
        /// Colours and centring are only drawn, so those setters keep nothing.
        /// </summary>
        public class Builder : Java.Lang.Object
        {
            readonly OnboarderPage page = new OnboarderPage();

            public Builder Title(string title)
            {
                page.Title = title;
                return this;
            }

            public Builder Description(string description)
            {
                page.Description = description;
                return this;
            }

            public Builder ImageResourceId(int imageResourceId)
            {
                page.ImageResourceId = imageResourceId;
                return this;
            }

            public Builder BackgroundColor(int backgroundColor) => this;

            public Builder TitleColor(int titleColor) => this;

            public Builder DescriptionColor(int descriptionColor) => this;

            public Builder MultilineDescriptionCentered(bool multilineDescriptionCentered) => this;

            public OnboarderPage Build() => page;
        }
    }
}

namespace Com.CuneyTayyildiz.Onboarder.Utils
{
    public interface IOnboarderPageChangeListener : Android.Runtime.IJavaObject
    {
        void OnPageChanged(int position);
    }
}
