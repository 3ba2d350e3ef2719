namespace Global.App.ModernPlayer.Views
{
    /// <summary>
    /// Whole units only, so the minutes and the seconds left over make a clock reading.
    /// </summary>
    public static class TimeSpanUtil
    {
        public static long ConvertMillisecondsToMinutes(long milliseconds) => milliseconds / 60000;

        public static long ConvertMillisecondsToSeconds(long milliseconds) => milliseconds / 1000;

        public static long ConvertMinutesToSeconds(long minutes) => minutes * 60;
    }
}
