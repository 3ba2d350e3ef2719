/*
 * Binds the Java helper's static get(Context, String), which returns a Typeface for a name. The
 * managed name is copied into a new Java string for the call and wrapped as a managed Typeface on
 * return. The local reference to the name is deleted in finally, so it is freed whether the call
 * returns or throws.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;
namespace SeltaVo.FinestWebViewLib.Helpers {
	[Register("com/seltavo/finestwebview/helpers/TypefaceHelper", DoNotGenerateAcw = true)]
	public class TypefaceHelper : Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/seltavo/finestwebview/helpers/TypefaceHelper", typeof(TypefaceHelper));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected TypefaceHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		[Register(".ctor", "()V", "")]
		public unsafe TypefaceHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			if (Handle != IntPtr.Zero)
				return;
			JniObjectReference created = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		[Register("get", "(Landroid/content/Context;Ljava/lang/String;)Landroid/graphics/Typeface;", "")]
		public static unsafe Android.Graphics.Typeface Get (Android.Content.Context context, string name) {
			// NewString creates a local JNI reference that must be deleted explicitly; that is
			// what the finally block below is for.
			IntPtr native_name = JNIEnv.NewString(name);
			Android.Graphics.Typeface typeface;
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
				args[1] = new JniArgumentValue(native_name);
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("get.(Landroid/content/Context;Ljava/lang/String;)Landroid/graphics/Typeface;", args);
				// The Typeface wrapper takes over the returned local reference.
				typeface = Java.Lang.Object.GetObject<Android.Graphics.Typeface>(result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef(native_name);
			}
			// Keeps the context's Java object reachable until the call that used its handle is
			// done.
			GC.KeepAlive(context);
			return typeface;
		}
	}
}
