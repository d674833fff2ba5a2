// Stand-in of Android.Content (Context, Intent, shared preferences) for the headless device.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.OS;
using StandIn;

namespace Android.Content
{
    public enum FileCreationMode { Private = 0, Append = 32768 }

    public partial class Context : Java.Lang.Object
    {
        public const string TelephonyService = "phone";
        public const string ConnectivityService = "connectivity";
        public const string LayoutInflaterService = "layout_inflater";
        public const string LocationService = "location";
        public const string InputMethodService = "input_method";
        public const string PrintService = "print";
        public const string WifiService = "wifi";
        public const string UsbService = "usb";
        public const string DownloadService = "download";

        public Context() { }
        public Context(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }

        public virtual Context ApplicationContext => Device.Current?.Application ?? this;
        public virtual string PackageName => Device.Current?.PackageName;
        /// <summary>
        /// A new Resources comes back on every read, where Android returns the context's one shared
        /// Resources object.
        /// </summary>
        public virtual Android.Content.Res.Resources Resources => new Android.Content.Res.Resources();

        public virtual Java.Lang.Object GetSystemService(string name) => Device.Current.GetSystemService(this, name);

        public virtual void StartActivity(Intent intent) => Device.Current.StartActivity(this, intent, -1);
        public virtual void StartActivity(Type type) => StartActivity(new Intent(this, type));

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => SharedPreferences.Open(name);

        public string GetString(int resId) => Device.Current.GetString(resId);
    }

    public partial class ContextWrapper : Context
    {
        public ContextWrapper() { }
        public ContextWrapper(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
        /// <summary>
        /// The context argument is dropped, not wrapped, whereas Android's ContextWrapper forwards
        /// its calls to that base context.
        /// </summary>
        public ContextWrapper(Context context) { }
        /// <summary>
        /// This is empty here, while Android stores the argument as the wrapper's base context.
        /// </summary>
        protected virtual void AttachBaseContext(Context @base) { }
    }

    public partial class Intent : Java.Lang.Object
    {
        public const string ActionView = "android.intent.action.VIEW";
        public Type Component;
        public string Action;
        /// <summary>
        /// Extras is never null and is handed out live, while Android's Extras gives null when
        /// nothing was put and otherwise gives a copy.
        /// </summary>
        public Bundle Extras { get; private set; } = new Bundle();
        public ActivityFlags Flags;

        public Intent() { }
        public Intent(string action) { Action = action; }
        public Intent(Context context, Type type) { Component = type; }
        public Intent SetClass(Context context, Type type) { Component = type; return this; }
        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
        public Intent PutExtra(string name, string value) { Extras.Put(name, value); return this; }
        public Intent PutExtra(string name, int value) { Extras.Put(name, value); return this; }
        public Intent PutExtra(string name, long value) { Extras.Put(name, value); return this; }
        public Intent PutExtra(string name, bool value) { Extras.Put(name, value); return this; }
        public Intent PutExtra(string name, double value) { Extras.Put(name, value); return this; }
        public Intent PutExtra(string name, Bundle value) { Extras.Put(name, value); return this; }
        public Intent PutExtras(Bundle extras) { foreach (var k in extras.KeySet()) Extras.Put(k, extras.Get(k)); return this; }
        public string GetStringExtra(string name) => Extras.GetString(name);
        public int GetIntExtra(string name, int defaultValue) => Extras.GetInt(name, defaultValue);
        public long GetLongExtra(string name, long defaultValue) => Extras.GetLong(name, defaultValue);
        public bool GetBooleanExtra(string name, bool defaultValue) => Extras.GetBoolean(name, defaultValue);
        public bool HasExtra(string name) => Extras.ContainsKey(name);
    }

    [Flags]
    public enum ActivityFlags { ClearTop = 0x4000000, NewTask = 0x10000000, ClearTask = 0x8000, NoHistory = 0x40000000, SingleTop = 0x20000000 }

    public interface ISharedPreferences
    {
        string GetString(string key, string defValue);
        int GetInt(string key, int defValue);
        long GetLong(string key, long defValue);
        bool GetBoolean(string key, bool defValue);
        float GetFloat(string key, float defValue);
        bool Contains(string key);
        IDictionary<string, object> All { get; }
        ISharedPreferencesEditor Edit();
    }

