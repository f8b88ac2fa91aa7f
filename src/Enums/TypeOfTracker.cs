/*
 * Two tracker kinds, with Ascension at 0 and Talent at 1.
 */
namespace GenshinAssistant.Enums
{
    internal enum TypeOfTracker
    {
        Ascension,
        Talent,
    }
}
