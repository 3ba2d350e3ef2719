// Stand-in for Android.Support.V4.App's Fragment, FragmentActivity, FragmentManager, FragmentStatePagerAdapter and
// ActivityCompat (support library): fragments run their lifecycle on the main thread as the pager adds and removes them.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content.Res;
using Android.OS;
using Android.Runtime;
using Android.Views;

namespace Android.Support.V4.App
{
    using View = Android.Views.View;

    public class Fragment : Java.Lang.Object
    {
        public Fragment()
        {
        }

        /// <summary>
        /// Null once the fragment is destroyed, as on Android.
        /// </summary>
        public FragmentActivity Activity { get; internal set; }

        public Resources Resources => Activity.Resources;

        public bool RetainInstance { get; set; }

        /// <summary>
        /// The view OnCreateView made, while the fragment is added.
        /// </summary>
        internal View Root;

        public virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public virtual View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState) => null;

        public virtual void OnActivityCreated(Bundle savedInstanceState)
        {
        }

        public virtual void OnSaveInstanceState(Bundle outState)
        {
        }

        public virtual void OnDestroy()
        {
        }
    }

    public class FragmentActivity : Android.App.Activity
    {
        FragmentManager fragments;

        public FragmentActivity()
        {
        }

        protected FragmentActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public FragmentManager SupportFragmentManager => fragments ??= new FragmentManager(this);

        /// <summary>
        /// The activity's fragments go with it.
        /// </summary>
        protected override void OnDestroy()
        {
            fragments?.DestroyAll();
            base.OnDestroy();
        }
    }

    public class FragmentManager : Java.Lang.Object
    {
        readonly FragmentActivity activity;
        readonly List<Fragment> added = new List<Fragment>();

        internal FragmentManager(FragmentActivity activity)
        {
            this.activity = activity;
        }

        /// <summary>
        /// Creates the fragment's view inside the container, with the state it saved when it was last removed.
        /// </summary>
        internal View Add(Fragment fragment, ViewGroup container, Bundle savedState)
        {
            added.Add(fragment);
            fragment.Activity = activity;
            fragment.OnCreate(savedState);
            fragment.Root = fragment.OnCreateView(activity.LayoutInflater, container, savedState);
            if (fragment.Root != null)
                container.AddView(fragment.Root);
            fragment.OnActivityCreated(savedState);
            return fragment.Root;
        }

        /// <summary>
        /// Takes the fragment and its view out, and returns the state it saved for when it comes back.
        /// </summary>
        internal Bundle Remove(Fragment fragment)
        {
            var state = new Bundle();
            fragment.OnSaveInstanceState(state);
            fragment.Root?.ParentGroup?.RemoveView(fragment.Root);
            fragment.Root = null;
            Destroy(fragment);
            return state;
        }

        internal void DestroyAll() => added.ToList().ForEach(Destroy);

        void Destroy(Fragment fragment)
        {
            added.Remove(fragment);
            fragment.OnDestroy();
            fragment.Activity = null;
        }
    }

    /// <summary>
    /// Pages of fragments: a page leaving the pager's range is removed with its saved state, which it gets
    /// back when it returns.
    /// </summary>
    public abstract class FragmentStatePagerAdapter : Android.Support.V4.View.PagerAdapter
    {
        readonly FragmentManager fragmentManager;
        readonly Dictionary<int, Fragment> shown = new Dictionary<int, Fragment>();
        readonly Dictionary<int, Bundle> states = new Dictionary<int, Bundle>();

        protected FragmentStatePagerAdapter(FragmentManager fm)
        {
            fragmentManager = fm;
        }

        public abstract Fragment GetItem(int position);

        internal override View InstantiatePage(ViewGroup container, int position)
        {
            var fragment = shown[position] = GetItem(position);
            return fragmentManager.Add(fragment, container, states.GetValueOrDefault(position));
        }

        internal override void DestroyPage(ViewGroup container, int position)
        {
            states[position] = fragmentManager.Remove(shown[position]);
            shown.Remove(position);
        }
    }

    public static class ActivityCompat
    {
        public static bool ShouldShowRequestPermissionRationale(Android.App.Activity activity, string permission)
        {
            return activity.ShouldShowRequestPermissionRationale(permission);
        }
    }
}
