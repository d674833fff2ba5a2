// Stand-in of CommonSampleLibrary: an activity base that sets up logging on start, and a log chain ending in an on-screen log view.
using System;
using Android.App;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace CommonSampleLibrary
{
    public abstract class SampleActivityBase : Activity
    {
        public abstract string TAG { get; }
        protected override void OnStart() { base.OnStart(); InitializeLogging(); }
        public virtual void InitializeLogging() => Log.LogNode = new LogWrapper();
    }

    public interface ILogNode { void Println(int priority, string tag, string msg, Exception tr); }

    public static class Log
    {
        public const int INFO = 4;
        public static ILogNode LogNode { get; set; }
        public static void Info(string tag, string msg) => LogNode?.Println(INFO, tag, msg, null);
    }

    public class LogWrapper : ILogNode
    {
        public ILogNode NextNode { get; set; }
        /// <summary>
        /// This stub's LogWrapper only passes messages to NextNode. The sample library's LogWrapper
        /// also writes each one to the Android system log.
        /// </summary>
        public void Println(int priority, string tag, string msg, Exception tr) => NextNode?.Println(priority, tag, msg, tr);
    }

    public class MessageOnlyLogFilter : ILogNode
    {
        public ILogNode NextNode { get; set; }
        public void Println(int priority, string tag, string msg, Exception tr) => NextNode?.Println(priority, null, msg, null);
    }

    public class LogView : TextView, ILogNode
    {
        public LogView(Android.Content.Context context) : base(context) { }
        public void Println(int priority, string tag, string msg, Exception tr) => Append((tag != null ? tag + " " : "") + msg + "\n");
    }

    public class LogFragment : Fragment
    {
        public LogView LogView { get; private set; }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            var scroll = new ScrollView(Activity);
            scroll.AddView(LogView = new LogView(Activity));
            return scroll;
        }
    }
}
