/*
 * Exposes the menu-styling setters of a Java builder object to managed code, and lets Java reach
 * managed overrides of those setters. Each managed setter puts its single argument into a
 * stack-allocated JNI argument slot. It then invokes the Java method named by a constant
 * name-plus-signature key and wraps the returned builder, so calls can be chained. In the other
 * direction, each lazily cached delegate wraps a static n_ callback that finds the managed peer of
 * the Java object, calls the virtual setter on it, and returns the result as a new local JNI
 * reference. Overloads that share a Java name differ only in the signature part of their key.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace SeltaVo.FinestWebViewLib
{
	public partial class FinestWebView
	{
		public partial class Builder
		{
			/// <summary>
			/// The three Register arguments give the Java method name, its JNI signature (one int
			/// in, builder out) and the name of the static method that supplies the callback
			/// delegate. The runtime matches on the exact name and signature, so both must stay
			/// identical to the Java declaration.
			/// </summary>
			[Register ("menuColorRes", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetMenuColorRes_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder MenuColorRes (int colorRes)
			{
				// The key joins the Java method name and its signature with a dot, and _members
				// looks up the Java method from it. A mismatch is not caught by the compiler and
				// only fails when the method is first invoked.
				const string __id = "menuColorRes.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				// stackalloc keeps the one-element argument array off the managed heap, which is
				// why the method is marked unsafe. The slot only has to live until the Java call
				// below returns, and that happens before this method exits.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (colorRes);
				// TransferLocalRef gives the returned local reference to the wrapper, which
				// releases it, so references do not pile up across chained calls. If Java returns
				// this same builder, GetObject finds the already registered peer instead of making
				// a second wrapper.
				return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			/// <summary>
			/// Holds the delegate that native registration binds to n_MenuDropShadowColor_I. It
			/// stays null until the handler below first runs, and the static field then keeps the
			/// delegate reachable so the native entry point is not collected.
			/// </summary>
			static Delegate cb_menuDropShadowColor_I;
#pragma warning disable 0169
			/// <summary>
			/// Named by the Register attribute on MenuDropShadowColor, this handler is found by
			/// name rather than called directly, hence the suppressed unused-member warning. It
			/// builds the delegate on first use and returns that same instance afterwards.
			/// </summary>
			static Delegate GetMenuDropShadowColor_IHandler ()
			{
				// JNINativeWrapper.CreateDelegate wraps the static callback with the exception
				// handling the runtime uses at the native boundary, so the raw method is never
				// handed to Java directly.
				if (cb_menuDropShadowColor_I == null)
					cb_menuDropShadowColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_MenuDropShadowColor_I);
				return cb_menuDropShadowColor_I;
			}

			/// <summary>
			/// Entry point for calls coming from Java. jnienv and native__this come from the JNI
			/// call, color arrives unchanged, and the result is whatever the possibly overridden
			/// managed MenuDropShadowColor returns.
			/// </summary>
			static IntPtr n_MenuDropShadowColor_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				// DoNotTransfer is used because native__this belongs to the calling Java frame and
				// must not be deleted here. ToLocalJniHandle then creates a fresh local reference
				// for the returned builder, which Java receives as the method's result.
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MenuDropShadowColor (color));
			}
#pragma warning restore 0169

			/// <summary>
			/// color crosses JNI as a plain 32-bit int with no conversion. For example,
			/// unchecked((int)0x80000000) reaches Java with the same bits, as -2147483648, and no
			/// range check happens on the managed side.
			/// </summary>
			[Register ("menuDropShadowColor", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetMenuDropShadowColor_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder MenuDropShadowColor (int color)
			{
				const string __id = "menuDropShadowColor.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			/// <summary>
			/// Delegate cache for the colorRes overload's callback. It is filled lazily by
			/// GetMenuDropShadowColorRes_IHandler, exactly like the other cb_ fields in this class.
			/// </summary>
			static Delegate cb_menuDropShadowColorRes_I;
#pragma warning disable 0169
			/// <summary>
			/// Looked up through the Register attribute on MenuDropShadowColorRes. A null check
			/// guards creation, so repeated lookups reuse one delegate.
			/// </summary>
			static Delegate GetMenuDropShadowColorRes_IHandler ()
			{
				if (cb_menuDropShadowColorRes_I == null)
					cb_menuDropShadowColorRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_MenuDropShadowColorRes_I);
				return cb_menuDropShadowColorRes_I;
			}

			/// <summary>
			/// colorRes is forwarded untouched, so a managed override receives exactly the int that
			/// Java passed.
			/// </summary>
			static IntPtr n_MenuDropShadowColorRes_I (IntPtr jnienv, IntPtr native__this, int colorRes)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MenuDropShadowColorRes (colorRes));
			}
#pragma warning restore 0169

			/// <summary>
			/// Same shape as menuColorRes and menuDropShadowColor: one int argument, builder
			/// result. Only the method name differs in the key.
			/// </summary>
			[Register ("menuDropShadowColorRes", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetMenuDropShadowColorRes_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder MenuDropShadowColorRes (int colorRes)
			{
				const string __id = "menuDropShadowColorRes.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (colorRes);
				return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			/// <summary>
			/// This cache serves the float overload and is separate from cb_menuDropShadowSize_I.
			/// Each Java overload is registered with its own signature and native callback, so they
			/// cannot share a delegate.
			/// </summary>
			static Delegate cb_menuDropShadowSize_F;
#pragma warning disable 0169
			static Delegate GetMenuDropShadowSize_FHandler ()
			{
				if (cb_menuDropShadowSize_F == null)
					cb_menuDropShadowSize_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_MenuDropShadowSize_F);
				return cb_menuDropShadowSize_F;
			}

			/// <summary>
			/// Java's float arrives as a C# float, and the call below binds to the float overload
			/// of MenuDropShadowSize because of that argument type.
			/// </summary>
			static IntPtr n_MenuDropShadowSize_F (IntPtr jnienv, IntPtr native__this, float menuDropShadowSize)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MenuDropShadowSize (menuDropShadowSize));
			}
#pragma warning restore 0169

			/// <summary>
			/// (F) in the signature selects the Java float overload. C# overload resolution picks
			/// this method for MenuDropShadowSize(4.5f), while MenuDropShadowSize(4) binds to the
			/// int version, so the type of the literal decides which Java method runs.
			/// </summary>
			[Register ("menuDropShadowSize", "(F)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetMenuDropShadowSize_FHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder MenuDropShadowSize (float menuDropShadowSize)
			{
				const string __id = "menuDropShadowSize.(F)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The float constructor of JniArgumentValue stores the value as a JNI float, which
				// matches the (F) signature in the key.
				__args [0] = new JniArgumentValue (menuDropShadowSize);
				return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			/// <summary>
			/// Cache for the int overload of menuDropShadowSize. It is kept apart from the float
			/// cache above so that each registered signature gets its own callback.
			/// </summary>
			static Delegate cb_menuDropShadowSize_I;
#pragma warning disable 0169
			static Delegate GetMenuDropShadowSize_IHandler ()
			{
				if (cb_menuDropShadowSize_I == null)
					cb_menuDropShadowSize_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_MenuDropShadowSize_I);
				return cb_menuDropShadowSize_I;
			}

			/// <summary>
			/// Because menuDropShadowSize is an int here, the call below binds to the int overload.
			/// An override of only the float version is not reached through this path.
			/// </summary>
			static IntPtr n_MenuDropShadowSize_I (IntPtr jnienv, IntPtr native__this, int menuDropShadowSize)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MenuDropShadowSize (menuDropShadowSize));
			}
#pragma warning restore 0169

			/// <summary>
			/// Shares the Java name menuDropShadowSize with the float setter. Only the (I) in the
			/// signature and the handler name tell the two registrations apart.
			/// </summary>
			[Register ("menuDropShadowSize", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetMenuDropShadowSize_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder MenuDropShadowSize (int menuDropShadowSize)
			{
				// The key must carry (I) so that _members resolves the Java int overload rather
				// than the float one with the same name.
				const string __id = "menuDropShadowSize.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (menuDropShadowSize);
				return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			/// <summary>
			/// Delegate cache for the menuDropShadowSizeRes callback, filled on the first call of
			/// the handler below.
			/// </summary>
			static Delegate cb_menuDropShadowSizeRes_I;
#pragma warning disable 0169
			static Delegate GetMenuDropShadowSizeRes_IHandler ()
			{
				if (cb_menuDropShadowSizeRes_I == null)
					cb_menuDropShadowSizeRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_MenuDropShadowSizeRes_I);
				return cb_menuDropShadowSizeRes_I;
			}

			/// <summary>
			/// The parameter is named menuDropShadowSize but is forwarded to MenuDropShadowSizeRes.
			/// The int passes through unchanged.
			/// </summary>
			static IntPtr n_MenuDropShadowSizeRes_I (IntPtr jnienv, IntPtr native__this, int menuDropShadowSize)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MenuDropShadowSizeRes (menuDropShadowSize));
			}
#pragma warning restore 0169

			/// <summary>
			/// Registers the Res variant under its own Java name, so it never collides with the two
			/// menuDropShadowSize overloads.
			/// </summary>
			[Register ("menuDropShadowSizeRes", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetMenuDropShadowSizeRes_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder MenuDropShadowSizeRes (int menuDropShadowSize)
			{
				const string __id = "menuDropShadowSizeRes.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (menuDropShadowSize);
				return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			/// <summary>
			/// Delegate cache for the menuSelector callback. Like the others, it is created once
			/// and then reused.
			/// </summary>
			static Delegate cb_menuSelector_I;
#pragma warning disable 0169
			static Delegate GetMenuSelector_IHandler ()
			{
				if (cb_menuSelector_I == null)
					cb_menuSelector_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_MenuSelector_I);
				return cb_menuSelector_I;
			}

			/// <summary>
			/// Resolves the peer with DoNotTransfer and forwards selectorRes to the virtual
			/// MenuSelector, so a subclass override runs when Java calls menuSelector.
			/// </summary>
			static IntPtr n_MenuSelector_I (IntPtr jnienv, IntPtr native__this, int selectorRes)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MenuSelector (selectorRes));
			}
#pragma warning restore 0169

			/// <summary>
			/// selectorRes is passed to Java as a raw int. Zero or negative values are not rejected
			/// here, and whatever Java does with them happens on the Java side.
			/// </summary>
			[Register ("menuSelector", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetMenuSelector_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder MenuSelector (int selectorRes)
			{
				const string __id = "menuSelector.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (selectorRes);
				return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			/// <summary>
			/// Delegate cache for the menuTextColor callback.
			/// </summary>
			static Delegate cb_menuTextColor_I;
#pragma warning disable 0169
			static Delegate GetMenuTextColor_IHandler ()
			{
				if (cb_menuTextColor_I == null)
					cb_menuTextColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_MenuTextColor_I);
				return cb_menuTextColor_I;
			}

			/// <summary>
			/// Forwards color unchanged to MenuTextColor on the resolved peer and returns the
			/// result as a new local reference.
			/// </summary>
			static IntPtr n_MenuTextColor_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MenuTextColor (color));
			}
#pragma warning restore 0169

			/// <summary>
			/// Same int-in, builder-out pattern. The value goes into the single argument slot with
			/// its bits unchanged.
			/// </summary>
			[Register ("menuTextColor", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetMenuTextColor_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder MenuTextColor (int color)
			{
				const string __id = "menuTextColor.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (color);
				return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			/// <summary>
			/// Delegate cache for the menuTextColorRes callback.
			/// </summary>
			static Delegate cb_menuTextColorRes_I;
#pragma warning disable 0169
			static Delegate GetMenuTextColorRes_IHandler ()
			{
				if (cb_menuTextColorRes_I == null)
					cb_menuTextColorRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_MenuTextColorRes_I);
				return cb_menuTextColorRes_I;
			}

			/// <summary>
			/// colorRes reaches the managed setter as the same int that Java supplied.
			/// </summary>
			static IntPtr n_MenuTextColorRes_I (IntPtr jnienv, IntPtr native__this, int colorRes)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MenuTextColorRes (colorRes));
			}
#pragma warning restore 0169

			/// <summary>
			/// Registers menuTextColorRes separately from menuTextColor, so each has its own key,
			/// handler and delegate cache.
			/// </summary>
			[Register ("menuTextColorRes", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetMenuTextColorRes_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder MenuTextColorRes (int colorRes)
			{
				const string __id = "menuTextColorRes.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (colorRes);
				return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			/// <summary>
			/// Delegate cache for the string-taking callback. The field name encodes the Java
			/// parameter type, matching the naming used for the handler and n_ method.
			/// </summary>
			static Delegate cb_menuTextFont_Ljava_lang_String_;
#pragma warning disable 0169
			/// <summary>
			/// The Func takes IntPtr as its third type argument because a Java String arrives as a
			/// JNI reference, not as a value.
			/// </summary>
			static Delegate GetMenuTextFont_Ljava_lang_String_Handler ()
			{
				if (cb_menuTextFont_Ljava_lang_String_ == null)
					cb_menuTextFont_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_MenuTextFont_Ljava_lang_String_);
				return cb_menuTextFont_Ljava_lang_String_;
			}

			/// <summary>
			/// Needs two conversions before dispatch, the peer and the string, so this method uses
			/// locals instead of the single expression used in the int and float callbacks.
			/// </summary>
			static IntPtr n_MenuTextFont_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_menuTextFont)
			{
				global::SeltaVo.FinestWebViewLib.FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer leaves the string reference with the Java caller. The conversion
				// runs before MenuTextFont is called, so an override receives an ordinary .NET
				// string.
				string menuTextFont = JNIEnv.GetString (native_menuTextFont, JniHandleOwnership.DoNotTransfer);
				// The returned builder goes back to Java as a new local reference, as in the other
				// callbacks.
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.MenuTextFont (menuTextFont));
			}
#pragma warning restore 0169

			/// <summary>
			/// The Java parameter is a java.lang.String, so the managed string has to become a JNI
			/// local reference before the call. This is the only setter in this file that allocates
			/// such a reference.
			/// </summary>
			[Register ("menuTextFont", "(Ljava/lang/String;)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetMenuTextFont_Ljava_lang_String_Handler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder MenuTextFont (string menuTextFont)
			{
				// In JNI signatures, an L...; pair marks an object type and the package is written
				// with slashes. The key therefore spells java/lang/String rather than the dotted
				// Java form.
				const string __id = "menuTextFont.(Ljava/lang/String;)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				// The reference is created before the try block, so the finally block only runs
				// once there is a reference to delete.
				IntPtr native_menuTextFont = JNIEnv.NewString (menuTextFont);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// This JniArgumentValue constructor takes the IntPtr and passes it as the JNI
					// object argument.
					__args [0] = new JniArgumentValue (native_menuTextFont);
					// The return value, including wrapping the result, is computed before the
					// finally block runs, so deleting the argument cannot affect the returned
					// builder.
					return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs on both success and exception. Without it, each call would keep a local
					// reference until the thread returns to Java, and a long managed loop of such
					// calls could exhaust the local reference table.
					JNIEnv.DeleteLocalRef (native_menuTextFont);
				}
			}
			/// <summary>
			/// Delegate cache for the menuTextGravity callback.
			/// </summary>
			static Delegate cb_menuTextGravity_I;
#pragma warning disable 0169
			static Delegate GetMenuTextGravity_IHandler ()
			{
				if (cb_menuTextGravity_I == null)
					cb_menuTextGravity_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_MenuTextGravity_I);
				return cb_menuTextGravity_I;
			}

			/// <summary>
			/// gravity is forwarded unchanged to the virtual MenuTextGravity on the peer.
			/// </summary>
			static IntPtr n_MenuTextGravity_I (IntPtr jnienv, IntPtr native__this, int gravity)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MenuTextGravity (gravity));
			}
#pragma warning restore 0169

			/// <summary>
			/// gravity is passed as a single int. Any combination of bits the caller builds, such
			/// as two values OR-ed together, reaches Java as that one int.
			/// </summary>
			[Register ("menuTextGravity", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetMenuTextGravity_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder MenuTextGravity (int gravity)
			{
				const string __id = "menuTextGravity.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (gravity);
				return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			/// <summary>
			/// Cache for the float overload of menuTextPaddingLeft, separate from the int
			/// overload's cache below.
			/// </summary>
			static Delegate cb_menuTextPaddingLeft_F;
#pragma warning disable 0169
			static Delegate GetMenuTextPaddingLeft_FHandler ()
			{
				if (cb_menuTextPaddingLeft_F == null)
					cb_menuTextPaddingLeft_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_MenuTextPaddingLeft_F);
				return cb_menuTextPaddingLeft_F;
			}

			static IntPtr n_MenuTextPaddingLeft_F (IntPtr jnienv, IntPtr native__this, float menuTextPaddingLeft)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MenuTextPaddingLeft (menuTextPaddingLeft));
			}
#pragma warning restore 0169

			/// <summary>
			/// The (F) key selects the float overload. For example, MenuTextPaddingLeft(8f) lands
			/// here and MenuTextPaddingLeft(8) lands on the int version.
			/// </summary>
			[Register ("menuTextPaddingLeft", "(F)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetMenuTextPaddingLeft_FHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder MenuTextPaddingLeft (float menuTextPaddingLeft)
			{
				const string __id = "menuTextPaddingLeft.(F)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (menuTextPaddingLeft);
				return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			/// <summary>
			/// Cache for the int overload of menuTextPaddingLeft.
			/// </summary>
			static Delegate cb_menuTextPaddingLeft_I;
#pragma warning disable 0169
			static Delegate GetMenuTextPaddingLeft_IHandler ()
			{
				if (cb_menuTextPaddingLeft_I == null)
					cb_menuTextPaddingLeft_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_MenuTextPaddingLeft_I);
				return cb_menuTextPaddingLeft_I;
			}

			static IntPtr n_MenuTextPaddingLeft_I (IntPtr jnienv, IntPtr native__this, int menuTextPaddingLeft)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MenuTextPaddingLeft (menuTextPaddingLeft));
			}
#pragma warning restore 0169

			/// <summary>
			/// The int counterpart of the float setter above. The only differences are the (I) in
			/// the key and the argument type.
			/// </summary>
			[Register ("menuTextPaddingLeft", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetMenuTextPaddingLeft_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder MenuTextPaddingLeft (int menuTextPaddingLeft)
			{
				const string __id = "menuTextPaddingLeft.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (menuTextPaddingLeft);
				return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			/// <summary>
			/// Cache for the menuTextPaddingLeftRes callback.
			/// </summary>
			static Delegate cb_menuTextPaddingLeftRes_I;
#pragma warning disable 0169
			static Delegate GetMenuTextPaddingLeftRes_IHandler ()
			{
				if (cb_menuTextPaddingLeftRes_I == null)
					cb_menuTextPaddingLeftRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_MenuTextPaddingLeftRes_I);
				return cb_menuTextPaddingLeftRes_I;
			}

			/// <summary>
			/// Forwards the int unchanged to MenuTextPaddingLeftRes.
			/// </summary>
			static IntPtr n_MenuTextPaddingLeftRes_I (IntPtr jnienv, IntPtr native__this, int menuTextPaddingLeft)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MenuTextPaddingLeftRes (menuTextPaddingLeft));
			}
#pragma warning restore 0169

			/// <summary>
			/// Registered under its own Java name, so it is distinct from both menuTextPaddingLeft
			/// overloads.
			/// </summary>
			[Register ("menuTextPaddingLeftRes", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetMenuTextPaddingLeftRes_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder MenuTextPaddingLeftRes (int menuTextPaddingLeft)
			{
				const string __id = "menuTextPaddingLeftRes.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (menuTextPaddingLeft);
				return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			/// <summary>
			/// Cache for the float overload of menuTextPaddingRight.
			/// </summary>
			static Delegate cb_menuTextPaddingRight_F;
#pragma warning disable 0169
			static Delegate GetMenuTextPaddingRight_FHandler ()
			{
				if (cb_menuTextPaddingRight_F == null)
					cb_menuTextPaddingRight_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_MenuTextPaddingRight_F);
				return cb_menuTextPaddingRight_F;
			}

			static IntPtr n_MenuTextPaddingRight_F (IntPtr jnienv, IntPtr native__this, float menuTextPaddingRight)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MenuTextPaddingRight (menuTextPaddingRight));
			}
#pragma warning restore 0169

			/// <summary>
			/// Float overload, chosen by C# when the argument is a float expression such as 8f or
			/// 1.5f.
			/// </summary>
			[Register ("menuTextPaddingRight", "(F)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetMenuTextPaddingRight_FHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder MenuTextPaddingRight (float menuTextPaddingRight)
			{
				const string __id = "menuTextPaddingRight.(F)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (menuTextPaddingRight);
				return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			/// <summary>
			/// Cache for the int overload of menuTextPaddingRight.
			/// </summary>
			static Delegate cb_menuTextPaddingRight_I;
#pragma warning disable 0169
			static Delegate GetMenuTextPaddingRight_IHandler ()
			{
				if (cb_menuTextPaddingRight_I == null)
					cb_menuTextPaddingRight_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_MenuTextPaddingRight_I);
				return cb_menuTextPaddingRight_I;
			}

			static IntPtr n_MenuTextPaddingRight_I (IntPtr jnienv, IntPtr native__this, int menuTextPaddingRight)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MenuTextPaddingRight (menuTextPaddingRight));
			}
#pragma warning restore 0169

			/// <summary>
			/// Int overload. A negative value is passed through as-is, with no managed-side check.
			/// </summary>
			[Register ("menuTextPaddingRight", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetMenuTextPaddingRight_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder MenuTextPaddingRight (int menuTextPaddingRight)
			{
				const string __id = "menuTextPaddingRight.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (menuTextPaddingRight);
				return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			/// <summary>
			/// Cache for the menuTextPaddingRightRes callback.
			/// </summary>
			static Delegate cb_menuTextPaddingRightRes_I;
#pragma warning disable 0169
			static Delegate GetMenuTextPaddingRightRes_IHandler ()
			{
				if (cb_menuTextPaddingRightRes_I == null)
					cb_menuTextPaddingRightRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_MenuTextPaddingRightRes_I);
				return cb_menuTextPaddingRightRes_I;
			}

			static IntPtr n_MenuTextPaddingRightRes_I (IntPtr jnienv, IntPtr native__this, int menuTextPaddingRight)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MenuTextPaddingRightRes (menuTextPaddingRight));
			}
#pragma warning restore 0169

			/// <summary>
			/// Same single-int pattern, under the Java name menuTextPaddingRightRes.
			/// </summary>
			[Register ("menuTextPaddingRightRes", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetMenuTextPaddingRightRes_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder MenuTextPaddingRightRes (int menuTextPaddingRight)
			{
				const string __id = "menuTextPaddingRightRes.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (menuTextPaddingRight);
				return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			/// <summary>
			/// Cache for the float overload of menuTextSize.
			/// </summary>
			static Delegate cb_menuTextSize_F;
#pragma warning disable 0169
			static Delegate GetMenuTextSize_FHandler ()
			{
				if (cb_menuTextSize_F == null)
					cb_menuTextSize_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_MenuTextSize_F);
				return cb_menuTextSize_F;
			}

			static IntPtr n_MenuTextSize_F (IntPtr jnienv, IntPtr native__this, float menuTextSize)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MenuTextSize (menuTextSize));
			}
#pragma warning restore 0169

			/// <summary>
			/// Float overload of menuTextSize. MenuTextSize(14.5f) binds here, while
			/// MenuTextSize(14) binds to the int overload below.
			/// </summary>
			[Register ("menuTextSize", "(F)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetMenuTextSize_FHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder MenuTextSize (float menuTextSize)
			{
				const string __id = "menuTextSize.(F)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (menuTextSize);
				return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			/// <summary>
			/// Cache for the int overload of menuTextSize.
			/// </summary>
			static Delegate cb_menuTextSize_I;
#pragma warning disable 0169
			static Delegate GetMenuTextSize_IHandler ()
			{
				if (cb_menuTextSize_I == null)
					cb_menuTextSize_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_MenuTextSize_I);
				return cb_menuTextSize_I;
			}

			static IntPtr n_MenuTextSize_I (IntPtr jnienv, IntPtr native__this, int menuTextSize)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MenuTextSize (menuTextSize));
			}
#pragma warning restore 0169

			/// <summary>
			/// Int overload. The two MenuTextSize methods reach different Java methods despite
			/// sharing the Java name.
			/// </summary>
			[Register ("menuTextSize", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetMenuTextSize_IHandler")]
			public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder MenuTextSize (int menuTextSize)
			{
				const string __id = "menuTextSize.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (menuTextSize);
				return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}
			/// <summary>
			/// Cache for the menuTextSizeRes callback, filled on the first call of the handler
			/// below.
			/// </summary>
			static Delegate cb_menuTextSizeRes_I;
#pragma warning disable 0169
			/// <summary>
			/// Follows the same create-once pattern as the other handlers and returns the cached
			/// delegate on later calls.
			/// </summary>
			static Delegate GetMenuTextSizeRes_IHandler ()
			{
				if (cb_menuTextSizeRes_I == null)
					cb_menuTextSizeRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_MenuTextSizeRes_I);
				return cb_menuTextSizeRes_I;
			}

			/// <summary>
			/// Forwards the int unchanged to MenuTextSizeRes on the resolved peer and returns its
			/// result to Java as a new local reference.
			/// </summary>
			static IntPtr n_MenuTextSizeRes_I (IntPtr jnienv, IntPtr native__this, int menuTextSize)
			{
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MenuTextSizeRes (menuTextSize));
			}
#pragma warning restore 0169
		}
	}
}
