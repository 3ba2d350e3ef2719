// Stand-in for the Android.Support.V4.Util namespace (support library), which the news fragment imports and calls
// nothing from: one type makes the namespace exist.
namespace Android.Support.V4.Util
{
    internal static class Namespace
    {
    }
}
