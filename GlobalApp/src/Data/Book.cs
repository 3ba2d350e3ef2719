/*
 * Book record stored in SQLite under the class name and keyed by Id. It extends Java.Lang.Object
 * so instances can be passed to Android APIs that take Java objects.
 */
using System;
using Java.Lang;
using SQLite;

namespace Global.App.Data
{
    public class Book : Java.Lang.Object
    {
        [PrimaryKey]
        public int Id { get; set; }
        public string PublishNumber { get; set; }
        public string Title { get; set; }
        public Theme Theme { get; set; }
        public string FilePath { get; set; }
        public string PdfData { get; set; }
        public string Audio { get; set; }
        public string Epub { get; set; }
        public string EpubData { get; set; }
        public string Thumbnail { get; set; }
        public DateTime Date { get; set; }
    }
}
