/*
 * Shows a list of newspapers as thumbnails, and each one opens the list of that paper's releases
 * when tapped. OnCreateViewHolder inflates the release item layout for every row. OnBindViewHolder
 * loads the paper's latest cover, or its logo when there is no cover, and attaches a
 * PaperClickListener that carries the paper. Images go through a local helper with the same loader
 * options as the home adapter.
 */
namespace Global.App.Adapters
{
    using System.Collections.Generic;

    using Android.Graphics;
    using Android.Support.V7.Widget;
    using Android.Views;
    using Android.Widget;
    using Com.Nostra13.Universalimageloader.Core;
    using Com.Nostra13.Universalimageloader.Core.Assist;
    using Com.Nostra13.Universalimageloader.Core.Display;
    using Global.App.Data;

    public class NewspapersAdapter : RecyclerView.Adapter
    {
        private FadeInBitmapDisplayer displayer = new FadeInBitmapDisplayer(0);
        /// <summary>
        /// The caller's list is held as given; ItemCount and binding read it directly.
        /// </summary>
        private List<Paper> papers;

        public NewspapersAdapter(List<Paper> papers)
        {
            this.papers = papers;
        }

        public override int ItemCount => this.papers.Count;

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var paper = this.papers[position];
            var vh = (PaperViewHolder)holder;

            // The latest cover photo comes from the thumbnails path. A paper without one shows its
            // logo from the paper photo path instead.
            if (paper.LatestCoverPhoto != null)
            {
                NewspapersAdapter.DisplayImage("http://files-storage.media-host.example:8000/filestorage/thumbnails/" + paper.LatestCoverPhoto, vh.Thumbnail, displayer);
            }
            else
            {
                NewspapersAdapter.DisplayImage("http://files-storage.media-host.example:8000/filestorage/paperphoto/" + paper.Logo, vh.Thumbnail, displayer);
            }
            // A new listener on each bind replaces the one for the row's previous paper.
            vh.ItemView.SetOnClickListener(new PaperClickListener { Paper = paper });
        }

        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            // Every row uses one layout, so viewType is ignored.
            View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_release, parent, false);
            return new PaperViewHolder(itemView);
        }

        /// <summary>
        /// Uses the same options as HomeAdapter: a placeholder, disc and memory caching, RGB_565
        /// bitmaps, exact scaling and the shared zero-length fade.
        /// </summary>
        private static void DisplayImage(string imageUrl, ImageView imageView, FadeInBitmapDisplayer displayer)
        {
            DisplayImageOptions options = new DisplayImageOptions.Builder()
                                                                    .ShowStubImage(Resource.Drawable.ic_placeholder_image) // Resource or drawable
                                                                    .CacheOnDisc(true)
                                                                    .CacheInMemory(true)
                                                                    .BitmapConfig(Bitmap.Config.Rgb565)
                                                                    .ImageScaleType(ImageScaleType.Exactly)
                                                                    .Displayer(displayer)
                                                                    .Build();

            ImageLoader.Instance.DisplayImage(imageUrl, imageView, options);
        }
      
    }

    /// <summary>
    /// Paper must be set before a click; its Id goes to the releases screen as paperId.
    /// </summary>
    public class PaperClickListener : Java.Lang.Object, Android.Views.View.IOnClickListener
    {
        public Paper Paper { get; set; }

        public void OnClick(View v)
        {
            var intent = new Android.Content.Intent(v.Context, typeof(ReleasesActivity));
            intent.PutExtra("paperId", Paper.Id);
            v.Context.StartActivity(intent);
        }
    }

    /// <summary>
    /// Finds the thumbnail view once per holder, so binds only reload the image.
    /// </summary>
    class PaperViewHolder : RecyclerView.ViewHolder
    {
        public ImageView Thumbnail { get; private set; }

        public PaperViewHolder(View itemView) : base(itemView)
        {
            Thumbnail = itemView.FindViewById<ImageView>(Resource.Id.iv_thumbnail);
        }
    }
}
