// Stand-in for SpannedGridLayoutManager (com.arasthel.spannedgridlayoutmanager), a grid whose items span cells.
// The app names it from its own namespace, as a port in its sources would be.
using Android.Support.V7.Widget;

namespace Global.App
{
    /// <summary>
    /// The app writes a span lookup for it but never lays a list out with it, so the manager is not made.
    /// </summary>
    public sealed class SpannedGridLayoutManager : RecyclerView.LayoutManager
    {
        SpannedGridLayoutManager()
        {
        }

        public interface IGridSpanLookup : Android.Runtime.IJavaObject
        {
            SpanInfo GetSpanInfo(int position);
        }

        /// <summary>
        /// Only a manager would read the spans, and none is made.
        /// </summary>
        public class SpanInfo : Java.Lang.Object
        {
            public SpanInfo(int columnSpan, int rowSpan)
            {
            }
        }
    }
}
