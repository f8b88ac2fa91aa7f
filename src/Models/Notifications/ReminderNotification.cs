namespace GenshinAssistant.Models.Notifications
{
    /// <summary>
    /// Contains necessary data to know when the alarm notification for resin
    /// will be triggered
    /// </summary>
    internal class ReminderNotification
    {
        /// <summary>
        /// Gets or sets whether the notification is enabled or not.
        /// </summary>
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Gets or sets the time of when this notification should happen in unix
        /// </summary>
        public long AlarmTimeUnix { get; set; }
    }
}
