/*
 * Levels zero to eight take values 0 to 8, and NotApplicable is -1.
 */
namespace GenshinAssistant.AppDomain.Enums
{
    internal enum WorldLevel
    {
        Zero,
        One,
        Two,
        Three,
        Four,
        Five,
        Six,
        Seven,
        Eight,
        NotApplicable = -1,
    }
}
