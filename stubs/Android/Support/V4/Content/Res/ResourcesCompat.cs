// Stand-in for Android.Support.V4.Content.Res.ResourcesCompat (support library): fonts from Resources/font.
using Android.Content;
using Android.Graphics;

namespace Android.Support.V4.Content.Res
{
    public static class ResourcesCompat
    {
        /// <summary>
        /// Nothing is drawn with it; an id the app does not have throws, as on Android.
        /// </summary>
        public static Typeface GetFont(Context context, int id) => Typeface.Create(context.Resources.GetResourceName(id), TypefaceStyle.Normal);
    }
}
