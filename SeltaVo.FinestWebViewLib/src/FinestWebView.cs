/*
 * Exposes the Java FinestWebView class and its nested Builder to C#. It holds JNI handles to Java
 * objects and sends every field, constructor and method access through a peer-member table keyed
 * by Java name and signature strings. FinestWebView offers only a no-argument constructor. Builder
 * maps Java fields to protected properties, has constructors taking an Activity or a Context, and
 * has chainable setters that call the Java method of the same name and wrap the Builder it
 * returns. Each setter also has a static handler and an n_ callback, so Java calls on a peer reach
 * the C# virtual method and any override.
 */
using System;
using System.Collections.Generic;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;
using SeltaVo.FinestWebViewLib.Enums;
using SeltaVo.FinestWebViewLib.Listeners;
using Activity = Android.App.Activity;
using Enum = System.Enum;

namespace SeltaVo.FinestWebViewLib
{
    [Register ("com/seltavo/finestwebview/FinestWebView", DoNotGenerateAcw=true)]
    public partial class FinestWebView : Java.Lang.Object
    {
        /// <summary>
        /// Raw JNI class handle for the Java FinestWebView class, read from the member table's
        /// cached type reference; ThresholdClass returns the same value.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// One table that looks up and caches JNI class, field and method IDs by the name and
        /// signature strings used below; the constructor and peer properties of this type go
        /// through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/seltavo/finestwebview/FinestWebView", typeof (FinestWebView));

