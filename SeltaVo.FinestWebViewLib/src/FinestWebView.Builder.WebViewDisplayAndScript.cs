/*
 * Lets C# code set display, font, storage, geolocation, JavaScript and layout options on the Java
 * FinestWebView builder through chained calls. Each option uses three parts: a static delegate
 * field, a handler that fills that field once, and a public virtual method that packs one argument
 * and calls the Java method identified by its name and JNI signature. The Register attribute links
 * each Java method to its handler. When Java calls an option that a managed subclass overrides,
 * the static n_ callback finds the managed builder, runs the virtual method, and hands the result
 * back to Java. String arguments become Java strings whose local references are freed after each
 * call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SeltaVo.FinestWebViewLib {
	public partial class FinestWebView {
		public partial class Builder : global::Java.Lang.Object, global::Java.IO.ISerializable {
			/// <summary>
			/// Holds the desktop-mode callback delegate. It stays null until the handler first asks
			/// for it, and the same delegate is then returned on every later request.
			/// </summary>
			static Delegate cb_webViewDesktopMode_Z;
			/// <summary>
			/// The Register attribute names this handler, so the runtime calls it when a managed
			/// subclass overrides WebViewDesktopMode. The Func shape (env, this, bool) returning
			/// IntPtr has to match the JNI signature (Z) returning an object, or the callback would
			/// read its arguments wrongly.
			/// </summary>
			static Delegate GetWebViewDesktopMode_ZHandler ()
			{
				if (cb_webViewDesktopMode_Z is null)
					cb_webViewDesktopMode_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WebViewDesktopMode_Z);
				return cb_webViewDesktopMode_Z;
			}

			/// <summary>
			/// Java calls this when webViewDesktopMode runs on an object backed by a managed
			/// subclass. It maps the Java handle to the managed builder and calls the virtual
			/// method, so an override takes effect. It then returns the result to Java as a new
			/// local reference.
			/// </summary>
			static IntPtr n_WebViewDesktopMode_Z (IntPtr jnienv, IntPtr native__this, bool webViewDesktopMode)
			{
				// DoNotTransfer leaves the incoming reference owned by the Java caller, so finding
				// the wrapper does not release it.
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// ToLocalJniHandle makes a fresh local reference to the builder the managed method
				// returned, and Java receives it as the return value.
				return JNIEnv.ToLocalJniHandle (__this.WebViewDesktopMode (webViewDesktopMode));
			}
			/// <summary>
			/// Marked obsolete, so C# callers get a warning. The call is still forwarded to Java
			/// unchanged.
			/// </summary>
			[global::System.Obsolete ("deprecated")]
			[global::Android.Runtime.Register ("webViewDesktopMode", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewDesktopMode_ZHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewDesktopMode (bool webViewDesktopMode)
			{
				// The id is the Java method name, a dot, then its JNI signature. (Z) means one
				// boolean parameter, and the return type is the nested Builder class, written with
				// a $. The member cache uses this string to look up the Java method.
				const string __id = "webViewDesktopMode.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					// One stack slot holds the single argument. stackalloc memory lasts until this
					// method returns, which is long enough because the Java call finishes first.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (webViewDesktopMode);
					// The call dispatches virtually on the Java side, so a Java subclass that
					// overrides webViewDesktopMode also runs.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// TransferLocalRef lets the wrapper take over the local reference Java
					// returned, so no reference is left behind after the builder is handed to the
					// caller.
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Caches the zoom-controls callback delegate under the same lazy rule as the
			/// desktop-mode field.
			/// </summary>
			static Delegate cb_webViewDisplayZoomControls_Z;
			/// <summary>
			/// Builds the delegate over n_WebViewDisplayZoomControls_Z only the first time it is
			/// needed, then returns the stored one.
			/// </summary>
			static Delegate GetWebViewDisplayZoomControls_ZHandler ()
			{
				if (cb_webViewDisplayZoomControls_Z is null)
					cb_webViewDisplayZoomControls_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WebViewDisplayZoomControls_Z);
				return cb_webViewDisplayZoomControls_Z;
			}

			/// <summary>
			/// Java enters managed code here for an overridden webViewDisplayZoomControls. The bool
			/// arrives already converted from the JNI boolean.
			/// </summary>
			static IntPtr n_WebViewDisplayZoomControls_Z (IntPtr jnienv, IntPtr native__this, bool webViewDisplayZoomControls)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.WebViewDisplayZoomControls (webViewDisplayZoomControls));
			}
			/// <summary>
			/// Links Java's webViewDisplayZoomControls(boolean) to the handler above. A managed
			/// subclass that overrides this method is reached through that handler.
			/// </summary>
			[global::Android.Runtime.Register ("webViewDisplayZoomControls", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewDisplayZoomControls_ZHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewDisplayZoomControls (bool webViewDisplayZoomControls)
			{
				// Like every boolean option in this class, the signature starts with (Z). A method
				// name that does not match the Java side fails at lookup, not at build time.
				const string __id = "webViewDisplayZoomControls.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (webViewDisplayZoomControls);
					// For example, passing true sends a JNI boolean true to the Java setter. Java
					// then returns the builder that the next chained call runs on.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Caches the DOM-storage callback delegate and is filled lazily by the handler below.
			/// </summary>
			static Delegate cb_webViewDomStorageEnabled_Z;
			/// <summary>
			/// Wraps n_WebViewDomStorageEnabled_Z for the native bridge the first time the runtime
			/// asks for it.
			/// </summary>
			static Delegate GetWebViewDomStorageEnabled_ZHandler ()
			{
				if (cb_webViewDomStorageEnabled_Z is null)
					cb_webViewDomStorageEnabled_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WebViewDomStorageEnabled_Z);
				return cb_webViewDomStorageEnabled_Z;
			}

			/// <summary>
			/// Runs the managed WebViewDomStorageEnabled, including any override, on behalf of a
			/// Java caller, and hands the builder it returns back as a local reference.
			/// </summary>
			static IntPtr n_WebViewDomStorageEnabled_Z (IntPtr jnienv, IntPtr native__this, bool webViewDomStorageEnabled)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.WebViewDomStorageEnabled (webViewDomStorageEnabled));
			}
			[global::Android.Runtime.Register ("webViewDomStorageEnabled", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewDomStorageEnabled_ZHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewDomStorageEnabled (bool webViewDomStorageEnabled)
			{
				// The id pairs webViewDomStorageEnabled with its (Z) boolean signature for method
				// lookup.
				const string __id = "webViewDomStorageEnabled.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (webViewDomStorageEnabled);
					// Forwards the flag to the Java builder and waits for that Java method to
					// return.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Caches the fantasy-font callback. Its delegate takes an IntPtr rather than a bool,
			/// because strings cross JNI as object references.
			/// </summary>
			static Delegate cb_webViewFantasyFontFamily_Ljava_lang_String_;
			/// <summary>
			/// Creates the delegate over n_WebViewFantasyFontFamily_Ljava_lang_String_ once, using
			/// a Func whose third parameter is the raw Java string handle.
			/// </summary>
			static Delegate GetWebViewFantasyFontFamily_Ljava_lang_String_Handler ()
			{
				if (cb_webViewFantasyFontFamily_Ljava_lang_String_ is null)
					cb_webViewFantasyFontFamily_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WebViewFantasyFontFamily_Ljava_lang_String_);
				return cb_webViewFantasyFontFamily_Ljava_lang_String_;
			}

			/// <summary>
			/// Java's string argument arrives as a handle. It is turned into a managed string
			/// before the virtual method runs.
			/// </summary>
			static IntPtr n_WebViewFantasyFontFamily_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_webViewFantasyFontFamily)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// GetString copies the Java string's characters into a managed string.
				// DoNotTransfer leaves the handle owned by the Java caller, so this callback does
				// not free it.
				string? webViewFantasyFontFamily = JNIEnv.GetString (native_webViewFantasyFontFamily, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WebViewFantasyFontFamily (webViewFantasyFontFamily));
			}
			[global::Android.Runtime.Register ("webViewFantasyFontFamily", "(Ljava/lang/String;)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewFantasyFontFamily_Ljava_lang_String_Handler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewFantasyFontFamily (string? webViewFantasyFontFamily)
			{
				// The signature (Ljava/lang/String;) marks a single java.lang.String parameter,
				// with the trailing semicolon the JNI format requires.
				const string __id = "webViewFantasyFontFamily.(Ljava/lang/String;)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				// A Java string is created and its local reference taken before the try block, so
				// the finally can always free it once the call is done.
				var native_webViewFantasyFontFamily = JNIEnv.NewString (webViewFantasyFontFamily);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_webViewFantasyFontFamily);
					// Java receives the new string handle, not the managed string, as the font
					// family argument.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Frees the string's local reference even if the Java call throws. Each JNI
					// frame has a limited number of local references, so leaking one on every
					// chained call could use them up.
					JNIEnv.DeleteLocalRef (native_webViewFantasyFontFamily);
				}
			}

			/// <summary>
			/// Caches the fixed-font callback delegate and follows the same string-handle shape as
			/// the fantasy-font field.
			/// </summary>
			static Delegate cb_webViewFixedFontFamily_Ljava_lang_String_;
			/// <summary>
			/// Fills the field on first request with a delegate over
			/// n_WebViewFixedFontFamily_Ljava_lang_String_.
			/// </summary>
			static Delegate GetWebViewFixedFontFamily_Ljava_lang_String_Handler ()
			{
				if (cb_webViewFixedFontFamily_Ljava_lang_String_ is null)
					cb_webViewFixedFontFamily_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WebViewFixedFontFamily_Ljava_lang_String_);
				return cb_webViewFixedFontFamily_Ljava_lang_String_;
			}

			/// <summary>
			/// Converts the incoming Java font name and calls the managed WebViewFixedFontFamily,
			/// so an override sees a plain C# string.
			/// </summary>
			static IntPtr n_WebViewFixedFontFamily_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_webViewFixedFontFamily)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? webViewFixedFontFamily = JNIEnv.GetString (native_webViewFixedFontFamily, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WebViewFixedFontFamily (webViewFixedFontFamily));
			}
			[global::Android.Runtime.Register ("webViewFixedFontFamily", "(Ljava/lang/String;)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewFixedFontFamily_Ljava_lang_String_Handler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewFixedFontFamily (string? webViewFixedFontFamily)
			{
				// Only the method name differs from the fantasy-font id. The string-in,
				// Builder-out signature is the same.
				const string __id = "webViewFixedFontFamily.(Ljava/lang/String;)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				// The managed font name becomes a Java string whose local reference this method
				// owns until the finally block runs.
				var native_webViewFixedFontFamily = JNIEnv.NewString (webViewFixedFontFamily);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_webViewFixedFontFamily);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Releases that string reference once Java has returned, whether or not the
					// call succeeded.
					JNIEnv.DeleteLocalRef (native_webViewFixedFontFamily);
				}
			}

			/// <summary>
			/// Caches the callback delegate for the geolocation database path setter.
			/// </summary>
			static Delegate cb_webViewGeolocationDatabasePath_Ljava_lang_String_;
			/// <summary>
			/// Creates the path callback delegate once and returns the stored one afterwards.
			/// </summary>
			static Delegate GetWebViewGeolocationDatabasePath_Ljava_lang_String_Handler ()
			{
				if (cb_webViewGeolocationDatabasePath_Ljava_lang_String_ is null)
					cb_webViewGeolocationDatabasePath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WebViewGeolocationDatabasePath_Ljava_lang_String_);
				return cb_webViewGeolocationDatabasePath_Ljava_lang_String_;
			}

			/// <summary>
			/// Java passes the path as a string handle. It is copied into a managed string before
			/// the override, if any, runs.
			/// </summary>
			static IntPtr n_WebViewGeolocationDatabasePath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_webViewGeolocationDatabasePath)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? webViewGeolocationDatabasePath = JNIEnv.GetString (native_webViewGeolocationDatabasePath, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WebViewGeolocationDatabasePath (webViewGeolocationDatabasePath));
			}
			[global::Android.Runtime.Register ("webViewGeolocationDatabasePath", "(Ljava/lang/String;)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewGeolocationDatabasePath_Ljava_lang_String_Handler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewGeolocationDatabasePath (string? webViewGeolocationDatabasePath)
			{
				// The id pairs webViewGeolocationDatabasePath with a single String parameter.
				const string __id = "webViewGeolocationDatabasePath.(Ljava/lang/String;)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				// The path is converted to a Java string before the call. That reference is freed
				// in the finally block below.
				var native_webViewGeolocationDatabasePath = JNIEnv.NewString (webViewGeolocationDatabasePath);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_webViewGeolocationDatabasePath);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Deletes the path string's local reference after the Java setter returns or
					// throws.
					JNIEnv.DeleteLocalRef (native_webViewGeolocationDatabasePath);
				}
			}

			/// <summary>
			/// Caches the geolocation-enabled callback delegate, filled lazily.
			/// </summary>
			static Delegate cb_webViewGeolocationEnabled_Z;
			/// <summary>
			/// Supplies the runtime with a delegate over n_WebViewGeolocationEnabled_Z, creating it
			/// only on the first call.
			/// </summary>
			static Delegate GetWebViewGeolocationEnabled_ZHandler ()
			{
				if (cb_webViewGeolocationEnabled_Z is null)
					cb_webViewGeolocationEnabled_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WebViewGeolocationEnabled_Z);
				return cb_webViewGeolocationEnabled_Z;
			}

			/// <summary>
			/// Reached from Java when webViewGeolocationEnabled is called on a managed-backed
			/// builder. It forwards the flag to the virtual method.
			/// </summary>
			static IntPtr n_WebViewGeolocationEnabled_Z (IntPtr jnienv, IntPtr native__this, bool webViewGeolocationEnabled)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.WebViewGeolocationEnabled (webViewGeolocationEnabled));
			}
			[global::Android.Runtime.Register ("webViewGeolocationEnabled", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewGeolocationEnabled_ZHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewGeolocationEnabled (bool webViewGeolocationEnabled)
			{
				// Boolean signature (Z), the same form as the other on/off options in this class.
				const string __id = "webViewGeolocationEnabled.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (webViewGeolocationEnabled);
					// Passes the flag to Java. No reference cleanup is needed because a boolean is
					// a primitive JNI value.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Caches the callback delegate for the option that lets JavaScript open windows
			/// automatically.
			/// </summary>
			static Delegate cb_webViewJavaScriptCanOpenWindowsAutomatically_Z;
			/// <summary>
			/// Creates the delegate over n_WebViewJavaScriptCanOpenWindowsAutomatically_Z the first
			/// time the runtime needs it.
			/// </summary>
			static Delegate GetWebViewJavaScriptCanOpenWindowsAutomatically_ZHandler ()
			{
				if (cb_webViewJavaScriptCanOpenWindowsAutomatically_Z is null)
					cb_webViewJavaScriptCanOpenWindowsAutomatically_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WebViewJavaScriptCanOpenWindowsAutomatically_Z);
				return cb_webViewJavaScriptCanOpenWindowsAutomatically_Z;
			}

			/// <summary>
			/// Bridges Java's call into the managed method so an override of this JavaScript window
			/// option is honoured.
			/// </summary>
			static IntPtr n_WebViewJavaScriptCanOpenWindowsAutomatically_Z (IntPtr jnienv, IntPtr native__this, bool webViewJavaScriptCanOpenWindowsAutomatically)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.WebViewJavaScriptCanOpenWindowsAutomatically (webViewJavaScriptCanOpenWindowsAutomatically));
			}
			[global::Android.Runtime.Register ("webViewJavaScriptCanOpenWindowsAutomatically", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewJavaScriptCanOpenWindowsAutomatically_ZHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewJavaScriptCanOpenWindowsAutomatically (bool webViewJavaScriptCanOpenWindowsAutomatically)
			{
				// The long Java method name must match the Java builder exactly, because the
				// lookup is by string.
				const string __id = "webViewJavaScriptCanOpenWindowsAutomatically.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (webViewJavaScriptCanOpenWindowsAutomatically);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Caches the JavaScript-enabled callback delegate.
			/// </summary>
			static Delegate cb_webViewJavaScriptEnabled_Z;
			/// <summary>
			/// Lazily wraps n_WebViewJavaScriptEnabled_Z for native registration.
			/// </summary>
			static Delegate GetWebViewJavaScriptEnabled_ZHandler ()
			{
				if (cb_webViewJavaScriptEnabled_Z is null)
					cb_webViewJavaScriptEnabled_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WebViewJavaScriptEnabled_Z);
				return cb_webViewJavaScriptEnabled_Z;
			}

			/// <summary>
			/// Runs the managed WebViewJavaScriptEnabled for a Java caller and returns its builder
			/// as a new local reference.
			/// </summary>
			static IntPtr n_WebViewJavaScriptEnabled_Z (IntPtr jnienv, IntPtr native__this, bool webViewJavaScriptEnabled)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.WebViewJavaScriptEnabled (webViewJavaScriptEnabled));
			}
			[global::Android.Runtime.Register ("webViewJavaScriptEnabled", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewJavaScriptEnabled_ZHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewJavaScriptEnabled (bool webViewJavaScriptEnabled)
			{
				// Id for webViewJavaScriptEnabled with one boolean parameter.
				const string __id = "webViewJavaScriptEnabled.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (webViewJavaScriptEnabled);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Caches the layout-algorithm callback. The argument is an object reference, so the
			/// delegate takes an IntPtr.
			/// </summary>
			static Delegate cb_webViewLayoutAlgorithm_Landroid_webkit_WebSettings_LayoutAlgorithm_;
			/// <summary>
			/// Builds the delegate over
			/// n_WebViewLayoutAlgorithm_Landroid_webkit_WebSettings_LayoutAlgorithm_ on first use.
			/// </summary>
			static Delegate GetWebViewLayoutAlgorithm_Landroid_webkit_WebSettings_LayoutAlgorithm_Handler ()
			{
				if (cb_webViewLayoutAlgorithm_Landroid_webkit_WebSettings_LayoutAlgorithm_ is null)
					cb_webViewLayoutAlgorithm_Landroid_webkit_WebSettings_LayoutAlgorithm_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WebViewLayoutAlgorithm_Landroid_webkit_WebSettings_LayoutAlgorithm_);
				return cb_webViewLayoutAlgorithm_Landroid_webkit_WebSettings_LayoutAlgorithm_;
			}

			/// <summary>
			/// Java's LayoutAlgorithm argument arrives as a handle and is mapped to its managed
			/// wrapper before the virtual method runs.
			/// </summary>
			static IntPtr n_WebViewLayoutAlgorithm_Landroid_webkit_WebSettings_LayoutAlgorithm_ (IntPtr jnienv, IntPtr native__this, IntPtr native_webViewLayoutAlgorithm)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// GetObject finds or creates the managed WebSettings.LayoutAlgorithm for the
				// handle. DoNotTransfer leaves the reference owned by the Java caller.
				global::Android.Webkit.WebSettings.LayoutAlgorithm? webViewLayoutAlgorithm = global::Java.Lang.Object.GetObject<global::Android.Webkit.WebSettings.LayoutAlgorithm> (native_webViewLayoutAlgorithm, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.WebViewLayoutAlgorithm (webViewLayoutAlgorithm));
			}
			[global::Android.Runtime.Register ("webViewLayoutAlgorithm", "(Landroid/webkit/WebSettings$LayoutAlgorithm;)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewLayoutAlgorithm_Landroid_webkit_WebSettings_LayoutAlgorithm_Handler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewLayoutAlgorithm (global::Android.Webkit.WebSettings.LayoutAlgorithm? webViewLayoutAlgorithm)
			{
				// The signature names android.webkit.WebSettings$LayoutAlgorithm as the parameter
				// type, using $ for the nested type.
				const string __id = "webViewLayoutAlgorithm.(Landroid/webkit/WebSettings$LayoutAlgorithm;)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null argument becomes a null JNI reference (IntPtr.Zero). Otherwise the
					// wrapper's existing handle is passed and no new reference is created, so
					// nothing is deleted afterwards.
					__args [0] = new JniArgumentValue (webViewLayoutAlgorithm is null ? IntPtr.Zero : ((global::Java.Lang.Object) webViewLayoutAlgorithm).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// KeepAlive keeps the managed wrapper reachable until the Java call returns.
					// Without it, the GC could collect the wrapper after its Handle was read and
					// release the reference during the call.
					GC.KeepAlive (webViewLayoutAlgorithm);
				}
			}

			/// <summary>
			/// Caches the overview-mode callback delegate, filled lazily.
			/// </summary>
			static Delegate cb_webViewLoadWithOverviewMode_Z;
			/// <summary>
			/// Wraps n_WebViewLoadWithOverviewMode_Z once and returns the stored delegate on later
			/// requests.
			/// </summary>
			static Delegate GetWebViewLoadWithOverviewMode_ZHandler ()
			{
				if (cb_webViewLoadWithOverviewMode_Z is null)
					cb_webViewLoadWithOverviewMode_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WebViewLoadWithOverviewMode_Z);
				return cb_webViewLoadWithOverviewMode_Z;
			}

			/// <summary>
			/// Calls the managed WebViewLoadWithOverviewMode for a Java caller so a subclass
			/// override applies.
			/// </summary>
			static IntPtr n_WebViewLoadWithOverviewMode_Z (IntPtr jnienv, IntPtr native__this, bool webViewLoadWithOverviewMode)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.WebViewLoadWithOverviewMode (webViewLoadWithOverviewMode));
			}
			[global::Android.Runtime.Register ("webViewLoadWithOverviewMode", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewLoadWithOverviewMode_ZHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewLoadWithOverviewMode (bool webViewLoadWithOverviewMode)
			{
				// Id for webViewLoadWithOverviewMode taking one boolean.
				const string __id = "webViewLoadWithOverviewMode.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (webViewLoadWithOverviewMode);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Caches the callback delegate for automatic image loading.
			/// </summary>
			static Delegate cb_webViewLoadsImagesAutomatically_Z;
			/// <summary>
			/// Creates the image-loading delegate on first demand.
			/// </summary>
			static Delegate GetWebViewLoadsImagesAutomatically_ZHandler ()
			{
				if (cb_webViewLoadsImagesAutomatically_Z is null)
					cb_webViewLoadsImagesAutomatically_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WebViewLoadsImagesAutomatically_Z);
				return cb_webViewLoadsImagesAutomatically_Z;
			}

			/// <summary>
			/// Forwards Java's boolean to the managed WebViewLoadsImagesAutomatically and returns
			/// the builder it produces.
			/// </summary>
			static IntPtr n_WebViewLoadsImagesAutomatically_Z (IntPtr jnienv, IntPtr native__this, bool webViewLoadsImagesAutomatically)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.WebViewLoadsImagesAutomatically (webViewLoadsImagesAutomatically));
			}
			[global::Android.Runtime.Register ("webViewLoadsImagesAutomatically", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewLoadsImagesAutomatically_ZHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewLoadsImagesAutomatically (bool webViewLoadsImagesAutomatically)
			{
				// The Java name uses "Loads", and the lookup needs that exact spelling.
				const string __id = "webViewLoadsImagesAutomatically.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (webViewLoadsImagesAutomatically);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Caches the callback delegate for the option that makes media playback need a user
			/// gesture.
			/// </summary>
			static Delegate cb_webViewMediaPlaybackRequiresUserGesture_Z;
			/// <summary>
			/// Lazily builds the delegate over n_WebViewMediaPlaybackRequiresUserGesture_Z.
			/// </summary>
			static Delegate GetWebViewMediaPlaybackRequiresUserGesture_ZHandler ()
			{
				if (cb_webViewMediaPlaybackRequiresUserGesture_Z is null)
					cb_webViewMediaPlaybackRequiresUserGesture_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WebViewMediaPlaybackRequiresUserGesture_Z);
				return cb_webViewMediaPlaybackRequiresUserGesture_Z;
			}

			/// <summary>
			/// Bridges Java's call so a managed override of the user-gesture option runs.
			/// </summary>
			static IntPtr n_WebViewMediaPlaybackRequiresUserGesture_Z (IntPtr jnienv, IntPtr native__this, bool webViewMediaPlaybackRequiresUserGesture)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.WebViewMediaPlaybackRequiresUserGesture (webViewMediaPlaybackRequiresUserGesture));
			}
			[global::Android.Runtime.Register ("webViewMediaPlaybackRequiresUserGesture", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewMediaPlaybackRequiresUserGesture_ZHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewMediaPlaybackRequiresUserGesture (bool webViewMediaPlaybackRequiresUserGesture)
			{
				// Id for webViewMediaPlaybackRequiresUserGesture with a boolean parameter.
				const string __id = "webViewMediaPlaybackRequiresUserGesture.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (webViewMediaPlaybackRequiresUserGesture);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Caches the minimum-font-size callback. Its Func takes an int, matching the JNI
			/// signature (I).
			/// </summary>
			static Delegate cb_webViewMinimumFontSize_I;
			/// <summary>
			/// Creates the int-taking delegate over n_WebViewMinimumFontSize_I the first time it is
			/// requested.
			/// </summary>
			static Delegate GetWebViewMinimumFontSize_IHandler ()
			{
				if (cb_webViewMinimumFontSize_I is null)
					cb_webViewMinimumFontSize_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WebViewMinimumFontSize_I);
				return cb_webViewMinimumFontSize_I;
			}

			/// <summary>
			/// The Java int arrives as a C# int and is passed straight to the managed method
			/// without checks.
			/// </summary>
			static IntPtr n_WebViewMinimumFontSize_I (IntPtr jnienv, IntPtr native__this, int webViewMinimumFontSize)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.WebViewMinimumFontSize (webViewMinimumFontSize));
			}
			[global::Android.Runtime.Register ("webViewMinimumFontSize", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewMinimumFontSize_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewMinimumFontSize (int webViewMinimumFontSize)
			{
				// (I) marks a single 32-bit int parameter.
				const string __id = "webViewMinimumFontSize.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The size is forwarded as is. For example, 8 reaches Java as 8, and no range
					// check happens on this side, so negative values are forwarded too.
					__args [0] = new JniArgumentValue (webViewMinimumFontSize);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}

			/// <summary>
			/// Caches the minimum-logical-font-size callback delegate, filled on first use.
			/// </summary>
			static Delegate cb_webViewMinimumLogicalFontSize_I;
			/// <summary>
			/// Wraps n_WebViewMinimumLogicalFontSize_I with the same int-taking Func shape as the
			/// minimum font size handler.
			/// </summary>
			static Delegate GetWebViewMinimumLogicalFontSize_IHandler ()
			{
				if (cb_webViewMinimumLogicalFontSize_I is null)
					cb_webViewMinimumLogicalFontSize_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WebViewMinimumLogicalFontSize_I);
				return cb_webViewMinimumLogicalFontSize_I;
			}

			/// <summary>
			/// Java reaches managed code here for webViewMinimumLogicalFontSize. The int is
			/// forwarded to the managed method unchanged.
			/// </summary>
			static IntPtr n_WebViewMinimumLogicalFontSize_I (IntPtr jnienv, IntPtr native__this, int webViewMinimumLogicalFontSize)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.WebViewMinimumLogicalFontSize (webViewMinimumLogicalFontSize));
			}

			/// <summary>
			/// The runtime finds the override handler by the name given here,
			/// GetWebViewDefaultTextEncodingName_Ljava_lang_String_Handler, when a managed subclass
			/// overrides this method.
			/// </summary>
			[global::Android.Runtime.Register ("webViewDefaultTextEncodingName", "(Ljava/lang/String;)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewDefaultTextEncodingName_Ljava_lang_String_Handler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewDefaultTextEncodingName (string? webViewDefaultTextEncodingName)
			{
				// The id pairs webViewDefaultTextEncodingName with a single String parameter and
				// the Builder return type.
				const string __id = "webViewDefaultTextEncodingName.(Ljava/lang/String;)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				// The encoding name becomes a Java string whose local reference is freed in the
				// finally block.
				var native_webViewDefaultTextEncodingName = JNIEnv.NewString (webViewDefaultTextEncodingName);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_webViewDefaultTextEncodingName);
					// Java receives the string handle as the encoding name and returns the builder
					// used for chaining.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Deletes the encoding string's local reference whether the Java call returned
					// or threw.
					JNIEnv.DeleteLocalRef (native_webViewDefaultTextEncodingName);
				}
			}
		}
	}
}
