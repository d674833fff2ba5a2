/*
 * Binds file system entries to the FileListRow layout for the file list.
 */
using System.IO;

using Android.Widget;
using Android.Content;
using System.Collections.Generic;

namespace SelneNex
{
    public class FileListAdapter : ArrayAdapter<FileSystemInfo>
    {
        readonly Context _context;

        /// <summary>
        /// Each entry's text goes into the row's Text1 view, and the entry is shown with its
        /// ToString value.
        /// </summary>
        public FileListAdapter(Context context, IList<FileSystemInfo> fsi)
            : base(context, Resource.Layout.FileListRow, Android.Resource.Id.Text1, fsi)
        {
            _context = context;
        }
    }
}
