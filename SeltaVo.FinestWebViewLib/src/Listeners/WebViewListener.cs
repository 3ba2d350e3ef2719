/*
 * Connects a Java listener class to managed code in both directions. When Java calls one of the
 * listener's methods, the runtime finds the handler getter named in that method's Register
 * attribute. The getter caches a delegate to the matching static n_ method, which finds the
 * managed peer for the Java object, turns JNI string references into .NET strings and calls the
 * managed virtual method. A managed call that reaches a base virtual method instead packs its
 * arguments and invokes the Java method through the shared static _members. WebViewListenerInvoker
 * gives the abstract class a concrete type for wrapping existing Java objects.
 */
using System;
using Android.Content;
using Android.Runtime;
using Java.Interop;
namespace SeltaVo.FinestWebViewLib.Listeners {
	[Register("com/seltavo/finestwebview/listeners/WebViewListener", DoNotGenerateAcw = true)]
	public abstract class WebViewListener : Java.Lang.Object {
		/// <summary>
		/// Peer lookup for the Java class, shared by every instance. It supplies the method
		/// invocations, class_ref and the threshold values below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/seltavo/finestwebview/listeners/WebViewListener", typeof(WebViewListener));

		/// <summary>
		/// Each callback delegate stays null until its handler getter first runs, and is then
		/// reused for every later call from Java.
		/// </summary>
		static Delegate cb_onDownloadStart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J;
		static Delegate cb_onLoadResource_Ljava_lang_String_;
		static Delegate cb_onPageCommitVisible_Ljava_lang_String_;
		static Delegate cb_onPageFinished_Ljava_lang_String_;
		static Delegate cb_onPageStarted_Ljava_lang_String_;
		static Delegate cb_onProgressChanged_I;
		static Delegate cb_onReceivedTitle_Ljava_lang_String_;
		static Delegate cb_onReceivedTouchIconUrl_Ljava_lang_String_Z;

		/// <summary>
		/// Raw JNI handle of the Java class that _members is keyed to.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The threshold class and type let the runtime tell this base type apart from managed
		/// subclasses when it dispatches calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes
		/// ownership of the given reference.
		/// </summary>
		protected WebViewListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {
		}

		[Register(".ctor", "()V", "")]
		public unsafe WebViewListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer) {
			// A nonzero handle means the runtime has already made the Java object for this peer,
			// so creating a second one here would orphan the first.
			if (Handle != IntPtr.Zero)
				return;
			// GetType() passes the actual managed subclass, so the Java object created matches
			// that subclass and not just the base class.
			JniObjectReference created = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			// The peer takes ownership of the new local reference before FinishCreateInstance
			// completes the link between the managed and Java objects.
			SetHandle(created.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		/// <summary>
		/// Named by the Register attribute on OnDownloadStart, so renaming this method breaks the
		/// Java-to-managed callback.
		/// </summary>
		static Delegate GetOnDownloadStart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_JHandler () {
			if (cb_onDownloadStart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J == null)
				cb_onDownloadStart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, long>(n_OnDownloadStart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J));
			return cb_onDownloadStart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J;
		}

		/// <summary>
		/// Called from Java. Every incoming reference is read with DoNotTransfer because the Java
		/// caller still owns it and it must not be released here.
		/// </summary>
		static void n_OnDownloadStart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_userAgent, IntPtr native_contentDisposition, IntPtr native_mimeType, long contentLength) {
			var listener = Java.Lang.Object.GetObject<WebViewListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString(native_url, JniHandleOwnership.DoNotTransfer);
			string userAgent = JNIEnv.GetString(native_userAgent, JniHandleOwnership.DoNotTransfer);
			string contentDisposition = JNIEnv.GetString(native_contentDisposition, JniHandleOwnership.DoNotTransfer);
			string mimeType = JNIEnv.GetString(native_mimeType, JniHandleOwnership.DoNotTransfer);
			// contentLength arrives as a Java long (J) and is passed on unchanged.
			listener.OnDownloadStart(url, userAgent, contentDisposition, mimeType, contentLength);
		}

