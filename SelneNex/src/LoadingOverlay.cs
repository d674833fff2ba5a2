/*
 * Holds no state or behaviour; only a parameterless constructor is defined.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace SelneNex
{
    public class LoadingOverlay
    {
        public LoadingOverlay()
        {

        }
    }
}
