// Stand-in for AppUpdater (com.github.javiersantos.appupdater): fetches the update JSON, compares its latest
// version with the installed versionName and offers the update in a dialog when it is newer.
using System;
using System.Net.Http;
using System.Text.Json;
using Android.App;
using Android.Content;
using Android.Util;

namespace Com.Github.Javiersantos.Appupdater
{
    public class AppUpdater : Java.Lang.Object
    {
        static readonly HttpClient http = new HttpClient();
        readonly Context context;
        string updateJson;
        string titleOnUpdateAvailable;
        string contentOnUpdateAvailable;
        string buttonUpdate;

        public AppUpdater(Context context)
        {
            this.context = context;
        }

        /// <summary>
        /// The JSON file is the only source written here.
        /// </summary>
        public AppUpdater SetUpdateFrom(Enums.UpdateFrom updateFrom) => this;

        public AppUpdater SetUpdateJSON(string json)
        {
            updateJson = json;
            return this;
        }

        public AppUpdater SetTitleOnUpdateAvailable(string title)
        {
            titleOnUpdateAvailable = title;
            return this;
        }

        public AppUpdater SetContentOnUpdateAvailable(string content)
        {
            contentOnUpdateAvailable = content;
            return this;
        }

        /// <summary>
        /// The "not available" dialog shows only when the app asks for it (showAppUpdated), which it does not.
        /// </summary>
        public AppUpdater SetTitleOnUpdateNotAvailable(string title) => this;

        public AppUpdater SetContentOnUpdateNotAvailable(string content) => this;

        public AppUpdater SetButtonUpdate(string text)
        {
            buttonUpdate = text;
            return this;
        }

        public async void Start()
        {
            string latest;
            string url;
            try
            {
                using var json = JsonDocument.Parse(await http.GetStringAsync(updateJson));
                latest = json.RootElement.GetProperty("latestVersion").GetString();
                url = json.RootElement.GetProperty("url").GetString();
            }
            catch (Exception e)
            {
                Log.Error("AppUpdater", updateJson + ": " + e.Message);
                return;
            }
            var installed = context.PackageManager.GetPackageInfo(context.PackageName, 0).VersionName;
            if (Compare(latest, installed) <= 0)
                return;
            new AlertDialog.Builder(context)
                .SetTitle(titleOnUpdateAvailable)
                .SetMessage(contentOnUpdateAvailable)
                .SetPositiveButton(buttonUpdate, (s, e) => context.StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(url))))
                .SetNegativeButton("Dismiss", (s, e) => { })
                .Show();
        }

        /// <summary>
        /// Dotted versions, part by part, a missing part as 0: numbers as numbers ("1.10" is newer than "1.9"),
        /// other parts as text.
        /// </summary>
        static int Compare(string a, string b)
        {
            var x = a.Split('.', '-');
            var y = b.Split('.', '-');
            for (var i = 0; i < Math.Max(x.Length, y.Length); i++)
            {
                var p = i < x.Length ? x[i] : "0";
                var q = i < y.Length ? y[i] : "0";
                var c = int.TryParse(p, out var m) && int.TryParse(q, out var n) ? m.CompareTo(n) : string.CompareOrdinal(p, q);
                if (c != 0)
                    return c;
            }
            return 0;
        }
    }
}

namespace Com.Github.Javiersantos.Appupdater.Enums
{
    public enum UpdateFrom
    {
        Json
    }
}
