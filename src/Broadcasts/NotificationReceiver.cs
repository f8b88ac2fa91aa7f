/*
 * Turns alarm broadcasts into visible notifications. OnReceive reads the Feature extra and hands
 * off to DailyCheck or ActivityTracker; any other value, or none, is ignored. Both paths read
 * title, text, notification id and small icon from extras. They build an AlertNotification whose
 * TapAction creates the PendingIntent used when the notification is tapped, then send it through
 * NotificationSystem under that id.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Widget;
using GenshinAssistant.Extensions;
using GenshinAssistant.Factory;
using GenshinAssistant.Models.Notifications;
using GenshinAssistant.Views.Activities;
using System;
using System.Linq;

namespace GenshinAssistant.Broadcasts
{
    [BroadcastReceiver()]
    internal class NotificationReceiver : BaseBroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            switch (intent.GetStringExtra("Feature"))
            {
                case "Daily Check In Alarm":
                    DailyCheck(context, intent);
                    break;
                case "Activity Tracker":
                    ActivityTracker(context, intent);
                    break;
            }
        }

        private void DailyCheck(Context context, Intent intent)
        {
            // The setting is checked when the alarm fires, so an alarm already scheduled shows
            // nothing once the option is off.
            if (!AppSettings.IsUsingDailyCheckInAlarm())
                return;
            string title = intent.GetStringExtra("Title");
            string text = intent.GetStringExtra("Text");
            // Missing int extras fall back to 0.
            int notificationId = intent.GetIntExtra("Notification Id", 0);
            int icon = intent.GetIntExtra("Icon", 0);
            AlertNotification notification = new(){
                Title = title,
                Text = text,
                SmallIcon = icon,
                LargeIcon = BitmapFactory.DecodeResource(App.GetResources(),
                                                          Resource.Drawable.talk_notification_icon),
                TapAction = () =>
                {
                    // TaskStackBuilder adds the target activity's declared parent activities, so
                    // Back from the check-in screen returns through them instead of leaving the
                    // app.
                    var intent = IntentFactory.DailyCheckIn(context);
                    var stackBuilder = TaskStackBuilder.Create(context);
                    stackBuilder.AddNextIntentWithParentStack(intent);
                    return stackBuilder.GetPendingIntent(0, PendingIntentFlags.UpdateCurrent);
                }
            };
            NotificationSystem.SendNotification(NotificationSystem.Builder.NewAlertNotificationBuilder(context, notification), notificationId);
            // Alerts are set up again each time one fires; BootReceiver makes the same call after
            // boot.
            ReminderManager.SetupDailyCheckInAlerts();
            DateTimeOffset offset = new DateTimeOffset(DateTime.Now);
            Console.WriteLine($"Current Milliseconds from Notification Receiver: {offset.ToUnixTimeMilliseconds()}");
        }
        private void ActivityTracker(Context context, Intent intent)
        {
            string title = intent.GetStringExtra("Title");
            string text = intent.GetStringExtra("Text");
            int notificationId = intent.GetIntExtra("Notification Id", 0);
            int icon = intent.GetIntExtra("Icon", 0);
            string identifier = intent.GetStringExtra("Identifier");
            // Without an identifier or a non-zero id, the broadcast is dropped. Note that 0 is
            // also what a missing id extra reads as.
            if (identifier.IsEmpty() || notificationId == 0) return;
            AlertNotification notification = new()
            {
                Title = title,
                Text = text,
                SmallIcon = icon,
                TapAction = () =>
                {
                    var intent = new Intent(context, typeof(MainActivity));
                    intent.PutExtra("View", "ActivityTrackerFragment");
                    // Request code 0 with UpdateCurrent reuses any matching existing PendingIntent
                    // and refreshes its extras.
                    return PendingIntent.GetActivity(context,
                                                     0,
                                                     intent,
                                                     PendingIntentFlags.UpdateCurrent);
                }
            };
            var activity = Database.GetActivities().FirstOrDefault(x => x.Identifier == identifier);
            // The large icon is the activity's own drawable when the identifier is found;
            // otherwise the notification has no large icon.
            if (activity is not null) notification.LargeIcon = BitmapFactory.DecodeResource(App.GetResources(), activity.Icon);
            NotificationSystem.SendNotification(NotificationSystem.Builder.NewAlertNotificationBuilder(context, notification), notificationId);
        }
    }
}
