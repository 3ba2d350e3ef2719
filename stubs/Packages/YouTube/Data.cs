// Stand-in for the playlist item classes of Google.Apis.YouTube.v3.Data, read from Google's JSON.
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Google.Apis.YouTube.v3.Data
{
    public class PlaylistItemListResponse
    {
        [JsonProperty("items")]
        public virtual IList<PlaylistItem> Items { get; set; }
    }

    public class PlaylistItem
    {
        [JsonProperty("id")]
        public virtual string Id { get; set; }

        [JsonProperty("snippet")]
        public virtual PlaylistItemSnippet Snippet { get; set; }
    }

    public class PlaylistItemSnippet
    {
        /// <summary>
        /// Google's serializer reads dates with RoundtripKind, so the "Z" times YouTube sends come
        /// out as UTC DateTimes.
        /// </summary>
        [JsonProperty("publishedAt")]
        public virtual DateTime? PublishedAt { get; set; }

        [JsonProperty("title")]
        public virtual string Title { get; set; }

        [JsonProperty("thumbnails")]
        public virtual ThumbnailDetails Thumbnails { get; set; }

        [JsonProperty("resourceId")]
        public virtual ResourceId ResourceId { get; set; }
    }

    public class ThumbnailDetails
    {
        [JsonProperty("medium")]
        public virtual Thumbnail Medium { get; set; }
    }

    public class Thumbnail
    {
        [JsonProperty("url")]
        public virtual string Url { get; set; }
    }

    /// <summary>
    /// Names the video a playlist item points at.
    /// </summary>
    public class ResourceId
    {
        [JsonProperty("videoId")]
        public virtual string VideoId { get; set; }
    }
}
