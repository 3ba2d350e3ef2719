// Part of the device stand-in: the app's manifest as the Xamarin build would merge it, from
// Properties/AndroidManifest.xml and the [Application]/[Activity]/[BroadcastReceiver]/[Service]/[IntentFilter] attributes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;

namespace Stubs.Device
{
    /// <summary>
    /// Fills the static AppManifest from the app's component attributes, then adds components
    /// declared only in Properties/AndroidManifest.xml, skipping types already listed. It clears
    /// the lists first, so each Read replaces the previous app's manifest.
    /// </summary>
    internal static class Manifest
    {
        static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

        public static void Read(Assembly app, IEnumerable<Type> types)
        {
            AppManifest.Activities.Clear();
            AppManifest.Receivers.Clear();
            AppManifest.Services.Clear();
            AppManifest.Application = typeof(Application);
            AppManifest.Package = app.GetName().Name.ToLowerInvariant();
            AppManifest.VersionName = null;
            AppManifest.VersionCode = 0;
            AppManifest.Label = null;
            foreach (var type in app.GetTypes())
            {
                if (type.GetCustomAttribute<ApplicationAttribute>() is ApplicationAttribute application)
                {
                    AppManifest.Application = type;
                    AppManifest.Label = application.Label;
                }
                if (type.GetCustomAttribute<ActivityAttribute>() is ActivityAttribute activity)
                {
                    var component = With(type, new Component
                    {
                        Type = type,
                        Label = activity.Label,
                        MainLauncher = activity.MainLauncher,
                        NoHistory = activity.NoHistory,
                        LaunchMode = activity.LaunchMode
                    });
                    // As at the app's target SDK: Exported when set, else exported when it has an intent filter
                    // (MainLauncher gives one).
                    var exportedSet = type.CustomAttributes.First(a => a.AttributeType == typeof(ActivityAttribute)).NamedArguments.Any(a => a.MemberName == nameof(activity.Exported));
                    component.Exported = exportedSet ? activity.Exported : component.MainLauncher || component.Filters.Count > 0;
                    AppManifest.Activities.Add(component);
                }
                if (type.GetCustomAttribute<BroadcastReceiverAttribute>() is BroadcastReceiverAttribute receiver)
                    AppManifest.Receivers.Add(With(type, new Component { Type = type, Enabled = receiver.Enabled }));
                if (type.GetCustomAttribute<ServiceAttribute>() is ServiceAttribute service)
                    AppManifest.Services.Add(With(type, new Component { Type = type, Enabled = service.Enabled }));
            }
            var file = Path.Combine(AppHost.AppDirectory, "Properties", "AndroidManifest.xml");
            if (File.Exists(file))
                ReadXml(XDocument.Load(file).Root, types.ToList());
        }

        static Component With(Type type, Component component)
        {
            component.Filters.AddRange(type.GetCustomAttributes<IntentFilterAttribute>());
            return component;
        }

        /// <summary>
        /// The manifest file gives the package and version, and declares components the attributes do not,
        /// such as a library's bound Java activity.
        /// </summary>
        static void ReadXml(XElement root, List<Type> types)
        {
            AppManifest.Package = (string)root.Attribute("package") ?? AppManifest.Package;
            AppManifest.VersionName = (string)root.Attribute(android + "versionName");
            AppManifest.VersionCode = (int?)root.Attribute(android + "versionCode") ?? 0;
            var application = root.Element("application");
            AppManifest.Label ??= (string)application?.Attribute(android + "label");
            foreach (var e in application?.Elements() ?? Enumerable.Empty<XElement>())
            {
                var name = (string)e.Attribute(android + "name") ?? "";
                name = name.StartsWith(".") ? AppManifest.Package + name : name;
                var type = types.FirstOrDefault(t => t.FullName == name || t.GetCustomAttribute<RegisterAttribute>(false)?.Name == name.Replace('.', '/'));
                var list = e.Name.LocalName == "activity" ? AppManifest.Activities : e.Name.LocalName == "receiver" ? AppManifest.Receivers
                    : e.Name.LocalName == "service" ? AppManifest.Services : null;
                if (type == null || list == null || list.Any(c => c.Type == type))
                    continue;
                // Any launchMode other than singleTask, such as singleTop, becomes the standard
                // mode here, unlike Android.
                var component = new Component
                {
                    Type = type,
                    Label = (string)e.Attribute(android + "label"),
                    NoHistory = (bool?)e.Attribute(android + "noHistory") ?? false,
                    LaunchMode = (string)e.Attribute(android + "launchMode") == "singleTask" ? LaunchMode.SingleTask : LaunchMode.Multiple
                };
                foreach (var filter in e.Elements("intent-filter"))
                {
                    var actions = filter.Elements("action").Select(a => (string)a.Attribute(android + "name")).ToArray();
                    // Only the first data element's scheme is kept, whereas Android matches every
                    // data element in a filter.
                    component.Filters.Add(new IntentFilterAttribute(actions) { DataScheme = (string)filter.Element("data")?.Attribute(android + "scheme") });
                    component.MainLauncher |= actions.Contains(Intent.ActionMain) && filter.Elements("category").Any(c => ((string)c.Attribute(android + "name")).EndsWith("LAUNCHER"));
                }
                component.Exported = (bool?)e.Attribute(android + "exported") ?? component.Filters.Count > 0;
                list.Add(component);
            }
        }
    }
}
