// Stand-in for Android.App.Service of Mono.Android: StartService (explicit, or by action and package) creates the
// service once and runs OnStartCommand for each start, on the main thread; StartForeground posts its notification.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
    public enum StartCommandResult
    {
        Sticky = 1,
        NotSticky = 2
    }

    [Flags]
    public enum StartCommandFlags
    {
    }

    public abstract class Service : ContextWrapper
    {
        internal static readonly Dictionary<Type, Service> Running = new Dictionary<Type, Service>();
        int foregroundId;
        int lastStartId;

        protected Service()
        {
        }

        protected Service(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual void OnCreate()
        {
        }

        public abstract IBinder OnBind(Intent intent);

        public virtual StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;

        public virtual void OnDestroy()
        {
        }

        public void StartForeground(int id, Notification notification)
        {
            foregroundId = id;
            notification.Flags |= NotificationFlags.ForegroundService;
            NotificationManager.Instance.Notify(id, notification);
        }

        /// <summary>
        /// With false this stub changes nothing: the notification keeps its foreground flag, so
        /// opening an auto-cancel one never removes it, whereas Android keeps the notification but
        /// lets it be dismissed like any other.
        /// </summary>
        public void StopForeground(bool removeNotification)
        {
            if (removeNotification)
                NotificationManager.Cancel(foregroundId);
        }

        /// <summary>
        /// The running service of the component that takes the intent, created (OnCreate) on its first start.
        /// </summary>
        internal static void Start(Intent intent)
        {
            var component = AppManifest.Services.FirstOrDefault(c => c.Takes(intent));
            if (component == null && intent.Component != null && typeof(Service).IsAssignableFrom(intent.Component))
                AppManifest.Services.Add(component = new Component { Type = intent.Component });
            if (component == null)
                return;
            MainThread.Post(() =>
            {
                var service = Obtain(component.Type);
                var startId = ++service.lastStartId;
                ActivityThread.Call(service, "onStartCommand.(Landroid/content/Intent;II)I", () => service.OnStartCommand(intent, 0, startId), intent, 0, startId);
            });
        }

        internal static Service Obtain(Type type)
        {
            if (!Running.TryGetValue(type, out var service))
            {
                Running[type] = service = ActivityThread.Create<Service>(type);
                ActivityThread.Call(service, "onCreate.()V", service.OnCreate);
            }
            return service;
        }
    }
}
