// Stand-in of Android.Support.V7.App.AppCompatActivity (AppCompat): an activity like the platform one.
namespace Android.Support.V7.App
{
    public partial class AppCompatActivity : Android.App.Activity { }
}
