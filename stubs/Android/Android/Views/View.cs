// Stand-in for Android.Views.View and ViewGroup of Mono.Android: a tree of views that the screen shows as text.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
    public enum ViewStates
    {
        Visible = 0,
        Invisible = 4,
        Gone = 8
    }

    public class View : Java.Lang.Object
    {
        public const int NoId = -1;

        IOnClickListener clickListener;
        internal ViewGroup ParentGroup;
        ViewTreeObserver viewTreeObserver;
        (int Width, int Height)? measured;

        public View(Context context)
        {
            Context = context;
        }

        public View(Context context, IAttributeSet attrs) : this(context)
        {
        }

        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public Context Context { get; }

        public virtual int Id { get; set; } = NoId;

        public virtual ViewStates Visibility { get; set; }

        public virtual bool Enabled { get; set; } = true;

        public Java.Lang.Object Tag { get; set; }

        public string ContentDescription { get; set; }

        public virtual ViewGroup.LayoutParams LayoutParameters { get; set; }

        public float Alpha { get; set; } = 1;

        public float TranslationX { get; set; }

        public float TranslationY { get; set; }

        public float ScaleX { get; set; } = 1;

        public float ScaleY { get; set; } = 1;

        public float PivotX { get; set; }

        public float PivotY { get; set; }

        public float RotationY { get; set; }

        public StatusBarVisibility SystemUiVisibility { get; set; }

        public ViewTreeObserver ViewTreeObserver => viewTreeObserver ??= new ViewTreeObserver();

        /// <summary>
        /// Sizes follow a simple rule: a fixed size from the layout, or else the whole screen's.
        /// </summary>
        public int MeasuredWidth => Measured().Width;

        public int MeasuredHeight => Measured().Height;

        public int Width => MeasuredWidth;

        public int Height => MeasuredHeight;

        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            SetMeasuredDimension(widthMeasureSpec & 0x3fffffff, heightMeasureSpec & 0x3fffffff);
        }

        protected void SetMeasuredDimension(int measuredWidth, int measuredHeight) => measured = (measuredWidth, measuredHeight);

        public void RequestLayout() => measured = null;

        public void SetLayerType(LayerType layerType, Android.Graphics.Paint paint)
        {
        }

        /// <summary>
        /// Padding is not kept, unlike Android, so it changes no measured size.
        /// </summary>
        public void SetPadding(int left, int top, int right, int bottom)
        {
        }

        (int Width, int Height) Measured()
        {
            if (measured == null)
            {
                // Each spec is EXACTLY mode (1 << 30) around a positive fixed size or else the
                // screen's, so match_parent (-1) and wrap_content (-2) both give 720 by 1280; a
                // width of 200 becomes 200 | 0x40000000 and OnMeasure masks it back to 200.
                // Android measures against the parent instead.
                static int Exactly(int? size, int screen) => (size > 0 ? size.Value : screen) | 1 << 30;
                // If an override never calls SetMeasuredDimension the size stays 0 by 0; Android
                // throws in that case.
                measured = (0, 0);
                OnMeasure(Exactly(LayoutParameters?.Width, Display.Width), Exactly(LayoutParameters?.Height, Display.Height));
            }
            return measured.Value;
        }

        public event EventHandler Click;

        public event EventHandler<LongClickEventArgs> LongClick;

        public void SetOnClickListener(IOnClickListener l) => clickListener = l;

        public virtual bool PerformClick()
        {
            // Both the listener and the Click handlers run; in Mono.Android the Click event is
            // itself set through SetOnClickListener, so each replaces the other there.
            clickListener?.OnClick(this);
            Click?.Invoke(this, EventArgs.Empty);
            return clickListener != null || Click != null;
        }

        public virtual bool PerformLongClick()
        {
            var e = new LongClickEventArgs(true);
            LongClick?.Invoke(this, e);
            return LongClick != null && e.Handled;
        }

        public View FindViewById(int id) => id == NoId ? null : Find(id);

        public T FindViewById<T>(int id) where T : View => (T)FindViewById(id);

        internal virtual View Find(int id) => Id == id ? this : null;

        /// <summary>
        /// What the screen says of the view after its id and class, and the lines it shows under it.
        /// </summary>
        internal virtual string Describe() => null;

        internal virtual IEnumerable<string> Lines => Enumerable.Empty<string>();

        internal virtual IEnumerable<View> Children => Enumerable.Empty<View>();

        internal static string Quote(string text) => "\"" + text?.Replace("\n", "\\n") + "\"";

        public interface IOnClickListener : IJavaObject
        {
            void OnClick(View v);
        }

        public class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled)
            {
                Handled = handled;
            }

            public bool Handled { get; set; }
        }
    }

    public abstract class ViewGroup : View
    {
        readonly List<View> children = new List<View>();

        protected ViewGroup(Context context) : base(context)
        {
        }

        protected ViewGroup(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public int ChildCount => children.Count;

        public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;

        public virtual void AddView(View child) => AddView(child, -1);

        public virtual void AddView(View child, int index)
        {
            if (child.ParentGroup != null)
                throw new InvalidOperationException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            child.ParentGroup = this;
            children.Insert(index < 0 ? children.Count : index, child);
        }

        public virtual void AddView(View child, LayoutParams @params)
        {
            child.LayoutParameters = @params;
            AddView(child);
        }

        public virtual void RemoveView(View view)
        {
            if (children.Remove(view))
                view.ParentGroup = null;
        }

        public void RemoveViewAt(int index) => RemoveView(GetChildAt(index));

        public virtual void RemoveAllViews()
        {
            foreach (var child in children)
                child.ParentGroup = null;
            children.Clear();
        }

        internal override View Find(int id) => base.Find(id) ?? children.Select(c => c.Find(id)).FirstOrDefault(v => v != null);

        internal override IEnumerable<View> Children => children;

        public class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height)
            {
                Width = width;
                Height = height;
            }

            public int Width { get; set; }

            public int Height { get; set; }
        }
    }
}
