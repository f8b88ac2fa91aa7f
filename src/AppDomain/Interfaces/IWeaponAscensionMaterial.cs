/*
 * A material that reports totals for a weapon, and per-phase amounts keyed by the weapon's plain
 * rarity number.
 */
using GenshinAssistant.AppDomain.Enums;

namespace GenshinAssistant.AppDomain.Interfaces
{
    internal interface IWeaponAscensionMaterial : IMaterial, IRarity
    {
        int TotalAmountRequiredForWeaponAscension(IRarity weapon);
        int AmountRequiredForWeaponAscension(Phase phase, int weaponRarity);
    }
}
