// Stand-in of the phone's camera app: the image-capture intent writes a blank JPEG to its ExtraOutput and returns OK.
using System;
using System.IO;
using Android.App;
using Android.Content;

namespace StandIn
{
    public partial class Device
    {
        // a 1×1 white baseline JPEG
        static readonly byte[] BlankJpeg = Convert.FromBase64String(
            "/9j/4AAQSkZJRgABAQEASABIAAD/2wBDAAMCAgICAgMCAgIDAwMDBAYEBAQEBAgGBgUGCQgKCgkICQkKDA8MCgsOCwkJDRENDg8QEBEQCgwSExIQEw8QEBD/yQALCAABAAEBAREA/8wABgAQEAX/2gAIAQEAAD8A0s8g/9k=");

        partial void StartExternalCore(Context from, Intent intent, int requestCode, ref bool handled)
        {
            if (intent.Action != Android.Provider.MediaStore.ActionImageCapture) return;
            handled = true;
            var output = intent.Extras.Get(Android.Provider.MediaStore.ExtraOutput) as Android.Net.Uri;
            if (output != null) {
                Directory.CreateDirectory(Path.GetDirectoryName(output.Path));
                File.WriteAllBytes(output.Path, BlankJpeg);
            }
            if (from is Activity activity && requestCode >= 0)
                Post(() => activity.DeliverResult(requestCode, Result.Ok, null));
        }
    }
}
