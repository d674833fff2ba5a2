/*
 * Broadcast receiver whose OnReceive is empty, so each delivered broadcast is ignored.
 */
using Android.Content;
using Android.Support.V4.App;

namespace SelneNex
{
    public class NotificationClickedBroadcastReceiver : BroadcastReceiver
    {

        public override void OnReceive(Context context, Intent intent)
        {
        }

    }
}
