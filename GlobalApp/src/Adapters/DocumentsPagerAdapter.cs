/*
 * Serves a fixed list of fragments to a view pager: the page count is the list's size and each
 * page is the fragment at that index. As a FragmentStatePagerAdapter, it may destroy pages that
 * are off screen and keep only their saved state, calling GetItem again when they come back.
 */
using Android.Support.V4.App;
using System.Collections.Generic;
using Java.Lang;
using Android.Content;
using Global.App.Data;

namespace Global.App.Adapters
{
    public class DocumentsPagerAdapter : FragmentStatePagerAdapter
    {
        string locale;
        Context context;

        private List<Android.Support.V4.App.Fragment> Fragments = new List<Android.Support.V4.App.Fragment>();

        public DocumentsPagerAdapter(List<Android.Support.V4.App.Fragment> fragments, Android.Support.V4.App.FragmentManager fm, Context context) : base(fm)
        {
            Fragments = fragments;
            this.context = context;
        }

        public override int Count
        {
            get
            {
                return Fragments.Count;
            }
        }

        public override Android.Support.V4.App.Fragment GetItem(int position)
        {
            return Fragments[position];
        }
    }
}
