using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
namespace SelneNex
{
    public static class BitmapHelper
    {
        /// <summary>
        /// The first pass reads only the bounds. The sample size is then chosen from the decoded
        /// size and the requested width and height; the decoder rounds it down to a power of two.
        /// A requested size of 0, as from a view not yet laid out, decodes the image at full size.
        /// </summary>
        public static Bitmap Pic(this string fileName, int width, int height)
        {
            var myBitmapOptions = new BitmapFactory.Options()
            {
               
                InJustDecodeBounds = true
            };
            BitmapFactory.DecodeFile(fileName, myBitmapOptions);
            var outwidthSource = myBitmapOptions.OutWidth;
            var outheightSource = myBitmapOptions.OutHeight;
            int inSampleSize = 1;
            if (width > 0 && height > 0 && (outheightSource > height || outwidthSource > width))
            {
               
                inSampleSize = outwidthSource > outheightSource ? outheightSource / height : outwidthSource / width;
            }
            myBitmapOptions.InSampleSize = inSampleSize;
            myBitmapOptions.InJustDecodeBounds = false;
            Bitmap result = BitmapFactory.DecodeFile(fileName, myBitmapOptions);
            return result;
        }

    }
}