		/// <summary>
		/// The Register values must match the Java method name and JNI signature, or the callback
		/// will not bind.
		/// </summary>
		[Register("onDownloadStart", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;J)V", "GetOnDownloadStart_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_JHandler")]
		public virtual unsafe void OnDownloadStart(string url, string userAgent, string contentDisposition, string mimeType, long contentLength) {
			// Each string becomes a new JNI local reference. The finally block below deletes all
			// four even if the Java call throws.
			IntPtr native_url = JNIEnv.NewString(url);
			IntPtr native_userAgent = JNIEnv.NewString(userAgent);
			IntPtr native_contentDisposition = JNIEnv.NewString(contentDisposition);
			IntPtr native_mimeType = JNIEnv.NewString(mimeType);
			try {
				// The argument slots must follow the signature's order: four strings, then the
				// long.
				JniArgumentValue* args = stackalloc JniArgumentValue[5];
				args[0] = new JniArgumentValue(native_url);
				args[1] = new JniArgumentValue(native_userAgent);
				args[2] = new JniArgumentValue(native_contentDisposition);
				args[3] = new JniArgumentValue(native_mimeType);
				args[4] = new JniArgumentValue(contentLength);
				_members.InstanceMethods.InvokeVirtualVoidMethod("onDownloadStart.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;J)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef(native_url);
				JNIEnv.DeleteLocalRef(native_userAgent);
				JNIEnv.DeleteLocalRef(native_contentDisposition);
				JNIEnv.DeleteLocalRef(native_mimeType);
			}
		}

		static Delegate GetOnLoadResource_Ljava_lang_String_Handler () {
			if (cb_onLoadResource_Ljava_lang_String_ == null)
				cb_onLoadResource_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnLoadResource_Ljava_lang_String_));
			return cb_onLoadResource_Ljava_lang_String_;
		}

