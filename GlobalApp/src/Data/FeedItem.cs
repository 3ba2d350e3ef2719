/*
 * Feed entry stored in SQLite table Feeds under a string Id, which matches the string FeedItemId
 * in the join rows that link it to categories.
 */
using System;
using System.Collections.Generic;
using Java.Lang;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace Global.App.Data
{
    [Table("Feeds")]
    public class FeedItem : Java.Lang.Object
  {
        [PrimaryKey]
        public string Id { get; set; }
    public string Url { get; set; }
    public string Title { get; set; }
        public string Subtitle { get; set; }
    public string Content { get; set; }
    public string ImageUrl { get; set; }
        /// <summary>
        /// Filled through FeedItemCategory by the SQLite extensions library rather than stored as a
        /// column.
        /// </summary>
        [ManyToMany(typeof(FeedItemCategory))]
        public List<Category> Categories { get; set; }
        public bool Read { get; set; }
        public DateTime PublishDate { get; set; }
        /// <summary>
        /// Lets a feed item show as its title wherever it is rendered as text.
        /// </summary>
        public override string ToString()
        {
            return Title;
        }
    }
}
