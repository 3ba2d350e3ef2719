// Stand-in for Android.Support.V4.Widget.DrawerLayout (support library): the first child is the content, the
// others are the drawer, which the screen shows only while it is open.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.Widget
{
    using View = Android.Views.View;

    public class DrawerLayout : ViewGroup
    {
        public DrawerLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        internal bool IsOpen { get; private set; }

        public void OpenDrawer(int gravity) => IsOpen = true;

        public void CloseDrawer(int gravity) => IsOpen = false;

        internal override string Describe() => IsOpen ? "(drawer open)" : null;

        internal override IEnumerable<View> Children => IsOpen ? base.Children : base.Children.Take(1);
    }
}
