// Stand-in for java.lang's String, ICharSequence, IRunnable and IllegalArgumentException of Mono.Android.
using Android.Runtime;

namespace Java.Lang
{
    /// <summary>
    /// Text as the Java APIs take it (page titles, spans); ToString gives the text back.
    /// </summary>
    public interface ICharSequence : IJavaObject
    {
    }

    public sealed class String : Object, ICharSequence
    {
        public String(string original) : base(JNIEnv.NewString(original), JniHandleOwnership.DoNotTransfer)
        {
        }

        public override string ToString() => JNIEnv.GetString(Handle, JniHandleOwnership.DoNotTransfer);
    }

    public interface IRunnable : IJavaObject
    {
        void Run();
    }

    public class IllegalArgumentException : Throwable
    {
        public IllegalArgumentException(string message) : base(message)
        {
        }
    }
}
