/*
 * Banner kinds carry fixed codes 301, 302 and 200 instead of their positions.
 */
namespace GenshinAssistant.AppDomain.Enums
{
    internal enum TypeOfBanner
    {
        Character = 301,
        Weapon = 302,
        Standard = 200
    }
}
