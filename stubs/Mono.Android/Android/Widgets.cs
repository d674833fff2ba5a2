// Stand-in of Android.Widget (text views, buttons, layouts, lists, spinners, adapters, toasts) for the headless device.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;
using StandIn;

namespace Android.Text
{
    public class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(IEnumerable<char> text, int start, int before, int after) { Text = text; Start = start; BeforeCount = before; AfterCount = after; }
        public IEnumerable<char> Text { get; }
        public int Start { get; }
        public int BeforeCount { get; }
        public int AfterCount { get; }
    }
    public class AfterTextChangedEventArgs : EventArgs { }
    [Flags] public enum InputTypes { ClassText = 1, ClassNumber = 2, NumberFlagDecimal = 8192, ClassPhone = 3, TextVariationPassword = 128 }
}

namespace Android.Widget
{
    public enum ToastLength { Short = 0, Long = 1 }

    public partial class Toast : Java.Lang.Object
    {
        string text;
        public static Toast MakeText(Context context, string text, ToastLength duration) => new Toast { text = text };
        public static Toast MakeText(Context context, int resId, ToastLength duration) => new Toast { text = Device.Current.GetString(resId) };
        public void Show() => Device.Current.AddToast(text);
        public void SetGravity(GravityFlags gravity, int x, int y) { }
    }

    public partial class TextView : View
    {
        string text = "";
        public TextView(Context context) : base(context) { }
        public virtual string Text
        {
            get => text;
            set
            {
                string old = text;
                text = value ?? "";
                TextChanged?.Invoke(this, new Android.Text.TextChangedEventArgs(text, 0, old.Length, text.Length));
                AfterTextChanged?.Invoke(this, new Android.Text.AfterTextChangedEventArgs());
            }
        }
        public string Hint { get; set; }
        public Java.Lang.ICharSequence TextFormatted { get => new Java.Lang.String(Text); set => Text = value?.ToString(); }
        public event EventHandler<Android.Text.TextChangedEventArgs> TextChanged;
        public event EventHandler<Android.Text.AfterTextChangedEventArgs> AfterTextChanged;
        public void SetText(string value, BufferType type) => Text = value;
        public void SetTextColor(Android.Graphics.Color color) { }
        public void SetTextColor(Android.Content.Res.ColorStateList colors) { }
        public Android.Content.Res.ColorStateList TextColors { get; } = new Android.Content.Res.ColorStateList();
        public void SetTypeface(Android.Graphics.Typeface tf, Android.Graphics.TypefaceStyle style) { }
        public float TextSize { get; set; }
        public GravityFlags Gravity { get; set; }
        public Android.Text.InputTypes InputType { get; set; }
        public void Append(string value) => Text = Text + value;
        public void SetError(string error, Android.Graphics.Drawables.Drawable icon) { Error = error; }
        public string Error { get; set; }
        public enum BufferType { Normal = 0, Spannable = 1, Editable = 2 }
    }

    public partial class EditText : TextView
    {
        public EditText(Context context) : base(context) { }
        public void SetSelection(int index) { }
        public void SelectAll() { }
    }

    public partial class AutoCompleteTextView : EditText { public AutoCompleteTextView(Context context) : base(context) { } }

    public partial class Button : TextView { public Button(Context context) : base(context) { } }

    public partial class CompoundButton : Button
    {
        bool isChecked;
        public CompoundButton(Context context) : base(context) { }
        public bool Checked
        {
            get => isChecked;
            set { if (isChecked == value) return; isChecked = value; CheckedChange?.Invoke(this, new CheckedChangeEventArgs(value)); }
        }
        /// <summary>
        /// Toggle flips the state for every subclass, so a checked RadioButton unchecks on a click
        /// here, while Android's RadioButton only toggles to checked. No RadioGroup here unchecks
        /// sibling buttons when one is checked either.
        /// </summary>
        public void Toggle() => Checked = !Checked;
        public override bool PerformClick() { Toggle(); return base.PerformClick(); }
        public event EventHandler<CheckedChangeEventArgs> CheckedChange;
        public class CheckedChangeEventArgs : EventArgs
        {
            public CheckedChangeEventArgs(bool isChecked) { IsChecked = isChecked; }
            public bool IsChecked { get; }
        }
    }

    public partial class CheckBox : CompoundButton { public CheckBox(Context context) : base(context) { } }
    public partial class RadioButton : CompoundButton { public RadioButton(Context context) : base(context) { } }

    public partial class ImageView : View
    {
        public ImageView(Context context) : base(context) { }
        public Android.Graphics.Bitmap Bitmap { get; private set; }
        public void SetImageBitmap(Android.Graphics.Bitmap bm) => Bitmap = bm;
        public void SetImageResource(int resId) { }
    }
    public partial class ImageButton : ImageView { public ImageButton(Context context) : base(context) { } }
    public partial class ProgressBar : View { public ProgressBar(Context context) : base(context) { } public int Progress { get; set; } public int Max { get; set; } }

