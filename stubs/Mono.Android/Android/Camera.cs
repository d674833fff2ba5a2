// Stand-in of the phone's camera app (answers MediaStore.ActionImageCapture: writes a blank JPEG to ExtraOutput, returns OK)
// and of the Android members camera screens call: Uri.FromFile, PackageManager.QueryIntentActivities, SendBroadcast, DisplayMetrics.
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Content.PM;

namespace StandIn
{
    public partial class Device
    {
        // A 1x1 baseline JPEG.
        static readonly byte[] BlankJpeg = System.Convert.FromBase64String(
            "/9j/4AAQSkZJRgABAQEASABIAAD/2wBDAP//////////////////////////////////////////////////////////////////////////////////////" +
            "wAALCAABAAEBAREA/8QAFAABAAAAAAAAAAAAAAAAAAAAA//EABQQAQAAAAAAAAAAAAAAAAAAAAD/2gAIAQEAAD8AN//Z");

        partial void StartExternalCore(Context from, Intent intent, int requestCode, ref bool handled)
        {
            if (handled || intent.Action != Android.Provider.MediaStore.ActionImageCapture) return;
            handled = true;
            var output = intent.Extras.Get(Android.Provider.MediaStore.ExtraOutput) as Android.Net.Uri;
            if (output?.Path != null)
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(output.Path));
                System.IO.File.WriteAllBytes(output.Path, BlankJpeg);
            }
            if (from is Activity a && requestCode >= 0) Post(() => a.DeliverResult(requestCode, Result.Ok, null));
        }
    }
}

namespace Android.Net
{
    public partial class Uri : Java.Lang.Object
    {
        public string Path { get; private set; }
        public static Uri FromFile(Java.IO.File file) => new Uri { Path = file.AbsolutePath };
        public override string ToString() => "file://" + Path;
    }
}

namespace Android.Content
{
    public partial class Intent
    {
        public const string ActionMediaScannerScanFile = "android.intent.action.MEDIA_SCANNER_SCAN_FILE";
        public Android.Net.Uri Data { get; private set; }
        public Intent SetData(Android.Net.Uri data) { Data = data; return this; }
        public Intent PutExtra(string name, Android.Net.Uri value) { Extras.Put(name, value); return this; }
    }

    public partial class Context
    {
        public PackageManager PackageManager => new PackageManager();
        public void SendBroadcast(Intent intent) { }
    }
}

namespace Android.Content.PM
{
    public enum PackageInfoFlags { MatchDefaultOnly = 65536 }
    public partial class ResolveInfo : Java.Lang.Object { }
    public partial class PackageManager : Java.Lang.Object
    {
        /// The device has a camera app; nothing else is installed.
        public IList<ResolveInfo> QueryIntentActivities(Intent intent, PackageInfoFlags flags)
            => intent.Action == Android.Provider.MediaStore.ActionImageCapture ? new List<ResolveInfo> { new ResolveInfo() } : new List<ResolveInfo>();
    }
}

namespace Android.Util
{
    public partial class DisplayMetrics : Java.Lang.Object { public int HeightPixels { get; set; } = 1280; public int WidthPixels { get; set; } = 720; }
}

namespace Android.Content.Res
{
    public partial class Resources
    {
        public Android.Util.DisplayMetrics DisplayMetrics => new Android.Util.DisplayMetrics();
    }
}

namespace Android.Views
{
    public partial class View
    {
        public int Height => 0;
        public int Width => 0;
    }
}

namespace Java.Lang
{
    public partial class Throwable : System.Exception { }
    public partial class Exception : Throwable { }
}
