// Stand-in for Android.Media's MediaPlayer and AudioManager of Mono.Android: a plain audio stand-in that plays
// nothing aloud. Preparing reads the WAV header of the data source over HTTP for the duration; the position then
// advances with time while playing, and Prepared, Completion and Error are raised on the main thread.
using System;
using System.Diagnostics;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;

namespace Android.Media
{
    public enum Stream
    {
        Music = 3
    }

    public enum MediaError
    {
        Unknown = 1
    }

    public class MediaPlayer : Java.Lang.Object
    {
        static readonly HttpClient http = new HttpClient();
        readonly Stopwatch clock = new Stopwatch();
        Android.Net.Uri source;
        int position;
        int generation;

        public event EventHandler Prepared;

        public event EventHandler Completion;

        public event EventHandler<ErrorEventArgs> Error;

        public int Duration { get; private set; }

        public bool IsPlaying => clock.IsRunning;

        public int CurrentPosition => (int)Math.Min(Duration, position + clock.ElapsedMilliseconds);

        public void SetAudioStreamType(Stream streamtype)
        {
        }

        public void SetWakeMode(Context context, WakeLockFlags mode)
        {
        }

        public void SetVolume(float leftVolume, float rightVolume)
        {
        }

        public Task SetDataSourceAsync(Context context, Android.Net.Uri uri)
        {
            source = uri;
            return Task.CompletedTask;
        }

        /// <summary>
        /// Fetches the start of the file; a source that is not a WAV file (or not there) raises Error.
        /// </summary>
        public void PrepareAsync()
        {
            var uri = source.ToString();
            var current = generation;
            MainThread.BeginWork();
            Task.Run(async () =>
            {
                int? duration = null;
                try
                {
                    using (var response = await http.GetAsync(uri, HttpCompletionOption.ResponseHeadersRead))
                    using (var stream = await response.EnsureSuccessStatusCode().Content.ReadAsStreamAsync())
                        duration = WavDuration(stream);
                }
                catch (Exception)
                {
                }
                finally
                {
                    MainThread.Post(() => Ready(current, duration));
                    MainThread.EndWork();
                }
            });
        }

        void Ready(int current, int? duration)
        {
            if (current != generation)
                return;
            if (duration == null)
            {
                Error?.Invoke(this, new ErrorEventArgs(MediaError.Unknown));
                return;
            }
            Duration = duration.Value;
            Prepared?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Milliseconds of the data chunk at the format chunk's byte rate; null when the bytes are not RIFF/WAVE.
        /// </summary>
        static int? WavDuration(System.IO.Stream stream)
        {
            var reader = new BinaryReader(stream);
            if (new string(reader.ReadChars(4)) != "RIFF" || reader.ReadInt32() < 0 || new string(reader.ReadChars(4)) != "WAVE")
                return null;
            var byteRate = 0;
            while (true)
            {
                var chunk = new string(reader.ReadChars(4));
                var size = reader.ReadUInt32();
                if (chunk == "data")
                    return byteRate == 0 ? null : (int)(size * 1000L / byteRate);
                var body = reader.ReadBytes((int)size + (int)(size & 1));
                if (chunk == "fmt ")
                    byteRate = BitConverter.ToInt32(body, 8);
            }
        }

        public void Start()
        {
            if (IsPlaying)
                return;
            clock.Restart();
            var current = ++generation;
            MainThread.Post(() =>
            {
                if (current != generation)
                    return;
                Hold(Duration);
                Completion?.Invoke(this, EventArgs.Empty);
            }, Duration - position);
        }

        public void Pause() => Hold(CurrentPosition);

        public void Stop() => Hold(0);

        public void SeekTo(int msec)
        {
            var playing = IsPlaying;
            Hold(Math.Clamp(msec, 0, Duration));
            if (playing)
                Start();
        }

        public void Reset()
        {
            Hold(0);
            Duration = 0;
            source = null;
        }

        public void Release() => Reset();

        /// <summary>
        /// Stops the clock at a position; a pending completion or preparation no longer applies.
        /// </summary>
        void Hold(int at)
        {
            clock.Reset();
            position = at;
            generation++;
        }

        public class ErrorEventArgs : EventArgs
        {
            public ErrorEventArgs(MediaError what)
            {
                What = what;
            }

            public MediaError What { get; }
        }
    }

    public enum AudioFocus
    {
        Gain = 1,
        Loss = -1,
        LossTransient = -2,
        LossTransientCanDuck = -3
    }

    public enum AudioFocusRequest
    {
        Granted = 1
    }

    /// <summary>
    /// No other app plays, so focus is always granted and never lost.
    /// </summary>
    public class AudioManager : Java.Lang.Object
    {
        internal static readonly AudioManager Instance = new AudioManager();

        AudioManager()
        {
        }

        public AudioFocusRequest RequestAudioFocus(IOnAudioFocusChangeListener l, Stream streamType, AudioFocus durationHint) => AudioFocusRequest.Granted;

        /// <summary>
        /// No other app takes the focus here, so no listener is ever called and none is kept.
        /// </summary>
        public AudioFocusRequest AbandonAudioFocus(IOnAudioFocusChangeListener l) => AudioFocusRequest.Granted;

        public interface IOnAudioFocusChangeListener : Runtime.IJavaObject
        {
            void OnAudioFocusChange(AudioFocus focusChange);
        }
    }
}
