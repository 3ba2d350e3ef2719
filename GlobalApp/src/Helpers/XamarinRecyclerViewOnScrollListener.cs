/*
 * Raises LoadMoreEvent from RecyclerView scroll callbacks once the list nears its end, using the
 * LinearLayoutManager passed in to find the last visible position.
 */
using System;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Views;

namespace Global.App.Helpers
{
    public class XamarinRecyclerViewOnScrollListener : RecyclerView.OnScrollListener
    {
        public delegate void LoadMoreEventHandler(object sender, EventArgs e);
        public event LoadMoreEventHandler LoadMoreEvent;

        LinearLayoutManager LayoutManager;

        public XamarinRecyclerViewOnScrollListener(LinearLayoutManager layoutManager)
        {
            LayoutManager = layoutManager;
        }

        public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
        {
            base.OnScrolled(recyclerView, dx, dy);

            var visibleItemCount = recyclerView.ChildCount;
            var totalItemCount = recyclerView.GetAdapter().ItemCount;
            var lastVisibleItemPosition = LayoutManager.FindLastVisibleItemPosition();

            // With 5 children on screen, last visible position 15 and 20 items, 5 + 15 = 20 >= 20
            // fires; the check runs on every scroll callback, so the event can fire repeatedly.
            if (visibleItemCount + lastVisibleItemPosition >= totalItemCount) {

                //Load More
                LoadMoreEvent(this, null);
            }
                
        }
        
    }
}
