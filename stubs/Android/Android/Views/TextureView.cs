// Stand-in for Android.Views' TextureView, Surface and ViewTreeObserver of Mono.Android: the texture is ready once
// the view is laid out, and the screen shows the text last posted to its surface.
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Util;

namespace Android.Views
{
    public class TextureView : View
    {
        ISurfaceTextureListener listener;
        internal List<string> Shown = new List<string>();

        public TextureView(Context context) : base(context)
        {
        }

        public TextureView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        /// <summary>
        /// Its texture becomes available after the view's first layout, on the main thread.
        /// </summary>
        public ISurfaceTextureListener SurfaceTextureListener
        {
            get => listener;
            set
            {
                listener = value;
                MainThread.Post(() => listener?.OnSurfaceTextureAvailable(new SurfaceTexture(this), MeasuredWidth, MeasuredHeight));
            }
        }

        internal override IEnumerable<string> Lines => Shown.Select(l => "| " + l);

        public interface ISurfaceTextureListener : Runtime.IJavaObject
        {
            void OnSurfaceTextureAvailable(SurfaceTexture surface, int width, int height);
            bool OnSurfaceTextureDestroyed(SurfaceTexture surface);
            void OnSurfaceTextureSizeChanged(SurfaceTexture surface, int width, int height);
            void OnSurfaceTextureUpdated(SurfaceTexture surface);
        }
    }

    public class Surface : Java.Lang.Object
    {
        readonly TextureView view;

        public Surface(SurfaceTexture surfaceTexture)
        {
            view = surfaceTexture.View;
        }

        public Canvas LockCanvas(Rect inOutDirty) => new Canvas(view.MeasuredWidth, view.MeasuredHeight);

        public void UnlockCanvasAndPost(Canvas canvas) => view.Shown = canvas.Text.ToList();

        /// <summary>
        /// The surface holds no buffer here.
        /// </summary>
        public void Release()
        {
        }
    }

    public sealed class ViewTreeObserver : Java.Lang.Object
    {
        internal ViewTreeObserver()
        {
        }

        /// <summary>
        /// Layout happens once here, after the main thread's current work.
        /// </summary>
        public void AddOnGlobalLayoutListener(IOnGlobalLayoutListener listener) => MainThread.Post(listener.OnGlobalLayout);

        public interface IOnGlobalLayoutListener : Runtime.IJavaObject
        {
            void OnGlobalLayout();
        }
    }
}
