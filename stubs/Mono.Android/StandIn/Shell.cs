// The device stand-in's touch commands and screen text, used by the shell (stubs/Device) and the tests.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Android.App;
using Android.Views;
using Android.Widget;

namespace StandIn
{
    public partial class Device
    {
        /// <summary>The view with this id (the name after @+id/) in the open dialog, else on the top screen.</summary>
        public View Find(string id)
        {
            int n = Layouts.Id(id);
            if (n == -1) throw new ArgumentException("No view id " + id);
            var dialog = OpenDialog;
            return dialog?.Content?.FindViewById(n) ?? Top?.Content?.FindViewById(n) ?? throw new ArgumentException("No view " + id + " on the screen");
        }

        public T Find<T>(string id) where T : View => Find(id) as T;

        void Touch(Action action) { Run(action); Idle(); }

        public void Type(string id, string text) => Touch(() => ((TextView)Find(id)).Text = text);
        public void Click(string id) => Touch(() => Find(id).PerformClick());
        public void LongClick(string id) => Touch(() => Find(id).PerformLongClick());
        public void Check(string id) => Touch(() => ((CompoundButton)Find(id)).PerformClick());
        public void Select(string id, int position) => Touch(() => ((AdapterView)Find(id)).SetSelection(position));
        public void Item(string id, int position) => Touch(() => { var l = (AdapterView)Find(id); l.PerformItemClick(l.GetChildAt(position), position, l.GetItemIdAtPosition(position)); });
        public void LongItem(string id, int position) => Touch(() => ((AdapterView)Find(id)).PerformItemLongClick(position));
        public void Back() => Touch(() => Top?.OnBackPressed());
        public void Network(bool on) => NetworkOn = on;

        /// <summary>Presses a button of the open dialog, by its text or its index.</summary>
        public void Dialog(string button) => Touch(() =>
        {
            var d = OpenDialog ?? throw new InvalidOperationException("No dialog");
            var b = d.buttons.FirstOrDefault(x => string.Equals(x.Key, button, StringComparison.OrdinalIgnoreCase));
            if (b.Value == null && int.TryParse(button, out int i) && i >= 0 && i < d.buttons.Count) b = d.buttons[i];
            (b.Value ?? throw new ArgumentException("No dialog button " + button))();
        });

        /// <summary>Opens the top screen's options menu and selects the item with this title.</summary>
        public void Menu(string title) => Touch(() =>
        {
            var item = MenuOf(Top).Items.FirstOrDefault(i => string.Equals(i.Title, title, StringComparison.OrdinalIgnoreCase))
                ?? throw new ArgumentException("No menu item " + title);
            Top.OnOptionsItemSelected(item);
        });

        Android.Views.Menu MenuOf(Activity a)
        {
            // A new menu is built on each call, so OnCreateOptionsMenu runs on every Screen and
            // Menu call. Android calls it once until the menu is invalidated, and calls only
            // OnPrepareOptionsMenu before each showing.
            var menu = new Android.Views.Menu();
            a.OnCreateOptionsMenu(menu);
            a.OnPrepareOptionsMenu(menu);
            return menu;
        }

        /// <summary>The screen as text: the activity, its views with ids, the open dialog and the toasts since the last look.</summary>
        public string Screen()
        {
            var sb = new StringBuilder();
            Run(() =>
            {
                var top = Top;
                if (Ended || top == null) { sb.AppendLine("(the app is not running)"); return; }
                sb.AppendLine("== " + top.GetType().Name + (string.IsNullOrEmpty(top.Title) ? "" : " \"" + top.Title + "\""));
                if (top.Content != null) Describe(top.Content, sb, "  ");
                var menu = MenuOf(top).Items.Where(i => i.Visible).Select(i => i.Title).ToList();
                if (menu.Count > 0) sb.AppendLine("  menu: " + string.Join(" | ", menu));
                var d = OpenDialog;
                if (d != null)
                {
                    sb.AppendLine("-- dialog " + d.GetType().Name + ": " + (d.title ?? "") + (d.message != null ? " — " + d.message : ""));
                    if (d.Content != null) Describe(d.Content, sb, "  ");
                    if (d.buttons.Count > 0) sb.AppendLine("  buttons: " + string.Join(" | ", d.buttons.Select((b, i) => i + ":" + b.Key)));
                }
            });
            foreach (var t in TakeToasts()) sb.AppendLine("toast: " + t);
            return sb.ToString();
        }

        void Describe(View v, StringBuilder sb, string indent)
        {
            if (v.Visibility == ViewStates.Gone) return;
            string id = v.Id != -1 ? Layouts.IdName(v.Id) : null;
            if (v is AdapterView list)
            {
                string selected = list is AbsSpinner ? " = " + (list.SelectedItem?.ToString() ?? "") : "";
                sb.AppendLine(indent + (id ?? "?") + " " + v.GetType().Name + selected + " (" + list.Count + ")");
                if (!(list is AbsSpinner))
                    for (int i = 0; i < list.ChildCount; i++)
                        sb.AppendLine(indent + "  [" + i + "] " + string.Join(" | ", Texts(list.GetChildAt(i))));
                return;
            }
            if (v is TextView tv && (id != null || tv.Text.Length > 0))
                sb.AppendLine(indent + (id ?? "-") + " " + v.GetType().Name + " \"" + tv.Text + "\"" + (v is CompoundButton cb && cb.Checked ? " [x]" : ""));
            else if (id != null && !(v is ViewGroup))
                sb.AppendLine(indent + id + " " + v.GetType().Name);
            foreach (var c in v.Children) Describe(c, sb, indent);
        }

        static IEnumerable<string> Texts(View v) => v.Descendants().OfType<TextView>().Where(t => t.Visibility != ViewStates.Gone && t.Text.Length > 0).Select(t => t.Text);
    }
}
