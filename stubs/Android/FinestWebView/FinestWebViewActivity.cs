// Stand-in for the Java side of com.seltavo.finestwebview.FinestWebViewActivity: reads the builder,
// shows the title, the URL and a WebView as the show* options say, loads the URL, reports the page
// events to the builder's listeners through BroadCastManager, and closes on back.
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Support.Design.Widget;
using Android.Support.V4.Widget;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using Java.Interop;

namespace Com.Seltavo.Finestwebview
{
    internal static class FinestWebViewActivity
    {
        const string Class = JavaSide.Package + "FinestWebViewActivity";
        const string Manager = JavaSide.ManagerClass;

        /// <summary>
        /// The options the activity takes from its builder, with the values it has when the builder sets none.
        /// </summary>
        static readonly Dictionary<string, object> options = new Dictionary<string, object>
        {
            ["showIconClose"] = true, ["showIconBack"] = true, ["showIconForward"] = true, ["showIconMenu"] = true,
            ["showUrl"] = true, ["showProgressBar"] = true, ["showSwipeRefreshLayout"] = true, ["showMenuRefresh"] = true,
            ["showMenuShareVia"] = true, ["showMenuCopyLink"] = true, ["showMenuOpenWith"] = true,
            ["backPressToClose"] = false, ["updateTitleFromHtml"] = true, ["titleDefault"] = null, ["url"] = null, ["data"] = null, ["key"] = 0
        };

        public static void Define()
        {
            var c = JavaVM.Class(Class);
            c.Super = "android/support/v7/app/AppCompatActivity";
            c.Methods["onCreate.(Landroid/os/Bundle;)V"] = (self, args) =>
            {
                foreach (var step in new[] { "initializeOptions", "bindViews", "layoutViews", "initializeViews" })
                    JavaVM.CallVirtual(self, step + ".()V");
                return null;
            };
            c.Methods["initializeOptions.()V"] = (self, args) =>
            {
                var builder = JavaVM.Get(Activity(self).Intent.GetSerializableExtra("builder").Handle);
                foreach (var option in options)
                {
                    // Only the options listed above reach the activity. The builder's other
                    // setters keep their values in fields that nothing here reads, so settings
                    // such as colors, icons and animations have no effect, unlike the library,
                    // which applies them.
                    var value = builder.Fields.TryGetValue(option.Key, out var set) ? set : option.Value;
                    self.Fields[option.Key + Descriptor(option.Value ?? "")] = value;
                }
                return null;
            };
            c.Methods["bindViews.()V"] = (self, args) => Bind(self);
            c.Methods["layoutViews.()V"] = (self, args) =>
            {
                foreach (var (field, option) in new[] { ("close", "showIconClose"), ("back", "showIconBack"), ("forward", "showIconForward"), ("more", "showIconMenu") })
                    View(self, field + ".Landroid/support/v7/widget/AppCompatImageButton;").Visibility = Shown(self, option);
                View(self, "urlTv.Landroid/widget/TextView;").Visibility = Shown(self, "showUrl");
                View(self, "progressBar.Landroid/widget/ProgressBar;").Visibility = Shown(self, "showProgressBar");
                foreach (var (field, option) in new[] { ("menuRefresh", "showMenuRefresh"), ("menuShareVia", "showMenuShareVia"), ("menuCopyLink", "showMenuCopyLink"), ("menuOpenWith", "showMenuOpenWith") })
                    View(self, field + ".Landroid/widget/LinearLayout;").Visibility = Shown(self, option);
                return null;
            };
            c.Methods["initializeViews.()V"] = (self, args) =>
            {
                var activity = Activity(self);
                var web = (WebView)View(self, "webView.Landroid/webkit/WebView;");
                ((TextView)View(self, "title.Landroid/widget/TextView;")).Text = (string)self.Fields["titleDefault.Ljava/lang/String;"] ?? "";
                web.Settings.JavaScriptEnabled = true;
                web.SetWebViewClient(new Client(self));
                web.SetWebChromeClient(new ChromeClient(self));
                if (self.Fields["data.Ljava/lang/String;"] is string data)
                    web.LoadDataWithBaseURL((string)self.Fields["url.Ljava/lang/String;"], data, "text/html", "UTF-8", null);
                else
                    web.LoadUrl((string)self.Fields["url.Ljava/lang/String;"]);
                return null;
            };
            c.Methods["onClick.(Landroid/view/View;)V"] = (self, args) => Click(self, JavaVM.PeerOf<View>(args[0]));
            c.Methods["onBackPressed.()V"] = (self, args) =>
            {
                var web = (WebView)View(self, "webView.Landroid/webkit/WebView;");
                if (View(self, "menuLayout.Landroid/widget/RelativeLayout;").Visibility == ViewStates.Visible)
                    JavaVM.CallVirtual(self, "hideMenu.()V");
                else if ((bool)self.Fields["backPressToClose.Z"] || !web.CanGoBack())
                    JavaVM.CallVirtual(self, "close.()V");
                else
                    web.GoBack();
                return null;
            };
            c.Methods["close.()V"] = (self, args) =>
            {
                // The activity only finishes. The library's closing animation is not played here.
                Activity(self).Finish();
                return null;
            };
            c.Methods["onDestroy.()V"] = (self, args) => JavaVM.CallStatic(Manager, "unregister.(Landroid/content/Context;I)V", new object[] { Activity(self), self.Fields["key.I"] });
            c.Methods["showMenu.()V"] = (self, args) => View(self, "menuLayout.Landroid/widget/RelativeLayout;").Visibility = ViewStates.Visible;
            c.Methods["hideMenu.()V"] = (self, args) => View(self, "menuLayout.Landroid/widget/RelativeLayout;").Visibility = ViewStates.Gone;
        }

