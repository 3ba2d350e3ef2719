// Stand-in for the Android.Views.InputMethods namespace of Mono.Android, which the app imports without using a type of it.
namespace Android.Views.InputMethods
{
    public sealed class InputMethodManager : Java.Lang.Object
    {
        InputMethodManager()
        {
        }
    }
}
