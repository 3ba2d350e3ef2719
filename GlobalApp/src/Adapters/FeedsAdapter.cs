/*
 * Shows a feed that mixes native ads with feed items in one RecyclerView list. Items holds both
 * kinds. feedItems is an ordered copy of only the feed items and is rebuilt whenever Items is
 * assigned or feed items are added. GetItemViewType uses each feed item's index in that copy to
 * make every fifth one a large featured row, no matter how many ads sit between them.
 * OnCreateViewHolder inflates the layout for the view type, and OnBindViewHolder fills ad rows or
 * feed rows and attaches a listener that opens the video player or the reader.
 */
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;

using Android.Content;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;

using Xamarin.Facebook.Ads;
using Global.App.Data;
using Com.Nostra13.Universalimageloader.Core;
using Com.Nostra13.Universalimageloader.Core.Assist;
using Com.Nostra13.Universalimageloader.Core.Display;

using Microsoft.AppCenter.Analytics;
using Java.Lang;

namespace Global.App.Adapters
{
    public class FeedsAdapter : RecyclerView.Adapter
    {
        /// <summary>
        /// View type codes returned by GetItemViewType and matched in OnCreateViewHolder.
        /// </summary>
        const int ITEM_AD = 0;
        const int ITEM_FEATURED = 1;
        const int ITEM_DEFAULT = 2;

        /// <summary>
        /// Java.Lang.Object lets ads and feed items share one list.
        /// </summary>
        private List<Java.Lang.Object> items;
        private List<FeedItem> feedItems;

        public List<Java.Lang.Object> Items 
        { 
            get => items;
            set
            {
                items = value;
                // Assigning null throws here, because Where needs a source.
                feedItems = items.Where(x => x is FeedItem).Cast<FeedItem>().ToList();
            } 
        }
        FadeInBitmapDisplayer displayer = new FadeInBitmapDisplayer(0);

        public void InsertItem(FeedItem item)
        {
            // Every existing feed item moves up one index, so featured rows shift: the item that
            // was at feed index 4 is now at 5 and becomes featured.
            Items.Insert(0, item);
            feedItems = Items.Where(x => x is FeedItem).Cast<FeedItem>().ToList();

            NotifyDataSetChanged();
        }

        public void InsertItems(IEnumerable<FeedItem> items)
        {
            foreach (var item in items)
            {
                // The check covers items added earlier in this batch, so two entries with the same
                // Url in one call add only the first. Each check scans the whole list.
                int count = Items.Count(x => x is FeedItem && (x as FeedItem).Url == item.Url);

                if (count < 1) 
                {
                    Items.Add(item);
                }
            }

            // Ads are filtered out, so ad positions never affect the featured pattern.
            feedItems = Items.Where(x => x is FeedItem).Cast<FeedItem>().ToList();

            NotifyDataSetChanged();
        }

        public override int ItemCount
        {
            get
            {
                // Throws if Items was never assigned.
                return Items.Count;
            }
        }

        public override int GetItemViewType(int position)
        {
            var item = items[position];

            if (item is NativeAd)
            {
                return ITEM_AD;
            }
            else if (item is FeedItem && feedItems.IndexOf(item as FeedItem) % 5 == 0)
            {
                return ITEM_FEATURED;
            }
            else
            {
                return ITEM_DEFAULT;
            }
        }

        public override long GetItemId(int position)
        {
            // The id is the position, so an item's id changes whenever something is inserted
            // before it.
            return position;
        }

