/*
 * Hosts the file picker screen. OnCreate only inflates the FilePicker layout.
 */
using Android.App;
using Android.OS;
using Android.Support.V4.App;

using System.Net.NetworkInformation;

namespace SelneNex
{
    [Activity(Label = "@string/app_name", Icon = "@drawable/ic_launcher")]
    public class FilePickerActivity : FragmentActivity
    {
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            

            // The activity has no code of its own beyond this layout.
            SetContentView(Resource.Layout.FilePicker);
        }
    }
}
