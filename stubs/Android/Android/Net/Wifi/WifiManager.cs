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
            bool counted = true;

            internal WifiLock(string tag)
            {
                this.tag = tag;
            }

            /// <summary>
            /// A lock that is not counted is held once, however often it is acquired.
            /// </summary>
            public void SetReferenceCounted(bool value) => counted = value;

            public void Acquire() => holds = counted ? holds + 1 : 1;

            /// <summary>
            /// As on Android, releasing a counted lock that is not held is an error.
            /// </summary>
            public void Release()
            {
                if (counted && holds == 0)
                    throw new System.InvalidOperationException("WifiLock under-locked " + tag);
                holds = counted ? holds - 1 : 0;
            }
        }
    }
}
