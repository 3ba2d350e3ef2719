// Stand-in for Android.Support.V7.Widget.SearchView (AppCompat support library): the device's `submit` types a
// query into it and submits it.
using System;
using Android.Content;
using Android.Widget;

namespace Android.Support.V7.Widget
{
    public class SearchView : LinearLayout
    {
        public SearchView(Context context) : base(context)
        {
        }

        /// <summary>
        /// Only Submit changes the query in this stub; the public SearchView also lets the app set
        /// it with SetQuery.
        /// </summary>
        public string Query { get; private set; } = "";

        public event EventHandler<QueryTextSubmitEventArgs> QueryTextSubmit;

        internal void Submit(string query)
        {
            Query = query;
            QueryTextSubmit?.Invoke(this, new QueryTextSubmitEventArgs(true, query));
        }

        internal override string Describe() => Quote(Query);

        public class QueryTextSubmitEventArgs : EventArgs
        {
            public QueryTextSubmitEventArgs(bool handled, string query)
            {
                Handled = handled;
                Query = query;
            }

            public bool Handled { get; set; }

            public string Query { get; }
        }
    }
}
