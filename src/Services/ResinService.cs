/*
 * Runs resin tracking as a foreground service. Each start command takes a partial wake lock,
 * subscribes to the tracker's Update, Finished and Extra events, posts a foreground notification
 * and starts the tracker with an argument string taken from the intent. Update rewrites and
 * reposts that notification with the current resin, time left and percent. Extra posts a separate
 * alert for the 20, 40 or 60 resin milestones. Finished posts a completion alert and stops the
 * service, and OnDestroy reverses the setup.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;

using AndroidX.Core.App;

using GenshinAssistant.Enums;
using GenshinAssistant.Extensions;
using GenshinAssistant.Models.Notifications;
using GenshinAssistant.Singletons;

namespace GenshinAssistant.Services;

[Service]
internal class ResinService : BaseService
{
    /// <summary>
    /// Static, so one wake lock is shared by every instance of this service. It is created lazily
    /// in OnStartCommand and released in OnDestroy.
    /// </summary>
    public static PowerManager.WakeLock WakeLock { get; private set; }
    public PowerManager PowerManager { get; private set; }

    public NotificationId ForegroundNotificationId { get; private set; }
    public NotificationId AlertNotificationId { get; private set; }
    public NotificationId NotifyEvery20ResinNotificationId { get; private set; }
    public NotificationId NotifyEvery40ResinNotificationId { get; private set; }
    public NotificationId NotifyEvery60ResinNotificationId { get; private set; }

    public NotificationCompat.Builder ForegroundBuilder { get; private set; }

    /// <summary>
    /// Decoded on first creation only and reused as the large icon by every notification this
    /// service posts.
    /// </summary>
    public static Bitmap ResinIcon { get; private set; }

    public override void OnCreate()
    {
        base.OnCreate();

        ResinIcon ??= BitmapFactory.DecodeResource(Resources, Resource.Drawable.NotificationIconResin);
        ForegroundNotificationId = NotificationId.ResinTrackerForeground;
        AlertNotificationId = NotificationId.ResinTrackerAlert;
        NotifyEvery20ResinNotificationId = NotificationId.ResinTrackerNotifyEvery20Resin;
        NotifyEvery40ResinNotificationId = NotificationId.ResinTrackerNotifyEvery40Resin;
        NotifyEvery60ResinNotificationId = NotificationId.ResinTrackerNotifyEvery60Resin;
        // Kept for OnStartCommand, which creates the wake lock from it. The as-cast yields null if
        // the returned service is not a PowerManager.
        PowerManager = GetSystemService(PowerService) as PowerManager;
    }

    public override StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId)
    {
        // A partial wake lock keeps the CPU running with the screen off, so the tracker can keep
        // ticking. The ??= reuses the static lock on later starts.
        WakeLock ??= PowerManager.NewWakeLock(WakeLockFlags.Partial, Resources.GetString(Resource.String.service_resin_tracker_wakelock_tag));

        // Wake locks are reference counted by default, so each extra Acquire would need its own
        // Release. OnDestroy releases only once.
        if (!WakeLock.IsHeld)
        {
            WakeLock.Acquire();
        }

        // Subscribed before the tracker starts, so the first Update it raises already reaches
        // ResinTracker_OnUpdate. OnDestroy removes each handler.
        ResinTracker.Update += ResinTracker_OnUpdate;
        ResinTracker.Finished += ResinTracker_OnFinished;
        ResinTracker.Extra += ResinTracker_OnExtra;

        BuildForeground();

        // The service enters the foreground with a built notification before tracking begins.
        // ResinTracker_OnUpdate later modifies this same builder and reposts it under the same id,
        // which replaces the shown notification.
        StartForeground((int)ForegroundNotificationId, ForegroundBuilder.Build());
        // If the intent has no "Resin Tracker Args" extra, the fixed fallback string is passed to
        // StartTracker instead.
        ResinTracker.StartTracker(intent.GetStringExtra("Resin Tracker Args") ?? "Resin Tracker Start New");

        // With NotSticky, the system does not recreate the service after killing it until
        // something starts it again.
        return StartCommandResult.NotSticky;
    }

    private void ResinTracker_OnExtra(int id)
    {
        // Local helper, so the three milestone cases differ only in the amount in the title and
        // the notification id each passes.
        void NotifyOnExtra(string title, string text, string subtext, NotificationId notId)
        {
            NotificationSystem.SendNotification(NotificationSystem.Builder.NewAlertNotificationBuilder(App.Instance, new AlertNotification
            {
                Title = title,
                Text = text,
                SubText = subtext,
                LargeIcon = ResinIcon,
                SmallIcon = Resource.Drawable.NotificationIconResin
            }), (int)notId);
        }
        
        // id is a string resource id sent by the tracker. Any value other than the three milestone
        // ids posts nothing.
        switch (id)
        {
            case Resource.String.notification_action_20_resin:
                NotifyOnExtra($"You have Replenished another 20 Resin!",
                    $"You now have {ResinTracker.Resin} / {ResinTracker.RESIN_CAP}", "Replenished",
                    NotificationId.ResinTrackerNotifyEvery20Resin);
                break;
            case Resource.String.notification_action_40_resin:
                NotifyOnExtra($"You have Replenished another 40 Resin!",
                    $"You now have {ResinTracker.Resin} / {ResinTracker.RESIN_CAP}", "Replenished",
                    NotificationId.ResinTrackerNotifyEvery40Resin);
                break;
            case Resource.String.notification_action_60_resin:
                NotifyOnExtra($"You have Replenished another 60 Resin!",
                    $"You now have {ResinTracker.Resin} / {ResinTracker.RESIN_CAP}", "Replenished",
                    NotificationId.ResinTrackerNotifyEvery60Resin);
                break;
        }
    }

    private void ResinTracker_OnUpdate()
    {
        // The bar runs from 0 to RESIN_CAP. For example, if RESIN_CAP were 160, a Resin of 80
        // would draw the bar half full.
        NotificationSystem.Builder.ModifyForeground(ForegroundBuilder, new ForegroundNotification
        {
            Title = $"Resin: {ResinTracker.Resin}/{ResinTracker.RESIN_CAP}",
            Text = "Time Remaining: " + ResinTracker.TimeRemaining.ToTimeString(),
            SubText = $"Replenished {ResinTracker.PercentCompleted}%",
            MaxProgress = ResinTracker.RESIN_CAP,
            Progress = ResinTracker.Resin
        });

        NotificationSystem.SendNotification(ForegroundBuilder, (int)ForegroundNotificationId);
    }

    private void ResinTracker_OnFinished()
    {
        // Posted under the alert id, not the foreground id, so this alert remains after OnDestroy
        // removes the foreground notification.
        NotificationSystem.SendNotification(NotificationSystem.Builder.NewAlertNotificationBuilder(this, new AlertNotification
        {
            Title = Resources.GetString(Resource.String.service_resin_tracker_delegate_finished_title),
            Text = $"You have {ResinTracker.Resin} / {ResinTracker.RESIN_CAP} Resin.",
            SubText = Resources.GetString(Resource.String.resin_tracker_service_subtext),
            LargeIcon = ResinIcon,
            SmallIcon = Resource.Drawable.NotificationIconResin
        }), (int)AlertNotificationId);

        // StopSelf leads to OnDestroy, which unsubscribes, stops tracking and releases the wake
        // lock.
        StopSelf();
    }

    private void BuildForeground()
    {
        // Starts at progress 0 with a loading text. Real values replace these on the first Update
        // through ModifyForeground.
        ForegroundBuilder = NotificationSystem.Builder.NewForegroundNotificationBuilder<ResinService>(this,
            new ForegroundNotification
            {
                WithTapAction = true,
                TabSwitch = TabSwitch.Resin,
                WithDismiss = true,
                DismissButtonText = Resources.GetString(Resource.String.dismiss_message_dismiss),
                MaxProgress = ResinTracker.RESIN_CAP,
                Progress = 0,
                SmallIcon = Resource.Drawable.NotificationIconResin,
                LargeIcon = ResinIcon,
                Title = Resources.GetString(Resource.String.service_resin_tracker_delegate_title),
                Text = Resources.GetString(Resource.String.service_resin_tracker_delegate_loading),
                SubText = ""
            });
    }

    /// <summary>
    /// Reverses OnStartCommand: unsubscribes all three handlers, then stops the tracker so it
    /// raises no more events.
    /// </summary>
    public override void OnDestroy()
    {
        ResinTracker.Update -= ResinTracker_OnUpdate;
        ResinTracker.Finished -= ResinTracker_OnFinished;
        ResinTracker.Extra -= ResinTracker_OnExtra;
        ResinTracker.StopTracking();

        // The null check covers a destroy that happens before any start command has created the
        // static lock.
        if (WakeLock != null && WakeLock.IsHeld)
        {
            WakeLock.Release();
        }

        // Passing true also removes the foreground notification as the service leaves the
        // foreground state.
        StopForeground(true);

        base.OnDestroy();
    }
}