    public partial class LinearLayout : ViewGroup
    {
        public LinearLayout(Context context) : base(context) { }
        public Orientation Orientation { get; set; }
        public new partial class LayoutParams : ViewGroup.LayoutParams
        {
            public LayoutParams(int width, int height) : base(width, height) { }
            /// <summary>
            /// The weight is dropped, so it has no effect on layout here, unlike Android, which
            /// keeps it in the parameters.
            /// </summary>
            public LayoutParams(int width, int height, float weight) : base(width, height) { }
        }
    }
    public enum Orientation { Horizontal = 0, Vertical = 1 }
    public partial class FrameLayout : ViewGroup { public FrameLayout(Context context) : base(context) { } }
    public partial class RelativeLayout : ViewGroup { public RelativeLayout(Context context) : base(context) { } }
    public partial class ScrollView : FrameLayout { public ScrollView(Context context) : base(context) { } }
    public partial class HorizontalScrollView : FrameLayout { public HorizontalScrollView(Context context) : base(context) { } }
    public partial class TableLayout : LinearLayout { public TableLayout(Context context) : base(context) { } }
    public partial class TableRow : LinearLayout { public TableRow(Context context) : base(context) { } }
    public partial class RadioGroup : LinearLayout { public RadioGroup(Context context) : base(context) { } }

    // Adapters -------------------------------------------------------------------------------

    public interface IAdapter
    {
        int Count { get; }
        Java.Lang.Object GetItem(int position);
        long GetItemId(int position);
        View GetView(int position, View convertView, ViewGroup parent);
    }
    public interface IListAdapter : IAdapter { }
    public interface ISpinnerAdapter : IAdapter { View GetDropDownView(int position, View convertView, ViewGroup parent); }

    public abstract partial class BaseAdapter : Java.Lang.Object, IListAdapter, ISpinnerAdapter
    {
        internal readonly List<AdapterView> observers = new List<AdapterView>();
        protected BaseAdapter() { }
        public abstract int Count { get; }
        public abstract Java.Lang.Object GetItem(int position);
        public abstract long GetItemId(int position);
        public abstract View GetView(int position, View convertView, ViewGroup parent);
        public virtual View GetDropDownView(int position, View convertView, ViewGroup parent) => GetView(position, convertView, parent);
        public virtual bool HasStableIds => false;
        public virtual void NotifyDataSetChanged() { foreach (var o in observers.ToList()) o.Relayout(); }
    }

