// Stand-in for the Android.Views.Animations namespace of Mono.Android, which the app imports without using a type of it.
namespace Android.Views.Animations
{
    public abstract class Animation : Java.Lang.Object
    {
    }
}
