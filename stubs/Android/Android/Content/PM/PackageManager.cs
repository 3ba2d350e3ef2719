// Stand-in for Android.Content.PM's PackageManager, PackageInfo and permissions of Mono.Android: it answers from the
// app's manifest; another package is installed only when the device's packages.list (in its data folder) names it.
// Runtime permissions start denied and keep what the permission dialog decided, in the data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Runtime;

namespace Android.Content.PM
{
    [Flags]
    public enum PackageInfoFlags
    {
        Providers = 8,
        Signatures = 64,
        MetaData = 128
    }

    public enum Permission
    {
        Granted = 0,
        Denied = -1
    }

    public class PackageInfo : Java.Lang.Object
    {
        public string VersionName { get; set; }

        public int VersionCode { get; set; }

        /// <summary>
        /// The stand-in's apps are not signed, so the list is empty when asked for.
        /// </summary>
        public Signature[] Signatures { get; set; }
    }

    public class ApplicationInfo : Java.Lang.Object
    {
    }

    public class Signature : Java.Lang.Object
    {
        public byte[] ToByteArray() => Array.Empty<byte>();
    }

    public class PackageManager : Java.Lang.Object
    {
        internal PackageManager()
        {
        }

        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            Installed(packageName);
            var info = new PackageInfo();
            if (packageName == AppManifest.Package)
            {
                info.VersionName = AppManifest.VersionName;
                info.VersionCode = AppManifest.VersionCode;
            }
            if (flags.HasFlag(PackageInfoFlags.Signatures))
                info.Signatures = new Signature[0];
            return info;
        }

        public ApplicationInfo GetApplicationInfo(string packageName, PackageInfoFlags flags)
        {
            Installed(packageName);
            return new ApplicationInfo();
        }

        static void Installed(string packageName)
        {
            var list = Path.Combine(AppHost.DataDirectory, "packages.list");
            if (packageName != AppManifest.Package && !(File.Exists(list) && File.ReadLines(list).Any(l => l.Trim() == packageName)))
                throw new NameNotFoundException(packageName);
        }

        public class NameNotFoundException : Java.Lang.Throwable
        {
            public NameNotFoundException(string name) : base(name)
            {
            }
        }
    }

    /// <summary>
    /// What the user answered for each dangerous permission, kept in the device's data folder as Android keeps it.
    /// </summary>
    internal static class RuntimePermissions
    {
        static string File => Path.Combine(AppHost.DataDirectory, "runtime-permissions");

        static Dictionary<string, string> Read()
        {
            return System.IO.File.Exists(File) ? System.IO.File.ReadLines(File).Select(l => l.Split(' ')).ToDictionary(p => p[0], p => p[1]) : new Dictionary<string, string>();
        }

        public static Permission Check(string permission) => Read().GetValueOrDefault(permission) == "granted" ? Permission.Granted : Permission.Denied;

        public static bool WasDenied(string permission) => Read().GetValueOrDefault(permission) == "denied";

        public static void Set(IEnumerable<string> permissions, bool granted)
        {
            var all = Read();
            foreach (var p in permissions)
                all[p] = granted ? "granted" : "denied";
            System.IO.File.WriteAllLines(File, all.Select(a => a.Key + " " + a.Value));
        }
    }
}
