// Stand-in for Android.Webkit's WebView, WebSettings, WebViewClient and WebChromeClient of Mono.Android: pages
// are fetched over real HTTP, and their text, links and buttons show on the screen.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using HtmlAgilityPack;
using Java.Interop;

namespace Android.Webkit
{
    public class WebView : ViewGroup
    {
        static readonly HttpClient http = new HttpClient();
        static readonly HashSet<string> blocks = new HashSet<string> { "p", "div", "h1", "h2", "h3", "h4", "h5", "h6", "li", "ul", "ol", "tr", "table", "section", "article", "header", "footer", "nav", "main", "form", "br", "hr", "pre", "blockquote" };
        static readonly HashSet<string> hidden = new HashSet<string> { "script", "style", "head", "title", "noscript", "template" };
        readonly Dictionary<string, Java.Lang.Object> interfaces = new Dictionary<string, Java.Lang.Object>();
        readonly List<(string Url, string Html)> history = new List<(string, string)>();
        readonly List<string> lines = new List<string>();
        readonly List<(bool Link, string Text, string Href, string Script)> targets = new List<(bool, string, string, string)>();
        int current = -1;
        int loads;
        WebViewClient client;
        WebChromeClient chrome;

        public WebView(Context context) : base(context)
        {
        }

        public WebView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected WebView(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public WebSettings Settings { get; } = new WebSettings();

        public string Url { get; private set; }

        public string Title { get; private set; }

        public int Progress { get; private set; }

        public void SetWebViewClient(WebViewClient client) => this.client = client;

        public void SetWebChromeClient(WebChromeClient client) => chrome = client;

        public void AddJavascriptInterface(Java.Lang.Object obj, string interfaceName) => interfaces[interfaceName] = obj;

        public void LoadUrl(string url) => Load(url, true);

        /// <summary>
        /// The mimeType, encoding and historyUrl arguments are ignored. The data is always parsed
        /// as HTML, and its history entry takes the base URL. Android's WebView uses historyUrl for
        /// that entry instead.
        /// </summary>
        public void LoadDataWithBaseURL(string baseUrl, string data, string mimeType, string encoding, string historyUrl)
        {
            var load = ++loads;
            MainThread.Post(() =>
            {
                if (load == loads)
                    Show(baseUrl ?? "about:blank", data, true);
            });
        }

        public void Reload() => Load(Url, false);

        public void StopLoading() => loads++;

        public bool CanGoBack() => current > 0;

        public bool CanGoForward() => current < history.Count - 1;

        public void GoBack() => Go(-1);

        public void GoForward() => Go(1);

        void Go(int steps)
        {
            if (current + steps < 0 || current + steps >= history.Count)
                return;
            current += steps;
            var page = history[current];
            var load = ++loads;
            MainThread.Post(() =>
            {
                if (load == loads)
                    Show(page.Url, page.Html, false);
            });
        }

        /// <summary>
        /// Fetches off the main thread and shows the page back on it; the device counts the load as work
        /// until the page is shown.
        /// </summary>
        void Load(string url, bool push)
        {
            if (url.StartsWith("javascript:"))
            {
                RunScript(url.Substring(11));
                return;
            }
            var load = ++loads;
            Progress = 0;
            MainThread.BeginWork();
            // The whole response is fetched before anything is reported, so onPageStarted comes
            // only after the page has arrived. Android's WebView calls it as loading begins.
            Task.Run(() => Fetch(url)).ContinueWith(t => MainThread.Post(() =>
            {
                MainThread.EndWork();
                if (load == loads)
                    Show(t.Result.Url, t.Result.Html, push);
            }));
        }

        async Task<(string Url, string Html)> Fetch(string url)
        {
            try
            {
                using var request = new HttpRequestMessage(HttpMethod.Get, url);
                if (Settings.UserAgentString != null)
                    request.Headers.TryAddWithoutValidation("User-Agent", Settings.UserAgentString);
                // HttpClient follows redirects by itself, so the WebViewClient is never asked
                // about them. Android's WebView calls shouldOverrideUrlLoading for a server
                // redirect.
                using var response = await http.SendAsync(request);
                var type = response.Content.Headers.ContentType?.MediaType ?? "text/html";
                var final = response.RequestMessage.RequestUri.ToString();
                if (type.Contains("html"))
                    return (final, await response.Content.ReadAsStringAsync());
                if (type.StartsWith("text/") || type.Contains("json") || type.Contains("xml"))
                    return (final, "<pre>" + WebUtility.HtmlEncode(await response.Content.ReadAsStringAsync()) + "</pre>");
                return (final, $"<p>[{type}, {(await response.Content.ReadAsByteArrayAsync()).Length} bytes]</p>");
            }
            catch (Exception e)
            {
                // A failed fetch shows as this page. This stub has no onReceivedError, which
                // Android's WebViewClient receives for such a failure.
                return (url, "<title>Webpage not available</title><p>Webpage not available</p><p>" + WebUtility.HtmlEncode(e.Message) + "</p>");
            }
        }

        void Show(string url, string html, bool push)
        {
            if (push)
            {
                history.RemoveRange(current + 1, history.Count - current - 1);
                history.Add((url, html));
                current = history.Count - 1;
            }
            else if (current >= 0)
            {
                history[current] = (url, html);
            }
            Url = url;
            if (client != null)
                ActivityThread.Call(client, "onPageStarted.(Landroid/webkit/WebView;Ljava/lang/String;Landroid/graphics/Bitmap;)V", () => client.OnPageStarted(this, url, null), this, url, null);
            Parse(html);
            // Progress jumps from 0 to 100, and onProgressChanged fires once, with 100. Android's
            // WebView reports the values in between as the page loads.
            Progress = 100;
            if (chrome != null)
            {
                ActivityThread.Call(chrome, "onProgressChanged.(Landroid/webkit/WebView;I)V", () => chrome.OnProgressChanged(this, 100), this, 100);
                ActivityThread.Call(chrome, "onReceivedTitle.(Landroid/webkit/WebView;Ljava/lang/String;)V", () => chrome.OnReceivedTitle(this, Title), this, Title);
            }
            if (client != null)
                ActivityThread.Call(client, "onPageFinished.(Landroid/webkit/WebView;Ljava/lang/String;)V", () => client.OnPageFinished(this, url), this, url);
        }

        void Parse(string html)
        {
            var doc = new HtmlDocument();
            doc.LoadHtml(html ?? "");
            lines.Clear();
            targets.Clear();
            var title = Clean(doc.DocumentNode.SelectSingleNode("//title")?.InnerText);
            Title = title.Length > 0 ? title : Url;
            var line = new StringBuilder();
            Walk(doc.DocumentNode.SelectSingleNode("//body") ?? doc.DocumentNode, line);
            Flush(line);
        }

        void Walk(HtmlNode node, StringBuilder line)
        {
            foreach (var n in node.ChildNodes)
            {
                if (n.NodeType == HtmlNodeType.Text)
                    line.Append(' ').Append(n.InnerText);
                // Script elements are skipped, so none of the page's own JavaScript runs.
                // Android's WebView runs it when JavaScript is enabled.
                if (n.NodeType != HtmlNodeType.Element || hidden.Contains(n.Name))
                    continue;
                var text = Clean(n.InnerText);
                var href = n.GetAttributeValue("href", null);
                var script = n.GetAttributeValue("onclick", null);
                var type = n.GetAttributeValue("type", "submit");
                if (n.Name == "a" && href != null)
                {
                    var js = href.StartsWith("javascript:");
                    Target(line, true, text.Length > 0 ? text : href, js ? null : href, js ? href.Substring(11) : script);
                }
                else if (n.Name == "button" || n.Name == "input" && (type == "button" || type == "submit"))
                {
                    Target(line, false, n.Name == "input" ? n.GetAttributeValue("value", type) : text, null, script);
                }
                else
                {
                    var block = blocks.Contains(n.Name);
                    if (block)
                        Flush(line);
                    Walk(n, line);
                    if (block)
                        Flush(line);
                }
            }
        }

        void Target(StringBuilder line, bool link, string text, string href, string script)
        {
            Flush(line);
            targets.Add((link, text, href, script));
            lines.Add((link ? "[link] " : "[button] ") + text);
        }

        void Flush(StringBuilder line)
        {
            var text = Clean(line.ToString());
            if (text.Length > 0)
                lines.Add(text);
            line.Clear();
        }

        static string Clean(string text) => Regex.Replace(HtmlEntity.DeEntitize(text ?? ""), @"\s+", " ").Trim();

        internal override string Describe() => Url == null ? null : Url + " " + Quote(Title);

        internal override IEnumerable<string> Lines => lines.Select(l => "| " + l);

        /// <summary>
        /// A user's tap on the link or button with this text (whole, else in part); false when the page has none.
        /// </summary>
        internal bool Tap(string text, bool link)
        {
            var matches = targets.Where(t => t.Link == link).ToList();
            var target = matches.FirstOrDefault(t => string.Equals(t.Text, text, StringComparison.OrdinalIgnoreCase));
            if (target.Text == null)
                target = matches.FirstOrDefault(t => t.Text.Contains(text, StringComparison.OrdinalIgnoreCase));
            if (target.Text == null)
                return false;
            if (target.Script != null)
                RunScript(target.Script);
            else if (!target.Href.StartsWith("#"))
                Navigate(Uri.TryCreate(new Uri(Url), target.Href, out var url) ? url.ToString() : target.Href);
            return true;
        }

        /// <summary>
        /// A tapped link goes to the client first; with no client, Android hands the URL to another app.
        /// </summary>
        void Navigate(string url)
        {
            if (client == null)
            {
                ActivityThread.StartActivity(Context, new Intent(Intent.ActionView, Android.Net.Uri.Parse(url)), -1);
                return;
            }
            var request = new Request(url);
            if (!ActivityThread.Call(client, "shouldOverrideUrlLoading.(Landroid/webkit/WebView;Ljava/lang/String;)Z", () => client.ShouldOverrideUrlLoading(this, request), this, url))
                LoadUrl(url);
        }

        /// <summary>
        /// Runs the calls Name.Method(literal, ...) that reach an object added with AddJavascriptInterface,
        /// on a thread of their own as Android's JavaBridge does.
        /// </summary>
        void RunScript(string script)
        {
            if (!Settings.JavaScriptEnabled)
                return;
            // Only calls of this form with literal arguments run. Any other JavaScript, in a
            // javascript: URL or an onclick, is ignored, where Android runs it in full.
            foreach (Match call in Regex.Matches(script, @"(\w+)\.(\w+)\s*\(([^)]*)\)"))
            {
                if (!interfaces.TryGetValue(call.Groups[1].Value, out var target))
                    continue;
                var args = Regex.Matches(call.Groups[3].Value, @"'([^']*)'|""([^""]*)""|([^,\s]+)").Select(a => a.Groups[1].Success ? a.Groups[1].Value : a.Groups[2].Success ? a.Groups[2].Value : a.Groups[3].Value).ToArray();
                var method = target.GetType().GetMethods().FirstOrDefault(m => m.GetCustomAttribute<JavascriptInterfaceAttribute>() != null
                    && string.Equals(m.Name, call.Groups[2].Value, StringComparison.OrdinalIgnoreCase) && m.GetParameters().Length == args.Length);
                if (method == null)
                    continue;
                var values = method.GetParameters().Select((p, i) => Convert.ChangeType(args[i], p.ParameterType, System.Globalization.CultureInfo.InvariantCulture)).ToArray();
                MainThread.BeginWork();
                Task.Run(() =>
                {
                    try
                    {
                        method.Invoke(target, values);
                    }
                    catch (TargetInvocationException e)
                    {
                        MainThread.Crashed?.Invoke(e.InnerException);
                    }
                    finally
                    {
                        MainThread.EndWork();
                    }
                });
            }
        }

        sealed class Request : Java.Lang.Object, IWebResourceRequest
        {
            public Request(string url)
            {
                Url = Android.Net.Uri.Parse(url);
            }

            public Android.Net.Uri Url { get; }

            public string Method => "GET";

            public bool IsForMainFrame => true;

            public bool HasGesture => true;
        }
    }

