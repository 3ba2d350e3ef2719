/*
 * Shows one news article in a WebView. OnCreate looks up the item by the "id" extra in the local
 * repository and falls back to a network fetch. It wraps the title, relative publish time and HTML
 * body in a styled page, strips fixed sizes and feed links through FormatHtmlImages, and loads the
 * result. It then fetches a banner ad as JSON and either shows the image view or collapses it.
 * Buttons in the page call back into C# through MyJSInterface, registered as "CSharp", and the
 * loaded Article is shared by the share menu and OnDestroy.
 */
using System;
using System.Linq;
using System.Net;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Global.App.Data;
using Android.Webkit;
using Android.Net;
using Java.Interop;
using Android.Support.CustomTabs;
using Android.Graphics;
using HtmlAgilityPack;
using Plugin.Share;
using Plugin.Share.Abstractions;
using Global.App.Model;
using Microsoft.AppCenter.Analytics;
using Newtonsoft.Json;

namespace Global.App
{
    [Activity(Label = "Contoso Media", Icon = "@drawable/icon", Theme = "@style/MaterialTheme")]
    public class ReadActivity : AppCompatActivity
    {
        /// <summary>
        /// Target of the banner ad, assigned only after the ad JSON parses and its image downloads;
        /// BannerAd_Click opens it.
        /// </summary>
        string adUrl = "";

        WebView webView;
        ProgressBar progressBar;

        /// <summary>
        /// Null until OnCreate's lookups finish, and null again after OnDestroy disposes it, which
        /// is why the share menu item checks it before use.
        /// </summary>
        FeedItem Article { get; set; }

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // On API 21 and up this flag lets the window draw its own status and navigation bar
            // backgrounds.
            if ((int)Android.OS.Build.VERSION.SdkInt >= 21)
            {
                Window.AddFlags(WindowManagerFlags.DrawsSystemBarBackgrounds);
            }

            // Create your application here
            SetContentView(Resource.Layout.activity_read);

            var languageCode = "sw";

            var toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);
            SetSupportActionBar(toolbar);

            var imgClose = FindViewById<ImageView>(Resource.Id.img_close);

            imgClose.Click += delegate
            {
                OnBackPressed();
            };

            webView = FindViewById<WebView>(Resource.Id.webView);
            progressBar = FindViewById<ProgressBar>(Resource.Id.progressBar1);

            progressBar.Visibility = ViewStates.Visible;

            // Script must be on for the page's onClick handlers to reach the CSharp bridge object.
            webView.Settings.JavaScriptEnabled = true;
            // from KitKat on use hardware acceleration, otherwise software rendering
            if ((int)Android.OS.Build.VERSION.SdkInt >= 19)
            {
                webView.SetLayerType(LayerType.Hardware, null);
            }
            else
            {
                webView.SetLayerType(LayerType.Software, null);
            }

            // Percentage width of #mainDiv in the generated CSS; with margin:auto the text column
            // takes 90% of the screen, centred.
            int webContentWidth = 90;

            string lang = "sw";

            string fontSize = "medium";

            string bigImage = string.Empty;

            var articleId = Intent.GetStringExtra("id");

            // The local cache is tried first; only a null result triggers the network fetch below.
            Article = await Repository.GetNewsItem(articleId);
            // Closed while loading: OnDestroy has disposed the web view and this screen, whose
            // handle is then zero.
            if (Handle == IntPtr.Zero)
                return;

            if(Article == null)
            {
                Article = await ServiceHelper.GetItem(articleId);
                if (Handle == IntPtr.Zero)
                    return;
                if(Article == null)
                {
                    Toast.MakeText(this, "Failed to load article. Please check your internet connection and try again", ToastLength.Short).Show();
                    return;
                }
            }

            // Registered before the page is loaded, so the injected CSharp object exists when the
            // buttons' onClick handlers run.
            webView.AddJavascriptInterface(new MyJSInterface(this, Article), "CSharp");

            var document = new HtmlDocument();
            document.LoadHtml(Article.Content);

