/*
 * Binds a list of feed items to list rows of two layouts, one for YouTube links and one for
 * everything else. GetItemViewType picks the layout from the item's URL. GetView inflates that
 * layout only when no recycled row is passed in, then fills in the title, a relative publish time
 * and an image loaded through a shared fade-in displayer. Video rows also get a fixed thumbnail
 * drawable.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Global.App.Data;
using Square.Picasso;
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Nostra13.Universalimageloader.Core;
using Com.Nostra13.Universalimageloader.Core.Assist;
using Com.Nostra13.Universalimageloader.Core.Display;
using Microsoft.AppCenter.Analytics;
using Java.Lang;

namespace Global.App
{
    public class NewsAdapter : BaseAdapter
    {
        private List<FeedItem> Feeds;
        /// <summary>
        /// A single displayer with a 700 ms fade is shared by all rows.
        /// </summary>
        private FadeInBitmapDisplayer displayer = new FadeInBitmapDisplayer(700);

        public NewsAdapter(List<FeedItem> feeds) : base()
        {
            Feeds = feeds;
        }

        public override int Count
        {
            get { return Feeds.Count; }
        }

        public override int ViewTypeCount
        {
            // Must equal the number of values GetItemViewType can return, so the list only hands a
            // recycled row to an item with the same layout.
            get { return 2; }
        }

        public override int GetItemViewType(int position)
        {
            var item = Feeds.ElementAt(position);
            // Any URL containing youtube.com/ is a video row (1); every other URL is 0.
            if (!item.Url.Contains("youtube.com/"))
            {
                return 0;
            }
            return 1;
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return Feeds[position];
        }

        /// <summary>
        /// The position doubles as the id, so ids shift when items are inserted or removed.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var feedItem = Feeds.ElementAt(position);
            var viewType = GetItemViewType(position);
            // A recycled row already has the right layout, because the list matches rows by view
            // type.
            if (convertView == null)
            {
                // Casts the parent's context to Activity to get its inflater.
                var inflater = (parent.Context as Activity).LayoutInflater;
                if (viewType == 0)
                {
                    convertView = inflater.Inflate(Resource.Layout.view_news, parent, false);
                }
                else
                {
                    convertView = inflater.Inflate(Resource.Layout.view_new_video, parent, false);
                }
            }
            if (viewType == 1)
            {
                var thumbnail = convertView.FindViewById<ImageView>(Resource.Id.thumbnailView);
                Picasso.With(parent.Context).Load(Resource.Drawable.lorrovel_yt_thumb).Into(thumbnail);
            }
            var titleView = convertView.FindViewById<TextView>(Resource.Id.titleView);
            var datetimeView = convertView.FindViewById<TextView>(Resource.Id.datetimeView);
            var image = convertView.FindViewById<ImageView>(Resource.Id.image);

            // Items without an image URL show a fixed fallback picture.
            if (feedItem.ImageUrl == null)
            {
                DisplayImage("https://lorrovel.example/wp-content/uploads/2016/12/PADRI.jpg", image, displayer);
            }
            else
            {
                DisplayImage(feedItem.ImageUrl, image, displayer);
            }
            titleView.Text = feedItem.Title.ToUpper();
            // Moves the publish date three hours back before turning it into elapsed-time text.
            datetimeView.Text = TimePassedConverter.Convert(feedItem.PublishDate.AddHours(-3), "sw");
            return convertView;
        }

        /// <summary>
        /// Shows a stub drawable while the image loads, and caches results on disk and in memory.
        /// </summary>
        static void DisplayImage(string imageUrl, ImageView imageView, FadeInBitmapDisplayer displayer)
        {
            var displayOptions = new DisplayImageOptions.Builder()
                .ShowStubImage(Resource.Drawable.lorrovel_circle_thumb)
                .CacheOnDisc(true)
                .CacheInMemory(true)
                .BitmapConfig(Bitmap.Config.Rgb565)
                .ImageScaleType(ImageScaleType.Exactly)
                .Displayer(displayer)
                .Build();

            ImageLoader.Instance.DisplayImage(imageUrl, imageView, displayOptions);
        }
    }
}
