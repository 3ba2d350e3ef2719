// Stand-in for Android.OS's Build, IBinder, Process, StrictMode, WakeLockFlags and ParcelFileDescriptor of Mono.Android:
// the device is an Android 9 (API 28) phone.
using Android.App;

namespace Android.OS
{
    public enum BuildVersionCodes
    {
        P = 28
    }

    public static class Build
    {
        public static string Model => "Stand-in phone";

        public static string Product => "stubs_device";

        public static class VERSION
        {
            public static BuildVersionCodes SdkInt => BuildVersionCodes.P;

            public static string Release => "9";
        }
    }

    public interface IBinder : Runtime.IJavaObject
    {
    }

    public static class Process
    {
        public static int MyPid() => System.Environment.ProcessId;

        /// <summary>
        /// Killing the app's own process ends the app, as the device's Stop does.
        /// </summary>
        public static void KillProcess(int pid)
        {
            if (pid == MyPid())
                MainThread.Post(ActivityThread.Reset);
        }
    }

    [System.Flags]
    public enum WakeLockFlags
    {
        Partial = 1
    }

    /// <summary>
    /// Checks that only report problems; the stand-in has none to report.
    /// </summary>
    public static class StrictMode
    {
        public static void SetVmPolicy(VmPolicy policy)
        {
        }

        public sealed class VmPolicy : Java.Lang.Object
        {
            VmPolicy()
            {
            }

            public sealed class Builder : Java.Lang.Object
            {
                public Builder DetectActivityLeaks() => this;

                public Builder PenaltyLog() => this;

                public VmPolicy Build() => new VmPolicy();
            }
        }
    }

    [System.Flags]
    public enum ParcelFileMode
    {
        ReadOnly = 0x10000000
    }

    public class ParcelFileDescriptor : Java.Lang.Object
    {
        ParcelFileDescriptor(string path)
        {
            Path = path;
        }

        internal string Path { get; }

        public static ParcelFileDescriptor Open(Java.IO.File file, ParcelFileMode mode)
        {
            if (!System.IO.File.Exists(file.Path))
                throw new Java.IO.IOException(file.Path + ": open failed: ENOENT (No such file or directory)");
            return new ParcelFileDescriptor(file.Path);
        }
    }
}
