// Stand-in for Java.IO.File and IOException of Mono.Android.
namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string pathname)
        {
            // Kept as given, while java.io.File normalizes the path.
            Path = pathname;
        }

        public string Path { get; }
    }

    public class IOException : Java.Lang.Throwable
    {
        public IOException(string message) : base(message)
        {
        }
    }
}
