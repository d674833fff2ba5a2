// Stand-in of Android.Support.V7.App.AlertDialog (Xamarin.Android.Support.v7.AppCompat): an Android.App.AlertDialog built by its own Builder.
using System;
using Android.App;
using Android.Content;
using Android.Views;

namespace Android.Support.V7.App
{
    public partial class AlertDialog : Android.App.AlertDialog
    {
        public AlertDialog(Context context) : base(context) { }

        public partial class Builder : Java.Lang.Object
        {
            readonly AlertDialog dialog;
            public Builder(Context context) { dialog = new AlertDialog(context); }
            /// <summary>
            /// The theme id is ignored, where Android's builder styles the dialog with it.
            /// </summary>
            public Builder(Context context, int themeResId) : this(context) { }
            public Builder SetTitle(string title) { dialog.title = title; return this; }
            public Builder SetMessage(string message) { dialog.message = message; return this; }
            /// <summary>
            /// These two calls change nothing on the dialog, whereas Android's builder applies the
            /// icon and the cancelable flag.
            /// </summary>
            public Builder SetIcon(int iconId) => this;
            public Builder SetCancelable(bool cancelable) => this;
            public Builder SetView(View view) { dialog.content = view; return this; }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.AddButton(text, handler, -1); return this; }
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.AddButton(text, handler, -2); return this; }
            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.AddButton(text, handler, -3); return this; }
            /// <summary>
            /// Each Create or Show returns the same dialog object, where Android's builder makes a
            /// new dialog per call.
            /// </summary>
            public AlertDialog Create() => dialog;
            public AlertDialog Show() { dialog.Show(); return dialog; }
        }
    }
}

namespace Android.Support.V4.Widget
{
    // Stand-in of Android.Support.V4.Widget.DrawerLayout (Xamarin.Android.Support.Core.UI): a layout whose drawer opens and closes.
    public partial class DrawerLayout : Android.Views.ViewGroup
    {
        public DrawerLayout(Android.Content.Context context) : base(context) { }
        public bool DrawerOpen { get; private set; }
        public void OpenDrawer(int gravity) => DrawerOpen = true;
        public void CloseDrawers() => DrawerOpen = false;
    }
}

namespace Android.Support.Design.Widget
{
    // Stand-in of Android.Support.Design.Widget.NavigationView (Xamarin.Android.Support.Design): the drawer's item list.
    public partial class NavigationView : Android.Widget.FrameLayout
    {
        public NavigationView(Android.Content.Context context) : base(context) { }
        public event EventHandler<NavigationItemSelectedEventArgs> NavigationItemSelected;
        public void SelectItem(NavigationItem item) => NavigationItemSelected?.Invoke(this, new NavigationItemSelectedEventArgs { MenuItem = item });

        public class NavigationItemSelectedEventArgs : EventArgs
        {
            public NavigationItem MenuItem { get; set; }
            public bool Handled { get; set; }
        }

        public class NavigationItem : Java.Lang.Object
        {
            public bool Checked { get; private set; }
            public NavigationItem SetChecked(bool value) { Checked = value; return this; }
        }
    }
}

namespace Android
{
    public sealed partial class Resource
    {
        public sealed partial class Id
        {
            public const int Home = 16908332;
        }
    }
}
