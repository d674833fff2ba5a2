// Stand-in of Android.Views.View members that the collection screens set.
namespace Android.Views
{
    public partial class View
    {
        public bool FocusableInTouchMode { get; set; } = true;
    }
}
