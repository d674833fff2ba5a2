// Stand-in of Android.Views.View (Mono.Android): members the collection screens (area coll2) call.
namespace Android.Views
{
    public partial class View
    {
        public bool FocusableInTouchMode { get; set; }
    }
}
