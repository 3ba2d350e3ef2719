/*
 * Lists a radio schedule of plain strings, each split into a time and a show name, and raises
 * adapter-level events when a row is clicked or long-clicked. Each view holder subscribes to its
 * row's click events once, when it is created. It forwards them with the row's current position
 * through callbacks into the adapter, which re-raises them as ItemClick and ItemLongClick.
 */
namespace Global.App.Adapters
{
    using System;

    using Android.Support.V7.Widget;
    using Android.Views;

    using Android.Widget;

    class RadioScheduleAdapter : RecyclerView.Adapter
    {
        public event EventHandler<RadioScheduleAdapterClickEventArgs> ItemClick;
        public event EventHandler<RadioScheduleAdapterClickEventArgs> ItemLongClick;

        /// <summary>
        /// Schedule entries in the form time-show; each entry needs at least one '-'.
        /// </summary>
        string[] items;

        public RadioScheduleAdapter(string[] data)
        {
            items = data;
        }

        // Create new views (invoked by the layout manager)
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView = LayoutInflater.From(parent.Context).
                       Inflate(Resource.Layout.item_radio_schedule, parent, false);
            return new RadioScheduleAdapterViewHolder(itemView, OnClick, OnLongClick);
        }

        // Replace the contents of a view (invoked by the layout manager)
        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
        {
            // Replace the contents of the view with that element
            var item = items[position];
            var myHolder = viewHolder as  RadioScheduleAdapterViewHolder;

            // Splits on '-': "06:00-Morning Show" gives time "06:00" and show "Morning Show".
            // Anything after a second '-' is dropped, and an entry with no '-' throws when index 1
            // is read.
            var timeText = item.Split("-")[0];
            var showText = item.Split("-")[1];

            myHolder.TimeView.Text = timeText;
            myHolder.ShowView.Text = showText;
        }

        public override int ItemCount
        {
            get => items.Length;
        }

        /// <summary>
        /// The events are raised only when something has subscribed; otherwise the click is
        /// ignored.
        /// </summary>
        void OnClick(RadioScheduleAdapterClickEventArgs args) => ItemClick?.Invoke(this, args);
        void OnLongClick(RadioScheduleAdapterClickEventArgs args) => ItemLongClick?.Invoke(this, args);
    }

    public class RadioScheduleAdapterViewHolder : RecyclerView.ViewHolder
    {
        public TextView TimeView { get; set; }
        public TextView ShowView { get; set; }

        public RadioScheduleAdapterViewHolder(View itemView, Action<RadioScheduleAdapterClickEventArgs> clickListener,
                            Action<RadioScheduleAdapterClickEventArgs> longClickListener) : base(itemView)
        {
            TimeView = itemView.FindViewById<TextView>(Resource.Id.tv_time);
            ShowView = itemView.FindViewById<TextView>(Resource.Id.tv_show);
            // AdapterPosition is read when the click happens, not when the holder is made, so a
            // recycled holder reports the row it shows now.
            itemView.Click += (sender, e) => clickListener(new RadioScheduleAdapterClickEventArgs { View = itemView, Position = AdapterPosition });
            itemView.LongClick += (sender, e) => longClickListener(new RadioScheduleAdapterClickEventArgs { View = itemView, Position = AdapterPosition });
        }
    }

    public class RadioScheduleAdapterClickEventArgs : EventArgs
    {
        public View View { get; set; }
        public int Position { get; set; }
    }
}
