/*
 * Fills a RecyclerView with releases, one row per list entry. OnCreateViewHolder inflates a row
 * and wraps it in DetailedReleaseViewHolder, which looks up the row's four child views.
 * OnBindViewHolder then fills those views from the release at that position: a thumbnail loaded
 * through Universal Image Loader, a formatted date, the headline and a price label. It also
 * attaches a click listener that carries the release.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Global.App.Data;
using Android.Views;
using Android.Support.V7.Widget;
using Android.Content;
using Java.Util;
using Android.Widget;
using Com.Nostra13.Universalimageloader.Core;
using Android.Graphics;
using Com.Nostra13.Universalimageloader.Core.Display;
using Com.Nostra13.Universalimageloader.Core.Assist;
using System.Globalization;

namespace Global.App.Adapters
{
    public class ReleasesAdapter : RecyclerView.Adapter
    {
        DateTime[] dates;
        string languageCode;
        List<Release> releases;

        public List<Release> Releases { set { releases = value; } }

        /// <summary>
        /// Fade-in of 700 ms, one instance shared by every row this adapter binds.
        /// </summary>
        FadeInBitmapDisplayer displayer = new FadeInBitmapDisplayer(700);

        public ReleasesAdapter(List<Release> releases)
        {
            this.releases = releases;
            dates = this.releases.Select(x => x.Date).Distinct().ToArray();
        }

        /// <summary>
        /// Uses the release's own Id as the item id instead of the position.
        /// </summary>
        public override long GetItemId(int position)
        {
            return releases[position].Id;
        }

        public override int ItemCount
        {
            get
            {
                return releases.Count;
            }
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            Release release = releases[position];

            // OnCreateViewHolder only creates DetailedReleaseViewHolder, so this cast holds; any
            // other holder type would make viewHolder null and the next line throw.
            DetailedReleaseViewHolder viewHolder = holder as DetailedReleaseViewHolder;
            // ThumbnailUrl is appended to a fixed base path, so it is expected to be a relative
            // path.
            DisplayImage("http://files-storage.example:8000/storage/thumbnails/" + release.ThumbnailUrl, viewHolder.Thumbnail, displayer);
            // Gives day number, then the full month name in the sw-KE culture, a comma, and the
            // year; only the month name depends on that culture.
            viewHolder.PublishDate.Text = string.Format("{0} {1}, {2}", release.Date.Day, release.Date.ToString("MMMM", new CultureInfo("sw-KE")), release.Date.Year);
            viewHolder.Headline.Text = release.Headline;

            // Unpurchased items with a positive price show the amount; for example a price of 1500
            // formats with "#,###" to "1,500" under an English culture, giving "NUNUA 1,500/=".
            // Free or purchased items show "SOMA".
            if (release.Price > 0 && !release.Purchased)
            {
                viewHolder.Price.Text = "NUNUA " + release.Price.ToString("#,###") + "/=";
            }
            else
            {
                viewHolder.Price.Text = "SOMA";
            }

            // A new listener is set on every bind, so a recycled row always clicks through to the
            // release it currently shows.
            viewHolder.ItemView.SetOnClickListener(new ReleaseClickListener() { Release = release });
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.template_release_category_child, parent, false);
            return new DetailedReleaseViewHolder(itemView);
        }

        /// <summary>
        /// The stub image shows until loading ends; RGB565 uses 2 bytes per pixel instead of 4 for
        /// ARGB8888, and results are cached in memory and on disk.
        /// </summary>
        static void DisplayImage(string imageUrl, ImageView imageView, FadeInBitmapDisplayer displayer)
        {
            DisplayImageOptions options = new DisplayImageOptions.Builder()
                .ShowStubImage(Resource.Drawable.not_available)
                .CacheOnDisc(true)
                .CacheInMemory(true)
                .BitmapConfig(Bitmap.Config.Rgb565)
                .ImageScaleType(ImageScaleType.Exactly)
                .Displayer(displayer)
                .Build();

            ImageLoader.Instance.DisplayImage(imageUrl, imageView, options);
        }
    }

    public class DetailedReleaseViewHolder : RecyclerView.ViewHolder
    {
        public ImageView Thumbnail { get; private set; }
        public TextView Headline { get; set; }
        public TextView PublishDate { get; set; }
        public TextView Price { get; set; }

        public DetailedReleaseViewHolder(View itemView) : base(itemView)
        {
            Thumbnail = (ImageView)itemView.FindViewById(Resource.Id.thumbnailView);
            Headline = itemView.FindViewById<TextView>(Resource.Id.headerView);
            PublishDate = itemView.FindViewById<TextView>(Resource.Id.publishDateView);
            Price = itemView.FindViewById<TextView>(Resource.Id.priceView);
        }
    }
}
