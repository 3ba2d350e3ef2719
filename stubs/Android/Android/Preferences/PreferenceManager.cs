// Stand-in for Android.Preferences.PreferenceManager of Mono.Android: the default preferences are the shared
// preferences named after the package, as on Android.
using Android.Content;

namespace Android.Preferences
{
    public static class PreferenceManager
    {
        public static ISharedPreferences GetDefaultSharedPreferences(Context context)
        {
            return context.GetSharedPreferences(context.PackageName + "_preferences", FileCreationMode.Private);
        }
    }
}
