/*
 * Feeds a staggered-grid RecyclerView with a mixed list of native ads, feed items, newspaper
 * releases, books and section-title strings. GetItemViewType maps each item to a code from 0 to 5,
 * OnCreateViewHolder inflates the holder for that code, and OnBindViewHolder branches on the
 * holder's type to fill it and attach a click handler. Beside the mixed list the adapter keeps a
 * derived list of only its FeedItems, which decides which feed items get the large layout. Images
 * load through one shared helper, and small listener classes start other activities or switch the
 * home pager's tab.
 */
namespace Global.App.Adapters
{
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Text.RegularExpressions;

    using Android.Graphics;
    using Android.Support.V7.Widget;
    using Android.Views;
    using Android.Widget;
    using Com.Nostra13.Universalimageloader.Core;
    using Com.Nostra13.Universalimageloader.Core.Assist;
    using Com.Nostra13.Universalimageloader.Core.Display;
    using Global.App.Data;
    using Global.App.Views;
    using Java.Lang;
    using Plugin.CurrentActivity;
    using Xamarin.Facebook.Ads;
    using AView = Android.Views.View;

    public class HomeAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// The caller's list is held as given, not copied, so InsertAd and InsertAds change that
        /// same list in place.
        /// </summary>
        private List<Object> items;
        /// <summary>
        /// Only the FeedItems of items, in the same order. An item's index here, not its position
        /// in items, picks the large layout, so ads and titles between feed items do not shift
        /// which feed items are large.
        /// </summary>
        private List<FeedItem> feedItems;

        public List<Object> Items
        {
            get => this.items;
            set
            {
                this.items = value;
                // Assigning Items rebuilds feedItems. Inserting into the list through the getter,
                // as the ad methods do, leaves feedItems unchanged, and the ads inserted there are
                // not FeedItems anyway.
                this.feedItems = this.items.Where(x => x is FeedItem).Cast<FeedItem>().ToList();
            }
        }

        /// <summary>
        /// One displayer with a zero-length fade is shared by every image load of this adapter.
        /// </summary>
        private FadeInBitmapDisplayer displayer = new FadeInBitmapDisplayer(0);
        /// <summary>
        /// Passed to TimePassedConverter when a feed item's age is formatted; the constructor
        /// overwrites this default.
        /// </summary>
        private string locale = "en";

        public HomeAdapter(List<Object> items, string locale)
        {
            this.locale = locale;
            this.items = items;
            this.feedItems = items.Where(x => x is FeedItem).Cast<FeedItem>().ToList();
        }

        /// <summary>
        /// Counts every entry, including ads and title strings.
        /// </summary>
        public override int ItemCount => items.Count;

        /// <summary>
        /// Codes: 0 native ad, 1 large feed item, 2 normal feed item, 3 release, 4 book, 5 anything
        /// else (the title strings). A feed item is large when its index among feed items is a
        /// multiple of 5. For example, with items [title, feed A, ad, feed B, C, D, E, F], A (index
        /// 0) and F (index 5) get code 1, and B to E (indexes 1 to 4) get code 2. IndexOf scans
        /// feedItems, so each call is linear in the number of feed items.
        /// </summary>
        public override int GetItemViewType(int position)
        {
            var item = items[position];
            if (item is NativeAd)
            {
                return 0;
            }
            else if (item is FeedItem && feedItems.IndexOf(item as FeedItem) % 5 == 0)
            {
                return 1;
            }
            else if (item is FeedItem)
            {
                return 2;
            }
            else if (items[position] is Release)
            {
                return 3;
            }
            else if (items[position] is Book)
            {
                return 4;
            }
            else
            {
                return 5;
            }
        }

        /// <summary>
        /// Ids are plain positions, so an item's id changes when an ad is inserted before it.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        /// <summary>
        /// Fills a holder from the item at the same position. OnCreateViewHolder chose the holder
        /// type from GetItemViewType for that position, so each cast below expects the item's
        /// runtime type to match that holder.
        /// </summary>
        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var item = items.ElementAt(position);

