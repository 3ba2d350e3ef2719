// Stand-in for Android.Support.V7.Widget's RecyclerView and its layout managers (RecyclerView support library):
// the view asks its adapter for every item and holds the bound item views as its children, in order.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Util;
using Android.Views;

namespace Android.Support.V7.Widget
{
    public class RecyclerView : ViewGroup
    {
        readonly List<OnScrollListener> scrollListeners = new List<OnScrollListener>();
        List<ViewHolder> holders = new List<ViewHolder>();
        Adapter adapter;
        LayoutManager layout;
        int top;

        public RecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public void SetLayoutManager(LayoutManager layout)
        {
            this.layout = layout;
            layout.Owner = this;
            Bind();
        }

        public void SetAdapter(Adapter adapter)
        {
            this.adapter?.Owners.Remove(this);
            this.adapter = adapter;
            adapter?.Owners.Add(this);
            holders.Clear();
            top = 0;
            Bind();
        }

        public Adapter GetAdapter() => adapter;

        public void AddOnScrollListener(OnScrollListener listener) => scrollListeners.Add(listener);

        /// <summary>
        /// Dividers only draw.
        /// </summary>
        public void AddItemDecoration(ItemDecoration decor)
        {
        }

        /// <summary>
        /// Lays out every item as a layout pass would: the old holders are recycled by view type and bound
        /// again, new ones made for the rest. Without a layout manager nothing is laid out, as on Android.
        /// </summary>
        internal void Bind()
        {
            RemoveAllViews();
            if (layout == null || adapter == null)
                return;
            var pool = holders.GroupBy(h => h.ItemViewType).ToDictionary(g => g.Key, g => new Queue<ViewHolder>(g));
            holders = new List<ViewHolder>();
            for (var position = 0; position < adapter.ItemCount; position++)
            {
                var type = adapter.GetItemViewType(position);
                var holder = pool.TryGetValue(type, out var free) && free.Count > 0 ? free.Dequeue() : adapter.OnCreateViewHolder(this, type);
                holder.ItemViewType = type;
                holder.AdapterPosition = position;
                holder.ItemView.LayoutParameters = layout.LayoutParamsFor(holder.ItemView.LayoutParameters);
                adapter.OnBindViewHolder(holder, position);
                holders.Add(holder);
                AddView(holder.ItemView);
            }
        }

        /// <summary>
        /// Scrolls until the last item is at the top; the listeners hear by how much. A list already there
        /// does not move.
        /// </summary>
        internal void ScrollToEnd()
        {
            var last = ChildCount - 1;
            var dy = holders.Skip(top).Take(last - top).Sum(h => h.ItemView.Height);
            if (dy == 0)
                return;
            top = last;
            foreach (var listener in scrollListeners.ToList())
                listener.OnScrolled(this, 0, dy);
        }

        internal override string Describe() => layout == null ? "(no layout manager)" : $"{ChildCount} items" + (layout.Columns > 1 ? $" in {layout.Columns} columns" : "");

        public abstract class Adapter : Java.Lang.Object
        {
            internal readonly List<RecyclerView> Owners = new List<RecyclerView>();

            public abstract int ItemCount { get; }

            public virtual int GetItemViewType(int position) => 0;

            public virtual long GetItemId(int position) => -1;

            public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

            public abstract void OnBindViewHolder(ViewHolder holder, int position);

            public void NotifyDataSetChanged() => Owners.ToList().ForEach(r => r.Bind());
        }

        public abstract class ViewHolder : Java.Lang.Object
        {
            internal int ItemViewType;

            protected ViewHolder(View itemView)
            {
                ItemView = itemView;
            }

            public View ItemView { get; }

            public int AdapterPosition { get; internal set; } = -1;
        }

        public abstract class LayoutManager : Java.Lang.Object
        {
            internal RecyclerView Owner;

            internal virtual int Columns => 1;

            internal virtual ViewGroup.LayoutParams LayoutParamsFor(ViewGroup.LayoutParams given) => given ?? new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent);
        }

        public abstract class OnScrollListener : Java.Lang.Object
        {
            public virtual void OnScrolled(RecyclerView recyclerView, int dx, int dy)
            {
            }
        }

        public abstract class ItemDecoration : Java.Lang.Object
        {
        }
    }

    public class LinearLayoutManager : RecyclerView.LayoutManager
    {
        public LinearLayoutManager(Context context)
        {
        }

        public int Orientation => 1;

        /// <summary>
        /// Every item is on the text screen at once, so the last one is visible.
        /// </summary>
        public int FindLastVisibleItemPosition() => (Owner?.ChildCount ?? 0) - 1;
    }

    public class GridLayoutManager : LinearLayoutManager
    {
        readonly int spanCount;

        public GridLayoutManager(Context context, int spanCount) : base(context)
        {
            this.spanCount = spanCount;
        }

        internal override int Columns => spanCount;
    }

    public class StaggeredGridLayoutManager : RecyclerView.LayoutManager
    {
        readonly int spanCount;

        public StaggeredGridLayoutManager(int spanCount, int orientation)
        {
            this.spanCount = spanCount;
        }

        internal override int Columns => spanCount;

        internal override ViewGroup.LayoutParams LayoutParamsFor(ViewGroup.LayoutParams given)
        {
            return given as LayoutParams ?? new LayoutParams(given?.Width ?? ViewGroup.LayoutParams.MatchParent, given?.Height ?? ViewGroup.LayoutParams.WrapContent);
        }

        public class LayoutParams : ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height)
            {
            }

            /// <summary>
            /// The item takes a whole row of the grid.
            /// </summary>
            public bool FullSpan { get; set; }
        }
    }

    public class DividerItemDecoration : RecyclerView.ItemDecoration
    {
        public DividerItemDecoration(Context context, int orientation)
        {
        }
    }
}
