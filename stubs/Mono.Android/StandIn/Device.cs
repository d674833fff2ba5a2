// The device stand-in: loads the app, runs its UI thread and activities, and answers the shell's and the tests' commands.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Views;
using Android.Widget;

namespace StandIn
{
    public partial class Device
    {
        public static Device Current { get; private set; }
        public string AppDir { get; }
        public string DataDir { get; }
        public string PackageName { get; private set; } = "com.selnenex.app";
        public string DeviceId { get; set; } = "356938035643809";
        public volatile bool NetworkOn = true;
        public bool Ended { get; private set; }
        public Assembly App { get; private set; }
        public Application Application { get; private set; }
        public Layouts Layouts { get; private set; }
        public readonly List<Activity> Stack = new List<Activity>();
        public readonly List<string> Errors = new List<string>();
        public Activity Top { get { lock (Stack) return Stack.LastOrDefault(a => !a.finishing) ?? Stack.LastOrDefault(); } }

        readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        readonly List<Dialog> dialogs = new List<Dialog>();
        readonly List<string> toasts = new List<string>();
        Thread uiThread;
        int busy;
        DateTime lastActivity = DateTime.UtcNow;

        public Device(string appDir, string dataDir)
        {
            AppDir = Path.GetFullPath(appDir);
            DataDir = Path.GetFullPath(dataDir);
        }

        public void Start()
        {
            Current = this;
            Directory.CreateDirectory(DataDir);
            Directory.CreateDirectory(Path.Combine(DataDir, "sdcard"));
            Thread.CurrentThread.CurrentCulture = Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en-US");
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = new System.Globalization.CultureInfo("en-US");
            System.Environment.SetEnvironmentVariable("HOME", DataDir);
            PointPersonalAt(DataDir);
            System.Environment.SetEnvironmentVariable("EXTERNAL_STORAGE", Path.Combine(DataDir, "sdcard"));
            App = Assembly.LoadFrom(Path.Combine(AppDir, "SelneNex.dll"));
            ReadManifest();
            Layouts = new Layouts(this, App);
            uiThread = new Thread(Loop) { IsBackground = true, Name = "UI" };
            uiThread.Start();
            Run(() =>
            {
                var appType = App.GetTypes().FirstOrDefault(t => t.GetCustomAttribute<ApplicationAttribute>() != null);
                Application = appType != null
                    ? (Application)Activator.CreateInstance(appType, IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer)
                    : new Application();
                Application.OnCreate();
                RegisterBindings();
                var launcher = App.GetTypes().First(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
                StartActivity(Application, new Intent(Application, launcher), -1);
            });
            Idle();
        }

        /// <summary>
        /// Mono reads the home folder (SpecialFolder.Personal, where the app keeps MFMOBILE.db) once per process. Where
        /// that folder is a link or missing, it is made a link to this device's data folder.
        /// </summary>
        static void PointPersonalAt(string dataDir)
        {
            string personal = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal).TrimEnd('/');
            if (personal == dataDir.TrimEnd('/')) return;
            bool link = File.Exists(personal) || (Directory.Exists(personal) && (File.GetAttributes(personal) & FileAttributes.ReparsePoint) != 0);
            if (!link && Directory.Exists(personal)) return;
            using (var ln = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("ln", "-sfn \"" + dataDir + "\" \"" + personal + "\"") { UseShellExecute = false }))
                ln.WaitForExit();
        }

        void ReadManifest()
        {
            string manifest = Path.Combine(AppDir, "AndroidManifest.xml");
            if (!File.Exists(manifest)) return;
            var pkg = System.Xml.Linq.XDocument.Load(manifest).Root?.Attribute("package")?.Value;
            if (!string.IsNullOrEmpty(pkg)) PackageName = pkg;
        }

