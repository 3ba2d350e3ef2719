// Stand-in for Square's Picasso (com.squareup.picasso): loads a drawable resource into an ImageView.
using Android.Content;
using Android.Widget;

namespace Square.Picasso
{
    public class Picasso : Java.Lang.Object
    {
        static readonly Picasso instance = new Picasso();

        Picasso()
        {
        }

        public static Picasso With(Context context) => instance;

        public RequestCreator Load(int resourceId) => new RequestCreator(resourceId);
    }

    public class RequestCreator : Java.Lang.Object
    {
        readonly int resourceId;

        internal RequestCreator(int resourceId)
        {
            this.resourceId = resourceId;
        }

        /// <summary>
        /// Sets the image at once, unlike Picasso, which loads it asynchronously.
        /// </summary>
        public void Into(ImageView target) => target.SetImageResource(resourceId);
    }
}
