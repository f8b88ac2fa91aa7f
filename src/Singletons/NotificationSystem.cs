/*
 * Owns the app's two notification channels, alerts and resin tracker, and posts or schedules
 * notifications through NotificationManagerCompat. The constructor creates both channel
 * descriptions first, hands their ids to NotificationBuilder, and on API 26 or newer registers the
 * channels with the system. Game activities are mapped by identifier to fixed ids. Each id serves
 * both as the notification id and as the PendingIntent request code. That is how
 * CreateNotification schedules an exact alarm broadcast to NotificationReceiver, and how
 * PreventNotification later finds and cancels it.
 */
using Android.App;
using Android.Content;
using Android.OS;
using AndroidX.Core.App;
using GenshinAssistant.AppDomain.Models.Activities;
using GenshinAssistant.Broadcasts;
using GenshinAssistant.Extensions;
using GenshinAssistant.Interfaces;
using GenshinAssistant.Models.Notifications;
using GenshinAssistant.Models.Trackers;
using GenshinAssistant.Services;
using GenshinAssistant.Views.Activities;
using System.Collections.Generic;
using GenshinAssistant.Constants;

namespace GenshinAssistant.Singletons
{
    internal class NotificationSystem : Singleton<NotificationSystem>
    {
        public AlertChannel ChannelForAlerts { get; }
        public ResinTrackerChannel ChannelForResinTracker { get; }

        public NotificationManagerCompat NotificationManager { get; }
        public NotificationBuilder Builder { get; }
        /// <summary>
        /// True only when the channels were registered in the constructor, which happens on API 26
        /// or later.
        /// </summary>
        public bool UsingNotificationChannels { get; }

        /// <summary>
        /// Maps a game activity identifier to the id used both for its notification and for its
        /// alarm PendingIntent.
        /// </summary>
        private Dictionary<string, int> NotificationIds { get; }

        public NotificationSystem()
        {
            NotificationManager = NotificationManagerCompat.From(App.Instance);

            ChannelForAlerts = new AlertChannel();
            ChannelForResinTracker = new ResinTrackerChannel();

            // The channels must exist first, because the builder is given their ids in the order
            // alert then resin and reads them by position.
            Builder = new NotificationBuilder(ChannelForAlerts.Id, ChannelForResinTracker.Id);

            NotificationIds = CreateNotificationIdMapping();

            //  CreateNotificationChannel only works on API 26+ because
            //  Notification Channels are new to API 26 (and not a
            //  part of the support libraries). This won't crash on
            //  older versions because everything in this if statement
            //  is only executed on API 26 or newer.
            if ((int)Build.VERSION.SdkInt >= 26)
            {
                NotificationManager.CreateNotificationChannels(new NotificationChannel[] {
                    ChannelForAlerts.CreateNotificationChannel(), ChannelForResinTracker.CreateNotificationChannel()
                });

                UsingNotificationChannels = true;
            }
            else UsingNotificationChannels = false;
        }

        /// <summary>
        /// Dispatches on the exact type: T must equal ForegroundNotification or AlertNotification,
        /// and any other type, including a subclass, posts nothing. Both branches call Notify the
        /// same way, so the channel actually used is the one the builder was created with.
        /// </summary>
        public void SendNotification<T>(NotificationCompat.Builder builder, int notificationId) where T : INotification
        {
            if (typeof(T) == typeof(ForegroundNotification))
            {
                ChannelForResinTracker.SendNotification(NotificationManager, builder, notificationId);
            }
            else if (typeof(T) == typeof(AlertNotification))
            {
                ChannelForAlerts.SendNotification(NotificationManager, builder, notificationId);
            }
        }

        /// <summary>
        /// Posts without any type check; a notification already shown with the same id is replaced.
        /// </summary>
        public void SendNotification(NotificationCompat.Builder builder, int notificationId) => NotificationManager.Notify(notificationId, builder.Build());

        /// <summary>
        /// A null key is swapped for an empty string because Dictionary lookups throw on null. The
        /// empty string has no entry in the mapping, so the lookup simply fails and returns false.
        /// </summary>
        public bool GetNotificationId(string key, out int id) => NotificationIds.TryGetValue(key ?? string.Empty, out id);

