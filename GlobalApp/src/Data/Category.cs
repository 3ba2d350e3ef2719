/*
 * Categories of feed items stored in SQLite, linked to FeedItem many-to-many through
 * FeedItemCategory rows. ToString returns Name, so a category shows as its name wherever it is
 * rendered as text.
 */
using System;
using System.Collections.Generic;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace Global.App.Data
{
    public class Category 
    {
        [PrimaryKey]
        public int ID { get; set; }
        public string Name { get; set; }
        public DateTime LastUpdated { get; set; }
        [ManyToMany(typeof(FeedItemCategory))]
        public List<FeedItem> Feeds { get; set; }
        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// Each join row pairs a feed item's string Id with a category's int ID; it has no primary key
    /// of its own.
    /// </summary>
    public class FeedItemCategory
    {
        [ForeignKey(typeof(FeedItem))]
        public string FeedItemId { get; set; }
        [ForeignKey(typeof(Category))]
        public int CategoryId { get; set; }
    }
}
