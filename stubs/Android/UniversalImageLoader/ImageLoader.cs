// Stand-in for Universal Image Loader's ImageLoader and its configuration (com.nostra13.universalimageloader.core):
// downloads the image over HTTP, keeps it in the memory and disc caches, and sets it on the ImageView.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Com.Nostra13.Universalimageloader.Cache.Disc.Naming;
using Com.Nostra13.Universalimageloader.Cache.Memory.Impl;

namespace Com.Nostra13.Universalimageloader.Core
{
    public class ImageLoader : Java.Lang.Object
    {
        static readonly HttpClient http = new HttpClient();

        /// <summary>
        /// The URI each view was last asked to show, so that a late download for a recycled view is dropped.
        /// </summary>
        readonly ConditionalWeakTable<ImageView, string> shown = new ConditionalWeakTable<ImageView, string>();

        /// <summary>
        /// Downloads under way by URI: views that ask for the same image wait for the one download.
        /// </summary>
        readonly Dictionary<string, Task<byte[]>> loading = new Dictionary<string, Task<byte[]>>();
        ImageLoaderConfiguration configuration;

        ImageLoader()
        {
        }

        public static ImageLoader Instance { get; } = new ImageLoader();

        public bool IsInited => configuration != null;

        public void Init(ImageLoaderConfiguration configuration) => this.configuration ??= configuration;

        /// <summary>
        /// Universal Image Loader throws at once when Init has not been called, but this stub has
        /// no such check.
        /// </summary>
        public async void DisplayImage(string uri, ImageView imageView, DisplayImageOptions options)
        {
            shown.AddOrUpdate(imageView, uri);
            if (string.IsNullOrEmpty(uri))
            {
                imageView.SetImageDrawable(null);
                return;
            }
            if (options.CacheInMemory && configuration.MemoryCache.Get(uri) is Bitmap cached)
            {
                options.Displayer.Display(cached, imageView);
                return;
            }
            if (options.StubImage != 0)
                imageView.SetImageResource(options.StubImage);
            if (!loading.TryGetValue(uri, out var load))
                loading[uri] = load = Load(uri, options.CacheOnDisc);
            Bitmap bitmap;
            try
            {
                bitmap = Decode(uri, await load);
            }
            catch (Exception e)
            {
                Log.Error("ImageLoader", uri + ": " + e.Message);
                return;
            }
            finally
            {
                loading.Remove(uri);
            }
            if (options.CacheInMemory)
                configuration.MemoryCache.Put(uri, bitmap);
            if (shown.TryGetValue(imageView, out var current) && current == uri)
                options.Displayer.Display(bitmap, imageView);
        }

        async Task<byte[]> Load(string uri, bool cacheOnDisc)
        {
            var file = System.IO.Path.Combine(ImageLoaderConfiguration.DiscCacheDirectory, configuration.FileNameGenerator.Generate(uri));
            if (cacheOnDisc && File.Exists(file))
                return await File.ReadAllBytesAsync(file);
            var bytes = await http.GetByteArrayAsync(uri);
            if (cacheOnDisc)
            {
                Directory.CreateDirectory(ImageLoaderConfiguration.DiscCacheDirectory);
                await File.WriteAllBytesAsync(file, bytes);
                configuration.TrimDiscCache();
            }
            return bytes;
        }

        static Bitmap Decode(string uri, byte[] bytes)
        {
            var decoded = BitmapFactory.DecodeByteArray(bytes, 0, bytes.Length) ?? throw new InvalidOperationException("Image can't be decoded");
            return new Bitmap(uri, decoded.Width, decoded.Height);
        }
    }

    public sealed class ImageLoaderConfiguration : Java.Lang.Object
    {
        internal static string DiscCacheDirectory => System.IO.Path.Combine(AppHost.DataDirectory, "cache", "uil-images");
        internal Md5FileNameGenerator FileNameGenerator;
        internal long DiscCacheSize;
        internal WeakMemoryCache MemoryCache;

        ImageLoaderConfiguration()
        {
        }

        /// <summary>
        /// Drops the oldest files once the disc cache is over its size.
        /// </summary>
        internal void TrimDiscCache()
        {
            var files = new DirectoryInfo(DiscCacheDirectory).GetFiles().OrderBy(f => f.LastWriteTimeUtc).ToList();
            var total = files.Sum(f => f.Length);
            foreach (var f in files.TakeWhile(_ => DiscCacheSize > 0 && total > DiscCacheSize))
            {
                total -= f.Length;
                f.Delete();
            }
        }