        /// <summary>
        /// Schedules the notification rather than posting it. An alarm later fires a broadcast to
        /// NotificationReceiver, carrying the notification details and the activity identifier.
        /// Returns false for a null activity or for an identifier without a mapped id.
        /// </summary>
        public bool CreateNotification(ActivityTracker tracker, GameActivity activity)
        {
            if (activity == null) return false;

            if (GetNotificationId(activity.Identifier, out var value))
            {
                System.Console.WriteLine($"Activity: {activity.Activity} / Id: {value}");

                var intent = new Intent(App.Instance, typeof(NotificationReceiver));
                intent.PutNotification("Activity Tracker", "An Activity has reset.", $"{activity.Activity} is available again.", Resource.Drawable.Gi_Settings_Tracker_ActivityTracker, value);
                intent.PutExtra("Identifier", activity.Identifier);

                // Using the mapped id as the request code gives each activity its own
                // PendingIntent. CancelCurrent discards any earlier one for that id, so
                // rescheduling an activity leaves only the newest one active.
                var pendingIntent = PendingIntent.GetBroadcast(App.Instance, value, intent, PendingIntentFlags.CancelCurrent);
                // The trigger time adds GetRemainingTimeUnix directly to the current Unix time in
                // milliseconds, so that value is taken as milliseconds: 3,600,000 remaining
                // schedules the alarm one hour from now. RtcWakeup with exact-and-allow-while-idle
                // lets it fire even while the device is asleep or idle.
                AndroidX.Core.App.AlarmManagerCompat.SetExactAndAllowWhileIdle(ReminderManager.Instance.AlarmManager,
                                                                         (int)AlarmType.RtcWakeup,
                                                                         DateTimeOffset.UtcNow.ToUnixTimeMilliseconds() + tracker.GetRemainingTimeUnix(),
                                                                         pendingIntent);
                System.Console.WriteLine("Sending Notification for Expired Activity");
                return true;
            }

            return false;
        }

        /// <summary>
        /// Cancels the scheduled alarm broadcast for an activity and reports whether one was
        /// pending.
        /// </summary>
        public bool PreventNotification(GameActivity activity)
        {
            if (GetNotificationId(activity.Identifier, out var value))
            {
                var intent = new Intent(App.Instance, typeof(NotificationReceiver));
                // NoCreate only looks up an existing PendingIntent and returns null if none
                // matches. Matching uses the request code and the intent's target, not its extras,
                // so this bare intent finds the one built in CreateNotification for the same id.
                var pendingIntent = PendingIntent.GetBroadcast(App.Instance, value, intent, PendingIntentFlags.NoCreate);

                bool preventResult = pendingIntent != null;
                // Once the PendingIntent is cancelled, the alarm holding it can no longer deliver
                // its broadcast.
                pendingIntent?.Cancel();

                return preventResult;
            }
            else return false;
        }

        /// <summary>
        /// Ids run consecutively from 20,000, one per activity identifier. A new entry needs an
        /// unused id, because two identifiers sharing an id would also share, replace and cancel
        /// each other's PendingIntent and notification.
        /// </summary>
        private Dictionary<string, int> CreateNotificationIdMapping() => new Dictionary<string, int>
        {
            { "Commissions", 20_000 },
            { "Daily Battle Pass", 20_001 },
            { "Weekly Battle Pass", 20_002 },
            { "Weekly Bounties", 20_003 },
            { "Weekly Requests", 20_004 },
            { "Parametric Transformer", 20_005 },
            { "Original Resin", 20_006 },
            { "Azhdaha", 20_007 },
            { "Dvalin", 20_008 },
            { "Andrius", 20_009 },
            { "Childe", 20_010 },
            { "Signora", 20_011 },
            { "Iron Chunk", 20_012 },
            { "White Iron Chunk", 20_013 },
            { "Starsilver", 20_014 },
            { "Crystal Chunk", 20_015 },
            { "Amethyst Lump", 20_016 },
            { "Mining Outcrops", 20_017 },
            { "Calla Lily", 20_018 },
            { "Cecilia", 20_019 },
            { "Dandelion Seed", 20_020 },
            { "Philanemo Mushroom", 20_021 },
            { "Small Lamp Grass", 20_022 },
            { "Valberry", 20_023 },
            { "Windwheel Aster", 20_024 },
            { "Wolfhook", 20_025 },
            { "Cor Lapis", 20_026 },
            { "Glaze Lily", 20_027 },
            { "Jueyun Chili", 20_028 },
            { "Noctilucous Jade", 20_029 },
            { "Qingxin", 20_030 },
            { "Silk Flower", 20_031 },
            { "Starconch", 20_032 },
            { "Violetgrass", 20_033 },
            { "Amakumo Fruit", 20_034 },
            { "Crystal Marrow", 20_035 },
            { "Dendrobium", 20_036 },
            { "Naku Weed", 20_037 },
            { "Onikabuto", 20_038 },
            { "Sakura Bloom", 20_039 },
            { "Sango Pearl", 20_040 },
            { "Sea Ganoderma", 20_041 },
            { "Fluorescent Fungus", 20_042 },
        };

