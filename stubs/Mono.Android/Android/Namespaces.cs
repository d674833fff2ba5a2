// Stand-in of small Android namespaces and the System.Drawing structs that Xamarin.Android gives (Mono.Android).
namespace Android.Database { public partial class DataSetObserver : Java.Lang.Object { } }
namespace Android.Views.InputMethods
{
    public partial class InputMethodManager : Java.Lang.Object
    {
        /// <summary>
        /// Always returns true and hides nothing, while Android hides the keyboard of the window
        /// the token names; ShowSoftInput below likewise shows nothing.
        /// </summary>
        public bool HideSoftInputFromWindow(Android.OS.IBinder windowToken, HideSoftInputFlags flags) => true;
        public void ShowSoftInput(Android.Views.View view, ShowFlags flags) { }
    }
    public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1 }
    public enum ShowFlags { Implicit = 1, Forced = 2 }
}
namespace Android.OS { public interface IBinder { } }
namespace Android.Provider { public static partial class MediaStore { public const string ActionImageCapture = "android.media.action.IMAGE_CAPTURE"; public const string ExtraOutput = "output"; } }
namespace System.Drawing
{
    public struct Point { public int X, Y; public Point(int x, int y) { X = x; Y = y; } }
    public struct PointF { public float X, Y; public PointF(float x, float y) { X = x; Y = y; } }
    public struct Size { public int Width, Height; public Size(int width, int height) { Width = width; Height = height; } }
    public struct Rectangle { public int X, Y, Width, Height; public Rectangle(int x, int y, int width, int height) { X = x; Y = y; Width = width; Height = height; } }
}
