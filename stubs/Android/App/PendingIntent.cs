// Stand-in for Mono.Android: Android.App.PendingIntent, a token that lets the phone send an intent later, to an
// activity or a broadcast receiver. As on Android, asking again for an equal intent (same kind, request code and
// Intent.FilterEquals) gives the same token while it is not cancelled.
using Android.Content;

namespace Android.App
{
    [Flags]
    public enum PendingIntentFlags
    {
        OneShot = 0x40000000,
        NoCreate = 0x20000000,
        CancelCurrent = 0x10000000,
        UpdateCurrent = 0x08000000
    }

    public enum PendingIntentKind
    {
        Activity,
        Broadcast
    }

    public sealed class PendingIntent : Java.Lang.Object
    {
        private static readonly List<PendingIntent> Live = new List<PendingIntent>();

        private PendingIntent(PendingIntentKind kind, int requestCode, Intent intent, PendingIntentFlags flags)
        {
            Kind = kind;
            RequestCode = requestCode;
            Intent = intent;
            Flags = flags;
        }

        public PendingIntentKind Kind { get; }
        public int RequestCode { get; }
        public Intent Intent { get; private set; }
        public PendingIntentFlags Flags { get; }

        // The activities started below the intent's own, bottom first (GetActivities).
        internal Intent[] Stack { get; private set; }
        public bool IsCancelled { get; private set; }

        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) =>
            Get(PendingIntentKind.Activity, requestCode, intent, flags);

        // Starts the activities in order, the last one on top (TaskStackBuilder).
        public static PendingIntent GetActivities(Context context, int requestCode, Intent[] intents, PendingIntentFlags flags)
        {
            var pending = Get(PendingIntentKind.Activity, requestCode, intents[^1], flags);
            if (pending != null)
            {
                pending.Stack = intents.Select(i => new Intent(i)).ToArray();
            }
            return pending;
        }

        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags) =>
            Get(PendingIntentKind.Broadcast, requestCode, intent, flags);

        private static PendingIntent Get(PendingIntentKind kind, int requestCode, Intent intent, PendingIntentFlags flags)
        {
            lock (Live)
            {
                var existing = Live.FirstOrDefault(p => p.Kind == kind && p.RequestCode == requestCode && p.Intent.FilterEquals(intent));
                if (existing != null && flags.HasFlag(PendingIntentFlags.CancelCurrent))
                {
                    existing.Cancel();
                    existing = null;
                }
                if (existing != null || flags.HasFlag(PendingIntentFlags.NoCreate))
                {
                    if (existing != null && flags.HasFlag(PendingIntentFlags.UpdateCurrent))
                    {
                        existing.Intent = new Intent(intent);
                        existing.Stack = null;
                    }
                    return existing;
                }
                var created = new PendingIntent(kind, requestCode, new Intent(intent), flags);
                Live.Add(created);
                return created;
            }
        }

        public void Cancel()
        {
            lock (Live)
            {
                IsCancelled = true;
                Live.Remove(this);
            }
        }

        internal static void CancelAll()
        {
            lock (Live)
            {
                Live.ForEach(p => p.IsCancelled = true);
                Live.Clear();
            }
        }

        // Sends the intent as the phone would: starts the activity, runs the receiver or starts the service.
        public void Send()
        {
            if (IsCancelled)
            {
                throw new CanceledException();
            }
            if (Flags.HasFlag(PendingIntentFlags.OneShot))
            {
                Cancel();
            }
            StandIn.Phone.Send(this);
        }

        public class CanceledException : Exception
        {
            public CanceledException() : base("PendingIntent was cancelled") { }
        }
    }
}