            if (holder is AdViewHolder)
            {
                // Ads span every column of the staggered grid instead of filling one cell.
                var layoutParams = (StaggeredGridLayoutManager.LayoutParams)holder.ItemView.LayoutParameters;
                layoutParams.FullSpan = true;

                var adHolder = holder as AdViewHolder;
                var ad = (NativeAd)item;

                // Setting the Text.
                adHolder.NativeAdSocialContext.Text = ad.AdSocialContext;
                adHolder.NativeAdCallToAction.Text = ad.AdCallToAction.ToUpper();
                adHolder.NativeAdTitle.Text = ad.AdTitle;
                adHolder.NativeAdBody.Text = ad.AdBody;

                // Downloading and setting the ad icon.
                HomeAdapter.DisplayImage(ad.AdIcon.Url, adHolder.NativeAdIcon, displayer);

                // Download and setting the ad image.
                HomeAdapter.DisplayImage(ad.AdCoverImage.Url, adHolder.NativeAdMedia, displayer);

                // Setting the rating, if there is one.
                var starRating = ad.AdStarRating;
                // Invisible rather than Gone keeps the space the rating bar takes when an ad has
                // no rating.
                if (starRating != null)
                {
                    adHolder.NativeAdStarRating.Visibility = ViewStates.Visible;
                    // Scale sets how many stars are drawn and Value how many are filled; for
                    // example, scale 5 with value 3.5 shows three and a half of five stars.
                    adHolder.NativeAdStarRating.NumStars = (int)starRating.Scale;
                    adHolder.NativeAdStarRating.Rating = (float)starRating.Value;
                }
                else
                {
                    adHolder.NativeAdStarRating.Visibility = ViewStates.Invisible;
                }

                // Add the AdChoices icon
                var adChoicesView = new AdChoicesView(CrossCurrentActivity.Current.Activity, ad);
                // A recycled holder drops the icon of the ad it showed before.
                var adFrame = holder.ItemView as Android.Widget.FrameLayout;
                if (adFrame.GetChildAt(0) is AdChoicesView)
                    adFrame.RemoveViewAt(0);
                // Inserting at index 0 keeps the AdChoices icon as the frame's first child, which
                // is where the check above looks for it on the next bind.
                adFrame.AddView(adChoicesView, 0);

                // Registering the whole item view hands its taps to the ad SDK, which tracks
                // clicks and impressions for this ad.
                ad.RegisterViewForInteraction(adHolder.ItemView);
            }
            else
            {
                if (holder is TitleViewHolder || holder is LargeFeedItemViewHolder || holder is BookViewHolder || holder is AdViewHolder)
                {
                    // Titles, large feed items and books span all columns; normal feed items and
                    // releases take one column each.
                    var layoutParams = (StaggeredGridLayoutManager.LayoutParams)holder.ItemView.LayoutParameters;
                    layoutParams.FullSpan = true;
                }

                // LargeFeedItemViewHolder derives from FeedItemViewHolder, so both feed layouts
                // are filled by this branch.
                if (holder is FeedItemViewHolder)
                {
                    var vh = holder as FeedItemViewHolder;
                    var feedItem = (FeedItem)item;

                    // Any URL containing youtube.com/ is treated as a video. The play overlay is
                    // shown, and the thumbnail is built from the video id found in the URL.
                    if (feedItem.Url.Contains("youtube.com/"))
                    {
                        vh.Overlay.Visibility = ViewStates.Visible;
                        HomeAdapter.DisplayImage(GetYouTubeImage(feedItem.Url), vh.Image, displayer);
                    }
                    else
                    {
                        // Gone hides an overlay that a recycled holder may still show from a video
                        // item.
                        vh.Overlay.Visibility = ViewStates.Gone;
                        // Feed items without an image URL fall back to one fixed default picture.
                        if (feedItem.ImageUrl == null)
                        {
                            HomeAdapter.DisplayImage("https://news-publisher.example/wp-content/uploads/2016/12/PADRI.jpg", vh.Image, displayer);
                        }
                        else
                        {
                            HomeAdapter.DisplayImage(feedItem.ImageUrl, vh.Image, displayer);
                        }
                    }

                    vh.Title.Text = feedItem.Title;
                    // The publish date is moved three hours back before it is turned into a
                    // relative-age text in the adapter's locale.
                    vh.TimePassed.Text = TimePassedConverter.Convert(feedItem.PublishDate.AddHours(-3), locale);
                    // SetOnClickListener replaces the listener set on the previous bind, so a
                    // recycled row opens only this item.
                    vh.ItemView.SetOnClickListener(new GridClickListener { FeedItem = feedItem });
                }
                else if (holder is ReleaseViewHolder)
                {
                    var vh = (ReleaseViewHolder)holder;
                    var release = (Release)item;

                    // The release's ThumbnailUrl is a file name appended to the file server's
                    // thumbnails path.
                    HomeAdapter.DisplayImage("http://files-storage.media-host.example:8000/filestorage/thumbnails/" + release.ThumbnailUrl, vh.Thumbnail, displayer);
                    vh.ItemView.SetOnClickListener(new ReleaseClickListener { Release = release });
                }
                else if (holder is BookViewHolder)
                {
                    var book = (Book)item;
                    var vh = holder as BookViewHolder;

                    // The book's Thumbnail is appended to the same thumbnails path as releases
                    // use.
                    HomeAdapter.DisplayImage("http://files-storage.media-host.example:8000/filestorage/thumbnails/" + book.Thumbnail, vh.Cover, displayer);
                    vh.Title.Text = book.Title;
                    // Produces day, month name, a comma and year, for example "7 <month name>,
                    // <year>". The month name always comes from the sw-KE culture, whatever the
                    // adapter's locale is.
                    vh.Date.Text = string.Format("{0} {1}, {2}", book.Date.Day, book.Date.ToString("MMMM", new CultureInfo("sw-KE")), book.Date.Year);
                    vh.PublishNumber.Text = book.PublishNumber;

                    // Invisible keeps the Listen button's space when the book has no audio.
                    if (book.Audio == null)
                    {
                        vh.BtnListen.Visibility = ViewStates.Invisible;
                    }
                    else
                    {
                        vh.BtnListen.Visibility = ViewStates.Visible;
                    }

                    // The handlers of the book the recycled holder showed before are taken off, so
                    // one tap starts one activity, for this book.
                    vh.BtnRead.Click -= vh.ReadClick;
                    // The lambda is stored in ReadClick so the next bind can remove it. On a fresh
                    // holder ReadClick is null, and the -= above does nothing.
                    vh.BtnRead.Click += vh.ReadClick = (s, e) =>
                    {
                        var intent = new Android.Content.Intent(vh.Title.Context, typeof(BookActivity));
                        intent.PutExtra("bookId", book.Id);
                        vh.Title.Context.StartActivity(intent);
                    };

                    vh.BtnListen.Click -= vh.ListenClick;
                    // Same pattern for Listen: the stored handler opens the audio screen for this
                    // book's id.
                    vh.BtnListen.Click += vh.ListenClick = (s, e) =>
                   {
                       var intent = new Android.Content.Intent(vh.Title.Context, typeof(AudioActivity));
                       intent.PutExtra("bookId", book.Id);
                       vh.Title.Context.StartActivity(intent);
                   };

                    vh.ItemView.Click -= vh.ItemClick;
                    // Tapping anywhere on the row opens the same book screen as the Read button.
                    vh.ItemView.Click += vh.ItemClick = (s, e) =>
                    {
                        var intent = new Android.Content.Intent(vh.Title.Context, typeof(BookActivity));
                        intent.PutExtra("bookId", book.Id);
                        vh.Title.Context.StartActivity(intent);
                    };
                }
                else
                {
                    // Anything else is a section title: the item is a string, shown as text and
                    // routed by TitleClickListener.
                    var vh = (TitleViewHolder)holder;
                    var title = (string)item;

                    vh.Title.Text = title;
                    vh.ItemView.SetOnClickListener(new TitleClickListener { Title = title });
                }
            }
        }

        /// <summary>
        /// viewType is a code from GetItemViewType, and each code inflates its own layout and
        /// holder. Code 5, or any other value, gives a title row.
        /// </summary>
        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            if (viewType == 0)
            {
                View adView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.native_ad_unit_simple, parent, false);
                return new AdViewHolder(adView);
            }
            else if (viewType == 1)
            {
                View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_feed_large, parent, false);
                LargeFeedItemViewHolder vh = new LargeFeedItemViewHolder(itemView);

                // Both feed layouts set the image's aspect ratio to 0.562 when the layout's image
                // view is an AspectImageView.
                if (vh.Image is AspectImageView)
                {
                    (vh.Image as AspectImageView).AspectRatio = (0.562);
                }

                return vh;
            }
            else if (viewType == 2)
            {
                View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_feed, parent, false);
                FeedItemViewHolder vh = new FeedItemViewHolder(itemView);

                if (vh.Image is AspectImageView)
                {
                    (vh.Image as AspectImageView).AspectRatio = (0.562);
                }

                return vh;
            }
            else if (viewType == 3)
            {
                View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_release, parent, false);
                return new ReleaseViewHolder(itemView);
            }
            else if (viewType == 4)
            {
                View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_book, parent, false);
                return new BookViewHolder(itemView);
            }
            else
            {
                View itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_title, parent, false);
                return new TitleViewHolder(itemView);
            }
        }

        /// <summary>
        /// Builds fresh options on each call: a placeholder while loading, caching on disc and in
        /// memory, RGB_565 bitmaps (2 bytes per pixel instead of 4 for ARGB_8888), scaling to the
        /// exact target size, and the given displayer. The shared loader then fetches the image and
        /// sets it on the view asynchronously.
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

        /// <summary>
        /// Pulls the 11-character video id out of a YouTube URL and builds its high-quality
        /// thumbnail URL, or returns null when no id matches. The pattern accepts youtu.be short
        /// links, /v/, /e/ and /embed/ paths, any query with a v= parameter, and other youtube.com
        /// paths with at least two segments. The id is the next 11 characters that are not a quote,
        /// &amp;, ?, / or space, so a link ending in ?v= followed by 11 id characters yields
        /// exactly those 11.
        /// </summary>
        private static string GetYouTubeImage(string url)
        {
            string pattern = @"(?:youtube\.com\/(?:[^\/]+\/.+\/|(?:v|e(?:mbed)?)\/|.*[?&]v=)|youtu\.be\/)([^""&?\/ ]{11})";
            Regex regex = new Regex(pattern, RegexOptions.IgnoreCase);
            Match match = regex.Match(url);
            // Group 1 is the id capture; the rest of the match is the URL prefix.
            var id = match.Success ? match.Groups[1].Value : null;

            if (id == null)
            {
                return null;
            }

            return string.Format("http://img.youtube.com/vi/{0}/hqdefault.jpg", id);
        }

        /// <summary>
        /// A release row holds only a thumbnail; its click listener is set on each bind.
        /// </summary>
        public class ReleaseViewHolder : RecyclerView.ViewHolder
        {
            public ImageView Thumbnail { get; private set; }

            public ReleaseViewHolder(View itemView) : base(itemView)
            {
                Thumbnail = itemView.FindViewById<ImageView>(Resource.Id.iv_thumbnail);
            }
        }

        /// <summary>
        /// A title row holds one text view, found once when the holder is created.
        /// </summary>
        public class TitleViewHolder : RecyclerView.ViewHolder
        {
            public TextView Title { get; private set; }

            public TitleViewHolder(View itemView) : base(itemView)
            {
                Title = itemView.FindViewById<TextView>(Resource.Id.tv_title);
            }
        }

        #region Ad Methods.

        /// <summary>
        /// Inserts one ad before the item now at position, but only when position lies inside the
        /// list and that item is not already an ad. A position equal to Count (the end of the list)
        /// is refused. The whole list is then redrawn.
        /// </summary>
        public void InsertAd(int position, NativeAd nativeAd)
        {
            if (this.Items != null && this.Items.Count > position && !(this.Items.ElementAt(position) is NativeAd))
            {
                this.Items.Insert(position, nativeAd);
                this.NotifyDataSetChanged();
            }
        }

        /// <summary>
        /// Inserts each ad at its key, in the dictionary's enumeration order, against the list as
        /// already changed by earlier inserts. For example, with keys 2 then 6, the second ad goes
        /// before the item then at 6, which was at 5 before the first insert. Keys outside the list
        /// or on an existing ad are skipped.
        /// </summary>
        public void InsertAds(Dictionary<int, NativeAd> ads)
        {
            foreach (var kv in ads)
            {
                var position = kv.Key;
                var adObject = kv.Value;

                if (this.Items != null && this.Items.Count > position && !(this.Items.ElementAt(position) is NativeAd))
                {
                    this.Items.Insert(position, adObject);
                }
            }

            // One redraw follows all inserts, and it happens even when nothing was inserted.
            this.NotifyDataSetChanged();
        }

        #endregion

    }

    /// <summary>
    /// Click handler for feed rows. FeedItem must be set before a click, because OnClick reads its
    /// Url and Id.
    /// </summary>
    public class GridClickListener : Java.Lang.Object, AView.IOnClickListener
    {
        public FeedItem FeedItem { get; set; }

        public void OnClick(AView v)
        {
            // A link with no video id (a channel page) opens in the reader.
            if (FeedItem.Url.Contains("youtube.com/") && GetYouTubeId(FeedItem.Url) != null)
            {
                // The id comes from the same pattern GetYouTubeImage uses, so the video that opens
                // is the one whose thumbnail the row showed.
                var youtubeId = GetYouTubeId(FeedItem.Url);
                var intent = new Android.Content.Intent(v.Context, typeof(VideoPlayerActivity));
                intent.PutExtra("VideoId", youtubeId);
                v.Context.StartActivity(intent);
            }
            else
            {
                // Other items open in the reader by their Id.
                var intent = new Android.Content.Intent(v.Context, typeof(ReadActivity));
                intent.PutExtra("id", FeedItem.Id);
                v.Context.StartActivity(intent);
            }
        }

        private static string GetYouTubeId(string url)
        {
            string pattern = @"(?:youtube\.com\/(?:[^\/]+\/.+\/|(?:v|e(?:mbed)?)\/|.*[?&]v=)|youtu\.be\/)([^""&?\/ ]{11})";
            Regex regex = new Regex(pattern, RegexOptions.IgnoreCase);
            Match match = regex.Match(url);
            return match.Success ? match.Groups[1].Value : null;
        }
    }

    /// <summary>
    /// Click handler for section-title rows, routing by the exact title text. A title that matches
    /// none of the cases does nothing.
    /// </summary>
    public class TitleClickListener : Java.Lang.Object, AView.IOnClickListener
    {
        public string Title { get; set; }

        /// <summary>
        /// These three views are looked up from the clicked view's activity on every click, so that
        /// activity must hold the tabs, the pager and the drawer.
        /// </summary>
        private Android.Support.Design.Widget.TabLayout tabLayout;
        private Android.Support.V4.View.ViewPager pager;
        private Android.Support.V4.Widget.DrawerLayout drawer;

        public void OnClick(AView v)
        {

            // v.Context is cast to Activity, because the view lookups below need the hosting
            // activity.
            var activity = v.Context as Android.App.Activity;
            tabLayout = activity.FindViewById<Android.Support.Design.Widget.TabLayout>(Resource.Id.tabs);
            pager = activity.FindViewById<Android.Support.V4.View.ViewPager>(Resource.Id.pager);
            drawer = activity.FindViewById<Android.Support.V4.Widget.DrawerLayout>(Resource.Id.drawer_layout);

            // The news title opens a separate feed screen for all topics. The other titles close
            // the left drawer and switch the home pager to a fixed page index.
            if (Title == "HABARI")
            {
                var intent = new Android.Content.Intent(v.Context, typeof(FeedsActivity));
                intent.PutExtra("topic", "all");
                v.Context.StartActivity(intent);
            }
            else if (Title == "GLOBAL TV")
            {
                this.drawer.CloseDrawer((int)Android.Views.GravityFlags.Left);
                this.SelectPage(1);
            }
            else if (Title == "MAGAZETI")
            {
                this.drawer.CloseDrawer((int)Android.Views.GravityFlags.Left);
                this.SelectPage(2);
            }
            else if (Title == "HADITHI")
            {
                this.drawer.CloseDrawer((int)Android.Views.GravityFlags.Left);
                this.SelectPage(3);
            }
            else if (Title == "VITABU VYA BRAVIRIO")
            {
                this.drawer.CloseDrawer((int)Android.Views.GravityFlags.Left);
                this.SelectPage(4);
            }
        }

        /// <summary>
        /// Moves the tab indicator to the page with offset 0 and selects that tab, then switches
        /// the pager, so the two stay in step.
        /// </summary>
        private void SelectPage(int pageIndex)
        {
            tabLayout.SetScrollPosition(pageIndex, 0, true);
            pager.CurrentItem = pageIndex;
        }
    }

    /// <summary>
    /// Click handler for newspaper releases. Release must be set before a click.
    /// </summary>
    public class ReleaseClickListener : Java.Lang.Object, AView.IOnClickListener
    {
        public Release Release { get; set; }

        public void OnClick(AView v)
        {
            // A priced release that is not yet bought goes to the purchase screen with its id,
            // price, paper name, display title, document data and document URL. A free or already
            // purchased release opens directly in the document viewer.
            if (Release.Price > 0 && !Release.Purchased)
            {
                var releaseId = Release.Id;
                var amount = Release.Price;
                var name = Release.NewspaperName;
                var title = Release.ToString();
                var data = Release.DocumentData;
                var url = "http://files-storage.media-host.example:8000/filestorage/paperblob/" + Release.DocumentUrl;

                var intent = new Android.Content.Intent(v.Context, typeof(BuyActivity));
                intent.PutExtra("releaseId", releaseId);
                intent.PutExtra("amount", amount);
                intent.PutExtra("name", name);
                intent.PutExtra("title", title);
                intent.PutExtra("data", data);
                intent.PutExtra("url", url);
                v.Context.StartActivity(intent);
            }
            else
            {
                // Track analytics
                Microsoft.AppCenter.Analytics.Analytics.TrackEvent("Reading newspaper", null);

                // The document URL is the release's DocumentUrl appended to the file server's
                // document path, as in the purchase branch.
                var url = "http://files-storage.media-host.example:8000/filestorage/paperblob/" + Release.DocumentUrl;

                var title = Release.ToString();
                var intent = new Android.Content.Intent(v.Context, typeof(DocumentActivity));
                intent.PutExtra("url", url);
                intent.PutExtra("title", title);
                intent.PutExtra("data", Release.DocumentData);
                intent.PutExtra("id", Release.Id);
                // kind tells the viewer that the id belongs to a release.
                intent.PutExtra("kind", "release");
                v.Context.StartActivity(intent);
            }

            (v.Context as Android.App.Activity).Finish();
        }
    }

    /// <summary>
    /// Holds the views of the native ad layout, found once when the holder is created and refilled
    /// by OnBindViewHolder for each ad.
    /// </summary>
    public class AdViewHolder : RecyclerView.ViewHolder
    {
        // Native Ad UI
        public ImageView NativeAdIcon { get; private set; }
        public TextView NativeAdTitle { get; private set; }
        public TextView NativeAdBody { get; private set; }
        public ImageView NativeAdMedia { get; private set; }
        public TextView NativeAdSocialContext { get; private set; }
        public Button NativeAdCallToAction { get; private set; }
        public RatingBar NativeAdStarRating { get; private set; }

        public AdViewHolder(View itemView) : base(itemView)
        {
            NativeAdIcon = itemView.FindViewById<ImageView>(Resource.Id.native_ad_icon);
            NativeAdTitle = itemView.FindViewById<TextView>(Resource.Id.native_ad_title);
            NativeAdBody = itemView.FindViewById<TextView>(Resource.Id.native_ad_body);
            NativeAdMedia = itemView.FindViewById<ImageView>(Resource.Id.native_ad_media);
            NativeAdSocialContext = itemView.FindViewById<TextView>(Resource.Id.native_ad_social_context);
            NativeAdCallToAction = itemView.FindViewById<Button>(Resource.Id.native_ad_call_to_action);
            NativeAdStarRating = itemView.FindViewById<RatingBar>(Resource.Id.native_ad_stars);
        }
    }

    /// <summary>
    /// Views of a feed row. Overlay is the play icon, made visible only for YouTube items.
    /// </summary>
    public class FeedItemViewHolder : RecyclerView.ViewHolder
    {
        public ImageView Image { get; private set; }
        public ImageView Overlay { get; private set; }
        public TextView Title { get; private set; }
        public TextView TimePassed { get; private set; }

        public FeedItemViewHolder(View itemView) : base(itemView)
        {
            Title = itemView.FindViewById<TextView>(Resource.Id.tv_title);
            TimePassed = itemView.FindViewById<TextView>(Resource.Id.tv_time_publish);
            Image = itemView.FindViewById<ImageView>(Resource.Id.iv_image);
            Overlay = itemView.FindViewById<ImageView>(Resource.Id.iv_youtube_overlay);
        }
    }

    /// <summary>
    /// Adds nothing to its base. It is a separate type so the binder can give large feed rows the
    /// full grid width while filling them the same way as normal ones.
    /// </summary>
    public class LargeFeedItemViewHolder : FeedItemViewHolder
    {
        public LargeFeedItemViewHolder(View itemView) : base(itemView) { }
    }
}
