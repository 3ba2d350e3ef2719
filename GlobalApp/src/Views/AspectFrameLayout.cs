/*
 * Frame layout whose height is its measured width times AspectRatio, which is 0.562 by default; a
 * width of 1080 pixels gives 606.96, rounded to 607.
 */
using System;

using Android.Content;
using Android.Util;
using Android.Widget;

namespace Global.App.Views
{
    public class AspectFrameLayout : FrameLayout
    {
        public AspectFrameLayout(Context context)
        : base(context)
    {

    }

    public AspectFrameLayout(Context context, IAttributeSet attrs)
        : base(context, attrs)
    {
    }

    public AspectFrameLayout(Context context, IAttributeSet attrs, int defStyle)
        : base(context, attrs, defStyle)
    {
    }

    public double AspectRatio { get; set; } = 0.562;

    protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
    {
        base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        int width = this.MeasuredWidth;
        // The parent's height spec has no effect on the final height; only the width measured by
        // the base call counts.
        int height = Convert.ToInt32(width * AspectRatio);
        SetMeasuredDimension(width, height);
        }
    }
}
