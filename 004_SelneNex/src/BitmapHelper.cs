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
        /// The first pass reads only the bounds. The sample size is then chosen from the fixed 200
        /// and 300, not the decoded size. When 200 &gt; height or 300 &gt; width, inSampleSize is
        /// 200 / 10 = 20, which the decoder rounds down to 16.
        /// </summary>
        public static Bitmap Pic(this string fileName, int width, int height)
        {
            var myBitmapOptions = new BitmapFactory.Options()
            {
               
                InJustDecodeBounds = true
            };
            BitmapFactory.DecodeFile(fileName, myBitmapOptions);
            var outwidthSource = 200;
            var outheightSource = 300;
            int inSampleSize = 1;
            if (outwidthSource > height || outheightSource > width)
            {
               
                inSampleSize = outwidthSource > outheightSource ? outheightSource / 10 : outwidthSource / 10;
            }
            myBitmapOptions.InSampleSize = inSampleSize;
            myBitmapOptions.InJustDecodeBounds = false;
            Bitmap result = BitmapFactory.DecodeFile(fileName, myBitmapOptions);
            return result;
        }

    }
}
