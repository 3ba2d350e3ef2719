/*
 * Connects the Java builder's visibility switches, color setters and string-resource setters to
 * managed methods, in both directions. Each managed setter packs its single boolean or int
 * argument, calls the Java method of the same name through JNI by its name and signature, and
 * wraps the Java builder that comes back. The Register attribute on each setter names a static
 * handler getter, which lazily builds and caches a delegate to an n_ thunk. Calls arriving from
 * Java go through that thunk, which finds the managed peer and runs the matching virtual setter,
 * so a managed override is honored. Returning the builder is what lets calls chain.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace SeltaVo.FinestWebViewLib
{
	public partial class FinestWebView : Java.Lang.Object
	{
		public partial class Builder : Java.Lang.Object, Java.IO.ISerializable
		{
			/// <summary>
			/// Cached delegate for the showIconMenu callback; it stays null until
			/// GetShowIconMenu_ZHandler is first asked for it and is shared by every Builder
			/// instance.
			/// </summary>
			static Delegate cb_showIconMenu_Z;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the Register attribute of ShowIconMenu; the binding runtime calls
			/// it to get the delegate it registers as the native implementation of the Java method.
			/// </summary>
			static Delegate GetShowIconMenu_ZHandler ()
			{
				// Builds the wrapper only once; later calls reuse the cached delegate. The Func
				// type is (JNIEnv pointer, Java this, jboolean) returning a JNI reference,
				// matching the "(Z)L...Builder;" signature.
				if (cb_showIconMenu_Z == null)
					cb_showIconMenu_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ShowIconMenu_Z);
				return cb_showIconMenu_Z;
			}

			/// <summary>
			/// Entry point when Java code invokes showIconMenu on an object with a managed peer;
			/// jnienv and native__this are raw JNI values supplied by the runtime.
			/// </summary>
			static IntPtr n_ShowIconMenu_Z (IntPtr jnienv, IntPtr native__this, bool showIconMenu)
			{
				// DoNotTransfer leaves the caller's reference to native__this with Java. The
				// virtual ShowIconMenu runs, so an override in a managed subclass takes effect.
				// ToLocalJniHandle then hands Java a fresh local reference to the returned
				// builder.
				return JNIEnv.ToLocalJniHandle (GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShowIconMenu (showIconMenu));
			}
#pragma warning restore 0169

			/// <summary>
			/// Shared cache for the showMenuCopyLink handler delegate, filled on first use.
			/// </summary>
			static Delegate cb_showMenuCopyLink_Z;
#pragma warning disable 0169
			/// <summary>
			/// Returns the delegate that routes Java calls of showMenuCopyLink to
			/// n_ShowMenuCopyLink_Z.
			/// </summary>
			static Delegate GetShowMenuCopyLink_ZHandler ()
			{
				if (cb_showMenuCopyLink_Z == null)
					cb_showMenuCopyLink_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ShowMenuCopyLink_Z);
				return cb_showMenuCopyLink_Z;
			}

			/// <summary>
			/// Resolves the Java this to its managed Builder and forwards the flag unchanged.
			/// </summary>
			static IntPtr n_ShowMenuCopyLink_Z (IntPtr jnienv, IntPtr native__this, bool showMenuCopyLink)
			{
				return JNIEnv.ToLocalJniHandle (GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShowMenuCopyLink (showMenuCopyLink));
			}
#pragma warning restore 0169

			/// <summary>
			/// Handler cache for showMenuFind; null means not yet created.
			/// </summary>
			static Delegate cb_showMenuFind_Z;
#pragma warning disable 0169
			/// <summary>
			/// Connector referenced by the Register attribute of ShowMenuFind.
			/// </summary>
			static Delegate GetShowMenuFind_ZHandler ()
			{
				if (cb_showMenuFind_Z == null)
					cb_showMenuFind_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ShowMenuFind_Z);
				return cb_showMenuFind_Z;
			}

			/// <summary>
			/// The jboolean from Java arrives already converted to a C# bool.
			/// </summary>
			static IntPtr n_ShowMenuFind_Z (IntPtr jnienv, IntPtr native__this, bool showMenuFind)
			{
				// The managed result is converted back to a JNI handle, because Java expects a
				// Builder reference as the return value.
				return JNIEnv.ToLocalJniHandle (GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShowMenuFind (showMenuFind));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache for the showMenuOpenWith callback delegate.
			/// </summary>
			static Delegate cb_showMenuOpenWith_Z;
#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate on first request and reuses it afterwards.
			/// </summary>
			static Delegate GetShowMenuOpenWith_ZHandler ()
			{
				if (cb_showMenuOpenWith_Z == null)
					cb_showMenuOpenWith_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ShowMenuOpenWith_Z);
				return cb_showMenuOpenWith_Z;
			}

			/// <summary>
			/// Forwards a Java call of showMenuOpenWith to the managed virtual method of the same
			/// name.
			/// </summary>
			static IntPtr n_ShowMenuOpenWith_Z (IntPtr jnienv, IntPtr native__this, bool showMenuOpenWith)
			{
				return JNIEnv.ToLocalJniHandle (GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShowMenuOpenWith (showMenuOpenWith));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache for the showMenuRefresh callback delegate.
			/// </summary>
			static Delegate cb_showMenuRefresh_Z;
#pragma warning disable 0169
			/// <summary>
			/// Connector for ShowMenuRefresh, named in its Register attribute.
			/// </summary>
			static Delegate GetShowMenuRefresh_ZHandler ()
			{
				if (cb_showMenuRefresh_Z == null)
					cb_showMenuRefresh_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ShowMenuRefresh_Z);
				return cb_showMenuRefresh_Z;
			}

			/// <summary>
			/// Java-to-managed thunk for showMenuRefresh; it adds no logic of its own.
			/// </summary>
			static IntPtr n_ShowMenuRefresh_Z (IntPtr jnienv, IntPtr native__this, bool showMenuRefresh)
			{
				return JNIEnv.ToLocalJniHandle (GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShowMenuRefresh (showMenuRefresh));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache for the showMenuShareVia callback delegate.
			/// </summary>
			static Delegate cb_showMenuShareVia_Z;
#pragma warning disable 0169
			/// <summary>
			/// Lazily wraps n_ShowMenuShareVia_Z for registration with Java.
			/// </summary>
			static Delegate GetShowMenuShareVia_ZHandler ()
			{
				if (cb_showMenuShareVia_Z == null)
					cb_showMenuShareVia_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ShowMenuShareVia_Z);
				return cb_showMenuShareVia_Z;
			}

			/// <summary>
			/// Looks up the peer without taking ownership of native__this, then runs
			/// ShowMenuShareVia.
			/// </summary>
			static IntPtr n_ShowMenuShareVia_Z (IntPtr jnienv, IntPtr native__this, bool showMenuShareVia)
			{
				return JNIEnv.ToLocalJniHandle (GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShowMenuShareVia (showMenuShareVia));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache for the showProgressBar callback delegate.
			/// </summary>
			static Delegate cb_showProgressBar_Z;
#pragma warning disable 0169
			/// <summary>
			/// Connector for ShowProgressBar.
			/// </summary>
			static Delegate GetShowProgressBar_ZHandler ()
			{
				if (cb_showProgressBar_Z == null)
					cb_showProgressBar_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ShowProgressBar_Z);
				return cb_showProgressBar_Z;
			}

			/// <summary>
			/// Java-to-managed thunk; the returned Builder becomes a local JNI reference for the
			/// Java caller.
			/// </summary>
			static IntPtr n_ShowProgressBar_Z (IntPtr jnienv, IntPtr native__this, bool showProgressBar)
			{
				return JNIEnv.ToLocalJniHandle (GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShowProgressBar (showProgressBar));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache for the showSwipeRefreshLayout callback delegate.
			/// </summary>
			static Delegate cb_showSwipeRefreshLayout_Z;
#pragma warning disable 0169
			/// <summary>
			/// Builds and caches the delegate for n_ShowSwipeRefreshLayout_Z.
			/// </summary>
			static Delegate GetShowSwipeRefreshLayout_ZHandler ()
			{
				if (cb_showSwipeRefreshLayout_Z == null)
					cb_showSwipeRefreshLayout_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ShowSwipeRefreshLayout_Z);
				return cb_showSwipeRefreshLayout_Z;
			}

			/// <summary>
			/// Routes showSwipeRefreshLayout from Java to the managed virtual method.
			/// </summary>
			static IntPtr n_ShowSwipeRefreshLayout_Z (IntPtr jnienv, IntPtr native__this, bool showSwipeRefreshLayout)
			{
				return JNIEnv.ToLocalJniHandle (GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShowSwipeRefreshLayout (showSwipeRefreshLayout));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache for the showUrl callback delegate.
			/// </summary>
			static Delegate cb_showUrl_Z;
#pragma warning disable 0169
			/// <summary>
			/// Connector for ShowUrl, named in its Register attribute.
			/// </summary>
			static Delegate GetShowUrl_ZHandler ()
			{
				if (cb_showUrl_Z == null)
					cb_showUrl_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ShowUrl_Z);
				return cb_showUrl_Z;
			}

			/// <summary>
			/// Thunk for showUrl; the same pattern as the other boolean thunks above.
			/// </summary>
			static IntPtr n_ShowUrl_Z (IntPtr jnienv, IntPtr native__this, bool showUrl)
			{
				return JNIEnv.ToLocalJniHandle (GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShowUrl (showUrl));
			}
#pragma warning restore 0169

			/// <summary>
			/// First of the int-argument handlers. From here on the delegate type takes an int,
			/// which matches jint and the "(I)" signature.
			/// </summary>
			static Delegate cb_statusBarColor_I;
#pragma warning disable 0169
			/// <summary>
			/// Connector for StatusBarColor; created once, then reused.
			/// </summary>
			static Delegate GetStatusBarColor_IHandler ()
			{
				if (cb_statusBarColor_I == null)
					cb_statusBarColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_StatusBarColor_I);
				return cb_statusBarColor_I;
			}

			/// <summary>
			/// The color int passes through as is; the managed side does no range or format check
			/// before calling StatusBarColor.
			/// </summary>
			static IntPtr n_StatusBarColor_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				return JNIEnv.ToLocalJniHandle (GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StatusBarColor (color));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache for the statusBarColorRes callback delegate.
			/// </summary>
			static Delegate cb_statusBarColorRes_I;
#pragma warning disable 0169
			/// <summary>
			/// Connector for StatusBarColorRes.
			/// </summary>
			static Delegate GetStatusBarColorRes_IHandler ()
			{
				if (cb_statusBarColorRes_I == null)
					cb_statusBarColorRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_StatusBarColorRes_I);
				return cb_statusBarColorRes_I;
			}

			/// <summary>
			/// Forwards colorRes unchanged. The Java side, not this thunk, decides how the int is
			/// interpreted.
			/// </summary>
			static IntPtr n_StatusBarColorRes_I (IntPtr jnienv, IntPtr native__this, int colorRes)
			{
				return JNIEnv.ToLocalJniHandle (GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StatusBarColorRes (colorRes));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache for the stringResCopiedToClipboard callback delegate.
			/// </summary>
			static Delegate cb_stringResCopiedToClipboard_I;
#pragma warning disable 0169
			/// <summary>
			/// Lazily wraps n_StringResCopiedToClipboard_I for registration with Java.
			/// </summary>
			static Delegate GetStringResCopiedToClipboard_IHandler ()
			{
				if (cb_stringResCopiedToClipboard_I == null)
					cb_stringResCopiedToClipboard_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_StringResCopiedToClipboard_I);
				return cb_stringResCopiedToClipboard_I;
			}

			/// <summary>
			/// Java-to-managed thunk; the int argument is passed through unaltered.
			/// </summary>
			static IntPtr n_StringResCopiedToClipboard_I (IntPtr jnienv, IntPtr native__this, int stringResCopiedToClipboard)
			{
				return JNIEnv.ToLocalJniHandle (GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StringResCopiedToClipboard (stringResCopiedToClipboard));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache for the stringResCopyLink callback delegate.
			/// </summary>
			static Delegate cb_stringResCopyLink_I;
#pragma warning disable 0169
			/// <summary>
			/// Connector for StringResCopyLink.
			/// </summary>
			static Delegate GetStringResCopyLink_IHandler ()
			{
				if (cb_stringResCopyLink_I == null)
					cb_stringResCopyLink_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_StringResCopyLink_I);
				return cb_stringResCopyLink_I;
			}

			/// <summary>
			/// Routes stringResCopyLink from Java to the managed virtual method.
			/// </summary>
			static IntPtr n_StringResCopyLink_I (IntPtr jnienv, IntPtr native__this, int stringResCopyLink)
			{
				return JNIEnv.ToLocalJniHandle (GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StringResCopyLink (stringResCopyLink));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache for the stringResFind callback delegate.
			/// </summary>
			static Delegate cb_stringResFind_I;
#pragma warning disable 0169
			/// <summary>
			/// Connector for StringResFind.
			/// </summary>
			static Delegate GetStringResFind_IHandler ()
			{
				if (cb_stringResFind_I == null)
					cb_stringResFind_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_StringResFind_I);
				return cb_stringResFind_I;
			}

			/// <summary>
			/// Thunk for stringResFind; it only resolves the peer and forwards the value.
			/// </summary>
			static IntPtr n_StringResFind_I (IntPtr jnienv, IntPtr native__this, int stringResFind)
			{
				return JNIEnv.ToLocalJniHandle (GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StringResFind (stringResFind));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache for the stringResOpenWith callback delegate.
			/// </summary>
			static Delegate cb_stringResOpenWith_I;
#pragma warning disable 0169
			/// <summary>
			/// Builds the delegate on first request.
			/// </summary>
			static Delegate GetStringResOpenWith_IHandler ()
			{
				if (cb_stringResOpenWith_I == null)
					cb_stringResOpenWith_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_StringResOpenWith_I);
				return cb_stringResOpenWith_I;
			}

			/// <summary>
			/// Forwards stringResOpenWith to the managed Builder.
			/// </summary>
			static IntPtr n_StringResOpenWith_I (IntPtr jnienv, IntPtr native__this, int stringResOpenWith)
			{
				return JNIEnv.ToLocalJniHandle (GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StringResOpenWith (stringResOpenWith));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache for the stringResRefresh callback delegate.
			/// </summary>
			static Delegate cb_stringResRefresh_I;
#pragma warning disable 0169
			/// <summary>
			/// Connector for StringResRefresh.
			/// </summary>
			static Delegate GetStringResRefresh_IHandler ()
			{
				if (cb_stringResRefresh_I == null)
					cb_stringResRefresh_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_StringResRefresh_I);
				return cb_stringResRefresh_I;
			}

			/// <summary>
			/// Java-to-managed thunk for stringResRefresh.
			/// </summary>
			static IntPtr n_StringResRefresh_I (IntPtr jnienv, IntPtr native__this, int stringResRefresh)
			{
				return JNIEnv.ToLocalJniHandle (GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StringResRefresh (stringResRefresh));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache for the stringResShareVia callback delegate.
			/// </summary>
			static Delegate cb_stringResShareVia_I;
#pragma warning disable 0169
			/// <summary>
			/// Connector for StringResShareVia.
			/// </summary>
			static Delegate GetStringResShareVia_IHandler ()
			{
				if (cb_stringResShareVia_I == null)
					cb_stringResShareVia_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_StringResShareVia_I);
				return cb_stringResShareVia_I;
			}

			/// <summary>
			/// Forwards stringResShareVia from Java to the managed virtual method.
			/// </summary>
			static IntPtr n_StringResShareVia_I (IntPtr jnienv, IntPtr native__this, int stringResShareVia)
			{
				return JNIEnv.ToLocalJniHandle (GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StringResShareVia (stringResShareVia));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache for the swipeRefreshColor callback delegate.
			/// </summary>
			static Delegate cb_swipeRefreshColor_I;
#pragma warning disable 0169
			/// <summary>
			/// Connector for SwipeRefreshColor.
			/// </summary>
			static Delegate GetSwipeRefreshColor_IHandler ()
			{
				if (cb_swipeRefreshColor_I == null)
					cb_swipeRefreshColor_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SwipeRefreshColor_I);
				return cb_swipeRefreshColor_I;
			}

			/// <summary>
			/// The color value is forwarded without validation.
			/// </summary>
			static IntPtr n_SwipeRefreshColor_I (IntPtr jnienv, IntPtr native__this, int color)
			{
				return JNIEnv.ToLocalJniHandle (GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SwipeRefreshColor (color));
			}
#pragma warning restore 0169

			/// <summary>
			/// Cache for the swipeRefreshColorRes callback delegate.
			/// </summary>
			static Delegate cb_swipeRefreshColorRes_I;
#pragma warning disable 0169
			/// <summary>
			/// Lazily wraps n_SwipeRefreshColorRes_I.
			/// </summary>
			static Delegate GetSwipeRefreshColorRes_IHandler ()
			{
				if (cb_swipeRefreshColorRes_I == null)
					cb_swipeRefreshColorRes_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_SwipeRefreshColorRes_I);
				return cb_swipeRefreshColorRes_I;
			}

			/// <summary>
			/// Resolves the peer and calls SwipeRefreshColorRes with the int it was given.
			/// </summary>
			static IntPtr n_SwipeRefreshColorRes_I (IntPtr jnienv, IntPtr native__this, int colorRes)
			{
				return JNIEnv.ToLocalJniHandle (GetObject<Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SwipeRefreshColorRes (colorRes));
			}
#pragma warning restore 0169

			/// <summary>
			/// Java-to-managed thunk for showIconForward. It is private, but the runtime reaches it
			/// through the delegate named in the Register attribute below.
			/// </summary>
			private static IntPtr n_ShowIconForward_Z(IntPtr jnienv, IntPtr native__this, bool showIconForward)
			{
				// Takes the same steps as the other thunks: find the peer without taking
				// ownership, run the virtual method, then return a new local reference.
				return JNIEnv.ToLocalJniHandle(GetObject<Builder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShowIconForward(showIconForward));
			}

			/// <summary>
			/// Maps this method to Java's showIconForward with the signature (boolean) returning
			/// FinestWebView$Builder. The third value names the handler connector used when Java
			/// calls into a managed override.
			/// </summary>
			[Register("showIconForward", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetShowIconForward_ZHandler")]
			public virtual unsafe Builder ShowIconForward(bool showIconForward)
			{
				// The key "name.signature" lets _members look up the Java method ID and cache it
				// for later calls.
				const string __id = "showIconForward.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try
				{
					// One slot holds the single argument. The stack memory lives only for this
					// call, which is enough because the invocation below is synchronous.
					JniArgumentValue* __args = stackalloc JniArgumentValue[1];
					// A C# bool is wrapped as a JNI jboolean argument.
					__args[0] = new JniArgumentValue(showIconForward);
					// Calls the Java method with virtual dispatch and gets a local reference back.
					// TransferLocalRef lets GetObject take over and release that reference while
					// mapping it to a managed Builder, which lets a call like
					// ShowIconForward(true).ShowUrl(false) chain.
					return GetObject<Builder>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}

			/// <summary>
			/// Binds to Java showIconMenu(boolean); GetShowIconMenu_ZHandler supplies the callback
			/// for calls that arrive from Java.
			/// </summary>
			[Register("showIconMenu", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetShowIconMenu_ZHandler")]
			public virtual unsafe Builder ShowIconMenu(bool showIconMenu)
			{

				// Method lookup key; it has to match the Java name and signature exactly, or the
				// lookup fails at run time.
				const string __id = "showIconMenu.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try
				{
					// Argument buffer on the stack, sized for one parameter.
					var __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(showIconMenu);
					// Forwards to Java and wraps the returned builder, taking ownership of the
					// local reference.
					return GetObject<Builder>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}

			/// <summary>
			/// Binds to Java showMenuCopyLink(boolean).
			/// </summary>
			[Register("showMenuCopyLink", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetShowMenuCopyLink_ZHandler")]
			public virtual unsafe Builder ShowMenuCopyLink(bool showMenuCopyLink)
			{

				// Lookup key for showMenuCopyLink.
				const string __id = "showMenuCopyLink.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try
				{
					// One-element argument buffer.
					var __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(showMenuCopyLink);
					// Invokes Java showMenuCopyLink and returns its builder for chaining.
					return GetObject<Builder>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}

			/// <summary>
			/// Binds to Java showMenuFind(boolean).
			/// </summary>
			[Register("showMenuFind", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetShowMenuFind_ZHandler")]
			public virtual unsafe Builder ShowMenuFind(bool showMenuFind)
			{

				// Lookup key for showMenuFind.
				const string __id = "showMenuFind.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try
				{
					var __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(showMenuFind);
					// Calls the Java method and converts the result into a managed Builder.
					return GetObject<Builder>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}

			/// <summary>
			/// Binds to Java showMenuOpenWith(boolean).
			/// </summary>
			[Register("showMenuOpenWith", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetShowMenuOpenWith_ZHandler")]
			public virtual unsafe Builder ShowMenuOpenWith(bool showMenuOpenWith)
			{

				// Lookup key for showMenuOpenWith.
				const string __id = "showMenuOpenWith.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try
				{
					var __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(showMenuOpenWith);
					// Invokes Java and wraps the returned reference.
					return GetObject<Builder>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}

			/// <summary>
			/// Binds to Java showMenuRefresh(boolean).
			/// </summary>
			[Register("showMenuRefresh", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetShowMenuRefresh_ZHandler")]
			public virtual unsafe Builder ShowMenuRefresh(bool showMenuRefresh)
			{

				// Lookup key for showMenuRefresh.
				const string __id = "showMenuRefresh.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try
				{
					var __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(showMenuRefresh);
					// Forwards the flag to Java and returns the resulting builder.
					return GetObject<Builder>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}

			/// <summary>
			/// Binds to Java showMenuShareVia(boolean).
			/// </summary>
			[Register("showMenuShareVia", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetShowMenuShareVia_ZHandler")]
			public virtual unsafe Builder ShowMenuShareVia(bool showMenuShareVia)
			{

				// Lookup key for showMenuShareVia.
				const string __id = "showMenuShareVia.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try
				{
					var __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(showMenuShareVia);
					// Invokes Java and maps the result to a managed peer.
					return GetObject<Builder>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}

			/// <summary>
			/// Binds to Java showProgressBar(boolean).
			/// </summary>
			[Register("showProgressBar", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetShowProgressBar_ZHandler")]
			public virtual unsafe Builder ShowProgressBar(bool showProgressBar)
			{

				// Lookup key for showProgressBar.
				const string __id = "showProgressBar.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try
				{
					var __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(showProgressBar);
					// Calls Java showProgressBar and returns the builder.
					return GetObject<Builder>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}

			/// <summary>
			/// Binds to Java showSwipeRefreshLayout(boolean).
			/// </summary>
			[Register("showSwipeRefreshLayout", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetShowSwipeRefreshLayout_ZHandler")]
			public virtual unsafe Builder ShowSwipeRefreshLayout(bool showSwipeRefreshLayout)
			{

				// Lookup key for showSwipeRefreshLayout.
				const string __id = "showSwipeRefreshLayout.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try
				{
					var __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(showSwipeRefreshLayout);
					// Forwards to Java and wraps the returned builder.
					return GetObject<Builder>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}

			/// <summary>
			/// Binds to Java showUrl(boolean).
			/// </summary>
			[Register("showUrl", "(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetShowUrl_ZHandler")]
			public virtual unsafe Builder ShowUrl(bool showUrl)
			{

				// Lookup key for showUrl.
				const string __id = "showUrl.(Z)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try
				{
					var __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(showUrl);
					// Invokes Java showUrl and returns the resulting builder.
					return GetObject<Builder>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}

			/// <summary>
			/// First int setter: "(I)" in the signature means the Java parameter is an int.
			/// </summary>
			[Register("statusBarColor", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetStatusBarColor_IHandler")]
			public virtual unsafe Builder StatusBarColor(int color)
			{

				// Lookup key for statusBarColor.
				const string __id = "statusBarColor.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try
				{
					var __args = stackalloc JniArgumentValue[1];
					// The int is wrapped as a jint argument with no conversion, so a value such as
					// 0 reaches Java as 0.
					__args[0] = new JniArgumentValue(color);
					// Calls Java statusBarColor and returns its builder.
					return GetObject<Builder>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}

			/// <summary>
			/// Binds to Java statusBarColorRes(int). The value travels the same way as in
			/// StatusBarColor, and only the Java method differs.
			/// </summary>
			[Register("statusBarColorRes", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetStatusBarColorRes_IHandler")]
			public virtual unsafe Builder StatusBarColorRes(int colorRes)
			{

				// Lookup key for statusBarColorRes.
				const string __id = "statusBarColorRes.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try
				{
					var __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(colorRes);
					// Invokes Java and wraps the returned builder.
					return GetObject<Builder>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}

			/// <summary>
			/// Binds to Java stringResCopiedToClipboard(int).
			/// </summary>
			[Register("stringResCopiedToClipboard", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetStringResCopiedToClipboard_IHandler")]
			public virtual unsafe Builder StringResCopiedToClipboard(int stringResCopiedToClipboard)
			{

				// Lookup key for stringResCopiedToClipboard.
				const string __id = "stringResCopiedToClipboard.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try
				{
					var __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(stringResCopiedToClipboard);
					// Forwards the int to Java and returns the builder.
					return GetObject<Builder>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}

			/// <summary>
			/// Binds to Java stringResCopyLink(int).
			/// </summary>
			[Register("stringResCopyLink", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetStringResCopyLink_IHandler")]
			public virtual unsafe Builder StringResCopyLink(int stringResCopyLink)
			{

				// Lookup key for stringResCopyLink.
				const string __id = "stringResCopyLink.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try
				{
					var __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(stringResCopyLink);
					// Calls Java and maps the result to a managed Builder.
					return GetObject<Builder>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}

			/// <summary>
			/// Binds to Java stringResFind(int).
			/// </summary>
			[Register("stringResFind", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetStringResFind_IHandler")]
			public virtual unsafe Builder StringResFind(int stringResFind)
			{

				// Lookup key for stringResFind.
				const string __id = "stringResFind.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try
				{
					var __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(stringResFind);
					// Invokes Java stringResFind and returns its builder.
					return GetObject<Builder>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}

			/// <summary>
			/// Binds to Java stringResOpenWith(int).
			/// </summary>
			[Register("stringResOpenWith", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetStringResOpenWith_IHandler")]
			public virtual unsafe Builder StringResOpenWith(int stringResOpenWith)
			{

				// Lookup key for stringResOpenWith.
				const string __id = "stringResOpenWith.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try
				{
					var __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(stringResOpenWith);
					// Forwards to Java and wraps the result.
					return GetObject<Builder>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}

			/// <summary>
			/// Binds to Java stringResRefresh(int).
			/// </summary>
			[Register("stringResRefresh", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetStringResRefresh_IHandler")]
			public virtual unsafe Builder StringResRefresh(int stringResRefresh)
			{

				// Lookup key for stringResRefresh.
				const string __id = "stringResRefresh.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try
				{
					var __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(stringResRefresh);
					// Calls Java stringResRefresh and returns the builder.
					return GetObject<Builder>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}

			/// <summary>
			/// Binds to Java stringResShareVia(int).
			/// </summary>
			[Register("stringResShareVia", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetStringResShareVia_IHandler")]
			public virtual unsafe Builder StringResShareVia(int stringResShareVia)
			{

				// Lookup key for stringResShareVia.
				const string __id = "stringResShareVia.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try
				{
					var __args = stackalloc JniArgumentValue[1];
					__args[0] = new JniArgumentValue(stringResShareVia);
					// Invokes Java and maps the returned reference.
					return GetObject<Builder>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}

			/// <summary>
			/// Binds to Java swipeRefreshColor(int); GetSwipeRefreshColor_IHandler supplies its
			/// callback.
			/// </summary>
			[Register("swipeRefreshColor", "(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;", "GetSwipeRefreshColor_IHandler")]
			public virtual unsafe Builder SwipeRefreshColor(int color)
			{

				// Lookup key for swipeRefreshColor.
				const string __id = "swipeRefreshColor.(I)Lcom/seltavo/finestwebview/FinestWebView$Builder;";
				try
				{
					var __args = stackalloc JniArgumentValue[1];
					// The color int is passed to Java as is.
					__args[0] = new JniArgumentValue(color);
					// Calls Java swipeRefreshColor and returns the builder, so further setters can
					// be chained.
					return GetObject<Builder>(_members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}

		}
	}
}
