// Stand-in of Android's system services (telephony, connectivity) and graphics basics for the headless device.
using System;
using StandIn;

namespace Android.Telephony
{
    public partial class TelephonyManager : Java.Lang.Object
    {
        public string DeviceId => Device.Current.DeviceId;
        public string SimSerialNumber => "";
        public string Line1Number => "";
        public string VoiceMailNumber => "";
    }
}

namespace Android.Net
{
    public partial class ConnectivityManager : Java.Lang.Object
    {
        public NetworkInfo ActiveNetworkInfo => Device.Current.NetworkOn ? new NetworkInfo() : null;
    }

    public partial class NetworkInfo : Java.Lang.Object
    {
        public bool IsConnected => Device.Current.NetworkOn;
        public bool IsConnectedOrConnecting => IsConnected;
        public bool IsAvailable => IsConnected;
    }
}

namespace Android.Graphics
{
    public partial struct Color
    {
        public byte A, R, G, B;
        public Color(int r, int g, int b) : this(r, g, b, 255) { }
        public Color(int r, int g, int b, int a) { R = (byte)r; G = (byte)g; B = (byte)b; A = (byte)a; }
        public Color(int argb) { A = (byte)(argb >> 24); R = (byte)(argb >> 16); G = (byte)(argb >> 8); B = (byte)argb; }
        public int ToArgb() => (A << 24) | (R << 16) | (G << 8) | B;
        public static Color ParseColor(string colorString)
        {
            var s = colorString.TrimStart('#');
            int v = Convert.ToInt32(s, 16);
            // Hex of any length is read, and six digits or fewer get alpha 255, so "#FFF" gives
            // 0xFF000FFF; names such as "red" throw FormatException. Android accepts only #RRGGBB,
            // #AARRGGBB and color names.
            return s.Length <= 6 ? new Color(v | unchecked((int)0xFF000000)) : new Color(v);
        }
        public static Color Black => new Color(0, 0, 0);
        public static Color White => new Color(255, 255, 255);
        public static Color Red => new Color(255, 0, 0);
        public static Color Green => new Color(0, 255, 0);
        public static Color Blue => new Color(0, 0, 255);
        public static Color Gray => new Color(136, 136, 136);
        public static Color Yellow => new Color(255, 255, 0);
        public static Color Transparent => new Color(0, 0, 0, 0);
        public static Color DarkGray => new Color(68, 68, 68);
        public static Color LightGray => new Color(204, 204, 204);
        public static Color LightBlue => new Color(173, 216, 230);
        public static Color MediumVioletRed => new Color(199, 21, 133);
        public static Color CadetBlue => new Color(95, 158, 160);
        public static implicit operator int(Color c) => c.ToArgb();
    }

    public enum TypefaceStyle { Normal = 0, Bold = 1, Italic = 2, BoldItalic = 3 }
    public partial class Typeface : Java.Lang.Object
    {
        public static Typeface Default => new Typeface();
        public static Typeface DefaultBold => new Typeface();
        public static Typeface CreateFromAsset(Android.Content.Res.AssetManager mgr, string path) => new Typeface();
    }

    public partial class Bitmap : Java.Lang.Object
    {
        public int Width { get; set; }
        public int Height { get; set; }
        public byte[] Data { get; set; }
    }
}

namespace Android.Graphics.Drawables
{
    public partial class Drawable : Java.Lang.Object { }
}

namespace Android.Content.Res
{
    public partial class AssetManager : Java.Lang.Object { }
}