        static string Descriptor(object value) => value switch { bool _ => ".Z", int _ => ".I", _ => ".Ljava/lang/String;" };

        static ViewStates Shown(JavaInstance self, string option) => (bool)self.Fields[option + ".Z"] ? ViewStates.Visible : ViewStates.Gone;

        static Android.App.Activity Activity(JavaInstance self) => JavaVM.PeerOf<Android.App.Activity>(self);

        static View View(JavaInstance self, string field) => JavaVM.PeerOf<View>(self.Fields[field]);

        /// <summary>
        /// Builds the browser's views and keeps each in the field the binding reads it from.
        /// </summary>
        static object Bind(JavaInstance self)
        {
            var activity = Activity(self);
            var clicks = (View.IOnClickListener)activity;
            T Keep<T>(string field, T view) where T : View
            {
                self.Fields[field] = JavaVM.Get(view.Handle);
                return view;
            }
            AppCompatImageButton Button(string field, string label)
            {
                var button = Keep(field + ".Landroid/support/v7/widget/AppCompatImageButton;", new AppCompatImageButton(activity) { ContentDescription = label });
                button.SetOnClickListener(clicks);
                return button;
            }
            LinearLayout MenuItem(string field, string label)
            {
                var item = Keep(field + ".Landroid/widget/LinearLayout;", new LinearLayout(activity));
                item.AddView(Keep(field + "Tv.Landroid/widget/TextView;", new TextView(activity) { Text = label }));
                item.SetOnClickListener(clicks);
                return item;
            }

            var root = Keep("coordinatorLayout.Landroid/support/design/widget/CoordinatorLayout;", new CoordinatorLayout(activity));
            var appBar = Keep("appBar.Landroid/support/design/widget/AppBarLayout;", new AppBarLayout(activity));
            var toolbar = Keep("toolbar.Landroid/support/v7/widget/Toolbar;", new Toolbar(activity));
            var toolbarLayout = Keep("toolbarLayout.Landroid/widget/RelativeLayout;", new RelativeLayout(activity));
            toolbarLayout.AddView(Button("close", "Close"));
            toolbarLayout.AddView(Button("back", "Back"));
            toolbarLayout.AddView(Button("forward", "Forward"));
            toolbarLayout.AddView(Keep("title.Landroid/widget/TextView;", new TextView(activity)));
            toolbarLayout.AddView(Keep("urlTv.Landroid/widget/TextView;", new TextView(activity)));
            toolbarLayout.AddView(Button("more", "More"));
            toolbar.AddView(toolbarLayout);
            appBar.AddView(toolbar);
            root.AddView(appBar);

            var webLayout = Keep("webLayout.Landroid/widget/FrameLayout;", new FrameLayout(activity));
            var web = Keep("webView.Landroid/webkit/WebView;", new WebView(activity));
            if ((bool)self.Fields["showSwipeRefreshLayout.Z"])
            {
                var swipe = Keep("swipeRefreshLayout.Landroid/support/v4/widget/SwipeRefreshLayout;", new SwipeRefreshLayout(activity));
                swipe.Refresh += (s, e) => web.Reload();
                swipe.AddView(web);
                webLayout.AddView(swipe);
            }
            else
            {
                webLayout.AddView(web);
            }
            webLayout.AddView(Keep("progressBar.Landroid/widget/ProgressBar;", new ProgressBar(activity)));
            root.AddView(webLayout);

