/*
 * Gets a PDF's bytes from the "data" extra, from the stored release, or by downloading with a
 * progress bar, then shows one pager page per PDF page. Only a downloaded document of kind
 * "release" is saved through Repository, so the next open of that release skips the download. The
 * bytes are written to a file for a single PdfRenderer that every DocumentFragment shares. Each
 * fragment opens and draws its own page from it when the pager builds its view, and OnDestroy
 * closes the renderer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Android.App;
using Android.Graphics.Pdf;
using Android.OS;
using Android.Support.V4.View;
using Android.Support.V7.App;
using Android.Views;
using Android.Widget;
using Global.App.Adapters;
using Global.App.Data;

namespace Global.App
{
    /// <summary>
    /// Reads a newspaper release: the document stored with it, or else a download of its "url" that
    /// is stored for the next time; its pages go through DocumentsPagerAdapter.
    /// </summary>
    [Activity(Label = "Gazeti", Icon = "@drawable/icon", Theme = "@style/MaterialTheme")]
    public class DocumentActivity : AppCompatActivity
    {
        ViewPager pager;
        ProgressBar progressBar;
        TextView tvProgress;
        /// <summary>
        /// Shared by every DocumentFragment in the pager; it has to stay open while pages can still
        /// be drawn, so only OnDestroy closes it.
        /// </summary>
        PdfRenderer renderer;

        protected override async void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.document_activity);

            Title = Intent.GetStringExtra("title");
            pager = FindViewById<ViewPager>(Resource.Id.pager);
            progressBar = FindViewById<ProgressBar>(Resource.Id.progressBar);
            tvProgress = FindViewById<TextView>(Resource.Id.tvProgress);

            var id = Intent.GetLongExtra("id", 0);
            var kind = Intent.GetStringExtra("kind");
            // The extra is the list's copy, which a download since then has not reached.
            var data = Intent.GetStringExtra("data") ?? (kind == "release" ? (await Repository.GetRelease(id))?.DocumentData : null);

            byte[] document;
            if (data != null)
            {
                // Both the extra and the stored release hold the PDF bytes as Base64 text.
                document = Convert.FromBase64String(data);
            }
            else
            {
                // Progress<T> posts each report to the context it was created on, here the UI
                // thread, so the handler can touch views. PercentComplete is taken as a fraction
                // of 1: 0.42 sets the bar to 42 of its default 100, and 524288 of 2097152 bytes
                // reads "512 KB kati ya 2048 KB".
                var progress = new Progress<DownloadBytesProgress>(p =>
                {
                    progressBar.Progress = (int)(p.PercentComplete * 100);
                    tvProgress.Text = $"Inapakua {p.BytesReceived / 1024} KB kati ya {p.TotalBytes / 1024} KB";
                });
                try
                {
                    document = await ServiceHelper.DownloadFileTask(Intent.GetStringExtra("url"), progress);
                }
                catch (Exception)
                {
                    Toast.MakeText(this, "Gazeti limeshindwa kupakuliwa", ToastLength.Long).Show();
                    Finish();
                    return;
                }
                // Only releases are stored; any other kind is downloaded again on every open.
                if (kind == "release")
                    await Repository.SaveReleaseData(id, document);
            }

            progressBar.Visibility = ViewStates.Gone;
            tvProgress.Visibility = ViewStates.Gone;
            ShowPages(id, document);
        }

        void ShowPages(long id, byte[] document)
        {
            // The renderer reads from a file, so the document is written next to the app's data.
            var path = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal), $"release-{id}.pdf");
            // The file name depends only on the id, so opening the same id again overwrites the
            // same file.
            File.WriteAllBytes(path, document);
            // The renderer takes ownership of the descriptor, so closing the renderer in OnDestroy
            // also closes the file.
            renderer = new PdfRenderer(ParcelFileDescriptor.Open(new Java.IO.File(path), ParcelFileMode.ReadOnly));

            var fragments = new List<Android.Support.V4.App.Fragment>();
            // All fragments are created up front, but none draws until the pager asks for its
            // view.
            for (var i = 0; i < renderer.PageCount; i++)
                fragments.Add(new DocumentFragment(renderer, i));
            pager.Adapter = new DocumentsPagerAdapter(fragments, SupportFragmentManager, this);
        }

        protected override void OnDestroy()
        {
            renderer?.Close();
            base.OnDestroy();
        }
    }

    /// <summary>
    /// One page of a document, drawn when the pager shows it.
    /// </summary>
    public class DocumentFragment : Android.Support.V4.App.Fragment
    {
        readonly PdfRenderer renderer;
        readonly int index;

        public DocumentFragment(PdfRenderer renderer, int index)
        {
            this.renderer = renderer;
            this.index = index;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var view = inflater.Inflate(Resource.Layout.document_fragment, container, false);
            var image = view.FindViewById<ImageView>(Resource.Id.pdfView);

            // PdfRenderer allows only one open page at a time; the using block closes this page
            // before another fragment can open its own.
            using (var page = renderer.OpenPage(index))
            {
                // The bitmap has one pixel per point of the page, so an A4 page of 595 by 842
                // points takes about 2 MB at four bytes per pixel.
                var bitmap = Android.Graphics.Bitmap.CreateBitmap(page.Width, page.Height, Android.Graphics.Bitmap.Config.Argb8888);
                // With no clip and no transform, the whole page is scaled to fill the bitmap.
                page.Render(bitmap, null, null, PdfRenderMode.ForDisplay);
                image.SetImageBitmap(bitmap);
            }
            // The index starts at 0 and the description counts from 1, so index 0 of a 12-page
            // document reads "Ukurasa 1 kati ya 12".
            image.ContentDescription = $"Ukurasa {index + 1} kati ya {renderer.PageCount}";
            return view;
        }
    }
}
