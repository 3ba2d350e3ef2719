// Stand-in for Android.Text.Style.TypefaceSpan of Mono.Android: spans only style text, which the screen shows plain.
namespace Android.Text.Style
{
    public class TypefaceSpan : Java.Lang.Object
    {
        public TypefaceSpan(string family)
        {
        }
    }
}
