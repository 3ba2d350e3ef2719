/*
 * A page transform for a pager that shrinks the outgoing page horizontally toward its left edge.
 * It can also rotate the page about the Y axis, with a sideways shift that keeps its edge in
 * place. The page to the right is translated so that it holds still underneath.
 */
using System;
using Android.Graphics;
using Android.Support.V4.View;
using Android.Views;

namespace Global.App
{
    public class PageCurlTransformer : BaseTransformer
    {

        private bool mRotation;

        /// <summary>
        /// These scratch objects are reused on every frame, so no new objects are created while the
        /// pager scrolls.
        /// </summary>
        private Matrix OFFSET_MATRIX = new Matrix();
        private Camera OFFSET_CAMERA = new Camera();
        private float[] OFFSET_TEMP_FLOAT = new float[2];

        public static string TYPE_CURL_CENTERED = "CENTERD";
        public static string TYPE_CURL_TOP = "TOP";
        public static string TYPE_CURL_BOTTOM = "BOTTOM";
        private float mRotationCurlType = 0.5f;

        public PageCurlTransformer(bool rotation)
        {
            mRotation = rotation;
            mRotationCurlType = 0.5f;
        }

        /// <summary>
        /// An unmatched curlType keeps the 0.5 centre factor. A null curlType throws on Equals.
        /// </summary>
        public PageCurlTransformer(String curlType)
        {
            mRotation = true;
            if (curlType.Equals(TYPE_CURL_CENTERED))
            {
                mRotationCurlType = 0.5f;
            }
            else if (curlType.Equals(TYPE_CURL_TOP))
            {
                mRotationCurlType = 1.5f;
            }
            else if (curlType.Equals(TYPE_CURL_BOTTOM))
            {
                mRotationCurlType = -0.5f;
            }
        }

        protected override void OnTransform(View view, float position)
        {
            if (position <= 0f)
            {
                view.PivotX = position < 0f ? 0 : view.Width;
                // The page scales by 1 minus its distance: at position -0.25 its width is 0.75.
                view.ScaleX = (position < 0f) ? 1f + position : 1f - position;
                if (mRotation)
                {
                    // The rotation is 30 degrees times the distance, so -0.5 gives 15 degrees,
                    // applied as RotationY -15.
                    float rotation = (position < 0f ? 30f : -30f) * Math.Abs(position);
                    view.TranslationX = GetOffsetXForRotation(rotation, view.Width, view.Height);
                    // The pivot is the height times the factor: 1.5 puts it half a height below
                    // the bottom edge, and -0.5 puts it half a height above the top.
                    view.PivotY = (view.Height * mRotationCurlType);
                    view.RotationY = -(rotation);
                }
            }
            else if (position <= 1f)
            {
                // This cancels the pager's own sideways offset, so the next page stays fixed while
                // the current one curls away.
                view.TranslationX = position < 0f ? 0f : -view.Width * position;
            }
        }

        /// <summary>
        /// Rotates a view-centred camera by the absolute angle and maps the far corner (width,
        /// height). It returns how far that corner moved horizontally, signed like degrees.
        /// </summary>
        protected float GetOffsetXForRotation(float degrees, int width, int height)
        {
            OFFSET_MATRIX.Reset();
            // Save and Restore stop each call's rotation from adding onto the camera's state for
            // the next call.
            OFFSET_CAMERA.Save();
            OFFSET_CAMERA.RotateY(Math.Abs(degrees));
            OFFSET_CAMERA.GetMatrix(OFFSET_MATRIX);
            OFFSET_CAMERA.Restore();
            OFFSET_MATRIX.PreTranslate(-width * 0.5f, -height * 0.5f);
            OFFSET_MATRIX.PostTranslate(width * 0.5f, height * 0.5f);
            OFFSET_TEMP_FLOAT[0] = width;
            OFFSET_TEMP_FLOAT[1] = height;
            OFFSET_MATRIX.MapPoints(OFFSET_TEMP_FLOAT);
            return (width - OFFSET_TEMP_FLOAT[0]) * (degrees > 0.0f ? 1.0f : -1.0f);
        }
    }
}
