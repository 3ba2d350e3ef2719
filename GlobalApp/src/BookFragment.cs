/*
 * Shows one book page as an image/text layout painted directly onto a TextureView's surface. The
 * HTML nodes set on Nodes are walked in order once the surface is available: each node holding an
 * image element is decoded from the EPUB's image resources and centred, and every other node is
 * laid out as wrapped text. Drawing happens once per surface creation, so Nodes must be filled
 * before the view's surface appears. A later size change or content update does not redraw.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Graphics;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V4.Content.Res;
using Android.Text;
using Android.Util;
using Android.Views;
using EpubSharp;
using HtmlAgilityPack;

namespace Global.App
{
    public class BookFragment : Fragment, TextureView.ISurfaceTextureListener
    {
		/// <summary>
		/// Source of image bytes; it is looked up by file name for each image node.
		/// </summary>
		EpubBook book;
		TextureView textureView;

        /// <summary>
        /// Blocks to render, in order; an empty list paints only the white background.
        /// </summary>
        public List<HtmlNode> Nodes { get; set; }

        string TAG = "Example Press";

        public BookFragment(EpubBook book)
        {
            this.book = book;
            Nodes = new List<HtmlNode>();
        }

        /// <summary>
        /// The one the fragment manager calls when it restores the pager after the process was killed.
        /// </summary>
        public BookFragment() : this(null)
        {
        }

		public override void OnCreate(Bundle savedInstanceState)
        {
			base.OnCreate(savedInstanceState);
			// Keeps this instance across configuration changes, so the book and Nodes survive
			// them.
			RetainInstance = true;
		}

		public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
		{
			var v = inflater.Inflate(Resource.Layout.fragment_book, container, false);
			textureView = v.FindViewById<TextureView>(Resource.Id.textureView);
            // Registering here makes OnSurfaceTextureAvailable trigger the single draw pass.
            textureView.SurfaceTextureListener = this;
			
			return v;
		}

		public override void OnActivityCreated(Bundle savedInstanceState)
		{
			base.OnActivityCreated(savedInstanceState);
		}

		void TryDrawing(SurfaceTexture texture)
        {
            Log.Info(TAG, "Trying to draw...");

            // A Surface wrapping the texture is created per draw and released at the end, whether
            // or not drawing succeeded.
            var surface = new Surface(texture);
			var rect = new Rect(0, 0, textureView.MeasuredWidth, textureView.MeasuredHeight);
			// Locks only the area of the view's measured size; a null canvas means nothing is
			// drawn or posted.
			Canvas canvas = surface.LockCanvas(rect);
			if (canvas == null)
			{
				Log.Error(TAG, "Cannot draw onto the canvas as it's null");
			}
			else
			{
                DrawText(canvas);
				surface.UnlockCanvasAndPost(canvas);
			}
			surface.Release();
        }

		void DrawText(Canvas canvas)
		{
            // The font is loaded once per pass and shared by every text block.
            Typeface typeface = ResourcesCompat.GetFont(Activity, Resource.Font.open_sans_light);

			canvas.DrawColor(Color.White);

			var mIsHardwareAccelerated = canvas.IsHardwareAccelerated;

            // Images start 20dp below the current origin; text blocks start at the origin itself.
            var top = DpToPixels(20);
            var high = 0;
            var left = 0;

            foreach(var item in Nodes)
            {
                var images = item.Descendants("image");

                if (images.Count() > 0)
                {
                    // Only the first image element is used; a missing href falls back to the
                    // default path.
                    var filename = images.ElementAt(0).GetAttributeValue("xlink:href", "Images/default.jpg");
                    // Relative parent segments are removed, so "../Images/a.jpg" becomes
                    // "Images/a.jpg" to match resource file names.
                    filename = filename.Replace("../", string.Empty);
                    // SingleOrDefault gives null when no resource matches, and the node is then
                    // skipped; it throws if several share the name.
                    var image = book.Resources.Images.SingleOrDefault(x => x.FileName == filename);

                    if (image != null)
                    {
						Paint paint = new Paint();
						BitmapFactory.Options opts = new BitmapFactory.Options();
						opts.InMutable = true;
						Bitmap bmp = BitmapFactory.DecodeByteArray(image.Content, 0, image.Content.Length, opts);

						// Horizontal centring: a 1080px canvas and an 800px bitmap give x = 140.
						var x = (canvas.Width - bmp.Width) / 2;

						// Below the block drawn before it, and the next block goes below the image.
						canvas.Translate(left, high);
						// Translate is relative to the canvas's current transform, so the offsets
						// of successive blocks add up.
						canvas.DrawBitmap(bmp, x, top, paint);
						high = top + bmp.Height;
					}
				}
				else
				{

					TextPaint textPaint = new TextPaint();
					textPaint.Color = Color.Black;
					textPaint.SetTypeface(typeface);

					// Only p and h1 get explicit sizes; other tags keep TextPaint's default size.
					if (item.Name == "p")
					{
						textPaint.TextSize = DpToPixels(18);
					}
					else if (item.Name == "h1")
					{
						textPaint.TextSize = DpToPixels(28);
						textPaint.FakeBoldText = true;
					}

					textPaint.AntiAlias = true;
					var text = item.InnerText;
					// Only a node whose whole text is exactly this entity is blanked.
					if (text == "&nbsp;") text = "";

					// Wraps to the full canvas width with normal line spacing (multiplier 1, extra
					// 0) and no padding.
					var textLayout = new StaticLayout(text, textPaint, canvas.Width, Android.Text.Layout.Alignment.AlignNormal, 1, 0, false);
					canvas.Translate(left, high);
					textLayout.Draw(canvas);
					// The next block is shifted by this block's height.
					high = textLayout.Height;
					left = 0;
				}
            }
		}

		/// <summary>
		/// Converts dp to pixels with the display density, truncating; at density 2.0, 20dp gives
		/// 40px.
		/// </summary>
		int DpToPixels(int dp)
		{
			return (int)TypedValue.ApplyDimension(ComplexUnitType.Dip, dp, this.Resources.DisplayMetrics);
		}

		public void OnSurfaceTextureAvailable(SurfaceTexture surface, int width, int height)
		{
			TryDrawing(surface);
		}

		public bool OnSurfaceTextureDestroyed(SurfaceTexture surface)
		{
			// Returning true lets the TextureView release the SurfaceTexture itself.
			return true;
		}

		public void OnSurfaceTextureSizeChanged(SurfaceTexture surface, int width, int height)
		{
		}

		public void OnSurfaceTextureUpdated(SurfaceTexture surface)
		{

		}
	}
}
