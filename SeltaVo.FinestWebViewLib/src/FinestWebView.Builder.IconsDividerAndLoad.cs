/*
 * Forwards calls between .NET and the Java builder over JNI. Every Java method here has three
 * parts. A public virtual method packs its arguments into JNI values and calls the Java method by
 * name and signature. A static n_ callback is what Java calls when a managed subclass overrides
 * that method. A Get…Handler builds the callback's delegate on first use and caches it in a static
 * field. The Register attribute on each public method connects all three by giving the Java name,
 * the JNI signature and the handler name. The methods that return Builder can be chained, while
 * the Load overloads return nothing.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace SeltaVo.FinestWebViewLib
{
    public partial class FinestWebView : global::Java.Lang.Object
    {
        public partial class Builder : global::Java.Lang.Object, global::Java.IO.ISerializable
        {
            /// <summary>
            /// Cached callback delegate for disableIconMenu. It stays null until
            /// GetDisableIconMenu_ZHandler first runs and is reused by every later call to that
            /// handler.
            /// </summary>
            static Delegate cb_disableIconMenu_Z;
            /// <summary>
            /// Handler named in the Register attribute below. The runtime asks it for the native
            /// entry point when a managed type overrides DisableIconMenu.
            /// </summary>
            static Delegate GetDisableIconMenu_ZHandler ()
            {
                // Builds the wrapper only once. Later calls find the field already set and return
                // the same delegate instead of making a new one.
                if (cb_disableIconMenu_Z == null)
                    cb_disableIconMenu_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_DisableIconMenu_Z);
                // Returns the cached delegate, whose target is n_DisableIconMenu_Z, so Java calls
                // to the overridden method land there.
                return cb_disableIconMenu_Z;
            }

            /// <summary>
            /// Entry point Java reaches when disableIconMenu runs on an object whose managed type
            /// overrides DisableIconMenu. jnienv and native__this are raw JNI pointers, and the
            /// bool has already been converted from the JNI boolean.
            /// </summary>
            static IntPtr n_DisableIconMenu_Z (IntPtr jnienv, IntPtr native__this, bool disableIconMenu)
            {
                // Looks up the managed peer for the Java object. DoNotTransfer leaves the incoming
                // reference owned by the JNI caller, so this code must not release it.
                var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // The call is virtual, so the override runs. Its returned Builder is turned into a
                // new local JNI reference, which Java receives as the method's return value.
                return JNIEnv.ToLocalJniHandle (__this.DisableIconMenu (disableIconMenu));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='disableIconMenu' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [global::Android.Runtime.Register("disableIconMenu", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetDisableIconMenu_ZHandler")]
            public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder DisableIconMenu(bool disableIconMenu)
            {
                // Calls the Java method disableIconMenu(boolean) on this object's Java instance
                // and returns the Builder it produces, so calls can be chained.
                try {
            
                    // The single argument lives in a stack-allocated buffer that is freed on
                    // return, so no heap array is created per call.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (disableIconMenu);
                    // The key is the Java method name and its JNI signature joined by a dot, and
                    // it must match the Register attribute. The call is virtual, so a Java-side
                    // override of disableIconMenu is the one that runs.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("disableIconMenu.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", this, __args);
                    // TransferLocalRef hands the returned local reference to GetObject, which
                    // takes over its release. If Java returns the same builder object, GetObject
                    // yields the existing managed peer.
                    return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Same cache-on-first-use pattern as above, for dividerColor(int).
            /// </summary>
            static Delegate cb_dividerColor_I;
            static Delegate GetDividerColor_IHandler ()
            {
                // Only the first request creates the delegate around n_DividerColor_I.
                if (cb_dividerColor_I == null)
                    cb_dividerColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_DividerColor_I);
                return cb_dividerColor_I;
            }

            /// <summary>
            /// Java callback for an overridden DividerColor. The int color reaches the managed
            /// override unchanged.
            /// </summary>
            static IntPtr n_DividerColor_I (IntPtr jnienv, IntPtr native__this, int color)
            {
                var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Turns the Builder from the override into a local reference for Java, in the same
                // way as n_DisableIconMenu_Z.
                return JNIEnv.ToLocalJniHandle (__this.DividerColor (color));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='dividerColor' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register("dividerColor", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetDividerColor_IHandler")]
            public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder DividerColor(int color)
            {
                // Forwards color to dividerColor with signature (I). No conversion or range check
                // happens here, so any 32-bit value, negative ones included, is passed through as
                // given.
                try {
            
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (color);
                    // Virtual call on the Java side, so a Java subclass that overrides
                    // dividerColor takes effect here too.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("dividerColor.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Delegate cache for dividerColorRes(int), filled on first request.
            /// </summary>
            static Delegate cb_dividerColorRes_I;
            static Delegate GetDividerColorRes_IHandler ()
            {
                if (cb_dividerColorRes_I == null)
                    cb_dividerColorRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_DividerColorRes_I);
                return cb_dividerColorRes_I;
            }

            /// <summary>
            /// Callback for overrides of DividerColorRes. Its structure matches n_DividerColor_I;
            /// only the managed method it calls differs.
            /// </summary>
            static IntPtr n_DividerColorRes_I (IntPtr jnienv, IntPtr native__this, int colorRes)
            {
                var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.DividerColorRes (colorRes));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='dividerColorRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register("dividerColorRes", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetDividerColorRes_IHandler")]
            public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder DividerColorRes(int colorRes)
            {
                // Same int shape as DividerColor but bound to a different Java method,
                // dividerColorRes. The two are not interchangeable even though both take an int.
                try {
            
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (colorRes);
                    // This key differs from DividerColor's only in the method name. When writing a
                    // new method from this one, both this string and the Register attribute must
                    // change together.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("dividerColorRes.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Cache for the float overload of dividerHeight. The _F suffix keeps it apart from
            /// cb_dividerHeight_I, which serves the int overload of the same Java name.
            /// </summary>
            static Delegate cb_dividerHeight_F;
            static Delegate GetDividerHeight_FHandler ()
            {
                if (cb_dividerHeight_F == null)
                    cb_dividerHeight_F = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float, IntPtr>) n_DividerHeight_F);
                return cb_dividerHeight_F;
            }

            /// <summary>
            /// Callback for the (F) overload. height has static type float, so the call below binds
            /// to DividerHeight(float) and not to the int version.
            /// </summary>
            static IntPtr n_DividerHeight_F (IntPtr jnienv, IntPtr native__this, float height)
            {
                var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.DividerHeight (height));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='dividerHeight' and count(parameter)=1 and parameter[1][@type='float']]"
            [global::Android.Runtime.Register("dividerHeight", "(F)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetDividerHeight_FHandler")]
            public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder DividerHeight(float height)
            {
                // Calls dividerHeight with signature (F). C# overload resolution decides which
                // Java overload runs: DividerHeight(2f) comes here and sends (F), while
                // DividerHeight(2) picks the int overload below and sends (I).
                try {
            
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (height);
                    // The (F) in this key is what selects the float overload of dividerHeight on
                    // the Java side.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("dividerHeight.(F)Lcom/seltavo/finestwebview/FinestWebView$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Separate cache for the int overload of dividerHeight. Both overloads share a Java
            /// name, so only the signature suffix keeps their delegates apart.
            /// </summary>
            static Delegate cb_dividerHeight_I;
            static Delegate GetDividerHeight_IHandler ()
            {
                // Wraps n_DividerHeight_I, not n_DividerHeight_F. Pointing this at the float
                // callback would send Java int calls into the float override.
                if (cb_dividerHeight_I == null)
                    cb_dividerHeight_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_DividerHeight_I);
                return cb_dividerHeight_I;
            }

            /// <summary>
            /// Callback for overrides of the int overload. height is an int, so the call binds to
            /// DividerHeight(int).
            /// </summary>
            static IntPtr n_DividerHeight_I (IntPtr jnienv, IntPtr native__this, int height)
            {
                var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.DividerHeight (height));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='dividerHeight' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register("dividerHeight", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetDividerHeight_IHandler")]
            public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder DividerHeight(int height)
            {
                // Int overload of dividerHeight, signature (I). An int argument picks this
                // overload in C#: an implicit int-to-float conversion exists, but the exact match
                // wins.
                try {
            
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (height);
                    // The (I) in the key must stay paired with this int overload and the (F) with
                    // the float one. Swapping them would call the other Java overload.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("dividerHeight.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Cache for dividerHeightRes(int).
            /// </summary>
            static Delegate cb_dividerHeightRes_I;
            static Delegate GetDividerHeightRes_IHandler ()
            {
                if (cb_dividerHeightRes_I == null)
                    cb_dividerHeightRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_DividerHeightRes_I);
                return cb_dividerHeightRes_I;
            }

            /// <summary>
            /// Callback for DividerHeightRes overrides. The height value is forwarded unchanged.
            /// </summary>
            static IntPtr n_DividerHeightRes_I (IntPtr jnienv, IntPtr native__this, int height)
            {
                var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.DividerHeightRes (height));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='dividerHeightRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register("dividerHeightRes", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetDividerHeightRes_IHandler")]
            public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder DividerHeightRes(int height)
            {
                // Sends height as an int to dividerHeightRes. This is a Java method distinct from
                // both dividerHeight overloads.
                try {
            
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (height);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("dividerHeightRes.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Cache for gradientDivider(boolean).
            /// </summary>
            static Delegate cb_gradientDivider_Z;
            static Delegate GetGradientDivider_ZHandler ()
            {
                if (cb_gradientDivider_Z == null)
                    cb_gradientDivider_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_GradientDivider_Z);
                return cb_gradientDivider_Z;
            }

            /// <summary>
            /// Callback for GradientDivider overrides. The bool flows straight to the managed
            /// method.
            /// </summary>
            static IntPtr n_GradientDivider_Z (IntPtr jnienv, IntPtr native__this, bool gradientDivider)
            {
                var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.GradientDivider (gradientDivider));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='gradientDivider' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [global::Android.Runtime.Register("gradientDivider", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetGradientDivider_ZHandler")]
            public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder GradientDivider(bool gradientDivider)
            {
                // Passes the flag with signature (Z), the JNI code for boolean, following the same
                // pattern as DisableIconMenu.
                try {
            
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (gradientDivider);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("gradientDivider.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Cache for iconDefaultColor(int). Each icon color method in this file has its own
            /// field, so filling one cache does not affect the others.
            /// </summary>
            static Delegate cb_iconDefaultColor_I;
            static Delegate GetIconDefaultColor_IHandler ()
            {
                if (cb_iconDefaultColor_I == null)
                    cb_iconDefaultColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_IconDefaultColor_I);
                return cb_iconDefaultColor_I;
            }

            /// <summary>
            /// Callback for IconDefaultColor overrides.
            /// </summary>
            static IntPtr n_IconDefaultColor_I (IntPtr jnienv, IntPtr native__this, int color)
            {
                var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.IconDefaultColor (color));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='iconDefaultColor' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register("iconDefaultColor", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetIconDefaultColor_IHandler")]
            public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder IconDefaultColor(int color)
            {
                // Forwards color to iconDefaultColor(int) and wraps the returned Builder so calls
                // can chain, for example IconDefaultColor(a).IconPressedColor(b).
                try {
            
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (color);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("iconDefaultColor.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Cache for iconDefaultColorRes(int).
            /// </summary>
            static Delegate cb_iconDefaultColorRes_I;
            static Delegate GetIconDefaultColorRes_IHandler ()
            {
                if (cb_iconDefaultColorRes_I == null)
                    cb_iconDefaultColorRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_IconDefaultColorRes_I);
                return cb_iconDefaultColorRes_I;
            }

            /// <summary>
            /// Callback for IconDefaultColorRes overrides. The value named color is passed on
            /// unchanged.
            /// </summary>
            static IntPtr n_IconDefaultColorRes_I (IntPtr jnienv, IntPtr native__this, int color)
            {
                var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.IconDefaultColorRes (color));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='iconDefaultColorRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register("iconDefaultColorRes", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetIconDefaultColorRes_IHandler")]
            public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder IconDefaultColorRes(int color)
            {
                // Calls iconDefaultColorRes(int). It has the same shape as IconDefaultColor but a
                // different key.
                try {
            
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (color);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("iconDefaultColorRes.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Cache for iconDisabledColor(int).
            /// </summary>
            static Delegate cb_iconDisabledColor_I;
            static Delegate GetIconDisabledColor_IHandler ()
            {
                if (cb_iconDisabledColor_I == null)
                    cb_iconDisabledColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_IconDisabledColor_I);
                return cb_iconDisabledColor_I;
            }

            /// <summary>
            /// Callback for IconDisabledColor overrides.
            /// </summary>
            static IntPtr n_IconDisabledColor_I (IntPtr jnienv, IntPtr native__this, int color)
            {
                var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.IconDisabledColor (color));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='iconDisabledColor' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register("iconDisabledColor", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetIconDisabledColor_IHandler")]
            public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder IconDisabledColor(int color)
            {
                // Forwards color to iconDisabledColor(int) and returns the wrapped Builder.
                try {
            
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (color);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("iconDisabledColor.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Cache for iconDisabledColorRes(int).
            /// </summary>
            static Delegate cb_iconDisabledColorRes_I;
            static Delegate GetIconDisabledColorRes_IHandler ()
            {
                if (cb_iconDisabledColorRes_I == null)
                    cb_iconDisabledColorRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_IconDisabledColorRes_I);
                return cb_iconDisabledColorRes_I;
            }

            /// <summary>
            /// Callback for IconDisabledColorRes overrides. colorRes is forwarded as is.
            /// </summary>
            static IntPtr n_IconDisabledColorRes_I (IntPtr jnienv, IntPtr native__this, int colorRes)
            {
                var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.IconDisabledColorRes (colorRes));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='iconDisabledColorRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register("iconDisabledColorRes", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetIconDisabledColorRes_IHandler")]
            public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder IconDisabledColorRes(int colorRes)
            {
                // Calls iconDisabledColorRes(int) with colorRes and wraps the result.
                try {
            
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (colorRes);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("iconDisabledColorRes.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Cache for iconPressedColor(int).
            /// </summary>
            static Delegate cb_iconPressedColor_I;
            static Delegate GetIconPressedColor_IHandler ()
            {
                if (cb_iconPressedColor_I == null)
                    cb_iconPressedColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_IconPressedColor_I);
                return cb_iconPressedColor_I;
            }

            /// <summary>
            /// Callback for IconPressedColor overrides.
            /// </summary>
            static IntPtr n_IconPressedColor_I (IntPtr jnienv, IntPtr native__this, int color)
            {
                var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.IconPressedColor (color));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='iconPressedColor' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register("iconPressedColor", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetIconPressedColor_IHandler")]
            public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder IconPressedColor(int color)
            {
                // Forwards color to iconPressedColor(int) and returns the wrapped Builder.
                try {
            
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (color);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("iconPressedColor.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Cache for iconPressedColorRes(int).
            /// </summary>
            static Delegate cb_iconPressedColorRes_I;
            static Delegate GetIconPressedColorRes_IHandler ()
            {
                if (cb_iconPressedColorRes_I == null)
                    cb_iconPressedColorRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_IconPressedColorRes_I);
                return cb_iconPressedColorRes_I;
            }

            /// <summary>
            /// Callback for IconPressedColorRes overrides.
            /// </summary>
            static IntPtr n_IconPressedColorRes_I (IntPtr jnienv, IntPtr native__this, int colorRes)
            {
                var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.IconPressedColorRes (colorRes));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='iconPressedColorRes' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register("iconPressedColorRes", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetIconPressedColorRes_IHandler")]
            public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder IconPressedColorRes(int colorRes)
            {
                // Calls iconPressedColorRes(int) with colorRes and wraps the returned Builder.
                try {
            
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (colorRes);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("iconPressedColorRes.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Cache for iconSelector(int).
            /// </summary>
            static Delegate cb_iconSelector_I;
            static Delegate GetIconSelector_IHandler ()
            {
                if (cb_iconSelector_I == null)
                    cb_iconSelector_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_IconSelector_I);
                return cb_iconSelector_I;
            }

            /// <summary>
            /// Callback for IconSelector overrides. selectorRes is passed on unchanged.
            /// </summary>
            static IntPtr n_IconSelector_I (IntPtr jnienv, IntPtr native__this, int selectorRes)
            {
                var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.IconSelector (selectorRes));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='iconSelector' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register("iconSelector", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetIconSelector_IHandler")]
            public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder IconSelector(int selectorRes)
            {
                // Forwards selectorRes to iconSelector(int). This is the last int-taking chained
                // method before the string and load methods.
                try {
            
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (selectorRes);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("iconSelector.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Cache for injectJavaScript(String). The suffix Ljava_lang_String_ mirrors the JNI
            /// type descriptor Ljava/lang/String; with separators swapped for underscores.
            /// </summary>
            static Delegate cb_injectJavaScript_Ljava_lang_String_;
            static Delegate GetInjectJavaScript_Ljava_lang_String_Handler ()
            {
                // Builds the delegate once. Its Func type takes a third IntPtr because the string
                // arrives as a reference, not as a primitive value.
                if (cb_injectJavaScript_Ljava_lang_String_ == null)
                    cb_injectJavaScript_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_InjectJavaScript_Ljava_lang_String_);
                return cb_injectJavaScript_Ljava_lang_String_;
            }

            /// <summary>
            /// Callback for overrides of InjectJavaScript. Unlike the int and bool callbacks, its
            /// argument arrives as a JNI reference to a Java string and must be converted first.
            /// </summary>
            static IntPtr n_InjectJavaScript_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_injectJavaScript)
            {
                var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Copies the Java string into a .NET string. DoNotTransfer leaves the incoming
                // reference with the JNI caller, which releases it after this callback returns.
                var injectJavaScript = JNIEnv.GetString (native_injectJavaScript, JniHandleOwnership.DoNotTransfer);
                // Dispatches the converted string to the virtual method and hands the returned
                // Builder back to Java as a local reference.
                return JNIEnv.ToLocalJniHandle (__this.InjectJavaScript (injectJavaScript));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='injectJavaScript' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register("injectJavaScript", "(Ljava/lang/String;)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetInjectJavaScript_Ljava_lang_String_Handler")]
            public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder InjectJavaScript(string injectJavaScript)
            {
                // Creates a Java string from the managed one before the try. The finally block
                // below can then release it after the call, whether the call succeeds or throws.
                IntPtr native_injectJavaScript = JNIEnv.NewString (injectJavaScript);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The argument slot holds the string's JNI handle, not its text. Java reads
                    // the string through this local reference.
                    __args [0] = new JniArgumentValue (native_injectJavaScript);
                    // Signature (Ljava/lang/String;) with a Builder return type, so the
                    // object-returning invoke is used.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("injectJavaScript.(Ljava/lang/String;)Lcom/seltavo/finestwebview/FinestWebView$Builder;", this, __args);
                    // Wraps the returned Builder with TransferLocalRef, as in the primitive
                    // setters.
                    return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Deletes the local reference after the Java call has returned. Without this,
                    // each call would leave a reference alive until the JNI frame ends, and the
                    // local reference table has limited capacity.
                    JNIEnv.DeleteLocalRef (native_injectJavaScript);
                }
            }

            /// <summary>
            /// Cache for load(int). The delegate type is an Action because load returns void,
            /// unlike the Func delegates used by the chaining methods.
            /// </summary>
            static Delegate cb_load_I;
            static Delegate GetLoad_IHandler ()
            {
                if (cb_load_I == null)
                    cb_load_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Load_I);
                return cb_load_I;
            }

            /// <summary>
            /// Callback for Load(int) overrides. It returns nothing, so there is no
            /// ToLocalJniHandle step.
            /// </summary>
            static void n_Load_I (IntPtr jnienv, IntPtr native__this, int dataRes)
            {
                var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                // Calls the virtual Load(int), so an override in a managed subclass runs.
                __this.Load (dataRes);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='load' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register("load", "(I)V", "GetLoad_IHandler")]
            public virtual unsafe void Load(int dataRes)
            {
                // Calls load(int) with dataRes. The JNI signature ends in V, so
                // InvokeVirtualVoidMethod is used, there is no result to wrap, and Load cannot be
                // chained.
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (dataRes);
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("load.(I)V", this, __args);
                } finally {
                }
            }

            /// <summary>
            /// Cache for load(String).
            /// </summary>
            static Delegate cb_load_Ljava_lang_String_;
            static Delegate GetLoad_Ljava_lang_String_Handler ()
            {
                if (cb_load_Ljava_lang_String_ == null)
                    cb_load_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Load_Ljava_lang_String_);
                return cb_load_Ljava_lang_String_;
            }

            /// <summary>
            /// Callback for Load(string) overrides. The Java string is copied to .NET before
            /// dispatch.
            /// </summary>
            static void n_Load_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
            {
                var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
                // A string argument selects the single-string overload, so Load(string) is reached
                // rather than Load(int) or the three-string version.
                __this.Load (data);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='load' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [global::Android.Runtime.Register("load", "(Ljava/lang/String;)V", "GetLoad_Ljava_lang_String_Handler")]
            public virtual unsafe void Load(string data)
            {
                // The Java string is created before the try so the finally can delete it after the
                // call.
                IntPtr native_data = JNIEnv.NewString (data);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_data);
                    // Void invoke with signature (Ljava/lang/String;)V. The Java method runs, and
                    // nothing comes back to convert.
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("load.(Ljava/lang/String;)V", this, __args);
                } finally {
                    // Released once the void call returns, on both the normal and the exception
                    // path.
                    JNIEnv.DeleteLocalRef (native_data);
                }
            }

            /// <summary>
            /// Cache for the three-string load. Its long name encodes each parameter's JNI type in
            /// order.
            /// </summary>
            static Delegate cb_load_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
            static Delegate GetLoad_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
            {
                // Action with five IntPtr parameters: the environment, the object, and one
                // reference for each of the three strings.
                if (cb_load_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
                    cb_load_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) n_Load_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
                return cb_load_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
            }

            /// <summary>
            /// Callback for overrides of the three-string Load. Each of the three handles is
            /// converted separately, and they are passed on in the same order: data, mimeType,
            /// encoding.
            /// </summary>
            static void n_Load_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data, IntPtr native_mimeType, IntPtr native_encoding)
            {
                var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                var data = JNIEnv.GetString (native_data, JniHandleOwnership.DoNotTransfer);
                var mimeType = JNIEnv.GetString (native_mimeType, JniHandleOwnership.DoNotTransfer);
                var encoding = JNIEnv.GetString (native_encoding, JniHandleOwnership.DoNotTransfer);
                // The three converted strings must go in this order to match Load(data, mimeType,
                // encoding). Reordering them would silently swap values, since all three are
                // strings.
                __this.Load (data, mimeType, encoding);
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='load' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
            [global::Android.Runtime.Register("load", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "GetLoad_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
            public virtual unsafe void Load(string data, string mimeType, string encoding)
            {
                // All three Java strings are created before the call. Their order in the argument
                // buffer below must match the signature's parameter order, or Java would receive,
                // for example, the mime type as the data.
                IntPtr native_data = JNIEnv.NewString (data);
                IntPtr native_mimeType = JNIEnv.NewString (mimeType);
                IntPtr native_encoding = JNIEnv.NewString (encoding);
                try {
                    // Buffer of 3 slots, one per parameter of the (String, String, String)
                    // signature.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                    __args [0] = new JniArgumentValue (native_data);
                    __args [1] = new JniArgumentValue (native_mimeType);
                    __args [2] = new JniArgumentValue (native_encoding);
                    // Void invoke of the three-string load. Like the other Load overloads it
                    // returns nothing.
                    _members.InstanceMethods.InvokeVirtualVoidMethod ("load.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
                } finally {
                    // All three local references are deleted in the same finally after the call,
                    // so none outlives this method whether the Java call completes or throws.
                    JNIEnv.DeleteLocalRef (native_data);
                    JNIEnv.DeleteLocalRef (native_mimeType);
                    JNIEnv.DeleteLocalRef (native_encoding);
                }
            }

            /// <summary>
            /// Cache for menuColor(int).
            /// </summary>
            static Delegate cb_menuColor_I;
            static Delegate GetMenuColor_IHandler ()
            {
                if (cb_menuColor_I == null)
                    cb_menuColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_MenuColor_I);
                return cb_menuColor_I;
            }

            /// <summary>
            /// Callback for MenuColor overrides.
            /// </summary>
            static IntPtr n_MenuColor_I (IntPtr jnienv, IntPtr native__this, int color)
            {
                var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.MenuColor (color));
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='menuColor' and count(parameter)=1 and parameter[1][@type='int']]"
            [global::Android.Runtime.Register("menuColor", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetMenuColor_IHandler")]
            public virtual unsafe global::SeltaVo.FinestWebViewLib.FinestWebView.Builder MenuColor(int color)
            {
                // Forwards color to menuColor(int) and wraps the returned Builder for chaining.
                try {
            
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (color);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("menuColor.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", this, __args);
                    return global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Cache for menuColorRes(int), filled by GetMenuColorRes_IHandler on first request.
            /// </summary>
            static Delegate cb_menuColorRes_I;
            static Delegate GetMenuColorRes_IHandler ()
            {
                // Wraps n_MenuColorRes_I once. Later requests reuse the stored delegate.
                if (cb_menuColorRes_I == null)
                    cb_menuColorRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_MenuColorRes_I);
                return cb_menuColorRes_I;
            }

            /// <summary>
            /// Callback Java reaches for an override of menuColorRes. It resolves the peer, passes
            /// colorRes to MenuColorRes, and returns the result as a new local reference.
            /// </summary>
            static IntPtr n_MenuColorRes_I (IntPtr jnienv, IntPtr native__this, int colorRes)
            {
                var __this = global::Java.Lang.Object.GetObject<global::SeltaVo.FinestWebViewLib.FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.MenuColorRes (colorRes));
            }

        }

    }
}
