/*
 * Schedules and cancels notification broadcasts through Android's AlarmManager. Each reminder is a
 * PendingIntent broadcast to NotificationReceiver, identified by its request code, with the title,
 * text, notification id, icon and feature carried as intent extras. SetupDailyCheckInAlerts first
 * cancels the check-in alarm, then reads the enable flag and time from AppSettings. It moves a
 * past time forward to the future, saves the moved time and schedules the alarm. Custom
 * notifications are only added to the in-memory Reminders until SaveChanges stores them.
 */
using Android.App;
using Android.Content;
using AndroidX.Core.App;
using GenshinAssistant.AppDomain.Models.Extra;
using GenshinAssistant.Broadcasts;
using GenshinAssistant.Extensions;
using GenshinAssistant.Models.Notifications;
using GenshinAssistant.Persistance;
using System;
using GenshinAssistant.Constants;
using GenshinAssistant.Enums;

namespace GenshinAssistant.Singletons
{
    /// <summary>
    /// Contains logic related to setting up notification intents.
    /// </summary>
    class ReminderManager : Singleton<ReminderManager>
    {
        /// <summary>
        /// Equals 24 × 60 × 60 × 1000.
        /// </summary>
        const long ONE_DAY_IN_MILLISECONDS = 86400000;

        public Reminders Reminders { get; }
        public AlarmManager AlarmManager { get; }

        public ReminderManager() : base()
        {
            Reminders = FileSystem.Instance.Reminders;
            AlarmManager = App.Instance.AlarmManager;
        }

        public void AddCustomNotification(CustomNotification notification)
        {
            Reminders.CustomNotifications.Add(notification);
        }

        public void SetupDailyCheckInAlerts()
        {
            // Cancelling before the enable check means that turning the feature off leaves no
            // alarm pending.
            CancelReminder(RequestCodes.DAILY_CHECK_IN);

            if(!AppSettings.Instance.IsUsingDailyCheckInAlarm())
            {
                return;
            }

            long alarmTimeUnix = AppSettings.Instance.GetDailyCheckInTime();
            long currentTimeUnix = new DateTimeOffset(DateTime.Now).ToUnixTimeMilliseconds();

            // Keeps the time of day and adds whole days until the time is not in the past. For
            // example, a stored 10:00 from three days ago checked at 09:00 today gets three days
            // added and lands on 10:00 today. An alarm time equal to now is not moved.
            while(currentTimeUnix > alarmTimeUnix)
            {
                alarmTimeUnix += ONE_DAY_IN_MILLISECONDS;
            }

            // The moved time is saved only when it changed, so the next call starts from a recent
            // value rather than looping over many old days.
            if(alarmTimeUnix != AppSettings.Instance.GetDailyCheckInTime())
            {
                AppSettings.Instance.SetDailyCheckInTime(alarmTimeUnix);
                AppSettings.Instance.SaveChanges();
            }

            Console.WriteLine($"Set Daily Check-In Alarm @ Unix Time: " +
                $"{alarmTimeUnix} @ DateTime: {DateTimeOffset.FromUnixTimeMilliseconds(alarmTimeUnix).DayOfWeek} @ " +
                $"{DateTimeOffset.FromUnixTimeMilliseconds(alarmTimeUnix).ToTimeString()}");

            SetReminder(RequestCodes.DAILY_CHECK_IN, "Daily Check-In", "Don't forget to claim your Daily Check-In rewards! " +
                "Tap to launch Daily Check-In.", (int)NotificationId.DailyCheckIn, Resource.Drawable.icon_whole_app_icon_wt, 
                "Daily Check In Alarm", alarmTimeUnix);
        }

        public void SetReminder(int requestCode, string title, string text, int id, int icon, string feature, long timeUnix)
        {
            var intent = new Intent(App.Instance, typeof(NotificationReceiver));
            intent.PutExtra("Title", title);
            intent.PutExtra("Text", text);
            intent.PutExtra("Notification Id", id);
            intent.PutExtra("Icon", icon);
            intent.PutExtra("Feature", feature);

            // CancelCurrent cancels any existing PendingIntent with the same request code before
            // creating the new one, so the new extras replace the old ones.
            var pendingIntent = PendingIntent.GetBroadcast(App.Instance, requestCode,
                intent, PendingIntentFlags.CancelCurrent);

            // RtcWakeup reads timeUnix as wall-clock Unix milliseconds and wakes the device. The
            // exact, allow-while-idle call makes the alarm fire even in Doze.
            AlarmManagerCompat.SetExactAndAllowWhileIdle(AlarmManager, (int)AlarmType.RtcWakeup, 
                timeUnix, pendingIntent);
        }

        public void CancelReminder(int requestCode)
        {
            var intent = new Intent(App.Instance, typeof(NotificationReceiver));

            // NoCreate returns null when no matching PendingIntent exists. The match is made on
            // the receiver component and request code, not on the extras.
            PendingIntent pendingIntent = PendingIntent.GetBroadcast(App.Instance, requestCode,
                intent, PendingIntentFlags.NoCreate);

            pendingIntent?.Cancel();
        }

        public void SaveChanges()
        {
            Reminders.Store();
        }
    }
}
