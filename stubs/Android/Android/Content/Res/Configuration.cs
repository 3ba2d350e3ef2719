// Stand-in for Android.Content.Res' Configuration, TypedArray and AssetManager of Mono.Android.
using System;
using System.IO;
using Android.Runtime;
using Android.Views;

namespace Android.Content.Res
{
    public enum Orientation
    {
        Portrait = 1
    }

    /// <summary>
    /// The device stays in portrait.
    /// </summary>
    public class Configuration : Java.Lang.Object
    {
        public Orientation Orientation { get; } = Orientation.Portrait;
    }

    public class TypedArray : Java.Lang.Object
    {
        readonly int[] attrs;

        internal TypedArray(int[] attrs)
        {
            this.attrs = attrs;
        }

        public float GetDimension(int index, float defValue)
        {
            return attrs[index] == Resource.Attribute.ActionBarSize ? 56 * Display.Density : defValue;
        }

        /// <summary>
        /// There is no pool of arrays to hand it back to.
        /// </summary>
        public void Recycle()
        {
        }
    }

    /// <summary>
    /// The app's Assets folder, beside its assembly.
    /// </summary>
    public sealed class AssetManager : Java.Lang.Object
    {
        internal static readonly AssetManager Instance = new AssetManager();

        AssetManager()
        {
        }

        public Stream Open(string fileName) => File.OpenRead(Path.Combine(AppHost.AppDirectory, "Assets", fileName));
    }
}
