// Stand-in for the servers the app calls: the records they hold, named as the app's model classes
// name them, so the JSON carries the property names the app reads.
using System;
using System.Collections.Generic;

namespace Stubs.Server
{
    public class FeedItem
    {
        /// <summary>
        /// The article's URL, because the app keys its feed cache by it.
        /// </summary>
        public string Id { get; set; }
        public string Url { get; set; }
        public string Title { get; set; }
        public string Subtitle { get; set; }
        public string Content { get; set; }
        public string ImageUrl { get; set; }
        public DateTime PublishDate { get; set; }
        public List<int> Categories { get; set; } = new List<int>();
    }

    /// <summary>
    /// A category of the news site; Name is kept HTML-encoded, as the site sends it.
    /// </summary>
    public class Category
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Slug { get; set; }
        public string Description { get; set; }
    }

    public class Paper
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public double Price { get; set; }
        public DateTime LatestPublishDate { get; set; }
        public string LatestCoverPhoto { get; set; }
        public string Logo { get; set; }
    }

    public class Release
    {
        public long Id { get; set; }
        public long NewspaperId { get; set; }
        public string NewspaperName { get; set; }
        public string Headline { get; set; }
        public string DocumentUrl { get; set; }
        public string ThumbnailUrl { get; set; }
        public int PagesCount { get; set; }
        public DateTime Date { get; set; }
        public double Price { get; set; }
        public bool Purchased { get; set; }

        /// <summary>
        /// Purchased depends on who asks, so each answer gets its own copy.
        /// </summary>
        public Release For(bool purchased)
        {
            var copy = (Release)MemberwiseClone();
            copy.Purchased = purchased;
            return copy;
        }
    }

    public class Book
    {
        public int Id { get; set; }
        public string PublishNumber { get; set; }
        public string Title { get; set; }
        /// <summary>
        /// 0 for books, 1 for stories, as the app's Theme enum numbers them.
        /// </summary>
        public int Theme { get; set; }
        public string FilePath { get; set; }
        public string Audio { get; set; }
        public string Epub { get; set; }
        public string Thumbnail { get; set; }
        public DateTime Date { get; set; }
    }

    public class Artist
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public bool Crew { get; set; }
        public string PictureUrl { get; set; }
    }

    public class Song
    {
        public long Id { get; set; }
        public string Title { get; set; }
        public string Url { get; set; }
        public DateTime PublishDate { get; set; }
        public int ArtistId { get; set; }
        public Artist Artist { get; set; }
    }

    public class Competition
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public DateTime Expiry { get; set; }
    }

    public class Participant
    {
        public long Id { get; set; }
        public string Name { get; set; }
        public string Location { get; set; }
        public string Phone { get; set; }
        public DateTime Registered { get; set; }
        public long CompetitionId { get; set; }
        public string Hash { get; set; }
        public int Referrals { get; set; }
    }

    /// <summary>
    /// A payment account, as the app registers it after sign-in.
    /// </summary>
    public class Account
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public string DeviceToken { get; set; }
        public string DeviceId { get; set; }
    }

    public class Invoice
    {
        public int Id { get; set; }
        public int UserId { get; set; }
        public long? ReleaseId { get; set; }
        public long? PackageId { get; set; }
        public DateTime Timestamp { get; set; }
        public double Amount { get; set; }
        public string ExtAccountId { get; set; }
        public string ExtInvoiceId { get; set; }
        public string ExtInvoiceNumber { get; set; }
        /// <summary>
        /// 0 unpaid, 1 paid; only the store's MarkPaid sets it.
        /// </summary>
        public int Status { get; set; }
    }

    /// <summary>
    /// A sign-in of the auth server.
    /// </summary>
    public class User
    {
        public string Email { get; set; }
        public string Password { get; set; }
    }

    /// <summary>
    /// A video of the video site: a live or finished stream of a channel, or an entry of a playlist.
    /// </summary>
    public class Video
    {
        public string VideoId { get; set; }
        public string ChannelId { get; set; }
        public string ChannelTitle { get; set; }
        public string PlaylistId { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public DateTime PublishedAt { get; set; }
        /// <summary>
        /// "live", "upcoming" or "none", as the search API reports liveBroadcastContent.
        /// </summary>
        public string Broadcast { get; set; }
    }

    public class PushToken
    {
        public string Token { get; set; }
        public string Type { get; set; }
        public string Info { get; set; }
    }
}