        /// <summary>Calls __TypeRegistrations.RegisterPackages of each loaded binding assembly, as Xamarin's runtime does.</summary>
        void RegisterBindings()
        {
            foreach (var file in Directory.GetFiles(AppDir, "*.dll"))
            {
                Assembly asm;
                try { asm = Assembly.LoadFrom(file); } catch { continue; }
                Type t;
                try { t = asm.GetType("Java.Interop.__TypeRegistrations"); } catch { continue; }
                t?.GetMethod("RegisterPackages", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(null, null);
            }
        }

        // The UI thread ------------------------------------------------------------------------

        public bool IsUiThread => Thread.CurrentThread == uiThread;

        void Loop()
        {
            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            foreach (var action in queue.GetConsumingEnumerable())
            {
                Interlocked.Increment(ref busy);
                try { action(); }
                catch (Exception e) { Crash(e); }
                finally { Interlocked.Decrement(ref busy); lastActivity = DateTime.UtcNow; }
            }
        }

        /// <summary>
        /// Unwraps reflection wrappers, then only records the error and shows a CRASH toast. The UI
        /// thread goes on taking queued actions and the app keeps running, unlike Android, where an
        /// uncaught exception ends the app's process.
        /// </summary>
        void Crash(Exception e)
        {
            while (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
            lock (Errors) Errors.Add(e.GetType().Name + ": " + e.Message + "\n" + e.StackTrace);
            AddToast("CRASH " + e.GetType().Name + ": " + e.Message);
        }

        /// <summary>Queues an action on the UI thread (RunOnUiThread, Handler.Post, a view's Post).</summary>
        public void Post(Action action) { lastActivity = DateTime.UtcNow; try { queue.Add(action); } catch (InvalidOperationException) { } }

        int delayed;

        /// <summary>Queues an action on the UI thread after a delay (a frame for layout work, Handler.PostDelayed).</summary>
        public void PostAfter(Action action, long delayMillis)
        {
            Interlocked.Increment(ref delayed);
            System.Threading.Tasks.Task.Delay(TimeSpan.FromMilliseconds(delayMillis)).ContinueWith(_ => { Post(action); Interlocked.Decrement(ref delayed); });
        }

        /// <summary>Runs an action on the UI thread and waits for it; an exception it throws is the app's crash.</summary>
        public void Run(Action action)
        {
            if (IsUiThread) { action(); return; }
            using (var done = new ManualResetEventSlim())
            {
                Post(() => { try { action(); } finally { done.Set(); } });
                done.Wait();
            }
        }

        public T Run<T>(Func<T> func) { T result = default(T); Run(() => { result = func(); }); return result; }

        /// <summary>Returns when the UI queue is empty, no progress dialog shows and nothing was queued for a short while.</summary>
        public bool Idle(int timeoutMs = 30000)
        {
            var end = DateTime.UtcNow.AddMilliseconds(timeoutMs);
            while (DateTime.UtcNow < end)
            {
                bool progress;
                lock (dialogs) progress = dialogs.Any(d => d is ProgressDialog);
                if (queue.Count == 0 && busy == 0 && delayed == 0 && !progress && (DateTime.UtcNow - lastActivity).TotalMilliseconds > 150)
                    return true;
                Thread.Sleep(20);
            }
            return false;
        }

        // Activities ---------------------------------------------------------------------------

        internal void StartActivity(Context from, Intent intent, int requestCode)
        {
            if (intent.Component == null) { StartExternal(from, intent, requestCode); return; }
            Post(() =>
            {
                if (Ended) return;
                var activity = (Activity)Activator.CreateInstance(intent.Component);
                activity.Intent = intent;
                activity.Title = Layouts.Resolve(intent.Component.GetCustomAttribute<ActivityAttribute>()?.Label);
                if (requestCode >= 0) { activity.resultTarget = from as Activity; activity.requestCode = requestCode; }
                var below = Top;
                lock (Stack) Stack.Add(activity);
                below?.Lifecycle("pause");
                activity.Lifecycle("create");
                activity.Lifecycle("start");
                activity.Lifecycle("resume");
                below?.Lifecycle("stop");
            });
        }

        /// <summary>An intent with no class in the app: a system screen (the camera) answers it.</summary>
        partial void StartExternalCore(Context from, Intent intent, int requestCode, ref bool handled);
        void StartExternal(Context from, Intent intent, int requestCode)
        {
            bool handled = false;
            // When no handler claims the intent, nothing happens. On Android, startActivity throws
            // ActivityNotFoundException for an intent that no activity answers.
            StartExternalCore(from, intent, requestCode, ref handled);
        }

        internal void Finish(Activity activity)
        {
            Post(() =>
            {
                if (activity.finishing) return;
                activity.finishing = true;
                bool wasTop = Top == activity || Stack.LastOrDefault() == activity;
                lock (Stack) Stack.Remove(activity);
                // Here the finishing activity is paused, stopped and destroyed, and its result
                // delivered, before the one below restarts. On Android the one below gets
                // onActivityResult just before its onResume, and it is back in front before the
                // finishing one gets onStop and onDestroy.
                activity.Lifecycle("pause");
                activity.Lifecycle("stop");
                activity.Lifecycle("destroy");
                if (activity.resultTarget != null)
                    activity.resultTarget.DeliverResult(activity.requestCode, activity.resultCode, activity.resultData);
                if (wasTop && Top != null) { Top.Lifecycle("restart"); Top.Lifecycle("start"); Top.Lifecycle("resume"); }
            });
        }

        internal void FinishAll() { foreach (var a in Stack.ToList()) Finish(a); }

        public void Kill() { Ended = true; lock (Stack) Stack.Clear(); }

        /// <summary>Ends the device's run and its UI thread.</summary>
        public void Stop() { Kill(); queue.CompleteAdding(); }

        // Dialogs and toasts -------------------------------------------------------------------

        internal void ShowDialog(Dialog d) { lock (dialogs) { dialogs.Remove(d); dialogs.Add(d); } lastActivity = DateTime.UtcNow; }
        internal void HideDialog(Dialog d) { lock (dialogs) dialogs.Remove(d); lastActivity = DateTime.UtcNow; }
        public Dialog OpenDialog { get { lock (dialogs) return dialogs.LastOrDefault(d => !(d is ProgressDialog)) ?? dialogs.LastOrDefault(); } }
        internal void AddToast(string text) { lock (toasts) toasts.Add(text); }

        /// <summary>The toasts shown since the last call.</summary>
        public List<string> TakeToasts() { lock (toasts) { var t = toasts.ToList(); toasts.Clear(); return t; } }

        // Services -----------------------------------------------------------------------------

        partial void GetServiceCore(Context context, string name, ref Java.Lang.Object service);
        internal Java.Lang.Object GetSystemService(Context context, string name)
        {
            Java.Lang.Object service = null;
            GetServiceCore(context, name, ref service);
            if (service != null) return service;
            switch (name)
            {
                case Context.TelephonyService: return new Android.Telephony.TelephonyManager();
                case Context.ConnectivityService: return new Android.Net.ConnectivityManager();
                case Context.PrintService: return new Android.Print.PrintManager();
                case Context.LayoutInflaterService: return LayoutInflater.From(context);
                case Context.LocationService: return new Android.Locations.LocationManager();
                default: return null;
            }
        }

        public string GetString(int id) => Layouts.GetString(id);
        public string[] GetStringArray(int id) => Layouts.GetStringArray(id);
    }
}
