/*
 * Song row for SQLite-Net: Id is the key, and ArtistId links to an Artist that the extensions'
 * many-to-one relation loads into Artist. ToString gives "Artist - Title", with an empty artist
 * part while Artist is not loaded.
 */
using System;

using Android.Runtime;
using Java.Lang;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace Global.App.Data
{
    public class Song : Java.Lang.Object
    {
        [PrimaryKey]
        public long Id { get; set; }
        public string Title { get; set; }
        public string Url { get; set; }
        public DateTime PublishDate { get; set; }

        [ForeignKey(typeof(Artist))]
        public int ArtistId { get; set; }

        [ManyToOne]
        public Artist Artist { get; set; }

        public override string ToString()
        {
            return $"{Artist} - {Title}";
        }
    }
}
