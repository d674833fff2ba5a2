// Stand-in of the Android members the fingerprint/photo screen calls (Mono.Android): Uri, package queries, broadcasts, GetDir, display metrics, bitmaps from pixels.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using StandIn;

namespace Android.Net
{
    public partial class Uri : Java.Lang.Object, Android.OS.IParcelable
    {
        readonly string uri;
        Uri(string uri) { this.uri = uri; }
        public static Uri FromFile(Java.IO.File file) => new Uri("file://" + file.AbsolutePath);
        public static Uri Parse(string uriString) => new Uri(uriString);
        public string Path => uri.StartsWith("file://") ? uri.Substring(7) : new System.Uri(uri).AbsolutePath;
        public string Scheme => uri.Contains(":") ? uri.Substring(0, uri.IndexOf(':')) : null;
        public override string ToString() => uri;
    }
}

namespace Android.Content
{
    public partial class Intent
    {
        public const string ActionMediaScannerScanFile = "android.intent.action.MEDIA_SCANNER_SCAN_FILE";
        public Android.Net.Uri Data { get; set; }
        public Intent SetData(Android.Net.Uri data) { Data = data; return this; }
        public Intent PutExtra(string name, Android.OS.IParcelable value) { Extras.Put(name, value); return this; }
    }

    public partial class Context
    {
        /// <summary>
        /// SendBroadcast does nothing here: no receiver hears it, so a media-scan broadcast scans
        /// nothing.
        /// </summary>
        public virtual void SendBroadcast(Intent intent) { }

        public virtual Android.Content.PM.PackageManager PackageManager => new Android.Content.PM.PackageManager();

        // app_<name> under the device's data folder, created when missing
        public virtual Java.IO.File GetDir(string name, FileCreationMode mode)
        {
            var dir = System.IO.Path.Combine(Device.Current?.DataDir ?? System.IO.Path.GetTempPath(), "app_" + name);
            Directory.CreateDirectory(dir);
            return new Java.IO.File(dir);
        }
    }

    public partial class ContextWrapper
    {
        public Context BaseContext => this;
    }
}

namespace Android.Content.PM
{
    [Flags]
    public enum PackageInfoFlags { MatchDefaultOnly = 0x10000, Activities = 1 }

    public partial class ResolveInfo : Java.Lang.Object { }

    public partial class PackageInfo : Java.Lang.Object
    {
        public string PackageName { get; set; }
        public string VersionName { get; set; }
        public int VersionCode { get; set; }
    }

    public partial class PackageManager : Java.Lang.Object
    {
        // The device has a camera app: it answers the image-capture intent.
        public IList<ResolveInfo> QueryIntentActivities(Intent intent, PackageInfoFlags flags)
            => intent?.Action == Android.Provider.MediaStore.ActionImageCapture ? new List<ResolveInfo> { new ResolveInfo() } : new List<ResolveInfo>();

        // versionName and versionCode come from the app's AndroidManifest.xml.
        public PackageInfo GetPackageInfo(string packageName, PackageInfoFlags flags)
        {
            // Any package name gets this app's manifest values here, where Android throws
            // NameNotFoundException for a package that is not installed.
            var info = new PackageInfo { PackageName = packageName, VersionName = "", VersionCode = 1 };
            var manifest = Device.Current == null ? null : System.IO.Path.Combine(Device.Current.AppDir, "AndroidManifest.xml");
            if (manifest != null && File.Exists(manifest)) {
                var text = File.ReadAllText(manifest);
                var name = Regex.Match(text, "versionName=\"([^\"]*)\"");
                var code = Regex.Match(text, "versionCode=\"([0-9]+)\"");
                if (name.Success) info.VersionName = name.Groups[1].Value;
                if (code.Success) info.VersionCode = int.Parse(code.Groups[1].Value);
            }
            return info;
        }
        public PackageInfo GetPackageInfo(string packageName, int flags) => GetPackageInfo(packageName, (PackageInfoFlags)flags);
    }
}

namespace Android.Util
{
    public partial class DisplayMetrics : Java.Lang.Object
    {
        public int WidthPixels { get; set; } = 720;
        public int HeightPixels { get; set; } = 1280;
        public float Density { get; set; } = 2f;
    }
}

namespace Android.Content.Res
{
    public partial class Resources
    {
        /// <summary>
        /// Each read gives a new object with fixed values, 720 by 1280 pixels at density 2,
        /// whatever the host.
        /// </summary>
        public Android.Util.DisplayMetrics DisplayMetrics => new Android.Util.DisplayMetrics();
    }
}

namespace Android.Views
{
    public partial class View
    {
        // no layout pass: a view measures what its layout params ask for, else a phone-sized default
        public int Width => LayoutParameters != null && LayoutParameters.Width > 0 ? LayoutParameters.Width : 300;
        public int Height => LayoutParameters != null && LayoutParameters.Height > 0 ? LayoutParameters.Height : 300;
    }
}

namespace Android.App
{
    public partial class Activity
    {
        public string GetText(int resId) => GetString(resId);
    }
}

namespace Android.Graphics
{
    public partial struct Color
    {
        public static Color Rgb(int red, int green, int blue) => new Color(red, green, blue);
    }

    public partial class Bitmap
    {
        public enum Config { Alpha8 = 1, Rgb565 = 3, Argb4444 = 4, Argb8888 = 5 }

        public int[] Pixels { get; private set; }

        // The pixels are kept; Data (what Compress writes) is a grey PGM image of them.
        public static Bitmap CreateBitmap(int[] colors, int width, int height, Config config)
        {
            var header = System.Text.Encoding.ASCII.GetBytes("P5\n" + width + " " + height + "\n255\n");
            var data = new byte[header.Length + width * height];
            header.CopyTo(data, 0);
            // Only the low byte of each colour (blue in ARGB) is kept as the grey level, the
            // config is ignored, and a colors array shorter than width times height leaves the
            // rest zero, where Android throws IllegalArgumentException.
            for (int i = 0; i < width * height && i < colors.Length; i++) data[header.Length + i] = (byte)(colors[i] & 0xFF);
            return new Bitmap { Width = width, Height = height, Pixels = colors, Data = data };
        }
    }
}

namespace Android.OS
{
    public interface IParcelable : Android.Runtime.IJavaObject { }

    public partial class Bundle
    {
        public Java.Lang.Object GetParcelable(string key) => Get(key) as Java.Lang.Object;
    }
}