    public abstract partial class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
        public override Java.Lang.Object GetItem(int position) => Java.Lang.Object.From(this[position]);
    }

    public partial class ArrayAdapter : BaseAdapter
    {
        internal readonly List<object> items;
        readonly Context context;
        public ArrayAdapter(Context context, int textViewResourceId, System.Collections.IList objects) { this.context = context; items = objects.Cast<object>().ToList(); }
        public ArrayAdapter(Context context, int textViewResourceId) : this(context, textViewResourceId, new List<object>()) { }
        public static ArrayAdapter CreateFromResource(Context context, int textArrayResId, int textViewResId)
            => new ArrayAdapter(context, textViewResId, Device.Current.GetStringArray(textArrayResId));
        public override int Count => items.Count;
        public override Java.Lang.Object GetItem(int position) => Java.Lang.Object.From(items[position]);
        public override long GetItemId(int position) => position;
        /// <summary>
        /// A new TextView is built on each call, ignoring convertView and the text view resource id
        /// given to the constructor, while Android inflates that resource for each row.
        /// </summary>
        public override View GetView(int position, View convertView, ViewGroup parent) => new TextView(context) { Text = items[position]?.ToString() };
        /// <summary>
        /// The drop-down resource is ignored here, and GetDropDownView falls back to GetView.
        /// </summary>
        public void SetDropDownViewResource(int resource) { }
        public void Add(Java.Lang.Object item) { items.Add(item); NotifyDataSetChanged(); }
        public void Clear() { items.Clear(); NotifyDataSetChanged(); }
    }

    public partial class ArrayAdapter<T> : ArrayAdapter
    {
        public ArrayAdapter(Context context, int textViewResourceId) : base(context, textViewResourceId) { }
        public ArrayAdapter(Context context, int textViewResourceId, IList<T> objects) : base(context, textViewResourceId, objects.ToList()) { }
        public ArrayAdapter(Context context, int textViewResourceId, T[] objects) : base(context, textViewResourceId, objects.ToList()) { }
        public ArrayAdapter(Context context, int resource, int textViewResourceId, IList<T> objects) : base(context, resource, objects.ToList()) { }
        public T GetItem(int position) => (T)items[position];
        public void Add(T item) { items.Add(item); NotifyDataSetChanged(); }
        public new void Clear() => base.Clear();
        public int GetPosition(T item) => items.IndexOf(item);
    }

    // Adapter views ---------------------------------------------------------------------------

    public abstract partial class AdapterView : ViewGroup
    {
        protected AdapterView(Context context) : base(context) { }
        internal IAdapter RawAdapter;
        int selected = -1;

        public event EventHandler<ItemClickEventArgs> ItemClick;
        public event EventHandler<ItemLongClickEventArgs> ItemLongClick;
        public event EventHandler<ItemSelectedEventArgs> ItemSelected;
        public event EventHandler<NothingSelectedEventArgs> NothingSelected;

        public class ItemClickEventArgs : EventArgs
        {
            public ItemClickEventArgs(AdapterView parent, View view, int position, long id) { Parent = parent; View = view; Position = position; Id = id; }
            public AdapterView Parent { get; }
            public View View { get; }
            public int Position { get; }
            public long Id { get; }
        }
        public class ItemLongClickEventArgs : ItemClickEventArgs
        {
            public ItemLongClickEventArgs(bool handled, AdapterView parent, View view, int position, long id) : base(parent, view, position, id) { Handled = handled; }
            public bool Handled { get; set; }
        }
        public class ItemSelectedEventArgs : ItemClickEventArgs
        {
            public ItemSelectedEventArgs(AdapterView parent, View view, int position, long id) : base(parent, view, position, id) { }
        }
        public class NothingSelectedEventArgs : EventArgs { }

        internal void SetRawAdapter(IAdapter adapter)
        {
            (RawAdapter as BaseAdapter)?.observers.Remove(this);
            RawAdapter = adapter;
            (adapter as BaseAdapter)?.observers.Add(this);
            Relayout();
            // SelectedItemPosition stays -1 until the posted call runs, unlike Android, whose
            // spinner reports position 0 as soon as a non-empty adapter is set.
            selected = -1;
            if (this is AbsSpinner && adapter != null && adapter.Count > 0)
                // As Android does at the next layout pass, a frame later: after what the caller queues right after setting the adapter.
                Device.Current.PostAfter(() => { if (RawAdapter == adapter && selected < 0) SetSelection(0); }, 20);
        }

        internal virtual void Relayout()
        {
            children.Clear();
            if (RawAdapter == null || this is AbsSpinner) return;
            for (int i = 0; i < RawAdapter.Count; i++) { var v = RawAdapter.GetView(i, null, this); if (v != null) { v.Parent = this; children.Add(v); } }
        }

        public int Count => RawAdapter?.Count ?? 0;
        /// <summary>
        /// Every item counts as visible here, because a list builds one view per item with no
        /// scrolling or recycling.
        /// </summary>
        public int FirstVisiblePosition => 0;
        public int LastVisiblePosition => Count - 1;
        public int SelectedItemPosition => selected;
        public long SelectedItemId => selected < 0 ? long.MinValue : RawAdapter.GetItemId(selected);
        public Java.Lang.Object SelectedItem => selected < 0 || RawAdapter == null ? null : RawAdapter.GetItem(selected);
        public Java.Lang.Object GetItemAtPosition(int position) => RawAdapter?.GetItem(position);
        public long GetItemIdAtPosition(int position) => RawAdapter?.GetItemId(position) ?? long.MinValue;

        public virtual void SetSelection(int position)
        {
            // ItemSelected fires on every call, even for the position already selected and with no
            // range check, unlike Android, which calls the listener only when the selection
            // changes and does so at layout rather than at once.
            selected = position;
            var view = this is AbsSpinner ? RawAdapter?.GetView(position, null, this) : GetChildAt(position);
            ItemSelected?.Invoke(this, new ItemSelectedEventArgs(this, view, position, GetItemIdAtPosition(position)));
        }

        public void SetSelection(int position, bool animate) => SetSelection(position);

        public bool PerformItemClick(View view, int position, long id) { ItemClick?.Invoke(this, new ItemClickEventArgs(this, view, position, id)); return ItemClick != null; }
        internal void PerformItemLongClick(int position) => ItemLongClick?.Invoke(this, new ItemLongClickEventArgs(true, this, GetChildAt(position), position, GetItemIdAtPosition(position)));
    }

    public abstract partial class AdapterView<T> : AdapterView where T : class, IAdapter
    {
        protected AdapterView(Context context) : base(context) { }
        public virtual T Adapter { get => RawAdapter as T; set => SetRawAdapter(value); }
    }

    public abstract partial class AbsListView : AdapterView<IListAdapter> { protected AbsListView(Context context) : base(context) { } }
    public partial class ListView : AbsListView { public ListView(Context context) : base(context) { } }
    public partial class GridView : AbsListView { public GridView(Context context) : base(context) { } public int NumColumns { get; set; } }
    public abstract partial class AbsSpinner : AdapterView<ISpinnerAdapter> { protected AbsSpinner(Context context) : base(context) { } }
    public partial class Spinner : AbsSpinner { public Spinner(Context context) : base(context) { } public string Prompt { get; set; } }
}

namespace Android.Views
{
    [Flags] public enum GravityFlags { NoGravity = 0, Left = 3, Right = 5, Top = 48, Bottom = 80, Center = 17, CenterHorizontal = 1, CenterVertical = 16, Start = 8388611, End = 8388613 }
}
