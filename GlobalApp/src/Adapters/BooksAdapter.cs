/*
 * Binds a list of books to reusable rows, showing each book's cover, upper-cased title,
 * Swahili-formatted date and publish number. OnCreateViewHolder inflates one row layout per
 * holder. OnBindViewHolder fills it and wires the Read button, the Listen button and the whole
 * row, each opening an activity with the book's id. Cover images are loaded through the shared
 * ImageLoader instance with one display option set.
 */
using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Nostra13.Universalimageloader.Core;
using Com.Nostra13.Universalimageloader.Core.Assist;
using Com.Nostra13.Universalimageloader.Core.Display;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Runtime;
using Microsoft.AppCenter.Analytics;
using Plugin.CurrentActivity;
using Global.App.Data;

namespace Global.App.Adapters
{
    public class BooksAdapter : RecyclerView.Adapter
    {
        public List<Book> Books { get; set; }
        /// <summary>
        /// Shared by every bind; the argument 0 is the fade duration, so covers appear without a
        /// visible fade.
        /// </summary>
        FadeInBitmapDisplayer displayer = new FadeInBitmapDisplayer(0);

        /// <summary>
        /// The list is stored by reference, so later changes to it show only after the adapter is
        /// told to refresh.
        /// </summary>
        public BooksAdapter(List<Book> books)
        {
            this.Books = books;
        }

        public override int ItemCount
        {
            get
            {
                // Throws if Books has been set to null.
                return Books.Count;
            }
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            // An index outside the list throws here.
            var book = Books.ElementAt(position);
            // This adapter's OnCreateViewHolder only builds BookViewHolder, so the cast holds for
            // every holder it receives.
            var itemHolder = holder as BookViewHolder;

            // The thumbnail name is appended unescaped to a fixed base address.
            DisplayImage("http://files-storage.example:8000/storage/thumbnails/" + book.Thumbnail, itemHolder.Cover, displayer);
            itemHolder.Title.Text = book.Title.ToUpper();
            // Gives the day, the full month name in the sw-KE culture, a comma and the year; day 5
            // gives "5 " then the month name, then ", " and the four-digit year.
            itemHolder.Date.Text = string.Format("{0} {1}, {2}", book.Date.Day,
                                                                 book.Date.ToString("MMMM", new CultureInfo("sw-KE")),
                                                                 book.Date.Year);
            itemHolder.PublishNumber.Text = book.PublishNumber;

            // Invisible rather than Gone, so the button keeps its space and rows with and without
            // audio line up.
            if (book.Audio == null)
                itemHolder.BtnListen.Visibility = ViewStates.Invisible;
            else
                itemHolder.BtnListen.Visibility = ViewStates.Visible;
            

            // A recycled holder drops the handlers of the book it showed before, so one tap starts
            // one activity, for this book.
            itemHolder.BtnRead.Click -= itemHolder.ReadClick;
            // The lambda captures this bind's book, and storing it in the holder field lets the
            // next bind remove exactly this handler.
            itemHolder.BtnRead.Click += itemHolder.ReadClick = (s, e) =>
            {
                var intent = new Intent(itemHolder.Title.Context, typeof(BookActivity));
                intent.PutExtra("bookId", book.Id);
                itemHolder.Title.Context.StartActivity(intent);
            };

            itemHolder.BtnListen.Click -= itemHolder.ListenClick;
            itemHolder.BtnListen.Click += itemHolder.ListenClick = (s, e) =>
            {
                // Only the listen path records an analytics event.
                Analytics.TrackEvent("Listening to audio book");
                var intent = new Intent(itemHolder.Title.Context, typeof(AudioActivity));
                intent.PutExtra("bookId", book.Id);
                itemHolder.Title.Context.StartActivity(intent);
            };

            // Assigning click event
            itemHolder.ItemView.Click -= itemHolder.ItemClick;
            // Tapping the row anywhere does the same thing as the Read button.
            itemHolder.ItemView.Click += itemHolder.ItemClick = (s, e) =>
            {
                var intent = new Intent(itemHolder.Title.Context, typeof(BookActivity));
                intent.PutExtra("bookId", book.Id);
                itemHolder.Title.Context.StartActivity(intent);
            };
        }

        /// <summary>
        /// The parent's context is used for inflation, and attachToRoot is false because
        /// RecyclerView attaches the row itself.
        /// </summary>
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Inflating Layout
            var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_book, parent, false);

            // Creating ViewHolder
            return new BookViewHolder(itemView);
        }

        /// <summary>
        /// A new option set is built for each image: the stub cover shows while loading, results
        /// are cached on disk and in memory, and RGB565 uses two bytes per pixel with no alpha.
        /// </summary>
        private static void DisplayImage(string imageUrl, ImageView imageView, FadeInBitmapDisplayer displayer)
        {
            var displayOptions = new DisplayImageOptions.Builder()
                                                        .ShowStubImage(Resource.Drawable.book_cover)
                                                        .CacheOnDisc(true)
                                                        .CacheInMemory(true)
                                                        .BitmapConfig(Android.Graphics.Bitmap.Config.Rgb565)
                                                        .ImageScaleType(ImageScaleType.Exactly)
                                                        .Displayer(displayer)
                                                        .Build();

            ImageLoader.Instance.DisplayImage(imageUrl, imageView, displayOptions);
        }
    }
}
