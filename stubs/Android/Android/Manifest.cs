// Stand-in for Android.Manifest (android.Manifest) of Mono.Android: the permission names the app asks for.
namespace Android
{
    public sealed class Manifest
    {
        public sealed class Permission
        {
            public const string CallPhone = "android.permission.CALL_PHONE";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
        }
    }
}
