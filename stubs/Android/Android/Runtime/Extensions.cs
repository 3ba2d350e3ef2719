// Stand-in for Android.Runtime.Extensions of Mono.Android: JavaCast gives the managed peer of the same Java object
// as another bound type.
using System;
using Java.Interop;

namespace Android.Runtime
{
    public static class Extensions
    {
        public static TResult JavaCast<TResult>(this IJavaObject instance) where TResult : class, IJavaObject
        {
            if (instance == null || instance is TResult same)
                return (TResult)instance;
            return JavaVM.GetPeer(instance.Handle, typeof(TResult)) as TResult ?? throw new InvalidCastException($"Unable to convert instance of type '{instance.GetType()}' to type '{typeof(TResult)}'.");
        }
    }
}
