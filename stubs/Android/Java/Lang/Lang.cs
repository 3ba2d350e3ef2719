// Stand-in for the java.lang classes of Mono.Android that the bindings use: boxed values, enums, errors.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    public class Integer : Object
    {
        public Integer(int value) : base(JavaVM.NewObject(null, JavaVM.Class("java/lang/Integer"), value), JniHandleOwnership.DoNotTransfer)
        {
        }

        protected Integer(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public int IntValue() => (int)JavaVM.Get(Handle).Value;
    }

    public class Boolean : Object
    {
        public Boolean(bool value) : base(JavaVM.NewObject(null, JavaVM.Class("java/lang/Boolean"), value), JniHandleOwnership.DoNotTransfer)
        {
        }

        protected Boolean(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public bool BooleanValue() => (bool)JavaVM.Get(Handle).Value;
    }

    /// <summary>
    /// An enum constant of the Java side keeps its name in Value.
    /// </summary>
    public abstract class Enum : Object
    {
        protected Enum(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        public string Name() => (string)JavaVM.Get(Handle).Value;

        public override string ToString() => Name();
    }

    public class Throwable : Exception, IJavaObject
    {
        public Throwable(string message) : base(message)
        {
        }

        /// <summary>
        /// Always zero in this stub, whereas a Mono.Android Throwable wraps a Java object with its
        /// own handle.
        /// </summary>
        public IntPtr Handle => IntPtr.Zero;
    }

    public class Error : Throwable
    {
        public Error(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Derives from Error directly here, while in Java both NoSuchMethodError and NoSuchFieldError
    /// extend IncompatibleClassChangeError.
    /// </summary>
    public class NoSuchMethodError : Error
    {
        public NoSuchMethodError(string message) : base(message)
        {
        }
    }

    public class NoSuchFieldError : Error
    {
        public NoSuchFieldError(string message) : base(message)
        {
        }
    }
}

namespace Java.IO
{
    public interface ISerializable : IJavaObject
    {
    }
}
