using System;

namespace Global.App.Data
{
    /// <summary>
    /// A live broadcast found by the YouTube search; not stored, only shown above the videos.
    /// </summary>
    public class LiveStream
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public DateTime PublishDate { get; set; }
        public string Thumbnail { get; set; }
    }
}
