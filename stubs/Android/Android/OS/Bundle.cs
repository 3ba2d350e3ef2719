// Stand-in for Android.OS.Bundle: values by key, as Intent extras and saved state hold them.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Android.OS
{
    public sealed class Bundle : Java.Lang.Object
    {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();

        public Bundle()
        {
        }

        public bool ContainsKey(string key) => Values.ContainsKey(key);

        public void PutString(string key, string value) => Values[key] = value;

        public void PutInt(string key, int value) => Values[key] = value;

        public void PutLong(string key, long value) => Values[key] = value;

        public void PutBoolean(string key, bool value) => Values[key] = value;

        public string GetString(string key) => GetString(key, null);

        public string GetString(string key, string defaultValue) => Get(key, defaultValue, s => s);

        public int GetInt(string key, int defaultValue = 0) => Get(key, defaultValue, s => int.Parse(s, CultureInfo.InvariantCulture));

        public long GetLong(string key, long defaultValue = 0) => Get(key, defaultValue, s => long.Parse(s, CultureInfo.InvariantCulture));

        public bool GetBoolean(string key, bool defaultValue = false) => Get(key, defaultValue, bool.Parse);

        /// <summary>
        /// A value of another type gives the default, as on Android; text typed at the device
        /// (Untyped) is read as whatever type the app asks for.
        /// </summary>
        internal T Get<T>(string key, T defaultValue, Func<string, T> parse)
        {
            if (!Values.TryGetValue(key, out var value))
                return defaultValue;
            if (value is Untyped u && parse != null)
            {
                try
                {
                    return parse(u.Text);
                }
                catch (FormatException)
                {
                    return defaultValue;
                }
            }
            if (value is int i && typeof(T) == typeof(long))
                value = (long)i;
            return value is T t ? t : defaultValue;
        }

        public override string ToString() => "Bundle[" + string.Join(", ", Values) + "]";

        /// <summary>
        /// An extra given as text at the device's `start` or `broadcast`, like `am start -e`.
        /// </summary>
        internal sealed class Untyped
        {
            public readonly string Text;

            public Untyped(string text)
            {
                Text = text;
            }

            public override string ToString() => Text;
        }

        /// <summary>
        /// A java.util.HashMap&lt;String, String&gt; extra, given as {key=value,...} at the device's `start` or
        /// `broadcast`; the app reads it as the Dictionary the binding hands over.
        /// </summary>
        internal sealed class Map : Dictionary<string, string>, Java.IO.ISerializable
        {
            public IntPtr Handle => IntPtr.Zero;
        }
    }
}
