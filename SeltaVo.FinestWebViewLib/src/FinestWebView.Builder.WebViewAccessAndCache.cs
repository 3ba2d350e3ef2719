/*
 * Binds a set of Java builder setters to C#: URL text size, content, file and universal access,
 * app cache, network blocking, zoom controls, cache mode, fonts, database storage and text
 * encoding for a web view screen. In the managed-to-Java direction, a public virtual C# method
 * packs its single argument into a JNI argument slot, invokes the Java method chosen by name and
 * signature, and wraps the returned Java builder as a managed Builder so calls can be chained. In
 * the Java-to-managed direction, a static handler getter lazily builds and caches a delegate to a
 * static n_ callback, and the runtime finds that getter through the third argument of the Register
 * attribute. The callback resolves the managed peer of the Java object, calls the virtual C#
 * method so C# overrides run, and returns a new local reference. String setters also create a Java
 * string local reference before the call and release it afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SeltaVo.FinestWebViewLib {
	public partial class FinestWebView {
		public partial class Builder {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='urlSize' and count(parameter)=1 and parameter[1][@type='float']]"
			[global::Android.Runtime.Register ("urlSize", "(F)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetUrlSize_FHandler")]
			public unsafe virtual global::SeltaVo.FinestWebViewLib.FinestWebView.Builder UrlSize (float urlSize)
			{
				// The id joins the Java method name and its JNI signature with a dot; (F) selects
				// the float overload, so editing either half points the lookup at a different or
				// missing Java method.
				const string __id = "urlSize.(F)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					// One slot is enough because the Java method takes exactly one argument;
					// stackalloc memory ends with this call, so the pointer must not be stored
					// anywhere.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value is stored as a JNI float, so 14.5f reaches Java as 14.5 with no
					// rounding to an integer.
					__args [0] = new JniArgumentValue (urlSize);
					// The call dispatches virtually on the Java side, so a Java subclass that
					// overrides urlSize has its override run; the result arrives as a local JNI
					// reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// TransferLocalRef hands the local reference to the wrapper, which becomes
					// responsible for releasing it, so nothing here deletes __rm afterwards.
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached marshalling delegate for the int urlSize callback; holding it in a static
			/// field keeps it reachable for as long as the Java side may call it.
			/// </summary>
			static Delegate cb_urlSize_I;
#pragma warning disable 0169
			/// <summary>
			/// The Register attribute on UrlSize(int) names this getter, and the runtime calls it
			/// when binding the native urlSize (I) method of a Java subclass to managed code.
			/// </summary>
			static Delegate GetUrlSize_IHandler ()
			{
				// Built on first request only; JNINativeWrapper.CreateDelegate wraps n_UrlSize_I
				// so that a managed exception thrown inside it is raised in Java rather than
				// crossing the JNI boundary unhandled.
				if (cb_urlSize_I == null)
					cb_urlSize_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_UrlSize_I);
				// Later registrations get the same delegate instance back instead of a new
				// allocation.
				return cb_urlSize_I;
			}

			/// <summary>
			/// Called from Java with the JNI environment, the Java builder object and the raw jint,
			/// and must return a jobject handle.
			/// </summary>
			static IntPtr n_UrlSize_I (IntPtr jnienv, IntPtr native__this, int urlSize)
			{
				// DoNotTransfer because native__this belongs to the Java caller; the lookup finds
				// or creates the managed peer without taking ownership of that reference.
				SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument is an int, so overload resolution picks UrlSize(int) and not the
				// float overload; ToLocalJniHandle then gives Java a new local reference to the
				// returned builder.
				return JNIEnv.ToLocalJniHandle (__this.UrlSize (urlSize));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='urlSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("urlSize", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetUrlSize_IHandler")]
			public unsafe virtual global::SeltaVo.FinestWebViewLib.FinestWebView.Builder UrlSize (int urlSize)
			{
				// (I) is the JNI code for int, which keeps this id apart from the (F) float form
				// above; for example UrlSize(14) reaches the (I) Java method.
				const string __id = "urlSize.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					// Same one-slot layout as the float overload, only the stored JNI type
					// differs.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Stores the value as a 32-bit jint; no range check is done here, so any int,
					// including 0 or a negative value, goes to Java unchanged.
					__args [0] = new JniArgumentValue (urlSize);
					// Virtual dispatch on the Java side means a Java override of urlSize(int) is
					// the code that runs.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The returned builder handle is wrapped for chaining; ownership of the local
					// reference moves to the wrapper.
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the urlSizeRes callback; the _I suffix mirrors the single int
			/// parameter in its JNI signature.
			/// </summary>
			static Delegate cb_urlSizeRes_I;
#pragma warning disable 0169
			/// <summary>
			/// Found by name through the Register attribute on UrlSizeRes, so renaming this method
			/// without updating that string breaks native registration.
			/// </summary>
			static Delegate GetUrlSizeRes_IHandler ()
			{
				// Lazy creation on the first registration request, reused afterwards.
				if (cb_urlSizeRes_I == null)
					cb_urlSizeRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_UrlSizeRes_I);
				return cb_urlSizeRes_I;
			}

			/// <summary>
			/// Java-side entry for urlSizeRes; it receives the raw jint and returns a jobject
			/// handle for the builder.
			/// </summary>
			static IntPtr n_UrlSizeRes_I (IntPtr jnienv, IntPtr native__this, int urlSize)
			{
				// The peer lookup does not take ownership of native__this, which the JNI caller
				// still owns.
				SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Routes through the virtual UrlSizeRes so a C# override takes effect, then
				// returns a new local reference to the result.
				return JNIEnv.ToLocalJniHandle (__this.UrlSizeRes (urlSize));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='urlSizeRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("urlSizeRes", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetUrlSizeRes_IHandler")]
			public unsafe virtual global::SeltaVo.FinestWebViewLib.FinestWebView.Builder UrlSizeRes (int urlSize)
			{
				// urlSizeRes and urlSize share the (I) signature, so only the name before the dot
				// tells the two Java methods apart.
				const string __id = "urlSizeRes.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					// One argument slot on the stack for the single int parameter.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The int is passed through unconverted as a jint.
					__args [0] = new JniArgumentValue (urlSize);
					// The Java method is located by __id and invoked virtually on this builder.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the returned local reference and takes over its release.
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the boolean content access callback; Z is the JNI code for
			/// boolean.
			/// </summary>
			static Delegate cb_webViewAllowContentAccess_Z;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute of WebViewAllowContentAccess; the runtime calls it
			/// to obtain the callback when a Java subclass is bound.
			/// </summary>
			static Delegate GetWebViewAllowContentAccess_ZHandler ()
			{
				// The delegate type Func<IntPtr, IntPtr, bool, IntPtr> lists the environment, the
				// Java object, the flag and the returned handle, in that order.
				if (cb_webViewAllowContentAccess_Z == null)
					cb_webViewAllowContentAccess_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WebViewAllowContentAccess_Z);
				return cb_webViewAllowContentAccess_Z;
			}

			/// <summary>
			/// Receives the flag from Java already converted to a C# bool.
			/// </summary>
			static IntPtr n_WebViewAllowContentAccess_Z (IntPtr jnienv, IntPtr native__this, bool webViewAllowContentAccess)
			{
				// Resolves the managed builder for the Java object without taking over its
				// reference.
				SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual C# setter, then returns a new local reference for Java to
				// receive.
				return JNIEnv.ToLocalJniHandle (__this.WebViewAllowContentAccess (webViewAllowContentAccess));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='webViewAllowContentAccess' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("webViewAllowContentAccess", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewAllowContentAccess_ZHandler")]
			public unsafe virtual global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewAllowContentAccess (bool webViewAllowContentAccess)
			{
				// (Z) selects the Java overload that takes a boolean.
				const string __id = "webViewAllowContentAccess.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					// Single stack slot for the single boolean argument.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// true or false is stored as a JNI boolean.
					__args [0] = new JniArgumentValue (webViewAllowContentAccess);
					// The Java method runs through virtual dispatch, so Java-side overrides apply.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The returned local reference is owned by the wrapper from here on.
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the file access callback, created once on demand.
			/// </summary>
			static Delegate cb_webViewAllowFileAccess_Z;
#pragma warning disable 0169
			/// <summary>
			/// The runtime looks this getter up by the name given in the Register attribute on
			/// WebViewAllowFileAccess.
			/// </summary>
			static Delegate GetWebViewAllowFileAccess_ZHandler ()
			{
				// The null check means only the first call allocates a wrapper.
				if (cb_webViewAllowFileAccess_Z == null)
					cb_webViewAllowFileAccess_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WebViewAllowFileAccess_Z);
				return cb_webViewAllowFileAccess_Z;
			}

			/// <summary>
			/// Java calls this with the flag already marshalled to bool.
			/// </summary>
			static IntPtr n_WebViewAllowFileAccess_Z (IntPtr jnienv, IntPtr native__this, bool webViewAllowFileAccess)
			{
				// DoNotTransfer leaves native__this owned by the JNI caller.
				SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Dispatches to the virtual setter so managed overrides run, then returns a new
				// local reference.
				return JNIEnv.ToLocalJniHandle (__this.WebViewAllowFileAccess (webViewAllowFileAccess));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='webViewAllowFileAccess' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("webViewAllowFileAccess", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewAllowFileAccess_ZHandler")]
			public unsafe virtual global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewAllowFileAccess (bool webViewAllowFileAccess)
			{
				// Method name plus (Z) signature identify the Java setter.
				const string __id = "webViewAllowFileAccess.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Stores the flag as a JNI boolean in the only slot.
					__args [0] = new JniArgumentValue (webViewAllowFileAccess);
					// Invokes the Java method; a Java exception thrown there propagates out of
					// this call.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the returned builder and takes ownership of its local reference.
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached callback delegate for the file-access-from-file-URLs flag.
			/// </summary>
			static Delegate cb_webViewAllowFileAccessFromFileURLs_Z;
#pragma warning disable 0169
			/// <summary>
			/// Referenced by name from the Register attribute on
			/// WebViewAllowFileAccessFromFileURLs.
			/// </summary>
			static Delegate GetWebViewAllowFileAccessFromFileURLs_ZHandler ()
			{
				// Created lazily and reused for later registrations.
				if (cb_webViewAllowFileAccessFromFileURLs_Z == null)
					cb_webViewAllowFileAccessFromFileURLs_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WebViewAllowFileAccessFromFileURLs_Z);
				return cb_webViewAllowFileAccessFromFileURLs_Z;
			}

			/// <summary>
			/// Entry point Java calls with the raw flag.
			/// </summary>
			static IntPtr n_WebViewAllowFileAccessFromFileURLs_Z (IntPtr jnienv, IntPtr native__this, bool webViewAllowFileAccessFromFileURLs)
			{
				// Gets the managed peer without taking the caller's reference.
				SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual setter and returns a new local reference to its result.
				return JNIEnv.ToLocalJniHandle (__this.WebViewAllowFileAccessFromFileURLs (webViewAllowFileAccessFromFileURLs));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='webViewAllowFileAccessFromFileURLs' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("webViewAllowFileAccessFromFileURLs", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewAllowFileAccessFromFileURLs_ZHandler")]
			public unsafe virtual global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewAllowFileAccessFromFileURLs (bool webViewAllowFileAccessFromFileURLs)
			{
				// The id must match the Java method name exactly, including the URLs
				// capitalisation.
				const string __id = "webViewAllowFileAccessFromFileURLs.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The flag goes into the only argument slot as a JNI boolean.
					__args [0] = new JniArgumentValue (webViewAllowFileAccessFromFileURLs);
					// The Java setter is resolved by __id and invoked virtually.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The result handle is wrapped, with the wrapper responsible for releasing it.
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the universal-access-from-file-URLs callback.
			/// </summary>
			static Delegate cb_webViewAllowUniversalAccessFromFileURLs_Z;
#pragma warning disable 0169
			/// <summary>
			/// The runtime reaches this getter through the Register attribute on
			/// WebViewAllowUniversalAccessFromFileURLs.
			/// </summary>
			static Delegate GetWebViewAllowUniversalAccessFromFileURLs_ZHandler ()
			{
				// The first request creates the exception-wrapping delegate; later requests return
				// it.
				if (cb_webViewAllowUniversalAccessFromFileURLs_Z == null)
					cb_webViewAllowUniversalAccessFromFileURLs_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WebViewAllowUniversalAccessFromFileURLs_Z);
				return cb_webViewAllowUniversalAccessFromFileURLs_Z;
			}

			/// <summary>
			/// Java entry point for the universal access flag.
			/// </summary>
			static IntPtr n_WebViewAllowUniversalAccessFromFileURLs_Z (IntPtr jnienv, IntPtr native__this, bool webViewAllowUniversalAccessFromFileURLs)
			{
				// The lookup does not take ownership of native__this.
				SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The virtual call lets a C# override of the setter run, then a new local
				// reference is returned.
				return JNIEnv.ToLocalJniHandle (__this.WebViewAllowUniversalAccessFromFileURLs (webViewAllowUniversalAccessFromFileURLs));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='webViewAllowUniversalAccessFromFileURLs' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("webViewAllowUniversalAccessFromFileURLs", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewAllowUniversalAccessFromFileURLs_ZHandler")]
			public unsafe virtual global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewAllowUniversalAccessFromFileURLs (bool webViewAllowUniversalAccessFromFileURLs)
			{
				// The Java method name and the (Z) signature together select the setter.
				const string __id = "webViewAllowUniversalAccessFromFileURLs.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Stores the flag in the single slot as a JNI boolean.
					__args [0] = new JniArgumentValue (webViewAllowUniversalAccessFromFileURLs);
					// Calls the Java setter through virtual dispatch.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Transfers the returned local reference to the managed wrapper.
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the app cache enable callback.
			/// </summary>
			static Delegate cb_webViewAppCacheEnabled_Z;
#pragma warning disable 0169
			/// <summary>
			/// Looked up by name from the Register attribute on WebViewAppCacheEnabled.
			/// </summary>
			static Delegate GetWebViewAppCacheEnabled_ZHandler ()
			{
				// Built only when first needed.
				if (cb_webViewAppCacheEnabled_Z == null)
					cb_webViewAppCacheEnabled_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WebViewAppCacheEnabled_Z);
				return cb_webViewAppCacheEnabled_Z;
			}

			/// <summary>
			/// Receives the enable flag from Java as a C# bool.
			/// </summary>
			static IntPtr n_WebViewAppCacheEnabled_Z (IntPtr jnienv, IntPtr native__this, bool webViewAppCacheEnabled)
			{
				// Finds the managed builder for the Java object without owning its reference.
				SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Runs the virtual setter and gives Java a new local reference to its result.
				return JNIEnv.ToLocalJniHandle (__this.WebViewAppCacheEnabled (webViewAppCacheEnabled));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='webViewAppCacheEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("webViewAppCacheEnabled", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewAppCacheEnabled_ZHandler")]
			public unsafe virtual global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewAppCacheEnabled (bool webViewAppCacheEnabled)
			{
				// (Z) picks the boolean form of webViewAppCacheEnabled.
				const string __id = "webViewAppCacheEnabled.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Single boolean argument in the only slot.
					__args [0] = new JniArgumentValue (webViewAppCacheEnabled);
					// Invokes the Java method on this builder.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The wrapper takes ownership of the returned local reference.
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the string callback; Ljava_lang_String_ mirrors the
			/// java.lang.String parameter in the JNI signature.
			/// </summary>
			static Delegate cb_webViewAppCachePath_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on WebViewAppCachePath; the runtime calls it when
			/// binding the Java subclass method.
			/// </summary>
			static Delegate GetWebViewAppCachePath_Ljava_lang_String_Handler ()
			{
				// Func<IntPtr, IntPtr, IntPtr, IntPtr> here, because the string arrives as a raw
				// jstring handle.
				if (cb_webViewAppCachePath_Ljava_lang_String_ == null)
					cb_webViewAppCachePath_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WebViewAppCachePath_Ljava_lang_String_);
				return cb_webViewAppCachePath_Ljava_lang_String_;
			}

			/// <summary>
			/// The third argument is a jstring handle, not managed text.
			/// </summary>
			static IntPtr n_WebViewAppCachePath_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_webViewAppCachePath)
			{
				SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer copies the characters into a managed string while leaving the
				// jstring to the JNI caller, who still owns it.
				string webViewAppCachePath = JNIEnv.GetString (native_webViewAppCachePath, JniHandleOwnership.DoNotTransfer);
				// The converted path goes to the virtual setter, and a new local reference to its
				// result is returned.
				return JNIEnv.ToLocalJniHandle (__this.WebViewAppCachePath (webViewAppCachePath));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='webViewAppCachePath' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("webViewAppCachePath", "(Ljava/lang/String;)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewAppCachePath_Ljava_lang_String_Handler")]
			public unsafe virtual global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewAppCachePath (string webViewAppCachePath)
			{
				// Creates a Java string local reference before the try block, so the finally block
				// can see it and release it.
				IntPtr native_webViewAppCachePath = JNIEnv.NewString (webViewAppCachePath);
				// Ljava/lang/String; in the signature means the Java parameter is a String object.
				const string __id = "webViewAppCachePath.(Ljava/lang/String;)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The slot carries the jstring handle, not the characters themselves.
					__args [0] = new JniArgumentValue (native_webViewAppCachePath);
					// Calls the Java setter with the string reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the returned builder and takes ownership of that local reference.
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases the string reference whether the Java call returns or throws, so
					// repeated calls do not build up local references.
					JNIEnv.DeleteLocalRef (native_webViewAppCachePath);
				}
			}

			/// <summary>
			/// Cached delegate for the network image blocking callback.
			/// </summary>
			static Delegate cb_webViewBlockNetworkImage_Z;
#pragma warning disable 0169
			/// <summary>
			/// The runtime finds this getter through the Register attribute on
			/// WebViewBlockNetworkImage.
			/// </summary>
			static Delegate GetWebViewBlockNetworkImage_ZHandler ()
			{
				// Lazy creation; the delegate is shared by later registrations.
				if (cb_webViewBlockNetworkImage_Z == null)
					cb_webViewBlockNetworkImage_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WebViewBlockNetworkImage_Z);
				return cb_webViewBlockNetworkImage_Z;
			}

			/// <summary>
			/// Java entry point that receives the blocking flag.
			/// </summary>
			static IntPtr n_WebViewBlockNetworkImage_Z (IntPtr jnienv, IntPtr native__this, bool webViewBlockNetworkImage)
			{
				// The peer lookup leaves the caller's reference untouched.
				SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The virtual setter runs, then a new local reference goes back to Java.
				return JNIEnv.ToLocalJniHandle (__this.WebViewBlockNetworkImage (webViewBlockNetworkImage));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='webViewBlockNetworkImage' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("webViewBlockNetworkImage", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewBlockNetworkImage_ZHandler")]
			public unsafe virtual global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewBlockNetworkImage (bool webViewBlockNetworkImage)
			{
				// Name and (Z) signature select the boolean Java setter.
				const string __id = "webViewBlockNetworkImage.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Stores the flag as a JNI boolean.
					__args [0] = new JniArgumentValue (webViewBlockNetworkImage);
					// Invokes the Java method by __id with virtual dispatch.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The returned local reference becomes owned by the wrapper.
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the network loads blocking callback.
			/// </summary>
			static Delegate cb_webViewBlockNetworkLoads_Z;
#pragma warning disable 0169
			/// <summary>
			/// Referenced by name from the Register attribute on WebViewBlockNetworkLoads.
			/// </summary>
			static Delegate GetWebViewBlockNetworkLoads_ZHandler ()
			{
				// Created on the first request only.
				if (cb_webViewBlockNetworkLoads_Z == null)
					cb_webViewBlockNetworkLoads_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WebViewBlockNetworkLoads_Z);
				return cb_webViewBlockNetworkLoads_Z;
			}

			/// <summary>
			/// Receives the flag from Java as a C# bool.
			/// </summary>
			static IntPtr n_WebViewBlockNetworkLoads_Z (IntPtr jnienv, IntPtr native__this, bool webViewBlockNetworkLoads)
			{
				// Obtains the managed builder without taking ownership of native__this.
				SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual setter and returns a new local reference to the builder it
				// gives back.
				return JNIEnv.ToLocalJniHandle (__this.WebViewBlockNetworkLoads (webViewBlockNetworkLoads));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='webViewBlockNetworkLoads' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("webViewBlockNetworkLoads", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewBlockNetworkLoads_ZHandler")]
			public unsafe virtual global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewBlockNetworkLoads (bool webViewBlockNetworkLoads)
			{
				// (Z) selects the boolean overload of webViewBlockNetworkLoads.
				const string __id = "webViewBlockNetworkLoads.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The flag fills the only argument slot.
					__args [0] = new JniArgumentValue (webViewBlockNetworkLoads);
					// Calls the Java setter on this builder.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the result and takes over releasing its local reference.
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the zoom controls callback.
			/// </summary>
			static Delegate cb_webViewBuiltInZoomControls_Z;
#pragma warning disable 0169
			/// <summary>
			/// The runtime reaches this getter by the name in the Register attribute on
			/// WebViewBuiltInZoomControls.
			/// </summary>
			static Delegate GetWebViewBuiltInZoomControls_ZHandler ()
			{
				// Built once, then reused.
				if (cb_webViewBuiltInZoomControls_Z == null)
					cb_webViewBuiltInZoomControls_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WebViewBuiltInZoomControls_Z);
				return cb_webViewBuiltInZoomControls_Z;
			}

			/// <summary>
			/// Java entry point for the zoom controls flag.
			/// </summary>
			static IntPtr n_WebViewBuiltInZoomControls_Z (IntPtr jnienv, IntPtr native__this, bool webViewBuiltInZoomControls)
			{
				// DoNotTransfer because the Java caller keeps ownership of native__this.
				SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The virtual setter runs so overrides apply; a new local reference is returned.
				return JNIEnv.ToLocalJniHandle (__this.WebViewBuiltInZoomControls (webViewBuiltInZoomControls));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='webViewBuiltInZoomControls' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("webViewBuiltInZoomControls", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewBuiltInZoomControls_ZHandler")]
			public unsafe virtual global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewBuiltInZoomControls (bool webViewBuiltInZoomControls)
			{
				// The id pairs the Java method name with its boolean signature.
				const string __id = "webViewBuiltInZoomControls.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Stores the flag as a JNI boolean.
					__args [0] = new JniArgumentValue (webViewBuiltInZoomControls);
					// Virtual invocation of the Java setter.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The wrapper owns the returned local reference.
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the int cache mode callback.
			/// </summary>
			static Delegate cb_webViewCacheMode_I;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on WebViewCacheMode.
			/// </summary>
			static Delegate GetWebViewCacheMode_IHandler ()
			{
				// Lazy creation on the first call.
				if (cb_webViewCacheMode_I == null)
					cb_webViewCacheMode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WebViewCacheMode_I);
				return cb_webViewCacheMode_I;
			}

			/// <summary>
			/// Receives the mode as a raw jint.
			/// </summary>
			static IntPtr n_WebViewCacheMode_I (IntPtr jnienv, IntPtr native__this, int webViewCacheMode)
			{
				// Finds the managed builder without taking the caller's reference.
				SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Passes the mode to the virtual setter unchanged and returns a new local
				// reference.
				return JNIEnv.ToLocalJniHandle (__this.WebViewCacheMode (webViewCacheMode));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='webViewCacheMode' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("webViewCacheMode", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewCacheMode_IHandler")]
			public unsafe virtual global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewCacheMode (int webViewCacheMode)
			{
				// (I) selects the int form of webViewCacheMode.
				const string __id = "webViewCacheMode.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// No range check here; any int, for example -1 or 99, reaches Java as is.
					__args [0] = new JniArgumentValue (webViewCacheMode);
					// Calls the Java setter, which decides what each mode value means.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the returned builder and takes ownership of its reference.
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the cursive font family string callback.
			/// </summary>
			static Delegate cb_webViewCursiveFontFamily_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Looked up through the Register attribute on WebViewCursiveFontFamily.
			/// </summary>
			static Delegate GetWebViewCursiveFontFamily_Ljava_lang_String_Handler ()
			{
				// Built once, with a delegate type whose third argument is a jstring handle.
				if (cb_webViewCursiveFontFamily_Ljava_lang_String_ == null)
					cb_webViewCursiveFontFamily_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WebViewCursiveFontFamily_Ljava_lang_String_);
				return cb_webViewCursiveFontFamily_Ljava_lang_String_;
			}

			/// <summary>
			/// The font family arrives as a raw jstring handle.
			/// </summary>
			static IntPtr n_WebViewCursiveFontFamily_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_webViewCursiveFontFamily)
			{
				SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string into managed text without taking ownership of the
				// jstring.
				string webViewCursiveFontFamily = JNIEnv.GetString (native_webViewCursiveFontFamily, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual setter with the converted name and returns a new local
				// reference.
				return JNIEnv.ToLocalJniHandle (__this.WebViewCursiveFontFamily (webViewCursiveFontFamily));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='webViewCursiveFontFamily' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("webViewCursiveFontFamily", "(Ljava/lang/String;)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewCursiveFontFamily_Ljava_lang_String_Handler")]
			public unsafe virtual global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewCursiveFontFamily (string webViewCursiveFontFamily)
			{
				// Creates the Java string before the try block so the finally block can release
				// it.
				IntPtr native_webViewCursiveFontFamily = JNIEnv.NewString (webViewCursiveFontFamily);
				const string __id = "webViewCursiveFontFamily.(Ljava/lang/String;)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The argument slot holds the jstring handle.
					__args [0] = new JniArgumentValue (native_webViewCursiveFontFamily);
					// Invokes the Java setter with the string reference.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The wrapper takes over the returned local reference.
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the temporary string reference on both the normal and the exception
					// path.
					JNIEnv.DeleteLocalRef (native_webViewCursiveFontFamily);
				}
			}

			/// <summary>
			/// Delegate cache for the database enable callback.
			/// </summary>
			static Delegate cb_webViewDatabaseEnabled_Z;
#pragma warning disable 0169
			/// <summary>
			/// The runtime finds this getter through the Register attribute on
			/// WebViewDatabaseEnabled.
			/// </summary>
			static Delegate GetWebViewDatabaseEnabled_ZHandler ()
			{
				// Created on the first request and reused afterwards.
				if (cb_webViewDatabaseEnabled_Z == null)
					cb_webViewDatabaseEnabled_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WebViewDatabaseEnabled_Z);
				return cb_webViewDatabaseEnabled_Z;
			}

			/// <summary>
			/// Java entry point for the database flag.
			/// </summary>
			static IntPtr n_WebViewDatabaseEnabled_Z (IntPtr jnienv, IntPtr native__this, bool webViewDatabaseEnabled)
			{
				// The peer lookup does not take ownership of native__this.
				SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Runs the virtual setter and returns a new local reference to its result.
				return JNIEnv.ToLocalJniHandle (__this.WebViewDatabaseEnabled (webViewDatabaseEnabled));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='webViewDatabaseEnabled' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("webViewDatabaseEnabled", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewDatabaseEnabled_ZHandler")]
			public unsafe virtual global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewDatabaseEnabled (bool webViewDatabaseEnabled)
			{
				// (Z) picks the boolean Java setter.
				const string __id = "webViewDatabaseEnabled.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The flag goes into the single argument slot.
					__args [0] = new JniArgumentValue (webViewDatabaseEnabled);
					// Calls the Java method through virtual dispatch.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The returned local reference is owned by the wrapper.
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the fixed font size callback, which takes an int.
			/// </summary>
			static Delegate cb_webViewDefaultFixedFontSize_I;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on WebViewDefaultFixedFontSize.
			/// </summary>
			static Delegate GetWebViewDefaultFixedFontSize_IHandler ()
			{
				// Built lazily.
				if (cb_webViewDefaultFixedFontSize_I == null)
					cb_webViewDefaultFixedFontSize_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WebViewDefaultFixedFontSize_I);
				return cb_webViewDefaultFixedFontSize_I;
			}

			/// <summary>
			/// Receives the size as a raw jint.
			/// </summary>
			static IntPtr n_WebViewDefaultFixedFontSize_I (IntPtr jnienv, IntPtr native__this, int webViewDefaultFixedFontSize)
			{
				// Resolves the managed builder without owning the caller's reference.
				SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Forwards the size to the virtual setter and returns a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.WebViewDefaultFixedFontSize (webViewDefaultFixedFontSize));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='webViewDefaultFixedFontSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("webViewDefaultFixedFontSize", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewDefaultFixedFontSize_IHandler")]
			public unsafe virtual global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewDefaultFixedFontSize (int webViewDefaultFixedFontSize)
			{
				// (I) marks the single int parameter.
				const string __id = "webViewDefaultFixedFontSize.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The size is passed unchanged; a value such as 0 or 200 is not clamped here.
					__args [0] = new JniArgumentValue (webViewDefaultFixedFontSize);
					// Calls the Java setter on this builder.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the result and takes ownership of its local reference.
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the default font size callback.
			/// </summary>
			static Delegate cb_webViewDefaultFontSize_I;
#pragma warning disable 0169
			/// <summary>
			/// The runtime reaches this getter through the Register attribute on
			/// WebViewDefaultFontSize.
			/// </summary>
			static Delegate GetWebViewDefaultFontSize_IHandler ()
			{
				// Created on the first call only.
				if (cb_webViewDefaultFontSize_I == null)
					cb_webViewDefaultFontSize_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WebViewDefaultFontSize_I);
				return cb_webViewDefaultFontSize_I;
			}

			/// <summary>
			/// Java entry point that receives the size as an int.
			/// </summary>
			static IntPtr n_WebViewDefaultFontSize_I (IntPtr jnienv, IntPtr native__this, int webViewDefaultFontSize)
			{
				// DoNotTransfer leaves native__this owned by the JNI caller.
				SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The virtual setter runs, then a new local reference goes back to Java.
				return JNIEnv.ToLocalJniHandle (__this.WebViewDefaultFontSize (webViewDefaultFontSize));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='webViewDefaultFontSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("webViewDefaultFontSize", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewDefaultFontSize_IHandler")]
			public unsafe virtual global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewDefaultFontSize (int webViewDefaultFontSize)
			{
				// Method name plus (I) signature select the int setter.
				const string __id = "webViewDefaultFontSize.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Stores the size as a jint with no range check.
					__args [0] = new JniArgumentValue (webViewDefaultFontSize);
					// Invokes the Java method by __id.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// The wrapper becomes responsible for the returned local reference.
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the default text encoding name string callback.
			/// </summary>
			static Delegate cb_webViewDefaultTextEncodingName_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// Looked up by name when the runtime binds the matching Java method.
			/// </summary>
			static Delegate GetWebViewDefaultTextEncodingName_Ljava_lang_String_Handler ()
			{
				// Created lazily, with a delegate type whose third argument is a jstring handle.
				if (cb_webViewDefaultTextEncodingName_Ljava_lang_String_ == null)
					cb_webViewDefaultTextEncodingName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WebViewDefaultTextEncodingName_Ljava_lang_String_);
				return cb_webViewDefaultTextEncodingName_Ljava_lang_String_;
			}

			/// <summary>
			/// The encoding name arrives as a raw jstring handle.
			/// </summary>
			static IntPtr n_WebViewDefaultTextEncodingName_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_webViewDefaultTextEncodingName)
			{
				// Gets the managed builder without taking ownership of native__this.
				SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string into managed text, leaving the jstring to the caller.
				string webViewDefaultTextEncodingName = JNIEnv.GetString (native_webViewDefaultTextEncodingName, JniHandleOwnership.DoNotTransfer);
				// Calls the virtual setter with the converted name and returns a new local
				// reference to the resulting builder.
				return JNIEnv.ToLocalJniHandle (__this.WebViewDefaultTextEncodingName (webViewDefaultTextEncodingName));
			}
#pragma warning restore 0169
		}
	}
}
