/*
 * Handles a tap on a song by extracting the YouTube video id from the song's URL and starting
 * VideoPlayerActivity with that id in the "VideoId" extra.
 */
using Android.Content;
using Android.Views;
using Global.App.Data;
using System.Text.RegularExpressions;

namespace Global.App.Adapters
{
    public class SongGridClickListener : Java.Lang.Object, View.IOnClickListener
    {
        public Song Song { get; set; }

        public void OnClick(View v)
        {
            string youtubeId = GetYouTubeId(Song.Url);
            // Open and play youtube video
            Intent videoPlayer = new Intent(v.Context, typeof(VideoPlayerActivity));
            // If the URL did not match, youtubeId is null and the extra is null.
            videoPlayer.PutExtra("VideoId", youtubeId);
            v.Context.StartActivity(videoPlayer);

        }

        /// <summary>
        /// Matches youtu.be links and youtube.com links using /v/, /e/, /embed/, a two-segment path
        /// or a v= query parameter, then captures the 11 characters that follow. Returns null when
        /// nothing matches; a null url makes Regex.Match throw.
        /// </summary>
        static string GetYouTubeId(string url)
        {
            // (?:youtube\.com\/(?:[^\/]+\/.+\/|(?:v|e(?:mbed)?)\/|.*[?&]v=)|youtu\.be\/)([^"&?\/ ]{11})
            string pattern = @"(?:youtube\.com\/(?:[^\/]+\/.+\/|(?:v|e(?:mbed)?)\/|.*[?&]v=)|youtu\.be\/)([^""&?\/ ]{11})";
            Regex regex = new Regex(pattern, RegexOptions.IgnoreCase);
            Match match = regex.Match(url);

            return match.Success ? match.Groups[1].Value : null;
        }
    }
}
