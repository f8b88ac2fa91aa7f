/*
 * Phases numbered 0 to 10, each value matching its name.
 */
namespace GenshinAssistant.AppDomain.Enums
{
    internal enum Phase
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
        Nine,
        Ten
    }
}
