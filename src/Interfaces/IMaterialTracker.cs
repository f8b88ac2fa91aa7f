/*
 * Exposes a read-only level and a settable ascension phase number.
 */
namespace GenshinAssistant.Interfaces
{
    internal interface IMaterialTracker
    {
        int Level { get; }
        int AscensionPhase { get; set; }
    }
}
