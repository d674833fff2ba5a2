// Stand-in of Android.App (activities, application, dialogs) for the headless device.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using StandIn;

namespace Android.App
{
    public enum Result { Canceled = 0, Ok = -1, FirstUser = 1 }

    public partial class Application : ContextWrapper
    {
        public Application() { }
        public Application(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
        public virtual void OnCreate() { }
        public static Context Context => Device.Current.Application;
    }

    public partial class Activity : ContextWrapper
    {
        internal View content;
        internal bool finishing;
        internal Activity resultTarget;
        internal int requestCode = -1;
        internal Result resultCode = Result.Canceled;
        internal Intent resultData;
        internal Menu optionsMenu;

        public Activity() { }
        public Activity(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        public Intent Intent { get; set; }
        public Window Window { get; } = new Window();
        public string Title { get; set; }
        public LayoutInflater LayoutInflater => new LayoutInflater(this);
        public MenuInflater MenuInflater => new MenuInflater();
        public FragmentManager FragmentManager => fragmentManager ?? (fragmentManager = new FragmentManager(this));
        FragmentManager fragmentManager;
        public Application Application => Device.Current.Application;
        public bool IsFinishing => finishing;
        public Activity Parent => null;

        protected virtual void OnCreate(Bundle savedInstanceState) { }
        protected virtual void OnStart() { }
        protected virtual void OnResume() { }
        protected virtual void OnPause() { }
        protected virtual void OnStop() { }
        protected virtual void OnDestroy() { }
        protected virtual void OnRestart() { }
        protected virtual void OnActivityResult(int requestCode, Result resultCode, Intent data) { }
        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;
        public virtual bool OnPrepareOptionsMenu(IMenu menu) => true;
        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;
        public virtual void OnBackPressed() { if (!FragmentManager.PopBackStackImmediate()) Finish(); }
        /// <summary>
        /// Every key returns true here, and Back calls OnBackPressed at once on key down; Android's
        /// default returns false for keys it does not handle.
        /// </summary>
        public virtual bool OnKeyDown(Keycode keyCode, KeyEvent e) { if (keyCode == Keycode.Back) OnBackPressed(); return true; }

        internal void Lifecycle(string step)
        {
            switch (step)
            {
                // The bundle is always null in this stub, so an activity never gets saved state
                // back, unlike Android, which passes the saved bundle when it recreates one.
                case "create": OnCreate(null); break;
                case "start": OnStart(); break;
                case "resume": OnResume(); break;
                case "pause": OnPause(); break;
                case "stop": OnStop(); break;
                case "restart": OnRestart(); break;
                case "destroy": OnDestroy(); break;
                case "result": OnActivityResult(requestCode, resultCode, resultData); break;
            }
        }
        internal void DeliverResult(int code, Result result, Intent data) => OnActivityResult(code, result, data);

        public virtual void SetContentView(int layoutResID) => content = Device.Current.Layouts.Inflate(this, layoutResID);
        public virtual void SetContentView(View view) => content = view;
        public T FindViewById<T>(int id) where T : View => FindViewById(id) as T;
        public View FindViewById(int id) => content?.FindViewById(id);
        internal View Content => content;

        public void RunOnUiThread(Action action) => Device.Current.Post(action);
        public override void StartActivity(Intent intent) => Device.Current.StartActivity(this, intent, -1);
        public override void StartActivity(Type type) => StartActivity(new Intent(this, type));
        public void StartActivityForResult(Intent intent, int requestCode) => Device.Current.StartActivity(this, intent, requestCode);
        public void StartActivityForResult(Type type, int requestCode) => StartActivityForResult(new Intent(this, type), requestCode);
        public virtual void Finish() => Device.Current.Finish(this);
        /// <summary>
        /// Does nothing in this stub; Android finishes the activity this one started with that
        /// request code.
        /// </summary>
        public void FinishActivity(int requestCode) { }
        public void FinishAffinity() => Device.Current.FinishAll();
        public void SetResult(Result resultCode) => SetResult(resultCode, null);
        public void SetResult(Result resultCode, Intent data) { this.resultCode = resultCode; resultData = data; }
        public void SetTitle(int titleId) => Title = GetString(titleId);
        /// <summary>
        /// Does nothing here, so OnCreateOptionsMenu and OnPrepareOptionsMenu are not run again,
        /// unlike Android, which rebuilds the menu.
        /// </summary>
        public void InvalidateOptionsMenu() { }
        public ActionBar ActionBar { get; } = new ActionBar();
    }

    public partial class ActionBar : Java.Lang.Object
    {
        public string Title { get; set; }
        /// <summary>
        /// These action bar calls are ignored in this stub, unlike Android, where they change the
        /// bar.
        /// </summary>
        public void SetDisplayHomeAsUpEnabled(bool value) { }
        public void SetHomeButtonEnabled(bool value) { }
        public void Hide() { }
        public void Show() { }
    }

    public partial class FragmentManager : Java.Lang.Object
    {
        internal readonly Activity activity;
        internal FragmentManager(Activity activity) { this.activity = activity; }
    }

