// Stand-in for the file storage's book blobs: each book's EPUB, made at start from the chapters in
// data/book.txt, and a WAV tone for each book that has audio.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Security;
using System.Text;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Stubs.Server
{
    public static class BookFiles
    {
        /// <summary>
        /// The path both the reader and the player build; a name the store does not hold is not found.
        /// </summary>
        public static void Map(RouteGroupBuilder storage, Store store)
        {
            storage.MapGet("/gpubstorage/bookblob/{name}", (string name) => store.BookFiles.TryGetValue(name, out var file)
                ? Results.File(file, name.EndsWith(".wav") ? "audio/wav" : "application/epub+zip") : Results.NotFound());
        }

        /// <summary>
        /// The blobs by the names the books give them; chapters in the text start with "# title" and
        /// their paragraphs are parted by blank lines.
        /// </summary>
        public static Dictionary<string, byte[]> Make(IEnumerable<Book> books, string dataFolder)
        {
            var picture = ServerApp.BlankPng();
            var chapters = File.ReadAllText(Path.Combine(dataFolder, "book.txt")).Replace("\r", "")
                .Split("# ", StringSplitOptions.RemoveEmptyEntries)
                .Select(c => c.Split("\n\n", StringSplitOptions.RemoveEmptyEntries | StringSplitOptions.TrimEntries)).ToList();
            var tone = Tone(150);
            var files = new Dictionary<string, byte[]>();
            foreach (var book in books)
            {
                files[book.Epub] = Epub(book.Title, chapters, picture);
                if (book.Audio != null)
                {
                    files[book.Audio] = tone;
                }
            }
            return files;
        }

        /// <summary>
        /// An EPUB 2 book: the first chapter opens with the picture, as the app looks for it, inside an
        /// SVG image of its own.
        /// </summary>
        static byte[] Epub(string title, List<string[]> chapters, byte[] picture)
        {
            var zipped = new MemoryStream();
            using (var zip = new ZipArchive(zipped, ZipArchiveMode.Create))
            {
                void Add(string name, string text, CompressionLevel level = CompressionLevel.Optimal)
                {
                    using var entry = zip.CreateEntry(name, level).Open();
                    entry.Write(Encoding.UTF8.GetBytes(text));
                }
                Add("mimetype", "application/epub+zip", CompressionLevel.NoCompression);
                Add("META-INF/container.xml", "<?xml version=\"1.0\"?>\n<container version=\"1.0\" xmlns=\"urn:oasis:names:tc:opendocument:xmlns:container\">"
                    + "<rootfiles><rootfile full-path=\"OEBPS/content.opf\" media-type=\"application/oebps-package+xml\"/></rootfiles></container>");
                var items = new StringBuilder();
                var spine = new StringBuilder();
                for (var i = 0; i < chapters.Count; i++)
                {
                    var name = SecurityElement.Escape(chapters[i][0]);
                    var body = new StringBuilder("<h1>" + name + "</h1>\n");
                    if (i == 0)
                    {
                        body.Append("<div><svg xmlns=\"http://www.w3.org/2000/svg\"><image xlink:href=\"../Images/cover.png\"/></svg></div>\n");
                    }
                    foreach (var paragraph in chapters[i].Skip(1))
                    {
                        body.Append("<p>" + SecurityElement.Escape(paragraph.Replace('\n', ' ')) + "</p>\n");
                    }
                    Add($"OEBPS/Text/chapter{i + 1}.xhtml", "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<html xmlns=\"http://www.w3.org/1999/xhtml\" xmlns:xlink=\"http://www.w3.org/1999/xlink\">"
                        + $"<head><title>{name}</title></head>\n<body>\n{body}</body></html>");
                    items.Append($"<item id=\"ch{i + 1}\" href=\"Text/chapter{i + 1}.xhtml\" media-type=\"application/xhtml+xml\"/>");
                    spine.Append($"<itemref idref=\"ch{i + 1}\"/>");
                }
                Add("OEBPS/content.opf", "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<package xmlns=\"http://www.idpf.org/2007/opf\" version=\"2.0\" unique-identifier=\"id\">"
                    + $"<metadata xmlns:dc=\"http://purl.org/dc/elements/1.1/\"><dc:title>{SecurityElement.Escape(title)}</dc:title><dc:identifier id=\"id\">{Guid.NewGuid()}</dc:identifier><dc:language>sw</dc:language></metadata>"
                    + $"<manifest>{items}<item id=\"cover\" href=\"Images/cover.png\" media-type=\"image/png\"/></manifest><spine>{spine}</spine></package>");
                using var image = zip.CreateEntry("OEBPS/Images/cover.png").Open();
                image.Write(picture);
            }
            return zipped.ToArray();
        }

        /// <summary>
        /// The radio's tone, as a recording of the given length.
        /// </summary>
        static byte[] Tone(int seconds)
        {
            var samples = RadioStream.Rate * seconds;
            return RadioStream.Header(samples * 2).Concat(RadioStream.Samples(0, samples)).ToArray();
        }
    }
}
