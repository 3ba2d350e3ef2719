/*
 * Binds the Java helper's static disableColor, which maps an int colour to another int colour. The
 * colour goes in and comes back as a plain JNI int, so no Java references are created or freed.
 * The constructor follows the usual pattern and only creates a Java object when none is bound yet.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;
namespace SeltaVo.FinestWebViewLib.Helpers {
	[Register("com/seltavo/finestwebview/helpers/ColorHelper", DoNotGenerateAcw = true)]
	public class ColorHelper : Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/seltavo/finestwebview/helpers/ColorHelper", typeof(ColorHelper));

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

		protected ColorHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		[Register(".ctor", "()V", "")]
		public unsafe ColorHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			if (Handle != IntPtr.Zero)
				return;
			JniObjectReference created = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		[Register("disableColor", "(I)I", "")]
		public static unsafe int DisableColor (int color) {
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(color);
			// The int result is returned directly; there is no object to wrap and no reference to
			// release.
			return _members.StaticMethods.InvokeInt32Method("disableColor.(I)I", args);
		}
	}
}
