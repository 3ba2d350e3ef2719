// Stand-in for Android.Content's dialog interfaces of Mono.Android.
namespace Android.Content
{
    public interface IDialogInterface
    {
    }

    public interface IDialogInterfaceOnClickListener
    {
        void OnClick(IDialogInterface dialog, int which);
    }

    public interface IDialogInterfaceOnDismissListener
    {
        void OnDismiss(IDialogInterface dialog);
    }
}