        public override void OnBindViewHolder(RecyclerView.ViewHolder holder, int position)
        {
            var item = Items.ElementAt(position);
            
            if (holder is AdViewHolder)
            {
                var itemHolder = (holder as AdViewHolder);
                // RecyclerView binds holders by view type, and ad holders are only created for
                // NativeAd positions, so this cast matches.
                var nativeAd = (NativeAd)item;

                itemHolder.NativeAdSocialContext.Text = nativeAd.AdSocialContext;
                itemHolder.NativeAdCallToAction.Text = nativeAd.AdCallToAction.ToUpper();
                itemHolder.NativeAdTitle.Text = nativeAd.AdTitle;
                itemHolder.NativeAdBody.Text = nativeAd.AdBody;

                // Downloading and setting the ad icon.
                DisplayImage(nativeAd.AdIcon.Url, itemHolder.NativeAdIcon, displayer);

               // Downloading and setting the ad cover image.
                DisplayImage(nativeAd.AdCoverImage.Url, itemHolder.NativeAdMedia, displayer);

                // Rating
                var rating = nativeAd.AdStarRating;
                if (rating != null)
                {
                    itemHolder.NativeAdStarRating.Visibility = ViewStates.Visible;
                    // Truncates a fractional scale. A value of 4.5 on a scale of 5 shows five
                    // stars with four and a half filled.
                    itemHolder.NativeAdStarRating.NumStars = (int)rating.Scale;
                    itemHolder.NativeAdStarRating.Rating = (float)rating.Value;
                }
                else
                {
                    // Invisible keeps the rating's space in the row.
                    itemHolder.NativeAdStarRating.Visibility = ViewStates.Invisible;
                }

                // Ad choices
                var adChoicesView = new AdChoicesView(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity, 
                    nativeAd);
                // A recycled holder drops the icon of the ad it showed before.
                var adFrame = holder.ItemView as Android.Widget.FrameLayout;
                if (adFrame.GetChildAt(0) is AdChoicesView)
                    adFrame.RemoveViewAt(0);
                // Inserting at index 0 is what lets the check above find and remove this view on
                // the next bind. The item view must be a FrameLayout, or adFrame is null and the
                // check above throws.
                adFrame.AddView(adChoicesView, 0);

                // Register the ad view to listen for clicks.
                nativeAd.RegisterViewForInteraction(itemHolder.ItemView);
            }
            else
            {
                var feedItem = (FeedItem)item;

                var itemHolder = holder as FeedItemViewHolder;
                
                // Live entries use their own image and show the play overlay, as they open the
                // player too.
                if (feedItem.Content == "LIVE")
                {
                    itemHolder.Overlay.Visibility = ViewStates.Visible;
                    DisplayImage(feedItem.ImageUrl, itemHolder.Image, displayer);
                } 
                else
                {
                    // Only URLs containing "youtube.com/" (case-sensitive) get a video thumbnail;
                    // every other URL uses the item's ImageUrl.
                    if (feedItem.Url.Contains("youtube.com/"))
                    {
                        itemHolder.Overlay.Visibility = ViewStates.Visible;
                        // GetYouTubeImage returns null when no video id can be found in the URL.
                        DisplayImage(GetYouTubeImage(feedItem.Url), itemHolder.Image, displayer);
                    }
                    else
                    {
                        itemHolder.Overlay.Visibility = ViewStates.Gone;
                        if (feedItem.ImageUrl == null)
                        {
                            // Fixed image for feed items that have no ImageUrl.
                            DisplayImage("https://publisher.example/wp-content/uploads/2016/12/PADRI.jpg", itemHolder.Image, displayer);
                        }
                        else
                        {
                            DisplayImage(feedItem.ImageUrl, itemHolder.Image, displayer);
                        }
                    }
                }

                itemHolder.Title.Text = feedItem.Title;
                // The publish time is moved back three hours before conversion, so an item stamped
                // 12:00 is measured from 09:00.
                itemHolder.TimePassed.Text = TimePassedConverter.Convert(feedItem.PublishDate.AddHours(-3), "sw");

                // Replaces the time text set just above.
                if (feedItem.Content == "LIVE")
                {
                    itemHolder.TimePassed.Text = "LIVE";
                }

                // SetOnClickListener replaces the previous listener, so a recycled row needs no
                // removal step, unlike the event handlers in the book rows.
                itemHolder.ItemView.SetOnClickListener(
                    new GridClickListener
                    {
                        FeedItem = feedItem
                    });
            }
        }

        /// <summary>
        /// Derives from Java.Lang.Object so Android can hold it as an implementation of the Java
        /// click interface.
        /// </summary>
        public class GridClickListener : Java.Lang.Object, View.IOnClickListener
        {
            public FeedItem FeedItem { get; set; }

