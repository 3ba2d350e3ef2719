/*
 * Exposes a block of the Java FinestWebView.Builder's setters to C#: swipe-refresh colors, theme,
 * title, toolbar and URL text settings. Each public method packs its one argument into a
 * stack-allocated JNI argument, calls the Java method of the same name on this builder's Java peer
 * through the shared _members table, and wraps the returned Java Builder so calls can be chained.
 * Each n_ method runs the other way: Java enters it when a managed subclass overrides the matching
 * method. It maps the JNI handles to managed values, calls the virtual C# method and returns a new
 * local handle. Each Get…Handler builds the delegate named in a Register attribute once and then
 * returns the cached copy.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SeltaVo.FinestWebViewLib
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView']"
	public partial class FinestWebView : global::Java.Lang.Object
	{
		// Metadata.xml XPath class reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']"
		public partial class Builder : global::Java.Lang.Object, global::Java.IO.ISerializable
		{
			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='swipeRefreshColorRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("swipeRefreshColorRes", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetSwipeRefreshColorRes_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder SwipeRefreshColorRes (int colorRes)
			{
				// The id is the Java method name and its JNI signature joined by a dot. _members
				// uses it to find the Java method, so it must match the Register attribute exactly
				// or the call cannot be resolved.
				const string __id = "swipeRefreshColorRes.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					// One stack slot holds the single argument. The buffer exists only for the
					// duration of this call, which is all InvokeVirtualObjectMethod needs.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (colorRes);
					// The method is invoked virtually on this object's Java peer, so an override
					// in a Java subclass runs instead of the base method.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// releases it, so no separate DeleteLocalRef is needed here. A null Java
					// result yields null.
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='swipeRefreshColors' and count(parameter)=1 and parameter[1][@type='int[]']]"
			[Register ("swipeRefreshColors", "([I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetSwipeRefreshColors_arrayIHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder SwipeRefreshColors (int[] colors)
			{
				// The signature ([I) declares a Java int array parameter, and the handle passed
				// below must be a Java array rather than the managed one.
				const string __id = "swipeRefreshColors.([I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				// The managed array is copied into a new Java int[] held as a local reference. For
				// { 1, 2, 3 } the Java method sees a three-element array with the same values in
				// the same order.
				IntPtr native_colors = JNIEnv.NewArray (colors);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_colors);
					// The Java side works on its own copy, not on the managed colors array, until
					// the copy-back in finally.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The copy-back runs whether the call returns or throws: any element the Java
					// method changed is written into colors, and then the local reference is
					// released. With colors null, both steps are skipped.
					if (colors != null) {
						JNIEnv.CopyArray (native_colors, colors);
						JNIEnv.DeleteLocalRef (native_colors);
					}
				}
			}

			/// <summary>
			/// Java enters here when a managed subclass overrides SwipeRefreshColors. The Java
			/// array is copied into a new managed int[], the C# method runs on that copy, and the
			/// elements are then copied back so that edits made in C# reach the Java caller's
			/// array.
			/// </summary>
			static IntPtr n_SwipeRefreshColors_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_colors)
			{
				// DoNotTransfer because the this-reference belongs to the Java caller's frame; the
				// wrapper must not release it.
				var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The Java array is copied into a managed int[] without taking ownership of the
				// Java handle. A null Java array gives a null colors.
				var colors = (int[]) JNIEnv.GetArray (native_colors, JniHandleOwnership.DoNotTransfer, typeof (int));
				// ToLocalJniHandle creates a new local reference for the returned builder, and
				// Java receives it as the method's result.
				var __ret = JNIEnv.ToLocalJniHandle (__this.SwipeRefreshColors (colors));
				// Writing back into native_colors makes changes made by the override visible to
				// the Java code that passed the array. With a null array there is nothing to copy.
				if (colors != null)
					JNIEnv.CopyArray (colors, native_colors);
				return __ret;
			}
			/// <summary>
			/// Cached callback delegate. Holding it in a static field also keeps it reachable while
			/// the native side keeps a pointer to it.
			/// </summary>
			static Delegate cb_swipeRefreshColors_arrayI;
			/// <summary>
			/// Returns the callback for registration under the handler name in the Register
			/// attribute. JNINativeWrapper.CreateDelegate wraps n_SwipeRefreshColors_arrayI so that
			/// managed exceptions are handled at the Java boundary.
			/// </summary>
			static Delegate GetSwipeRefreshColors_arrayIHandler ()
			{
				// The lazy initialization is not synchronized. If two threads race, each may build
				// a delegate and the last write is kept; both wrap the same method.
				if (cb_swipeRefreshColors_arrayI == null)
					cb_swipeRefreshColors_arrayI = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SwipeRefreshColors_arrayI);
				return cb_swipeRefreshColors_arrayI;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='swipeRefreshColorsRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("swipeRefreshColorsRes", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetSwipeRefreshColorsRes_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder SwipeRefreshColorsRes (int colorsRes)
			{
				// Same call pattern as SwipeRefreshColorRes. The int travels as a JNI int (I) with
				// no conversion, so no local reference is created and the finally has nothing to
				// release.
				const string __id = "swipeRefreshColorsRes.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (colorsRes);
					// Whatever Java returns becomes the result. Chaining relies on Java returning
					// a Builder.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Int arguments arrive as plain values, so only the this-handle needs mapping before
			/// the virtual C# method is called.
			/// </summary>
			static IntPtr n_SwipeRefreshColorsRes_I (IntPtr jnienv, IntPtr native__this, int colorsRes)
			{
				// The handle belongs to the Java caller, hence DoNotTransfer.
				var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The builder returned by the C# method goes back to Java as a fresh local
				// reference.
				return JNIEnv.ToLocalJniHandle (__this.SwipeRefreshColorsRes (colorsRes));
			}
			static Delegate cb_swipeRefreshColorsRes_I;
			static Delegate GetSwipeRefreshColorsRes_IHandler ()
			{
				// Built on first request only; later registrations reuse the same delegate.
				if (cb_swipeRefreshColorsRes_I == null)
					cb_swipeRefreshColorsRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SwipeRefreshColorsRes_I);
				return cb_swipeRefreshColorsRes_I;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='theme' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("theme", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetTheme_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder Theme (int theme)
			{
				// theme is passed to Java unchanged. Its meaning is left entirely to the Java
				// method.
				const string __id = "theme.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (theme);
					// The call goes through the same _members table as every other method in this
					// class, keyed by the id above.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Callback for a managed override of Theme. The int needs no marshaling, and the
			/// result is returned as a new local handle.
			/// </summary>
			static IntPtr n_Theme_I (IntPtr jnienv, IntPtr native__this, int theme)
			{
				var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Theme (theme));
			}
			static Delegate cb_theme_I;
			static Delegate GetTheme_IHandler ()
			{
				// Creates the wrapped delegate once; the Func type must match the n_Theme_I
				// parameters exactly, as (IntPtr, IntPtr, int) returning IntPtr.
				if (cb_theme_I == null)
					cb_theme_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_Theme_I);
				return cb_theme_I;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='titleColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("titleColor", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetTitleColor_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder TitleColor (int color)
			{
				// color is sent as a single JNI int. A packed value such as 0xFF00FF00 exceeds
				// int.MaxValue, so a C# caller must cast it, for example
				// unchecked((int)0xFF00FF00), before it can be passed.
				const string __id = "titleColor.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (color);
					// Virtual dispatch on the Java side; the returned Builder is wrapped below.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Java-to-managed path for titleColor(I), used when a C# subclass overrides
			/// TitleColor.
			/// </summary>
			static IntPtr n_TitleColor_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TitleColor (color));
			}
			static Delegate cb_titleColor_I;
			static Delegate GetTitleColor_IHandler ()
			{
				// Lazily created and then reused for every later registration request.
				if (cb_titleColor_I == null)
					cb_titleColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_TitleColor_I);
				return cb_titleColor_I;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='titleColorRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("titleColorRes", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetTitleColorRes_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder TitleColorRes (int colorRes)
			{
				// colorRes travels as the same (I) int as TitleColor's color. Only the Java method
				// name differs, so the Java side alone decides how the value is used.
				const string __id = "titleColorRes.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (colorRes);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Maps the this-handle and forwards the int unchanged to the virtual TitleColorRes.
			/// </summary>
			static IntPtr n_TitleColorRes_I (IntPtr jnienv, IntPtr native__this, int colorRes)
			{
				var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TitleColorRes (colorRes));
			}
			static Delegate cb_titleColorRes_I;
			static Delegate GetTitleColorRes_IHandler ()
			{
				// Same lazy pattern; each Java method has its own static cache field so the
				// handlers never share delegates.
				if (cb_titleColorRes_I == null)
					cb_titleColorRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_TitleColorRes_I);
				return cb_titleColorRes_I;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='titleDefault' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("titleDefault", "(Ljava/lang/String;)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetTitleDefault_Ljava_lang_String_Handler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder TitleDefault (string title)
			{
				// The (Ljava/lang/String;) signature means the argument must be a Java string
				// handle, created below from the C# string.
				const string __id = "titleDefault.(Ljava/lang/String;)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				// The C# string is copied into a new Java string held as a local reference before
				// the call.
				IntPtr native_title = JNIEnv.NewString (title);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_title);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Released in finally so the local reference is freed whether the call returns
					// or throws. JNI local reference tables are limited, so leaving one per call
					// would add up in a loop.
					JNIEnv.DeleteLocalRef (native_title);
				}
			}

			/// <summary>
			/// Callback for a managed override of TitleDefault. The Java string arrives as a handle
			/// and is converted before the override sees it.
			/// </summary>
			static IntPtr n_TitleDefault_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_title)
			{
				var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetString copies the Java string into a managed string. DoNotTransfer leaves the
				// caller's reference untouched.
				var title = JNIEnv.GetString (native_title, JniHandleOwnership.DoNotTransfer);
				// The Java string handle is not needed after the conversion above; only the
				// returned builder is handed back.
				return JNIEnv.ToLocalJniHandle (__this.TitleDefault (title));
			}
			static Delegate cb_titleDefault_Ljava_lang_String_;
			static Delegate GetTitleDefault_Ljava_lang_String_Handler ()
			{
				// Func<IntPtr, IntPtr, IntPtr, IntPtr> matches the three handles (env, this,
				// string) and the handle result.
				if (cb_titleDefault_Ljava_lang_String_ == null)
					cb_titleDefault_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TitleDefault_Ljava_lang_String_);
				return cb_titleDefault_Ljava_lang_String_;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='titleDefaultRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("titleDefaultRes", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetTitleDefaultRes_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder TitleDefaultRes (int stringRes)
			{
				// stringRes is forwarded as a plain JNI int. Unlike TitleDefault, no Java string
				// is created and nothing needs releasing.
				const string __id = "titleDefaultRes.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (stringRes);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Forwards the int from Java straight to the virtual TitleDefaultRes.
			/// </summary>
			static IntPtr n_TitleDefaultRes_I (IntPtr jnienv, IntPtr native__this, int stringRes)
			{
				var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TitleDefaultRes (stringRes));
			}
			static Delegate cb_titleDefaultRes_I;
			static Delegate GetTitleDefaultRes_IHandler ()
			{
				// Cached after the first request.
				if (cb_titleDefaultRes_I == null)
					cb_titleDefaultRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_TitleDefaultRes_I);
				return cb_titleDefaultRes_I;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='titleFont' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("titleFont", "(Ljava/lang/String;)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetTitleFont_Ljava_lang_String_Handler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder TitleFont (string titleFont)
			{
				// titleFont is converted to a Java string and passed exactly like the title in
				// TitleDefault.
				const string __id = "titleFont.(Ljava/lang/String;)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				// A new local reference; it is owned by this method until the finally below.
				IntPtr native_titleFont = JNIEnv.NewString (titleFont);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_titleFont);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Freed on every exit path, including an exception thrown from the Java call.
					JNIEnv.DeleteLocalRef (native_titleFont);
				}
			}

			/// <summary>
			/// Runs when Java calls titleFont on a builder whose managed class overrides TitleFont.
			/// </summary>
			static IntPtr n_TitleFont_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_titleFont)
			{
				var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Managed copy of the Java string; the Java reference stays with the caller.
				var titleFont = JNIEnv.GetString (native_titleFont, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TitleFont (titleFont));
			}
			static Delegate cb_titleFont_Ljava_lang_String_;
			static Delegate GetTitleFont_Ljava_lang_String_Handler ()
			{
				// One delegate per Java method and signature, built on first use.
				if (cb_titleFont_Ljava_lang_String_ == null)
					cb_titleFont_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_TitleFont_Ljava_lang_String_);
				return cb_titleFont_Ljava_lang_String_;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='titleSize' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("titleSize", "(F)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetTitleSize_FHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder TitleSize (float titleSize)
			{
				// This overload sends a JNI float (F). C# overload resolution chooses it by
				// argument type: TitleSize(14.5f) comes here, while TitleSize(14) goes to the int
				// overload with signature (I). Both register the Java name titleSize, so the
				// signature in the id is what separates them.
				const string __id = "titleSize.(F)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The float is stored as-is in the argument slot; there is no rounding to int
					// on this path.
					__args [0] = new JniArgumentValue (titleSize);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Entry for Java's titleSize(F). It reaches only the float overload of the C# method,
			/// never the int one.
			/// </summary>
			static IntPtr n_TitleSize_F (IntPtr jnienv, IntPtr native__this, float titleSize)
			{
				var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TitleSize (titleSize));
			}
			static Delegate cb_titleSize_F;
			static Delegate GetTitleSize_FHandler ()
			{
				// Kept apart from cb_titleSize_I because each overload has its own handler name,
				// delegate type and cache.
				if (cb_titleSize_F == null)
					cb_titleSize_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_TitleSize_F);
				return cb_titleSize_F;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='titleSize' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("titleSize", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetTitleSize_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder TitleSize (int titleSize)
			{
				// Int overload with signature (I). A literal such as 14 binds here, so the Java
				// method receives an int rather than a float.
				const string __id = "titleSize.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (titleSize);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Entry for Java's titleSize(I); it calls the int overload of TitleSize.
			/// </summary>
			static IntPtr n_TitleSize_I (IntPtr jnienv, IntPtr native__this, int titleSize)
			{
				var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TitleSize (titleSize));
			}
			static Delegate cb_titleSize_I;
			static Delegate GetTitleSize_IHandler ()
			{
				// The Func type uses int, not float, matching n_TitleSize_I.
				if (cb_titleSize_I == null)
					cb_titleSize_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_TitleSize_I);
				return cb_titleSize_I;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='titleSizeRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("titleSizeRes", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetTitleSizeRes_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder TitleSizeRes (int titleSize)
			{
				// The parameter is named titleSize but is sent under titleSizeRes with signature
				// (I). The value is passed unchanged, and its interpretation belongs to the Java
				// method.
				const string __id = "titleSizeRes.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (titleSize);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Forwards to the virtual TitleSizeRes, so a managed override receives the same int
			/// that Java passed.
			/// </summary>
			static IntPtr n_TitleSizeRes_I (IntPtr jnienv, IntPtr native__this, int titleSize)
			{
				var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.TitleSizeRes (titleSize));
			}
			static Delegate cb_titleSizeRes_I;
			static Delegate GetTitleSizeRes_IHandler ()
			{
				// Lazily built and reused.
				if (cb_titleSizeRes_I == null)
					cb_titleSizeRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_TitleSizeRes_I);
				return cb_titleSizeRes_I;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='toolbarColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("toolbarColor", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetToolbarColor_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder ToolbarColor (int color)
			{
				// color goes to Java as one int, with the same packing and cast rules described
				// for TitleColor.
				const string __id = "toolbarColor.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (color);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Callback for overrides of ToolbarColor; no argument marshaling is needed beyond the
			/// this-handle.
			/// </summary>
			static IntPtr n_ToolbarColor_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ToolbarColor (color));
			}
			static Delegate cb_toolbarColor_I;
			static Delegate GetToolbarColor_IHandler ()
			{
				// Cached after the first call.
				if (cb_toolbarColor_I == null)
					cb_toolbarColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ToolbarColor_I);
				return cb_toolbarColor_I;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='toolbarColorRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("toolbarColorRes", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetToolbarColorRes_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder ToolbarColorRes (int colorRes)
			{
				// The int resource argument is passed through as a JNI int without conversion.
				const string __id = "toolbarColorRes.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (colorRes);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Forwards the int unchanged to the virtual ToolbarColorRes.
			/// </summary>
			static IntPtr n_ToolbarColorRes_I (IntPtr jnienv, IntPtr native__this, int colorRes)
			{
				var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ToolbarColorRes (colorRes));
			}
			static Delegate cb_toolbarColorRes_I;
			static Delegate GetToolbarColorRes_IHandler ()
			{
				if (cb_toolbarColorRes_I == null)
					cb_toolbarColorRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ToolbarColorRes_I);
				return cb_toolbarColorRes_I;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='toolbarScrollFlags' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("toolbarScrollFlags", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetToolbarScrollFlags_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder ToolbarScrollFlags (int flags)
			{
				// flags is one int. If a caller combines values with bitwise OR, for example 1 |
				// 4, Java receives the single value 5.
				const string __id = "toolbarScrollFlags.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (flags);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// The combined int reaches the managed override exactly as Java sent it.
			/// </summary>
			static IntPtr n_ToolbarScrollFlags_I (IntPtr jnienv, IntPtr native__this, int flags)
			{
				var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ToolbarScrollFlags (flags));
			}
			static Delegate cb_toolbarScrollFlags_I;
			static Delegate GetToolbarScrollFlags_IHandler ()
			{
				// Built once, then returned from the cache.
				if (cb_toolbarScrollFlags_I == null)
					cb_toolbarScrollFlags_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ToolbarScrollFlags_I);
				return cb_toolbarScrollFlags_I;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='updateTitleFromHtml' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("updateTitleFromHtml", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetUpdateTitleFromHtml_ZHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder UpdateTitleFromHtml (bool updateTitleFromHtml)
			{
				// The bool is sent as a JNI boolean, which is what the Z in the signature
				// declares.
				const string __id = "updateTitleFromHtml.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// JniArgumentValue has a bool overload, so the value is stored as a JNI
					// boolean rather than widened to an int.
					__args [0] = new JniArgumentValue (updateTitleFromHtml);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// The delegate's bool parameter receives Java's boolean already converted, so no
			/// handle conversion is needed for it.
			/// </summary>
			static IntPtr n_UpdateTitleFromHtml_Z (IntPtr jnienv, IntPtr native__this, bool updateTitleFromHtml)
			{
				var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.UpdateTitleFromHtml (updateTitleFromHtml));
			}
			static Delegate cb_updateTitleFromHtml_Z;
			static Delegate GetUpdateTitleFromHtml_ZHandler ()
			{
				// The Func type carries bool to match n_UpdateTitleFromHtml_Z.
				if (cb_updateTitleFromHtml_Z == null)
					cb_updateTitleFromHtml_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_UpdateTitleFromHtml_Z);
				return cb_updateTitleFromHtml_Z;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='urlColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("urlColor", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetUrlColor_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder UrlColor (int color)
			{
				// color is sent to the Java urlColor method as a single JNI int.
				const string __id = "urlColor.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (color);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Callback for overrides of UrlColor; only the this-handle is mapped.
			/// </summary>
			static IntPtr n_UrlColor_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.UrlColor (color));
			}
			static Delegate cb_urlColor_I;
			static Delegate GetUrlColor_IHandler ()
			{
				// Created on first request and cached.
				if (cb_urlColor_I == null)
					cb_urlColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_UrlColor_I);
				return cb_urlColor_I;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='urlColorRes' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("urlColorRes", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetUrlColorRes_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder UrlColorRes (int colorRes)
			{
				// Passes colorRes through as a JNI int, the same as the other *Res setters above.
				const string __id = "urlColorRes.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (colorRes);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Forwards to the virtual UrlColorRes with the value Java supplied.
			/// </summary>
			static IntPtr n_UrlColorRes_I (IntPtr jnienv, IntPtr native__this, int colorRes)
			{
				var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.UrlColorRes (colorRes));
			}
			static Delegate cb_urlColorRes_I;
			static Delegate GetUrlColorRes_IHandler ()
			{
				// Lazily built once.
				if (cb_urlColorRes_I == null)
					cb_urlColorRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_UrlColorRes_I);
				return cb_urlColorRes_I;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='urlFont' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("urlFont", "(Ljava/lang/String;)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetUrlFont_Ljava_lang_String_Handler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder UrlFont (string urlFont)
			{
				// As with TitleFont, the C# string becomes a Java string handle before the call.
				const string __id = "urlFont.(Ljava/lang/String;)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				// The local reference created here is owned by this method until the finally
				// releases it.
				IntPtr native_urlFont = JNIEnv.NewString (urlFont);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_urlFont);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Released whether the call returns or throws.
					JNIEnv.DeleteLocalRef (native_urlFont);
				}
			}

			/// <summary>
			/// Runs when Java calls urlFont on a builder whose managed class overrides UrlFont.
			/// </summary>
			static IntPtr n_UrlFont_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_urlFont)
			{
				var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Copies the Java string into a managed string without taking ownership of the
				// handle.
				var urlFont = JNIEnv.GetString (native_urlFont, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.UrlFont (urlFont));
			}
			static Delegate cb_urlFont_Ljava_lang_String_;
			static Delegate GetUrlFont_Ljava_lang_String_Handler ()
			{
				if (cb_urlFont_Ljava_lang_String_ == null)
					cb_urlFont_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_UrlFont_Ljava_lang_String_);
				return cb_urlFont_Ljava_lang_String_;
			}

			/// <summary>
			/// Java-to-managed entry for urlSize with a float argument. It calls UrlSize(float) on
			/// this builder, so a managed override of that method is what runs when Java calls
			/// urlSize(F).
			/// </summary>
			static IntPtr n_UrlSize_F (IntPtr jnienv, IntPtr native__this, float urlSize)
			{
				var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The builder returned by UrlSize is handed back to Java as a new local reference.
				return JNIEnv.ToLocalJniHandle (__this.UrlSize (urlSize));
			}
			static Delegate cb_urlSize_F;
			/// <summary>
			/// Builds the float-typed delegate for n_UrlSize_F on first use and returns the cached
			/// one afterwards.
			/// </summary>
			static Delegate GetUrlSize_FHandler ()
			{
				if (cb_urlSize_F == null)
					cb_urlSize_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_UrlSize_F);
				return cb_urlSize_F;
			}

		}
	}
}
