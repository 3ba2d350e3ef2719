/*
 * Fills a RecyclerView grid with songs, choosing one of two layouts by position. Each row shows
 * the upper-cased title, a fixed label and a YouTube thumbnail built from the song's URL. Tapping
 * a row hands the song to SongGridClickListener, which plays the video. Thumbnails load through
 * Universal Image Loader with caching and no fade. Songs can be replaced through the public
 * property, and ItemCount reads its current count.
 */
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using Com.Nostra13.Universalimageloader.Core;
using Com.Nostra13.Universalimageloader.Core.Assist;
using Com.Nostra13.Universalimageloader.Core.Display;
using Global.App.Data;
using Global.App.Views;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

namespace Global.App.Adapters
{
    class SongsAdapter : RecyclerView.Adapter
    {
        public List<Song> Songs { get; set; }
        /// <summary>
        /// Zero duration, so thumbnails appear at once rather than fading in.
        /// </summary>
        FadeInBitmapDisplayer displayer = new FadeInBitmapDisplayer(0);

        public SongsAdapter(List<Song> songs)
        {
            this.Songs = songs;
        }

        /// <summary>
        /// Positions 0, 5, 10 and so on get type 0; positions 1 to 4, 6 to 9 and so on get type 1.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            if (position % 5 == 0)
            {
                return 0;
            }

            return 1;
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            View itemView;
            // Type 0 inflates song_grid_item; every other type inflates song_grid_item_widest.
            if (viewType == 0)
            {
                itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.song_grid_item, parent, false);
            }
            else
            {
                itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.song_grid_item_widest, parent, false);
            }

            var viewHolder = new SongsAdapterViewHolder(itemView);

            // The ratio is applied once here, when the holder is created, because holders are
            // reused across binds. Layouts whose image view is a plain ImageView keep their own
            // sizing.
            if (viewHolder.Image is AspectImageView)
            {
                (viewHolder.Image as AspectImageView).AspectRatio = 0.562;
            }

            return viewHolder;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder viewHolder, int position)
        {
            Song song = this.Songs.ElementAt(position);

            SongsAdapterViewHolder songGridViewHolder = viewHolder as SongsAdapterViewHolder;

            // A null title becomes an empty string; ToUpper follows the current culture.
            songGridViewHolder.Title.Text = song.Title?.ToUpper() ?? "";
            // TimePassed gets the same fixed text for every song.
            songGridViewHolder.TimePassed.Text = "MUZIKI";

            // If the URL has no recognisable id, GetYouTubeImage returns null and that null is
            // passed to the image loader.
            DisplayImage(GetYouTubeImage(song.Url), songGridViewHolder.Image, displayer);

            // Replacing the listener on each bind keeps recycled rows tied to the song they now
            // display.
            songGridViewHolder.ItemView.SetOnClickListener(new SongGridClickListener() { Song = song });
        }

        public override int ItemCount => this.Songs.Count;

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

        /// <summary>
        /// Uses the same pattern as SongGridClickListener, so the thumbnail and the played video
        /// come from the same 11-character id. For example, an id abcdefghijk yields the
        /// hqdefault.jpg image under /vi/abcdefghijk/.
        /// </summary>
        static string GetYouTubeImage(string url)
        {
            // (?:youtube\.com\/(?:[^\/]+\/.+\/|(?:v|e(?:mbed)?)\/|.*[?&]v=)|youtu\.be\/)([^"&?\/ ]{11})
            string pattern = @"(?:youtube\.com\/(?:[^\/]+\/.+\/|(?:v|e(?:mbed)?)\/|.*[?&]v=)|youtu\.be\/)([^""&?\/ ]{11})";
            Regex regex = new Regex(pattern, RegexOptions.IgnoreCase);
            Match match = regex.Match(url);

            string youtubeId;
            if (match.Success)
            {
                youtubeId = match.Groups[1].Value;
            }
            else
            {
                return null;
            }

            return $"http://img.youtube.com/vi/{youtubeId}/hqdefault.jpg";
        }
    }

    public class SongsAdapterViewHolder : RecyclerView.ViewHolder
    {
        public ImageView Image { get; private set; }
        public ImageView Overlay { get; private set; }
        public TextView Title { get; private set; }
        public TextView TimePassed { get; private set; }

        /// <summary>
        /// Finds the child views once per holder, so binds do not repeat the lookups.
        /// </summary>
        public SongsAdapterViewHolder(View itemView) : base(itemView)
        {
            Title = (TextView)itemView.FindViewById(Resource.Id.titleView);
            TimePassed = (TextView)itemView.FindViewById(Resource.Id.timePassedView);

            Image = (ImageView)itemView.FindViewById(Resource.Id.image);
            Overlay = (ImageView)itemView.FindViewById(Resource.Id.overlay);
        }
    }
}
