/*
 * Weapon series numbered from 0 in declaration order, so Independent is 0 and Watatsumi is 21.
 * Inserting a member renumbers every member after it.
 */
namespace GenshinAssistant.AppDomain.Enums
{
    internal enum WeaponSeries
    {
        Independent,
        Mondstadt,
        Liyue,
        Inazuma,
        PrimordialJade,
        GnosticHymn,
        MillennialMovement,
        Alley,
        Lithic,
        Royal,
        Favonius,
        Sacrificial,
        Blackcliff,
        WanderersTroupe,
        Infusion,
        Amethyst,
        Dragonspine,
        Bane,
        Outlander,
        Prototype,
        Skyrider,
        Watatsumi
    }
}
