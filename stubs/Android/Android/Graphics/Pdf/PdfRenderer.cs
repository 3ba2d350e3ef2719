// Stand-in for Android.Graphics.Pdf.PdfRenderer of Mono.Android: pages and their sizes are read from the PDF;
// rendering draws nothing, the bitmap only says which page it holds.
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Android.OS;

namespace Android.Graphics.Pdf
{
    public enum PdfRenderMode
    {
        ForDisplay = 1
    }

    public sealed class PdfRenderer : Java.Lang.Object
    {
        readonly string name;
        readonly (int Width, int Height)[] pages;

        /// <summary>
        /// Each page object ("/Type /Page") counts, with its MediaBox in points (or the one before it, inherited).
        /// </summary>
        public PdfRenderer(ParcelFileDescriptor input)
        {
            name = Path.GetFileName(input.Path);
            var text = Encoding.Latin1.GetString(File.ReadAllBytes(input.Path));
            if (!text.StartsWith("%PDF"))
                throw new Java.IO.IOException("file not in PDF format or corrupted");
            var size = (Width: 612, Height: 792);
            pages = Regex.Matches(text, @"/Type\s*/Page(?![a-zA-Z])[^>]*?(?:/MediaBox\s*\[\s*([-\d.]+)\s+([-\d.]+)\s+([-\d.]+)\s+([-\d.]+)|>>)")
                .Select(m => size = m.Groups[3].Success ? (Points(m.Groups[3]) - Points(m.Groups[1]), Points(m.Groups[4]) - Points(m.Groups[2])) : size)
                .ToArray();
        }

        public int PageCount => pages.Length;

        public Page OpenPage(int index) => new Page(this, index);

        public void Close()
        {
        }

        static int Points(Group g) => (int)double.Parse(g.Value, System.Globalization.CultureInfo.InvariantCulture);

        public sealed class Page : Java.Lang.Object
        {
            readonly PdfRenderer renderer;
            readonly int index;

            internal Page(PdfRenderer renderer, int index)
            {
                this.renderer = renderer;
                this.index = index;
            }

            public int Width => renderer.pages[index].Width;

            public int Height => renderer.pages[index].Height;

            public void Render(Bitmap destination, Rect destClip, Matrix transform, PdfRenderMode renderMode)
            {
                destination.Shows = $"{renderer.name} page {index + 1}";
            }
        }
    }
}
