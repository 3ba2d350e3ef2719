// Stand-in for what Android's PackageManager knows of the app: its manifest, as the device read it.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;

namespace Android.Content.PM
{
    public enum LaunchMode
    {
        Multiple = 0,
        SingleTop = 1,
        SingleTask = 2,
        SingleInstance = 3
    }

    /// <summary>
    /// An activity, receiver or service of the merged manifest.
    /// </summary>
    internal sealed class Component
    {
        public Type Type;
        public string Label;
        public bool MainLauncher;
        public bool NoHistory;
        public bool Exported;
        public bool Enabled = true;
        public LaunchMode LaunchMode;
        public readonly List<IntentFilterAttribute> Filters = new List<IntentFilterAttribute>();

        public bool Takes(Intent intent)
        {
            if (!Enabled || intent.Package != null && intent.Package != AppManifest.Package)
                return false;
            if (intent.Component != null)
                return intent.Component == Type;
            // Only the action, data scheme and host are matched here, whereas Android's resolution
            // also checks a filter's categories and MIME type.
            return Filters.Any(f => f.Actions.Contains(intent.Action)
                && (f.DataScheme == null ? intent.Data == null : intent.Data?.Scheme == f.DataScheme)
                && (f.DataHost == null || intent.Data?.Host == f.DataHost));
        }
    }

    internal static class AppManifest
    {
        public static string Package;
        public static string VersionName;
        public static int VersionCode;
        public static string Label;
        public static Type Application;
        public static readonly List<Component> Activities = new List<Component>();
        public static readonly List<Component> Receivers = new List<Component>();
        public static readonly List<Component> Services = new List<Component>();
    }
}
