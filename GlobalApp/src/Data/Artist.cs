/*
 * Maps artists to the SQLite table Artists; Songs is a one-to-many relation filled by the SQLite
 * extensions library, not a stored column.
 */
using System.Collections.Generic;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace Global.App.Data
{
    [Table("Artists")]
    public class Artist
    {
        [PrimaryKey]
        public int Id { get; set; }
        public string Name { get; set; }
        public bool Crew { get; set; }

        public string PictureUrl { get; set; }

        [OneToMany]
        public virtual IList<Song> Songs { get; set; }
    }
}