            var menuLayout = Keep("menuLayout.Landroid/widget/RelativeLayout;", new RelativeLayout(activity) { Visibility = ViewStates.Gone });
            var menu = Keep("menuBackground.Landroid/widget/LinearLayout;", new LinearLayout(activity));
            menu.AddView(MenuItem("menuRefresh", "Refresh"));
            menu.AddView(MenuItem("menuShareVia", "Share via"));
            menu.AddView(MenuItem("menuCopyLink", "Copy link"));
            menu.AddView(MenuItem("menuOpenWith", "Open with"));
            menuLayout.AddView(menu);
            root.AddView(menuLayout);
            activity.SetContentView(root);
            return null;
        }

        static object Click(JavaInstance self, View view)
        {
            var web = (WebView)View(self, "webView.Landroid/webkit/WebView;");
            bool Is(string field) => self.Fields.TryGetValue(field, out var v) && v is JavaInstance j && j.Handle == view.Handle;
            if (Is("close.Landroid/support/v7/widget/AppCompatImageButton;"))
                JavaVM.CallVirtual(self, "close.()V");
            else if (Is("back.Landroid/support/v7/widget/AppCompatImageButton;"))
                web.GoBack();
            else if (Is("forward.Landroid/support/v7/widget/AppCompatImageButton;"))
                web.GoForward();
            else if (Is("more.Landroid/support/v7/widget/AppCompatImageButton;"))
                JavaVM.CallVirtual(self, "showMenu.()V");
            else
            {
                JavaVM.CallVirtual(self, "hideMenu.()V");
                if (Is("menuRefresh.Landroid/widget/LinearLayout;"))
                    web.Reload();
                else if (Is("menuShareVia.Landroid/widget/LinearLayout;"))
                    Activity(self).StartActivity(new Intent(Intent.ActionSend).PutExtra(Intent.ExtraText, web.Url));
                else if (Is("menuCopyLink.Landroid/widget/LinearLayout;"))
                    Toast.MakeText(Activity(self), "Copied to clipboard", ToastLength.Short).Show();
                else if (Is("menuOpenWith.Landroid/widget/LinearLayout;"))
                    Activity(self).StartActivity(new Intent(Intent.ActionView, Android.Net.Uri.Parse(web.Url)));
            }
            return null;
        }

        static void Report(JavaInstance self, string name, string type, object value)
        {
            JavaVM.CallStatic(Manager, name + ".(Landroid/content/Context;I" + type + ")V", new[] { Activity(self), self.Fields["key.I"], value });
        }

        static void ShowPage(JavaInstance self, WebView view, string url)
        {
            ((TextView)View(self, "urlTv.Landroid/widget/TextView;")).Text = url;
            if ((bool)self.Fields["updateTitleFromHtml.Z"] && !string.IsNullOrEmpty(view.Title))
                ((TextView)View(self, "title.Landroid/widget/TextView;")).Text = view.Title;
        }

        /// <summary>
        /// The activity's own web view client: the page events go to the URL bar and to the listeners.
        /// </summary>
        class Client : WebViewClient
        {
            readonly JavaInstance self;

            public Client(JavaInstance self)
            {
                this.self = self;
            }

            public override void OnPageStarted(WebView view, string url, Bitmap favicon)
            {
                ShowPage(self, view, url);
                Report(self, "onPageStarted", "Ljava/lang/String;", url);
            }

            public override void OnPageFinished(WebView view, string url)
            {
                ShowPage(self, view, url);
                Report(self, "onPageFinished", "Ljava/lang/String;", url);
            }
        }

        class ChromeClient : WebChromeClient
        {
            readonly JavaInstance self;

            public ChromeClient(JavaInstance self)
            {
                this.self = self;
            }

            public override void OnProgressChanged(WebView view, int newProgress)
            {
                ((ProgressBar)View(self, "progressBar.Landroid/widget/ProgressBar;")).Progress = newProgress;
                Report(self, "onProgressChanged", "I", newProgress);
            }

            public override void OnReceivedTitle(WebView view, string title)
            {
                if ((bool)self.Fields["updateTitleFromHtml.Z"])
                    ((TextView)View(self, "title.Landroid/widget/TextView;")).Text = title;
                Report(self, "onReceivedTitle", "Ljava/lang/String;", title);
            }
        }
    }
}
