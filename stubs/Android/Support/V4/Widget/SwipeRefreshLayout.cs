// Stand-in for Android.Support.V4.Widget.SwipeRefreshLayout (support library): the device's `refresh` pulls it.
using System;
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Support.V4.Widget
{
    public class SwipeRefreshLayout : ViewGroup
    {
        IOnRefreshListener listener;

        public SwipeRefreshLayout(Context context) : base(context)
        {
        }

        public SwipeRefreshLayout(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected SwipeRefreshLayout(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public bool Refreshing { get; set; }

        public event EventHandler Refresh;

        /// <summary>
        /// Where the spinner stops only changes the drawing.
        /// </summary>
        public void SetProgressViewOffset(bool scale, int start, int end)
        {
        }

        /// <summary>
        /// The spinner draws nothing, but its colours must be resources the app has, as on Android.
        /// </summary>
        public void SetColorSchemeResources(params int[] colorResIds)
        {
            foreach (var id in colorResIds)
                Context.Resources.GetColor(id);
        }

        /// <summary>
        /// Public in the Java class, so an app's subclass overrides it as public.
        /// </summary>
        public new virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) => base.OnMeasure(widthMeasureSpec, heightMeasureSpec);

        public void SetOnRefreshListener(IOnRefreshListener listener) => this.listener = listener;

        internal void Pull()
        {
            Refreshing = true;
            listener?.OnRefresh();
            Refresh?.Invoke(this, EventArgs.Empty);
        }

        internal override string Describe() => Refreshing ? "(refreshing)" : null;

        public interface IOnRefreshListener : IJavaObject
        {
            void OnRefresh();
        }
    }
}
