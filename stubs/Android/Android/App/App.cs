// Stand-in for Android.App's Application and Activity of Mono.Android.
using Android.Content;

namespace Android.App
{
    public class Application : ContextWrapper
    {
    }

    public class Activity : ContextWrapper
    {
    }
}
