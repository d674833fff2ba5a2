/*
 * Extension helpers: one gets a LayoutInflater from any Context, and the others test the attribute
 * bits of a FileSystemInfo. Each file test returns false for a null or nonexistent entry, so
 * IsFile is not the plain negation of IsDirectory, because a missing path makes both false.
 */
using Android.Content;
using Android.Runtime;
using Android.Views;
using System.IO;

namespace SelneNex
{
    public static class Helpers
    {
        public static LayoutInflater GetLayoutInflater(this Context context)
        {
            // JavaCast converts the Java object that GetSystemService returns into the managed
            // LayoutInflater type.
            return (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService).JavaCast<LayoutInflater>();
        }

        public static bool IsDirectory(this FileSystemInfo fsi)
        {
            if (fsi == null)
            {
                return false;
            }

            if (fsi.Exists == false)
            {
                return false;
            }

            // The mask keeps only the Directory bit: attributes Directory|Hidden mask to
            // Directory, so the result is true.
            return (((int)fsi.Attributes & (int)FileAttributes.Directory) == (int)FileAttributes.Directory);
        }

        public static bool IsFile(this FileSystemInfo fsi)
        {
            if (fsi == null)
            {
                return false;
            }

            if (fsi.Exists == false)
            {
                return false;
            }

            return (((int)fsi.Attributes & (int)FileAttributes.Directory) != (int)FileAttributes.Directory);

        }

        public static bool IsVisible(this FileSystemInfo fsi)
        {
            if (fsi == null)
            {
                return false;
            }

            if (fsi.Exists == false)
            {
                return false;
            }

            // Among existing entries, only hidden ones are reported invisible; for example,
            // attributes Normal give hidden false, so IsVisible returns true.
            bool hidden = (((int)fsi.Attributes & (int)FileAttributes.Hidden) == (int)FileAttributes.Hidden);

            return hidden == false;
        }

    }
}
