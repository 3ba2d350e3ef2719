// Stand-in for Android.Util's TypedValue, DisplayMetrics and Base64 of Mono.Android.
using System;
using Android.Views;

namespace Android.Util
{
    public enum ComplexUnitType
    {
        Dip = 1
    }

    public static class TypedValue
    {
        public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics metrics)
        {
            return unit == ComplexUnitType.Dip ? value * metrics.Density : value;
        }
    }

    /// <summary>
    /// The device's screen: 720x1280 pixels at density 2.
    /// </summary>
    public class DisplayMetrics : Java.Lang.Object
    {
        public float Density => Display.Density;
    }

    [Flags]
    public enum Base64Flags
    {
        Default = 0
    }

    public static class Base64
    {
        /// <summary>
        /// Default: lines of 76 characters, each ended by a newline.
        /// </summary>
        public static string EncodeToString(byte[] input, Base64Flags flags)
        {
            return Convert.ToBase64String(input, Base64FormattingOptions.InsertLineBreaks).Replace("\r\n", "\n") + "\n";
        }
    }
}
