// Stand-in for the Android.Text.Method namespace of Mono.Android, which the app imports without using a type of it.
namespace Android.Text.Method
{
    public class LinkMovementMethod : Java.Lang.Object
    {
        LinkMovementMethod()
        {
        }
    }
}
