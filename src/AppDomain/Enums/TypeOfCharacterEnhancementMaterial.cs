/*
 * Three enhancement material kinds with values 1, 2 and 4.
 */
namespace GenshinAssistant.AppDomain.Enums
{
    internal enum TypeOfCharacterEnhancementMaterial
    {
        Heros = 1,
        Adventurers = 2,
        Wanderers = 4
    }
}
