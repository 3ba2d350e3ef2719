/*
 * Exposes a group of fluent Builder options from a Java library to C#: menu text size, progress
 * bar colour, height and position, web view listeners, right-to-left layout, open and close
 * animations, and divider and icon visibility, plus the Show calls that end a chain. Each option
 * works in both directions. A public virtual method packs its arguments into a stack buffer and
 * invokes the Java method named by a "name.signature" id through the shared _members accessor. A
 * static n_ callback lets Java reach a managed override of that same method. The Register
 * attribute ties the pair together by naming the Java method, its JNI signature and a Get…Handler
 * method that lazily builds the callback's delegate and caches it in a static field. Setters
 * return the Builder reference that the Java call hands back, so options can be chained before
 * Show.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace SeltaVo.FinestWebViewLib {
	public partial class FinestWebView : global::Java.Lang.Object {
		public partial class Builder {
						/// <summary>
						/// Maps to the Java method menuTextSizeRes, which takes an int (I) and
						/// returns the Builder. The third argument names the handler that Java uses
						/// to route calls to a managed override.
						/// </summary>
						[Register ("menuTextSizeRes", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetMenuTextSizeRes_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder MenuTextSizeRes (int menuTextSize)
			{
				// The id joins the Java method name and its JNI signature with a dot. The method
				// is looked up by this exact string, so a typo compiles but fails only when the
				// method is first called.
				const string __id = "menuTextSizeRes.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				// stackalloc places the one-slot argument buffer on the stack, so a call makes no
				// heap allocation. The pointer is valid only until the method returns, which is
				// why the method is unsafe and the buffer is never stored.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (menuTextSize);
				// The Java call returns a new local reference to a Builder. TransferLocalRef gives
				// that reference to GetObject, which wraps it in the managed peer and releases the
				// local reference, so long setter chains do not pile up references.
				return Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Caches the delegate for n_ProgressBarColor_I once it is created, so later lookups
			/// reuse it instead of wrapping the method again.
			/// </summary>
			static Delegate cb_progressBarColor_I;
#pragma warning disable 0169
			/// <summary>
			/// Reached by name through the third Register argument on ProgressBarColor, not from C#
			/// code. On first use it wraps n_ProgressBarColor_I with
			/// JNINativeWrapper.CreateDelegate, which handles managed exceptions thrown inside the
			/// callback before they reach Java.
			/// </summary>
			static Delegate GetProgressBarColor_IHandler ()
			{
				if (cb_progressBarColor_I == null)
					cb_progressBarColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ProgressBarColor_I);
				return cb_progressBarColor_I;
			}

			/// <summary>
			/// Runs when Java calls progressBarColor on an object whose managed class overrides
			/// ProgressBarColor. native__this is resolved with DoNotTransfer because that reference
			/// belongs to the calling Java frame. The override's result is turned into a fresh
			/// local reference with ToLocalJniHandle, which Java then owns.
			/// </summary>
			static IntPtr n_ProgressBarColor_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The virtual call dispatches to the most-derived managed override, not back into
				// this class's Java-invoking body, unless the override calls base.
				return JNIEnv.ToLocalJniHandle (__this.ProgressBarColor (color));
			}
#pragma warning restore 0169

						/// <summary>
						/// The parameter is a signed 32-bit JNI int. A C# literal above
						/// int.MaxValue, for example 0xFF000000, needs an unchecked cast to int
						/// before it can be passed.
						/// </summary>
						[Register ("progressBarColor", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetProgressBarColor_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder ProgressBarColor (int color)
			{
				const string __id = "progressBarColor.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is stored as a JNI jint with no conversion, so the Java side sees the
				// same bit pattern.
				__args [0] = new JniArgumentValue (color);
				return Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// ProgressBarColorRes has the same (I) signature as ProgressBarColor but its own
			/// cached delegate, because each Register entry names a separate handler.
			/// </summary>
			static Delegate cb_progressBarColorRes_I;
#pragma warning disable 0169
			static Delegate GetProgressBarColorRes_IHandler ()
			{
				if (cb_progressBarColorRes_I == null)
					cb_progressBarColorRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ProgressBarColorRes_I);
				return cb_progressBarColorRes_I;
			}

			/// <summary>
			/// colorRes reaches the managed method unchanged. The only difference from the colour
			/// callback is which virtual method receives the value.
			/// </summary>
			static IntPtr n_ProgressBarColorRes_I (IntPtr jnienv, IntPtr native__this, int colorRes)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ProgressBarColorRes (colorRes));
			}
#pragma warning restore 0169

						[Register ("progressBarColorRes", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetProgressBarColorRes_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder ProgressBarColorRes (int colorRes)
			{
				// This id and the ProgressBarColor id differ only in the method name. That name is
				// what makes Java run progressBarColorRes instead of progressBarColor for the same
				// int.
				const string __id = "progressBarColorRes.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (colorRes);
				return Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The _F suffix matches the (F) signature. The float and int overloads of
			/// ProgressBarHeight need separate fields because their delegate types differ in the
			/// third parameter.
			/// </summary>
			static Delegate cb_progressBarHeight_F;
#pragma warning disable 0169
			static Delegate GetProgressBarHeight_FHandler ()
			{
				if (cb_progressBarHeight_F == null)
					cb_progressBarHeight_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_ProgressBarHeight_F);
				return cb_progressBarHeight_F;
			}

			/// <summary>
			/// Java's float overload lands here, and C# overload resolution sends height to the
			/// float ProgressBarHeight, keeping the two Java overloads paired with the matching
			/// managed ones.
			/// </summary>
			static IntPtr n_ProgressBarHeight_F (IntPtr jnienv, IntPtr native__this, float height)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ProgressBarHeight (height));
			}
#pragma warning restore 0169

						/// <summary>
						/// C# picks this overload for float arguments. ProgressBarHeight(4.5f)
						/// sends the "(F)" id, while ProgressBarHeight(4) binds to the int
						/// overload. A double such as 4.5 does not compile without a cast.
						/// </summary>
						[Register ("progressBarHeight", "(F)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetProgressBarHeight_FHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder ProgressBarHeight (float height)
			{
				const string __id = "progressBarHeight.(F)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// JniArgumentValue(float) fills the slot as a JNI jfloat, which matches the (F) in
				// the id.
				__args [0] = new JniArgumentValue (height);
				return Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cache for the int overload's callback, kept apart from cb_progressBarHeight_F.
			/// </summary>
			static Delegate cb_progressBarHeight_I;
#pragma warning disable 0169
			static Delegate GetProgressBarHeight_IHandler ()
			{
				if (cb_progressBarHeight_I == null)
					cb_progressBarHeight_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ProgressBarHeight_I);
				return cb_progressBarHeight_I;
			}

			/// <summary>
			/// Because height is an int here, the call on the next line binds to the int
			/// ProgressBarHeight overload, not the float one.
			/// </summary>
			static IntPtr n_ProgressBarHeight_I (IntPtr jnienv, IntPtr native__this, int height)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ProgressBarHeight (height));
			}
#pragma warning restore 0169

						[Register ("progressBarHeight", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetProgressBarHeight_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder ProgressBarHeight (int height)
			{
				// Same Java name as the float version. Only the "(I)" in the signature selects the
				// int overload on the Java side.
				const string __id = "progressBarHeight.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (height);
				return Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cache for the ProgressBarHeightRes callback delegate.
			/// </summary>
			static Delegate cb_progressBarHeightRes_I;
#pragma warning disable 0169
			static Delegate GetProgressBarHeightRes_IHandler ()
			{
				if (cb_progressBarHeightRes_I == null)
					cb_progressBarHeightRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_ProgressBarHeightRes_I);
				return cb_progressBarHeightRes_I;
			}

			/// <summary>
			/// The parameter is named height but is passed unchanged to ProgressBarHeightRes. No
			/// conversion happens between the int and the resource-named method.
			/// </summary>
			static IntPtr n_ProgressBarHeightRes_I (IntPtr jnienv, IntPtr native__this, int height)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ProgressBarHeightRes (height));
			}
#pragma warning restore 0169

						[Register ("progressBarHeightRes", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetProgressBarHeightRes_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder ProgressBarHeightRes (int height)
			{
				// Differs from the int ProgressBarHeight id only in the method name, so the same
				// int value reaches a different Java method.
				const string __id = "progressBarHeightRes.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (height);
				return Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The name encodes the object parameter's Java type with slashes and dots replaced by
			/// underscores. This keeps it distinct from any other progressBarPosition overload.
			/// </summary>
			static Delegate cb_progressBarPosition_Lcom_seltavo_finestwebview_enums_Position_;
#pragma warning disable 0169
			static Delegate GetProgressBarPosition_Lcom_seltavo_finestwebview_enums_Position_Handler ()
			{
				if (cb_progressBarPosition_Lcom_seltavo_finestwebview_enums_Position_ == null)
					cb_progressBarPosition_Lcom_seltavo_finestwebview_enums_Position_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ProgressBarPosition_Lcom_seltavo_finestwebview_enums_Position_);
				return cb_progressBarPosition_Lcom_seltavo_finestwebview_enums_Position_;
			}

			/// <summary>
			/// Both incoming references are wrapped with DoNotTransfer because Java still owns them
			/// for the length of the call.
			/// </summary>
			static IntPtr n_ProgressBarPosition_Lcom_seltavo_finestwebview_enums_Position_ (IntPtr jnienv, IntPtr native__this, IntPtr native_position)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the Java Position reference into its managed wrapper before handing it
				// to the override.
				global::SeltaVo.FinestWebViewLib.Enums.Position position = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.Enums.Position> (native_position, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ProgressBarPosition (position));
			}
#pragma warning restore 0169

						[Register ("progressBarPosition", "(Lcom/seltavo/finestwebview/enums/Position;)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetProgressBarPosition_Lcom_seltavo_finestwebview_enums_Position_Handler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder ProgressBarPosition (global::SeltaVo.FinestWebViewLib.Enums.Position position)
			{
				const string __id = "progressBarPosition.(Lcom/seltavo/finestwebview/enums/Position;)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null position becomes IntPtr.Zero, which Java receives as null. Otherwise the
				// peer's existing Handle is passed and no new reference is created.
				__args [0] = new JniArgumentValue (position == null ? IntPtr.Zero : position.Handle);
				// The result is held in __rm instead of being returned at once, so that
				// GC.KeepAlive runs only after the Java call has completed.
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __rm = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				// Keeps position reachable until the Java call returns. Without it, the collector
				// could finalize the peer once its Handle had been read, and the reference Java is
				// using could be released mid-call.
				GC.KeepAlive (position);
				return __rm;
			}

			/// <summary>
			/// Cache for the callback that serves removeWebViewListener overrides.
			/// </summary>
			static Delegate cb_removeWebViewListener_Lcom_seltavo_finestwebview_listeners_WebViewListener_;
#pragma warning disable 0169
			static Delegate GetRemoveWebViewListener_Lcom_seltavo_finestwebview_listeners_WebViewListener_Handler ()
			{
				if (cb_removeWebViewListener_Lcom_seltavo_finestwebview_listeners_WebViewListener_ == null)
					cb_removeWebViewListener_Lcom_seltavo_finestwebview_listeners_WebViewListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveWebViewListener_Lcom_seltavo_finestwebview_listeners_WebViewListener_);
				return cb_removeWebViewListener_Lcom_seltavo_finestwebview_listeners_WebViewListener_;
			}

			/// <summary>
			/// Resolves both the Builder and the listener to managed peers without taking
			/// ownership, then forwards to the managed RemoveWebViewListener.
			/// </summary>
			static IntPtr n_RemoveWebViewListener_Lcom_seltavo_finestwebview_listeners_WebViewListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::SeltaVo.FinestWebViewLib.Listeners.WebViewListener listener = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.Listeners.WebViewListener> (native_listener, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.RemoveWebViewListener (listener));
			}
#pragma warning restore 0169

						[Register ("removeWebViewListener", "(Lcom/seltavo/finestwebview/listeners/WebViewListener;)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetRemoveWebViewListener_Lcom_seltavo_finestwebview_listeners_WebViewListener_Handler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder RemoveWebViewListener (global::SeltaVo.FinestWebViewLib.Listeners.WebViewListener listener)
			{
				const string __id = "removeWebViewListener.(Lcom/seltavo/finestwebview/listeners/WebViewListener;)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passing null sends a Java null rather than throwing on the C# side. What the
				// Java method does with null is decided there.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : listener.Handle);
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __rm = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				// Keeps listener alive across the Java call for the same reason as in
				// ProgressBarPosition.
				GC.KeepAlive (listener);
				return __rm;
			}

			/// <summary>
			/// The _Z suffix marks the JNI boolean parameter in rtl's signature.
			/// </summary>
			static Delegate cb_rtl_Z;
#pragma warning disable 0169
			static Delegate GetRtl_ZHandler ()
			{
				if (cb_rtl_Z == null)
					cb_rtl_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_Rtl_Z);
				return cb_rtl_Z;
			}

			/// <summary>
			/// The JNI boolean arrives already converted to a C# bool by the delegate signature, so
			/// the value is forwarded directly.
			/// </summary>
			static IntPtr n_Rtl_Z (IntPtr jnienv, IntPtr native__this, bool rtl)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.Rtl (rtl));
			}
#pragma warning restore 0169

						[Register ("rtl", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetRtl_ZHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder Rtl (bool rtl)
			{
				const string __id = "rtl.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// JniArgumentValue(bool) stores the flag as a JNI jboolean, matching (Z).
				__args [0] = new JniArgumentValue (rtl);
				return Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The _II suffix covers both int parameters, enter then exit.
			/// </summary>
			static Delegate cb_setCloseAnimations_II;
#pragma warning disable 0169
			static Delegate GetSetCloseAnimations_IIHandler ()
			{
				if (cb_setCloseAnimations_II == null)
					cb_setCloseAnimations_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_SetCloseAnimations_II);
				return cb_setCloseAnimations_II;
			}

			/// <summary>
			/// The argument order is kept exactly as Java supplied it: enter first, exit second.
			/// </summary>
			static IntPtr n_SetCloseAnimations_II (IntPtr jnienv, IntPtr native__this, int animationCloseEnter, int animationCloseExit)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetCloseAnimations (animationCloseEnter, animationCloseExit));
			}
#pragma warning restore 0169

			/// <summary>
			/// Marked Obsolete, so C# callers get a compiler warning. The call itself still goes
			/// through to Java unchanged.
			/// </summary>
			[global::System.Obsolete ("deprecated")]
						[Register ("setCloseAnimations", "(II)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetSetCloseAnimations_IIHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder SetCloseAnimations (int animationCloseEnter, int animationCloseExit)
			{
				const string __id = "setCloseAnimations.(II)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				// Two slots, one for each int in the (II) signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The slot index fixes the position Java sees. Swapping indices 0 and 1 would
				// still compile but would swap the enter and exit values.
				__args [0] = new JniArgumentValue (animationCloseEnter);
				__args [1] = new JniArgumentValue (animationCloseExit);
				return Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			static Delegate cb_setCustomAnimations_IIII;
#pragma warning disable 0169
			/// <summary>
			/// The delegate has six parameters: the environment and this pointers, then four ints.
			/// </summary>
			static Delegate GetSetCustomAnimations_IIIIHandler ()
			{
				if (cb_setCustomAnimations_IIII == null)
					cb_setCustomAnimations_IIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, IntPtr>) n_SetCustomAnimations_IIII);
				return cb_setCustomAnimations_IIII;
			}

			/// <summary>
			/// The four ints are forwarded in Java's order: open enter, open exit, close enter,
			/// close exit.
			/// </summary>
			static IntPtr n_SetCustomAnimations_IIII (IntPtr jnienv, IntPtr native__this, int animationOpenEnter, int animationOpenExit, int animationCloseEnter, int animationCloseExit)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetCustomAnimations (animationOpenEnter, animationOpenExit, animationCloseEnter, animationCloseExit));
			}
#pragma warning restore 0169

						[Register ("setCustomAnimations", "(IIII)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetSetCustomAnimations_IIIIHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder SetCustomAnimations (int animationOpenEnter, int animationOpenExit, int animationCloseEnter, int animationCloseExit)
			{
				const string __id = "setCustomAnimations.(IIII)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				// Four slots, one for each int in the (IIII) signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// All four values are ints, so putting them in the wrong slot is not caught at
				// compile time. Slots 0 to 3 must follow the parameter order exactly.
				__args [0] = new JniArgumentValue (animationOpenEnter);
				__args [1] = new JniArgumentValue (animationOpenExit);
				__args [2] = new JniArgumentValue (animationCloseEnter);
				__args [3] = new JniArgumentValue (animationCloseExit);
				return Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cache for the callback serving setWebViewListener overrides.
			/// </summary>
			static Delegate cb_setWebViewListener_Lcom_seltavo_finestwebview_listeners_WebViewListener_;
#pragma warning disable 0169
			static Delegate GetSetWebViewListener_Lcom_seltavo_finestwebview_listeners_WebViewListener_Handler ()
			{
				if (cb_setWebViewListener_Lcom_seltavo_finestwebview_listeners_WebViewListener_ == null)
					cb_setWebViewListener_Lcom_seltavo_finestwebview_listeners_WebViewListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetWebViewListener_Lcom_seltavo_finestwebview_listeners_WebViewListener_);
				return cb_setWebViewListener_Lcom_seltavo_finestwebview_listeners_WebViewListener_;
			}

			/// <summary>
			/// Wraps the Java listener without owning it and passes it to the managed
			/// SetWebViewListener. Its result becomes a new local handle for Java.
			/// </summary>
			static IntPtr n_SetWebViewListener_Lcom_seltavo_finestwebview_listeners_WebViewListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::SeltaVo.FinestWebViewLib.Listeners.WebViewListener listener = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.Listeners.WebViewListener> (native_listener, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.SetWebViewListener (listener));
			}
#pragma warning restore 0169

						[Register ("setWebViewListener", "(Lcom/seltavo/finestwebview/listeners/WebViewListener;)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetSetWebViewListener_Lcom_seltavo_finestwebview_listeners_WebViewListener_Handler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder SetWebViewListener (global::SeltaVo.FinestWebViewLib.Listeners.WebViewListener listener)
			{
				const string __id = "setWebViewListener.(Lcom/seltavo/finestwebview/listeners/WebViewListener;)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// null becomes IntPtr.Zero, so a Java null listener can be passed.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : listener.Handle);
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __rm = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				// Holds listener until the Java method has finished reading its reference.
				GC.KeepAlive (listener);
				return __rm;
			}

			/// <summary>
			/// Show returns void, so this cache holds an Action delegate rather than a Func.
			/// </summary>
			static Delegate cb_show_I;
#pragma warning disable 0169
			static Delegate GetShow_IHandler ()
			{
				if (cb_show_I == null)
					cb_show_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Show_I);
				return cb_show_I;
			}

			/// <summary>
			/// There is no return value, so nothing is converted back into a JNI handle.
			/// </summary>
			static void n_Show_I (IntPtr jnienv, IntPtr native__this, int urlRes)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				__this.Show (urlRes);
			}
#pragma warning restore 0169

						/// <summary>
						/// The "V" in "(I)V" marks a void return, so this call ends a setter chain
						/// instead of continuing it.
						/// </summary>
						[Register ("show", "(I)V", "GetShow_IHandler")]
			public virtual unsafe void Show (int urlRes)
			{
				const string __id = "show.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (urlRes);
				// InvokeVirtualVoidMethod is used because there is no Builder result to wrap.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}

			static Delegate cb_show_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetShow_Ljava_lang_String_Handler ()
			{
				if (cb_show_Ljava_lang_String_ == null)
					cb_show_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Show_Ljava_lang_String_);
				return cb_show_Ljava_lang_String_;
			}

			/// <summary>
			/// Runs when Java calls show(String) on an object whose managed class overrides
			/// Show(string).
			/// </summary>
			static void n_Show_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// JNIEnv.GetString builds a managed string from the Java string. DoNotTransfer
				// leaves the caller's reference for Java to manage.
				string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
				__this.Show (url);
			}
#pragma warning restore 0169

						[Register ("show", "(Ljava/lang/String;)V", "GetShow_Ljava_lang_String_Handler")]
			public virtual unsafe void Show (string url)
			{
				// NewString creates a Java string as a local reference that this method owns and
				// must delete.
				IntPtr native_url = JNIEnv.NewString (url);
				try {
					const string __id = "show.(Ljava/lang/String;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_url);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_url);
				}
			}

			static Delegate cb_show_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetShow_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_show_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_show_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_Show_Ljava_lang_String_Ljava_lang_String_);
				return cb_show_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Both Java strings are turned into managed strings before the two-argument Show is
			/// called.
			/// </summary>
			static void n_Show_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url, IntPtr native_data)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				string url = JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer);
				string data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
				__this.Show (url, data);
			}
#pragma warning restore 0169

						/// <summary>
						/// Protected, so only Builder subclasses can call it from C#. The n_
						/// callback in this class can still reach an override when Java calls show
						/// with two strings.
						/// </summary>
						[Register ("show", "(Ljava/lang/String;Ljava/lang/String;)V", "GetShow_Ljava_lang_String_Ljava_lang_String_Handler")]
			protected virtual unsafe void Show (string url, string data)
			{
				IntPtr native_url = JNIEnv.NewString (url);
				// A second local reference is created for data. It is released next to native_url
				// in the same finally block.
				IntPtr native_data = JNIEnv.NewString (data);
				try {
					const string __id = "show.(Ljava/lang/String;Ljava/lang/String;)V";
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_url);
					__args [1] = new JniArgumentValue (native_data);
					// Slot 0 carries url and slot 1 carries data, matching the order in the
					// signature.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_url);
					JNIEnv.DeleteLocalRef (native_data);
				}
			}

			/// <summary>
			/// Cache for the showDivider callback's delegate.
			/// </summary>
			static Delegate cb_showDivider_Z;
#pragma warning disable 0169
			static Delegate GetShowDivider_ZHandler ()
			{
				if (cb_showDivider_Z == null)
					cb_showDivider_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ShowDivider_Z);
				return cb_showDivider_Z;
			}

			/// <summary>
			/// The bool is forwarded as received, and the returned Builder becomes a new local
			/// handle for Java.
			/// </summary>
			static IntPtr n_ShowDivider_Z (IntPtr jnienv, IntPtr native__this, bool showDivider)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ShowDivider (showDivider));
			}
#pragma warning restore 0169

						[Register ("showDivider", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetShowDivider_ZHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder ShowDivider (bool showDivider)
			{
				const string __id = "showDivider.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Stored as a JNI jboolean to match (Z).
				__args [0] = new JniArgumentValue (showDivider);
				return Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cache for the showIconBack callback's delegate.
			/// </summary>
			static Delegate cb_showIconBack_Z;
#pragma warning disable 0169
			static Delegate GetShowIconBack_ZHandler ()
			{
				if (cb_showIconBack_Z == null)
					cb_showIconBack_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ShowIconBack_Z);
				return cb_showIconBack_Z;
			}

			/// <summary>
			/// Forwards Java's flag to the managed ShowIconBack, which may be an override.
			/// </summary>
			static IntPtr n_ShowIconBack_Z (IntPtr jnienv, IntPtr native__this, bool showIconBack)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ShowIconBack (showIconBack));
			}
#pragma warning restore 0169

						[Register ("showIconBack", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetShowIconBack_ZHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder ShowIconBack (bool showIconBack)
			{
				const string __id = "showIconBack.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The flag goes to Java unchanged, and the returned Builder is wrapped on the next
				// line.
				__args [0] = new JniArgumentValue (showIconBack);
				return Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cache for the showIconClose callback's delegate.
			/// </summary>
			static Delegate cb_showIconClose_Z;
#pragma warning disable 0169
			static Delegate GetShowIconClose_ZHandler ()
			{
				if (cb_showIconClose_Z == null)
					cb_showIconClose_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ShowIconClose_Z);
				return cb_showIconClose_Z;
			}

			/// <summary>
			/// Like the other boolean callbacks, it resolves the peer without ownership and returns
			/// a fresh local handle.
			/// </summary>
			static IntPtr n_ShowIconClose_Z (IntPtr jnienv, IntPtr native__this, bool showIconClose)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return JNIEnv.ToLocalJniHandle (__this.ShowIconClose (showIconClose));
			}
#pragma warning restore 0169

						[Register ("showIconClose", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetShowIconClose_ZHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder ShowIconClose (bool showIconClose)
			{
				const string __id = "showIconClose.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Stored as a JNI jboolean to match the (Z) in the id.
				__args [0] = new JniArgumentValue (showIconClose);
				return Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Cache for the showIconForward callback's delegate, filled on the first handler
			/// lookup.
			/// </summary>
			static Delegate cb_showIconForward_Z;
#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate on first use by wrapping n_ShowIconForward_Z as a Func taking a
			/// bool and returning a handle, then returns the cached instance on later calls.
			/// </summary>
			static Delegate GetShowIconForward_ZHandler ()
			{
				if (cb_showIconForward_Z == null)
					cb_showIconForward_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ShowIconForward_Z);
				return cb_showIconForward_Z;
			}
#pragma warning restore 0169
				}
	}
}
