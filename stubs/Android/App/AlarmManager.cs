// Stand-in for Mono.Android: Android.App.AlarmManager, keeping the alarms set (StandIn.Phone.Alarms); the phone
// fires them on demand.
namespace Android.App
{
    public enum AlarmType
    {
        RtcWakeup = 0,
        Rtc = 1,
        ElapsedRealtimeWakeup = 2,
        ElapsedRealtime = 3
    }

    public class AlarmManager : Java.Lang.Object
    {
        public void Set(AlarmType type, long triggerAtMillis, PendingIntent operation) => StandIn.Phone.SetAlarm(type, triggerAtMillis, operation);

        public void SetExact(AlarmType type, long triggerAtMillis, PendingIntent operation) => Set(type, triggerAtMillis, operation);

        public void SetExactAndAllowWhileIdle(AlarmType type, long triggerAtMillis, PendingIntent operation) => Set(type, triggerAtMillis, operation);

        public void Cancel(PendingIntent operation) => StandIn.Phone.CancelAlarm(operation);
    }

    // One alarm set: when (milliseconds since the epoch for Rtc types) and what it sends.
    public sealed class Alarm
    {
        internal Alarm(AlarmType type, long triggerAtMillis, PendingIntent operation)
        {
            Type = type;
            TriggerAtMillis = triggerAtMillis;
            Operation = operation;
        }

        public AlarmType Type { get; }
        public long TriggerAtMillis { get; }
        public PendingIntent Operation { get; }

        public override string ToString() =>
            $"{DateTimeOffset.FromUnixTimeMilliseconds(TriggerAtMillis).ToLocalTime():yyyy-MM-dd HH:mm:ss} {Operation.Kind} {Operation.Intent}";
    }
}