            var image = document.DocumentNode.Descendants("img").FirstOrDefault(x => x.Attributes.Contains("src") && x.Attributes["src"].Value == Article.ImageUrl);
            // Content is replaced by HtmlAgilityPack's reserialized markup, so the body inserted
            // into the page is the parser's normalized form of the feed HTML.
            Article.Content = document.DocumentNode.OuterHtml;

            int mainDivPaddingTop = 5;

            // Single-row table holding the relative publish time, placed between the title and the
            // article body.
            string extraInfo = @"<table style=""width: 100%;""><tr>";

            // The publish time is moved back three hours before TimePassedConverter turns it into
            // text for languageCode.
            extraInfo = $@"{extraInfo}<td align=""left"" style=""white-space: nowrap;""><span style=""color:#000000; font-size: small;"">{TimePassedConverter.Convert(Article.PublishDate.AddHours(-3), languageCode)}</span></td></tr></table>";

            // Two side-by-side buttons, laid out by the #xrDiv rules as a table of two 50% cells,
            // whose onClick calls ShowBrowser and ShowComments on the CSharp object.
            string formButtons = @"<div id=""xrDiv""><div><input id=""xrButton"" class=""xrButton"" type=""submit"" value=""Soma katika kivinjari"" onClick=""CSharp.ShowBrowser();""/></div><div><input id=""xrButton"" class=""xrButton"" type=""submit"" value=""Tupia comment"" onClick=""CSharp.ShowComments();""/></div></div>";

            // share buttons used in wordpress blog
            var shareButtons = $@"<div class=""essb_links essb_counters essb_displayed_top essb_share essb_template_flat - retina essb_115924640 print-no"" id=""essb_displayed_top_115924640"" data-essb-postid=""116275"" data-essb-position=""top"" data-essb-button-style=""button"" data-essb-template=""flat - retina"" data-essb-counter-pos=""insidename"" data-essb-url=""{Article.Url}"" data-essb-twitter-url=""{Article.Url}"" data-essb-instance=""115924640""><ul class=""essb_links_list""><li class=""essb_item essb_totalcount_item"" style=""display: none !important;"" data-counter-pos=""insidename""><span class=""essb_totalcount essb_t_l"" title=""Total: ""><span class=""essb_total_text"">Total: </span><span class=""essb_t_nb"">2</span></span></li><li class=""essb_item essb_link_facebook nolightbox""> <a href=""https://www.facebook.com/sharer/sharer.php?u={WebUtility.UrlEncode(Article.Url)}&amp;redirect_uri=https://publisher.example?sharing-thankyou=yes"" title="""" onclick=""essb_window('https://www.facebook.com/sharer/sharer.php?u={Article.Url}&amp;t={WebUtility.UrlEncode(Article.Title)}&amp;redirect_uri=https://publisher.example?sharing-thankyou=yes','facebook','115924640'); return false;"" target=""_blank"" rel=""nofollow""><span class=""essb_icon essb_icon_facebook""></span><span class=""essb_network_name"">Facebook<span class=""essb_counter_insidename"" cnt=""2"">2</span></span></a></li><li class=""essb_item essb_link_twitter nolightbox""> <a href=""#"" title="""" onclick=""essb_window('https://twitter.com/intent/tweet?text={WebUtility.UrlEncode(Article.Title)}&amp;url={Article.Url}&amp;counturl={Article.Url}','twitter','115924640'); return false;"" target=""_blank"" rel=""nofollow""><span class=""essb_icon essb_icon_twitter""></span><span class=""essb_network_name"">Twitter<span class=""essb_counter_insidename"" cnt=""0"">0</span></span></a></li><li class=""essb_item essb_link_google nolightbox""> <a href=""https://plus.google.com/share?url={Article.Url}"" title="""" onclick=""essb_window('https://plus.google.com/share?url={Article.Url}','google','115924640'); return false;"" target=""_blank"" rel=""nofollow""><span class=""essb_icon essb_icon_google""></span><span class=""essb_network_name"">Google+<span class=""essb_counter_insidename"" cnt=""0"">0</span></span></a></li><li class=""essb_item essb_link_whatsapp nolightbox""> <a href=""whatsapp://send?text=Wakati%20Akiiacha%20White%20House%20Obama%20Anakupa%20Njia%206%20za%20Kufanikiwa%20https%3A%2F%2Fpublisher.example%2F2017%2F02%2F07%2Fwakati-akiiacha-white-house-obama-anakupa-njia-6-za-kufanikiwa%2F"" title="""" onclick=""essb_tracking_only('', 'whatsapp', '115924640', true);"" target=""_self"" rel=""nofollow""><span class=""essb_icon essb_icon_whatsapp""></span><span class=""essb_network_name"">WhatsApp</span></a></li><li class=""essb_item essb_link_viber nolightbox""> <a href=""viber://forward?text=Wakati%20Akiiacha%20White%20House%20Obama%20Anakupa%20Njia%206%20za%20Kufanikiwa%20https%3A%2F%2Fpublisher.example%2F2017%2F02%2F07%2Fwakati-akiiacha-white-house-obama-anakupa-njia-6-za-kufanikiwa%2F"" title="""" onclick=""essb_tracking_only('', 'viber', '115924640', true);"" target=""_blank"" rel=""nofollow""><span class=""essb_icon essb_icon_viber""></span><span class=""essb_network_name"">Viber</span></a></li></ul></div>";

            var shareScript = @"<script type=""text/javascript"" async="""" src=""https://publisher.example/wp-content/plugins/easy-social-share-buttons3/assets/js/easy-social-share-buttons.min.js""></script>";
            // Add CSS file with support for our style
            var socialStyle = @"<link rel=""stylesheet"" id=""easy - social - share - buttons - css"" href=""https://publisher.example/wp-content/plugins/easy-social-share-buttons3/assets/css/easy-social-share-buttons.min.css?ver=4.1"" type=""text/css"" media=""all"">";

