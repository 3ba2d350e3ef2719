using System;
using Android.Graphics;
using Android.Support.V4.View;
using Android.Views;
using Java.Lang;

namespace Global.App
{
    public class SlidePagerTransformer : Java.Lang.Object, ViewPager.IPageTransformer
    {
        private static float MIN_SCALE = 0.75f;

        public void TransformPage(View view, float position)
        {
            var pageWidth = view.Width;

            if (position < -1)
            { // [-Infinity,-1)
                  // This page is way off-screen to the left.
                view.Alpha = 0;

            }
            else if (position <= 0)
            { // [-1,0]
                  // Use the default slide transition when
                  // moving to the left page
                view.Alpha = 1;
                view.TranslationX = 0;
                view.ScaleX = 1;
                view.ScaleY = 1;

            }
            else if (position <= 1)
            { // (0,1]
                view.Alpha = 1;
                // On a 1080-pixel page at 0.5 this is -540, cancelling the pager's offset. The
                // next page stays fixed while the current one slides off over it.
                view.TranslationX = pageWidth * -position;

            }
            else
            { // (1,+Infinity]
              // This page is way off-screen to the right.
                view.Alpha = 0;
            }
        }
    }
}
