// Stand-in of the Android pieces the file picker and the leftovers call (Mono.Android and Xamarin.Android.Support.v4):
// Support.V4 FragmentActivity/Fragment/ListFragment, BroadcastReceiver, Android.Util.Log, BitmapFactory, Bitmap.Compress,
// ArrayAdapter<T>.AddAll, android.R.id.text1 and android.R.id.list.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;

namespace Android.Support.V4.App
{
    public partial class FragmentActivity : Android.App.Activity { }

    // Headless: a support fragment is placed by the same fragment manager as a platform one.
    public partial class Fragment : Android.App.Fragment { }

    public partial class ListFragment : Fragment
    {
        IListAdapter adapter;
        public ListView ListView { get; private set; }
        public IListAdapter ListAdapter
        {
            get => adapter;
            set { adapter = value; if (ListView != null) ListView.Adapter = value; }
        }
        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            ListView = new ListView(Activity) { Id = Android.Resource.Id.List };
            ListView.ItemClick += (s, e) => OnListItemClick(ListView, e.View, e.Position, e.Id);
            if (adapter != null) ListView.Adapter = adapter;
            return ListView;
        }
        public virtual void OnListItemClick(ListView l, View v, int position, long id) { }
    }
}

namespace Android.Content
{
    public abstract partial class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }
}

namespace Android.Util
{
    public static partial class Log
    {
        public static int Verbose(string tag, string format, params object[] args)
        {
            // Writes to standard error instead of logcat and returns 0, where Android returns the
            // number of bytes written.
            Console.Error.WriteLine("V/" + tag + ": " + string.Format(format, args));
            return 0;
        }
    }
}

namespace Android.Graphics
{
    public static partial class BitmapFactory
    {
        public partial class Options : Java.Lang.Object
        {
            public bool InJustDecodeBounds { get; set; }
            public int InSampleSize { get; set; }
            public int OutWidth { get; set; }
            public int OutHeight { get; set; }
        }

        public static Bitmap DecodeFile(string pathName) => DecodeFile(pathName, null);

        // No pixels here: the bitmap keeps the file's bytes.
        public static Bitmap DecodeFile(string pathName, Options opts)
        {
            if (!System.IO.File.Exists(pathName)) return null;
            // A bounds-only decode returns null without setting OutWidth or OutHeight, which
            // Android fills in; InSampleSize is ignored.
            if (opts != null && opts.InJustDecodeBounds) return null;
            return new Bitmap { Data = System.IO.File.ReadAllBytes(pathName) };
        }
    }

    public partial class Bitmap
    {
        public enum CompressFormat { Jpeg = 0, Png = 1, Webp = 2 }
        public bool Compress(CompressFormat format, int quality, System.IO.Stream stream)
        {
            var data = Data ?? new byte[0];
            stream.Write(data, 0, data.Length);
            return true;
        }
    }
}

namespace Android.Widget
{
    public partial class ArrayAdapter<T>
    {
        public void AddAll(ICollection<T> collection) { foreach (var item in collection) items.Add(item); NotifyDataSetChanged(); }
    }
}

namespace Android
{
    public sealed partial class Resource
    {
        public sealed partial class Id
        {
            public const int Text1 = 16908308;
            public const int List = 16908298;
        }
    }
}

namespace Android.Views
{
    public partial class View
    {
        public void RefreshDrawableState() { }
    }
}
