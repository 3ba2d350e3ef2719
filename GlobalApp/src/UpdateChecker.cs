/*
 * Checks whether the Google Play page of the running Android app lists a newer version. If it
 * does, shows a dialog that sends the user to the store and then ends the process. CompareVersion
 * reads the installed version name, pings for connectivity, downloads the store page and pulls the
 * version out of its HTML. Having no connection, or certain download failures, schedule a delayed
 * retry through CompareVersionRedo, which calls CompareVersion again on a pool thread. Once an
 * update is found the flag stays set for the instance, so later calls skip the network and show
 * the dialog straight away.
 */
using Android.App;
using Android.Content;
using Android.Net;
using Android.OS;
using System;
using System.Net;
using System.Threading.Tasks;

namespace Global.App
{
    public class UpdateChecker
    {
        /// <summary>
        /// Counts scheduled retries for this instance and is never reset, so its lifetime allows at
        /// most four retries.
        /// </summary>
        private int CompareVersionRanTimes = 0;
        private string _VersionName;
        private string _VersionCode;
        private Context context;
        private bool IsUpdateRequired;

        public UpdateChecker(Context context)
        {
            this.context = context;
        }

        private void CompareVersionRedo()
        {
            // Counter values 0 through 3 pass. The delay is the counter after the increment times
            // ten seconds, so the first retry waits 10 s and the fourth waits 40 s.
            if (CompareVersionRanTimes <= 3)
            {
                CompareVersionRanTimes++;

                // The task is discarded, so nothing here observes an exception that escapes the
                // retried CompareVersion.
                _ = Task.Run(async () =>
                {
                    await Task.Delay(TimeSpan.FromSeconds(CompareVersionRanTimes * 10)).ConfigureAwait(false);
                    await CompareVersion().ConfigureAwait(false);
                });
            }
        }

        public string VersionName
        {
            get
            {
                // Read from PackageManager once and cached; an empty result is fetched again on
                // the next access.
                if (string.IsNullOrEmpty(_VersionName))
                {
                    _VersionName = context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName;
                }
                return _VersionName;
            }
        }

        public string VersionCode
        {
            get
            {
                if (string.IsNullOrEmpty(_VersionCode))
                {
                    _VersionCode = context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionCode.ToString();
                }
                return _VersionCode;
            }
        }

        private bool IsInternetAvailable()
        {
            try
            {
                // Blocks for up to one second. Only an exception counts as offline, because the
                // reply status is not checked, so a timed-out ping still returns true.
                var ping = new System.Net.NetworkInformation.Ping();
                ping.Send("google.com", 1000, new byte[32], new System.Net.NetworkInformation.PingOptions());

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public async Task CompareVersion()
        {
            // Compared part by part, so "1.2.10" is older than "1.3.0".
            var currentVersion = new Version(VersionName);

            var newVersion = new Version();

            // The installed version above is parsed outside this block, so a name that
            // System.Version rejects, such as one with no dot, reaches the caller.
            try
            {
                if (!IsUpdateRequired)
                {
                    // The ping runs synchronously before the first await, so the calling thread
                    // waits for it.
                    if (IsInternetAvailable())
                    {

                        string theUrl = "https://play.google.com/store/apps/details?id=" + context.PackageName + "&hl=en";

                        using (WebClient webClient = new WebClient())
                        {
                            const string searchString = "itemprop=\"softwareVersion\">";
                            const string endString = "</";
                            string html = await webClient.DownloadStringTaskAsync(theUrl);
                            // The version is the text between the first case-insensitive match of
                            // the marker and the next "</", trimmed before parsing. If that text
                            // fails to parse, the empty catch at the bottom ends the check.
                            int ix = html.IndexOf(searchString, StringComparison.InvariantCultureIgnoreCase) + searchString.Length;
                            var end = html.IndexOf(endString, ix, StringComparison.Ordinal);
                            newVersion = new Version(html.Substring(ix, end - ix).Trim());

                            if (newVersion.ToString() != currentVersion.ToString() && newVersion > currentVersion)
                            {
                                IsUpdateRequired = true;
                            }
                        }
                    }
                    else
                    {
                        CompareVersionRedo();
                        return;
                    }
                }

                // Also reached directly when an earlier call has already set the flag.
                if (IsUpdateRequired)
                {
                    Android.App.AlertDialog.Builder dialog = new Android.App.AlertDialog.Builder(context);
                    dialog.SetTitle("Update iko hewani");
                    dialog.SetMessage($"Pakua update mpya ya LorroVel. Pakua toleo {newVersion} sasa.");
                    // The process is killed right after this handler tries to open the store,
                    // whether or not the store opened, so the app does not go on past this button.
                    dialog.SetPositiveButton("Pakua sasa", delegate
                    {
                        try
                        {
                            context.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse("market://details?id=" + context.PackageName)));
                        }
                        catch { }

                        Process.KillProcess(Process.MyPid());
                        System.Environment.Exit(1);
                    });

                    dialog.SetOnDismissListener(new UpdateDialogDismiss());

                    // A delayed retry gets here on a pool thread; the dialog is shown on the main one.
                    new Handler(Looper.MainLooper).Post(() => dialog.Show());
                }
            }
            catch (WebException)
            {
                // A WebException from the download gets the same delayed retry as having no
                // connection.
                CompareVersionRedo();
            }
            catch (Exception ex) when (ex.Message == "Network is unreachable" || ex.Message == "Error: NameResolutionFailure")
            {
                // Filtered by exact message text. Any other exception falls to the empty catch
                // below and ends the check with no retry.
                CompareVersionRedo();
            }
            catch (Exception)
            {
            }
        }
    }
}