    public interface IWebResourceRequest : IJavaObject
    {
        Android.Net.Uri Url { get; }
        string Method { get; }
        bool IsForMainFrame { get; }
        bool HasGesture { get; }
    }

    public class WebSettings : Java.Lang.Object
    {
        internal WebSettings()
        {
        }

        public bool JavaScriptEnabled { get; set; }

        public bool DomStorageEnabled { get; set; }

        /// <summary>
        /// This is null until set, and then requests carry no User-Agent header. Android returns
        /// and sends its default user agent.
        /// </summary>
        public string UserAgentString { get; set; }

        public bool BuiltInZoomControls { get; set; }

        public bool DisplayZoomControls { get; set; } = true;

        public bool LoadWithOverviewMode { get; set; }

        public bool UseWideViewPort { get; set; }

        /// <summary>
        /// Zoom and layout settings change nothing here, since no page is laid out or drawn.
        /// </summary>
        public void SetSupportZoom(bool support)
        {
        }

        public void SetLayoutAlgorithm(LayoutAlgorithm l)
        {
        }

        public sealed class LayoutAlgorithm : Java.Lang.Enum
        {
            LayoutAlgorithm(string name) : base(JavaVM.NewObject(null, JavaVM.Class("android/webkit/WebSettings$LayoutAlgorithm"), name), JniHandleOwnership.DoNotTransfer)
            {
            }

