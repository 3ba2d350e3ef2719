// Part of the device stand-in: which app the platform stand-in is running, and where its files are.
using System;
using System.IO;
using System.Reflection;

namespace Android.Runtime
{
    public static class AppHost
    {
        static string dataDirectory;
        static string appDirectory;

        /// <summary>
        /// The app's assembly, which holds its Resource class.
        /// </summary>
        public static Assembly AppAssembly { get; set; }

        /// <summary>
        /// The folder with the app's Resources and Properties/AndroidManifest.xml.
        /// </summary>
        public static string AppDirectory
        {
            get => appDirectory ?? Path.GetDirectoryName(AppAssembly.Location);
            set => appDirectory = value;
        }

        /// <summary>
        /// The device's data folder; Environment.SpecialFolder.Personal points into it too, as on Android
        /// (.NET takes Personal for $HOME/Documents, and gives an empty path while that folder is missing).
        /// </summary>
        public static string DataDirectory
        {
            get => dataDirectory ?? Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            set
            {
                dataDirectory = value;
                Directory.CreateDirectory(Path.Combine(value, "Documents"));
                Environment.SetEnvironmentVariable("HOME", value);
            }
        }
    }
}
