/*
 * Two alarm kinds in an internal enum: Alarm is 0, Countdown is 1.
 */
namespace GenshinAssistant.Models.Structures
{
    enum AlarmType
    {
        Alarm,
        Countdown
    }
}
