/*
 * Binds the Java helper's static getHost(String). The URL goes to Java as a new local string, the
 * returned Java string is copied back into a managed string, and both local references are
 * released.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;
namespace SeltaVo.FinestWebViewLib.Helpers {
	[Register("com/seltavo/finestwebview/helpers/UrlParser", DoNotGenerateAcw = true)]
	public class UrlParser : Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/seltavo/finestwebview/helpers/UrlParser", typeof(UrlParser));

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

		protected UrlParser (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		[Register(".ctor", "()V", "")]
		public unsafe UrlParser () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			if (Handle != IntPtr.Zero)
				return;
			JniObjectReference created = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		[Register("getHost", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetHost (string url) {
			IntPtr native_url = JNIEnv.NewString(url);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(native_url);
				JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getHost.(Ljava/lang/String;)Ljava/lang/String;", args);
				// GetString copies the Java string into a managed one and, because of
				// TransferLocalRef, deletes the returned reference; a null result gives null.
				return JNIEnv.GetString(result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The finally block runs after the return value is computed, so the argument
				// string is freed whether the call returns or throws.
				JNIEnv.DeleteLocalRef(native_url);
			}
		}
	}
}
