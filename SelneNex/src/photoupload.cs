/*
 * Uploads the newest photo from the app's Pictures folder as soon as the screen is created.
 * OnCreate starts a background task that calls GetBytesPhoto and passes its bytes, with the fixed
 * drive and name strings, to the service's UploadImg.
 */
using Android.App;
using Android.OS;
using Android.Widget;
using System;
using System.IO;
using System.Linq;
using SelneNex.CollectionSheet;

namespace SelneNex
{
    [Activity(Icon = "@drawable/icon")]
    public class photoupload : Activity
    {
        private readonly Service1 service = new Service1();
        private string drive;
        private string name;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            drive = "D:\\";
            name = "ImagesOffline\\";
            // Task.Run lets OnCreate return without waiting for the file read or the service call.
            System.Threading.Tasks.Task.Run(() =>
            {
                try
                {
                    // Any exception from the service call is swallowed, so the screen still opens
                    // even when the upload fails.
                    var hSaving = service.UploadImg(GetBytesPhoto(), drive, name);
                }
                catch (Exception e)
                {
                }
            });
        }

        /// <summary>
        /// Every exception is caught here, so a missing folder, an empty folder or a failed read
        /// all give null.
        /// </summary>
        private byte[] GetBytesPhoto()
        {
            byte[] imageData = null;

            try
            {
                string photoPath = (Android.OS.Environment.ExternalStorageDirectory.AbsolutePath + "/Pictures/SelneNex").ToString();
                string file_path = System.IO.Path.GetFullPath(photoPath);

                // OrderBy sorts by last write time ascending, so Last is the newest file. With
                // files written at 10:00 and 10:05, the 10:05 one is read. On an empty folder Last
                // throws, and the catch turns that into a null result.
                imageData = System.IO.File.ReadAllBytes(Directory.GetFiles(file_path).OrderBy(System.IO.File.GetLastWriteTimeUtc).Last());


            }
            catch (Exception)
            {
            }

            return imageData;
        }
    }
}
