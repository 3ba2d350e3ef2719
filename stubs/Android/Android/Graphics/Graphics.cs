// Stand-in for Android.Graphics' Color, Bitmap, BitmapFactory and Typeface of Mono.Android: nothing is drawn,
// a bitmap only remembers what it shows, for the screen.
using System;
using System.Globalization;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Graphics
{
    public struct Color
    {
        readonly int argb;

        public Color(int argb)
        {
            this.argb = argb;
        }

        public int ToArgb() => argb;

        /// <summary>
        /// #RGB, #ARGB, #RRGGBB or #AARRGGBB, as resource files write colours.
        /// </summary>
        public static Color ParseColor(string colorString)
        {
            var hex = colorString.TrimStart('#');
            if (hex.Length <= 4)
                hex = string.Concat(Array.ConvertAll(hex.ToCharArray(), c => new string(c, 2)));
            var value = uint.Parse(hex, NumberStyles.HexNumber);
            return new Color((int)(hex.Length == 6 ? value | 0xff000000 : value));
        }

        public static implicit operator int(Color color) => color.argb;

        public override string ToString() => "#" + argb.ToString("x8");
    }

    public sealed class Bitmap : Java.Lang.Object
    {
        internal readonly string Shows;

        internal Bitmap(string shows, int width, int height)
        {
            Shows = shows;
            Width = width;
            Height = height;
        }

        internal Bitmap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public int Width { get; }

        public int Height { get; }

        public override string ToString() => Shows ?? $"bitmap {Width}x{Height}";
    }

    public static class BitmapFactory
    {
        public static Bitmap DecodeResource(Resources res, int id) => new Bitmap(res.GetResourceName(id), 48, 48);
    }

    public enum TypefaceStyle
    {
        Normal = 0,
        Bold = 1,
        Italic = 2,
        BoldItalic = 3
    }

    public sealed class Typeface : Java.Lang.Object
    {
        Typeface()
        {
        }

        internal Typeface(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public static Typeface Default { get; } = new Typeface();

        public static Typeface Create(string familyName, TypefaceStyle style) => new Typeface();
    }
}
