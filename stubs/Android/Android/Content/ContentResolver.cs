// Stand-in for Android.Content's ContentResolver and ActivityFlags of Mono.Android.
using System;

namespace Android.Content
{
    /// <summary>
    /// The way to the system's settings (Android.Provider.Settings); the app reads nothing else through it.
    /// </summary>
    public class ContentResolver : Java.Lang.Object
    {
        internal ContentResolver()
        {
        }
    }

    [Flags]
    public enum ActivityFlags
    {
        NewTask = 0x10000000,
        ClearTop = 0x4000000,
        ClearTask = 0x8000
    }
}
