/*
 * Stops ResinService when its broadcast arrives. Unlike the other receivers, it derives straight
 * from BroadcastReceiver.
 */
using Android.App;
using Android.Content;
using GenshinAssistant.Models;
using GenshinAssistant.Models.Notifications;
using GenshinAssistant.Services;

namespace GenshinAssistant.Broadcasts
{
    [BroadcastReceiver(Enabled = true)]
    internal class DismissReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            var serviceIntent = new Intent(context, typeof(ResinService));
            // The extra plays no part in choosing which service stops; StopService matches on the
            // service component.
            serviceIntent.PutExtra("Resin Tracker Args", "Notification");
            context.StopService(serviceIntent);
        }
    }
}
