/*
 * Newspaper stored in SQLite by a long Id; extending Java.Lang.Object lets it pass to Android
 * APIs, and ToString shows its name.
 */
using System;
using Java.Lang;
using SQLite;

namespace Global.App.Data
{
    public class Paper : Java.Lang.Object
  {
        [PrimaryKey]
        public long Id { get; set; }
    public string Name { get; set; }
    public double Price { get; set; }
    public DateTime LatestPublishDate { get; set; }
    public string LatestCoverPhoto { get; set; }
    public string Logo { get; set; }
    public override string ToString()
    {
        return Name;
    }
  }
}