    public interface ISharedPreferencesEditor
    {
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutLong(string key, long value);
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutFloat(string key, float value);
        ISharedPreferencesEditor Remove(string key);
        ISharedPreferencesEditor Clear();
        void Apply();
        bool Commit();
    }

    /// <summary>Shared preferences kept in a file under the device's data folder, one "type key value" line each.</summary>
    internal sealed class SharedPreferences : ISharedPreferences
    {
        static readonly Dictionary<string, SharedPreferences> open = new Dictionary<string, SharedPreferences>();
        readonly string file;
        readonly Dictionary<string, object> values = new Dictionary<string, object>();

        internal static SharedPreferences Open(string name)
        {
            string file = Path.Combine(Device.Current.DataDir, "shared_prefs", name + ".prefs");
            lock (open)
            {
                if (!open.TryGetValue(file, out var p)) open[file] = p = new SharedPreferences(file);
                return p;
            }
        }

        SharedPreferences(string file)
        {
            this.file = file;
            if (!File.Exists(file)) return;
            foreach (var line in File.ReadAllLines(file))
            {
                var parts = line.Split(new[] { '\t' }, 3);
                if (parts.Length < 3) continue;
                string v = Uri.UnescapeDataString(parts[2]);
                values[parts[1]] = parts[0] == "i" ? int.Parse(v) : parts[0] == "l" ? long.Parse(v) : parts[0] == "b" ? bool.Parse(v)
                    : parts[0] == "f" ? float.Parse(v, System.Globalization.CultureInfo.InvariantCulture) : (object)v;
            }
        }

        /// <summary>
        /// A stored value of another type gives the default here, where Android throws
        /// ClassCastException; for example, an int read with GetLong yields defValue.
        /// </summary>
        T Get<T>(string key, T defValue) { lock (values) return values.TryGetValue(key, out var v) && v is T t ? t : defValue; }
        public string GetString(string key, string defValue) => Get(key, defValue);
        public int GetInt(string key, int defValue) => Get(key, defValue);
        public long GetLong(string key, long defValue) => Get(key, defValue);
        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);
        public float GetFloat(string key, float defValue) => Get(key, defValue);
        public bool Contains(string key) { lock (values) return values.ContainsKey(key); }
        public IDictionary<string, object> All { get { lock (values) return new Dictionary<string, object>(values); } }
        public ISharedPreferencesEditor Edit() => new Editor(this);

        void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            File.WriteAllLines(file, values.Select(kv => (kv.Value is int ? "i" : kv.Value is long ? "l" : kv.Value is bool ? "b" : kv.Value is float ? "f" : "s")
                + "\t" + kv.Key + "\t" + Uri.EscapeDataString(Convert.ToString(kv.Value, System.Globalization.CultureInfo.InvariantCulture) ?? "")));
        }

        sealed class Editor : ISharedPreferencesEditor
        {
            readonly SharedPreferences prefs;
            readonly List<Action<Dictionary<string, object>>> edits = new List<Action<Dictionary<string, object>>>();
            public Editor(SharedPreferences prefs) { this.prefs = prefs; }
            ISharedPreferencesEditor Put(string key, object value) { edits.Add(d => d[key] = value); return this; }
            public ISharedPreferencesEditor PutString(string key, string value) => value == null ? Remove(key) : Put(key, value);
            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
            public ISharedPreferencesEditor PutLong(string key, long value) => Put(key, value);
            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);
            public ISharedPreferencesEditor PutFloat(string key, float value) => Put(key, value);
            public ISharedPreferencesEditor Remove(string key) { edits.Add(d => d.Remove(key)); return this; }
            /// <summary>
            /// Clear runs in call order here, so puts made before it are lost, whereas Android
            /// applies a clear first whatever the order of calls.
            /// </summary>
            public ISharedPreferencesEditor Clear() { edits.Add(d => d.Clear()); return this; }
            /// <summary>
            /// Apply writes synchronously here, while Android's Apply writes to disk in the
            /// background.
            /// </summary>
            public void Apply() => Commit();
            public bool Commit()
            {
                lock (prefs.values) { foreach (var e in edits) e(prefs.values); prefs.Save(); }
                edits.Clear();
                // Commit always returns true here; a failed write throws instead of returning
                // false as on Android.
                return true;
            }
        }
    }
}