        /// <summary>
        /// Describes the alert channel; its id, name and description are read from app string
        /// resources.
        /// </summary>
        public class AlertChannel
        {
            public string Id { get; }
            public string Name { get; }
            public string Description { get; }

            /// <summary>
            /// Stays null until CreateNotificationChannel runs, and the NotificationSystem
            /// constructor calls that only on API 26 or newer.
            /// </summary>
            public NotificationChannel NotificationChannel { get; private set; }

            public AlertChannel()
            {
                Id = Resources.GetString(Resource.String.main_acitivity_notification_channel_alerts_id);
                Name = Resources.GetString(Resource.String.main_acitivity_notification_channel_alerts_name);
                Description = Resources.GetString(Resource.String.main_acitivity_notification_channel_alerts_description);
            }

            public void SendNotification(NotificationManagerCompat manager, NotificationCompat.Builder builder, int notificationId)
            {
                manager.Notify(notificationId, builder.Build());
            }

            /// <summary>
            /// Builds the platform channel with high importance and full content on the lock
            /// screen, and keeps it in NotificationChannel before returning it.
            /// </summary>
            public NotificationChannel CreateNotificationChannel()
            {
                var channel = new NotificationChannel(Id, Name, NotificationImportance.High)
                {
                    Description = Description,
                    LockscreenVisibility = NotificationVisibility.Public
                };

                return NotificationChannel = channel;
            }
        }

        /// <summary>
        /// Has the same shape as AlertChannel, but serves the ongoing resin tracker notification.
        /// Its channel is high importance too, even though the foreground builder sets default
        /// priority.
        /// </summary>
        public class ResinTrackerChannel
        {
            public string Id { get; }
            public string Name { get; }
            public string Description { get; }

            public NotificationChannel NotificationChannel { get; private set; }

            public ResinTrackerChannel()
            {
                Id = Resources.GetString(Resource.String.tracker_notification_channel_resin_tracker_id);
                Name = Resources.GetString(Resource.String.tracker_notification_channel_resin_tracker_name);
                Description = Resources.GetString(Resource.String.tracker_notification_channel_resin_tracker_description);
            }

            public void SendNotification(NotificationManagerCompat manager, NotificationCompat.Builder builder, int notificationId)
            {
                manager.Notify(notificationId, builder.Build());
            }

            public NotificationChannel CreateNotificationChannel()
            {
                var channel = new NotificationChannel(Id, Name, NotificationImportance.High)
                {
                    Description = Description,
                    LockscreenVisibility = NotificationVisibility.Public
                };

                return NotificationChannel = channel;
            }
        }

        /// <summary>
        /// Creates preconfigured NotificationCompat builders for the two channels; callers post the
        /// result through NotificationSystem.
        /// </summary>
        public class NotificationBuilder
        {
            private readonly string _alertChannelId;
            private readonly string _resinChannelId;

            /// <summary>
            /// Reads the ids by position: index 0 is the alert channel and index 1 the resin
            /// channel. Passing fewer than two ids throws IndexOutOfRangeException.
            /// </summary>
            public NotificationBuilder(params string[] channelIds)
            {
                _alertChannelId = channelIds[0];
                _resinChannelId = channelIds[1];
            }

            /// <summary>
            /// Alert notifications show their time and use high priority on pre-channel Android
            /// versions. SetAutoCancel removes them when tapped.
            /// </summary>
            public NotificationCompat.Builder NewAlertNotificationBuilder(Context context, AlertNotification notification)
            {
                var builder = new NotificationCompat.Builder(context, _alertChannelId)
                    .SetSmallIcon(notification.SmallIcon)
                    .SetContentTitle(notification.Title)
                    .SetContentText(notification.Text)
                    .SetSubText(notification.SubText)
                    .SetVisibility(NotificationCompat.VisibilityPublic)
                    .SetPriority(NotificationCompat.PriorityHigh)
                    .SetShowWhen(true)
                    .SetAutoCancel(true);

                // Large Icon
                if (notification.LargeIcon != null)
                {
                    builder.SetLargeIcon(notification.LargeIcon);
                }

                //  Tap Action on Notification
                if (notification.TapAction != null)
                {
                    // TapAction is invoked here, once, when the builder is made, and its
                    // PendingIntent becomes the tap target.
                    builder.SetContentIntent(notification.TapAction?.Invoke());
                }

                return builder;
            }

