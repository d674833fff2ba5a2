// Stand-in of Android.Views (views, view groups, inflater, menus, window) for the headless device.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using StandIn;

namespace Android.Views
{
    public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }
    public enum WindowFeatures { NoTitle = 1, ActionBar = 8 }

    public partial class View : Java.Lang.Object
    {
        public View(Context context) { Context = context; }
        public View(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
        public Context Context { get; internal set; }
        public virtual int Id { get; set; } = -1;
        public ViewStates Visibility { get; set; }
        public bool Enabled { get; set; } = true;
        public bool Focusable { get; set; } = true;
        public bool Clickable { get; set; } = true;
        public Java.Lang.Object Tag { get; set; }
        public ViewGroup Parent { get; internal set; }
        public ViewGroup.LayoutParams LayoutParameters { get; set; }

        public event EventHandler Click;
        public event EventHandler<LongClickEventArgs> LongClick;
        public sealed class LongClickEventArgs : EventArgs
        {
            public LongClickEventArgs(bool handled) { Handled = handled; }
            public bool Handled { get; set; }
        }

        public virtual bool PerformClick() { Click?.Invoke(this, EventArgs.Empty); return Click != null; }
        public virtual bool PerformLongClick() { LongClick?.Invoke(this, new LongClickEventArgs(true)); return LongClick != null; }

        public T FindViewById<T>(int id) where T : View => FindViewTraversal(id) as T;
        public View FindViewById(int id) => FindViewTraversal(id);
        internal virtual View FindViewTraversal(int id) => Id == id ? this : null;
        internal virtual IEnumerable<View> Children => Enumerable.Empty<View>();
        internal IEnumerable<View> Descendants() => new[] { this }.Concat(Children.SelectMany(c => c.Descendants()));

        /// <summary>
        /// RequestFocus always returns true and moves no focus here, unlike Android, which returns
        /// false when the view cannot take focus.
        /// </summary>
        public bool RequestFocus() => true;
        public void SetBackgroundColor(Android.Graphics.Color color) { }
        public void SetBackgroundResource(int resid) { }
        public void SetPadding(int left, int top, int right, int bottom) { }
        public void Invalidate() { }
        public bool Post(Action action) { Device.Current.Post(action); return true; }
    }

    public partial class ViewGroup : View
    {
        internal readonly List<View> children = new List<View>();
        public ViewGroup(Context context) : base(context) { }
        public int ChildCount => children.Count;
        public View GetChildAt(int index) => index >= 0 && index < children.Count ? children[index] : null;
        /// <summary>
        /// AddView takes a child that already has a parent without complaint, unlike Android, which
        /// throws IllegalStateException in that case.
        /// </summary>
        public virtual void AddView(View child) { child.Parent = this; children.Add(child); }
        public virtual void AddView(View child, LayoutParams p) => AddView(child);
        /// <summary>
        /// Removing views leaves each removed child's Parent set, unlike Android, which clears the
        /// parent of every view it removes.
        /// </summary>
        public virtual void RemoveAllViews() => children.Clear();
        public virtual void RemoveView(View view) => children.Remove(view);
        internal override IEnumerable<View> Children => children.ToList();
        internal override View FindViewTraversal(int id)
        {
            if (Id == id) return this;
            foreach (var c in children.ToList()) { var v = c.FindViewTraversal(id); if (v != null) return v; }
            return null;
        }

        public partial class LayoutParams : Java.Lang.Object
        {
            public const int MatchParent = -1, WrapContent = -2, FillParent = -1;
            public int Width, Height;
            public LayoutParams(int width, int height) { Width = width; Height = height; }
        }
    }

    public partial class LayoutInflater : Java.Lang.Object
    {
        readonly Context context;
        internal LayoutInflater(Context context) { this.context = context; }
        public static LayoutInflater From(Context context) => new LayoutInflater(context);
        public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);
        public View Inflate(int resource, ViewGroup root, bool attachToRoot)
        {
            var view = Device.Current.Layouts.Inflate(context, resource);
            if (root != null && attachToRoot) { root.AddView(view); return root; }
            return view;
        }
    }

    public partial class Window : Java.Lang.Object
    {
        public bool RequestFeature(WindowFeatures feature) => true;
        public void SetSoftInputMode(SoftInput mode) { }
        public void AddFlags(WindowManagerFlags flags) { }
        public void SetFlags(WindowManagerFlags flags, WindowManagerFlags mask) { }
    }

    [Flags] public enum WindowManagerFlags { Fullscreen = 1024, KeepScreenOn = 128 }

    public interface IMenuItem
    {
        int ItemId { get; }
        int GroupId { get; }
        Java.Lang.ICharSequence TitleFormatted { get; }
        IMenuItem SetTitle(string title);
        IMenuItem SetTitle(int titleRes);
        IMenuItem SetIcon(int iconRes);
        IMenuItem SetShowAsAction(ShowAsAction actionEnum);
        IMenuItem SetVisible(bool visible);
    }

    public interface IMenu
    {
        IMenuItem Add(string title);
        IMenuItem Add(int titleRes);
        IMenuItem Add(int groupId, int itemId, int order, string title);
        IMenuItem Add(int groupId, int itemId, int order, int titleRes);
        IMenuItem FindItem(int id);
        IMenuItem GetItem(int index);
        int Size();
        void Clear();
    }

    [Flags] public enum ShowAsAction { Never = 0, IfRoom = 1, Always = 2, WithText = 4 }

    internal sealed class Menu : IMenu
    {
        internal readonly List<MenuItem> Items = new List<MenuItem>();
        public IMenuItem Add(string title) => Add(0, 0, 0, title);
        public IMenuItem Add(int titleRes) => Add(0, 0, 0, Device.Current.GetString(titleRes));
        public IMenuItem Add(int groupId, int itemId, int order, int titleRes) => Add(groupId, itemId, order, Device.Current.GetString(titleRes));
        public IMenuItem Add(int groupId, int itemId, int order, string title)
        {
            var item = new MenuItem { ItemId = itemId, GroupId = groupId, Title = title };
            Items.Add(item);
            return item;
        }
        public IMenuItem FindItem(int id) => Items.FirstOrDefault(i => i.ItemId == id);
        public IMenuItem GetItem(int index) => Items[index];
        public int Size() => Items.Count;
        public void Clear() => Items.Clear();
    }

    internal sealed class MenuItem : Java.Lang.Object, IMenuItem
    {
        public int ItemId { get; set; }
        public int GroupId { get; set; }
        public string Title;
        public bool Visible = true;
        public Java.Lang.ICharSequence TitleFormatted => new Java.Lang.String(Title);
        public IMenuItem SetTitle(string title) { Title = title; return this; }
        public IMenuItem SetTitle(int titleRes) { Title = Device.Current.GetString(titleRes); return this; }
        /// <summary>
        /// The icon is ignored here, while Android shows it on the item.
        /// </summary>
        public IMenuItem SetIcon(int iconRes) => this;
        public IMenuItem SetShowAsAction(ShowAsAction actionEnum) => this;
        public IMenuItem SetVisible(bool visible) { Visible = visible; return this; }
        public override string ToString() => Title;
    }

    public partial class MenuInflater : Java.Lang.Object
    {
        public void Inflate(int menuRes, IMenu menu) => Device.Current.Layouts.InflateMenu(menuRes, menu);
    }
}
