// Stand-in for Android.App.Dialog and AlertDialog of Mono.Android: a shown dialog stays on the screen until
// one of its buttons is tapped, it is cancelled (back) or dismissed.
using System;
using System.Collections.Generic;
using Android.Content;

namespace Android.App
{
    public class Dialog : Java.Lang.Object, IDialogInterface
    {
        public Dialog(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        internal bool Cancelable = true;
        internal IDialogInterfaceOnDismissListener OnDismiss;

        public bool IsShowing => ActivityThread.Dialogs.Contains(this);

        public void SetCancelable(bool flag) => Cancelable = flag;

        public virtual void Show()
        {
            if (!IsShowing)
                ActivityThread.Dialogs.Add(this);
        }

        public virtual void Dismiss()
        {
            if (ActivityThread.Dialogs.Remove(this))
                OnDismiss?.OnDismiss(this);
        }

        public virtual void Cancel() => Dismiss();
    }

    public class AlertDialog : Dialog
    {
        internal string Title;
        internal string Message;

        /// <summary>
        /// Positive, negative and neutral buttons, in the order they are shown.
        /// </summary>
        internal readonly List<(string Text, int Which, Action<IDialogInterface, int> Click)> Buttons = new List<(string, int, Action<IDialogInterface, int>)>();

        protected AlertDialog(Context context) : base(context)
        {
        }

        internal void Press(int index)
        {
            var button = Buttons[index];
            button.Click?.Invoke(this, button.Which);
            Dismiss();
        }

        public class Builder : Java.Lang.Object
        {
            internal readonly AlertDialog dialog;
            readonly Context context;

            public Builder(Context context)
            {
                this.context = context;
                dialog = new AlertDialog(context);
            }

            /// <summary>
            /// The theme is ignored in this stub, whereas Android's builder styles the dialog with
            /// the given theme resource.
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

            public Builder SetMessage(int messageId) => SetMessage(context.GetString(messageId));

            public Builder SetCancelable(bool cancelable)
            {
                dialog.Cancelable = cancelable;
                return this;
            }

            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(text, -1, handler);

            public Builder SetPositiveButton(int textId, EventHandler<DialogClickEventArgs> handler) => Button(context.GetString(textId), -1, handler);

            public Builder SetPositiveButton(string text, IDialogInterfaceOnClickListener listener) => Button(text, -1, listener);

            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(text, -2, handler);

            public Builder SetNegativeButton(int textId, EventHandler<DialogClickEventArgs> handler) => Button(context.GetString(textId), -2, handler);

            public Builder SetNegativeButton(string text, IDialogInterfaceOnClickListener listener) => Button(text, -2, listener);

            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) => Button(text, -3, handler);

            /// <summary>
            /// Setting the same kind of button twice adds a second button in this stub, whereas
            /// Android keeps a single button of each kind with the last text and handler given.
            /// </summary>
            Builder Button(string text, int which, EventHandler<DialogClickEventArgs> handler)
            {
                dialog.Buttons.Add((text, which, (d, w) => handler?.Invoke(d, new DialogClickEventArgs(w))));
                return this;
            }

            Builder Button(string text, int which, IDialogInterfaceOnClickListener listener)
            {
                dialog.Buttons.Add((text, which, (d, w) => listener?.OnClick(d, w)));
                return this;
            }

            public Builder SetOnDismissListener(IDialogInterfaceOnDismissListener onDismissListener)
            {
                dialog.OnDismiss = onDismissListener;
                return this;
            }

            /// <summary>
            /// This stub returns the same dialog on every call, so later setter calls still change
            /// it, whereas Android's Create builds a new dialog from the builder's settings each
            /// time.
            /// </summary>
            public virtual AlertDialog Create() => dialog;

            public AlertDialog Show()
            {
                Create().Show();
                return dialog;
            }
        }
    }
}
