/*
 * Supplies the home screen's pager with seven fragments, built once in the constructor and kept in
 * a list, and gives each position a fixed tab title. Three news fragments differ only in the topic
 * passed in; the others are radio, songs, papers and a stories books fragment. GetItem returns the
 * stored instance for a position, and GetPageTitleFormatted maps the same positions to titles
 * wrapped as Java strings.
 */
namespace Global.App.Adapters
{
    using Android.Support.V4.App;
    using Android.Content;
    using Java.Lang;
    using System.Collections.Generic;

    public class TabsPagerAdapter : FragmentStatePagerAdapter
    {
        private readonly string locale;
        private readonly Context context;
        /// <summary>
        /// The order of this list is the tab order, and the titles in GetPageTitleFormatted use the
        /// same indexes.
        /// </summary>
        private readonly List<Fragment> Fragments = new List<Fragment>();

        public TabsPagerAdapter(FragmentManager fm, Context context) : base(fm)
        {
            Fragments.Add(new NewsFragment("all"));
            Fragments.Add(new NewsFragment("Videos"));
            Fragments.Add(new NewsFragment("PlaylistVideos"));
            Fragments.Add(new RadioFragment());
            Fragments.Add(new SongsFragment());
            Fragments.Add(new PapersFragment());
            Fragments.Add(new BooksFragment("stories"));

            this.locale = "sw";
            this.context = context;
        }

        public override int Count => Fragments.Count;

        /// <summary>
        /// Returns the same stored fragment instance each time a position is requested, instead of
        /// creating a new one.
        /// </summary>
        public override Fragment GetItem(int position)
        {
            return Fragments[position];
        }

        /// <summary>
        /// Titles by position, with 0 to 6 matching the fragments; any other position gets the last
        /// title.
        /// </summary>
        public override ICharSequence GetPageTitleFormatted(int position)
        {

            if (position == 0)
            {
                return new String("HABARI");
            }
            else if (position == 1)
            {
                return new String("GLOBAL TV");
            }
            else if (position == 2)
            {
                return new String("Hotuba JPM");
            }
            else if (position == 3)
            {
                return new String("GLOBAL RADIO");
            }
            else if (position == 4)
            {
                return new String("GLOBAL MUSIC");
            }
            else if (position == 5)
            {
                return new String("MAGAZETI");
            }
            else if (position == 6)
            {
                return new String("Hadithi");
            }
            else
            {
                return new String("Vitabu vya Bravirio");
            }
        }
    }
}
