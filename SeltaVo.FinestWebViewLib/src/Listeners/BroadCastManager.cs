/*
 * Exposes a Java class to C# by forwarding each member across JNI: a constructor builds the Java
 * object from a context, an int key and a list of WebViewListener objects. Static methods pass a
 * context, a key and per-event values straight to Java static methods of the same names. Virtual
 * instance methods take an Intent, and each has a cached delegate plus a static entry point so
 * that calls coming from Java can reach a managed override. Protected properties read and write
 * the Java object's key, listeners, manager and receiver fields on every access, and a nested
 * class wraps a Java enum whose constants are read one static field at a time. Every lookup goes
 * through a shared _members table keyed by member name plus JNI descriptor.
 */
using System;
using Android.Support.V4.Content;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace SeltaVo.FinestWebViewLib.Listeners
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.seltavo.finestwebview.listeners']/class[@name='BroadCastManager']"
    [global::Android.Runtime.Register("com/seltavo/finestwebview/listeners/BroadCastManager", DoNotGenerateAcw=true)]
    public class BroadCastManager : global::Java.Lang.Object
    {
        /// <summary>
        /// Wraps a Java object that already exists; the runtime uses this when a Java reference
        /// must become a managed BroadCastManager, and transfer says whether this wrapper takes
        /// over the given reference or leaves it to the caller.
        /// </summary>
        protected BroadCastManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath class reference: path="/api/package[@name='com.seltavo.finestwebview.listeners']/class[@name='BroadCastManager']/constructor[@name='BroadCastManager' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.util.List<com.seltavo.finestwebview.listeners.WebViewListener>']]"
        [Register (".ctor", "(Landroid/content/Context;ILjava/util/List;)V", "")]
        public unsafe BroadCastManager (global::Android.Content.Context context, int key, global::System.Collections.Generic.IList<global::SeltaVo.FinestWebViewLib.Listeners.WebViewListener> listeners)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle here means a Java peer already exists for this managed object, so
            // making a second Java instance would leave one of the two unmatched; the constructor
            // then stops without touching Java.
            if (Handle != IntPtr.Zero)
                return;

            // Turns the managed list into a Java list and holds a local reference to it in
            // native_listeners; the finally block deletes that reference whether construction
            // succeeds or throws.
            IntPtr native_listeners = global::Android.Runtime.JavaList<global::SeltaVo.FinestWebViewLib.Listeners.WebViewListener>.ToLocalJniHandle (listeners);
            try {
                // Three slots in the order of the descriptor
                // (Landroid/content/Context;ILjava/util/List;)V: Context, int (I) and List;
                // stackalloc puts them on the stack, so they are valid only inside this try block.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // A null context becomes a JNI null rather than throwing; the same pattern recurs
                // for every Context and Intent argument below.
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (key);
                __args [2] = new JniArgumentValue (native_listeners);
                // GetType() is passed instead of typeof(BroadCastManager), so a managed subclass
                // gets a Java object of its own registered Java type rather than of this base
                // class.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;ILjava/util/List;)V", GetType (), __args);
                // The handle is attached between the two creation steps, so the managed peer is
                // already bound to the Java object before FinishCreateInstance runs the Java
                // constructor; swapping these lines would leave that constructor with no managed
                // peer to call back into.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;ILjava/util/List;)V", this, __args);
            } finally {
                // Only the local reference is released here; a local reference kept past this call
                // would pile up until the thread returns to Java.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (native_listeners);
                // KeepAlive keeps the managed wrappers reachable until this point, so their Java
                // handles cannot be released by a collection while the JNI call is still using
                // them.
                GC.KeepAlive (context);
                GC.KeepAlive (listeners);
            }
        }

        /// <summary>
        /// Delegate for Java-to-managed dispatch of onDownloadStart(Intent), built on first request
        /// and reused for every later request.
        /// </summary>
        static Delegate cb_onDownloadStart_Landroid_content_Intent_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute of OnDownloadStart(Intent); the runtime looks it up by
        /// that name when hooking the Java method to managed code, so renaming it breaks the link
        /// without any compile error.
        /// </summary>
        static Delegate GetOnDownloadStart_Landroid_content_Intent_Handler ()
        {
            // Lazy creation without a lock; if two threads race here, each builds a delegate over
            // the same static method and either assignment gives the same behaviour.
            if (cb_onDownloadStart_Landroid_content_Intent_ == null)
                cb_onDownloadStart_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDownloadStart_Landroid_content_Intent_);
            return cb_onDownloadStart_Landroid_content_Intent_;
        }

        /// <summary>
        /// Entry point called from Java with the JNI environment, the Java receiver and the intent
        /// as raw references.
        /// </summary>
        static void n_OnDownloadStart_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
        {
            // DoNotTransfer: these references belong to the Java caller, so the wrappers made here
            // must not delete them.
            var __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.Listeners.BroadCastManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
            // The call is virtual, so a managed override runs; without an override the base method
            // below forwards the intent back to the Java implementation.
            __this.OnDownloadStart (intent);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview.listeners']/class[@name='BroadCastManager']/method[@name='onDownloadStart' and count(parameter)=7 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='long']]"
        [Register ("onDownloadStart", "(Landroid/content/Context;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;J)V", "")]
        public static unsafe void OnDownloadStart (global::Android.Content.Context context, int key, string url, string userAgent, string contentDisposition, string mimeType, long contentLength)
        {
            // Each string becomes a Java string local reference; all four are deleted in finally,
            // also when the Java call throws.
            IntPtr native_url = JNIEnv.NewString (url);
            IntPtr native_userAgent = JNIEnv.NewString (userAgent);
            IntPtr native_contentDisposition = JNIEnv.NewString (contentDisposition);
            IntPtr native_mimeType = JNIEnv.NewString (mimeType);
            try {
                // Seven slots match
                // (Landroid/content/Context;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;J)V:
                // context, key, url, user agent, content disposition, MIME type, and contentLength
                // as a Java long (J).
                JniArgumentValue* __args = stackalloc JniArgumentValue [7];
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (key);
                __args [2] = new JniArgumentValue (native_url);
                __args [3] = new JniArgumentValue (native_userAgent);
                __args [4] = new JniArgumentValue (native_contentDisposition);
                __args [5] = new JniArgumentValue (native_mimeType);
                __args [6] = new JniArgumentValue (contentLength);
                // Static call, so no BroadCastManager instance is needed; the id is the Java name,
                // a dot and the descriptor, and it must match the Java method exactly or the
                // lookup fails when the method is first used.
                _members.StaticMethods.InvokeVoidMethod ("onDownloadStart.(Landroid/content/Context;ILjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;J)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                JNIEnv.DeleteLocalRef (native_userAgent);
                JNIEnv.DeleteLocalRef (native_contentDisposition);
                JNIEnv.DeleteLocalRef (native_mimeType);
                // The strings need no KeepAlive because they were turned into separate Java
                // strings above; only context is a managed wrapper whose Java handle is in use.
                GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview.listeners']/class[@name='BroadCastManager']/method[@name='onDownloadStart' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
        [Register ("onDownloadStart", "(Landroid/content/Intent;)V", "GetOnDownloadStart_Landroid_content_Intent_Handler")]
        public virtual unsafe void OnDownloadStart (global::Android.Content.Intent intent)
        {
            // The id joins the Java name to its JNI descriptor, and _members resolves it to the
            // Java method on first use.
            const string __id = "onDownloadStart.(Landroid/content/Intent;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
                // Calls the Java onDownloadStart(Intent); when the runtime type is a managed
                // subclass, the call targets this class's Java method directly, so an override
                // that calls base does not re-enter itself.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Keeps the intent wrapper alive until the Java call has returned, so its handle
                // stays valid during the call.
                GC.KeepAlive (intent);
            }
        }

        /// <summary>
        /// Cached dispatch delegate for onLoadResource(Intent); it stays null until the runtime
        /// first asks for it.
        /// </summary>
        static Delegate cb_onLoadResource_Landroid_content_Intent_;
#pragma warning disable 0169
        /// <summary>
        /// Found by the runtime through the name given in the Register attribute of
        /// OnLoadResource(Intent).
        /// </summary>
        static Delegate GetOnLoadResource_Landroid_content_Intent_Handler ()
        {
            if (cb_onLoadResource_Landroid_content_Intent_ == null)
                cb_onLoadResource_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLoadResource_Landroid_content_Intent_);
            return cb_onLoadResource_Landroid_content_Intent_;
        }

        /// <summary>
        /// Called from Java with raw references; it resolves them to wrappers and dispatches to the
        /// virtual method.
        /// </summary>
        static void n_OnLoadResource_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
        {
            // Looks up the managed peer for the Java receiver without taking ownership of the
            // reference.
            var __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.Listeners.BroadCastManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
            // A subclass override of OnLoadResource(Intent) receives the intent here.
            __this.OnLoadResource (intent);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview.listeners']/class[@name='BroadCastManager']/method[@name='onLoadResource' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
        [Register ("onLoadResource", "(Landroid/content/Context;ILjava/lang/String;)V", "")]
        public static unsafe void OnLoadResource (global::Android.Content.Context context, int key, string url)
        {
            // url becomes a Java string local reference, which is deleted in finally.
            IntPtr native_url = JNIEnv.NewString (url);
            try {
                // The descriptor (Landroid/content/Context;ILjava/lang/String;)V gives three
                // slots: context, key as int (I) and url.
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (key);
                __args [2] = new JniArgumentValue (native_url);
                // Static Java method call, matched by the full name plus descriptor string.
                _members.StaticMethods.InvokeVoidMethod ("onLoadResource.(Landroid/content/Context;ILjava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview.listeners']/class[@name='BroadCastManager']/method[@name='onLoadResource' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
        [Register ("onLoadResource", "(Landroid/content/Intent;)V", "GetOnLoadResource_Landroid_content_Intent_Handler")]
        public virtual unsafe void OnLoadResource (global::Android.Content.Intent intent)
        {
            // Same id scheme as the other Intent methods: Java name, a dot, then the descriptor.
            const string __id = "onLoadResource.(Landroid/content/Intent;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
                // Forwards to the Java onLoadResource(Intent) with the intent handle, or a JNI
                // null when intent is null.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (intent);
            }
        }

        /// <summary>
        /// Cached dispatch delegate for onPageCommitVisible(Intent), built lazily.
        /// </summary>
        static Delegate cb_onPageCommitVisible_Landroid_content_Intent_;
#pragma warning disable 0169
        /// <summary>
        /// Referenced by name in the Register attribute of OnPageCommitVisible(Intent), not called
        /// directly from C#.
        /// </summary>
        static Delegate GetOnPageCommitVisible_Landroid_content_Intent_Handler ()
        {
            if (cb_onPageCommitVisible_Landroid_content_Intent_ == null)
                cb_onPageCommitVisible_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPageCommitVisible_Landroid_content_Intent_);
            return cb_onPageCommitVisible_Landroid_content_Intent_;
        }

        /// <summary>
        /// Java-to-managed entry for onPageCommitVisible(Intent).
        /// </summary>
        static void n_OnPageCommitVisible_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
        {
            var __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.Listeners.BroadCastManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
            // Virtual call, so a subclass override runs in place of the Java forwarding below.
            __this.OnPageCommitVisible (intent);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview.listeners']/class[@name='BroadCastManager']/method[@name='onPageCommitVisible' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
        [Register ("onPageCommitVisible", "(Landroid/content/Context;ILjava/lang/String;)V", "")]
        public static unsafe void OnPageCommitVisible (global::Android.Content.Context context, int key, string url)
        {
            // Local reference for url, released in finally whether or not the call succeeds.
            IntPtr native_url = JNIEnv.NewString (url);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (key);
                __args [2] = new JniArgumentValue (native_url);
                // Same three-slot shape (context, key, url) as the static onLoadResource and
                // onPageStarted calls.
                _members.StaticMethods.InvokeVoidMethod ("onPageCommitVisible.(Landroid/content/Context;ILjava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview.listeners']/class[@name='BroadCastManager']/method[@name='onPageCommitVisible' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
        [Register ("onPageCommitVisible", "(Landroid/content/Intent;)V", "GetOnPageCommitVisible_Landroid_content_Intent_Handler")]
        public virtual unsafe void OnPageCommitVisible (global::Android.Content.Intent intent)
        {
            // Id string for the Java instance method taking one Intent.
            const string __id = "onPageCommitVisible.(Landroid/content/Intent;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
                // Runs the Java implementation; with a managed subclass, base calls end up here
                // rather than looping.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (intent);
            }
        }

        /// <summary>
        /// Cached dispatch delegate for onPageFinished(Intent).
        /// </summary>
        static Delegate cb_onPageFinished_Landroid_content_Intent_;
#pragma warning disable 0169
        /// <summary>
        /// Named in the Register attribute of OnPageFinished(Intent) so the runtime can bind the
        /// Java method to a managed override.
        /// </summary>
        static Delegate GetOnPageFinished_Landroid_content_Intent_Handler ()
        {
            if (cb_onPageFinished_Landroid_content_Intent_ == null)
                cb_onPageFinished_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPageFinished_Landroid_content_Intent_);
            return cb_onPageFinished_Landroid_content_Intent_;
        }

        /// <summary>
        /// Entry point from Java for onPageFinished(Intent).
        /// </summary>
        static void n_OnPageFinished_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
        {
            var __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.Listeners.BroadCastManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
            // Dispatches virtually so a subclass can handle the page-finished intent.
            __this.OnPageFinished (intent);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview.listeners']/class[@name='BroadCastManager']/method[@name='onPageFinished' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
        [Register ("onPageFinished", "(Landroid/content/Context;ILjava/lang/String;)V", "")]
        public static unsafe void OnPageFinished (global::Android.Content.Context context, int key, string url)
        {
            // url is turned into a Java string; it is released in finally.
            IntPtr native_url = JNIEnv.NewString (url);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (key);
                __args [2] = new JniArgumentValue (native_url);
                // Calls the Java static onPageFinished with context, key and url in descriptor
                // order.
                _members.StaticMethods.InvokeVoidMethod ("onPageFinished.(Landroid/content/Context;ILjava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview.listeners']/class[@name='BroadCastManager']/method[@name='onPageFinished' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
        [Register ("onPageFinished", "(Landroid/content/Intent;)V", "GetOnPageFinished_Landroid_content_Intent_Handler")]
        public virtual unsafe void OnPageFinished (global::Android.Content.Intent intent)
        {
            // Id for onPageFinished(Intent) on this Java class.
            const string __id = "onPageFinished.(Landroid/content/Intent;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
                // Forwards to the Java instance method with a one-slot argument array.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (intent);
            }
        }

        /// <summary>
        /// Cached dispatch delegate for onPageStarted(Intent).
        /// </summary>
        static Delegate cb_onPageStarted_Landroid_content_Intent_;
#pragma warning disable 0169
        /// <summary>
        /// The runtime reaches this through the handler name in the Register attribute of
        /// OnPageStarted(Intent).
        /// </summary>
        static Delegate GetOnPageStarted_Landroid_content_Intent_Handler ()
        {
            if (cb_onPageStarted_Landroid_content_Intent_ == null)
                cb_onPageStarted_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnPageStarted_Landroid_content_Intent_);
            return cb_onPageStarted_Landroid_content_Intent_;
        }

        /// <summary>
        /// Entry point from Java for onPageStarted(Intent).
        /// </summary>
        static void n_OnPageStarted_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
        {
            var __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.Listeners.BroadCastManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch to OnPageStarted(Intent), so an override sees the intent first.
            __this.OnPageStarted (intent);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview.listeners']/class[@name='BroadCastManager']/method[@name='onPageStarted' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
        [Register ("onPageStarted", "(Landroid/content/Context;ILjava/lang/String;)V", "")]
        public static unsafe void OnPageStarted (global::Android.Content.Context context, int key, string url)
        {
            // Java string for url, deleted once the call has returned or thrown.
            IntPtr native_url = JNIEnv.NewString (url);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (key);
                __args [2] = new JniArgumentValue (native_url);
                // Static Java call with context, key and url in descriptor order.
                _members.StaticMethods.InvokeVoidMethod ("onPageStarted.(Landroid/content/Context;ILjava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview.listeners']/class[@name='BroadCastManager']/method[@name='onPageStarted' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
        [Register ("onPageStarted", "(Landroid/content/Intent;)V", "GetOnPageStarted_Landroid_content_Intent_Handler")]
        public virtual unsafe void OnPageStarted (global::Android.Content.Intent intent)
        {
            // Id for onPageStarted(Intent).
            const string __id = "onPageStarted.(Landroid/content/Intent;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
                // Calls the Java implementation of onPageStarted(Intent).
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (intent);
            }
        }

        /// <summary>
        /// Cached dispatch delegate for onProgressChanged(Intent).
        /// </summary>
        static Delegate cb_onProgressChanged_Landroid_content_Intent_;
#pragma warning disable 0169
        /// <summary>
        /// Bound to the Java method through the name in the Register attribute of
        /// OnProgressChanged(Intent).
        /// </summary>
        static Delegate GetOnProgressChanged_Landroid_content_Intent_Handler ()
        {
            if (cb_onProgressChanged_Landroid_content_Intent_ == null)
                cb_onProgressChanged_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnProgressChanged_Landroid_content_Intent_);
            return cb_onProgressChanged_Landroid_content_Intent_;
        }

        /// <summary>
        /// Entry point from Java for onProgressChanged(Intent).
        /// </summary>
        static void n_OnProgressChanged_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
        {
            var __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.Listeners.BroadCastManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
            // Virtual call, so a managed override handles progress intents.
            __this.OnProgressChanged (intent);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview.listeners']/class[@name='BroadCastManager']/method[@name='onProgressChanged' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
        [Register ("onProgressChanged", "(Landroid/content/Context;II)V", "")]
        public static unsafe void OnProgressChanged (global::Android.Content.Context context, int key, int progress)
        {
            // The descriptor (Landroid/content/Context;II)V gives context, key and progress, both
            // ints; no Java strings are made, so nothing needs releasing and no try/finally is
            // used.
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            __args [1] = new JniArgumentValue (key);
            __args [2] = new JniArgumentValue (progress);
            // For example, key 2 and progress 50 go in slots 1 and 2 as plain ints, with the
            // context handle in slot 0.
            _members.StaticMethods.InvokeVoidMethod ("onProgressChanged.(Landroid/content/Context;II)V", __args);
            // KeepAlive follows the call so context stays reachable while Java may still be using
            // its handle.
            GC.KeepAlive (context);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview.listeners']/class[@name='BroadCastManager']/method[@name='onProgressChanged' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
        [Register ("onProgressChanged", "(Landroid/content/Intent;)V", "GetOnProgressChanged_Landroid_content_Intent_Handler")]
        public virtual unsafe void OnProgressChanged (global::Android.Content.Intent intent)
        {
            // Id for onProgressChanged(Intent).
            const string __id = "onProgressChanged.(Landroid/content/Intent;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
                // Forwards to the Java implementation with the intent handle.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (intent);
            }
        }

        /// <summary>
        /// Cached dispatch delegate for onReceivedTitle(Intent).
        /// </summary>
        static Delegate cb_onReceivedTitle_Landroid_content_Intent_;
#pragma warning disable 0169
        /// <summary>
        /// Looked up by the name in the Register attribute of OnReceivedTitle(Intent).
        /// </summary>
        static Delegate GetOnReceivedTitle_Landroid_content_Intent_Handler ()
        {
            if (cb_onReceivedTitle_Landroid_content_Intent_ == null)
                cb_onReceivedTitle_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceivedTitle_Landroid_content_Intent_);
            return cb_onReceivedTitle_Landroid_content_Intent_;
        }

        /// <summary>
        /// Entry point from Java for onReceivedTitle(Intent).
        /// </summary>
        static void n_OnReceivedTitle_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
        {
            var __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.Listeners.BroadCastManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch to OnReceivedTitle(Intent).
            __this.OnReceivedTitle (intent);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview.listeners']/class[@name='BroadCastManager']/method[@name='onReceivedTitle' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
        [Register ("onReceivedTitle", "(Landroid/content/Context;ILjava/lang/String;)V", "")]
        public static unsafe void OnReceivedTitle (global::Android.Content.Context context, int key, string title)
        {
            // Here the String slot carries title rather than a url; it is released in finally like
            // the others.
            IntPtr native_title = JNIEnv.NewString (title);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (key);
                __args [2] = new JniArgumentValue (native_title);
                // Static Java call with context, key and title in descriptor order.
                _members.StaticMethods.InvokeVoidMethod ("onReceivedTitle.(Landroid/content/Context;ILjava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_title);
                GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview.listeners']/class[@name='BroadCastManager']/method[@name='onReceivedTitle' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
        [Register ("onReceivedTitle", "(Landroid/content/Intent;)V", "GetOnReceivedTitle_Landroid_content_Intent_Handler")]
        public virtual unsafe void OnReceivedTitle (global::Android.Content.Intent intent)
        {
            // Id for onReceivedTitle(Intent).
            const string __id = "onReceivedTitle.(Landroid/content/Intent;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
                // Calls the Java implementation of onReceivedTitle(Intent).
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (intent);
            }
        }

        /// <summary>
        /// Cached dispatch delegate for onReceivedTouchIconUrl(Intent).
        /// </summary>
        static Delegate cb_onReceivedTouchIconUrl_Landroid_content_Intent_;
#pragma warning disable 0169
        /// <summary>
        /// Found by the runtime through the name in the Register attribute of
        /// OnReceivedTouchIconUrl(Intent).
        /// </summary>
        static Delegate GetOnReceivedTouchIconUrl_Landroid_content_Intent_Handler ()
        {
            if (cb_onReceivedTouchIconUrl_Landroid_content_Intent_ == null)
                cb_onReceivedTouchIconUrl_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnReceivedTouchIconUrl_Landroid_content_Intent_);
            return cb_onReceivedTouchIconUrl_Landroid_content_Intent_;
        }

        /// <summary>
        /// Entry point from Java for onReceivedTouchIconUrl(Intent).
        /// </summary>
        static void n_OnReceivedTouchIconUrl_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intent)
        {
            var __this = global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.Listeners.BroadCastManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            var intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
            // Virtual dispatch, so a subclass override receives the intent.
            __this.OnReceivedTouchIconUrl (intent);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview.listeners']/class[@name='BroadCastManager']/method[@name='onReceivedTouchIconUrl' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean']]"
        [Register ("onReceivedTouchIconUrl", "(Landroid/content/Context;ILjava/lang/String;Z)V", "")]
        public static unsafe void OnReceivedTouchIconUrl (global::Android.Content.Context context, int key, string url, bool precomposed)
        {
            // url becomes a Java string local reference, deleted in finally.
            IntPtr native_url = JNIEnv.NewString (url);
            try {
                // (Landroid/content/Context;ILjava/lang/String;Z)V has four slots with precomposed
                // last as a Java boolean (Z); for example key 3, a url and true land in slots 1, 2
                // and 3.
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue (key);
                __args [2] = new JniArgumentValue (native_url);
                __args [3] = new JniArgumentValue (precomposed);
                // Static Java call; the descriptor must keep the trailing Z or the lookup fails.
                _members.StaticMethods.InvokeVoidMethod ("onReceivedTouchIconUrl.(Landroid/content/Context;ILjava/lang/String;Z)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_url);
                GC.KeepAlive (context);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview.listeners']/class[@name='BroadCastManager']/method[@name='onReceivedTouchIconUrl' and count(parameter)=1 and parameter[1][@type='android.content.Intent']]"
        [Register ("onReceivedTouchIconUrl", "(Landroid/content/Intent;)V", "GetOnReceivedTouchIconUrl_Landroid_content_Intent_Handler")]
        public virtual unsafe void OnReceivedTouchIconUrl (global::Android.Content.Intent intent)
        {
            // Id for onReceivedTouchIconUrl(Intent).
            const string __id = "onReceivedTouchIconUrl.(Landroid/content/Intent;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
                // Forwards to the Java implementation with the intent handle.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                GC.KeepAlive (intent);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview.listeners']/class[@name='BroadCastManager']/method[@name='unregister' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int']]"
        [Register ("unregister", "(Landroid/content/Context;I)V", "")]
        public static unsafe void Unregister (global::Android.Content.Context context, int key)
        {
            // Two slots, context and key, matching (Landroid/content/Context;I)V; it takes the
            // same kind of int key as the constructor and the static event methods.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
            __args [1] = new JniArgumentValue (key);
            // No string arguments, so only the context wrapper needs keeping alive afterwards.
            _members.StaticMethods.InvokeVoidMethod ("unregister.(Landroid/content/Context;I)V", __args);
            GC.KeepAlive (context);
        }

        /// <summary>
        /// Reads and writes the Java int field key directly each time; nothing is cached on the
        /// managed side, so a change made from Java shows on the next read.
        /// </summary>
        [Register ("key")]
        protected int Key {
            get {
                return _members.InstanceFields.GetInt32Value ("key.I", this);
            }
            set {
                _members.InstanceFields.SetValue ("key.I", this, value);
            }
        }

        /// <summary>
        /// Unlike the constructor's generic IList of WebViewListener, this property is typed as the
        /// non-generic IList and wraps whatever list the Java field holds.
        /// </summary>
        [Register ("listeners")]
        protected global::System.Collections.IList Listeners {
            get {
                const string __id = "listeners.Ljava/util/List;";
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                // TransferLocalRef: the returned wrapper takes over the local reference from
                // GetObjectValue, so it is not deleted here.
                return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "listeners.Ljava/util/List;";
                // The managed list becomes a Java list reference; once the field is set Java holds
                // its own reference, so the local one is deleted in finally.
                IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Typed as the support library's LocalBroadcastManager and read from or written to the
        /// Java field manager on every access.
        /// </summary>
        [Register ("manager")]
        protected global::Android.Support.V4.Content.LocalBroadcastManager Manager {
            get {
                const string __id = "manager.Landroid/support/v4/content/LocalBroadcastManager;";
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                // GetObject takes ownership of the local reference returned by GetObjectValue.
                return global::Java.Lang.Object.GetObject<global::Android.Support.V4.Content.LocalBroadcastManager> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "manager.Landroid/support/v4/content/LocalBroadcastManager;";
                // ToLocalJniHandle gives a local reference that is needed only until the field
                // holds the value.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// BroadcastReceiver stored in the Java field receiver, accessed the same way as Manager.
        /// </summary>
        [Register ("receiver")]
        protected global::Android.Content.BroadcastReceiver Receiver {
            get {
                const string __id = "receiver.Landroid/content/BroadcastReceiver;";
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                // Ownership of the local reference passes to the returned wrapper.
                return global::Java.Lang.Object.GetObject<global::Android.Content.BroadcastReceiver> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "receiver.Landroid/content/BroadcastReceiver;";
                // Local reference released in finally after the field assignment.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Java class reference for this binding, taken from _members; new hides the base
        /// class_ref.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the base Java.Lang.Object the member table used for every field and method lookup
        /// on this object.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the base class which Java class and managed type
        /// this binding stands for, so it can compare them with the object's real runtime type.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }

        /// <summary>
        /// One table per class, built once; the Java class name must be exact, and every id string
        /// above is resolved against it by name and descriptor.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/seltavo/finestwebview/listeners/BroadCastManager", typeof (BroadCastManager));

        [global::Android.Runtime.Register ("com/seltavo/finestwebview/listeners/BroadCastManager$Type", DoNotGenerateAcw=true)]
        public sealed class Type : global::Java.Lang.Enum
        {
            /// <summary>
            /// Each enum constant is read from its static Java field on every access, and the
            /// returned wrapper owns the local reference from that read.
            /// </summary>
            [Register ("DOWNLOADED_START")]
                        public static SeltaVo.FinestWebViewLib.Listeners.BroadCastManager.Type DownloadedStart {
				get {
                    const string __id = "DOWNLOADED_START.Lcom/seltavo/finestwebview/listeners/BroadCastManager$Type;";
            		// Inside Type, _members means Type's own table, which hides the outer class's,
            		// so this lookup is against BroadCastManager$Type.
            		var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.Listeners.BroadCastManager.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
            }

            /// <summary>
            /// Same lookup pattern; the part after the dot is the field's type, the enum class
            /// itself.
            /// </summary>
            [Register ("LOAD_RESOURCE")]
                        public static SeltaVo.FinestWebViewLib.Listeners.BroadCastManager.Type LoadResource {
				get {
                    const string __id = "LOAD_RESOURCE.Lcom/seltavo/finestwebview/listeners/BroadCastManager$Type;";
            		var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.Listeners.BroadCastManager.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
            }

            /// <summary>
            /// Reads the PAGE_COMMIT_VISIBLE constant from its static field.
            /// </summary>
            [Register ("PAGE_COMMIT_VISIBLE")]
                        public static SeltaVo.FinestWebViewLib.Listeners.BroadCastManager.Type PageCommitVisible {
				get {
                    const string __id = "PAGE_COMMIT_VISIBLE.Lcom/seltavo/finestwebview/listeners/BroadCastManager$Type;";
            		var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.Listeners.BroadCastManager.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
            }

            /// <summary>
            /// Reads the PAGE_FINISHED constant from its static field.
            /// </summary>
            [Register ("PAGE_FINISHED")]
                        public static SeltaVo.FinestWebViewLib.Listeners.BroadCastManager.Type PageFinished {
				get {
                    const string __id = "PAGE_FINISHED.Lcom/seltavo/finestwebview/listeners/BroadCastManager$Type;";
            		var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.Listeners.BroadCastManager.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
            }

            /// <summary>
            /// Reads the PAGE_STARTED constant from its static field.
            /// </summary>
            [Register ("PAGE_STARTED")]
                        public static SeltaVo.FinestWebViewLib.Listeners.BroadCastManager.Type PageStarted {
				get {
                    const string __id = "PAGE_STARTED.Lcom/seltavo/finestwebview/listeners/BroadCastManager$Type;";
            		var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.Listeners.BroadCastManager.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
            }

            /// <summary>
            /// Reads the PROGRESS_CHANGED constant from its static field.
            /// </summary>
            [Register ("PROGRESS_CHANGED")]
                        public static SeltaVo.FinestWebViewLib.Listeners.BroadCastManager.Type ProgressChanged {
				get {
                    const string __id = "PROGRESS_CHANGED.Lcom/seltavo/finestwebview/listeners/BroadCastManager$Type;";
            		var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.Listeners.BroadCastManager.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
            }

            /// <summary>
            /// Reads the RECEIVED_TITLE constant from its static field.
            /// </summary>
            [Register ("RECEIVED_TITLE")]
                        public static SeltaVo.FinestWebViewLib.Listeners.BroadCastManager.Type ReceivedTitle {
				get {
                    const string __id = "RECEIVED_TITLE.Lcom/seltavo/finestwebview/listeners/BroadCastManager$Type;";
            		var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.Listeners.BroadCastManager.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
            }

            /// <summary>
            /// Reads the RECEIVED_TOUCH_ICON_URL constant from its static field.
            /// </summary>
            [Register ("RECEIVED_TOUCH_ICON_URL")]
                        public static SeltaVo.FinestWebViewLib.Listeners.BroadCastManager.Type ReceivedTouchIconUrl {
				get {
                    const string __id = "RECEIVED_TOUCH_ICON_URL.Lcom/seltavo/finestwebview/listeners/BroadCastManager$Type;";
            		var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.Listeners.BroadCastManager.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
            }

            /// <summary>
            /// Reads the UNREGISTER constant; this static property shares the name of the outer
            /// static Unregister method but lives on Type.
            /// </summary>
            [Register ("UNREGISTER")]
                        public static SeltaVo.FinestWebViewLib.Listeners.BroadCastManager.Type Unregister {
				get {
                    const string __id = "UNREGISTER.Lcom/seltavo/finestwebview/listeners/BroadCastManager$Type;";
            		var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.Listeners.BroadCastManager.Type> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
            }
            /// <summary>
            /// Java class reference for the enum, taken from Type's own member table.
            /// </summary>
            internal new static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            /// <summary>
            /// Hands the base Java.Lang.Enum the enum's member table.
            /// </summary>
            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get {
                    return _members;
                }
            }

            /// <summary>
            /// Threshold values for the enum class, taken from Type's table rather than the outer
            /// class's.
            /// </summary>
            protected override IntPtr ThresholdClass {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            protected override global::System.Type ThresholdType {
                get {
                    return _members.ManagedPeerType;
                }
            }

            /// <summary>
            /// Internal constructor: constants come only from Java, through the static properties,
            /// ValueOf or Values, and are never created from C#.
            /// </summary>
            internal Type (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview.listeners']/class[@name='BroadCastManager.Type']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("valueOf", "(Ljava/lang/String;)Lcom/seltavo/finestwebview/listeners/BroadCastManager$Type;", "")]
            public static unsafe SeltaVo.FinestWebViewLib.Listeners.BroadCastManager.Type ValueOf (string name)
            {
                // name must be an exact constant name such as PAGE_FINISHED; Java's enum valueOf
                // throws IllegalArgumentException for any other name, and that surfaces here as a
                // Java exception.
                IntPtr native_name = JNIEnv.NewString (name);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/seltavo/finestwebview/listeners/BroadCastManager$Type;", __args);
                    // The wrapper takes ownership of the returned local reference.
                    return global::Java.Lang.Object.GetObject<SeltaVo.FinestWebViewLib.Listeners.BroadCastManager.Type> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.seltavo.finestwebview.listeners']/class[@name='BroadCastManager.Type']/method[@name='values' and count(parameter)=0]"
            [Register ("values", "()[Lcom/seltavo/finestwebview/listeners/BroadCastManager$Type;", "")]
            public static unsafe SeltaVo.FinestWebViewLib.Listeners.BroadCastManager.Type[] Values ()
            {
                const string __id = "values.()[Lcom/seltavo/finestwebview/listeners/BroadCastManager$Type;";
                // A null argument pointer, because values() takes no parameters.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // GetArray turns the Java array into a managed Type[]; Java's values() returns a
                // new array on each call, so changing this array does not affect the constants.
                return (SeltaVo.FinestWebViewLib.Listeners.BroadCastManager.Type[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (SeltaVo.FinestWebViewLib.Listeners.BroadCastManager.Type));
            }

            /// <summary>
            /// A separate table for the nested Java class; the $ in BroadCastManager$Type marks a
            /// nested class in JNI names.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/seltavo/finestwebview/listeners/BroadCastManager$Type", typeof (SeltaVo.FinestWebViewLib.Listeners.BroadCastManager.Type));
        }
    }
}
