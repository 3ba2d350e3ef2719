using System;
using Android.Runtime;
using Java.Interop;

namespace SeltaVo.FinestWebViewLib.Views {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.seltavo.finestwebview.views']/class[@name='ShadowLayout']"
	[global::Android.Runtime.Register ("com/seltavo/finestwebview/views/ShadowLayout", DoNotGenerateAcw=true)]
	public class ShadowLayout : global::Android.Widget.FrameLayout {

		/// <summary>
		/// The activity's menu frame is this Java view; the binding only wraps what the activity hands out.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/seltavo/finestwebview/views/ShadowLayout", typeof (ShadowLayout));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected ShadowLayout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
