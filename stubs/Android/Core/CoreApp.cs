// Stand-in for AndroidX.Core: AndroidX.Core.App (NotificationCompat with its Builder and Action, NotificationManagerCompat,
// AlarmManagerCompat) over the phone's notification and alarm services.
using Android.App;
using Android.Content;
using Android.Graphics;

namespace AndroidX.Core.App
{
    public class NotificationCompat : Java.Lang.Object
    {
        public const int PriorityDefault = 0;
        public const int PriorityHigh = 1;
        public const int VisibilityPublic = 1;

        public class Action : Java.Lang.Object
        {
            internal Action(int icon, string title, PendingIntent intent)
            {
                Icon = icon;
                Title = title;
                ActionIntent = intent;
            }

            public int Icon { get; }
            public string Title { get; }
            public PendingIntent ActionIntent { get; }

            public class Builder : Java.Lang.Object
            {
                private readonly Action _action;

                public Builder(int icon, string title, PendingIntent intent)
                {
                    _action = new Action(icon, title, intent);
                }

                public Action Build() => _action;
            }
        }

        public class Builder : Java.Lang.Object
        {
            private readonly string _channelId;
            private readonly List<Action> _actions = new List<Action>();
            private int _smallIcon;
            private Bitmap _largeIcon;
            private string _title;
            private string _text;
            private string _subText;
            private int _progress;
            private int _progressMax;
            private bool _indeterminate;
            private bool _autoCancel;
            private bool _ongoing;
            private PendingIntent _contentIntent;

            public Builder(Context context, string channelId)
            {
                _channelId = channelId;
            }

            public Builder SetSmallIcon(int icon) { _smallIcon = icon; return this; }
            public Builder SetLargeIcon(Bitmap icon) { _largeIcon = icon; return this; }
            public Builder SetContentTitle(string title) { _title = title; return this; }
            public Builder SetContentText(string text) { _text = text; return this; }
            public Builder SetSubText(string text) { _subText = text; return this; }
            /// <summary>
            /// These four setters drop their argument, so the built notification carries no
            /// visibility, priority, time display or alert-once setting, as the library's would.
            /// </summary>
            public Builder SetVisibility(int visibility) => this;
            public Builder SetPriority(int pri) => this;
            public Builder SetShowWhen(bool show) => this;
            public Builder SetOnlyAlertOnce(bool onlyAlertOnce) => this;
            public Builder SetAutoCancel(bool autoCancel) { _autoCancel = autoCancel; return this; }
            public Builder SetOngoing(bool ongoing) { _ongoing = ongoing; return this; }
            public Builder SetContentIntent(PendingIntent intent) { _contentIntent = intent; return this; }

            public Builder SetProgress(int max, int progress, bool indeterminate)
            {
                _progressMax = max;
                _progress = progress;
                _indeterminate = indeterminate;
                return this;
            }

            public Builder AddAction(Action action)
            {
                _actions.Add(action);
                return this;
            }

            public Notification Build() => new Notification
            {
                ChannelId = _channelId,
                SmallIcon = _smallIcon,
                LargeIcon = _largeIcon,
                Title = _title,
                Text = _text,
                SubText = _subText,
                Progress = _progress,
                ProgressMax = _progressMax,
                ProgressIndeterminate = _indeterminate,
                AutoCancel = _autoCancel,
                Ongoing = _ongoing,
                ContentIntent = _contentIntent,
                Actions = _actions.Select(a => new Notification.Action(a.Icon, a.Title, a.ActionIntent)).ToList()
            };
        }
    }

    public class NotificationManagerCompat : Java.Lang.Object
    {
        private readonly NotificationManager _manager;

        private NotificationManagerCompat(NotificationManager manager)
        {
            _manager = manager;
        }

        public static NotificationManagerCompat From(Context context) =>
            new NotificationManagerCompat((NotificationManager)context.GetSystemService(Context.NotificationService));

        public void Notify(int id, Notification notification) => _manager.Notify(id, notification);

        public void CreateNotificationChannels(IList<NotificationChannel> channels)
        {
            foreach (var channel in channels)
            {
                _manager.CreateNotificationChannel(channel);
            }
        }
    }

    public static class AlarmManagerCompat
    {
        public static void SetExactAndAllowWhileIdle(AlarmManager alarmManager, int type, long triggerAtMillis, PendingIntent operation) =>
            alarmManager.SetExactAndAllowWhileIdle((AlarmType)type, triggerAtMillis, operation);
    }
}