            /// <summary>
            /// The foreground notification is ongoing, so it cannot be swiped away, and
            /// SetOnlyAlertOnce keeps later updates from alerting again. The progress bar is
            /// determinate, showing Progress out of MaxProgress.
            /// </summary>
            public NotificationCompat.Builder NewForegroundNotificationBuilder<T>(T service, ForegroundNotification notification) where T : BaseService
            {
                var builder = new NotificationCompat.Builder(App.Instance, _resinChannelId)
                    .SetSmallIcon(notification.SmallIcon)
                    .SetContentTitle(notification.Title)
                    .SetContentText(notification.Text)
                    .SetSubText(notification.SubText)
                    .SetProgress(notification.MaxProgress, notification.Progress, false)
                    .SetVisibility(NotificationCompat.VisibilityPublic)
                    .SetPriority(NotificationCompat.PriorityDefault)
                    .SetOnlyAlertOnce(true)
                    .SetOngoing(true)
                    .SetShowWhen(false);

                // Large Icon
                if (notification.LargeIcon != null)
                {
                    builder.SetLargeIcon(notification.LargeIcon);
                }

                //  Tap Action on Notification
                if (notification.WithTapAction)
                {
                    var tapAction = ActionTap(service, notification.TabSwitch);
                    builder.SetContentIntent(tapAction);
                }

                //  Dismiss Action
                if (notification.WithDismiss)
                {
                    // ActionDismiss returns null below API 24, in which case no dismiss button is
                    // added.
                    var action = ActionDismiss<T>(service, notification);
                    if (action != null)
                    {
                        builder.AddAction(action);
                    }
                }

                return builder;
            }

            /// <summary>
            /// Changes only the title, texts and progress on an existing builder. The change shows
            /// once the caller rebuilds and posts it again under the same id, for example through
            /// SendNotification.
            /// </summary>
            public void ModifyForeground(NotificationCompat.Builder builder, ForegroundNotification notification)
            {
                builder.SetContentTitle(notification.Title)
                       .SetContentText(notification.Text)
                       .SetSubText(notification.SubText)
                       .SetProgress(notification.MaxProgress, notification.Progress, false);
            }

            /// <summary>
            /// Opens MainActivity. The View extra is set only for the resin tab, so other tab
            /// values open it without a target view.
            /// </summary>
            private PendingIntent ActionTap<T>(T service, Enums.TabSwitch tabs) where T : BaseService
            {
                var intent = new Intent(App.Instance, typeof(MainActivity));
                if (tabs == Enums.TabSwitch.Resin)
                {
                    intent.PutExtra("View", "ResinFragment");
                }

                // SingleTop delivers the intent to a MainActivity already at the top of the stack
                // instead of starting another instance.
                intent.SetFlags(ActivityFlags.SingleTop);
                // Request code 0 with UpdateCurrent means every tap intent built here shares one
                // PendingIntent, whose extras are overwritten by the latest call.
                return PendingIntent.GetActivity(service, 0, intent, PendingIntentFlags.UpdateCurrent);
            }

            private NotificationCompat.Action ActionDismiss<T>(T service, ForegroundNotification notification) where T : BaseService
            {
                // Below API 24, no dismiss action is created and null is returned instead.
                if ((int)Build.VERSION.SdkInt < 24) //N7.0
                {
                    return null;
                }

                var intent = new Intent(service, typeof(DismissReceiver));

                // The dismiss button broadcasts to DismissReceiver, and OneShot allows this
                // PendingIntent to be sent only once.
                var pendingIntent = PendingIntent.GetBroadcast(service, RequestCodes.DISMISS_NOTIFICATION, intent, PendingIntentFlags.OneShot);

                return new NotificationCompat.Action.Builder(notification.SmallIcon, notification.DismissButtonText, pendingIntent)
                    .Build();
            }
        }
    }
}
