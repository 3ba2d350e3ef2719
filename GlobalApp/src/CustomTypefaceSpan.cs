using Android.Graphics;
using Android.Text.Style;

namespace Global.App
{
    /// <summary>
    /// A typeface span that takes a Typeface object rather than a family name, for the app's own fonts.
    /// </summary>
    public class CustomTypefaceSpan : TypefaceSpan
    {
        readonly Typeface newType;

        public CustomTypefaceSpan(string family, Typeface type) : base(family)
        {
            newType = type;
        }
    }
}
