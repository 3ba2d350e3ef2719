// Stand-in for Android.Content.Context and ContextWrapper of Mono.Android.
using System;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Content
{
    public enum FileCreationMode
    {
        Private = 0,
        WorldReadable = 1,
        WorldWriteable = 2,
        Append = 32768
    }

    public abstract class Context : Java.Lang.Object
    {
        public const string NotificationService = "notification";
        public const string AudioService = "audio";
        public const string WifiService = "wifi";

        protected Context()
        {
        }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual Resources Resources => Resources.Current;

        public virtual string PackageName => AppManifest.Package;

        public virtual Context ApplicationContext => ActivityThread.App;

        public string GetString(int resId) => Resources.GetString(resId);

        public PackageManager PackageManager { get; } = new PackageManager();

        public ContentResolver ContentResolver { get; } = new ContentResolver();

        public AssetManager Assets => AssetManager.Instance;

        public Resources.Theme Theme { get; } = new Resources.Theme();

        /// <summary>
        /// The system services the app asks for; any other is not on this device.
        /// </summary>
        public Java.Lang.Object GetSystemService(string name)
        {
            return name switch
            {
                NotificationService => NotificationManager.Instance,
                AudioService => Android.Media.AudioManager.Instance,
                WifiService => Android.Net.Wifi.WifiManager.Instance,
                _ => null
            };
        }

        public Permission CheckSelfPermission(string permission) => RuntimePermissions.Check(permission);

        public void StartService(Intent service) => Service.Start(service);

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            return SharedPreferences.Open(name);
        }

        public virtual void StartActivity(Intent intent) => ActivityThread.StartActivity(this, intent, -1);

        public void StartActivity(Type type) => StartActivity(new Intent(this, type));

        public virtual void SendBroadcast(Intent intent) => ActivityThread.SendBroadcast(intent);

        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            ActivityThread.Receivers.Add((receiver, filter, this));
            // Always null, so no sticky broadcast is ever handed back, as Android does when one
            // matches the filter.
            return null;
        }

        public virtual void UnregisterReceiver(BroadcastReceiver receiver)
        {
            // Android throws Java's IllegalArgumentException for a receiver it does not know, but
            // this stub throws System.ArgumentException, which a catch of
            // Java.Lang.IllegalArgumentException will not take.
            if (ActivityThread.Receivers.RemoveAll(r => r.Receiver == receiver) == 0)
                throw new ArgumentException("Receiver not registered: " + receiver);
        }
    }

    public class ContextWrapper : Context
    {
        public ContextWrapper()
        {
        }

        protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}
