/*
 * Declares an internal class that has no fields or methods.
 */
namespace GenshinAssistant.Extra
{
    internal class TravelerExtra
    {
    }
}
