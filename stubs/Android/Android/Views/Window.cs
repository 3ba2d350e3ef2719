// Stand-in for Android.Views' Window, IWindowManager, Display and their flags of Mono.Android: a 720x1280 screen
// at density 2 (xhdpi); flags only change how a real window would draw.
using System;
using Android.Content;
using Android.Graphics;

namespace Android.Views
{
    [Flags]
    public enum WindowManagerFlags
    {
        TranslucentStatus = 0x04000000,
        DrawsSystemBarBackgrounds = unchecked((int)0x80000000)
    }

    public enum WindowFeatures
    {
        NoTitle = 1
    }

    [Flags]
    public enum SystemUiFlags
    {
        Immersive = 0x800
    }

    [Flags]
    public enum StatusBarVisibility
    {
    }

    public enum LayerType
    {
        Software = 1,
        Hardware = 2
    }

    [Flags]
    public enum GravityFlags
    {
        Left = 3
    }

    public class Window : Java.Lang.Object
    {
        View decorView;
        readonly Context context;

        internal Window(Context context)
        {
            this.context = context;
        }

        internal WindowManagerFlags Flags { get; private set; }

        /// <summary>
        /// A bare view with no children, not holding the activity's content as Android's decor view
        /// does.
        /// </summary>
        public View DecorView => decorView ??= new View(context);

        public void AddFlags(WindowManagerFlags flags) => Flags |= flags;
    }

    public interface IWindowManager : Runtime.IJavaObject
    {
        Display DefaultDisplay { get; }
    }

    internal sealed class WindowManager : Java.Lang.Object, IWindowManager
    {
        public Display DefaultDisplay => Display.Default;
    }

    public class Display : Java.Lang.Object
    {
        internal const int Width = 720;
        internal const int Height = 1280;
        internal const float Density = 2;

        internal static Display Default { get; } = new Display();

        Display()
        {
        }

        public void GetSize(Point outSize)
        {
            outSize.X = Width;
            outSize.Y = Height;
        }
    }
}
