/*
 * Binds a Java helper class. Each static method packs its arguments into JNI values in the order
 * of the Java signature and calls the static Java method of that signature through the shared
 * _members. It then wraps the returned local reference as a managed Bitmap. All drawing happens on
 * the Java side; the managed code only passes handles and ints and keeps argument objects alive
 * until the call returns.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;
namespace SeltaVo.FinestWebViewLib.Helpers {
	/// <summary>
	/// The Java class already exists, so no Android callable wrapper is generated; the registered
	/// name binds this type to that class.
	/// </summary>
	[Register("com/seltavo/finestwebview/helpers/BitmapHelper", DoNotGenerateAcw = true)]
	public class BitmapHelper : Java.Lang.Object {
		/// <summary>
		/// Caches the class's JNI lookups; class_ref, JniPeerMembers and both threshold overrides
		/// all read from it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/seltavo/finestwebview/helpers/BitmapHelper", typeof(BitmapHelper));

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

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; ownership of the handle follows
		/// transfer.
		/// </summary>
		protected BitmapHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		[Register(".ctor", "()V", "")]
		public unsafe BitmapHelper () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// A handle that is already set means a Java object exists for this instance, so no
			// second one is created.
			if (Handle != IntPtr.Zero)
				return;
			// Creation is split so that the new Java handle is bound to this managed instance
			// before the Java constructor is finished.
			JniObjectReference created = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		[Register("getColoredBitmap", "(Landroid/content/Context;II)Landroid/graphics/Bitmap;", "")]
		public static unsafe Android.Graphics.Bitmap GetColoredBitmap (Android.Content.Context context, int drawableRes, int color) {
			// The argument block lives on the stack only for this call; its count, order and types
			// must match (Context, int, int).
			JniArgumentValue* args = stackalloc JniArgumentValue[3];
			args[0] = new JniArgumentValue(context == null ? IntPtr.Zero : context.Handle);
			args[1] = new JniArgumentValue(drawableRes);
			args[2] = new JniArgumentValue(color);
			JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getColoredBitmap.(Landroid/content/Context;II)Landroid/graphics/Bitmap;", args);
			// With TransferLocalRef the wrapper takes over the returned local reference and
			// releases it; a null result gives null.
			var bitmap = Java.Lang.Object.GetObject<Android.Graphics.Bitmap>(result.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps the context, and with it its Java object, from being collected before the JNI
			// call that used its handle has returned.
			GC.KeepAlive(context);
			return bitmap;
		}

		[Register("getColoredBitmap", "(Landroid/graphics/Bitmap;I)Landroid/graphics/Bitmap;", "")]
		public static unsafe Android.Graphics.Bitmap GetColoredBitmap (Android.Graphics.Bitmap bitmap, int color) {
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(bitmap == null ? IntPtr.Zero : bitmap.Handle);
			args[1] = new JniArgumentValue(color);
			JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getColoredBitmap.(Landroid/graphics/Bitmap;I)Landroid/graphics/Bitmap;", args);
			var colored = Java.Lang.Object.GetObject<Android.Graphics.Bitmap>(result.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive(bitmap);
			return colored;
		}

		[Register("getGradientBitmap", "(III)Landroid/graphics/Bitmap;", "")]
		public static unsafe Android.Graphics.Bitmap GetGradientBitmap (int width, int height, int color) {
			JniArgumentValue* args = stackalloc JniArgumentValue[3];
			args[0] = new JniArgumentValue(width);
			args[1] = new JniArgumentValue(height);
			args[2] = new JniArgumentValue(color);
			JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("getGradientBitmap.(III)Landroid/graphics/Bitmap;", args);
			// Only ints go in, so there is no managed argument to keep alive.
			return Java.Lang.Object.GetObject<Android.Graphics.Bitmap>(result.Handle, JniHandleOwnership.TransferLocalRef);
		}
	}
}
