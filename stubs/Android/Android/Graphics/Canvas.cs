// Stand-in for Android.Graphics' Canvas, Paint, Matrix, Camera, Point, Rect and SurfaceTexture of Mono.Android:
// nothing is drawn; a canvas keeps the text laid out on it and names its pictures, which a TextureView then shows.
using System.Collections.Generic;
using Android.Views;

namespace Android.Graphics
{
    public class Canvas : Java.Lang.Object
    {
        internal readonly List<string> Text = new List<string>();

        public Canvas(Bitmap bitmap) : this(bitmap.Width, bitmap.Height)
        {
        }

        internal Canvas(int width, int height)
        {
            Width = width;
            Height = height;
        }

        public int Width { get; }

        public int Height { get; }

        public bool IsHardwareAccelerated => false;

        public void DrawColor(Color color)
        {
        }

        /// <summary>
        /// A picture shows as its name among the text, so a page tells where its pictures are.
        /// </summary>
        public void DrawBitmap(Bitmap bitmap, float left, float top, Paint paint) => Text.Add("[" + bitmap + "]");

        public void Translate(float dx, float dy)
        {
        }
    }

    public class Paint : Java.Lang.Object
    {
        public Color Color { get; set; }

        public float TextSize { get; set; } = 12;

        public bool FakeBoldText { get; set; }

        public bool AntiAlias { get; set; }

        public Typeface SetTypeface(Typeface typeface) => typeface;
    }

    /// <summary>
    /// Translations only: the 3D turns of the page transformers are not drawn here.
    /// </summary>
    public class Matrix : Java.Lang.Object
    {
        float dx;
        float dy;

        public void Reset() => dx = dy = 0;

        public bool PreTranslate(float dx, float dy) => PostTranslate(dx, dy);

        public bool PostTranslate(float dx, float dy)
        {
            this.dx += dx;
            this.dy += dy;
            return true;
        }

        public void MapPoints(float[] pts)
        {
            for (var i = 0; i + 1 < pts.Length; i += 2)
            {
                pts[i] += dx;
                pts[i + 1] += dy;
            }
        }
    }

    public class Camera : Java.Lang.Object
    {
        public void Save()
        {
        }

        public void Restore()
        {
        }

        public void RotateY(float deg)
        {
        }

        public void GetMatrix(Matrix matrix) => matrix.Reset();
    }

    public class Point : Java.Lang.Object
    {
        public int X { get; set; }

        public int Y { get; set; }
    }

    public class Rect : Java.Lang.Object
    {
        public Rect(int left, int top, int right, int bottom)
        {
        }
    }

    /// <summary>
    /// The surface of a TextureView; what is posted to it shows on that view.
    /// </summary>
    public class SurfaceTexture : Java.Lang.Object
    {
        internal SurfaceTexture(TextureView view)
        {
            View = view;
        }

        internal TextureView View { get; }
    }
}
