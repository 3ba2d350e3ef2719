// Stand-in for EpubSharp's reader and book model, a thin layer over the real VersOne.Epub reader.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using VersOne.Epub.Options;

namespace EpubSharp
{
    public static class EpubReader
    {
        /// <summary>
        /// Relaxed, because books without a table of contents or with small flaws are still read.
        /// </summary>
        public static EpubBook Read(byte[] epubData)
        {
            using var stream = new MemoryStream(epubData);
            return new EpubBook(VersOne.Epub.EpubReader.ReadBook(stream, EpubReaderOptionsPreset.RELAXED));
        }
    }

    public class EpubBook
    {
        internal EpubBook(VersOne.Epub.EpubBook book)
        {
            Resources = new EpubResources(book.Content);
        }

        public EpubResources Resources { get; }
    }

    /// <summary>
    /// The book's files in manifest order; FileName is the manifest href, relative to the OPF's folder,
    /// which is how the chapters' links name their images.
    /// </summary>
    public class EpubResources
    {
        internal EpubResources(VersOne.Epub.EpubContent content)
        {
            Html = content.Html.Local.Select(f => new EpubTextFile { TextContent = f.Content }).ToList();
            Images = content.Images.Local.Select(f => new EpubByteFile { FileName = f.Key, Content = f.Content }).ToList();
        }

        public ICollection<EpubTextFile> Html { get; }

        public ICollection<EpubByteFile> Images { get; }
    }

    public class EpubTextFile
    {
        public string TextContent { get; internal set; }
    }

    public class EpubByteFile
    {
        public string FileName { get; internal set; }

        public byte[] Content { get; internal set; }
    }
}
