// Stand-in for Android.Util's Log and IAttributeSet of Mono.Android: each log line shows once on the device's screen.
using Android.App;

namespace Android.Util
{
    public static class Log
    {
        public static int Verbose(string tag, string msg) => Write("V", tag, msg);

        public static int Debug(string tag, string msg) => Write("D", tag, msg);

        public static int Info(string tag, string msg) => Write("I", tag, msg);

        public static int Warn(string tag, string msg) => Write("W", tag, msg);

        public static int Error(string tag, string msg) => Write("E", tag, msg);

        static int Write(string level, string tag, string msg)
        {
            ActivityThread.Event($"log {level}/{tag}: {msg}");
            return msg?.Length ?? 0;
        }
    }

    /// <summary>
    /// The attributes of a view's element in a layout file, handed to its (Context, IAttributeSet) constructor.
    /// </summary>
    public interface IAttributeSet
    {
    }
}
