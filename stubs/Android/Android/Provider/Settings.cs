// Stand-in for Android.Provider.Settings of Mono.Android: the device's Android ID is made once, at random, and kept
// in its data folder, as a device keeps it until a factory reset.
using System;
using System.IO;
using Android.Content;
using Android.Runtime;

namespace Android.Provider
{
    public static class Settings
    {
        public static class Secure
        {
            public const string AndroidId = "android_id";

            public static string GetString(ContentResolver resolver, string name)
            {
                if (name != AndroidId)
                    return null;
                var file = Path.Combine(AppHost.DataDirectory, AndroidId);
                if (!File.Exists(file))
                    File.WriteAllText(file, Convert.ToHexString(Guid.NewGuid().ToByteArray(), 0, 8).ToLowerInvariant());
                return File.ReadAllText(file);
            }
        }
    }
}
