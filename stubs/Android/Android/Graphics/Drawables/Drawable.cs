// Stand-in for Android.Graphics.Drawables.Drawable of Mono.Android: remembers what it shows, for the screen.
namespace Android.Graphics.Drawables
{
    public class Drawable : Java.Lang.Object
    {
        readonly string shows;

        internal Drawable(string shows)
        {
            this.shows = shows;
        }

        public override string ToString() => shows;
    }
}