            shareButtons = string.Empty;
            shareScript = string.Empty;
            socialStyle = string.Empty;

            // CSS text to embed in HTML header
            var style = "<head><meta name=\"viewport\" content=\"width=device-width, user-scalable=no\" /><title></title>" + shareScript + socialStyle + "<style type=\"text/css\">" +
                "@font-face { font-family: 'SourceSansPro'; src: url('fonts/Merriweather-Regular.ttf'); font-weight: normal; }" +
                " #mainDiv { width:" + webContentWidth + "%; margin:auto; padding-top:" + mainDivPaddingTop + "px; } " +
                "a:link {color:#CC0001; text-decoration:none;} " +
                "body {margin:0; font-family: SourceSansPro; color:#373737; font-size:" + fontSize + "; } " +
               " p { margin: 0; padding: 0; }" +
               " iframe { max-width:100%; }" +
               "/*#xrForm, */input[type=submit] { border-radius: 4px; border-color: transparent; background: #CC0001; color: white !important; padding: 10px 20px 10px 20px; }" +
               " .xrButton { width: 90%; }" +
               " #xrDiv { text-align:center; display: table; width: 100%;} #xrDiv div { display:table-cell; width:50%; height:50px; } </style></head>";

            // Page order: head with viewport and CSS, then #mainDiv with the upper-cased title,
            // the time table and the article body, then the two buttons below it.
            var htmlContent = style + "<body>" + $@"{bigImage}<div id=""mainDiv""><h2>{Article.Title.ToUpper()}</h2>{shareButtons}{extraInfo}{Article.Content}" + $@"</div><br />{formButtons}</body>";

            // Runs over the whole page, so the generated #mainDiv and #xrDiv divs also get the
            // inline max-width style, not only the article's own elements.
            htmlContent = FormatHtmlImages(htmlContent);

            // The base URL points at the app's asset folder, so the relative
            // fonts/Merriweather-Regular.ttf in the @font-face rule is loaded from the packaged
            // assets.
            webView.LoadDataWithBaseURL("file:///android_asset/", htmlContent, "text/html", "utf-8", null);

            progressBar.Visibility = ViewStates.Gone;

            Analytics.TrackEvent("Reading news article");

            // Show banner ad

