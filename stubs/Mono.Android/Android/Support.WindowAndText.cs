// Stand-in of small Android/Java types and members the member screens name (Mono.Android).
using System;
using Android.App;
using Android.Content;
using Android.Views;

namespace Android.Graphics
{
    public partial class RectF : Java.Lang.Object { }
}

namespace Java.Util
{
    public partial class Locale : Java.Lang.Object { }
}

namespace Android.Content.Res
{
    public partial class Resources
    {
        /// <summary>
        /// Any id gives a new empty drawable, whereas Android throws Resources.NotFoundException
        /// for an id it does not have.
        /// </summary>
        public Android.Graphics.Drawables.Drawable GetDrawable(int id) => new Android.Graphics.Drawables.Drawable();
    }
}

namespace Android
{
    public sealed partial class Resource
    {
        public sealed partial class Layout
        {
            public const int SimpleSpinnerItem = 17367048;
            public const int SimpleSpinnerDropDownItem = 17367049;
        }
    }
}

namespace Android.Views
{
    public partial class Window
    {
        public void SetLayout(int width, int height) { }
        public void SetGravity(GravityFlags gravity) { }
    }
}

namespace Android.Text.Method
{
    public interface IMovementMethod { }
    public partial class ScrollingMovementMethod : Java.Lang.Object, IMovementMethod { }
}

namespace Android.Widget
{
    public partial class TextView
    {
        public Android.Text.Method.IMovementMethod MovementMethod { get; set; }
    }
}
