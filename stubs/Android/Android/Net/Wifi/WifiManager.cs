// Stand-in for Android.Net.Wifi.WifiManager and Android.Net.WifiMode of Mono.Android: the device's network is
// always on, so a wifi lock only counts its holds.
namespace Android.Net
{
    public enum WifiMode
    {
        Full = 1
    }
}

namespace Android.Net.Wifi
{
    public class WifiManager : Java.Lang.Object
    {
        internal static readonly WifiManager Instance = new WifiManager();

        WifiManager()
        {
        }

        public WifiLock CreateWifiLock(WifiMode lockType, string tag) => new WifiLock(tag);

        public class WifiLock : Java.Lang.Object
        {
            readonly string tag;
            int holds;

            internal WifiLock(string tag)
            {
                this.tag = tag;
            }

            public void Acquire() => holds++;

            /// <summary>
            /// As on Android, releasing a lock that is not held is an error.
            /// </summary>
            public void Release()
            {
                if (holds == 0)
                    throw new System.InvalidOperationException("WifiLock under-locked " + tag);
                holds--;
            }
        }
    }
}
