// Part of the Android stand-in: the system's permission dialog, which Activity.RequestPermissions shows and whose
// Allow or Deny (or back, which denies) is passed to the activity's OnRequestPermissionsResult.
using System.Linq;
using Android.Content.PM;
using Android.OS;

namespace Android.App
{
    internal sealed class PermissionRequest : AlertDialog
    {
        readonly Activity activity;
        readonly string[] permissions;
        readonly int requestCode;

        PermissionRequest(Activity activity, string[] permissions, int requestCode) : base(activity)
        {
            this.activity = activity;
            this.permissions = permissions;
            this.requestCode = requestCode;
            var asked = permissions.Where(p => RuntimePermissions.Check(p) != Permission.Granted).Select(p => p.Substring(p.LastIndexOf('.') + 1));
            Title = $"Allow {ActivityThread.Label(AppManifest.Label) ?? AppManifest.Package} to use {string.Join(", ", asked)}?";
            Buttons.Add(("Deny", -2, (d, w) => Answer(false)));
            Buttons.Add(("Allow", -1, (d, w) => Answer(true)));
        }

        /// <summary>
        /// Only permissions not yet granted are asked for; when none is left, the result comes without a dialog.
        /// </summary>
        public static void Show(Activity activity, string[] permissions, int requestCode)
        {
            var request = new PermissionRequest(activity, permissions, requestCode);
            if (permissions.All(p => RuntimePermissions.Check(p) == Permission.Granted))
                request.Answer(true);
            else
                request.Show();
        }

        public override void Cancel()
        {
            base.Cancel();
            Answer(false);
        }

        void Answer(bool granted)
        {
            RuntimePermissions.Set(permissions.Where(p => RuntimePermissions.Check(p) != Permission.Granted), granted);
            var results = permissions.Select(RuntimePermissions.Check).ToArray();
            MainThread.Post(() => activity.OnRequestPermissionsResult(requestCode, permissions, results));
        }
    }
}
