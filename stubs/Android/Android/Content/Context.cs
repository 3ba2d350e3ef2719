// Stand-in for Android.Content.Context of Mono.Android.
using Android.Content.Res;

namespace Android.Content
{
    public enum FileCreationMode
    {
        Private = 0,
        WorldReadable = 1,
        WorldWriteable = 2,
        Append = 32768
    }

    public abstract class Context : Java.Lang.Object
    {
        static Resources resources;

        public virtual Resources Resources => resources ??= new Resources();

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode)
        {
            return SharedPreferences.Open(name);
        }
    }

    public class ContextWrapper : Context
    {
    }
}
