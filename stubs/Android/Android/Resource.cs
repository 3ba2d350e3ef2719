// Stand-in for Android.Resource (android.R) of Mono.Android: the platform's resource ids the app names.
namespace Android
{
    /// <summary>
    /// The platform's own ids sit in the 0x0100xxxx range, apart from the app's 0x7fxxxxxx ones.
    /// </summary>
    public sealed class Resource
    {
        public sealed class Attribute
        {
            public const int ActionBarSize = 0x01000001;
        }

        public sealed class Color
        {
            public const int White = 0x01000101;
        }

        public sealed class Layout
        {
            public const int SimpleListItem1 = 0x01000201;
        }
    }
}
