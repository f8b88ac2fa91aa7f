/*
 * Three weapon enhancement material kinds with values 1, 2 and 4.
 */
namespace GenshinAssistant.AppDomain.Enums
{
    internal enum TypeOfWeaponEnhancementMaterial
    {
        Mystic = 1,
        Fine = 2,
        Ore = 4
    }
}
