// Stand-in for NineOldAndroids' view animation (com.nineoldandroids.view): ViewPropertyAnimator and ViewHelper.
using System.Runtime.CompilerServices;

namespace NineOldAndroids.View
{
    public sealed class ViewPropertyAnimator : Java.Lang.Object
    {
        static readonly ConditionalWeakTable<Android.Views.View, ViewPropertyAnimator> animators = new ConditionalWeakTable<Android.Views.View, ViewPropertyAnimator>();
        readonly Android.Views.View view;
        float? translationY;

        ViewPropertyAnimator(Android.Views.View view)
        {
            this.view = view;
        }

        /// <summary>
        /// One animator a view, as the library keeps them.
        /// </summary>
        public static ViewPropertyAnimator Animate(Android.Views.View view) => animators.GetValue(view, v => new ViewPropertyAnimator(v));

        public ViewPropertyAnimator TranslationY(float value)
        {
            translationY = value;
            return this;
        }

        public ViewPropertyAnimator SetDuration(long duration) => this;

        /// <summary>
        /// Nothing is drawn, so the view takes its end values at once.
        /// </summary>
        public void Start()
        {
            if (translationY is float y)
                view.TranslationY = y;
            translationY = null;
        }

        public void Cancel() => translationY = null;
    }

    public static class ViewHelper
    {
        public static float GetTranslationY(Android.Views.View view) => view.TranslationY;
    }
}
