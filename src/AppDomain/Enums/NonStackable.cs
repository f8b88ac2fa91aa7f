/*
 * NA is zero, and the other effects follow as 1 to 5.
 */
namespace GenshinAssistant.AppDomain.Enums
{
    internal enum NonStackable
    {
        NA = 0,
        DecreaseClimbingStamina,
        DecreaseGlidingStamina,
        DecreaseSprintingStamina,
        DecreaseSwimmingStamina,
        IncreaseMovementSPD
    }
}
