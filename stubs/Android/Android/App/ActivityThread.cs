// Stand-in for Android's activity manager and the app process's main-thread bookkeeping: the task's activity
// stack, registered receivers, shown dialogs, and what the screen reports once (toasts, logs, outside intents).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Android.App
{
    internal static class ActivityThread
    {
        static readonly List<string> events = new List<string>();

        public static Application App;
        public static readonly List<Activity> Stack = new List<Activity>();
        public static readonly List<Dialog> Dialogs = new List<Dialog>();
        public static readonly List<(BroadcastReceiver Receiver, IntentFilter Filter, Context Context)> Receivers = new List<(BroadcastReceiver, IntentFilter, Context)>();

        public static Activity Top => Stack.Count == 0 ? null : Stack[Stack.Count - 1];

        public static void Event(string text)
        {
            lock (events)
                events.Add(text);
        }

        public static List<string> TakeEvents()
        {
            lock (events)
            {
                var taken = events.ToList();
                events.Clear();
                return taken;
            }
        }

        /// <summary>
        /// A bound Java class ([Register(..., DoNotGenerateAcw = true)]) runs its Java side's method, as Android
        /// would run that class; any other object runs its managed method.
        /// </summary>
        public static void Call(Java.Lang.Object self, string key, Action managed, params object[] args)
        {
            if (!JavaVM.IsBound(self.GetType()) || !JavaVM.TryCallVirtual(self, key, args, out _))
                managed();
        }

        public static bool Call(Java.Lang.Object self, string key, Func<bool> managed, params object[] args)
        {
            if (JavaVM.IsBound(self.GetType()) && JavaVM.TryCallVirtual(self, key, args, out var result))
                return result is bool b && b;
            return managed();
        }

        /// <summary>
        /// Makes an app component as Android would: through its default constructor, or, for a type that has
        /// only the (IntPtr, JniHandleOwnership) one, as the peer of a new Java object.
        /// </summary>
        public static T Create<T>(Type type) where T : Java.Lang.Object
        {
            var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
            if (type.GetConstructor(flags, null, Type.EmptyTypes, null) is ConstructorInfo ctor)
                return (T)ctor.Invoke(null);
            var handle = JavaVM.NewObject(null, null);
            return (T)Activator.CreateInstance(type, flags, null, new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
        }

        public static void StartActivity(Context from, Intent intent, int requestCode)
        {
            var component = AppManifest.Activities.FirstOrDefault(c => c.Takes(intent));
            if (component == null && intent.Component != null && typeof(Activity).IsAssignableFrom(intent.Component))
                AppManifest.Activities.Add(component = new Component { Type = intent.Component });
            if (component == null)
            {
                // Android would hand such an intent to any installed app that takes it, and throw
                // ActivityNotFoundException only when no app does. This stub opens no app. For the
                // browser, viewer, dialler and share kinds it only records an event, and for any
                // other kind it throws.
                if (!ShowOutside(intent))
                    throw new ActivityNotFoundException("No Activity found to handle " + intent);
                return;
            }
            var caller = requestCode >= 0 ? from as Activity : null;
            MainThread.Post(() => Launch(component, intent, caller, requestCode));
        }

        /// <summary>
        /// An intent that only another app would take shows as what the device would open.
        /// </summary>
        static bool ShowOutside(Intent intent)
        {
            var what = intent.Action switch
            {
                Intent.ActionView => intent.Data?.Scheme == "http" || intent.Data?.Scheme == "https" ? "browser" : "viewer",
                Intent.ActionDial or Intent.ActionCall => "dialler",
                Intent.ActionSend => "share",
                _ => null
            };
            if (what == null)
                return false;
            Event($"opens {what} {intent.Data}{(intent.GetStringExtra(Intent.ExtraText) is string text ? "\"" + text + "\"" : "")}".TrimEnd());
            return true;
        }

        static void Launch(Component component, Intent intent, Activity caller, int requestCode)
        {
            var top = Top;
            if (component.LaunchMode == LaunchMode.SingleTask && Stack.FirstOrDefault(a => a.GetType() == component.Type) is Activity existing)
            {
                var above = Stack.Skip(Stack.IndexOf(existing) + 1).Reverse().ToList();
                top.Pause();
                Stack.RemoveAll(above.Contains);
                existing.NewIntent(intent);
                existing.Resume();
                above.ForEach(a => a.Destroy());
                return;
            }
            var activity = Create<Activity>(component.Type);
            activity.Component = component;
            activity.Intent = intent;
            activity.Title = Label(component.Label ?? AppManifest.Label);
            activity.Caller = caller;
            activity.RequestCode = requestCode;
            top?.Pause();
            Stack.Add(activity);
            Event("displayed " + component.Type.Name);
            activity.Create(null);
            if (!activity.IsFinishing)
                activity.Resume();
            // A translucent activity leaves the one below it visible: paused, not stopped.
            var translucent = component.Type.GetCustomAttribute<ActivityAttribute>()?.Theme?.Contains("Translucent") == true;
            if (top != null && Stack.Contains(top) && !translucent)
            {
                top.Stop();
                if (top.Component?.NoHistory == true)
                {
                    Stack.Remove(top);
                    top.Destroy();
                }
            }
        }

        internal static string Label(string label)
        {
            if (label == null || !label.StartsWith("@"))
                return label;
            var id = App.Resources.GetIdentifier(label.Substring(1), null, null);
            return id == 0 ? label : App.Resources.GetString(id);
        }

        /// <summary>
        /// Takes a finished activity off the stack: the one below gets its result and comes back.
        /// </summary>
        public static void Remove(Activity activity)
        {
            if (!Stack.Contains(activity))
                return;
            var wasTop = activity == Top;
            activity.Pause();
            Stack.Remove(activity);
            if (activity.Caller != null && Stack.Contains(activity.Caller))
                activity.Caller.ActivityResult(activity.RequestCode, activity.ResultCode, activity.ResultData);
            if (wasTop)
                Top?.Resume();
            activity.Destroy();
            Dialogs.RemoveAll(d => d.Context == activity);
        }

        public static void SendBroadcast(Intent intent)
        {
            // A broadcast limited to another package is dropped here, whereas Android would
            // deliver it to that package's receivers.
            if (intent.Package != null && intent.Package != AppManifest.Package)
                return;
            foreach (var r in Receivers.Where(r => r.Filter.Actions.Contains(intent.Action)).ToList())
                Deliver(r.Receiver, r.Context, intent);
            foreach (var c in AppManifest.Receivers.Where(c => c.Takes(intent)))
                Deliver(Create<BroadcastReceiver>(c.Type), App, intent);
        }

        public static void Deliver(BroadcastReceiver receiver, Context context, Intent intent)
        {
            MainThread.Post(() => Call(receiver, "onReceive.(Landroid/content/Context;Landroid/content/Intent;)V", () => receiver.OnReceive(context, intent), context, intent));
        }

        /// <summary>
        /// Ends the app's process: every activity is destroyed and nothing it registered stays.
        /// </summary>
        public static void Reset()
        {
            foreach (var activity in Stack.AsEnumerable().Reverse().ToList())
            {
                Stack.Remove(activity);
                activity.Destroy();
            }
            Dialogs.Clear();
            Receivers.Clear();
            Service.Running.Clear();
            NotificationManager.Shade.Clear();
            TakeEvents();
            App = null;
        }
    }
}