        public class Builder : Java.Lang.Object
        {
            readonly ImageLoaderConfiguration configuration = new ImageLoaderConfiguration
            {
                FileNameGenerator = new Md5FileNameGenerator(),
                MemoryCache = new WeakMemoryCache()
            };

            public Builder(Context context)
            {
            }

            /// <summary>
            /// Images are kept at their one downloaded size anyway.
            /// </summary>
            public Builder DenyCacheImageMultipleSizesInMemory() => this;

            public Builder DiscCacheFileNameGenerator(Md5FileNameGenerator generator)
            {
                configuration.FileNameGenerator = generator;
                return this;
            }

            public Builder DiscCacheSize(int maxCacheSize)
            {
                configuration.DiscCacheSize = maxCacheSize;
                return this;
            }

            public Builder MemoryCache(WeakMemoryCache memoryCache)
            {
                configuration.MemoryCache = memoryCache;
                return this;
            }

            public ImageLoaderConfiguration Build() => configuration;
        }
    }

    public sealed class DisplayImageOptions : Java.Lang.Object
    {
        internal int StubImage;
        internal bool CacheInMemory;
        internal bool CacheOnDisc;
        internal Display.FadeInBitmapDisplayer Displayer = new Display.FadeInBitmapDisplayer(0);

        DisplayImageOptions()
        {
        }

        public class Builder : Java.Lang.Object
        {
            readonly DisplayImageOptions options = new DisplayImageOptions();

            public Builder ShowStubImage(int stubImageRes)
            {
                options.StubImage = stubImageRes;
                return this;
            }

            public Builder CacheInMemory(bool cacheInMemory)
            {
                options.CacheInMemory = cacheInMemory;
                return this;
            }

            public Builder CacheOnDisc(bool cacheOnDisc)
            {
                options.CacheOnDisc = cacheOnDisc;
                return this;
            }

            /// <summary>
            /// Pixels are never decoded here, so the format and the scaling change nothing.
            /// </summary>
            public Builder BitmapConfig(Bitmap.Config bitmapConfig) => this;

            public Builder ImageScaleType(Assist.ImageScaleType imageScaleType) => this;

            public Builder Displayer(Display.FadeInBitmapDisplayer displayer)
            {
                options.Displayer = displayer;
                return this;
            }

            public DisplayImageOptions Build() => options;
        }
    }
}

namespace Com.Nostra13.Universalimageloader.Core.Assist
{
    public enum ImageScaleType
    {
        /// <summary>
        /// Only Exactly exists in this stub; the library's enum has more scale types.
        /// </summary>
        Exactly
    }
}

namespace Com.Nostra13.Universalimageloader.Core.Display
{
    public class FadeInBitmapDisplayer : Java.Lang.Object
    {
        /// <summary>
        /// The fade is only drawn; the screen shows the image at once.
        /// </summary>
        public FadeInBitmapDisplayer(int durationMillis)
        {
        }

        internal void Display(Bitmap bitmap, ImageView imageView) => imageView.SetImageBitmap(bitmap);
    }
}

namespace Com.Nostra13.Universalimageloader.Cache.Disc.Naming
{
    public class Md5FileNameGenerator : Java.Lang.Object
    {
        internal string Generate(string imageUri)
        {
            // This stub writes the file name as the lowercase hex of the MD5 of the URI's UTF-8
            // bytes, while the library writes that hash in base 36, so the names differ.
            return Convert.ToHexString(System.Security.Cryptography.MD5.HashData(System.Text.Encoding.UTF8.GetBytes(imageUri))).ToLowerInvariant();
        }
    }
}

namespace Com.Nostra13.Universalimageloader.Cache.Memory.Impl
{
    /// <summary>
    /// Holds bitmaps weakly, so that the collector may take them back.
    /// </summary>
    public class WeakMemoryCache : Java.Lang.Object
    {
        readonly Dictionary<string, WeakReference<Bitmap>> bitmaps = new Dictionary<string, WeakReference<Bitmap>>();

        internal Bitmap Get(string key) => bitmaps.TryGetValue(key, out var weak) && weak.TryGetTarget(out var bitmap) ? bitmap : null;

        internal void Put(string key, Bitmap bitmap) => bitmaps[key] = new WeakReference<Bitmap>(bitmap);
    }
}

namespace Com.Nostra13.Universalimageloader.Utils
{
    public static class StorageUtils
    {
        /// <summary>
        /// The folder is made under the device's data folder, which stands for the external storage.
        /// </summary>
        public static Java.IO.File GetOwnCacheDirectory(Context context, string cacheDir)
        {
            var path = System.IO.Path.Combine(AppHost.DataDirectory, cacheDir);
            Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }
    }
}
