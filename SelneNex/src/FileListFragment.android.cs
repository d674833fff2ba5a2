/*
 * Lists the visible entries of a fixed Pictures/SelneNex folder under external storage. The list
 * is reloaded each time the fragment resumes. OnCreate sets up an empty adapter. RefreshFilesList
 * then replaces its contents, so OnCreate must run before any refresh. A click records the chosen
 * entry's path in fields.
 */
using System;

using System.Collections.Generic;
using System.IO;
using System.Linq;

using Android.OS;
using Android.Widget;
using Android.Views;
using Android.Util;
using Android.Graphics;
using SelneNex.CollectionSheet;
using System.Net.NetworkInformation;
using Android.App;

namespace SelneNex
{
    public class FileListFragment : Android.Support.V4.App.ListFragment
    {
       
        FileListAdapter _adapter;
        DirectoryInfo _directory;
        readonly Service1 service = new Service1();
        public static readonly string DefaultInitialDirectory =
            string.Concat(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "/Pictures/SelneNex/");
        public override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // The list starts empty and is filled in OnResume. This lets ListAdapter be set before
            // any directory is read.
            _adapter = new FileListAdapter(Activity, new FileSystemInfo[0]);
            ListAdapter = _adapter;
        }
        string drive;
        string name;
        public static Bitmap bitmap;
        public override void OnListItemClick(ListView l, View v, int position, long id)
        {
            var selectedFile = _adapter.GetItem(position);

              drive ="D:\\";
              // The stored name is "Images\\" followed by the entry's full path, not just its file
              // name.
              name ="Images\\" + selectedFile.FullName;

             
            


            base.OnListItemClick(l, v, position, id);
        }

        public override void OnResume()
        {
            base.OnResume();
            RefreshFilesList(DefaultInitialDirectory);
        }

        public void RefreshFilesList(string directory)
        {
            IList<FileSystemInfo> fsi = new List<FileSystemInfo>();
            var dirInfo = new DirectoryInfo(directory);
            _directory = dirInfo;
            // A missing directory leaves the list empty instead of throwing. Entries pass only if
            // the IsVisible extension returns true for them.
            if (dirInfo.Exists) foreach (var item in dirInfo.GetFileSystemInfos().Where(item => item.IsVisible())) fsi.Add(item);
            // Clearing first means entries from an earlier refresh don't stay in the list.
            _adapter.Clear();
            _adapter.AddAll(fsi);
          
            ListView.RefreshDrawableState();
            Log.Verbose("FileListFragment", "Displaying the contents of directory {0}.", directory);
        }
               
        private byte[] GetBytesPhoto(string path)
        {
            // If decoding or compressing throws, a 20 KB zero-filled buffer is returned instead of
            // image bytes. BitmapFactory.DecodeFile returns null for an unreadable file, which
            // leads to exactly that case.
            byte[] imageData = new byte[20 * 1024];
            try
            {
                string filePath = System.IO.Path.GetFullPath(path);

                using (System.IO.MemoryStream stream = new System.IO.MemoryStream(20 * 1024))
                {
                    Bitmap bm = BitmapFactory.DecodeFile(filePath);

                    // PNG is lossless, so Android ignores the quality value of 10 here.
                    bm.Compress(Android.Graphics.Bitmap.CompressFormat.Png, 10, stream);

                    imageData = stream.ToArray();

                }
            }
            catch (Exception ex2)
            {

            }
            return imageData;
        }
    }
}
