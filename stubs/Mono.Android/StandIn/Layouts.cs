// The device stand-in's resource reader: layouts, menus, strings and arrays from Resources/ beside SelneNex.dll.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace StandIn
{
    public class Layouts
    {
        static readonly XNamespace AndroidNs = "http://schemas.android.com/apk/res/android";
        readonly Device device;
        readonly string resDir;
        readonly Dictionary<string, Dictionary<int, string>> names = new Dictionary<string, Dictionary<int, string>>();
        readonly Dictionary<string, Dictionary<string, int>> ids = new Dictionary<string, Dictionary<string, int>>();
        readonly Dictionary<string, string> strings = new Dictionary<string, string>();
        readonly Dictionary<string, string[]> arrays = new Dictionary<string, string[]>();

        internal Layouts(Device device, Assembly app)
        {
            this.device = device;
            resDir = Path.Combine(device.AppDir, "Resources");
            var resource = app.GetTypes().FirstOrDefault(t => t.Name == "Resource" && t.DeclaringType == null);
            if (resource != null)
                foreach (var nested in resource.GetNestedTypes())
                {
                    var byId = names[nested.Name] = new Dictionary<int, string>();
                    var byName = ids[nested.Name] = new Dictionary<string, int>();
                    foreach (var f in nested.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
                    {
                        int v = (int)f.GetValue(null);
                        byId[v] = f.Name;
                        byName[f.Name] = v;
                    }
                }
            var values = Path.Combine(resDir, "values");
            if (Directory.Exists(values))
                foreach (var file in Directory.GetFiles(values, "*.xml"))
                    foreach (var e in XDocument.Load(file).Root.Elements())
                    {
                        string name = (string)e.Attribute("name");
                        if (name == null) continue;
                        if (e.Name.LocalName == "string") strings[name] = Unescape(e.Value);
                        else if (e.Name.LocalName.EndsWith("array")) arrays[name] = e.Elements("item").Select(i => Unescape(Resolve(i.Value))).ToArray();
                    }
        }

        static string Unescape(string s) => s.Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\n", "\n");
        internal string Resolve(string value) => value != null && value.StartsWith("@string/") && strings.TryGetValue(value.Substring(8), out var s) ? s : value;

        // android.R.id.list (a ListFragment's list) is known as "list".
        public int Id(string name) => ids.TryGetValue("Id", out var m) && m.TryGetValue(name, out var v) ? v : name == "list" ? Android.Resource.Id.List : -1;
        public string IdName(int id) => names.TryGetValue("Id", out var m) && m.TryGetValue(id, out var n) ? n : id == Android.Resource.Id.List ? "list" : null;
        public string Name(string kind, int id) => names.TryGetValue(kind, out var m) && m.TryGetValue(id, out var n) ? n : null;

        public string GetString(int id)
        {
            var name = Name("String", id);
            // An unknown id gives null here, unlike Android's Resources.getString, which throws
            // Resources.NotFoundException.
            return name != null && strings.TryGetValue(name, out var s) ? s : null;
        }

        public string[] GetStringArray(int id)
        {
            var name = Name("Array", id);
            // An unknown id gives an empty array here, where Android's getStringArray throws
            // Resources.NotFoundException.
            return name != null && arrays.TryGetValue(name, out var a) ? a : new string[0];
        }

        public View Inflate(Context context, int layoutId)
        {
            var name = Name("Layout", layoutId) ?? throw new InvalidOperationException("No layout with id " + layoutId);
            var file = Path.Combine(resDir, "layout", name + ".xml");
            return Build(context, XDocument.Load(file).Root);
        }

        public void InflateMenu(int menuId, IMenu menu)
        {
            var name = Name("Menu", menuId) ?? throw new InvalidOperationException("No menu with id " + menuId);
            foreach (var item in XDocument.Load(Path.Combine(resDir, "menu", name + ".xml")).Descendants("item"))
                menu.Add(0, IdOf((string)item.Attribute(AndroidNs + "id")), 0, Resolve((string)item.Attribute(AndroidNs + "title")));
        }

        int IdOf(string value)
        {
            if (value == null) return -1;
            int slash = value.IndexOf('/');
            return Id(value.Substring(slash + 1));
        }

        View Build(Context context, XElement e)
        {
            if (e.Name.LocalName == "merge" || e.Name.LocalName == "include")
            {
                var layout = (string)e.Attribute("layout");
                // The included file's root is built as it stands: android:id and layout attributes
                // on the include element are not applied to it, as Android's inflater applies
                // them.
                if (layout != null) return Build(context, XDocument.Load(Path.Combine(resDir, "layout", layout.Substring(layout.IndexOf('/') + 1) + ".xml")).Root);
            }
            if (e.Name.LocalName == "fragment") return Fragment(context, e);
            var type = ViewType(e.Name.LocalName);
            var view = (View)Activator.CreateInstance(type, context);
            view.Id = IdOf((string)e.Attribute(AndroidNs + "id"));
            if (view is TextView tv)
            {
                var text = (string)e.Attribute(AndroidNs + "text");
                if (text != null) tv.Text = Resolve(text);
                tv.Hint = Resolve((string)e.Attribute(AndroidNs + "hint"));
            }
            if (view is CompoundButton cb && (string)e.Attribute(AndroidNs + "checked") == "true") cb.Checked = true;
            switch ((string)e.Attribute(AndroidNs + "visibility"))
            {
                case "gone": view.Visibility = ViewStates.Gone; break;
                case "invisible": view.Visibility = ViewStates.Invisible; break;
            }
            var entries = (string)e.Attribute(AndroidNs + "entries");
            if (entries != null && view is Spinner sp && arrays.TryGetValue(entries.Substring(entries.IndexOf('/') + 1), out var items))
                sp.Adapter = new ArrayAdapter<string>(context, 0, items);
            if (view is ViewGroup group && !(view is AdapterView))
                foreach (var child in e.Elements()) group.AddView(Build(context, child));
            return view;
        }

        /// <summary>A &lt;fragment android:name="…"&gt; element: the fragment class is created and its view placed where the element stands.</summary>
        View Fragment(Context context, XElement e)
        {
            var holder = new FrameLayout(context) { Id = IdOf((string)e.Attribute(AndroidNs + "id")) };
            string name = (string)e.Attribute(AndroidNs + "name") ?? (string)e.Attribute("class");
            var type = AppDomain.CurrentDomain.GetAssemblies().SelectMany(SafeTypes).First(x => string.Equals(x.FullName, name, StringComparison.OrdinalIgnoreCase));
            var activity = (Android.App.Activity)context;
            var fragment = (Android.App.Fragment)Activator.CreateInstance(type);
            fragment.Id = holder.Id;
            activity.FragmentManager.fragments.Add(fragment);
            fragment.Attach(activity, holder);
            return holder;
        }

        static readonly Dictionary<string, Type> viewTypes = new Dictionary<string, Type>();
        static Type ViewType(string element)
        {
            lock (viewTypes)
            {
                if (viewTypes.TryGetValue(element, out var t)) return t;
                var asms = AppDomain.CurrentDomain.GetAssemblies();
                t = element.Contains(".")
                    ? asms.SelectMany(SafeTypes).FirstOrDefault(x => string.Equals(x.FullName, element, StringComparison.OrdinalIgnoreCase))
                    : typeof(View).Assembly.GetType("Android.Widget." + element) ?? typeof(View).Assembly.GetType("Android.Views." + element);
                if (t == null && element.Contains("."))
                {
                    string shortName = element.Substring(element.LastIndexOf('.') + 1);
                    t = asms.SelectMany(SafeTypes).FirstOrDefault(x => x.Name == shortName && typeof(View).IsAssignableFrom(x));
                }
                // A tag that no type matches is cached and inflates as a LinearLayout (for names
                // ending in Layout) or a plain View. Android's inflater throws an InflateException
                // for a class it cannot find.
                return viewTypes[element] = t ?? (element.EndsWith("Layout") ? typeof(LinearLayout) : typeof(View));
            }
        }

        static IEnumerable<Type> SafeTypes(Assembly a) { try { return a.GetTypes(); } catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); } }
    }
}
