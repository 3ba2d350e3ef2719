// Stand-in for ViewPagerTransforms' BaseTransformer (com.ToxicBakery.viewpager.transforms), a page transformer
// that hands each page to its subclass. The app names it from its own namespace, as a port in its sources would be.
using Android.Support.V4.View;
using Android.Views;

namespace Global.App
{
    public abstract class BaseTransformer : Java.Lang.Object, ViewPager.IPageTransformer
    {
        public void TransformPage(View page, float position) => OnTransform(page, position);

        protected abstract void OnTransform(View view, float position);
    }
}