		static void n_OnLoadResource_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url) {
			var listener = Java.Lang.Object.GetObject<WebViewListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString(native_url, JniHandleOwnership.DoNotTransfer);
			listener.OnLoadResource(url);
		}

		[Register("onLoadResource", "(Ljava/lang/String;)V", "GetOnLoadResource_Ljava_lang_String_Handler")]
		public virtual unsafe void OnLoadResource(string url) {
			// Single-string callbacks share InvokeStringMethod so their reference cleanup lives in
			// one place.
			InvokeStringMethod("onLoadResource.(Ljava/lang/String;)V", url);
		}

		static Delegate GetOnPageCommitVisible_Ljava_lang_String_Handler () {
			if (cb_onPageCommitVisible_Ljava_lang_String_ == null)
				cb_onPageCommitVisible_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnPageCommitVisible_Ljava_lang_String_));
			return cb_onPageCommitVisible_Ljava_lang_String_;
		}

		static void n_OnPageCommitVisible_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url) {
			var listener = Java.Lang.Object.GetObject<WebViewListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString(native_url, JniHandleOwnership.DoNotTransfer);
			listener.OnPageCommitVisible(url);
		}

		[Register("onPageCommitVisible", "(Ljava/lang/String;)V", "GetOnPageCommitVisible_Ljava_lang_String_Handler")]
		public virtual unsafe void OnPageCommitVisible(string url) {
			InvokeStringMethod("onPageCommitVisible.(Ljava/lang/String;)V", url);
		}

		static Delegate GetOnPageFinished_Ljava_lang_String_Handler () {
			if (cb_onPageFinished_Ljava_lang_String_ == null)
				cb_onPageFinished_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnPageFinished_Ljava_lang_String_));
			return cb_onPageFinished_Ljava_lang_String_;
		}

		static void n_OnPageFinished_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url) {
			var listener = Java.Lang.Object.GetObject<WebViewListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString(native_url, JniHandleOwnership.DoNotTransfer);
			listener.OnPageFinished(url);
		}

		[Register("onPageFinished", "(Ljava/lang/String;)V", "GetOnPageFinished_Ljava_lang_String_Handler")]
		public virtual unsafe void OnPageFinished(string url) {
			InvokeStringMethod("onPageFinished.(Ljava/lang/String;)V", url);
		}

		static Delegate GetOnPageStarted_Ljava_lang_String_Handler () {
			if (cb_onPageStarted_Ljava_lang_String_ == null)
				cb_onPageStarted_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnPageStarted_Ljava_lang_String_));
			return cb_onPageStarted_Ljava_lang_String_;
		}

		static void n_OnPageStarted_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url) {
			var listener = Java.Lang.Object.GetObject<WebViewListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString(native_url, JniHandleOwnership.DoNotTransfer);
			listener.OnPageStarted(url);
		}

		[Register("onPageStarted", "(Ljava/lang/String;)V", "GetOnPageStarted_Ljava_lang_String_Handler")]
		public virtual unsafe void OnPageStarted(string url) {
			InvokeStringMethod("onPageStarted.(Ljava/lang/String;)V", url);
		}

		static Delegate GetOnProgressChanged_IHandler () {
			if (cb_onProgressChanged_I == null)
				cb_onProgressChanged_I = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int>(n_OnProgressChanged_I));
			return cb_onProgressChanged_I;
		}

		/// <summary>
		/// The progress int crosses JNI as a primitive, so no conversion or reference cleanup is
		/// needed.
		/// </summary>
		static void n_OnProgressChanged_I (IntPtr jnienv, IntPtr native__this, int progress) {
			var listener = Java.Lang.Object.GetObject<WebViewListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			listener.OnProgressChanged(progress);
		}

		[Register("onProgressChanged", "(I)V", "GetOnProgressChanged_IHandler")]
		public virtual unsafe void OnProgressChanged(int progress) {
			// One stack slot is enough because the signature (I)V takes one int.
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(progress);
			_members.InstanceMethods.InvokeVirtualVoidMethod("onProgressChanged.(I)V", this, args);
		}

		static Delegate GetOnReceivedTitle_Ljava_lang_String_Handler () {
			if (cb_onReceivedTitle_Ljava_lang_String_ == null)
				cb_onReceivedTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr>(n_OnReceivedTitle_Ljava_lang_String_));
			return cb_onReceivedTitle_Ljava_lang_String_;
		}

		static void n_OnReceivedTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title) {
			var listener = Java.Lang.Object.GetObject<WebViewListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string title = JNIEnv.GetString(native_title, JniHandleOwnership.DoNotTransfer);
			listener.OnReceivedTitle(title);
		}

		[Register("onReceivedTitle", "(Ljava/lang/String;)V", "GetOnReceivedTitle_Ljava_lang_String_Handler")]
		public virtual unsafe void OnReceivedTitle(string title) {
			InvokeStringMethod("onReceivedTitle.(Ljava/lang/String;)V", title);
		}

		static Delegate GetOnReceivedTouchIconUrl_Ljava_lang_String_ZHandler () {
			if (cb_onReceivedTouchIconUrl_Ljava_lang_String_Z == null)
				cb_onReceivedTouchIconUrl_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, IntPtr, bool>(n_OnReceivedTouchIconUrl_Ljava_lang_String_Z));
			return cb_onReceivedTouchIconUrl_Ljava_lang_String_Z;
		}

		/// <summary>
		/// The Java boolean arrives as a managed bool and is forwarded next to the converted url.
		/// </summary>
		static void n_OnReceivedTouchIconUrl_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_url, bool precomposed) {
			var listener = Java.Lang.Object.GetObject<WebViewListener>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string url = JNIEnv.GetString(native_url, JniHandleOwnership.DoNotTransfer);
			listener.OnReceivedTouchIconUrl(url, precomposed);
		}

		[Register("onReceivedTouchIconUrl", "(Ljava/lang/String;Z)V", "GetOnReceivedTouchIconUrl_Ljava_lang_String_ZHandler")]
		public virtual unsafe void OnReceivedTouchIconUrl(string url, bool precomposed) {
			// Only the url needs a local reference. The bool goes into its argument slot directly.
			IntPtr native_url = JNIEnv.NewString(url);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(native_url);
				args[1] = new JniArgumentValue(precomposed);
				_members.InstanceMethods.InvokeVirtualVoidMethod("onReceivedTouchIconUrl.(Ljava/lang/String;Z)V", this, args);
			} finally {
				JNIEnv.DeleteLocalRef(native_url);
			}
		}

		/// <summary>
		/// encodedMember has the form name.(signature)V and must describe a void Java method that
		/// takes exactly one String. The value is converted to a local reference, passed as the
		/// only argument and deleted in finally.
		/// </summary>
		unsafe void InvokeStringMethod (string encodedMember, string value) {
			IntPtr native_value = JNIEnv.NewString(value);
			try {
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(native_value);
				_members.InstanceMethods.InvokeVirtualVoidMethod(encodedMember, this, args);
			} finally {
				JNIEnv.DeleteLocalRef(native_value);
			}
		}
	}

	/// <summary>
	/// Concrete subclass that the runtime can build when a Java object of the abstract listener
	/// type has to be shown to managed code.
	/// </summary>
	[Register("com/seltavo/finestwebview/listeners/WebViewListener", DoNotGenerateAcw = true)]
	internal class WebViewListenerInvoker : WebViewListener {
		/// <summary>
		/// Hides the base _members with a lookup keyed to this invoker type, so the overrides below
		/// report the invoker as the managed peer type.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new JniPeerMembers("com/seltavo/finestwebview/listeners/WebViewListener", typeof(WebViewListenerInvoker));

		/// <summary>
		/// Only wraps an existing handle. There is no constructor here that creates a new Java
		/// object.
		/// </summary>
		public WebViewListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
