/*
 * Image view that is measured as a square by passing the width spec for both dimensions.
 */
using Android.Content;
using Android.Util;
using Android.Widget;

namespace Global.App.Views
{
    class SquareImageView : ImageView
    {
        public SquareImageView(Context context)
        : base(context)
    {
    }

    public SquareImageView(Context context, IAttributeSet attrs)
        : base(context, attrs)
    {
    }

    public SquareImageView(Context context, IAttributeSet attrs, int defStyle)
        : base(context, attrs, defStyle)
    {
    }


    protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
    {
        // With an exact width, the height resolves to the same size, and the parent's height spec
        // is ignored.
        base.OnMeasure(widthMeasureSpec, widthMeasureSpec);
    }
    }
}
