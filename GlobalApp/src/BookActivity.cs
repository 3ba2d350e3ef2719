/*
 * Displays an EPUB book as swipeable pages, splitting its text to fit the screen. OnGlobalLayout
 * waits for the first layout so the container's measured height is known. It then takes the EPUB
 * bytes from the repository's saved copy, or downloads and saves them, and runs PopulateFragments
 * on a worker thread. PopulateFragments measures each HTML block with StaticLayout against a
 * page-sized canvas and fills the shared fragments list one page at a time, splitting any
 * paragraph that overflows. When it returns, the list goes to the pager adapter and the progress
 * bar is hidden.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Widget;
using Android.Support.V4.View;
using System.Collections.Generic;
using Android.Support.V4.App;
using Android.Graphics;
using System.IO;
using System;
using System.Linq;
using Android.Content.PM;
using Android.Util;
using Com.Nostra13.Universalimageloader.Core;
using HtmlAgilityPack;
using Global.App.Adapters;
using Javax.Xml.Transform.Stream;
using Global.App.Data;
using Microsoft.AppCenter.Analytics;
using Array = Java.Lang.Reflect.Array;
using Android.Webkit;
using Java.Util;
using EpubSharp;
using Android.Support.V7.App;
using Android.Support.V4.Content;
using Android.Support.Design.Widget;
using Android.Support.V4.Content.Res;
using Android.Text;
using Android.Views;
using Java.Interop;

namespace Global.App
{
    [Activity(Label = "Contoso Books", Icon = "@drawable/icon", Theme = "@style/MaterialTheme", LaunchMode = Android.Content.PM.LaunchMode.SingleTask)]
    public class BookActivity : AppCompatActivity, ViewTreeObserver.IOnGlobalLayoutListener
    {

        readonly string[] StoragePermissions =
        {
            Android.Manifest.Permission.WriteExternalStorage
         };

        /// <summary>
        /// Set on the first global layout callback so the book loads once, even though the listener
        /// stays registered and fires on every later layout pass.
        /// </summary>
        bool loaded;
        byte[] fileBytes;
        /// <summary>
        /// Holds the pages in reading order. PopulateFragments fills it on a worker thread, and the
        /// adapter reads it only after that work finishes.
        /// </summary>
        List<Android.Support.V4.App.Fragment> fragments = new List<Android.Support.V4.App.Fragment>();
        ProgressBar progressBar;
        FrameLayout parent;
        ViewPager pager;

        const int RequestStorageId = 0;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_book);

            pager = FindViewById<ViewPager>(Resource.Id.viewPager);
            parent = FindViewById<FrameLayout>(Resource.Id.parent);
            progressBar = FindViewById<ProgressBar>(Resource.Id.progressBar);
            progressBar.Visibility = Android.Views.ViewStates.Visible;

            pager.SetPageTransformer(true, new SlidePagerTransformer());

            // Loading waits for this callback because MeasuredHeight is still zero during
            // OnCreate.
            parent.ViewTreeObserver.AddOnGlobalLayoutListener(this);

            Analytics.TrackEvent("Reading book");
        }

        void PopulateFragments(byte[] fileBytes)
        {
            // Page width comes from the whole display, but page height comes from the measured
            // container.
            var display = WindowManager.DefaultDisplay;
            var size = new Point();
            display.GetSize(size);
            int deviceWidth = size.X;
            int deviceHeight = parent.MeasuredHeight;
            var padding = DpToPixels(20);

            var typeface = ResourcesCompat.GetFont(this, Resource.Font.avenir_next_regular);

            // The bitmap is one page minus 20dp of padding on every side. Its canvas supplies the
            // wrapping width and the height of an empty page.
            var bitmap = Bitmap.CreateBitmap(deviceWidth - (padding * 2), deviceHeight - (padding * 2), Bitmap.Config.Alpha8);
            var canvas = new Canvas(bitmap);

            var book = EpubSharp.EpubReader.Read(fileBytes);
            ICollection<EpubTextFile> items = book.Resources.Html;

            int total = items.Count;
            // This code runs on a worker thread, so every progress bar change is posted to the UI
            // thread.
            RunOnUiThread(() => progressBar.Indeterminate = false);

            int i = 1;
            foreach (var item in items)
            {
                // Each HTML file starts on a new page.
                fragments.Add(new BookFragment(book));
                var doc = new HtmlDocument();
                doc.LoadHtml(item.TextContent);
                var title = doc.DocumentNode.Descendants("title").FirstOrDefault();
                // Removes the title element so its text is not laid out as part of the page.
                title?.Remove();
                // First() throws InvalidOperationException for a file that has no body element.
                var body = doc.DocumentNode.Descendants("body").First();
                // Tracks the height still free on the current page, in pixels; it resets to a full
                // page for each file.
                int currentHeight = canvas.Height;
                foreach (var node in body.ChildNodes)
                {
                    // A block containing an image element is added to the current page when the
                    // image's file name, with ../ stripped, matches an image resource. Such a
                    // block does not reduce the remaining height.
                    var images = node.Descendants("image");
                    if (images.Count() > 0)
                    {
                        var image = images.ElementAt(0);
                        var filename = image.GetAttributeValue("xlink:href", "Images/default.jpg");
                        filename = filename.Replace("../", string.Empty);
                        var resource = book.Resources.Images.SingleOrDefault(x => x.FileName == filename);
                        if (resource != null)
                        {
                            var fragment = (BookFragment)fragments.Last();
                            fragment.Nodes.Add(node);
                        }
                    }
                    else if (node.InnerText != "&#160;" && node.InnerText != "\n")
                    {
                        // Reached only for blocks whose inner text is not exactly a
                        // non-breaking-space entity or a newline; those blocks are dropped.
                        var availableHeight = currentHeight;
                        var paint = new TextPaint();
                        paint.Color = Color.Black;
                        paint.SetTypeface(typeface);

                        // Paragraphs use 18dp and h1 headings use 28dp bold; other elements keep
                        // TextPaint's default size.
                        if (node.Name == "p")
                        {
                            paint.TextSize = DpToPixels(18);
                        }
                        else if (node.Name == "h1")
                        {
                            paint.TextSize = DpToPixels(28);
                            paint.FakeBoldText = true;
                        }

                        paint.AntiAlias = true;
                        // Wraps the text to the page width with no extra line spacing, which gives
                        // the block's height and its line breaks.
                        var textLayout = new StaticLayout(node.InnerText, paint, canvas.Width, Layout.Alignment.AlignNormal, 1, 0, false);
                        textLayout.Draw(canvas);
                        var nodeHeight = textLayout.Height;
                        // Average line height, used to turn pixel heights into line counts; for
                        // example, 400px over 8 lines gives 50.
                        var lineHeight = nodeHeight / textLayout.LineCount;
                        var line = textLayout.GetLineForVertical(availableHeight);
                        var lineEnd = textLayout.GetLineEnd(line);

                        var fragment = (BookFragment)fragments.Last();
                        // For an overflowing block, the lines that fit stay on this page and the
                        // rest moves to new pages.
                        if (nodeHeight > currentHeight)
                        {
                            // For example, 300px left with 50px lines gives 6 lines, and splitEnd
                            // becomes the character index where the sixth line ends.
                            var numLines = currentHeight / lineHeight;
                            var splitEnd = textLayout.GetLineEnd(numLines - 1);
                            var nodeLength = node.InnerText.Length;
                            var nodeText = new string(node.InnerText.Take(splitEnd).ToArray());
                            // Each piece is rebuilt as a bare element with the same name, holding
                            // only the node's plain text; attributes and inner markup are lost.
                            var firstPartNode = HtmlNode.CreateNode("<" + node.Name + ">" + nodeText + "</" + node.Name + ">");

                            fragment.Nodes.Add(firstPartNode);
                            // A rest taller than a page fills whole pages before the page it ends on.
                            var pageLines = Math.Max(canvas.Height / lineHeight, 1);
                            while (textLayout.LineCount - numLines > pageLines)
                            {
                                var pageEnd = textLayout.GetLineEnd(numLines + pageLines - 1);
                                fragments.Add(new BookFragment(book));
                                ((BookFragment)fragments.Last()).Nodes.Add(HtmlNode.CreateNode("<" + node.Name + ">" + node.InnerText.Substring(splitEnd, pageEnd - splitEnd) + "</" + node.Name + ">"));
                                splitEnd = pageEnd;
                                numLines += pageLines;
                            }
                            // The last piece opens a new page, and later blocks keep filling that
                            // page.
                            fragments.Add(new BookFragment(book));
                            var restText = new string(node.InnerText.Skip(splitEnd).ToArray());
                            var restNode = HtmlNode.CreateNode("<" + node.Name + ">" + restText + "</" + node.Name + ">");

                            fragment = (BookFragment)fragments.Last();
                            fragment.Nodes.Add(restNode);

                            // Remaining height after the last piece; in the example, 1000 - 50 *
                            // 14 = 300.
                            currentHeight = canvas.Height - (lineHeight * (textLayout.LineCount - numLines));
                        }
                        else
                        {
                            fragment.Nodes.Add(node);
                            // A block that fits uses up its own height on the current page.
                            currentHeight -= nodeHeight;
                        }
                    }
                }

                // Integer percentage of files done; for example, 3 of 8 gives 37.
                var progress = 100 * i / total;
                RunOnUiThread(() => progressBar.Progress = progress);
                i++;
            }

            
        }

        /// <summary>
        /// Reads a whole asset file as text. The using block closes the stream.
        /// </summary>
        string GetStringAsset(string filename)
        {
            string contents;
            var assets = this.Assets;
            using (StreamReader sr = new StreamReader(assets.Open(filename)))
            {
                contents = sr.ReadToEnd();
            }
            return contents;
        }

        /// <summary>
        /// Converts density-independent pixels with the display metrics and truncates the result;
        /// for example, 20dp at density 2.5 gives 50px.
        /// </summary>
        int DpToPixels(int dp)
        {
            return (int)(TypedValue.ApplyDimension(ComplexUnitType.Dip, dp, Resources.DisplayMetrics));
        }

        /// <summary>
        /// Returns at once if write access is already granted. Otherwise it asks, first showing a
        /// snackbar explanation when Android reports that a rationale should be shown.
        /// </summary>
        void GetStoragePermission()
        {
            if (ContextCompat.CheckSelfPermission(this, Android.Manifest.Permission.WriteExternalStorage) == Android.Content.PM.Permission.Granted)
                return;

            if (ActivityCompat.ShouldShowRequestPermissionRationale(this, Android.Manifest.Permission.WriteExternalStorage))
            {
                Snackbar.Make(parent, "Storage permission required to read book.", Snackbar.LengthIndefinite)
                     .SetAction("OK", v => RequestPermissions(StoragePermissions, RequestStorageId))
                     .Show();
            }
            else
            {
                RequestPermissions(StoragePermissions, RequestStorageId);
            }
        }

        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            // Reports only a denial of this request; a grant needs no action here.
            if ((requestCode == RequestStorageId) && grantResults.Length > 0 && (grantResults[0] != Android.Content.PM.Permission.Granted))
            {
                Snackbar.Make(parent, "Storage permission is denied.", Snackbar.LengthShort).Show();
            }
        }

        /// <summary>
        /// Wraps a body fragment in a full HTML page with a fixed viewport, font face and styles.
        /// </summary>
        string FormatHtml(string html)
        {
            var head = "<head><meta name=\"viewport\" content=\"width=device-width, user-scalable=no\" /><title></title><style type=\"text/css\">@font-face { font-family: 'SourceSansPro'; src: url('fonts/SanFranciscoDisplay-Regular.ttf'); font-weight: normal; } a:link {color:#CC0001; text-decoration:none;} body {margin:20px; font-family: SourceSansPro; color:#191919; font-size:large;} iframe { max-width:100%; } </style></head>";
            return head + "<body>" + html + "</body>";
        }

        /// <summary>
        /// The indefinite snackbar stays until OK is tapped, which closes the activity.
        /// </summary>
        void AlertUser(string message)
        {
            Snackbar.Make(parent, message, Snackbar.LengthIndefinite)
                 .SetAction("OK", v => Finish())
                 .Show();
        }

        /// <summary>
        /// Export and JavascriptInterface expose these methods under their exact names to
        /// JavaScript running in a WebView.
        /// </summary>
        [Export, JavascriptInterface]
        public void returnRange(int position, string result)
        {
        }

        [Export, JavascriptInterface]
        public void returnCompleted()
        {
            // JavaScript interface calls arrive off the UI thread, so the view changes are posted
            // to it.
            RunOnUiThread(() => {
                pager.Adapter = new DocumentsPagerAdapter(fragments, SupportFragmentManager, this);
                progressBar.Visibility = Android.Views.ViewStates.Gone;
            });
        }

        [Export, JavascriptInterface]
        public void returnMessage(string result)
        {
        }

        /// <summary>
        /// This is async void, so the layout callback returns at once while loading continues.
        /// </summary>
        public async void OnGlobalLayout()
        {
            if (loaded)
            {
                return;
            }

            loaded = true;

            var bookId = Intent.GetIntExtra("bookId", 0);
            var apiBook = await Repository.GetBook(bookId);
            // EpubData holds the book as Base64 once it has been saved. Without it, the file is
            // downloaded and saved for the next time.
            if (apiBook.EpubData == null)
            {
                fileBytes = await ServiceHelper.DownloadFile("http://files-storage.torrefen.example:8000/gpubstorage/bookblob/" + apiBook.Epub);
                if (fileBytes != null)
                {
                    await Repository.SaveBookEpub(apiBook.Id, fileBytes);
                }
                else
                {
                    // A null download result is treated as a network failure, and tapping OK on
                    // the alert closes the activity.
                    AlertUser("Ukurasa umeshindwa kupakuliwa kwa sababu la tatizo la kimtandao");
                    return;
                }
            }
            else
            {
                fileBytes = Convert.FromBase64String(apiBook.EpubData);
            }

            // Pagination runs on a thread pool thread; the code after the await sets the adapter
            // back on the UI thread.
            await System.Threading.Tasks.Task.Run(() => {
                PopulateFragments(fileBytes);
            });

            pager.Adapter = new DocumentsPagerAdapter(fragments, SupportFragmentManager, this);
            progressBar.Visibility = Android.Views.ViewStates.Gone;
        }
    }
}
