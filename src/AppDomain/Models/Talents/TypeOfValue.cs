/*
 * Talent value kinds: percentage, flat or float, numbered 0 to 2.
 */
namespace GenshinAssistant.AppDomain.Models.Talents
{
    internal enum TypeOfValue
    {
        Percentage,
        Flat,
        Float
    }
}
