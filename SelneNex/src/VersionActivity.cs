using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Widget;

namespace SelneNex
{
    /// <summary>
    /// Shown at login when the office's service names another app version than this one.
    /// </summary>
    [Activity(Label = "Update", ScreenOrientation = ScreenOrientation.Portrait)]
    public class VersionActivity : Activity
    {
        readonly Downloader downloader = new Downloader();

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.version);
            FindViewById<TextView>(Resource.Id.txtVersion).Text = GetString(Resource.String.version_differs);
            // The update: the new app is downloaded into the device's download folder.
            FindViewById<Button>(Resource.Id.btnUpdate).Click += (sender, e) =>
            {
                if (downloader.IsDownloading()) return;
                downloader.InitializeDownload();
                downloader.StartDownloading(true);
                Toast.MakeText(this, GetString(Resource.String.update_downloading), ToastLength.Short).Show();
            };
        }
    }
}
