/*
 * Swipe-refresh layout that re-applies a refreshing state set before its first measure by
 * switching Refreshing off and on once the view has been measured.
 */
using Android.Content;
using Android.Util;

namespace Global.App.Views
{
    public class MySwipeRefreshLayout : Android.Support.V4.Widget.SwipeRefreshLayout
    {
        public MySwipeRefreshLayout(Context context, IAttributeSet attrs)
        : base(context, attrs)
    {
    }

    public MySwipeRefreshLayout(Context context)
        : base(context)
    {
    }
    /// <summary>
    /// Makes the toggle happen on the first measure only; later measures leave Refreshing alone.
    /// </summary>
    private bool m_MeasureCalled;

    public override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
    {
        base.OnMeasure(widthMeasureSpec, heightMeasureSpec);

        if (!m_MeasureCalled)
        {
            m_MeasureCalled = true;
            if (Refreshing)
            {
                Refreshing = false;
                Refreshing = true;
            }
        }
    }
    }
}
