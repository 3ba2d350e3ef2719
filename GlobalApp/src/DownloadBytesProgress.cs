/*
 * Holds one download's progress as fixed byte counts, from which a completion fraction and a
 * finished flag are derived.
 */
namespace Global.App
{
    public class DownloadBytesProgress
    {
        public DownloadBytesProgress(string fileName, int bytesReceived, int totalBytes)
        {
            Filename = fileName;
            BytesReceived = bytesReceived;
            TotalBytes = totalBytes;
        }

        public int TotalBytes { get; private set; }
        public int BytesReceived { get; private set; }
        /// <summary>
        /// This is a fraction, not a percent: 512 of 2048 bytes gives 0.25. A TotalBytes of zero
        /// gives NaN or infinity rather than throwing.
        /// </summary>
        public float PercentComplete => ((float)BytesReceived / TotalBytes);
        public string Filename { get; private set; }
        public bool IsFinished => BytesReceived == TotalBytes;
    }
}
