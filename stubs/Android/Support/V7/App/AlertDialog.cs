// Stand-in for Android.Support.V7.App.AlertDialog (AppCompat support library): the platform's AlertDialog with a
// list; the list's items show before the buttons, and tapping one reports its position.
using System;
using Android.Content;
using Android.Widget;

namespace Android.Support.V7.App
{
    public class AlertDialog : Android.App.AlertDialog
    {
        AlertDialog(Context context) : base(context)
        {
        }

        public new class Builder : Android.App.AlertDialog.Builder
        {
            IListAdapter items;
            EventHandler<DialogClickEventArgs> itemClick;

            public Builder(Context context) : base(context)
            {
            }

            public Builder(Context context, int themeResId) : base(context, themeResId)
            {
            }

            public Builder SetAdapter(IListAdapter adapter, EventHandler<DialogClickEventArgs> handler)
            {
                items = adapter;
                itemClick = handler;
                return this;
            }

            /// <summary>
            /// The list's items are read now, as the dialog's list view would read them when shown.
            /// </summary>
            public override Android.App.AlertDialog Create()
            {
                for (var i = 0; i < (items?.Count ?? 0); i++)
                    dialog.Buttons.Insert(i, (items.GetItem(i)?.ToString(), i, (d, w) => itemClick(d, new DialogClickEventArgs(w))));
                items = null;
                return dialog;
            }
        }
    }
}
