// Stand-in of Android namespaces the report screens import (Android.Util, Android.Media, Android.Webkit, Android.Net.Wifi,
// Android.Support.V4.Content|App|Widget: Mono.Android and the Support libraries): one small type each so the namespace exists; and the
// Activity members those screens call.
namespace Android.Util { public partial class DisplayMetrics : Java.Lang.Object { } }
namespace Android.Media { public partial class MediaScannerConnection : Java.Lang.Object { } }
namespace Android.Webkit { public partial class WebSettings : Java.Lang.Object { } }
namespace Android.Net.Wifi { public partial class WifiInfo : Java.Lang.Object { } }
namespace Android.Support.V4.Content { public partial class ContextCompat : Java.Lang.Object { } }
namespace Android.Support.V4.App { public partial class ActivityCompat : Java.Lang.Object { } }
namespace Android.Support.V4.Widget { public partial class TextViewCompat : Java.Lang.Object { } }


namespace Android.Views
{
    public partial class View
    {
        public int MinimumHeight { get; private set; }
        public void SetMinimumHeight(int minHeight) { MinimumHeight = minHeight; }
    }
}
