/*
 * On reboot and shutdown broadcasts, calls ResinTracker.StoreState while the device is going down.
 */
using Android.App;
using Android.Content;

namespace GenshinAssistant.Broadcasts
{
    [BroadcastReceiver(Enabled = true)]
    [IntentFilter(new[] { "android.intent.action.REBOOT", "android.intent.action.ACTION_SHUTDOWN" })]
    internal class ShutdownReceiver : BaseBroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            ResinTracker.StoreState();
        }
    }
}
