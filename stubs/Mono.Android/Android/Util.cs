// Stand-in of Android.Util.Log: log lines go to the device's standard error.
namespace Android.Util
{
    public static partial class Log
    {
        public static int Debug(string tag, string msg) { System.Console.Error.WriteLine("D/" + tag + ": " + msg); return 0; }
        public static int Info(string tag, string msg) { System.Console.Error.WriteLine("I/" + tag + ": " + msg); return 0; }
        public static int Error(string tag, string msg) { System.Console.Error.WriteLine("E/" + tag + ": " + msg); return 0; }
    }
}
