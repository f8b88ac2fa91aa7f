// Stand-in for Mono.Android: Android.App notifications (Notification, NotificationManager, NotificationChannel);
// posted notifications are kept by StandIn.Phone.
using Android.Graphics;

namespace Android.App
{
    /// <summary>
    /// Creating a channel under an id already kept replaces it whole here, unlike Android, which
    /// keeps most of the existing channel's settings and takes only the name and description from
    /// the new one.
    /// </summary>
    public enum NotificationImportance
    {
        High = 4
    }

    public enum NotificationVisibility
    {
        Public = 1
    }

    public class Notification : Java.Lang.Object
    {
        public string ChannelId { get; internal set; }
        public int SmallIcon { get; internal set; }
        public Bitmap LargeIcon { get; internal set; }
        public string Title { get; internal set; }
        public string Text { get; internal set; }
        public string SubText { get; internal set; }
        public int Progress { get; internal set; }
        public int ProgressMax { get; internal set; }
        public bool ProgressIndeterminate { get; internal set; }
        public bool AutoCancel { get; internal set; }
        public bool Ongoing { get; internal set; }
        public PendingIntent ContentIntent { get; internal set; }
        public IReadOnlyList<Action> Actions { get; internal set; } = Array.Empty<Action>();

        public override string ToString()
        {
            var text = $"{Title} | {Text}";
            if (ProgressMax > 0)
            {
                text += $" [{Progress}/{ProgressMax}]";
            }
            return Actions.Count == 0 ? text : text + " {" + string.Join(", ", Actions.Select(a => a.Title)) + "}";
        }

        public class Action : Java.Lang.Object
        {
            public Action(int icon, string title, PendingIntent intent)
            {
                Icon = icon;
                Title = title;
                ActionIntent = intent;
            }

            public int Icon { get; }
            public string Title { get; }
            public PendingIntent ActionIntent { get; }
        }
    }

    public class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, string name, NotificationImportance importance)
        {
            Id = id;
            Name = name;
            Importance = importance;
        }

        public string Id { get; }
        public string Name { get; }
        public NotificationImportance Importance { get; }
        public string Description { get; set; }
        public NotificationVisibility LockscreenVisibility { get; set; }
    }

    public class NotificationManager : Java.Lang.Object
    {
        public void Notify(int id, Notification notification) => StandIn.Phone.Notify(null, id, notification);

        public void CreateNotificationChannel(NotificationChannel channel) => StandIn.Phone.NotificationChannels[channel.Id] = channel;
    }
}
