/*
 * Lets the user take a photo with a camera app and shows it. OnCreate checks that some app handles
 * image capture, creates a SelneNex folder under the public Pictures directory, and hooks the
 * button. TakeAPicture names a new file and hands its URI to the camera app. OnActivityResult asks
 * the media scanner to index the file and shows a decoded bitmap in the image view. The target
 * file and folder are held in static fields of MainApplication, so they survive between the
 * capture request and its result.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Views;
using Android.Widget;
using Java.IO;



namespace SelneNex
{
    [Activity(Label = "SelneNex", MainLauncher = false, Icon = "@drawable/ic_login_logo", ScreenOrientation = ScreenOrientation.Portrait)]
    public class camera : Activity
    {
        public static Java.IO.File _file;

        public static Java.IO.File _dir;
        public static Android.Graphics.Bitmap bitmap;
        private ImageView _imageView;
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            SetContentView(Resource.Layout.camera);

            // With no capture app, the button is never wired and _imageView stays null.
            if (IsThereAnAppToTakePictures())
            {
                CreateDirectoryForPictures();

                Button button = FindViewById<Button>(Resource.Id.myButton);
                _imageView = FindViewById<ImageView>(Resource.Id.imageView1);


                button.Click += TakeAPicture;

            }
        }

        private void TakeAPicture(object sender, System.EventArgs eventArgs)
        {
            Android.Content.Intent intent =
            new
            Android.Content.Intent(Android.Provider
            .MediaStore.ActionImageCapture);

            // A new GUID per shot gives each photo its own name, such as PhotoOf_<guid>.jpg, so
            // earlier captures are not overwritten.
            MainApplication._file = new Java.IO.File(MainApplication._dir,
            string.Format("PhotoOf_{0}.jpg",
            System.Guid.NewGuid()));
            intent.PutExtra(Android.Provider.MediaStore.ExtraOutput,
            Android.Net.Uri.FromFile(MainApplication._file));
            StartActivityForResult(intent, 0);

        }
        private void CreateDirectoryForPictures()
        {
            MainApplication._dir = new
            Java.IO.File(Android.OS.Environment.
            GetExternalStoragePublicDirectory(Android.
            OS.Environment.DirectoryPictures),
            "SelneNex");

            // Mkdirs also creates any missing parent directories.
            if (!MainApplication._dir.Exists())
            {
                MainApplication._dir.Mkdirs();
            }
        }


        private bool IsThereAnAppToTakePictures()
        {
            Android.Content.Intent intent =
            new
            Android.Content.Intent(Android.Provider.
            MediaStore.ActionImageCapture);

            System.Collections.Generic.IList<Android.Content.PM.ResolveInfo>
            availableActivities = this.PackageManager.QueryIntentActivities
            (intent, Android.Content.PM.PackageInfoFlags.MatchDefaultOnly);

            // True only when at least one activity matches the capture intent with the default
            // category.
            return availableActivities != null
            && availableActivities.Count > 0;
        }
        /// <summary>
        /// Neither requestCode nor resultCode is checked, so every return from the started activity
        /// triggers the scan and decode below.
        /// </summary>
        protected override void OnActivityResult(int requestCode, Result
        resultCode, Android.Content.Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);

            Android.Content.Intent mediaScanIntent =
            new
            Android.Content.Intent(Android.Content.Intent.
            ActionMediaScannerScanFile);

            Android.Net.Uri contentUri = Android.Net.Uri.FromFile(MainApplication._file);

            mediaScanIntent.SetData(contentUri);

            // The broadcast lets the media scanner add the new file so gallery apps can list it.
            this.SendBroadcast(mediaScanIntent);

            int height = Resources.DisplayMetrics.HeightPixels;
            int width = _imageView.Height;
            // Pic is called on the saved path string; when it returns null the image view keeps
            // its previous content.
            MainApplication.bitmap = MainApplication._file.Path.Pic(width, height);
            if (MainApplication.bitmap != null)
            {
                _imageView.SetImageBitmap(MainApplication.bitmap);
                // The static reference is cleared after the view takes the bitmap, so only the
                // view keeps it.
                MainApplication.bitmap = null;
            }
            System.GC.Collect();
        }
    }
}