        /// <summary>
        /// Gives the runtime this type's member table, so the base JNI helpers look up members on
        /// the FinestWebView Java class and not on java.lang.Object.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType give the Java class handle and managed type that the
        /// base Java.Lang.Object treats as this type's own when resolving members.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes over the given
        /// reference (TransferLocalRef) or leaves it with the caller (DoNotTransfer).
        /// </summary>
        protected FinestWebView (IntPtr javaReference, JniHandleOwnership transfer)
            : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java FinestWebView through its no-argument constructor, JNI signature ()V.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public unsafe FinestWebView () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero Handle means a Java object is already bound, for example when the runtime
            // builds a wrapper for a Java-created instance, so no second Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            // GetType() rather than a fixed type lets a C# subclass get its own Java peer.
            // SetHandle sits between the start and finish calls so this wrapper is bound to the
            // new object before construction completes, and callbacks made during construction can
            // find it.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            // With TransferLocalRef the wrapper takes over the local reference returned by
            // StartCreateInstance, so it must not be deleted here.
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        [Register ("com/seltavo/finestwebview/FinestWebView$Builder", DoNotGenerateAcw=true)]
        public partial class Builder : Java.Lang.Object, Java.IO.ISerializable
        {
            /// <summary>
            /// Each protected property below reads or writes one Java field of the Builder
            /// directly, not through a Java getter or setter. The string is the field name, a dot,
            /// then the JNI type: animationCloseEnter.Ljava/lang/Integer; is a java.lang.Integer
            /// field.
            /// </summary>
            [Register ("animationCloseEnter")]
            protected Java.Lang.Integer AnimationCloseEnter {
                get {
                    // GetObjectValue returns a new local reference, and GetObject takes it over
                    // with TransferLocalRef, so the getter leaves no reference behind; the result
                    // is a boxed Java Integer, not an int.
                    return Java.Lang.Object.GetObject<Java.Lang.Integer>(_members.InstanceFields.GetObjectValue("animationCloseEnter.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // The value gets a local reference for the duration of the call. The finally
                    // block deletes it whether or not SetValue throws, because the Java field
                    // keeps its own reference once stored.
                    IntPtr lref = JNIEnv.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue("animationCloseEnter.Ljava/lang/Integer;", this, new JniObjectReference (lref));
                    } finally {
                        JNIEnv.DeleteLocalRef (lref);
                    }
                }
            }

            /// <summary>
            /// Same field pattern as AnimationCloseEnter, for animationCloseExit.
            /// </summary>
            [Register ("animationCloseExit")]
            protected Java.Lang.Integer AnimationCloseExit {
                get {
                    return Java.Lang.Object.GetObject<Java.Lang.Integer>(_members.InstanceFields.GetObjectValue("animationCloseExit.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    IntPtr lref = JNIEnv.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue("animationCloseExit.Ljava/lang/Integer;", this, new JniObjectReference (lref));
                    } finally {
                        JNIEnv.DeleteLocalRef (lref);
                    }
                }
            }

            /// <summary>
            /// Same field pattern, for animationOpenEnter.
            /// </summary>
            [Register ("animationOpenEnter")]
            protected Java.Lang.Integer AnimationOpenEnter {
                get {
                    return Java.Lang.Object.GetObject<Java.Lang.Integer>(_members.InstanceFields.GetObjectValue("animationOpenEnter.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    IntPtr lref = JNIEnv.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue("animationOpenEnter.Ljava/lang/Integer;", this, new JniObjectReference (lref));
                    } finally {
                        JNIEnv.DeleteLocalRef (lref);
                    }
                }
            }

            /// <summary>
            /// Same field pattern, for animationOpenExit.
            /// </summary>
            [Register ("animationOpenExit")]
            protected Java.Lang.Integer AnimationOpenExit {
                get {
                    return Java.Lang.Object.GetObject<Java.Lang.Integer>(_members.InstanceFields.GetObjectValue("animationOpenExit.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    IntPtr lref = JNIEnv.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue("animationOpenExit.Ljava/lang/Integer;", this, new JniObjectReference (lref));
                    } finally {
                        JNIEnv.DeleteLocalRef (lref);
                    }
                }
            }

            /// <summary>
            /// An android.content.Context field, with the same reference handling as the Integer
            /// fields.
            /// </summary>
            [Register ("context")]
            protected Android.Content.Context Context {
                get {
                    return Java.Lang.Object.GetObject<Android.Content.Context>(_members.InstanceFields.GetObjectValue("context.Landroid/content/Context;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    IntPtr lref = JNIEnv.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue("context.Landroid/content/Context;", this, new JniObjectReference (lref));
                    } finally {
                        JNIEnv.DeleteLocalRef (lref);
                    }
                }
            }

            /// <summary>
            /// String fields differ from object fields only in conversion. The getter copies the
            /// Java string into a .NET string. The setter builds a Java string that lives only
            /// until SetValue has stored it.
            /// </summary>
            [Register ("data")]
            protected string Data {
                get {
                    return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("data.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        _members.InstanceFields.SetValue("data.Ljava/lang/String;", this, new JniObjectReference (native_value));
                    } finally {
                        // Only the local reference is dropped here; the Java field keeps the
                        // string reachable.
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// encoding string field, with the same conversion as Data.
            /// </summary>
            [Register ("encoding")]
            protected string Encoding {
                get {
                    return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("encoding.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        _members.InstanceFields.SetValue("encoding.Ljava/lang/String;", this, new JniObjectReference (native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// key field, a java.lang.Integer, handled like the animation fields.
            /// </summary>
            [Register ("key")]
            protected Java.Lang.Integer Key {
                get {
                    return Java.Lang.Object.GetObject<Java.Lang.Integer>(_members.InstanceFields.GetObjectValue("key.Ljava/lang/Integer;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    IntPtr lref = JNIEnv.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue("key.Ljava/lang/Integer;", this, new JniObjectReference (lref));
                    } finally {
                        JNIEnv.DeleteLocalRef (lref);
                    }
                }
            }

            /// <summary>
            /// A java.util.List field exposed as a non-generic IList. The getter wraps the Java
            /// list. The setter turns the given list into a Java list handle before storing it,
            /// then frees that local handle.
            /// </summary>
            [Register ("listeners")]
            protected System.Collections.IList Listeners {
                get {
                    return JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue("listeners.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    IntPtr lref = JavaList.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue("listeners.Ljava/util/List;", this, new JniObjectReference (lref));
                    } finally {
                        JNIEnv.DeleteLocalRef (lref);
                    }
                }
            }

            /// <summary>
            /// mimeType string field, with the same conversion as Data.
            /// </summary>
            [Register ("mimeType")]
            protected string MimeType {
                get {
                    return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("mimeType.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        _members.InstanceFields.SetValue("mimeType.Ljava/lang/String;", this, new JniObjectReference (native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// url string field, with the same conversion as Data.
            /// </summary>
            [Register ("url")]
            protected string Url {
                get {
                    return JNIEnv.GetString(_members.InstanceFields.GetObjectValue("url.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    IntPtr native_value = JNIEnv.NewString (value);
                    try {
                        _members.InstanceFields.SetValue("url.Ljava/lang/String;", this, new JniObjectReference (native_value));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }
            /// <summary>
            /// Raw JNI class handle from the member table that Builder uses; ThresholdClass below
            /// returns the same value.
            /// </summary>
            new internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Gives the runtime the member table that Builder's field and method lookups use.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java Builder reference, as GetObject does when a Java method
            /// returns a Builder.
            /// </summary>
            protected Builder (IntPtr javaReference, JniHandleOwnership transfer)
                : base (javaReference, transfer)
            {
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/constructor[@name='FinestWebView.Builder' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
            [Register (".ctor", "(Landroid/app/Activity;)V", "")]
            public unsafe Builder (Android.App.Activity activity) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // As in FinestWebView(), a nonzero Handle means a Java object is already bound,
                // and construction stops here.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // The single argument goes into a stack-allocated JNI argument array; a null
                    // activity is passed as a zero handle, which Java sees as null.
                    __args [0] = new JniArgumentValue ((activity == null) ? IntPtr.Zero : ((Java.Lang.Object) activity).Handle);
                    // The signature (Landroid/app/Activity;)V selects the Java constructor that
                    // takes an Activity rather than the Context one.
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;)V", GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;)V", this, __args);
                    // Only the activity's raw handle was given to Java, so KeepAlive keeps its
                    // managed wrapper, and the Java reference that wrapper holds, alive until
                    // construction has finished.
                    GC.KeepAlive (activity);
                } finally {
                }
            }

            // Metadata.xml XPath constructor reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/constructor[@name='FinestWebView.Builder' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
            [Register (".ctor", "(Landroid/content/Context;)V", "")]
            public unsafe Builder (Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // Context overload with the same steps and signature (Landroid/content/Context;)V.
                // C# picks this overload only when the argument's static type is Context, not
                // Activity.
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null context is passed as a zero handle, as in the Activity constructor.
                    __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((Java.Lang.Object) context).Handle);
                    var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
                    SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
                    // Keeps the context wrapper alive through the JNI calls, for the same reason
                    // as in the Activity constructor.
                    GC.KeepAlive (context);
                } finally {
                }
            }

            /// <summary>
            /// Cached delegate for the Java-to-C# path of addWebViewListener. It is created on the
            /// first request and then reused.
            /// </summary>
            static Delegate cb_addWebViewListener_Lcom_seltavo_finestwebview_listeners_WebViewListener_;
#pragma warning disable 0169
            /// <summary>
            /// Reached by name through the third argument of AddWebViewListener's Register
            /// attribute, not called from C#. It returns the delegate the runtime registers as the
            /// Java native method.
            /// </summary>
            static Delegate GetAddWebViewListener_Lcom_seltavo_finestwebview_listeners_WebViewListener_Handler ()
            {
                // Lazy creation; JNINativeWrapper.CreateDelegate wraps n_AddWebViewListener so
                // that managed exceptions are handled at the JNI boundary rather than unwinding
                // into Java.
                if (cb_addWebViewListener_Lcom_seltavo_finestwebview_listeners_WebViewListener_ == null)
                    cb_addWebViewListener_Lcom_seltavo_finestwebview_listeners_WebViewListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddWebViewListener_Lcom_seltavo_finestwebview_listeners_WebViewListener_);
                return cb_addWebViewListener_Lcom_seltavo_finestwebview_listeners_WebViewListener_;
            }

            /// <summary>
            /// Entry point from Java. It turns the receiver and listener handles into managed
            /// objects, calls the virtual C# method so overrides run, and hands the result back as
            /// a local reference.
            /// </summary>
            static IntPtr n_AddWebViewListener_Lcom_seltavo_finestwebview_listeners_WebViewListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
            {
                // DoNotTransfer, because these references belong to the JNI call and the wrapper
                // must not delete them.
                FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                SeltaVo.FinestWebViewLib.Listeners.WebViewListener listener = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.Listeners.WebViewListener> (native_listener, JniHandleOwnership.DoNotTransfer);
                // ToLocalJniHandle gives Java its own local reference to the returned Builder.
                return JNIEnv.ToLocalJniHandle (__this.AddWebViewListener (listener));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='addWebViewListener' and count(parameter)=1 and parameter[1][@type='com.seltavo.finestwebview.listeners.WebViewListener']]"
            [Register ("addWebViewListener", "(Lcom/seltavo/finestwebview/listeners/WebViewListener;)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetAddWebViewListener_Lcom_seltavo_finestwebview_listeners_WebViewListener_Handler")]
            public virtual unsafe FinestWebView.Builder AddWebViewListener (SeltaVo.FinestWebViewLib.Listeners.WebViewListener listener)
            {
                // Method name plus JNI signature: takes a WebViewListener and returns
                // FinestWebView$Builder, the nested Builder class.
                const string __id = "addWebViewListener.(Lcom/seltavo/finestwebview/listeners/WebViewListener;)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null listener is passed as a zero handle, which Java sees as null.
                    __args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((Java.Lang.Object) listener).Handle);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    // The Builder returned by Java is wrapped with TransferLocalRef, taking over
                    // the call's local reference; callers can chain more setters on it.
                    return Java.Lang.Object.GetObject<FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Runs after the call, so the listener wrapper and its Java object cannot be
                    // collected while Java holds only the raw handle.
                    GC.KeepAlive (listener);
                }
            }

            /// <summary>
            /// Handler and callback pair for backPressToClose, built the same way as the
            /// addWebViewListener pair.
            /// </summary>
            static Delegate cb_backPressToClose_Z;
#pragma warning disable 0169
            static Delegate GetBackPressToClose_ZHandler ()
            {
                if (cb_backPressToClose_Z == null)
                    cb_backPressToClose_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_BackPressToClose_Z);
                return cb_backPressToClose_Z;
            }

            /// <summary>
            /// Only the receiver needs converting, because the bool arrives as a plain JNI boolean.
            /// </summary>
            static IntPtr n_BackPressToClose_Z (IntPtr jnienv, IntPtr native__this, bool backPressToClose)
            {
                FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.BackPressToClose (backPressToClose));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='backPressToClose' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("backPressToClose", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetBackPressToClose_ZHandler")]
            public virtual unsafe FinestWebView.Builder BackPressToClose (bool backPressToClose)
            {
                // Z marks the single boolean parameter. Because no managed object's handle is
                // passed, there is nothing to keep alive.
                const string __id = "backPressToClose.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (backPressToClose);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return Java.Lang.Object.GetObject<FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Handler pair for disableIconBack, the same shape as the one for backPressToClose.
            /// </summary>
            static Delegate cb_disableIconBack_Z;
#pragma warning disable 0169
            static Delegate GetDisableIconBack_ZHandler ()
            {
                if (cb_disableIconBack_Z == null)
                    cb_disableIconBack_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_DisableIconBack_Z);
                return cb_disableIconBack_Z;
            }

            static IntPtr n_DisableIconBack_Z (IntPtr jnienv, IntPtr native__this, bool disableIconBack)
            {
                FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.DisableIconBack (disableIconBack));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='disableIconBack' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("disableIconBack", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetDisableIconBack_ZHandler")]
            public virtual unsafe FinestWebView.Builder DisableIconBack (bool disableIconBack)
            {
                // Same call pattern as BackPressToClose, with the disableIconBack signature.
                const string __id = "disableIconBack.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (disableIconBack);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return Java.Lang.Object.GetObject<FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Handler pair for disableIconClose, the same shape as the one for backPressToClose.
            /// </summary>
            static Delegate cb_disableIconClose_Z;
#pragma warning disable 0169
            static Delegate GetDisableIconClose_ZHandler ()
            {
                if (cb_disableIconClose_Z == null)
                    cb_disableIconClose_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_DisableIconClose_Z);
                return cb_disableIconClose_Z;
            }

            static IntPtr n_DisableIconClose_Z (IntPtr jnienv, IntPtr native__this, bool disableIconClose)
            {
                FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.DisableIconClose (disableIconClose));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='disableIconClose' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("disableIconClose", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetDisableIconClose_ZHandler")]
            public virtual unsafe FinestWebView.Builder DisableIconClose (bool disableIconClose)
            {
                // Same call pattern as BackPressToClose, with the disableIconClose signature.
                const string __id = "disableIconClose.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (disableIconClose);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return Java.Lang.Object.GetObject<FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }

            /// <summary>
            /// Handler pair for disableIconForward, the same shape as the one for backPressToClose.
            /// </summary>
            static Delegate cb_disableIconForward_Z;
#pragma warning disable 0169
            static Delegate GetDisableIconForward_ZHandler ()
            {
                if (cb_disableIconForward_Z == null)
                    cb_disableIconForward_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_DisableIconForward_Z);
                return cb_disableIconForward_Z;
            }

            static IntPtr n_DisableIconForward_Z (IntPtr jnienv, IntPtr native__this, bool disableIconForward)
            {
                FinestWebView.Builder __this = global::Java.Lang.Object.GetObject<FinestWebView.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.DisableIconForward (disableIconForward));
            }
#pragma warning restore 0169

            // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview']/class[@name='FinestWebView.Builder']/method[@name='disableIconForward' and count(parameter)=1 and parameter[1][@type='boolean']]"
            [Register ("disableIconForward", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetDisableIconForward_ZHandler")]
            public virtual unsafe FinestWebView.Builder DisableIconForward (bool disableIconForward)
            {
                // Same call pattern as BackPressToClose, with the disableIconForward signature.
                const string __id = "disableIconForward.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (disableIconForward);
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                    return Java.Lang.Object.GetObject<FinestWebView.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
    }
}
