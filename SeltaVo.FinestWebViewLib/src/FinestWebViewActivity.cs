/*
 * Exposes a Java activity class to C#: each property reads or writes one Java instance field
 * through JNI, and each virtual method calls the Java method of the same name. For each
 * overridable Java method, a static n_ entry point lets Java call back into a C# override. The
 * Register attribute on each such method names a Get...Handler method. That method builds the
 * callback delegate the first time it is asked for and caches it in the matching static cb_ field.
 * Every field and method is looked up through the shared _members table by a "name.signature"
 * string, so the Java class must declare members with exactly these signatures. Two nested classes
 * bind the activity's Java chrome client and web view client, whose constructors take the outer
 * activity.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.Content;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Java.Interop;
using SeltaVo.FinestWebViewLib.Enums;
using SeltaVo.FinestWebViewLib.Views;
using Debug = System.Diagnostics.Debug;
using Toolbar = Android.Support.V7.Widget.Toolbar;

namespace SeltaVo.FinestWebViewLib
{
	/// <summary>
	/// Binds the Java activity class named here. DoNotGenerateAcw tells the build not to produce a
	/// Java class for this C# type, so a Java class with this name must already be in the app.
	/// Implementing the two listener interfaces lets the activity itself be passed wherever an
	/// app-bar offset listener or a click listener is expected.
	/// </summary>
	[Register("com/seltavo/finestwebview/FinestWebViewActivity", DoNotGenerateAcw = true)]
	public class FinestWebViewActivity : AppCompatActivity, AppBarLayout.IOnOffsetChangedListener, View.IOnClickListener
	{
		/// <summary>
		/// Per-class table of JNI field and method accessors, keyed by the Java class name. Every
		/// property and method below resolves its Java member through this table by a
		/// "name.signature" string. A wrong name or signature therefore shows up only at run time,
		/// when that member is first looked up.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers("com/seltavo/finestwebview/FinestWebViewActivity", typeof(FinestWebViewActivity));

		/// <summary>
		/// Cached callback delegates, one per overridable Java method. Each stays null until its
		/// Get...Handler method first runs; after that the same delegate is returned on every later
		/// request.
		/// </summary>
		static Delegate cb_getMaxWidth;
		static Delegate cb_bindViews;
		static Delegate cb_close;
		static Delegate cb_hideMenu;
		static Delegate cb_initializeOptions;
		static Delegate cb_initializeViews;
		static Delegate cb_layoutViews;
		static Delegate cb_onClick_Landroid_view_View_;
		static Delegate cb_onOffsetChanged_Landroid_support_design_widget_AppBarLayout_I;
		static Delegate cb_requestCenterLayout;
		static Delegate cb_showMenu;
		static Delegate cb_updateChildTextView_Landroid_view_ViewGroup_;
		static Delegate cb_updateIcon_Landroid_widget_ImageButton_I;

		/// <summary>
		/// Raw handle of the Java class object, read from the shared member table rather than
		/// looked up again.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report to the binding base class which Java class and
		/// which C# type this binding layer stands for. Both come from _members, so they stay
		/// consistent with the class name used for every member lookup.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object: the base stores the handle as the transfer value directs,
		/// and no Java constructor runs. The runtime uses this form when an object created on the
		/// Java side needs a C# peer.
		/// </summary>
		protected FinestWebViewActivity(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java activity object through its no-argument constructor and attaches it
		/// to this C# object as its peer.
		/// </summary>
		[Register(".ctor", "()V", "")]
		public unsafe FinestWebViewActivity() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the runtime is already activating this peer for an object that Java created, a
			// handle is present by now. The constructor returns here and makes no second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// Creation runs in two steps around SetHandle. Passing GetType() lets the member table
			// pick the Java class that matches the runtime C# type, so a C# subclass is not always
			// built as this exact Java class.
			JniObjectReference reference = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
			// TransferLocalRef hands the local reference from the first step to the base class,
			// which keeps its own lasting reference and releases the local one. The handle is
			// attached before the second step, so the C# object is already tied to the Java object
			// when construction completes.
			SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction with the same no-argument signature. Where the first step
			// only allocated the object, this step runs the Java constructor on it.
			_members.InstanceMethods.FinishCreateInstance("()V", this, null);
		}

		/// <summary>
		/// Reads an object-typed Java field by its "name.signature" key and returns the C# wrapper
		/// for it. The local reference produced by the read is passed on with TransferLocalRef, so
		/// GetObject releases it and callers have nothing to free. T must be the C# binding of the
		/// field's Java type.
		/// </summary>
		T GetObjectField<T>(string field) where T : class, IJavaObject
		{
			return Java.Lang.Object.GetObject<T>(_members.InstanceFields.GetObjectValue(field, this).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Stores a C# wrapper into a Java object field. A null value becomes a zero handle, so the
		/// Java field is set to null.
		/// </summary>
		void SetObjectField(string field, IJavaObject value)
		{
			IntPtr handle = JNIEnv.ToLocalJniHandle(value);
			try
			{
				// The Invalid reference type only wraps the raw handle for this call. Ownership of
				// the local reference stays with this method, which frees it in the finally block.
				_members.InstanceFields.SetValue(field, this, new JniObjectReference(handle, JniObjectReferenceType.Invalid));
			}
			finally
			{
				// Deleting the temporary local reference in finally keeps the per-call local
				// reference table from filling up, even when the field write throws. The Java
				// field holds its own reference to the object, so deleting the local one does not
				// clear the field.
				JNIEnv.DeleteLocalRef(handle);
			}
		}

		/// <summary>
		/// Reads a Java String field and converts it to a C# string; a null Java field gives null.
		/// TransferLocalRef lets the conversion release the local reference it was handed.
		/// </summary>
		string GetStringField(string field)
		{
			return JNIEnv.GetString(_members.InstanceFields.GetObjectValue(field, this).Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Writes a C# string into a Java String field by first building a temporary Java string,
		/// then freeing that temporary local reference once the field holds the value.
		/// </summary>
		void SetStringField(string field, string value)
		{
			IntPtr handle = JNIEnv.NewString(value);
			try
			{
				_members.InstanceFields.SetValue(field, this, new JniObjectReference(handle, JniObjectReferenceType.Invalid));
			}
			finally
			{
				JNIEnv.DeleteLocalRef(handle);
			}
		}

		/// <summary>
		/// Primitive int fields like this one use the ".I" key and are read and written directly,
		/// with no references to manage. Every get and set is a live JNI call; nothing is cached on
		/// the C# side, so a value written by Java code is visible on the next read.
		/// </summary>
		[Register("animationCloseEnter")]
		protected int AnimationCloseEnter
		{
			get { return _members.InstanceFields.GetInt32Value("animationCloseEnter.I", this); }
			set { _members.InstanceFields.SetValue("animationCloseEnter.I", this, value); }
		}

		[Register("animationCloseExit")]
		protected int AnimationCloseExit
		{
			get { return _members.InstanceFields.GetInt32Value("animationCloseExit.I", this); }
			set { _members.InstanceFields.SetValue("animationCloseExit.I", this, value); }
		}

		/// <summary>
		/// Object fields use the full JNI type signature after the dot and go through
		/// GetObjectField and SetObjectField. If this signature and the generic argument disagree
		/// with the Java field, the access fails at run time.
		/// </summary>
		[Register("appBar")]
		protected AppBarLayout AppBar
		{
			get { return GetObjectField<AppBarLayout>("appBar.Landroid/support/design/widget/AppBarLayout;"); }
			set { SetObjectField("appBar.Landroid/support/design/widget/AppBarLayout;", value); }
		}

		[Register("back")]
		protected AppCompatImageButton Back
		{
			get { return GetObjectField<AppCompatImageButton>("back.Landroid/support/v7/widget/AppCompatImageButton;"); }
			set { SetObjectField("back.Landroid/support/v7/widget/AppCompatImageButton;", value); }
		}

		/// <summary>
		/// Boolean fields use the ".Z" signature and map straight to bool. The show* and disable*
		/// flags are separate Java booleans, and nothing in this class ties one to the other.
		/// </summary>
		[Register("backPressToClose")]
		protected bool BackPressToClose
		{
			get { return _members.InstanceFields.GetBooleanValue("backPressToClose.Z", this); }
			set { _members.InstanceFields.SetValue("backPressToClose.Z", this, value); }
		}

		[Register("coordinatorLayout")]
		protected CoordinatorLayout CoordinatorLayout
		{
			get { return GetObjectField<CoordinatorLayout>("coordinatorLayout.Landroid/support/design/widget/CoordinatorLayout;"); }
			set { SetObjectField("coordinatorLayout.Landroid/support/design/widget/CoordinatorLayout;", value); }
		}

		/// <summary>
		/// String fields use the java/lang/String signature and go through the string helpers, so
		/// each write creates and frees one temporary Java string.
		/// </summary>
		[Register("data")]
		protected string Data
		{
			get { return GetStringField("data.Ljava/lang/String;"); }
			set { SetStringField("data.Ljava/lang/String;", value); }
		}

		[Register("disableIconBack")]
		protected bool DisableIconBack
		{
			get { return _members.InstanceFields.GetBooleanValue("disableIconBack.Z", this); }
			set { _members.InstanceFields.SetValue("disableIconBack.Z", this, value); }
		}

		[Register("disableIconClose")]
		protected bool DisableIconClose
		{
			get { return _members.InstanceFields.GetBooleanValue("disableIconClose.Z", this); }
			set { _members.InstanceFields.SetValue("disableIconClose.Z", this, value); }
		}

		[Register("disableIconForward")]
		protected bool DisableIconForward
		{
			get { return _members.InstanceFields.GetBooleanValue("disableIconForward.Z", this); }
			set { _members.InstanceFields.SetValue("disableIconForward.Z", this, value); }
		}

		[Register("disableIconMenu")]
		protected bool DisableIconMenu
		{
			get { return _members.InstanceFields.GetBooleanValue("disableIconMenu.Z", this); }
			set { _members.InstanceFields.SetValue("disableIconMenu.Z", this, value); }
		}

		[Register("divider")]
		protected View Divider
		{
			get { return GetObjectField<View>("divider.Landroid/view/View;"); }
			set { SetObjectField("divider.Landroid/view/View;", value); }
		}

		[Register("dividerColor")]
		protected int DividerColor
		{
			get { return _members.InstanceFields.GetInt32Value("dividerColor.I", this); }
			set { _members.InstanceFields.SetValue("dividerColor.I", this, value); }
		}

		/// <summary>
		/// Float fields use ".F". The value is passed through as stored; no unit conversion happens
		/// here.
		/// </summary>
		[Register("dividerHeight")]
		protected float DividerHeight
		{
			get { return _members.InstanceFields.GetSingleValue("dividerHeight.F", this); }
			set { _members.InstanceFields.SetValue("dividerHeight.F", this, value); }
		}

		[Register("encoding")]
		protected string Encoding
		{
			get { return GetStringField("encoding.Ljava/lang/String;"); }
			set { SetStringField("encoding.Ljava/lang/String;", value); }
		}

		[Register("forward")]
		protected AppCompatImageButton Forward
		{
			get { return GetObjectField<AppCompatImageButton>("forward.Landroid/support/v7/widget/AppCompatImageButton;"); }
			set { SetObjectField("forward.Landroid/support/v7/widget/AppCompatImageButton;", value); }
		}

		[Register("gradient")]
		protected View Gradient
		{
			get { return GetObjectField<View>("gradient.Landroid/view/View;"); }
			set { SetObjectField("gradient.Landroid/view/View;", value); }
		}

		[Register("gradientDivider")]
		protected bool GradientDivider
		{
			get { return _members.InstanceFields.GetBooleanValue("gradientDivider.Z", this); }
			set { _members.InstanceFields.SetValue("gradientDivider.Z", this, value); }
		}

		[Register("iconDefaultColor")]
		protected int IconDefaultColor
		{
			get { return _members.InstanceFields.GetInt32Value("iconDefaultColor.I", this); }
			set { _members.InstanceFields.SetValue("iconDefaultColor.I", this, value); }
		}

		[Register("iconDisabledColor")]
		protected int IconDisabledColor
		{
			get { return _members.InstanceFields.GetInt32Value("iconDisabledColor.I", this); }
			set { _members.InstanceFields.SetValue("iconDisabledColor.I", this, value); }
		}

		[Register("iconPressedColor")]
		protected int IconPressedColor
		{
			get { return _members.InstanceFields.GetInt32Value("iconPressedColor.I", this); }
			set { _members.InstanceFields.SetValue("iconPressedColor.I", this, value); }
		}

		[Register("iconSelector")]
		protected int IconSelector
		{
			get { return _members.InstanceFields.GetInt32Value("iconSelector.I", this); }
			set { _members.InstanceFields.SetValue("iconSelector.I", this, value); }
		}

		[Register("injectJavaScript")]
		protected string InjectJavaScript
		{
			get { return GetStringField("injectJavaScript.Ljava/lang/String;"); }
			set { SetStringField("injectJavaScript.Ljava/lang/String;", value); }
		}

		[Register("key")]
		protected int Key
		{
			get { return _members.InstanceFields.GetInt32Value("key.I", this); }
			set { _members.InstanceFields.SetValue("key.I", this, value); }
		}

		[Register("menuBackground")]
		protected LinearLayout MenuBackground
		{
			get { return GetObjectField<LinearLayout>("menuBackground.Landroid/widget/LinearLayout;"); }
			set { SetObjectField("menuBackground.Landroid/widget/LinearLayout;", value); }
		}

		[Register("menuColor")]
		protected int MenuColor
		{
			get { return _members.InstanceFields.GetInt32Value("menuColor.I", this); }
			set { _members.InstanceFields.SetValue("menuColor.I", this, value); }
		}

		[Register("menuCopyLink")]
		protected LinearLayout MenuCopyLink
		{
			get { return GetObjectField<LinearLayout>("menuCopyLink.Landroid/widget/LinearLayout;"); }
			set { SetObjectField("menuCopyLink.Landroid/widget/LinearLayout;", value); }
		}

		[Register("menuCopyLinkTv")]
		protected TextView MenuCopyLinkTv
		{
			get { return GetObjectField<TextView>("menuCopyLinkTv.Landroid/widget/TextView;"); }
			set { SetObjectField("menuCopyLinkTv.Landroid/widget/TextView;", value); }
		}

		[Register("menuDropShadowColor")]
		protected int MenuDropShadowColor
		{
			get { return _members.InstanceFields.GetInt32Value("menuDropShadowColor.I", this); }
			set { _members.InstanceFields.SetValue("menuDropShadowColor.I", this, value); }
		}

		[Register("menuDropShadowSize")]
		protected float MenuDropShadowSize
		{
			get { return _members.InstanceFields.GetSingleValue("menuDropShadowSize.F", this); }
			set { _members.InstanceFields.SetValue("menuDropShadowSize.F", this, value); }
		}

		[Register("menuFind")]
		protected LinearLayout MenuFind
		{
			get { return GetObjectField<LinearLayout>("menuFind.Landroid/widget/LinearLayout;"); }
			set { SetObjectField("menuFind.Landroid/widget/LinearLayout;", value); }
		}

		[Register("menuFindTv")]
		protected TextView MenuFindTv
		{
			get { return GetObjectField<TextView>("menuFindTv.Landroid/widget/TextView;"); }
			set { SetObjectField("menuFindTv.Landroid/widget/TextView;", value); }
		}

		[Register("menuLayout")]
		protected RelativeLayout MenuLayout
		{
			get { return GetObjectField<RelativeLayout>("menuLayout.Landroid/widget/RelativeLayout;"); }
			set { SetObjectField("menuLayout.Landroid/widget/RelativeLayout;", value); }
		}

		[Register("menuOpenWith")]
		protected LinearLayout MenuOpenWith
		{
			get { return GetObjectField<LinearLayout>("menuOpenWith.Landroid/widget/LinearLayout;"); }
			set { SetObjectField("menuOpenWith.Landroid/widget/LinearLayout;", value); }
		}

		[Register("menuOpenWithTv")]
		protected TextView MenuOpenWithTv
		{
			get { return GetObjectField<TextView>("menuOpenWithTv.Landroid/widget/TextView;"); }
			set { SetObjectField("menuOpenWithTv.Landroid/widget/TextView;", value); }
		}

		[Register("menuRefresh")]
		protected LinearLayout MenuRefresh
		{
			get { return GetObjectField<LinearLayout>("menuRefresh.Landroid/widget/LinearLayout;"); }
			set { SetObjectField("menuRefresh.Landroid/widget/LinearLayout;", value); }
		}

		[Register("menuRefreshTv")]
		protected TextView MenuRefreshTv
		{
			get { return GetObjectField<TextView>("menuRefreshTv.Landroid/widget/TextView;"); }
			set { SetObjectField("menuRefreshTv.Landroid/widget/TextView;", value); }
		}

		[Register("menuSelector")]
		protected int MenuSelector
		{
			get { return _members.InstanceFields.GetInt32Value("menuSelector.I", this); }
			set { _members.InstanceFields.SetValue("menuSelector.I", this, value); }
		}

		[Register("menuShareVia")]
		protected LinearLayout MenuShareVia
		{
			get { return GetObjectField<LinearLayout>("menuShareVia.Landroid/widget/LinearLayout;"); }
			set { SetObjectField("menuShareVia.Landroid/widget/LinearLayout;", value); }
		}

		[Register("menuShareViaTv")]
		protected TextView MenuShareViaTv
		{
			get { return GetObjectField<TextView>("menuShareViaTv.Landroid/widget/TextView;"); }
			set { SetObjectField("menuShareViaTv.Landroid/widget/TextView;", value); }
		}

		[Register("menuTextColor")]
		protected int MenuTextColor
		{
			get { return _members.InstanceFields.GetInt32Value("menuTextColor.I", this); }
			set { _members.InstanceFields.SetValue("menuTextColor.I", this, value); }
		}

		[Register("menuTextFont")]
		protected string MenuTextFont
		{
			get { return GetStringField("menuTextFont.Ljava/lang/String;"); }
			set { SetStringField("menuTextFont.Ljava/lang/String;", value); }
		}

		[Register("menuTextGravity")]
		protected int MenuTextGravity
		{
			get { return _members.InstanceFields.GetInt32Value("menuTextGravity.I", this); }
			set { _members.InstanceFields.SetValue("menuTextGravity.I", this, value); }
		}

		[Register("menuTextPaddingLeft")]
		protected float MenuTextPaddingLeft
		{
			get { return _members.InstanceFields.GetSingleValue("menuTextPaddingLeft.F", this); }
			set { _members.InstanceFields.SetValue("menuTextPaddingLeft.F", this, value); }
		}

		[Register("menuTextPaddingRight")]
		protected float MenuTextPaddingRight
		{
			get { return _members.InstanceFields.GetSingleValue("menuTextPaddingRight.F", this); }
			set { _members.InstanceFields.SetValue("menuTextPaddingRight.F", this, value); }
		}

		[Register("menuTextSize")]
		protected float MenuTextSize
		{
			get { return _members.InstanceFields.GetSingleValue("menuTextSize.F", this); }
			set { _members.InstanceFields.SetValue("menuTextSize.F", this, value); }
		}

		[Register("mimeType")]
		protected string MimeType
		{
			get { return GetStringField("mimeType.Ljava/lang/String;"); }
			set { SetStringField("mimeType.Ljava/lang/String;", value); }
		}

		[Register("more")]
		protected AppCompatImageButton More
		{
			get { return GetObjectField<AppCompatImageButton>("more.Landroid/support/v7/widget/AppCompatImageButton;"); }
			set { SetObjectField("more.Landroid/support/v7/widget/AppCompatImageButton;", value); }
		}

		[Register("progressBar")]
		protected ProgressBar ProgressBar
		{
			get { return GetObjectField<ProgressBar>("progressBar.Landroid/widget/ProgressBar;"); }
			set { SetObjectField("progressBar.Landroid/widget/ProgressBar;", value); }
		}

		[Register("progressBarColor")]
		protected int ProgressBarColor
		{
			get { return _members.InstanceFields.GetInt32Value("progressBarColor.I", this); }
			set { _members.InstanceFields.SetValue("progressBarColor.I", this, value); }
		}

		[Register("progressBarHeight")]
		protected float ProgressBarHeight
		{
			get { return _members.InstanceFields.GetSingleValue("progressBarHeight.F", this); }
			set { _members.InstanceFields.SetValue("progressBarHeight.F", this, value); }
		}

		/// <summary>
		/// Position is a Java object type from the enums namespace. It is therefore handled as an
		/// object field rather than a C# enum value, and assigning null stores a Java null.
		/// </summary>
		[Register("progressBarPosition")]
		protected Position ProgressBarPosition
		{
			get { return GetObjectField<Position>("progressBarPosition.Lcom/seltavo/finestwebview/enums/Position;"); }
			set { SetObjectField("progressBarPosition.Lcom/seltavo/finestwebview/enums/Position;", value); }
		}

		[Register("rtl")]
		protected bool Rtl
		{
			get { return _members.InstanceFields.GetBooleanValue("rtl.Z", this); }
			set { _members.InstanceFields.SetValue("rtl.Z", this, value); }
		}

		[Register("shadowLayout")]
		protected ShadowLayout ShadowLayout
		{
			get { return GetObjectField<ShadowLayout>("shadowLayout.Lcom/seltavo/finestwebview/views/ShadowLayout;"); }
			set { SetObjectField("shadowLayout.Lcom/seltavo/finestwebview/views/ShadowLayout;", value); }
		}

		[Register("showDivider")]
		protected bool ShowDivider
		{
			get { return _members.InstanceFields.GetBooleanValue("showDivider.Z", this); }
			set { _members.InstanceFields.SetValue("showDivider.Z", this, value); }
		}

		[Register("showIconBack")]
		protected bool ShowIconBack
		{
			get { return _members.InstanceFields.GetBooleanValue("showIconBack.Z", this); }
			set { _members.InstanceFields.SetValue("showIconBack.Z", this, value); }
		}

		[Register("showIconClose")]
		protected bool ShowIconClose
		{
			get { return _members.InstanceFields.GetBooleanValue("showIconClose.Z", this); }
			set { _members.InstanceFields.SetValue("showIconClose.Z", this, value); }
		}

		[Register("showIconForward")]
		protected bool ShowIconForward
		{
			get { return _members.InstanceFields.GetBooleanValue("showIconForward.Z", this); }
			set { _members.InstanceFields.SetValue("showIconForward.Z", this, value); }
		}

		[Register("showIconMenu")]
		protected bool ShowIconMenu
		{
			get { return _members.InstanceFields.GetBooleanValue("showIconMenu.Z", this); }
			set { _members.InstanceFields.SetValue("showIconMenu.Z", this, value); }
		}

		[Register("showMenuCopyLink")]
		protected bool ShowMenuCopyLink
		{
			get { return _members.InstanceFields.GetBooleanValue("showMenuCopyLink.Z", this); }
			set { _members.InstanceFields.SetValue("showMenuCopyLink.Z", this, value); }
		}

		[Register("showMenuFind")]
		protected bool ShowMenuFind
		{
			get { return _members.InstanceFields.GetBooleanValue("showMenuFind.Z", this); }
			set { _members.InstanceFields.SetValue("showMenuFind.Z", this, value); }
		}

		[Register("showMenuOpenWith")]
		protected bool ShowMenuOpenWith
		{
			get { return _members.InstanceFields.GetBooleanValue("showMenuOpenWith.Z", this); }
			set { _members.InstanceFields.SetValue("showMenuOpenWith.Z", this, value); }
		}

		[Register("showMenuRefresh")]
		protected bool ShowMenuRefresh
		{
			get { return _members.InstanceFields.GetBooleanValue("showMenuRefresh.Z", this); }
			set { _members.InstanceFields.SetValue("showMenuRefresh.Z", this, value); }
		}

		[Register("showMenuShareVia")]
		protected bool ShowMenuShareVia
		{
			get { return _members.InstanceFields.GetBooleanValue("showMenuShareVia.Z", this); }
			set { _members.InstanceFields.SetValue("showMenuShareVia.Z", this, value); }
		}

		[Register("showProgressBar")]
		protected bool ShowProgressBar
		{
			get { return _members.InstanceFields.GetBooleanValue("showProgressBar.Z", this); }
			set { _members.InstanceFields.SetValue("showProgressBar.Z", this, value); }
		}

		[Register("showSwipeRefreshLayout")]
		protected bool ShowSwipeRefreshLayout
		{
			get { return _members.InstanceFields.GetBooleanValue("showSwipeRefreshLayout.Z", this); }
			set { _members.InstanceFields.SetValue("showSwipeRefreshLayout.Z", this, value); }
		}

		[Register("showUrl")]
		protected bool ShowUrl
		{
			get { return _members.InstanceFields.GetBooleanValue("showUrl.Z", this); }
			set { _members.InstanceFields.SetValue("showUrl.Z", this, value); }
		}

		[Register("statusBarColor")]
		protected int StatusBarColor
		{
			get { return _members.InstanceFields.GetInt32Value("statusBarColor.I", this); }
			set { _members.InstanceFields.SetValue("statusBarColor.I", this, value); }
		}

		[Register("stringResCopiedToClipboard")]
		protected int StringResCopiedToClipboard
		{
			get { return _members.InstanceFields.GetInt32Value("stringResCopiedToClipboard.I", this); }
			set { _members.InstanceFields.SetValue("stringResCopiedToClipboard.I", this, value); }
		}

		[Register("stringResCopyLink")]
		protected int StringResCopyLink
		{
			get { return _members.InstanceFields.GetInt32Value("stringResCopyLink.I", this); }
			set { _members.InstanceFields.SetValue("stringResCopyLink.I", this, value); }
		}

		[Register("stringResFind")]
		protected int StringResFind
		{
			get { return _members.InstanceFields.GetInt32Value("stringResFind.I", this); }
			set { _members.InstanceFields.SetValue("stringResFind.I", this, value); }
		}

		[Register("stringResOpenWith")]
		protected int StringResOpenWith
		{
			get { return _members.InstanceFields.GetInt32Value("stringResOpenWith.I", this); }
			set { _members.InstanceFields.SetValue("stringResOpenWith.I", this, value); }
		}

		[Register("stringResRefresh")]
		protected int StringResRefresh
		{
			get { return _members.InstanceFields.GetInt32Value("stringResRefresh.I", this); }
			set { _members.InstanceFields.SetValue("stringResRefresh.I", this, value); }
		}

		[Register("stringResShareVia")]
		protected int StringResShareVia
		{
			get { return _members.InstanceFields.GetInt32Value("stringResShareVia.I", this); }
			set { _members.InstanceFields.SetValue("stringResShareVia.I", this, value); }
		}

		[Register("swipeRefreshColor")]
		protected int SwipeRefreshColor
		{
			get { return _members.InstanceFields.GetInt32Value("swipeRefreshColor.I", this); }
			set { _members.InstanceFields.SetValue("swipeRefreshColor.I", this, value); }
		}

		/// <summary>
		/// Int array field with signature "[I". Unlike the other fields, it is marshalled as a
		/// whole array on every get and every set.
		/// </summary>
		[Register("swipeRefreshColors")]
		protected IList<int> SwipeRefreshColors
		{
			get
			{
				// The getter wraps the Java int array in a C# list through JavaArray<int> and
				// hands over the local reference from the field read.
				return JavaArray<int>.FromJniHandle(_members.InstanceFields.GetObjectValue("swipeRefreshColors.[I", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				// The setter turns the given list into a local Java int array handle and stores
				// that handle in the field. It then deletes the local reference in the finally
				// block, so the reference is freed even if the store throws.
				IntPtr handle = JavaArray<int>.ToLocalJniHandle(value);
				try
				{
					_members.InstanceFields.SetValue("swipeRefreshColors.[I", this, new JniObjectReference(handle, JniObjectReferenceType.Invalid));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(handle);
				}
			}
		}

		[Register("swipeRefreshLayout")]
		protected SwipeRefreshLayout SwipeRefreshLayout
		{
			get { return GetObjectField<SwipeRefreshLayout>("swipeRefreshLayout.Landroid/support/v4/widget/SwipeRefreshLayout;"); }
			set { SetObjectField("swipeRefreshLayout.Landroid/support/v4/widget/SwipeRefreshLayout;", value); }
		}

		[Register("titleDefault")]
		protected string TitleDefault
		{
			get { return GetStringField("titleDefault.Ljava/lang/String;"); }
			set { SetStringField("titleDefault.Ljava/lang/String;", value); }
		}

		[Register("titleFont")]
		protected string TitleFont
		{
			get { return GetStringField("titleFont.Ljava/lang/String;"); }
			set { SetStringField("titleFont.Ljava/lang/String;", value); }
		}

		[Register("titleSize")]
		protected float TitleSize
		{
			get { return _members.InstanceFields.GetSingleValue("titleSize.F", this); }
			set { _members.InstanceFields.SetValue("titleSize.F", this, value); }
		}

		[Register("toolbar")]
		protected Toolbar Toolbar
		{
			get { return GetObjectField<Toolbar>("toolbar.Landroid/support/v7/widget/Toolbar;"); }
			set { SetObjectField("toolbar.Landroid/support/v7/widget/Toolbar;", value); }
		}

		[Register("toolbarColor")]
		protected int ToolbarColor
		{
			get { return _members.InstanceFields.GetInt32Value("toolbarColor.I", this); }
			set { _members.InstanceFields.SetValue("toolbarColor.I", this, value); }
		}

		[Register("toolbarLayout")]
		protected RelativeLayout ToolbarLayout
		{
			get { return GetObjectField<RelativeLayout>("toolbarLayout.Landroid/widget/RelativeLayout;"); }
			set { SetObjectField("toolbarLayout.Landroid/widget/RelativeLayout;", value); }
		}

		[Register("toolbarScrollFlags")]
		protected int ToolbarScrollFlags
		{
			get { return _members.InstanceFields.GetInt32Value("toolbarScrollFlags.I", this); }
			set { _members.InstanceFields.SetValue("toolbarScrollFlags.I", this, value); }
		}

		[Register("updateTitleFromHtml")]
		protected bool UpdateTitleFromHtml
		{
			get { return _members.InstanceFields.GetBooleanValue("updateTitleFromHtml.Z", this); }
			set { _members.InstanceFields.SetValue("updateTitleFromHtml.Z", this, value); }
		}

		[Register("url")]
		protected string Url
		{
			get { return GetStringField("url.Ljava/lang/String;"); }
			set { SetStringField("url.Ljava/lang/String;", value); }
		}

		[Register("urlColor")]
		protected int UrlColor
		{
			get { return _members.InstanceFields.GetInt32Value("urlColor.I", this); }
			set { _members.InstanceFields.SetValue("urlColor.I", this, value); }
		}

		[Register("urlFont")]
		protected string UrlFont
		{
			get { return GetStringField("urlFont.Ljava/lang/String;"); }
			set { SetStringField("urlFont.Ljava/lang/String;", value); }
		}

		[Register("urlSize")]
		protected float UrlSize
		{
			get { return _members.InstanceFields.GetSingleValue("urlSize.F", this); }
			set { _members.InstanceFields.SetValue("urlSize.F", this, value); }
		}

		[Register("urlTv")]
		protected TextView UrlTv
		{
			get { return GetObjectField<TextView>("urlTv.Landroid/widget/TextView;"); }
			set { SetObjectField("urlTv.Landroid/widget/TextView;", value); }
		}

		[Register("webLayout")]
		protected FrameLayout WebLayout
		{
			get { return GetObjectField<FrameLayout>("webLayout.Landroid/widget/FrameLayout;"); }
			set { SetObjectField("webLayout.Landroid/widget/FrameLayout;", value); }
		}

		[Register("webView")]
		protected WebView WebView
		{
			get { return GetObjectField<WebView>("webView.Landroid/webkit/WebView;"); }
			set { SetObjectField("webView.Landroid/webkit/WebView;", value); }
		}

		/// <summary>
		/// Boxed Java.Lang.Boolean fields, unlike the ".Z" fields, can hold null as well as true or
		/// false. The Java.Lang.Integer fields below follow the same object-field pattern.
		/// </summary>
		[Register("webViewAllowContentAccess")]
		protected Java.Lang.Boolean WebViewAllowContentAccess
		{
			get { return GetObjectField<Java.Lang.Boolean>("webViewAllowContentAccess.Ljava/lang/Boolean;"); }
			set { SetObjectField("webViewAllowContentAccess.Ljava/lang/Boolean;", value); }
		}

		[Register("webViewAllowFileAccess")]
		protected Java.Lang.Boolean WebViewAllowFileAccess
		{
			get { return GetObjectField<Java.Lang.Boolean>("webViewAllowFileAccess.Ljava/lang/Boolean;"); }
			set { SetObjectField("webViewAllowFileAccess.Ljava/lang/Boolean;", value); }
		}

		[Register("webViewAllowFileAccessFromFileURLs")]
		protected Java.Lang.Boolean WebViewAllowFileAccessFromFileURLs
		{
			get { return GetObjectField<Java.Lang.Boolean>("webViewAllowFileAccessFromFileURLs.Ljava/lang/Boolean;"); }
			set { SetObjectField("webViewAllowFileAccessFromFileURLs.Ljava/lang/Boolean;", value); }
		}

		[Register("webViewAllowUniversalAccessFromFileURLs")]
		protected Java.Lang.Boolean WebViewAllowUniversalAccessFromFileURLs
		{
			get { return GetObjectField<Java.Lang.Boolean>("webViewAllowUniversalAccessFromFileURLs.Ljava/lang/Boolean;"); }
			set { SetObjectField("webViewAllowUniversalAccessFromFileURLs.Ljava/lang/Boolean;", value); }
		}

		[Register("webViewAppCacheEnabled")]
		protected Java.Lang.Boolean WebViewAppCacheEnabled
		{
			get { return GetObjectField<Java.Lang.Boolean>("webViewAppCacheEnabled.Ljava/lang/Boolean;"); }
			set { SetObjectField("webViewAppCacheEnabled.Ljava/lang/Boolean;", value); }
		}

		[Register("webViewAppCachePath")]
		protected string WebViewAppCachePath
		{
			get { return GetStringField("webViewAppCachePath.Ljava/lang/String;"); }
			set { SetStringField("webViewAppCachePath.Ljava/lang/String;", value); }
		}

		[Register("webViewBlockNetworkImage")]
		protected Java.Lang.Boolean WebViewBlockNetworkImage
		{
			get { return GetObjectField<Java.Lang.Boolean>("webViewBlockNetworkImage.Ljava/lang/Boolean;"); }
			set { SetObjectField("webViewBlockNetworkImage.Ljava/lang/Boolean;", value); }
		}

		[Register("webViewBlockNetworkLoads")]
		protected Java.Lang.Boolean WebViewBlockNetworkLoads
		{
			get { return GetObjectField<Java.Lang.Boolean>("webViewBlockNetworkLoads.Ljava/lang/Boolean;"); }
			set { SetObjectField("webViewBlockNetworkLoads.Ljava/lang/Boolean;", value); }
		}

		[Register("webViewBuiltInZoomControls")]
		protected Java.Lang.Boolean WebViewBuiltInZoomControls
		{
			get { return GetObjectField<Java.Lang.Boolean>("webViewBuiltInZoomControls.Ljava/lang/Boolean;"); }
			set { SetObjectField("webViewBuiltInZoomControls.Ljava/lang/Boolean;", value); }
		}

		/// <summary>
		/// Boxed Java Integer field; it is read and written as an object, so reading it gives a
		/// Java.Lang.Integer wrapper rather than a C# int.
		/// </summary>
		[Register("webViewCacheMode")]
		protected Java.Lang.Integer WebViewCacheMode
		{
			get { return GetObjectField<Java.Lang.Integer>("webViewCacheMode.Ljava/lang/Integer;"); }
			set { SetObjectField("webViewCacheMode.Ljava/lang/Integer;", value); }
		}

		[Register("webViewCursiveFontFamily")]
		protected string WebViewCursiveFontFamily
		{
			get { return GetStringField("webViewCursiveFontFamily.Ljava/lang/String;"); }
			set { SetStringField("webViewCursiveFontFamily.Ljava/lang/String;", value); }
		}

		[Register("webViewDatabaseEnabled")]
		protected Java.Lang.Boolean WebViewDatabaseEnabled
		{
			get { return GetObjectField<Java.Lang.Boolean>("webViewDatabaseEnabled.Ljava/lang/Boolean;"); }
			set { SetObjectField("webViewDatabaseEnabled.Ljava/lang/Boolean;", value); }
		}

		[Register("webViewDefaultFixedFontSize")]
		protected Java.Lang.Integer WebViewDefaultFixedFontSize
		{
			get { return GetObjectField<Java.Lang.Integer>("webViewDefaultFixedFontSize.Ljava/lang/Integer;"); }
			set { SetObjectField("webViewDefaultFixedFontSize.Ljava/lang/Integer;", value); }
		}

		[Register("webViewDefaultFontSize")]
		protected Java.Lang.Integer WebViewDefaultFontSize
		{
			get { return GetObjectField<Java.Lang.Integer>("webViewDefaultFontSize.Ljava/lang/Integer;"); }
			set { SetObjectField("webViewDefaultFontSize.Ljava/lang/Integer;", value); }
		}

		[Register("webViewDefaultTextEncodingName")]
		protected string WebViewDefaultTextEncodingName
		{
			get { return GetStringField("webViewDefaultTextEncodingName.Ljava/lang/String;"); }
			set { SetStringField("webViewDefaultTextEncodingName.Ljava/lang/String;", value); }
		}

		[Register("webViewDisplayZoomControls")]
		protected Java.Lang.Boolean WebViewDisplayZoomControls
		{
			get { return GetObjectField<Java.Lang.Boolean>("webViewDisplayZoomControls.Ljava/lang/Boolean;"); }
			set { SetObjectField("webViewDisplayZoomControls.Ljava/lang/Boolean;", value); }
		}

		[Register("webViewDomStorageEnabled")]
		protected Java.Lang.Boolean WebViewDomStorageEnabled
		{
			get { return GetObjectField<Java.Lang.Boolean>("webViewDomStorageEnabled.Ljava/lang/Boolean;"); }
			set { SetObjectField("webViewDomStorageEnabled.Ljava/lang/Boolean;", value); }
		}

		[Register("webViewFantasyFontFamily")]
		protected string WebViewFantasyFontFamily
		{
			get { return GetStringField("webViewFantasyFontFamily.Ljava/lang/String;"); }
			set { SetStringField("webViewFantasyFontFamily.Ljava/lang/String;", value); }
		}

		[Register("webViewFixedFontFamily")]
		protected string WebViewFixedFontFamily
		{
			get { return GetStringField("webViewFixedFontFamily.Ljava/lang/String;"); }
			set { SetStringField("webViewFixedFontFamily.Ljava/lang/String;", value); }
		}

		[Register("webViewGeolocationDatabasePath")]
		protected string WebViewGeolocationDatabasePath
		{
			get { return GetStringField("webViewGeolocationDatabasePath.Ljava/lang/String;"); }
			set { SetStringField("webViewGeolocationDatabasePath.Ljava/lang/String;", value); }
		}

		[Register("webViewGeolocationEnabled")]
		protected Java.Lang.Boolean WebViewGeolocationEnabled
		{
			get { return GetObjectField<Java.Lang.Boolean>("webViewGeolocationEnabled.Ljava/lang/Boolean;"); }
			set { SetObjectField("webViewGeolocationEnabled.Ljava/lang/Boolean;", value); }
		}

		[Register("webViewJavaScriptCanOpenWindowsAutomatically")]
		protected Java.Lang.Boolean WebViewJavaScriptCanOpenWindowsAutomatically
		{
			get { return GetObjectField<Java.Lang.Boolean>("webViewJavaScriptCanOpenWindowsAutomatically.Ljava/lang/Boolean;"); }
			set { SetObjectField("webViewJavaScriptCanOpenWindowsAutomatically.Ljava/lang/Boolean;", value); }
		}

		[Register("webViewJavaScriptEnabled")]
		protected Java.Lang.Boolean WebViewJavaScriptEnabled
		{
			get { return GetObjectField<Java.Lang.Boolean>("webViewJavaScriptEnabled.Ljava/lang/Boolean;"); }
			set { SetObjectField("webViewJavaScriptEnabled.Ljava/lang/Boolean;", value); }
		}

		/// <summary>
		/// Typed as the Java enum class WebSettings.LayoutAlgorithm, whose signature contains "$"
		/// for the nested class, so it is read and written as an object field.
		/// </summary>
		[Register("webViewLayoutAlgorithm")]
		protected WebSettings.LayoutAlgorithm WebViewLayoutAlgorithm
		{
			get { return GetObjectField<WebSettings.LayoutAlgorithm>("webViewLayoutAlgorithm.Landroid/webkit/WebSettings$LayoutAlgorithm;"); }
			set { SetObjectField("webViewLayoutAlgorithm.Landroid/webkit/WebSettings$LayoutAlgorithm;", value); }
		}

		[Register("webViewLoadWithOverviewMode")]
		protected Java.Lang.Boolean WebViewLoadWithOverviewMode
		{
			get { return GetObjectField<Java.Lang.Boolean>("webViewLoadWithOverviewMode.Ljava/lang/Boolean;"); }
			set { SetObjectField("webViewLoadWithOverviewMode.Ljava/lang/Boolean;", value); }
		}

		[Register("webViewLoadsImagesAutomatically")]
		protected Java.Lang.Boolean WebViewLoadsImagesAutomatically
		{
			get { return GetObjectField<Java.Lang.Boolean>("webViewLoadsImagesAutomatically.Ljava/lang/Boolean;"); }
			set { SetObjectField("webViewLoadsImagesAutomatically.Ljava/lang/Boolean;", value); }
		}

		[Register("webViewMediaPlaybackRequiresUserGesture")]
		protected Java.Lang.Boolean WebViewMediaPlaybackRequiresUserGesture
		{
			get { return GetObjectField<Java.Lang.Boolean>("webViewMediaPlaybackRequiresUserGesture.Ljava/lang/Boolean;"); }
			set { SetObjectField("webViewMediaPlaybackRequiresUserGesture.Ljava/lang/Boolean;", value); }
		}

		[Register("webViewMinimumFontSize")]
		protected Java.Lang.Integer WebViewMinimumFontSize
		{
			get { return GetObjectField<Java.Lang.Integer>("webViewMinimumFontSize.Ljava/lang/Integer;"); }
			set { SetObjectField("webViewMinimumFontSize.Ljava/lang/Integer;", value); }
		}

		[Register("webViewMinimumLogicalFontSize")]
		protected Java.Lang.Integer WebViewMinimumLogicalFontSize
		{
			get { return GetObjectField<Java.Lang.Integer>("webViewMinimumLogicalFontSize.Ljava/lang/Integer;"); }
			set { SetObjectField("webViewMinimumLogicalFontSize.Ljava/lang/Integer;", value); }
		}

		[Register("webViewMixedContentMode")]
		protected Java.Lang.Integer WebViewMixedContentMode
		{
			get { return GetObjectField<Java.Lang.Integer>("webViewMixedContentMode.Ljava/lang/Integer;"); }
			set { SetObjectField("webViewMixedContentMode.Ljava/lang/Integer;", value); }
		}

		[Register("webViewNeedInitialFocus")]
		protected Java.Lang.Boolean WebViewNeedInitialFocus
		{
			get { return GetObjectField<Java.Lang.Boolean>("webViewNeedInitialFocus.Ljava/lang/Boolean;"); }
			set { SetObjectField("webViewNeedInitialFocus.Ljava/lang/Boolean;", value); }
		}

		[Register("webViewOffscreenPreRaster")]
		protected Java.Lang.Boolean WebViewOffscreenPreRaster
		{
			get { return GetObjectField<Java.Lang.Boolean>("webViewOffscreenPreRaster.Ljava/lang/Boolean;"); }
			set { SetObjectField("webViewOffscreenPreRaster.Ljava/lang/Boolean;", value); }
		}

		[Register("webViewSansSerifFontFamily")]
		protected string WebViewSansSerifFontFamily
		{
			get { return GetStringField("webViewSansSerifFontFamily.Ljava/lang/String;"); }
			set { SetStringField("webViewSansSerifFontFamily.Ljava/lang/String;", value); }
		}

		[Register("webViewSaveFormData")]
		protected Java.Lang.Boolean WebViewSaveFormData
		{
			get { return GetObjectField<Java.Lang.Boolean>("webViewSaveFormData.Ljava/lang/Boolean;"); }
			set { SetObjectField("webViewSaveFormData.Ljava/lang/Boolean;", value); }
		}

		[Register("webViewSerifFontFamily")]
		protected string WebViewSerifFontFamily
		{
			get { return GetStringField("webViewSerifFontFamily.Ljava/lang/String;"); }
			set { SetStringField("webViewSerifFontFamily.Ljava/lang/String;", value); }
		}

		[Register("webViewStandardFontFamily")]
		protected string WebViewStandardFontFamily
		{
			get { return GetStringField("webViewStandardFontFamily.Ljava/lang/String;"); }
			set { SetStringField("webViewStandardFontFamily.Ljava/lang/String;", value); }
		}

		[Register("webViewSupportMultipleWindows")]
		protected Java.Lang.Boolean WebViewSupportMultipleWindows
		{
			get { return GetObjectField<Java.Lang.Boolean>("webViewSupportMultipleWindows.Ljava/lang/Boolean;"); }
			set { SetObjectField("webViewSupportMultipleWindows.Ljava/lang/Boolean;", value); }
		}

		[Register("webViewSupportZoom")]
		protected Java.Lang.Boolean WebViewSupportZoom
		{
			get { return GetObjectField<Java.Lang.Boolean>("webViewSupportZoom.Ljava/lang/Boolean;"); }
			set { SetObjectField("webViewSupportZoom.Ljava/lang/Boolean;", value); }
		}

		[Register("webViewTextZoom")]
		protected Java.Lang.Integer WebViewTextZoom
		{
			get { return GetObjectField<Java.Lang.Integer>("webViewTextZoom.Ljava/lang/Integer;"); }
			set { SetObjectField("webViewTextZoom.Ljava/lang/Integer;", value); }
		}

		[Register("webViewUseWideViewPort")]
		protected Java.Lang.Boolean WebViewUseWideViewPort
		{
			get { return GetObjectField<Java.Lang.Boolean>("webViewUseWideViewPort.Ljava/lang/Boolean;"); }
			set { SetObjectField("webViewUseWideViewPort.Ljava/lang/Boolean;", value); }
		}

		[Register("webViewUserAgentString")]
		protected string WebViewUserAgentString
		{
			get { return GetStringField("webViewUserAgentString.Ljava/lang/String;"); }
			set { SetStringField("webViewUserAgentString.Ljava/lang/String;", value); }
		}

		/// <summary>
		/// Returns the callback named in the Register attribute on the MaxWidth getter, creating it
		/// on first call. JNINativeWrapper.CreateDelegate wraps n_GetMaxWidth so that an exception
		/// thrown in C# is handled before control returns to Java.
		/// </summary>
		static Delegate GetGetMaxWidthHandler()
		{
			if (cb_getMaxWidth == null)
				cb_getMaxWidth = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetMaxWidth);
			return cb_getMaxWidth;
		}

		/// <summary>
		/// Entry point Java uses for getMaxWidth once the callback is registered. It looks up the
		/// existing C# peer without taking ownership of the reference and returns the value of
		/// MaxWidth, including any C# override.
		/// </summary>
		static int n_GetMaxWidth(IntPtr jnienv, IntPtr native__this)
		{
			var activity = Java.Lang.Object.GetObject<FinestWebViewActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return activity.MaxWidth;
		}

		/// <summary>
		/// Java int getter exposed as a read-only property. Read from C#, it calls the Java method.
		/// In a C# subclass, base.MaxWidth runs the Java body instead of re-entering the override,
		/// because the member table skips virtual dispatch for a subclass calling its base.
		/// </summary>
		virtual protected unsafe int MaxWidth
		{
			[Register("getMaxWidth", "()I", "GetGetMaxWidthHandler")]
			get { return _members.InstanceMethods.InvokeVirtualInt32Method("getMaxWidth.()I", this, null); }
		}

		/// <summary>
		/// Each void method below follows the same three-part pattern. A Get...Handler lazily
		/// builds and caches the callback in its cb_ field. An n_ entry point finds the C# peer and
		/// calls the virtual method. The virtual method invokes the Java method by name and
		/// signature.
		/// </summary>
		static Delegate GetBindViewsHandler()
		{
			if (cb_bindViews == null)
				cb_bindViews = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_BindViews);
			return cb_bindViews;
		}

		/// <summary>
		/// Java still owns the reference it passes in, hence DoNotTransfer. The peer for this
		/// object already exists, so the call lands on the C# instance and reaches any override of
		/// BindViews.
		/// </summary>
		static void n_BindViews(IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<FinestWebViewActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).BindViews();
		}

		/// <summary>
		/// Calls the Java bindViews. A C# override intercepts the call when Java makes it. The
		/// order in which bindViews runs among the other setup steps is decided on the Java side,
		/// so an override that skips base.BindViews() also skips the Java body.
		/// </summary>
		[Register("bindViews", "()V", "GetBindViewsHandler")]
		virtual protected unsafe void BindViews()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("bindViews.()V", this, null);
		}

		/// <summary>
		/// Callback factory for close, built and cached the same way as the other void-method
		/// factories.
		/// </summary>
		static Delegate GetCloseHandler()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_Close);
			return cb_close;
		}

		static void n_Close(IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<FinestWebViewActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Close();
		}

		/// <summary>
		/// Forwards to the Java close(). It takes no arguments, so the argument pointer passed to
		/// the invoke call is null.
		/// </summary>
		[Register("close", "()V", "GetCloseHandler")]
		virtual protected unsafe void Close()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("close.()V", this, null);
		}

		/// <summary>
		/// HideMenu and ShowMenu each have their own cached callback, so overriding one does not
		/// affect how the other is dispatched.
		/// </summary>
		static Delegate GetHideMenuHandler()
		{
			if (cb_hideMenu == null)
				cb_hideMenu = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_HideMenu);
			return cb_hideMenu;
		}

		static void n_HideMenu(IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<FinestWebViewActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).HideMenu();
		}

		/// <summary>
		/// Forwards to the Java hideMenu. This class keeps no C# flag of its own recording whether
		/// the menu is shown; any such state is on the Java side.
		/// </summary>
		[Register("hideMenu", "()V", "GetHideMenuHandler")]
		virtual protected unsafe void HideMenu()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("hideMenu.()V", this, null);
		}

		static Delegate GetShowMenuHandler()
		{
			if (cb_showMenu == null)
				cb_showMenu = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_ShowMenu);
			return cb_showMenu;
		}

		static void n_ShowMenu(IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<FinestWebViewActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ShowMenu();
		}

		/// <summary>
		/// Forwards to the Java showMenu with no arguments and no result.
		/// </summary>
		[Register("showMenu", "()V", "GetShowMenuHandler")]
		virtual protected unsafe void ShowMenu()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("showMenu.()V", this, null);
		}
		
		/// <summary>
		/// Callback factory for initializeOptions, cached in cb_initializeOptions after its first
		/// use.
		/// </summary>
		static Delegate GetInitializeOptionsHandler()
		{
			if (cb_initializeOptions == null)
				cb_initializeOptions = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_InitializeOptions);
			return cb_initializeOptions;
		}

		static void n_InitializeOptions(IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<FinestWebViewActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).InitializeOptions();
		}

		/// <summary>
		/// Forwards to the Java initializeOptions. Every property here reads its Java field live,
		/// so a field read before this call can differ from the same read afterwards if the Java
		/// method assigns it.
		/// </summary>
		[Register("initializeOptions", "()V", "GetInitializeOptionsHandler")]
		virtual protected unsafe void InitializeOptions()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("initializeOptions.()V", this, null);
		}

		/// <summary>
		/// Callback factory for initializeViews; same lazy creation and caching as the others.
		/// </summary>
		static Delegate GetInitializeViewsHandler()
		{
			if (cb_initializeViews == null)
				cb_initializeViews = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_InitializeViews);
			return cb_initializeViews;
		}

		static void n_InitializeViews(IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<FinestWebViewActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).InitializeViews();
		}

		/// <summary>
		/// Forwards to the Java initializeViews. The view properties above read whatever the Java
		/// fields hold at the time of the read, so their values depend on which setup methods have
		/// already run.
		/// </summary>
		[Register("initializeViews", "()V", "GetInitializeViewsHandler")]
		virtual protected unsafe void InitializeViews()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("initializeViews.()V", this, null);
		}

		/// <summary>
		/// Callback factory for layoutViews.
		/// </summary>
		static Delegate GetLayoutViewsHandler()
		{
			if (cb_layoutViews == null)
				cb_layoutViews = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_LayoutViews);
			return cb_layoutViews;
		}

		static void n_LayoutViews(IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<FinestWebViewActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).LayoutViews();
		}

		/// <summary>
		/// Forwards to the Java layoutViews with no arguments.
		/// </summary>
		[Register("layoutViews", "()V", "GetLayoutViewsHandler")]
		virtual protected unsafe void LayoutViews()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("layoutViews.()V", this, null);
		}

		/// <summary>
		/// Callback factory for the View.IOnClickListener method. Its delegate type has one more
		/// IntPtr than the no-argument callbacks, for the clicked view.
		/// </summary>
		static Delegate GetOnClick_Landroid_view_View_Handler()
		{
			if (cb_onClick_Landroid_view_View_ == null)
				cb_onClick_Landroid_view_View_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_OnClick_Landroid_view_View_);
			return cb_onClick_Landroid_view_View_;
		}

		/// <summary>
		/// Both the activity and the clicked view arrive as references that Java still owns, so
		/// each is wrapped with DoNotTransfer.
		/// </summary>
		static void n_OnClick_Landroid_view_View_(IntPtr jnienv, IntPtr native__this, IntPtr native_v)
		{
			var activity = Java.Lang.Object.GetObject<FinestWebViewActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A zero view handle gives a null v, which is passed on to OnClick as is.
			var v = Java.Lang.Object.GetObject<View>(native_v, JniHandleOwnership.DoNotTransfer);
			activity.OnClick(v);
		}

		/// <summary>
		/// Public so it satisfies View.IOnClickListener. Called from C#, it hands the click to the
		/// Java onClick, so a C# caller and a Java caller reach the same handler body.
		/// </summary>
		[Register("onClick", "(Landroid/view/View;)V", "GetOnClick_Landroid_view_View_Handler")]
		virtual public unsafe void OnClick(View v)
		{
			// Builds the single JNI argument on the stack. A null view is sent as a zero handle,
			// which Java sees as null.
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(v == null ? IntPtr.Zero : v.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("onClick.(Landroid/view/View;)V", this, args);
			// Keeps v reachable until the Java call returns, so its handle stays valid for the
			// whole call even if nothing else refers to v.
			GC.KeepAlive(v);
		}

		/// <summary>
		/// Callback factory for the AppBarLayout.IOnOffsetChangedListener method. The delegate type
		/// carries the layout handle and the int offset.
		/// </summary>
		static Delegate GetOnOffsetChanged_Landroid_support_design_widget_AppBarLayout_IHandler()
		{
			if (cb_onOffsetChanged_Landroid_support_design_widget_AppBarLayout_I == null)
				cb_onOffsetChanged_Landroid_support_design_widget_AppBarLayout_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_OnOffsetChanged_Landroid_support_design_widget_AppBarLayout_I);
			return cb_onOffsetChanged_Landroid_support_design_widget_AppBarLayout_I;
		}

		/// <summary>
		/// Same shape as the click entry point, with the vertical offset passed through as a plain
		/// int.
		/// </summary>
		static void n_OnOffsetChanged_Landroid_support_design_widget_AppBarLayout_I(IntPtr jnienv, IntPtr native__this, IntPtr native_appBarLayout, int verticalOffset)
		{
			var activity = Java.Lang.Object.GetObject<FinestWebViewActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The layout reference belongs to the Java caller, so it is wrapped without taking
			// ownership; a zero handle gives null.
			var appBarLayout = Java.Lang.Object.GetObject<AppBarLayout>(native_appBarLayout, JniHandleOwnership.DoNotTransfer);
			activity.OnOffsetChanged(appBarLayout, verticalOffset);
		}

		/// <summary>
		/// Public so it satisfies AppBarLayout.IOnOffsetChangedListener. It forwards the layout and
		/// the offset to the Java onOffsetChanged.
		/// </summary>
		[Register("onOffsetChanged", "(Landroid/support/design/widget/AppBarLayout;I)V", "GetOnOffsetChanged_Landroid_support_design_widget_AppBarLayout_IHandler")]
		virtual public unsafe void OnOffsetChanged(AppBarLayout appBarLayout, int verticalOffset)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			args[0] = new JniArgumentValue(appBarLayout == null ? IntPtr.Zero : appBarLayout.Handle);
			// The int needs no conversion; only the layout argument needs a handle, and that
			// handle is kept valid by the KeepAlive call below.
			args[1] = new JniArgumentValue(verticalOffset);
			_members.InstanceMethods.InvokeVirtualVoidMethod("onOffsetChanged.(Landroid/support/design/widget/AppBarLayout;I)V", this, args);
			GC.KeepAlive(appBarLayout);
		}

		/// <summary>
		/// Callback factory for requestCenterLayout.
		/// </summary>
		static Delegate GetRequestCenterLayoutHandler()
		{
			if (cb_requestCenterLayout == null)
				cb_requestCenterLayout = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>)n_RequestCenterLayout);
			return cb_requestCenterLayout;
		}

		/// <summary>
		/// Finds the peer for the activity and calls RequestCenterLayout, so a C# override runs
		/// when Java calls the method.
		/// </summary>
		static void n_RequestCenterLayout(IntPtr jnienv, IntPtr native__this)
		{
			Java.Lang.Object.GetObject<FinestWebViewActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).RequestCenterLayout();
		}

		/// <summary>
		/// Forwards to the Java requestCenterLayout; it takes no arguments and returns nothing.
		/// </summary>
		[Register("requestCenterLayout", "()V", "GetRequestCenterLayoutHandler")]
		virtual protected unsafe void RequestCenterLayout()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod("requestCenterLayout.()V", this, null);
		}

		/// <summary>
		/// Callback factory for updateChildTextView; the extra IntPtr carries the view group.
		/// </summary>
		static Delegate GetUpdateChildTextView_Landroid_view_ViewGroup_Handler()
		{
			if (cb_updateChildTextView_Landroid_view_ViewGroup_ == null)
				cb_updateChildTextView_Landroid_view_ViewGroup_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_UpdateChildTextView_Landroid_view_ViewGroup_);
			return cb_updateChildTextView_Landroid_view_ViewGroup_;
		}

		static void n_UpdateChildTextView_Landroid_view_ViewGroup_(IntPtr jnienv, IntPtr native__this, IntPtr native_viewGroup)
		{
			var activity = Java.Lang.Object.GetObject<FinestWebViewActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The view group is wrapped without taking ownership; a zero handle gives null.
			var viewGroup = Java.Lang.Object.GetObject<ViewGroup>(native_viewGroup, JniHandleOwnership.DoNotTransfer);
			activity.UpdateChildTextView(viewGroup);
		}

		/// <summary>
		/// Passes the view group to the Java updateChildTextView. A null group is sent as a zero
		/// handle, and the group is kept reachable until the call returns.
		/// </summary>
		[Register("updateChildTextView", "(Landroid/view/ViewGroup;)V", "GetUpdateChildTextView_Landroid_view_ViewGroup_Handler")]
		virtual protected unsafe void UpdateChildTextView(ViewGroup viewGroup)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[1];
			args[0] = new JniArgumentValue(viewGroup == null ? IntPtr.Zero : viewGroup.Handle);
			_members.InstanceMethods.InvokeVirtualVoidMethod("updateChildTextView.(Landroid/view/ViewGroup;)V", this, args);
			GC.KeepAlive(viewGroup);
		}

		/// <summary>
		/// Callback factory for updateIcon; the delegate carries the button handle and an int.
		/// </summary>
		static Delegate GetUpdateIcon_Landroid_widget_ImageButton_IHandler()
		{
			if (cb_updateIcon_Landroid_widget_ImageButton_I == null)
				cb_updateIcon_Landroid_widget_ImageButton_I = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, int>)n_UpdateIcon_Landroid_widget_ImageButton_I);
			return cb_updateIcon_Landroid_widget_ImageButton_I;
		}

		/// <summary>
		/// drawableRes arrives as a plain int and is passed on unchanged; only the button needs
		/// wrapping.
		/// </summary>
		static void n_UpdateIcon_Landroid_widget_ImageButton_I(IntPtr jnienv, IntPtr native__this, IntPtr native_icon, int drawableRes)
		{
			var activity = Java.Lang.Object.GetObject<FinestWebViewActivity>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var icon = Java.Lang.Object.GetObject<ImageButton>(native_icon, JniHandleOwnership.DoNotTransfer);
			activity.UpdateIcon(icon, drawableRes);
		}

		/// <summary>
		/// Forwards the button and the int to the Java updateIcon. The Java parameter is
		/// android.widget.ImageButton, and AppCompatImageButton derives from ImageButton, so the
		/// Back, Forward and More fields can be passed here directly.
		/// </summary>
		[Register("updateIcon", "(Landroid/widget/ImageButton;I)V", "GetUpdateIcon_Landroid_widget_ImageButton_IHandler")]
		virtual protected unsafe void UpdateIcon(ImageButton icon, int drawableRes)
		{
			JniArgumentValue* args = stackalloc JniArgumentValue[2];
			// Argument order must match the signature "(Landroid/widget/ImageButton;I)V": the
			// button handle first, then the int.
			args[0] = new JniArgumentValue(icon == null ? IntPtr.Zero : icon.Handle);
			args[1] = new JniArgumentValue(drawableRes);
			_members.InstanceMethods.InvokeVirtualVoidMethod("updateIcon.(Landroid/widget/ImageButton;I)V", this, args);
			GC.KeepAlive(icon);
		}

		/// <summary>
		/// Binds the Java nested class FinestWebViewActivity$MyWebChromeClient. It has its own
		/// member table, and, as with the outer class, no Java class is produced for it from C#.
		/// </summary>
		[Register("com/seltavo/finestwebview/FinestWebViewActivity$MyWebChromeClient", DoNotGenerateAcw = true)]
		public class MyWebChromeClient : WebChromeClient
		{
			/// <summary>
			/// Separate from the outer _members, so lookups made through it resolve only on the
			/// nested Java class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers("com/seltavo/finestwebview/FinestWebViewActivity$MyWebChromeClient", typeof(MyWebChromeClient));

			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java client object without running a constructor.
			/// </summary>
			protected MyWebChromeClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates the Java chrome client bound to the given activity; the Java constructor
			/// takes the outer instance as its only argument.
			/// </summary>
			[Register(".ctor", "(Lcom/seltavo/finestwebview/FinestWebViewActivity;)V", "")]
			public unsafe MyWebChromeClient(FinestWebViewActivity __self) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The signature comes from the outer type of the runtime type. For this class it
				// is "(Lcom/seltavo/finestwebview/FinestWebViewActivity;)V", matching the
				// Register attribute above. It only equals the registered constructor when that
				// outer type is FinestWebViewActivity.
				string signature = "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";)V";
				// An existing handle means the runtime is already activating this peer, so no Java
				// object is created.
				if (Handle != IntPtr.Zero)
					return;

				// One JNI argument on the stack; a null activity is sent as a zero handle.
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(__self == null ? IntPtr.Zero : __self.Handle);
				// The runtime type and the computed signature choose the Java class and
				// constructor. The handle is attached between the two creation steps, as in the
				// outer constructor.
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
				// Keeps the activity wrapper reachable until both creation steps have finished
				// using its handle.
				GC.KeepAlive(__self);
			}
		}

		/// <summary>
		/// Same structure as the chrome client, for the Java nested class
		/// FinestWebViewActivity$MyWebViewClient, which extends WebViewClient.
		/// </summary>
		[Register("com/seltavo/finestwebview/FinestWebViewActivity$MyWebViewClient", DoNotGenerateAcw = true)]
		public class MyWebViewClient : WebViewClient
		{
			internal static readonly JniPeerMembers _members = new XAPeerMembers("com/seltavo/finestwebview/FinestWebViewActivity$MyWebViewClient", typeof(MyWebViewClient));

			internal static IntPtr class_ref
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			public override JniPeerMembers JniPeerMembers
			{
				get { return _members; }
			}

			protected override IntPtr ThresholdClass
			{
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override Type ThresholdType
			{
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java web view client without running a constructor.
			/// </summary>
			protected MyWebViewClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// Builds the Java web view client for the given activity, passing the activity as the
			/// only constructor argument.
			/// </summary>
			[Register(".ctor", "(Lcom/seltavo/finestwebview/FinestWebViewActivity;)V", "")]
			public unsafe MyWebViewClient(FinestWebViewActivity __self) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The signature comes from the outer type of the runtime type, so it matches the
				// registered signature only while this class is nested in FinestWebViewActivity.
				// It is built before the handle check, so it is computed even when no Java object
				// will be created.
				string signature = "(L" + JNIEnv.GetJniName(GetType().DeclaringType) + ";)V";
				// Returns early when a Java object is already attached, so activation never
				// creates a second client.
				if (Handle != IntPtr.Zero)
					return;

				// A null activity becomes a zero handle in the single argument slot.
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				args[0] = new JniArgumentValue(__self == null ? IntPtr.Zero : __self.Handle);
				JniObjectReference reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				// Attaching the handle before FinishCreateInstance ties this C# object to the Java
				// object before construction completes.
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
				// Keeps the activity wrapper alive until the Java constructor call has returned.
				GC.KeepAlive(__self);
			}
		}
	}
}
