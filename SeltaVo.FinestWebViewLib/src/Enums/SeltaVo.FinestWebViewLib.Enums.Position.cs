/*
 * Exposes the Java enum com/seltavo/finestwebview/enums/Position to managed code as a
 * Java.Lang.Enum peer with four constants, valueOf and values. Each constant and method makes its
 * JNI call through the shared _members table, which is keyed by the Java class name, and wraps
 * each returned local reference in a managed Position. The constant properties keep no copy, so
 * each read goes back to the JVM.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SeltaVo.FinestWebViewLib.Enums {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.seltavo.finestwebview.enums']/class[@name='Position']"
	[global::Android.Runtime.Register ("com/seltavo/finestwebview/enums/Position", DoNotGenerateAcw=true)]
	public sealed class Position : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.seltavo.finestwebview.enums']/class[@name='Position']/field[@name='BOTTOM_OF_WEBVIEW']"
		[Register ("BOTTOM_OF_WEBVIEW")]
		public static global::SeltaVo.FinestWebViewLib.Enums.Position BottomOfWebview {
			// The key is the field name, a dot and its JNI type signature. TransferLocalRef hands
			// the local reference to the wrapper, so it is released on the managed side.
			get {
				return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.Enums.Position> (_members.StaticFields.GetObjectValue ("BOTTOM_OF_WEBVIEW.Lcom/seltavo/finestwebview/enums/Position;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.seltavo.finestwebview.enums']/class[@name='Position']/field[@name='BOTTON_OF_TOOLBAR']"
		[Register ("BOTTON_OF_TOOLBAR")]
		public static global::SeltaVo.FinestWebViewLib.Enums.Position BottonOfToolbar {
			// The key must match the Java field name exactly, as the Register attribute does.
			get {
				return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.Enums.Position> (_members.StaticFields.GetObjectValue ("BOTTON_OF_TOOLBAR.Lcom/seltavo/finestwebview/enums/Position;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.seltavo.finestwebview.enums']/class[@name='Position']/field[@name='TOP_OF_TOOLBAR']"
		[Register ("TOP_OF_TOOLBAR")]
		public static global::SeltaVo.FinestWebViewLib.Enums.Position TopOfToolbar {
			get {
				return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.Enums.Position> (_members.StaticFields.GetObjectValue ("TOP_OF_TOOLBAR.Lcom/seltavo/finestwebview/enums/Position;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.seltavo.finestwebview.enums']/class[@name='Position']/field[@name='TOP_OF_WEBVIEW']"
		[Register ("TOP_OF_WEBVIEW")]
		public static global::SeltaVo.FinestWebViewLib.Enums.Position TopOfWebview {
			get {
				return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.Enums.Position> (_members.StaticFields.GetObjectValue ("TOP_OF_WEBVIEW.Lcom/seltavo/finestwebview/enums/Position;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and the managed type this peer
		/// stands for, and both are drawn from _members.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, with transfer saying who owns it. Because it is
		/// internal, outside code gets instances only from the constants, ValueOf or Values.
		/// </summary>
		internal Position (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview.enums']/class[@name='Position']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/seltavo/finestwebview/enums/Position;", "")]
		public static unsafe global::SeltaVo.FinestWebViewLib.Enums.Position ValueOf (string name)
		{
			// The Java string is a local reference that is freed by hand in the finally block,
			// even when the call throws.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				// Java's Enum.valueOf throws when no constant has that exact name:
				// "TOP_OF_TOOLBAR" resolves and "Top_Of_Toolbar" does not.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/seltavo/finestwebview/enums/Position;", __args);
				return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.Enums.Position> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview.enums']/class[@name='Position']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/seltavo/finestwebview/enums/Position;", "")]
		public static unsafe global::SeltaVo.FinestWebViewLib.Enums.Position[] Values ()
		{
			// values() returns a new Java array. GetArray takes over that reference and builds a
			// managed Position for each element.
			return (global::SeltaVo.FinestWebViewLib.Enums.Position[])global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/seltavo/finestwebview/enums/Position;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::SeltaVo.FinestWebViewLib.Enums.Position));
		}

		/// <summary>
		/// Every static member above reads this, and C# runs the initializer before the first of
		/// those reads.
		/// </summary>
		internal static readonly JniPeerMembers _members =  new XAPeerMembers ("com/seltavo/finestwebview/enums/Position", typeof (Position));
	}
}
