// Stand-in for Mono.Android: Android.App.Service, created and started by the phone when an intent reaches it.
using Android.Content;
using Android.OS;

namespace Android.App
{
    public enum StartCommandResult
    {
        NotSticky = 2,
        Sticky = 1,
        RedeliverIntent = 3
    }

    [Flags]
    public enum StartCommandFlags
    {
        Redelivery = 1,
        Retry = 2
    }

    public abstract class Service : ContextWrapper
    {
        public Application Application => StandIn.Phone.Application;

        // The notification the service runs in the foreground with, if any.
        public int ForegroundId { get; private set; }

        public virtual void OnCreate() { }

        public virtual StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId) => StartCommandResult.Sticky;

        public abstract IBinder OnBind(Intent intent);

        public virtual void OnDestroy() { }

        public void StartForeground(int id, Notification notification)
        {
            ForegroundId = id;
            StandIn.Phone.Notify(null, id, notification);
        }

        public void StopForeground(bool removeNotification)
        {
            if (removeNotification && ForegroundId != 0)
            {
                StandIn.Phone.CancelNotification(null, ForegroundId);
            }
            ForegroundId = 0;
        }

        public void StopSelf() => StandIn.Phone.StopService(this);
    }
}
