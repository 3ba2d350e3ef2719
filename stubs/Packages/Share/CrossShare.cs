// Stand-in for Plugin.Share and Plugin.Share.Abstractions.
using System.Threading.Tasks;
using Android.Content;
using Plugin.CurrentActivity;
using Plugin.Share.Abstractions;

namespace Plugin.Share.Abstractions
{
    public interface IShare
    {
        Task<bool> Share(ShareMessage message);
    }

    public class ShareMessage
    {
        public string Title { get; set; }

        public string Text { get; set; }
    }
}

namespace Plugin.Share
{
    public static class CrossShare
    {
        public static IShare Current { get; } = new ShareImplementation();

        /// <summary>
        /// Hands the text to other apps through an ACTION_SEND intent from the current activity,
        /// which the device shows as its share sheet.
        /// </summary>
        class ShareImplementation : IShare
        {
            public Task<bool> Share(ShareMessage message)
            {
                var intent = new Intent(Intent.ActionSend)
                    .SetType("text/plain")
                    .PutExtra(Intent.ExtraText, message.Text)
                    .PutExtra(Intent.ExtraSubject, message.Title);
                CrossCurrentActivity.Current.Activity.StartActivity(intent);
                return Task.FromResult(true);
            }
        }
    }
}