            ImageView bannerAd = FindViewById<ImageView>(Resource.Id.img_banner_ad);
            // Any failure from the request, a null or unparsable response, a null ad or the image
            // download ends in the catch, which collapses the banner to zero height.
            try
            {
                var adString = await GetAds();
                var ad = JsonConvert.DeserializeObject<AdClass>(adString);
                // The image is downloaded before the empty check below, so a null ad_image makes
                // the download throw and also ends in the catch.
                var imageBitmap = GetImageBitmapFromUrl(ad.ad_image);
                bannerAd.SetImageBitmap(imageBitmap);
                adUrl = ad.ad_url;
                if (!string.IsNullOrEmpty(ad.ad_image))
                {
                    // Layout parameter heights are in pixels: 120 px shows the banner, and 0 hides
                    // it while keeping the view in the layout.
                    bannerAd.LayoutParameters.Height = 120;
                    bannerAd.RequestLayout();
                }
                else
                {
                    bannerAd.LayoutParameters.Height = 0;
                    bannerAd.RequestLayout();
                }

                // The handler is attached only on this success path, so a banner collapsed by the
                // catch has no click action.
                bannerAd.Click += BannerAd_Click;
            }
            catch (Exception)
            {
                bannerAd.LayoutParameters.Height = 0;
                bannerAd.RequestLayout();
            }
        }

        /// <summary>
        /// Opens adUrl with a generic view intent, letting the system choose which app handles the
        /// link.
        /// </summary>
        private void BannerAd_Click(object sender, EventArgs e)
        {
            Android.Net.Uri uri = Android.Net.Uri.Parse(adUrl);
            Intent intent = new Intent(Intent.ActionView, uri);
            StartActivity(intent);
        }

        /// <summary>
        /// Downloads the bytes synchronously with WebClient and decodes them. Returns null when the
        /// body is empty or when BitmapFactory cannot decode it, and throws if the download fails.
        /// </summary>
        private Android.Graphics.Bitmap GetImageBitmapFromUrl(string url)
        {
            Android.Graphics.Bitmap imageBitmap = null;

            using (var webClient = new System.Net.WebClient())
            {
                var imageBytes = webClient.DownloadData(url);
                if (imageBytes != null && imageBytes.Length > 0)
                {
                    imageBitmap = Android.Graphics.BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
                }
            }

            return imageBitmap;
        }

        /// <summary>
        /// Returns the response body whatever the HTTP status, or null when the request itself
        /// throws.
        /// </summary>
        public async System.Threading.Tasks.Task<string> GetAds()
        {
            try
            {
                using var client = new System.Net.Http.HttpClient();
                System.Net.Http.HttpResponseMessage response = await client.GetAsync("https://console.broadcaster.example/api/?a=get_banner_ad");
                return await response.Content.ReadAsStringAsync();
            }
            catch (Exception)
            {
                return null;
            }
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            // Inflates the toolbar menu that holds action_share.
            MenuInflater.Inflate(Resource.Menu.menu_read, menu);
            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            // Every item is reported as handled by returning true; only action_share does any
            // work, and only once Article has loaded.
            if (item.ItemId == Resource.Id.action_share)
            {
                if (Article != null)
                {
                    var message = new ShareMessage();
                    message.Title = "Share article";
                    // The share text is a fixed lead-in line followed by the article URL on its
                    // own line.
                    message.Text = "Tazama habari hii kutoka Contoso Media \n" + Article.Url;
                    CrossShare.Current.Share(message);
                }
            }

            return true;
        }

        protected override void OnDestroy()
        {
            // Disposing the article here leaves Article null, which the share menu item checks.
            if(Article != null)
            {
                Article.Dispose();
                Article = null;
            }

            if (webView != null)
            {
                webView.Dispose();

                base.OnDestroy();
            }

            Dispose();
        }

        /// <summary>
        /// Logs the disposal, releases the peer through the base class, then forces a full
        /// collection across all generations.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            Android.Util.Log.Info("Contoso Media", $"Disposing {nameof(ReadActivity)}");

            base.Dispose(disposing);

            System.GC.Collect(System.GC.MaxGeneration);
        }

        /// <summary>
        /// Reparses the full page and rewrites it. Every img and div loses its width attribute and
        /// any style, then gets style max-width:100%; height is dropped only when width was
        /// present. Links to feedsportal.com and a div of class feedflare are removed. For example,
        /// &lt;img width="600" height="400" style="float:left"&gt; becomes &lt;img
        /// style="max-width:100%;"&gt;, while &lt;img height="400"&gt; keeps its height.
        /// </summary>
        string FormatHtmlImages(string html)
        {
            HtmlDocument htmlDocument = new HtmlDocument();
            htmlDocument.LoadHtml(html);
            //select the <img> and <div> tags
            var images = htmlDocument.DocumentNode.Descendants("img").Union(htmlDocument.DocumentNode.Descendants("div"));
            foreach (var image in images)
            {
                //remove the hard coded width and height attributes
                if (image.Attributes.Contains("width"))
                {
                    image.Attributes.Remove("width");
                    if (image.Attributes.Contains("height"))
                    {
                        image.Attributes.Remove("height");
                    }
                }
                if (image.Attributes.Contains("style"))
                {
                    image.Attributes.Remove("style");
                }
                //limit the element to the screen width
                image.Attributes.Add("style", "max-width:100%;");
            }

            // Remove all feedsportal links
            var feedElements = htmlDocument.DocumentNode.Descendants("a").Where(x => x.Attributes.Contains("href") && x.Attributes["href"].Value.Contains("feedsportal.com"));

            // The query is lazy, so each Last() re-runs it against the current tree and finds the
            // last remaining match; with 3 such links, 3 passes remove them from last to first.
            int total = feedElements.Count();
            if (total > 0)
            {
                for (int i = 0; i < total; i++)
                {
                    feedElements.Last().Remove();
                }
            }

            // SingleOrDefault throws if more than one div has exactly the class feedflare, and a
            // class list such as "feedflare x" does not match.
            var lastDiv = htmlDocument.DocumentNode.Descendants("div").SingleOrDefault(x => x.Attributes.Contains("class") && x.Attributes["class"].Value == "feedflare");
            if (lastDiv != null)
            {
                lastDiv.Remove();
            }

            return htmlDocument.DocumentNode.OuterHtml;
        }
    }

    /// <summary>
    /// Java object exposed to page script as CSharp; it holds the activity to start intents from
    /// and the article whose URL both methods use.
    /// </summary>
    class MyJSInterface : Java.Lang.Object
    {
        Android.App.Activity context;
        FeedItem article;

        public MyJSInterface(Android.App.Activity context, FeedItem article)
        {
            this.context = context;
            this.article = article;
        }

        /// <summary>
        /// Export makes the method visible to Java under its own name, and JavascriptInterface lets
        /// the web view call it from script. Such calls arrive on a web view background thread, not
        /// the UI thread.
        /// </summary>
        [Export]
        [JavascriptInterface]
        public void ShowBrowser()
        {
            var builder = new CustomTabsIntent.Builder();

            builder.SetToolbarColor(global::Android.Graphics.Color.Rgb(142, 0, 0));

            var customTabsIntent = builder.Build();

            // Binds to the custom tabs service; the URL is launched in the connected callback, and
            // the binding is dropped right after.
            var mgr = new CustomTabsActivityManager(context);
            mgr.CustomTabsServiceConnected += (name, client) =>
            {
                mgr.LaunchUrl(article.Url, customTabsIntent);
                mgr.UnbindService();
            };

            // If no custom tabs provider can be bound, falls back to a plain view intent for the
            // same URL.
            if (!mgr.BindService())
            {
                Intent browserIntent = new Intent(Intent.ActionView, Android.Net.Uri.Parse(article.Url));
                context.StartActivity(browserIntent);
            }
        }

        [Export]
        [JavascriptInterface]
        public void ShowComments()
        {
            // Passes the article URL to CommentsActivity as the "url" extra.
            Intent intent = new Intent(context, typeof(CommentsActivity));
            intent.PutExtra("url", article.Url);
            context.StartActivity(intent);
        }
    }

    public class MyWebViewClient : WebViewClient
    {
        public override void OnPageStarted(WebView view, string url, Bitmap favicon)
        {
            base.OnPageStarted(view, url, favicon);
        }

        public override void OnPageFinished(WebView view, string url)
        {
        }
    }
}
