/*
 * Slides a header view up out of sight when a RecyclerView scrolls down, and slides it back when
 * the list scrolls up. The controlsVisible flag makes only the first event in each direction start
 * an animation, not every scroll callback.
 */
using Android.Support.V7.Widget;
using Android.Views;
using NineOldAndroids.View;
using ViewPropertyAnimator = NineOldAndroids.View.ViewPropertyAnimator;

namespace Global.App
{
    public class RecyclerScrollListener : RecyclerView.OnScrollListener
    {
        private static int SCROLL_STATE_IDLE = 0;
        private static int SCROLL_STATE_DRAGGING = 1;
        private static int SCROLL_STATE_SETTLING = 2;

        View mHeaderView;
        View mToolbarView;

        int scrolledDistance = 0;
        bool controlsVisible = true;

        public RecyclerScrollListener(View headerView, View toolbar)
        {
            mHeaderView = headerView;
            mToolbarView = toolbar;
        }

        public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
        {
            // A negative dy means the user is scrolling back toward the top of the list.
            if (dy < 0 && !controlsVisible)
            {
                ShowToolbar();
                controlsVisible = true;
                scrolledDistance = 0;
            }
            else if (dy > 0 && controlsVisible)
            {
                HideToolbar();
                controlsVisible = false;
                scrolledDistance = 0;
            }

            scrolledDistance += dy;
        }

        private void ShowToolbar()
        {
            var currValue = ViewHelper.GetTranslationY(mHeaderView);
            if (currValue != 0)
            {
                // Cancelling first stops a running hide animation from fighting the show.
                ViewPropertyAnimator.Animate(mHeaderView).Cancel();
                ViewPropertyAnimator.Animate(mHeaderView).TranslationY(0).SetDuration(200).Start();
            }
        }

        private void HideToolbar()
        {
            var currValue = ViewHelper.GetTranslationY(mHeaderView);
            // The toolbar's height is read at hide time, so before layout it is 0 and the header
            // does not move. Only that height is hidden, even if the header is taller.
            var toolbarHeight = mToolbarView.Height;

            if (currValue != -toolbarHeight)
            {
                ViewPropertyAnimator.Animate(mHeaderView).Cancel();
                ViewPropertyAnimator.Animate(mHeaderView).TranslationY(-toolbarHeight).SetDuration(200).Start();
            }
        }
    }
}
