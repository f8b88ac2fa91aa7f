/*
 * Reacts to both boot-completed broadcasts, including the direct-boot LOCKED_BOOT_COMPLETED one,
 * by asking ReminderManager to set up the daily check-in alerts again.
 */
using Android.App;
using Android.Content;
using Android.Widget;
using GenshinAssistant.Extensions;
using GenshinAssistant.Singletons;
using Xamarin.Essentials;
using Android.Runtime;

namespace GenshinAssistant.Broadcasts
{
    /// <summary>
    /// The attributes put this receiver and its intent filter into the generated manifest.
    /// </summary>
    [BroadcastReceiver(Enabled = true)]
    [IntentFilter(new[] { "android.intent.action.BOOT_COMPLETED", "android.intent.action.LOCKED_BOOT_COMPLETED" })]
    internal class BootReceiver : BaseBroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            ReminderManager.SetupDailyCheckInAlerts();
        }
    }
}
