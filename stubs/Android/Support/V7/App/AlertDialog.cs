// Stand-in for Android.Support.V7.App.AlertDialog (AppCompat support library): shown and tapped as the platform's
// AlertDialog; a list's items show before the buttons, and tapping one reports its position.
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

        public new class Builder : Java.Lang.Object
        {
            readonly AlertDialog dialog;
            readonly Context context;
            IListAdapter items;
            EventHandler<DialogClickEventArgs> itemClick;

            public Builder(Context context)
            {
                this.context = context;
                dialog = new AlertDialog(context);
            }

            /// <summary>
            /// The theme only changes the drawing.
            /// </summary>
            public Builder(Context context, int themeResId) : this(context)
            {
            }

            public Builder SetTitle(string title)
            {
                dialog.Title = title;
                return this;
            }

            public Builder SetTitle(int titleId) => SetTitle(context.GetString(titleId));

            public Builder SetMessage(string message)
            {
                dialog.Message = message;
                return this;
            }

            public Builder SetCancelable(bool cancelable)
            {
                dialog.Cancelable = cancelable;
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(text, -1, (d, w) => handler(d, new DialogClickEventArgs(w)));

            public Builder SetPositiveButton(string text, IDialogInterfaceOnClickListener listener) => Button(text, -1, listener.OnClick);

            public Builder SetNegativeButton(int textId, EventHandler<DialogClickEventArgs> handler) => Button(context.GetString(textId), -2, (d, w) => handler(d, new DialogClickEventArgs(w)));

            public Builder SetAdapter(IListAdapter adapter, EventHandler<DialogClickEventArgs> handler)
            {
                items = adapter;
                itemClick = handler;
                return this;
            }

            Builder Button(string text, int which, Action<IDialogInterface, int> click)
            {
                dialog.Buttons.Add((text, which, click));
                return this;
            }

            /// <summary>
            /// The list's items are read now, as the dialog's list view would read them when shown.
            /// </summary>
            public AlertDialog Create()
            {
                for (var i = 0; i < (items?.Count ?? 0); i++)
                    dialog.Buttons.Insert(i, (items.GetItem(i)?.ToString(), i, (d, w) => itemClick(d, new DialogClickEventArgs(w))));
                items = null;
                return dialog;
            }

            public AlertDialog Show()
            {
                Create().Show();
                return dialog;
            }
        }
    }
}
