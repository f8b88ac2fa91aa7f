/*
 * Two fonts, with Default at 0 and Trebuc at 1.
 */
namespace GenshinAssistant.Enums
{
    enum Font
    {
        Default,
        Trebuc
    }
}
