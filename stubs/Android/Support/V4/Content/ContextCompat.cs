// Stand-in for Android.Support.V4.Content's ContextCompat and LocalBroadcastManager (support library).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Android.Support.V4.Content
{
    public static class ContextCompat
    {
        public static int GetColor(Context context, int id) => context.Resources.GetColor(id);

        public static Drawable GetDrawable(Context context, int id) => new Drawable(context.Resources.GetResourceName(id));

        public static Permission CheckSelfPermission(Context context, string permission) => context.CheckSelfPermission(permission);
    }

    /// <summary>
    /// Broadcasts within the app, apart from the system's; delivered on the main thread after SendBroadcast returns.
    /// </summary>
    public sealed class LocalBroadcastManager : Java.Lang.Object
    {
        static LocalBroadcastManager instance;
        readonly List<(BroadcastReceiver Receiver, IntentFilter Filter)> receivers = new List<(BroadcastReceiver, IntentFilter)>();
        Context context;

        LocalBroadcastManager()
        {
        }

        internal LocalBroadcastManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public static LocalBroadcastManager GetInstance(Context context)
        {
            // A different application context replaces the instance and drops its receivers,
            // unlike the support library, which keeps its first instance.
            if (instance == null || instance.context != context.ApplicationContext)
                instance = new LocalBroadcastManager { context = context.ApplicationContext };
            return instance;
        }

        public void RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter) => receivers.Add((receiver, filter));

        public void UnregisterReceiver(BroadcastReceiver receiver) => receivers.RemoveAll(r => r.Receiver == receiver);

        public bool SendBroadcast(Intent intent)
        {
            // Matches on action alone; the support library's filters also check data, type and
            // categories.
            var matches = receivers.Where(r => r.Filter.Actions.Contains(intent.Action)).ToList();
            foreach (var r in matches)
                ActivityThread.Deliver(r.Receiver, context, intent);
            return matches.Count > 0;
        }
    }
}