namespace Android.Content.Res
{
    public partial class Resources : Java.Lang.Object
    {
        public string GetString(int id) => Device.Current.GetString(id);
        public string[] GetStringArray(int id) => Device.Current.GetStringArray(id);
    }

    // headless: no colours are drawn
    public class ColorStateList : Java.Lang.Object { }
}

namespace Android.Preferences
{
    public static class PreferenceManager
    {
        public static Android.Content.ISharedPreferences GetDefaultSharedPreferences(Android.Content.Context context)
            => Android.Content.SharedPreferences.Open(Device.Current.PackageName + "_preferences");
    }
}

namespace Android.OS
{
    public partial class Bundle : Java.Lang.Object
    {
        readonly Dictionary<string, object> map = new Dictionary<string, object>();
        internal void Put(string key, object value) => map[key] = value;
        internal object Get(string key) => map.TryGetValue(key, out var v) ? v : null;
        public ICollection<string> KeySet() => map.Keys.ToList();
        public bool ContainsKey(string key) => map.ContainsKey(key);
        public void PutString(string key, string value) => Put(key, value);
        public void PutInt(string key, int value) => Put(key, value);
        public void PutLong(string key, long value) => Put(key, value);
        public void PutBoolean(string key, bool value) => Put(key, value);
        public string GetString(string key) => Get(key) as string;
        public string GetString(string key, string defaultValue) => Get(key) as string ?? defaultValue;
        public int GetInt(string key) => GetInt(key, 0);
        public int GetInt(string key, int defaultValue) => Get(key) is int i ? i : defaultValue;
        public long GetLong(string key, long defaultValue = 0) => Get(key) is long l ? l : defaultValue;
        public bool GetBoolean(string key, bool defaultValue = false) => Get(key) is bool b ? b : defaultValue;
    }

    public partial class PowerManager : Java.Lang.Object { }

    /// <summary>
    /// The device is fixed whatever the host: maker StandIn, model Headless, SDK 21 (Lollipop),
    /// release 5.0.
    /// </summary>
    public static class Build
    {
        public static string Manufacturer => "StandIn";
        public static string Model => "Headless";
        public static class VERSION { public static BuildVersionCodes SdkInt => BuildVersionCodes.Lollipop; public static string Release => "5.0"; }
    }

    public enum BuildVersionCodes { Kitkat = 19, Lollipop = 21, M = 23, N = 24, O = 26 }

    public static class Process
    {
        public static int MyPid() => System.Diagnostics.Process.GetCurrentProcess().Id;
        /// <summary>
        /// The pid is ignored, so any call shuts the whole device down through Kill, while Android
        /// kills only the process with that id.
        /// </summary>
        public static void KillProcess(int pid) => Device.Current.Kill();
    }

    public static class Environment
    {
        /// <summary>
        /// The path points under the device's data folder rather than the phone's shared storage.
        /// </summary>
        public static Java.IO.File ExternalStorageDirectory => new Java.IO.File(Path.Combine(Device.Current.DataDir, "sdcard"));
        public static string DirectoryDownloads = "Download";
        public static string DirectoryPictures = "Pictures";
        public static Java.IO.File GetExternalStoragePublicDirectory(string type) => new Java.IO.File(Path.Combine(Device.Current.DataDir, "sdcard", type));
    }
}

namespace Java.IO
{
    public partial class File : Java.Lang.Object
    {
        readonly string path;
        public File(string path) { this.path = path; }
        public File(File dir, string name) { path = System.IO.Path.Combine(dir.path, name); }
        public File(string dir, string name) { path = System.IO.Path.Combine(dir, name); }
        public string AbsolutePath => System.IO.Path.GetFullPath(path);
        public string Path => path;
        public string Name => System.IO.Path.GetFileName(path);
        public bool Exists() => System.IO.File.Exists(path) || Directory.Exists(path);
        /// <summary>
        /// Mkdirs always returns true, since CreateDirectory throws on failure; Java returns false
        /// when the directory already existed or could not be made.
        /// </summary>
        public bool Mkdirs() { Directory.CreateDirectory(path); return true; }
        public bool IsDirectory => Directory.Exists(path);
        public override string ToString() => path;
    }
}
