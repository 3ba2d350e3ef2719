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

        public static Color White => new Color(unchecked((int)0xffffffff));

        public static Color Black => new Color(unchecked((int)0xff000000));

        public static Color Rgb(int red, int green, int blue) => new Color(unchecked((int)0xff000000) | red << 16 | green << 8 | blue);

        public int ToArgb() => argb;

        /// <summary>
        /// #RGB, #ARGB, #RRGGBB or #AARRGGBB, as resource files write colours.
        /// </summary>
        public static Color ParseColor(string colorString)
        {
            // Android's ParseColor takes only six- or eight-digit hex and a set of colour names;
            // this stub also takes three- and four-digit forms by doubling each digit, so #f80
            // becomes ff8800, and it takes no names.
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
        internal string Shows;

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

        public static Bitmap CreateBitmap(int width, int height, Config config)
        {
            if (width <= 0 || height <= 0)
                throw new Java.Lang.IllegalArgumentException("width and height must be > 0");
            return new Bitmap(null, width, height);
        }

        public override string ToString() => Shows ?? $"bitmap {Width}x{Height}";

        /// <summary>
        /// Pixel formats; nothing is drawn, so all of them only name themselves.
        /// </summary>
        public sealed class Config : Java.Lang.Object
        {
            readonly string name;

            Config(string name)
            {
                this.name = name;
            }

            public static Config Alpha8 { get; } = new Config("ALPHA_8");

            public static Config Rgb565 { get; } = new Config("RGB_565");

            public static Config Argb8888 { get; } = new Config("ARGB_8888");

            public override string ToString() => name;
        }
    }

    public static class BitmapFactory
    {
        /// <summary>
        /// Every resource gives a 48 by 48 bitmap named after it, whatever the size of the real
        /// image, which is what Android would give.
        /// </summary>
        public static Bitmap DecodeResource(Resources res, int id) => new Bitmap(res.GetResourceName(id), 48, 48);

        public static Bitmap DecodeByteArray(byte[] data, int offset, int length) => DecodeByteArray(data, offset, length, null);

        /// <summary>
        /// The size comes from the PNG, GIF or JPEG header; bytes that are none of these decode to null, as on Android.
        /// </summary>
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length, Options opts)
        {
            // The options are not read, so InMutable changes nothing here.
            var b = new byte[length];
            Array.Copy(data, offset, b, 0, length);
            int Be16(int i) => b[i] << 8 | b[i + 1];
            if (length >= 24 && b[0] == 0x89 && b[1] == 'P' && b[2] == 'N' && b[3] == 'G')
                return new Bitmap(null, Be16(16) << 16 | Be16(18), Be16(20) << 16 | Be16(22));
            if (length >= 10 && b[0] == 'G' && b[1] == 'I' && b[2] == 'F')
                return new Bitmap(null, b[6] | b[7] << 8, b[8] | b[9] << 8);
            for (var i = 2; length >= 4 && b[0] == 0xff && b[1] == 0xd8 && i + 9 < length && b[i] == 0xff; i += 2 + Be16(i + 2))
            {
                if (b[i + 1] >= 0xc0 && b[i + 1] <= 0xcf && b[i + 1] != 0xc4 && b[i + 1] != 0xc8 && b[i + 1] != 0xcc)
                    return new Bitmap(null, Be16(i + 7), Be16(i + 5));
            }
            // WebP and BMP data, which Android decodes, also give null here.
            return null;
        }

        public class Options : Java.Lang.Object
        {
            public bool InMutable { get; set; }
        }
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

        /// <summary>
        /// Family and style are ignored, and each call gives a new plain typeface, whereas Android
        /// gives one of the family and style asked for.
        /// </summary>
        public static Typeface Create(string familyName, TypefaceStyle style) => new Typeface();
    }
}
