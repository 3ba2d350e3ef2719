// Stand-in for the Java.Util namespace of Mono.Android, which the app imports without using a type of it.
namespace Java.Util
{
    public sealed class Locale : Java.Lang.Object
    {
        Locale()
        {
        }
    }
}
