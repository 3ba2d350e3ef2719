// Stand-in for Java.IO.File of Mono.Android.
namespace Java.IO
{
    public class File : Java.Lang.Object
    {
    }
}
