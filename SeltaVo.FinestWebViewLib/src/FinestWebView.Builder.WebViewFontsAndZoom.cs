/*
 * Exposes a group of Java builder setters to C# through JNI. Each public method packs its one
 * argument (an int, a boolean, or a string turned into a Java string) into a stack-allocated
 * argument array. It then calls the Java method named by its "name.signature" id through the
 * shared _members table and wraps the returned Java Builder handle as a managed Builder, so calls
 * can be chained. For each setter, a static delegate field, a lazily filled Get…Handler method and
 * an n_… callback let Java code call back into C# when a Java object backed by a managed subclass
 * invokes that setter. The callback finds the managed peer and runs the virtual C# method, so
 * overrides take effect. The Register attribute on each public method ties the Java name, its JNI
 * signature and the handler name together, and they must agree with the Java class for the lookup
 * to succeed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SeltaVo.FinestWebViewLib {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView']"
	public partial class FinestWebView : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']"
		public partial class Builder : global::Java.Lang.Object, global::Java.IO.ISerializable {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='webViewMinimumLogicalFontSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("webViewMinimumLogicalFontSize", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewMinimumLogicalFontSize_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewMinimumLogicalFontSize (int webViewMinimumLogicalFontSize)
		{
				// The id is the Java method name, a dot, then its JNI descriptor. "(I)" means one
				// int parameter and "L…$Builder;" is the return type. _members looks the method up
				// by this string, so a mismatch only shows up when the method is actually invoked.
				const string __id = "webViewMinimumLogicalFontSize.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					// One slot is enough because the Java method takes exactly one parameter.
					// stackalloc keeps the array off the managed heap, and it is gone when the
					// method returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (webViewMinimumLogicalFontSize);
					// The Java method runs and hands back a local reference to the Builder it
					// returned. _members chooses between a virtual and a non-virtual JNI call
					// based on the runtime type of this.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// TransferLocalRef passes ownership of that local reference to GetObject, so
					// this code must not delete it again. A zero handle, from a Java null return,
					// yields null.
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Caches the delegate that Java calls for webViewMixedContentMode. It stays null until
			/// the runtime first asks for the handler, and the static field keeps the delegate
			/// alive while native code may still call it.
			/// </summary>
			static Delegate cb_webViewMixedContentMode_I;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute's third argument, this handler is found by name when
			/// the Java method is bound to native code. The null check creates the delegate on the
			/// first request and returns that same instance afterwards.
			/// </summary>
			static Delegate GetWebViewMixedContentMode_IHandler ()
			{
				if (cb_webViewMixedContentMode_I == null)
					cb_webViewMixedContentMode_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WebViewMixedContentMode_I);
				return cb_webViewMixedContentMode_I;
			}

			/// <summary>
			/// Entry point from Java: jnienv and native__this come from the JNI call, and the int
			/// arrives unchanged as the setter's argument.
			/// </summary>
			static IntPtr n_WebViewMixedContentMode_I (IntPtr jnienv, IntPtr native__this, int webViewMixedContentMode)
			{
				// DoNotTransfer is used because native__this belongs to the Java caller. The
				// lookup returns the managed object paired with that Java instance.
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Calling through the virtual C# method lets a managed override run.
				// ToLocalJniHandle turns the returned Builder into a new local reference that Java
				// receives as the result, or zero if the result is null.
				return JNIEnv.ToLocalJniHandle (__this.WebViewMixedContentMode (webViewMixedContentMode));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='webViewMixedContentMode' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("webViewMixedContentMode", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewMixedContentMode_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewMixedContentMode (int webViewMixedContentMode)
		{
				// Same call path as the font-size setter above, here for the mixed content mode
				// value passed as a Java int.
				const string __id = "webViewMixedContentMode.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (webViewMixedContentMode);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the boolean webViewNeedInitialFocus callback. The "_Z" suffix
			/// matches the JNI descriptor letter for boolean, just as "_I" matches int.
			/// </summary>
			static Delegate cb_webViewNeedInitialFocus_Z;
#pragma warning disable 0169
			static Delegate GetWebViewNeedInitialFocus_ZHandler ()
			{
				// JNINativeWrapper.CreateDelegate wraps the n_ method so that an exception thrown
				// in managed code is reported to Java instead of escaping across the native frame.
				if (cb_webViewNeedInitialFocus_Z == null)
					cb_webViewNeedInitialFocus_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WebViewNeedInitialFocus_Z);
				return cb_webViewNeedInitialFocus_Z;
			}

			/// <summary>
			/// The Java boolean reaches this method as a C# bool. The Func&lt;IntPtr, IntPtr, bool,
			/// IntPtr&gt; cast in the handler must match this parameter list, or the conversion
			/// does not compile.
			/// </summary>
			static IntPtr n_WebViewNeedInitialFocus_Z (IntPtr jnienv, IntPtr native__this, bool webViewNeedInitialFocus)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WebViewNeedInitialFocus (webViewNeedInitialFocus));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='webViewNeedInitialFocus' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("webViewNeedInitialFocus", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewNeedInitialFocus_ZHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewNeedInitialFocus (bool webViewNeedInitialFocus)
		{
				// "(Z)" declares one boolean parameter. This descriptor, the Register attribute
				// signature and the JniArgumentValue type must all describe the same parameter.
				const string __id = "webViewNeedInitialFocus.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (webViewNeedInitialFocus);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the webViewOffscreenPreRaster callback, filled on first request
			/// by its handler below.
			/// </summary>
			static Delegate cb_webViewOffscreenPreRaster_Z;
#pragma warning disable 0169
			static Delegate GetWebViewOffscreenPreRaster_ZHandler ()
			{
				if (cb_webViewOffscreenPreRaster_Z == null)
					cb_webViewOffscreenPreRaster_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WebViewOffscreenPreRaster_Z);
				return cb_webViewOffscreenPreRaster_Z;
			}

			/// <summary>
			/// Reached only from Java. Because the result is a Builder handle, chaining on the Java
			/// side keeps working when a C# subclass overrides the setter.
			/// </summary>
			static IntPtr n_WebViewOffscreenPreRaster_Z (IntPtr jnienv, IntPtr native__this, bool webViewOffscreenPreRaster)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WebViewOffscreenPreRaster (webViewOffscreenPreRaster));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='webViewOffscreenPreRaster' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("webViewOffscreenPreRaster", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewOffscreenPreRaster_ZHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewOffscreenPreRaster (bool webViewOffscreenPreRaster)
		{
				// Boolean setter following the same pack, call and wrap sequence. No Java string
				// is created, so the finally block has nothing to release.
				const string __id = "webViewOffscreenPreRaster.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (webViewOffscreenPreRaster);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the string-taking webViewSansSerifFontFamily callback. Its
			/// delegate type uses IntPtr for the string because Java strings arrive as object
			/// references.
			/// </summary>
			static Delegate cb_webViewSansSerifFontFamily_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetWebViewSansSerifFontFamily_Ljava_lang_String_Handler ()
			{
				if (cb_webViewSansSerifFontFamily_Ljava_lang_String_ == null)
					cb_webViewSansSerifFontFamily_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WebViewSansSerifFontFamily_Ljava_lang_String_);
				return cb_webViewSansSerifFontFamily_Ljava_lang_String_;
			}

			/// <summary>
			/// native_webViewSansSerifFontFamily is a reference to a java.lang.String, not text. It
			/// must be converted before the managed setter can use it.
			/// </summary>
			static IntPtr n_WebViewSansSerifFontFamily_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_webViewSansSerifFontFamily)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetString copies the Java characters into a managed string. DoNotTransfer leaves
				// the caller's reference alone, and a zero reference yields null.
				string webViewSansSerifFontFamily = JNIEnv.GetString (native_webViewSansSerifFontFamily, JniHandleOwnership.DoNotTransfer);
				// The managed override receives the converted string, and the returned Builder
				// goes back to Java as a fresh local reference.
				return JNIEnv.ToLocalJniHandle (__this.WebViewSansSerifFontFamily (webViewSansSerifFontFamily));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='webViewSansSerifFontFamily' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("webViewSansSerifFontFamily", "(Ljava/lang/String;)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewSansSerifFontFamily_Ljava_lang_String_Handler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewSansSerifFontFamily (string webViewSansSerifFontFamily)
		{
				// "(Ljava/lang/String;)" declares one String parameter. This id must match the
				// signature in the Register attribute above.
				const string __id = "webViewSansSerifFontFamily.(Ljava/lang/String;)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				// The managed string must become a Java string before it can pass through JNI. It
				// is created before the try, so the finally block only deletes a reference that
				// exists. A null argument gives a zero handle, so Java receives null.
				var native_webViewSansSerifFontFamily = JNIEnv.NewString (webViewSansSerifFontFamily);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_webViewSansSerifFontFamily);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the Java string once the call is done, whether it returned or threw.
					// Local references accumulate on a thread until control returns to Java, so
					// repeated calls without this would keep filling the local reference table.
					// Deleting the zero handle from a null argument does nothing.
					JNIEnv.DeleteLocalRef (native_webViewSansSerifFontFamily);
				}
			}

			/// <summary>
			/// Delegate cache for the boolean webViewSaveFormData callback.
			/// </summary>
			static Delegate cb_webViewSaveFormData_Z;
#pragma warning disable 0169
			static Delegate GetWebViewSaveFormData_ZHandler ()
			{
				if (cb_webViewSaveFormData_Z == null)
					cb_webViewSaveFormData_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WebViewSaveFormData_Z);
				return cb_webViewSaveFormData_Z;
			}

			/// <summary>
			/// Same callback shape as the other boolean setters: look up the peer, call the managed
			/// method, and hand back a local reference.
			/// </summary>
			static IntPtr n_WebViewSaveFormData_Z (IntPtr jnienv, IntPtr native__this, bool webViewSaveFormData)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WebViewSaveFormData (webViewSaveFormData));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='webViewSaveFormData' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("webViewSaveFormData", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewSaveFormData_ZHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewSaveFormData (bool webViewSaveFormData)
		{
				// Passes the flag to the Java webViewSaveFormData method and wraps the Builder it
				// returns.
				const string __id = "webViewSaveFormData.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (webViewSaveFormData);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the webViewSerifFontFamily callback, which receives a Java string
			/// reference.
			/// </summary>
			static Delegate cb_webViewSerifFontFamily_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetWebViewSerifFontFamily_Ljava_lang_String_Handler ()
			{
				if (cb_webViewSerifFontFamily_Ljava_lang_String_ == null)
					cb_webViewSerifFontFamily_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WebViewSerifFontFamily_Ljava_lang_String_);
				return cb_webViewSerifFontFamily_Ljava_lang_String_;
			}

			static IntPtr n_WebViewSerifFontFamily_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_webViewSerifFontFamily)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// As in the sans-serif callback, the Java string is copied to managed text before
				// the managed setter is called.
				string webViewSerifFontFamily = JNIEnv.GetString (native_webViewSerifFontFamily, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WebViewSerifFontFamily (webViewSerifFontFamily));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='webViewSerifFontFamily' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("webViewSerifFontFamily", "(Ljava/lang/String;)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewSerifFontFamily_Ljava_lang_String_Handler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewSerifFontFamily (string webViewSerifFontFamily)
		{
				// The id and the Register attribute both name webViewSerifFontFamily with a single
				// String parameter.
				const string __id = "webViewSerifFontFamily.(Ljava/lang/String;)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				// Example: passing "serif" creates one Java string reference here, sends it as
				// __args[0], and deletes it after the Java method returns.
				var native_webViewSerifFontFamily = JNIEnv.NewString (webViewSerifFontFamily);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_webViewSerifFontFamily);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The delete must come after the invoke, because the Java method reads the
					// string during the call. Moving it earlier would pass a released reference.
					JNIEnv.DeleteLocalRef (native_webViewSerifFontFamily);
				}
			}

			/// <summary>
			/// Delegate cache for the webViewStandardFontFamily callback.
			/// </summary>
			static Delegate cb_webViewStandardFontFamily_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetWebViewStandardFontFamily_Ljava_lang_String_Handler ()
			{
				if (cb_webViewStandardFontFamily_Ljava_lang_String_ == null)
					cb_webViewStandardFontFamily_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WebViewStandardFontFamily_Ljava_lang_String_);
				return cb_webViewStandardFontFamily_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-C# path for the standard font family setter, matching the serif and
			/// sans-serif callbacks.
			/// </summary>
			static IntPtr n_WebViewStandardFontFamily_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_webViewStandardFontFamily)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string webViewStandardFontFamily = JNIEnv.GetString (native_webViewStandardFontFamily, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WebViewStandardFontFamily (webViewStandardFontFamily));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='webViewStandardFontFamily' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("webViewStandardFontFamily", "(Ljava/lang/String;)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewStandardFontFamily_Ljava_lang_String_Handler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewStandardFontFamily (string webViewStandardFontFamily)
		{
				const string __id = "webViewStandardFontFamily.(Ljava/lang/String;)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				// Same string lifetime as the other font family setters: one Java string per call,
				// released in finally.
				var native_webViewStandardFontFamily = JNIEnv.NewString (webViewStandardFontFamily);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_webViewStandardFontFamily);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even if the Java call throws, so an exception does not leave the string
					// reference behind.
					JNIEnv.DeleteLocalRef (native_webViewStandardFontFamily);
				}
			}

			/// <summary>
			/// Delegate cache for the boolean webViewSupportMultipleWindows callback.
			/// </summary>
			static Delegate cb_webViewSupportMultipleWindows_Z;
#pragma warning disable 0169
			static Delegate GetWebViewSupportMultipleWindows_ZHandler ()
			{
				if (cb_webViewSupportMultipleWindows_Z == null)
					cb_webViewSupportMultipleWindows_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WebViewSupportMultipleWindows_Z);
				return cb_webViewSupportMultipleWindows_Z;
			}

			/// <summary>
			/// Callback for Java calls to webViewSupportMultipleWindows on an instance backed by a
			/// managed subclass.
			/// </summary>
			static IntPtr n_WebViewSupportMultipleWindows_Z (IntPtr jnienv, IntPtr native__this, bool webViewSupportMultipleWindows)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WebViewSupportMultipleWindows (webViewSupportMultipleWindows));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='webViewSupportMultipleWindows' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("webViewSupportMultipleWindows", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewSupportMultipleWindows_ZHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewSupportMultipleWindows (bool webViewSupportMultipleWindows)
		{
				// Boolean setter: passing true puts a JNI true into the argument slot, and the
				// Java method receives it unchanged.
				const string __id = "webViewSupportMultipleWindows.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (webViewSupportMultipleWindows);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for webViewSupportZoom, filled the first time its handler is
			/// requested.
			/// </summary>
			static Delegate cb_webViewSupportZoom_Z;
#pragma warning disable 0169
			static Delegate GetWebViewSupportZoom_ZHandler ()
			{
				if (cb_webViewSupportZoom_Z == null)
					cb_webViewSupportZoom_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WebViewSupportZoom_Z);
				return cb_webViewSupportZoom_Z;
			}

			/// <summary>
			/// Callback path for webViewSupportZoom. If a managed override returns null, Java
			/// receives a null Builder.
			/// </summary>
			static IntPtr n_WebViewSupportZoom_Z (IntPtr jnienv, IntPtr native__this, bool webViewSupportZoom)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WebViewSupportZoom (webViewSupportZoom));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='webViewSupportZoom' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("webViewSupportZoom", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewSupportZoom_ZHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewSupportZoom (bool webViewSupportZoom)
		{
				// Boolean setter for webViewSupportZoom, using the same call-and-wrap sequence as
				// the other flags.
				const string __id = "webViewSupportZoom.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (webViewSupportZoom);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the int webViewTextZoom callback.
			/// </summary>
			static Delegate cb_webViewTextZoom_I;
#pragma warning disable 0169
			static Delegate GetWebViewTextZoom_IHandler ()
			{
				if (cb_webViewTextZoom_I == null)
					cb_webViewTextZoom_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_WebViewTextZoom_I);
				return cb_webViewTextZoom_I;
			}

			/// <summary>
			/// Java passes the zoom value as a jint, which arrives here as a C# int with no
			/// conversion.
			/// </summary>
			static IntPtr n_WebViewTextZoom_I (IntPtr jnienv, IntPtr native__this, int webViewTextZoom)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WebViewTextZoom (webViewTextZoom));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='webViewTextZoom' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("webViewTextZoom", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewTextZoom_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewTextZoom (int webViewTextZoom)
		{
				// Worked case: WebViewTextZoom(150) puts 150 into the single argument slot, calls
				// the Java method found by this id, and returns the Builder wrapper for the handle
				// Java returns. No range check is applied on this side.
				const string __id = "webViewTextZoom.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (webViewTextZoom);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the boolean webViewUseWideViewPort callback.
			/// </summary>
			static Delegate cb_webViewUseWideViewPort_Z;
#pragma warning disable 0169
			static Delegate GetWebViewUseWideViewPort_ZHandler ()
			{
				if (cb_webViewUseWideViewPort_Z == null)
					cb_webViewUseWideViewPort_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_WebViewUseWideViewPort_Z);
				return cb_webViewUseWideViewPort_Z;
			}

			/// <summary>
			/// Callback for webViewUseWideViewPort, with the same peer lookup and result handling
			/// as the other callbacks.
			/// </summary>
			static IntPtr n_WebViewUseWideViewPort_Z (IntPtr jnienv, IntPtr native__this, bool webViewUseWideViewPort)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WebViewUseWideViewPort (webViewUseWideViewPort));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='webViewUseWideViewPort' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[global::Android.Runtime.Register ("webViewUseWideViewPort", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewUseWideViewPort_ZHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewUseWideViewPort (bool webViewUseWideViewPort)
		{
				// Boolean setter for webViewUseWideViewPort. Only the id and the argument differ
				// from the other boolean setters.
				const string __id = "webViewUseWideViewPort.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (webViewUseWideViewPort);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for the string webViewUserAgentString callback.
			/// </summary>
			static Delegate cb_webViewUserAgentString_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetWebViewUserAgentString_Ljava_lang_String_Handler ()
			{
				if (cb_webViewUserAgentString_Ljava_lang_String_ == null)
					cb_webViewUserAgentString_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_WebViewUserAgentString_Ljava_lang_String_);
				return cb_webViewUserAgentString_Ljava_lang_String_;
			}

			/// <summary>
			/// Java passes the user agent as a String reference, which this callback converts
			/// before calling the managed setter.
			/// </summary>
			static IntPtr n_WebViewUserAgentString_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_webViewUserAgentString)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A null Java string becomes a null C# string here, so a managed override can
				// receive null.
				string webViewUserAgentString = JNIEnv.GetString (native_webViewUserAgentString, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.WebViewUserAgentString (webViewUserAgentString));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='webViewUserAgentString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("webViewUserAgentString", "(Ljava/lang/String;)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetWebViewUserAgentString_Ljava_lang_String_Handler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder WebViewUserAgentString (string webViewUserAgentString)
		{
				// Id for webViewUserAgentString with one String parameter, matching the Register
				// attribute.
				const string __id = "webViewUserAgentString.(Ljava/lang/String;)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				// Converts the user agent text into a Java string that exists only for the
				// duration of this call.
				var native_webViewUserAgentString = JNIEnv.NewString (webViewUserAgentString);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_webViewUserAgentString);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Releases that Java string after the call, in the same way as the other
					// string setters.
					JNIEnv.DeleteLocalRef (native_webViewUserAgentString);
				}
			}

			/// <summary>
			/// Shared JNI member table for the Builder wrappers. It binds the Java class name,
			/// where "$" is how JNI writes a nested class, to the managed Builder type. It looks up
			/// the method each __id string names and reuses that lookup on later calls. As a static
			/// readonly field, it is initialized before any setter runs.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/seltavo/finestwebview/FinestWebView$Builder", typeof (Builder));
		}
	}
}
