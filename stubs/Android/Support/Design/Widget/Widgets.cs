// Stand-in for Android.Support.Design.Widget's TabLayout, NavigationView and Snackbar (Design support library).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using ViewPager = Android.Support.V4.View.ViewPager;

namespace Android.Support.Design.Widget
{
    /// <summary>
    /// One tab a page of the pager it is set up with, titled as the pager's adapter titles it; the selected tab
    /// follows the pager's page.
    /// </summary>
    public class TabLayout : FrameLayout
    {
        ViewPager pager;
        int selected;

        public TabLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public void SetupWithViewPager(ViewPager viewPager)
        {
            pager = viewPager;
            selected = viewPager.CurrentItem;
            viewPager.PageSelected += position => selected = position;
        }

        /// <summary>
        /// Moves the indicator to the tab at the position.
        /// </summary>
        public void SetScrollPosition(int position, float positionOffset, bool updateSelectedText) => selected = position;

        internal override string Describe()
        {
            var adapter = pager?.Adapter;
            if (adapter == null)
                return null;
            var tabs = Enumerable.Range(0, adapter.Count).Select(i => (i == selected ? "*[" : "[") + adapter.GetPageTitleFormatted(i) + "]");
            return string.Join(" ", tabs);
        }
    }

    /// <summary>
    /// Holds the menu of its app:menu (under its app:headerLayout, when it has one); each visible item shows as a
    /// view with the item's id, and tapping it raises NavigationItemSelected.
    /// </summary>
    public class NavigationView : FrameLayout
    {
        static readonly XNamespace app = "http://schemas.android.com/apk/res-auto";
        readonly Menu menu = new Menu();
        readonly Dictionary<IMenuItem, TextView> itemViews = new Dictionary<IMenuItem, TextView>();

        public NavigationView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            var element = ((LayoutInflater.Attributes)attrs).Element;
            if ((string)element.Attribute(app + "headerLayout") is string header)
                AddView(LayoutInflater.From(context).Inflate(context.Resources.GetIdentifier(header, null, null), null));
            if ((string)element.Attribute(app + "menu") is string menuRes)
                new MenuInflater(context).Inflate(context.Resources.GetIdentifier(menuRes, null, null), menu);
        }

        public event EventHandler<NavigationItemSelectedEventArgs> NavigationItemSelected;

        internal override IEnumerable<View> Children => base.Children.Concat(menu.Items.Where(i => i.IsVisible).Select(ItemView));

        TextView ItemView(Menu.Item item)
        {
            if (!itemViews.TryGetValue(item, out var view))
            {
                itemViews[item] = view = new TextView(Context) { Id = item.ItemId, Text = item.Title };
                view.Click += (sender, e) => NavigationItemSelected?.Invoke(this, new NavigationItemSelectedEventArgs(true, item));
            }
            return view;
        }

        public class NavigationItemSelectedEventArgs : EventArgs
        {
            public NavigationItemSelectedEventArgs(bool handled, IMenuItem menuItem)
            {
                Handled = handled;
                MenuItem = menuItem;
            }

            public bool Handled { get; set; }

            public IMenuItem MenuItem { get; }
        }
    }

    /// <summary>
    /// Shows once on the screen, as a toast does; while it shows (an indefinite one until its action is tapped or
    /// another replaces it) the device's `button` taps its action.
    /// </summary>
    public class Snackbar : Java.Lang.Object
    {
        public const int LengthIndefinite = -2;
        public const int LengthShort = -1;

        internal static Snackbar Shown;
        readonly View view;
        readonly string text;
        readonly int duration;
        Action<View> click;

        Snackbar(View view, string text, int duration)
        {
            this.view = view;
            this.text = text;
            this.duration = duration;
        }

        internal string Action { get; private set; }

        public static Snackbar Make(View view, string text, int duration) => new Snackbar(view, text, duration);

        public Snackbar SetAction(string text, Action<View> clickHandler)
        {
            Action = text;
            click = clickHandler;
            return this;
        }

        public void Show()
        {
            Shown = this;
            ActivityThread.Event("snackbar " + View.Quote(text) + (Action == null ? "" : $" [{Action}]"));
            if (duration != LengthIndefinite)
            {
                MainThread.Post(() =>
                {
                    if (Shown == this)
                        Shown = null;
                }, duration == LengthShort ? 1500 : 2750);
            }
        }

        internal void Press()
        {
            Shown = null;
            click(view);
        }
    }
}
