// Stand-in for Android.Support.V4.View's ViewPager, PagerAdapter and MenuItemCompat (support library): the pager
// keeps the current page and OffscreenPageLimit pages either side of it, and the screen shows the current one.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.View
{
    using View = Android.Views.View;

    public abstract class PagerAdapter : Java.Lang.Object
    {
        public abstract int Count { get; }

        public virtual Java.Lang.ICharSequence GetPageTitleFormatted(int position) => null;

        /// <summary>
        /// Makes the page at the position inside the container and returns its view.
        /// </summary>
        internal abstract View InstantiatePage(ViewGroup container, int position);

        internal abstract void DestroyPage(ViewGroup container, int position);
    }

    public class ViewPager : ViewGroup
    {
        readonly List<IOnPageChangeListener> listeners = new List<IOnPageChangeListener>();
        readonly Dictionary<int, View> pages = new Dictionary<int, View>();
        PagerAdapter adapter;
        IPageTransformer transformer;
        int current;
        int offscreenPageLimit = 1;
        bool populating;

        public ViewPager(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        /// <summary>
        /// The tab layout set up with this pager follows its page.
        /// </summary>
        internal event Action<int> PageSelected;

        public PagerAdapter Adapter
        {
            get => adapter;
            set
            {
                foreach (var position in pages.Keys.ToList())
                    Destroy(position);
                adapter = value;
                current = 0;
                Populate();
            }
        }

        /// <summary>
        /// Clamped to the adapter's pages; ignored while there are none.
        /// </summary>
        public int CurrentItem
        {
            get => current;
            set
            {
                if (adapter == null || adapter.Count == 0)
                    return;
                var item = Math.Clamp(value, 0, adapter.Count - 1);
                if (item == current)
                    return;
                current = item;
                PageSelected?.Invoke(item);
                foreach (var listener in listeners.ToList())
                    listener.OnPageSelected(item);
                Populate();
            }
        }

        public int OffscreenPageLimit
        {
            get => offscreenPageLimit;
            set
            {
                offscreenPageLimit = Math.Max(1, value);
                Populate();
            }
        }

        public void AddOnPageChangeListener(IOnPageChangeListener listener) => listeners.Add(listener);

        public void SetPageTransformer(bool reverseDrawingOrder, IPageTransformer transformer) => this.transformer = transformer;

        /// <summary>
        /// Pages are made or removed on the next pass of the main thread, as a layout pass would, for the
        /// current page first and then outwards; each then gets its offset from the current page.
        /// </summary>
        void Populate()
        {
            if (populating)
                return;
            populating = true;
            MainThread.Post(() =>
            {
                populating = false;
                var count = adapter?.Count ?? 0;
                var first = Math.Max(0, current - offscreenPageLimit);
                var last = Math.Min(count - 1, current + offscreenPageLimit);
                foreach (var position in pages.Keys.Where(p => p < first || p > last).ToList())
                    Destroy(position);
                var order = new[] { current }.Concat(Enumerable.Range(first, current - first).Reverse()).Concat(Enumerable.Range(current + 1, Math.Max(0, last - current)));
                foreach (var position in order.Where(p => p < count && !pages.ContainsKey(p)))
                    pages[position] = adapter.InstantiatePage(this, position);
                foreach (var page in pages.Where(p => p.Value != null))
                    transformer?.TransformPage(page.Value, page.Key - current);
            });
        }

        void Destroy(int position)
        {
            adapter.DestroyPage(this, position);
            pages.Remove(position);
        }

        internal override string Describe()
        {
            if (adapter == null || adapter.Count == 0)
                return null;
            var title = adapter.GetPageTitleFormatted(current)?.ToString();
            return $"page {current + 1}/{adapter.Count}" + (title == null ? "" : " " + Quote(title));
        }

        internal override IEnumerable<View> Children => pages.GetValueOrDefault(current) is View page ? new[] { page } : Enumerable.Empty<View>();

        public interface IOnPageChangeListener : IJavaObject
        {
            void OnPageScrollStateChanged(int state);
            void OnPageScrolled(int position, float positionOffset, int positionOffsetPixels);
            void OnPageSelected(int position);
        }

        public interface IPageTransformer : IJavaObject
        {
            void TransformPage(View page, float position);
        }
    }

    public static class MenuItemCompat
    {
        public static View GetActionView(IMenuItem item) => item.ActionView;
    }
}
