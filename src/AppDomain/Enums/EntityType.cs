/*
 * Lists the two entity kinds, Character (0) and Weapon (1).
 */
namespace GenshinAssistant.AppDomain.Enums
{
    internal enum EntityType
    {
        Character,
        Weapon
    }
}
