// Stand-in for Android.Widget's adapters, AdapterView, GridView, SeekBar and RatingBar of Mono.Android: an adapter
// view asks its adapter for every item, holds the item views as its children and rebinds when the data change.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
    public interface IAdapter : IJavaObject
    {
        int Count { get; }

        int ViewTypeCount { get; }

        Java.Lang.Object GetItem(int position);

        long GetItemId(int position);

        int GetItemViewType(int position);

        View GetView(int position, View convertView, ViewGroup parent);
    }

    public interface IListAdapter : IAdapter
    {
    }

    public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
    {
        internal event Action Changed;

        public abstract int Count { get; }

        public virtual int ViewTypeCount => 1;

        public abstract Java.Lang.Object GetItem(int position);

        public abstract long GetItemId(int position);

        public virtual int GetItemViewType(int position) => 0;

        public abstract View GetView(int position, View convertView, ViewGroup parent);

        public void NotifyDataSetChanged() => Changed?.Invoke();
    }

    /// <summary>
    /// Each item shows as a text view with the item's text, as android.R.layout.simple_list_item_1 would.
    /// </summary>
    public class ArrayAdapter : BaseAdapter
    {
        internal readonly List<object> Items = new List<object>();
        readonly Context context;

        public ArrayAdapter(Context context, int textViewResourceId)
        {
            // The textViewResourceId argument is ignored. Each item becomes a plain new TextView,
            // not a view inflated from that layout as in Android.
            this.context = context;
        }

        public override int Count => Items.Count;

        public override Java.Lang.Object GetItem(int position) => Items[position] as Java.Lang.Object ?? new Java.Lang.String(Items[position]?.ToString());

        public override long GetItemId(int position) => position;

        public override View GetView(int position, View convertView, ViewGroup parent) => new TextView(context) { Text = Items[position]?.ToString() };
    }

    public class ArrayAdapter<T> : ArrayAdapter
    {
        public ArrayAdapter(Context context, int textViewResourceId) : base(context, textViewResourceId)
        {
        }

        public void Add(T @object)
        {
            Items.Add(@object);
            NotifyDataSetChanged();
        }

        public new T GetItem(int position) => (T)Items[position];
    }

    public abstract class AdapterView : ViewGroup
    {
        IListAdapter adapter;

        protected AdapterView(Context context) : base(context)
        {
        }

        protected AdapterView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public IOnItemClickListener OnItemClickListener { get; set; }

        internal IListAdapter ListAdapter
        {
            get => adapter;
            set
            {
                if (adapter is BaseAdapter old)
                    old.Changed -= Bind;
                adapter = value;
                if (adapter is BaseAdapter added)
                    added.Changed += Bind;
                Bind();
            }
        }

        /// <summary>
        /// Tapping an item view reports its position to the item click listener.
        /// </summary>
        void Bind()
        {
            RemoveAllViews();
            for (var i = 0; i < (adapter?.Count ?? 0); i++)
            {
                var position = i;
                // convertView is always null, and every item view is made at once. Android builds
                // views only for visible items and passes recycled ones back.
                var view = adapter.GetView(position, null, this);
                view.Click += (sender, e) => OnItemClickListener?.OnItemClick(this, view, position, adapter.GetItemId(position));
                AddView(view);
            }
        }

        public interface IOnItemClickListener : IJavaObject
        {
            void OnItemClick(AdapterView parent, View view, int position, long id);
        }
    }

    public class GridView : AdapterView
    {
        public GridView(Context context) : base(context)
        {
        }

        public GridView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public IListAdapter Adapter
        {
            get => ListAdapter;
            set => ListAdapter = value;
        }

        public int NumColumns { get; set; }
    }

    public class SeekBar : ProgressBar
    {
        public SeekBar(Context context) : base(context)
        {
        }

        public SeekBar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        /// <summary>
        /// Raised when the user lifts the finger from the bar, after a drag or a tap; a seek bar takes no clicks.
        /// </summary>
        public event EventHandler<StopTrackingTouchEventArgs> StopTrackingTouch;

        /// <summary>
        /// The user's touch: the thumb goes where the finger lifts.
        /// </summary>
        internal void Touch(int progress)
        {
            // Progress is set without clamping to Max. Neither StartTrackingTouch nor
            // ProgressChanged is raised, though Android's SeekBar raises both for a touch.
            Progress = progress;
            StopTrackingTouch?.Invoke(this, new StopTrackingTouchEventArgs(this));
        }

        public class StopTrackingTouchEventArgs : EventArgs
        {
            public StopTrackingTouchEventArgs(SeekBar seekBar)
            {
                SeekBar = seekBar;
            }

            public SeekBar SeekBar { get; }
        }

        internal override string Describe() => $"{Progress}/{Max}";
    }

    public class RatingBar : ProgressBar
    {
        public RatingBar(Context context) : base(context)
        {
        }

        public RatingBar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public int NumStars { get; set; } = 5;

        /// <summary>
        /// Rating is kept apart from Progress, while in Android's RatingBar the two are linked.
        /// </summary>
        public float Rating { get; set; }

        internal override string Describe() => $"{Rating}/{NumStars} stars";
    }
}
