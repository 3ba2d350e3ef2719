// Stand-in for the manifest attributes of Android.App ([Activity], [Application], [Service], [IntentFilter]),
// which the Xamarin build merges into AndroidManifest.xml and the device reads.
using System;
using Android.Content.PM;

namespace Android.App
{
    /// <summary>
    /// Fewer properties than Mono.Android's, which also has ConfigurationChanges, ScreenOrientation
    /// and others.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }

        public string Icon { get; set; }

        public string Theme { get; set; }

        public string Name { get; set; }

        public bool MainLauncher { get; set; }

        public bool NoHistory { get; set; }

        public bool Exported { get; set; }

        public LaunchMode LaunchMode { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ApplicationAttribute : Attribute
    {
        public string Label { get; set; }

        public string Icon { get; set; }

        public string Theme { get; set; }

        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
        public bool Enabled { get; set; } = true;

        public bool Exported { get; set; }

        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions)
        {
            Actions = actions;
        }

        public string[] Actions { get; }

        public string[] Categories { get; set; }

        public string DataScheme { get; set; }

        public string DataHost { get; set; }

        public int Priority { get; set; }
    }
}
