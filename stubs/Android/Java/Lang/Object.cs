// Stand-in for Java.Lang.Object of Mono.Android: the managed peer of a Java object, found by its
// handle in the stand-in's table of Java objects.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public class Object : IDisposable, IJavaObject, IJavaPeerable
    {
        /// <summary>
        /// A managed object made in C# is its own Java object, with a handle of its own.
        /// </summary>
        public Object()
        {
            Handle = JavaVM.NewObject(this, null);
        }

        /// <summary>
        /// A zero handle is left zero: the bound constructors then make the Java object and call SetHandle.
        /// </summary>
        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        /// <summary>
        /// Read-only, so that data classes deriving from it map only their own columns.
        /// </summary>
        public IntPtr Handle { get; private set; }

        public virtual JniPeerMembers JniPeerMembers => null;

        protected virtual IntPtr ThresholdClass => IntPtr.Zero;

        protected virtual System.Type ThresholdType => null;

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            Handle = value;
            JavaVM.Get(value).Peer = this;
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return JavaVM.GetPeer(handle, typeof(T)) as T;
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            return GetObject<T>(handle, transfer);
        }

        public static implicit operator Object(string value) => value == null ? null : new String(value);

        public static explicit operator string(Object value) => value?.ToString();

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
