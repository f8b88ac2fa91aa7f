/*
 * Fixed notification ids, each distinct so every notification kind can be posted or replaced on
 * its own.
 */
namespace GenshinAssistant.Enums
{
    internal enum NotificationId
    {
        ResinTrackerForeground = 333,
        DailyCheckIn = 666,
        ResinTrackerAlert = 999,
        ResinTrackerNotifyEvery20Resin = 1001,
        ResinTrackerNotifyEvery40Resin = 1002,
        ResinTrackerNotifyEvery60Resin = 1003
    }
}