    // Dialogs ----------------------------------------------------------------------------------

    public partial class Dialog : Java.Lang.Object, IDialogInterface
    {
        internal View content;
        internal string title, message;
        internal readonly List<KeyValuePair<string, Action>> buttons = new List<KeyValuePair<string, Action>>();
        public Dialog(Context context) { Context = context; }
        /// <summary>
        /// The theme is ignored in this stub.
        /// </summary>
        public Dialog(Context context, int themeResId) : this(context) { }
        public Context Context { get; }
        public bool IsShowing { get; private set; }
        public Window Window { get; } = new Window();
        public virtual void Show() { IsShowing = true; Device.Current.ShowDialog(this); }
        public void Dismiss() { if (!IsShowing) return; IsShowing = false; Device.Current.HideDialog(this); DismissEvent?.Invoke(this, EventArgs.Empty); }
        public void Hide() { IsShowing = false; Device.Current.HideDialog(this); }
        public void Cancel() => Dismiss();
        public void SetTitle(string title) => this.title = title;
        public void SetTitle(int titleId) => title = Device.Current.GetString(titleId);
        public void SetCancelable(bool flag) { }
        public void SetCanceledOnTouchOutside(bool cancel) { }
        public void RequestWindowFeature(int featureId) { }
        public void SetContentView(int layoutResID) => content = Device.Current.Layouts.Inflate(Context, layoutResID);
        public void SetContentView(View view) => content = view;
        public T FindViewById<T>(int id) where T : View => content?.FindViewById(id) as T;
        public event EventHandler DismissEvent;
        internal View Content => content;
        internal virtual string Describe() => title ?? message;
    }

    public interface IDialogInterface { void Dismiss(); void Cancel(); }
    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which) { Which = which; }
        public int Which { get; }
    }

    public partial class AlertDialog : Dialog
    {
        public AlertDialog(Context context) : base(context) { }
        public void SetMessage(string message) => this.message = message;
        public void SetButton(string text, EventHandler<DialogClickEventArgs> handler) => AddButton(text, handler, -1);
        public void SetButton2(string text, EventHandler<DialogClickEventArgs> handler) => AddButton(text, handler, -2);
        public void SetIcon(int resId) { }
        public void SetView(View view) => content = view;
        internal void AddButton(string text, EventHandler<DialogClickEventArgs> handler, int which)
            => buttons.Add(new KeyValuePair<string, Action>(text, () => { Dismiss(); handler?.Invoke(this, new DialogClickEventArgs(which)); }));

        public partial class Builder : Java.Lang.Object
        {
            readonly AlertDialog dialog;
            public Builder(Context context) { dialog = new AlertDialog(context); }
            public Builder(Context context, int themeResId) : this(context) { }
            public Builder SetTitle(string title) { dialog.title = title; return this; }
            public Builder SetTitle(int titleId) { dialog.SetTitle(titleId); return this; }
            public Builder SetMessage(string message) { dialog.message = message; return this; }
            public Builder SetIcon(int iconId) => this;
            public Builder SetIcon(Android.Graphics.Drawables.Drawable icon) => this;
            public Builder SetCancelable(bool cancelable) => this;
            public Builder SetView(View view) { dialog.content = view; return this; }
            public Builder SetView(int layoutResId) { dialog.SetContentView(layoutResId); return this; }
            public Builder SetPositiveButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.AddButton(text, handler, -1); return this; }
            public Builder SetNegativeButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.AddButton(text, handler, -2); return this; }
            public Builder SetNeutralButton(string text, EventHandler<DialogClickEventArgs> handler) { dialog.AddButton(text, handler, -3); return this; }
            public Builder SetItems(string[] items, EventHandler<DialogClickEventArgs> handler)
            {
                for (int i = 0; i < items.Length; i++) dialog.AddButton(items[i], handler, i);
                return this;
            }
            /// <summary>
            /// Returns the same dialog on every call, unlike Android, where each Create builds a
            /// new dialog.
            /// </summary>
            public AlertDialog Create() => dialog;
            public AlertDialog Show() { dialog.Show(); return dialog; }
        }
    }

    public enum ProgressDialogStyle { Spinner = 0, Horizontal = 1 }

    public partial class ProgressDialog : AlertDialog
    {
        public ProgressDialog(Context context) : base(context) { }
        public bool Indeterminate { get; set; }
        public int Progress { get; set; }
        public int Max { get; set; }
        /// <summary>
        /// The style is ignored in this stub.
        /// </summary>
        public void SetProgressStyle(ProgressDialogStyle style) { }
        public static ProgressDialog Show(Context context, string title, string message) => Show(context, title, message, true);
        public static ProgressDialog Show(Context context, string title, string message, bool indeterminate)
        {
            var d = new ProgressDialog(context) { Indeterminate = indeterminate };
            d.title = title; d.message = message;
            d.Show();
            return d;
        }
    }
}

namespace Android.Views
{
    public enum Keycode { Back = 4, Enter = 66 }
    public partial class KeyEvent : Java.Lang.Object { }
}