            public void OnClick(View v)
            {
                if (FeedItem.Content == "LIVE")
                {
                    Analytics.TrackEvent("Watching live event");
                    var intent = new Intent(v.Context, typeof(VideoPlayerActivity));
                    // Live entries send the feed item's own Id as the video id, while YouTube
                    // entries send the id taken from the URL.
                    intent.PutExtra("VideoId", FeedItem.Id);
                    v.Context.StartActivity(intent);
                }
                else if (FeedItem.Url.Contains("youtube.com/") && GetYouTubeId(FeedItem.Url) != null)
                {
                    Analytics.TrackEvent("Watching video");
                    // A link with no video id (a channel page) opens in the reader below.
                    var videoId = GetYouTubeId(FeedItem.Url);
                    var intent = new Intent(v.Context, typeof(VideoPlayerActivity));
                    intent.PutExtra("VideoId", videoId);
                    v.Context.StartActivity(intent);
                }
                else
                {
                    var intent = new Intent(v.Context, typeof(ReadActivity));
                    intent.PutExtra("id", FeedItem.Id);
                    v.Context.StartActivity(intent);
                }
            }

            private static string GetYouTubeId(string url)
            {
                // Group 1 captures the 11 characters that follow watch?v=, /v/, /e/, /embed/, a
                // two-segment path, or youtu.be/, stopping before quote, &, ?, / or space. For
                // example, "youtube.com/watch?v=abcdefghijk&t=1" gives "abcdefghijk".
                var pattern = @"(?:youtube\.com\/(?:[^\/]+\/.+\/|(?:v|e(?:mbed)?)\/|.*[?&]v=)|youtu\.be\/)([^""&?\/ ]{11})";

                var regex = new Regex(pattern, RegexOptions.IgnoreCase);
                var match = regex.Match(url);

                if (match.Success)
                {
                    return match.Groups[1].Value;
                }

                return null;
            }
        }


        public override RecyclerView.ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType)
        {
            if (viewType == ITEM_AD)
            {
                var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_feed_ad, parent, false);

                return new AdViewHolder(itemView);
            }
            else if (viewType == ITEM_FEATURED)
            {
                var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_featured_feed, parent, false);

                var viewHolder = new LargeFeedItemViewHolder(itemView);

                if (viewHolder.Image is Global.App.Views.AspectImageView)
                {
                    (viewHolder.Image as Global.App.Views.AspectImageView).AspectRatio = 0.562;
                }

                return viewHolder;
            }
            else
            {
                var itemView = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.item_feed, parent, false);

                var viewHolder = new FeedItemViewHolder(itemView);

                if (viewHolder.Image is Global.App.Views.AspectImageView)
                {
                    (viewHolder.Image as Global.App.Views.AspectImageView).AspectRatio = 0.562;
                }

                return viewHolder;
            }
        }

        public void InsertAd(int position, NativeAd nativeAd)
        {
            // Only positions inside the list are used, so an ad cannot be appended at the end. An
            // existing ad at that slot blocks a second one, so repeating a call does not stack
            // ads. feedItems needs no rebuild because ads are never in it.
            if (Items != null && Items.Count > position && !(Items.ElementAt(position) is NativeAd))
            {
                Items.Insert(position, nativeAd);

                NotifyDataSetChanged();
            }
        }

        public void InsertAds(Dictionary<int, NativeAd> ads)
        {
            // Ads go in one by one in the dictionary's enumeration order, and each insert shifts
            // later items. With keys 3 and 8, the item that was at 7 is at 8 by the time the
            // second ad goes in, so that ad lands before it.
            foreach(var ad in ads) 
            {
                var position = ad.Key;
                var nativeAd = ad.Value;

                if (Items != null && Items.Count > position && !(Items.ElementAt(position) is NativeAd))
                {
                    Items.Insert(position, nativeAd);
                }
            }

            // Refreshes once for the whole batch, even if no ad was inserted.
            NotifyDataSetChanged();
        }

        /// <summary>
        /// A new option set is built for each image: the stub cover shows while loading, images are
        /// cached on disk and in memory, RGB565 is used, and images are scaled to the view.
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

        private static string GetYouTubeImage(string url)
        {
            // Uses the same pattern as GetYouTubeId.
            var pattern = @"(?:youtube\.com\/(?:[^\/]+\/.+\/|(?:v|e(?:mbed)?)\/|.*[?&]v=)|youtu\.be\/)([^""&?\/ ]{11})";

            var regex = new Regex(pattern, RegexOptions.IgnoreCase);
            var match = regex.Match(url);

            string id;

            if (match.Success)
            {
                id = match.Groups[1].Value;
            }
            else
            {
                return null;
            }

            return string.Format("http://img.youtube.com/vi/{0}/hqdefault.jpg", id);
        }
    }
}
