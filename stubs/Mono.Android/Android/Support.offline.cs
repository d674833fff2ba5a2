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
            public Builder(Context context, int themeResId) : this(context) { }
            public Builder SetTitle(string title) { dialog.title = title; return this; }
            public Builder SetMessage(string message) { dialog.message = message; return this; }
            public Builder SetIcon(int iconId) => this;
            public Builder SetCancelable(bool cancelable) => this;
            public Builder SetView(View view) { dialog.content = view; return this; }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.AddButton(text, handler, -1); return this; }
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.AddButton(text, handler, -2); return this; }
            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.AddButton(text, handler, -3); return this; }
            public AlertDialog Create() => dialog;
            public AlertDialog Show() { dialog.Show(); return dialog; }
        }
    }
}
