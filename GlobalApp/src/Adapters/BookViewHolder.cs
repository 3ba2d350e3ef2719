/*
 * Keeps the views of one book row so an adapter can fill them on each bind without looking them up
 * again. The constructor finds every child view by resource id once; the adapter then sets their
 * content and swaps the stored click handlers whenever the row is reused for another book.
 */
using System;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

namespace Global.App.Adapters
{
    public class BookViewHolder : RecyclerView.ViewHolder
    {
        public ImageView Cover { get; private set; }
        public TextView Title { get; private set; }
        public TextView PublishNumber { get; private set; }
        public TextView Date { get; private set; }
        public Button BtnRead { get; private set; }
        public Button BtnListen { get; private set; }
        /// <summary>
        /// The handlers of the book bound last, taken off before a rebind adds those of the next.
        /// </summary>
        public EventHandler ReadClick, ListenClick, ItemClick;

        public BookViewHolder(View itemView)
            : base(itemView)
        {
            // A lookup gives null if the inflated layout has no view with that id, and this only
            // fails later, when a bind touches the property.
            Title = itemView.FindViewById<TextView>(Resource.Id.title);
            PublishNumber = itemView.FindViewById<TextView>(Resource.Id.publishNumber);
            Date = itemView.FindViewById<TextView>(Resource.Id.date);
            Cover = itemView.FindViewById<ImageView>(Resource.Id.cover);
            BtnRead = itemView.FindViewById<Button>(Resource.Id.btnRead);
            BtnListen = itemView.FindViewById<Button>(Resource.Id.btnListen);
        }
    }
}
