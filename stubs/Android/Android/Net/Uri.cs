// Stand-in for Android.Net.Uri of Mono.Android.
namespace Android.Net
{
    public class Uri : Java.Lang.Object
    {
        readonly string text;
        readonly System.Uri parsed;

        Uri(string text)
        {
            this.text = text;
            System.Uri.TryCreate(text, System.UriKind.Absolute, out parsed);
        }

        public static Uri Parse(string uriString) => new Uri(uriString);

        public string Scheme => parsed?.Scheme;

        public string Host => parsed?.Host;

        /// <summary>
        /// A relative string gives a null path here, unlike Android, where Uri.parse still yields
        /// its path.
        /// </summary>
        public string Path => parsed == null ? null : System.Uri.UnescapeDataString(parsed.AbsolutePath);

        /// <summary>
        /// Percent-encodes all but letters, digits and _-!.~'()*, as Android does.
        /// </summary>
        public static string Encode(string s)
        {
            return System.Uri.EscapeDataString(s).Replace("%21", "!").Replace("%27", "'").Replace("%28", "(").Replace("%29", ")").Replace("%2A", "*");
        }

        public override string ToString() => text;
    }
}
