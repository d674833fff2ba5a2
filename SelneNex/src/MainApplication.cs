/*
 * Process-wide Android application that sets up HTTPS certificate checking and the default font
 * before any activity starts, and holds static file and bitmap slots shared across the app.
 */
using Android.App;
using Android.OS;
using Android.Runtime;
using System.Net;
using Java.IO;
using Android.Content;
using UK.CO.Chrisjenx.Calligraphy;
using Android.Graphics;

namespace SelneNex
{
    [Application]
    public class MainApplication : Application
    {
        public static Java.IO.File _file;
        public static Java.IO.File _dir;
        public static Bitmap bitmap;

        public MainApplication(System.IntPtr handle,
        Android.Runtime.JniHandleOwnership transfer)
        : base(handle, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();

            // The callback accepts a server certificate only when no SSL policy errors were found.
            ServicePointManager.ServerCertificateValidationCallback +=
            (o, certificate, chain, errors) => errors == System.Net.Security.SslPolicyErrors.None;

            // Views get this asset font by default, which each view can override through the
            // fontPath attribute.
            CalligraphyConfig.InitDefault(new CalligraphyConfig.Builder()
                                .SetDefaultFontPath("fonts/Nepali.TTF")
                        .SetFontAttrId(Resource.Attribute.fontPath)
                        .Build());
        }
    }
}
