// Stand-in for Java.Lang.Reflect.Array of Mono.Android, which the app names in a using alias only.
namespace Java.Lang.Reflect
{
    public sealed class Array : Object
    {
        Array()
        {
        }
    }
}
