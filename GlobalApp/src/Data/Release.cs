/*
 * Newspaper release stored in SQLite table Releases, carrying the newspaper's id and name,
 * document and thumbnail locations, page count, price and a purchased flag.
 */
using System;
using Java.Lang;
using SQLite;

namespace Global.App.Data
{
    [Table("Releases")]
    public class Release : Java.Lang.Object
    {
        [PrimaryKey]
        public long Id { get; set; }
        public long NewspaperId { get; set; }
        public string NewspaperName { get; set; }
        public string Headline { get; set; }
        public string DocumentUrl { get; set; }
        public string DocumentData { get; set; }
        public string ThumbnailUrl { get; set; }
        public int PagesCount { get; set; }
        public DateTime Date { get; set; }
        public double Price { get; set; }
        public bool Purchased { get; set; }

        /// <summary>
        /// For a release of a newspaper named Daily this yields Daily - followed by the date in the
        /// current culture's short date form.
        /// </summary>
        public override string ToString()
        {
            return NewspaperName + " - " + Date.ToShortDateString();
        }
    }
}