            internal LayoutAlgorithm(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            public static LayoutAlgorithm Normal { get; } = new LayoutAlgorithm("NORMAL");

            public static LayoutAlgorithm SingleColumn { get; } = new LayoutAlgorithm("SINGLE_COLUMN");

            public static LayoutAlgorithm NarrowColumns { get; } = new LayoutAlgorithm("NARROW_COLUMNS");

            public static LayoutAlgorithm TextAutosizing { get; } = new LayoutAlgorithm("TEXT_AUTOSIZING");
        }
    }

    public class WebViewClient : Java.Lang.Object
    {
        public WebViewClient()
        {
        }

        protected WebViewClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual bool ShouldOverrideUrlLoading(WebView view, string url) => false;

        public virtual bool ShouldOverrideUrlLoading(WebView view, IWebResourceRequest request) => ShouldOverrideUrlLoading(view, request.Url.ToString());

        public virtual void OnPageStarted(WebView view, string url, Bitmap favicon)
        {
        }

        public virtual void OnPageFinished(WebView view, string url)
        {
        }
    }

    public class WebChromeClient : Java.Lang.Object
    {
        public WebChromeClient()
        {
        }

        protected WebChromeClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual void OnProgressChanged(WebView view, int newProgress)
        {
        }

        public virtual void OnReceivedTitle(WebView view, string title)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Method)]
    public sealed class JavascriptInterfaceAttribute : Attribute
    {
    }
}
