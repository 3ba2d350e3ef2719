// Stand-in for Android.Runtime of Mono.Android.
namespace Android.Runtime
{
    public enum JniHandleOwnership
    {
        DoNotTransfer = 0,
        TransferLocalRef = 1,
        TransferGlobalRef = 2
    }

    public static class ResourceIdManager
    {
        /// <summary>
        /// The ids in the app's Resource class are final here; there is no library to merge.
        /// </summary>
        public static void UpdateIdValues()
        {
        }
    }
}
